/*
 * Derives reporting figures for one ingredient history summary from raw totals kept in fields of
 * this partial class: transfer cost deltas, sold quantities and costs, miscellaneous adjustment
 * quantities and cost, and an "other inventory adjustment" that is solved as the remainder of an
 * inventory balance. Every figure is a getter that recomputes from current field values on each
 * read, so nothing is cached and results follow the fields as soon as they change. Ton figures
 * divide units by EzDB.LbsPerTon, and per-ton costs multiply per-unit costs by the same constant.
 * Each ChangefromPrev property subtracts the matching property of the linked previous summary, or
 * returns double.MinValue when none is linked.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {
        #region Transfer Properties
        /// <summary>
        /// Subtracts the previous summary's own property, so both sides go through identical logic.
        /// With no previous summary linked it returns double.MinValue instead of 0, so a caller can
        /// tell "no prior period" from "no change". That value is the most negative double and must
        /// be filtered out before being summed or charted. Every ChangefromPrev property in this
        /// file follows this same rule.
        /// </summary>
        public double ChangefromPrev_Transfer_CostPerTon_DmFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Transfer_CostPerTon_DmFed_WAvg - _prevSmry.Transfer_CostPerTon_DmFed_WAvg;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// As-fed counterpart of the dry-matter transfer delta; the base Transfer_ per-ton values
        /// are read from other members of the class.
        /// </summary>
        public double ChangefromPrev_Transfer_CostPerTon_AsFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Transfer_CostPerTon_AsFed_WAvg - _prevSmry.Transfer_CostPerTon_AsFed_WAvg;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Compares the comparative as-fed transfer cost of the two summaries and returns the same
        /// double.MinValue marker when no previous summary is linked.
        /// </summary>
        public double ChangefromPrev_Transfer_CostPerTon_AsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Transfer_CostPerTon_AsFed_WAvg_Comparative - _prevSmry.Transfer_CostPerTon_AsFed_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        #endregion Transfer Properties
        #region Sold Properties
        /// <summary>
        /// Weighted dry-matter fraction of sold feed: total dry-matter units divided by total
        /// as-fed units. Each sale is weighted by its size, rather than averaging per-sale
        /// percentages. Example: 800 dry-matter units over 1000 as-fed units gives 0.8. A zero
        /// as-fed total returns 0 rather than NaN or infinity.
        /// </summary>
        public double Sold_DmPerc_WAvg
        {
            get
            {
                // The test is for exact zero only, so a tiny nonzero as-fed total still divides
                // and can give a very large ratio.
                if (Sold_AsFed_Units == 0) return 0;
                return Sold_DmFed_Units / Sold_AsFed_Units;
            }
        }
        /// <summary>
        /// Keeps the non-comparative dry-matter numerator and divides it by the comparative as-fed
        /// total, because this class exposes no comparative dry-matter sold units. The zero guard
        /// checks that comparative denominator. Example: 800 dry-matter units over 1250 comparative
        /// as-fed units gives 0.64.
        /// </summary>
        public double Sold_DmPerc_WAvg_Comparative
        {
            get
            {
                if (Sold_AsFed_Units_Comparative == 0) return 0;
                return Sold_DmFed_Units / Sold_AsFed_Units_Comparative;
            }
        }
        /// <summary>
        /// Raw sold dry-matter total, returned unchanged from its backing field; the ton,
        /// percentage and per-unit properties all derive from this same field.
        /// </summary>
        public double Sold_DmFed_Units
        {
            get
            {
                return _sold_DmFed_Units;
            }
        }
        /// <summary>
        /// Divides by the constant EzDB.LbsPerTon, so no zero guard is needed here. Because the
        /// per-ton costs multiply by the same constant, tons times cost per ton gives back the
        /// total cost.
        /// </summary>
        public double Sold_DmFed_Tons
        {
            get
            {
                return _sold_DmFed_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Raw sold as-fed total. It is the denominator for the non-comparative as-fed ratios, and
        /// for the dry-matter fraction.
        /// </summary>
        public double Sold_AsFed_Units
        {
            get
            {
                return _sold_AsFed_Units;
            }
        }
        public double Sold_AsFed_Tons
        {
            get
            {
                return _sold_AsFed_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Comparative as-fed total kept in its own field. It is the denominator of every Sold
        /// _Comparative ratio, while their numerators (dry-matter units and costs) are shared with
        /// the non-comparative figures.
        /// </summary>
        public double Sold_AsFed_Units_Comparative
        {
            get
            {
                return _sold_AsFed_Units_Comparative;
            }
        }
        public double Sold_AsFed_Tons_Comparative
        {
            get
            {
                return _sold_AsFed_Units_Comparative / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Cost of the sale actions without surcharge; Sold_Cost_WithSurcharge adds the surcharge
        /// part on top of this field.
        /// </summary>
        public double Sold_Cost_ActionOnly
        {
            get
            {
                return _sold_Cost_ActionOnly;
            }
        }
        /// <summary>
        /// Weighted cost per dry-matter unit: total action cost over total dry-matter units.
        /// Example: cost 500 over 1000 units gives 0.5 per unit. Returns 0 when no dry matter was
        /// sold, even if cost is nonzero.
        /// </summary>
        public double Sold_CostPerUnit_DmFed_ActionOnly_WAvg
        {
            get
            {
                // The guard reads the field directly and tests exact zero, the same value that the
                // Sold_DmFed_Units property would return.
                if (_sold_DmFed_Units == 0) return 0;
                return _sold_Cost_ActionOnly / _sold_DmFed_Units;
            }
        }
        /// <summary>
        /// Same division over as-fed units; as-fed totals normally exceed dry-matter totals, so
        /// this per-unit cost is the lower of the two for the same cost.
        /// </summary>
        public double Sold_CostPerUnit_AsFed_ActionOnly_WAvg
        {
            get
            {
                if (_sold_AsFed_Units == 0) return 0;
                return _sold_Cost_ActionOnly / _sold_AsFed_Units;
            }
        }
        /// <summary>
        /// Divides the shared action cost by the comparative as-fed total. Example: cost 500 over
        /// 1250 comparative units gives 0.4, and a zero comparative total returns 0.
        /// </summary>
        public double Sold_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative
        {
            get
            {
                if (_sold_AsFed_Units_Comparative == 0) return 0;
                return _sold_Cost_ActionOnly / _sold_AsFed_Units_Comparative;
            }
        }
        /// <summary>
        /// Per-ton cost is the per-unit cost times EzDB.LbsPerTon, so the zero guard of the
        /// per-unit property carries over. When no dry matter was sold, this is 0 per ton as well.
        /// </summary>
        public double Sold_CostPerTon_DmFed_ActionOnly_WAvg
        {
            get
            {
                return Sold_CostPerUnit_DmFed_ActionOnly_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// As-fed per-ton action cost, scaled from the as-fed per-unit value and inheriting its
        /// zero-on-empty rule.
        /// </summary>
        public double Sold_CostPerTon_AsFed_ActionOnly_WAvg
        {
            get
            {
                return Sold_CostPerUnit_AsFed_ActionOnly_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Comparative per-ton action cost; it is 0 whenever the comparative as-fed total is
        /// exactly zero.
        /// </summary>
        public double Sold_CostPerTon_AsFed_ActionOnly_WAvg_Comparative
        {
            get
            {
                return Sold_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Surcharge part of the sold cost, kept apart from the action cost so the two can be
        /// reported separately or summed.
        /// </summary>
        public double Sold_Cost_SurchargeOnly
        {
            get
            {
                return _sold_Cost_SurchargeOnly;
            }
        }
        /// <summary>
        /// Surcharge per dry-matter unit, with the same exact-zero guard as the action-only figure.
        /// Example: surcharge 50 over 1000 units gives 0.05.
        /// </summary>
        public double Sold_CostPerUnit_DmFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_sold_DmFed_Units == 0) return 0;
                return _sold_Cost_SurchargeOnly / _sold_DmFed_Units;
            }
        }
        /// <summary>
        /// Surcharge per as-fed unit, returning 0 when no as-fed quantity was sold.
        /// </summary>
        public double Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_sold_AsFed_Units == 0) return 0;
                return _sold_Cost_SurchargeOnly / _sold_AsFed_Units;
            }
        }
        /// <summary>
        /// Surcharge over the comparative as-fed total; the numerator is not a comparative figure.
        /// </summary>
        public double Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative
        {
            get
            {
                if (_sold_AsFed_Units_Comparative == 0) return 0;
                return _sold_Cost_SurchargeOnly / _sold_AsFed_Units_Comparative;
            }
        }
        /// <summary>
        /// Per-ton surcharge on dry matter; it scales the guarded per-unit value, so it is 0 when
        /// there are no units.
        /// </summary>
        public double Sold_CostPerTon_DmFed_SurchargeOnly_WAvg
        {
            get
            {
                return Sold_CostPerUnit_DmFed_SurchargeOnly_WAvg * EzDB.LbsPerTon;
            }
        }
        public double Sold_CostPerTon_AsFed_SurchargeOnly_WAvg
        {
            get
            {
                return Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Comparative per-ton surcharge, derived from the comparative per-unit surcharge.
        /// </summary>
        public double Sold_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative
        {
            get
            {
                return Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Recomputed from both fields on each read, so it always equals action cost plus
        /// surcharge. Example: 500 + 50 = 550.
        /// </summary>
        public double Sold_Cost_WithSurcharge
        {
            get
            {
                return _sold_Cost_ActionOnly + _sold_Cost_SurchargeOnly;
            }
        }
        /// <summary>
        /// Numerator is the sum and the denominator is shared, so this equals the action-only plus
        /// surcharge-only per-unit values. Example: 550 over 1000 units gives 0.55 = 0.5 + 0.05.
        /// </summary>
        public double Sold_CostPerUnit_DmFed_WithSurcharge_WAvg
        {
            get
            {
                if (_sold_DmFed_Units == 0) return 0;
                return Sold_Cost_WithSurcharge / _sold_DmFed_Units;
            }
        }
        /// <summary>
        /// As-fed total cost per unit; exact zero as-fed units return 0.
        /// </summary>
        public double Sold_CostPerUnit_AsFed_WithSurcharge_WAvg
        {
            get
            {
                if (_sold_AsFed_Units == 0) return 0;
                return Sold_Cost_WithSurcharge / _sold_AsFed_Units;
            }
        }
        /// <summary>
        /// Total cost with surcharge over the comparative as-fed total. It is the sum of the two
        /// comparative per-unit components.
        /// </summary>
        public double Sold_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative
        {
            get
            {
                if (_sold_AsFed_Units_Comparative == 0) return 0;
                return Sold_Cost_WithSurcharge / _sold_AsFed_Units_Comparative;
            }
        }
        /// <summary>
        /// Per-ton total cost on dry matter, the per-unit total times EzDB.LbsPerTon.
        /// </summary>
        public double Sold_CostPerTon_DmFed_WithSurcharge_WAvg
        {
            get
            {
                return Sold_CostPerUnit_DmFed_WithSurcharge_WAvg * EzDB.LbsPerTon;
            }
        }
        public double Sold_CostPerTon_AsFed_WithSurcharge_WAvg
        {
            get
            {
                return Sold_CostPerUnit_AsFed_WithSurcharge_WAvg * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Comparative per-ton total cost; it follows the comparative per-unit guard, so it is 0
        /// when the comparative as-fed total is zero.
        /// </summary>
        public double Sold_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative
        {
            get
            {
                return Sold_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Difference of the two dry-matter fractions, each computed with its own zero guard. A
        /// period with no as-fed sales contributes 0, so the delta can equal the other period's
        /// whole fraction. Example: 0.8 now and an empty previous period gives 0.8.
        /// </summary>
        public double ChangefromPrev_Sold_DmPerc_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_DmPerc_WAvg - _prevSmry.Sold_DmPerc_WAvg;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of the comparative fractions. Both sides mix the non-comparative dry-matter
        /// numerator with the comparative as-fed denominator.
        /// </summary>
        public double ChangefromPrev_Sold_DmPerc_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_DmPerc_WAvg_Comparative - _prevSmry.Sold_DmPerc_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Plain difference of sold dry-matter totals; a negative result means less dry matter was
        /// sold than in the previous summary.
        /// </summary>
        public double ChangefromPrev_Sold_DmFed_Units
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_DmFed_Units - _prevSmry.Sold_DmFed_Units;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Equals the units delta divided by EzDB.LbsPerTon, since both ton values scale by the
        /// same constant.
        /// </summary>
        public double ChangefromPrev_Sold_DmFed_Tons
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_DmFed_Tons - _prevSmry.Sold_DmFed_Tons;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// As-fed units delta. Only a null previous summary yields the double.MinValue marker.
        /// </summary>
        public double ChangefromPrev_Sold_AsFed_Units
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_AsFed_Units - _prevSmry.Sold_AsFed_Units;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_AsFed_Tons
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_AsFed_Tons - _prevSmry.Sold_AsFed_Tons;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of the comparative as-fed totals, which are held in their own fields on each
        /// summary.
        /// </summary>
        public double ChangefromPrev_Sold_AsFed_Units_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_AsFed_Units_Comparative - _prevSmry.Sold_AsFed_Units_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_AsFed_Tons_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_AsFed_Tons_Comparative - _prevSmry.Sold_AsFed_Tons_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Difference of action-only costs, with no surcharge included.
        /// </summary>
        public double ChangefromPrev_Sold_Cost_ActionOnly
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_Cost_ActionOnly - _prevSmry.Sold_Cost_ActionOnly;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Difference of two ratios, not the ratio of the differences. Example: 500/1000 now
        /// against 300/500 before gives 0.5 − 0.6 = −0.1, even though total cost rose.
        /// </summary>
        public double ChangefromPrev_Sold_CostPerUnit_DmFed_ActionOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_DmFed_ActionOnly_WAvg - _prevSmry.Sold_CostPerUnit_DmFed_ActionOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// As-fed per-unit action cost delta. If either period had zero as-fed units, its side
        /// counts as 0, and the delta then equals the other side's value or its negative.
        /// </summary>
        public double ChangefromPrev_Sold_CostPerUnit_AsFed_ActionOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_AsFed_ActionOnly_WAvg - _prevSmry.Sold_CostPerUnit_AsFed_ActionOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative - _prevSmry.Sold_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Equals the per-unit delta times EzDB.LbsPerTon, because both per-ton values scale the
        /// same way.
        /// </summary>
        public double ChangefromPrev_Sold_CostPerTon_DmFed_ActionOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_DmFed_ActionOnly_WAvg - _prevSmry.Sold_CostPerTon_DmFed_ActionOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerTon_AsFed_ActionOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_AsFed_ActionOnly_WAvg - _prevSmry.Sold_CostPerTon_AsFed_ActionOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerTon_AsFed_ActionOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_AsFed_ActionOnly_WAvg_Comparative - _prevSmry.Sold_CostPerTon_AsFed_ActionOnly_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of surcharge-only cost, independent of quantities sold.
        /// </summary>
        public double ChangefromPrev_Sold_Cost_SurchargeOnly
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_Cost_SurchargeOnly - _prevSmry.Sold_Cost_SurchargeOnly;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Per-unit surcharge delta on dry matter, taken between the two guarded ratios.
        /// </summary>
        public double ChangefromPrev_Sold_CostPerUnit_DmFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_DmFed_SurchargeOnly_WAvg - _prevSmry.Sold_CostPerUnit_DmFed_SurchargeOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg - _prevSmry.Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative - _prevSmry.Sold_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerTon_DmFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_DmFed_SurchargeOnly_WAvg - _prevSmry.Sold_CostPerTon_DmFed_SurchargeOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerTon_AsFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_AsFed_SurchargeOnly_WAvg - _prevSmry.Sold_CostPerTon_AsFed_SurchargeOnly_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative - _prevSmry.Sold_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of total sold cost, which equals the action-only delta plus the surcharge-only
        /// delta.
        /// </summary>
        public double ChangefromPrev_Sold_Cost_WithSurcharge
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_Cost_WithSurcharge - _prevSmry.Sold_Cost_WithSurcharge;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of total per dry-matter unit cost, which again is the sum of the action and
        /// surcharge per-unit deltas.
        /// </summary>
        public double ChangefromPrev_Sold_CostPerUnit_DmFed_WithSurcharge_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_DmFed_WithSurcharge_WAvg - _prevSmry.Sold_CostPerUnit_DmFed_WithSurcharge_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerUnit_AsFed_WithSurcharge_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_AsFed_WithSurcharge_WAvg - _prevSmry.Sold_CostPerUnit_AsFed_WithSurcharge_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.Sold_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerTon_DmFed_WithSurcharge_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_DmFed_WithSurcharge_WAvg - _prevSmry.Sold_CostPerTon_DmFed_WithSurcharge_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_Sold_CostPerTon_AsFed_WithSurcharge_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_AsFed_WithSurcharge_WAvg - _prevSmry.Sold_CostPerTon_AsFed_WithSurcharge_WAvg;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Last Sold delta: comparative per-ton total cost of this summary minus that of the
        /// previous summary.
        /// </summary>
        public double ChangefromPrev_Sold_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return Sold_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.Sold_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        #endregion Sold Properties
        #region Misc Adj Properties
        /// <summary>
        /// Same weighted dry-matter fraction as for sold feed, here over miscellaneous adjustment
        /// totals. Example: 45 dry-matter units over 50 as-fed units gives 0.9, and zero as-fed
        /// units give 0.
        /// </summary>
        public double MiscAdj_DmPerc_WAvg
        {
            get
            {
                if (MiscAdj_AsFed_Units == 0) return 0;
                return MiscAdj_DmFed_Units / MiscAdj_AsFed_Units;
            }
        }
        /// <summary>
        /// Non-comparative adjustment dry-matter units over the comparative as-fed total, mirroring
        /// the Sold comparative fraction.
        /// </summary>
        public double MiscAdj_DmPerc_WAvg_Comparative
        {
            get
            {
                if (MiscAdj_AsFed_Units_Comparative == 0) return 0;
                return MiscAdj_DmFed_Units / MiscAdj_AsFed_Units_Comparative;
            }
        }
        /// <summary>
        /// Raw adjustment dry-matter total from its backing field. The ton and per-unit figures
        /// derive from this field.
        /// </summary>
        public double MiscAdj_DmFed_Units
        {
            get
            {
                return _miscAdj_DmFed_Units;
            }
        }
        public double MiscAdj_DmFed_Tons
        {
            get
            {
                return _miscAdj_DmFed_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Raw adjustment as-fed total; it is the divisor for the non-comparative adjustment
        /// ratios.
        /// </summary>
        public double MiscAdj_AsFed_Units
        {
            get
            {
                return _miscAdj_AsFed_Units;
            }
        }
        public double MiscAdj_AsFed_Tons
        {
            get
            {
                return _miscAdj_AsFed_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Comparative adjustment as-fed total, the divisor of every MiscAdj _Comparative ratio.
        /// </summary>
        public double MiscAdj_AsFed_Units_Comparative
        {
            get
            {
                return _miscAdj_AsFed_Units_Comparative;
            }
        }
        public double MiscAdj_AsFed_Tons_Comparative
        {
            get
            {
                return _miscAdj_AsFed_Units_Comparative / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Adjustments carry a single cost figure, with no action and surcharge split as the sold
        /// figures have.
        /// </summary>
        public double MiscAdj_Cost
        {
            get
            {
                return _miscAdj_Cost;
            }
        }
        /// <summary>
        /// Adjustment cost over adjustment dry-matter units, using an exact-zero guard. Example:
        /// cost 30 over 60 units gives 0.5.
        /// </summary>
        public double MiscAdj_CostPerUnit_DmFed_WAvg
        {
            get
            {
                if (_miscAdj_DmFed_Units == 0) return 0;
                return _miscAdj_Cost / _miscAdj_DmFed_Units;
            }
        }
        public double MiscAdj_CostPerUnit_AsFed_WAvg
        {
            get
            {
                if (_miscAdj_AsFed_Units == 0) return 0;
                return _miscAdj_Cost / _miscAdj_AsFed_Units;
            }
        }
        /// <summary>
        /// Shared adjustment cost over the comparative as-fed total; it returns 0 when that total
        /// is exactly zero.
        /// </summary>
        public double MiscAdj_CostPerUnit_AsFed_WAvg_Comparative
        {
            get
            {
                if (_miscAdj_AsFed_Units_Comparative == 0) return 0;
                return _miscAdj_Cost / _miscAdj_AsFed_Units_Comparative;
            }
        }
        /// <summary>
        /// Per-ton adjustment cost, the per-unit value times EzDB.LbsPerTon, so it is 0 when no
        /// dry-matter units exist.
        /// </summary>
        public double MiscAdj_CostPerTon_DmFed_WAvg
        {
            get
            {
                return MiscAdj_CostPerUnit_DmFed_WAvg * EzDB.LbsPerTon;
            }
        }
        public double MiscAdj_CostPerTon_AsFed_WAvg
        {
            get
            {
                return MiscAdj_CostPerUnit_AsFed_WAvg * EzDB.LbsPerTon;
            }
        }
        public double MiscAdj_CostPerTon_AsFed_WAvg_Comparative
        {
            get
            {
                return MiscAdj_CostPerUnit_AsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Delta of adjustment dry-matter fractions, each side guarded separately.
        /// </summary>
        public double ChangefromPrev_MiscAdj_DmPerc_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_DmPerc_WAvg - _prevSmry.MiscAdj_DmPerc_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_DmPerc_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_DmPerc_WAvg_Comparative - _prevSmry.MiscAdj_DmPerc_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Raw dry-matter adjustment delta; the double.MinValue marker appears only when no
        /// previous summary is linked.
        /// </summary>
        public double ChangefromPrev_MiscAdj_DmFed_Units
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_DmFed_Units - _prevSmry.MiscAdj_DmFed_Units;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_DmFed_Tons
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_DmFed_Tons - _prevSmry.MiscAdj_DmFed_Tons;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_AsFed_Units
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_AsFed_Units - _prevSmry.MiscAdj_AsFed_Units;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_AsFed_Tons
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_AsFed_Tons - _prevSmry.MiscAdj_AsFed_Tons;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_AsFed_Units_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_AsFed_Units_Comparative - _prevSmry.MiscAdj_AsFed_Units_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_AsFed_Tons_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_AsFed_Tons_Comparative - _prevSmry.MiscAdj_AsFed_Tons_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of adjustment cost between the two summaries.
        /// </summary>
        public double ChangefromPrev_MiscAdj_Cost
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_Cost - _prevSmry.MiscAdj_Cost;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Difference of per-unit ratios, so a change in quantity alone can move this value even
        /// when cost is unchanged.
        /// </summary>
        public double ChangefromPrev_MiscAdj_CostPerUnit_DmFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_CostPerUnit_DmFed_WAvg - _prevSmry.MiscAdj_CostPerUnit_DmFed_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_CostPerUnit_AsFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_CostPerUnit_AsFed_WAvg - _prevSmry.MiscAdj_CostPerUnit_AsFed_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_CostPerUnit_AsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_CostPerUnit_AsFed_WAvg_Comparative - _prevSmry.MiscAdj_CostPerUnit_AsFed_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_CostPerTon_DmFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_CostPerTon_DmFed_WAvg - _prevSmry.MiscAdj_CostPerTon_DmFed_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_MiscAdj_CostPerTon_AsFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_CostPerTon_AsFed_WAvg - _prevSmry.MiscAdj_CostPerTon_AsFed_WAvg;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Comparative per-ton adjustment cost delta, closing the MiscAdj group.
        /// </summary>
        public double ChangefromPrev_MiscAdj_CostPerTon_AsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return MiscAdj_CostPerTon_AsFed_WAvg_Comparative - _prevSmry.MiscAdj_CostPerTon_AsFed_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        #endregion Misc Adj Properties
        #region Other Inv Adj Properties

        /// <summary>
        /// Dry-matter fraction of the balancing adjustment. Its numerator and denominator are both
        /// solved remainders that may be negative, so same-signed values still give a positive
        /// fraction. Example: −40 over −50 gives 0.8. This guard tests exact zero, unlike the band
        /// used by the cost-per-unit figures below.
        /// </summary>
        public double OtherInvAdj_DmPerc_WAvg
        {
            get
            {
                if (OtherInvAdj_AsFedUnits == 0) return 0;
                return OtherInvAdj_DmFedUnits / OtherInvAdj_AsFedUnits;
            }
        }
        /// <summary>
        /// Non-comparative dry-matter remainder over the comparative as-fed remainder, with an
        /// exact-zero guard on the latter.
        /// </summary>
        public double OtherInvAdj_DmPerc_WAvg_Comparative
        {
            get
            {
                if (OtherInvAdj_AsFedUnits_Comparative == 0) return 0;
                return OtherInvAdj_DmFedUnits / OtherInvAdj_AsFedUnits_Comparative;
            }
        }
        /// <summary>
        /// Solves the as-fed quantity that balances the inventory: beginning + shrunk deliveries −
        /// mixed + adjustment = ending. Expanding the negation gives ending − beginning − shrunk
        /// deliveries + mixed. Example: beginning 1000, deliveries 500, mixed 1200 and ending 250
        /// give −(1000 − 250 + 500 − 1200) = −50. So 50 units left inventory without being recorded
        /// as mixed.
        /// </summary>
        public double OtherInvAdj_AsFedUnits
        {
            get
            {
                // Mixed_AsFedActUnits is read as a property while the other terms are fields. Any
                // change to these values alters the remainder on the next read.
                return -1 * (_beginningInv_AsFedUnits - _endingInv_AsFedUnits + _delivery_Shrunk_AsFed_Units - Mixed_AsFedActUnits);
            }
        }
        /// <summary>
        /// Ton form of the as-fed remainder; it keeps its sign.
        /// </summary>
        public double OtherInvAdj_AsFedTons
        {
            get
            {
                return OtherInvAdj_AsFedUnits / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The same balance solved entirely from the comparative inventory, delivery and mixed
        /// as-fed values.
        /// </summary>
        public double OtherInvAdj_AsFedUnits_Comparative
        {
            get
            {
                return -1 * (_beginningInv_AsFedUnits_Comparative - _endingInv_AsFedUnits_Comparative + _delivery_Shrunk_AsFed_Units_Comparative - Mixed_AsFedActUnits_Comparative);
            }
        }
        public double OtherInvAdj_AsFedTons_Comparative
        {
            get
            {
                return OtherInvAdj_AsFedUnits_Comparative / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The same balance solved in dry-matter terms from dry-matter inventory, shrunk delivery
        /// and mixed figures.
        /// </summary>
        public double OtherInvAdj_DmFedUnits
        {
            get
            {
                return -1 * (_beginningInv_DmFedUnits - _endingInv_DmFedUnits + _delivery_Shrunk_DmFed_Units - Mixed_DmFedActUnits);
            }
        }
        /// <summary>
        /// Ton form of the dry-matter remainder.
        /// </summary>
        public double OtherInvAdj_DmFedTons
        {
            get
            {
                return OtherInvAdj_DmFedUnits / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// The same balance in money, using delivery cost with surcharge and Mixed_CostAct.
        /// Example: beginning 400, ending 100, deliveries 200 and mixed 480 give −(400 − 100 + 200
        /// − 480) = −20.
        /// </summary>
        public double OtherInvAdj_Cost
        {
            get
            {
                return -1 * (_beginningInv_Cost - _endingInv_Cost + _delivery_Shrunk_Cost_WithSurcharge - Mixed_CostAct);
            }
        }
        /// <summary>
        /// Cost per as-fed unit of the remainder. A remainder near zero is often only a
        /// floating-point leftover, so the guard is a band from −1e-6 up to SIGNIFICANT_PRECISION
        /// rather than an exact-zero test. A tiny remainder therefore returns 0 instead of a huge
        /// per-unit cost. Outside the band both signs divide normally: −20 over −50 gives 0.4.
        /// </summary>
        public double OtherInvAdj_CostPerUnitAsFed
        {
            get
            {
                // Each mention of OtherInvAdj_AsFedUnits re-evaluates the whole balance
                // expression, so this line and the next compute it up to three times per read.
                if (OtherInvAdj_AsFedUnits > -1e-6 && OtherInvAdj_AsFedUnits < SIGNIFICANT_PRECISION) return 0;
                return OtherInvAdj_Cost / OtherInvAdj_AsFedUnits;
            }
        }
        /// <summary>
        /// Per-ton form of the remainder cost. It is 0 whenever the per-unit band guard returned 0.
        /// </summary>
        public double OtherInvAdj_CostPerTonAsFed
        {
            get
            {
                return OtherInvAdj_CostPerUnitAsFed * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Non-comparative remainder cost over the comparative as-fed remainder, with the same band
        /// guard applied to the comparative value.
        /// </summary>
        public double OtherInvAdj_CostPerUnitAsFed_Comparative
        {
            get
            {
                if (OtherInvAdj_AsFedUnits_Comparative > -1e-6 && OtherInvAdj_AsFedUnits_Comparative < SIGNIFICANT_PRECISION) return 0;
                return OtherInvAdj_Cost / OtherInvAdj_AsFedUnits_Comparative;
            }
        }
        /// <summary>
        /// Comparative per-ton remainder cost, scaled from the guarded comparative per-unit value.
        /// </summary>
        public double OtherInvAdj_CostPerTonAsFed_Comparative
        {
            get
            {
                return OtherInvAdj_CostPerUnitAsFed_Comparative * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Remainder cost per dry-matter unit, using the same near-zero band so rounding leftovers
        /// in the dry-matter balance yield 0.
        /// </summary>
        public double OtherInvAdj_CostPerUnitDmFed
        {
            get
            {
                if (OtherInvAdj_DmFedUnits > -1e-6 && OtherInvAdj_DmFedUnits < SIGNIFICANT_PRECISION) return 0;
                return OtherInvAdj_Cost / OtherInvAdj_DmFedUnits;
            }
        }
        /// <summary>
        /// Per-ton form of the dry-matter remainder cost.
        /// </summary>
        public double OtherInvAdj_CostPerTonDmFed
        {
            get
            {
                return OtherInvAdj_CostPerUnitDmFed * EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Delta of the remainder dry-matter fractions. Both sides are solved from each summary's
        /// own inventory balance.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_DmPerc_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_DmPerc_WAvg - _prevSmry.OtherInvAdj_DmPerc_WAvg;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_DmPerc_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_DmPerc_WAvg_Comparative - _prevSmry.OtherInvAdj_DmPerc_WAvg_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Change in the as-fed remainder between summaries; both values can be negative, so a
        /// positive delta may just mean a smaller loss.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_AsFedUnits
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_AsFedUnits - _prevSmry.OtherInvAdj_AsFedUnits;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_AsFedTons
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_AsFedTons - _prevSmry.OtherInvAdj_AsFedTons;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_AsFedUnits_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_AsFedUnits_Comparative - _prevSmry.OtherInvAdj_AsFedUnits_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_AsFedTons_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_AsFedTons_Comparative - _prevSmry.OtherInvAdj_AsFedTons_Comparative;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Dry-matter remainder delta, computed from two independently solved balances.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_DmFedUnits
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_DmFedUnits - _prevSmry.OtherInvAdj_DmFedUnits;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_DmFedTons
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_DmFedTons - _prevSmry.OtherInvAdj_DmFedTons;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of the remainder cost, each side taken from its own money balance.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_Cost
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_Cost - _prevSmry.OtherInvAdj_Cost;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Difference of the banded per-unit costs. A side that fell inside the near-zero band
        /// counts as 0.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_CostPerUnitAsFed
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_CostPerUnitAsFed - _prevSmry.OtherInvAdj_CostPerUnitAsFed;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_CostPerTonAsFed
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_CostPerTonAsFed - _prevSmry.OtherInvAdj_CostPerTonAsFed;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Delta of comparative per-unit remainder costs, each guarded by the band on its
        /// comparative as-fed remainder.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_CostPerUnitAsFed_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_CostPerUnitAsFed_Comparative - _prevSmry.OtherInvAdj_CostPerUnitAsFed_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_CostPerTonAsFed_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_CostPerTonAsFed_Comparative - _prevSmry.OtherInvAdj_CostPerTonAsFed_Comparative;
                else
                    return double.MinValue;
            }
        }
        public double ChangefromPrev_OtherInvAdj_CostPerUnitDmFed
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_CostPerUnitDmFed - _prevSmry.OtherInvAdj_CostPerUnitDmFed;
                else
                    return double.MinValue;
            }
        }
        /// <summary>
        /// Final delta: the dry-matter per-ton remainder cost of this summary minus the previous
        /// one, or double.MinValue when no previous summary is linked.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_CostPerTonDmFed
        {
            get
            {
                if (_prevSmry != null)
                    return OtherInvAdj_CostPerTonDmFed - _prevSmry.OtherInvAdj_CostPerTonDmFed;
                else
                    return double.MinValue;
            }
        }
        #endregion Other Inv Adj Properties
    }
}
