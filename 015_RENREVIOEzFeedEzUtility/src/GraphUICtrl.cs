/*
 * Turns a graph specification into a Dundas chart inside a Windows Forms user control. RunGraph
 * stores the spec, picks one of two modes (at most one date range draws bars, several ranges draw
 * dated lines), writes the title and dispatches on the graph type to one retrieval method. That
 * method calls a summary object's Get once for each date range and selection record, then copies
 * the requested values into SeriesObj entries in the shared SeriesList, naming them through
 * GetSelNames and finding or creating them through GetSeries. LoadGraph then turns SeriesList into
 * chart series. It picks colours, markers, a secondary Y axis and number formats from the units it
 * spots in the series names. The mode flag, SeriesList and the chart's cleared areas are all set
 * up by RunGraph, so the other methods only work when run from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;

using Dundas.Charting.WinControl;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Hosts a single chart docked to fill the control and exposes RunGraph, PrintPreview and the
    /// ShowProperties event to its host. Every catch block in the class logs through the public
    /// _ezdb field, and the retrieval methods pass it to the summary objects and name lookups. The
    /// host therefore assigns _ezdb before calling RunGraph. A graph is redrawn from scratch on
    /// every RunGraph call: titles, series, chart areas, legend and SeriesList are all cleared and
    /// rebuilt, so nothing from an earlier graph survives into the next one.
    /// </summary>
    public class GraphUICtrl : UserControl
    {
        #region Locals
        /// <summary>
        /// Eight colours indexed by the running iColor counter in LoadGraph. The first series gets
        /// the first colour, the eighth the last, and the ninth wraps back to the first because
        /// LoadGraph resets the index when it reaches 8. The same index also colours the Y axis
        /// labels, so the axis text matches the series that claimed that axis.
        /// </summary>
        private ArrayList ColorPalette;
        /// <summary>
        /// Marker shapes kept parallel to ColorPalette and read with the same iColor index, but
        /// only for spline series in multi-range mode. LoadGraph indexes this list up to 7 before
        /// wrapping, so it must keep at least as many entries as the palette or the indexer throws.
        /// </summary>
        private ArrayList MarkerStyleList;
        /// <summary>
        /// Created by InitializeComponent with a designer-built "Default" area, a legend and two
        /// sample series. RunGraph removes the series, areas and titles, and LoadGraph rebuilds the
        /// legend and a fresh "Default" area before adding its own series.
        /// </summary>
        private Dundas.Charting.WinControl.Chart chart1;
        /// <summary>
        /// Shared context handed to every summary object and every CurrentRecs name lookup, and the
        /// error sink used by all catch blocks through Errors.Add and DisplayErrors. It is public
        /// and assigned by the hosting code.
        /// </summary>
        public EzDB _ezdb;
        /// <summary>
        /// List of SeriesObj items filled by the retrieval methods and drawn by LoadGraph. RunGraph
        /// clears it, and each retrieval method clears it again at its start. Its order decides
        /// each series' colour, marker and which series first claims each Y axis.
        /// </summary>
        private ArrayList SeriesList;
        /// <summary>
        /// True when the spec has zero or one date range, false when it has several. RunGraph sets
        /// it before dispatching, and every retrieval method and LoadGraph read it. It chooses bars
        /// labelled by text against splines plotted by date, and it decides how values are grouped
        /// into series.
        /// </summary>
        private bool _bSingleObsv;
        public string _sDBPath;
        /// <summary>
        /// Right-click menu attached to the chart, with a print-preview item and a properties item.
        /// Its Popup handler enables or disables both items each time it opens.
        /// </summary>
        private System.Windows.Forms.ContextMenu _cm;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Last spec passed to RunGraph. It is set before any data work, so it stays non-null even
        /// when that run failed. Here it serves as the switch that enables the context menu items.
        /// </summary>
        private GraphSpecObj _gso;

        #endregion

        #region EventHandlers

        /// <summary>
        /// Raised with this control as sender and null event arguments when the user picks "Graph
        /// Properties...". The host decides what to show; with no subscriber the menu item does
        /// nothing.
        /// </summary>
        public event EventHandler ShowProperties;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer layout, fills the colour and marker lists, turns on cursor selection
        /// and zooming for the X axis of the designer's "Default" area, and attaches the context
        /// menu. InitializeComponent has to run first because chart1 and its "Default" area exist
        /// only after it. The lists must be filled before any RunGraph call because LoadGraph
        /// indexes them.
        /// </summary>
        [EZMethodInfo("Building graph user interface control")]
        public GraphUICtrl()
        {
            try
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();

                SeriesList = new ArrayList();
                ColorPalette = new ArrayList();

                // Palette order defines series colours in SeriesList order. With three series the
                // bars or lines come out blue, red and green, and a ninth series would again be
                // blue.
                ColorPalette.Add(Color.Blue);
                ColorPalette.Add(Color.Red);
                ColorPalette.Add(Color.Green);
                ColorPalette.Add(Color.Gold);
                ColorPalette.Add(Color.Purple);
                ColorPalette.Add(Color.IndianRed);
                ColorPalette.Add(Color.DarkBlue);
                ColorPalette.Add(Color.Cyan);

                // Each marker pairs with the colour at the same position, so the first spline is a
                // blue circle, the second a red cross, the third a green diamond.
                MarkerStyleList = new ArrayList();
                MarkerStyleList.Add(MarkerStyle.Circle);
                MarkerStyleList.Add(MarkerStyle.Cross);
                MarkerStyleList.Add(MarkerStyle.Diamond);
                MarkerStyleList.Add(MarkerStyle.Square);
                MarkerStyleList.Add(MarkerStyle.Triangle);
                MarkerStyleList.Add(MarkerStyle.Star4);
                MarkerStyleList.Add(MarkerStyle.Star6);
                MarkerStyleList.Add(MarkerStyle.Star10);

                // The "Default" name lookup relies on InitializeComponent having named its area
                // "Default"; any other name makes the indexer throw into the catch below. The
                // cursor settings let the user drag a selection along X, which with Zoomable set
                // zooms the axis, and the scroll bar is drawn outside the plot. These settings
                // belong to the designer-created area only. RunGraph clears all areas and
                // LoadGraph adds a new "Default" area, which starts with the library's default
                // axis settings.
                this.chart1.ChartAreas["Default"].CursorX.UserEnabled = true;
                this.chart1.ChartAreas["Default"].CursorX.UserSelection = true;
                this.chart1.ChartAreas["Default"].AxisX.View.Zoomable = true;
                this.chart1.ChartAreas["Default"].AxisX.ScrollBar.PositionInside = false;

                // The menu is built in code rather than by the designer. Each item's click handler
                // is passed as its delegate, and the Popup handler runs every time the menu opens,
                // before the user can click either item.
                _cm = new System.Windows.Forms.ContextMenu();
                _cm.MenuItems.Add("Print graph...", new System.EventHandler(OnClickCMPrintReport));
                _cm.MenuItems.Add("Graph Properties...", new System.EventHandler(OnClickCMProperties));
                _cm.Popup += new EventHandler(OnContextMenuPopup);
                // Assigning the menu to the chart, not to the user control, means it opens on a
                // right-click anywhere over the docked chart, which covers the whole control.
                chart1.ContextMenu = _cm;
            }
            catch (Exception ex)
            {
                // Constructor failures are logged with the exception level and not rethrown, so
                // the control is still created, possibly without its palette, markers or menu.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: managed components are released only on an explicit
            // Dispose call, not during finalisation. base.Dispose then releases the control itself
            // along with its child chart.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea2 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend2 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series10 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series11 = new Dundas.Charting.WinControl.Series();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Khaki;
            chartArea2.AxisX.LabelStyle.Interval = 0D;
            chartArea2.AxisX.LabelStyle.IntervalOffset = 0D;
            chartArea2.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.MajorGrid.Interval = 0D;
            chartArea2.AxisX.MajorGrid.IntervalOffset = 0D;
            chartArea2.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorTickMark.Interval = 0D;
            chartArea2.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea2.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX2.LabelStyle.Interval = 0D;
            chartArea2.AxisX2.LabelStyle.IntervalOffset = 0D;
            chartArea2.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX2.MajorGrid.Interval = 0D;
            chartArea2.AxisX2.MajorGrid.IntervalOffset = 0D;
            chartArea2.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX2.MajorTickMark.Interval = 0D;
            chartArea2.AxisX2.MajorTickMark.IntervalOffset = 0D;
            chartArea2.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY.LabelStyle.Interval = 0D;
            chartArea2.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea2.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY.MajorGrid.Interval = 0D;
            chartArea2.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea2.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY.MajorTickMark.Interval = 0D;
            chartArea2.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea2.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY2.Enabled = Dundas.Charting.WinControl.AxisEnabled.False;
            chartArea2.AxisY2.LabelStyle.FontColor = System.Drawing.Color.Red;
            chartArea2.AxisY2.LabelStyle.Interval = 0D;
            chartArea2.AxisY2.LabelStyle.IntervalOffset = 0D;
            chartArea2.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY2.MajorGrid.Interval = 0D;
            chartArea2.AxisY2.MajorGrid.IntervalOffset = 0D;
            chartArea2.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY2.MajorTickMark.Interval = 0D;
            chartArea2.AxisY2.MajorTickMark.IntervalOffset = 0D;
            chartArea2.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea2.Name = "Default";
            this.chart1.ChartAreas.Add(chartArea2);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.Alignment = System.Drawing.StringAlignment.Center;
            legend2.Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
            legend2.LegendStyle = Dundas.Charting.WinControl.LegendStyle.Table;
            legend2.Name = "Default";
            this.chart1.Legends.Add(legend2);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.Dundas;
            series10.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series10.Name = "Series1";
            series10.ShadowOffset = 1;
            series11.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series11.BorderWidth = 2;
            series11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            series11.Name = "Series2";
            series11.ShadowOffset = 1;
            this.chart1.Series.Add(series10);
            this.chart1.Series.Add(series11);
            this.chart1.Size = new System.Drawing.Size(728, 464);
            this.chart1.TabIndex = 0;
            // 
            // GraphUICtrl
            // 
            this.Controls.Add(this.chart1);
            this.Name = "GraphUICtrl";
            this.Size = new System.Drawing.Size(728, 464);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Context Menu Items
        /// <summary>
        /// Handler for the "Print graph..." item. It hands off to PrintPreview and logs any
        /// exception instead of letting it reach the menu.
        /// </summary>
        [EZMethodInfo("Selecting print report from context menu")]
        void OnClickCMPrintReport(object sender, EventArgs e)
        {
            try
            {
                PrintPreview();
            }
            catch (Exception ex)
            {
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Handler for the "Graph Properties..." item. It only forwards the click to subscribers of
        /// ShowProperties; this control holds no property dialog of its own.
        /// </summary>
        [EZMethodInfo("Selecting properties from context menu")]
        void OnClickCMProperties(object sender, EventArgs e)
        {
            try
            {
                // With no subscribers the event field is null, and invoking it would throw, so the
                // check makes the click a no-op in that case.
                if (ShowProperties != null)
                    ShowProperties(this, null);
            }
            catch (Exception ex)
            {
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Runs whenever the context menu is about to open. Both items are enabled only after
        /// RunGraph has stored a spec, so printing and the properties request are offered only once
        /// a graph has been requested.
        /// </summary>
        [EZMethodInfo("Popping up context menu event")]
        void OnContextMenuPopup(object sender, EventArgs e)
        {
            try
            {
                bool bEnabled;
                // Example: before any RunGraph call _gso is null, so both items show disabled.
                // After the first call, even one that failed, _gso holds the spec and both items
                // are enabled.
                bEnabled = _gso != null;
                // Both items share the same state; there is no per-item rule, so adding a new item
                // to _cm would have it disabled and enabled together with the others.
                foreach (MenuItem mi in _cm.MenuItems)
                {
                    mi.Enabled = bEnabled;
                }
            }
            catch (Exception ex)
            {
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                // DisplayErrors is called in finally, so it runs on every popup whether or not
                // this handler itself logged anything.
                _ezdb.Errors.DisplayErrors();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Public wrapper that opens the chart library's print-preview dialog for the chart as
        /// currently drawn. Exceptions are logged and swallowed so the caller gets no failure
        /// signal.
        /// </summary>
        [EZMethodInfo("Loading print preview")]
        public void PrintPreview()
        {
            try
            {
                chart1.Printing.PrintPreview();
            }
            catch (Exception ex)
            {
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Main entry point. It stores the spec, sets the single-range flag, clears the chart and
        /// SeriesList, adds a title, fills SeriesList with the retrieval method for the spec's
        /// graph type, and draws it with LoadGraph. It returns Successful or Failed. Each retrieval
        /// method shown returns Failed only when an exception escapes its loops. A summary query
        /// that fails for one range and selection is logged and skipped, so a graph can come back
        /// Successful with missing points.
        /// </summary>
        [EZMethodInfo("Running graph")]
        public EZRC RunGraph(GraphSpecObj graphspec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The spec is stored before anything else, so the context menu becomes usable even
                // if later steps throw.
                _gso = graphspec;
                // The flag starts true and is cleared only for more than one range. Zero ranges
                // give true, one range gives true, three ranges give false. Zero ranges then
                // produce no title date and no retrieval iterations, leaving an empty chart.
                _bSingleObsv = true;
                // Clearing series and areas also removes the designer's Series1 and Series2 and
                // its "Default" area. From here until LoadGraph re-adds it, any lookup of
                // ChartAreas["Default"] would throw.
                chart1.Series.Clear();
                chart1.ChartAreas.Clear();
                // Cleared here as well as inside each retrieval method. If the graph type matches
                // no case below, LoadGraph still runs, against an empty list.
                SeriesList.Clear();

                if (graphspec.DateRanges.Count > 1)
                    _bSingleObsv = false;

                // Titles are cleared each run so repeated calls do not stack one title per run.
                chart1.Titles.Clear();
                // Bold 10.25-point font shared by whichever of the three title forms is added
                // below.
                System.Drawing.Font ft = new Font("Microsoft Sans Serif", (float)10.25, FontStyle.Bold,
                                                  GraphicsUnit.Point, 0);

                // In single-range mode the title carries the range's date or dates. With several
                // ranges only the graph name is used, because each line point is placed at its own
                // range's start date on the X axis.
                if (_bSingleObsv)
                {
                    if (graphspec.DateRanges.Count > 0)
                    {
                        DateTime dtBeg = graphspec.DateRanges[0].Beginning;
                        DateTime dtEnd = graphspec.DateRanges[0].Ending;

                        // Only the date parts are compared, ignoring time of day. A range from
                        // morning to evening of the same day gets the name, five spaces and one
                        // short date. A range covering different days gets the name followed by
                        // "begin - end".
                        if (dtBeg.Date == dtEnd.Date)
                            chart1.Titles.Add(graphspec.GraphName + "     " +
                                              dtBeg.ToShortDateString(), Docking.Top, ft, Color.Black);
                        else
                            chart1.Titles.Add(graphspec.GraphName + "     " +
                                              dtBeg.ToShortDateString() + " - " + dtEnd.ToShortDateString(), Docking.Top, ft, Color.Black);
                    }
                }
                else
                    chart1.Titles.Add(graphspec.GraphName, Docking.Top, ft, Color.Black);

                // Each case fills SeriesList for one kind of data. A graph type not listed here
                // leaves ezrc at its initial Successful, so LoadGraph runs on the empty list
                // cleared above.
                switch (graphspec.GraphType)
                {
                    case ReportGraphSubTypes.Pen:
                        ezrc = GetPenData(graphspec);
                        break;
                    case ReportGraphSubTypes.InvIngr:
                        ezrc = GetIngrInvData(graphspec);
                        break;
                    case ReportGraphSubTypes.Ration:
                        ezrc = GetRtnData(graphspec);
                        break;
                    case ReportGraphSubTypes.RtnIngr:
                        ezrc = GetRtnIngrData(graphspec);
                        break;
                    case ReportGraphSubTypes.FeederMixerLoad:
                        ezrc = GetFeederMixerData(graphspec);
                        break;
                }
                // LoadGraph runs only when retrieval reported success. A failed status here means
                // the retrieval method caught an exception, since individual Get failures inside
                // it do not change its result.
                if (ezrc == EZRC.Successful)
                    ezrc = LoadGraph(graphspec);
                else
                {
                    // Logged at critical level without an exception object, because the retrieval
                    // method has already logged the exception that caused the failure.
                    _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                // Anything thrown by title building or LoadGraph lands here. The chart may be left
                // cleared or half-built, and the caller receives Failed.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                ezrc = EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieves pen summaries for every pairing of date range and selection record in the
        /// spec. Each pairing gets one HistPenSmry.Get call, then one value per requested
        /// PenDataValues member is read and added as a point. Selection records choose pens or pen
        /// groups. The point goes into a series chosen by the mode rules shown further down. The
        /// method reports success unless an exception escapes, even if some Get calls failed.
        /// </summary>
        [EZMethodInfo("Retrieving pen information")]
        private EZRC GetPenData(GraphSpecObj graphspec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // One summary object serves all iterations. Each value is read right after its own
                // Get call, so every point reflects the range and selection of the current
                // iteration.
                HistPenSmry hps = new HistPenSmry(_ezdb);
                // Clearing here as well as in RunGraph means the method always builds its series
                // from nothing, whoever calls it.
                SeriesList.Clear();

                // Selection-series mode holds only for several data values with exactly one
                // selection record in single-range mode. Example: three values for one pen group
                // in one range give one series named after the group, with three bars labelled by
                // value description. One value for four selections does not qualify: that gives
                // one series per value with four bars labelled by selection names.
                bool bSelSeries = false;
                if (graphspec.DataValues.Count > 1 && graphspec.SelectionRecs.Count == 1)
                    bSelSeries = true;
                // With several date ranges the mode is always off, so lines are grouped by value
                // and selection instead.
                if (!_bSingleObsv)
                    bSelSeries = false;

                // Declared outside the loops because in selection-series mode it is assigned when
                // each selection starts and then reused by every data value of that selection.
                SeriesObj series = null;
                // Ranges form the outer loop and selections the inner one, so two ranges and three
                // selection records make six Get calls. In multi-range mode points are therefore
                // added to each series in range order.
                foreach (RENREVIO.Ctrls.DateRangePicker.DateRange dr in graphspec.DateRanges)
                {
                    foreach (SelectionObj so in graphspec.SelectionRecs)
                    {
                        // Both lists are recreated for every selection record, so IDs from one
                        // record never carry into the next record's Get call.
                        ArrayList alPenIDs = new ArrayList();
                        ArrayList alPenGrpIDs = new ArrayList();

                        // In selection-series mode a series is created for each selection and
                        // named by GetSelNames. Example: a record with two pen IDs gives a name of
                        // the two pen names joined by a comma. With several ranges this branch is
                        // never taken.
                        if (bSelSeries)
                        {
                            series = new SeriesObj();
                            string sName = "";
                            GetSelNames(so.FilterType, so.IDs, out sName);
                            series._Selection = sName;
                            SeriesList.Add(series);
                        }
                        // Only the Pen filter type fills the pen list; every other filter type on
                        // a selection record is treated as pen group IDs.
                        if (so.FilterType == HdFilterType.Pen)
                        {
                            if (so.IDs.Count > 0)
                            {
                                // An Int32.MaxValue first entry marks an "all" selection, and the
                                // list passed to Get becomes null. Only the first ID is checked;
                                // later IDs in the same record are not looked at in that case.
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alPenIDs = null;
                                else
                                    alPenIDs.AddRange(so.IDs);
                            }
                        }
                        else
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alPenGrpIDs = null;
                                else
                                    alPenGrpIDs.AddRange(so.IDs);
                            }
                        }
                        // When the record supplied no IDs at all, the pen list is set to null, so
                        // an empty selection reaches Get in the same shape as an "All Pens"
                        // selection: null pens and an empty group list.
                        if (alPenIDs != null && alPenIDs.Count == 0 && alPenGrpIDs != null && alPenGrpIDs.Count == 0)
                            alPenIDs = null;

                        // One empty list is passed for every parameter this graph does not filter
                        // on, including the trim list used with ActInfoTrimType.None.
                        ArrayList alDummy = new ArrayList();
                        // The spec's overall beginning and ending dates come first, then the
                        // current range's bounds, passed twice as two separate date-pair
                        // parameters.
                        ezrc = hps.Get(graphspec.BeginningDate, graphspec.EndingDate, _ezdb,
                            dr.Beginning, dr.Ending,
                            dr.Beginning, dr.Ending,
                            alDummy, alDummy,
                            alPenIDs, alPenGrpIDs, alDummy, alDummy,
                            alDummy, alDummy, ActInfoTrimType.None, alDummy);
                        // A failed Get is logged and the selection skipped, so no points are added
                        // for it in this range. In selection-series mode its series has already
                        // been added to SeriesList and stays there with no data.
                        if (ezrc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            continue;
                        }
                        // Values are read in the order the spec lists them. In selection-series
                        // mode that order becomes the bar order inside the series, and in the
                        // other modes it sets the order in which new series are created.
                        foreach (PenDataValues pdv in graphspec.DataValues)
                        {
                            // Defaults used when the enum value matches no case below: the point
                            // is still added, with an empty description and a value of zero.
                            double dtValue = 0;
                            string sPenDataValueDesc = "";
                            switch (pdv)
                            {
                                // Every case follows one pattern: the text comes from
                                // CustomAttrib.GetDescription on the same enum member, and the
                                // number from the matching HistPenSmry property. The text becomes
                                // a series name or bar label. LoadGraph later searches it for "$",
                                // "%", "cost", "perc", "lb" and "ton" to choose axis titles and
                                // number formats, so editing a description can change how its
                                // value is drawn.
                                case PenDataValues.CountDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CountDailyTtlAvg);
                                    dtValue = hps.Count_DailyTtlAvg;
                                    break;
                                case PenDataValues.DmFedTgtWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtWRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedTgt_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedTgtNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtNonRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedTgt_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedTgtRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedTgt_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedTgtWRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtWRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedTgt_wRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedTgtWRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtWRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedTgt_wRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedTgtNonRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtNonRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedTgt_nonRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedTgtNonRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtNonRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedTgt_nonRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedTgtRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedTgt_Rfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedTgtRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedTgt_Rfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedTgtWRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtWRfslTtlUnits);
                                    dtValue = hps.DmFedTgt_wRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedTgtWRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtWRfslTtlTons);
                                    dtValue = hps.DmFedTgt_wRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.DmFedTgtNonRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtNonRfslTtlUnits);
                                    dtValue = hps.DmFedTgt_nonRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedTgtNonRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtNonRfslTtlTons);
                                    dtValue = hps.DmFedTgt_nonRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.DmFedTgtRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtRfslTtlUnits);
                                    dtValue = hps.DmFedTgt_Rfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedTgtRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtRfslTtlTons);
                                    dtValue = hps.DmFedTgt_Rfsl_Ttl_Tons;
                                    break;
                                // The cases down to DmFedActRfslTtlTons read the DmFedAct_
                                // properties and follow the DmFedTgt_ block above member for
                                // member: three PerHdDailyAvg values, then DailyTtlAvg and Ttl
                                // values each split into Units and Tons.
                                case PenDataValues.DmFedActWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActWRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedAct_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedActNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActNonRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedAct_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedActRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedAct_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedActWRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActWRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedAct_wRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedActWRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActWRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedAct_wRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedActNonRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActNonRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedAct_nonRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedActNonRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActNonRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedAct_nonRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedActRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedAct_Rfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedActRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedAct_Rfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedActWRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActWRfslTtlUnits);
                                    dtValue = hps.DmFedAct_wRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedActWRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActWRfslTtlTons);
                                    dtValue = hps.DmFedAct_wRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.DmFedActNonRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActNonRfslTtlUnits);
                                    dtValue = hps.DmFedAct_nonRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedActNonRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActNonRfslTtlTons);
                                    dtValue = hps.DmFedAct_nonRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.DmFedActRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActRfslTtlUnits);
                                    dtValue = hps.DmFedAct_Rfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedActRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActRfslTtlTons);
                                    dtValue = hps.DmFedAct_Rfsl_Ttl_Tons;
                                    break;
                                // The DmFedDiff_ block repeats the same fifteen-member layout.
                                // These figures can be negative; the custom formats in LoadGraph
                                // keep the minus sign.
                                case PenDataValues.DmFedDiffWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffWRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedDiff_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedDiffNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffNonRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedDiff_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedDiffRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffRfslPerHdDailyAvg);
                                    dtValue = hps.DmFedDiff_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedDiffWRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffWRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedDiff_wRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedDiffWRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffWRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedDiff_wRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedDiffNonRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffNonRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedDiff_nonRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedDiffNonRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffNonRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedDiff_nonRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedDiffRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffRfslDailyTtlAvgUnits);
                                    dtValue = hps.DmFedDiff_Rfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.DmFedDiffRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffRfslDailyTtlAvgTons);
                                    dtValue = hps.DmFedDiff_Rfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.DmFedDiffWRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffWRfslTtlUnits);
                                    dtValue = hps.DmFedDiff_wRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedDiffWRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffWRfslTtlTons);
                                    dtValue = hps.DmFedDiff_wRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.DmFedDiffNonRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffNonRfslTtlUnits);
                                    dtValue = hps.DmFedDiff_nonRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedDiffNonRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffNonRfslTtlTons);
                                    dtValue = hps.DmFedDiff_nonRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.DmFedDiffRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffRfslTtlUnits);
                                    dtValue = hps.DmFedDiff_Rfsl_Ttl_Units;
                                    break;
                                case PenDataValues.DmFedDiffRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffRfslTtlTons);
                                    dtValue = hps.DmFedDiff_Rfsl_Ttl_Tons;
                                    break;
                                // Percentage values. If a member's description contains "%" or
                                // "perc", LoadGraph multiplies the stored value by 100 before
                                // plotting, so 0.25 would be drawn as 25.
                                case PenDataValues.DmFedTgtRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtRfslPercOfDailyTtl);
                                    dtValue = hps.DmFedTgt_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.DmFedActRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActRfslPercOfDailyTtl);
                                    dtValue = hps.DmFedAct_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.DmFedActPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActPercOfTgtDailyTtl);
                                    dtValue = hps.DmFedAct_PercOfTgtDailyTtl;
                                    break;
                                case PenDataValues.DmFedDiffPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedDiffPercOfTgtDailyTtl);
                                    dtValue = hps.DmFedDiff_PercOfTgtDailyTtl;
                                    break;
                                // Three cases built on the AllBaseRtns figures; the last two are
                                // percentages and fall under the same "%" or "perc" scaling in
                                // LoadGraph when their descriptions carry those markers.
                                case PenDataValues.DmFedAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.DmFedAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedTgtPercOfAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedTgtPercOfAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.DmFedTgt_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.DmFedActPercOfAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.DmFedActPercOfAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.DmFedAct_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                // The AsFed members repeat the DmFed layout: the Tgt, Act and Diff
                                // blocks of fifteen members each, then the four percentage
                                // members, then the three AllBaseRtns members. Each reads the
                                // AsFed-prefixed property of the same shape.
                                case PenDataValues.AsFedTgtWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtWRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedTgt_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedTgtNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtNonRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedTgt_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedTgtRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedTgt_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedTgtWRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtWRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedTgt_wRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedTgtWRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtWRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedTgt_wRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedTgtNonRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtNonRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedTgt_nonRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedTgtNonRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtNonRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedTgt_nonRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedTgtRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedTgt_Rfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedTgtRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedTgt_Rfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedTgtWRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtWRfslTtlUnits);
                                    dtValue = hps.AsFedTgt_wRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedTgtWRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtWRfslTtlTons);
                                    dtValue = hps.AsFedTgt_wRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.AsFedTgtNonRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtNonRfslTtlUnits);
                                    dtValue = hps.AsFedTgt_nonRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedTgtNonRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtNonRfslTtlTons);
                                    dtValue = hps.AsFedTgt_nonRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.AsFedTgtRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtRfslTtlUnits);
                                    dtValue = hps.AsFedTgt_Rfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedTgtRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtRfslTtlTons);
                                    dtValue = hps.AsFedTgt_Rfsl_Ttl_Tons;
                                    break;
                                // AsFedAct cases, following the AsFedTgt block just above member
                                // for member.
                                case PenDataValues.AsFedActWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActWRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedAct_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedActNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActNonRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedAct_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedActRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedAct_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedActWRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActWRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedAct_wRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedActWRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActWRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedAct_wRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedActNonRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActNonRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedAct_nonRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedActNonRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActNonRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedAct_nonRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedActRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedAct_Rfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedActRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedAct_Rfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedActWRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActWRfslTtlUnits);
                                    dtValue = hps.AsFedAct_wRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedActWRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActWRfslTtlTons);
                                    dtValue = hps.AsFedAct_wRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.AsFedActNonRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActNonRfslTtlUnits);
                                    dtValue = hps.AsFedAct_nonRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedActNonRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActNonRfslTtlTons);
                                    dtValue = hps.AsFedAct_nonRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.AsFedActRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActRfslTtlUnits);
                                    dtValue = hps.AsFedAct_Rfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedActRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActRfslTtlTons);
                                    dtValue = hps.AsFedAct_Rfsl_Ttl_Tons;
                                    break;
                                // AsFedDiff cases; like the DmFed differences, these values can be
                                // negative.
                                case PenDataValues.AsFedDiffWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffWRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedDiff_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedDiffNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffNonRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedDiff_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedDiffRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffRfslPerHdDailyAvg);
                                    dtValue = hps.AsFedDiff_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedDiffWRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffWRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedDiff_wRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedDiffWRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffWRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedDiff_wRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedDiffNonRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffNonRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedDiff_nonRfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedDiffNonRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffNonRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedDiff_nonRfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedDiffRfslDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffRfslDailyTtlAvgUnits);
                                    dtValue = hps.AsFedDiff_Rfsl_DailyTtlAvg_Units;
                                    break;
                                case PenDataValues.AsFedDiffRfslDailyTtlAvgTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffRfslDailyTtlAvgTons);
                                    dtValue = hps.AsFedDiff_Rfsl_DailyTtlAvg_Tons;
                                    break;
                                case PenDataValues.AsFedDiffWRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffWRfslTtlUnits);
                                    dtValue = hps.AsFedDiff_wRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedDiffWRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffWRfslTtlTons);
                                    dtValue = hps.AsFedDiff_wRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.AsFedDiffNonRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffNonRfslTtlUnits);
                                    dtValue = hps.AsFedDiff_nonRfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedDiffNonRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffNonRfslTtlTons);
                                    dtValue = hps.AsFedDiff_nonRfsl_Ttl_Tons;
                                    break;
                                case PenDataValues.AsFedDiffRfslTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffRfslTtlUnits);
                                    dtValue = hps.AsFedDiff_Rfsl_Ttl_Units;
                                    break;
                                case PenDataValues.AsFedDiffRfslTtlTons:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffRfslTtlTons);
                                    dtValue = hps.AsFedDiff_Rfsl_Ttl_Tons;
                                    break;
                                // As-fed percentage members. They are scaled by 100 in LoadGraph
                                // only when their description text carries "%" or "perc".
                                case PenDataValues.AsFedTgtRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtRfslPercOfDailyTtl);
                                    dtValue = hps.AsFedTgt_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.AsFedActRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActRfslPercOfDailyTtl);
                                    dtValue = hps.AsFedAct_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.AsFedActPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActPercOfTgtDailyTtl);
                                    dtValue = hps.AsFedAct_PercOfTgtDailyTtl;
                                    break;
                                case PenDataValues.AsFedDiffPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedDiffPercOfTgtDailyTtl);
                                    dtValue = hps.AsFedDiff_PercOfTgtDailyTtl;
                                    break;
                                // As-fed AllBaseRtns members, matching the three DmFed AllBaseRtns
                                // members above.
                                case PenDataValues.AsFedAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.AsFedAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedTgtPercOfAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedTgtPercOfAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.AsFedTgt_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.AsFedActPercOfAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.AsFedActPercOfAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.AsFedAct_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                // Cost members have no Units/Tons split: three PerHdDailyAvg,
                                // three DailyTtlAvg and three Ttl values, followed by four
                                // per-unit and per-ton prices. If a description contains "$" or
                                // "cost", LoadGraph rounds the value to two decimals, or four when
                                // the name also contains "lb".
                                case PenDataValues.CostTgtWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtWRfslPerHdDailyAvg);
                                    dtValue = hps.CostTgt_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostTgtNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtNonRfslPerHdDailyAvg);
                                    dtValue = hps.CostTgt_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostTgtRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtRfslPerHdDailyAvg);
                                    dtValue = hps.CostTgt_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostTgtWRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtWRfslDailyTtlAvg);
                                    dtValue = hps.CostTgt_wRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostTgtNonRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtNonRfslDailyTtlAvg);
                                    dtValue = hps.CostTgt_nonRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostTgtRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtRfslDailyTtlAvg);
                                    dtValue = hps.CostTgt_Rfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostTgtWRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtWRfslTtl);
                                    dtValue = hps.CostTgt_wRfsl_Ttl;
                                    break;
                                case PenDataValues.CostTgtNonRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtNonRfslTtl);
                                    dtValue = hps.CostTgt_nonRfsl_Ttl;
                                    break;
                                case PenDataValues.CostTgtRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtRfslTtl);
                                    dtValue = hps.CostTgt_Rfsl_Ttl;
                                    break;
                                // Price members for the Tgt side. Example: 0.123456 under a name
                                // containing "cost" but no "lb" is plotted as 0.12.
                                case PenDataValues.CostPerUnitDmFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerUnitDmFedTgt);
                                    dtValue = hps.CostPerUnit_DmFedTgt;
                                    break;
                                case PenDataValues.CostPerTonDmFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerTonDmFedTgt);
                                    dtValue = hps.CostPerTon_DmFedTgt;
                                    break;
                                case PenDataValues.CostPerUnitAsFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerUnitAsFedTgt);
                                    dtValue = hps.CostPerUnit_AsFedTgt;
                                    break;
                                case PenDataValues.CostPerTonAsFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerTonAsFedTgt);
                                    dtValue = hps.CostPerTon_AsFedTgt;
                                    break;
                                // CostAct cases, the same thirteen-member shape as the CostTgt
                                // block above.
                                case PenDataValues.CostActWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActWRfslPerHdDailyAvg);
                                    dtValue = hps.CostAct_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostActNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActNonRfslPerHdDailyAvg);
                                    dtValue = hps.CostAct_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostActRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActRfslPerHdDailyAvg);
                                    dtValue = hps.CostAct_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostActWRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActWRfslDailyTtlAvg);
                                    dtValue = hps.CostAct_wRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostActNonRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActNonRfslDailyTtlAvg);
                                    dtValue = hps.CostAct_nonRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostActRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActRfslDailyTtlAvg);
                                    dtValue = hps.CostAct_Rfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostActWRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActWRfslTtl);
                                    dtValue = hps.CostAct_wRfsl_Ttl;
                                    break;
                                case PenDataValues.CostActNonRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActNonRfslTtl);
                                    dtValue = hps.CostAct_nonRfsl_Ttl;
                                    break;
                                case PenDataValues.CostActRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActRfslTtl);
                                    dtValue = hps.CostAct_Rfsl_Ttl;
                                    break;
                                case PenDataValues.CostPerUnitDmFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerUnitDmFedAct);
                                    dtValue = hps.CostPerUnit_DmFedAct;
                                    break;
                                case PenDataValues.CostPerTonDmFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerTonDmFedAct);
                                    dtValue = hps.CostPerTon_DmFedAct;
                                    break;
                                case PenDataValues.CostPerUnitAsFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerUnitAsFedAct);
                                    dtValue = hps.CostPerUnit_AsFedAct;
                                    break;
                                case PenDataValues.CostPerTonAsFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostPerTonAsFedAct);
                                    dtValue = hps.CostPerTon_AsFedAct;
                                    break;
                                // CostDiff cases; they stop after the nine totals and averages and
                                // have no per-unit or per-ton members.
                                case PenDataValues.CostDiffWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffWRfslPerHdDailyAvg);
                                    dtValue = hps.CostDiff_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostDiffNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffNonRfslPerHdDailyAvg);
                                    dtValue = hps.CostDiff_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostDiffRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffRfslPerHdDailyAvg);
                                    dtValue = hps.CostDiff_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostDiffWRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffWRfslDailyTtlAvg);
                                    dtValue = hps.CostDiff_wRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostDiffNonRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffNonRfslDailyTtlAvg);
                                    dtValue = hps.CostDiff_nonRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostDiffRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffRfslDailyTtlAvg);
                                    dtValue = hps.CostDiff_Rfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.CostDiffWRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffWRfslTtl);
                                    dtValue = hps.CostDiff_wRfsl_Ttl;
                                    break;
                                case PenDataValues.CostDiffNonRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffNonRfslTtl);
                                    dtValue = hps.CostDiff_nonRfsl_Ttl;
                                    break;
                                case PenDataValues.CostDiffRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffRfslTtl);
                                    dtValue = hps.CostDiff_Rfsl_Ttl;
                                    break;
                                // Cost percentage members, scaled by LoadGraph according to the
                                // same text tests as the fed-amount percentages.
                                case PenDataValues.CostTgtRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtRfslPercOfDailyTtl);
                                    dtValue = hps.CostTgt_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.CostActRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActRfslPercOfDailyTtl);
                                    dtValue = hps.CostAct_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.CostActPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActPercOfTgtDailyTtl);
                                    dtValue = hps.CostAct_PercOfTgtDailyTtl;
                                    break;
                                case PenDataValues.CostDiffPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostDiffPercOfTgtDailyTtl);
                                    dtValue = hps.CostDiff_PercOfTgtDailyTtl;
                                    break;
                                // Cost members built on the AllBaseRtns figures, completing the
                                // cost section.
                                case PenDataValues.CostAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.CostAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostTgtPercOfallBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgtPercOfallBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.CostTgt_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.CostActPercOfAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostActPercOfAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.CostAct_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                // The enum members here are spelled MCost while the summary
                                // properties are spelled Mcost. They differ only in
                                // capitalisation, so searches for a member or property need both
                                // spellings. The block follows the Cost block's layout exactly.
                                case PenDataValues.MCostTgtWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtWRfslPerHdDailyAvg);
                                    dtValue = hps.McostTgt_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostTgtNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtNonRfslPerHdDailyAvg);
                                    dtValue = hps.McostTgt_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostTgtRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtRfslPerHdDailyAvg);
                                    dtValue = hps.McostTgt_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostTgtWRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtWRfslDailyTtlAvg);
                                    dtValue = hps.McostTgt_wRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostTgtNonRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtNonRfslDailyTtlAvg);
                                    dtValue = hps.McostTgt_nonRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostTgtRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtRfslDailyTtlAvg);
                                    dtValue = hps.McostTgt_Rfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostTgtWRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtWRfslTtl);
                                    dtValue = hps.McostTgt_wRfsl_Ttl;
                                    break;
                                case PenDataValues.MCostTgtNonRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtNonRfslTtl);
                                    dtValue = hps.McostTgt_nonRfsl_Ttl;
                                    break;
                                case PenDataValues.MCostTgtRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtRfslTtl);
                                    dtValue = hps.McostTgt_Rfsl_Ttl;
                                    break;
                                case PenDataValues.MCostPerUnitDmFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerUnitDmFedTgt);
                                    dtValue = hps.McostPerUnit_DmFedTgt;
                                    break;
                                case PenDataValues.MCostPerTonDmFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerTonDmFedTgt);
                                    dtValue = hps.McostPerTon_DmFedTgt;
                                    break;
                                case PenDataValues.MCostPerUnitAsFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerUnitAsFedTgt);
                                    dtValue = hps.McostPerUnit_AsFedTgt;
                                    break;
                                case PenDataValues.MCostPerTonAsFedTgt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerTonAsFedTgt);
                                    dtValue = hps.McostPerTon_AsFedTgt;
                                    break;
                                // McostAct cases, following the McostTgt block above.
                                case PenDataValues.MCostActWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActWRfslPerHdDailyAvg);
                                    dtValue = hps.McostAct_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostActNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActNonRfslPerHdDailyAvg);
                                    dtValue = hps.McostAct_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostActRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActRfslPerHdDailyAvg);
                                    dtValue = hps.McostAct_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostActWRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActWRfslDailyTtlAvg);
                                    dtValue = hps.McostAct_wRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostActNonRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActNonRfslDailyTtlAvg);
                                    dtValue = hps.McostAct_nonRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostActRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActRfslDailyTtlAvg);
                                    dtValue = hps.McostAct_Rfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostActWRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActWRfslTtl);
                                    dtValue = hps.McostAct_wRfsl_Ttl;
                                    break;
                                case PenDataValues.MCostActNonRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActNonRfslTtl);
                                    dtValue = hps.McostAct_nonRfsl_Ttl;
                                    break;
                                case PenDataValues.MCostActRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActRfslTtl);
                                    dtValue = hps.McostAct_Rfsl_Ttl;
                                    break;
                                case PenDataValues.MCostPerUnitDmFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerUnitDmFedAct);
                                    dtValue = hps.McostPerUnit_DmFedAct;
                                    break;
                                case PenDataValues.MCostPerTonDmFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerTonDmFedAct);
                                    dtValue = hps.McostPerTon_DmFedAct;
                                    break;
                                case PenDataValues.MCostPerUnitAsFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerUnitAsFedAct);
                                    dtValue = hps.McostPerUnit_AsFedAct;
                                    break;
                                case PenDataValues.MCostPerTonAsFedAct:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostPerTonAsFedAct);
                                    dtValue = hps.McostPerTon_AsFedAct;
                                    break;
                                // McostDiff cases; like CostDiff, only the nine totals and
                                // averages.
                                case PenDataValues.MCostDiffWRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffWRfslPerHdDailyAvg);
                                    dtValue = hps.McostDiff_wRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostDiffNonRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffNonRfslPerHdDailyAvg);
                                    dtValue = hps.McostDiff_nonRfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostDiffRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffRfslPerHdDailyAvg);
                                    dtValue = hps.McostDiff_Rfsl_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostDiffWRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffWRfslDailyTtlAvg);
                                    dtValue = hps.McostDiff_wRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostDiffNonRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffNonRfslDailyTtlAvg);
                                    dtValue = hps.McostDiff_nonRfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostDiffRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffRfslDailyTtlAvg);
                                    dtValue = hps.McostDiff_Rfsl_DailyTtlAvg;
                                    break;
                                case PenDataValues.MCostDiffWRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffWRfslTtl);
                                    dtValue = hps.McostDiff_wRfsl_Ttl;
                                    break;
                                case PenDataValues.MCostDiffNonRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffNonRfslTtl);
                                    dtValue = hps.McostDiff_nonRfsl_Ttl;
                                    break;
                                case PenDataValues.MCostDiffRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffRfslTtl);
                                    dtValue = hps.McostDiff_Rfsl_Ttl;
                                    break;
                                // Mcost percentage members, then the three AllBaseRtns members
                                // that close the section.
                                case PenDataValues.MCostTgtRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtRfslPercOfDailyTtl);
                                    dtValue = hps.McostTgt_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.MCostActRfslPercOfDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActRfslPercOfDailyTtl);
                                    dtValue = hps.McostAct_Rfsl_PercOfDailyTtl;
                                    break;
                                case PenDataValues.MCostActPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActPercOfTgtDailyTtl);
                                    dtValue = hps.McostAct_PercOfTgtDailyTtl;
                                    break;
                                case PenDataValues.MCostDiffPercOfTgtDailyTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostDiffPercOfTgtDailyTtl);
                                    dtValue = hps.McostDiff_PercOfTgtDailyTtl;
                                    break;
                                case PenDataValues.MCostAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.McostAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostTgtPercOfallBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostTgtPercOfallBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.McostTgt_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MCostActPercOfAllBaseRtnsPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MCostActPercOfAllBaseRtnsPerHdDailyAvg);
                                    dtValue = hps.McostAct_PercOfAllBaseRtns_PerHdDailyAvg;
                                    break;
                                // A count, not a measured amount. Unless its description happens
                                // to contain one of LoadGraph's unit markers, it is plotted
                                // unformatted through the plain branch.
                                case PenDataValues.NumMissingAmts:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.NumMissingAmts);
                                    dtValue = hps.NumMissingAmts;
                                    break;
                                // Milk members read PenMilk_ properties: total, daily total
                                // average and per-head daily average, first as quantities and then
                                // as values.
                                case PenDataValues.MilkTtlUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkTtlUnits);
                                    dtValue = hps.PenMilk_TtlUnits;
                                    break;
                                case PenDataValues.MilkDailyTtlAvgUnits:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkDailyTtlAvgUnits);
                                    dtValue = hps.PenMilk_DailyTtlAvgUnits;
                                    break;
                                case PenDataValues.MilkPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkPerHdDailyAvg);
                                    dtValue = hps.PenMilk_PerHdDailyAvg;
                                    break;
                                case PenDataValues.MilkTtlValue:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkTtlValue);
                                    dtValue = hps.PenMilk_TtlValue;
                                    break;
                                case PenDataValues.MilkDailyTtlAvgValue:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkDailyTtlAvgValue);
                                    dtValue = hps.PenMilk_DailyTtlAvgValue;
                                    break;
                                case PenDataValues.MilkPerHdDailyAvgValue:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkPerHdDailyAvgValue);
                                    dtValue = hps.PenMilk_PerHdDailyAvgValue;
                                    break;
                                // These enum members map to PenMilk_Trimmed_ properties, although
                                // the member names do not contain Trimmed. Searches by member name
                                // will not find the property name.
                                case PenDataValues.CostTgt_wRfsl_perMilkUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgt_wRfsl_perMilkUnit);
                                    dtValue = hps.PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit;
                                    break;
                                case PenDataValues.CostTgt_wRfsl_perMilkCwt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostTgt_wRfsl_perMilkCwt);
                                    dtValue = hps.PenMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt;
                                    break;
                                case PenDataValues.CostAct_wRfsl_perMilkUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostAct_wRfsl_perMilkUnit);
                                    dtValue = hps.PenMilk_Trimmed_FeedCostActwRfsl_perMilkUnit;
                                    break;
                                case PenDataValues.CostAct_wRfsl_perMilkCwt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.CostAct_wRfsl_perMilkCwt);
                                    dtValue = hps.PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt;
                                    break;
                                // The Minus members read properties whose names insert
                                // MilkTrimmedFeedCost where the enum says Cost. The results are
                                // differences and may be negative.
                                case PenDataValues.MilkTtlValue_Minus_CostTgtwRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkTtlValue_Minus_CostTgtwRfslTtl);
                                    dtValue = hps.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl;
                                    break;
                                case PenDataValues.MilkTtlValue_Minus_CostActwRfslTtl:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkTtlValue_Minus_CostActwRfslTtl);
                                    dtValue = hps.PenMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl;
                                    break;
                                case PenDataValues.MilkDailyTtlAvgValue_Minus_CostTgtwRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkDailyTtlAvgValue_Minus_CostTgtwRfslDailyTtlAvg);
                                    dtValue = hps.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslDailyTtlAvg;
                                    break;
                                case PenDataValues.MilkDailyTtlAvgValue_Minus_CostActwRfslDailyTtlAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkDailyTtlAvgValue_Minus_CostActwRfslDailyTtlAvg);
                                    dtValue = hps.PenMilk_MilkDailyTtlAvgValue_Minus_MilkTrimmedFeedCostActwRfslDailyTtlAvg;
                                    break;
                                case PenDataValues.MilkPerHdDailyAvgValue_Minus_CostTgtwRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkPerHdDailyAvgValue_Minus_CostTgtwRfslPerHdDailyAvg);
                                    dtValue = hps.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostTgtwRfslPerHdDailyAvg;
                                    break;
                                case PenDataValues.MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg);
                                    dtValue = hps.PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg;
                                    break;
                                // Income-over-cost members per milk unit and per milk Cwt, in Tgt
                                // and Act pairs.
                                case PenDataValues.IncomeOverTgtFeedCost_perMilkUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverTgtFeedCost_perMilkUnit);
                                    dtValue = hps.PenMilk_IncomeOverTgtFeedCost_perMilkUnit;
                                    break;
                                case PenDataValues.IncomeOverActFeedCost_perMilkUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverActFeedCost_perMilkUnit);
                                    dtValue = hps.PenMilk_IncomeOverActFeedCost_perMilkUnit;
                                    break;
                                case PenDataValues.IncomeOverTgtFeedCost_perMilkCwt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverTgtFeedCost_perMilkCwt);
                                    dtValue = hps.PenMilk_IncomeOverTgtFeedCost_perMilkCwt;
                                    break;
                                case PenDataValues.IncomeOverActFeedCost_perMilkCwt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverActFeedCost_perMilkCwt);
                                    dtValue = hps.PenMilk_IncomeOverActFeedCost_perMilkCwt;
                                    break;
                                // Return percentages; the "%" or "perc" test in LoadGraph decides
                                // whether they are multiplied by 100 before drawing.
                                case PenDataValues.PercReturnOnTgtFeedCost:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.PercReturnOnTgtFeedCost);
                                    dtValue = hps.PenMilk_PercReturnOnTgtFeedCost;
                                    break;
                                case PenDataValues.PercReturnOnActFeedCost:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.PercReturnOnActFeedCost);
                                    dtValue = hps.PenMilk_PercReturnOnActFeedCost;
                                    break;
                                // The same income and return set again, computed from the MCost
                                // figures.
                                case PenDataValues.IncomeOverTgtFeedMCost_perMilkUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverTgtFeedMCost_perMilkUnit);
                                    dtValue = hps.PenMilk_IncomeOverTgtFeedMCost_perMilkUnit;
                                    break;
                                case PenDataValues.IncomeOverActFeedMCost_perMilkUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverActFeedMCost_perMilkUnit);
                                    dtValue = hps.PenMilk_IncomeOverActFeedMCost_perMilkUnit;
                                    break;
                                case PenDataValues.IncomeOverTgtFeedMCost_perMilkCwt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverTgtFeedMCost_perMilkCwt);
                                    dtValue = hps.PenMilk_IncomeOverTgtFeedMCost_perMilkCwt;
                                    break;
                                case PenDataValues.IncomeOverActFeedMCost_perMilkCwt:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.IncomeOverActFeedMCost_perMilkCwt);
                                    dtValue = hps.PenMilk_IncomeOverActFeedMCost_perMilkCwt;
                                    break;
                                case PenDataValues.PercReturnOnTgtFeedMCost:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.PercReturnOnTgtFeedMCost);
                                    dtValue = hps.PenMilk_PercReturnOnTgtFeedMCost;
                                    break;
                                case PenDataValues.PercReturnOnActFeedMCost:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.PercReturnOnActFeedMCost);
                                    dtValue = hps.PenMilk_PercReturnOnActFeedMCost;
                                    break;
                                // Ratios of milk quantity to DmFed quantity, for the Tgt side and
                                // then the Act side; the enum names reverse the word order of the
                                // properties.
                                case PenDataValues.MilkUnits_Per_DmFedTgtUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkUnits_Per_DmFedTgtUnit);
                                    dtValue = hps.PenMilk_TtlUnits_perDmFedTgtUnit;
                                    break;
                                case PenDataValues.MilkUnits_Per_DmFedActUnit:
                                    sPenDataValueDesc = CustomAttrib.GetDescription(PenDataValues.MilkUnits_Per_DmFedActUnit);
                                    dtValue = hps.PenMilk_TtlUnits_perDmFedActUnit;
                                    break;
                            }
                            // Three placement rules. In single-range selection-series mode, each
                            // value becomes a bar in the selection's series. In single-range value
                            // mode, each value goes to a series keyed by its description, with a
                            // bar per selection. With several ranges, each value and selection
                            // pair is a line with one point per range.
                            if (_bSingleObsv)
                            {
                                // The bar's label is the value description. Example: values Alpha
                                // and Beta for one pen give one series named after the pen with
                                // bars Alpha and Beta. The date passed is DateTime.MinValue, which
                                // LoadGraph does not read in single-range mode.
                                if (bSelSeries)
                                    series.SeriesData.Add(new Obsv(new DateTime(), sPenDataValueDesc, dtValue));
                                else
                                {
                                    // GetSeries returns the series whose data value equals the
                                    // description, creating it on first use. Example: one value
                                    // and two pen selections give one series with two bars
                                    // labelled by the pens' names.
                                    GetSeries(bSelSeries, sPenDataValueDesc, out series);
                                    string sSelName = "";
                                    GetSelNames(so.FilterType, so.IDs, out sSelName);
                                    series.SeriesData.Add(new Obsv(new DateTime(), sSelName, dtValue));
                                }
                            }
                            else
                            {
                                // The key joins description and selection names with a dash, so
                                // each value and selection pair is its own line. Example: three
                                // ranges, two selections and one value give two series of three
                                // points each, dated at each range's beginning.
                                string sSelName = "";
                                GetSelNames(so.FilterType, so.IDs, out sSelName);
                                sPenDataValueDesc = sPenDataValueDesc + "-" + sSelName;
                                GetSeries(bSelSeries, sPenDataValueDesc, out series);
                                series.SeriesData.Add(new Obsv(dr.Beginning, "", dtValue));
                            }
                        }
                    }
                }
                // Success is reported even when some Get calls failed and were skipped, so an
                // incomplete graph can still be drawn.
                ezrc = EZRC.Successful;
            }
            catch (Exception ex)
            {
                // Any exception, including one from a lookup or a null series inside the loops,
                // ends the whole retrieval; SeriesList keeps whatever was added before it.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieves ingredient summaries with HistIngrSmry. It differs from the pen retrieval in
        /// two ways. The spec's FilterRecs set pen, pen group and ration limits once for every
        /// call. The selection records choose ingredients or ingredient groups for each call.
        /// Series grouping, the single-range modes and the error handling otherwise match
        /// GetPenData.
        /// </summary>
        [EZMethodInfo("Retrieving ingredient inventory information")]
        private EZRC GetIngrInvData(GraphSpecObj graphspec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                HistIngrSmry his = new HistIngrSmry(_ezdb);
                // These three lists are built once from FilterRecs and shared by every Get call
                // below, unlike the ingredient lists, which are rebuilt per selection.
                ArrayList alPenIDs = new ArrayList();
                ArrayList alPenGrpIDs = new ArrayList();
                ArrayList alRtnIDs = new ArrayList();

                SeriesList.Clear();

                bool bSelSeries = false;
                if (graphspec.DataValues.Count > 1 && graphspec.SelectionRecs.Count == 1)
                    bSelSeries = true;
                if (!_bSingleObsv)
                    bSelSeries = false;

                SeriesObj series = null;

                // IDs from several filter records of the same type accumulate in one list. A
                // record whose first ID is Int32.MaxValue turns that type's list into null,
                // meaning "all".
                foreach (SelectionObj so in graphspec.FilterRecs)
                {
                    // Filter types other than Pen, PenGrp and Rtn are ignored here, so an
                    // ingredient filter record has no effect on this graph.
                    switch (so.FilterType)
                    {
                        case HdFilterType.Pen:
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alPenIDs = null;
                                else
                                    alPenIDs.AddRange(so.IDs);
                            }
                            break;
                        case HdFilterType.PenGrp:
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alPenGrpIDs = null;
                                else
                                    alPenGrpIDs.AddRange(so.IDs);
                            }
                            break;
                        case HdFilterType.Rtn:
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alRtnIDs = null;
                                else
                                    alRtnIDs.AddRange(so.IDs);
                            }
                            break;
                    }
                }
                // Ranges outer and selections inner, as in the pen retrieval: every range and
                // selection pair triggers one HistIngrSmry.Get call.
                foreach (RENREVIO.Ctrls.DateRangePicker.DateRange dr in graphspec.DateRanges)
                {
                    foreach (SelectionObj so in graphspec.SelectionRecs)
                    {
                        // Rebuilt for each selection record so ingredient IDs never leak between
                        // records.
                        ArrayList alIngrIDs = new ArrayList();
                        ArrayList alIngrGrpIDs = new ArrayList();

                        if (bSelSeries)
                        {
                            series = new SeriesObj();
                            string sName = "";
                            GetSelNames(so.FilterType, so.IDs, out sName);
                            series._Selection = sName;
                            SeriesList.Add(series);
                        }

                        // Only Ingr and IngrGrp selections fill a list. Any other selection type
                        // leaves both empty, and the check below then turns the ingredient list
                        // into null.
                        if (so.FilterType == HdFilterType.Ingr)
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alIngrIDs = null;
                                else
                                    alIngrIDs.AddRange(so.IDs);
                            }
                        }
                        else if (so.FilterType == HdFilterType.IngrGrp)
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alIngrGrpIDs = null;
                                else
                                    alIngrGrpIDs.AddRange(so.IDs);
                            }
                        }

                        // No ingredient IDs at all is sent the same way as "all ingredients": a
                        // null ingredient list beside an empty group list.
                        if (alIngrIDs != null && alIngrIDs.Count == 0 && alIngrGrpIDs != null && alIngrGrpIDs.Count == 0)
                            alIngrIDs = null;

                        // These two checks act on the shared filter lists on every iteration.
                        // After the first pass they find the lists already null or non-empty, so
                        // repeating them changes nothing.
                        if (alPenIDs != null && alPenIDs.Count == 0 && alPenGrpIDs != null && alPenGrpIDs.Count == 0)
                            alPenIDs = null;

                        // A ration filter with no IDs is sent as null, the same as an "all
                        // rations" filter record.
                        if (alRtnIDs != null && alRtnIDs.Count == 0)
                            alRtnIDs = null;

                        // One empty list stands in for the unused parameters, including the trim
                        // list that goes with ActInfoTrimType.None.
                        ArrayList alNoneTrim = new ArrayList();

                        // Ingredient lists, then the shared pen and ration filters, then empty
                        // lists for the remaining parameters, with the spec's overall dates and
                        // the current range's bounds passed twice.
                        ezrc = his.Get(graphspec.BeginningDate, graphspec.EndingDate, _ezdb,
                                       dr.Beginning, dr.Ending,
                                       dr.Beginning, dr.Ending,
                                       alIngrIDs, alIngrGrpIDs,
                                       alPenIDs, alPenGrpIDs,
                                       alRtnIDs, alNoneTrim, alNoneTrim,
                                       alNoneTrim, ActInfoTrimType.None, alNoneTrim);
                        // A failed Get is logged and the selection skipped; in selection-series
                        // mode its already created series stays empty.
                        if (ezrc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            continue;
                        }
                        // The spec's DataValues are read as InvIngrDataValues here; each one found
                        // in the switch adds one point.
                        foreach (InvIngrDataValues pdv in graphspec.DataValues)
                        {
                            double dtValue = 0;
                            string sInvIngrDescr = "";
                            switch (pdv)
                            {
                                // The end-inventory members read the _DailyAvg properties,
                                // although the enum names omit that suffix. The Units and Tons
                                // pairs come first, then Cost and MCost.
                                case InvIngrDataValues.EndInvAsFedUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.EndInvAsFedUnits);
                                    dtValue = his.EndInvAsFedUnits_DailyAvg;
                                    break;
                                case InvIngrDataValues.EndInvAsFedTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.EndInvAsFedTons);
                                    dtValue = his.EndInvAsFedTons_DailyAvg;
                                    break;
                                case InvIngrDataValues.EndInvDmFedUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.EndInvDmFedUnits);
                                    dtValue = his.EndInvDmFedUnits_DailyAvg;
                                    break;
                                case InvIngrDataValues.EndInvDmFedTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.EndInvDmFedTons);
                                    dtValue = his.EndInvDmFedTons_DailyAvg;
                                    break;
                                case InvIngrDataValues.EndInvCost:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.EndInvCost);
                                    dtValue = his.EndInvCost_DailyAvg;
                                    break;
                                case InvIngrDataValues.EndInvMCost:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.EndInvMCost);
                                    dtValue = his.EndInvMCost_DailyAvg;
                                    break;
                                // DmPerc is plotted as a percentage only if its description
                                // contains "%" or "perc"; in that case LoadGraph multiplies it by
                                // 100, turning 0.42 into 42.
                                case InvIngrDataValues.IngrDmPerc:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrDmPerc);
                                    dtValue = his.DmPerc;
                                    break;
                                // Ingredient prices per unit and per ton, for DmFed and AsFed,
                                // first by Cost and then by MCost. A description containing "$" or
                                // "cost" gets two-decimal rounding in LoadGraph.
                                case InvIngrDataValues.IngrCostPerUnitDmFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrCostPerUnitDmFed);
                                    dtValue = his.CostPerUnitDmFed;
                                    break;
                                case InvIngrDataValues.IngrCostPerTonDmFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrCostPerTonDmFed);
                                    dtValue = his.CostPerTonDmFed;
                                    break;
                                case InvIngrDataValues.IngrCostPerUnitAsFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrCostPerUnitAsFed);
                                    dtValue = his.CostPerUnitAsFed;
                                    break;
                                case InvIngrDataValues.IngrCostPerTonAsFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrCostPerTonAsFed);
                                    dtValue = his.CostPerTonAsFed;
                                    break;
                                case InvIngrDataValues.IngrMCostPerUnitDmFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrMCostPerUnitDmFed);
                                    dtValue = his.MCostPerUnitDmFed;
                                    break;
                                case InvIngrDataValues.IngrMCostPerTonDmFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrMCostPerTonDmFed);
                                    dtValue = his.MCostPerTonDmFed;
                                    break;
                                case InvIngrDataValues.IngrMCostPerUnitAsFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrMCostPerUnitAsFed);
                                    dtValue = his.MCostPerUnitAsFed;
                                    break;
                                case InvIngrDataValues.IngrMCostPerTonAsFed:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrMCostPerTonAsFed);
                                    dtValue = his.MCostPerTonAsFed;
                                    break;
                                // The Tgt usage members map to Usage…Tgt… properties, with the Tgt
                                // moved from the front of the enum name into the middle of the
                                // property name.
                                case InvIngrDataValues.TgtUsageAsFedUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.TgtUsageAsFedUnits);
                                    dtValue = his.UsageAsFedTgtUnits;
                                    break;
                                case InvIngrDataValues.TgtUsageAsFedTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.TgtUsageAsFedTons);
                                    dtValue = his.UsageAsFedTgtTons;
                                    break;
                                case InvIngrDataValues.TgtUsageDmFedUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.TgtUsageDmFedUnits);
                                    dtValue = his.UsageDmFedTgtUnits;
                                    break;
                                case InvIngrDataValues.TgtUsageDmFedTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.TgtUsageDmFedTons);
                                    dtValue = his.UsageDmFedTgtTons;
                                    break;
                                case InvIngrDataValues.TgtUsageCost:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.TgtUsageCost);
                                    dtValue = his.UsageCostTgt;
                                    break;
                                case InvIngrDataValues.TgtUsageMCost:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.TgtUsageMCost);
                                    dtValue = his.UsageMCostTgt;
                                    break;
                                // The Act usage members follow the same reordering as the Tgt
                                // block above.
                                case InvIngrDataValues.ActUsageAsFedUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.ActUsageAsFedUnits);
                                    dtValue = his.UsageAsFedActUnits;
                                    break;
                                case InvIngrDataValues.ActUsageAsFedTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.ActUsageAsFedTons);
                                    dtValue = his.UsageAsFedActTons;
                                    break;
                                case InvIngrDataValues.ActUsageDmFedUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.ActUsageDmFedUnits);
                                    dtValue = his.UsageDmFedActUnits;
                                    break;
                                case InvIngrDataValues.ActUsageDmFedTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.ActUsageDmFedTons);
                                    dtValue = his.UsageDmFedActTons;
                                    break;
                                case InvIngrDataValues.ActUsageCost:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.ActUsageCost);
                                    dtValue = his.UsageCostAct;
                                    break;
                                case InvIngrDataValues.ActUsageMCost:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.ActUsageMCost);
                                    dtValue = his.UsageMCostAct;
                                    break;
                                // BaseRtn members map to properties spelled Basertn, and their
                                // DailyAvg suffix moves after an underscore.
                                case InvIngrDataValues.BaseRtnAsFedUnitsDailyAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.BaseRtnAsFedUnitsDailyAvg);
                                    dtValue = his.BasertnAsFedUnits_DailyAvg;
                                    break;
                                case InvIngrDataValues.BaseRtnCostDailyAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.BaseRtnCostDailyAvg);
                                    dtValue = his.BasertnCost_DailyAvg;
                                    break;
                                case InvIngrDataValues.BaseRtnDmFedUnitsDailyAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.BaseRtnDmFedUnitsDailyAvg);
                                    dtValue = his.BasertnDmFedUnits_DailyAvg;
                                    break;
                                case InvIngrDataValues.BaseRtnMCostDailyAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.BaseRtnMCostDailyAvg);
                                    dtValue = his.BasertnMCost_DailyAvg;
                                    break;
                                // Loading deviation members. The Avg and PercDevAvg members read
                                // _AvgActionTtl properties, and PercDev values are subject to
                                // LoadGraph's percentage scaling when their description carries
                                // "%" or "perc".
                                case InvIngrDataValues.IngrLdingAsFedDevUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingAsFedDevUnits);
                                    dtValue = his.Lding_AsFedDev_Units;
                                    break;
                                case InvIngrDataValues.IngrLdingAsFedDevTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingAsFedDevTons);
                                    dtValue = his.Lding_AsFedDev_Tons;
                                    break;
                                case InvIngrDataValues.IngrLdingAsFedDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingAsFedDevAvg);
                                    dtValue = his.Lding_AsFedDev_AvgActionTtl;
                                    break;
                                case InvIngrDataValues.IngrLdingAsFedPercDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingAsFedPercDevAvg);
                                    dtValue = his.Lding_AsFedPercDev_AvgActionTtl;
                                    break;
                                case InvIngrDataValues.IngrLdingDmFedDevUnits:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingDmFedDevUnits);
                                    dtValue = his.Lding_DmFedDev_Units;
                                    break;
                                case InvIngrDataValues.IngrLdingDmFedDevTons:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingDmFedDevTons);
                                    dtValue = his.Lding_DmFedDev_Tons;
                                    break;
                                case InvIngrDataValues.IngrLdingDmFedDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingDmFedDevAvg);
                                    dtValue = his.Lding_DmFedDev_AvgActionTtl;
                                    break;
                                case InvIngrDataValues.IngrLdingDmFedPercDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingDmFedPercDevAvg);
                                    dtValue = his.Lding_DmFedPercDev_AvgActionTtl;
                                    break;
                                case InvIngrDataValues.IngrLdingCostDev:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingCostDev);
                                    dtValue = his.Lding_CostDev;
                                    break;
                                case InvIngrDataValues.IngrLdingCostDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingCostDevAvg);
                                    dtValue = his.Lding_CostDev_AvgActionTtl;
                                    break;
                                case InvIngrDataValues.IngrLdingCostPercDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingCostPercDevAvg);
                                    dtValue = his.Lding_CostPercDev_AvgActionTtl;
                                    break;
                                case InvIngrDataValues.IngrLdingMCostDev:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingMCostDev);
                                    dtValue = his.Lding_MCostDev;
                                    break;
                                case InvIngrDataValues.IngrLdingMCostDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingMCostDevAvg);
                                    dtValue = his.Lding_MCostDev_AvgActionTtl;
                                    break;
                                case InvIngrDataValues.IngrLdingMCostPercDevAvg:
                                    sInvIngrDescr = CustomAttrib.GetDescription(InvIngrDataValues.IngrLdingMCostPercDevAvg);
                                    dtValue = his.Lding_MCostPercDev_AvgActionTtl;
                                    break;
                            }
                            // Same three placement rules as in GetPenData: selection-series bars,
                            // value-keyed bars labelled by selection, or dated lines keyed by
                            // description and selection.
                            if (_bSingleObsv)
                            {
                                if (bSelSeries)
                                    series.SeriesData.Add(new Obsv(new DateTime(), sInvIngrDescr, dtValue));
                                else
                                {
                                    GetSeries(bSelSeries, sInvIngrDescr, out series);
                                    string sSelName = "";
                                    GetSelNames(so.FilterType, so.IDs, out sSelName);
                                    series.SeriesData.Add(new Obsv(new DateTime(), sSelName, dtValue));
                                }
                            }
                            else
                            {
                                string sSelName = "";
                                GetSelNames(so.FilterType, so.IDs, out sSelName);
                                sInvIngrDescr = sInvIngrDescr + "-" + sSelName;
                                GetSeries(bSelSeries, sInvIngrDescr, out series);
                                series.SeriesData.Add(new Obsv(dr.Beginning, "", dtValue));
                            }
                        }
                    }
                }
                // Success is reported even if individual Get calls were skipped after failing.
                ezrc = EZRC.Successful;
            }
            catch (Exception ex)
            {
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieves ration summaries through HistRtnSmry, one call per date range and selection
        /// record. A selection's type decides whether its IDs limit rations, pens or pen groups.
        /// Any other selection type falls into the final branch, which fills a list that is not
        /// part of the Get call. Series building and error handling mirror GetPenData.
        /// </summary>
        [EZMethodInfo("Retrieving ration information")]
        private EZRC GetRtnData(GraphSpecObj graphspec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                HistRtnSmry hrs = new HistRtnSmry(_ezdb);
                SeriesList.Clear();
                bool bSelSeries = false;
                if (graphspec.DataValues.Count > 1 && graphspec.SelectionRecs.Count == 1)
                    bSelSeries = true;
                if (!_bSingleObsv)
                    bSelSeries = false;

                SeriesObj series = null;

                foreach (RENREVIO.Ctrls.DateRangePicker.DateRange dr in graphspec.DateRanges)
                {
                    foreach (SelectionObj so in graphspec.SelectionRecs)
                    {
                        // All four lists are rebuilt per selection record, so a record only ever
                        // constrains the list that matches its own type.
                        ArrayList alRtnIDs = new ArrayList();
                        ArrayList alPenIDs = new ArrayList();
                        ArrayList alPenGrpIDs = new ArrayList();
                        ArrayList alIngrGrpIDs = new ArrayList();

                        if (bSelSeries)
                        {
                            series = new SeriesObj();
                            string sName = "";
                            GetSelNames(so.FilterType, so.IDs, out sName);
                            series._Selection = sName;
                            SeriesList.Add(series);
                        }
                        // Only one list receives IDs per record, chosen by filter type; the others
                        // stay empty and are normalised below.
                        if (so.FilterType == HdFilterType.Rtn)
                        {
                            if (so.IDs.Count > 0)
                            {
                                // The Int32.MaxValue "all" marker on the first ID turns the ration
                                // list into null.
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alRtnIDs = null;
                                else
                                    alRtnIDs.AddRange(so.IDs);
                            }
                        }
                        else if (so.FilterType == HdFilterType.Pen)
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alPenIDs = null;
                                else
                                    alPenIDs.AddRange(so.IDs);
                            }
                        }
                        else if (so.FilterType == HdFilterType.PenGrp)
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alPenGrpIDs = null;
                                else
                                    alPenGrpIDs.AddRange(so.IDs);
                            }
                        }
                        else
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alIngrGrpIDs = null;
                                else
                                    alIngrGrpIDs.AddRange(so.IDs);
                            }
                        }

                        // An empty ration list is sent as null, the same as "all rations".
                        if (alRtnIDs != null && alRtnIDs.Count == 0)
                            alRtnIDs = null;

                        // Empty pen and pen group lists are sent as a null pen list beside an
                        // empty group list, the same shape as an "All Pens" selection.
                        if (alPenIDs != null && alPenIDs.Count == 0 && alPenGrpIDs != null && alPenGrpIDs.Count == 0)
                            alPenIDs = null;

                        // One empty list is shared by every parameter this graph does not use.
                        ArrayList alDummy = new ArrayList();

                        // Pen, pen group and ration lists go in the middle of the argument list;
                        // the ingredient positions get the empty list.
                        ezrc = hrs.Get(graphspec.BeginningDate, graphspec.EndingDate, _ezdb,
                                       dr.Beginning, dr.Ending,
                                       dr.Beginning, dr.Ending,
                                       alDummy, alDummy,
                                       alPenIDs, alPenGrpIDs,
                                       alRtnIDs, alDummy, alDummy,
                                       alDummy, ActInfoTrimType.None, alDummy);
                        // A failed Get is logged and this selection skipped; the loops carry on
                        // with the next selection and range.
                        if (ezrc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            continue;
                        }
                        // DataValues are read as RtnDataValues here, one point per value found in
                        // the switch.
                        foreach (RtnDataValues rdv in graphspec.DataValues)
                        {
                            double dtValue = 0;
                            string sRtnValueDesc = "";
                            switch (rdv)
                            {
                                // Enum members spell "Asfed" and "Dmfed" with a lower-case f,
                                // while the properties use AsFed and DmFed. Otherwise each member
                                // maps to the property of matching meaning.
                                case RtnDataValues.UsageAsfedTgtUnits:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedTgtUnits);
                                    dtValue = hrs.UsageAsFedTgtUnits;
                                    break;
                                case RtnDataValues.UsageAsfedTgtTons:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedTgtTons);
                                    dtValue = hrs.UsageAsFedTgtTons;
                                    break;
                                case RtnDataValues.UsageAsfedActUnits:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedActUnits);
                                    dtValue = hrs.UsageAsFedActUnits;
                                    break;
                                case RtnDataValues.UsageAsfedActTons:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedActTons);
                                    dtValue = hrs.UsageAsFedActTons;
                                    break;
                                case RtnDataValues.UsageDmfedTgtUnits:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedTgtUnits);
                                    dtValue = hrs.UsageDmFedTgtUnits;
                                    break;
                                case RtnDataValues.UsageDmfedTgtTons:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedTgtTons);
                                    dtValue = hrs.UsageDmFedTgtTons;
                                    break;
                                case RtnDataValues.UsageDmfedActUnits:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedActUnits);
                                    dtValue = hrs.UsageDmFedActUnits;
                                    break;
                                case RtnDataValues.UsageDmfedActTons:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedActTons);
                                    dtValue = hrs.UsageDmFedActTons;
                                    break;
                                // The Dmperc members map to UsageDmPercTgt and UsageDmPercAct.
                                // They are scaled by 100 only if their descriptions contain "%" or
                                // "perc".
                                case RtnDataValues.UsageTgtDmperc:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageTgtDmperc);
                                    dtValue = hrs.UsageDmPercTgt;
                                    break;
                                case RtnDataValues.UsageActDmperc:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageActDmperc);
                                    dtValue = hrs.UsageDmPercAct;
                                    break;
                                // Tgt and Act usage cost, each followed by per-unit and per-ton
                                // prices for AsFed and DmFed.
                                case RtnDataValues.UsageCostTgt:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageCostTgt);
                                    dtValue = hrs.UsageCostTgt;
                                    break;
                                case RtnDataValues.UsageAsfedTgtCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedTgtCostPerUnit);
                                    dtValue = hrs.UsageAsFedTgtCostPerUnit;
                                    break;
                                case RtnDataValues.UsageAsfedTgtCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedTgtCostPerTon);
                                    dtValue = hrs.UsageAsFedTgtCostPerTon;
                                    break;
                                case RtnDataValues.UsageDmfedTgtCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedTgtCostPerUnit);
                                    dtValue = hrs.UsageDmFedTgtCostPerUnit;
                                    break;
                                case RtnDataValues.UsageDmfedTgtCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedTgtCostPerTon);
                                    dtValue = hrs.UsageDmFedTgtCostPerTon;
                                    break;
                                case RtnDataValues.UsageCostAct:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageCostAct);
                                    dtValue = hrs.UsageCostAct;
                                    break;
                                case RtnDataValues.UsageAsfedActCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedActCostPerUnit);
                                    dtValue = hrs.UsageAsFedActCostPerUnit;
                                    break;
                                case RtnDataValues.UsageAsfedActCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedActCostPerTon);
                                    dtValue = hrs.UsageAsFedActCostPerTon;
                                    break;
                                case RtnDataValues.UsageDmfedActCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedActCostPerUnit);
                                    dtValue = hrs.UsageDmFedActCostPerUnit;
                                    break;
                                case RtnDataValues.UsageDmfedActCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedActCostPerTon);
                                    dtValue = hrs.UsageDmFedActCostPerTon;
                                    break;
                                // Here the enum spells Mcost and the properties MCost, the reverse
                                // of the pen members, so tracing needs both spellings.
                                case RtnDataValues.UsageMcostTgt:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageMcostTgt);
                                    dtValue = hrs.UsageMCostTgt;
                                    break;
                                case RtnDataValues.UsageAsfedTgtMCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedTgtMCostPerUnit);
                                    dtValue = hrs.UsageAsFedTgtMCostPerUnit;
                                    break;
                                case RtnDataValues.UsageAsfedTgtMCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedTgtMCostPerTon);
                                    dtValue = hrs.UsageAsFedTgtMCostPerTon;
                                    break;
                                case RtnDataValues.UsageDmfedTgtMCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedTgtMCostPerUnit);
                                    dtValue = hrs.UsageDmFedTgtMCostPerUnit;
                                    break;
                                case RtnDataValues.UsageDmfedTgtMCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedTgtMCostPerTon);
                                    dtValue = hrs.UsageDmFedTgtMCostPerTon;
                                    break;
                                case RtnDataValues.UsageMcostAct:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageMcostAct);
                                    dtValue = hrs.UsageMCostAct;
                                    break;
                                case RtnDataValues.UsageAsfedActMCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedActMCostPerUnit);
                                    dtValue = hrs.UsageAsFedActMCostPerUnit;
                                    break;
                                case RtnDataValues.UsageAsfedActMCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageAsfedActMCostPerTon);
                                    dtValue = hrs.UsageAsFedActMCostPerTon;
                                    break;
                                case RtnDataValues.UsageDmfedActMCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedActMCostPerUnit);
                                    dtValue = hrs.UsageDmFedActMCostPerUnit;
                                    break;
                                case RtnDataValues.UsageDmfedActMCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.UsageDmfedActMCostPerTon);
                                    dtValue = hrs.UsageDmFedActMCostPerTon;
                                    break;
                                // Base ration figures: the dry-matter percentage, then Cost and
                                // MCost prices per unit and per ton.
                                case RtnDataValues.BaseDmperc:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseDmperc);
                                    dtValue = hrs.BaseDmPerc;
                                    break;
                                case RtnDataValues.BaseAsfedCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseAsfedCostPerUnit);
                                    dtValue = hrs.BaseAsFedCostPerUnit;
                                    break;
                                case RtnDataValues.BaseAsfedCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseAsfedCostPerTon);
                                    dtValue = hrs.BaseAsFedCostPerTon;
                                    break;
                                case RtnDataValues.BaseDmfedCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseDmfedCostPerUnit);
                                    dtValue = hrs.BaseDmFedCostPerUnit;
                                    break;
                                case RtnDataValues.BaseDmfedCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseDmfedCostPerTon);
                                    dtValue = hrs.BaseDmFedCostPerTon;
                                    break;
                                case RtnDataValues.BaseAsfedMCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseAsfedMCostPerUnit);
                                    dtValue = hrs.BaseAsFedMCostPerUnit;
                                    break;
                                case RtnDataValues.BaseAsfedMCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseAsfedMCostPerTon);
                                    dtValue = hrs.BaseAsFedMCostPerTon;
                                    break;
                                case RtnDataValues.BaseDmfedMCostPerUnit:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseDmfedMCostPerUnit);
                                    dtValue = hrs.BaseDmFedMCostPerUnit;
                                    break;
                                case RtnDataValues.BaseDmfedMCostPerTon:
                                    sRtnValueDesc = CustomAttrib.GetDescription(RtnDataValues.BaseDmfedMCostPerTon);
                                    dtValue = hrs.BaseDmFedMCostPerTon;
                                    break;
                            }
                            // Same three placement rules as in GetPenData, using the ration value
                            // description as the key or label.
                            if (_bSingleObsv)
                            {
                                if (bSelSeries)
                                    series.SeriesData.Add(new Obsv(new DateTime(), sRtnValueDesc, dtValue));
                                else
                                {
                                    GetSeries(bSelSeries, sRtnValueDesc, out series);
                                    string sSelName = "";
                                    GetSelNames(so.FilterType, so.IDs, out sSelName);
                                    series.SeriesData.Add(new Obsv(new DateTime(), sSelName, dtValue));
                                }
                            }
                            else
                            {
                                string sSelName = "";
                                GetSelNames(so.FilterType, so.IDs, out sSelName);
                                sRtnValueDesc = sRtnValueDesc + "-" + sSelName;
                                GetSeries(bSelSeries, sRtnValueDesc, out series);
                                series.SeriesData.Add(new Obsv(dr.Beginning, "", dtValue));
                            }
                        }
                    }
                }
                // As in the other retrievals, skipped failures do not change the reported success.
                ezrc = EZRC.Successful;
            }
            catch (Exception ex)
            {
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        [EZMethodInfo("Retrieving ration ingredient information")]
        private EZRC GetRtnIngrData(GraphSpecObj graphspec)
        {
            EZRC ezrc = EZRC.Successful;
            return ezrc;
        }
        /// <summary>
        /// Retrieves feeder, mixer and load summaries through HistLoadSmry for each date range and
        /// selection record. A selection's type decides which of the three ID lists it fills, and
        /// each list is sent as null when it is empty or marked "all". TimeSpan results are
        /// converted to seconds so every value can be plotted as a number.
        /// </summary>
        [EZMethodInfo("Retrieving feeder/mixer/load information")]
        private EZRC GetFeederMixerData(GraphSpecObj graphspec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                HistLoadSmry hls = new HistLoadSmry(_ezdb);
                SeriesList.Clear();
                bool bSelSeries = false;
                if (graphspec.DataValues.Count > 1 && graphspec.SelectionRecs.Count == 1)
                    bSelSeries = true;
                if (!_bSingleObsv)
                    bSelSeries = false;

                SeriesObj series = null;

                foreach (RENREVIO.Ctrls.DateRangePicker.DateRange dr in graphspec.DateRanges)
                {
                    foreach (SelectionObj so in graphspec.SelectionRecs)
                    {
                        // Rebuilt per selection record; at most one of the three lists gets IDs
                        // from any record.
                        ArrayList alFeederIDs = new ArrayList();
                        ArrayList alMixerIDs = new ArrayList();
                        ArrayList alLoadIDs = new ArrayList();

                        if (bSelSeries)
                        {
                            series = new SeriesObj();
                            string sName = "";
                            GetSelNames(so.FilterType, so.IDs, out sName);
                            series._Selection = sName;
                            SeriesList.Add(series);
                        }

                        // Feeder and Mixer selections fill their own lists, and every other
                        // selection type is treated as load IDs.
                        if (so.FilterType == HdFilterType.Feeder)
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alFeederIDs = null;
                                else
                                    alFeederIDs.AddRange(so.IDs);
                            }
                        }
                        else if (so.FilterType == HdFilterType.Mixer)
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alMixerIDs = null;
                                else
                                    alMixerIDs.AddRange(so.IDs);
                            }
                        }
                        else
                        {
                            if (so.IDs.Count > 0)
                            {
                                if (Convert.ToInt32(so.IDs[0]) == Int32.MaxValue)
                                    alLoadIDs = null;
                                else
                                    alLoadIDs.AddRange(so.IDs);
                            }
                        }

                        // Each list becomes null on its own when empty. Example: a Mixer record
                        // with two IDs sends those two mixer IDs with null feeder and null load
                        // lists.
                        if (alMixerIDs != null && alMixerIDs.Count == 0)
                            alMixerIDs = null;

                        if (alFeederIDs != null && alFeederIDs.Count == 0)
                            alFeederIDs = null;

                        if (alLoadIDs != null && alLoadIDs.Count == 0)
                            alLoadIDs = null;

                        // One empty list fills the unused parameters, including the trim list with
                        // ActInfoTrimType.None.
                        ArrayList alDummy = new ArrayList();

                        // Five empty lists come before the mixer, feeder and load lists in this
                        // call. The order differs from the selection handling above, so the three
                        // lists must stay in this exact position order.
                        ezrc = hls.Get(graphspec.BeginningDate, graphspec.EndingDate, _ezdb,
                                       dr.Beginning, dr.Ending,
                                       dr.Beginning, dr.Ending,
                                       alDummy, alDummy, alDummy,
                                       alDummy, alDummy,
                                       alMixerIDs, alFeederIDs, alLoadIDs,
                                       ActInfoTrimType.None, alDummy);
                        // A failed Get is logged and this selection skipped for the current range.
                        if (ezrc != EZRC.Successful)
                        {
                            _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            continue;
                        }
                        // The spec's DataValues are read as FeederMixerLoadDataValues; each one
                        // found in the switch adds one point.
                        foreach (FeederMixerLoadDataValues flmdv in graphspec.DataValues)
                        {
                            double dtValue = 0;
                            string sFlmValueDesc = "";
                            // Holds the TimeSpan results of the time members long enough to
                            // convert them to a number of seconds.
                            TimeSpan tSpan;

                            switch (flmdv)
                            {
                                // Loading action counts; like the other counts, they are plotted
                                // unformatted unless their descriptions carry one of LoadGraph's
                                // unit markers.
                                case FeederMixerLoadDataValues.LdingNumActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingNumActions);
                                    dtValue = hls.Lding_NumActions;
                                    break;
                                case FeederMixerLoadDataValues.LdingNumExemptActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingNumExemptActions);
                                    dtValue = hls.Lding_NumExemptActions;
                                    break;
                                case FeederMixerLoadDataValues.LdingNumNonExemptActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingNumNonExemptActions);
                                    dtValue = hls.Lding_NumNonExemptActions;
                                    break;
                                // Loading amounts in Tgt, Adj, Act and Dev order, first in Units
                                // and then in Tons.
                                case FeederMixerLoadDataValues.LdingAsFedTgtUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedTgtUnits);
                                    dtValue = hls.Lding_AsFedTgt_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedAdjUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedAdjUnits);
                                    dtValue = hls.Lding_AsFedAdj_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedActUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedActUnits);
                                    dtValue = hls.Lding_AsFedAct_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedDevUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedDevUnits);
                                    dtValue = hls.Lding_AsFedDev_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedTgtTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedTgtTons);
                                    dtValue = hls.Lding_AsFedTgt_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedAdjTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedAdjTons);
                                    dtValue = hls.Lding_AsFedAdj_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedActTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedActTons);
                                    dtValue = hls.Lding_AsFedAct_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedDevTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedDevTons);
                                    dtValue = hls.Lding_AsFedDev_Tons;
                                    break;
                                // Average and percentage deviations. Descriptions containing "%"
                                // or "perc" get their values multiplied by 100 in LoadGraph.
                                case FeederMixerLoadDataValues.LdingAsFedDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedDevAvg);
                                    dtValue = hls.Lding_AsFedDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedPercDevAvg);
                                    dtValue = hls.Lding_AsFedPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedPercDevTtl);
                                    dtValue = hls.Lding_AsFedPercDev_Ttl;
                                    break;
                                // Rate members spell PerHour while the properties spell PerHr;
                                // PerSec and PerMin match.
                                case FeederMixerLoadDataValues.LdingAsFedActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedActPerSec);
                                    dtValue = hls.Lding_AsFedAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedActPerMin);
                                    dtValue = hls.Lding_AsFedAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.LdingAsFedActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingAsFedActPerHour);
                                    dtValue = hls.Lding_AsFedAct_PerHr;
                                    break;
                                // The DmFed loading members repeat the AsFed layout above with
                                // DmFed properties.
                                case FeederMixerLoadDataValues.LdingDmFedTgtUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedTgtUnits);
                                    dtValue = hls.Lding_DmFedTgt_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedAdjUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedAdjUnits);
                                    dtValue = hls.Lding_DmFedAdj_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedActUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedActUnits);
                                    dtValue = hls.Lding_DmFedAct_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedDevUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedDevUnits);
                                    dtValue = hls.Lding_DmFedDev_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedTgtTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedTgtTons);
                                    dtValue = hls.Lding_DmFedTgt_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedAdjTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedAdjTons);
                                    dtValue = hls.Lding_DmFedAdj_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedActTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedActTons);
                                    dtValue = hls.Lding_DmFedAct_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedDevTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedDevTons);
                                    dtValue = hls.Lding_DmFedDev_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedDevAvg);
                                    dtValue = hls.Lding_DmFedDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedPercDevAvg);
                                    dtValue = hls.Lding_DmFedPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedPercDevTtl);
                                    dtValue = hls.Lding_DmFedPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedActPerSec);
                                    dtValue = hls.Lding_DmFedAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedActPerMin);
                                    dtValue = hls.Lding_DmFedAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.LdingDmFedActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingDmFedActPerHour);
                                    dtValue = hls.Lding_DmFedAct_PerHr;
                                    break;
                                // Loading cost members repeat the AsFed order without the
                                // Units/Tons split: Tgt, Adj, Act, Dev, the averages and
                                // percentages, then the three rates.
                                case FeederMixerLoadDataValues.LdingCostTgt:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostTgt);
                                    dtValue = hls.Lding_CostTgt;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostAdj:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostAdj);
                                    dtValue = hls.Lding_CostAdj;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostAct:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostAct);
                                    dtValue = hls.Lding_CostAct;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostDev:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostDev);
                                    dtValue = hls.Lding_CostDev;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostDevAvg);
                                    dtValue = hls.Lding_CostDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostPercDevAvg);
                                    dtValue = hls.Lding_CostPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostPercDevTtl);
                                    dtValue = hls.Lding_CostPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostActPerSec);
                                    dtValue = hls.Lding_CostAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostActPerMin);
                                    dtValue = hls.Lding_CostAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.LdingCostActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingCostActPerHour);
                                    dtValue = hls.Lding_CostAct_PerHr;
                                    break;
                                // The MCost loading members follow the Cost block just above.
                                case FeederMixerLoadDataValues.LdingMCostTgt:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostTgt);
                                    dtValue = hls.Lding_MCostTgt;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostAdj:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostAdj);
                                    dtValue = hls.Lding_MCostAdj;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostAct:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostAct);
                                    dtValue = hls.Lding_MCostAct;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostDev:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostDev);
                                    dtValue = hls.Lding_MCostDev;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostDevAvg);
                                    dtValue = hls.Lding_MCostDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostPercDevAvg);
                                    dtValue = hls.Lding_MCostPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostPercDevTtl);
                                    dtValue = hls.Lding_MCostPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostActPerSec);
                                    dtValue = hls.Lding_MCostAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostActPerMin);
                                    dtValue = hls.Lding_MCostAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.LdingMCostActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingMCostActPerHour);
                                    dtValue = hls.Lding_MCostAct_PerHr;
                                    break;
                                // Time totals arrive as TimeSpan and are plotted as total seconds.
                                // A total of one hour thirty minutes becomes 5400, with fractions
                                // of a second kept.
                                case FeederMixerLoadDataValues.LdingTimeTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingTimeTtl);
                                    tSpan = hls.Lding_Time_Ttl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.LdingTimeAvgDailyTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingTimeAvgDailyTtl);
                                    tSpan = hls.Lding_Time_AvgDailyTtl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.LdingTimeAvgActionTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingTimeAvgActionTtl);
                                    tSpan = hls.Lding_Time_AvgActionTtl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                // Revolution counts: total, daily average, per-action average,
                                // then the three rates.
                                case FeederMixerLoadDataValues.LdingRevsTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingRevsTtl);
                                    dtValue = hls.Lding_Revs_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.LdingRevsAvgDailyTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingRevsAvgDailyTtl);
                                    dtValue = hls.Lding_Revs_AvgDailyTtl;
                                    break;
                                case FeederMixerLoadDataValues.LdingRevsAvgActionTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingRevsAvgActionTtl);
                                    dtValue = hls.Lding_Revs_AvgActionTtl;
                                    break;
                                case FeederMixerLoadDataValues.LdingRevsPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingRevsPerSec);
                                    dtValue = hls.Lding_Revs_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.LdingRevsPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingRevsPerMin);
                                    dtValue = hls.Lding_Revs_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.LdingRevsPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingRevsPerHour);
                                    dtValue = hls.Lding_Revs_PerHr;
                                    break;
                                // The GrossAvgUnits member reads Lding_Gross_Avg, which has no
                                // Units suffix, while GrossAvgTons reads Lding_Gross_Avg_Tons.
                                case FeederMixerLoadDataValues.LdingGrossUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingGrossUnits);
                                    dtValue = hls.Lding_Gross_Units;
                                    break;
                                case FeederMixerLoadDataValues.LdingGrossTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingGrossTons);
                                    dtValue = hls.Lding_Gross_Tons;
                                    break;
                                case FeederMixerLoadDataValues.LdingGrossAvgUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingGrossAvgUnits);
                                    dtValue = hls.Lding_Gross_Avg;
                                    break;
                                case FeederMixerLoadDataValues.LdingGrossAvgTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingGrossAvgTons);
                                    dtValue = hls.Lding_Gross_Avg_Tons;
                                    break;
                                // These properties are already totals in seconds, so unlike the
                                // TimeSpan members they need no conversion.
                                case FeederMixerLoadDataValues.LdingSeAllTgtLength:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingSeAllTgtLength);
                                    dtValue = hls.Lding_Se_All_TgtLength_TtlSecs;
                                    break;
                                case FeederMixerLoadDataValues.LdingSeAllDev:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingSeAllDev);
                                    dtValue = hls.Lding_Se_All_Dev_TtlSecs;
                                    break;
                                case FeederMixerLoadDataValues.LdingSeAllDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.LdingSeAllDevAvg);
                                    dtValue = hls.Lding_Se_All_Dev_Avg_TtlSecs;
                                    break;

                                // The unloading members mirror the loading block member for
                                // member, plus UnldingCount just below.
                                case FeederMixerLoadDataValues.UnldingNumActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingNumActions);
                                    dtValue = hls.Unlding_NumActions;
                                    break;
                                case FeederMixerLoadDataValues.UnldingNumExemptActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingNumExemptActions);
                                    dtValue = hls.Unlding_NumExemptActions;
                                    break;
                                case FeederMixerLoadDataValues.UnldingNumNonExemptActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingNumNonExemptActions);
                                    dtValue = hls.Unlding_NumNonExemptActions;
                                    break;
                                // Only the unloading side has a Count member, read from
                                // Unlding_Count.
                                case FeederMixerLoadDataValues.UnldingCount:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCount);
                                    dtValue = hls.Unlding_Count;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedTgtUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedTgtUnits);
                                    dtValue = hls.Unlding_AsFedTgt_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedAdjUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedAdjUnits);
                                    dtValue = hls.Unlding_AsFedAdj_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedActUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedActUnits);
                                    dtValue = hls.Unlding_AsFedAct_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedDevUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedDevUnits);
                                    dtValue = hls.Unlding_AsFedDev_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedTgtTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedTgtTons);
                                    dtValue = hls.Unlding_AsFedTgt_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedAdjTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedAdjTons);
                                    dtValue = hls.Unlding_AsFedAdj_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedActTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedActTons);
                                    dtValue = hls.Unlding_AsFedAct_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedDevTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedDevTons);
                                    dtValue = hls.Unlding_AsFedDev_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedDevAvg);
                                    dtValue = hls.Unlding_AsFedDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedPercDevAvg);
                                    dtValue = hls.Unlding_AsFedPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedPercDevTtl);
                                    dtValue = hls.Unlding_AsFedPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedActPerSec);
                                    dtValue = hls.Unlding_AsFedAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedActPerMin);
                                    dtValue = hls.Unlding_AsFedAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.UnldingAsFedActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingAsFedActPerHour);
                                    dtValue = hls.Unlding_AsFedAct_PerHr;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedTgtUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedTgtUnits);
                                    dtValue = hls.Unlding_DmFedTgt_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedAdjUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedAdjUnits);
                                    dtValue = hls.Unlding_DmFedAdj_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedActUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedActUnits);
                                    dtValue = hls.Unlding_DmFedAct_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedDevUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedDevUnits);
                                    dtValue = hls.Unlding_DmFedDev_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedTgtTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedTgtTons);
                                    dtValue = hls.Unlding_DmFedTgt_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedAdjTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedAdjTons);
                                    dtValue = hls.Unlding_DmFedAdj_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedActTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedActTons);
                                    dtValue = hls.Unlding_DmFedAct_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedDevTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedDevTons);
                                    dtValue = hls.Unlding_DmFedDev_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedDevAvg);
                                    dtValue = hls.Unlding_DmFedDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedPercDevAvg);
                                    dtValue = hls.Unlding_DmFedPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedPercDevTtl);
                                    dtValue = hls.Unlding_DmFedPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedActPerSec);
                                    dtValue = hls.Unlding_DmFedAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedActPerMin);
                                    dtValue = hls.Unlding_DmFedAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.UnldingDmFedActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingDmFedActPerHour);
                                    dtValue = hls.Unlding_DmFedAct_PerHr;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostTgt:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostTgt);
                                    dtValue = hls.Unlding_CostTgt;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostAdj:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostAdj);
                                    dtValue = hls.Unlding_CostAdj;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostAct:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostAct);
                                    dtValue = hls.Unlding_CostAct;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostDev:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostDev);
                                    dtValue = hls.Unlding_CostDev;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostDevAvg);
                                    dtValue = hls.Unlding_CostDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostPercDevAvg);
                                    dtValue = hls.Unlding_CostPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostPercDevTtl);
                                    dtValue = hls.Unlding_CostPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostActPerSec);
                                    dtValue = hls.Unlding_CostAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostActPerMin);
                                    dtValue = hls.Unlding_CostAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.UnldingCostActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingCostActPerHour);
                                    dtValue = hls.Unlding_CostAct_PerHr;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostTgt:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostTgt);
                                    dtValue = hls.Unlding_MCostTgt;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostAdj:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostAdj);
                                    dtValue = hls.Unlding_MCostAdj;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostAct:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostAct);
                                    dtValue = hls.Unlding_MCostAct;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostDev:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostDev);
                                    dtValue = hls.Unlding_MCostDev;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostDevAvg);
                                    dtValue = hls.Unlding_MCostDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostPercDevAvg);
                                    dtValue = hls.Unlding_MCostPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostPercDevTtl);
                                    dtValue = hls.Unlding_MCostPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostActPerSec);
                                    dtValue = hls.Unlding_MCostAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostActPerMin);
                                    dtValue = hls.Unlding_MCostAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.UnldingMCostActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingMCostActPerHour);
                                    dtValue = hls.Unlding_MCostAct_PerHr;
                                    break;
                                // Unloading times are converted to total seconds the same way as
                                // the loading times.
                                case FeederMixerLoadDataValues.UnldingTimeTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingTimeTtl);
                                    tSpan = hls.Unlding_Time_Ttl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.UnldingTimeAvgDailyTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingTimeAvgDailyTtl);
                                    tSpan = hls.Unlding_Time_AvgDailyTtl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.UnldingTimeAvgActionTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingTimeAvgActionTtl);
                                    tSpan = hls.Unlding_Time_AvgActionTtl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.UnldingRevsTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingRevsTtl);
                                    dtValue = hls.Unlding_Revs_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.UnldingRevsAvgDailyTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingRevsAvgDailyTtl);
                                    dtValue = hls.Unlding_Revs_AvgDailyTtl;
                                    break;
                                case FeederMixerLoadDataValues.UnldingRevsAvgActionTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingRevsAvgActionTtl);
                                    dtValue = hls.Unlding_Revs_AvgActionTtl;
                                    break;
                                case FeederMixerLoadDataValues.UnldingRevsPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingRevsPerSec);
                                    dtValue = hls.Unlding_Revs_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.UnldingRevsPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingRevsPerMin);
                                    dtValue = hls.Unlding_Revs_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.UnldingRevsPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingRevsPerHour);
                                    dtValue = hls.Unlding_Revs_PerHr;
                                    break;
                                case FeederMixerLoadDataValues.UnldingGrossUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingGrossUnits);
                                    dtValue = hls.Unlding_Gross_Units;
                                    break;
                                case FeederMixerLoadDataValues.UnldingGrossTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingGrossTons);
                                    dtValue = hls.Unlding_Gross_Tons;
                                    break;
                                case FeederMixerLoadDataValues.UnldingGrossAvgUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingGrossAvgUnits);
                                    dtValue = hls.Unlding_Gross_Avg;
                                    break;
                                case FeederMixerLoadDataValues.UnldingGrossAvgTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.UnldingGrossAvgTons);
                                    dtValue = hls.Unlding_Gross_Avg_Tons;
                                    break;
                                // Summary members: load counts, including missing loads, and
                                // action counts.
                                case FeederMixerLoadDataValues.SmryNumLoads:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryNumLoads);
                                    dtValue = hls.Smry_NumLds;
                                    break;
                                case FeederMixerLoadDataValues.SmryNumMissingLoads:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryNumMissingLoads);
                                    dtValue = hls.Smry_NumLds_Missing;
                                    break;
                                case FeederMixerLoadDataValues.SmryNumActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryNumActions);
                                    dtValue = hls.Smry_NumActions;
                                    break;
                                case FeederMixerLoadDataValues.SmryNumExemptActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryNumExemptActions);
                                    dtValue = hls.Smry_NumExemptActions;
                                    break;
                                case FeederMixerLoadDataValues.SmryNumNonExemptActions:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryNumNonExemptActions);
                                    dtValue = hls.Smry_NumNonExemptActions;
                                    break;
                                // Summary times in seconds. The last one is per load (AvgLoadTtl),
                                // where the loading and unloading blocks use per action.
                                case FeederMixerLoadDataValues.SmryTimeTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryTimeTtl);
                                    tSpan = hls.Smry_Time_Ttl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.SmryTimeAvgDailyTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryTimeAvgDailyTtl);
                                    tSpan = hls.Smry_Time_AvgDailyTtl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.SmryTimeAvgLoadTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryTimeAvgLoadTtl);
                                    tSpan = hls.Smry_Time_AvgLoadTtl;
                                    dtValue = (double)tSpan.TotalSeconds;
                                    break;
                                case FeederMixerLoadDataValues.SmryRevsTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryRevsTtl);
                                    dtValue = hls.Smry_Revs_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.SmryRevsAvgDailyTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryRevsAvgDailyTtl);
                                    dtValue = hls.Smry_Revs_AvgDailyTtl;
                                    break;
                                case FeederMixerLoadDataValues.SmryRevsAvgLoadTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryRevsAvgLoadTtl);
                                    dtValue = hls.Smry_Revs_AvgLoadTtl;
                                    break;
                                // Summary as-fed deviations and rates; the summary section has no
                                // Tgt, Adj or Act amounts.
                                case FeederMixerLoadDataValues.SmryAsFedDevUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedDevUnits);
                                    dtValue = hls.Smry_AsFedDev_Units;
                                    break;
                                case FeederMixerLoadDataValues.SmryAsFedDevTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedDevTons);
                                    dtValue = hls.Smry_AsFedDev_Tons;
                                    break;
                                case FeederMixerLoadDataValues.SmryAsFedDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedDevAvg);
                                    dtValue = hls.Smry_AsFedDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryAsFedPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedPercDevAvg);
                                    dtValue = hls.Smry_AsFedPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryAsFedPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedPercDevTtl);
                                    dtValue = hls.Smry_AsFedPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.SmryAsFedActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedActPerSec);
                                    dtValue = hls.Smry_AsFedAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.SmryAsFedActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedActPerMin);
                                    dtValue = hls.Smry_AsFedAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.SmryAsFedActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryAsFedActPerHour);
                                    dtValue = hls.Smry_AsFedAct_PerHr;
                                    break;

                                // DmFed summary deviations and rates, in the same order as the
                                // as-fed set.
                                case FeederMixerLoadDataValues.SmryDmFedDevUnits:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedDevUnits);
                                    dtValue = hls.Smry_DmFedDev_Units;
                                    break;
                                case FeederMixerLoadDataValues.SmryDmFedDevTons:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedDevTons);
                                    dtValue = hls.Smry_DmFedDev_Tons;
                                    break;
                                case FeederMixerLoadDataValues.SmryDmFedDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedDevAvg);
                                    dtValue = hls.Smry_DmFedDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryDmFedPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedPercDevAvg);
                                    dtValue = hls.Smry_DmFedPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryDmFedPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedPercDevTtl);
                                    dtValue = hls.Smry_DmFedPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.SmryDmFedActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedActPerSec);
                                    dtValue = hls.Smry_DmFedAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.SmryDmFedActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedActPerMin);
                                    dtValue = hls.Smry_DmFedAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.SmryDmFedActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryDmFedActPerHour);
                                    dtValue = hls.Smry_DmFedAct_PerHr;
                                    break;

                                // Summary cost deviations and rates, where a description
                                // containing "$" or "cost" selects two-decimal rounding in
                                // LoadGraph.
                                case FeederMixerLoadDataValues.SmryCostDev:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryCostDev);
                                    dtValue = hls.Smry_CostDev;
                                    break;
                                case FeederMixerLoadDataValues.SmryCostDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryCostDevAvg);
                                    dtValue = hls.Smry_CostDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryCostPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryCostPercDevAvg);
                                    dtValue = hls.Smry_CostPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryCostPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryCostPercDevTtl);
                                    dtValue = hls.Smry_CostPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.SmryCostActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryCostActPerSec);
                                    dtValue = hls.Smry_CostAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.SmryCostActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryCostActPerMin);
                                    dtValue = hls.Smry_CostAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.SmryCostActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryCostActPerHour);
                                    dtValue = hls.Smry_CostAct_PerHr;
                                    break;
                                // MCost summary members, closing the switch; any enum member not
                                // listed leaves an empty label and a zero value.
                                case FeederMixerLoadDataValues.SmryMCostDev:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryMCostDev);
                                    dtValue = hls.Smry_MCostDev;
                                    break;
                                case FeederMixerLoadDataValues.SmryMCostDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryMCostDevAvg);
                                    dtValue = hls.Smry_MCostDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryMCostPercDevAvg:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryMCostPercDevAvg);
                                    dtValue = hls.Smry_MCostPercDev_Avg;
                                    break;
                                case FeederMixerLoadDataValues.SmryMCostPercDevTtl:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryMCostPercDevTtl);
                                    dtValue = hls.Smry_MCostPercDev_Ttl;
                                    break;
                                case FeederMixerLoadDataValues.SmryMCostActPerSec:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryMCostActPerSec);
                                    dtValue = hls.Smry_MCostAct_PerSec;
                                    break;
                                case FeederMixerLoadDataValues.SmryMCostActPerMin:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryMCostActPerMin);
                                    dtValue = hls.Smry_MCostAct_PerMin;
                                    break;
                                case FeederMixerLoadDataValues.SmryMCostActPerHour:
                                    sFlmValueDesc = CustomAttrib.GetDescription(FeederMixerLoadDataValues.SmryMCostActPerHour);
                                    dtValue = hls.Smry_MCostAct_PerHr;
                                    break;
                            }
                            // Same three placement rules as in GetPenData, using the feeder, mixer
                            // and load value description as the key or label.
                            if (_bSingleObsv)
                            {
                                if (bSelSeries)
                                    series.SeriesData.Add(new Obsv(new DateTime(), sFlmValueDesc, dtValue));
                                else
                                {
                                    GetSeries(bSelSeries, sFlmValueDesc, out series);
                                    string sSelName = "";
                                    GetSelNames(so.FilterType, so.IDs, out sSelName);
                                    series.SeriesData.Add(new Obsv(new DateTime(), sSelName, dtValue));
                                }
                            }
                            else
                            {
                                string sSelName = "";
                                GetSelNames(so.FilterType, so.IDs, out sSelName);
                                sFlmValueDesc = sFlmValueDesc + "-" + sSelName;
                                GetSeries(bSelSeries, sFlmValueDesc, out series);
                                series.SeriesData.Add(new Obsv(dr.Beginning, "", dtValue));
                            }
                        }
                    }
                }
                // Reported as success even when some ranges or selections were skipped after a
                // failed Get.
                ezrc = EZRC.Successful;
            }
            catch (Exception ex)
            {
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Builds a comma-separated display name for a list of IDs of the given filter type. The
        /// Int32.MaxValue marker becomes a fixed "All ..." text, and any other ID is looked up by
        /// the CurrentRecs method for that type. The resulting text names series, labels bars and
        /// forms part of the multi-range series keys, so two selections with the same names share
        /// one series key.
        /// </summary>
        [EZMethodInfo("Retrieving selection names")]
        private EZRC GetSelNames(HdFilterType type, ArrayList IDList, out string sSelName)
        {
            // Assigned first so the out parameter has a value on every path, including the
            // exception path, where it keeps whatever names were joined before the throw.
            sSelName = "";
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Names are joined in list order, so the same IDs in a different order give a
                // different name and therefore a different series key.
                for (int i = 0; i < IDList.Count; i++)
                {
                    // A direct unbox, unlike the Convert.ToInt32 used by the retrieval methods. An
                    // entry that is not a boxed Int32 throws InvalidCastException, which ends the
                    // method with Failed.
                    int iID = (int)IDList[i];
                    string sName = "";
                    switch (type)
                    {
                        // Each type checks for the "all" marker separately, so a list holding the
                        // marker followed by real IDs gives "All Pens" followed by the other
                        // names.
                        case HdFilterType.Pen:
                            if (iID == Int32.MaxValue)
                                sName = "All Pens";
                            else
                                ezrc = CurrentRecs.GetPenName(_ezdb, iID, out sName);
                            break;
                        case HdFilterType.PenGrp:
                            if (iID == Int32.MaxValue)
                                sName = "All Pen Groups";
                            else
                                ezrc = CurrentRecs.GetPenGroupName(_ezdb, iID, out sName);
                            break;
                        case HdFilterType.Ingr:
                            if (iID == Int32.MaxValue)
                                sName = "All Ingrs";
                            else
                                ezrc = CurrentRecs.GetIngrName(_ezdb, iID, out sName);
                            break;
                        case HdFilterType.IngrGrp:
                            if (iID == Int32.MaxValue)
                                sName = "All Ingr Groups";
                            else
                                ezrc = CurrentRecs.GetIngrGroupName(_ezdb, iID, out sName);
                            break;
                        // Feeder IDs are resolved with CurrentRecs.GetUserName; every other type
                        // uses the lookup named after it.
                        case HdFilterType.Feeder:
                            if (iID == Int32.MaxValue)
                                sName = "All Feeders";
                            else
                                ezrc = CurrentRecs.GetUserName(_ezdb, iID, out sName);
                            break;
                        case HdFilterType.Mixer:
                            if (iID == Int32.MaxValue)
                                sName = "All Mixers";
                            else
                                ezrc = CurrentRecs.GetMixerName(_ezdb, iID, out sName);
                            break;
                        case HdFilterType.Rtn:
                            if (iID == Int32.MaxValue)
                                sName = "All Rtns";
                            else
                                ezrc = CurrentRecs.GetRtnName(_ezdb, iID, out sName);
                            break;
                        case HdFilterType.Load:
                            if (iID == Int32.MaxValue)
                                sName = "All Loads";
                            else
                                ezrc = CurrentRecs.GetLoadName(_ezdb, iID, out sName);
                            break;
                    }
                    // The name is appended with a comma even when its lookup failed, in which case
                    // it may be empty. IDs 4 and 9 where only 9 resolves to "North" would build
                    // ",North," before the trim below.
                    sSelName = sSelName + sName + ",";
                    // A failed lookup is logged at critical level and the loop moves on to the
                    // next ID.
                    if (ezrc != EZRC.Successful)
                    {
                        _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        continue;
                    }

                }
                // Removes the final comma when there was at least one ID. An empty ID list leaves
                // the name as the empty string.
                if (IDList.Count > 0)
                    sSelName = sSelName.Remove(sSelName.Length - 1, 1);
                // The return value is reset to success, so failed lookups surface only in the
                // error log and in blank name parts.
                ezrc = EZRC.Successful;
            }
            catch (Exception ex)
            {
                // An exception returns Failed. Callers ignore the return value and use whatever
                // partial text was left in the out parameter.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Finds the series in SeriesList whose selection name or data-value name equals sName,
        /// creating and appending one when none matches. In the callers shown, bSelSeries is always
        /// false here: one call sits in the branch where that flag is off, and the other runs only
        /// in multi-range mode, where the flag is forced off. So lookups go by data-value name.
        /// </summary>
        [EZMethodInfo("Retrieving series")]
        private void GetSeries(bool bSelSeries, string sName, out SeriesObj series)
        {
            // Set to null first so the out parameter has a value on every path.
            series = null;
            try
            {
                bool bFound = false;
                // The loop does not stop at a match, so when two series share a key the last one
                // wins. The callers keep keys unique by always going through this method.
                foreach (SeriesObj so in SeriesList)
                {
                    if (bSelSeries)
                    {
                        if (so._Selection == sName)
                        {
                            bFound = true;
                            series = so;
                        }
                    }
                    else
                    {
                        // The comparison is exact and case-sensitive, so "Cost" and "cost" create
                        // two separate series.
                        if (so._DataValue == sName)
                        {
                            bFound = true;
                            series = so;
                        }
                    }
                }
                // New series go to the end of SeriesList, so series order follows the first time
                // each key is seen, and that order sets colours and axis assignment in LoadGraph.
                if(!bFound)
                {
                    series = new SeriesObj();
                    if (bSelSeries)
                        series._Selection = sName;
                    else
                        series._DataValue = sName;
                    SeriesList.Add(series);
                }
            }
            catch (Exception ex)
            {
                // On an exception the out value may still be null. The caller's next SeriesData
                // access then throws into the caller's own catch, which ends the retrieval with
                // Failed.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
        /// <summary>
        /// Draws SeriesList onto the chart in two passes. The first pass collects the distinct unit
        /// tags found in series names. With exactly two tags, series matching the second one go to
        /// a secondary Y axis. The second pass adds one chart series per SeriesObj, with colour,
        /// type, axis, tooltip and rounded point values chosen from text in the series and point
        /// names. Finally it sets up the X axis for the mode and recalculates the area. It expects
        /// RunGraph to have cleared the series, areas and legend first.
        /// </summary>
        [EZMethodInfo("Loading graph")]
        private EZRC LoadGraph(GraphSpecObj graphspec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The legend is cleared and re-added on every load, docked below the plot as a
                // table.
                chart1.Legends.Clear();
                chart1.Legends.Add("Default");
                chart1.Legends["Default"].Alignment = System.Drawing.StringAlignment.Near;
                chart1.Legends["Default"].Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
                chart1.Legends["Default"].LegendStyle = Dundas.Charting.WinControl.LegendStyle.Table;

                // Adding the area by name works only because RunGraph removed the previous
                // "Default" area. Every later ChartAreas["Default"] lookup depends on this line.
                chart1.ChartAreas.Add("Default");
                chart1.ChartAreas["Default"].AxisX.MajorGrid.Enabled = false;
                // With several ranges the Y axes may start above zero, so the lines use the plot
                // height instead of being pressed against a zero baseline.
                if (!_bSingleObsv)
                {
                    chart1.ChartAreas["Default"].AxisY.StartFromZero = false;
                    chart1.ChartAreas["Default"].AxisY2.StartFromZero = false;
                }


                // First pass: it only gathers unit tags into alLeftRight, in the order they first
                // appear, and adds nothing to the chart.
                bool bLeftRight = false;
                ArrayList alLeftRight = new ArrayList();
                int iColor = 0;
                foreach (SeriesObj so in SeriesList)
                {
                    try
                    {
                        // The display name is the data-value name plus a space, followed by the
                        // selection name. A value-keyed series "Cost" gives "Cost " with a
                        // trailing space, and a selection series "Pen A" gives "Pen A".
                        string sSeriesName = "";
                        sSeriesName = so._DataValue;
                        if (so._DataValue != null) sSeriesName = so._DataValue + " ";
                        if (so._Selection != null) sSeriesName += so._Selection;
                        string sUni = "";

                        // Tags are tested in priority order, "$" then "%" then "lb" then "ton",
                        // case-insensitively for the last two. "Cost $ per Ton" tags as "$", and a
                        // name with none of these markers tags as the empty string, which also
                        // counts as a distinct tag.
                        if (sSeriesName.IndexOf("$") > -1)
                            sUni = "$";
                        else if (sSeriesName.IndexOf("%") > -1)
                            sUni = "%";
                        else if (sSeriesName.ToLower().IndexOf("lbs") > -1 || sSeriesName.ToLower().IndexOf("lb") > -1)
                            sUni = "Lbs";
                        else if (sSeriesName.ToLower().IndexOf("tons") > -1 || sSeriesName.ToLower().IndexOf("ton") > -1)
                            sUni = "Tons";

                        // Reset for each series, then set if its tag is already in the list.
                        bLeftRight = false;
                        foreach (string sLR in alLeftRight)
                        {
                            try
                            {
                                if (sLR == sUni)
                                    bLeftRight = true;
                            }
                            catch (Exception ex)
                            {
                                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }
                        // Adds only tags not yet seen. Names tagged "$", "$" and "Tons" leave
                        // ["$", "Tons"], which triggers the dual-axis layout in the second pass.
                        if (alLeftRight.Count == 0 || !bLeftRight)
                            alLeftRight.Add(sUni);
                    }
                    catch (Exception ex)
                    {
                        _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                    }
                }

                // Current time in ticks is used as the starting value of a running minimum. It is
                // far larger than any OLE Automation date, so the first dated point always
                // replaces it.
                double startDate = System.DateTime.Now.Ticks;
                // Starting value for the lowest plotted value, lowered by every point added in the
                // second pass.
                double minValue = 99999;
                double maxValue = 0;
                // Second pass: each SeriesObj becomes one chart series, in SeriesList order.
                foreach (SeriesObj so in SeriesList)
                {
                    try
                    {

                        // Wraps the index after eight series so both the palette and the marker
                        // list are indexed in range.
                        if (iColor == 8)
                            iColor = 0;
                        // Built exactly as in the first pass, so the name tested against the unit
                        // tags here is the same text that produced them.
                        string sSeriesName = "";
                        sSeriesName = so._DataValue;
                        if (so._DataValue != null) sSeriesName = so._DataValue + " ";
                        if (so._Selection != null) sSeriesName += so._Selection;
                        // Appends a dot for each existing chart series with the same name,
                        // ignoring case. A second "Cost " becomes "Cost .", so the name-based
                        // lookups below reach the new series.
                        foreach (Dundas.Charting.WinControl.Series ser in chart1.Series)
                        {
                            try
                            {
                                if (ser.Name.ToLower() == sSeriesName.ToLower())
                                    sSeriesName = sSeriesName + ".";
                            }
                            catch (Exception ex)
                            {
                                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }

                        // The series is created by name, and every later setting in this loop
                        // looks it up again by that exact name.
                        chart1.Series.Add(sSeriesName);
                        chart1.Series[sSeriesName].Color = (Color)(ColorPalette[iColor]);

                        // Single-range graphs draw horizontal bars against text labels.
                        // Multi-range graphs draw spline lines with markers and a 2-pixel line
                        // width.
                        if (_bSingleObsv)
                            chart1.Series[sSeriesName].Type = SeriesChartType.Bar;
                        else
                        {
                            chart1.Series[sSeriesName].Type = SeriesChartType.Spline;
                            // The marker shares the colour index, so the first line is a blue
                            // circle, the second a red cross.
                            chart1.Series[sSeriesName].MarkerStyle = (MarkerStyle)(MarkerStyleList[iColor]);
                            chart1.Series[sSeriesName].BorderWidth = 2;
                        }
                        // Only exactly two tags give a second axis. Example: with tags ["$",
                        // "Tons"], every series whose name contains "Tons" is moved to the
                        // secondary Y axis.
                        if (alLeftRight.Count == 2)
                        {
                            if (sSeriesName.IndexOf(alLeftRight[1].ToString()) > -1)
                            {
                                // The secondary axis is switched on and styled once, by the first
                                // series that lands on it, and takes that series' colour for its
                                // labels and the tag as its title.
                                if (chart1.ChartAreas["Default"].AxisY2.Enabled != Dundas.Charting.WinControl.AxisEnabled.True)
                                {
                                    chart1.ChartAreas["Default"].AxisY2.Enabled = Dundas.Charting.WinControl.AxisEnabled.True;
                                    chart1.ChartAreas["Default"].AxisY2.LabelStyle.FontColor = (Color)(ColorPalette[iColor]);
                                    chart1.ChartAreas["Default"].AxisY2.MajorGrid.Enabled = false;
                                    chart1.ChartAreas["Default"].AxisY2.Title = alLeftRight[1].ToString();
                                    chart1.ChartAreas["Default"].AxisY2.TitleFont = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Bold);
                                }
                                chart1.Series[sSeriesName].YAxisType = Dundas.Charting.WinControl.AxisType.Secondary;
                            }
                            else
                            {
                                // The primary axis gets its title and label colour from the series
                                // at colour index 0, the first series and then every ninth one.
                                if (iColor == 0)
                                {
                                    chart1.ChartAreas["Default"].AxisY.LabelStyle.FontColor = (Color)(ColorPalette[iColor]);
                                    chart1.ChartAreas["Default"].AxisY.Title = alLeftRight[0].ToString();
                                    chart1.ChartAreas["Default"].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Bold);
                                }
                            }
                        }
                        int iPointCount = 0;
                        startDate = System.DateTime.Now.Ticks;
                        double dtMax = 0, dtMin = 0;
                        // Holds each point's rounded value as text; it is parsed back to a number
                        // before plotting.
                        string sXval = "";
                        // Each observation becomes one point. Its own label can also select the
                        // money or percentage branch even when the series name does not.
                        foreach (Obsv o in so.SeriesData)
                        {
                            try
                            {
                                // The money branch applies when "$" or "cost" appears in the
                                // series name or the point label. It is tested before the
                                // percentage and weight branches, so "% cost" is treated as money.
                                if (sSeriesName.IndexOf("$") > -1 || o._Xval.IndexOf("$") > -1 || sSeriesName.ToLower().IndexOf("cost") > -1 || o._Xval.ToLower().IndexOf("cost") > -1)
                                {
                                    // With one axis the Y title becomes "$". With two axes the
                                    // titles set earlier from the unit tags are kept.
                                    if (alLeftRight.Count != 2)
                                    {
                                        chart1.ChartAreas["Default"].AxisY.Title = "$";
                                        chart1.ChartAreas["Default"].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Bold);
                                    }
                                    // #VAL and #VALX are chart keywords replaced by the point's Y
                                    // and X values when the tooltip shows. Lines also show the
                                    // point's date on its own line.
                                    if (_bSingleObsv)
                                        chart1.Series[sSeriesName].ToolTip = sSeriesName + "  $#VAL";
                                    else
                                        chart1.Series[sSeriesName].ToolTip = sSeriesName + "\n#VALX  $#VAL";

                                    // A money series whose name also contains "lb" keeps four
                                    // decimals, others two. Example: 12.34567 becomes "12.3457" or
                                    // "12.35".
                                    if (sSeriesName.ToLower().IndexOf("lbs") > -1 || sSeriesName.ToLower().IndexOf("lb") > -1)
                                        sXval = o._Yval.ToString("#,###,###,###,###.####");
                                    else
                                        sXval = o._Yval.ToString("#,###,###,###,###.##");
                                }
                                else if (sSeriesName.IndexOf("%") > -1 || o._Xval.IndexOf("%") > -1 || sSeriesName.ToLower().IndexOf("perc") > -1 || o._Xval.ToLower().IndexOf("perc") > -1)
                                {
                                    // The percentage branch applies when "%" or "perc" appears in
                                    // the series name or the point label; with one axis the Y
                                    // title becomes "%".
                                    if (alLeftRight.Count != 2)
                                    {
                                        chart1.ChartAreas["Default"].AxisY.Title = "%";
                                        chart1.ChartAreas["Default"].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Bold);
                                    }
                                    if (_bSingleObsv)
                                        chart1.Series[sSeriesName].ToolTip = sSeriesName + "  #VAL%";
                                    else
                                        chart1.Series[sSeriesName].ToolTip = sSeriesName + "\n#VALX  #VAL%";

                                    // Stored fractions are scaled to percent and rounded to two
                                    // places. Example: 0.12345 gives 12.345 and the text "12.35".
                                    dtMax = o._Yval * 100;
                                    sXval = dtMax.ToString("###.##");
                                }
                                else
                                {
                                    // Plain tooltips without a unit sign, for series that matched
                                    // neither the money nor the percentage test.
                                    if (_bSingleObsv)
                                        chart1.Series[sSeriesName].ToolTip = sSeriesName + "  #VAL";
                                    else
                                        chart1.Series[sSeriesName].ToolTip = sSeriesName + "\n#VALX  #VAL";

                                    // The weight branch applies when the series name contains "lb"
                                    // or the point label contains "lbs". With one axis the Y title
                                    // becomes "Lbs".
                                    if (sSeriesName.ToLower().IndexOf("lbs") > -1 || sSeriesName.ToLower().IndexOf("lb") > -1 || o._Xval.ToLower().IndexOf("lbs") > -1 || o._Xval.ToLower().IndexOf("lbs") > -1)
                                    {
                                        if (alLeftRight.Count != 2)
                                        {
                                            chart1.ChartAreas["Default"].AxisY.Title = "Lbs";
                                            chart1.ChartAreas["Default"].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Bold);
                                        }
                                        // Names containing "ttl lbs" are rounded to whole numbers
                                        // with group separators. Example: 1234.6 becomes "1,235".
                                        if (sSeriesName.ToLower().IndexOf("ttl lbs") > -1)
                                        {
                                            sXval = o._Yval.ToString("###,###,###,###,###,###,###");
                                        }
                                        else
                                        {
                                            // Other weight values keep two decimals. Example:
                                            // 1234.567 becomes "1,234.57".
                                            sXval = o._Yval.ToString("#,###,###,###,###.##");
                                        }
                                    }
                                    else if (sSeriesName.ToLower().IndexOf("tons") > -1 || sSeriesName.ToLower().IndexOf("ton") > -1 || o._Xval.ToLower().IndexOf("tons") > -1 || o._Xval.ToLower().IndexOf("ton") > -1)
                                    {
                                        // Tons branch, chosen by "ton" in the series name or point
                                        // label. It uses two-decimal rounding and, with one axis,
                                        // a "Tons" Y title.
                                        if (alLeftRight.Count != 2)
                                        {
                                            chart1.ChartAreas["Default"].AxisY.Title = "Tons";
                                            chart1.ChartAreas["Default"].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 16, System.Drawing.FontStyle.Bold);
                                        }
                                        // Same two-decimal format as the other weight values, so
                                        // 3.14159 tons is plotted as 3.14.
                                        sXval = o._Yval.ToString("#,###,###,###,###.##");
                                    }
                                    else
                                        sXval = o._Yval.ToString();
                                }
                                // The "#" custom formats render zero as an empty string, so an
                                // empty result is replaced by "0" before parsing.
                                if (sXval == "")
                                    sXval = "0";
                                // Parsing the formatted text back plots the rounded value, so
                                // "1,234.57" becomes 1234.57. Both the format and the parse use
                                // the current culture, so the group separator is read back
                                // consistently.
                                dtMax = Convert.ToDouble(sXval);
                                // Bars use the observation's text label as X, so equal labels in
                                // different series line up on one category.
                                if (_bSingleObsv)
                                {
                                    chart1.Series[sSeriesName].Points.AddXY(o._Xval, dtMax);
                                }
                                else
                                {
                                    // Lines use the observation's date as X. Points are added in
                                    // range order, as the retrieval loops produced them.
                                    chart1.Series[sSeriesName].Points.AddXY(o._dt, dtMax);
                                    // Keeps the earliest OLE Automation date seen in the point
                                    // loop, later used as the X axis minimum.
                                    if (o._dt.ToOADate() < startDate) startDate = o._dt.ToOADate();
                                    if (o._dt.ToOADate() > dtMin) dtMin = o._dt.ToOADate();
                                }
                                // Tracks the lowest plotted value across all series; it starts at
                                // 99999.
                                if (dtMax < minValue) minValue = dtMax;
                                if (dtMax > maxValue) maxValue = dtMax;
                            }
                            catch (Exception ex)
                            {
                                // A failing point is logged and skipped while the rest of the
                                // series is still drawn.
                                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                            iPointCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                    }
                    // Incremented even when a series failed, so later series keep the colour and
                    // marker they would have had anyway.
                    iColor++;
                }
                // For lines, the X axis starts at the value left in startDate, with unrotated
                // labels and an automatic label interval.
                if (!_bSingleObsv)
                {
                    chart1.ChartAreas["Default"].AxisX.Minimum = startDate;
                    chart1.ChartAreas["Default"].AxisX.LabelStyle.FontAngle = 0;
                    chart1.ChartAreas["Default"].AxisX.LabelStyle.Interval = 0;
                }
                else
                {
                    // For bars, labels are tilted 35 degrees and drawn at interval 1, so every
                    // category name is shown instead of every few.
                    chart1.ChartAreas["Default"].AxisX.LabelStyle.FontAngle = 35;
                    chart1.ChartAreas["Default"].AxisX.LabelStyle.Interval = 1;
                }
                foreach (Dundas.Charting.WinControl.Series ser in chart1.Series)
                {
                    DataPoint dp;
                    try
                    {
                        dp = ser.Points.FindMinValue();
                        if (dp.YValues[0] == 0 && minValue > 0)
                        {
                            if (ser.YAxisType == Dundas.Charting.WinControl.AxisType.Secondary)
                                chart1.ChartAreas["Default"].AxisY2.Minimum = 0;
                            else
                                chart1.ChartAreas["Default"].AxisY.Minimum = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                    }
                }
                // Recalculates the area's axes after all series, points and axis minimums have
                // been set.
                chart1.ChartAreas["Default"].ReCalc();
            }
            catch (Exception ex)
            {
                // An exception outside the per-series and per-point guards returns Failed, which
                // RunGraph passes on to its caller.
                _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion
    }
}
