/*
 * Colors report grid cells by how far each value lies from its group's average, measured in
 * standard deviations, and gives each colored cell a tooltip that explains it. When highlighting
 * is on, it walks the grid's calculation map. For each parent item and column it takes the average
 * and standard deviation from the parent's calc group, then checks the matching cell of each child
 * row. When highlighting is off, it clears the color and tooltip of the total cells instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class ReportGraphCtrl : Form
    {
        private void HighlightValues()
        {
            if (_gridReport != null)
            {
                if (_bReportHighlightByStdDev)
                {
                    // These defaults are set again for every cell at the start of the inner loop,
                    // so one column's format never carries over to the next cell.
                    int numDecimals = 2;
                    ColumnTypes columnType = ColumnTypes.Number;
                    double diff = 0.0;
                    double groupAverage = 0.0;
                    double stdDev = 0.0;
                    GridSubItem gridLine = null;
                    GridColumnHeader gridColumn = null;
                    var dict = _gridReport.Calculations;
                    foreach (GridViewItem parentItem in dict.Keys)
                    {
                        bool parentIsTotal = false;
                        GridCalcGroup calcGroup = dict[parentItem];
                        // A parent tagged with this marker string stands for the whole grid. Its
                        // loop spans every grid column, and its children are the top-level rows
                        // rather than its embedded items.
                        if (parentItem.Tag != null && parentItem.Tag is string &&
                            (string) parentItem.Tag == "CalculateTotalsParentItemForGrid")
                            parentIsTotal = true;
                        // If this parent item is a cross tab dummy, iterate though all columns. If it is a graph, only iterate the child line items
                        for (int col = 0; col < (parentIsTotal ? _gridReport.Columns.Count : parentItem.SubItems.Count); col++)
                        {
                            groupAverage = calcGroup.Average(col);
                            stdDev = calcGroup.CalcStdDev(col);
                            // A zero deviation is skipped because every difference would then pass
                            // the >= test below, and every cell in the column would be colored.
                            if (stdDev > 0.0)
                            {
                                IList lineItems = parentItem.EmbeddedItems;
                                if (parentIsTotal)
                                    lineItems = _gridReport.Items;
                                foreach (GridViewItem childItem in lineItems)
                                {
                                    // In totals mode only rows with no ParentItem are checked. The
                                    // column bound keeps rows with fewer sub-items from being
                                    // indexed past their end.
                                    if (((parentIsTotal && childItem.ParentItem == null) || !parentIsTotal) && col < childItem.SubItems.Count)
                                    {
                                        gridLine = childItem.SubItems[col];
                                        numDecimals = 2;
                                        columnType = ColumnTypes.Number;
                                        // If the parent has no grid control, or the sub-item index
                                        // is outside its columns, the cell keeps the two-decimal
                                        // Number format.
                                        if (parentItem.GridCtrl != null && gridLine.Index < parentItem.GridCtrl.Columns.Count)
                                        {
                                            gridColumn = parentItem.GridCtrl.Columns[gridLine.Index];
                                            numDecimals = gridColumn.NumberDecimals;
                                            columnType = gridColumn.ColumnDataType;
                                        }
                                        // A cell less than one deviation from the average keeps
                                        // whatever color and tooltip it already had.
                                        diff = gridLine.Value - groupAverage;
                                        string toolTip = "";
                                        if (Math.Abs(diff) >= stdDev)
                                        {
                                            gridLine.BackColor = diff > 0.0 ? _cOneStdDevAbove : _cOneStdDevBelow;
                                            toolTip = string.Format("The value is one standard deviation or more {0} the average.", (diff > 0.0 ? "above" : "below"));
                                        }
                                        // This test runs after the one-deviation test, so it
                                        // overwrites that color and text. For example, with
                                        // average 10 and deviation 2, a value of 15 gives a
                                        // difference of 5, which is at least 4 and gets the
                                        // two-deviation "above" color. A value of 7 gives -3 and
                                        // gets the one-deviation "below" color.
                                        if (Math.Abs(diff) >= (stdDev*2))
                                        {
                                            gridLine.BackColor = diff > 0.0 ? _cTwoStdDevAbove : _cTwoStdDevBelow;
                                            toolTip = string.Format("The value is two standard deviations or more {0} the average.", (diff > 0.0 ? "above" : "below"));
                                                
                                        }
                                        if (toolTip.Length > 0)
                                        {
                                            // Percent columns hold fractions, so each figure is
                                            // scaled by 100 before formatting. For example, 0.125
                                            // is shown from 12.5.
                                            double convertToPercent = (columnType == ColumnTypes.Percent ? 100.0 : 1.0);
                                            string valueFormatted = FormatText(columnType, numDecimals, gridLine.Value * convertToPercent);
                                            string averageFormatted = FormatText(columnType, numDecimals, groupAverage * convertToPercent);
                                            string diffFormatted = FormatText(columnType, numDecimals, diff * convertToPercent);
                                            string stdDevFormatted = FormatText(columnType, numDecimals, stdDev * convertToPercent);
                                            gridLine.ItemToolTip = string.Format("{0}\nValue = {1}\nAverage = {2}\nDifference = {3}\nStdDev = {4}", toolTip, valueFormatted, averageFormatted, diffFormatted, stdDevFormatted);
                                        }
                                    }
                                }
                            }
                        }
                    }
                } 
                else
                {
                    // Only sub-items flagged CalculateTotals are reset. Other cells keep their
                    // current colors and tooltips.
                    foreach (GridViewItem lineItem in _gridReport.Items)
                    {
                        foreach(GridSubItem valueItem in lineItem.SubItems)
                        {
                            if (valueItem.CalculateTotals)
                            {
                                valueItem.BackColor = System.Drawing.Color.White;
                                valueItem.ItemToolTip = "";
                            }
                        }
                    }
                }
            }
        }
    }
}
