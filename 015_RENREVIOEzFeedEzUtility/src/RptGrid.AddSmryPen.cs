/*
 * Fills one report row with a pen's summary figures. The row gets one cell per value column of the
 * report grid. The method first counts how many leading identity columns (date, date range, pen,
 * pen group) are present, judged by whether each column header has a grid control attached. It
 * then walks the remaining columns in order. Each column's Tag says which PenDataValues figure
 * belongs there, and the matching precomputed property of the HistPenSmry is appended as a
 * subitem. Any exception is logged to the database error list and swallowed, so the caller keeps
 * going with a partly filled row.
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
        /// Appends the value cells for one summary row. gvi is the row being built and penSmry
        /// supplies every figure; nothing is computed here, only selected by column. On return, gvi
        /// has gained one subitem per value column, in column order. On an exception it has gained
        /// only those added before the failure. The method must run after the grid's columns and
        /// their Tags are set up, because it reads _rptGrid.Columns to decide both how many cells
        /// to add and what goes in each.
        /// </summary>
        [EZMethodInfo("Adding pen information to report")]
        void AddSmryPen(GridViewItem gvi, HistPenSmry penSmry)
        {
            // The whole body sits in one try so that a bad column Tag or a failing property getter
            // on penSmry ends this row's filling instead of escaping to the caller. The error is
            // recorded through _ezDb.Errors in the catch at the end.
            try
            {
                // Starts as the number of leading identity columns and then becomes the loop index
                // into _rptGrid.Columns. The four checks below only count which identity headers
                // are active. They do not look up where those columns sit, so the code relies on
                // every active identity column coming before all value columns. If an identity
                // column were placed after a value column, the loop would start too early and cast
                // that identity column's Tag.
                int handledColCount = 0;

                // A non-null GridCtrl on the date header is taken to mean the date column is in
                // the grid and occupies one of the leading positions; its cell is not filled here.
                if (_gchDate.GridCtrl != null)
                {  handledColCount++;}

                // Same test for the date-range header. Each header present adds exactly one to the
                // count, whatever its position among the identity columns.
                if (_gchDateRange.GridCtrl != null)
                {
                    ++handledColCount;
                }

                // Same test for the pen header. This method never writes identity cells, so a
                // present identity column only shifts where the value loop begins.
                if (_gchPen.GridCtrl != null)
                {
                    ++handledColCount;
                }

                // Last identity check. Example: if only the date and pen headers have a GridCtrl,
                // the count is 2. With 7 columns, the loop then handles columns 2 to 6 and appends
                // 5 subitems. If no identity header is active, the loop starts at column 0 and
                // every column's Tag is treated as a PenDataValues.
                if (_gchPenGrp.GridCtrl != null)
                {
                    ++handledColCount;
                }

                // Runs from the first value column to the last. If the count of identity columns
                // is equal to or larger than Columns.Count, the condition fails at once and no
                // subitem is added. Every pass adds exactly one subitem, because each case and the
                // default contain one Add and then break. That keeps the row's cells in step with
                // the columns; a case that added none or two would shift every later value under
                // the wrong header.
                for (; handledColCount < _rptGrid.Columns.Count; handledColCount++)
                {
                    // The column Tag must hold a PenDataValues value. A null Tag throws
                    // NullReferenceException and an incompatible type throws InvalidCastException;
                    // either one jumps to the catch and leaves the rest of the row unfilled. Two
                    // columns carrying the same tag each get their own copy of the same figure.
                    switch ((PenDataValues)_rptGrid.Columns[handledColCount].Tag)
                {
                    // Each case below is a fixed one-to-one pick from the tag to a penSmry
                    // property. Adding a report column type needs a new PenDataValues member plus
                    // a case here; without the case the column shows the default placeholder
                    // instead of failing.
                    case PenDataValues.CountDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.Count_DailyTtlAvg);
                            break;
                        }
                    // The DmFedAct family starts here. Its wRfsl group has five members: daily
                    // total average in tons and in units, per-head daily average, and total in
                    // tons and in units. The Rfsl and nonRfsl groups below follow the same pattern
                    // with different properties.
                    case PenDataValues.DmFedActWRfslDailyTtlAvgTons:
                    {
                        gvi.SubItems.Add(penSmry.DmFedAct_wRfsl_DailyTtlAvg_Tons);
                       break;
                    }
                    // Units counterpart of the previous case. The Tons and Units variants are kept
                    // as separate tags and separate properties, so each can be its own column.
                    case PenDataValues.DmFedActWRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_wRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    // The per-head daily average has no Tons or Units split in its tag or property
                    // name, unlike the daily total and total figures around it.
                    case PenDataValues.DmFedActWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    // Total over the summary, as opposed to the daily average figures just above;
                    // again Tons and Units are separate.
                    case PenDataValues.DmFedActWRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_wRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedActWRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_wRfsl_Ttl_Units);
                            break;
                        }
                    // Rfsl group of the DmFedAct family. It has the same five members as wRfsl
                    // plus PercOfDailyTtl, six in all.
                    case PenDataValues.DmFedActRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_Rfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedActRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_Rfsl_DailyTtlAvg_Units);
                            break;
                        }
                    // PercOfDailyTtl appears only in the Rfsl groups of each family; the wRfsl and
                    // nonRfsl groups have no matching tag in this switch.
                    case PenDataValues.DmFedActRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.DmFedActRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedActRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_Rfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedActRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_Rfsl_Ttl_Units);
                            break;
                        }
                    // nonRfsl group of the DmFedAct family, with the same five members as wRfsl
                    // and no percentage member.
                    case PenDataValues.DmFedActNonRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_nonRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedActNonRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_nonRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.DmFedActNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedActNonRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_nonRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedActNonRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_nonRfsl_Ttl_Units);
                            break;
                        }
                    // The AsFedAct family mirrors DmFedAct member for member: five wRfsl, six Rfsl
                    // and five nonRfsl cases. Each tag maps to the property with the same stem and
                    // an AsFed prefix.
                    case PenDataValues.AsFedActWRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_wRfsl_DailyTtlAvg_Tons);

                            break;
                        }
                    case PenDataValues.AsFedActWRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_wRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.AsFedActWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedActWRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_wRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedActWRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_wRfsl_Ttl_Units);
                            break;
                        }
                    // Rfsl group of the AsFedAct family, again including the PercOfDailyTtl member
                    // that its wRfsl and nonRfsl groups lack.
                    case PenDataValues.AsFedActRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_Rfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedActRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_Rfsl_DailyTtlAvg_Units);
                            break;
                        }
                    // Same percentage figure as the DmFedAct Rfsl one, taken from the AsFed
                    // property.
                    case PenDataValues.AsFedActRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.AsFedActRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedActRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_Rfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedActRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_Rfsl_Ttl_Units);
                            break;
                        }
                    // nonRfsl group of AsFedAct, with the same five members as the wRfsl group.
                    case PenDataValues.AsFedActNonRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_nonRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedActNonRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_nonRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.AsFedActNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedActNonRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_nonRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedActNonRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_nonRfsl_Ttl_Units);
                            break;
                        }
                    // The DmFedTgt family repeats the sixteen-member layout of DmFedAct, reading
                    // the Tgt properties in place of the Act ones.
                    case PenDataValues.DmFedTgtWRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_wRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedTgtWRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_wRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.DmFedTgtWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedTgtWRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_wRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedTgtWRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_wRfsl_Ttl_Units);
                            break;
                        }
                    // Rfsl group of DmFedTgt, with the extra PercOfDailyTtl case at its third
                    // position.
                    case PenDataValues.DmFedTgtRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_Rfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedTgtRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_Rfsl_DailyTtlAvg_Units);
                            break;
                        }
                    // The tag name drops the underscores the property name has, so searching for
                    // one spelling does not find the other; keep both in mind when adding or
                    // renaming cases.
                    case PenDataValues.DmFedTgtRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.DmFedTgtRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedTgtRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_Rfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedTgtRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_Rfsl_Ttl_Units);
                            break;
                        }
                    // nonRfsl group of DmFedTgt.
                    case PenDataValues.DmFedTgtNonRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_nonRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedTgtNonRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_nonRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.DmFedTgtNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedTgtNonRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_nonRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedTgtNonRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_nonRfsl_Ttl_Units);
                            break;
                        }
                    // The AsFedTgt family, the last of the four sixteen-member feed families. It
                    // pairs with AsFedAct the way DmFedTgt pairs with DmFedAct.
                    case PenDataValues.AsFedTgtWRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_wRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedTgtWRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_wRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.AsFedTgtWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedTgtWRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_wRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedTgtWRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_wRfsl_Ttl_Units);
                            break;
                        }
                    // Rfsl group of AsFedTgt, with PercOfDailyTtl as its extra member.
                    case PenDataValues.AsFedTgtRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_Rfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedTgtRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_Rfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.AsFedTgtRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.AsFedTgtRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedTgtRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_Rfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedTgtRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_Rfsl_Ttl_Units);
                            break;
                        }
                    // nonRfsl group of AsFedTgt.
                    case PenDataValues.AsFedTgtNonRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_nonRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedTgtNonRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_nonRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.AsFedTgtNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedTgtNonRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_nonRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedTgtNonRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_nonRfsl_Ttl_Units);
                            break;
                        }
                    // The Cost families are smaller, with no Tons/Units split. wRfsl has three
                    // members (daily total average, per-head daily average and total), Rfsl has
                    // four (adding PercOfDailyTtl) and nonRfsl has three, ten per family.
                    case PenDataValues.CostTgtWRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_wRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.CostTgtWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostTgtWRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_wRfsl_Ttl);
                            break;
                        }
                    // Rfsl group of CostTgt.
                    case PenDataValues.CostTgtRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_Rfsl_DailyTtlAvg);
                            break;
                        }
                    // The only percentage member of the CostTgt family, present just in its Rfsl
                    // group, as in the feed families.
                    case PenDataValues.CostTgtRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.CostTgtRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostTgtRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_Rfsl_Ttl);
                            break;
                        }
                    // nonRfsl group of CostTgt.
                    case PenDataValues.CostTgtNonRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_nonRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.CostTgtNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostTgtNonRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_nonRfsl_Ttl);
                            break;
                        }
                    // The CostAct family uses the same ten-member layout as CostTgt with the Act
                    // properties.
                    case PenDataValues.CostActWRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_wRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.CostActWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostActWRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_wRfsl_Ttl);
                            break;
                        }
                    // Rfsl group of CostAct.
                    case PenDataValues.CostActRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_Rfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.CostActRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.CostActRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostActRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_Rfsl_Ttl);
                            break;
                        }
                    // nonRfsl group of CostAct.
                    case PenDataValues.CostActNonRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_nonRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.CostActNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostActNonRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_nonRfsl_Ttl);
                            break;
                        }
                    // The CostDiff family keeps the ten-member shape. Its percentage member,
                    // handled a few cases below, is named differently from the Tgt and Act
                    // families.
                    case PenDataValues.CostDiffWRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_wRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.CostDiffWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostDiffWRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_wRfsl_Ttl);
                            break;
                        }
                    // Rfsl group of CostDiff.
                    case PenDataValues.CostDiffRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_Rfsl_DailyTtlAvg);
                            break;
                        }
                    // In the CostDiff family the percentage member is PercOfTgtDailyTtl, without
                    // an Rfsl part in either the tag or the property name. It still sits between
                    // the Rfsl daily average and the Rfsl per-head cases.
                    case PenDataValues.CostDiffPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_PercOfTgtDailyTtl);
                            break;
                        }
                    case PenDataValues.CostDiffRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostDiffRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_Rfsl_Ttl);
                            break;
                        }
                    // nonRfsl group of CostDiff.
                    case PenDataValues.CostDiffNonRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_nonRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.CostDiffNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostDiffNonRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostDiff_nonRfsl_Ttl);
                            break;
                        }
                    // Four CostPerTon members, one for each pairing of DmFed/AsFed with Tgt/Act.
                    // They have no wRfsl/Rfsl/nonRfsl split.
                    case PenDataValues.CostPerTonDmFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.CostPerTon_DmFedTgt);
                            break;
                        }
                    case PenDataValues.CostPerTonDmFedAct:
                        {
                            gvi.SubItems.Add(penSmry.CostPerTon_DmFedAct);
                            break;
                        }
                    case PenDataValues.CostPerTonAsFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.CostPerTon_AsFedTgt);
                            break;
                        }
                    case PenDataValues.CostPerTonAsFedAct:
                        {
                            gvi.SubItems.Add(penSmry.CostPerTon_AsFedAct);

                            break;
                        }
                    // Four CostPerUnit members with the same DmFed/AsFed and Tgt/Act pairing as
                    // the CostPerTon cases above.
                    case PenDataValues.CostPerUnitDmFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.CostPerUnit_DmFedTgt);
                            break;
                        }
                    case PenDataValues.CostPerUnitDmFedAct:
                        {
                            gvi.SubItems.Add(penSmry.CostPerUnit_DmFedAct);
                            break;
                        }
                    case PenDataValues.CostPerUnitAsFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.CostPerUnit_AsFedTgt);
                            break;
                        }
                    case PenDataValues.CostPerUnitAsFedAct:
                        {
                            gvi.SubItems.Add(penSmry.CostPerUnit_AsFedAct);
                            break;
                        }
                    // The MCost families repeat the Cost families case for case. The tags are
                    // spelled MCost while the properties are spelled Mcost, so the two differ in
                    // case; a case-sensitive search for one will miss the other.
                    case PenDataValues.MCostTgtWRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_wRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostTgtWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostTgtWRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_wRfsl_Ttl);
                            break;
                        }
                    // Rfsl group of MCostTgt, with its PercOfDailyTtl member two cases down.
                    case PenDataValues.MCostTgtRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_Rfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostTgtRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.MCostTgtRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostTgtRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_Rfsl_Ttl);
                            break;
                        }
                    // nonRfsl group of MCostTgt.
                    case PenDataValues.MCostTgtNonRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_nonRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostTgtNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostTgtNonRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_nonRfsl_Ttl);
                            break;
                        }
                    // MCostAct family, ten members as in CostAct.
                    case PenDataValues.MCostActWRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_wRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostActWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostActWRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_wRfsl_Ttl);
                            break;
                        }
                    // Rfsl group of MCostAct.
                    case PenDataValues.MCostActRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_Rfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostActRfslPercOfDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_Rfsl_PercOfDailyTtl);
                            break;
                        }
                    case PenDataValues.MCostActRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostActRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_Rfsl_Ttl);
                            break;
                        }
                    // nonRfsl group of MCostAct.
                    case PenDataValues.MCostActNonRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_nonRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostActNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostActNonRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_nonRfsl_Ttl);
                            break;
                        }
                    // MCostDiff family, the counterpart of CostDiff.
                    case PenDataValues.MCostDiffWRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_wRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostDiffWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostDiffWRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_wRfsl_Ttl);
                            break;
                        }
                    case PenDataValues.MCostDiffRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_Rfsl_DailyTtlAvg);
                            break;
                        }
                    // As in CostDiff, the percentage member here is PercOfTgtDailyTtl with no Rfsl
                    // part in its name.
                    case PenDataValues.MCostDiffPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_PercOfTgtDailyTtl);
                            break;
                        }
                    case PenDataValues.MCostDiffRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostDiffRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_Rfsl_Ttl);
                            break;
                        }
                    // nonRfsl group of MCostDiff.
                    case PenDataValues.MCostDiffNonRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_nonRfsl_DailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MCostDiffNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostDiffNonRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostDiff_nonRfsl_Ttl);
                            break;
                        }
                    // Four MCostPerTon members, matching the CostPerTon group above.
                    case PenDataValues.MCostPerTonDmFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.McostPerTon_DmFedTgt);
                            break;
                        }
                    case PenDataValues.MCostPerTonDmFedAct:
                        {
                            gvi.SubItems.Add(penSmry.McostPerTon_DmFedAct);
                            break;
                        }
                    case PenDataValues.MCostPerTonAsFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.McostPerTon_AsFedTgt);
                            break;
                        }
                    case PenDataValues.MCostPerTonAsFedAct:
                        {
                            gvi.SubItems.Add(penSmry.McostPerTon_AsFedAct);

                            break;
                        }
                    // Four MCostPerUnit members, matching the CostPerUnit group above.
                    case PenDataValues.MCostPerUnitDmFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.McostPerUnit_DmFedTgt);
                            break;
                        }
                    case PenDataValues.MCostPerUnitDmFedAct:
                        {
                            gvi.SubItems.Add(penSmry.McostPerUnit_DmFedAct);
                            break;
                        }
                    case PenDataValues.MCostPerUnitAsFedTgt:
                        {
                            gvi.SubItems.Add(penSmry.McostPerUnit_AsFedTgt);
                            break;
                        }
                    case PenDataValues.MCostPerUnitAsFedAct:
                        {
                            gvi.SubItems.Add(penSmry.McostPerUnit_AsFedAct);
                            break;
                        }
                    // The DmFedDiff family has the sixteen-case shape of the feed families. Its
                    // Rfsl percentage member is PercOfTgtDailyTtl, like the CostDiff families, not
                    // PercOfDailyTtl.
                    case PenDataValues.DmFedDiffWRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_wRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedDiffWRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_wRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.DmFedDiffWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedDiffWRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_wRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedDiffWRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_wRfsl_Ttl_Units);
                            break;
                        }
                    // Rfsl group of DmFedDiff.
                    case PenDataValues.DmFedDiffRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_Rfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedDiffRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_Rfsl_DailyTtlAvg_Units);
                            break;
                        }
                    // The percentage figure for this Diff family; its tag and property both lack
                    // an Rfsl part, the same as the other Diff families.
                    case PenDataValues.DmFedDiffPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_PercOfTgtDailyTtl);
                            break;
                        }
                    case PenDataValues.DmFedDiffRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedDiffRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_Rfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedDiffRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_Rfsl_Ttl_Units);
                            break;
                        }
                    // nonRfsl group of DmFedDiff.
                    case PenDataValues.DmFedDiffNonRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_nonRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.DmFedDiffNonRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_nonRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.DmFedDiffNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedDiffNonRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_nonRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.DmFedDiffNonRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.DmFedDiff_nonRfsl_Ttl_Units);
                            break;
                        }
                    // The AsFedDiff family, laid out exactly as DmFedDiff.
                    case PenDataValues.AsFedDiffWRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_wRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedDiffWRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_wRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.AsFedDiffWRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_wRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedDiffWRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_wRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedDiffWRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_wRfsl_Ttl_Units);
                            break;
                        }
                    // Rfsl group of AsFedDiff.
                    case PenDataValues.AsFedDiffRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_Rfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedDiffRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_Rfsl_DailyTtlAvg_Units);
                            break;
                        }
                    // Percentage member of AsFedDiff, named the same way as in DmFedDiff.
                    case PenDataValues.AsFedDiffPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_PercOfTgtDailyTtl);
                            break;
                        }
                    case PenDataValues.AsFedDiffRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_Rfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedDiffRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_Rfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedDiffRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_Rfsl_Ttl_Units);
                            break;
                        }
                    // nonRfsl group of AsFedDiff.
                    case PenDataValues.AsFedDiffNonRfslDailyTtlAvgTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_nonRfsl_DailyTtlAvg_Tons);
                            break;
                        }
                    case PenDataValues.AsFedDiffNonRfslDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_nonRfsl_DailyTtlAvg_Units);
                            break;
                        }
                    case PenDataValues.AsFedDiffNonRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_nonRfsl_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedDiffNonRfslTtlTons:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_nonRfsl_Ttl_Tons);
                            break;
                        }
                    case PenDataValues.AsFedDiffNonRfslTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.AsFedDiff_nonRfsl_Ttl_Units);
                            break;
                        }
                    // The PercOfAllBaseRtns set comes in threes: a Tgt percentage, an Act
                    // percentage and the AllBaseRtns per-head figure itself. It runs for DmFed,
                    // AsFed, MCost and Cost, twelve cases in all.
                    case PenDataValues.DmFedTgtPercOfAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedTgt_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.DmFedActPercOfAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    // The base figure of the DmFed triple. The tag and the property here have no
                    // Tgt or Act part.
                    case PenDataValues.DmFedAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    // AsFed triple, the same shape as the DmFed one above.
                    case PenDataValues.AsFedTgtPercOfAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedTgt_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedActPercOfAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.AsFedAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    // This tag is spelled PercOfallBaseRtns with a lowercase "all", while the
                    // property it reads uses "All". Match the tag's exact spelling when referring
                    // to it elsewhere.
                    case PenDataValues.MCostTgtPercOfallBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostTgt_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    // The Act tag of this triple uses an uppercase "All", unlike the Tgt tag just
                    // above.
                    case PenDataValues.MCostActPercOfAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.MCostAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.McostAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    // Cost triple. Its Tgt tag again has the lowercase "all" spelling, the same as
                    // the MCost Tgt tag.
                    case PenDataValues.CostTgtPercOfallBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostTgt_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostActPercOfAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_PercOfAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    case PenDataValues.CostAllBaseRtnsPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.CostAllBaseRtns_PerHdDailyAvg);
                            break;
                        }
                    // Four PercOfTgtDailyTtl members for the Act side of DmFed, AsFed, MCost and
                    // Cost. Each reads the property with an _PercOfTgtDailyTtl suffix.
                    case PenDataValues.DmFedActPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.DmFedAct_PercOfTgtDailyTtl);
                            break;
                        }
                    case PenDataValues.AsFedActPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.AsFedAct_PercOfTgtDailyTtl);
                            break;
                        }
                    // The tag again uses MCost and the property Mcost.
                    case PenDataValues.MCostActPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.McostAct_PercOfTgtDailyTtl);
                            break;
                        }
                    case PenDataValues.CostActPercOfTgtDailyTtl:
                        {
                            gvi.SubItems.Add(penSmry.CostAct_PercOfTgtDailyTtl);
                            break;
                        }
                    // The milk members read properties with a PenMilk_ prefix that the tags lack.
                    // The first three are quantities in units: total, daily total average and
                    // per-head daily average.
                    case PenDataValues.MilkTtlUnits:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_TtlUnits);
                            break;
                        }
                    case PenDataValues.MilkDailyTtlAvgUnits:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_DailyTtlAvgUnits);
                            break;
                        }
                    case PenDataValues.MilkPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_PerHdDailyAvg);
                            break;
                        }
                    // The next three are the money counterparts of the three milk quantities:
                    // total value, daily total average value and per-head daily average value.
                    case PenDataValues.MilkTtlValue:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_TtlValue);
                            break;
                        }
                    case PenDataValues.MilkDailyTtlAvgValue:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_DailyTtlAvgValue);
                            break;
                        }
                    case PenDataValues.MilkPerHdDailyAvgValue:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_PerHdDailyAvgValue);

                            break;
                        }
                    // Feed cost per milk unit and per milk Cwt, for the wRfsl target and actual
                    // costs. The property names carry a Trimmed_ part and drop the underscore
                    // before wRfsl, so they do not follow from the tag names.
                    case PenDataValues.CostTgt_wRfsl_perMilkUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit);
                            break;
                        }
                    case PenDataValues.CostTgt_wRfsl_perMilkCwt:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt);
                            break;
                        }
                    // Actual-cost counterparts of the two target cases above, read from the
                    // Trimmed properties the same way.
                    case PenDataValues.CostAct_wRfsl_perMilkUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit);
                            break;
                        }
                    case PenDataValues.CostAct_wRfsl_perMilkCwt:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt);
                            break;
                        }
                    // Milk value minus wRfsl feed cost, in three scales: total, daily total
                    // average and per-head daily average. Each scale has a Tgt and an Act member,
                    // with the tag and property names differing the same way as above.
                    case PenDataValues.MilkTtlValue_Minus_CostTgtwRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl);
                            break;
                        }
                    case PenDataValues.MilkTtlValue_Minus_CostActwRfslTtl:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl);
                            break;
                        }
                    // Daily total average pair of the value-minus-cost set.
                    case PenDataValues.MilkDailyTtlAvgValue_Minus_CostTgtwRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg);
                            break;
                        }
                    case PenDataValues.MilkDailyTtlAvgValue_Minus_CostActwRfslDailyTtlAvg:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg);
                            break;
                        }
                    // Per-head daily average pair, the last of the value-minus-cost set.
                    case PenDataValues.MilkPerHdDailyAvgValue_Minus_CostTgtwRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg);

                            break;
                        }
                    case PenDataValues.MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg);
                            break;
                        }
                    // IncomeOver cases come in Tgt/Act pairs, first per milk unit and then per
                    // milk Cwt. Each tag maps to the property of the same name with the PenMilk_
                    // prefix.
                    case PenDataValues.IncomeOverTgtFeedCost_perMilkUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverTgtFeedCost_perMilkUnit);
                            break;
                        }
                    case PenDataValues.IncomeOverActFeedCost_perMilkUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverActFeedCost_perMilkUnit);
                            break;
                        }
                    case PenDataValues.IncomeOverTgtFeedCost_perMilkCwt:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverTgtFeedCost_perMilkCwt);
                            break;
                        }
                    case PenDataValues.IncomeOverActFeedCost_perMilkCwt:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverActFeedCost_perMilkCwt);
                            break;
                        }
                    // Percentage return on target and on actual feed cost, the last two of the
                    // Cost-based milk members.
                    case PenDataValues.PercReturnOnTgtFeedCost:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_PercReturnOnTgtFeedCost);
                            break;
                        }
                    case PenDataValues.PercReturnOnActFeedCost:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_PercReturnOnActFeedCost);
                            break;
                        }
                    // The same six IncomeOver and PercReturn members repeated for MCost, named
                    // FeedMCost in both the tag and the property.
                    case PenDataValues.IncomeOverTgtFeedMCost_perMilkUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverTgtFeedMCost_perMilkUnit);
                            break;
                        }
                    case PenDataValues.IncomeOverActFeedMCost_perMilkUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverActFeedMCost_perMilkUnit);
                            break;
                        }
                    case PenDataValues.IncomeOverTgtFeedMCost_perMilkCwt:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverTgtFeedMCost_perMilkCwt);
                            break;
                        }
                    case PenDataValues.IncomeOverActFeedMCost_perMilkCwt:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_IncomeOverActFeedMCost_perMilkCwt);
                            break;
                        }
                    // MCost versions of the percentage return pair.
                    case PenDataValues.PercReturnOnTgtFeedMCost:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_PercReturnOnTgtFeedMCost);
                            break;
                        }
                    case PenDataValues.PercReturnOnActFeedMCost:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_PercReturnOnActFeedMCost);
                            break;
                        }
                    // Milk units per DmFed unit, for target and for actual. The property names
                    // start with TtlUnits_per in place of the tag's MilkUnits_Per.
                    case PenDataValues.MilkUnits_Per_DmFedTgtUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_TtlUnits_perDmFedTgtUnit);
                            break;
                        }
                    case PenDataValues.MilkUnits_Per_DmFedActUnit:
                        {
                            gvi.SubItems.Add(penSmry.PenMilk_TtlUnits_perDmFedActUnit);
                            break;
                        }
                    // Count of missing amounts, taken straight from penSmry with no conversion.
                    case PenDataValues.NumMissingAmts:
                    {
                        gvi.SubItems.Add(penSmry.NumMissingAmts);
                        break;
                    }
                    // Reached by any tag value without a case above, including numeric values
                    // outside the defined members. It still adds exactly one subitem, so the
                    // remaining columns stay aligned.
                    default:
                        {
                            // Fixed placeholder text, so an unhandled column shows up in the
                            // report instead of raising an error.
                            gvi.SubItems.Add("Need Value");
                            break;
                        }

                    }


                }
            }
            catch (Exception ex)
            {
                // Records the exception against this method at the bException level and does not
                // rethrow. The row keeps whatever subitems were added before the failure, so later
                // columns may be left without cells.
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

            }

        }
    }
}
