/*
 * Computes read-only figures for a summary's beginning inventory, ending inventory, shrunk
 * deliveries, and shrunk deliveries plus premix made: totals, tons, weighted-average dry-matter
 * fractions, and cost per unit and per ton. Each figure is derived on demand from backing fields
 * set elsewhere in the class, so nothing is cached and no call order is needed once those fields
 * are filled. Per-unit costs divide a total cost by a unit quantity and return 0 when that
 * quantity is zero. Tons and per-ton values scale by EzDB.LbsPerTon. Each ChangefromPrev_ property
 * subtracts the same property of the summary held in _prevSmry, returning double.MinValue when
 * there is none.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {
        /// <summary>
        /// Beginning market cost spread over the beginning dry-matter quantity. The zero check
        /// returns 0 instead of dividing by zero, so an empty beginning inventory reads as a price
        /// of 0 rather than NaN or infinity.
        /// </summary>
        public double BeginningInv_MCostPerUnitDmFed
        {
            get { return _beginningInv_DmFedUnits == 0 ? 0 : _beginningInv_MCost / _beginningInv_DmFedUnits; }
        }

        /// <summary>
        /// Scales the per-unit figure by EzDB.LbsPerTon rather than dividing the cost by tons.
        /// Because the per-unit property already guards against zero, this one also yields 0 for an
        /// empty inventory.
        /// </summary>
        public double BeginningInv_MCostPerTonDmFed
        {
            get { return BeginningInv_MCostPerUnitDmFed * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// The change pattern used throughout: when _prevSmry is null the result is
        /// double.MinValue, the most negative double, not 0. This lets callers tell "no earlier
        /// summary" apart from "no change". Any caller that sums, averages or formats these values
        /// must test for double.MinValue first, or the sentinel will pass through as a huge
        /// negative number.
        /// </summary>
        public double ChangefromPrev_BeginningInv_AsFedUnits
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_AsFedUnits - _prevSmry.BeginningInv_AsFedUnits; }
        }

        /// <summary>
        /// Computed as a difference of tons, so it equals the unit difference divided by
        /// EzDB.LbsPerTon. Example: a unit change of 4000 gives 4000 / EzDB.LbsPerTon tons.
        /// </summary>
        public double ChangefromPrev_BeginningInv_AsFedTons
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_AsFedTons - _prevSmry.BeginningInv_AsFedTons; }
        }

        /// <summary>
        /// Compares the comparative as-fed quantities of the two summaries. It never mixes a
        /// comparative figure with a non-comparative one.
        /// </summary>
        public double ChangefromPrev_BeginningInv_AsFedUnits_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_AsFedUnits_Comparative - _prevSmry.BeginningInv_AsFedUnits_Comparative; }
        }

        public double ChangefromPrev_BeginningInv_AsFedTons_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_AsFedTons_Comparative - _prevSmry.BeginningInv_AsFedTons_Comparative; }
        }

        public double ChangefromPrev_BeginningInv_DmFedUnits
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_DmFedUnits - _prevSmry.BeginningInv_DmFedUnits; }
        }

        public double ChangefromPrev_BeginningInv_DmFedTons
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_DmFedTons - _prevSmry.BeginningInv_DmFedTons; }
        }

        /// <summary>
        /// Difference of two ratios, not the ratio of the quantity differences. If either summary
        /// had no as-fed quantity, its fraction is 0, so the change becomes the other summary's
        /// fraction, or its negative.
        /// </summary>
        public double ChangefromPrev_BeginningInv_DmPerc_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_DmPerc_WAvg - _prevSmry.BeginningInv_DmPerc_WAvg; }
        }

        /// <summary>
        /// Raw difference in total beginning cost. Unlike the per-unit changes, this is not
        /// affected by the zero-quantity guards.
        /// </summary>
        public double ChangefromPrev_BeginningInv_Cost
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_Cost - _prevSmry.BeginningInv_Cost; }
        }

        public double ChangefromPrev_BeginningInv_MCost
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_MCost - _prevSmry.BeginningInv_MCost; }
        }

        /// <summary>
        /// A zero-quantity guard in either summary makes that side 0. Example: previous 0.5 per
        /// unit and current inventory empty gives 0 − 0.5 = −0.5, which reads as a price drop
        /// rather than missing data.
        /// </summary>
        public double ChangefromPrev_BeginningInv_CostPerUnitAsFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_CostPerUnitAsFed - _prevSmry.BeginningInv_CostPerUnitAsFed; }
        }

        public double ChangefromPrev_BeginningInv_CostPerTonAsFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_CostPerTonAsFed - _prevSmry.BeginningInv_CostPerTonAsFed; }
        }

        /// <summary>
        /// Uses the comparative per-unit cost of both summaries, so the denominators on both sides
        /// are comparative as-fed quantities.
        /// </summary>
        public double ChangefromPrev_BeginningInv_CostPerUnitAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_CostPerUnitAsFed_Comparative - _prevSmry.BeginningInv_CostPerUnitAsFed_Comparative; }
        }

        public double ChangefromPrev_BeginningInv_CostPerTonAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_CostPerTonAsFed_Comparative - _prevSmry.BeginningInv_CostPerTonAsFed_Comparative; }
        }

        /// <summary>
        /// Per dry-matter unit. The change is 0 only when both summaries produce the same ratio,
        /// including when both have zero dry-matter quantity.
        /// </summary>
        public double ChangefromPrev_BeginningInv_CostPerUnitDmFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_CostPerUnitDmFed - _prevSmry.BeginningInv_CostPerUnitDmFed; }
        }

        public double ChangefromPrev_BeginningInv_CostPerTonDmFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_CostPerTonDmFed - _prevSmry.BeginningInv_CostPerTonDmFed; }
        }

        public double ChangefromPrev_BeginningInv_MCostPerUnitAsFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_MCostPerUnitAsFed - _prevSmry.BeginningInv_MCostPerUnitAsFed; }
        }

        public double ChangefromPrev_BeginningInv_MCostPerTonAsFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_MCostPerTonAsFed - _prevSmry.BeginningInv_MCostPerTonAsFed; }
        }

        public double ChangefromPrev_BeginningInv_MCostPerUnitAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_MCostPerUnitAsFed_Comparative - _prevSmry.BeginningInv_MCostPerUnitAsFed_Comparative; }
        }

        public double ChangefromPrev_BeginningInv_MCostPerTonAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_MCostPerTonAsFed_Comparative - _prevSmry.BeginningInv_MCostPerTonAsFed_Comparative; }
        }

        /// <summary>
        /// Market-cost counterpart of the cost-per-dry-matter change, with the same zero-quantity
        /// and null-previous behaviour.
        /// </summary>
        public double ChangefromPrev_BeginningInv_MCostPerUnitDmFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_MCostPerUnitDmFed - _prevSmry.BeginningInv_MCostPerUnitDmFed; }
        }

        /// <summary>
        /// Because per-ton values are per-unit values times the same constant, this equals the
        /// per-unit change times EzDB.LbsPerTon.
        /// </summary>
        public double ChangefromPrev_BeginningInv_MCostPerTonDmFed
        {
            get { return _prevSmry == null ? double.MinValue : BeginningInv_MCostPerTonDmFed - _prevSmry.BeginningInv_MCostPerTonDmFed; }
        }

        /// <summary>
        /// Returns the stored ending as-fed quantity unchanged. The unit/ton and per-unit
        /// properties below all read the same backing fields directly.
        /// </summary>
        public double EndingInv_AsFedUnits
        {
            get { return _endingInv_AsFedUnits; }
        }

        /// <summary>
        /// Converts units to tons by dividing by EzDB.LbsPerTon. Example: 6000 units gives 6000 /
        /// EzDB.LbsPerTon tons.
        /// </summary>
        public double EndingInv_AsFedTons
        {
            get { return _endingInv_AsFedUnits / EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Comparative ending as-fed quantity. It is the denominator of every ending _Comparative
        /// ratio below, while their numerators still come from the non-comparative fields.
        /// </summary>
        public double EndingInv_AsFedUnits_Comparative
        {
            get { return _endingInv_AsFedUnits_Comparative; }
        }

        public double EndingInv_AsFedTons_Comparative
        {
            get { return _endingInv_AsFedUnits_Comparative / EzDB.LbsPerTon; }
        }

        public double EndingInv_DmFedUnits
        {
            get { return _endingInv_DmFedUnits; }
        }

        public double EndingInv_DmFedTons
        {
            get { return _endingInv_DmFedUnits / EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Weighted-average dry-matter fraction of ending inventory: dry-matter quantity over
        /// as-fed quantity, not an average of per-lot percentages. Example: 900 dry-matter over
        /// 1000 as-fed gives 0.9. An empty inventory gives 0.
        /// </summary>
        public double EndingInv_DmPerc_WAvg
        {
            get { return _endingInv_AsFedUnits == 0 ? 0 : _endingInv_DmFedUnits / _endingInv_AsFedUnits; }
        }

        /// <summary>
        /// The numerator is the non-comparative _endingInv_DmFedUnits, because there is no
        /// comparative dry-matter field; only the as-fed denominator is swapped. Example: 900 over
        /// a comparative 1200 gives 0.75.
        /// </summary>
        public double EndingInv_DmPerc_WAvg_Comparative
        {
            get { return _endingInv_AsFedUnits_Comparative == 0 ? 0 : _endingInv_DmFedUnits / _endingInv_AsFedUnits_Comparative; }
        }

        public double EndingInv_Cost
        {
            get { return _endingInv_Cost; }
        }

        public double EndingInv_MCost
        {
            get { return _endingInv_MCost; }
        }

        /// <summary>
        /// Total ending cost over ending as-fed quantity. Example: cost 500 over 1000 units gives
        /// 0.5 per unit. It returns 0 when the quantity is zero, even if a cost is recorded.
        /// </summary>
        public double EndingInv_CostPerUnitAsFed
        {
            get { return _endingInv_AsFedUnits == 0 ? 0 : _endingInv_Cost / _endingInv_AsFedUnits; }
        }

        /// <summary>
        /// Per-ton value built from the guarded per-unit value. Example: 0.5 per unit becomes 0.5 ×
        /// EzDB.LbsPerTon per ton.
        /// </summary>
        public double EndingInv_CostPerTonAsFed
        {
            get { return EndingInv_CostPerUnitAsFed * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Same ending cost divided by the comparative as-fed quantity. The zero check is on the
        /// comparative field, so a zero comparative quantity yields 0 even when the regular one is
        /// nonzero.
        /// </summary>
        public double EndingInv_CostPerUnitAsFed_Comparative
        {
            get { return _endingInv_AsFedUnits_Comparative == 0 ? 0 : _endingInv_Cost / _endingInv_AsFedUnits_Comparative; }
        }

        public double EndingInv_CostPerTonAsFed_Comparative
        {
            get { return EndingInv_CostPerUnitAsFed_Comparative * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Cost per dry-matter unit, which is always at least the as-fed cost per unit whenever dry
        /// matter does not exceed as-fed quantity and cost is positive. Example: cost 500 over 900
        /// dry-matter units gives about 0.556.
        /// </summary>
        public double EndingInv_CostPerUnitDmFed
        {
            get { return _endingInv_DmFedUnits == 0 ? 0 : _endingInv_Cost / _endingInv_DmFedUnits; }
        }

        public double EndingInv_CostPerTonDmFed
        {
            get { return EndingInv_CostPerUnitDmFed * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Market-cost counterpart of the as-fed cost per unit, with the same zero guard on
        /// _endingInv_AsFedUnits.
        /// </summary>
        public double EndingInv_MCostPerUnitAsFed
        {
            get { return _endingInv_AsFedUnits == 0 ? 0 : _endingInv_MCost / _endingInv_AsFedUnits; }
        }

        public double EndingInv_MCostPerTonAsFed
        {
            get { return EndingInv_MCostPerUnitAsFed * EzDB.LbsPerTon; }
        }

        public double EndingInv_MCostPerUnitAsFed_Comparative
        {
            get { return _endingInv_AsFedUnits_Comparative == 0 ? 0 : _endingInv_MCost / _endingInv_AsFedUnits_Comparative; }
        }

        public double EndingInv_MCostPerTonAsFed_Comparative
        {
            get { return EndingInv_MCostPerUnitAsFed_Comparative * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Market cost over dry-matter quantity, returning 0 when there is no dry matter.
        /// </summary>
        public double EndingInv_MCostPerUnitDmFed
        {
            get { return _endingInv_DmFedUnits == 0 ? 0 : _endingInv_MCost / _endingInv_DmFedUnits; }
        }

        public double EndingInv_MCostPerTonDmFed
        {
            get { return EndingInv_MCostPerUnitDmFed * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Ending-inventory change properties repeat the beginning-inventory pattern:
        /// double.MinValue without a previous summary, otherwise the current value minus the
        /// previous one.
        /// </summary>
        public double ChangefromPrev_EndingInv_AsFedUnits
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_AsFedUnits - _prevSmry.EndingInv_AsFedUnits; }
        }

        public double ChangefromPrev_EndingInv_AsFedTons
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_AsFedTons - _prevSmry.EndingInv_AsFedTons; }
        }

        public double ChangefromPrev_EndingInv_AsFedUnits_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_AsFedUnits_Comparative - _prevSmry.EndingInv_AsFedUnits_Comparative; }
        }

        public double ChangefromPrev_EndingInv_AsFedTons_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_AsFedTons_Comparative - _prevSmry.EndingInv_AsFedTons_Comparative; }
        }

        public double ChangefromPrev_EndingInv_DmFedUnits
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_DmFedUnits - _prevSmry.EndingInv_DmFedUnits; }
        }

        public double ChangefromPrev_EndingInv_DmFedTons
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_DmFedTons - _prevSmry.EndingInv_DmFedTons; }
        }

        /// <summary>
        /// Difference of two weighted-average fractions. Example: 0.9 now and 0.85 before gives
        /// 0.05.
        /// </summary>
        public double ChangefromPrev_EndingInv_DmPerc_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_DmPerc_WAvg - _prevSmry.EndingInv_DmPerc_WAvg; }
        }

        /// <summary>
        /// Both sides use comparative fractions, so both keep the non-comparative dry-matter
        /// numerator over the comparative as-fed denominator.
        /// </summary>
        public double ChangefromPrev_EndingInv_DmPerc_WAvg_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_DmPerc_WAvg_Comparative - _prevSmry.EndingInv_DmPerc_WAvg_Comparative; }
        }

        public double ChangefromPrev_EndingInv_Cost
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_Cost - _prevSmry.EndingInv_Cost; }
        }

        public double ChangefromPrev_EndingInv_MCost
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_MCost - _prevSmry.EndingInv_MCost; }
        }

        /// <summary>
        /// Per-unit change that inherits the zero-quantity guard. A summary with empty ending
        /// inventory contributes 0, not a missing value.
        /// </summary>
        public double ChangefromPrev_EndingInv_CostPerUnitAsFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_CostPerUnitAsFed - _prevSmry.EndingInv_CostPerUnitAsFed; }
        }

        public double ChangefromPrev_EndingInv_CostPerTonAsFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_CostPerTonAsFed - _prevSmry.EndingInv_CostPerTonAsFed; }
        }

        public double ChangefromPrev_EndingInv_CostPerUnitAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_CostPerUnitAsFed_Comparative - _prevSmry.EndingInv_CostPerUnitAsFed_Comparative; }
        }

        public double ChangefromPrev_EndingInv_CostPerTonAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_CostPerTonAsFed_Comparative - _prevSmry.EndingInv_CostPerTonAsFed_Comparative; }
        }

        public double ChangefromPrev_EndingInv_CostPerUnitDmFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_CostPerUnitDmFed - _prevSmry.EndingInv_CostPerUnitDmFed; }
        }

        public double ChangefromPrev_EndingInv_CostPerTonDmFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_CostPerTonDmFed - _prevSmry.EndingInv_CostPerTonDmFed; }
        }

        /// <summary>
        /// Market-cost per as-fed unit change, following the same sentinel and guard rules as the
        /// cost changes above it.
        /// </summary>
        public double ChangefromPrev_EndingInv_MCostPerUnitAsFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_MCostPerUnitAsFed - _prevSmry.EndingInv_MCostPerUnitAsFed; }
        }

        public double ChangefromPrev_EndingInv_MCostPerTonAsFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_MCostPerTonAsFed - _prevSmry.EndingInv_MCostPerTonAsFed; }
        }

        public double ChangefromPrev_EndingInv_MCostPerUnitAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_MCostPerUnitAsFed_Comparative - _prevSmry.EndingInv_MCostPerUnitAsFed_Comparative; }
        }

        public double ChangefromPrev_EndingInv_MCostPerTonAsFed_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_MCostPerTonAsFed_Comparative - _prevSmry.EndingInv_MCostPerTonAsFed_Comparative; }
        }

        public double ChangefromPrev_EndingInv_MCostPerUnitDmFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_MCostPerUnitDmFed - _prevSmry.EndingInv_MCostPerUnitDmFed; }
        }

        /// <summary>
        /// Equals the per-dry-matter-unit change times EzDB.LbsPerTon, since both per-ton values
        /// use the same multiplier.
        /// </summary>
        public double ChangefromPrev_EndingInv_MCostPerTonDmFed
        {
            get { return _prevSmry == null ? double.MinValue : EndingInv_MCostPerTonDmFed - _prevSmry.EndingInv_MCostPerTonDmFed; }
        }

        /// <summary>
        /// Dry-matter fraction of shrunk deliveries, read through the public properties rather than
        /// the fields. The result is 0 when nothing was delivered.
        /// </summary>
        public double Delivery_Shrunk_DmPerc_WAvg
        {
            get
            {
                // Guard against dividing by zero. Returning 0 here makes a period with no
                // deliveries look like deliveries of zero dry matter.
                if (Delivery_Shrunk_AsFed_Units == 0)
                {
                    return 0;
                }
                else
                {
                    return Delivery_Shrunk_DmFed_Units / Delivery_Shrunk_AsFed_Units;
                }
            }
        }

        /// <summary>
        /// Comparative dry-matter fraction for shrunk deliveries, guarded by the comparative as-fed
        /// quantity.
        /// </summary>
        public double Delivery_Shrunk_DmPerc_WAvg_Comparative
        {
            get
            {
                if (Delivery_Shrunk_AsFed_Units_Comparative == 0)
                {
                    return 0;
                }
                else
                {
                    // The numerator is the regular dry-matter quantity and only the denominator is
                    // comparative. Example: 880 over a comparative 1100 gives 0.8.
                    return Delivery_Shrunk_DmFed_Units / Delivery_Shrunk_AsFed_Units_Comparative;
                }
            }
        }

        /// <summary>
        /// Stored shrunk dry-matter delivery quantity. It is also the first addend of
        /// DeliveryAndPmxMade_DmFed_Units.
        /// </summary>
        public double Delivery_Shrunk_DmFed_Units
        {
            get { return _delivery_Shrunk_DmFed_Units; }
        }

        /// <summary>
        /// Tons are taken straight from the backing field divided by EzDB.LbsPerTon.
        /// </summary>
        public double Delivery_Shrunk_DmFed_Tons
        {
            get { return _delivery_Shrunk_DmFed_Units / EzDB.LbsPerTon; }
        }

        public double Delivery_Shrunk_AsFed_Units
        {
            get { return _delivery_Shrunk_AsFed_Units; }
        }

        public double Delivery_Shrunk_AsFed_Tons
        {
            get { return _delivery_Shrunk_AsFed_Units / EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Comparative shrunk as-fed quantity. It is the denominator of the comparative delivery
        /// ratios and an addend of DeliveryAndPmxMade_AsFed_Units_Comparative.
        /// </summary>
        public double Delivery_Shrunk_AsFed_Units_Comparative
        {
            get { return _delivery_Shrunk_AsFed_Units_Comparative; }
        }

        public double Delivery_Shrunk_AsFed_Tons_Comparative
        {
            get { return _delivery_Shrunk_AsFed_Units_Comparative / EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Stored shrunk delivery cost including surcharge. The same total is the numerator for the
        /// dry-matter, as-fed and comparative per-unit delivery costs.
        /// </summary>
        public double Delivery_Shrunk_Cost_WithSurcharge
        {
            get { return _delivery_Shrunk_Cost_WithSurcharge; }
        }

        /// <summary>
        /// Surcharge-inclusive cost per shrunk dry-matter unit. Example: cost 440 over 880 units
        /// gives 0.5. No dry matter gives 0.
        /// </summary>
        public double Delivery_Shrunk_CostPerUnit_DmFed_WithSurcharge_WAvg
        {
            get
            {
                return _delivery_Shrunk_DmFed_Units == 0 ?
                    0 :
                    _delivery_Shrunk_Cost_WithSurcharge / _delivery_Shrunk_DmFed_Units;
            }
        }

        /// <summary>
        /// Same cost over the shrunk as-fed quantity. Example: 440 over 1000 gives 0.44.
        /// </summary>
        public double Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg
        {
            get
            {
                return _delivery_Shrunk_AsFed_Units == 0 ?
                    0 :
                    _delivery_Shrunk_Cost_WithSurcharge / _delivery_Shrunk_AsFed_Units;
            }
        }

        /// <summary>
        /// Same cost over the comparative as-fed quantity, guarded by that comparative field alone.
        /// </summary>
        public double Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative
        {
            get
            {
                return _delivery_Shrunk_AsFed_Units_Comparative == 0 ?
                    0 :
                    _delivery_Shrunk_Cost_WithSurcharge / _delivery_Shrunk_AsFed_Units_Comparative;
            }
        }

        /// <summary>
        /// Per-ton delivery cost on a dry-matter basis: the guarded per-unit value times
        /// EzDB.LbsPerTon.
        /// </summary>
        public double Delivery_Shrunk_CostPerTon_DmFed_WithSurcharge_WAvg
        {
            get { return Delivery_Shrunk_CostPerUnit_DmFed_WithSurcharge_WAvg * EzDB.LbsPerTon; }
        }

        public double Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg
        {
            get { return Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Comparative per-ton value, inheriting the zero-quantity guard of the comparative
        /// per-unit property.
        /// </summary>
        public double Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative
        {
            get { return Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Change in delivery dry-matter fraction. A period with no deliveries contributes 0, so
        /// the change then equals the other period's fraction, or its negative.
        /// </summary>
        public double ChangefromPrev_Delivery_Shrunk_DmPerc_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_DmPerc_WAvg - _prevSmry.Delivery_Shrunk_DmPerc_WAvg; }
        }

        public double ChangefromPrev_Delivery_Shrunk_DmPerc_WAvg_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_DmPerc_WAvg_Comparative - _prevSmry.Delivery_Shrunk_DmPerc_WAvg_Comparative; }
        }

        /// <summary>
        /// Raw quantity difference with no zero guard needed, apart from the double.MinValue
        /// sentinel when there is no previous summary.
        /// </summary>
        public double ChangefromPrev_Delivery_Shrunk_DmFed_Units
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_DmFed_Units - _prevSmry.Delivery_Shrunk_DmFed_Units; }
        }

        public double ChangefromPrev_Delivery_Shrunk_DmFed_Tons
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_DmFed_Tons - _prevSmry.Delivery_Shrunk_DmFed_Tons; }
        }

        public double ChangefromPrev_Delivery_Shrunk_AsFed_Units
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_AsFed_Units - _prevSmry.Delivery_Shrunk_AsFed_Units; }
        }

        public double ChangefromPrev_Delivery_Shrunk_AsFed_Tons
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_AsFed_Tons - _prevSmry.Delivery_Shrunk_AsFed_Tons; }
        }

        public double ChangefromPrev_Delivery_Shrunk_AsFed_Units_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_AsFed_Units_Comparative - _prevSmry.Delivery_Shrunk_AsFed_Units_Comparative; }
        }

        public double ChangefromPrev_Delivery_Shrunk_AsFed_Tons_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_AsFed_Tons_Comparative - _prevSmry.Delivery_Shrunk_AsFed_Tons_Comparative; }
        }

        /// <summary>
        /// Difference in surcharge-inclusive delivery cost totals between this summary and the
        /// previous one.
        /// </summary>
        public double ChangefromPrev_Delivery_Shrunk_Cost_WithSurcharge
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_Cost_WithSurcharge - _prevSmry.Delivery_Shrunk_Cost_WithSurcharge; }
        }

        public double ChangefromPrev_Delivery_Shrunk_CostPerUnit_DmFed_WithSurcharge_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_CostPerUnit_DmFed_WithSurcharge_WAvg - _prevSmry.Delivery_Shrunk_CostPerUnit_DmFed_WithSurcharge_WAvg; }
        }

        public double ChangefromPrev_Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg - _prevSmry.Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg; }
        }

        /// <summary>
        /// Compares comparative per-unit delivery costs on both sides, each guarded by its own
        /// comparative as-fed quantity.
        /// </summary>
        public double ChangefromPrev_Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.Delivery_Shrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative; }
        }

        public double ChangefromPrev_Delivery_Shrunk_CostPerTon_DmFed_WithSurcharge_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_CostPerTon_DmFed_WithSurcharge_WAvg - _prevSmry.Delivery_Shrunk_CostPerTon_DmFed_WithSurcharge_WAvg; }
        }

        public double ChangefromPrev_Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg - _prevSmry.Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg; }
        }

        /// <summary>
        /// Equals the comparative per-unit change times EzDB.LbsPerTon.
        /// </summary>
        public double ChangefromPrev_Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.Delivery_Shrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative; }
        }

        /// <summary>
        /// Dry-matter fraction of shrunk deliveries and premix made combined, computed from the
        /// summed quantities rather than by averaging the two separate fractions. Example: 880 + 90
        /// over 1000 + 100 gives about 0.882.
        /// </summary>
        public double DeliveryAndPmxMade_DmPerc_WAvg
        {
            get
            {
                if (DeliveryAndPmxMade_AsFed_Units == 0)
                {
                    return 0;
                }
                else
                {
                    return DeliveryAndPmxMade_DmFed_Units / DeliveryAndPmxMade_AsFed_Units;
                }
            }
        }

        /// <summary>
        /// Comparative combined fraction, guarded by the combined comparative as-fed quantity.
        /// </summary>
        public double DeliveryAndPmxMade_DmPerc_WAvg_Comparative
        {
            get
            {
                if (DeliveryAndPmxMade_AsFed_Units_Comparative == 0)
                {
                    return 0;
                }
                else
                {
                    // The numerator is the non-comparative combined dry matter, because the
                    // comparative path swaps only the as-fed quantities.
                    return DeliveryAndPmxMade_DmFed_Units / DeliveryAndPmxMade_AsFed_Units_Comparative;
                }
            }
        }

        /// <summary>
        /// Adds shrunk delivered dry matter to actual premix-made dry matter. Both addends come
        /// from fields, so this figure does not depend on any other property.
        /// </summary>
        public double DeliveryAndPmxMade_DmFed_Units
        {
            get { return _delivery_Shrunk_DmFed_Units + _mixedPremixMade_DmfedAct; }
        }

        /// <summary>
        /// The sum is taken before dividing by EzDB.LbsPerTon, which matches converting each part
        /// to tons and then adding.
        /// </summary>
        public double DeliveryAndPmxMade_DmFed_Tons
        {
            get { return (_delivery_Shrunk_DmFed_Units + _mixedPremixMade_DmfedAct) / EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Combined as-fed quantity. It is the guard and denominator for the combined dry-matter
        /// fraction and the as-fed per-unit cost.
        /// </summary>
        public double DeliveryAndPmxMade_AsFed_Units
        {
            get { return _delivery_Shrunk_AsFed_Units + _mixedPremixMade_AsfedAct; }
        }

        public double DeliveryAndPmxMade_AsFed_Tons
        {
            get { return (_delivery_Shrunk_AsFed_Units + _mixedPremixMade_AsfedAct) / EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Combined comparative as-fed quantity: comparative shrunk delivery plus comparative
        /// premix made.
        /// </summary>
        public double DeliveryAndPmxMade_AsFed_Units_Comparative
        {
            get { return _delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AsfedAct_Comparative; }
        }

        public double DeliveryAndPmxMade_AsFed_Tons_Comparative
        {
            get { return (_delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AsfedAct_Comparative) / EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Combined cost: surcharge-inclusive delivery cost plus actual premix-made cost. It is not
        /// run through any zero guard.
        /// </summary>
        public double DeliveryAndPmxMade_Cost
        {
            get { return _delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_CostAct; }
        }

        /// <summary>
        /// Combined cost over combined dry matter. Example: (440 + 60) / (880 + 120) = 0.5.
        /// </summary>
        public double DeliveryAndPmxMade_CostPerUnit_DmFed_WAvg
        {
            get
            {
                // Addition binds tighter than ==, so the sum is tested for zero. One part being
                // zero does not trigger the guard while the other is nonzero.
                return _delivery_Shrunk_DmFed_Units + _mixedPremixMade_DmfedAct == 0 ?
                    0 :
                    (_delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_CostAct) / (_delivery_Shrunk_DmFed_Units + _mixedPremixMade_DmfedAct);
            }
        }

        /// <summary>
        /// Combined cost over combined as-fed quantity. It returns 0 only when the summed quantity
        /// is exactly zero.
        /// </summary>
        public double DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg
        {
            get
            {
                return _delivery_Shrunk_AsFed_Units + _mixedPremixMade_AsfedAct == 0 ?
                    0 :
                    (_delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_CostAct) / (_delivery_Shrunk_AsFed_Units + _mixedPremixMade_AsfedAct);
            }
        }

        /// <summary>
        /// Same combined cost over the combined comparative as-fed quantity, guarded on that sum.
        /// </summary>
        public double DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg_Comparative
        {
            get
            {
                return _delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AsfedAct_Comparative == 0 ?
                    0 :
                    (_delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_CostAct) / (_delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AsfedAct_Comparative);
            }
        }

        /// <summary>
        /// Per-ton combined cost on a dry-matter basis: the guarded per-unit value times
        /// EzDB.LbsPerTon.
        /// </summary>
        public double DeliveryAndPmxMade_CostPerTon_DmFed_WAvg
        {
            get { return DeliveryAndPmxMade_CostPerUnit_DmFed_WAvg * EzDB.LbsPerTon; }
        }

        public double DeliveryAndPmxMade_CostPerTon_AsFed_WAvg
        {
            get { return DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Comparative per-ton combined cost, inheriting the comparative sum's zero guard.
        /// </summary>
        public double DeliveryAndPmxMade_CostPerTon_AsFed_WAvg_Comparative
        {
            get { return DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg_Comparative * EzDB.LbsPerTon; }
        }

        /// <summary>
        /// Change in the combined dry-matter fraction, with double.MinValue when there is no
        /// previous summary.
        /// </summary>
        public double ChangefromPrev_DeliveryAndPmxMade_DmPerc_WAvg
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_DmPerc_WAvg - _prevSmry.DeliveryAndPmxMade_DmPerc_WAvg; }
        }

        public double ChangefromPrev_DeliveryAndPmxMade_DmPerc_WAvg_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_DmPerc_WAvg_Comparative - _prevSmry.DeliveryAndPmxMade_DmPerc_WAvg_Comparative; }
        }

        /// <summary>
        /// Difference of combined dry-matter quantities. It includes any change in premix made, not
        /// only in deliveries.
        /// </summary>
        public double ChangefromPrev_DeliveryAndPmxMade_DmFed_Units
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_DmFed_Units - _prevSmry.DeliveryAndPmxMade_DmFed_Units; }
        }

        public double ChangefromPrev_DeliveryAndPmxMade_DmFed_Tons
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_DmFed_Tons - _prevSmry.DeliveryAndPmxMade_DmFed_Tons; }
        }

        public double ChangefromPrev_DeliveryAndPmxMade_AsFed_Units
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_AsFed_Units - _prevSmry.DeliveryAndPmxMade_AsFed_Units; }
        }

        public double ChangefromPrev_DeliveryAndPmxMade_AsFed_Tons
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_AsFed_Tons - _prevSmry.DeliveryAndPmxMade_AsFed_Tons; }
        }

        public double ChangefromPrev_DeliveryAndPmxMade_AsFed_Units_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_AsFed_Units_Comparative - _prevSmry.DeliveryAndPmxMade_AsFed_Units_Comparative; }
        }

        public double ChangefromPrev_DeliveryAndPmxMade_AsFed_Tons_Comparative
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_AsFed_Tons_Comparative - _prevSmry.DeliveryAndPmxMade_AsFed_Tons_Comparative; }
        }

        /// <summary>
        /// Difference of combined cost totals between this summary and the previous one, or
        /// double.MinValue when there is no previous summary.
        /// </summary>
        public double ChangefromPrev_DeliveryAndPmxMade_Cost
        {
            get { return _prevSmry == null ? double.MinValue : DeliveryAndPmxMade_Cost - _prevSmry.DeliveryAndPmxMade_Cost; }
        }
    }
}
