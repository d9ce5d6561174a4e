/*
 * Computes read-only report figures for three groups of mixed feed: mixed non-premix, premix made,
 * and the premix-made batches at target dry matter and cost. For each group, stored totals of
 * as-fed weight, dry-matter weight, cost and MCost become tons (divided by EzDB.LbsPerTon),
 * weighted averages per unit (a cost total over a weight total, or 0 when that weight is 0) and
 * per-ton averages (the per-unit figure times LbsPerTon). The Comparative variants keep the same
 * numerators but divide by a separate comparative as-fed total. The ChangefromPrev properties
 * subtract the same property read from _prevSmry, or return double.MinValue when there is none.
 * Nothing is cached, so every read reflects the totals as they stand at that moment.
 */
using System.Data.SqlClient;
using System.Windows.Forms;


namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {
        
        #region DECLARATIONS, PROPERTIES, CONSTRUCTOR

        /// <summary>
        /// Cost total for the premix-made subset at target dry matter and cost. It starts at 0d, so
        /// the subset's cost and cost averages below read 0 until it is set.
        /// </summary>
        private double _mixedPremixMade_AtTgtDmAndCost_CostAct = 0d;

        /// <summary>
        /// Dry-matter weight fed for mixed non-premix. It is the denominator of the dry-matter cost
        /// averages below.
        /// </summary>
        public double MixedNonPremix_DmFedActUnits { get { return _mixedNonPremix_DmfedAct; } }
        /// <summary>
        /// Tons are derived on each read rather than stored, so they always match the unit total.
        /// </summary>
        public double MixedNonPremix_DmFedActTons { get { return MixedNonPremix_DmFedActUnits / EzDB.LbsPerTon; } }

        public double MixedNonPremix_CostAct { get { return _mixedNonPremix_CostAct; } }
        /// <summary>
        /// This is a weighted average: total cost over total as-fed weight, not a mean of batch
        /// prices. For example, 1000 units at 0.20 and 3000 at 0.30 give 1100 / 4000 = 0.275. A
        /// zero weight returns 0, because double division would give NaN or infinity.
        /// </summary>
        public double MixedNonPremix_CostAct_PerUnitAsFed_WAvg { get { if (_mixedNonPremix_AsfedAct == 0d) return 0d; return _mixedNonPremix_CostAct / _mixedNonPremix_AsfedAct; } }
        /// <summary>
        /// Multiplying by LbsPerTon keeps the zero guard, so 0 per unit gives 0 per ton.
        /// </summary>
        public double MixedNonPremix_CostAct_PerTonAsFed_WAvg { get { return MixedNonPremix_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// Only the denominator changes here. With the same cost of 1100 and a comparative as-fed
        /// total of 5000, the result is 0.22 instead of 0.275.
        /// </summary>
        public double MixedNonPremix_CostAct_PerUnitAsFed_WAvg_Comparative { get { if (_mixedNonPremix_AsfedAct_Comparative == 0d) return 0d; return _mixedNonPremix_CostAct / _mixedNonPremix_AsfedAct_Comparative; } }
        public double MixedNonPremix_CostAct_PerTonAsFed_WAvg_Comparative { get { return MixedNonPremix_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }

        /// <summary>
        /// This guards dry matter separately from as-fed weight. A group with as-fed weight but no
        /// dry matter reads 0 here and nonzero on the as-fed average.
        /// </summary>
        public double MixedNonPremix_CostAct_PerUnitDmFed_WAvg { get { if (_mixedNonPremix_DmfedAct == 0d) return 0d; return _mixedNonPremix_CostAct / _mixedNonPremix_DmfedAct; } }
        public double MixedNonPremix_CostAct_PerTonDmFed_WAvg { get { return MixedNonPremix_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// MCost is averaged in the same three ways as CostAct: per as-fed unit, per comparative
        /// as-fed unit and per dry-matter unit.
        /// </summary>
        public double MixedNonPremix_MCostAct { get { return _mixedNonPremix_McostAct; } }
        /// <summary>
        /// The formula matches the cost version with MCost as the numerator, and returns 0 when
        /// there is no as-fed weight.
        /// </summary>
        public double MixedNonPremix_MCostAct_PerUnitAsFed_WAvg { get { if (_mixedNonPremix_AsfedAct == 0d) return 0d; return _mixedNonPremix_McostAct / _mixedNonPremix_AsfedAct; } }
        public double MixedNonPremix_MCostAct_PerTonAsFed_WAvg { get { return MixedNonPremix_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// The MCost numerator is divided by the comparative as-fed total.
        /// </summary>
        public double MixedNonPremix_MCostAct_PerUnitAsFed_WAvg_Comparative { get { if (_mixedNonPremix_AsfedAct_Comparative == 0d) return 0d; return _mixedNonPremix_McostAct / _mixedNonPremix_AsfedAct_Comparative; } }
        public double MixedNonPremix_MCostAct_PerTonAsFed_WAvg_Comparative { get { return MixedNonPremix_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }

        /// <summary>
        /// MCost is divided by the dry-matter total, returning 0 when there is no dry matter.
        /// </summary>
        public double MixedNonPremix_MCostAct_PerUnitDmFed_WAvg { get { if (_mixedNonPremix_DmfedAct == 0d) return 0d; return _mixedNonPremix_McostAct / _mixedNonPremix_DmfedAct; } }
        public double MixedNonPremix_MCostAct_PerTonDmFed_WAvg { get { return MixedNonPremix_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }


        /// <summary>
        /// The result is positive when this summary is higher. With no _prevSmry it returns
        /// double.MinValue as a marker, so callers must test for it before showing or summing the
        /// value.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_Act_DmPerc_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_Act_DmPerc_WAvg - _prevSmry.MixedNonPremix_Act_DmPerc_WAvg; return double.MinValue; } }
        /// <summary>
        /// Each summary computes its comparative ratio from its own comparative as-fed total before
        /// the two are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_Act_DmPerc_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedNonPremix_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedNonPremix_Act_DmPerc_WAvg_Comparative; return double.MinValue; } }

        /// <summary>
        /// A current total of 0 against a previous 1500 gives -1500. The MinValue marker means only
        /// that there is no previous summary, not that there is no data.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_AsFedActUnits { get { if (_prevSmry != null) return this.MixedNonPremix_AsFedActUnits - _prevSmry.MixedNonPremix_AsFedActUnits; return double.MinValue; } }
        /// <summary>
        /// The difference is taken after conversion to tons, which equals the unit difference
        /// divided by LbsPerTon.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_AsFedActTons { get { if (_prevSmry != null) return this.MixedNonPremix_AsFedActTons - _prevSmry.MixedNonPremix_AsFedActTons; return double.MinValue; } }

        /// <summary>
        /// The comparative as-fed totals of the two summaries are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_AsFedActUnits_Comparative { get { if (_prevSmry != null) return this.MixedNonPremix_AsFedActUnits_Comparative - _prevSmry.MixedNonPremix_AsFedActUnits_Comparative; return double.MinValue; } }
        public double ChangefromPrev_MixedNonPremix_AsFedActTons_Comparative { get { if (_prevSmry != null) return this.MixedNonPremix_AsFedActTons_Comparative - _prevSmry.MixedNonPremix_AsFedActTons_Comparative; return double.MinValue; } }

        /// <summary>
        /// The dry-matter weights of the two summaries are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_DmFedActUnits { get { if (_prevSmry != null) return this.MixedNonPremix_DmFedActUnits - _prevSmry.MixedNonPremix_DmFedActUnits; return double.MinValue; } }
        public double ChangefromPrev_MixedNonPremix_DmFedActTons { get { if (_prevSmry != null) return this.MixedNonPremix_DmFedActTons - _prevSmry.MixedNonPremix_DmFedActTons; return double.MinValue; } }

        /// <summary>
        /// The actual cost totals are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_CostAct { get { if (_prevSmry != null) return this.MixedNonPremix_CostAct - _prevSmry.MixedNonPremix_CostAct; return double.MinValue; } }
        /// <summary>
        /// This is a difference of averages: 0.275 now against 0.25 before gives 0.025. A period
        /// with no weight reads 0 through the guard, so the change becomes the negative of the
        /// previous average.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_CostAct_PerUnitAsFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedNonPremix_CostAct_PerUnitAsFed_WAvg; return double.MinValue; } }
        /// <summary>
        /// The result equals the per-unit difference times LbsPerTon.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_CostAct_PerTonAsFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedNonPremix_CostAct_PerTonAsFed_WAvg; return double.MinValue; } }

        /// <summary>
        /// Each side divides its own cost by its own comparative as-fed total.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_CostAct_PerUnitAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedNonPremix_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedNonPremix_CostAct_PerUnitAsFed_WAvg_Comparative; return double.MinValue; } }
        public double ChangefromPrev_MixedNonPremix_CostAct_PerTonAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedNonPremix_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedNonPremix_CostAct_PerTonAsFed_WAvg_Comparative; return double.MinValue; } }

        /// <summary>
        /// The per-dry-matter-unit cost averages are subtracted. Either side may be 0 from its zero
        /// guard.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_CostAct_PerUnitDmFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedNonPremix_CostAct_PerUnitDmFed_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedNonPremix_CostAct_PerTonDmFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedNonPremix_CostAct_PerTonDmFed_WAvg; return double.MinValue; } }

        /// <summary>
        /// The MCost totals are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_MCostAct { get { if (_prevSmry != null) return this.MixedNonPremix_MCostAct - _prevSmry.MixedNonPremix_MCostAct; return double.MinValue; } }
        /// <summary>
        /// The MCost per as-fed unit averages are subtracted. This returns MinValue when there is
        /// no previous summary.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_MCostAct_PerUnitAsFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedNonPremix_MCostAct_PerUnitAsFed_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedNonPremix_MCostAct_PerTonAsFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedNonPremix_MCostAct_PerTonAsFed_WAvg; return double.MinValue; } }

        /// <summary>
        /// The comparative MCost averages are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_MCostAct_PerUnitAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedNonPremix_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedNonPremix_MCostAct_PerUnitAsFed_WAvg_Comparative; return double.MinValue; } }
        public double ChangefromPrev_MixedNonPremix_MCostAct_PerTonAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedNonPremix_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedNonPremix_MCostAct_PerTonAsFed_WAvg_Comparative; return double.MinValue; } }

        /// <summary>
        /// The MCost per dry-matter unit averages are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedNonPremix_MCostAct_PerUnitDmFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedNonPremix_MCostAct_PerUnitDmFed_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedNonPremix_MCostAct_PerTonDmFed_WAvg { get { if (_prevSmry != null) return this.MixedNonPremix_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedNonPremix_MCostAct_PerTonDmFed_WAvg; return double.MinValue; } }





        /// <summary>
        /// The result is a fraction, not scaled to 100: 600 dry over 2000 as-fed gives 0.3. It
        /// reads the public properties rather than the fields, so any change to those getters
        /// carries through here.
        /// </summary>
        public double MixedPremixMade_Act_DmPerc_WAvg { get { if (MixedPremixMade_AsFedActUnits == 0d) return 0d; return MixedPremixMade_DmFedActUnits / MixedPremixMade_AsFedActUnits; } }
        /// <summary>
        /// Actual dry matter is divided by the comparative as-fed total: 600 over 2500 gives 0.24.
        /// </summary>
        public double MixedPremixMade_Act_DmPerc_WAvg_Comparative { get { if (MixedPremixMade_AsFedActUnits_Comparative == 0d) return 0d; return MixedPremixMade_DmFedActUnits / MixedPremixMade_AsFedActUnits_Comparative; } }

        /// <summary>
        /// As-fed total for premix-made batches. It is the denominator of the dry-matter share and
        /// of the as-fed cost averages.
        /// </summary>
        public double MixedPremixMade_AsFedActUnits { get { return _mixedPremixMade_AsfedAct; } }
        /// <summary>
        /// Converted on each read by dividing by LbsPerTon.
        /// </summary>
        public double MixedPremixMade_AsFedActTons { get { return MixedPremixMade_AsFedActUnits / EzDB.LbsPerTon; } }

        /// <summary>
        /// Comparative as-fed total. It is used only as a denominator by the Comparative
        /// properties.
        /// </summary>
        public double MixedPremixMade_AsFedActUnits_Comparative { get { return _mixedPremixMade_AsfedAct_Comparative; } }
        public double MixedPremixMade_AsFedActTons_Comparative { get { return MixedPremixMade_AsFedActUnits_Comparative / EzDB.LbsPerTon; } }

        /// <summary>
        /// Dry-matter total for all premix-made batches, including those outside the at-target
        /// subset.
        /// </summary>
        public double MixedPremixMade_DmFedActUnits { get { return _mixedPremixMade_DmfedAct; } }
        public double MixedPremixMade_DmFedActTons { get { return MixedPremixMade_DmFedActUnits / EzDB.LbsPerTon; } }

        /// <summary>
        /// Cost total for premix made. It is the numerator of the three cost averages below.
        /// </summary>
        public double MixedPremixMade_CostAct { get { return _mixedPremixMade_CostAct; } }
        /// <summary>
        /// Cost is divided by as-fed weight, or 0 when there is none. For example, 900 over 3000
        /// gives 0.3.
        /// </summary>
        public double MixedPremixMade_CostAct_PerUnitAsFed_WAvg { get { if (_mixedPremixMade_AsfedAct == 0d) return 0d; return _mixedPremixMade_CostAct / _mixedPremixMade_AsfedAct; } }
        public double MixedPremixMade_CostAct_PerTonAsFed_WAvg { get { return MixedPremixMade_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// The same cost is divided by the comparative as-fed total instead.
        /// </summary>
        public double MixedPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative { get { if (_mixedPremixMade_AsfedAct_Comparative == 0d) return 0d; return _mixedPremixMade_CostAct / _mixedPremixMade_AsfedAct_Comparative; } }
        public double MixedPremixMade_CostAct_PerTonAsFed_WAvg_Comparative { get { return MixedPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }

        /// <summary>
        /// Cost is divided by the dry-matter total, with its own zero guard.
        /// </summary>
        public double MixedPremixMade_CostAct_PerUnitDmFed_WAvg { get { if (_mixedPremixMade_DmfedAct == 0d) return 0d; return _mixedPremixMade_CostAct / _mixedPremixMade_DmfedAct; } }
        public double MixedPremixMade_CostAct_PerTonDmFed_WAvg { get { return MixedPremixMade_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// MCost total for premix made, averaged the same ways as cost.
        /// </summary>
        public double MixedPremixMade_MCostAct { get { return _mixedPremixMade_McostAct; } }
        /// <summary>
        /// MCost is divided by as-fed weight, or 0 when there is none.
        /// </summary>
        public double MixedPremixMade_MCostAct_PerUnitAsFed_WAvg { get { if (_mixedPremixMade_AsfedAct == 0d) return 0d; return _mixedPremixMade_McostAct / _mixedPremixMade_AsfedAct; } }
        public double MixedPremixMade_MCostAct_PerTonAsFed_WAvg { get { return MixedPremixMade_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// MCost is divided by the comparative as-fed total.
        /// </summary>
        public double MixedPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative { get { if (_mixedPremixMade_AsfedAct_Comparative == 0d) return 0d; return _mixedPremixMade_McostAct / _mixedPremixMade_AsfedAct_Comparative; } }
        public double MixedPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative { get { return MixedPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }

        /// <summary>
        /// MCost is divided by dry matter, or 0 when there is none.
        /// </summary>
        public double MixedPremixMade_MCostAct_PerUnitDmFed_WAvg { get { if (_mixedPremixMade_DmfedAct == 0d) return 0d; return _mixedPremixMade_McostAct / _mixedPremixMade_DmfedAct; } }
        public double MixedPremixMade_MCostAct_PerTonDmFed_WAvg { get { return MixedPremixMade_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }


        /// <summary>
        /// Both shares are fractions, so a move from 0.30 to 0.32 reads 0.02.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_Act_DmPerc_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_Act_DmPerc_WAvg - _prevSmry.MixedPremixMade_Act_DmPerc_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_Act_DmPerc_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedPremixMade_Act_DmPerc_WAvg_Comparative; return double.MinValue; } }

        /// <summary>
        /// As-fed units are subtracted. This returns MinValue when there is no previous summary.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AsFedActUnits { get { if (_prevSmry != null) return this.MixedPremixMade_AsFedActUnits - _prevSmry.MixedPremixMade_AsFedActUnits; return double.MinValue; } }
        /// <summary>
        /// The tons difference equals the unit difference divided by LbsPerTon.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AsFedActTons { get { if (_prevSmry != null) return this.MixedPremixMade_AsFedActTons - _prevSmry.MixedPremixMade_AsFedActTons; return double.MinValue; } }

        /// <summary>
        /// The comparative as-fed totals are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AsFedActUnits_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_AsFedActUnits_Comparative - _prevSmry.MixedPremixMade_AsFedActUnits_Comparative; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_AsFedActTons_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_AsFedActTons_Comparative - _prevSmry.MixedPremixMade_AsFedActTons_Comparative; return double.MinValue; } }

        /// <summary>
        /// The dry-matter totals are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_DmFedActUnits { get { if (_prevSmry != null) return this.MixedPremixMade_DmFedActUnits - _prevSmry.MixedPremixMade_DmFedActUnits; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_DmFedActTons { get { if (_prevSmry != null) return this.MixedPremixMade_DmFedActTons - _prevSmry.MixedPremixMade_DmFedActTons; return double.MinValue; } }

        /// <summary>
        /// The cost totals are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_CostAct { get { if (_prevSmry != null) return this.MixedPremixMade_CostAct - _prevSmry.MixedPremixMade_CostAct; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_CostAct_PerUnitAsFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_CostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMade_CostAct_PerUnitAsFed_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_CostAct_PerTonAsFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_CostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMade_CostAct_PerTonAsFed_WAvg; return double.MinValue; } }

        /// <summary>
        /// Each side uses its own comparative denominator.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_CostAct_PerUnitAsFed_WAvg_Comparative; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_CostAct_PerTonAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_CostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_CostAct_PerTonAsFed_WAvg_Comparative; return double.MinValue; } }

        /// <summary>
        /// The per-dry-matter cost averages are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_CostAct_PerUnitDmFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_CostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMade_CostAct_PerUnitDmFed_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_CostAct_PerTonDmFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_CostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMade_CostAct_PerTonDmFed_WAvg; return double.MinValue; } }

        /// <summary>
        /// The MCost totals are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_MCostAct { get { if (_prevSmry != null) return this.MixedPremixMade_MCostAct - _prevSmry.MixedPremixMade_MCostAct; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_MCostAct_PerUnitAsFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_MCostAct_PerUnitAsFed_WAvg - _prevSmry.MixedPremixMade_MCostAct_PerUnitAsFed_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_MCostAct_PerTonAsFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_MCostAct_PerTonAsFed_WAvg - _prevSmry.MixedPremixMade_MCostAct_PerTonAsFed_WAvg; return double.MinValue; } }

        /// <summary>
        /// The comparative MCost averages are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_MCostAct_PerUnitAsFed_WAvg_Comparative; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.MixedPremixMade_MCostAct_PerTonAsFed_WAvg_Comparative; return double.MinValue; } }

        /// <summary>
        /// The MCost per dry-matter unit averages are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_MCostAct_PerUnitDmFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_MCostAct_PerUnitDmFed_WAvg - _prevSmry.MixedPremixMade_MCostAct_PerUnitDmFed_WAvg; return double.MinValue; } }
        public double ChangefromPrev_MixedPremixMade_MCostAct_PerTonDmFed_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_MCostAct_PerTonDmFed_WAvg - _prevSmry.MixedPremixMade_MCostAct_PerTonDmFed_WAvg; return double.MinValue; } }



        /// <summary>
        /// Both terms come from the at-target subset: 450 dry over 1500 as-fed gives 0.3. The
        /// result is 0 when the subset has no as-fed weight.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg { get { if (MixedPremixMade_AtTgtDmAndCost_AsFedActUnits == 0d) return 0d; return MixedPremixMade_AtTgtDmAndCost_DmFedActUnits / MixedPremixMade_AtTgtDmAndCost_AsFedActUnits; } }
        /// <summary>
        /// Subset dry matter is divided by the subset's comparative as-fed total.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg_Comparative { get { if (MixedPremixMade_AtTgtDmAndCost_AsFedActUnits_Comparative == 0d) return 0d; return MixedPremixMade_AtTgtDmAndCost_DmFedActUnits / MixedPremixMade_AtTgtDmAndCost_AsFedActUnits_Comparative; } }

        /// <summary>
        /// As-fed total of the at-target subset. It is the denominator for the subset's as-fed
        /// averages.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_AsFedActUnits { get { return _mixedPremixMade_AtTgtDmAndCost_AsfedAct; } }
        /// <summary>
        /// Divided by LbsPerTon on each read.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_AsFedActTons { get { return MixedPremixMade_AtTgtDmAndCost_AsFedActUnits / EzDB.LbsPerTon; } }

        /// <summary>
        /// Comparative as-fed total of the subset.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_AsFedActUnits_Comparative { get { return _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative; } }
        public double MixedPremixMade_AtTgtDmAndCost_AsFedActTons_Comparative { get { return MixedPremixMade_AtTgtDmAndCost_AsFedActUnits_Comparative / EzDB.LbsPerTon; } }

        /// <summary>
        /// Only the batches re-costed at their target dry matter are counted, the same batches as
        /// the subset's as-fed total, so a batch of a premix with no dry matter of its own is left
        /// out here while MixedPremixMade_DmFedActUnits still holds it.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_DmFedActUnits { get { return _mixedPremixMade_AtTgtDmAndCost_DmfedAct; } }
        /// <summary>
        /// The subset's dry matter converted to tons.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_DmFedActTons { get { return MixedPremixMade_AtTgtDmAndCost_DmFedActUnits / EzDB.LbsPerTon; } }

        /// <summary>
        /// Reads the cost field declared at the top of this file, which is 0 until it is assigned.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_CostAct { get { return _mixedPremixMade_AtTgtDmAndCost_CostAct; } }
        /// <summary>
        /// The subset's cost is divided by the subset's as-fed weight, so both sides cover the same
        /// batches.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg { get { if (_mixedPremixMade_AtTgtDmAndCost_AsfedAct == 0d) return 0d; return _mixedPremixMade_AtTgtDmAndCost_CostAct / _mixedPremixMade_AtTgtDmAndCost_AsfedAct; } }
        public double MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg { get { return MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// The subset's cost is divided by the subset's comparative as-fed total.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg_Comparative { get { if (_mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative == 0d) return 0d; return _mixedPremixMade_AtTgtDmAndCost_CostAct / _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative; } }
        public double MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonAsFed_WAvg_Comparative { get { return MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }

        /// <summary>
        /// The per-unit dry-matter average divides this subset's cost by this subset's own
        /// dry-matter total.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitDmFed_WAvg { get { if (_mixedPremixMade_AtTgtDmAndCost_DmfedAct == 0d) return 0d; return _mixedPremixMade_AtTgtDmAndCost_CostAct / _mixedPremixMade_AtTgtDmAndCost_DmfedAct; } }
        /// <summary>
        /// Per-ton form of the subset's dry-matter average.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_CostAct_PerTonDmFed_WAvg { get { return MixedPremixMade_AtTgtDmAndCost_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// MCost total of the subset.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_MCostAct { get { return _mixedPremixMade_AtTgtDmAndCost_McostAct; } }
        /// <summary>
        /// The subset's MCost is divided by its as-fed weight, or 0 when there is none.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg { get { if (_mixedPremixMade_AtTgtDmAndCost_AsfedAct == 0d) return 0d; return _mixedPremixMade_AtTgtDmAndCost_McostAct / _mixedPremixMade_AtTgtDmAndCost_AsfedAct; } }
        public double MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg { get { return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }

        /// <summary>
        /// The subset's MCost is divided by its comparative as-fed total.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg_Comparative { get { if (_mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative == 0d) return 0d; return _mixedPremixMade_AtTgtDmAndCost_McostAct / _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative; } }
        public double MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonAsFed_WAvg_Comparative { get { return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }

        /// <summary>
        /// The subset's MCost is divided by its own dry-matter total, with a separate zero guard.
        /// </summary>
        public double MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitDmFed_WAvg { get { if (_mixedPremixMade_AtTgtDmAndCost_DmfedAct == 0d) return 0d; return _mixedPremixMade_AtTgtDmAndCost_McostAct / _mixedPremixMade_AtTgtDmAndCost_DmfedAct; } }
        public double MixedPremixMade_AtTgtDmAndCost_MCostAct_PerTonDmFed_WAvg { get { return MixedPremixMade_AtTgtDmAndCost_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon; } }


        /// <summary>
        /// The subset's dry-matter shares are subtracted. This returns MinValue when there is no
        /// previous summary.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg { get { if (_prevSmry != null) return this.MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg - _prevSmry.MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg; return double.MinValue; } }
        /// <summary>
        /// Each side's comparative share uses its own comparative as-fed total.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg_Comparative - _prevSmry.MixedPremixMade_AtTgtDmAndCost_Act_DmPerc_WAvg_Comparative; return double.MinValue; } }

        /// <summary>
        /// The subset's as-fed units are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_AsFedActUnits { get { if (_prevSmry != null) return this.MixedPremixMade_AtTgtDmAndCost_AsFedActUnits- _prevSmry.MixedPremixMade_AtTgtDmAndCost_AsFedActUnits; return double.MinValue; } }
        /// <summary>
        /// The subset's as-fed tons are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_AsFedActTons { get { if (_prevSmry != null) return this.MixedPremixMade_AtTgtDmAndCost_AsFedActTons - _prevSmry.MixedPremixMade_AtTgtDmAndCost_AsFedActTons; return double.MinValue; } }

        /// <summary>
        /// The subset's comparative as-fed units are subtracted.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_AsFedActUnits_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_AtTgtDmAndCost_AsFedActUnits_Comparative - _prevSmry.MixedPremixMade_AtTgtDmAndCost_AsFedActUnits_Comparative; return double.MinValue; } }
        /// <summary>
        /// The subset's comparative as-fed tons are subtracted. This returns MinValue when
        /// _prevSmry is null.
        /// </summary>
        public double ChangefromPrev_MixedPremixMade_AtTgtDmAndCost_AsFedActTons_Comparative { get { if (_prevSmry != null) return this.MixedPremixMade_AtTgtDmAndCost_AsFedActTons_Comparative - _prevSmry.MixedPremixMade_AtTgtDmAndCost_AsFedActTons_Comparative; return double.MinValue; } }

        #endregion DECLARATIONS, PROPERTIES, CONSTRUCTOR

    }
}
