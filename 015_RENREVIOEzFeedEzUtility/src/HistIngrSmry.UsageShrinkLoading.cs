/*
 * Derives read-only figures for one ingredient's usage, shrink and loading from accumulator fields
 * and pen tables kept elsewhere in the class, recomputing each figure on every read. Target and
 * actual usage totals become per-head weighted averages (divided by head counts summed from nested
 * pen tables), tons (divided by EzDB.LbsPerTon), and shares of daily or all-ingredient totals.
 * Loading deviations are averaged either per distinct load day or per non-exempt loading action.
 * Most figures have a ChangefromPrev twin that subtracts the same figure on _prevSmry and returns
 * the type's MinValue when there is no previous summary. No getter here changes any field, so the
 * accumulators must be filled before these are read.
 */
using System.Collections;
using LANNOLOR.Database;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Contains summary tables for an ingredient
	/// </summary>
	public partial class HistIngrSmry : HistSmry
	{	
		/// <summary>
		/// Raw target medication-cost total, unadjusted, and the numerator for
		/// UsageMCostTgt_WAvgPerHd.
		/// </summary>
		public double UsageMCostTgt { get { return _usageMcostTgt; } }

		/// <summary>
		/// Total target head count: _usageTgtPens maps keys to inner Hashtables, and every value in
		/// every inner table is added up. For example, outer entries {a:3, b:2} and {c:5} give 10.
		/// An empty outer table, or empty inner tables, give 0. The tables are walked again on each
		/// read.
		/// </summary>
		public double UsageTgtCountTtl
		{
			get
			{
				int ttl = 0;
                // The Values collections are copied into ArrayLists before they are enumerated, so
                // the loop works on snapshots rather than live hashtable views.
                ArrayList vals = new ArrayList(this._usageTgtPens.Values);
                foreach (Hashtable ht in vals)
                {
                    ArrayList htVals = new ArrayList(ht.Values);
                    for (int i = 0; i < htVals.Count; i++)
                    {
                        // Explicit unboxing only succeeds for a boxed int, so any inner value
                        // stored as another numeric type throws InvalidCastException here.
                        ttl += (int)htVals[i];
                    }
                }
                return ttl;
            }
		}
		/// <summary>
		/// Per-head target average: the total divided by the summed target head count, e.g. 5000
		/// units over 50 head gives 100. A zero count yields 0 instead of dividing. The count is
		/// summed twice per read, once for the test and once for the division.
		/// </summary>
		public double UsageAsFedTgt_WAvgPerHd { get { return (UsageTgtCountTtl == 0 ? 0 : this._usageAsfedTgt / UsageTgtCountTtl); } }
        /// <summary>
        /// Same per-head division, applied to the separate comparative as-fed target total.
        /// </summary>
        public double UsageAsFedTgt_WAvgPerHd_Comparative { get { return (UsageTgtCountTtl == 0 ? 0 : this._usageAsfedTgt_Comparative / UsageTgtCountTtl); } }
        public double UsageDmFedTgt_WAvgPerHd { get { return (UsageTgtCountTtl == 0 ? 0 : this._usageDmfedTgt / UsageTgtCountTtl); } }
		public double UsageCostTgt_WAvgPerHd { get { return (UsageTgtCountTtl == 0 ? 0 : this._usageCostTgt / UsageTgtCountTtl); } }
		public double UsageMCostTgt_WAvgPerHd { get { return (UsageTgtCountTtl == 0 ? 0 : this._usageMcostTgt / UsageTgtCountTtl); } }

		/// <summary>
		/// Mirrors UsageTgtCountTtl over _usageActPens, giving the actual head count used by the
		/// actual per-head averages and the same unboxing rule.
		/// </summary>
		public double UsageActCountTtl
		{
			get
			{
				int ttl = 0;
                ArrayList vals = new ArrayList(this._usageActPens.Values);
                foreach (Hashtable ht in vals)
                {
                    ArrayList htVals = new ArrayList(ht.Values);
                    for (int i = 0; i < htVals.Count; i++)
                    {
                        ttl += (int)htVals[i];
                    }
                }
                return ttl;
            }
		}
		/// <summary>
		/// Actual per-head averages divide the count-adjusted (_CntAdj) totals, not the plain
		/// actual totals that the unit, ton and share figures below use.
		/// </summary>
		public double UsageAsFedAct_WAvgPerHd { get { return (UsageActCountTtl == 0 ? 0 : this._usageAsfedAct_CntAdj / UsageActCountTtl); } }
        public double UsageAsFedAct_WAvgPerHd_Comparative { get { return (UsageActCountTtl == 0 ? 0 : this._usageAsfedAct_CntAdj_Comparative / UsageActCountTtl); } }
        public double UsageDmFedAct_WAvgPerHd { get { return (UsageActCountTtl == 0 ? 0 : this._usageDmfedAct_CntAdj / UsageActCountTtl); } }
		public double UsageCostAct_WAvgPerHd { get { return (UsageActCountTtl == 0 ? 0 : this._usageCostAct_CntAdj / UsageActCountTtl); } }
		public double UsageMCostAct_WAvgPerHd { get { return (UsageActCountTtl == 0 ? 0 : this._usageMcostAct_CntAdj / UsageActCountTtl); } }
		
		//daily total percentages
		public double UsageDmFedTgt_PercOfDailyTtl { get { return (_dailyTtl_DmfedTgt == 0 ? 0 : this._usageDmfedTgt / this._dailyTtl_DmfedTgt); } }
		/// <summary>
		/// Every ChangefromPrev figure is this summary's value minus the previous summary's value,
		/// e.g. 0.30 minus 0.25 gives 0.05. double.MinValue is returned when there is no previous
		/// summary, so callers must test for that value before displaying or summing it.
		/// </summary>
		public double ChangefromPrev_UsageDmFedTgt_PercOfDailyTtl { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedTgt_PercOfDailyTtl - _prevSmry.UsageDmFedTgt_PercOfDailyTtl); } }
		/// <summary>
		/// The actual DM share uses the target daily DM total as its divisor, and the zero guard
		/// tests that same target total.
		/// </summary>
		public double UsageDmFedAct_PercOfDailyTtl { get { return (_dailyTtl_DmfedTgt == 0 ? 0 : this._usageDmfedAct / this._dailyTtl_DmfedTgt); } }
		public double ChangefromPrev_UsageDmFedAct_PercOfDailyTtl { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedAct_PercOfDailyTtl - _prevSmry.UsageDmFedAct_PercOfDailyTtl); } }
		
		//percentages of all ingredients totals
		public double UsageDmFedAct_PercOfUsageDmFedActAllIngrs { get { return (_usageDmfedAct_AllIngrs == 0 ? 0 : this._usageDmfedAct / this._usageDmfedAct_AllIngrs); } }
		/// <summary>
		/// Change in this ingredient's share of all-ingredient actual DM, using the same MinValue
		/// rule when no previous summary exists.
		/// </summary>
		public double ChangefromPrev_UsageDmFedAct_PercOfUsageDmFedActAllIngrs { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedAct_PercOfUsageDmFedActAllIngrs - _prevSmry.UsageDmFedAct_PercOfUsageDmFedActAllIngrs); } }
		/// <summary>
		/// Share of the actual cost across all ingredients, e.g. 250 out of 1000 gives 0.25. A zero
		/// all-ingredient total returns 0.
		/// </summary>
		public double UsageCostAct_PercOfUsageCostActAllIngrs { get { return (_usageCostAct_AllIngrs == 0 ? 0 : this._usageCostAct / this._usageCostAct_AllIngrs); } }
		public double ChangefromPrev_UsageCostAct_PercOfUsageCostActAllIngrs { get { return (_prevSmry == null ? double.MinValue : this.UsageCostAct_PercOfUsageCostActAllIngrs - _prevSmry.UsageCostAct_PercOfUsageCostActAllIngrs); } }
		public double UsageMCostAct_PercOfUsageMCostActAllIngrs { get { return (_usageMcostAct_AllIngrs == 0 ? 0 : this._usageMcostAct / this._usageMcostAct_AllIngrs); } }
		public double ChangefromPrev_UsageMCostAct_PercOfUsageMCostActAllIngrs { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostAct_PercOfUsageMCostActAllIngrs - _prevSmry.UsageMCostAct_PercOfUsageMCostActAllIngrs); } }

		//changes from previous summary object
		public double ChangefromPrev_UsageTgt_DmPerc_WAvg { get { return (_prevSmry == null ? double.MinValue : this.UsageTgt_DmPerc_WAvg - _prevSmry.UsageTgt_DmPerc_WAvg); } }
        public double ChangefromPrev_UsageTgt_DmPerc_WAvg_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageTgt_DmPerc_WAvg_Comparative - _prevSmry.UsageTgt_DmPerc_WAvg_Comparative); } }
        public double ChangefromPrev_UsageAsFedTgtUnits { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedTgtUnits - _prevSmry.UsageAsFedTgtUnits); } }
		public double ChangefromPrev_UsageAsFedTgtTons { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedTgtTons - _prevSmry.UsageAsFedTgtTons); } }
		public double ChangefromPrev_UsageAsFedTgtUnits_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedTgtUnits_Comparative - _prevSmry.UsageAsFedTgtUnits_Comparative); } }
		public double ChangefromPrev_UsageAsFedTgtTons_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedTgtTons_Comparative - _prevSmry.UsageAsFedTgtTons_Comparative); } }
		public double ChangefromPrev_UsageDmFedTgtUnits { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedTgtUnits - _prevSmry.UsageDmFedTgtUnits); } }
		public double ChangefromPrev_UsageDmFedTgtTons { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedTgtTons - _prevSmry.UsageDmFedTgtTons); } }
		public double ChangefromPrev_UsageCostTgt { get { return (_prevSmry == null ? double.MinValue : this.UsageCostTgt - _prevSmry.UsageCostTgt); } }
		public double ChangefromPrev_UsageMCostTgt { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostTgt - _prevSmry.UsageMCostTgt); } }
		/// <summary>
		/// Subtracts the two summed head counts, so each read walks both summaries' pen tables.
		/// </summary>
		public double ChangefromPrev_UsageTgtCountTtl { get { return (_prevSmry == null ? double.MinValue : this.UsageTgtCountTtl - _prevSmry.UsageTgtCountTtl); } }
		public double ChangefromPrev_UsageAsFedTgt_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedTgt_WAvgPerHd - _prevSmry.UsageAsFedTgt_WAvgPerHd); } }
        public double ChangefromPrev_UsageAsFedTgt_WAvgPerHd_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedTgt_WAvgPerHd_Comparative - _prevSmry.UsageAsFedTgt_WAvgPerHd_Comparative); } }
        public double ChangefromPrev_UsageDmFedTgt_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedTgt_WAvgPerHd - _prevSmry.UsageDmFedTgt_WAvgPerHd); } }
		public double ChangefromPrev_UsageCostTgt_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageCostTgt_WAvgPerHd - _prevSmry.UsageCostTgt_WAvgPerHd); } }
		public double ChangefromPrev_UsageMCostTgt_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostTgt_WAvgPerHd - _prevSmry.UsageMCostTgt_WAvgPerHd); } }
		public double ChangefromPrev_UsageActCountTtl { get { return (_prevSmry == null ? double.MinValue : this.UsageActCountTtl - _prevSmry.UsageActCountTtl); } }
		public double ChangefromPrev_UsageAsFedAct_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedAct_WAvgPerHd - _prevSmry.UsageAsFedAct_WAvgPerHd); } }
        public double ChangefromPrev_UsageAsFedAct_WAvgPerHd_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedAct_WAvgPerHd_Comparative - _prevSmry.UsageAsFedAct_WAvgPerHd_Comparative); } }
        public double ChangefromPrev_UsageDmFedAct_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedAct_WAvgPerHd - _prevSmry.UsageDmFedAct_WAvgPerHd); } }
		public double ChangefromPrev_UsageCostAct_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageCostAct_WAvgPerHd - _prevSmry.UsageCostAct_WAvgPerHd); } }
		public double ChangefromPrev_UsageMCostAct_WAvgPerHd { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostAct_WAvgPerHd - _prevSmry.UsageMCostAct_WAvgPerHd); } }

		/// <summary>
		/// Weighted DM fraction of actual usage: total DM divided by total as-fed, e.g. 600 over
		/// 1000 gives 0.6. Zero as-fed returns 0.
		/// </summary>
		public double UsageAct_DmPerc_WAvg { get { return (_usageAsfedAct == 0 ? 0 : this._usageDmfedAct / this._usageAsfedAct); } }
        /// <summary>
        /// The comparative DM fraction divides the non-comparative actual DM total by the
        /// comparative as-fed total.
        /// </summary>
        public double UsageAct_DmPerc_WAvg_Comparative { get { return (_usageAsfedAct_Comparative == 0 ? 0 : this._usageDmfedAct / this._usageAsfedAct_Comparative); } }
		public double UsageAsFedActUnits { get { return _usageAsfedAct; } }
		/// <summary>
		/// Tons are units divided by EzDB.LbsPerTon, so the unit totals are treated as pounds.
		/// </summary>
		public double UsageAsFedActTons { get { return this.UsageAsFedActUnits / EzDB.LbsPerTon; } }
		public double UsageAsFedActUnits_Comparative { get { return _usageAsfedAct_Comparative; } }
		public double UsageAsFedActTons_Comparative { get { return this.UsageAsFedActUnits_Comparative / EzDB.LbsPerTon; } }
		public double UsageDmFedActUnits { get { return _usageDmfedAct; } }
		public double UsageDmFedActTons { get { return this.UsageDmFedActUnits / EzDB.LbsPerTon; } }
		public double UsageCostAct { get { return _usageCostAct; } }
		/// <summary>
		/// Weighted cost per as-fed unit: total actual cost over total actual as-fed, e.g. 500 over
		/// 1000 gives 0.5. Zero as-fed returns 0.
		/// </summary>
		public double UsageCostAct_PerUnitAsFed_WAvg { get { return (_usageAsfedAct == 0 ? 0 : this._usageCostAct / this._usageAsfedAct); } }
		/// <summary>
		/// The per-ton cost multiplies the per-unit cost by EzDB.LbsPerTon, so it inherits the
		/// zero-as-fed result of 0.
		/// </summary>
		public double UsageCostAct_PerTonAsFed_WAvg { get { return this.UsageCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }
        /// <summary>
        /// The comparative per-unit cost keeps the non-comparative cost numerator and changes only
        /// the as-fed divisor.
        /// </summary>
        public double UsageCostAct_PerUnitAsFed_WAvg_Comparative { get { return (_usageAsfedAct_Comparative == 0 ? 0 : this._usageCostAct / this._usageAsfedAct_Comparative); } }
        public double UsageCostAct_PerTonAsFed_WAvg_Comparative { get { return this.UsageCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }
		public double UsageMCostAct { get { return _usageMcostAct; } }
		/// <summary>
		/// Medication cost per as-fed unit follows the same weighted division and zero rule as the
		/// cost figure.
		/// </summary>
		public double UsageMCostAct_PerUnitAsFed_WAvg { get { return (_usageAsfedAct == 0 ? 0 : this._usageMcostAct / this._usageAsfedAct); } }
		public double UsageMCostAct_PerTonAsFed_WAvg { get { return this.UsageMCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon; } }
        public double UsageMCostAct_PerUnitAsFed_WAvg_Comparative { get { return (_usageAsfedAct_Comparative == 0 ? 0 : this._usageMcostAct / this._usageAsfedAct_Comparative); } }
        public double UsageMCostAct_PerTonAsFed_WAvg_Comparative { get { return this.UsageMCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon; } }

        //changes from previous summary object
		public double ChangefromPrev_UsageAct_DmPerc_WAvg { get { return (_prevSmry == null ? double.MinValue : this.UsageAct_DmPerc_WAvg - _prevSmry.UsageAct_DmPerc_WAvg); } }
        public double ChangefromPrev_UsageAct_DmPerc_WAvg_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageAct_DmPerc_WAvg_Comparative - _prevSmry.UsageAct_DmPerc_WAvg_Comparative); } }
        public double ChangefromPrev_UsageAsFedActUnits { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedActUnits - _prevSmry.UsageAsFedActUnits); } }
		public double ChangefromPrev_UsageAsFedActTons { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedActTons - _prevSmry.UsageAsFedActTons); } }
		public double ChangefromPrev_UsageAsFedActUnits_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedActUnits_Comparative - _prevSmry.UsageAsFedActUnits_Comparative); } }
        public double ChangefromPrev_UsageAsFedActTons_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageAsFedActTons_Comparative - _prevSmry.UsageAsFedActTons_Comparative); } }
		public double ChangefromPrev_UsageDmFedActUnits { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedActUnits - _prevSmry.UsageDmFedActUnits); } }
		public double ChangefromPrev_UsageDmFedActTons { get { return (_prevSmry == null ? double.MinValue : this.UsageDmFedActTons - _prevSmry.UsageDmFedActTons); } }
		public double ChangefromPrev_UsageCostAct { get { return (_prevSmry == null ? double.MinValue : this.UsageCostAct - _prevSmry.UsageCostAct); } }
		public double ChangefromPrev_UsageCostAct_PerUnitAsFed_WAvg { get { return (_prevSmry == null ? double.MinValue : this.UsageCostAct_PerUnitAsFed_WAvg - _prevSmry.UsageCostAct_PerUnitAsFed_WAvg); } }
		public double ChangefromPrev_UsageCostAct_PerTonAsFed_WAvg { get { return (_prevSmry == null ? double.MinValue : this.UsageCostAct_PerTonAsFed_WAvg - _prevSmry.UsageCostAct_PerTonAsFed_WAvg); } }
        public double ChangefromPrev_UsageCostAct_PerUnitAsFed_WAvg_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.UsageCostAct_PerUnitAsFed_WAvg_Comparative); } }
        public double ChangefromPrev_UsageCostAct_PerTonAsFed_WAvg_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.UsageCostAct_PerTonAsFed_WAvg_Comparative); } }
		public double ChangefromPrev_UsageMCostAct { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostAct - _prevSmry.UsageMCostAct); } }
		public double ChangefromPrev_UsageMCostAct_PerUnitAsFed_WAvg { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostAct_PerUnitAsFed_WAvg - _prevSmry.UsageMCostAct_PerUnitAsFed_WAvg); } }
		public double ChangefromPrev_UsageMCostAct_PerTonAsFed_WAvg { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostAct_PerTonAsFed_WAvg - _prevSmry.UsageMCostAct_PerTonAsFed_WAvg); } }
        public double ChangefromPrev_UsageMCostAct_PerUnitAsFed_WAvg_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostAct_PerUnitAsFed_WAvg_Comparative - _prevSmry.UsageMCostAct_PerUnitAsFed_WAvg_Comparative); } }
        public double ChangefromPrev_UsageMCostAct_PerTonAsFed_WAvg_Comparative { get { return (_prevSmry == null ? double.MinValue : this.UsageMCostAct_PerTonAsFed_WAvg_Comparative - _prevSmry.UsageMCostAct_PerTonAsFed_WAvg_Comparative); } }

		/// <summary>
		/// Shrink DM fraction divides the pre-shrink DM delivery amount by the pre-shrink as-fed
		/// amount. A zero as-fed amount returns 0.
		/// </summary>
		public double Shrink_DmPerc_WAvg { get { return (this.Shrink_AsFed_Units == 0 ? 0 : this.Shrink_DmFed_Units / this.Shrink_AsFed_Units); } }
		/// <summary>
		/// The comparative shrink fraction keeps the non-comparative DM numerator over the
		/// comparative as-fed amount.
		/// </summary>
		public double Shrink_DmPerc_WAvg_Comparative { get { return (this.Shrink_AsFed_Units_Comparative == 0 ? 0 : this.Shrink_DmFed_Units / this.Shrink_AsFed_Units_Comparative); } }
		/// <summary>
		/// Shrink figures report the _delivery_preshrink_ accumulators directly, with tons again
		/// derived through EzDB.LbsPerTon.
		/// </summary>
		public double Shrink_DmFed_Units { get { return _delivery_preshrink_DmFed_Units; } }
		public double Shrink_DmFed_Tons { get { return _delivery_preshrink_DmFed_Units / EzDB.LbsPerTon; } }
		public double Shrink_AsFed_Units { get { return _delivery_preshrink_AsFed_Units; } }
		public double Shrink_AsFed_Tons { get { return _delivery_preshrink_AsFed_Units / EzDB.LbsPerTon; } }
		public double Shrink_AsFed_Units_Comparative { get { return _delivery_preshrink_AsFed_Units_Comparative; } }
        public double Shrink_AsFed_Tons_Comparative { get { return _delivery_preshrink_AsFed_Units_Comparative / EzDB.LbsPerTon; } }
		public double Shrink_Cost { get { return _delivery_preshrink_Cost; } }
		/// <summary>
		/// Returns 0 when the pre-shrink DM amount is zero. Otherwise it returns that amount
		/// divided by the unshrunk DM delivery amount, e.g. 40 over 800 gives 0.05.
		/// </summary>
		public double PreShrink_Perc { get { return (_delivery_preshrink_DmFed_Units == 0 ? 0 : this._delivery_preshrink_DmFed_Units / this._delivery_UnShrunk_DmFed_Units); } }

		//changes from previous summary object
		public double ChangefromPrev_Shrink_DmPerc_WAvg { get { return (_prevSmry == null ? double.MinValue : this.Shrink_DmPerc_WAvg - _prevSmry.Shrink_DmPerc_WAvg); } }
		public double ChangefromPrev_Shrink_DmPerc_WAvg_Comparative { get { return (_prevSmry == null ? double.MinValue : this.Shrink_DmPerc_WAvg_Comparative - _prevSmry.Shrink_DmPerc_WAvg_Comparative); } }
		public double ChangefromPrev_Shrink_DmFed_Units { get { return (_prevSmry == null ? double.MinValue : this.Shrink_DmFed_Units - _prevSmry.Shrink_DmFed_Units); } }
        public double ChangefromPrev_Shrink_DmFed_Tons { get { return (_prevSmry == null ? double.MinValue : this.Shrink_DmFed_Tons - _prevSmry.Shrink_DmFed_Tons); } }
		public double ChangefromPrev_Shrink_AsFed_Units { get { return (_prevSmry == null ? double.MinValue : this.Shrink_AsFed_Units - _prevSmry.Shrink_AsFed_Units); } }
		public double ChangefromPrev_Shrink_AsFed_Tons { get { return (_prevSmry == null ? double.MinValue : this.Shrink_AsFed_Tons - _prevSmry.Shrink_AsFed_Tons); } }
		public double ChangefromPrev_Shrink_AsFed_Units_Comparative { get { return (_prevSmry == null ? double.MinValue : this.Shrink_AsFed_Units_Comparative - _prevSmry.Shrink_AsFed_Units_Comparative); } }
        public double ChangefromPrev_Shrink_AsFed_Tons_Comparative { get { return (_prevSmry == null ? double.MinValue : this.Shrink_AsFed_Tons_Comparative - _prevSmry.Shrink_AsFed_Tons_Comparative); } }
		public double ChangefromPrev_Shrink_Cost { get { return (_prevSmry == null ? double.MinValue : this.Shrink_Cost - _prevSmry.Shrink_Cost); } }
		public double ChangefromPrev_PreShrink_Perc { get { return (_prevSmry == null ? double.MinValue : this.PreShrink_Perc - _prevSmry.PreShrink_Perc); } }

		/// <summary>
		/// Load days are counted as the entries in _actLoadDays, so each day that has loading
		/// activity counts once however many loads it had.
		/// </summary>
		internal int NumActLoadDays { get { return _actLoadDays.Count; } }
		/// <summary>
		/// The public action count is the non-exempt count, and it is the same divisor the
		/// per-action averages use.
		/// </summary>
		public int NumLdingActs { get { return _numLdingActs_NonExempt; } }

		public double Lding_AsFedDev_Units { get { return _lding_AsFedDev; } }
		public double Lding_AsFedDev_Tons { get { return this.Lding_AsFedDev_Units / EzDB.LbsPerTon; } }
		/// <summary>
		/// Average deviation per load day, e.g. a total of 300 over 3 days gives 100. No load days
		/// returns 0.
		/// </summary>
		public double Lding_AsFedDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_AsFedDev / this.NumActLoadDays); } }
		/// <summary>
		/// Percent deviations are stored as a running sum, so dividing by the day count gives a
		/// plain mean of the summed percentages, not a weighted one.
		/// </summary>
		public double Lding_AsFedPercDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_AsFedPercDev / this.NumActLoadDays); } }
		/// <summary>
		/// Average deviation per non-exempt loading action, e.g. 300 over 6 actions gives 50. Zero
		/// actions returns 0.
		/// </summary>
		public double Lding_AsFedDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_AsFedDev / _numLdingActs_NonExempt); } }
		public double Lding_AsFedPercDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_AsFedPercDev / _numLdingActs_NonExempt); } }
		public double Lding_DmFedDev_Units { get { return _lding_DmFedDev; } }
		public double Lding_DmFedDev_Tons { get { return this.Lding_DmFedDev_Units / EzDB.LbsPerTon; } }
		public double Lding_DmFedDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_DmFedDev / this.NumActLoadDays); } }
		public double Lding_DmFedPercDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_DmFedPercDev / this.NumActLoadDays); } }
		public double Lding_DmFedDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_DmFedDev / _numLdingActs_NonExempt); } }
		public double Lding_DmFedPercDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_DmFedPercDev / _numLdingActs_NonExempt); } }
		/// <summary>
		/// Cost deviation follows the same pattern: a raw total, then averages per load day and per
		/// action, each with a zero-count guard.
		/// </summary>
		public double Lding_CostDev { get { return _lding_CostDev; } }
		public double Lding_CostDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_CostDev / this.NumActLoadDays); } }
		public double Lding_CostPercDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_CostPercDev / this.NumActLoadDays); } }
		public double Lding_CostDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_CostDev / _numLdingActs_NonExempt); } }
		public double Lding_CostPercDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_CostPercDev / _numLdingActs_NonExempt); } }
		/// <summary>
		/// Medication-cost deviation mirrors the cost deviation figures above.
		/// </summary>
		public double Lding_MCostDev { get { return _lding_MCostDev; } }
		public double Lding_MCostDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_MCostDev / this.NumActLoadDays); } }
		public double Lding_MCostPercDev_AvgDailyTtl { get { return (this.NumActLoadDays == 0 ? 0 : _lding_MCostPercDev / this.NumActLoadDays); } }
		public double Lding_MCostDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_MCostDev / _numLdingActs_NonExempt); } }
		public double Lding_MCostPercDev_AvgActionTtl { get { return (this._numLdingActs_NonExempt == 0 ? 0 : _lding_MCostPercDev / _numLdingActs_NonExempt); } }

		//get changes from previous
		internal int ChangefromPrev_NumActLoadDays { get { return (_prevSmry == null ? int.MinValue : this.NumActLoadDays - _prevSmry.NumActLoadDays); } }
		/// <summary>
		/// Integer change figures use int.MinValue, not double.MinValue, to mark that no previous
		/// summary exists.
		/// </summary>
		public int ChangefromPrev_NumLdingActs { get { return (_prevSmry == null ? int.MinValue : this.NumLdingActs - _prevSmry.NumLdingActs); } }
		/// <summary>
		/// Deviation changes compare raw totals, so a summary covering more days can show a larger
		/// change even when the daily averages match.
		/// </summary>
		public double ChangefromPrev_Lding_AsFedDev_Units { get { return (_prevSmry == null ? double.MinValue : this.Lding_AsFedDev_Units - _prevSmry.Lding_AsFedDev_Units); } }
		public double ChangefromPrev_Lding_AsFedDev_Tons { get { return (_prevSmry == null ? double.MinValue : this.Lding_AsFedDev_Tons - _prevSmry.Lding_AsFedDev_Tons); } }
		/// <summary>
		/// Compares per-day averages, which removes the effect of differing load-day counts between
		/// the two summaries.
		/// </summary>
		public double ChangefromPrev_Lding_AsFedDev_AvgDailyTtl { get { return (_prevSmry == null ? double.MinValue : this.Lding_AsFedDev_AvgDailyTtl - _prevSmry.Lding_AsFedDev_AvgDailyTtl); } }
		public double ChangefromPrev_Lding_AsFedPercDev_AvgDailyTtl { get { return (_prevSmry == null ? double.MinValue : this.Lding_AsFedPercDev_AvgDailyTtl - _prevSmry.Lding_AsFedPercDev_AvgDailyTtl); } }
		public double ChangefromPrev_Lding_AsFedDev_AvgActionTtl { get { return (_prevSmry == null ? double.MinValue : this.Lding_AsFedDev_AvgActionTtl - _prevSmry.Lding_AsFedDev_AvgActionTtl); } }
		public double ChangefromPrev_Lding_AsFedPercDev_AvgActionTtl { get { return (_prevSmry == null ? double.MinValue : this.Lding_AsFedPercDev_AvgActionTtl - _prevSmry.Lding_AsFedPercDev_AvgActionTtl); } }
		public double ChangefromPrev_Lding_DmFedDev_Units { get { return (_prevSmry == null ? double.MinValue : this.Lding_DmFedDev_Units - _prevSmry.Lding_DmFedDev_Units); } }
		public double ChangefromPrev_Lding_DmFedDev_Tons { get { return (_prevSmry == null ? double.MinValue : this.Lding_DmFedDev_Tons - _prevSmry.Lding_DmFedDev_Tons); } }
		public double ChangefromPrev_Lding_DmFedDev_AvgDailyTtl { get { return (_prevSmry == null ? double.MinValue : this.Lding_DmFedDev_AvgDailyTtl - _prevSmry.Lding_DmFedDev_AvgDailyTtl); } }
		/// <summary>
		/// Change in the mean daily DM percent deviation, with double.MinValue returned when no
		/// previous summary exists.
		/// </summary>
		public double ChangefromPrev_Lding_DmFedPercDev_AvgDailyTtl { get { return (_prevSmry == null ? double.MinValue : this.Lding_DmFedPercDev_AvgDailyTtl - _prevSmry.Lding_DmFedPercDev_AvgDailyTtl); } }
	}
}
