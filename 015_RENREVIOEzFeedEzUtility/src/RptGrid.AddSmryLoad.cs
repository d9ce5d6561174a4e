/*
 * Fills one report grid row with the value columns of a load summary. AddSmryLoad first counts
 * which of five leading header columns are present, by checking whether each header's GridCtrl is
 * non-null, and uses that count as the index of the first value column in _rptGrid. It then walks
 * every remaining column, reads the enum stored in that column's Tag, and appends one subitem to
 * the row with the matching HistLoadSmry property, passing time values through FormatTimeSpan. Any
 * exception stops the walk and is recorded in _ezDb.Errors instead of propagating to the caller.
 */
using System;
using System.Management;
using System.Windows;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using RENREVIO.Ctrls.CustGridCtrl;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Windows.Controls;
using System.Drawing.Drawing2D;
using System.Data.Odbc;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RptGrid : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Add load info to grid view
        /// </summary>
        [EZMethodInfo("Adding load information to report")]
        private void AddSmryLoad(GridViewItem gvi, HistLoadSmry loadSmry)
        {
            // The whole method body sits inside one try block, so a failure anywhere (the Tag
            // cast, a property getter on loadSmry, an Add call or FormatTimeSpan) ends the column
            // walk at that point. Subitems already appended stay on gvi, so after a failure the
            // row can hold fewer values than there are value columns, and the caller gets no
            // exception to tell it so. A null loadSmry fails the same way on the first column that
            // reads one of its properties.
            try
            {
                // nValueColIndex ends up as the index of the first value column. The code relies
                // on the leading descriptive columns occupying the start of _rptGrid, one per
                // present header, so that counting the present headers gives the value columns'
                // starting position. If that count and the real column layout disagree, each value
                // column's Tag is read from the wrong column.
                Int32 nValueColIndex = 0;
                // A header counts as present only when its GridCtrl is non-null, and a header
                // whose GridCtrl is null adds nothing. The order of these checks does not affect
                // the result, since each one just adds one. Example: with the date and feeder
                // headers present and the date-range, load and mixer headers null, the index
                // becomes 2, so column 2 is the first value column read.
                if (_gchDate.GridCtrl != null)
                    nValueColIndex++;
                if (_gchDateRange.GridCtrl != null)
                    nValueColIndex++;
                if (_gchLoad.GridCtrl != null)
                    nValueColIndex++;
                if (_gchFeeder.GridCtrl != null)
                    nValueColIndex++;
                // This is the last of the five checks. Afterwards the index lies between 0 and 5,
                // and at 5 every header is present and the values start at the sixth column.
                if (_gchMixer.GridCtrl != null)
                    nValueColIndex++;

                // Columns.Count is read on each pass, and the loop covers every column from the
                // first value column to the last. When the grid has no columns beyond the leading
                // ones (Count at or below the computed index), the body never runs and the row
                // gets no value subitems at all.
                while (nValueColIndex < _rptGrid.Columns.Count)
                {
                    // Each value column carries in its Tag the FeederMixerLoadDataValues member
                    // that chooses which summary field it shows. The cast unboxes that Tag, so a
                    // column whose Tag is null or holds some other type throws here. The walk then
                    // ends in the catch block below, leaving this column and all later ones
                    // without subitems.
                    FeederMixerLoadDataValues fmDataValue = (FeederMixerLoadDataValues)_rptGrid.Columns[nValueColIndex].Tag;
                    // Every case, default included, appends one subitem and then breaks, so the
                    // row gains one value per visited column, in column order. That one-to-one
                    // step is what keeps each value under its own column. A branch that added two
                    // subitems or none would shift every later value sideways.
                    switch (fmDataValue)
                    {
                        // In the Lding cases, each enum member maps to the loadSmry property with
                        // the matching Lding_ name, read as is. The PerHour, PerMin and PerSec
                        // variants read three separate properties. No rate is computed from
                        // another here, so all three rates come only from however loadSmry was
                        // filled.
                        case FeederMixerLoadDataValues.LdingAsFedActPerHour:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedActPerMin:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedActPerSec:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedAct_PerSec);
                            break;
                        // Tons and Units columns each read their own property, and this method
                        // does no conversion between the two. Which one a column shows depends
                        // only on which member its Tag holds.
                        case FeederMixerLoadDataValues.LdingAsFedActTons:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedAct_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedActUnits:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedAct_Units);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedAdjTons:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedAdj_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedAdjUnits:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedAdj_Units);
                            break;
                        // Deviation averages and percentage deviations (average and total) are
                        // also read from stored properties. No percentage or average is calculated
                        // in this method, so how zero or missing data shows up depends on how
                        // those properties were set, not on this code.
                        case FeederMixerLoadDataValues.LdingAsFedDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedDevTons:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedDev_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedDevUnits:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedDev_Units);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedTgtTons:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedTgt_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingAsFedTgtUnits:
                            gvi.SubItems.Add(loadSmry.Lding_AsFedTgt_Units);
                            break;
                        // The Cost cases follow the same pattern as the as-fed amounts. Actual,
                        // per-hour, per-minute, per-second, adjusted, deviation, deviation
                        // average, the two percentage deviations and target each read one
                        // Lding_Cost property, and nothing here rounds or formats them before Add.
                        case FeederMixerLoadDataValues.LdingCostAct:
                            gvi.SubItems.Add(loadSmry.Lding_CostAct);
                            break;
                        case FeederMixerLoadDataValues.LdingCostActPerHour:
                            gvi.SubItems.Add(loadSmry.Lding_CostAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.LdingCostActPerMin:
                            gvi.SubItems.Add(loadSmry.Lding_CostAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.LdingCostActPerSec:
                            gvi.SubItems.Add(loadSmry.Lding_CostAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.LdingCostAdj:
                            gvi.SubItems.Add(loadSmry.Lding_CostAdj);
                            break;
                        case FeederMixerLoadDataValues.LdingCostDev:
                            gvi.SubItems.Add(loadSmry.Lding_CostDev);
                            break;
                        case FeederMixerLoadDataValues.LdingCostDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_CostDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingCostPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_CostPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingCostPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Lding_CostPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.LdingCostTgt:
                            gvi.SubItems.Add(loadSmry.Lding_CostTgt);
                            break;
                        // The DmFed cases mirror the AsFed cases member for member (rates, actual,
                        // adjusted, deviation and target, in Tons and Units where listed). They
                        // read the Lding_DmFed properties instead of the Lding_AsFed ones.
                        case FeederMixerLoadDataValues.LdingDmFedActPerHour:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedActPerMin:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedActPerSec:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedActTons:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedAct_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedActUnits:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedAct_Units);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedAdjTons:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedAdj_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedAdjUnits:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedAdj_Units);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedDevTons:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedDev_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedDevUnits:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedDev_Units);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedTgtTons:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedTgt_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingDmFedTgtUnits:
                            gvi.SubItems.Add(loadSmry.Lding_DmFedTgt_Units);
                            break;
                        // The Gross cases read the Lding_Gross properties for tons, units and the
                        // tons average.
                        case FeederMixerLoadDataValues.LdingGrossAvgTons:
                            gvi.SubItems.Add(loadSmry.Lding_Gross_Avg_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingGrossAvgUnits:
                            gvi.SubItems.Add("Need Value");
                            break;
                        case FeederMixerLoadDataValues.LdingGrossTons:
                            gvi.SubItems.Add(loadSmry.Lding_Gross_Tons);
                            break;
                        case FeederMixerLoadDataValues.LdingGrossUnits:
                            gvi.SubItems.Add(loadSmry.Lding_Gross_Units);
                            break;
                        // The MCost cases repeat the Cost layout against the Lding_MCost
                        // properties. A column tagged with an MCost member and one tagged with the
                        // matching Cost member therefore show two independently stored values.
                        case FeederMixerLoadDataValues.LdingMCostAct:
                            gvi.SubItems.Add(loadSmry.Lding_MCostAct);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostActPerHour:
                            gvi.SubItems.Add(loadSmry.Lding_MCostAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostActPerMin:
                            gvi.SubItems.Add(loadSmry.Lding_MCostAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostActPerSec:
                            gvi.SubItems.Add(loadSmry.Lding_MCostAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostAdj:
                            gvi.SubItems.Add(loadSmry.Lding_MCostAdj);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostDev:
                            gvi.SubItems.Add(loadSmry.Lding_MCostDev);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_MCostDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_MCostPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Lding_MCostPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.LdingMCostTgt:
                            gvi.SubItems.Add(loadSmry.Lding_MCostTgt);
                            break;
                        // Action counts are cast to Double before Add, so each count reaches Add
                        // as a Double value. The three counts are read separately, and nothing
                        // here checks that the exempt and non-exempt counts add up to the total.
                        case FeederMixerLoadDataValues.LdingNumActions:
                            gvi.SubItems.Add((Double)loadSmry.Lding_NumActions);
                            break;
                        case FeederMixerLoadDataValues.LdingNumExemptActions:
                            gvi.SubItems.Add((Double)loadSmry.Lding_NumExemptActions);
                            break;
                        case FeederMixerLoadDataValues.LdingNumNonExemptActions:
                            gvi.SubItems.Add((Double)loadSmry.Lding_NumNonExemptActions);
                            break;
                        // The Revs cases cover the total, the daily and per-action averages and
                        // the three time-based rates, each read directly from its Lding_Revs
                        // property.
                        case FeederMixerLoadDataValues.LdingRevsTtl:
                            gvi.SubItems.Add(loadSmry.Lding_Revs_Ttl);
                            break;
                        case FeederMixerLoadDataValues.LdingRevsAvgDailyTtl:
                            gvi.SubItems.Add(loadSmry.Lding_Revs_AvgDailyTtl);
                            break;
                        case FeederMixerLoadDataValues.LdingRevsAvgActionTtl:
                            gvi.SubItems.Add(loadSmry.Lding_Revs_AvgActionTtl);
                            break;
                        case FeederMixerLoadDataValues.LdingRevsPerHour:
                            gvi.SubItems.Add(loadSmry.Lding_Revs_PerHr);
                            break;
                        case FeederMixerLoadDataValues.LdingRevsPerMin:
                            gvi.SubItems.Add(loadSmry.Lding_Revs_PerMin);
                            break;
                        case FeederMixerLoadDataValues.LdingRevsPerSec:
                            gvi.SubItems.Add(loadSmry.Lding_Revs_PerSec);
                            break;
                        // The Se_All values are held as total seconds and shown as plain numbers,
                        // not through FormatTimeSpan like the Time columns below. The deviation
                        // and target-length totals are cast to Double, while the deviation average
                        // is passed without a cast.
                        case FeederMixerLoadDataValues.LdingSeAllDev:
                            gvi.SubItems.Add((Double)loadSmry.Lding_Se_All_Dev_TtlSecs);
                            break;
                        case FeederMixerLoadDataValues.LdingSeAllDevAvg:
                            gvi.SubItems.Add(loadSmry.Lding_Se_All_Dev_Avg_TtlSecs);
                            break;
                        case FeederMixerLoadDataValues.LdingSeAllTgtLength:
                            gvi.SubItems.Add((Double)loadSmry.Lding_Se_All_TgtLength_TtlSecs);
                            break;
                        // Time columns pass their value through FormatTimeSpan, so these cells
                        // hold the text that helper produces rather than a raw value. The total,
                        // the daily average and the per-action average each go through it
                        // separately.
                        case FeederMixerLoadDataValues.LdingTimeTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Lding_Time_Ttl));
                            break;
                        case FeederMixerLoadDataValues.LdingTimeAvgDailyTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Lding_Time_AvgDailyTtl));
                            break;
                        case FeederMixerLoadDataValues.LdingTimeAvgActionTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Lding_Time_AvgActionTtl));
                            break;
                        // The Smry cases read the Smry_ properties. This block has actual rates,
                        // deviations, percentage deviations, counts, Revs and Time, but no plain
                        // actual, adjusted or target amounts, so a Smry member without a case here
                        // drops to default.
                        case FeederMixerLoadDataValues.SmryAsFedActPerHour:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.SmryAsFedActPerMin:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.SmryAsFedActPerSec:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.SmryAsFedDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryAsFedPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryAsFedPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.SmryAsFedDevTons:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedDev_Tons);
                            break;
                        case FeederMixerLoadDataValues.SmryAsFedDevUnits:
                            gvi.SubItems.Add(loadSmry.Smry_AsFedDev_Units);
                            break;
                        case FeederMixerLoadDataValues.SmryCostActPerHour:
                            gvi.SubItems.Add(loadSmry.Smry_CostAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.SmryCostActPerMin:
                            gvi.SubItems.Add(loadSmry.Smry_CostAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.SmryCostActPerSec:
                            gvi.SubItems.Add(loadSmry.Smry_CostAct_PerSec);
                            break;
                        // The summary cost deviation has a plain total (Smry_CostDev) as well as
                        // its average. The AsFed and DmFed summary deviations appear only as Tons,
                        // Units and averages.
                        case FeederMixerLoadDataValues.SmryCostDev:
                            gvi.SubItems.Add(loadSmry.Smry_CostDev);
                            break;
                        case FeederMixerLoadDataValues.SmryCostDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_CostDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryCostPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_CostPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryCostPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Smry_CostPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedActPerHour:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedActPerMin:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedActPerSec:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedDevTons:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedDev_Tons);
                            break;
                        case FeederMixerLoadDataValues.SmryDmFedDevUnits:
                            gvi.SubItems.Add(loadSmry.Smry_DmFedDev_Units);
                            break;
                        case FeederMixerLoadDataValues.SmryMCostActPerHour:
                            gvi.SubItems.Add(loadSmry.Smry_MCostAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.SmryMCostActPerMin:
                            gvi.SubItems.Add(loadSmry.Smry_MCostAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.SmryMCostActPerSec:
                            gvi.SubItems.Add(loadSmry.Smry_MCostAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.SmryMCostDev:
                            gvi.SubItems.Add(loadSmry.Smry_MCostDev);
                            break;
                        case FeederMixerLoadDataValues.SmryMCostDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_MCostDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryMCostPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Smry_MCostPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.SmryMCostPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Smry_MCostPercDev_Ttl);
                            break;
                        // Smry_NumActions and Smry_NumExemptActions go to Add without the Double
                        // cast that the other three counts in this block get. Each therefore
                        // reaches whichever Add overload matches its declared type.
                        case FeederMixerLoadDataValues.SmryNumActions:
                            gvi.SubItems.Add(loadSmry.Smry_NumActions);
                            break;
                        case FeederMixerLoadDataValues.SmryNumExemptActions:
                            gvi.SubItems.Add(loadSmry.Smry_NumExemptActions);
                            break;
                        // Load counts, including the count of missing loads, are cast to Double in
                        // the same way as the action counts.
                        case FeederMixerLoadDataValues.SmryNumLoads:
                            gvi.SubItems.Add((Double)loadSmry.Smry_NumLds);
                            break;
                        case FeederMixerLoadDataValues.SmryNumMissingLoads:
                            gvi.SubItems.Add((Double)loadSmry.Smry_NumLds_Missing);
                            break;
                        case FeederMixerLoadDataValues.SmryNumNonExemptActions:
                            gvi.SubItems.Add((Double)loadSmry.Smry_NumNonExemptActions);
                            break;
                        case FeederMixerLoadDataValues.SmryRevsTtl:
                            gvi.SubItems.Add(loadSmry.Smry_Revs_Ttl);
                            break;
                        case FeederMixerLoadDataValues.SmryRevsAvgDailyTtl:
                            gvi.SubItems.Add(loadSmry.Smry_Revs_AvgDailyTtl);
                            break;
                        // Summary averages are per day and per load (AvgLoadTtl), whereas the
                        // Lding and Unlding blocks average per action.
                        case FeederMixerLoadDataValues.SmryRevsAvgLoadTtl:
                            gvi.SubItems.Add(loadSmry.Smry_Revs_AvgLoadTtl);
                            break;
                        // Summary time values go through FormatTimeSpan like the Lding time
                        // values, for the total, the daily average and the per-load average.
                        case FeederMixerLoadDataValues.SmryTimeTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Smry_Time_Ttl));
                            break;
                        case FeederMixerLoadDataValues.SmryTimeAvgDailyTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Smry_Time_AvgDailyTtl));
                            break;
                        case FeederMixerLoadDataValues.SmryTimeAvgLoadTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Smry_Time_AvgLoadTtl));
                            break;
                        // The Unlding cases mirror the Lding cases, using Unlding_ properties with
                        // the same suffixes. The as-fed target appears here only in Tons, and any
                        // Unlding member that has no case falls to default like any other
                        // unmatched value.
                        case FeederMixerLoadDataValues.UnldingAsFedActPerHour:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedActPerMin:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedActPerSec:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedActTons:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedAct_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedActUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedAct_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedAdjTons:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedAdj_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedAdjUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedAdj_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedDevTons:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedDev_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedDevUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedDev_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingAsFedTgtTons:
                            gvi.SubItems.Add(loadSmry.Unlding_AsFedTgt_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostAct:
                            gvi.SubItems.Add(loadSmry.Unlding_CostAct);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostActPerHour:
                            gvi.SubItems.Add(loadSmry.Unlding_CostAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostActPerMin:
                            gvi.SubItems.Add(loadSmry.Unlding_CostAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostActPerSec:
                            gvi.SubItems.Add(loadSmry.Unlding_CostAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostAdj:
                            gvi.SubItems.Add(loadSmry.Unlding_CostAdj);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostDev:
                            gvi.SubItems.Add(loadSmry.Unlding_CostDev);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_CostDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_CostPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Unlding_CostPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.UnldingCostTgt:
                            gvi.SubItems.Add(loadSmry.Unlding_CostTgt);
                            break;
                        // Unlding_Count has a case of its own with no Lding counterpart in this
                        // switch, and it is cast to Double before Add.
                        case FeederMixerLoadDataValues.UnldingCount:
                            gvi.SubItems.Add((Double)loadSmry.Unlding_Count);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedActPerHour:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedActPerMin:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedActPerSec:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedActTons:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedAct_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedActUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedAct_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedAdjTons:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedAdj_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedAdjUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedAdj_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedDevTons:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedDev_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedDevUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedDev_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedTgtTons:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedTgt_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingDmFedTgtUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_DmFedTgt_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingGrossAvgTons:
                            gvi.SubItems.Add(loadSmry.Unlding_Gross_Avg_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingGrossAvgUnits:
                            gvi.SubItems.Add("Need Value");
                            break;
                        case FeederMixerLoadDataValues.UnldingGrossTons:
                            gvi.SubItems.Add(loadSmry.Unlding_Gross_Tons);
                            break;
                        case FeederMixerLoadDataValues.UnldingGrossUnits:
                            gvi.SubItems.Add(loadSmry.Unlding_Gross_Units);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostAct:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostAct);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostActPerHour:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostAct_PerHr);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostActPerMin:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostAct_PerMin);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostActPerSec:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostAct_PerSec);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostAdj:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostAdj);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostDev:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostDev);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostPercDevAvg:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostPercDev_Avg);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostPercDevTtl:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostPercDev_Ttl);
                            break;
                        case FeederMixerLoadDataValues.UnldingMCostTgt:
                            gvi.SubItems.Add(loadSmry.Unlding_MCostTgt);
                            break;
                        // The Unlding action counts are passed without the Double cast used for
                        // the matching Lding counts, so they reach Add with their declared types.
                        case FeederMixerLoadDataValues.UnldingNumActions:
                            gvi.SubItems.Add(loadSmry.Unlding_NumActions);
                            break;
                        case FeederMixerLoadDataValues.UnldingNumExemptActions:
                            gvi.SubItems.Add(loadSmry.Unlding_NumExemptActions);
                            break;
                        case FeederMixerLoadDataValues.UnldingNumNonExemptActions:
                            gvi.SubItems.Add(loadSmry.Unlding_NumNonExemptActions);
                            break;
                        case FeederMixerLoadDataValues.UnldingRevsTtl:
                            gvi.SubItems.Add(loadSmry.Unlding_Revs_Ttl);
                            break;
                        case FeederMixerLoadDataValues.UnldingRevsAvgDailyTtl:
                            gvi.SubItems.Add(loadSmry.Unlding_Revs_AvgDailyTtl);
                            break;
                        case FeederMixerLoadDataValues.UnldingRevsAvgActionTtl:
                            gvi.SubItems.Add(loadSmry.Unlding_Revs_AvgActionTtl);
                            break;
                        case FeederMixerLoadDataValues.UnldingRevsPerHour:
                            gvi.SubItems.Add(loadSmry.Unlding_Revs_PerHr);
                            break;
                        // PerSec is listed before PerMin here, unlike in the other blocks. Case
                        // order has no effect, because the switch picks by value and the column
                        // order comes from the grid.
                        case FeederMixerLoadDataValues.UnldingRevsPerSec:
                            gvi.SubItems.Add(loadSmry.Unlding_Revs_PerSec);
                            break;
                        case FeederMixerLoadDataValues.UnldingRevsPerMin:
                            gvi.SubItems.Add(loadSmry.Unlding_Revs_PerMin);
                            break;
                        case FeederMixerLoadDataValues.UnldingSeAllDev:
                            gvi.SubItems.Add("Need Value");
                            break;
                        case FeederMixerLoadDataValues.UnldingSeAllDevAvg:
                            gvi.SubItems.Add("Need Value");
                            break;
                        case FeederMixerLoadDataValues.UnldingSeAllTgtLength:
                            gvi.SubItems.Add("Need Value");
                            break;
                        // Unlding time values go through FormatTimeSpan in the same way, for the
                        // total, the daily average and the per-action average.
                        case FeederMixerLoadDataValues.UnldingTimeTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Unlding_Time_Ttl));
                            break;
                        case FeederMixerLoadDataValues.UnldingTimeAvgDailyTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Unlding_Time_AvgDailyTtl));
                            break;
                        case FeederMixerLoadDataValues.UnldingTimeAvgActionTtl:
                            gvi.SubItems.Add(FormatTimeSpan(loadSmry.Unlding_Time_AvgActionTtl));
                            break;
                        // Any Tag value without a case above still gets one subitem here, holding
                        // fixed text, so the columns after it keep their alignment. Without this
                        // branch, an unmatched member would add nothing and every later value
                        // would land one column to the left.
                        default:
                            gvi.SubItems.Add("Need Value");
                            break;
                    }
                    // Every branch breaks to this increment, which moves on to the next column.
                    // Without it, the loop would keep re-reading the same column and never end.
                    nValueColIndex++;
                }
            }
            catch (Exception ex)
            {
                // The error is recorded with the current method, the exception and the bException
                // level, and it is not rethrown. The caller keeps going as if the row had been
                // filled, but the row holds only the subitems added before the failure.
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
    }
}
