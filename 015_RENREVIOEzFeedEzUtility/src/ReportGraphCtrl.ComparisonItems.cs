/*
 * Fills the report grid with comparison rows: one row per configured date range, one row per day,
 * or both, with the days nested under their range. Each row is filled by querying summary data for
 * its own period and a comparison period. It then writes the returned strings into the
 * bottom-level header columns that match each summary column. Cells filled this way are tagged so
 * that a later header reaching the same cell skips it. Errors are logged to _ezDB.Errors rather
 * than thrown, and DisplayNoData shows a message panel in place of data.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Display the built report data for viewing as a graph.
    /// </summary>
    public partial class ReportGraphCtrl : Form
    {
        /// <summary>
        /// Add the report items to the display.
        /// </summary>
        [EZMethodInfo("Adding report items")]
        private void AddComparisonReportItems()
        {
            // Any exception ends the whole build, but rows already added to _gridReport stay
            // there; the exception is logged at exception level below.
            try
            {
                // These values only seed the ref arguments, since SetComparisonDateRange
                // overwrites both before any query uses them.
                DateTime dtBegin = _specData.BeginningDate;   // default to current report date.
                DateTime dtEnd = _specData.EndingDate;        // default to current report date

                // for each range.
                foreach (DateRange dr in _specData.DateRanges)
                {
                    // reset the next date range.
                    SetComparisonDateRange(dr, ref dtBegin, ref dtEnd);
                    // Stays null when range rows are off, which sends the per-day rows to the top
                    // level of the grid instead of nesting them.
                    GridViewItem gvi = null; 
                    if (_bComparisonDateRange)
                    {
                        // The range row covers dr.Beginning to dr.Ending as given, times included,
                        // unlike the day rows below, which are cut at midnight.
                        gvi = new GridViewItem(dr.ToString(), dr);
                        AddComparisonReportSubItems(dr.Beginning, dr.Ending, gvi, dtBegin, dtEnd);
                        _gridReport.Items.Add(gvi);
                    }
                    // With both flags set, each range yields a range row with its days embedded
                    // under it; with neither flag set, the range yields no rows.
                    if (_bComparisonDate)
                    {
                        // The loop compares dates only, so a range ending at midnight of its last
                        // day still includes that day; dtDay keeps the start time, e.g. 14:00, but
                        // every period built below uses dtDay.Date.
                        for (DateTime dtDay = dr.Beginning; dtDay.Date <= dr.Ending.Date; dtDay = dtDay.AddDays(1))
                        {
                            // Moves the comparison window to the whole previous day, so each day
                            // row is compared against the day before it.
                            SetComparisonDateRange(dtDay, ref dtBegin, ref dtEnd);
                            GridViewItem gviChild = new GridViewItem(dtDay.ToShortDateString(), dtDay);

                            DateTime date1 = dtDay.Date;
                            DateTime date2 = dtDay.Date;
                            // The day's period runs from midnight to one tick before the next
                            // midnight, i.e. 00:00:00 to 23:59:59.9999999 of the same day, the
                            // same shape as the comparison window.
                            date2 = date2.AddDays(1);

                            AddComparisonReportSubItems(date1, date2.AddTicks(-1), gviChild, dtBegin, dtEnd);

                            if (gvi != null)
                            {
                                gvi.EmbeddedItems.Add(gviChild);
                            }
                            else
                            {
                                _gridReport.Items.Add(gviChild);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        /// <summary>
        /// Set the comparison date range based on the day specified.
        /// </summary>
        /// <param name="dtDay">The day specified to set next range based on.</param>
        private void SetComparisonDateRange(DateTime dtDay, ref DateTime dtBegComparison, ref DateTime dtEndComparison)
        {
            // For a day D at any time, begin becomes midnight of D-1 and end becomes one tick
            // before midnight of D, so the window is exactly the previous day; both are written
            // back through ref for the caller's next query.
            dtBegComparison = dtDay.Date.AddDays(-1);
            dtEndComparison = dtDay.Date.AddTicks(-1);
        }

        /// <summary>
        /// Add report sub-items for specified information.
        /// </summary>
        /// <param name="dtBegin">Beginning date.</param>
        /// <param name="dtEnd">Ending date.</param>
        /// <param name="gvi">The parent GridViewItem</param>
        [EZMethodInfo("Adding report sub-items")]
        private void AddComparisonReportSubItems(DateTime dtBegin, DateTime dtEnd, GridViewItem gvi, DateTime dtBegComparison, DateTime dtEndComparison)
        {
            try
            {
                // Without the combined record-type list the row gets no cells at all, only the
                // tooltip below.
                if (_alCombined != null && _alCombined.Count > 0)
                {
                    List<int> alColInx = new List<int>(_alCombined.Count);

                    // iDataValuesBegin is the header row holding the data-value headings, and the
                    // last entry of _alCombined maps to the bottom header row, whose columns
                    // receive the values.
                    int iDataValuesBegin = _alCombined.IndexOf(EzRecType.DataValueBottom);
                    if (iDataValuesBegin >= 0)
                    {
                        int iRowInx = _alCombined.Count - 1;
                        if (_gridReport.MultiHeaders.Count > iRowInx)
                        {
                            // Pads the row with one empty cell per bottom-header column except the
                            // first, which the item's own text occupies; this lets later code
                            // index SubItems by a header's column Index.
                            for (int i = _gridReport.MultiHeaders[iRowInx].Count, iCol = 0; iCol < (i - 1); iCol++)
                            {
                                gvi.SubItems.Add(string.Empty);
                            }

                            foreach (GridColumnHeader gch in _gridReport.MultiHeaders[iRowInx])
                            {
                                // Column 0 is the row label, so it never receives a value.
                                int iCol = gch.Index;
                                if (iCol != 0)
                                {
                                    if (iCol < gvi.SubItems.Count)
                                    {
                                        // A non-null Tag means an earlier header in this loop
                                        // already wrote this cell while spreading its values, so
                                        // it is not queried again.
                                        if (gvi.SubItems[iCol].Tag == null)
                                        {
                                            if ((gch.Tag != null) && (gch.Tag is SmryInfo))
                                            {
                                                SmryInfo smryInfo = (SmryInfo)gch.Tag;

                                                // One query covers this column's filters over the
                                                // row's period and the comparison period; its
                                                // results are then read back as strings through
                                                // GetReportValues.
                                                EZRC rc = GetSmryData(
                                                    dtBegin, dtEnd,
                                                    smryInfo.Ingrs, smryInfo.IngrGrps,
                                                    smryInfo.Pens, smryInfo.PenGrps,
                                                    smryInfo.Rtns, smryInfo.Loads, smryInfo.Feeders, smryInfo.Mixers,
                                                    smryInfo.TrimValues,
                                                    dtBegComparison, dtEndComparison);
                                                // On failure strRepVals stays null, so the placement
                                                // below stops at the first tagged heading and the
                                                // cells keep their empty text.
                                                if (rc != EZRC.Ok)
                                                {
                                                    _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                }

                                                string[] strRepVals = null;
                                                if (rc == EZRC.Ok)
                                                {
                                                    // retrieve the report values
                                                    strRepVals = GetReportValues();
                                                }

                                                bool bErrFound = false;
                                                alColInx.Clear();

                                                // Walks up from the bottom header to the data-value
                                                // row, recording at each level the header's position
                                                // among its parent's children. E.g. a bottom header
                                                // that is child 1 of a heading that is child 0 of a
                                                // data-value heading yields alColInx = [1, 0] and
                                                // leaves gchLookFor on that data-value heading.
                                                GridColumnHeader gchLookFor = gch;

                                                // determine where the values should be placed.
                                                for (int iDataInx = iRowInx; iDataInx > iDataValuesBegin; iDataInx--)
                                                {
                                                    if (gchLookFor.ParentColumn != null)
                                                    {
                                                        int iTmp = gchLookFor.ParentColumn.Children.IndexOf(gchLookFor);
                                                        // A header missing from its parent's children means
                                                        // the headings are inconsistent, so the column is
                                                        // logged and nothing is placed for it.
                                                        if (iTmp >= 0)
                                                        {
                                                            alColInx.Add(iTmp);
                                                            gchLookFor = gchLookFor.ParentColumn;
                                                        }
                                                        else
                                                        {
                                                            _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Error in report headings",
                                                                EZErrorLevel.cCritical);
                                                            bErrFound = true;
                                                            break;
                                                        }
                                                    }
                                                }

                                                // place the data in the appropriate place.
                                                if ((iDataValuesBegin < _gridReport.MultiHeaders.Count) &&
                                                    !bErrFound)
                                                {
                                                    int iStrInx = 0;
                                                    MultiHeaderCollection mhc = _gridReport.MultiHeaders[iDataValuesBegin];
                                                    int iEndInx = _specData.DataValues.Count;
                                                    // Scans DataValues.Count headers of the data-value
                                                    // row, starting at the ancestor's Index and treating
                                                    // that Index as its position in the row, so one
                                                    // query's values spread across the sibling
                                                    // data-value headings in order.
                                                    int iFindCol = gchLookFor.Index; // search only for items in similar range
                                                    for (int iMultiInx = iFindCol; iMultiInx < (iFindCol + iEndInx); iMultiInx++)
                                                    {
                                                        if (iMultiInx < mhc.Count)
                                                        {
                                                            GridColumnHeader gchTmp = mhc[iMultiInx];
                                                            if (gchTmp.Tag != null)
                                                            {
                                                                // Cleared for each sibling so that a failed descent
                                                                // under one heading does not block the next.
                                                                bErrFound = false;
                                                                gchLookFor = gchTmp;
                                                                // Replays the recorded path from the top down, hence
                                                                // the reverse order, under each sibling heading to
                                                                // reach the matching bottom column; with alColInx =
                                                                // [1, 0] it takes child 0 and then child 1.
                                                                for (int i = alColInx.Count - 1; i >= 0; i--)
                                                                {
                                                                    int iTmp = alColInx[i];

                                                                    if (iTmp < gchLookFor.Children.Count)
                                                                    {
                                                                        gchLookFor = gchLookFor.Children[iTmp];
                                                                    }
                                                                    else
                                                                    {
                                                                        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Error in report headings",
                                                                            EZErrorLevel.cCritical);
                                                                        bErrFound = true;
                                                                        break;
                                                                    }
                                                                }

                                                                if (!bErrFound)
                                                                {
                                                                    iCol = gchLookFor.Index;
                                                                    if (iCol < gvi.SubItems.Count)
                                                                    {
                                                                        // Stops placing once the values run out or the query
                                                                        // failed.
                                                                        if (strRepVals == null || iStrInx >= strRepVals.Length)
                                                                        {
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            gvi.SubItems[iCol].Text = strRepVals[iStrInx];
                                                                            // Tagging the cell stops the outer header loop from
                                                                            // querying it again, and the flag below lets the
                                                                            // grid's totals include it.
                                                                            gvi.SubItems[iCol].Tag = true;    // keep track of data that was actually added
                                                                            // calculate the totals for this as well
                                                                            gvi.SubItems[iCol].CalculateTotals = true;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // The bottom column lies past the padded cells, so
                                                                        // the value is not placed and the problem is logged.
                                                                        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Error in row cells",
                                                                            EZErrorLevel.cCritical);
                                                                    }
                                                                }

                                                                // Advanced for every tagged heading, even when the
                                                                // descent failed, so each string stays aligned with
                                                                // its own data-value heading. E.g. with headings at
                                                                // positions 3 and 4, string 0 goes under heading 3
                                                                // and string 1 under heading 4.
                                                                iStrInx++;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (gvi != null)
                {
                    // The tooltip is set whether or not any cells were filled and shows only the
                    // dates of the comparison window; for a day row both dates are the previous
                    // day.
                    if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ChangeFromPrevValue))
                    {
                        gvi.ItemToolTip = String.Format("Previous date range: {0} - {1}\nUsed as comparison for 'change' values.",
                            dtBegComparison.ToShortDateString(), dtEndComparison.ToShortDateString());
                    }
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        /// <summary>
        /// Inform the user there is no data found.
        /// </summary>
        [EZMethodInfo("Displaying no data found")]
        private void DisplayNoData()
        {
            try
            {
                _lblPreview.Text = "No data that matches specified parameters.";

                // The panel holding the message is added to the form's controls here, then shown
                // and raised above its sibling controls so the message is not hidden behind them.
                this.Controls.Add(_panBorder);
                _panBorder.Visible = true;
                _panBorder.BringToFront();
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
    }
}
