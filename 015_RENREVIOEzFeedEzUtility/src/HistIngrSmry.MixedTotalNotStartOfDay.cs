/*
 * Derives weighted averages, per-ton figures and period-over-period changes for mixed feed from
 * running totals held in fields of this summary class. The "Mixed" figures combine three buckets
 * as premix-making minus premix-made plus non-premix. The "MixedNoPmxMade" figures add only
 * premix-making and non-premix. Each per-unit average divides a summed cost by a summed as-fed or
 * dry-matter amount and returns 0 when that amount is exactly zero; per-ton values multiply a
 * per-unit value by EzDB.LbsPerTon, and tonnage values divide by it. The ChangefromPrev properties
 * subtract the same property on _prevSmry, return double.MinValue when no previous summary is
 * linked, and read the fields afresh on each call.
 */
using RENREVIO.EzFeed;

namespace RENREVIO.EzFeed.EzUtility {
    public partial class HistIngrSmry : HistSmry {
        /// <summary>
        /// Cost per as-fed unit for the combined mixed bucket, divided by the comparative as-fed
        /// amounts. The cost numerator reads the same cost fields as the non-comparative form; only
        /// the as-fed divisor switches to the _Comparative fields.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                // The premix-made amount is subtracted, so this sum can be zero or negative when
                // premix made matches or exceeds premix making plus non-premix.
                double sumAsFedAct = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative - _mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative +
                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
                // Cost is combined with the same making-minus-made-plus-non-premix signs as the
                // amount, so numerator and divisor cover the same buckets; costs of 500, 200 and
                // 300 give 600.
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_CostAct - _mixedPremixMade_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct;
                // The comparison is exact: only a divisor of exactly 0 returns 0, while a tiny or
                // negative divisor still divides. Returning 0 keeps an empty period from producing
                // NaN or infinity.
                if (sumAsFedAct == 0) {
                    return 0;
                }
                // Example: comparative as-fed amounts of 1000, 400 and 600 sum to 1200, and with a
                // cost of 600 the result is 0.5 cost per unit.
                return sumCost / sumAsFedAct;
            }
        }

        /// <summary>
        /// Scales the per-unit value by EzDB.LbsPerTon, so 0.5 per unit becomes 0.5 times LbsPerTon
        /// per ton; the zero-divisor case stays 0 after scaling.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative {
            get {
                return Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Cost per dry-matter unit for the combined bucket; only the non-comparative dry-matter
        /// fields are read, and no comparative dry-matter divisor is used anywhere in this file.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg {
            get {
                // Dry-matter amounts use the same signs as the as-fed sum; making 800, made 300
                // and non-premix 500 give 1000.
                double sumDmFedAct = _mixedPremixMaking_NotStartOfDayAdj_DmfedAct - _mixedPremixMade_NotStartOfDayAdj_DmfedAct + _mixedNonPremix_NotStartOfDayAdj_DmfedAct;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_CostAct - _mixedPremixMade_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct;
                // Returns 0 for exactly zero dry matter, including when premix made cancels the
                // other two buckets.
                if (sumDmFedAct == 0) {
                    return 0;
                }
                return sumCost / sumDmFedAct;
            }
        }

        /// <summary>
        /// Per-ton form of the per-dry-matter-unit cost; multiplying after the zero guard keeps the
        /// empty case at 0.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg {
            get {
                return Mixed_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Total of the McostAct fields for the combined bucket, with the same
        /// making-minus-made-plus-non-premix signs as the CostAct sums. The M-cost properties that
        /// follow mirror the cost ones with these fields swapped in.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_MCostAct {
            get {
                return _mixedPremixMaking_NotStartOfDayAdj_McostAct - _mixedPremixMade_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
            }
        }

        /// <summary>
        /// M-cost per as-fed unit: the McostAct sum over the non-comparative as-fed sum, or 0 when
        /// that sum is exactly zero.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg {
            get {
                double sumAsFedAct = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct - _mixedPremixMade_NotStartOfDayAdj_AsfedAct + _mixedNonPremix_NotStartOfDayAdj_AsfedAct;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_McostAct - _mixedPremixMade_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
                if (sumAsFedAct == 0) {
                    return 0;
                }
                return sumCost / sumAsFedAct;
            }
        }

        /// <summary>
        /// Multiplies the per-unit M-cost by EzDB.LbsPerTon.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg {
            get {
                return Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Same as the non-comparative M-cost per unit, except that the divisor reads the
        /// _Comparative as-fed fields.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                double sumAsFedAct = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative - _mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative +
                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
                // The numerator stays on the non-comparative McostAct fields, as the comparative
                // cost property does with CostAct; an M-cost of 900 over a comparative as-fed
                // amount of 1200 gives 0.75.
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_McostAct - _mixedPremixMade_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
                if (sumAsFedAct == 0) {
                    return 0;
                }
                return sumCost / sumAsFedAct;
            }
        }

        public double Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative {
            get {
                return Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// M-cost per dry-matter unit: the McostAct sum divided by the dry-matter sum, with the
        /// same exact-zero guard.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg {
            get {
                double sumDmFedAct = _mixedPremixMaking_NotStartOfDayAdj_DmfedAct - _mixedPremixMade_NotStartOfDayAdj_DmfedAct + _mixedNonPremix_NotStartOfDayAdj_DmfedAct;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_McostAct - _mixedPremixMade_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
                if (sumDmFedAct == 0) {
                    return 0;
                }
                return sumCost / sumDmFedAct;
            }
        }

        /// <summary>
        /// Per-ton M-cost on a dry-matter basis.
        /// </summary>
        public double Mixed_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg {
            get {
                return Mixed_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Difference in the weighted dry-matter percentage between this summary and _prevSmry;
        /// each side is computed by the same getter on its own summary's fields.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg {
            get {
                // With a previous summary linked, the result is current minus previous, so a rise
                // is positive: 0.42 now against 0.40 before gives about 0.02.
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg;
                }
                // double.MinValue marks that no previous summary exists, which sets it apart from
                // a real change of 0. A caller that sums or displays these values without testing
                // for it would show a huge negative number.
                return double.MinValue;
            }
        }

        /// <summary>
        /// Same pattern as the property above, comparing the _Comparative percentages of both
        /// summaries.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative - _prevSmry.Mixed_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in combined as-fed units. It uses the same null check and double.MinValue marker
        /// as every ChangefromPrev property in this file.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_AsFedActUnits {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_AsFedActUnits - _prevSmry.Mixed_NotStartOfDayAdj_AsFedActUnits;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in tons; both sides divide units by EzDB.LbsPerTon, so this equals the unit
        /// change divided by LbsPerTon, apart from rounding.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_AsFedActTons {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_AsFedActTons - _prevSmry.Mixed_NotStartOfDayAdj_AsFedActTons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in comparative as-fed units, subtracting the previous summary's comparative value
        /// rather than its regular one.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative - _prevSmry.Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Comparative tonnage change between the two summaries.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_AsFedActTons_Comparative {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_AsFedActTons_Comparative - _prevSmry.Mixed_NotStartOfDayAdj_AsFedActTons_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in combined dry-matter units.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_DmFedActUnits {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_DmFedActUnits - _prevSmry.Mixed_NotStartOfDayAdj_DmFedActUnits;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_Mixed_NotStartOfDayAdj_DmFedActTons {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_DmFedActTons - _prevSmry.Mixed_NotStartOfDayAdj_DmFedActTons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the combined cost total between this summary and the previous one.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_CostAct {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_CostAct - _prevSmry.Mixed_NotStartOfDayAdj_CostAct;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in cost per as-fed unit. Each side returns 0 when its own divisor is zero, so a
        /// previous period with no as-fed amount makes the change equal the full current average;
        /// for example, 0.5 minus 0 gives 0.5.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change per ton, equal to the per-unit change times EzDB.LbsPerTon apart from
        /// floating-point rounding.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Comparative per-unit change; each side divides its regular cost fields by its own
        /// comparative as-fed sum.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.Mixed_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.Mixed_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in cost per dry-matter unit; a zero dry-matter total on either side contributes 0
        /// to the difference.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_Mixed_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the combined M-cost total; the M-cost change properties that follow use the
        /// same layout as the cost ones above.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_MCostAct {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_MCostAct - _prevSmry.Mixed_NotStartOfDayAdj_MCostAct;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in M-cost per as-fed unit; a 0 from the zero-divisor guard on either side passes
        /// into the difference unchanged.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Comparative M-cost per-unit change between the two summaries.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.Mixed_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.Mixed_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in M-cost per dry-matter unit.
        /// </summary>
        public double ChangefromPrev_Mixed_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_Mixed_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return Mixed_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg - _prevSmry.Mixed_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Weighted dry-matter fraction for the bucket that leaves out premix made: dry-matter
        /// units over as-fed units. For example, 500 dry over 1250 as-fed gives 0.4, a fraction
        /// that is not multiplied by 100.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg {
            get {
                // Guards on the as-fed total property: exactly zero returns 0 instead of NaN or
                // infinity.
                if (MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits == 0) {
                    return 0;
                }
                return MixedNoPmxMade_NotStartOfDayAdj_DmFedActUnits / MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits;
            }
        }

        /// <summary>
        /// Comparative dry-matter fraction for the same two buckets.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative {
            get {
                if (MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits_Comparative == 0) {
                    return 0;
                }
                // The numerator is the regular dry-matter total; only the as-fed divisor comes
                // from the _Comparative fields.
                return MixedNoPmxMade_NotStartOfDayAdj_DmFedActUnits / MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits_Comparative;
            }
        }

        /// <summary>
        /// Adds premix-making and non-premix as-fed amounts without touching premix made; 1000
        /// making plus 600 non-premix gives 1600, whatever premix made holds.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits {
            get {
                return _mixedPremixMaking_NotStartOfDayAdj_AsfedAct + _mixedNonPremix_NotStartOfDayAdj_AsfedAct;
            }
        }

        /// <summary>
        /// Converts units to tons by dividing by EzDB.LbsPerTon.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Comparative as-fed total, built from the _Comparative fields of the same two buckets.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits_Comparative {
            get {
                return _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative + _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
            }
        }

        public double MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons_Comparative {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits_Comparative / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Dry-matter total for premix making plus non-premix.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_DmFedActUnits {
            get {
                return _mixedPremixMaking_NotStartOfDayAdj_DmfedAct + _mixedNonPremix_NotStartOfDayAdj_DmfedAct;
            }
        }

        public double MixedNoPmxMade_NotStartOfDayAdj_DmFedActTons {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_DmFedActUnits / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Cost total for the two buckets; the comparative properties below divide this same cost
        /// by comparative amounts.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_CostAct {
            get {
                return _mixedPremixMaking_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct;
            }
        }

        /// <summary>
        /// Recomputes its sums straight from the fields instead of calling the total properties
        /// above, which gives the same ratio; the result is 0 when the as-fed sum is exactly zero.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg {
            get {
                double sumAsFedAct = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct + _mixedNonPremix_NotStartOfDayAdj_AsfedAct;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct;
                if (sumAsFedAct == 0) {
                    return 0;
                }
                return sumCost / sumAsFedAct;
            }
        }

        public double MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Comparative form: regular cost over comparative as-fed amount.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                double sumAsFedAct = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative + _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
                // No _Comparative cost fields are read; a cost of 800 over a comparative as-fed
                // amount of 1600 gives 0.5.
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct;
                if (sumAsFedAct == 0) {
                    return 0;
                }
                return sumCost / sumAsFedAct;
            }
        }

        public double MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Cost per dry-matter unit for the two buckets.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg {
            get {
                double sumDmFedAct = _mixedPremixMaking_NotStartOfDayAdj_DmfedAct + _mixedNonPremix_NotStartOfDayAdj_DmfedAct;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_CostAct + _mixedNonPremix_NotStartOfDayAdj_CostAct;
                if (sumDmFedAct == 0) {
                    return 0;
                }
                return sumCost / sumDmFedAct;
            }
        }

        public double MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// M-cost total for premix making plus non-premix.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_MCostAct {
            get {
                return _mixedPremixMaking_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
            }
        }

        /// <summary>
        /// M-cost per as-fed unit, with the same exact-zero guard.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg {
            get {
                double sumAsFedAct = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct + _mixedNonPremix_NotStartOfDayAdj_AsfedAct;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
                if (sumAsFedAct == 0) {
                    return 0;
                }
                return sumCost / sumAsFedAct;
            }
        }

        public double MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Comparative M-cost per unit: the regular McostAct sum over the comparative as-fed sum.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                double sumAsFedAct = _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative + _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
                if (sumAsFedAct == 0) {
                    return 0;
                }
                return sumCost / sumAsFedAct;
            }
        }

        public double MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// M-cost per dry-matter unit for the two buckets.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg {
            get {
                double sumDmFedAct = _mixedPremixMaking_NotStartOfDayAdj_DmfedAct + _mixedNonPremix_NotStartOfDayAdj_DmfedAct;
                double sumCost = _mixedPremixMaking_NotStartOfDayAdj_McostAct + _mixedNonPremix_NotStartOfDayAdj_McostAct;
                if (sumDmFedAct == 0) {
                    return 0;
                }
                return sumCost / sumDmFedAct;
            }
        }

        /// <summary>
        /// The per-ton form scales after the zero guard, so an empty dry-matter total still yields
        /// 0.
        /// </summary>
        public double MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg {
            get {
                return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Change in the dry-matter fraction for the bucket without premix made; it returns
        /// double.MinValue when _prevSmry is null, as the Mixed changes above do.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in as-fed units; 1600 now against 1500 before gives 100.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits_Comparative {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits_Comparative - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_AsFedActUnits_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons_Comparative {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons_Comparative - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_AsFedActTons_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_DmFedActUnits {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_DmFedActUnits - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_DmFedActUnits;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_DmFedActTons {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_DmFedActTons - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_DmFedActTons;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the cost total for the two-bucket figures.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_CostAct {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_CostAct - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_CostAct;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in cost per as-fed unit for the two buckets.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the comparative cost per unit.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the M-cost total for the two buckets.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_MCostAct {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_MCostAct - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_MCostAct;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in the comparative M-cost per unit.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in per-ton M-cost on a dry-matter basis.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg {
            get {
                if (_prevSmry != null) {
                    return MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedNoPmxMade_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Dry-matter fraction for the non-premix bucket alone, read through the properties below;
        /// the result is 0 when as-fed units are exactly zero.
        /// </summary>
        public double MixedNonPremix_Act_DmPerc_WAvg {
            get {
                if (MixedNonPremix_AsFedActUnits == 0) {
                    return 0;
                }
                return MixedNonPremix_DmFedActUnits / MixedNonPremix_AsFedActUnits;
            }
        }

        /// <summary>
        /// Comparative fraction: regular dry-matter units over comparative as-fed units.
        /// </summary>
        public double MixedNonPremix_Act_DmPerc_WAvg_Comparative {
            get {
                if (MixedNonPremix_AsFedActUnits_Comparative == 0) {
                    return 0;
                }
                return MixedNonPremix_DmFedActUnits / MixedNonPremix_AsFedActUnits_Comparative;
            }
        }

        /// <summary>
        /// Reads _mixedNonPremix_AsfedAct. Its name lacks the NotStartOfDayAdj part used by the
        /// combined figures above, so these non-premix figures draw on a different set of fields.
        /// </summary>
        public double MixedNonPremix_AsFedActUnits {
            get {
                return _mixedNonPremix_AsfedAct;
            }
        }

        /// <summary>
        /// Tons from units via EzDB.LbsPerTon.
        /// </summary>
        public double MixedNonPremix_AsFedActTons {
            get {
                return MixedNonPremix_AsFedActUnits / EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Comparative as-fed units, read from _mixedNonPremix_AsfedAct_Comparative.
        /// </summary>
        public double MixedNonPremix_AsFedActUnits_Comparative {
            get {
                return _mixedNonPremix_AsfedAct_Comparative;
            }
        }

        /// <summary>
        /// Comparative tons; no zero guard is used because the divisor is EzDB.LbsPerTon rather
        /// than a summed amount, so 0 units give 0 tons.
        /// </summary>
        public double MixedNonPremix_AsFedActTons_Comparative {
            get {
                return MixedNonPremix_AsFedActUnits_Comparative / EzDB.LbsPerTon;
            }
        }
    }
}
