/*
 * Shows up to four years of daily summary values as a chart with two Y axes, lets the user choose
 * what to plot, and builds a control chart, a data table and a printable page from the same data.
 * The constructor fills the choice lists through LoadSelections, and LoadGraph then reads the
 * chosen descriptors, fetches the Y1 and Y2 records, and rebuilds series, year bands, note strips,
 * axis formats and legends. The combo handlers call LoadGraph again unless loadingSelectionsNow or
 * loadingGraphNow is set, so combo changes made in code do not start a nested reload.
 * ControlChart_Click, Expander_Expanded and pd_PrintPage all read the series and lists that the
 * last LoadGraph left behind. Refresh clears the stored notes and reruns both loaders in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using RENREVIO.Ctrls.DateRangePicker;
using RENREVIO.EzFeed.EzRecs;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Dundas.Charting.WinControl;
using System.Windows.Forms.Integration;
using System.Collections;
using RENREVIO.Common.Stats;
using System.Diagnostics;
using System.ServiceProcess;
using System.Drawing.Printing;
using RENREVIO.Common;
using System.Reflection;
using Color = System.Drawing.Color;
using Brushes = System.Drawing.Brushes;
using CheckBox = System.Windows.Controls.CheckBox;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Interaction logic for SummaryGraph.xaml
    /// </summary>
    public partial class UserControl1 : System.Windows.Controls.UserControl
    {
        #region constructors
        /// <summary>
        /// Constructing the UserControl
        /// </summary>
        /// <param name="ezDB">ezDB</param>
        [EZMethodInfo("Constructing the UserControl")]
        public UserControl1(EzDB ezDB)
        {
            // Stored first, because LoadSelections below and every fetch, setting read and error
            // report in this class go through this field.
            this.ezDB = ezDB;
            InitializeComponent();

            // These three strings are the only items AggrSelector gets, in UserControl_Loaded.
            // AggregateEzSmrys and LoadGraph compare the selected text against exactly "Day",
            // "Week" and "Month", so renaming one here changes how grouping and axis labels
            // behave.
            aggregateOptions = new List<string>();
            aggregateOptions.Add("Day");aggregateOptions.Add("Week");aggregateOptions.Add("Month");

            // A single shared instance that AggregateEzSmrys uses for every aggregation group.
            // ControlChart_Click creates its own local instance instead.
            rgr = new Rgr();
            // Fixed en-US number format, so tooltips and limits use a period as the decimal mark
            // whatever the machine culture. NumberDecimalDigits on this shared object is rewritten
            // by LoadGraph, AggregateEzSmrys and the raw-value loops, so at any moment it holds
            // whatever was set last.
            nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;

            // Fills the combo boxes only. The constructor itself never calls LoadGraph, so the
            // chart is first drawn when Refresh or a selection handler runs it.
            LoadSelections();

            // The tooltip describes the workflow that ControlChart_Click implements: highlight a
            // range on the base chart, then compute the average and limits from that range.
            StringBuilder sb = new StringBuilder();
            sb.Append("");
            sb.AppendLine("Instructions:  Using your mouse, highlight an area in the '4 Yr Summary Graph', then click on this 'Control Chart' button.");
            sb.AppendLine("               A 'Control Chart' will be displayed below the '4 Yr Summary Graph' using the highlighted area ('Control Limit' area) to calculate the 'Process Control Limits'.  ");
            sb.AppendLine("                - The 'Average' for the highlighted range will be shown as a blue line.  ");
            sb.AppendLine("                - The 'Upper/Lower Control Limits' (3 Standard Deviations above/below the average for the highlighted range) will displayed as red lines.  ");
            sb.AppendLine("                - The data values from the beginning date of the highlighted 'Control Limit' area to the current day will be graphed.  ");
            sb.AppendLine("              Use the Process Control Limits to identify 'Out Of Control' values.");
            sb.AppendLine("              Hint: Select a 'Control Limit' area where the data appears to be 'stable' or in control.");
            sb.AppendLine("Notes: - If the '4 Yr Summary' graph is stacked, the selected range will only apply to the current year.");
            sb.AppendLine("       - You can 'unstack' the graph and select any 'Control Limit' area (from any year or even across years) to be used to generate the 'Process Control Limits'.");
            sb.AppendLine("       - If you desire to use a different range as the 'Control Limit' area, highlight the new area and click the Control Chart button again.");
            sb.AppendLine("       - To clear the 'Control Chart', click on the graph (to clear the 'Control Limit' area), then click the 'Refresh' button. ");
            sb.AppendLine("       - Control Charts are only displayed for the Y1 axis values.");
            ControlChart.ToolTip = sb.ToString();
            // ShowDuration is in milliseconds, so the long tooltip stays open for ten seconds.
            ToolTipService.SetShowDuration(ControlChart, 10000);

            // Watches the Application event log, and entries from one fixed source become status
            // text. EnableRaisingEvents must be true or EntryWritten is never raised.
            EventLog eventLog = new EventLog("Application");
            eventLog.EntryWritten += new EntryWrittenEventHandler(OnEventLogEntryWritten);
            eventLog.EnableRaisingEvents = true;

            // The build status line starts hidden. UpdateStatus and Refresh are the only places
            // that change its visibility.
            BuildingNow.Visibility = System.Windows.Visibility.Hidden;
            BuildingNowLine.Visibility = System.Windows.Visibility.Hidden;
        }

        #endregion

        #region methods
        /// <summary>
        /// Recieving an EventLog entry
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EntryWrittenEventArgs</param>
        [EZMethodInfo("Recieving an EventLog entry")]
        private void OnEventLogEntryWritten(object sender, EntryWrittenEventArgs e)
        {
            EventLogEntry eventLogEntry = e.Entry;
            // If we get here the entry has been added to the Application log. 
            if (eventLogEntry.Source == "EZfeed4W-BuildEzSmrys")
            {
                // EntryWritten is raised on a worker thread, so the text is marshalled to the UI
                // thread through Dispatcher.Invoke before BuildingNow is touched. The message
                // travels as the sender argument of the EventHandler, which is why UpdateStatus
                // casts sender to string.
                Dispatcher.Invoke(new EventHandler(UpdateStatus), new Object[] { eventLogEntry.Message, null });
            }
        }

        /// <summary>
        /// Updating build status
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="args">EventArgs</param>
        [EZMethodInfo("Updating build status")]
        private void UpdateStatus(Object sender, EventArgs args)
        {
            // sender carries the event log message, not a control (see OnEventLogEntryWritten).
            string status = (string)sender;
            BuildingNow.Text = status;
            // Only messages longer than 14 characters show the status line and its separator. For
            // example, a 30-character message shows both, and an empty or 10-character message
            // hides both.
            if (BuildingNow.Text.Length > 14)
            {
                BuildingNow.Visibility = System.Windows.Visibility.Visible;
                BuildingNowLine.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                BuildingNow.Visibility = System.Windows.Visibility.Hidden;
                BuildingNowLine.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Loading the selections
        /// </summary>
        [EZMethodInfo("Loading the selections")]
        private void LoadSelections()
        {
            try
            {
                // While this is true, the six combo selection handlers skip LoadGraph, so
                // assigning ItemsSource and SelectedItem below does not trigger one reload per
                // combo. The finally block clears it on every exit, including the early returns.
                loadingSelectionsNow = true;

                // A descriptor with ID 0 and an empty name becomes the first, blank entry of every
                // list. Because its Name is empty, choosing it adds nothing to the series labels
                // that LoadGraph builds.
                sEzSmryDescriptor searteds = new sEzSmryDescriptor();
                searteds.descriptorID = 0;
                searteds.name = "";
                EzSmryDescriptor seard = new EzSmryDescriptor(ezDB, searteds);

                EzSmryDescriptor ezsmrydescriptor = null;

                List<EzSmryDescriptor> ezsmrydescriptors;
                // Pen group descriptors fill both Y1ObjSelection and Y2ObjSelection. A failed read
                // logs a critical error and returns before any combo is filled.
                EZRC ezrc = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.PenGroup, out ezsmrydescriptors);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return;
                }

                // With no pen groups the method returns at once, so none of the later combos
                // (rations, data values) are filled either.
                if (ezsmrydescriptors.Count == 0)
                {
                    return;
                }

                // The blank entry is inserted only after the count check, so an empty result never
                // produces a list holding just the blank entry.
                ezsmrydescriptors.Insert(0, seard);
                Y1ObjSelection.ItemsSource = ezsmrydescriptors;

                ezsmrydescriptor = null;
                // On the first load there is no earlier choice, so the pen group with a fixed
                // default name is preferred. After a Refresh, the choice saved by LoadGraph is
                // matched by DescriptorID rather than by object reference.
                if (y1ObjSelectionDescriptor == null)
                {
                    ezsmrydescriptor = ezsmrydescriptors.Where(x => x.Name == "Milking w/Fresh*").FirstOrDefault();
                }
                else
                {
                    ezsmrydescriptor = ezsmrydescriptors.Where(x => x.DescriptorID == y1ObjSelectionDescriptor.DescriptorID).FirstOrDefault();
                }

                if (ezsmrydescriptor != null)
                {
                    Y1ObjSelection.SelectedItem = ezsmrydescriptor;
                }
                else
                {
                    // Falls back to the blank entry at index 0 when neither the default name nor
                    // the earlier ID is in the list.
                    Y1ObjSelection.SelectedIndex = 0;
                }

                // The same list object backs both axes. Y2 has no default name and starts on the
                // blank entry unless an earlier Y2 choice is found by ID.
                Y2ObjSelection.ItemsSource = ezsmrydescriptors;
                ezsmrydescriptor = null;
                if (y2ObjSelectionDescriptor == null)
                {
                    ezsmrydescriptor = null;
                }
                else
                {
                    ezsmrydescriptor = ezsmrydescriptors.Where(x => x.DescriptorID == y2ObjSelectionDescriptor.DescriptorID).FirstOrDefault();
                }
                if (ezsmrydescriptor != null)
                {
                    Y2ObjSelection.SelectedItem = ezsmrydescriptor;
                }
                else
                {
                    Y2ObjSelection.SelectedIndex = 0;
                }

                List<EzSmryDescriptor> rationDescriptors;
                ezrc = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.Rtn, out rationDescriptors);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return;
                }

                List<EzSmryDescriptor> ingrGroupDescriptors;
                ezrc = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.IngrGroup, out ingrGroupDescriptors);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return;
                }
                // The ration list is laid out as: blank entry, then rations, then, only if
                // ingredient groups exist, a second reference to the same blank entry followed by
                // the groups. For example, 3 rations and 2 groups give 7 items.
                rationDescriptors.Insert(0, seard);
                if (ingrGroupDescriptors.Count > 0)
                {
                    rationDescriptors.Add(seard);
                    rationDescriptors.AddRange(ingrGroupDescriptors);
                }
                // Y1ObjSelection2 and Y2ObjSelection2 share this combined list. LoadGraph tells a
                // group from an ingredient by the chosen item's DescriptorType.
                Y1ObjSelection2.ItemsSource = rationDescriptors;

                ezsmrydescriptor = null;
                if (y1ObjSelection2Descriptor == null)
                {
                    ezsmrydescriptor = null;
                }
                else
                {
                    ezsmrydescriptor = rationDescriptors.Where(x => x.DescriptorID == y1ObjSelection2Descriptor.DescriptorID).FirstOrDefault();
                }
                if (ezsmrydescriptor != null)
                {
                    Y1ObjSelection2.SelectedItem = ezsmrydescriptor;
                }
                else
                {
                    Y1ObjSelection2.SelectedIndex = 0;
                }

                Y2ObjSelection2.ItemsSource = rationDescriptors;
                ezsmrydescriptor = null;
                if (y2ObjSelection2Descriptor == null)
                {
                    ezsmrydescriptor = null;
                }
                else
                {
                    ezsmrydescriptor = rationDescriptors.Where(x => x.DescriptorID == y2ObjSelection2Descriptor.DescriptorID).FirstOrDefault();
                }
                if (ezsmrydescriptor != null)
                {
                    Y2ObjSelection2.SelectedItem = ezsmrydescriptor;
                }
                else
                {
                    Y2ObjSelection2.SelectedIndex = 0;
                }

                List<EzSmryDescriptor> detailDescriptors;
                // Data value descriptors fill both Y1DataItem and Y2DataItem. Each carries the
                // ReportGraphSubType that LoadGraph uses to choose how records are fetched.
                ezrc = EzSmryDescriptor.GetDescriptors(ezDB, EzSmryObjType.EzDataValue, out detailDescriptors);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return;
                }
                if (detailDescriptors.Count == 0)
                {
                    return;
                }
                detailDescriptors.Insert(0, seard);
                Y1DataItem.ItemsSource = detailDescriptors;

                ezsmrydescriptor = null;
                // Without an earlier choice, Y1 defaults to the data value with a fixed intake
                // name. The Y2 data combo below is given no default name.
                if (y1DatavalueDescriptor == null)
                {
                    ezsmrydescriptor = detailDescriptors.Where(x => x.Name == "Intake (Actual DMI/hd/day)").FirstOrDefault();
                }
                else
                {
                    ezsmrydescriptor = detailDescriptors.Where(x => x.DescriptorID == y1DatavalueDescriptor.DescriptorID).FirstOrDefault();
                }

                if (ezsmrydescriptor != null)
                {
                    Y1DataItem.SelectedItem = ezsmrydescriptor;
                }
                else
                {
                    Y1DataItem.SelectedIndex = 0;
                }

                // Y2DataItem shares the detailDescriptors list with Y1DataItem.
                Y2DataItem.ItemsSource = detailDescriptors;

                ezsmrydescriptor = null;
                if (y1DatavalueDescriptor == null)
                {
                    ezsmrydescriptor = null;
                }
                else
                {
                    ezsmrydescriptor = detailDescriptors.Where(x => x.DescriptorID == y2DatavalueDescriptor.DescriptorID).FirstOrDefault();
                }
                if (ezsmrydescriptor != null)
                {
                    Y2DataItem.SelectedItem = ezsmrydescriptor;
                }
                else
                {
                    Y2DataItem.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                return;
            }
            finally
            {
                loadingSelectionsNow = false;
            }
        }

        /// <summary>
        /// Loading the graph
        /// </summary>
        [EZMethodInfo("Loading the graph")]
        private void LoadGraph()
        {
            // Runs the whole redraw in order: date window, Y1 and Y2 fetch, title, year
            // checkboxes, series points, year bands, note strips, axis label formats, an empty
            // Process series and legends. The finally block runs even after the early returns: it
            // hides the control area, rebuilds an open data table and clears loadingGraphNow.
            EZRC er = EZRC.Successful;
            try
            {
                // Set before any combo is touched below, so SelectedIndex changes made here do not
                // re-enter LoadGraph through the selection handlers.
                loadingGraphNow = true;
                
                DateTime mostRecentEzSmryRec;
                // The "Last built" label comes from the newest stored record for one fixed data
                // value. A result of DateTime.MinValue means no summary records exist.
                er = ezDB.GetDateOfMostRecentEzSmryRec(EzDataValues.Rtn_BaseDmperc, out mostRecentEzSmryRec);
                if (mostRecentEzSmryRec != DateTime.MinValue)
                {
                    LastBuilt.Text = String.Format("Last built: {0}", mostRecentEzSmryRec.ToShortDateString());
                }
                else
                {
                    LastBuilt.Text = String.Format("No 4yr Summary Data");
                }
                LastBuilt.ToolTip = "The 4 Year Summary uses 'rolled up' daily summary values.\n- These 'rolled up' values are calculated and then saved using the 'Build Summary Information' function (Scheduled Task: 'Build Summary Information' or Tools: 'Build Summary Information'.)";
                // Marks the data table as stale. Expander_Expanded rebuilds it once and then
                // clears this flag.
                refreshTable = true;
                // The window runs from the date ResolveDate returns up to now. Both fetches and
                // the year checkbox loop use these two dates, and dateRange is kept for the
                // printed header.
                DateTime beginning = DateResolverEx.ResolveDate(DateType.LastYears, 3, DateAdjType.LastMonth, false);
                DateTime ending = DateTime.Now;
                dateRange = new DateRange(beginning, ending);

                // Y1 - Data to graph
                ezSmrysY1 = null;
                y1SeriesSelections = "";
                // The chosen descriptors are copied into fields so that LoadSelections can
                // reselect them by ID after a Refresh.
                y1DatavalueDescriptor = Y1DataItem.SelectedItem as EzSmryDescriptor;
                y1ObjSelectionDescriptor = Y1ObjSelection.SelectedItem as EzSmryDescriptor;
                // The second object picker applies only to inventory ingredient values. For any
                // other Y1 value it is reset to the blank entry and hidden, so an old ingredient
                // choice adds nothing to the series name. A null Y1 value shows the picker.
                if (y1DatavalueDescriptor != null && y1DatavalueDescriptor.ReportGraphSubType != ReportGraphSubTypes.InvIngr)
                {
                    Y1ObjSelection2.SelectedIndex = 0;
                    Y1ObjSelection2Label.Visibility = System.Windows.Visibility.Hidden;
                    Y1ObjSelection2.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    Y1ObjSelection2Label.Visibility = System.Windows.Visibility.Visible;
                    Y1ObjSelection2.Visibility = System.Windows.Visibility.Visible;
                }
                // Read after the reset above, so for non-ingredient values this is the blank
                // entry.
                y1ObjSelection2Descriptor = Y1ObjSelection2.SelectedItem as EzSmryDescriptor;
                // A fetch needs both a data value and an object. Otherwise ezSmrysY1 stays null
                // and Y1 is left off the chart.
                if (y1DatavalueDescriptor != null && y1ObjSelectionDescriptor != null)
                {
                    if (y1DatavalueDescriptor.ReportGraphSubType == ReportGraphSubTypes.Detail)
                    {
                        // Detail values are fetched daily per pen group, with no secondary object
                        // (NA and 0).
                        er = EzSmry.Get(ezDB, EzSmryDateRangeType.Daily, beginning, ending, (EzDataValues)y1DatavalueDescriptor.DescriptorID, EzSmryObjType.PenGroup, y1ObjSelectionDescriptor.DescriptorID, EzSmryObjType.NA, 0, out ezSmrysY1);
                    }
                    else if (y1DatavalueDescriptor.ReportGraphSubType == ReportGraphSubTypes.Ration)
                    {
                        // For ration values, the selected object's ID is negated and passed as the
                        // ration ID, so 12 becomes -12.
                        int rationId = y1ObjSelectionDescriptor.DescriptorID * -1;
                        er = EzSmry.Get(ezDB, EzSmryDateRangeType.Daily, beginning, ending, (EzDataValues)y1DatavalueDescriptor.DescriptorID, EzSmryObjType.Rtn, rationId, EzSmryObjType.NA, 0, out ezSmrysY1);
                    }
                    else if (y1DatavalueDescriptor.ReportGraphSubType == ReportGraphSubTypes.InvIngr)
                    {
                        // The second picker's DescriptorType decides whether its ID is sent as an
                        // ingredient group or as an ingredient. The blank entry and plain
                        // ingredients both go as Ingr.
                        EzSmryObjType ingrObjType = EzSmryObjType.Ingr;
                        if (y1ObjSelection2Descriptor.DescriptorType == EzSmryObjType.IngrGroup)
                        {
                            ingrObjType = EzSmryObjType.IngrGroup;
                        }
                        er = EzSmry.Get(ezDB, EzSmryDateRangeType.Daily, beginning, ending, (EzDataValues)y1DatavalueDescriptor.DescriptorID, EzSmryObjType.PenGroup, y1ObjSelectionDescriptor.DescriptorID, ingrObjType, y1ObjSelection2Descriptor.DescriptorID, out ezSmrysY1);
                    }
                    // A failed fetch logs a critical error and returns. Because Graph.Series.Clear
                    // has not been reached yet, the chart keeps the series it had before.
                    if (er != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return;
                    }
                    else
                    {
                        // The label is built as "<value> for <object>", plus " - <second object>"
                        // when one is chosen. For example, names A, B and C give "A for B - C".
                        // Blank entries have empty names and add nothing.
                        if (y1DatavalueDescriptor.Name.Length > 0 && y1ObjSelectionDescriptor.Name.Length > 0)
                        {
                            y1SeriesSelections = String.Format("{0} for {1}", y1DatavalueDescriptor.Name, y1ObjSelectionDescriptor.Name);
                        }
                        if (y1ObjSelection2Descriptor.Name.Length > 0)
                        {
                            y1SeriesSelections += String.Format(" - {0}", y1ObjSelection2Descriptor.Name);
                        }
                        if (y1DatavalueDescriptor != null)
                        {
                            // Percent values are multiplied by 100 before plotting, so 0.125 plots
                            // as 12.5. EzSmry is a reference type, so this changes the records
                            // held in ezSmrysY1, which the data table also shows. Each LoadGraph
                            // fetches afresh, so the factor is not applied twice.
                            if (y1DatavalueDescriptor.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.Percent)
                            {
                                for (int i = 0; i < ezSmrysY1.Count; i++)
                                {
                                    EzSmry x = ezSmrysY1[i];
                                    x.DataValue *= 100.0;
                                }
                            }
                        }
                    }
                }

                // Y2 - Data to graph
                ezSmrysY2 = null;
                y2SeriesSelections = "";
                // Y2 repeats the Y1 steps with its own fields and combos. Its values later plot
                // against the secondary Y axis.
                y2DatavalueDescriptor = Y2DataItem.SelectedItem as EzSmryDescriptor;
                y2ObjSelectionDescriptor = Y2ObjSelection.SelectedItem as EzSmryDescriptor;
                if (y2DatavalueDescriptor != null && y2DatavalueDescriptor.ReportGraphSubType != ReportGraphSubTypes.InvIngr)
                {
                    Y2ObjSelection2.SelectedIndex = 0;
                    Y2ObjSelection2Label.Visibility = System.Windows.Visibility.Hidden;
                    Y2ObjSelection2.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    Y2ObjSelection2Label.Visibility = System.Windows.Visibility.Visible;
                    Y2ObjSelection2.Visibility = System.Windows.Visibility.Visible;
                }
                y2ObjSelection2Descriptor = Y2ObjSelection2.SelectedItem as EzSmryDescriptor;
                if (y2DatavalueDescriptor != null && y2ObjSelectionDescriptor != null)
                {
                    if (y2DatavalueDescriptor.ReportGraphSubType == ReportGraphSubTypes.Detail)
                    {
                        Y2ObjSelection2.SelectedIndex = 0;
                        Y2ObjSelection2Label.Visibility = System.Windows.Visibility.Hidden;
                        Y2ObjSelection2.Visibility = System.Windows.Visibility.Hidden;
                        er = EzSmry.Get(ezDB, EzSmryDateRangeType.Daily, beginning, ending, (EzDataValues)y2DatavalueDescriptor.DescriptorID, EzSmryObjType.PenGroup, y2ObjSelectionDescriptor.DescriptorID, EzSmryObjType.NA, 0, out ezSmrysY2);
                    }
                    else if (y2DatavalueDescriptor.ReportGraphSubType == ReportGraphSubTypes.Ration)
                    {
                        Y2ObjSelection2.SelectedIndex = 0;
                        Y2ObjSelection2Label.Visibility = System.Windows.Visibility.Hidden;
                        Y2ObjSelection2.Visibility = System.Windows.Visibility.Hidden;
                        // Same negation as for Y1: the selected object's ID times -1 is used as
                        // the ration ID.
                        int rationId = y2ObjSelectionDescriptor.DescriptorID * -1;
                        er = EzSmry.Get(ezDB, EzSmryDateRangeType.Daily, beginning, ending, (EzDataValues)y2DatavalueDescriptor.DescriptorID, EzSmryObjType.Rtn, rationId, EzSmryObjType.NA, 0, out ezSmrysY2);
                    }
                    else if (y2DatavalueDescriptor.ReportGraphSubType == ReportGraphSubTypes.InvIngr)
                    {
                        Y2ObjSelection2Label.Visibility = System.Windows.Visibility.Visible;
                        Y2ObjSelection2.Visibility = System.Windows.Visibility.Visible;
                        EzSmryObjType ingrObjType = EzSmryObjType.Ingr;
                        if (y2ObjSelection2Descriptor.DescriptorType == EzSmryObjType.IngrGroup)
                        {
                            ingrObjType = EzSmryObjType.IngrGroup;
                        }
                        er = EzSmry.Get(ezDB, EzSmryDateRangeType.Daily, beginning, ending, (EzDataValues)y2DatavalueDescriptor.DescriptorID, EzSmryObjType.PenGroup, y2ObjSelectionDescriptor.DescriptorID, ingrObjType, y2ObjSelection2Descriptor.DescriptorID, out ezSmrysY2);
                    }
                    if (er != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return;
                    }
                    else
                    {
                        if (y2DatavalueDescriptor.Name.Length > 0 && y2ObjSelectionDescriptor.Name.Length > 0)
                        {
                            y2SeriesSelections = String.Format("{0} for {1}", y2DatavalueDescriptor.Name, y2ObjSelectionDescriptor.Name);
                        }
                        if (y2ObjSelection2Descriptor.Name.Length > 0)
                        {
                            y2SeriesSelections += String.Format(" - {0}", y2ObjSelection2Descriptor.Name);
                        }
                        if (y2DatavalueDescriptor != null)
                        {
                            if (y2DatavalueDescriptor.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.Percent)
                            {
                                for (int i = 0; i < ezSmrysY2.Count; i++)
                                {
                                    EzSmry x = ezSmrysY2[i];
                                    x.DataValue *= 100.0;
                                }
                            }
                        }
                    }
                }

                // Graph Title
                if (y1SeriesSelections.Length > 0 && y2SeriesSelections.Length > 0)
                {
                    // With both labels present the title is "Y1 label  vs  Y2 label", with two
                    // spaces around "vs". With one label present that label stands alone, and with
                    // none the title reads "No selections".
                    GraphTitle.Text = String.Format("{0}  vs  {1}", y1SeriesSelections, y2SeriesSelections);
                }
                else if (y1SeriesSelections.Length > 0 && y2SeriesSelections.Length == 0)
                {
                    GraphTitle.Text = String.Format("{0}", y1SeriesSelections);
                }
                else if (y1SeriesSelections.Length == 0 && y2SeriesSelections.Length > 0)
                {
                    GraphTitle.Text = String.Format("{0}", y2SeriesSelections);
                }
                else
                {
                    GraphTitle.Text = "No selections";
                }

                // Reset to 0 decimals. The raw-value loops and AggregateEzSmrys raise it per
                // record, and the Y axis label formats further down read whatever value is left.
                nfi.NumberDecimalDigits = 0;

                // Every series is dropped here, including the Process series from the last run. If
                // neither axis was fetched, the method returns with an empty chart, and no Process
                // series exists until a later run gets past this point.
                Graph.Series.Clear();
                if (ezSmrysY1 == null && ezSmrysY2 == null)
                {
                    return;
                }

                // Year checkboxes are rebuilt on every load. Their checked state survives through
                // yearAxisSettings, which is never cleared.
                ClearCheckboxes();
                YearAxisSetting setting = null;
                // Adds one Y1 and one Y2 checkbox per one-year step from beginning to ending. For
                // example, from 1 Jan 2021 to 10 Feb 2024 the steps fall in 2021, 2022, 2023 and
                // 2024. The boxes start hidden and become visible only for years that get a series
                // while stacked.
                for (DateTime current = beginning; current <= ending; current = current.AddYears(1))
                {
                    int currentYear = current.Year;
                    string seriesNameY1 = "Y1:" + currentYear.ToString().Trim();
                    CheckBox chk = new CheckBox();
                    chk.Click += new RoutedEventHandler(Checkbox1_CheckedChanged);
                    // WPF element names cannot contain a colon, so "Y1:2023" becomes the name
                    // "cbY1_2023". Content keeps the colon, because Checkbox1_CheckedChanged uses
                    // it as the series name.
                    chk.Name = string.Format("cb{0}", seriesNameY1.Replace(":", "_"));
                    chk.Content = seriesNameY1;
                    chk.IsChecked = false;
                    chk.Visibility = System.Windows.Visibility.Hidden;
                    y1seriesCheckboxes.Children.Add(chk);

                    // The first time a checkbox name is seen, a setting is created that shows the
                    // year. Later loads reuse the stored choice for that name.
                    setting = null;
                    for (int k = 0; k < yearAxisSettings.Count; k++)
                    {
                        YearAxisSetting y = yearAxisSettings[k];
                        if (y.Name == chk.Name)
                        {
                            setting = y;
                            break;
                        }
                    }
                    if (setting == null)
                    {
                        setting = new YearAxisSetting(chk.Name, true);
                        yearAxisSettings.Add(setting);
                    }
                    chk.IsChecked = setting.ShowIfExists;

                    string seriesNameY2 = "Y2:" + currentYear.ToString().Trim();
                    chk = new CheckBox();
                    chk.Click += new RoutedEventHandler(Checkbox1_CheckedChanged);
                    chk.Name = string.Format("cb{0}", seriesNameY2.Replace(":", "_"));
                    chk.Content = seriesNameY2;
                    chk.IsChecked = false;
                    chk.Visibility = System.Windows.Visibility.Hidden;
                    y2seriesCheckboxes.Children.Add(chk);

                    setting = null;
                    for (int k = 0; k < yearAxisSettings.Count; k++)
                    {
                        YearAxisSetting y = yearAxisSettings[k];
                        if (y.Name == chk.Name)
                        {
                            setting = y;
                            break;
                        }
                    }
                    if (setting == null)
                    {
                        setting = new YearAxisSetting(chk.Name, true);
                        yearAxisSettings.Add(setting);
                    }
                    chk.IsChecked = setting.ShowIfExists;
                }

                // Both bounds start at the opposite extremes so the first plotted point sets them.
                // If nothing is plotted they stay unchanged, and the year bands below are skipped.
                double minXValue = double.MaxValue;
                double maxXValue = double.MinValue;

                // A null LineGraphType state counts as unchecked and gives Point.
                SeriesChartType seriesChartType = (LineGraphType.IsChecked ?? false) ? SeriesChartType.Line : SeriesChartType.Point;

                if (ezSmrysY1 != null)
                {
                    // Sorting by date matters, because AggregateEzSmrys opens a new group whenever
                    // the day, the Sunday week start or the month changes between consecutive
                    // records.
                    ezSmrysY1 = ezSmrysY1.OrderBy(x => x.Date).ToList();
                    // Stacked mode groups by calendar year, giving series such as "Y1:2023".
                    // Unstacked mode puts every record into one group keyed "Data", giving the
                    // single series "Y1:Data" that ControlChart_Click looks for.
                    var groupByYear = ((Stacked.IsChecked ?? false) ? ezSmrysY1.GroupBy(t => t.Date.Year)
                    .Select(years => new { key = years.Key.ToString(), ezSmrys = years }) : ezSmrysY1.GroupBy(t => 1)
                    .Select(years => new { key = "Data", ezSmrys = years }));

                    foreach (var g in groupByYear)
                    {
                        string seriesNameY1 = "Y1:" + g.key;
                        Series series1 = null;

                        // A series is configured only the first time its name is met in this load.
                        // Since all series were cleared above, each group name reaches this branch
                        // once.
                        if (!Graph.Series.Contains(seriesNameY1))
                        {
                            series1 = Graph.Series.Add(seriesNameY1);
                            series1.Legend = "Y1";
                            if (Stacked.IsChecked == false)
                            {
                                series1.LegendText = y1SeriesSelections;
                            }
                            // Finds the matching year checkbox, ticks it when the stored setting
                            // says to show that year, and makes it visible only in stacked mode. A
                            // stored "hide" leaves the box unticked.
                            setting = null; // check if previously deselected
                            foreach (CheckBox chk in y1seriesCheckboxes.Children)
                            {
                                string chkName = string.Format("cb{0}", seriesNameY1.Replace(":", "_"));
                                if (chk.Name == chkName)
                                {
                                    for (int k = 0; k < yearAxisSettings.Count; k++)
                                    {
                                        YearAxisSetting y = yearAxisSettings[k];
                                        if (y.Name == chk.Name)
                                        {
                                            setting = y;
                                            if (!setting.ShowIfExists) break;
                                            chk.IsChecked = true;
                                            break;
                                        }
                                    }
                                    chk.Visibility = (Stacked.IsChecked ?? false) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                                    break;
                                }
                            }
                            // Stacked series follow the stored per-year choice. The single
                            // unstacked series is always enabled and drawn green, while the Y2
                            // counterpart uses blue.
                            if (Stacked.IsChecked == true)
                            {
                                if (setting.ShowIfExists)
                                {
                                    series1.Enabled = true;
                                }
                                else
                                {
                                    series1.Enabled = false;
                                }
                            }
                            else
                            {
                                series1.Enabled = true;
                                series1.Color = Color.Green;
                            }
                            series1.ChartArea = "Base";
                            series1.Type = seriesChartType;
                        }
                        else
                        {
                            series1 = Graph.Series[seriesNameY1];
                        }

                        double value = 0.0;

                        // Raw records are plotted when AggrSelector has no selection or shows
                        // "Pickup". Any other option averages each group built by
                        // AggregateEzSmrys.
                        if (AggrSelector.SelectedItem != null && AggrSelector.SelectedItem.ToString() != "Pickup")
                        {
                            Dictionary<DateTime, RgrAcmlrs> ezSmryGroups;
                            AggregateEzSmrys(g.ezSmrys.ToList(), out ezSmryGroups);

                            foreach (var ezSmryGroup in ezSmryGroups.Keys)
                            {
                                // Each group's Average is plotted at the group's key, which is the
                                // date of the first record in that group.
                                value = ezSmryGroups[ezSmryGroup].Average;
                                // Zero values are skipped in both the averaged and the raw branch,
                                // so a zero leaves a gap rather than a point at 0.
                                if (value != 0.0)
                                {
                                    try
                                    {
                                        // Stacked mode moves every date into 2008 so that all
                                        // years overlay one January-to-December axis. 2008 is a
                                        // leap year, so 29 February still maps to a valid date.
                                        // The tooltip keeps the real date.
                                        DateTime date = (Stacked.IsChecked ?? false) ? new DateTime(2008, ezSmryGroup.Month, ezSmryGroup.Day) : ezSmryGroup;
                                        // X values are OLE Automation day numbers, the same form
                                        // the year bands, note strips and control chart selection
                                        // use.
                                        double xvalue = date.ToOADate();
                                        int ptidx = series1.Points.AddXY(xvalue, value);
                                        string printedValue = string.Format(nfi, "{0:N}", value);
                                        series1.Points[ptidx].ToolTip = string.Format("{0} = {1} \n{2}", y1SeriesSelections, printedValue, ezSmryGroup.ToShortDateString());

                                        // Bounds are tracked across both axes and both branches,
                                        // so the unstacked year bands cover every plotted point.
                                        if (xvalue < minXValue)
                                        {
                                            minXValue = xvalue;
                                        }
                                        if (xvalue > maxXValue)
                                        {
                                            maxXValue = xvalue;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                        }
                        else
                        {
                            foreach (EzSmry ezSmry in g.ezSmrys)
                            {
                                value = ezSmry.DataValue;
                                // In the raw branch the tooltip's digit count follows each
                                // record's descriptor. For example, NumDecimals 2 prints 12.35 for
                                // 12.345.
                                nfi.NumberDecimalDigits = ezSmry.DataValueDescriptor.NumDecimals;
                                if (value != 0.0)
                                {
                                    try
                                    {
                                        DateTime date = (Stacked.IsChecked ?? false) ? new DateTime(2008, ezSmry.Date.Month, ezSmry.Date.Day) : ezSmry.Date;
                                        double xvalue = date.ToOADate();
                                        int ptidx = Graph.Series[seriesNameY1].Points.AddXY(xvalue, value);
                                        string printedValue = string.Format(nfi, "{0:N}", value);
                                        Graph.Series[seriesNameY1].Points[ptidx].ToolTip = string.Format("{0} = {1} \n{2}", ezSmry.DataValueDescriptor.Name, printedValue, ezSmry.Date.ToShortDateString());
                                        if (xvalue < minXValue)
                                        {
                                            minXValue = xvalue;
                                        }
                                        if (xvalue > maxXValue)
                                        {
                                            maxXValue = xvalue;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                        }
                    }

                }
                if (ezSmrysY2 != null)
                {
                    ezSmrysY2 = ezSmrysY2.OrderBy(x => x.Date).ToList();
                    var groupByYear = ((Stacked.IsChecked ?? false) ? ezSmrysY2.GroupBy(t => t.Date.Year)
                    .Select(years => new { key = years.Key.ToString(), ezSmrys = years }) : ezSmrysY2.GroupBy(t => 1)
                    .Select(years => new { key = "Data", ezSmrys = years }));
                    foreach (var g in groupByYear)
                    {
                        string seriesNameY2 = "Y2:" + g.key;
                        Series series2 = null;
                        if (!Graph.Series.Contains(seriesNameY2))
                        {
                            series2 = Graph.Series.Add(seriesNameY2);
                            // Y2 series plot against the secondary Y axis, whose label format is
                            // set from the Y2 descriptor further down.
                            series2.YAxisType = AxisType.Secondary;
                            series2.Legend = "Y2";
                            if (Stacked.IsChecked == false)
                            {
                                series2.LegendText = y2SeriesSelections;
                            }
                            setting = null;
                            foreach (CheckBox chk in y2seriesCheckboxes.Children)
                            {
                                string chkName = string.Format("cb{0}", seriesNameY2.Replace(":", "_"));
                                if (chk.Name == chkName)
                                {
                                    for (int k = 0; k < yearAxisSettings.Count; k++)
                                    {
                                        YearAxisSetting y = yearAxisSettings[k];
                                        if (y.Name == chk.Name)
                                        {
                                            setting = y;
                                            if (!setting.ShowIfExists) break;
                                            chk.IsChecked = true;
                                            break;
                                        }
                                    }
                                    chk.Visibility = (Stacked.IsChecked ?? false) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                                    break;
                                }
                            }
                            if (Stacked.IsChecked == true)
                            {
                                if (setting.ShowIfExists)
                                {
                                    series2.Enabled = true;
                                }
                                else
                                {
                                    series2.Enabled = false;
                                }
                            }
                            else
                            {
                                series2.Enabled = true;
                                series2.Color = System.Drawing.Color.Blue;
                            }
                            series2.ChartArea = "Base";
                            series2.Type = seriesChartType;
                        }
                        else
                        {
                            series2 = Graph.Series[seriesNameY2];
                        }

                        double value = 0.0;
                        if (AggrSelector.SelectedItem != null && AggrSelector.SelectedItem.ToString() != "Pickup")
                        {
                            Dictionary<DateTime, RgrAcmlrs> ezSmryGroups;
                            AggregateEzSmrys(g.ezSmrys.ToList(), out ezSmryGroups);

                            foreach (var ezSmryGroup in ezSmryGroups.Keys)
                            {
                                value = ezSmryGroups[ezSmryGroup].Average;
                                if (value != 0.0)
                                {
                                    try
                                    {
                                        DateTime date = (Stacked.IsChecked ?? false) ? new DateTime(2008, ezSmryGroup.Month, ezSmryGroup.Day) : ezSmryGroup;
                                        double xvalue = date.ToOADate();
                                        int ptidx = series2.Points.AddXY(xvalue, value);
                                        string printedValue = string.Format(nfi, "{0:N}", value);
                                        series2.Points[ptidx].ToolTip = string.Format("{0} = {1} \n{2}", y2SeriesSelections, printedValue, ezSmryGroup.ToShortDateString());

                                        if (xvalue < minXValue)
                                        {
                                            minXValue = xvalue;
                                        }
                                        if (xvalue > maxXValue)
                                        {
                                            maxXValue = xvalue;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                        }
                        else
                        {
                            foreach (EzSmry ezSmry in g.ezSmrys)
                            {
                                value = ezSmry.DataValue;
                                nfi.NumberDecimalDigits = ezSmry.DataValueDescriptor.NumDecimals;

                                if (value != 0.0)
                                {
                                    try
                                    {
                                        DateTime date = (Stacked.IsChecked ?? false) ? new DateTime(2008, ezSmry.Date.Month, ezSmry.Date.Day) : ezSmry.Date;
                                        double xvalue = date.ToOADate();
                                        int ptidx = Graph.Series[seriesNameY2].Points.AddXY(xvalue, value);
                                        string printedValue = string.Format(nfi, "{0:N}", value);
                                        Graph.Series[seriesNameY2].Points[ptidx].ToolTip = string.Format("{0} = {1} \n{2}", ezSmry.DataValueDescriptor.Name, printedValue, ezSmry.Date.ToShortDateString());
                                        if (xvalue < minXValue)
                                        {
                                            minXValue = xvalue;
                                        }
                                        if (xvalue > maxXValue)
                                        {
                                            maxXValue = xvalue;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                        }
                    }

                }

                // Clearing every X strip line removes the previous year bands and note strips
                // together. AddNoteStriplines puts the notes back after the bands are drawn.
                Graph.ChartAreas["Base"].AxisX.StripLines.Clear();
                // Year bands are drawn only when unstacked and only when at least one point was
                // plotted.
                if (!(Stacked.IsChecked ?? false) && (minXValue != double.MaxValue && maxXValue != double.MinValue))
                {
                    // The band colour is picked by year modulo 4. For example, 2023 gives index 3
                    // (Yellow) and 2024 gives index 0 (PaleGreen), so neighbouring years always
                    // differ.
                    Color[] yearColors = new Color[] { Color.PaleGreen, Color.PowderBlue, Color.Bisque, Color.Yellow };

                    ChartArea ca = Graph.ChartAreas["Base"];
                    DateTime minDT = DateTime.FromOADate(minXValue);
                    DateTime maxDT = DateTime.FromOADate(maxXValue);

                    // One band per calendar year touched by the data. The first band starts at the
                    // earliest point, the last ends at the latest, and years in between run from 1
                    // Jan to the last tick of 31 Dec. For example, points from 15 Mar 2022 to 10
                    // Feb 2024 give bands from 15 Mar 2022 to year end, all of 2023, and 1 Jan to
                    // 10 Feb 2024.
                    for (DateTime current = new DateTime(minDT.Year, 1, 1); current.Year <= maxDT.Year; current = current.AddYears(1))
                    {
                        DateTime localMinDT = current;
                        if (current.Year == minDT.Year)
                        {
                            localMinDT = minDT;
                        }
                        DateTime localMaxDT = current.AddYears(1).AddTicks(-1);
                        if (current.Year == maxDT.Year)
                        {
                            localMaxDT = maxDT;
                        }
                        // StripWidth is the band length in days, about 365 for a full year. The
                        // year is written as the band's title, turned 90 degrees and centred.
                        StripLine sl1 = new StripLine()
                        {
                            IntervalOffset = localMinDT.ToOADate(),
                            IntervalType = DateTimeIntervalType.Days,
                            StripWidth = (localMaxDT - localMinDT).TotalDays,
                            StripWidthType = DateTimeIntervalType.Days,
                            BackColor = yearColors[current.Year % 4],
                            BackGradientEndColor = Color.Transparent,
                            BackGradientType = GradientType.DiagonalLeft,
                            Title = current.Year.ToString(),
                            TitleAlignment = StringAlignment.Center,
                            TitleLineAlignment = StringAlignment.Near,
                            TitleAngle = 90,
                            ToolTip = current.Year.ToString()
                        };
                        sl1.TitleFont = new Font(sl1.TitleFont.FontFamily, 14f, System.Drawing.FontStyle.Bold);
                        ca.AxisX.StripLines.Add(sl1);
                    }

                    // In the unstacked case every Base series is set to the chosen type and a
                    // border width of 2. Stacked series keep their default width.
                    foreach (Series tempSeries in Graph.Series)
                    {
                        if (tempSeries.ChartArea == "Base")
                        {
                            tempSeries.Type = seriesChartType;
                            tempSeries.BorderWidth = 2;
                        }
                    }

                }

                // Month aggregation labels the X axis with month names only. Every other
                // selection, including Day, uses weekly intervals labelled with month and day.
                string aggrOption = "";
                if (AggrSelector.SelectedItem != null)
                {
                    aggrOption = AggrSelector.SelectedItem.ToString();
                    if (aggrOption == "Month")
                    {
                        Graph.ChartAreas["Base"].AxisX.IntervalType = DateTimeIntervalType.Months;
                        Graph.ChartAreas["Base"].AxisX.LabelStyle.Format = "MMM";
                    }
                    else
                    {
                        Graph.ChartAreas["Base"].AxisX.IntervalType = DateTimeIntervalType.Weeks;
                        Graph.ChartAreas["Base"].AxisX.LabelStyle.Format = "MMM dd";
                    }
                }

                // Notes are redrawn after the year bands, so they come later in the strip line
                // list.
                AddNoteStriplines();

                //ControlChart
                Dundas.Charting.WinControl.Series seriesProcess = Graph.Series.Add("Process");
                seriesProcess.ChartArea = "Control";
                seriesProcess.Type = SeriesChartType.Line;
                seriesProcess.Enabled = false;
                Dundas.Charting.WinControl.Label label = new Dundas.Charting.WinControl.Label();
                // Y1 labels use currency format for money columns and number format otherwise,
                // each with the descriptor's decimals; for example, NumDecimals 2 gives "C2" or
                // "N2". The first assignment from nfi is always replaced by one of the three
                // branches.
                label.Format = String.Format("N{0}", nfi.NumberDecimalDigits);
                if (y1DatavalueDescriptor.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.NumericMoney)
                {
                    label.Format = String.Format("C{0}", y1DatavalueDescriptor.NumDecimals);
                }
                else if (y1DatavalueDescriptor.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.Percent)
                {
                    label.Format = String.Format("N{0}", y1DatavalueDescriptor.NumDecimals);
                }
                else
                {
                    label.Format = String.Format("N{0}", y1DatavalueDescriptor.NumDecimals);
                }
                Graph.ChartAreas["Base"].AxisY.LabelStyle = label;
                // The Y2 label format is set only when a Y2 data value is chosen. Otherwise the
                // secondary axis keeps its previous format.
                if (y2DatavalueDescriptor != null)
                {
                    Dundas.Charting.WinControl.Label label2 = new Dundas.Charting.WinControl.Label();
                    label2.Format = String.Format("N{0}", nfi.NumberDecimalDigits);
                    if (y2DatavalueDescriptor.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.NumericMoney)
                    {
                        label2.Format = String.Format("C{0}", y2DatavalueDescriptor.NumDecimals);
                    }
                    else if (y2DatavalueDescriptor.ColumnType == RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.Percent)
                    {
                        label2.Format = String.Format("N{0}", y2DatavalueDescriptor.NumDecimals);
                    }
                    else
                    {
                        label2.Format = String.Format("N{0}", y2DatavalueDescriptor.NumDecimals);
                    }
                    Graph.ChartAreas["Base"].AxisY2.LabelStyle = label2;
                }

                // Legends are rebuilt on each load. When stacked, both dock inside the top of the
                // Base area, Y1 on the left and Y2 on the right. When unstacked, both dock below
                // and are disabled, and pd_PrintPage enables them only while the printed image is
                // taken.
                Graph.Legends.Clear();
                if (Stacked.IsChecked == true)
                {
                    Graph.Legends.Add("Y1");
                    Graph.Legends.Add("Y2");
                    Graph.Legends["Y1"].DockToChartArea = "Base";
                    Graph.Legends["Y1"].DockInsideChartArea = true;
                    Graph.Legends["Y1"].Docking = LegendDocking.Top;
                    Graph.Legends["Y1"].Alignment = StringAlignment.Near;
                    // The legend position is given as percentages of the chart: x 10, y 7, width
                    // 28, height 7.
                    Graph.Legends["Y1"].Position = new ElementPosition(10, 7, 28, 7);
                    Graph.Legends["Y2"].DockToChartArea = "Base";
                    Graph.Legends["Y2"].DockInsideChartArea = true;
                    Graph.Legends["Y2"].Docking = LegendDocking.Top;
                    Graph.Legends["Y2"].Alignment = StringAlignment.Far;
                }
                else
                {
                    Graph.Legends.Add("Y1");
                    Graph.Legends.Add("Y2");
                    Graph.Legends["Y1"].DockToChartArea = "Base";
                    Graph.Legends["Y1"].DockInsideChartArea = false;
                    Graph.Legends["Y1"].Docking = LegendDocking.Bottom;
                    Graph.Legends["Y1"].Alignment = StringAlignment.Near;
                    Graph.Legends["Y1"].Enabled = false;
                    Graph.Legends["Y2"].DockToChartArea = "Base";
                    Graph.Legends["Y2"].DockInsideChartArea = false;
                    Graph.Legends["Y2"].Docking = LegendDocking.Bottom;
                    Graph.Legends["Y2"].Alignment = StringAlignment.Near;
                    Graph.Legends["Y2"].Enabled = false;
                }
                return;
            }
            catch (Exception ex)
            {
                // Any unexpected exception is logged at exception level, not shown here, and the
                // finally block still resets state.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return;
            }
            finally
            {

                // The control chart area is hidden on every exit. It reappears only when
                // ControlChart_Click finds the Y1 series.
                Graph.ChartAreas["Control"].Visible = false;
                // An open data table is rebuilt at once from the new lists, since refreshTable was
                // set above. A closed one waits until it is expanded.
                if (Expander.IsExpanded)
                {
                    Expander_Expanded(null, null);
                }
                // Cleared last, so the combo handlers start reloading again only after the whole
                // redraw, including the table rebuild, is finished.
                loadingGraphNow = false;
            }
        }

        /// <summary>
        /// Getting the image from the chart
        /// </summary>
        /// <param name="stream">Stream:
        /// return</param>
        [EZMethodInfo("Getting the image from the chart")]
        public void GetImageFromChart(out Stream stream)
        {
            // The caller owns the returned MemoryStream. Its position is left at the end of the
            // written bitmap, so it must be rewound before reading.
            stream = new MemoryStream();
            Graph.SaveAsImage(stream, ChartImageFormat.Bmp);
        }

        /// <summary>
        /// Getting the Image from the chart
        /// </summary>
        /// <param name="format">ChartImageFormat</param>
        /// <param name="stream">Stream:
        /// return</param>
        [EZMethodInfo("Getting the Image from the chart")]
        public void GetImageFromChart(ChartImageFormat format, out Stream stream)
        {
            try
            {
                // The on-screen title is a WPF TextBlock outside the chart, so it is added as a
                // chart title only for the saved image. The finally block clears all chart titles
                // again, even if saving throws.
                stream = new MemoryStream();
                Graph.Titles.Add(GraphTitle.Text);
                Graph.SaveAsImage(stream, format);
            }
            finally
            {
                Graph.Titles.Clear();
            }
        }

        [EZMethodInfo("Refreshing")]
        public void Refresh()
        {
            // Hides the build status, forgets all notes, reloads the lists while keeping earlier
            // choices by ID, then redraws. The order matters, because LoadGraph reads the combos
            // that LoadSelections has just filled.
            BuildingNow.Visibility = System.Windows.Visibility.Hidden;
            BuildingNowLine.Visibility = System.Windows.Visibility.Hidden;
            noteDatas.Clear();
            LoadSelections();
            LoadGraph();
        }

        /// <summary>
        /// Loading the control
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Loading the control")]
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Binds the three aggregation choices, and index 0 selects "Day".
            AggrSelector.ItemsSource = aggregateOptions;
            AggrSelector.SelectedIndex = 0;

            Graph.MouseClick += new System.Windows.Forms.MouseEventHandler(Graph_MouseClick);

            // Area1 - Data Detail
            Graph.ChartAreas["Base"].AxisX.LabelStyle.Format = "MMM dd";
            // With StartFromZero false, the Y axes fit the data range instead of always including
            // 0.
            Graph.ChartAreas["Base"].AxisY.StartFromZero = false;
            Graph.ChartAreas["Base"].AxisY2.StartFromZero = false;
            // The Base area starts with zooming off, and ZoomButton_Click switches it on and off.
            // The Control area below is always zoomable, with Y selection enabled.
            Graph.ChartAreas["Base"].AxisX.View.Zoomable = false;
            Graph.ChartAreas["Base"].AxisY.View.Zoomable = false;
            Graph.ChartAreas["Base"].AxisY2.View.Zoomable = false;
            Graph.ChartAreas["Base"].CursorY.UserSelection = false;
            Graph.ChartAreas["Base"].CursorY.Interval = double.NaN;

            // Area2 - Control Chart
            Graph.ChartAreas["Control"].AxisX.LabelStyle.Format = "MMM dd";
            Graph.ChartAreas["Control"].AxisY.StartFromZero = false;
            Graph.ChartAreas["Control"].AxisY2.StartFromZero = false;
            Graph.ChartAreas["Control"].AxisX.MajorGrid.Enabled = false;
            Graph.ChartAreas["Control"].AxisX.View.Zoomable = true;
            Graph.ChartAreas["Control"].AxisY.View.Zoomable = true;
            Graph.ChartAreas["Control"].AxisY2.View.Zoomable = true;
            Graph.ChartAreas["Control"].CursorY.UserSelection = true;
            Graph.ChartAreas["Control"].CursorY.Interval = double.NaN;
        }

        /// <summary>
        /// Adding Note Striplines
        /// </summary>
        [EZMethodInfo("Adding Note Striplines")]
        public void AddNoteStriplines()
        {
            // Draws every stored note as a one-day red strip at its date, moved into 2008 when
            // stacked, the same way as the data points. LoadGraph calls this after clearing the
            // strip lines, so notes survive redraws. The red colour is also how pd_PrintPage tells
            // notes from year bands.
            ChartArea ca = Graph.ChartAreas["Base"];
            foreach (NoteData n in noteDatas)
            {
                StripLine sl = new StripLine();
                sl.IntervalOffset = (Stacked.IsChecked ?? false) ? new DateTime(2008, n.Date.Month, n.Date.Day).ToOADate() : n.Date.ToOADate();
                sl.IntervalType = DateTimeIntervalType.Days;
                sl.StripWidth = 1;
                sl.StripWidthType = DateTimeIntervalType.Days;
                sl.BackColor = Color.Red;
                sl.Title = string.Format("{0} - {1}", n.Summary, n.Date.ToShortDateString());
                sl.TitleAlignment = StringAlignment.Near;
                sl.TitleLineAlignment = StringAlignment.Far;
                // The title shows the note summary and its real date, drawn rotated 180 degrees in
                // bold 9-point type.
                sl.TitleAngle = 180;
                sl.TitleFont = new Font(sl.TitleFont.FontFamily, 9f, System.Drawing.FontStyle.Bold);
                ca.AxisX.StripLines.Add(sl);
            }
            Graph.Invalidate();
        }

        /// <summary>
        /// Note Selection Changed - Creating a StripLine for selected note
        /// </summary>
        /// <param name="noteData">NoteData</param>
        [EZMethodInfo("Note Selection Changed - Creating a StripLine for selected note")]
        public void NoteSelectionChanged_CreateStripLine(NoteData noteData)
        {
            // The note is stored only if it is not already in the list, so AddNoteStriplines
            // redraws it after each LoadGraph. The strip itself is drawn right here.
            if (!noteDatas.Contains(noteData))
            {
                noteDatas.Add(noteData);
            }
            ChartArea ca = Graph.ChartAreas["Base"];
            StripLine sl = new StripLine();
            sl.IntervalOffset = (Stacked.IsChecked ?? false) ? new DateTime(2008, noteData.Date.Month, noteData.Date.Day).ToOADate() : noteData.Date.ToOADate();
            sl.IntervalType = DateTimeIntervalType.Days;
            sl.StripWidth = 1;
            sl.StripWidthType = DateTimeIntervalType.Days;
            sl.BackColor = Color.Red;
            sl.Title = string.Format("{0} - {1}", noteData.Summary, noteData.Date.ToShortDateString());
            sl.TitleAlignment = StringAlignment.Near;
            sl.TitleLineAlignment = StringAlignment.Far;
            sl.TitleAngle = 180;
            sl.TitleFont = new Font(sl.TitleFont.FontFamily, 9f, System.Drawing.FontStyle.Bold);
            ca.AxisX.StripLines.Add(sl);
            Graph.Invalidate();
        }
        #endregion

        #region events
        /// <summary>
        /// Clicking the graph
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">MouseEventArgs</param>
        [EZMethodInfo("Clicking the graph")]
        private void Graph_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Aggregating the EzSmrys
        /// </summary>
        /// <param name="ezSmrys">List EzSmry:EzSmrys</param>
        /// <param name="ezSmryGroups">Dictionary DateTime, RgrAcmlrs:EzSmryGroups - return</param>
        [EZMethodInfo("Aggregating the EzSmrys")]
        private void AggregateEzSmrys(List<EzSmry> ezSmrys, out Dictionary<DateTime, RgrAcmlrs> ezSmryGroups)
        {
            // Splits a date-sorted list into consecutive groups by day, week or month, and returns
            // one accumulator per group keyed by the date of the group's first record. A group is
            // closed through AddEzSmryGroup only when the next record opens a new one, plus once
            // after the loop. The first call finds no accumulator, creates one and stores nothing.
            // For example, monthly grouping of 3 Jan, 20 Jan and 2 Feb gives keys 3 Jan and 2 Feb,
            // holding two records and one.
            EzSmry ezSmry = null;
            ezSmryGroups = new Dictionary<DateTime, RgrAcmlrs>();
            // Holds the day of the month for Day and Week, but the month number for Month.
            int currentDay = 0;
            DateTime groupByDate = DateTime.MinValue;
            RgrAcmlrs rgrAcmlrs = null;
            double ezsmryValue = 0.0;

            // Needs a selection in AggrSelector. LoadGraph calls this only when one exists.
            string aggrOption = AggrSelector.SelectedItem.ToString();
            for (int i = 0; i < ezSmrys.Count; i++)
            {
                ezSmry = (EzSmry)ezSmrys[i];
                if (aggrOption == "Day")
                {
                    // Day grouping compares only the day-of-month with the previous record.
                    // Records on the same date therefore share a group, and a record with a
                    // different day number opens a new one.
                    if (ezSmry.Date.Day != currentDay)
                    {
                        AddEzSmryGroup(groupByDate, ref rgrAcmlrs, ref ezSmryGroups);
                        groupByDate = ezSmry.Date.Date;
                        currentDay = ezSmry.Date.Day;
                    }
                }
                else if (aggrOption == "Week" && ((int)ezSmry.Date.DayOfWeek == 0 && (ezSmry.Date.Day != currentDay) || groupByDate == DateTime.MinValue))
                {
                    // Week grouping opens a group on the very first record (while groupByDate is
                    // still MinValue) and on each Sunday (DayOfWeek 0) that falls on a new day.
                    // Records from Monday to Saturday join the group opened by the last Sunday, or
                    // by the first record if no Sunday came before.
                    AddEzSmryGroup(groupByDate, ref rgrAcmlrs, ref ezSmryGroups);
                    groupByDate = ezSmry.Date.Date;
                    currentDay = ezSmry.Date.Day;
                }
                else if (aggrOption == "Month")
                {
                    // Month grouping compares month numbers, so the key is the first record of
                    // that month present in the list, such as 3 Jan rather than 1 Jan.
                    if (ezSmry.Date.Month != currentDay)
                    {
                        AddEzSmryGroup(groupByDate, ref rgrAcmlrs, ref ezSmryGroups);
                        groupByDate = ezSmry.Date.Date;
                        currentDay = ezSmry.Date.Month;
                    }
                }

                // The current record is accumulated after any group close above, so it always
                // counts toward the group it just opened. The last open group is stored after the
                // loop.
                ezsmryValue = ezSmry.DataValue;
                // nfi ends up at the last record's decimals, which the averaged tooltips in
                // LoadGraph then use.
                nfi.NumberDecimalDigits = ezSmry.DataValueDescriptor.NumDecimals;

                // Both arguments passed to rgr.Acm hold the same DataValue here, whereas
                // ControlChart_Click passes the point's OA date as the second argument.
                double valueDouble = Convert.ToDouble(ezSmry.DataValue);
                rgr.Acm(ref ezsmryValue, ref valueDouble, ref rgrAcmlrs);
            }
            // Closes the last open group. With an empty input list, this call only creates an
            // accumulator, and the dictionary stays empty.
            AddEzSmryGroup(groupByDate, ref rgrAcmlrs, ref ezSmryGroups);
        }

        /// <summary>
        /// Adding an EzSmry group
        /// </summary>
        /// <param name="groupKey">DateTime:GroupKey</param>
        /// <param name="acm">RgrAcmlrs:Acm</param>
        /// <param name="ezSmryGroups">Dictionary DateTime, RgrAcmlrs:EzSmryGroups - return</param>
        [EZMethodInfo("Adding an EzSmry group")]
        private void AddEzSmryGroup(DateTime groupKey, ref RgrAcmlrs acm, ref Dictionary<DateTime, RgrAcmlrs> ezSmryGroups)
        {
            // Called with the key of the group being closed. A null accumulator means no group is
            // open yet, so one is created and nothing is stored. Otherwise rgr.Ab is applied, the
            // accumulator is added under groupKey, and a fresh one replaces it for the next group.
            // A key already in the dictionary makes Add throw ArgumentException.
            if (acm == null)
            {
                // first record
                acm = new RgrAcmlrs();
                return;
            }
            rgr.Ab(ref acm);
            ezSmryGroups.Add(groupKey, acm);
            acm = new RgrAcmlrs();
        }

        /// <summary>
        /// Clearing the check boxes
        /// </summary>
        [EZMethodInfo("Clearing the check boxes")]
        private void ClearCheckboxes()
        {
            // Removes every plain CheckBox from both year panels except Stacked, stepping the
            // index back after each removal so the element that shifts into that slot is still
            // checked. The exact-type test leaves all other elements in place.
            for (int index = 0; index < y1seriesCheckboxes.Children.Count; index++)
            {
                UIElement checkBox = (UIElement)y1seriesCheckboxes.Children[index];
                if (checkBox.GetType() == typeof(System.Windows.Controls.CheckBox) && checkBox != Stacked)
                {
                    y1seriesCheckboxes.Children.Remove(checkBox);
                    index--;
                }
            }
            for (int index = 0; index < y2seriesCheckboxes.Children.Count; index++)
            {
                UIElement checkBox = (UIElement)y2seriesCheckboxes.Children[index];
                if (checkBox.GetType() == typeof(System.Windows.Controls.CheckBox) && checkBox != Stacked)
                {
                    y2seriesCheckboxes.Children.Remove(checkBox);
                    index--;
                }
            }
        }

        /// <summary>
        /// Checking a year checkbox
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Checking a year checkbox")]
        private void Checkbox1_CheckedChanged(object sender, RoutedEventArgs e)
        {
            // Saves the new state in the yearAxisSettings entry with the same checkbox name, so
            // the next LoadGraph restores it. It then enables or disables the series whose name
            // equals the checkbox Content, such as "Y1:2023".
            CheckBox c = sender as CheckBox;
            if (c.IsChecked.HasValue && c.IsChecked.Value == true)
            {
                for (int k = 0; k < yearAxisSettings.Count; k++)
                {
                    YearAxisSetting y = yearAxisSettings[k];
                    if (y.Name == c.Name)
                    {
                        y.ShowIfExists = c.IsChecked.Value;
                        break;
                    }
                }
                Graph.Series[c.Content].Enabled = true;
            }
            else
            {
                for (int k = 0; k < yearAxisSettings.Count; k++)
                {
                    YearAxisSetting y = yearAxisSettings[k];
                    if (y.Name == c.Name)
                    {
                        y.ShowIfExists = c.IsChecked.Value;
                        break;
                    }
                }
                Graph.Series[c.Content].Enabled = false;
            }
        }

        /// <summary>
        /// Clicking the zoom button
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Clicking the zoom button")]
        private void ZoomButton_Click(object sender, RoutedEventArgs e)
        {
            // Switches Y cursor selection and X and Y zooming on the Base area together. The Y2
            // axis stays non-zoomable either way.
            if (ZoomButton.IsChecked.HasValue && ZoomButton.IsChecked.Value == true)
            {
                Graph.ChartAreas["Base"].CursorY.UserSelection = true;
                Graph.ChartAreas["Base"].AxisX.View.Zoomable = true;
                Graph.ChartAreas["Base"].AxisY.View.Zoomable = true;
            }
            else
            {
                Graph.ChartAreas["Base"].CursorY.UserSelection = false;
                Graph.ChartAreas["Base"].AxisX.View.Zoomable = false;
                Graph.ChartAreas["Base"].AxisY.View.Zoomable = false;
            }
        }

        /// <summary>
        /// Clicking the control chart
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Clicking the control chart")]
        private void ControlChart_Click(object sender, RoutedEventArgs e)
        {
            // Builds the control chart from the range highlighted on the Base area. Y1 points
            // inside the range feed an accumulator whose Avg and s give the average line and the
            // limits Avg ± 3·s, and every Y1 point from the range start onward is copied into the
            // Process series. The finally block shows the area only when the Y1 series was found.
            ChartArea ca = Graph.ChartAreas["Control"];
            bool year2009Exists = false;
            try
            {
                Dundas.Charting.WinControl.Series ns = Graph.Series["Process"];
                ns.Points.Clear();
                // The Process series is emptied and enabled before any check, so an early return
                // leaves it empty.
                ns.Enabled = true;
                // The CursorX selection bounds are NaN when nothing is highlighted.
                if (double.IsNaN(Graph.ChartAreas["Base"].CursorX.SelectionStart) || double.IsNaN(Graph.ChartAreas["Base"].CursorX.SelectionEnd))
                {
                    System.Windows.MessageBox.Show("Select a range to use in calculating the control limits.");
                    return;
                }
                double SelStart = Graph.ChartAreas["Base"].CursorX.SelectionStart;
                double SelEnd = Graph.ChartAreas["Base"].CursorX.SelectionEnd;
                Rgr rgr = new Rgr();
                RgrAcmlrs acm = new RgrAcmlrs();
                double minValue = double.MaxValue;
                double maxValue = double.MinValue;
                // The series read here is "Y1:" plus the current year when stacked, or "Y1:Data"
                // otherwise. For example, stacked in 2024 it looks for "Y1:2024".
                string seriesNameY1 = (Stacked.IsChecked ?? false) ? DateTime.Now.Year.ToString() : "Data";
                seriesNameY1 = seriesNameY1.Insert(0, "Y1:");
                year2009Exists = false;
                foreach (Dundas.Charting.WinControl.Series tseries in Graph.Series)
                {
                    if (tseries.Name == seriesNameY1)
                    {
                        year2009Exists = true;
                        break;
                    }
                }

                if (year2009Exists == false)
                {
                    System.Windows.MessageBox.Show("By default, when the '4 Yr Summary Graph' is stacked, the 'Control Limit' area applies only to the current year.  There is no data for the current year.  Please remove the check from the 'Stack by Year' checkbox and then re-select the 'Control Limit' area from another year when there is data.");
                    return;
                }

                // Min and max are taken over every point of the series, not just the selected
                // range. They bound the control area's Y axis below.
                foreach (DataPoint tDataPoint in Graph.Series[seriesNameY1].Points)
                {
                    foreach (double tYValue in tDataPoint.YValues)
                    {
                        double value = tYValue;
                        double dateOADateValue = tDataPoint.XValue;
                        // Only points inside the highlighted range, inclusive at both ends, feed
                        // the limits.
                        if (tDataPoint.XValue >= SelStart && tDataPoint.XValue <= SelEnd)
                        {
                            rgr.Acm(ref value, ref dateOADateValue, ref acm);
                        }

                        if (value < minValue)
                        {
                            minValue = value;
                        }
                        if (value > maxValue)
                        {
                            maxValue = value;
                        }

                        // Every point from the range start onward is charted, so the control chart
                        // runs past the selection to the series' last point.
                        if (tDataPoint.XValue >= SelStart)
                        {
                            DateTime xDate = DateTime.FromOADate(dateOADateValue);
                            // Stacked X values sit in 2008 and are moved into the current year for
                            // the control chart, so 15 Mar 2008 becomes 15 March of this year.
                            DateTime xNewDate = (Stacked.IsChecked ?? false) ? new DateTime(DateTime.Now.Year, xDate.Month, xDate.Day) : xDate;

                            int ptidx = ns.Points.AddXY(xNewDate.ToOADate(), value);
                            string printedValue = string.Format(nfi, "{0:N}", value);
                            ns.Points[ptidx].ToolTip = string.Format("{0} = {1} \n{2}", y1SeriesSelections, printedValue, xNewDate.ToShortDateString());
                        }
                    }
                }


                // The range text for the limit tooltips comes from the selection bounds converted
                // back from OA dates.
                string chartTitle = string.Format("{0} - {1}", DateTime.FromOADate(SelStart).ToShortDateString(), DateTime.FromOADate(SelEnd).ToShortDateString());
                // rgr.Ab is applied to the accumulator before Avg and s are read from it.
                rgr.Ab(ref acm);
                // For example, Avg 50 and s 2 give an upper limit of 56 and a lower limit of 44.
                double upperControlLimit = acm.Avg + (acm.s * 3);
                double lowerControlLimit = acm.Avg - (acm.s * 3);
                // Each line is a zero-width strip drawn by its border of width 2: index 0 is the
                // upper limit and index 1 the lower limit (both red), and index 2 is the average
                // (blue). The fixed indexes expect the Y strip line collection to start empty.
                ca.AxisY.StripLines.Add(new StripLine());
                ca.AxisY.StripLines[0].IntervalOffset = upperControlLimit;
                ca.AxisY.StripLines[0].StripWidth = 0;
                ca.AxisY.StripLines[0].BorderColor = Color.Red;
                ca.AxisY.StripLines[0].BorderWidth = 2;
                ca.AxisY.StripLines[0].ToolTip = string.Format(nfi, "Upper Control Limit: {0:N} \n 3 std dev from Avg\n{1}", upperControlLimit, chartTitle);
                ca.AxisY.StripLines.Add(new StripLine());
                ca.AxisY.StripLines[1].IntervalOffset = lowerControlLimit;
                ca.AxisY.StripLines[1].StripWidth = 0;
                ca.AxisY.StripLines[1].BorderColor = Color.Red;
                ca.AxisY.StripLines[1].BorderWidth = 2;
                ca.AxisY.StripLines[1].ToolTip = string.Format(nfi, "Lower Control Limit: {0:N} \n 3 std dev from Avg\n{1}", lowerControlLimit, chartTitle);
                ca.AxisY.StripLines.Add(new StripLine());
                ca.AxisY.StripLines[2].IntervalOffset = acm.Avg;
                ca.AxisY.StripLines[2].StripWidth = 0;
                ca.AxisY.StripLines[2].BorderColor = Color.Blue;
                ca.AxisY.StripLines[2].BorderWidth = 2;
                ca.AxisY.StripLines[2].ToolTip = string.Format(nfi, "Avg: {0:N} \n{1}", acm.Avg, chartTitle);

                // The Y axis minimum is the lower limit minus one s minus 0.05, rounded to nfi's
                // current decimals, unless some plotted value lies at or below it, in which case
                // that lowest value is used. With a limit of 44, s of 2 and 0 decimals, the
                // rounded result is 42: a lowest value of 43 keeps 42, while 40 sets 40.
                if (minValue > Math.Round(lowerControlLimit - acm.s - 0.05, nfi.NumberDecimalDigits))
                {
                    ca.AxisY.Minimum = Math.Round(lowerControlLimit - acm.s - 0.05, nfi.NumberDecimalDigits);
                }
                else if (minValue != double.MaxValue)
                {
                    ca.AxisY.Minimum = minValue;
                }
                // The maximum mirrors this. An upper limit of 56 with s of 2 gives round(58.05) =
                // 58, unless a value of 58 or more exists.
                if (maxValue < Math.Round(upperControlLimit + acm.s + 0.05, nfi.NumberDecimalDigits))
                {
                    ca.AxisY.Maximum = Math.Round(upperControlLimit + acm.s + 0.05, nfi.NumberDecimalDigits);
                }
                else
                {
                    if (maxValue != double.MinValue)
                    {
                        ca.AxisY.Maximum = maxValue;
                    }
                }
                Dundas.Charting.WinControl.Label label = new Dundas.Charting.WinControl.Label();
                // The Y labels use nfi's current decimal count, which is the last value the chart
                // loaders set.
                label.Format = String.Format("N{0}", nfi.NumberDecimalDigits);
                ca.AxisY.LabelStyle = label;
            }
            catch (Exception ex)
            {
                return;
            }
            finally
            {
                // The area is shown whenever the Y1 series was found, even if a later step threw.
                // The early return for a missing selection happens before the flag is set, so the
                // area's visibility is left unchanged.
                if (year2009Exists)
                {
                    ca.Visible = true;
                }
            }

        }
        /// <summary>
        /// Changing the aggregation
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        [EZMethodInfo("Changing the aggregation")]
        private void AggrSelector_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Reloads on every aggregation change. Unlike the combo handlers, it does not check
            // the loading flags.
            LoadGraph();
        }

        /// <summary>
        /// Changing the graph stacked status
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Changing the graph stacked status")]
        private void Stacked_CheckedChanged(object sender, RoutedEventArgs e)
        {
            if (Graph != null)
            {
                // Stacking changes series names, X dates, checkboxes and legends, so it needs a
                // full reload rather than a restyle. Nothing happens while Graph is still null.
                LoadGraph();
            }
        }

        /// <summary>
        /// Changing the graph style
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Changing the graph style")]
        private void GraphStyleChanged(object sender, RoutedEventArgs e)
        {
            if (Graph != null)
            {
                // Restyles in place without a reload. Only Base series change, so the Process
                // series in the Control area stays a line.
                SeriesChartType type = (LineGraphType.IsChecked ?? false) ? SeriesChartType.Line : SeriesChartType.Point;
                foreach (Dundas.Charting.WinControl.Series series in Graph.Series)
                {
                    if (series.ChartArea == "Base")
                    {
                        series.Type = type;
                    }
                }
            }
        }

        /// <summary>
        /// Changing the data value selection
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        [EZMethodInfo("Changing the data value selection")]
        private void Y1DataItem_SelectionChanged(object sender, SelectionChangedEventArgs e)
        { 
            // Skips the reload while LoadSelections or LoadGraph is itself changing the combos.
            // This avoids one reload per assignment and any re-entry into LoadGraph.
            if (loadingSelectionsNow == false && loadingGraphNow == false)
            {
                LoadGraph();
            }
        }
        /// <summary>
        /// Changing the selection
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        [EZMethodInfo("Changing the selection")]
        private void Y1ObjSelection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same loading guard as Y1DataItem_SelectionChanged.
            if (loadingSelectionsNow == false && loadingGraphNow == false)
            {
                LoadGraph();
            }
        }

        /// <summary>
        /// Changing the selection
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        [EZMethodInfo("Changing the selection")]
        private void Y1ObjSelection2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same loading guard as Y1DataItem_SelectionChanged.
            if (loadingSelectionsNow == false && loadingGraphNow == false)
            {
                LoadGraph();
            }
        }

        /// <summary>
        /// Changing the data value selection
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        [EZMethodInfo("Changing the data value selection")]
        private void Y2DataItem_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same loading guard as Y1DataItem_SelectionChanged.
            if (loadingSelectionsNow == false && loadingGraphNow == false)
            {
                LoadGraph();
            }
        }
        /// <summary>
        /// Changing the selection
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        [EZMethodInfo("Changing the selection")]
        private void Y2ObjSelection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same loading guard as Y1DataItem_SelectionChanged.
            if (loadingSelectionsNow == false && loadingGraphNow == false)
            {
                LoadGraph();
            }
        }

        /// <summary>
        /// Changing the selection
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">SelectionChangedEventArgs</param>
        [EZMethodInfo("Changing the selection")]
        private void Y2ObjSelection2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same loading guard as Y1DataItem_SelectionChanged.
            if (loadingSelectionsNow == false && loadingGraphNow == false)
            {
                LoadGraph();
            }
        }

        /// <summary>
        /// Clicking the PrintPreview button
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Clicking the PrintPreview button")]
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Runs the full Refresh, which also clears the stored notes.
            Refresh();
        }

        /// <summary>
        /// Previewing a page
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Previewing a page")]
        private void PrintPreview_Click(System.Object sender, RoutedEventArgs e)
        {
            try
            {
                // pd_PrintPage draws the single page whenever the preview renders it. Margins are
                // in hundredths of an inch, so 50 is half an inch on each side of a landscape
                // page.
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pd_PrintPage);
                PrintPreviewDialog dlg = new PrintPreviewDialog();
                dlg.Document = pd;
                dlg.Document.DefaultPageSettings.Landscape = true;
                dlg.Document.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                // Errors logged here or during page drawing are passed to DisplayErrors once the
                // dialog has closed.
                ezDB.Errors.DisplayErrors();
            }
        }

        /// <summary>
        /// Printing page
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">PrintPageEventArgs</param>
        [EZMethodInfo("Printing page")]
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Lays out one page: header lines, footer lines, then the chart bitmap stretched
                // into the space left. The printable rectangle starts as the page bounds minus the
                // margins and shrinks as each header and footer line is placed.
                e.HasMorePages = false;
                RectangleF printableRegion = (RectangleF)e.PageSettings.Bounds;
                printableRegion.X += e.PageSettings.Margins.Left;
                printableRegion.Width -= e.PageSettings.Margins.Left + e.PageSettings.Margins.Right;
                printableRegion.Y += e.PageSettings.Margins.Top;
                printableRegion.Height -= e.PageSettings.Margins.Top + e.PageSettings.Margins.Bottom;

                // The top line is the dairy name from the settings, centred.
                string s = ezDB.Settings.dairyName;
                Font font1 = new Font("Arial", 14, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
                SizeF stringSize1 = e.Graphics.MeasureString(s, font1, printableRegion.Size);
                RectangleF help = new RectangleF(printableRegion.X + ((printableRegion.Width / 2.0f) - (stringSize1.Width / 2.0f)), printableRegion.Y, stringSize1.Width, stringSize1.Height);
                e.Graphics.DrawString(s, font1, Brushes.Black, help);
                printableRegion.Y += stringSize1.Height;
                printableRegion.Height -= stringSize1.Height;

                // The second line is a fixed title, centred, with the date range right-aligned on
                // the same line. The region moves down by the title's height only after both are
                // drawn.
                s = "4 Year Summary";
                font1 = new Font("Arial", 12, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
                stringSize1 = e.Graphics.MeasureString(s, font1, printableRegion.Size);
                help = new RectangleF(printableRegion.X + ((printableRegion.Width / 2.0f) - (stringSize1.Width / 2.0f)), printableRegion.Y, stringSize1.Width, stringSize1.Height);
                e.Graphics.DrawString(s, font1, Brushes.Black, help);
                float stringHeight = stringSize1.Height;

                if (dateRange != null)
                {
                    s = string.Format("{0} - {1}", dateRange.Beginning.ToString("MM/dd/yy"), dateRange.Ending.ToString("MM/dd/yy"));
                    // A one-day range prints a single date instead of the same date twice.
                    if (dateRange.Beginning.Date == dateRange.Ending.Date)
                    {
                        s = dateRange.Beginning.ToString("MM/dd/yy");
                    }
                    stringSize1 = e.Graphics.MeasureString(s, font1, printableRegion.Size);
                    help = new RectangleF(printableRegion.Right - stringSize1.Width, printableRegion.Y, stringSize1.Width, stringSize1.Height);
                    e.Graphics.DrawString(s, font1, Brushes.Black, help);
                }
                printableRegion.Y += stringHeight;
                printableRegion.Height -= stringHeight;

                // The product line sits at the very bottom left. The height is then reduced so the
                // next footer line sits just above it.
                s = "EZfeed for Windows";
                font1 = new Font("Arial", 11, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
                stringSize1 = e.Graphics.MeasureString(s, font1, printableRegion.Size);
                help = new RectangleF(printableRegion.X, printableRegion.Bottom - stringSize1.Height, stringSize1.Width, stringSize1.Height);
                e.Graphics.DrawString(s, font1, Brushes.Black, help);
                printableRegion.Height -= stringSize1.Height;

                // "Printed by", the page number and the print time share one footer line above the
                // product line, placed left, centre and right.
                string user = "";
                s = string.Format("Printed by: {0}", user);
                font1 = new Font("Arial", 10, System.Drawing.FontStyle.Regular, GraphicsUnit.Point);
                stringSize1 = e.Graphics.MeasureString(s, font1, printableRegion.Size);
                help = new RectangleF(printableRegion.X, printableRegion.Bottom - stringSize1.Height, stringSize1.Width, stringSize1.Height);
                e.Graphics.DrawString(s, font1, Brushes.Black, help);

                s = "Page 1 of 1";
                stringSize1 = e.Graphics.MeasureString(s, font1, printableRegion.Size);
                help = new RectangleF(printableRegion.X + ((printableRegion.Width / 2.0f) - (stringSize1.Width / 2.0f)), printableRegion.Bottom - stringSize1.Height, stringSize1.Width, stringSize1.Height);
                e.Graphics.DrawString(s, font1, Brushes.Black, help);
                stringHeight = stringSize1.Height;

                s = string.Format("Printed on: {0}", DateTime.Now.ToString("G"));
                stringSize1 = e.Graphics.MeasureString(s, font1, printableRegion.Size);
                help = new RectangleF(printableRegion.Right - stringSize1.Width, printableRegion.Bottom - stringSize1.Height, stringSize1.Width, stringSize1.Height);
                e.Graphics.DrawString(s, font1, Brushes.Black, help);

                // Set chart objects so they are visible in the saved image file.
                ChartArea ca = Graph.ChartAreas["Base"];
                // For the bitmap, year bands are restyled white with a black border of width 3,
                // while red strips (the notes) keep their colour. The LoadGraph in the finally
                // block redraws the bands in colour afterwards.
                foreach (StripLine tempStripLine in ca.AxisX.StripLines)
                {
                    if (tempStripLine.BackColor != Color.Red)
                    {
                        tempStripLine.BackColor = Color.White;
                        tempStripLine.BorderColor = Color.Black;
                        tempStripLine.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                        tempStripLine.BorderWidth = 3;
                    }
                }
                // Unstacked legends are hidden on screen. They are enabled with a wrap threshold
                // of 100 only while the image is taken, then set back off with 25.
                if (Stacked.IsChecked == false)
                {
                    Graph.Legends["Y1"].Enabled = true;
                    Graph.Legends["Y1"].TextWrapThreshold = 100;
                    Graph.Legends["Y2"].Enabled = true;
                    Graph.Legends["Y2"].TextWrapThreshold = 100;
                }
                Graph.Invalidate();

                // Removes the footer line's height so the chart image ends above the footer.
                printableRegion.Height -= stringHeight;
                Stream stream = null;
                // GetImageFromChart adds the title text for the image and returns a stream left at
                // its end.
                GetImageFromChart(ChartImageFormat.Bmp, out stream);

                if (Stacked.IsChecked == false)
                {
                    Graph.Legends["Y1"].Enabled = false;
                    Graph.Legends["Y1"].TextWrapThreshold = 25;
                    Graph.Legends["Y2"].Enabled = false;
                    Graph.Legends["Y2"].TextWrapThreshold = 25;
                }

                if (stream != null)
                {
                    // Rewound before reading, because saving leaves the stream at its end.
                    // DrawImage scales the bitmap to fill the remaining rectangle.
                    stream.Position = 0;
                    System.Drawing.Image myimage = System.Drawing.Image.FromStream(stream);
                    e.Graphics.DrawImage(myimage, printableRegion);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {

                ezDB.Errors.DisplayErrors();
                // Always reloads, so the on-screen chart gets back its band colours and legend
                // state whatever happened while printing.
                LoadGraph();
            }
        }

        /// <summary>
        /// Rescaling the graph
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Rescaling the graph")]
        private void Rescale_Click(object sender, RoutedEventArgs e)
        {
            if (Graph != null)
            {
                // Sets every Base series to the other chart type and then back to the type
                // LineGraphType selects. The final type is the same as before the click.
                SeriesChartType type = (LineGraphType.IsChecked ?? false) ? SeriesChartType.Line : SeriesChartType.Point;
                if (type == SeriesChartType.Line)
                { // change to point and then back to line
                    type = SeriesChartType.Point;
                    foreach (Dundas.Charting.WinControl.Series series in Graph.Series)
                    {
                        if (series.ChartArea == "Base")
                        {
                            series.Type = type;
                        }
                    }
                    type = SeriesChartType.Line;
                    foreach (Dundas.Charting.WinControl.Series series in Graph.Series)
                    {
                        if (series.ChartArea == "Base")
                        {
                            series.Type = type;
                        }
                    }
                }
                else
                {// change to line and then back to point
                    type = SeriesChartType.Line;
                    foreach (Dundas.Charting.WinControl.Series series in Graph.Series)
                    {
                        if (series.ChartArea == "Base")
                        {
                            series.Type = type;
                        }
                    }
                    type = SeriesChartType.Point;
                    foreach (Dundas.Charting.WinControl.Series series in Graph.Series)
                    {
                        if (series.ChartArea == "Base")
                        {
                            series.Type = type;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expanding the data table
        /// </summary>
        /// <param name="sender">object:Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        [EZMethodInfo("Expanding the data table")]
        private void Expander_Expanded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rebuilds the table rows at most once per LoadGraph, while refreshTable is true.
                // The flag is cleared even when both lists are empty, and in that case the old
                // source is left in place.
                if (refreshTable)
                {
                    if (ezSmrysY1 != null && ezSmrysY1.Count > 0 && ezSmrysY2 != null && ezSmrysY2.Count > 0)
                    {
                        // With both axes loaded, the rows form a full outer join on the exact
                        // Date. The first query keeps every Y1 record with its Y2 match or null,
                        // and the second keeps every Y2 record with its Y1 match or null. For
                        // example, Y1 on days 1 and 2 and Y2 on days 2 and 3 give rows for days 1,
                        // 2 and 3, with day 2 produced by both queries.
                        var result = from y1 in ezSmrysY1
                                     join y2 in ezSmrysY2 on y1.Date equals y2.Date into temp
                                     from x in temp.DefaultIfEmpty()
                                     select new { datevalue = y1.Date, y1value = y1, y2value = temp.FirstOrDefault() };

                        var result2 = from y2 in ezSmrysY2
                                      join y1 in ezSmrysY1 on y2.Date equals y1.Date into temp
                                      from x in temp.DefaultIfEmpty()
                                      select new { datevalue = y2.Date, y1value = temp.FirstOrDefault(), y2value = y2 };


                        // Union drops rows whose three properties are equal. Anonymous-type
                        // equality compares each property, so day 2 in the example, which holds
                        // the same two EzSmry objects in both queries, is listed once.
                        Table.ItemsSource = result.Union(result2);
                    }
                    else if (ezSmrysY1 != null && ezSmrysY1.Count > 0)
                    {
                        // With only one axis loaded, its records become rows with an empty string
                        // for the missing side.
                        var result = from y1 in ezSmrysY1 select new { datevalue = y1.Date, y1value = y1, y2value = string.Empty };
                        Table.ItemsSource = result;
                    }
                    else if (ezSmrysY2 != null && ezSmrysY2.Count > 0)
                    {
                        var result = from y2 in ezSmrysY2 select new { datevalue = y2.Date, y1value = string.Empty, y2value = y2 };
                        Table.ItemsSource = result;
                    }
                    refreshTable = false;
                }
            }
            catch (Exception ex)
            {
                return;
            }
        }

        private void Help_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the help file from the install folder read from the local machine
                // registry, and falls back to a fixed default folder when the key is absent. The
                // file name is appended directly, so the folder value needs a trailing backslash.
                // A missing file is logged and shown through DisplayErrors.
                string chmPath = @"C:\EZfeed4W\";
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Sample Vendor\EZfeed4W", false);
                if (key != null)
                {
                    chmPath = key.GetValue("InstalledLocation", @"C:\EZfeed4W\").ToString();
                    key.Close();
                }
                Process.Start(new ProcessStartInfo(chmPath + @"EZfeed4W-4yrSummary.chm"));
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                ezDB.Errors.DisplayErrors();
            }
        }
        #endregion

        #region Variables
        /// <summary>
        /// Database handle passed to the constructor, used for every fetch, setting read and error
        /// report.
        /// </summary>
        private EzDB ezDB = null;
        /// <summary>
        /// Set while LoadGraph and LoadSelections run, respectively. The combo handlers check both
        /// before reloading.
        /// </summary>
        bool loadingGraphNow = false;
        bool loadingSelectionsNow = false;

        /// <summary>
        /// Kept from the last LoadGraph for the printed header only.
        /// </summary>
        DateRange dateRange;
        /// <summary>
        /// Records from the last fetch for each axis, sorted by date once plotted, and null when
        /// that axis was not fetched. The data table and the tooltips' source values come from
        /// these.
        /// </summary>
        List<EzSmry> ezSmrysY1;
        List<EzSmry> ezSmrysY2;
        /// <summary>
        /// Axis labels from the last load, used for the graph title, the unstacked legend text and
        /// the averaged and control chart tooltips.
        /// </summary>
        string y1SeriesSelections = "";
        string y2SeriesSelections = "";
        private bool refreshTable = true;

        /// <summary>
        /// Descriptors chosen at the last LoadGraph. LoadSelections reselects them by DescriptorID
        /// after the lists are reloaded.
        /// </summary>
        private EzSmryDescriptor y1DatavalueDescriptor = null;
        private EzSmryDescriptor y1ObjSelectionDescriptor = null;
        private EzSmryDescriptor y1ObjSelection2Descriptor = null;
        private EzSmryDescriptor y2DatavalueDescriptor = null;
        private EzSmryDescriptor y2ObjSelectionDescriptor = null;
        private EzSmryDescriptor y2ObjSelection2Descriptor = null;
        /// <summary>
        /// Filled in the constructor with the three aggregation names, and bound to AggrSelector on
        /// Loaded.
        /// </summary>
        private List<string> aggregateOptions = null;
        private Rgr rgr = null;
        private System.Globalization.NumberFormatInfo nfi = null;
        /// <summary>
        /// Notes selected so far. They are redrawn as red strips after each LoadGraph and emptied
        /// by Refresh.
        /// </summary>
        private List<NoteData> noteDatas = new List<NoteData>();
        /// <summary>
        /// Per-year show/hide choices keyed by checkbox name, such as "cbY2_2022". The list is
        /// never cleared, so choices persist across reloads for the life of the control.
        /// </summary>
        private List<YearAxisSetting> yearAxisSettings = new List<YearAxisSetting>();
        #endregion

        #region Properties
        /// <summary>
        /// NoteDatas
        /// </summary>
        public List<NoteData> NoteDatas
        {
            get
            {
                // Returns the live list itself. Changes a caller makes are drawn at the next
                // LoadGraph or AddNoteStriplines call.
                return noteDatas;
            }
            set
            {
                // Replacing the list does not redraw. Strips from the old notes stay until the
                // next LoadGraph clears them.
                noteDatas = value;
            }
        }
        #endregion
    }
}
