/*
 * Shows either a tree-structured report grid or a chart of historical summary data, both driven by
 * a specification object. Assigning ReportGraphSpecData calls FillData. FillData picks a summary
 * builder by subtype, copies and sorts the selection lists, and outside preview generates sub-item
 * code and prebuilds history before building report rows or graph series. In preview mode only the
 * report layout is built, and a "Layout Preview" banner is laid over the result. The
 * HighlightByStdDev and HideZeroRows setters reapply their effect only when the value changes.
 * FillData's finally block clears the cached selections, series names, preview data and history on
 * every exit, including early returns and exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using RENREVIO.Ctrls.CustGridCtrl;
using CustGridCtrl = RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{

    /// <summary>
    /// Display a report grid or graph of the summary data
    /// </summary>
    public partial class ReportGraphCtrl : Form
    {

        /// <summary>
        /// Backing flag for HighlightByStdDev; changing it through the property reruns
        /// HighlightValues at once.
        /// </summary>
        private bool               _bReportHighlightByStdDev;
        private bool               _bHideZeroValues;
        private Color              _cOneStdDevAbove = Color.FromArgb(204, 255, 255, 204);
        private Color              _cOneStdDevBelow = Color.FromArgb(204, 255, 255, 102);
        private Color              _cTwoStdDevAbove = Color.FromArgb(204, 255, 204, 204);
        private Color              _cTwoStdDevBelow = Color.FromArgb(204, 255, 102, 102);
        /// <summary>
        /// Copied from the specification on each FillData call.
        /// </summary>
        private ActInfoTrimType    _trimType;
        /// <summary>
        /// Column order used while building a comparison report: subtotal types first, then
        /// non-subtotal types, with Date and DateRange taken out and DataValueTop/DataValueBottom
        /// ensured. FillData sets it back to null after the report is built.
        /// </summary>
        private ArrayList          _alCombined;

        private System.ComponentModel.Container components;
        private EzDB                  _ezDB;
        /// <summary>
        /// Set to true before each BuildGraph call; if it is still true afterwards outside preview,
        /// the chart is cleared and the no data message is shown.
        /// </summary>
        private bool                  _bEmptyGraphData = true;
        private ReportGraphSpecData   _specData;
        private CustGridCtrl.GridCtrl _gridReport;		
        private Chart                 _chartGraph;
        private HistSmry              _smry;
        private ContextMenu           _cmMenu;
        private MenuItem              _miExpand;
        private MenuItem              _miCollapse;
        private MenuItem              _miPrint;
        private MenuItem              _miSeparator;
        private System.Windows.Forms.Label                 _lblPreview;
        /// <summary>
        /// GetSubItems method found by reflection in the generated assembly; set only for
        /// non-preview builds and cleared in FillData's finally block.
        /// </summary>
        private MethodInfo            _method;
        private Series                _lastSeries;
        /// <summary>
        /// Reset to zero both before and after each graph build.
        /// </summary>
        private int                   _iMarkerIndex;
        /// <summary>
        /// Graph bounds start at the int extremes and are reset to them before every non-preview
        /// build.
        /// </summary>
        private double                _graphMaxValue = int.MaxValue;
        private double                _graphMinValue = int.MinValue;
        /// <summary>
        /// Comparison flags set from whether Date and DateRange appear among the
        /// subtotal/non-subtotal types; at least one ends up true.
        /// </summary>
        private bool                  _bComparisonDate = true;
        private bool                  _bComparisonDateRange = true;
        /// <summary>
        /// Cleared in FillData's finally block, so its contents last only for one fill.
        /// </summary>
        private Hashtable             _htPossSelections = new Hashtable();
        private Hashtable             _htPreviewData;
        private Hashtable             _htSeriesNames;
        private System.Windows.Forms.Panel _panBorder;
        private System.Windows.Forms.MenuItem menuItem1;
        private MenuItem _cmiDisplayQuickGraph;
        private string               _printerName = "";
        private int                  _iMarkerSize = 5;
        /// <summary>
        /// Starts true; while it is true, FillData skips code generation, history prebuild and row
        /// building, and overlays the preview banner.
        /// </summary>
        private bool                  _bPreview = true;
        /// <summary>
        /// Default install path, replaced by the registry value in the constructor when the key
        /// exists.
        /// </summary>
        private string _sInstalledLocation = @"C:\EZfeed4W\";

        public event LinkLabelEventHandler LinkLabelClicked;

        #region Constructors
        public ReportGraphCtrl(EzDB ezDB)
        {
            // Must run before the grid is set up, because it creates _cmMenu, which is assigned to
            // the grid's ContextMenu below; with the steps swapped the grid would get a null menu.
            InitializeComponent();
            _ezDB = ezDB;
            // Opened read-only; when the key is absent, the default install path is kept.
            Microsoft.Win32.RegistryKey keyLANNOLOR = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LANNOLOR Computing Service\EZfeed4W", false);
            if (keyLANNOLOR != null)
            {
                // GetValue returns the default path when the value name is missing; the key is
                // closed once the value is read.
                _sInstalledLocation = (string)keyLANNOLOR.GetValue("InstalledLocation", @"C:\EZfeed4W\");
                keyLANNOLOR.Close();
            }

            // The grid and chart are created here but not added to Controls; FillData adds
            // whichever one the specification's type calls for.
            _gridReport = new CustGridCtrl.GridCtrl();
            _gridReport.GridLines           = true;
            _gridReport.LabelEdit           = false;
            _gridReport.DualHeaderControl   = true;
            _gridReport.EmbeddedTreeView    = true;
            _gridReport.ContextMenu         = _cmMenu;
            _gridReport.Dock                = DockStyle.Fill;
            _gridReport.Sort                = true;
            _gridReport.EmbeddedSort        = CustGridCtrl.EmbeddedSort.Told;
            _gridReport.UseToolTips         = true;
            _gridReport.ToolTipWidth        = 650;
            _gridReport.CalculateTotals     = true;
            // Expanding a tree node calls OnAfterExpandReportItem, and link-label clicks in grid
            // cells go to OnLinkLabelClicked.
            _gridReport.AfterExpand        += new CustGridCtrl.GridCtrl.EmbeddedTreeEventHandler(OnAfterExpandReportItem);
            _gridReport.GridLinkLabelClicked += new CustGridCtrl.GridCtrl.LinkLabelClickEventHandler(OnLinkLabelClicked);

            // The chart area and legend are both named "Default"; FillData looks the area up by
            // that name for margins, ReCalc and zoom reset, so the names must stay in step.
            _chartGraph = new Chart();
            _chartGraph.Dock = DockStyle.Fill;
            _chartGraph.ChartAreas.Add("Default");
            // Cursor selection, scrolling and zooming are enabled on both axes so the user can
            // drag to zoom into the chart.
            _chartGraph.ChartAreas["Default"].CursorX.AutoScroll                             = true;
            _chartGraph.ChartAreas["Default"].CursorX.UserSelection                          = true;
            _chartGraph.ChartAreas["Default"].AxisX.ScrollBar.PositionInside                 = true;
            _chartGraph.ChartAreas["Default"].AxisX.View.Zoomable                            = true;

            _chartGraph.ChartAreas["Default"].AxisX.MajorGrid.Enabled = true;
            _chartGraph.ChartAreas["Default"].AxisX.MajorGrid.LineColor                      = Color.LightGray;
            _chartGraph.ChartAreas["Default"].CursorY.AutoScroll                             = true;
            _chartGraph.ChartAreas["Default"].CursorY.UserSelection                          = true;
            _chartGraph.ChartAreas["Default"].AxisY.ScrollBar.PositionInside                 = true;
            _chartGraph.ChartAreas["Default"].AxisY.View.Zoomable                            = true;
            _chartGraph.ChartAreas["Default"].AxisY.MajorGrid.LineColor                      = Color.LightGray;
            _chartGraph.ChartAreas["Default"].AxisY.LabelsAutoFit                            = true;
            _chartGraph.ChartAreas["Default"].AxisY.IntervalType                             = DateTimeIntervalType.Auto;
            // The Y axis fits the data range instead of always including zero.
            _chartGraph.ChartAreas["Default"].AxisY.StartFromZero                            = false;
            _chartGraph.Legends.Add("Default");
            _chartGraph.Legends["Default"].Docking                                           = LegendDocking.Bottom;
            _chartGraph.Legends["Default"].DockInsideChartArea                               = false;
            _chartGraph.Legends["Default"].LegendStyle                                       = LegendStyle.Table;
            _chartGraph.MouseMove+=new MouseEventHandler(OnMouseMoveGraph);
        }

        protected override void Dispose( bool disposing )
        {
            // Disposes only the designer component container, then the base form.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get/Set the report/graph specification data and update the display when set
        /// </summary>
        public ReportGraphSpecData ReportGraphSpecData
        {
            // Every assignment rebuilds the whole display, even when the same object is assigned
            // again.
            set
            {
                _specData = value;
                FillData();
            }
            get {return _specData;}
        }

        public CustGridCtrl.GridCtrl GridReport { get {return _gridReport;}}
        public bool         PreviewMode     { get {return _bPreview;}}
        #endregion
        #region Properties
        public string PrinterName {get{return _printerName;}set{_printerName = value;}}
        public bool HighlightByStdDev
        {
            get { return _bReportHighlightByStdDev; }
            set
            {
                // Only a real change reruns highlighting, so setting the current value again does
                // no work.
                if (value != _bReportHighlightByStdDev)
                {
                    _bReportHighlightByStdDev = value;
                    HighlightValues();
                }
            }
        }

        public bool HideZeroRows
        {
            get { return _bHideZeroValues; }
            set
            {
                // Only a change calls ShowHideZeroValues. Turning the flag off does not bring
                // removed rows back; they reappear only on the next FillData.
                if (value != _bHideZeroValues)
                {
                    _bHideZeroValues = value;
                    ShowHideZeroValues();
                }
            }
        }
        #endregion

        #region Initialize components
        /// <summary>
        /// Designer layout. It builds the context menu (Expand, Collapse, separator, a disabled
        /// Print, separator, Display Quick Graph) with a Popup handler, and a yellow "Layout
        /// Preview" label inside a dark panel that FillData shows in preview mode.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportGraphCtrl));
            this._cmMenu = new System.Windows.Forms.ContextMenu();
            this._miExpand = new System.Windows.Forms.MenuItem();
            this._miCollapse = new System.Windows.Forms.MenuItem();
            this._miSeparator = new System.Windows.Forms.MenuItem();
            this._miPrint = new System.Windows.Forms.MenuItem();
            this._lblPreview = new System.Windows.Forms.Label();
            this._panBorder = new System.Windows.Forms.Panel();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this._cmiDisplayQuickGraph = new System.Windows.Forms.MenuItem();
            this._panBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // _cmMenu
            // 
            this._cmMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._miExpand,
            this._miCollapse,
            this._miSeparator,
            this._miPrint,
            this.menuItem1,
            this._cmiDisplayQuickGraph});
            this._cmMenu.Popup += new System.EventHandler(this.OnPopupContextMenu);
            // 
            // _miExpand
            // 
            this._miExpand.Index = 0;
            this._miExpand.Text = "Expand";
            // 
            // _miCollapse
            // 
            this._miCollapse.Index = 1;
            this._miCollapse.Text = "Collapse";
            // 
            // _miSeparator
            // 
            this._miSeparator.Index = 2;
            this._miSeparator.Text = "-";
            // 
            // _miPrint
            // 
            this._miPrint.Enabled = false;
            this._miPrint.Index = 3;
            this._miPrint.Text = "Print...";
            // 
            // _lblPreview
            // 
            this._lblPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._lblPreview.BackColor = System.Drawing.Color.Yellow;
            this._lblPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lblPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._lblPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblPreview.Location = new System.Drawing.Point(5, 5);
            this._lblPreview.Name = "_lblPreview";
            this._lblPreview.Size = new System.Drawing.Size(190, 70);
            this._lblPreview.TabIndex = 0;
            this._lblPreview.Text = "Layout Preview";
            this._lblPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _panBorder
            // 
            this._panBorder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this._panBorder.BackColor = System.Drawing.SystemColors.ControlText;
            this._panBorder.Controls.Add(this._lblPreview);
            this._panBorder.Location = new System.Drawing.Point(29, 69);
            this._panBorder.Name = "_panBorder";
            this._panBorder.Size = new System.Drawing.Size(200, 80);
            this._panBorder.TabIndex = 1;
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 4;
            this.menuItem1.Text = "-";
            // 
            // _cmiDisplayQuickGraph
            // 
            this._cmiDisplayQuickGraph.Index = 5;
            this._cmiDisplayQuickGraph.Text = "Display Quick Graph...";
            this._cmiDisplayQuickGraph.Click += new System.EventHandler(this._cmiDisplayQuickGraph_Click);
            // 
            // ReportGraphCtrl
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(264, 256);
            this.ControlBox = false;
            this.Controls.Add(this._panBorder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportGraphCtrl";
            this.ShowInTaskbar = false;
            this.Text = "EZfeed Layout Preview";
            this._panBorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Main Method    (fill data)
        /// <summary>
        /// Fill a new grid that describes the report/graph specification object
        /// </summary>
        [EZMethodInfo("Adding/updating information on screen")]
        private void FillData()
        {
            // The outer catch logs any exception as an error. The finally block still clears the
            // caches and restores the cursor, including after the early returns below.
            try
            {
                Cursor = Cursors.WaitCursor;
                // Forgets the series from the previous fill, since the chart is about to be
                // rebuilt.
                _lastSeries                           = null;
                if (_specData != null)
                {
                    // _smry is null on entry because the finally block clears it, so a subtype
                    // outside these four leaves it null.
                    switch (_specData.SubType)
                    {
                        case ReportGraphSubTypes.InvIngr : _smry = new HistIngrSmry(_ezDB); break;
                        case ReportGraphSubTypes.Pen     : _smry = new HistPenSmry(_ezDB); break;
                        case ReportGraphSubTypes.FeederMixerLoad    : _smry = new HistLoadSmry(_ezDB); break;
                        case ReportGraphSubTypes.Ration  : _smry = new HistRtnSmry(_ezDB); break;
                    }
                    // Each selection list is cloned, so SetupSelections and SortByDisplayOrder
                    // work on copies and never reorder the specification's stored lists. A missing
                    // record type gives an empty list.
                    ArrayList alIngr = _specData.Selections.ContainsKey(EzRecType.Ingr)      ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.Ingr]).Clone() : new ArrayList();
                    ArrayList alIngrG= _specData.Selections.ContainsKey(EzRecType.IngrGrp)   ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.IngrGrp]).Clone() : new ArrayList();
                    ArrayList alPen  = _specData.Selections.ContainsKey(EzRecType.Pen)       ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.Pen]).Clone() : new ArrayList();
                    ArrayList alPenG = _specData.Selections.ContainsKey(EzRecType.PenGrp)    ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.PenGrp]).Clone() : new ArrayList();
                    ArrayList alRtn  = _specData.Selections.ContainsKey(EzRecType.Rtn)       ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.Rtn]).Clone() : new ArrayList();
                    ArrayList alLdTgt= _specData.Selections.ContainsKey(EzRecType.LoadTgt)   ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.LoadTgt]).Clone() : new ArrayList();
                    ArrayList alUsr  = _specData.Selections.ContainsKey(EzRecType.User)      ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.User]).Clone() : new ArrayList();
                    ArrayList alMixer= _specData.Selections.ContainsKey(EzRecType.Mixer)     ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.Mixer]).Clone() : new ArrayList();
                    ArrayList alTrimType= _specData.Selections.ContainsKey(EzRecType.ActInfoTrimType) ? (ArrayList)((ArrayList)_specData.Selections[EzRecType.ActInfoTrimType]).Clone() : new ArrayList();

                    // Passed by ref so SetupSelections can replace any of the lists; the trim type
                    // list is not passed.
                    SetupSelections(ref alIngr,ref alIngrG,ref alPen,ref alPenG,ref alRtn,ref alLdTgt,ref alUsr, ref alMixer);

                    _trimType                             = _specData.TrimType;
                    EZRC ezrcRC = EZRC.Successful;

                    #region Display
                    Assembly currAssembly = null;
                    // Sorting runs for full builds and for comparison layouts, even in preview. A
                    // failed sort is logged as critical, but the fill goes on.
                    if (!_bPreview || _specData.Comparison)
                    {
                        ezrcRC = SortByDisplayOrder(EzRecType.Ingr,alIngr);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        ezrcRC = SortByDisplayOrder(EzRecType.IngrGrp,alIngrG);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        ezrcRC = SortByDisplayOrder(EzRecType.Pen,alPen);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        ezrcRC = SortByDisplayOrder(EzRecType.PenGrp,alPenG);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        ezrcRC = SortByDisplayOrder(EzRecType.Rtn,alRtn);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        ezrcRC = SortByDisplayOrder(EzRecType.LoadTgt,alLdTgt);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        ezrcRC = SortByDisplayOrder(EzRecType.User,alUsr);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        ezrcRC = SortByDisplayOrder(EzRecType.Mixer,alMixer);
                        if (ezrcRC != EZRC.Successful)
                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        // A full build resets the graph bounds, then generates the sub-item code;
                        // if generation fails, the fill stops here.
                        if (!_bPreview)
                        {
                            _graphMaxValue = int.MaxValue;
                            _graphMinValue = int.MinValue;
                            ezrcRC = GenerateSubItemCode(out currAssembly);
                            if (ezrcRC != EZRC.Successful)
                            {
                                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return;
                            }

                            // The type and method are found by name, so these strings must match
                            // the generated code exactly.
                            Type typeSubItems    = currAssembly.GetType("RENREVIO.EzFeed.EzCodeGen.ReportGraphSubItems");
                            _method              = typeSubItems.GetMethod("GetSubItems");

                            // Finds the largest number of history days any chosen basic date
                            // needs. For example, Today, Last7Days and CurrentMTD on the 12th of a
                            // month give max(1, 7, 12) = 12. Each month-based entry counts as 31
                            // days.
                            int iMaxDaysBack = 0;
                            if (_specData.DateRangesType == ReportGraphDateType.BasicDay)
                            {
                                for (int i = 0; i < _specData.BasicDatesCollection.Count; i++)
                                {
                                    int iNeededDays = 0;
                                    switch ((ReportGraphBasicDates)_specData.BasicDatesCollection[i])
                                    {
                                        case ReportGraphBasicDates.Today            : iNeededDays = 1;  break;
                                        case ReportGraphBasicDates.OneDayAgo        : iNeededDays = 1;  break;
                                        case ReportGraphBasicDates.TwoDaysAgo       : iNeededDays = 1;  break;
                                        case ReportGraphBasicDates.ThreeDaysAgo     : iNeededDays = 1;  break;
                                        case ReportGraphBasicDates.Last7Days        : iNeededDays = 7;  break;
                                        case ReportGraphBasicDates.CurrentMTD       : iNeededDays = DateTime.Now.Day;  break;
                                        case ReportGraphBasicDates.OneMonthAgo      : iNeededDays = 31; break;
                                        case ReportGraphBasicDates.TwoMonthsAgo     : iNeededDays = 31; break;
                                        case ReportGraphBasicDates.ThreeMonthsAgo   : iNeededDays = 31; break;
                                        case ReportGraphBasicDates.SameMonth1YearAgo: iNeededDays = 31; break;
                                    }
                                    if (iNeededDays > iMaxDaysBack)
                                        iMaxDaysBack = iNeededDays;
                                }
                            }
                            else if (_specData.DateRangesType == ReportGraphDateType.Advanced)
                            {
                                // Advanced ranges multiply the value by days per unit: 2 weeks
                                // gives 14, 2 quarters gives 2*31*3 = 186, and 1 year gives 366.
                                // Convert.ToInt32 rounds any fractional result.
                                switch (_specData.AdvancedDateSummary.DateType)
                                {
                                    case RENREVIO.Ctrls.DateRangePicker.DateType.Days   : iMaxDaysBack = Convert.ToInt32(_specData.AdvancedDateSummary.DateValue);       break;
                                    case RENREVIO.Ctrls.DateRangePicker.DateType.Weeks  : iMaxDaysBack = Convert.ToInt32(_specData.AdvancedDateSummary.DateValue * 7);   break;
                                    case RENREVIO.Ctrls.DateRangePicker.DateType.Months : iMaxDaysBack = Convert.ToInt32(_specData.AdvancedDateSummary.DateValue * 31);  break;
                                    case RENREVIO.Ctrls.DateRangePicker.DateType.Quatrs : iMaxDaysBack = Convert.ToInt32(_specData.AdvancedDateSummary.DateValue * 31*3);break;
                                    case RENREVIO.Ctrls.DateRangePicker.DateType.Years  : iMaxDaysBack = Convert.ToInt32(_specData.AdvancedDateSummary.DateValue * 366); break;
                                }
                            }

                            // Loads enough history for the longest range before any rows are
                            // built; a failure ends the fill.
                            ezrcRC = HistSmry.PreBuild(_ezDB,_specData.DataValues,iMaxDaysBack);
                            if (ezrcRC != EZRC.Successful)
                            {
                                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return;
                            }
                        }
                    }
                    // Shifts the window back by its own length to get the previous period. For
                    // example, a 10th-to-17th window is 7 days long, so dtBS is the 3rd and dtES
                    // is the 10th.
                    TimeSpan ts    = _specData.EndingDate - _specData.BeginningDate; // make sure that the records are going to have the right dates.
                    DateTime dtBS  = _specData.BeginningDate.AddDays(-ts.TotalDays);
                    DateTime dtES  = _specData.EndingDate.AddDays(-ts.TotalDays);
                    switch (_specData.Type)
                    {
                        // Both report types share this branch; whether comparison columns are used
                        // depends on _specData.Comparison, not on the type.
                        case ReportGraphTypes.Report : 
                        case ReportGraphTypes.ReportComparison        :
                            #region Report
                        {
                            // Clears the old chart series, grid columns, rows and multi-headers so
                            // no earlier layout is left behind.
                            _chartGraph.Series.Clear();
                            _gridReport.Columns.Clear();
                            _gridReport.Items.Clear();
                            if (_gridReport.MultiHeaders != null)
                                _gridReport.MultiHeaders.Clear();
                            try
                            {
                                // Batch mode for the grid while columns and rows are added; it is
                                // switched off after the catch, so it also ends when building
                                // fails.
                                _gridReport.Updating = true;
                                if (_specData.Comparison)
                                {
                                    _gridReport.MultipleHeaders       = true;
                                    _gridReport.DualHeaderControl     = false;
                                    _gridReport.SingleColumnTreeView  = true;
                                    // Subtotal types come first and non-subtotal types after, so
                                    // the comparison header levels follow that order.
                                    EzRecType[] alElements    = new EzRecType[_specData.SubTotals.Count+_specData.NonSubTotals.Count];
                                    _specData.SubTotals.CopyTo(alElements,0);
                                    _specData.NonSubTotals.CopyTo(alElements,_specData.SubTotals.Count);
                                    _alCombined               = new ArrayList(alElements); 
                                    // DateRange and Date become flags rather than header levels.
                                    // When neither is listed, Date is assumed so the columns still
                                    // have a date level.
                                    _bComparisonDateRange     = _alCombined.Contains(EzRecType.DateRange);
                                    _alCombined.Remove(EzRecType.DateRange);
                                    _bComparisonDate          = _alCombined.Contains(EzRecType.Date);
                                    if (!_bComparisonDateRange && !_bComparisonDate)
                                        _bComparisonDate           = true;
                                    _alCombined.Remove(EzRecType.Date);
                                    // Puts DataValueTop just before an existing DataValueBottom,
                                    // or adds both at the end. For example, [Pen, DataValueBottom]
                                    // becomes [Pen, DataValueTop, DataValueBottom], and [Pen]
                                    // becomes [Pen, DataValueTop, DataValueBottom].
                                    int iIndex                = _alCombined.IndexOf(EzRecType.DataValueBottom); // we are going to be blowing these out regardless of report type.
                                    if (iIndex >= 0)
                                        _alCombined.Insert(iIndex,EzRecType.DataValueTop);
                                    else
                                    {
                                        _alCombined.Add(EzRecType.DataValueTop);   
                                        _alCombined.Add(EzRecType.DataValueBottom);   
                                    }
                                    ArrayList alItems = new ArrayList();
                                    // Fills alItems recursively, starting at level 0 with no
                                    // parent, with one header collection per level; they are then
                                    // added to the grid in that order.
                                    AddComparisonReportColumns(0,alItems,null,_specData.DataValues,_specData.BeginningDate,_specData.EndingDate,
                                                                    alIngr,
                                                                    alIngrG,
                                                                    alPen ,
                                                                    alPenG,
                                                                    alRtn,
                                                                    alLdTgt,
                                                                    alUsr,
                                                                    alMixer,
                                                                    alTrimType,dtBS,dtES);
                                    foreach(MultiHeaderCollection mhc in alItems)
                                        _gridReport.MultiHeaders.Add(mhc); 


                                    // The first header of level 0 is renamed "Date Range" when
                                    // that flag is set, and the Date label goes on the next level.
                                    // Without DateRange, Date lands on level 0. The count checks
                                    // skip any level that is missing or empty.
                                    int iNextMultiHeader=0;
                                    if (_bComparisonDateRange && iNextMultiHeader < _gridReport.MultiHeaders.Count && _gridReport.MultiHeaders[iNextMultiHeader].Count > 0)
                                    {
                                        GridColumnHeader gchCol = _gridReport.MultiHeaders[iNextMultiHeader++][0];
                                        gchCol.Text = "Date Range";
                                    }
                                    if (_bComparisonDate && iNextMultiHeader < _gridReport.MultiHeaders.Count && _gridReport.MultiHeaders[iNextMultiHeader].Count > 0)
                                    {
                                        GridColumnHeader gchCol = _gridReport.MultiHeaders[iNextMultiHeader][0];
                                        gchCol.Text = "Date";
                                    }
                                    // Comparison rows are filled only for full builds; a preview
                                    // shows just the headers.
                                    if (!_bPreview)
                                        AddComparisonReportItems();

                                }
                                else
                                {
                                    _gridReport.DualHeaderControl     = true;
                                    _gridReport.MultipleHeaders       = false;
                                    _gridReport.EmbeddedTreeView      = true;

                                    // Removes DataValueBottom from the specification's own
                                    // SubTotals list, not from a copy, so the removal stays for
                                    // later fills.
                                    _specData.SubTotals.Remove(EzRecType.DataValueBottom);
                                    AddReportColumns();
                                }

                                // Non-comparison rows are built recursively from level 0 with no
                                // parent node; the comparison case filled its rows above.
                                if (!_bPreview && !_specData.Comparison)
                                {
                                    _gridReport.Items.Clear();
                                    ezrcRC = BuildReport(0,null,
                                                         _specData.BeginningDate,_specData.EndingDate,
                                                         alIngr,
                                                         alIngrG,
                                                         alPen ,
                                                         alPenG,
                                                         alRtn,
                                                         alLdTgt,
                                                         alUsr,
                                                         alMixer,
                                                         alTrimType,dtBS,dtES);
                                    if (ezrcRC != EZRC.Successful)
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                            }
                            catch (Exception e)
                            {
                                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                            }
                            _gridReport.Updating = false;
                            // Column sizing runs after Updating is switched off, so it measures
                            // the finished rows.
                            _gridReport.ResizeAllColumns(AutoSizeType.AllItemsResizeColumn);
                            _alCombined         = null;
                            // Replaces whatever was shown, including the chart and preview panel,
                            // with the grid; in preview the panel is added back further down.
                            Controls.Clear();
                            Controls.Add(_gridReport);

                            // Highlighting and hiding zero rows run only when there are items. An
                            // empty report shows the no data message instead, except in preview.
                            if (_gridReport.Items.Count == 0)
                            {
                                if (!_bPreview)
                                    DisplayNoData();
                            }
                            else
                            {
                                // Highlighting runs before zero rows are hidden, so it works on
                                // the full row set.
                                HighlightValues();
                                ShowHideZeroValues();
                            }

                            break;
                        }
                        #endregion
                        case ReportGraphTypes.Graph :
                            #region Graph
                        {
                            // Removes the grid, and any banner, before the chart is rebuilt.
                            Controls.Clear();
                            try
                            {
                                _gridReport.Columns.Clear();
                                _chartGraph.Series.Clear();
                                // Multi-observation graphs drop the X-axis margin so points reach
                                // the edges of the plot.
                                if (_specData.AdvancedDateType == ReportGraphDateAdvancedType.MultiObservation)
                                    _chartGraph.ChartAreas["Default"].AxisX.Margin    = false;
                                else
                                    _chartGraph.ChartAreas["Default"].AxisX.Margin    = true;

                                // Per-graph state is reset so BuildGraph starts with no markers,
                                // no data seen and no series names.
                                _iMarkerIndex = 0;
                                _bEmptyGraphData = true;
                                _htSeriesNames = new Hashtable();

                                ezrcRC    = BuildGraph(alIngr,alIngrG,alPen,alPenG,alRtn,alLdTgt,alUsr,alMixer,alTrimType,dtBS,dtES);
                                if (ezrcRC != EZRC.Successful)
                                    _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                
                                // No series, or series without any data, clears the chart and
                                // shows the no data message. In preview this is skipped, and
                                // whatever series were built stay on the chart.
                                if((_chartGraph.Series.Count == 0 || _bEmptyGraphData) && !_bPreview) // We didn't find any data to graph so lets tell them so.
                                {
                                    DisplayNoData();
                                    _chartGraph.Series.Clear();
                                }
                                else
                                {
                                    // Recalculates the area and resets the Y zoom so the axis fits
                                    // the newly built series rather than the previous view.
                                    _chartGraph.ChartAreas["Default"].ReCalc();
                                    _chartGraph.ChartAreas["Default"].AxisY.View.ZoomReset();
                                }
                                _iMarkerIndex = 0;
                            }
                            catch (Exception e)
                            {
                                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                            }
                            if (_chartGraph != null)
                                Controls.Add(_chartGraph);
                            break;
                        }
                        #endregion
                    }
                    #endregion
                    // In preview the banner panel is added on top of the grid or chart and brought
                    // to the front.
                    if (_bPreview)
                    {
                        _lblPreview.Text = "Layout Preview";
                        Controls.Add(this._panBorder);
                        _panBorder.Visible = true;
                        _panBorder.BringToFront();
                    }
                }
                else
                {
                    // With no specification, only the preview banner is shown.
                    Controls.Clear();
                    _lblPreview.Text = "Layout Preview";
                    _panBorder.Visible   = true;
                    Controls.Add(this._panBorder);
                }

            }
            catch (Exception e)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(),e,EZErrorLevel.bException);
            }
            finally
            {
                // Releases the per-fill state whether the fill succeeded, returned early or threw,
                // so the next fill starts clean.
                _method                              = null;
                _smry = null;
                if (_htPossSelections != null)
                    _htPossSelections.Clear();
                if (_htSeriesNames != null)
                    _htSeriesNames.Clear();
                if (_htPreviewData != null)
                    _htPreviewData.Clear();

                // Clears the cached current records and history for this database, then forces a
                // collection before restoring the cursor.
                CurrentRecs.ClearAll(_ezDB);
                HistoricalData.HistDataClearAll(_ezDB);
                GC.Collect();
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Removes top-level rows whose value columns (those with UseSubItemValue) are all zero. A
        /// row with no value columns is kept, because bFound stays false. For example, values 0, 0
        /// remove the row, and 0, 3 keep it.
        /// </summary>
        private void ShowHideZeroValues()
        {
            if (_gridReport != null)
            {
                if (_bHideZeroValues)
                {
                    for (int i = 0; i < _gridReport.Items.Count; i++)
                    {
                        GridViewItem item = _gridReport.Items[i];
                        bool bValue = true;
                        bool bFound = false;
                        foreach (GridSubItem subItem in item.SubItems)
                        {
                            if (_gridReport.Columns[subItem.Index].UseSubItemValue)
                            {
                                bFound = true;
                                // Any nonzero value column keeps the row, and the scan of its
                                // cells stops there.
                                if (!(subItem.Value == 0))
                                {
                                    bValue = false;
                                    break;
                                }
                            }
                        }
                        if (bFound & bValue)
                        {
                            // After a removal the next row moves into slot i, so i is decremented
                            // to check that slot again instead of skipping it.
                            item.Remove();
                            i--;
                        }
                    }
                }
            }
        }

        #endregion
    }

}
