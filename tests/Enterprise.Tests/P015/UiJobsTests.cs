/*
 * Drives the report and graph controls against a seeded feed database. SetUpFedPen adds a user, a
 * mixer, a corn ingredient, a ration, a 100-head pen and an AM feeding. Each test then builds a
 * control, runs it and reaches private fields and handlers by reflection to check grids, charts,
 * trees and saved specs. AnswerDialogs starts a timer on the test thread that cancels each modal
 * form and records it in _shown, so print previews, quick graphs, pickers and exports return
 * instead of blocking. The constructor registers the output folder as the install location, and
 * Dispose stops the timer before the base cleanup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Enterprise.Tests
{
    // The UI jobs beyond ReportGraphCtrlTests: modal dialogs are closed by a timer, what they were is kept in _shown.
    [Collection("P015 feed database")]
    public class UiJobsTests : EzDBTestBase, IDisposable
    {
        /// <summary>
        /// Each modal form the timer closed is listed in order, as its type name, plus ": " and its
        /// msgbox_text value when the type has that field.
        /// </summary>
        private readonly List<string> _shown = new List<string>();
        /// <summary>
        /// Stays null until AnswerDialogs runs, which is why Dispose checks it.
        /// </summary>
        private Timer _timer;

        public UiJobsTests()
        {
            // Writes the base directory, with trailing slashes or backslashes replaced by one
            // separator, as InstalledLocation under the local machine hive. For example, "C:\out\"
            // and "C:\out" both become "C:\out\". Code that looks up its install folder there then
            // finds the test output.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\LANNOLOR Computing Service\EZfeed4W"))
                key.SetValue("InstalledLocation", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar);
        }

        // Started on the test's own thread, whose message loop the dialogs run.
        private void AnswerDialogs()
        {
            // A Windows Forms timer ticks only while this thread pumps messages. A modal
            // ShowDialog does that, so the timer can close the very dialog that is blocking the
            // test.
            _timer = new Timer { Interval = 300 };
            _timer.Tick += delegate
            {
                // OpenForms is copied first because closing a form changes the collection while it
                // is being looped over.
                foreach (Form f in new ArrayList(Application.OpenForms))
                    if (f.Modal)
                    {
                        // msgbox_text is read only if the form's own type declares it as a private
                        // instance field. Otherwise only the type name is recorded.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        _shown.Add(f.GetType().Name + (text != null ? ": " + text.GetValue(f) : ""));
                        // Setting DialogResult on a modal form ends its ShowDialog with Cancel.
                        f.DialogResult = DialogResult.Cancel;
                    }
            };
            _timer.Start();
        }

        void IDisposable.Dispose()
        {
            // The timer is stopped so it does not keep ticking after the test, then the base class
            // cleans up.
            if (_timer != null) _timer.Stop();
            base.Dispose();
        }

        /// <summary>
        /// Set by SetUpFedPen. Tests that do not call it leave these fields null.
        /// </summary>
        private PenTgtData pen;
        private RtnData rtn;
        private IngrData corn;
        private MixerData mixer;

        private void SetUpFedPen()
        {
            // Every test that seeds the pen therefore also has its dialogs answered.
            AnswerDialogs();
            UserData user;
            Ok(UserData.AddUser(Db, Day, "Manager", "MGR", out user)); // the printed-by footer
            Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            Ok(IngrData.AddIngr(Db, Day, "Corn", "CRN", 0.80, 0, out corn));
            Ok(RtnData.AddRtn(Db, Day, "Lact 1", RationType.Mix, out rtn));
            Ok(RtnIngrData.AddRtnIngr(Db, Day, RationType.Mix, rtn.RtnID, corn.IngrID, 0, 20.0));
            Ok(PenTgtData.AddPen(Db, Day, "Pen 1", "P1", 100, 0, out pen));
            FdngData am;
            Ok(FdngData.AddFdng(Db, Day, "AM", out am));
            // Pen 1 gets the ration at the AM feeding with 12.0. The saved pen report later shows
            // this value as "12" per head.
            Ok(PenFdngTgtData.AddPenFdng(Db, Day, pen.PenID, am.FdngID, 12.0, rtn.RtnID));
            // The controls built next read the new records from the database, not from the caches.
            ClearCaches();
        }

        [Fact]
        public void ComparisonReport_RunsAndIsPreviewedForPrinting()
        {
            SetUpFedPen();
            ReportGraphSpecData spec;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Pen comparison", ReportGraphTypes.ReportComparison, out spec));
            using (ReportGraphCtrl ctrl = new ReportGraphCtrl(Db))
            {
                string xml;
                Ok(ctrl.Run(spec, true, out xml));
                Assert.Contains("Pen comparison", xml);
                // Earlier errors are cleared, so the check after PrintPreview counts only errors
                // from the preview.
                Db.Errors.Clear();
                ctrl.PrintPreview();
                Assert.Empty(Db.Errors.StackTraceErrors);
                // The preview was shown modally and closed by the timer. If the check fails, the
                // message lists every form that was closed.
                Assert.True(_shown.Contains("CustomPrintPreview"), string.Join("\n", _shown));
            }
        }

        [Fact]
        public void QuickGraph_DrawsItsSeries()
        {
            AnswerDialogs();
            using (QuickGraph qg = new QuickGraph(Db))
            {
                qg.AddData(new Dictionary<string, List<LabelDataPoint>> {
                    { "Pen 1", new List<LabelDataPoint> { new LabelDataPoint(Day.ToShortDateString(), 12), new LabelDataPoint(Day.AddDays(1).ToShortDateString(), 14, "up") } },
                    { "Series", new List<LabelDataPoint> { new LabelDataPoint("AM", 3) } } }, "DM lbs", Dundas.Charting.WinControl.ChartValueTypes.Auto);
                qg.Show();
                // Lets the shown form handle its pending messages before the print handler is
                // called directly.
                Application.DoEvents();
                // The private click handler is invoked with a null sender because no button is
                // actually clicked.
                typeof(QuickGraph).GetMethod("_btnPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(qg, new object[] { null, EventArgs.Empty });
                Assert.True(_shown.Contains("CustomPrintPreview"), string.Join("\n", _shown));
                Assert.Empty(Db.Errors.StackTraceErrors);
            }
        }
    

        [Fact]
        public void ReportRowBuilder_IsCompiledAndFillsTheDataValueColumns()
        {
            SetUpFedPen();
            ReportGraphSpecData spec;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Usage", ReportGraphTypes.Report, out spec));
            // Today's completed load of corn: the report's one row.
            PutLoad(DateTime.Today.AddHours(7), rtn.RtnID, corn.IngrID, pen.PenID, 2450);
            // Clearing after the load makes the report read it back from the database.
            ClearCaches();
            // Ingredient inventory for today, with two ingredient data values and an ingredient
            // subtotal, which yields the single Corn row.
            spec.SubType = ReportGraphSubTypes.InvIngr;
            spec.BasicDatesCollection = new ArrayList { ReportGraphBasicDates.Today };
            spec.DataValues = new ArrayList { EzDataValues.Ingr_ActUsageAsFedTons, EzDataValues.Ingr_DmFedActUsageWAvgPerHd };
            spec.SubTotals = new ArrayList { EzRecType.Ingr };
            using (ReportGraphCtrl ctrl = new ReportGraphCtrl(Db))
            {
                string xml;
                Ok(ctrl.Run(spec, false, out xml));
                Assert.Empty(Db.Errors.StackTraceErrors); // GenerateSubItemCode (CSharpCodeProvider) logs its compiler errors here
                // The grid, the clicked-column field and the handlers are private, so they are
                // reached by name. Renaming any of them makes GetField or GetMethod return null
                // and the test fail.
                var grid = (RENREVIO.Ctrls.CustGridCtrl.GridCtrl)typeof(ReportGraphCtrl).GetField("_gridReport", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
                // Only columns tagged with an EzDataValues hold data values. The grouping column
                // is left out.
                var valueColumns = grid.Columns.Cast<RENREVIO.Ctrls.CustGridCtrl.GridColumnHeader>().Where(c => c.Tag is EzDataValues).ToList();
                // The value columns must appear in the same order as spec.DataValues.
                Assert.Equal(spec.DataValues.Cast<object>(), valueColumns.Select(c => c.Tag));
                Assert.Equal(new[] { "Fed Tons", "WAvg Per Hd" }, valueColumns.Select(c => c.Text)); // titles and 2 decimals from each value's Heading
                Assert.All(valueColumns, c => Assert.Equal(2, c.NumberDecimals));
                // 2450 lbs as fed is 1.225 tons; 2450 lbs at 80% DM over 100 head is 19.6 lbs a head.
                var row = grid.Items.Cast<RENREVIO.Ctrls.CustGridCtrl.GridViewItem>().Single();
                // 1.225 tons shows as "1.23" at two decimals. Empty cells are dropped, so only the
                // name and the two values are compared.
                Assert.Equal(new[] { "Corn", "1.23", "19.60" }, row.SubItems.Cast<RENREVIO.Ctrls.CustGridCtrl.GridSubItem>().Select(s => s.Text).Where(s => s != ""));
                // A value cell of the report graphs as a quick graph.
                row.Selected = true;
                // _ColumnClickedOn is set to the first value column's index, as a click on that
                // column would set it. The quick-graph handler then works on that column of the
                // selected row.
                typeof(RENREVIO.Ctrls.CustGridCtrl.GridCtrl).GetField("_ColumnClickedOn", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, grid.Columns.IndexOf(valueColumns[0]));
                typeof(ReportGraphCtrl).GetMethod("_cmiDisplayQuickGraph_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctrl, new object[] { null, EventArgs.Empty });
                Assert.Contains("QuickGraph", _shown);
                // args carries the out parameter, and after Invoke args[0] holds the compiled
                // assembly.
                object[] args = { null };
                Assert.Equal(EZRC.Successful, typeof(ReportGraphCtrl).GetMethod("GenerateSubItemCode", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctrl, args));
                // The generated GetSubItems takes a HistIngrSmry first, so the code was built for
                // the records of this InvIngr report.
                Assert.Equal(typeof(HistIngrSmry), ((Assembly)args[0]).GetType("RENREVIO.EzFeed.EzCodeGen.ReportGraphSubItems").GetMethod("GetSubItems").GetParameters()[0].ParameterType);
            }
        }

        [Theory]
        [InlineData(ReportGraphSubTypes.Pen, HdFilterType.Pen, (int)PenDataValues.DmFedTgtWRfslPerHdDailyAvg)]
        [InlineData(ReportGraphSubTypes.InvIngr, HdFilterType.Ingr, (int)InvIngrDataValues.EndInvAsFedUnits)]
        [InlineData(ReportGraphSubTypes.Ration, HdFilterType.Rtn, (int)RtnDataValues.UsageAsfedTgtUnits)]
        [InlineData(ReportGraphSubTypes.FeederMixerLoad, HdFilterType.Mixer, (int)FeederMixerLoadDataValues.LdingNumActions)]
        public void GraphUICtrl_DrawsAHistoryGraphFromItsProperties(ReportGraphSubTypes type, HdFilterType filter, int dataValue)
        {
            SetUpFedPen();
            // Picks the seeded record for the filter. Any filter other than Pen, Ingr or Rtn takes
            // the mixer.
            int id = filter == HdFilterType.Pen ? pen.PenID : filter == HdFilterType.Ingr ? corn.IngrID : filter == HdFilterType.Rtn ? rtn.RtnID : mixer.MixerID;
            using (GraphPropertiesCtrl props = new GraphPropertiesCtrl(Db))
            using (GraphUICtrl graph = new GraphUICtrl { _ezdb = Db })
            {
                // Initialize runs before any property is set.
                props.Initialize();
                props.GraphName = "History";
                props.GraphType = type;
                Assert.Equal(type, props.GraphType);
                // The enum is looked up by name in the assembly of PenDataValues, which turns the
                // InlineData int into a member of the matching enum. FeederMixerLoad falls to the
                // default arm.
                Type dvType = typeof(PenDataValues).Assembly.GetType("RENREVIO.EzFeed.EzUtility." + type switch { ReportGraphSubTypes.Pen => "PenDataValues", ReportGraphSubTypes.InvIngr => "InvIngrDataValues", ReportGraphSubTypes.Ration => "RtnDataValues", _ => "FeederMixerLoadDataValues" });
                props.SelectedDataValues = new ArrayList { Enum.ToObject(dvType, dataValue) };
                GraphSelectionData sel;
                // The selection record holds the filter type as a short and the chosen ID as text.
                Ok(GraphSelectionData.Constructor(Db, new sGraphSelectionRec { EzFeedRecType = (short)filter, RecIDs = id.ToString() }, out sel));
                props.Selection = new ArrayList { sel };

                // The spec is read from the properties control and must show exactly one data
                // value and one selection.
                GraphSpecObj spec = new GraphSpecObj(Db, props);
                Assert.Single(spec.DataValues);
                Assert.Single(spec.SelectionRecs);
                Ok(graph.RunGraph(spec));
                // chart1 is private. A non-empty Series collection shows that the run drew at
                // least one series.
                var chart = (Dundas.Charting.WinControl.Chart)typeof(GraphUICtrl).GetField("chart1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph);
                Assert.NotEmpty(chart.Series);
                Assert.Empty(Db.Errors.StackTraceErrors);
            }
        }
    

        [Fact]
        public void SpecEditors_ShowTheSpecAndTheTreeIsSavedAndLoaded()
        {
            SetUpFedPen();
            TreeSpecData tree;
            // A tree spec with the standard and custom roots is stored so that LoadTree has a
            // layout to build from.
            Ok(TreeSpecData.AddTreeSpecData(Db, "~Standard|~Custom|", true, out tree));
            ReportGraphSpecData spec;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Pen intake", ReportGraphTypes.Report, out spec));
            using (ReportGraphDates dates = new ReportGraphDates(Db))
            using (ReportGraphDataValues values = new ReportGraphDataValues(Db))
            using (ReportGraphSelections selections = new ReportGraphSelections(Db))
            {
                // All three editors get the same spec. The checks only read it back.
                dates.ReportGraphSpecData = spec;
                values.ReportGraphSpecData = spec;
                selections.ReportGraphSpecData = spec;
                Assert.True(dates.BasicDates);
                Assert.Same(spec, selections.ReportGraphSpecData);
                Assert.Empty(Db.Errors.StackTraceErrors);
            }
            using (TreeView tv = new TreeView())
            {
                TreeNode std, custom, newReport, newGraph;
                // LoadTree hands back the standard and custom roots and the new-report and
                // new-graph nodes.
                Ok(TreeLayout.LoadTree(Db, tv, out std, out custom, out newReport, out newGraph));
                Assert.NotNull(custom);
                custom.Nodes.Add(new TreeNode("Folder") { Tag = "~Folder" }); // a folder is kept by its tag
                Ok(TreeLayout.SaveTree(Db, tv));
                // The view is emptied before the second load, so the folder must come back from
                // the saved layout. custom is reassigned by that load.
                tv.Nodes.Clear();
                Ok(TreeLayout.LoadTree(Db, tv, out std, out custom, out newReport, out newGraph));
                Assert.Contains(custom.Nodes.Cast<TreeNode>(), n => n.Text == "Folder");
            }
        }
    

        [Fact]
        public void Pickers_ListTheDataValuesAndChoicesAndTheErrorExportNamesItsFile()
        {
            SetUpFedPen();
            // A picker for pen data values. Its grid is private and is read by name.
            using (DataValueSelection dvs = new DataValueSelection(ReportGraphSubTypes.Pen))
            {
                var grid = (RENREVIO.Ctrls.CustGridCtrl.GridCtrl)typeof(DataValueSelection).GetField("_gridDataValue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dvs);
                Assert.NotEmpty(grid.GetAllItems());
                Assert.Empty(dvs.SelectedDataValues); // nothing is ticked yet
            }
            GraphSelectionData sel;
            Ok(GraphSelectionData.Constructor(Db, new sGraphSelectionRec { EzFeedRecType = (short)HdFilterType.Pen, RecIDs = pen.PenID.ToString() }, out sel));
            // Shown modally for the seven days up to Day and cancelled by the timer. Its
            // FilterPicker is still read afterwards.
            using (FilterPickerForm picker = new FilterPickerForm(Day.AddDays(-7), Day, Db, sel))
            {
                picker.ShowDialog();
                // FilterPicker: the pen ticked in the selection is ticked in the grid; OK writes the ticks back.
                var fp = picker.FilterPicker;
                // Only checked checkbox rows count, and each row's Tag is the record ID.
                var ticked = fp.FilterGrid.Items.Cast<RENREVIO.Ctrls.CustGridCtrl.GridViewItem>().Where(i => i.IsCheckBox && i.IsChecked).Select(i => i.Tag).ToList();
                Assert.Equal(new object[] { pen.PenID }, ticked);
                // Invokes a private FilterPicker handler by name with a null sender.
                Action<string> click = name => typeof(FilterPicker).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fp, new object[] { null, EventArgs.Empty });
                click("OnClickBtnOK"); // not combined: one selection a ticked row
                Assert.Equal(new[] { pen.PenID.ToString() }, fp.Selections.Cast<GraphSelectionData>().Select(s => s.RecIDs));
                // With every row unticked, OK leaves no selections.
                click("OnClickBtnUncheckAll");
                click("OnClickBtnOK");
                Assert.Empty(fp.Selections);
            }
            using (EZErrorExport export = new EZErrorExport(Db))
            {
                // Cancelled by the timer, yet Filename still names a file in the test directory
                // whose name contains "EZError.".
                export.ShowDialog();
                Assert.StartsWith(Dir, export.Filename);
                Assert.Contains("EZError.", export.Filename);
            }
            // These two were the only modal forms in this test, in this order.
            Assert.Equal(new[] { "FilterPickerForm", "EZErrorExport" }, _shown);
            Assert.Empty(Db.Errors.StackTraceErrors);
        }
    

        [Fact]
        public void ReportCtrl_RunsASavedPenReportIntoItsGrid()
        {
            SetUpFedPen();
            // ReportCtrl builds its tree from this stored spec.
            Ok(TreeSpecData.AddTreeSpecData(Db, "~Standard|~Custom|", true, out TreeSpecData tree));
            ReportSpecData rsd;
            using (ReportProperties blank = new ReportProperties(Db))
            {
                // Initialize(null) gives a blank dialog whose DateRange seeds the new report.
                blank.Initialize(null);
                // Grouping and data value are passed as numbers in text: HdFilterType.Pen and
                // DmFedTgtWRfslPerHdDailyAvg.
                Ok(ReportSpecData.AddReport(Db, blank.DateRange, "Pen report", (byte)ReportGraphSubTypes.Pen, ((int)HdFilterType.Pen).ToString(), ((int)PenDataValues.DmFedTgtWRfslPerHdDailyAvg).ToString(), out rsd));
            }
            using (ReportCtrl ctrl = new ReportCtrl(Db))
            {
                TreeView tv = (TreeView)typeof(ReportCtrl).GetField("_tvTree", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
                TreeNode node = new TreeNode("Pen report") { Tag = rsd.ReportID.ToString() };
                // The report node is tagged with the report ID as text, put under the last root
                // node and selected, so the run-report handler runs it.
                tv.Nodes[tv.Nodes.Count - 1].Nodes.Add(node);
                tv.SelectedNode = node;
                typeof(ReportCtrl).GetMethod("OnClickCMRunReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctrl, new object[] { null, EventArgs.Empty });
                // ReportCtrl holds an RptGrid, and that object's own private _rptGrid is the grid
                // that gets filled.
                object rptGrid = typeof(ReportCtrl).GetField("_rptGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
                var grid = (RENREVIO.Ctrls.CustGridCtrl.GridCtrl)typeof(RptGrid).GetField("_rptGrid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rptGrid);
                // The pen grouping column, then the data value; one row a pen with its target intake per head.
                Assert.Equal(new object[] { HdFilterType.Pen, PenDataValues.DmFedTgtWRfslPerHdDailyAvg }, grid.Columns.Cast<RENREVIO.Ctrls.CustGridCtrl.GridColumnHeader>().Select(c => c.Tag));
                var row = grid.Items.Cast<RENREVIO.Ctrls.CustGridCtrl.GridViewItem>().Single();
                // "12" is the 12.0 pen feeding target from SetUpFedPen.
                Assert.Equal(new[] { "Pen 1", "12" }, row.SubItems.Cast<RENREVIO.Ctrls.CustGridCtrl.GridSubItem>().Select(s => s.Text));
                Assert.Empty(Db.Errors.StackTraceErrors);
            }
        }

        [Fact]
        public void ReportProperties_ShowsASavedReportSpec()
        {
            SetUpFedPen();
            ReportSpecData rsd;
            using (ReportProperties blank = new ReportProperties(Db))
            {
                blank.Initialize(null); // a new report takes its date ranges from the blank dialog, as ReportCtrl does
                Ok(ReportSpecData.AddReport(Db, blank.DateRange, "Pen report", (byte)ReportGraphSubTypes.Pen, ((int)HdFilterType.Pen).ToString(), ((int)PenDataValues.DmFedTgtWRfslPerHdDailyAvg).ToString(), out rsd));
            }
            using (ReportProperties props = new ReportProperties(Db))
            {
                // Loading the saved spec fills the inner properties control that is read below.
                props.Initialize(rsd);
                var ctrl = (ReportPropertiesCtrl)typeof(ReportProperties).GetField("_rptPropCtrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(props);
                Assert.Equal("Pen report", ctrl.ReportName);
                Assert.Equal(ReportGraphSubTypes.Pen, ctrl.ReportType);
                Assert.Equal(new ArrayList { PenDataValues.DmFedTgtWRfslPerHdDailyAvg }, ctrl.SelectedDataValues);
                Assert.Equal(new ArrayList { HdFilterType.Pen }, ctrl.Grouping);
                // ReportGroupingCtrl: the Date row moved right becomes a level under the deepest one and is locked.
                var grouping = (ReportGroupingCtrl)typeof(ReportPropertiesCtrl).GetField("_rgcGrouping", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
                // Single requires exactly one Date row among the groupings still available.
                var date = grouping.AvailableGroupItems.Items.Cast<RENREVIO.Ctrls.CustGridCtrl.GridViewItem>().Single(i => (HdFilterType)i.Tag == HdFilterType.Date);
                date.Selected = true;
                typeof(ReportGroupingCtrl).GetMethod("OnClickBtnMoveRight", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grouping, new object[] { null, EventArgs.Empty });
                Assert.Equal(new ArrayList { HdFilterType.Pen, HdFilterType.Date }, ctrl.Grouping);
                Assert.Empty(ctrl.GroupingNotEmbedded);
                Assert.Empty(Db.Errors.StackTraceErrors);
            }
        }
    
        // A combined selection (one record holding two pens) is one series holding both pens.
        [Fact]
        public void GraphSpec_CombinedSelection_IsOneSelectionHoldingAllItsIDs()
        {
            SetUpFedPen();
            using (GraphPropertiesCtrl props = new GraphPropertiesCtrl(Db))
            {
                props.Initialize();
                props.GraphType = ReportGraphSubTypes.Pen;
                GraphSelectionData sel;
                // RecIDs holds two IDs in one record, the pen's ID and 0. The spec yields one
                // SelectionObj whose IDs are the pen ID then 0, in that order.
                Ok(GraphSelectionData.Constructor(Db, new sGraphSelectionRec { EzFeedRecType = (short)HdFilterType.Pen, RecIDs = pen.PenID + ",0" }, out sel));
                props.Selection = new ArrayList { sel };
                GraphSpecObj spec = new GraphSpecObj(Db, props);
                Assert.Equal(new object[] { pen.PenID, 0 }, ((SelectionObj)Assert.Single(spec.SelectionRecs)).IDs.ToArray());
            }
        }
    }
}
