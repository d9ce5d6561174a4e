/*
 * Computes read-only summary figures for three groups, leaving out start-of-day adjustments:
 * premix made, premix being made, and a combined mixed total. It reads private running totals of
 * as-fed weight, dry-matter weight, cost and MCost held on the same HistIngrSmry instance.
 * Weighted averages divide a total by an as-fed or dry-matter total and return 0 when that total
 * is 0. Per-ton figures multiply per-unit values by EzDB.LbsPerTon, and ton weights divide unit
 * weights by it. ChangefromPrev properties subtract the same figure read from _prevSmry, or yield
 * Double.MinValue when none is linked.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using RENREVIO.Common;


namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Definition for History of Premix Processing Summary
    /// </summary>
    public partial class HistIngrSmry : HistSmry
    {
        // *****  Derived Properties ***** //

        #region MixedGrandTotalMade_NotStartOfDayAdj

        public double MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative
        {
            // Per-ton comparative cost is the per-unit comparative average scaled by
            // EzDB.LbsPerTon, so it returns 0 whenever that per-unit average returns 0.
            get
            {
                // Multiplying the per-unit figure, rather than recomputing from totals, keeps the
                // per-ton and per-unit results in step: a per-unit value of 0.25 becomes 0.25 ×
                // EzDB.LbsPerTon.
                return MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Cost per unit of dry matter is total actual cost over total dry-matter weight, so each
        /// batch counts in proportion to its dry-matter amount. Example: a cost of 600 over 1500
        /// dry-matter units gives 0.4.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg
        {
            get
            {
                // Guarding a zero dry-matter total keeps an empty period at 0 instead of letting
                // floating-point division produce NaN or infinity.
                if (_mixedPremixMade_NotStartOfDayAdj_DmfedAct == 0d)
                {
                    return 0d;
                }
                else
                {
                    // Both operands are private fields read directly, so this figure changes as
                    // soon as those totals are updated; nothing here is cached.
                    return _mixedPremixMade_NotStartOfDayAdj_CostAct / _mixedPremixMade_NotStartOfDayAdj_DmfedAct;
                }
            }
        }
        /// <summary>
        /// A 0 per-unit result, as from an empty period, stays 0 per ton because it is only scaled.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg
        {
            get
            {
                return MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The MCost total for premix made is exposed unchanged. The MCost averages below divide
        /// this same field, so they always agree with it.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_MCostAct { get { return _mixedPremixMade_NotStartOfDayAdj_McostAct; } }
        /// <summary>
        /// MCost per as-fed unit follows the same pattern as the cost averages: total MCost over
        /// total as-fed weight, or 0 when no as-fed weight was recorded. Example: an MCost of 300
        /// over 1200 units gives 0.25.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_mixedPremixMade_NotStartOfDayAdj_AsfedAct == 0d)
                {
                    return 0d;
                }
                else
                {
                    return _mixedPremixMade_NotStartOfDayAdj_McostAct / _mixedPremixMade_NotStartOfDayAdj_AsfedAct;
                }
            }
        }
        /// <summary>
        /// Per-ton MCost on the as-fed basis; it reads 0 whenever the as-fed total is 0.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg
        {
            get
            {
                return MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The comparative average keeps the regular MCost total as its numerator and swaps only
        /// the denominator for the comparative as-fed total. The comparative and regular averages
        /// therefore differ only in their weight basis.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                // A zero comparative weight yields 0 even when the regular as-fed total is
                // non-zero, so the two averages can disagree on whether there is data.
                if (_mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative == 0d)
                {
                    return 0d;
                }
                return _mixedPremixMade_NotStartOfDayAdj_McostAct / _mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative;
            }
        }
        /// <summary>
        /// Scales the comparative per-unit MCost average by EzDB.LbsPerTon, following the same
        /// pattern as the other per-ton figures.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                return MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// MCost per dry-matter unit divides by the same dry-matter total as the cost average
        /// above, so both read 0 together when no dry matter was recorded.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_mixedPremixMade_NotStartOfDayAdj_DmfedAct == 0d)
                {
                    return 0d;
                }
                else
                {
                    return _mixedPremixMade_NotStartOfDayAdj_McostAct / _mixedPremixMade_NotStartOfDayAdj_DmfedAct;
                }
            }
        }
        /// <summary>
        /// Per-ton MCost on the dry-matter basis, obtained by scaling the per-unit value above.
        /// </summary>
        public double MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg
        {
            get
            {
                return MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        // *****  Derived Properties ***** Diff from Prev *****  //

        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg
        {
            // Each difference is this summary minus the previous one, so a rise is positive: 0.82
            // now against 0.80 before gives 0.02. With no _prevSmry the getter returns
            // Double.MinValue, which marks a missing comparison separately from a real change of
            // 0.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_AsFedActUnits
        {
            // The as-fed unit difference compares the raw weight totals of the two summaries.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_AsFedActUnits - _prevSmry.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_AsFedActTons
        {
            // The tons difference subtracts the already converted ton values of each summary. Both
            // use EzDB.LbsPerTon, so it equals the units difference divided by that constant.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_AsFedActTons - _prevSmry.MixedPremixMade_NotStartOfDayAdj_AsFedActTons); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_DmFedActUnits
        {
            // The dry-matter unit difference has the same sign rule and the same Double.MinValue
            // marker as the as-fed difference.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_DmFedActUnits - _prevSmry.MixedPremixMade_NotStartOfDayAdj_DmFedActUnits); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_DmFedActTons
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_DmFedActTons - _prevSmry.MixedPremixMade_NotStartOfDayAdj_DmFedActTons); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_CostAct
        {
            // This compares raw cost totals, not averages. If either summary had zero weight, its
            // averages read 0, so the per-unit differences below can equal the other summary's
            // full average rather than a small change.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_CostAct - _prevSmry.MixedPremixMade_NotStartOfDayAdj_CostAct); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg
        {
            // Example: a current average of 0.25 against a previous 0.20 gives 0.05. If the
            // previous summary had no as-fed weight, its 0 average makes the difference the full
            // 0.25.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg
        {
            // The per-ton difference is built from the two per-ton values, each already scaled by
            // EzDB.LbsPerTon.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg
        {
            // The dry-matter cost average difference depends on both summaries having a non-zero
            // dry-matter total for a meaningful result.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_MCostAct
        {
            // The MCost total difference is reported separately from the cost total difference;
            // each reads its own private total on both summaries.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_MCostAct - _prevSmry.MixedPremixMade_NotStartOfDayAdj_MCostAct); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg
        {
            // The per-unit MCost difference on the as-fed basis, with the same zero-weight
            // behaviour as the cost version.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg
        {
            // The per-unit MCost difference on the dry-matter basis; it returns Double.MinValue
            // only when _prevSmry is null, never on a zero total.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg); } else { return Double.MinValue; } }
        }


        // *****  Derived Properties  comparative ***** //



        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative
        {
            // Comparative differences read the comparative figure on both this summary and
            // _prevSmry, so each side uses its own comparative totals, and neither is mixed with a
            // regular figure.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative); } else { return Double.MinValue; } }
        }


        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_AsFedActUnits_Comparative
        {
            // The comparative as-fed unit difference takes the comparative weight totals of the
            // two summaries.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_AsFedActUnits_Comparative - _prevSmry.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits_Comparative); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_AsFedActTons_Comparative
        {
            // The comparative tons difference comes from the converted comparative ton values.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_AsFedActTons_Comparative - _prevSmry.MixedPremixMade_NotStartOfDayAdj_AsFedActTons_Comparative); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            // The comparative cost average difference; each side uses the regular cost over its
            // comparative as-fed weight.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            // The comparative MCost average difference, built the same way as the comparative cost
            // difference above.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            // The last comparative difference for premix made, on the per-ton as-fed basis.
            get { if ((_prevSmry != null)) { return (MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }


        #endregion MixedGrandTotalMade_NotStartOfDayAdj

        #region MixedGrandTotalMaking_NotStartOfDayAdj





        /// <summary>
        /// The dry-matter ratio for premix being made is dry-matter weight over as-fed weight,
        /// returned as a fraction, not multiplied by 100. Example: 800 dry-matter units over 1000
        /// as-fed units gives 0.8; with no as-fed weight it gives 0.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg
        {
            get
            {
                if (MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits == 0d)
                {
                    return 0d;
                }
                return MixedPremixMaking_NotStartOfDayAdj_DmFedActUnits / MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits;
            }
        }
        /// <summary>
        /// The comparative ratio divides the regular dry-matter total by the comparative as-fed
        /// total. Only the denominator changes between this ratio and the regular one.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative
        {
            get
            {
                if (MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits_Comparative == 0d)
                {
                    return 0d;
                }
                return MixedPremixMaking_NotStartOfDayAdj_DmFedActUnits / MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits_Comparative;
            }
        }
        /// <summary>
        /// The making totals are exposed straight from their private fields. Each ton variant
        /// divides its unit value by EzDB.LbsPerTon, so 0 units gives 0 tons.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits { get { return _mixedPremixMaking_NotStartOfDayAdj_AsfedAct; } }
        public double MixedPremixMaking_NotStartOfDayAdj_AsFedActTons { get { return MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// The comparative as-fed total for premix being made, used as the denominator in every
        /// comparative average of this group.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits_Comparative { get { return _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative; } }
        public double MixedPremixMaking_NotStartOfDayAdj_AsFedActTons_Comparative { get { return MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits_Comparative / EzDB.LbsPerTon; } }
        /// <summary>
        /// The dry-matter total for premix being made; it serves as both the dry-matter ratio
        /// numerator and the dry-matter cost denominator.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_DmFedActUnits { get { return _mixedPremixMaking_NotStartOfDayAdj_DmfedAct; } }
        public double MixedPremixMaking_NotStartOfDayAdj_DmFedActTons { get { return MixedPremixMaking_NotStartOfDayAdj_DmFedActUnits / EzDB.LbsPerTon; } }

        /// <summary>
        /// The cost total for premix being made; it is also one of the three terms of the combined
        /// mixed cost below.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_CostAct { get { return _mixedPremixMaking_NotStartOfDayAdj_CostAct; } }
        /// <summary>
        /// The making cost per as-fed unit is computed from private fields rather than the public
        /// totals. It gives the same value, without a nested property call.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg
        {
            get
            {
                // A zero as-fed total returns 0, so an empty period shows no cost rather than NaN.
                if (_mixedPremixMaking_NotStartOfDayAdj_AsfedAct == 0d)
                {
                    return 0d;
                }
                return _mixedPremixMaking_NotStartOfDayAdj_CostAct / _mixedPremixMaking_NotStartOfDayAdj_AsfedAct;
            }
        }
        public double MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg
        {
            get
            {
                return MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The comparative cost average for making uses the regular cost total over the comparative
        /// as-fed total.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative == 0d)
                {
                    return 0d;
                }
                else
                {
                    return _mixedPremixMaking_NotStartOfDayAdj_CostAct / _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative;
                }
            }
        }
        /// <summary>
        /// Per-ton comparative making cost, obtained by scaling the per-unit value.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                return MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Making cost per dry-matter unit; 0 when no dry matter was recorded.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_mixedPremixMaking_NotStartOfDayAdj_DmfedAct == 0d)
                {
                    return 0d;
                }
                else
                {
                    return _mixedPremixMaking_NotStartOfDayAdj_CostAct / _mixedPremixMaking_NotStartOfDayAdj_DmfedAct;
                }
            }
        }
        /// <summary>
        /// Per-ton making cost on the dry-matter basis.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg
        {
            get
            {
                return MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The MCost total for premix being made, exposed unchanged.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_MCostAct { get { return _mixedPremixMaking_NotStartOfDayAdj_McostAct; } }
        /// <summary>
        /// Making MCost per as-fed unit. Example: an MCost of 450 over 1500 units gives 0.3.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg
        {
            get
            {
                if (_mixedPremixMaking_NotStartOfDayAdj_AsfedAct == 0d)
                {
                    return 0d;
                }
                return _mixedPremixMaking_NotStartOfDayAdj_McostAct / _mixedPremixMaking_NotStartOfDayAdj_AsfedAct;
            }
        }
        public double MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg
        {
            get
            {
                return MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The comparative making MCost average keeps the regular MCost numerator and divides by
        /// the comparative as-fed total.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative == 0d)
                {
                    return 0d;
                }
                else
                {
                    return _mixedPremixMaking_NotStartOfDayAdj_McostAct / _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative;
                }
            }
        }
        public double MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            get
            {
                return MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Making MCost per dry-matter unit, guarded on the same dry-matter total as the cost
        /// version.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg
        {
            get
            {
                if (_mixedPremixMaking_NotStartOfDayAdj_DmfedAct == 0d)
                {
                    return 0d;
                }
                else
                {
                    return _mixedPremixMaking_NotStartOfDayAdj_McostAct / _mixedPremixMaking_NotStartOfDayAdj_DmfedAct;
                }
            }
        }
        /// <summary>
        /// Per-ton making MCost on the dry-matter basis.
        /// </summary>
        public double MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg
        {
            get
            {
                return MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }


        // *****  Derived Properties ***** Diff from Prev *****  //

        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg
        {
            // The making differences follow the same rule as the made group: this summary minus
            // _prevSmry, or Double.MinValue when no previous summary is linked.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits
        {
            // The as-fed unit difference for premix being made.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_AsFedActTons
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_AsFedActTons - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_AsFedActTons); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_DmFedActUnits
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_DmFedActUnits - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_DmFedActUnits); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_DmFedActTons
        {
            // The dry-matter tons difference, taken from each summary's converted ton value.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_DmFedActTons - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_DmFedActTons); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_CostAct
        {
            // The making cost total difference compares raw totals, so it moves with the amount
            // made as well as with the average.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_CostAct - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_CostAct); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg
        {
            // The per-ton dry-matter making cost difference.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_MCostAct
        {
            // The making MCost total difference, read from the private MCost totals of both
            // summaries.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_MCostAct - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_MCostAct); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg
        {
            // The last regular making difference, on the per-ton dry-matter MCost basis.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg); } else { return Double.MinValue; } }
        }


        // *****  Derived Properties  comparative ***** //



        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative
        {
            // The comparative making ratio difference; both sides use regular dry matter over
            // comparative as-fed weight.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative); } else { return Double.MinValue; } }
        }


        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits_Comparative
        {
            // The comparative as-fed unit difference for making.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits_Comparative - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_AsFedActUnits_Comparative); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_AsFedActTons_Comparative
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_AsFedActTons_Comparative - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_AsFedActTons_Comparative); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative
        {
            // The comparative making cost average difference, on the per-unit as-fed basis.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }

        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative
        {
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }
        public double ChangefromPrev_MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative
        {
            // The last comparative making difference, on the per-ton as-fed MCost basis.
            get { if ((_prevSmry != null)) { return (MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMaking_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative); } else { return Double.MinValue; } }
        }


        #endregion MixedGrandTotalMaking_NotStartOfDayAdj

        #region Mixed_NotStartOfDayAdj


        /// <summary>
        /// The dry-matter ratio of the combined mixed total is built from the combined dry-matter
        /// and as-fed properties below, so it stays consistent with them.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg
        {
            get
            {
                if (Mixed_NotStartOfDayAdj_AsFedActUnits == 0d)
                {
                    return 0d;
                }
                return Mixed_NotStartOfDayAdj_DmFedActUnits / Mixed_NotStartOfDayAdj_AsFedActUnits;
            }
        }
        /// <summary>
        /// The comparative combined ratio divides the regular combined dry-matter total by the
        /// comparative combined as-fed total.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative
        {
            get
            {
                if (Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative == 0d)
                {
                    return 0d;
                }
                return Mixed_NotStartOfDayAdj_DmFedActUnits / Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative;
            }
        }
        /// <summary>
        /// The combined as-fed total is premix being made minus premix made, plus non-premix mixed.
        /// Example: 3000 making, 1000 made and 500 non-premix give 2500. The zero guards that use
        /// this total only catch an exact 0.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_AsFedActUnits { get { return _mixedPremixMaking_NotStartOfDayAdj_AsfedAct - _mixedPremixMade_NotStartOfDayAdj_AsfedAct + _mixedNonPremix_NotStartOfDayAdj_AsfedAct; } }
        public double Mixed_NotStartOfDayAdj_AsFedActTons { get { return Mixed_NotStartOfDayAdj_AsFedActUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// The comparative combined total applies the same making minus made plus non-premix
        /// formula to the comparative fields.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative { get { return _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative - _mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative + _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative; } }
        public double Mixed_NotStartOfDayAdj_AsFedActTons_Comparative { get { return Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative / EzDB.LbsPerTon; } }
        /// <summary>
        /// The combined dry-matter total uses the same three-term formula on the dry-matter fields.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_DmFedActUnits { get { return _mixedPremixMaking_NotStartOfDayAdj_DmfedAct - _mixedPremixMade_NotStartOfDayAdj_DmfedAct + _mixedNonPremix_NotStartOfDayAdj_DmfedAct; } }
        public double Mixed_NotStartOfDayAdj_DmFedActTons { get { return Mixed_NotStartOfDayAdj_DmFedActUnits / EzDB.LbsPerTon; } }

        /// <summary>
        /// The combined cost total follows the same formula. Example: 2000 making, 800 made and 300
        /// non-premix give 1500.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_CostAct { get { return _mixedPremixMaking_NotStartOfDayAdj_CostAct - _mixedPremixMade_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct; } }
        /// <summary>
        /// This average recomputes the combined as-fed (d) and cost (e) totals inline rather than
        /// reading the properties above. Any change to that formula must be made in both places to
        /// keep them equal. Example: 1500 over 2500 gives 0.6; a combined as-fed total of exactly 0
        /// returns 0.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg { get { double d = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct - _mixedPremixMade_NotStartOfDayAdj_AsfedAct + _mixedNonPremix_NotStartOfDayAdj_AsfedAct, e = _mixedPremixMaking_NotStartOfDayAdj_CostAct - _mixedPremixMade_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct; if (d == 0d) { return 0d; } else { return e / d; } } }
        /// <summary>
        /// Per-ton combined cost, obtained by scaling the per-unit combined average by
        /// EzDB.LbsPerTon, so it reads 0 when the combined as-fed total is 0.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg { get { return Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }

        #endregion Mixed_NotStartOfDayAdj

    }


}
