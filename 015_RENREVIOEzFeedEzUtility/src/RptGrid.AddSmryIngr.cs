/*
 * Builds the data cells of one report row from an ingredient summary. The method first counts the
 * leading grouping columns (date, date range, ingredient, ingredient group) that are present. It
 * then walks every remaining grid column, reading each column's Tag as an InvIngrDataValues and
 * appending the matching summary value as a sub-item. Any exception is recorded in _ezDb.Errors
 * instead of being thrown to the caller.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RptGrid : UserControl
    {
        /// <summary>
        /// Sub-items are appended in column order, so gvi should already hold whatever the leading
        /// grouping columns need before this runs; otherwise the values line up under the wrong
        /// headers.
        /// </summary>
        [EZMethodInfo("Adding ingredient information to report")]
        void AddSmryIngr(GridViewItem gvi, HistIngrSmry ingrSmry)
        {
            try
            {
                // ind ends up as the number of grouping columns shown, which is also the index of
                // the first data column, since the loop assumes those columns come first. For
                // example, with only date and ingredient present, ind is 2 and the loop starts at
                // Columns[2].
                int ind = 0;

                if (_gchDate.GridCtrl != null)
                    ind++;

                if (_gchDateRange.GridCtrl != null)
                    ind++;

                if (_gchIngr.GridCtrl != null)
                    ind++;

                if (_gchIngrGrp.GridCtrl != null)
                    ind++;

                // Every column from ind to the end is treated as a data column, so a column added
                // after the grouping ones without an InvIngrDataValues Tag would break this loop.
                while (ind < _rptGrid.Columns.Count)
                {
                    // Unboxing Tag to the enum throws if Tag is null or not that enum type. The
                    // catch then ends the loop, leaving the rest of the row without cells. A Tag
                    // that matches no case adds nothing, so each later value lands one column to
                    // the left of its header.
                    switch ((InvIngrDataValues)_rptGrid.Columns[ind].Tag)
                    {
                        case InvIngrDataValues.ActUsageAsFedTons: gvi.SubItems.Add(ingrSmry.UsageAsFedActTons); break;
                        case InvIngrDataValues.ActUsageAsFedUnits: gvi.SubItems.Add(ingrSmry.UsageAsFedActUnits); break;
                        case InvIngrDataValues.ActUsageCost: gvi.SubItems.Add(ingrSmry.UsageCostAct); break;
                        case InvIngrDataValues.ActUsageDmFedTons: gvi.SubItems.Add(ingrSmry.UsageDmFedActTons); break;
                        case InvIngrDataValues.ActUsageDmFedUnits: gvi.SubItems.Add(ingrSmry.UsageDmFedActUnits); break;
                        case InvIngrDataValues.ActUsageMCost: gvi.SubItems.Add(ingrSmry.UsageMCostAct); break;
                        case InvIngrDataValues.BaseRtnAsFedUnitsDailyAvg: gvi.SubItems.Add(ingrSmry.BasertnAsFedUnits_DailyAvg); break;
                        case InvIngrDataValues.BaseRtnCostDailyAvg: gvi.SubItems.Add(ingrSmry.BasertnCost_DailyAvg); break;
                        case InvIngrDataValues.BaseRtnDmFedUnitsDailyAvg: gvi.SubItems.Add(ingrSmry.BasertnDmFedUnits_DailyAvg); break;
                        case InvIngrDataValues.BaseRtnMCostDailyAvg: gvi.SubItems.Add(ingrSmry.BasertnMCost_DailyAvg); break;
                        // The end-inventory columns are filled from the summary's daily-average
                        // values, not from separate end-of-period fields.
                        case InvIngrDataValues.EndInvAsFedTons: gvi.SubItems.Add(ingrSmry.EndInvAsFedTons_DailyAvg); break;
                        case InvIngrDataValues.EndInvAsFedUnits: gvi.SubItems.Add(ingrSmry.EndInvAsFedUnits_DailyAvg); break;
                        case InvIngrDataValues.EndInvCost: gvi.SubItems.Add(ingrSmry.EndInvCost_DailyAvg); break;
                        case InvIngrDataValues.EndInvDmFedTons: gvi.SubItems.Add(ingrSmry.EndInvDmFedTons_DailyAvg); break;
                        case InvIngrDataValues.EndInvDmFedUnits: gvi.SubItems.Add(ingrSmry.EndInvDmFedUnits_DailyAvg); break;
                        case InvIngrDataValues.EndInvMCost: gvi.SubItems.Add(ingrSmry.EndInvMCost_DailyAvg); break;
                        case InvIngrDataValues.IngrCostPerTonAsFed: gvi.SubItems.Add(ingrSmry.CostPerTonAsFed); break;
                        case InvIngrDataValues.IngrCostPerTonDmFed: gvi.SubItems.Add(ingrSmry.CostPerTonDmFed); break;
                        case InvIngrDataValues.IngrCostPerUnitAsFed: gvi.SubItems.Add(ingrSmry.CostPerUnitAsFed); break;
                        case InvIngrDataValues.IngrCostPerUnitDmFed: gvi.SubItems.Add(ingrSmry.CostPerUnitDmFed); break;
                        case InvIngrDataValues.IngrDmPerc: gvi.SubItems.Add(ingrSmry.DmPerc); break;
                        case InvIngrDataValues.IngrMCostPerTonAsFed: gvi.SubItems.Add(ingrSmry.MCostPerTonAsFed); break;
                        case InvIngrDataValues.IngrMCostPerTonDmFed: gvi.SubItems.Add(ingrSmry.MCostPerTonDmFed); break;
                        case InvIngrDataValues.IngrMCostPerUnitAsFed: gvi.SubItems.Add(ingrSmry.MCostPerUnitAsFed); break;
                        case InvIngrDataValues.IngrMCostPerUnitDmFed: gvi.SubItems.Add(ingrSmry.MCostPerUnitDmFed); break;
                        case InvIngrDataValues.TgtUsageAsFedTons: gvi.SubItems.Add(ingrSmry.UsageAsFedTgtTons); break;
                        case InvIngrDataValues.TgtUsageAsFedUnits: gvi.SubItems.Add(ingrSmry.UsageAsFedTgtUnits); break;
                        case InvIngrDataValues.TgtUsageCost: gvi.SubItems.Add(ingrSmry.UsageCostTgt); break;
                        case InvIngrDataValues.TgtUsageDmFedTons: gvi.SubItems.Add(ingrSmry.UsageDmFedTgtTons); break;
                        case InvIngrDataValues.TgtUsageDmFedUnits: gvi.SubItems.Add(ingrSmry.UsageDmFedTgtUnits); break;
                        case InvIngrDataValues.TgtUsageMCost: gvi.SubItems.Add(ingrSmry.UsageMCostTgt); break;
                        // The loading-deviation cases fill both raw totals (units, tons, cost) and
                        // averages per action; the average and percent-average columns use the
                        // AvgActionTtl values.
                        case InvIngrDataValues.IngrLdingAsFedDevUnits: gvi.SubItems.Add(ingrSmry.Lding_AsFedDev_Units); break;
                        case InvIngrDataValues.IngrLdingAsFedDevTons: gvi.SubItems.Add(ingrSmry.Lding_AsFedDev_Tons); break;
                        case InvIngrDataValues.IngrLdingAsFedDevAvg: gvi.SubItems.Add(ingrSmry.Lding_AsFedDev_AvgActionTtl); break;
                        case InvIngrDataValues.IngrLdingAsFedPercDevAvg: gvi.SubItems.Add(ingrSmry.Lding_AsFedPercDev_AvgActionTtl); break;
                        case InvIngrDataValues.IngrLdingDmFedDevUnits: gvi.SubItems.Add(ingrSmry.Lding_DmFedDev_Units); break;
                        case InvIngrDataValues.IngrLdingDmFedDevTons: gvi.SubItems.Add(ingrSmry.Lding_DmFedDev_Tons); break;
                        case InvIngrDataValues.IngrLdingDmFedDevAvg: gvi.SubItems.Add(ingrSmry.Lding_DmFedDev_AvgActionTtl); break;
                        case InvIngrDataValues.IngrLdingDmFedPercDevAvg: gvi.SubItems.Add(ingrSmry.Lding_DmFedPercDev_AvgActionTtl); break;
                        case InvIngrDataValues.IngrLdingCostDev: gvi.SubItems.Add(ingrSmry.Lding_CostDev); break;
                        case InvIngrDataValues.IngrLdingCostDevAvg: gvi.SubItems.Add(ingrSmry.Lding_CostDev_AvgActionTtl); break;
                        case InvIngrDataValues.IngrLdingCostPercDevAvg: gvi.SubItems.Add(ingrSmry.Lding_CostPercDev_AvgActionTtl); break;
                        case InvIngrDataValues.IngrLdingMCostDev: gvi.SubItems.Add(ingrSmry.Lding_MCostDev); break;
                        case InvIngrDataValues.IngrLdingMCostDevAvg: gvi.SubItems.Add(ingrSmry.Lding_MCostDev_AvgActionTtl); break;
                        case InvIngrDataValues.IngrLdingMCostPercDevAvg: gvi.SubItems.Add(ingrSmry.Lding_MCostPercDev_AvgActionTtl); break;
                    }
                    // ind advances for every column, matched or not, so the loop always ends once
                    // it passes the last column.
                    ind++;
                }
            }
            catch (Exception s)
            {
                // The error is logged with the current method and the bException level, and the
                // method returns normally. The row keeps whatever sub-items were added before the
                // failure.
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), s, EZErrorLevel.bException);
            }
        }
    }
}
