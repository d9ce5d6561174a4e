/*
 * Hosts a tree-style report grid inside a WinForms user control and runs history reports into it.
 * RunReport stores the report spec, creates the history summary object that matches the report
 * type, then adds columns and builds the rows. A right-click menu offers expand and collapse, CSV
 * export, print preview and a properties request; its items are enabled only once a spec has been
 * stored. ResolveIDs turns the selected pen or ingredient IDs and their groups into lookup tables
 * for one date range. Errors are collected in the shared EzDB error list rather than thrown, and
 * shown by DisplayErrors where a handler or RunReport ends.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

using CustomControls.ApplicationBlocks;

using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RptGrid : System.Windows.Forms.UserControl
    {
        #region common headers for all reports
        /// <summary>
        /// Column headers shared by every report type; the constructor tags each with the filter
        /// type it represents, so a header can be matched to its filter later.
        /// </summary>
        GridColumnHeader _gchDateRange = new GridColumnHeader("Date Range", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchDate = new GridColumnHeader("Date", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchLoad = new GridColumnHeader("Load", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchFeeder = new GridColumnHeader("Feeder", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchMixer = new GridColumnHeader("Mixer", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchPenGrp = new GridColumnHeader("Pen Group", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchPen = new GridColumnHeader("Pen", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchIngrGrp = new GridColumnHeader("Ingredient Group", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchIngr = new GridColumnHeader("Ingredient", -3, HorizontalAlignment.Left);
        GridColumnHeader _gchRation = new GridColumnHeader("Ration", -3, HorizontalAlignment.Left);
        #endregion common headers for all reports

        #region local variables
        /// <summary>
        /// Built once in the constructor and attached to the grid; OnContextMenuPopup enables or
        /// disables every item on each popup.
        /// </summary>
        private ContextMenu _cm;
        private GridCtrl _rptGrid;
        private HistLoadSmry _loadSmry;
        private HistPenSmry _penSmry;
        private HistIngrSmry _ingrSmry;
        private HistRtnSmry _rtnSmry;
        /// <summary>
        /// Stays null until RunReport stores a spec; the menu popup uses that null to disable all
        /// items, and the export and print handlers read the report name and database from it.
        /// </summary>
        private ReportSpecObj _rso;
        private Hashtable _htRations;
        private Hashtable _htFeeders;
        private Hashtable _htMixers;
        private Hashtable _htLoads;
        /// <summary>
        /// Selected pen groups and pens, keyed by ID; ResolveIDs reads only the keys and treats a
        /// key of int.MaxValue as a special entry.
        /// </summary>
        private Hashtable _htPenGrp;
        private Hashtable _htPen;
        private Hashtable _htIngrGrp;
        private Hashtable _htIngr;
        private int _nRationID;
        private int _nFeederID;
        private int _nMixerID;
        private int _nLoadID;
        private int _nPenGrpID;
        private int _nPenID;
        private int _nIngrGrpID;
        private int _nIngrID;
        /// <summary>
        /// When true, ResolveIDs adds an extra group under key 0 that holds every selected pen or
        /// ingredient key.
        /// </summary>
        private bool _bBoth;
        /// <summary>
        /// Rebuilt by ResolveIDs on each call: the ID tables map an item ID to the list of selected
        /// group IDs it belongs to, and the group tables map a group ID to the item IDs it holds in
        /// the range.
        /// </summary>
        private Hashtable _htResolveIngrIDs;
        private Hashtable _htResolveIngrGrpIDs;
        private Hashtable _htResolvePenIDs;
        private Hashtable _htResolvePenGrpIDs;
        private ArrayList _alResolvePenIDs;
        private ArrayList _alResolveIngrIDs;
        /// <summary>
        /// Needed to properly display any errors
        /// </summary>
        private EzDB _ezDb;
        #endregion local variables

        #region class members
        /// <summary>
        /// Raised with null event args when the user picks Report Properties; the owner decides
        /// what to show.
        /// </summary>
        public event EventHandler ShowProperties;
        #endregion class members
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The database is stored before InitializeComponent so that the catch block can log a
        /// failure from any later step; a caught error leaves the control partly set up rather than
        /// failing construction.
        /// </summary>
        [EZMethodInfo("Building report grid")]
        public RptGrid(EzDB ezDb)
        {
            try
            {
                _ezDb = ezDb;
                InitializeComponent();

                //Context Menu
                _cm = new ContextMenu();
                // Menu order matters only for display; the "-" entry is a separator and is enabled
                // or disabled along with the rest.
                _cm.MenuItems.Add("Expand All", new EventHandler(OnClickCMExpandAll));
                _cm.MenuItems.Add("Collapse All", new EventHandler(OnClickCMCollapseAll));
                _cm.MenuItems.Add("-");
                _cm.MenuItems.Add("Export &Report to Excel...", new EventHandler(OnClickCMExportExcel));
                _cm.MenuItems.Add("Print report...", new EventHandler(OnClickCMPrintReport));
                _cm.MenuItems.Add("Report Properties...", new EventHandler(OnClickCMProperties));

                // The popup handler runs each time the menu opens, so enablement always reflects
                // whether a report spec is currently stored.
                _cm.Popup += new EventHandler(OnContextMenuPopup);
                _rptGrid.ContextMenu = _cm;
                // Each expansion can reveal wider child rows, so columns are resized after every
                // expand.
                _rptGrid.AfterExpand += new GridCtrl.EmbeddedTreeEventHandler(OnGridAfterExpand);
                // set custom column header tags
                _gchDateRange.Tag = HdFilterType.DateRange;
                _gchDate.Tag = HdFilterType.Date;
                // Only the Date header gets a column data type, so its values are handled as
                // DateTime rather than text.
                _gchDate.ColumnDataType = ColumnTypes.DateTime;
                _gchLoad.Tag = HdFilterType.Load;
                _gchFeeder.Tag = HdFilterType.Feeder;
                _gchMixer.Tag = HdFilterType.Mixer;
                _gchPen.Tag = HdFilterType.Pen;
                _gchPenGrp.Tag = HdFilterType.PenGrp;
                _gchIngr.Tag = HdFilterType.Ingr;
                _gchIngrGrp.Tag = HdFilterType.IngrGrp;
                _gchRation.Tag = HdFilterType.Rtn;
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: managed components are released only on an explicit
            // Dispose, and the base class always gets the call.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this._rptGrid = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
            this.SuspendLayout();
            // 
            // _rptGrid
            // 
            this._rptGrid.AllItemHeight = 14;
            this._rptGrid.AllowColumnDrop = false;
            this._rptGrid.AllowColumnReorder = false;
            this._rptGrid.AllowTitle = false;
            this._rptGrid.AlternatingHorzLines = 1;
            this._rptGrid.AutomaticDelay = 0;
            this._rptGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._rptGrid.DisplayDropArrow = false;
            this._rptGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rptGrid.DragTextColumn = 0;
            this._rptGrid.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.Rows;
            this._rptGrid.Dual_Headers_Allow_Column_Reorder = false;
            this._rptGrid.Dual_Headers_Allow_Removal = false;
            this._rptGrid.DualHeaderControl = true;
            this._rptGrid.EditableBackColor = System.Drawing.SystemColors.Window;
            this._rptGrid.EditableItemColors = false;
            this._rptGrid.EditableTextColor = System.Drawing.SystemColors.WindowText;
            this._rptGrid.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.Sibling;
            this._rptGrid.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.None;
            this._rptGrid.EmbeddedTreeView = true;
            this._rptGrid.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.None;
            this._rptGrid.FirstVisibleItemIndex = 0;
            this._rptGrid.FullRowSelect = true;
            this._rptGrid.GridLines = true;
            this._rptGrid.GridLinesColor = System.Drawing.SystemColors.ControlLight;
            this._rptGrid.HideSelection = false;
            this._rptGrid.HighLightBackColor = System.Drawing.SystemColors.Window;
            this._rptGrid.HighLightPenWidth = 1F;
            this._rptGrid.IsTransposable = false;
            this._rptGrid.ItemEntry = false;
            this._rptGrid.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.DATETIME;
            this._rptGrid.LabelEdit = false;
            this._rptGrid.Location = new System.Drawing.Point(0, 0);
            this._rptGrid.LockAllColumnsContainingEmbedd = false;
            this._rptGrid.LockFirstColumn = false;
            this._rptGrid.LockFirstColumnColor = System.Drawing.SystemColors.Control;
            this._rptGrid.MoveToNextEditableCell = false;
            this._rptGrid.MultipleHeaders = false;
            this._rptGrid.MultiSelect = false;
            this._rptGrid.Name = "_rptGrid";
            this._rptGrid.OverrideSelectionColor = false;
            this._rptGrid.Size = new System.Drawing.Size(480, 360);
            this._rptGrid.Sort = true;
            this._rptGrid.SortColumn = -1;
            this._rptGrid.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this._rptGrid.SummaryBackColor = System.Drawing.SystemColors.Window;
            this._rptGrid.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this._rptGrid.SummaryItemColors = false;
            this._rptGrid.SummaryItemFont = false;
            this._rptGrid.SummaryTextColor = System.Drawing.SystemColors.WindowText;
            this._rptGrid.TabIndex = 0;
            this._rptGrid.UnEditableBackColor = System.Drawing.SystemColors.Window;
            this._rptGrid.UnEditableItemColors = false;
            this._rptGrid.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
            this._rptGrid.UseSpringColumn = false;
            this._rptGrid.UseSubItemBorder = false;
            this._rptGrid.UseSummaryItems = true;
            this._rptGrid.UseToolTips = true;
            this._rptGrid.WrapColumnText = false;
            this._rptGrid.GridLinkLabelClicked += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.LinkLabelClickEventHandler(this._rptGrid_GridLinkLabelClicked);
            // 
            // RptGrid
            // 
            this.Controls.Add(this._rptGrid);
            this.Name = "RptGrid";
            this.Size = new System.Drawing.Size(480, 360);
            this.ResumeLayout(false);

        }
        #endregion

        #region class event method(s)
        [EZMethodInfo("Popping up context menu event")]
        void OnContextMenuPopup(object sender, EventArgs e)
        {
            try
            {
                // Every item, including Expand All and Collapse All, stays disabled until
                // RunReport has stored a spec. DisplayErrors in the finally block shows anything
                // logged here on each popup.
                bool bEnabled = _rso != null;
                foreach (MenuItem mi in _cm.MenuItems)
                {
                    mi.Enabled = bEnabled;
                }
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                _ezDb.Errors.DisplayErrors();
            }
        }

        [EZMethodInfo("After expanding grid item")]
        private void OnGridAfterExpand(object sender, GridEmbededTreeEventArgs e)
        {
            try
            {
                // Resizes to fit the headers after the new child rows become visible.
                _rptGrid.ResizeAllColumns(AutoSizeType.Header);
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        #region context menu events
        [EZMethodInfo("Selecting show/hide columns from context menu")]
        void OnClickCMShowHideCols(object sender, EventArgs e)
        {
        }

        [EZMethodInfo("Selecting export to comma separated values from context menu")]
        void OnClickCMExportExcel(object sender, EventArgs e)
        {
            try
            {
                // The CSV path is built from the folder that holds the database file: {database
                // folder}\Reports\{ReportName}.csv. This relies on _rso being set, which the popup
                // handler enforces by disabling the menu until then.
                FileInfo fi = new FileInfo(_rso.EzDB.DatabaseName);
                string strReportPath = string.Format("{0}\\{1}\\{2}.csv", fi.DirectoryName, "Reports", _rso.ReportName);
                ExportToCSV dlg = new ExportToCSV(fi.DirectoryName, strReportPath, _rso.ReportName, _rptGrid);
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        [EZMethodInfo("Selecting properties from context menu")]
        void OnClickCMProperties(object sender, EventArgs e)
        {
            try
            {
                // Checking for subscribers first avoids a NullReferenceException when no owner has
                // hooked ShowProperties.
                if (ShowProperties != null)
                {
                    ShowProperties(this, null);
                }
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        [EZMethodInfo("Selecting print report from context menu")]
        void OnClickCMPrintReport(object sender, EventArgs e)
        {
            try
            {
                // The report name and dairy name come from the stored spec, so nothing is printed
                // before a report has run.
                if (_rso != null)
                {
                    // Builds a printable copy of the current grid contents, titled with the report
                    // name and the dairy name from settings, then opens a print preview.
                    CustomControls.ApplicationBlocks.ReportBuilder _rb = new CustomControls.ApplicationBlocks.ReportBuilder();
                    _rb.BuildCustomReport(_rptGrid, _rso.ReportName, true, _rso.EzDB.Settings.dairyName);
                    _rb.ShowPrintPreviewDialog(false);
                }
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }

        [EZMethodInfo("Selecting expand all from context menu")]
        void OnClickCMExpandAll(object sender, EventArgs e)
        {
            try
            {
                // Expanding a large tree can take a while, so a wait cursor is shown and the
                // finally block restores the default cursor even if expansion fails.
                this.Cursor = Cursors.WaitCursor;
                _rptGrid.ExpandAll();
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        [EZMethodInfo("Selecting collapse all from context menu")]
        void OnClickCMCollapseAll(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _rptGrid.CollapseAll();
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                // Collapse restores the Arrow cursor, while Expand All restores Default.
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion context menu events
        #endregion class event method(s)

        #region class private method(s)
        /// <summary>
        /// Only Pen and InvIngr reports are resolved; any other report type, or an exception
        /// outside the inner handlers, returns null. The result is the list of item IDs valid for
        /// the range, and the side effect is the rebuilt resolve tables used to group rows.
        /// </summary>
        [EZMethodInfo("Resolving ID numbers")]
        private ArrayList ResolveIDs(DateRange dateRange)
        {
            try
            {
                if (_rso.ReportType == ReportGraphSubTypes.Pen)
                {
                    /*NOTE:For each group that was originally selected, subtract out the pens found in the history
                    after passing in the longest date range.  This leaves the pens at the time of the original
                    selection.  For each pen at the time of the original selection, create look up table with
                    the key equal to the pen id and the value equal to the group name that owns the pen id.
                    */
                    ArrayList alResultPenIDs = new ArrayList();
                    try
                    {
                        ArrayList alResultPenGroupIDs;
                        // Group history records are fetched for the spec's full
                        // beginning-to-ending span, evaluated at the start of the requested range.
                        // A failure is logged as critical, but processing goes on.
                        EZRC ezrc = HistPenGroupData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning, out alResultPenGroupIDs);
                        if (ezrc != EZRC.Successful)
                        {
                            _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        // The resolve tables are cleared on every call, so results from an earlier
                        // range never carry over.
                        _htResolvePenIDs = new Hashtable();
                        _htResolvePenGrpIDs = new Hashtable();
                        _alResolvePenIDs = null;
                        //resolve hash to arraylist
                        if (_htPen == null && _htPenGrp != null && _htPenGrp.Count == 0)
                        {
                            _htPen = new Hashtable();
                            _htPen.Add(int.MaxValue, "");
                        }
                        // In practice the block runs whenever _htPen is set, and it reads
                        // _htPenGrp.Keys, so the group table must also be non-null here.
                        if (_htPen != null || (_htPenGrp != null && _htPen != null))
                        {
                            ArrayList alPenGrpIDs = new ArrayList(_htPenGrp.Keys);
                            // Resolution is skipped only when both tables contain the int.MaxValue
                            // key; in that case an empty result is returned.
                            if (!_htPen.ContainsKey(int.MaxValue) || !_htPenGrp.ContainsKey(int.MaxValue))
                            {
                                // Gets the pen IDs valid in this range from the selected pens and
                                // groups; on failure an empty list is used, so no pen matches the
                                // first two cases below.
                                ezrc = HistPenGroupData.Get_PenIDs_FromPenIDsAndGroupIDs(dateRange.Beginning, dateRange.Ending, _rso.EzDB, dateRange.Beginning, new ArrayList(_htPen.Keys), new ArrayList(_htPenGrp.Keys), out alResultPenIDs);
                                if (ezrc != EZRC.Successful)
                                {
                                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    alResultPenIDs = new ArrayList();
                                }
                                // Each group record is fetched and classified on its own, and its
                                // own catch block means one bad group does not stop the others.
                                foreach (HistPenGroupData pgd in alResultPenGroupIDs)
                                {
                                    try
                                    {
                                        //get pen group pen ids
                                        ArrayList alPenIDs = null;
                                        ezrc = HistPenGroupData.Get_PenIDs(dateRange.Beginning, dateRange.Ending, _rso.EzDB, dateRange.Beginning, pgd.PenGroupID, out alPenIDs);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            alPenIDs = new ArrayList();
                                        }
                                        if (alPenIDs != null)
                                        {
                                            // Selected groups collect every pen they hold in the
                                            // range, even pens outside the result list; a group
                                            // seen in several records gets its pens appended
                                            // again.
                                            if (alPenGrpIDs.Contains(pgd.PenGroupID))
                                            {
                                                if (!_htResolvePenGrpIDs.ContainsKey(pgd.PenGroupID))
                                                {
                                                    _htResolvePenGrpIDs.Add(pgd.PenGroupID, new ArrayList());
                                                }
                                                ((ArrayList)_htResolvePenGrpIDs[pgd.PenGroupID]).AddRange(alPenIDs);
                                            }
                                            for (int i = 0; i < alPenIDs.Count; i++)
                                            {
                                                // Example: group 5 is selected and holds pens 10 and
                                                // 11, and the result is [10]. Then pen 10 maps to
                                                // [5], group 5 maps to [10, 11], and pen 11 gets no
                                                // entry. A result pen in an unselected group gets an
                                                // empty list. A result of exactly [int.MaxValue]
                                                // maps every pen of every group.
                                                if (alResultPenIDs.Contains(alPenIDs[i]) && alPenGrpIDs.Contains(pgd.PenGroupID))
                                                {
                                                    if (!_htResolvePenIDs.ContainsKey(alPenIDs[i]))
                                                    {
                                                        _htResolvePenIDs.Add(alPenIDs[i], new ArrayList());
                                                    }
                                                    ((ArrayList)_htResolvePenIDs[alPenIDs[i]]).Add(pgd.PenGroupID);
                                                }
                                                else if (alPenGrpIDs.Contains(pgd.PenGroupID) == false && alResultPenIDs.Contains(alPenIDs[i]))
                                                {
                                                    if (!_htResolvePenIDs.ContainsKey(alPenIDs[i]))
                                                    {
                                                        _htResolvePenIDs.Add(alPenIDs[i], new ArrayList());
                                                    }
                                                }
                                                else if (alResultPenIDs.Count == 1 && (int)alResultPenIDs[0] == int.MaxValue)
                                                {
                                                    if (!_htResolvePenIDs.ContainsKey(alPenIDs[i]))
                                                    {
                                                        _htResolvePenIDs.Add(alPenIDs[i], new ArrayList());
                                                    }
                                                    ((ArrayList)_htResolvePenIDs[alPenIDs[i]]).Add(pgd.PenGroupID);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex1)
                                    {
                                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex1, EZErrorLevel.bException);
                                    }
                                }
                                // Adds a pseudo-group with key 0 that holds the selected pen keys;
                                // if key 0 is already present, Add throws and the outer catch logs
                                // it.
                                if (_bBoth)
                                {
                                    _htResolvePenGrpIDs.Add(0, new ArrayList(_htPen.Keys));
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                    }
                    // The result list is returned even after logged errors, so callers cannot tell
                    // partial data from complete data by the return value.
                    return alResultPenIDs;
                }
                else if (_rso.ReportType == ReportGraphSubTypes.InvIngr)
                {
                    // Mirrors the pen branch for ingredients and ingredient groups, with extra
                    // handling when no group records exist.
                    ArrayList alReturn = new ArrayList();
                    try
                    {
                        ArrayList alResultGroupIngrIDs;
                        EZRC ezrc = HistIngrGroupData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning, out alResultGroupIngrIDs);
                        if (ezrc != EZRC.Successful)
                        {
                            _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        _htResolveIngrIDs = new Hashtable();
                        _htResolveIngrGrpIDs = new Hashtable();
                        _alResolveIngrIDs = null;
                        //resolve hash to arraylist
                        if (_htIngr == null && _htIngrGrp != null && _htIngrGrp.Count == 0)
                        {
                            _htIngr = new Hashtable();
                            _htIngr.Add(int.MaxValue, "");
                        }
                        if (_htIngr != null || (_htIngrGrp != null && _htIngr != null))
                        {
                            ArrayList alIngrGrpIDs = new ArrayList(_htIngrGrp.Keys);
                            if (!_htIngr.ContainsKey(int.MaxValue) || !_htIngrGrp.ContainsKey(int.MaxValue))
                            {
                                ArrayList alAllDatesIngrIDs = new ArrayList(_htIngr.Keys);
                                // A table holding only the int.MaxValue key is passed as null
                                // instead of a list. Example: _htIngr = {int.MaxValue: ""} gives
                                // alAllDatesIngrIDs = null, while {3, 7} passes [3, 7].
                                if (_htIngr.Count == 1 && _htIngr.ContainsKey(int.MaxValue))
                                {
                                    alAllDatesIngrIDs = null;
                                }
                                ArrayList alAllDatesIngrGrpIDs = new ArrayList(_htIngrGrp.Keys);
                                if (_htIngrGrp.Count == 1 && _htIngrGrp.ContainsKey(int.MaxValue))
                                {
                                    alAllDatesIngrGrpIDs = null;
                                }
                                // Unlike the pen branch, a failed lookup here leaves alReturn as
                                // set by the call rather than replacing it with an empty list.
                                ezrc = HistIngrGroupData.Get_IngrIDs_FromIngrIDsAndGroupIDs(dateRange.Beginning, dateRange.Ending, _rso.EzDB, dateRange.Beginning, alAllDatesIngrIDs, alAllDatesIngrGrpIDs, out alReturn);
                                if (ezrc != EZRC.Successful)
                                {
                                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                // Ingredients are classified with the same three cases as pens: a
                                // result ingredient in a selected group maps to that group, one in
                                // an unselected group gets an empty list, and a result of exactly
                                // [int.MaxValue] maps all ingredients.
                                foreach (HistIngrGroupData hid in alResultGroupIngrIDs)
                                {
                                    try
                                    {
                                        //get ingr group ids
                                        ArrayList alIngrIDs = null;
                                        ezrc = HistIngrGroupData.Get_IngrIDs(dateRange.Beginning, dateRange.Ending, _rso.EzDB, dateRange.Beginning, hid.IngrGroupID, out alIngrIDs);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            alIngrIDs = new ArrayList();
                                        }
                                        if (alIngrIDs != null)
                                        {
                                            if (alIngrGrpIDs.Contains(hid.IngrGroupID))
                                            {
                                                if (!_htResolveIngrGrpIDs.ContainsKey(hid.IngrGroupID))
                                                {
                                                    _htResolveIngrGrpIDs.Add(hid.IngrGroupID, new ArrayList());
                                                }
                                                ((ArrayList)_htResolveIngrGrpIDs[hid.IngrGroupID]).AddRange(alIngrIDs);
                                            }
                                            for (int i = 0; i < alIngrIDs.Count; i++)
                                            {
                                                if (alReturn.Contains(alIngrIDs[i]) && alIngrGrpIDs.Contains(hid.IngrGroupID))
                                                {
                                                    if (!_htResolveIngrIDs.ContainsKey(alIngrIDs[i]))
                                                    {
                                                        _htResolveIngrIDs.Add(alIngrIDs[i], new ArrayList());
                                                    }
                                                    ((ArrayList)_htResolveIngrIDs[alIngrIDs[i]]).Add(hid.IngrGroupID);
                                                }
                                                else if (alIngrGrpIDs.Contains(hid.IngrGroupID) == false && alReturn.Contains(alIngrIDs[i]))
                                                {
                                                    if (!_htResolveIngrIDs.ContainsKey(alIngrIDs[i]))
                                                    {
                                                        _htResolveIngrIDs.Add(alIngrIDs[i], new ArrayList());
                                                    }
                                                }
                                                else if (alReturn.Count == 1 && (int)alReturn[0] == int.MaxValue)
                                                {
                                                    if (!_htResolveIngrIDs.ContainsKey(alIngrIDs[i]))
                                                    {
                                                        _htResolveIngrIDs.Add(alIngrIDs[i], new ArrayList());
                                                    }
                                                    ((ArrayList)_htResolveIngrIDs[alIngrIDs[i]]).Add(hid.IngrGroupID);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex1)
                                    {
                                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex1, EZErrorLevel.bException);
                                    }
                                }
                                // With no group records the loop above adds nothing, so each
                                // selected ingredient key is mapped to an empty string instead of
                                // a list of groups; readers of this table must allow both value
                                // types.
                                if (alResultGroupIngrIDs.Count == 0)
                                {
                                    ArrayList alIngrColumns = new ArrayList(_htIngr.Keys);
                                    for (int i = 0; i < alIngrColumns.Count; i++)
                                    {
                                        _htResolveIngrIDs.Add(alIngrColumns[i], "");
                                    }
                                }
                                if (alResultGroupIngrIDs.Count == 0)
                                {
                                    ArrayList alIngrColumns = new ArrayList(_htIngr.Keys);
                                    // The "is int" test guards the cast, because keys are objects.
                                    // A table holding only int.MaxValue means no specific
                                    // ingredients were chosen.
                                    if (alIngrColumns.Count == 1 && alIngrColumns[0] is int && (int)alIngrColumns[0] == int.MaxValue)
                                    {
                                        HdFilter hdfFilter = new HdFilter(_rso.EzDB);
                                        hdfFilter.Type = HdFilterType.Ingr;
                                        Hashtable htPossibles;
                                        // The resolve table is replaced by the filter's possible
                                        // ingredient selections for the range; on failure the
                                        // method returns null, which differs from the empty list
                                        // returned for other failures.
                                        ezrc = hdfFilter.GetPossibleSelections(_rso.EzDB, dateRange.Beginning, dateRange.Ending, out htPossibles);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _rso.EzDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            return null;
                                        }
                                        _htResolveIngrIDs = htPossibles;
                                    }
                                    else
                                    {
                                        for (int i = 0; i < alIngrColumns.Count; i++)
                                        {
                                            // Keys already present are skipped, because
                                            // Hashtable.Add throws on a duplicate key.
                                            if (_htResolveIngrIDs.Contains(alIngrColumns[i]) == false)
                                            {
                                                _htResolveIngrIDs.Add(alIngrColumns[i], "");
                                            }
                                        }
                                    }
                                    // Unlike the pen branch, the key-0 pseudo-group is added only
                                    // when no group records were found.
                                    if (_bBoth)
                                    {
                                        _htResolveIngrGrpIDs.Add(0, new ArrayList(_htIngr.Keys));
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                    }
                    return alReturn;
                }
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            // Reached for report types other than Pen and InvIngr, and after an outer exception.
            return null;
        }
        #endregion class private method(s)
        #region class public method(s)
        [EZMethodInfo("Running report")]
        public EZRC RunReport(ReportSpecObj rptspec)
        {
            EZRC retEZRC = EZRC.Successful;
            try
            {
                // The spec is stored before anything else, so the context menu becomes usable even
                // if building the report fails.
                _rso = rptspec;
                // Only the summary object for the current report type is replaced; summaries
                // created for other types by earlier runs remain. An unlisted type creates none.
                switch (rptspec.ReportType)
                {
                    case ReportGraphSubTypes.FeederMixerLoad:
                        _loadSmry = new HistLoadSmry(_rso.EzDB);
                        break;
                    case ReportGraphSubTypes.Pen:
                        _penSmry = new HistPenSmry(_rso.EzDB);
                        break;
                    case ReportGraphSubTypes.InvIngr:
                        _ingrSmry = new HistIngrSmry(_rso.EzDB);
                        break;
                    case ReportGraphSubTypes.Ration:
                        _rtnSmry = new HistRtnSmry(_rso.EzDB);
                        break;
                }
                // Columns must exist before rows are built into them.
                AddColumns();
                retEZRC = BuildRpt();
                // A failed build is logged as critical, and its return code is passed back to the
                // caller unchanged.
                if (retEZRC != EZRC.Successful)
                {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                // An exception always yields Failed, whatever the build had returned.
                return EZRC.Failed;
            }
            finally
            {
                // Runs on every exit, including the early Failed return, so errors logged during
                // the run are always shown.
                _ezDb.Errors.DisplayErrors();
            }
            return retEZRC;
        }
        #endregion class public method(s)

    }
}
