/*
 * Derives, for one summary period, the inventory adjustment left over once beginning and ending
 * inventory, shrunk deliveries and mixed usage are balanced, in as-fed units, dry-matter units and
 * cost. There are three groups of results. The first balances against mixed amounts valued at
 * target dry matter and cost for premix made. The NonMisc group also takes in sales, transfers and
 * miscellaneous adjustments and balances against actual mixed amounts; the last group combines
 * those extra movements with the at-target mixed amounts. Tons, dry-matter ratios and
 * cost-per-unit figures are built on the unit residuals, and ChangefromPrev values subtract the
 * same figure taken from _prevSmry.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {

        // ORIG
        #region Other Inv Adj - Percentage

        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg
        {
            get { 
                // Only an exact zero is caught here, unlike the band test in the cost-per-unit
                // properties. An as-fed residual such as 0.0000001 paired with a larger dry-matter
                // residual therefore gives a very large ratio instead of 0.
                if (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits == 0) return 0;
                // The ratio is taken between two residuals, not two inventories. Dry-matter -45
                // over as-fed -50 gives 0.9, and residuals with mixed signs, such as 5 over -50,
                // give a negative fraction.
                return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits / this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits); }
        }
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative
        {
            get { 
                if (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative == 0) return 0;
                // Divides the non-comparative DmFedUnits by the comparative as-fed residual; the
                // zero test above guards only that comparative divisor.
                return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits / this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative); }
        }

        #endregion Other Inv Adj - Percentage

        #region Other Inv Adj - Amounts

        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits
        {
            // Equals ending inventory minus (beginning + shrunk delivery - at-target mixed).
            // Beginning 1000, ending 300, delivery 500 and mixed 1150 give -(1000-300+500-1150) =
            // -50. So a negative result means 50 units fewer remained than deliveries and mixing
            // account for, and a positive one means more remained.
            get { return (-1 * (_beginningInv_AsFedUnits - _endingInv_AsFedUnits + _delivery_Shrunk_AsFed_Units - this.Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits)); }
        }
        /// <summary>
        /// Converted by dividing by EzDB.LbsPerTon and recomputed from the unit value on every
        /// read, so the unit and ton figures cannot drift apart.
        /// </summary>
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons { get { return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits / EzDB.LbsPerTon); } }

        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative
        {
            // Built only from the _Comparative fields and the comparative at-target mixed amount,
            // with the same signs as the non-comparative balance.
            get { return (-1 * (_beginningInv_AsFedUnits_Comparative - _endingInv_AsFedUnits_Comparative + _delivery_Shrunk_AsFed_Units_Comparative - this.Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative)); }
        }
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative { get { return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative / EzDB.LbsPerTon); } }

        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits
        {
            // Each term is the dry-matter counterpart of an as-fed term, so the DmPerc ratios
            // above divide two results of the same shape.
            get { return (-1 * (_beginningInv_DmFedUnits - _endingInv_DmFedUnits + _delivery_Shrunk_DmFed_Units - this.Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits)); }
        }
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons { get { return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits / EzDB.LbsPerTon); } }
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_Cost
        {
            // Uses the shrunk delivery cost including surcharge and the actual at-target mixed
            // cost. Beginning 400, ending 120, delivery 200 and mixed 460 give -(400-120+200-460)
            // = -20.
            get { return (-1 * (_beginningInv_Cost - _endingInv_Cost + _delivery_Shrunk_Cost_WithSurcharge - this.Mixed_AtTgtDmAndCostforPremixMade_CostAct)); }
        }
        #endregion Other Inv Adj - Amounts

        #region Other Inv Adj - Cost

        /// <summary>
        /// Returns 0 while the as-fed residual lies between -0.000001 and SIGNIFICANT_PRECISION, so
        /// a zero or near-zero quantity is never divided by. Outside that band negative residuals
        /// divide normally: cost -20 over units -50 gives 0.4 per unit.
        /// </summary>
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed { get { return ((this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits > -0.000001 && this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits < SIGNIFICANT_PRECISION) ? 0 : this.OtherInvAdj_AtTgtDmAndCostforPremixMade_Cost / this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits); } }
        /// <summary>
        /// Scales the per-unit figure by EzDB.LbsPerTon, so it is also 0 whenever the as-fed
        /// residual falls in the zero band.
        /// </summary>
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed { get { return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed * EzDB.LbsPerTon); } }

        /// <summary>
        /// Pairs the non-comparative Cost with the comparative as-fed residual, and the zero band
        /// is tested on that comparative divisor.
        /// </summary>
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative { get { return ((this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative > -0.000001 && this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative < SIGNIFICANT_PRECISION) ? 0 : this.OtherInvAdj_AtTgtDmAndCostforPremixMade_Cost / this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative); } }
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative { get { return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative * EzDB.LbsPerTon); } }

        /// <summary>
        /// Guarded by the same band, but on the dry-matter residual. The as-fed and dry-matter
        /// residuals can fall on opposite sides of the band, so one per-unit figure may be 0 while
        /// the other is not.
        /// </summary>
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed { get { return ((this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits > -0.000001 && this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits < SIGNIFICANT_PRECISION) ? 0 : this.OtherInvAdj_AtTgtDmAndCostforPremixMade_Cost / this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits); } }
        public double OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed { get { return (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed * EzDB.LbsPerTon); } }
        #endregion Other Inv Adj - Costs

        #region Change From Prev

        /// <summary>
        /// The previous summary computes its figure from its own fields. With no previous summary
        /// the result is double.MinValue, which is a marker rather than a real difference, so
        /// callers must test for it before formatting or summing.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg) : double.MinValue; } }
        /// <summary>
        /// Subtracts the previous summary's comparative ratio, so comparative figures are only ever
        /// set against comparative ones.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons) : double.MinValue; } }

        /// <summary>
        /// The previous cost is subtracted from the current one: -20 now against -35 before gives
        /// 15.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_Cost { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_Cost - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_Cost) : double.MinValue; } }
        /// <summary>
        /// If the earlier period's residual fell in the zero band, its per-unit value was 0, and
        /// the change simply equals the current per-unit value.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed) : double.MinValue; } }
        /// <summary>
        /// Both sides are scaled by EzDB.LbsPerTon, so this equals the per-unit dry-matter change
        /// times that constant.
        /// </summary>
        public double ChangefromPrev_OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed { get { return (this._prevSmry != null) ? (this.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed - this._prevSmry.OtherInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed) : double.MinValue; } }

        #endregion Change From Prev

        // ALL
        #region Other NonMisc Inv Adj - Percentage

        public double OtherNonMiscInvAdj_DmPerc_WAvg
        {
            get { 
                // As with the at-target ratio, only an exact zero as-fed residual returns 0.
                if (this.OtherNonMiscInvAdj_AsFedUnits == 0) return 0;
                return (this.OtherNonMiscInvAdj_DmFedUnits / this.OtherNonMiscInvAdj_AsFedUnits); }
        }
        public double OtherNonMiscInvAdj_DmPerc_WAvg_Comparative
        {
            get {
                if (this.OtherNonMiscInvAdj_AsFedUnits_Comparative == 0) return 0;
                // Divides the non-comparative dry-matter residual by the comparative as-fed
                // residual, as the at-target comparative ratio does.
                return (this.OtherNonMiscInvAdj_DmFedUnits / this.OtherNonMiscInvAdj_AsFedUnits_Comparative); }
        }

        #endregion Other NonMisc Inv Adj - Percentage

        #region Other NonMisc Inv Adj - Amounts

        public double OtherNonMiscInvAdj_AsFedUnits
        {
            // Beginning 1000, ending 300, delivery 500, mixed 1100, sold 20, transfer-from 10,
            // transfer-to 40 and misc 5 give 1000-300+500-1100+20+10-40+5 = 95, negated to -95.
            // Transfer-to enters with the opposite sign to sold, transfer-from and misc, so the
            // sign stored in each field decides whether its term raises or lowers the result.
            get { return (-1 * (_beginningInv_AsFedUnits - _endingInv_AsFedUnits + _delivery_Shrunk_AsFed_Units - this.Mixed_AsFedActUnits + _sold_AsFed_Units + _transferFrom_Shrunk_AsFed_Units  - _transferTo_Shrunk_AsFed_Units + _miscAdj_AsFed_Units)); }
        }
        /// <summary>
        /// Tons follow from the unit residual divided by EzDB.LbsPerTon, including any sign.
        /// </summary>
        public double OtherNonMiscInvAdj_AsFedTons { get { return (this.OtherNonMiscInvAdj_AsFedUnits / EzDB.LbsPerTon); } }

        public double OtherNonMiscInvAdj_AsFedUnits_Comparative
        {
            // Every term, including the actual mixed amount, is replaced by its _Comparative
            // counterpart; signs match the non-comparative balance.
            get { return (-1 * (_beginningInv_AsFedUnits_Comparative - _endingInv_AsFedUnits_Comparative + _delivery_Shrunk_AsFed_Units_Comparative - this.Mixed_AsFedActUnits_Comparative + _sold_AsFed_Units_Comparative + _transferFrom_Shrunk_AsFed_Units_Comparative - _transferTo_Shrunk_AsFed_Units_Comparative + _miscAdj_AsFed_Units_Comparative)); }
        }
        public double OtherNonMiscInvAdj_AsFedTons_Comparative { get { return (this.OtherNonMiscInvAdj_AsFedUnits_Comparative / EzDB.LbsPerTon); } }

        public double OtherNonMiscInvAdj_DmFedUnits
        {
            // Dry-matter terms appear in the same order and with the same signs as the as-fed
            // balance, which keeps the DmPerc ratio consistent.
            get { return (-1 * (_beginningInv_DmFedUnits - _endingInv_DmFedUnits + _delivery_Shrunk_DmFed_Units - this.Mixed_DmFedActUnits + _sold_DmFed_Units + _transferFrom_Shrunk_DmFed_Units  - _transferTo_Shrunk_DmFed_Units + _miscAdj_DmFed_Units)); }
        }
        public double OtherNonMiscInvAdj_DmFedTons { get { return (this.OtherNonMiscInvAdj_DmFedUnits / EzDB.LbsPerTon); } }
        public double OtherNonMiscInvAdj_Cost
        {
            // Sold and transfer-from costs read their ActionOnly fields, transfer-to reads the
            // shrunk cost, and delivery includes surcharge. Switching any of these fields changes
            // this residual and every per-unit and ChangefromPrev value built on it.
            get { return (-1 * (_beginningInv_Cost - _endingInv_Cost + _delivery_Shrunk_Cost_WithSurcharge - this.Mixed_CostAct + _sold_Cost_ActionOnly + _transferFrom_Shrunk_Cost_ActionOnly - _transferTo_Shrunk_Cost + _miscAdj_Cost)); }
        }
        #endregion Other NonMisc Inv Adj - Amounts

        #region Other NonMisc Inv Adj - Cost

        /// <summary>
        /// Uses the same -0.000001 to SIGNIFICANT_PRECISION zero band as the at-target per-unit
        /// cost, applied to this residual.
        /// </summary>
        public double OtherNonMiscInvAdj_CostPerUnitAsFed { get { return ((this.OtherNonMiscInvAdj_AsFedUnits > -0.000001 && this.OtherNonMiscInvAdj_AsFedUnits < SIGNIFICANT_PRECISION) ? 0 : this.OtherNonMiscInvAdj_Cost / this.OtherNonMiscInvAdj_AsFedUnits); } }
        public double OtherNonMiscInvAdj_CostPerTonAsFed { get { return (this.OtherNonMiscInvAdj_CostPerUnitAsFed * EzDB.LbsPerTon); } }

        /// <summary>
        /// Divides the non-comparative cost by the comparative as-fed residual; only that divisor
        /// is band-checked.
        /// </summary>
        public double OtherNonMiscInvAdj_CostPerUnitAsFed_Comparative { get { return ((this.OtherNonMiscInvAdj_AsFedUnits_Comparative > -0.000001 && this.OtherNonMiscInvAdj_AsFedUnits_Comparative < SIGNIFICANT_PRECISION) ? 0 : this.OtherNonMiscInvAdj_Cost / this.OtherNonMiscInvAdj_AsFedUnits_Comparative); } }
        public double OtherNonMiscInvAdj_CostPerTonAsFed_Comparative { get { return (this.OtherNonMiscInvAdj_CostPerUnitAsFed_Comparative * EzDB.LbsPerTon); } }

        /// <summary>
        /// The dry-matter band check is independent of the as-fed one, so this can be 0 while the
        /// as-fed per-unit cost is not.
        /// </summary>
        public double OtherNonMiscInvAdj_CostPerUnitDmFed { get { return ((this.OtherNonMiscInvAdj_DmFedUnits > -0.000001 && this.OtherNonMiscInvAdj_DmFedUnits < SIGNIFICANT_PRECISION) ? 0 : this.OtherNonMiscInvAdj_Cost / this.OtherNonMiscInvAdj_DmFedUnits); } }
        public double OtherNonMiscInvAdj_CostPerTonDmFed { get { return (this.OtherNonMiscInvAdj_CostPerUnitDmFed * EzDB.LbsPerTon); } }
        #endregion Other NonMisc Inv Adj - Costs

        #region Change From Prev

        /// <summary>
        /// The previous ratio may itself be 0 because of its exact-zero guard, in which case the
        /// change equals the current ratio.
        /// </summary>
        public double ChangefromPrev_OtherNonMiscInvAdj_DmPerc_WAvg { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_DmPerc_WAvg - this._prevSmry.OtherNonMiscInvAdj_DmPerc_WAvg) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_DmPerc_WAvg_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_DmPerc_WAvg_Comparative - this._prevSmry.OtherNonMiscInvAdj_DmPerc_WAvg_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AsFedUnits { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AsFedUnits - this._prevSmry.OtherNonMiscInvAdj_AsFedUnits) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AsFedTons { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AsFedTons - this._prevSmry.OtherNonMiscInvAdj_AsFedTons) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AsFedUnits_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AsFedUnits_Comparative - this._prevSmry.OtherNonMiscInvAdj_AsFedUnits_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AsFedTons_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AsFedTons_Comparative - this._prevSmry.OtherNonMiscInvAdj_AsFedTons_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_DmFedUnits { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_DmFedUnits - this._prevSmry.OtherNonMiscInvAdj_DmFedUnits) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_DmFedTons { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_DmFedTons - this._prevSmry.OtherNonMiscInvAdj_DmFedTons) : double.MinValue; } }

        /// <summary>
        /// Cost -95 now against -60 before gives -35; with no _prevSmry it gives double.MinValue
        /// instead.
        /// </summary>
        public double ChangefromPrev_OtherNonMiscInvAdj_Cost { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_Cost - this._prevSmry.OtherNonMiscInvAdj_Cost) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_CostPerUnitAsFed { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_CostPerUnitAsFed - this._prevSmry.OtherNonMiscInvAdj_CostPerUnitAsFed) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_CostPerTonAsFed { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_CostPerTonAsFed - this._prevSmry.OtherNonMiscInvAdj_CostPerTonAsFed) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_CostPerUnitAsFed_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_CostPerUnitAsFed_Comparative - this._prevSmry.OtherNonMiscInvAdj_CostPerUnitAsFed_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_CostPerTonAsFed_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_CostPerTonAsFed_Comparative - this._prevSmry.OtherNonMiscInvAdj_CostPerTonAsFed_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_CostPerUnitDmFed { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_CostPerUnitDmFed - this._prevSmry.OtherNonMiscInvAdj_CostPerUnitDmFed) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_CostPerTonDmFed { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_CostPerTonDmFed - this._prevSmry.OtherNonMiscInvAdj_CostPerTonDmFed) : double.MinValue; } }

        #endregion Change From Prev

        //ACT AT TGT
        #region Other Inv Adj - Percentage

        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg
        {
            get {
                if (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits == 0) return 0;
                // Residuals come from the balance that combines the extra movements with at-target
                // mixing; an exact-zero as-fed residual returns 0.
                return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits / this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits); }
        }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative
        {
            get {
                if (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative == 0) return 0;
                // The numerator is again the non-comparative dry-matter residual, while the zero
                // test covers only the comparative divisor.
                return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits / this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative); }
        }

        #endregion Other Inv Adj - Percentage

        #region Other Inv Adj - Amounts

        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits
        {
            // Same as OtherNonMiscInvAdj_AsFedUnits except for the mixed term. That NonMisc result
            // minus this one equals Mixed_AsFedActUnits minus the at-target mixed amount. This
            // value minus OtherInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits equals -(sold +
            // transfer-from - transfer-to + misc).
            get { return (-1 * (_beginningInv_AsFedUnits - _endingInv_AsFedUnits + _delivery_Shrunk_AsFed_Units - this.Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits + _sold_AsFed_Units + _transferFrom_Shrunk_AsFed_Units  - _transferTo_Shrunk_AsFed_Units + _miscAdj_AsFed_Units)); }
        }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons { get { return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits / EzDB.LbsPerTon); } }

        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative
        {
            // Comparative fields throughout, including the comparative at-target mixed amount,
            // with the same sign pattern as the non-comparative version.
            get { return (-1 * (_beginningInv_AsFedUnits_Comparative - _endingInv_AsFedUnits_Comparative + _delivery_Shrunk_AsFed_Units_Comparative - this.Mixed_AtTgtDmAndCostforPremixMade_AsFedActUnits_Comparative + _sold_AsFed_Units_Comparative + _transferFrom_Shrunk_AsFed_Units_Comparative - _transferTo_Shrunk_AsFed_Units_Comparative + _miscAdj_AsFed_Units_Comparative)); }
        }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative { get { return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative / EzDB.LbsPerTon); } }

        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits
        {
            // Differs from the dry-matter NonMisc residual only by using the at-target dry-matter
            // mixed amount.
            get { return (-1 * (_beginningInv_DmFedUnits - _endingInv_DmFedUnits + _delivery_Shrunk_DmFed_Units - this.Mixed_AtTgtDmAndCostforPremixMade_DmFedActUnits + _sold_DmFed_Units + _transferFrom_Shrunk_DmFed_Units  - _transferTo_Shrunk_DmFed_Units + _miscAdj_DmFed_Units)); }
        }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons { get { return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits / EzDB.LbsPerTon); } }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_Cost
        {
            // Uses the same cost fields as OtherNonMiscInvAdj_Cost, but subtracts the at-target
            // mixed actual cost instead of Mixed_CostAct.
            get { return (-1 * (_beginningInv_Cost - _endingInv_Cost + _delivery_Shrunk_Cost_WithSurcharge - this.Mixed_AtTgtDmAndCostforPremixMade_CostAct + _sold_Cost_ActionOnly + _transferFrom_Shrunk_Cost_ActionOnly - _transferTo_Shrunk_Cost + _miscAdj_Cost)); }
        }
        #endregion Other Inv Adj - Amounts

        #region Other Inv Adj - Cost

        /// <summary>
        /// The same zero band guards this divisor, so a residual of 0.0000005 as-fed units yields 0
        /// rather than a huge per-unit cost.
        /// </summary>
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed { get { return ((this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits > -0.000001 && this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits < SIGNIFICANT_PRECISION) ? 0 : this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_Cost / this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits); } }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed { get { return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed * EzDB.LbsPerTon); } }

        /// <summary>
        /// Non-comparative cost over the comparative at-target as-fed residual, band-checked on
        /// that divisor.
        /// </summary>
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative { get { return ((this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative > -0.000001 && this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative < SIGNIFICANT_PRECISION) ? 0 : this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_Cost / this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative); } }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative { get { return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative * EzDB.LbsPerTon); } }

        /// <summary>
        /// Band-checked on the dry-matter residual; its per-ton counterpart below inherits any 0
        /// from here.
        /// </summary>
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed { get { return ((this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits > -0.000001 && this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits < SIGNIFICANT_PRECISION) ? 0 : this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_Cost / this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits); } }
        public double OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed { get { return (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed * EzDB.LbsPerTon); } }
        #endregion Other Inv Adj - Costs

        #region Change From Prev

        /// <summary>
        /// Returns double.MinValue without a previous summary; otherwise it subtracts the previous
        /// ratio from the current one.
        /// </summary>
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmPerc_WAvg_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons) : double.MinValue; } }

        /// <summary>
        /// Comparative residual differences use the previous summary's comparative residual,
        /// computed from that summary's own _Comparative fields.
        /// </summary>
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedUnits_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_AsFedTons_Comparative) : double.MinValue; } }
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedUnits) : double.MinValue; } }
        /// <summary>
        /// Equals the dry-matter unit change divided by EzDB.LbsPerTon, since both ton values are
        /// divided by it.
        /// </summary>
        public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons { get { return (this._prevSmry != null) ? (this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_DmFedTons) : double.MinValue; } }

        #endregion Change From Prev

    }
}
