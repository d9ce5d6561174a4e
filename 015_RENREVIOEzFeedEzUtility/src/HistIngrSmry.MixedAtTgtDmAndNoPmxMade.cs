/*
 * Computes the totals, weighted averages and changes from the previous summary for ingredient
 * mixing history, using accumulator fields that HistIngrSmry keeps. Two groups of properties
 * follow one pattern. The first adds the premix-making and non-premix amounts and subtracts the
 * premix-made amount held at target DM and cost; the second adds only the making and non-premix
 * amounts. Each group gives as-fed, DM, cost and MCost totals, cost per as-fed or DM unit, per-ton
 * values scaled by EzDB.LbsPerTon, Comparative variants and ChangefromPrev deltas. A last block
 * exposes the target usage fields, and every property is worked out again on each read.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {
        /// <summary>
        /// DM share of the as-fed total, given as a ratio rather than a percentage. For example,
        /// as-fed 1000 - 200 + 500 = 1300 and DM 600 - 120 + 400 = 880 give 880 / 1300 ≈ 0.677. An
        /// as-fed total of exactly zero returns 0 instead of dividing by zero.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg { get { return (Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits == 0 ? 0 : Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits / Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits); } }
        /// <summary>
        /// The numerator is the same DM total used by the non-comparative ratio; only the as-fed
        /// denominator comes from the _Comparative fields. The zero guard tests that Comparative
        /// denominator.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg_Comparative { get { return (Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative == 0 ? 0 : Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits / Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative); } }
        /// <summary>
        /// Net as-fed amount: making plus non-premix, minus the premix made at target DM and cost.
        /// Nothing clamps this, so if the subtracted amount is larger than the other two combined,
        /// the total and every average divided by it come out negative.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits { get { return _mixedPremixMaking_AsfedAct - _mixedPremixMade_AtTgtDmAndCost_AsfedAct + _mixedNonPremix_AsfedAct; } }
        public double Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons { get { return Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// Same making-minus-made-plus-non-premix combination, built from the three _Comparative
        /// as-fed fields.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative { get { return _mixedPremixMaking_AsfedAct_Comparative - _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative; } }
        public double Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons_Comparative { get { return Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative / EzDB.LbsPerTon; } }
        /// <summary>
        /// The DM fields have no _Comparative counterparts, so this one DM total feeds both the
        /// plain and the Comparative DM ratio.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits { get { return _mixedPremixMaking_DmfedAct - _mixedPremixMade_AtTgtDmAndCost_DmfedAct + _mixedNonPremix_DmfedAct; } }
        public double Mixed_AtTgtDmAndCostforPremixMade_DmFedActTons { get { return Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// Net actual cost in the same combination. It is the numerator of both cost-per-unit
        /// averages below, each of which rebuilds the sum inline.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_CostAct { get { return _mixedPremixMaking_CostAct - _mixedPremixMade_AtTgtDmAndCost_CostAct + _mixedNonPremix_CostAct; } }
        /// <summary>
        /// Weighted average cost per as-fed unit: total net cost over total net as-fed, not a mean
        /// of per-batch prices. The inline denominator and numerator equal AsFedActUnits and
        /// CostAct. With cost 260 and as-fed 1300 this gives 0.2. Only an exact zero denominator
        /// returns 0.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg { get { double denom = _mixedPremixMaking_AsfedAct - _mixedPremixMade_AtTgtDmAndCost_AsfedAct + _mixedNonPremix_AsfedAct, numer = _mixedPremixMaking_CostAct - _mixedPremixMade_AtTgtDmAndCost_CostAct + _mixedNonPremix_CostAct; return (denom == 0 ? 0 : numer / denom); } }
        /// <summary>
        /// Scales the per-unit average to a per-ton value. With 0.2 per unit the result is 0.2 ×
        /// EzDB.LbsPerTon, and a zero as-fed total gives 0.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg { get { return Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// The numerator is the same cost total as the plain average, and only the denominator uses
        /// the _Comparative as-fed fields. If that Comparative total is exactly zero the result is
        /// 0.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative { get{ double denom = _mixedPremixMaking_AsfedAct_Comparative - _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative, numer = _mixedPremixMaking_CostAct - _mixedPremixMade_AtTgtDmAndCost_CostAct + _mixedNonPremix_CostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg_Comparative { get { return Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }
        /// <summary>
        /// Cost per DM unit. For example, cost 260 over DM 880 ≈ 0.295. A net DM total of exactly
        /// zero returns 0.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitDmFed_WAvg { get{ double denom = _mixedPremixMaking_DmfedAct - _mixedPremixMade_AtTgtDmAndCost_DmfedAct + _mixedNonPremix_DmfedAct, numer = _mixedPremixMaking_CostAct - _mixedPremixMade_AtTgtDmAndCost_CostAct + _mixedNonPremix_CostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonDmFed_WAvg { get { return Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// MCost total in the same making-minus-made-plus-non-premix form. The McostAct fields have
        /// no _Comparative variants.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_MCostAct { get { return _mixedPremixMaking_McostAct - _mixedPremixMade_AtTgtDmAndCost_McostAct + _mixedNonPremix_McostAct; } }
        /// <summary>
        /// MCost counterpart of the as-fed cost average: net MCost over net as-fed, with 0 when the
        /// as-fed total is exactly zero.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg{ get{ double denom = _mixedPremixMaking_AsfedAct - _mixedPremixMade_AtTgtDmAndCost_AsfedAct + _mixedNonPremix_AsfedAct, numer = _mixedPremixMaking_McostAct - _mixedPremixMade_AtTgtDmAndCost_McostAct + _mixedNonPremix_McostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg { get { return Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// Same MCost numerator as the plain average, divided by the Comparative as-fed total.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative { get{ double denom = _mixedPremixMaking_AsfedAct_Comparative - _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative, numer = _mixedPremixMaking_McostAct - _mixedPremixMade_AtTgtDmAndCost_McostAct + _mixedNonPremix_McostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative { get { return Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }
        /// <summary>
        /// Net MCost over net DM, giving 0 when the DM total is zero.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitDmFed_WAvg { get{ double denom = _mixedPremixMaking_DmfedAct - _mixedPremixMade_AtTgtDmAndCost_DmfedAct + _mixedNonPremix_DmfedAct, numer = _mixedPremixMaking_McostAct - _mixedPremixMade_AtTgtDmAndCost_McostAct + _mixedNonPremix_McostAct; return (denom == 0 ? 0 : numer / denom); } }
        /// <summary>
        /// Multiplies the per-DM-unit MCost by EzDB.LbsPerTon to give a per-DM-ton value.
        /// </summary>
        public double Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonDmFed_WAvg { get { return Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// Change from the previous summary: this summary's value minus the same property read on
        /// _prevSmry, which computes it from its own fields. With no previous summary the result is
        /// double.MinValue, so callers must check for that value before showing or adding deltas.
        /// If it is added into a sum as an ordinary number, the sum becomes meaningless.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg_Comparative { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg_Comparative - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_Act_DmPerc_WAvg_Comparative : double.MinValue); } }
        /// <summary>
        /// Delta of the net as-fed total. A current total of 1300 against a previous total of 1000
        /// gives 300.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits : double.MinValue); } }
        /// <summary>
        /// The tons delta equals the units delta divided by EzDB.LbsPerTon, because both sides are
        /// divided by the same constant.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons_Comparative { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons_Comparative - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_AsFedActTons_Comparative : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_DmFedActTons { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_DmFedActTons - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_DmFedActTons : double.MinValue); } }
        /// <summary>
        /// Delta of total net cost. The value can be negative, so only double.MinValue marks that
        /// there is no previous summary, not a value of zero or below.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_CostAct { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_CostAct - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_CostAct : double.MinValue); } }
        /// <summary>
        /// Difference of two weighted averages. If either summary had a zero as-fed total, its side
        /// reads as 0, and the delta equals the other side's average.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg : double.MinValue); } }
        /// <summary>
        /// The Comparative delta compares Comparative averages on both summaries, each built from
        /// its own Comparative as-fed denominator.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg_Comparative { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonAsFed_WAvg_Comparative : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitDmFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitDmFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerUnitDmFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonDmFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonDmFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_CostAct_PerTonDmFed_WAvg : double.MinValue); } }
        /// <summary>
        /// Delta of net MCost, with the same double.MinValue result when no previous summary
        /// exists.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_MCostAct { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_MCostAct - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_MCostAct : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative : double.MinValue); } }
        /// <summary>
        /// Delta of MCost per DM unit. A zero DM total on either side counts as 0.
        /// </summary>
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitDmFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitDmFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerUnitDmFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonDmFed_WAvg { get { return (_prevSmry != null ? Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonDmFed_WAvg - _prevSmry.Mixed_AtTgtDmAndCostforPremixMade_MCostAct_PerTonDmFed_WAvg : double.MinValue); } }



        /// <summary>
        /// DM ratio for the combination that leaves out the premix made, using making plus
        /// non-premix only. With DM 600 + 400 = 1000 and as-fed 1000 + 500 = 1500 the result is ≈
        /// 0.667. A zero as-fed total returns 0.
        /// </summary>
        public double MixedNoPmxMade_Act_DmPerc_WAvg { get { return (MixedNoPmxMade_AsFedActUnits == 0 ? 0 : MixedNoPmxMade_DmFedActUnits / MixedNoPmxMade_AsFedActUnits); } }
        /// <summary>
        /// DM numerator from the plain fields, divided by the Comparative as-fed sum; the zero
        /// guard tests that Comparative sum.
        /// </summary>
        public double MixedNoPmxMade_Act_DmPerc_WAvg_Comparative { get { return (MixedNoPmxMade_AsFedActUnits_Comparative == 0 ? 0 : MixedNoPmxMade_DmFedActUnits / MixedNoPmxMade_AsFedActUnits_Comparative); } }
        /// <summary>
        /// Adds making and non-premix as-fed amounts without subtracting the premix made, so it is
        /// never below the net total of the first group by less than the subtracted amount. For
        /// example, 1000 + 500 = 1500 against 1300 there.
        /// </summary>
        public double MixedNoPmxMade_AsFedActUnits { get { return _mixedPremixMaking_AsfedAct + _mixedNonPremix_AsfedAct; } }
        public double MixedNoPmxMade_AsFedActTons { get { return MixedNoPmxMade_AsFedActUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// Comparative sum of making and non-premix as-fed, with no subtracted term.
        /// </summary>
        public double MixedNoPmxMade_AsFedActUnits_Comparative { get { return _mixedPremixMaking_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative; } }
        public double MixedNoPmxMade_AsFedActTons_Comparative { get { return MixedNoPmxMade_AsFedActUnits_Comparative / EzDB.LbsPerTon; } }
        /// <summary>
        /// DM sum shared by both DM ratios of this group.
        /// </summary>
        public double MixedNoPmxMade_DmFedActUnits { get { return _mixedPremixMaking_DmfedAct + _mixedNonPremix_DmfedAct; } }
        public double MixedNoPmxMade_DmFedActTons { get { return MixedNoPmxMade_DmFedActUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// Cost sum of making and non-premix. It serves as the numerator of every cost average in
        /// this group.
        /// </summary>
        public double MixedNoPmxMade_CostAct { get { return _mixedPremixMaking_CostAct + _mixedNonPremix_CostAct; } }
        /// <summary>
        /// Weighted cost per as-fed unit for making plus non-premix. For example, cost 300 over
        /// 1500 gives 0.2, and an exact zero sum gives 0.
        /// </summary>
        public double MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg { get { double denom = _mixedPremixMaking_AsfedAct + _mixedNonPremix_AsfedAct, numer = _mixedPremixMaking_CostAct + _mixedNonPremix_CostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double MixedNoPmxMade_CostAct_PerTonAsFed_WAvg { get { return MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// Same cost numerator as the plain average, divided by the Comparative as-fed sum.
        /// </summary>
        public double MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg_Comparative { get { double denom = _mixedPremixMaking_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative, numer = _mixedPremixMaking_CostAct + _mixedNonPremix_CostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double MixedNoPmxMade_CostAct_PerTonAsFed_WAvg_Comparative { get { return MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }
        /// <summary>
        /// Cost over the DM sum, with 0 when the DM sum is zero.
        /// </summary>
        public double MixedNoPmxMade_CostAct_PerUnitDmFed_WAvg { get { double denom = _mixedPremixMaking_DmfedAct + _mixedNonPremix_DmfedAct, numer = _mixedPremixMaking_CostAct + _mixedNonPremix_CostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double MixedNoPmxMade_CostAct_PerTonDmFed_WAvg { get { return MixedNoPmxMade_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// MCost sum of making and non-premix, and the numerator of the MCost averages below.
        /// </summary>
        public double MixedNoPmxMade_MCostAct { get { return _mixedPremixMaking_McostAct + _mixedNonPremix_McostAct; } }
        /// <summary>
        /// MCost per as-fed unit; a zero as-fed sum gives 0.
        /// </summary>
        public double MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg { get { double denom = _mixedPremixMaking_AsfedAct + _mixedNonPremix_AsfedAct, numer = _mixedPremixMaking_McostAct + _mixedNonPremix_McostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg { get { return MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// Plain MCost numerator over the Comparative as-fed sum.
        /// </summary>
        public double MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg_Comparative { get { double denom = _mixedPremixMaking_AsfedAct_Comparative + _mixedNonPremix_AsfedAct_Comparative, numer = _mixedPremixMaking_McostAct + _mixedNonPremix_McostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg_Comparative { get { return MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }
        /// <summary>
        /// MCost per DM unit; a zero DM sum gives 0.
        /// </summary>
        public double MixedNoPmxMade_MCostAct_PerUnitDmFed_WAvg { get { double denom = _mixedPremixMaking_DmfedAct + _mixedNonPremix_DmfedAct, numer = _mixedPremixMaking_McostAct + _mixedNonPremix_McostAct; return (denom == 0 ? 0 : numer / denom); } }
        public double MixedNoPmxMade_MCostAct_PerTonDmFed_WAvg { get { return MixedNoPmxMade_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// Same delta pattern as the first group: the current value minus _prevSmry's, or
        /// double.MinValue when there is no previous summary.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_Act_DmPerc_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_Act_DmPerc_WAvg - _prevSmry.MixedNoPmxMade_Act_DmPerc_WAvg : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_Act_DmPerc_WAvg_Comparative { get { return (_prevSmry != null ? MixedNoPmxMade_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedNoPmxMade_Act_DmPerc_WAvg_Comparative : double.MinValue); } }
        /// <summary>
        /// Delta of the making-plus-non-premix as-fed total between this summary and the previous
        /// one.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_AsFedActUnits { get { return (_prevSmry != null ? MixedNoPmxMade_AsFedActUnits - _prevSmry.MixedNoPmxMade_AsFedActUnits : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_AsFedActTons { get { return (_prevSmry != null ? MixedNoPmxMade_AsFedActTons - _prevSmry.MixedNoPmxMade_AsFedActTons : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_AsFedActUnits_Comparative { get { return (_prevSmry != null ? MixedNoPmxMade_AsFedActUnits_Comparative - _prevSmry.MixedNoPmxMade_AsFedActUnits_Comparative : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_AsFedActTons_Comparative { get { return (_prevSmry != null ? MixedNoPmxMade_AsFedActTons_Comparative - _prevSmry.MixedNoPmxMade_AsFedActTons_Comparative : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_DmFedActUnits { get { return (_prevSmry != null ? MixedNoPmxMade_DmFedActUnits - _prevSmry.MixedNoPmxMade_DmFedActUnits : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_DmFedActTons { get { return (_prevSmry != null ? MixedNoPmxMade_DmFedActTons - _prevSmry.MixedNoPmxMade_DmFedActTons : double.MinValue); } }
        /// <summary>
        /// Cost delta. Any value below the double.MinValue marker is still a real change, since the
        /// marker only means there is no previous summary.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_CostAct { get { return (_prevSmry != null ? MixedNoPmxMade_CostAct - _prevSmry.MixedNoPmxMade_CostAct : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_CostAct_PerTonAsFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedNoPmxMade_CostAct_PerTonAsFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg_Comparative { get { return (_prevSmry != null ? MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_CostAct_PerUnitAsFed_WAvg_Comparative : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_CostAct_PerTonAsFed_WAvg_Comparative { get { return (_prevSmry != null ? MixedNoPmxMade_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_CostAct_PerTonAsFed_WAvg_Comparative : double.MinValue); } }
        /// <summary>
        /// Delta of cost per DM unit. A zero DM sum on either side counts that side as 0.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_CostAct_PerUnitDmFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedNoPmxMade_CostAct_PerUnitDmFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_CostAct_PerTonDmFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedNoPmxMade_CostAct_PerTonDmFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_MCostAct { get { return (_prevSmry != null ? MixedNoPmxMade_MCostAct - _prevSmry.MixedNoPmxMade_MCostAct : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg_Comparative { get { return (_prevSmry != null ? MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_MCostAct_PerUnitAsFed_WAvg_Comparative : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg_Comparative { get { return (_prevSmry != null ? MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedNoPmxMade_MCostAct_PerTonAsFed_WAvg_Comparative : double.MinValue); } }
        public double ChangefromPrev_MixedNoPmxMade_MCostAct_PerUnitDmFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedNoPmxMade_MCostAct_PerUnitDmFed_WAvg : double.MinValue); } }
        /// <summary>
        /// Last MCost delta for this group, with the double.MinValue result when _prevSmry is null.
        /// </summary>
        public double ChangefromPrev_MixedNoPmxMade_MCostAct_PerTonDmFed_WAvg { get { return (_prevSmry != null ? MixedNoPmxMade_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedNoPmxMade_MCostAct_PerTonDmFed_WAvg : double.MinValue); } }


        /// <summary>
        /// Target DM ratio: target DM over target as-fed, returning 0 when the target as-fed is
        /// exactly zero. For example, 880 over 1300 ≈ 0.677.
        /// </summary>
        public double UsageTgt_DmPerc_WAvg { get { return (_usageAsfedTgt == 0 ? 0 : _usageDmfedTgt / _usageAsfedTgt); } }
        /// <summary>
        /// Plain target DM over the Comparative target as-fed; the guard tests the Comparative
        /// field.
        /// </summary>
        public double UsageTgt_DmPerc_WAvg_Comparative { get { return (_usageAsfedTgt_Comparative == 0 ? 0 : _usageDmfedTgt / _usageAsfedTgt_Comparative); } }
        /// <summary>
        /// Raw accumulator value, in the same units that the Tons properties divide by
        /// EzDB.LbsPerTon.
        /// </summary>
        public double UsageAsFedTgtUnits { get { return _usageAsfedTgt; } }
        public double UsageAsFedTgtTons { get { return UsageAsFedTgtUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// Comparative target as-fed, passed straight from its field.
        /// </summary>
        public double UsageAsFedTgtUnits_Comparative { get { return _usageAsfedTgt_Comparative; } }
        public double UsageAsFedTgtTons_Comparative { get { return UsageAsFedTgtUnits_Comparative / EzDB.LbsPerTon; } }
        /// <summary>
        /// Target DM total. It has no Comparative counterpart, so both target DM ratios divide this
        /// value.
        /// </summary>
        public double UsageDmFedTgtUnits { get { return _usageDmfedTgt; } }
        public double UsageDmFedTgtTons { get { return UsageDmFedTgtUnits / EzDB.LbsPerTon; } }
        /// <summary>
        /// Target cost returned as stored, with no per-unit or per-ton variant derived here.
        /// </summary>
        public double UsageCostTgt { get { return _usageCostTgt; } }
    }
}
