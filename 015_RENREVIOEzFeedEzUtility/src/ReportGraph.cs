/*
 * Adds printing, link-following and quick-graph handling to a report form that shows a grid of
 * report rows and a chart. OnPagePrintGraph stacks headers down from the top of the page's margin
 * rectangle and stacks footers and report spec lines up from the bottom. It then paints the chart
 * into the space that is left. Clicking a link in the grid walks left along the row and up through
 * parent rows to collect a record type, an ID and a date, and passes them to subscribers as a
 * ReportObjectArgs. The quick graph menu gathers one column's values from sibling rows, or from
 * root rows, into named series through AddQuickGraphValue, outlines those cells in red while a
 * QuickGraph dialog is open, and clears the outlines when it closes. SmryInfo is a column tag that
 * carries copies of category lists and the data value used to pick that column's heading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

using RENREVIO.Ctrls.CustGridCtrl;
using Dundas.Charting.WinControl;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// This class is used to hold data values for ReportGraphCtrl.LinkLableClicked event.
    /// </summary>
    public class ReportObjectArgs
    {
        /// <summary>
        /// Record type, ID and date collected from a clicked grid cell and its parent rows; they
        /// are set once by the constructor and are read-only afterwards.
        /// </summary>
        private EzRecType _recType;
        private int _iID;
        private System.DateTime _dateTime;

        /// <summary>
        /// Create an instance of this class
        /// </summary>
        /// <param name="recType"></param>
        /// <param name="iID"></param>
        /// <param name="dateTime"></param>
        public ReportObjectArgs(EzRecType recType, int iID, System.DateTime dateTime)
        {
            _recType = recType;
            _iID = iID;
            _dateTime = dateTime;
        }

        /// <summary>
        /// Access the RecType property
        /// </summary>
        public EzRecType RecType => _recType;

        /// <summary>
        /// Access the ID property
        /// </summary>
        public int ID => _iID;

        /// <summary>
        /// Access the DateTime property
        /// </summary>
        public System.DateTime DateTime => _dateTime;
    }
    
    public partial class ReportGraphCtrl : System.Windows.Forms.Form
    {
        #region Delegates
        /// <summary>
        /// Raised when the LinkLabel is clicked - passing in ReportObjectArgs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void LinkLabelEventHandler(object sender, ReportObjectArgs args);
        #endregion
        #region Event handlers
        #region OnPagePrintGraph
        /// <summary>
        /// Raised when each page is printed - prints page headers, footers, and graph
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EZMethodInfo("Printing page - graph")]
        private void OnPagePrintGraph(object sender, PrintPageEventArgs e)
        {
            // Any exception while drawing is logged to the error list as an exception-level error
            // and is not rethrown, so the page keeps whatever was drawn before the failure.
            try
            {
                RectangleF rcd = e.Graphics.ClipBounds;
                // PaperSize gives the sheet in portrait orientation, so in landscape its height
                // becomes the printable width. For example, paper 850 by 1100 with margins of 100
                // on every side gives a rectangle at (100, 100) that is 650 by 900 in portrait and
                // 900 by 650 in landscape.
                if (e.PageSettings.Landscape)
                {
                    rcd = new RectangleF(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top, e.PageSettings.PaperSize.Height - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right, e.PageSettings.PaperSize.Width - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom);
                }
                else
                {
                    rcd = new RectangleF(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top, e.PageSettings.PaperSize.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right, e.PageSettings.PaperSize.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom);
                }

                // Dairy Name
                string dairyName = _ezDB.Settings.dairyName;
                Font font = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Point);
                SizeF drawnSize = e.Graphics.MeasureString(dairyName, font, rcd.Size);
                // Centers the text horizontally: with a rectangle at X 100 and width 650 and text
                // 200 wide, it starts at 100 + 325 - 100 = 325. The rectangle then moves down by
                // the text height, so the next header starts below this one.
                RectangleF rcdDairyName = new RectangleF(rcd.X + (rcd.Width / 2f - drawnSize.Width / 2f), rcd.Y, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(dairyName, font, Brushes.Black, rcdDairyName);
                rcd.Y += drawnSize.Height;
                rcd.Height -= drawnSize.Height;

                // Title
                string title = _specData.Name;
                font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Point);
                drawnSize = e.Graphics.MeasureString(title, font, rcd.Size);
                RectangleF rcdTitle = new RectangleF(rcd.X + (rcd.Width / 2f - drawnSize.Width / 2f), rcd.Y, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(title, font, Brushes.Black, rcdTitle);
                // The title's height is kept so that the date range, which is drawn at the right
                // end of the same line, does not push the layout down a second time.
                float fHeight = drawnSize.Height;

                // Date range
                string szDateRange = $"{_specData.BeginningDate:MM/dd/yy} - {_specData.EndingDate:MM/dd/yy}";
                // A range that starts and ends on the same day prints one date instead of the same
                // date twice.
                if (_specData.BeginningDate.Date == _specData.EndingDate.Date)
                    szDateRange = _specData.BeginningDate.ToString("MM/dd/yy");
                // The date range is measured and drawn with the 12-point bold title font, so it
                // matches the title line it shares.
                drawnSize = e.Graphics.MeasureString(szDateRange, font, rcd.Size);
                RectangleF rcdSelection = new RectangleF(rcd.Right - drawnSize.Width, rcd.Y, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(szDateRange, font, Brushes.Black, rcdSelection);
                rcd.Y += fHeight;
                rcd.Height -= fHeight;

                // EZfeed for Windows
                string ezfeedForWindows = "EZfeed for Windows";
                font = new Font("Arial", 11, FontStyle.Bold, GraphicsUnit.Point);
                drawnSize = e.Graphics.MeasureString(ezfeedForWindows, font, rcd.Size);
                // Footers are anchored to the current bottom of the rectangle, and each one
                // reduces the height, so later blocks stack upward from the bottom margin.
                RectangleF rcdEZfeedForWind = new RectangleF(rcd.X, rcd.Bottom - drawnSize.Height, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(ezfeedForWindows, font, Brushes.Black, rcdEZfeedForWind);
                rcd.Height -= drawnSize.Height;

                // Printed by user
                string userName = "";
                UserData userData;
                // If the current user's record cannot be loaded, the footer still prints, with an
                // empty name after the label.
                EZRC ezrcUser = UserData.Constructor(_ezDB, DateTime.Now, _ezDB.UserID, out userData);
                if (ezrcUser == EZRC.SUCCESS)
                    userName = userData.Name;
                string printedBy = $"Printed by: {userName}";
                font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
                drawnSize = e.Graphics.MeasureString(printedBy, font, rcd.Size);
                // Printed by, the page label and printed on share one footer row, placed at the
                // left, center and right; none of them changes the rectangle until the row is
                // finished.
                RectangleF rcdPrintedBy = new RectangleF(rcd.X, rcd.Bottom - drawnSize.Height, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(printedBy, font, Brushes.Black, rcdPrintedBy);

                // Pages
                string pages = "Page 1 of 1";
                drawnSize = e.Graphics.MeasureString(pages, font, rcd.Size);
                RectangleF rcdPages = new RectangleF(rcd.X + (rcd.Width / 2f - drawnSize.Width / 2f), rcd.Bottom - drawnSize.Height, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(pages, font, Brushes.Black, rcdPages);
                fHeight = drawnSize.Height;

                // Printed on
                string printedOn = $"Printed on: {DateTime.Now.ToString("G")}";
                drawnSize = e.Graphics.MeasureString(printedOn, font, rcd.Size);
                RectangleF rcdPrintedOn = new RectangleF(rcd.Right - drawnSize.Width, rcd.Bottom - fHeight, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(printedOn, font, Brushes.Black, rcdPrintedOn);
                // The row height removed here is the page label's height, measured in the same
                // 10-point font as the other two items in the row.
                rcd.Height -= fHeight;

                // Draw line above footers
                e.Graphics.DrawLine(Pens.LightGray, rcd.Left, rcd.Bottom, rcd.Right, rcd.Bottom);

                // Sub-total categories
                string szSubTotal = _specData.GetSpecString(ReportGraphSpecCategories.SubTotal);
                font = new Font("Arial", 8, FontStyle.Regular, GraphicsUnit.Point);
                drawnSize = e.Graphics.MeasureString(szSubTotal, font, rcd.Size);
                RectangleF rcdSubTotal = new RectangleF(rcd.X, rcd.Bottom - drawnSize.Height, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(szSubTotal, font, Brushes.Black, rcdSubTotal);
                rcd.Height -= drawnSize.Height;

                // Selection categories
                string szSelection = _specData.GetSpecString(ReportGraphSpecCategories.Selection);
                drawnSize = e.Graphics.MeasureString(szSelection, font, rcd.Size);
                RectangleF rcdSelectionS = new RectangleF(rcd.X, rcd.Bottom - drawnSize.Height, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(szSelection, font, Brushes.Black, rcdSelectionS);
                rcd.Height -= drawnSize.Height;

                // Date categories
                string szDate = _specData.GetSpecString(ReportGraphSpecCategories.Dates);
                drawnSize = e.Graphics.MeasureString(szDate, font, rcd.Size);
                RectangleF rcdDate = new RectangleF(rcd.X, rcd.Bottom - drawnSize.Height, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(szDate, font, Brushes.Black, rcdDate);
                rcd.Height -= drawnSize.Height;

                // Value categories
                string szValue = _specData.GetSpecString(ReportGraphSpecCategories.Values);
                drawnSize = e.Graphics.MeasureString(szValue, font, rcd.Size);
                RectangleF rcdValue = new RectangleF(rcd.X, rcd.Bottom - drawnSize.Height, drawnSize.Width, drawnSize.Height);
                e.Graphics.DrawString(szValue, font, Brushes.Black, rcdValue);
                // After this subtraction the rectangle's bottom sits just above the values line.
                // The gray line and the chart both use this reduced rectangle, and the chart
                // rectangle is truncated to whole units for PrintPaint.
                rcd.Height -= drawnSize.Height;

                // Draw line below headers
                e.Graphics.DrawLine(Pens.LightGray, rcd.Left, rcd.Bottom, rcd.Right, rcd.Bottom);

                // Print the graph
                _chartGraph.Printing.PrintPaint(e.Graphics, System.Drawing.Rectangle.Truncate(rcd));
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        #endregion
        #region OnLinkLabelClicked
        /// <summary>
        /// Raised then a link label is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="gle"></param>
        [EZMethodInfo("Selecting link label")]
        private void OnLinkLabelClicked(object sender, GridLinkLabelEditEventArgs gle)
        {
            try
            {
                // An ID of 0 means no ID has been found yet.
                int iID = 0;
                // The record type starts from the report's sub-type and is replaced only when a
                // tagged ID column is found.
                EzRecType recType = EzRecType.LoadTgt;

                // Sub-types not listed here keep LoadTgt.
                switch (_specData.SubType)
                {
                    case ReportGraphSubTypes.InvIngr: recType = EzRecType.Ingr; break;
                    case ReportGraphSubTypes.Pen: recType = EzRecType.Pen; break;
                    case ReportGraphSubTypes.Ration: recType = EzRecType.Rtn; break;
                    case ReportGraphSubTypes.FeederMixerLoad: recType = EzRecType.LoadTgt; break;

                    default:
                        break;
                }

                // Falls back to the report's beginning date when no date or date-range column
                // supplies one.
                System.DateTime dateTime = _specData.BeginningDate;
                bool bDateFound = false;

                // The scan starts at the clicked cell and moves left through the row.
                int iColumnIndex = gle.SubItem;
                GridViewItem embeddedItem = _gridReport.Items[gle.Item];
                while (iColumnIndex >= 0 && embeddedItem != null)
                {
                    GridSubItem subItem = embeddedItem.SubItems[iColumnIndex];
                    // The grid column index is the sub-item index plus the row's embedding level.
                    // For example, sub-item 2 in a row at level 1 reads the header tag of column
                    // 3.
                    GridColumnHeader columnHeader = _gridReport.Columns[iColumnIndex + embeddedItem.LevelEmbedded];
                    if (columnHeader.Tag != null && columnHeader.Tag is EzRecType)
                    {
                        EzRecType ezRecType = (EzRecType)columnHeader.Tag;
                        switch (ezRecType)
                        {
                            // Only the first date met counts, which is the one nearest to the
                            // clicked cell. A date range contributes its beginning.
                            case EzRecType.DateRange:
                                if (!bDateFound && subItem.Tag != null && subItem.Tag is RENREVIO.Ctrls.DateRangePicker.DateRange)
                                {
                                    RENREVIO.Ctrls.DateRangePicker.DateRange dateRange = (RENREVIO.Ctrls.DateRangePicker.DateRange)subItem.Tag;
                                    dateTime = dateRange.Beginning;
                                    bDateFound = true;
                                }
                                break;

                            case EzRecType.Date:
                                if (!bDateFound && subItem.Tag != null && subItem.Tag is System.DateTime)
                                {
                                    dateTime = (System.DateTime)subItem.Tag;
                                    bDateFound = true;
                                }
                                break;

                            case EzRecType.Ingr:
                            case EzRecType.IngrGrp:
                            case EzRecType.Pen:
                            case EzRecType.PenGrp:
                            case EzRecType.Rtn:
                            case EzRecType.LoadTgt:
                            case EzRecType.Mixer:
                            case EzRecType.User:
                                // The first int tag wins and also sets the record type to that
                                // column's type. A tag of 0 leaves iID at 0, so the scan keeps
                                // looking.
                                if (iID == 0)
                                {
                                    if (subItem.Tag != null && subItem.Tag is int)
                                    {
                                        iID = (int)subItem.Tag;
                                        recType = ezRecType;
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                    }
                    --iColumnIndex;

                    // After passing column 0 the walk moves to the parent row but restarts at that
                    // row's column 0, so each ancestor contributes only its first cell. The loop
                    // ends when a root row's null parent is reached.
                    if (iColumnIndex < 0)
                    {
                        embeddedItem = embeddedItem.ParentItem;
                        iColumnIndex = 0;                      
                    }
                }

                // The event is raised even when nothing was found, and then carries the defaults
                // set above. With no subscribers, nothing happens.
                if (LinkLabelClicked != null)
                {
                    LinkLabelClicked(this, new ReportObjectArgs(recType, iID, dateTime));
                }
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        #endregion
        #region OnMenuDisplayQuickGraph_Click
        /// <summary>
        /// Raised when the quick graph context menu is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EZMethodInfo("Display Quick Graph")]
        private void _cmiDisplayQuickGraph_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_gridReport != null)
                {
                    // Sub-item borders are switched on so that the red outlines set later are
                    // drawn.
                    _gridReport.UseSubItemBorder = true;
                    if (_gridReport.ColumnClicked >= 0 &&
                        _gridReport.SelectedItems.Count > 0)
                    {
                        bool bCanCreateGraph = false;
                        if (_specData != null)
                        {
                            // Graphs are allowed for comparison reports, and for generic summaries
                            // when the clicked column lies past the category columns. With 2
                            // sub-total categories and 1 non-sub-total category, columns 0 to 2
                            // are categories and columns from 3 onward qualify.
                            if ((_specData.Type == ReportGraphTypes.GenericSummary &&
                                 _gridReport.ColumnClicked >= _specData.SubTotals.Count + _specData.NonSubTotals.Count) ||
                                 _specData.Type == ReportGraphTypes.ReportComparison)
                            {
                                bCanCreateGraph = true;
                            }
                        }

                        if (bCanCreateGraph)
                        {
                            List<GridSubItem> selectedSubItems = new List<GridSubItem>();
                            ChartValueTypes valueDataType = ChartValueTypes.Auto;
                            GridViewItem selectedItem = _gridReport.SelectedItems[0];
                            // In embedded tree view a row's sub-items are shifted by its level, so
                            // grid column 5 on a level-2 row is sub-item 3.
                            int iSubItemIndex = _gridReport.EmbeddedTreeView ?
                                _gridReport.ColumnClicked - selectedItem.LevelEmbedded : _gridReport.ColumnClicked;

                            HeadingAttribute headingAttrib = null;
                            // The heading is used later to parse and format every value. It comes
                            // from the column tag: either a data value directly or the one held by
                            // a SmryInfo. Any other tag leaves the heading null, and then only
                            // empty series lists are created.
                            if (_gridReport.ColumnClicked < _gridReport.Columns.Count)
                            {
                                GridColumnHeader columnHeader = _gridReport.Columns[_gridReport.ColumnClicked];
                                if (columnHeader.Tag is EzDataValues)
                                {
                                    EzDataValues dataValue = (EzDataValues)columnHeader.Tag;
                                    headingAttrib = CustomAttrib.GetReportHeading(dataValue);
                                }
                                else if (columnHeader.Tag is SmryInfo)
                                {
                                    EzDataValues dataValue = ((SmryInfo)columnHeader.Tag).DataValue;
                                    headingAttrib = CustomAttrib.GetReportHeading(dataValue);
                                }
                            }

                            // Get the current headings in this summary
                            string szSeries = "Series";
                            // Default labels used when no row supplies a series name or x-axis
                            // text: a generic series name and the report's date range.
                            string szXAxis = $"{_specData.BeginningDate:MM/dd/yy} - {_specData.EndingDate:MM/dd/yy}";
                            Dictionary<string, List<LabelDataPoint>> data = new Dictionary<string, List<LabelDataPoint>>();
                            int iIndexRecType = -1;
                            int iIndexRecDate = -1;
                            bool bSeriesFound = false;
                            bool bXAxisFound = false;
                            if (_specData.Type == ReportGraphTypes.GenericSummary)
                            {
                                // Walks the category columns right to left, starting at the
                                // clicked column or the last category column, whichever is lower.
                                // Columns whose cell in the selected row is empty are skipped.
                                for (int i = Math.Min(_gridReport.ColumnClicked, _specData.SubTotals.Count + _specData.NonSubTotals.Count - 1); i >= 0; --i)
                                {
                                    // Convert the grid column clicked to the selected row column
                                    int iCol = _gridReport.EmbeddedTreeView ?
                                        i - selectedItem.LevelEmbedded : i;
                                    if (iCol >= 0 &&
                                        iCol < selectedItem.SubItems.Count &&
                                        selectedItem.SubItems[iCol].Text == string.Empty)
                                        continue;

                                    // Check for EZ RecType values and record their indices
                                    EzRecType ezRecType = i < _specData.SubTotals.Count ?
                                        (EzRecType)_specData.SubTotals[i] :
                                        (EzRecType)_specData.NonSubTotals[i - _specData.SubTotals.Count];
                                    // Sub-total entries come first, then non-sub-total entries.
                                    // The rightmost date-type column becomes the x-axis index and
                                    // the rightmost other column becomes the series index.
                                    if (ezRecType == EzRecType.Date ||
                                        ezRecType == EzRecType.DateRange)
                                    {
                                        if (iIndexRecDate == -1)
                                        {
                                            // Found the first date type property, check for EZ RecType props
                                            iIndexRecDate = i;
                                            // A date column found before any series column lets
                                            // the scan continue. If a series column was already
                                            // recorded, both indices are set and the scan stops.
                                            if (iIndexRecType == -1)
                                                continue;
                                            else
                                                break;
                                        }
                                        else
                                            continue;
                                    }
                                    else
                                    {
                                        // Only the first non-date column found is kept, and the
                                        // scan stops if a date column is already known.
                                        if (iIndexRecType == -1)
                                        {
                                            // Found the first object type property, check for EZ RecType props
                                            iIndexRecType = i;
                                            if (iIndexRecDate != -1)
                                                break;
                                        }
                                    }
                                }
                            }
                            else if (_specData.Type == ReportGraphTypes.ReportComparison)
                            {
                                // The series name is the column text with every parent header
                                // prefixed. For example, header B under A gives "A B " with a
                                // trailing space. Marking it found keeps rows from replacing it.
                                if (_gridReport.ColumnClicked < _gridReport.Columns.Count)
                                {
                                    GridColumnHeader headingColumn = _gridReport.Columns[_gridReport.ColumnClicked];
                                    szSeries = string.Empty;
                                    try
                                    {
                                        while (headingColumn != null)
                                        {
                                            szSeries = $"{headingColumn.Text} {szSeries}";
                                            headingColumn = headingColumn.ParentColumn;
                                        }
                                    }
                                    catch (Exception)
                                    { }

                                    // Make sure we don't get data from selected row
                                    bSeriesFound = true;
                                }

                                // For comparison reports, take the x-axis value from the first column
                                iIndexRecDate = 0;
                            }

                            // Get EZ RecType info from all valid parent items
                            try
                            {
                                // Climbs the ancestors of the selected row and shifts each index
                                // by that ancestor's level. The nearest ancestor with a tagged
                                // cell supplies each label. An index of -1 turns negative and is
                                // skipped. Errors are ignored, so the graph still opens with the
                                // default labels.
                                GridViewItem parentItem = selectedItem.ParentItem;
                                while (parentItem != null)
                                {
                                    int iParentItemRecType = _gridReport.EmbeddedTreeView ?
                                        iIndexRecType - parentItem.LevelEmbedded : iIndexRecType;
                                    int iParentItemRecDate = _gridReport.EmbeddedTreeView ?
                                        iIndexRecDate - parentItem.LevelEmbedded : iIndexRecDate;

                                    // Series name
                                    if (!bSeriesFound &&
                                        iParentItemRecType >= 0 &&
                                        iParentItemRecType < parentItem.SubItems.Count)
                                    {
                                        // Only a cell with a tag is taken as a label source;
                                        // untagged cells are passed over for higher ancestors.
                                        if (parentItem.SubItems[iParentItemRecType].Tag != null)
                                        {
                                            szSeries = parentItem.SubItems[iParentItemRecType].Text;
                                            bSeriesFound = true;
                                        }
                                    }
                                    
                                    // X-axis values
                                    if (!bXAxisFound &&
                                        iParentItemRecDate >= 0 &&
                                        iParentItemRecDate < parentItem.SubItems.Count)
                                    {
                                        if (parentItem.SubItems[iParentItemRecDate].Tag != null)
                                        {
                                            szXAxis = parentItem.SubItems[iParentItemRecDate].Text;
                                            bXAxisFound = true;
                                        }
                                    }

                                    // The climb stops early once both labels are known.
                                    if (bSeriesFound &&
                                        bXAxisFound)
                                    {
                                        break;
                                    }

                                    parentItem = parentItem.ParentItem;
                                }
                            }
                            catch (Exception)
                            { }

                            // For a child row, every sibling under the same parent becomes one
                            // point. For a root row, every root row does.
                            if (selectedItem.ParentItem != null)
                            {
                                // Add results to series list for all embedded items in the selected item
                                foreach (GridViewItem embedItem in selectedItem.ParentItem.EmbeddedItems)
                                {
                                    // Rows with no sub-items keep the labels left by earlier rows.
                                    if (embedItem.SubItems.Count > 0)
                                    {
                                        // Get the series name
                                        if (!bSeriesFound)
                                        {
                                            // When no ancestor supplied a series name, each
                                            // sibling may set its own from its cell. A sibling
                                            // without a tagged cell reuses the name left by the
                                            // previous one, so points group into series by row
                                            // order.
                                            int iEmbedItemSeries = _gridReport.EmbeddedTreeView ?
                                                iIndexRecType - embedItem.LevelEmbedded : iIndexRecType;
                                            if (iEmbedItemSeries >= 0 &&                                            
                                                iEmbedItemSeries < embedItem.SubItems.Count)
                                            {
                                                if (embedItem.SubItems[iEmbedItemSeries].Tag != null ||
                                                    (iEmbedItemSeries == 0 && embedItem.Tag != null))
                                                {
                                                    szSeries = embedItem.SubItems[iEmbedItemSeries].Text;
                                                }
                                            }
                                        }

                                        // Get the x-axis values
                                        if (!bXAxisFound)
                                        {
                                            // The x-axis text is taken per sibling in the same
                                            // way. A first cell also counts when only the row
                                            // itself carries a tag.
                                            int iEmbedItemDate = _gridReport.EmbeddedTreeView ?
                                                iIndexRecDate - embedItem.LevelEmbedded : iIndexRecDate;
                                            if (iEmbedItemDate >= 0 &&
                                                iEmbedItemDate < embedItem.SubItems.Count)
                                            {
                                                if (embedItem.SubItems[iEmbedItemDate].Tag != null ||
                                                    (iEmbedItemDate == 0 && embedItem.Tag != null))
                                                {
                                                    szXAxis = embedItem.SubItems[iEmbedItemDate].Text;
                                                }
                                            }
                                        }
                                    }

                                    // Add the embed items that were selected
                                    if (iSubItemIndex < embedItem.SubItems.Count)
                                    {
                                        // The clicked column's cell is outlined in red and
                                        // remembered, so the outline can be cleared after the
                                        // dialog closes.
                                        GridSubItem subItem = embedItem.SubItems[iSubItemIndex];
                                        subItem.BorderSettings = new BorderSettings(subItem, Pens.Red);
                                        selectedSubItems.Add(subItem);
                                    }
                                    // Called for every sibling, including rows too short for the
                                    // column. The returned type is overwritten each time, so the
                                    // last row's type is the one passed to the graph.
                                    valueDataType = AddQuickGraphValue(szSeries, headingAttrib, iSubItemIndex, szXAxis, data, embedItem);
                                }
                            }
                            else
                            {
                                // Add results to series list for all root items in the grid
                                foreach (GridViewItem rootItem in _gridReport.Items)
                                {
                                    // Only select root items
                                    if (rootItem.LevelEmbedded == 0)
                                    {
                                        if (rootItem.SubItems.Count > 0)
                                        {
                                            // Get the series name
                                            if (!bSeriesFound || !bXAxisFound)
                                            {
                                                // Root rows label themselves from their first cell,
                                                // or from the row tag when that cell has none. A
                                                // date or date-range tag gives x-axis text; anything
                                                // else gives a series name.
                                                object rootTag = rootItem.SubItems[0].Tag;
                                                if (rootTag == null)
                                                    rootTag = rootItem.Tag;
                                                if (rootTag is RENREVIO.Ctrls.DateRangePicker.DateRange ||
                                                    rootTag is System.DateTime)
                                                {
                                                    if (!bXAxisFound)
                                                    {
                                                        szXAxis = rootItem.SubItems[0].Text;
                                                    }
                                                }
                                                else
                                                {
                                                    if (!bSeriesFound)
                                                    {
                                                        szSeries = rootItem.SubItems[0].Text;
                                                    }
                                                }
                                            }
                                        }

                                        // Rows shorter than the clicked sub-item index are not
                                        // outlined, and AddQuickGraphValue adds no point for them.
                                        if (iSubItemIndex < rootItem.SubItems.Count)
                                        {
                                            GridSubItem subItem = rootItem.SubItems[iSubItemIndex];
                                            subItem.BorderSettings = new BorderSettings(subItem, Pens.Red);
                                            selectedSubItems.Add(subItem);
                                        }
                                        valueDataType = AddQuickGraphValue(szSeries, headingAttrib, iSubItemIndex, szXAxis, data, rootItem);
                                    }
                                }
                            }

                            // Start the graph form
                            string szColumnTitle = string.Empty;
                            // The chart title is the clicked header with parent headers prefixed
                            // and separated by spaces, for example "A B".
                            if (_gridReport.ColumnClicked < _gridReport.Columns.Count)
                            {
                                GridColumnHeader columnHeader = _gridReport.Columns[_gridReport.ColumnClicked];
                                szColumnTitle = columnHeader.Text;
                                GridColumnHeader parentColumn = columnHeader.ParentColumn;
                                try
                                {
                                    while (parentColumn != null)
                                    {
                                        szColumnTitle = $"{parentColumn.Text} {szColumnTitle}";
                                        parentColumn = parentColumn.ParentColumn;
                                    }
                                }
                                catch (Exception)
                                { }
                            }

                            // Redraws so the red outlines show behind the modal dialog.
                            _gridReport.Invalidate();
                            // The graph uses the same printer as this form. ShowDialog blocks
                            // until the user closes it.
                            QuickGraph graph = new QuickGraph(_ezDB);
                            graph.PrinterName = this.PrinterName;
                            graph.AddData(data, szColumnTitle, valueDataType);
                            graph.ShowDialog();

                            // After the dialog closes, the outlines become transparent, borders
                            // are switched off and the grid is redrawn.
                            foreach (GridSubItem subItem in selectedSubItems)
                            {
                                subItem.BorderSettings = new BorderSettings(subItem, Pens.Transparent);
                            }
                            _gridReport.UseSubItemBorder = false;
                            _gridReport.Invalidate();
                        }
                    }
                }

                // Returning from inside try still runs finally, so queued errors are shown after
                // every click, whether or not a graph was made.
                return;
            }
            catch (Exception ex)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                _ezDB.Errors.DisplayErrors();
            }
        }

        /// <summary>
        /// Appends one data point for a row's cell to the list under seriesName. It returns Time
        /// for date columns and Auto otherwise. Values are read only when a heading is given, and
        /// cells past the end of the row add nothing. Exceptions are rethrown to the caller, which
        /// logs them.
        /// </summary>
        [EZMethodInfo("Add Quick Graph Value")]
        public static ChartValueTypes AddQuickGraphValue(string seriesName, HeadingAttribute heading, int columnIndex, string xAxisValue, Dictionary<string, List<LabelDataPoint>> data, GridViewItem embedItem)
        {
            ChartValueTypes valueDataType = ChartValueTypes.Auto;
            try
            {
                if (columnIndex < embedItem.SubItems.Count)
                {
                    // The series list is created even when no point ends up added, so the graph
                    // can receive empty series.
                    if (!data.ContainsKey(seriesName))
                    {
                        data.Add(seriesName, new List<LabelDataPoint>());
                    }
                    string szProdValue = embedItem.SubItems[columnIndex].Text;
                    // Spaces, dollar signs and percent signs are removed from both ends only, so
                    // "$1,200 %" becomes "1,200".
                    string szCalcVal = szProdValue.Trim(new char[] { ' ', '$', '%' });

                    // Check if a heading attribute exists
                    if (heading != null)
                    {
                        string[] delimiters = new string[1];
                        delimiters[0] = " ";

                        // Check for date types
                        if (heading.ColumnType == ColumnTypes.Date)
                        {
                            // Dates plot as OLE Automation day numbers, with the cell text as the
                            // label. Text that does not parse adds no point.
                            valueDataType = ChartValueTypes.Time;
                            DateTime dt = DateTime.Today;
                            if (DateTime.TryParse(szCalcVal, out dt))
                            {
                                data[seriesName].Add(new LabelDataPoint(xAxisValue, dt.ToOADate(), szCalcVal));
                            }
                        }
                        // Check for time types
                        else if (heading.ColumnType == ColumnTypes.Time)
                        {
                            // Parses tokens such as "- 1 Day 2 Hour 30 Min". Each number is held
                            // until a unit token adds it, so that example gives 1440 + 120 + 30 =
                            // 1590 minutes, which the minus token negates to -1590.
                            string[] timeTokens = szCalcVal.Split(delimiters, StringSplitOptions.None);
                            DateTime dateStart = DateTime.Today;
                            DateTime dateEnd = dateStart;
                            bool bNeg = false;
                            int iTimeValue = 0;
                            foreach (string timeToken in timeTokens)
                            {
                                // A unit with no new number before it reuses the last number. A
                                // token that is not a number or a known word resets the held
                                // number to 0.
                                if (timeToken == "-")
                                {
                                    bNeg = true;
                                }
                                else if (timeToken == "Day")
                                {
                                    dateEnd = dateEnd.AddDays(iTimeValue);
                                }
                                else if (timeToken == "Hour")
                                {
                                    dateEnd = dateEnd.AddHours(iTimeValue);
                                }
                                else if (timeToken == "Min")
                                {
                                    dateEnd = dateEnd.AddMinutes(iTimeValue);
                                }
                                else if (timeToken == "Sec")
                                {
                                    dateEnd = dateEnd.AddSeconds(iTimeValue);
                                }
                                else if (!int.TryParse(timeToken, out iTimeValue))
                                {
                                    iTimeValue = 0;
                                }
                            }
                            // The plotted value is total minutes, and the original text is kept as
                            // the label.
                            double timeSpan = (dateEnd - dateStart).TotalMinutes;
                            if (bNeg)
                            {
                                timeSpan = -timeSpan;
                            }

                            data[seriesName].Add(new LabelDataPoint(xAxisValue, timeSpan, szCalcVal));
                        }
                        else
                        {
                            // Check for negative values
                            if (szCalcVal.IndexOf('(') >= 0)
                            {
                                // Parentheses mark negatives. "($12)" is unchanged by the first
                                // trim because it starts with '(', becomes "12" here and "-12"
                                // after the insert.
                                szCalcVal = szCalcVal.Trim(new char[] { '(', ')', '$' });
                                szCalcVal = szCalcVal.Insert(0, "-");
                            }

                            double dblVal = 0D;
                            if (szCalcVal != "")
                            {
                                // Empty or unparsable text plots as 0, because TryParse sets its
                                // output to 0 on failure. Parsing follows the current culture.
                                double.TryParse(szCalcVal, out dblVal);
                            }
                            // The label is the parsed value formatted through the heading, not the
                            // original cell text.
                            string szFormatVal = FormatText(heading, dblVal);
                            data[seriesName].Add(new LabelDataPoint(xAxisValue, dblVal, szFormatVal));
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return valueDataType;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Column tag for summary reports. Each list is a shallow copy of the one passed in, or null
    /// when null was passed, so adding or removing items in the caller's lists does not change it.
    /// DataValue is read by the quick graph handler to find the column heading.
    /// </summary>
    internal class SmryInfo
    {
        private ArrayList _alIngrs = null;
        private ArrayList _alIngrGrps = null;
        private ArrayList _alPens = null;
        private ArrayList _alPenGrps = null;
        private ArrayList _alRtns = null;
        private ArrayList _alLoads = null;
        private ArrayList _alFeeders = null;
        private ArrayList _alMixers = null;
        private ArrayList _alTrimValues = null;
        private EzDataValues _dataValue;

        public ArrayList Ingrs { get => _alIngrs; set => _alIngrs = value; }
        public ArrayList IngrGrps { get => _alIngrGrps; set => _alIngrGrps = value; }
        public ArrayList Pens { get => _alPens; set => _alPens = value; }
        public ArrayList PenGrps { get => _alPenGrps; set => _alPenGrps = value; }
        public ArrayList Rtns { get => _alRtns; set => _alRtns = value; }
        public ArrayList Loads { get => _alLoads; set => _alLoads = value; }
        public ArrayList Feeders { get => _alFeeders; set => _alFeeders = value; }
        public ArrayList Mixers { get => _alMixers; set => _alMixers = value; }
        public ArrayList TrimValues { get => _alTrimValues; set => _alTrimValues = value; }
        public EzDataValues DataValue { get => _dataValue; set => _dataValue = value; }

        /// <summary>
        /// This overload does not set DataValue, so it keeps the field's default.
        /// </summary>
        internal SmryInfo(ArrayList alIngrs, ArrayList alIngrGrps, ArrayList alPens, ArrayList alPenGrps,
                                 ArrayList alRtns, ArrayList alLoads, ArrayList alFeeders, ArrayList alMixers, ArrayList alTrimValues)
        {
            _alIngrs = alIngrs == null ? alIngrs : (ArrayList)alIngrs.Clone();
            _alIngrGrps = alIngrGrps == null ? alIngrGrps : (ArrayList)alIngrGrps.Clone();
            _alPens = alPens == null ? alPens : (ArrayList)alPens.Clone();
            _alPenGrps = alPenGrps == null ? alPenGrps : (ArrayList)alPenGrps.Clone();
            _alRtns = alRtns == null ? alRtns : (ArrayList)alRtns.Clone();
            _alLoads = alLoads == null ? alLoads : (ArrayList)alLoads.Clone();
            _alFeeders = alFeeders == null ? alFeeders : (ArrayList)alFeeders.Clone();
            _alMixers = alMixers == null ? alMixers : (ArrayList)alMixers.Clone();
            _alTrimValues = alTrimValues == null ? alTrimValues : (ArrayList)alTrimValues.Clone();
        }

        /// <summary>
        /// Copies the lists in the same way as the other constructor, and also stores the data
        /// value that selects the column heading.
        /// </summary>
        internal SmryInfo(ArrayList alIngrs, ArrayList alIngrGrps, ArrayList alPens, ArrayList alPenGrps,
                                 ArrayList alRtns, ArrayList alLoads, ArrayList alFeeders, ArrayList alMixers, ArrayList alTrimValues, EzDataValues dataValue)
        {
            _alIngrs = alIngrs == null ? alIngrs : (ArrayList)alIngrs.Clone();
            _alIngrGrps = alIngrGrps == null ? alIngrGrps : (ArrayList)alIngrGrps.Clone();
            _alPens = alPens == null ? alPens : (ArrayList)alPens.Clone();
            _alPenGrps = alPenGrps == null ? alPenGrps : (ArrayList)alPenGrps.Clone();
            _alRtns = alRtns == null ? alRtns : (ArrayList)alRtns.Clone();
            _alLoads = alLoads == null ? alLoads : (ArrayList)alLoads.Clone();
            _alFeeders = alFeeders == null ? alFeeders : (ArrayList)alFeeders.Clone();
            _alMixers = alMixers == null ? alMixers : (ArrayList)alMixers.Clone();
            _alTrimValues = alTrimValues == null ? alTrimValues : (ArrayList)alTrimValues.Clone();
            _dataValue = dataValue;
        }
    }
}
