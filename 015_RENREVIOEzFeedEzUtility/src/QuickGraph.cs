/*
 * Hosts a chart inside the designer-built panel, fills it from a dictionary of named point lists,
 * and prints it through a custom preview that draws a page header and footer around the chart. The
 * constructor creates the single chart area named by CHARTAREANAME, and AddData binds every series
 * to it. Each print-button click builds a new PrintDocument wired to OnPagePrintGraph, which lifts
 * the chart titles off while painting so they appear as page text instead. Each method catches its
 * exceptions into _ezdb.Errors, and the print click displays them. LabelDataPoint carries one
 * point's text X value, numeric Y value and tooltip, and RecKeyCollection is a RecKey-typed
 * wrapper over CollectionWithEvents.
 */
#nullable disable
using System;
using System.Reflection;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using Dundas.Charting.WinControl;

using RENREVIO.EzFeed.EzUtility;
using RENREVIO.Ctrls.DateRangePicker;
using RENREVIO.Ctrls.PrintStuff;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class QuickGraph : Form
    {
        #region Instance Data Members ********************************************
        Chart _chart = null;
        /// <summary>
        /// AddData and the constructor both use this name, so series land in the area created here,
        /// and the legend is looked up by it too.
        /// </summary>
        const string CHARTAREANAME = "Default";
        EzDB _ezdb;
        DateRange _dr = null;
        #endregion

        #region Constructors *****************************************************
        [EZMethodInfo("Quick Graph constructor")]
        public QuickGraph(EzDB ezdb)
        {
            try
            {
                InitializeComponent();
                _ezdb = ezdb;
                _chart = new Chart();
                _chart.Dock = DockStyle.Fill;
                _panChartArea.Controls.Add(_chart);

                _chart.ChartAreas.Clear();
                ChartArea chartArea = new ChartArea();
                chartArea.Name = CHARTAREANAME;
                // Cursor selection together with zoomable axes lets the user drag across the plot
                // to zoom into that range on either axis.
                chartArea.CursorX.UserSelection = true;
                chartArea.CursorY.UserSelection = true;
                chartArea.AxisX.View.Zoomable = true;
                chartArea.AxisY.View.Zoomable = true;
                // With this off, the Y axis range fits the data instead of being stretched down to
                // include zero.
                chartArea.AxisY.StartFromZero = false;
                _chart.ChartAreas.Add(chartArea);

                // The legend sits below the plot, outside the chart area, laid out as a table.
                _chart.Legends[CHARTAREANAME].Docking = LegendDocking.Bottom;
                _chart.Legends[CHARTAREANAME].DockInsideChartArea = false;
                _chart.Legends[CHARTAREANAME].LegendStyle = LegendStyle.Table;
            }
            catch (Exception e) { _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); }
        }
        #endregion

        #region Properties *******************************************************
        /// <summary>
        /// When this is not the empty string, the print click puts it in place of the printer
        /// chosen by the page setup.
        /// </summary>
        public string PrinterName { get; set; }

        public DateRange DateRange
        {
            get { return _dr; }
            // The label mirrors the range text, and a null range clears the label to empty.
            set { _dr = value; string temp = string.Empty; if (_dr != null) { temp = _dr.ToString(); } _lblDateRange.Text = temp; }
        }
        #endregion

        #region Sub-Routines *****************************************************
        [EZMethodInfo("Adding data to graph")]
        public void AddData(Dictionary<string, List<LabelDataPoint>> data, string yAxisLabel, ChartValueTypes yValueType)
        {
            try
            {
                // Old series and titles are cleared, so each call replaces the whole chart. The
                // Y-axis label becomes the only title, and the printout reuses it as its heading.
                _chart.Series.Clear();
                _chart.Titles.Clear();
                _chart.Titles.Add(yAxisLabel);
                foreach (KeyValuePair<string, List<LabelDataPoint>> kvp in data)
                {
                    Series series = _chart.Series.Add(kvp.Key);
                    series.ChartArea = CHARTAREANAME;
                    // A single point cannot form a line, so it is drawn as a column. For example,
                    // a key with one point shows a bar, and one with three points shows a line.
                    series.Type = kvp.Value.Count > 1 ? SeriesChartType.Line : SeriesChartType.Column;
                    series.BorderWidth = 3;
                    // A series whose key is exactly "Series" is kept out of the legend, and its
                    // key is not prefixed to its tooltips.
                    series.ShowInLegend = series.Name != "Series";
                    series.YValueType = yValueType;

                    foreach (LabelDataPoint point in kvp.Value)
                    {
                        DateTime dt = DateTime.Today;
                        int pointIndex = -1;
                        // Text that parses as a date is stored as an OLE Automation date number,
                        // and anything else becomes a string category. XValueType is reassigned
                        // for each point, so the series keeps the type of its last point.
                        if (DateTime.TryParse(point.XValue, out dt))
                        {
                            series.XValueType = ChartValueTypes.DateTime;
                            pointIndex = series.Points.AddXY(dt.ToOADate(), point.YValue);
                        }
                        else
                        {
                            series.XValueType = ChartValueTypes.String;
                            pointIndex = series.Points.AddXY(point.XValue, point.YValue);
                        }

                        // The tooltip is set only when the returned index lies inside the point
                        // collection.
                        if (pointIndex >= 0 && pointIndex < series.Points.Count)
                        {
                            // The tooltip is built from the X text, then the tooltip text, on
                            // separate lines. For key "Pen 1", X "Week 2" and tooltip "42" it
                            // becomes "Pen 1\nWeek 2\n42". A null tooltip formats as empty.
                            string tt = string.Format("{0}\n{1}", point.XValue, point.Tooltip);
                            if (series.ShowInLegend)
                            {
                                tt = string.Format("{0}\n{1}", kvp.Key, tt);
                            }
                            series.Points[pointIndex].ToolTip = tt;
                        }
                    }
                }
            }
            catch (Exception e) { _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); }
        }

        #region Printing
        [EZMethodInfo("Printing graph")]
        void _btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The custom page setup is created with its grid and header/footer options off,
                // and its page settings are then copied onto the document's defaults.
                PageSetupCustom psc = new PageSetupCustom();
                psc.OptionsGrid = false;
                psc.OptionsHeaderFooter = false;

                // A fresh document is created on each click, so the print-page handler is attached
                // once per document and never stacks on an earlier one.
                _chart.Printing.PrintDocument = new PrintDocument();
                _chart.Printing.PrintDocument.PrintPage += new PrintPageEventHandler(OnPagePrintGraph);

                _chart.Printing.PrintDocument.DefaultPageSettings.Color = psc.PageSettings.Color;
                _chart.Printing.PrintDocument.DefaultPageSettings.Landscape = psc.PageSettings.Landscape;
                _chart.Printing.PrintDocument.DefaultPageSettings.Margins = psc.PageSettings.Margins;
                _chart.Printing.PrintDocument.DefaultPageSettings.PaperSize = psc.PageSettings.PaperSize;
                _chart.Printing.PrintDocument.DefaultPageSettings.PrinterResolution = psc.PageSettings.PrinterResolution;
                _chart.Printing.PrintDocument.DefaultPageSettings.PrinterSettings = psc.PageSettings.PrinterSettings;
                if (PrinterName != "")
                {
                    _chart.Printing.PrintDocument.PrinterSettings.PrinterName = PrinterName;
                }

                // The preview runs modally, and the finally block shows any collected errors
                // whether or not this step failed.
                CustomPrintPreview pp = new CustomPrintPreview(psc);
                pp.Document = _chart.Printing.PrintDocument;
                pp.ShowDialog();
            }
            catch (Exception x) { _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException); }
            finally { _ezdb.Errors.DisplayErrors(); }
        }

        [EZMethodInfo("Printing page - graph")]
        void OnPagePrintGraph(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The printable rectangle is the paper minus its margins, and landscape swaps the
                // paper's width and height. For a paper size of 850 by 1100 with margins of 100,
                // portrait gives 650 wide by 900 high at (100,100), and landscape gives 900 by
                // 650.
                RectangleF recPrint = e.Graphics.ClipBounds;
                if (e.PageSettings.Landscape)
                {
                    recPrint = new RectangleF(
                        e.PageSettings.Margins.Left,
                        e.PageSettings.Margins.Top,
                      (e.PageSettings.PaperSize.Height - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right),
                      (e.PageSettings.PaperSize.Width - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom));
                }
                else
                {
                    recPrint = new RectangleF(
                        e.PageSettings.Margins.Left,
                        e.PageSettings.Margins.Top,
                      (e.PageSettings.PaperSize.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right),
                      (e.PageSettings.PaperSize.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom));
                }

                // The header starts with this name centered in 14pt bold, and the rectangle's top
                // then moves down by its measured height.
                string s = _ezdb.Settings.dairyName;
                Font f = new Font("Arial", 14, FontStyle.Bold, GraphicsUnit.Point);
                SizeF size = e.Graphics.MeasureString(s, f, recPrint.Size);
                RectangleF textRec = new RectangleF(recPrint.X + ((recPrint.Width / 2) - (size.Width / 2)), recPrint.Y, size.Width, size.Height);
                e.Graphics.DrawString(s, f, Brushes.Black, textRec);
                recPrint.Y += size.Height;
                recPrint.Height -= size.Height;

                // Chart titles are joined with spaces, trimmed and centered in 12pt. The date
                // range is right-aligned on the same row, and only the title's height is removed,
                // so both share one line.
                StringBuilder sb = new StringBuilder();
                foreach (Title title in _chart.Titles)
                {
                    sb.Append(title.Text);
                    sb.Append(" ");
                }
                s = sb.ToString().Trim();
                f = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Point);
                size = e.Graphics.MeasureString(s, f, recPrint.Size);
                textRec = new RectangleF(recPrint.X + ((recPrint.Width / 2) - (size.Width / 2)), recPrint.Y, size.Width, size.Height);
                e.Graphics.DrawString(s, f, Brushes.Black, textRec);
                float stringHeight = size.Height;
                if (DateRange != null)
                {
                    s = string.Format("{0} - {1}", DateRange.Beginning.ToString("MM/dd/yy"), DateRange.Ending.ToString("MM/dd/yy"));
                    // A range that begins and ends on the same day prints as a single date.
                    if (DateRange.Beginning.Date == DateRange.Ending.Date)
                    {
                        s = DateRange.Beginning.ToString("MM/dd/yy");
                    }
                    size = e.Graphics.MeasureString(s, f, recPrint.Size);
                    textRec = new RectangleF(recPrint.Right - size.Width, recPrint.Y, size.Width, size.Height);
                    e.Graphics.DrawString(s, f, Brushes.Black, textRec);
                }
                recPrint.Y += stringHeight;
                recPrint.Height -= stringHeight;

                // The footer is built upward from the bottom. This line sits at the bottom-left,
                // and the height is then cut so the next row lands just above it.
                s = "EZfeed for Windows";
                f = new Font("Arial", 11, FontStyle.Bold, GraphicsUnit.Point);
                size = e.Graphics.MeasureString(s, f, recPrint.Size);
                textRec = new RectangleF(recPrint.X, recPrint.Bottom - size.Height, size.Width, size.Height);
                e.Graphics.DrawString(s, f, Brushes.Black, textRec);
                recPrint.Height -= size.Height;

                string printer = "";
                UserData UserName;
                // The printing user's name is looked up for the current time. If the lookup fails,
                // the name stays empty.
                EZRC retVal = UserData.Constructor(_ezdb, DateTime.Now, _ezdb.UserID, out UserName);
                if (retVal == EZRC.SUCCESS)
                {
                    printer = UserName.Name;
                }

                s = string.Format("Printed by: {0}", printer);
                f = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
                size = e.Graphics.MeasureString(s, f, recPrint.Size);
                textRec = new RectangleF(recPrint.X, recPrint.Bottom - size.Height, size.Width, size.Height);
                e.Graphics.DrawString(s, f, Brushes.Black, textRec);

                // The handler never sets HasMorePages, so the output is always one page. This text
                // is centered on the same row as "Printed by", and "Printed on" is right-aligned
                // on that row.
                s = "Page 1 of 1";
                size = e.Graphics.MeasureString(s, f, recPrint.Size);
                textRec = new RectangleF(recPrint.X + ((recPrint.Width / 2) - (size.Width / 2)), recPrint.Bottom - size.Height, size.Width, size.Height);
                e.Graphics.DrawString(s, f, Brushes.Black, textRec);
                stringHeight = size.Height;

                s = string.Format("Printed on: {0}", DateTime.Now.ToString("G"));
                size = e.Graphics.MeasureString(s, f, recPrint.Size);
                textRec = new RectangleF(recPrint.Right - size.Width, recPrint.Bottom - size.Height, size.Width, size.Height);
                e.Graphics.DrawString(s, f, Brushes.Black, textRec);
                // Only one row's height is removed because the three footer texts share it. What
                // remains of the rectangle is the area for the chart.
                recPrint.Height -= stringHeight;

                // The titles are copied out and cleared before painting, because the header
                // already shows them. The chart is painted into the remaining area, truncated to
                // whole units, and the titles are added back so the on-screen chart keeps them.
                List<Title> titles = _chart.Titles.OfType<Title>().ToList();
                _chart.Titles.Clear();
                _chart.Printing.PrintPaint(e.Graphics, Rectangle.Truncate(recPrint));
                foreach (Title t in titles)
                {
                    _chart.Titles.Add(t);
                }
            }
            catch (Exception x) { _ezdb.Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException); }
        }
        #endregion
        #endregion
    }

    #region LabelDataPoint ***************************************************
    /// <summary>
    /// The X value is kept as text so that AddData can decide per point whether it is a date or a
    /// category. The two-argument constructor leaves Tooltip null.
    /// </summary>
    public class LabelDataPoint
    {
        public LabelDataPoint(string xValue, double yValue)
        {
            this.XValue = xValue;
            this.YValue = yValue;
        }

        public LabelDataPoint(string xValue, double yValue, string tooltip)
        {
            this.XValue = xValue;
            this.YValue = yValue;
            this.Tooltip = tooltip;
        }

        public string XValue { get; set; }
        public double YValue { get; set; }
        public string Tooltip { get; set; }
    }
    #endregion

    /// <summary>
    /// Each member forwards to the base's List or InnerList, typed to RecKey.
    /// </summary>
    public class RecKeyCollection : CollectionWithEvents
    {
        public int Add(RecKey value)
        {
            // Invokes the base class Add method.
            return (List.Add(value));
        }
        
        public void Remove(RecKey value)
        {
            // Invokes the base class Remove method.
            List.Remove(value);
        }
        
        public void Insert(int index, RecKey value)
        {
            // Invokes the base class Insert method.
            List.Insert(index, value);
        }
        
        public bool Contains(RecKey value)
        {
            // Invokes the base class Contains method.
            return (List.Contains(value));
        }
        
        public RecKey this[int index]
        {
            // Because of the "as" cast, an element that is not a RecKey reads as null instead of
            // throwing.
            get { return List[index] as RecKey; }
        }

        public int IndexOf(RecKey value)
        {
            // Unlike the other members, this one searches InnerList directly instead of going
            // through List.
            return InnerList.IndexOf(value);
        }
    }
 
}
