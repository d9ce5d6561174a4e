/*
 * Drives the Reader form through its private controls: test files are written to a temporary data
 * folder, the form is shown, and fields and menus are reached by reflection through F, Click,
 * Popup and Select. Menu actions that open dialogs return because the timer from Open answers
 * every visible modal form. Pump keeps the message loop running between steps until a condition
 * holds. One test instead starts separate Reader processes and watches their window titles through
 * Xlib, since their forms are out of reach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Dundas.Charting.WinControl;
using Microsoft.Win32;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.EzFeed.EzUtility;
using RENREVIO.EzFeed.Reader;
using ThreadMessaging;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using TreeLayout = RENREVIO.EzFeed.Reader.TreeLayout;

namespace Enterprise.Tests
{
    /// <summary>
    /// All the tests share the Reader's registry key, the application's open-forms list and one X
    /// display, so they must not run in parallel.
    /// </summary>
    [CollectionDefinition("P022", DisableParallelization = true)]
    public class P022Collection { }

    // The Reader runs in this process (under xvfb-run), with DataPath pointed at a temporary folder.
    // Its dialogs and message boxes are answered by a timer; what they showed is kept in _shown.
    [Collection("P022")]
    public class P022ReaderTests : IDisposable
    {
        /// <summary>
        /// The Reader's settings key. The constructor points DataPath into this test's folder and
        /// sets a known tree layout and sort order.
        /// </summary>
        const string Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\LANNOLOR Computing Service\EZfeed4WReader";
        /// <summary>
        /// The names hold the dairy, the report or graph name and a creation time, separated by
        /// '~'. The report is written under the EZR name and the graph under the EZG name.
        /// </summary>
        const string Rpt = "Farm~Milk~12-01-2026 at 10-30-00.EZR", Gph = "Farm~DM Graph~12-02-2026 at 11-00-00.EZG";
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p022_" + Guid.NewGuid().ToString("N"));
        readonly string _data;
        readonly List<string> _shown = new List<string>();
        Timer _timer;
        readonly List<Reader> _readers = new List<Reader>();

        public P022ReaderTests()
        {
            // The trailing separator is needed because file names are appended to _data by plain
            // concatenation everywhere in this class.
            _data = Path.Combine(_dir, "Data") + "/";
            Directory.CreateDirectory(_data);
            Registry.SetValue(Key, "DataPath", _data);
            // Layout 0,4 gives dairy then month folders, and sort 1,0 gives name then date, as the
            // values restored in the layout test show.
            Registry.SetValue(Key, "TreeLayout", "0,4");
            Registry.SetValue(Key, "TreeSort", "1,0");
        }

        public void Dispose()
        {
            // Readers a test already closed are disposed and skipped. The rest are closed, so no
            // form outlives its test.
            foreach (Reader r in _readers) if (!r.IsDisposed) r.Close();
            if (_timer != null) _timer.Stop();
            // A failed delete is ignored, so cleanup cannot turn a passing test into a failure.
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        // As 015's SerializeForReader: <Detail Key IV> holding the grid's encrypted XML.
        static void WriteReport(string path)
        {
            // Builds a grid with one pen row that holds five cow rows as embedded items, with
            // totals calculated on the milk values.
            GridCtrl grid = new GridCtrl();
            grid.Size = new Size(400, 200);
            grid.EmbeddedTreeView = true;
            grid.Columns.Add("Pen", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Cow", 80, HorizontalAlignment.Left);
            grid.Columns.Add("Milk", 80, HorizontalAlignment.Right, ColumnTypes.Double);
            string[] milk = { "30.5", "41", "28", "30", "29" };
            GridViewItem pen = grid.Items.Add("Pen 1");
            for (int i = 0; i < milk.Length; i++)
            {
                GridViewItem cow = new GridViewItem(new string[] { "Cow " + i, milk[i] });
                cow.SubItems[1].CalculateTotals = true;
                pen.EmbeddedItems.Add(cow);
            }
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.ConformanceLevel = ConformanceLevel.Auto;
            byte[] key, iv;
            // The grid hands back its XML together with the key and IV, which are written as
            // attributes beside it.
            string detail = grid.SerializeToXml(settings, true, out key, out iv);
            // WriteRaw inserts the grid's output as markup, whereas the graph's cipher below is
            // written as escaped text.
            WriteDetail(path, key, iv, w => w.WriteRaw(detail));
        }

        // As 015: the chart's Serializer output, encrypted by RENREVIO.Encryption.
        static void WriteGraph(string path)
        {
            Chart chart = new Chart();
            chart.ChartAreas.Add("Default");
            Series s = chart.Series.Add("Pen 1");
            // Five points at y = 10 to 50, so the fifth point reads 50 in the tree test.
            for (int i = 1; i <= 5; i++) s.Points.AddXY(i, i * 10);
            StringWriter sw = new StringWriter();
            chart.Serializer.Save(sw);
            byte[] key, iv;
            string cipher;
            RENREVIO.Encryption.Encryption.EncryptData(sw.ToString(), out key, out iv, out cipher);
            WriteDetail(path, key, iv, w => w.WriteValue(cipher));
        }

        /// <summary>
        /// Both writers share this frame: a ReportGraphCtrl root holding one Detail element with
        /// base64 Key and IV attributes, and the body between its tags.
        /// </summary>
        static void WriteDetail(string path, byte[] key, byte[] iv, Action<XmlWriter> body)
        {
            using (XmlWriter w = XmlWriter.Create(path))
            {
                w.WriteStartElement("ReportGraphCtrl");
                w.WriteStartElement("Detail");
                w.WriteAttributeString("Key", Convert.ToBase64String(key));
                w.WriteAttributeString("IV", Convert.ToBase64String(iv));
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        // 015's ReportGraphCtrl writes the report of each ingredient's usage a day over the last four days' loads
        // (Barley 2000, 3000, 4000, 7000 lbs, Soymeal 1000, 1000, 1200, 400), as EZfeed saves it for the Reader.
        class FeedReport : EzDBTestBase
        {
            /// <summary>
            /// Adds two ingredients, a mixer, a ration and a pen, then eight loads, and returns the
            /// report XML the control produces from them.
            /// </summary>
            public string Write()
            {
                // the report code compiles a row builder against RENREVIO.EZUtility.dll in the install folder
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANNOLOR Computing Service\EZfeed4W", "InstalledLocation", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar);
                IngrData barley, soy;
                MixerData mixer;
                RtnData rtn;
                PenTgtData pen;
                Ok(IngrData.AddIngr(Db, Day, "Barley", "BRL", 0.88, 0, out barley));
                Ok(IngrData.AddIngr(Db, Day, "Soymeal", "SOY", 0.90, 0, out soy));
                Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
                Ok(RtnData.AddRtn(Db, Day, "Lact 1", RationType.Mix, out rtn));
                Ok(RtnIngrData.AddRtnIngr(Db, Day, RationType.Mix, rtn.RtnID, barley.IngrID, 0, 20.0));
                Ok(PenTgtData.AddPen(Db, Day, "Pen 1", "P1", 100, 0, out pen));
                double[] lbs = { 2000, 3000, 4000, 7000, 1000, 1000, 1200, 400 };
                for (int i = 0; i < lbs.Length; i++)
                    PutLoad(DateTime.Today.AddDays(i % 4 - 3).AddHours(7 + i / 4), rtn.RtnID, i < 4 ? barley.IngrID : soy.IngrID, pen.PenID, lbs[i]);
                ClearCaches();
                ReportGraphSpecData spec;
                Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Usage", ReportGraphTypes.Report, out spec));
                spec.SubType = ReportGraphSubTypes.InvIngr;
                // The report spans from three days ago to today, the same span the loads were
                // placed in.
                spec.BasicDatesCollection = new ArrayList { ReportGraphBasicDates.ThreeDaysAgo, ReportGraphBasicDates.Today };
                spec.DataValues = new ArrayList { EzDataValues.Ingr_ActUsageAsFedTons };
                // Subtotals by ingredient with a row for each date under them, which gives the
                // grid layout the highlight test counts rows on.
                spec.SubTotals = new ArrayList { EzRecType.Ingr };
                spec.NonSubTotals = new ArrayList { EzRecType.Date };
                using (ReportGraphCtrl ctrl = new ReportGraphCtrl(Db))
                {
                    string xml;
                    Ok(ctrl.Run(spec, true, out xml));
                    return xml;
                }
            }
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, and the
        /// call then throws.
        /// </summary>
        static object F(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Keeps the UI thread handling messages so the Reader and the answering timer can run, and
        /// gives up after 30 s. The final assertion turns a timeout into a test failure.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 30000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        // Message boxes get Yes/OK, the export dialog its Export button, other dialogs are closed.
        void Answer(object sender, EventArgs e)
        {
            // Iterates over a copy, because answering a form can close it and change OpenForms
            // during the loop.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                // Only visible modal forms count as dialogs. The Reader itself is shown modelessly
                // and is skipped.
                if (!f.Modal || !f.Visible) continue;
                // A form with a private msgbox_text field is treated as a message box and recorded
                // by that text. Any other form is recorded by its title.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                _shown.Add(f.GetType().Name + ": " + (text != null ? text.GetValue(f) : f.Text));
                // The export dialog must go ahead, otherwise the CSV file is never written.
                if (f is Export)
                {
                    foreach (Control c in f.Controls)
                        if (c.Text == "&Export") ((Button)c).PerformClick();
                }
                else f.DialogResult = text != null ? DialogResult.Yes : DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Writes the two test files on the first call in a test and starts the shared timer once.
        /// It then shows a new Reader and waits until it is visible.
        /// </summary>
        Reader Open()
        {
            if (!File.Exists(_data + Rpt))
            {
                WriteReport(_data + Rpt);
                WriteGraph(_data + Gph);
            }
            if (_timer == null)
            {
                _timer = new Timer();
                _timer.Interval = 300;
                _timer.Tick += Answer;
                _timer.Start();
            }
            Reader r = new Reader();
            _readers.Add(r);
            r.Show();
            Pump(() => r.Visible);
            // Anything answered while the Reader was starting is dropped, so tests count only the
            // dialogs their own steps open.
            _shown.Clear();
            return r;
        }

        /// <summary>
        /// Searches depth-first and returns the first node whose text ends with the given text, or
        /// null if none does. Matching on the ending lets a leaf be found by its report or graph
        /// name alone.
        /// </summary>
        static TreeNode Node(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text.EndsWith(text)) return n;
                TreeNode found = Node(n.Nodes, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Setting SelectedNode makes the Reader load that file into the area panel. The loaded
        /// grid or chart is the panel's first control, or null when nothing was loaded.
        /// </summary>
        static Control Select(Reader r, string text)
        {
            TreeView tv = (TreeView)F(r, "_tvTree");
            tv.SelectedNode = Node(tv.Nodes, text);
            Panel area = (Panel)F(r, "_panReportGraphArea");
            return area.Controls.Count > 0 ? area.Controls[0] : null;
        }

        static void Click(Reader r, string menuItem)
        {
            ((MenuItem)F(r, menuItem)).PerformClick();
        }

        /// <summary>
        /// Sets the menu's private source control and raises OnPopup directly. The Reader's popup
        /// handlers then run as if the menu had opened over source, without the menu being shown.
        /// </summary>
        static void Popup(Reader r, string menu, Control source)
        {
            ContextMenu cm = (ContextMenu)F(r, menu);
            if (source != null) cm.GetType().GetField("src_control", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cm, source);
            cm.GetType().GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cm, new object[] { EventArgs.Empty });
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(string display);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11")] static extern int XFetchName(IntPtr display, IntPtr w, out IntPtr name);

        // The names of the windows under w. Mono names a control's window by its text, so a Reader running in
        // another process shows here the title it gives the report or graph it has selected.
        static string WindowNames(IntPtr display, IntPtr w)
        {
            IntPtr root, parent, children, name;
            int count;
            // XFetchName returns nonzero only when the window has a name, and each name found is
            // followed by a newline.
            string names = XFetchName(display, w, out name) != 0 ? Marshal.PtrToStringAnsi(name) + "\n" : "";
            if (XQueryTree(display, w, out root, out parent, out children, out count) != 0)
                for (int i = 0; i < count; i++) names += WindowNames(display, Marshal.ReadIntPtr(children, i * IntPtr.Size));
            return names;
        }

        /// <summary>
        /// Opens the display named by DISPLAY, searches the names of every window under the root
        /// for title, and closes the display even if the search throws.
        /// </summary>
        static bool Shown(string title)
        {
            IntPtr display = XOpenDisplay(null);
            try { return WindowNames(display, XDefaultRootWindow(display)).Contains(title); }
            finally { XCloseDisplay(display); }
        }

        [Fact]
        public void StartWithFileThenSecondStartHandsZipToRunningReader()
        {
            string inbox = Directory.CreateDirectory(Path.Combine(_dir, "in")).FullName;
            WriteReport(Path.Combine(inbox, Rpt.Replace(' ', '_')));   // stored with spaces
            WriteGraph(Path.Combine(inbox, Gph));
            // Only the graph goes into the zip. With PreservePaths false it is stored by file name
            // alone, without the inbox folder.
            XceedZipLib.XceedZip zip = new XceedZipLib.XceedZip();
            zip.ZipFilename = Path.Combine(inbox, "Farm.EZZ");
            zip.EncryptionPassword = "<ZIP_ENCRYPTION_PASSWORD>";   // the value the Reader passes
            zip.PreservePaths = false;
            zip.AddFilesToProcess(Path.Combine(inbox, Gph));
            zip.Zip();
            // the runtime under the program's name, as the README's start command has it
            string exe = typeof(Reader).Assembly.Location;
            string host = Path.Combine(Path.GetDirectoryName(exe), "EZfeed4WReader");
            if (!File.Exists(host))
            {
                // /proc/self/exe is the binary of the runtime now running, and chmod makes the
                // copy runnable.
                File.Copy("/proc/self/exe", host);
                Process.Start("chmod", "+x \"" + host + "\"").WaitForExit();
            }
            Func<string, Process> start = file =>
            {
                ProcessStartInfo psi = new ProcessStartInfo(host, "\"" + exe + "\" \"" + file + "\"");
                psi.UseShellExecute = false;
                psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                return Process.Start(psi);
            };
            // the programs read Mono's registry from its files: save DataPath there first
            using (RegistryKey k = Registry.LocalMachine.OpenSubKey(Key.Substring(Key.IndexOf('\\') + 1))) k.Flush();
            // The first Reader starts with the underscored name. The next wait looks for the copy
            // it makes in DataPath under the spaced name.
            Process first = start(Path.Combine(inbox, Rpt.Replace(' ', '_'))), second = null;
            try
            {
                Pump(() => File.Exists(_data + Rpt));
                // The title shows the selected report's dairy and name. It is read through Xlib
                // because this Reader runs in another process.
                Pump(() => Shown("Farm - Milk - Created"));
                second = start(zip.ZipFilename);
                // The second start must end by itself, leaving the running Reader to take over the
                // zip.
                Assert.True(second.WaitForExit(30000));
                Pump(() => File.Exists(_data + Gph));
                // the graph just unzipped is the newest file, so the running Reader selects it
                Pump(() => Shown("Farm - DM Graph - Created"));
            }
            finally
            {
                // Both processes are ended whatever the outcome, since otherwise they would
                // outlive the test.
                foreach (Process p in new Process[] { first, second })
                    if (p != null && !p.HasExited) p.Kill();
            }
        }

        [Fact]
        public void TreeGroupsFilesAndSelectingOpensReportAndGraph()
        {
            Reader r = Open();
            TreeView tv = (TreeView)F(r, "_tvTree");
            // With layout 0,4 the tree goes dairy, then month, and both files are leaves of that
            // month.
            Assert.Equal("Farm", tv.Nodes[0].Text);
            Assert.Equal("December", tv.Nodes[0].Nodes[0].Text);
            Assert.Equal(2, tv.Nodes[0].Nodes[0].Nodes.Count);
            GridCtrl grid = Assert.IsType<GridCtrl>(Select(r, "Milk"));
            Assert.Equal("Pen 1", grid.Items[0].Text);
            Chart chart = Assert.IsType<Chart>(Select(r, "DM Graph"));
            // This is the fifth point written by WriteGraph, 5 × 10.
            Assert.Equal(50, chart.Series["Pen 1"].Points[4].YValues[0]);
            // Selecting both files opened no dialog.
            Assert.Empty(_shown);
            r.Close();
        }

        [Fact]
        public void TreeLayoutIsSavedAndRestoredOnNextStart()
        {
            Reader r = Open();
            TreeLayout layout = (TreeLayout)F(r, "_treeLayout");
            ((CheckedListBox)F(layout, "_clbAvailable")).SetItemChecked((int)LayoutFolders.Year, true);
            TreeView tv = (TreeView)F(r, "_tvTree");
            TreeNode year = tv.Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal("2026", year.Text);
            Assert.EndsWith("DM Graph", year.Nodes[0].Text);   // leaves by name first
            ((ListBox)F(layout, "_lbSortOrder")).SelectedIndex = 0;
            // the slide-out is closed, so the button's click is raised directly
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F(layout, "_btnMoveDownSort"), new object[] { EventArgs.Empty });
            Assert.EndsWith("Milk", tv.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Text);   // now by date first
            r.Close();
            // Closing saves the layout as 0,4,2 and the moved sort as 0,1. The restored lists
            // below map these to dairy, month, year and to date, name.
            Assert.Equal("0,4,2", Registry.GetValue(Key, "TreeLayout", ""));
            Assert.Equal("0,1", Registry.GetValue(Key, "TreeSort", ""));
            r = Open();
            layout = (TreeLayout)F(r, "_treeLayout");
            Assert.Equal(new object[] { LayoutFolders.DairyName, LayoutFolders.Month, LayoutFolders.Year }, layout.TreeLayoutFolders.ToArray());
            Assert.Equal(new object[] { FileSorter.SortType.Date, FileSorter.SortType.ReportGraphName }, layout.TreeSortOrder.ToArray());
            r.Close();
        }

        [Fact]
        public void PrintAndPreviewKeepPageSetupBesideTheFile()
        {
            Reader r = Open();
            foreach (string name in new string[] { Rpt, Gph })
            {
                // The middle part between the '~' marks, Milk or DM Graph, is enough to find each
                // leaf.
                Select(r, name.Split('~')[1]);
                Click(r, "_miPrintPreview");
                Assert.Contains("CustomPrintPreview: ", _shown[0]);
                // The preview leaves the page setup in a file named after the report or graph plus
                // .XML.
                Assert.True(File.Exists(_data + name + ".XML"));
                Click(r, "_miPrint");
                // Printing adds no dialog of its own, so the list still holds only the preview.
                Assert.Single(_shown);
                _shown.Clear();
            }
            r.Close();
        }

        [Fact]
        public void ExportHighlightAndExpandCollapse()
        {
            Reader r = Open();
            GridCtrl grid = (GridCtrl)Select(r, "Milk");
            Click(r, "_miExportToCsv");
            // The CSV is named after the report without its extension and is written to the data
            // folder.
            string[] csv = File.ReadAllLines(_data + Path.GetFileNameWithoutExtension(Rpt) + ".csv");
            Assert.Equal("Pen,Cow,Milk", csv[0]);
            // Embedded cow rows are exported with an empty pen column.
            Assert.Contains(",Cow 1,41", csv);

            // The context menu is raised over the grid so its expand and collapse items act on
            // that grid.
            Popup(r, "_cmReport", grid);
            ((MenuItem)F(r, "_miReportExpand")).MenuItems[0].PerformClick();
            Assert.True(grid.Items[0].IsExpanded);
            Click(r, "_cmiHighlightValues");
            // Highlight values is a checked toggle on the menu.
            Assert.True(((MenuItem)F(r, "_cmiHighlightValues")).Checked);
            ((MenuItem)F(r, "_miReportCollapse")).MenuItems[0].PerformClick();
            Assert.False(grid.Items[0].IsExpanded);

            TreeView tv = (TreeView)F(r, "_tvTree");
            Popup(r, "_cmTree", null);
            ((MenuItem)F(r, "_miTreeCollapse")).MenuItems[0].PerformClick();
            Assert.False(tv.Nodes[0].IsExpanded);
            ((MenuItem)F(r, "_miTreeExpand")).MenuItems[0].PerformClick();
            Assert.True(tv.Nodes[0].IsExpanded);
            // The tree's expand item opens only the top level; the month folder stays closed after
            // the collapse before it.
            Assert.False(tv.Nodes[0].Nodes[0].IsExpanded);
            r.Close();
        }

        [Fact]
        public void HighlightValuesMarksALoadedReportsValues()
        {
            using (FeedReport feed = new FeedReport())
                File.WriteAllText(_data + "Farm~Usage~12-13-2026 at 10-30-00.EZR", feed.Write());
            Reader r = Open();
            GridCtrl grid = (GridCtrl)Select(r, "Usage");
            Popup(r, "_cmReport", grid);
            ((MenuItem)F(r, "_miReportExpand")).MenuItems[0].PerformClick();
            Click(r, "_cmiHighlightValues");
            // Barley's days are 1, 1.5, 2 and 3.5 tons (average 2, deviation 1.08), Soymeal's 0.5, 0.5, 0.6 and 0.2 (0.45, 0.17)
            Func<int, GridSubItem> usage = row => ((GridViewItem)grid.GetAllItems()[row]).SubItems[1];   // a day row: date, usage
            // The rows run Barley, its four days, Soymeal, then its four days. So row 1 is
            // Barley's first day (2000 lbs = 1.00 ton), row 4 its last (7000 lbs = 3.50) and row 9
            // Soymeal's last (400 lbs = 0.20).
            Assert.Equal(new string[] { "Barley", "1.00", "3.50", "0.20" }, new string[] { grid.Items[0].Text, usage(1).Text, usage(4).Text, usage(9).Text });
            // 3.50 is above 2 + 1.08 = 3.08, and 0.20 below 0.45 - 0.17 = 0.28, while 1.00 lies
            // inside Barley's band of 0.92 to 3.08 and gets no tip.
            Assert.Contains("one standard deviation or more above", usage(4).ItemToolTip);
            Assert.Equal("", usage(1).ItemToolTip ?? "");
            Assert.Contains("one standard deviation or more below", usage(9).ItemToolTip);
            r.Close();
        }

        [Fact]
        public void DeleteFileAndFolderContentsAndClosingSavesTreeWidth()
        {
            Reader r = Open();
            Select(r, "DM Graph");
            Click(r, "_miDeleteReportGraph");
            Assert.False(File.Exists(_data + Gph));
            TreeView tv = (TreeView)F(r, "_tvTree");
            // Deleting the graph removes its leaf, leaving only the report under the month.
            Assert.Single(tv.Nodes[0].Nodes[0].Nodes);
            tv.SelectedNode = tv.Nodes[0];
            Click(r, "_miDeleteFolderContents");
            Assert.Empty(Directory.GetFiles(_data));
            Assert.Empty(tv.Nodes);
            // The width is zeroed first, so the value read after closing must have been written by
            // the close.
            Registry.SetValue(Key, "TreeWidth", 0);
            r.Close();
            Assert.Equal(tv.Width, Registry.GetValue(Key, "TreeWidth", 0));
        }

        [Fact]
        public void AboutAndAFileThatIsNotAReport()
        {
            Reader r = Open();
            Click(r, "_miAbout");
            // The about box is the first dialog the timer recorded.
            Assert.Equal("AboutBox: About EZfeed4W Reader", _shown[0]);
            // handed over as a second start would hand it
            string notes = Path.Combine(_dir, "notes.txt");
            File.WriteAllText(notes, "not a report");
            ProcessChannel pc = new ProcessChannel(25, "EZfeed4WReader", 500);
            pc.Send(notes);
            pc.Dispose();
            // The Reader shows a message box for the file it cannot place, and the timer records
            // it second.
            Pump(() => _shown.Count > 1);
            Assert.Contains("Unable to copy or place file", _shown[1]);
            // Only the two test files remain, so the text file was not added to the data folder.
            Assert.Equal(2, Directory.GetFiles(_data).Length);
            r.Close();
        }

        [Fact]
        public void FileSorterPutsNamesWithAnInvalidDateLast()
        {
            // One name's date fields do not form a valid date and one has no '~' parts at all. The
            // well-formed name must sort ahead of both.
            ArrayList list = new ArrayList { "/d/Farm~Milk~13-45-2026 at 10-30-00.EZR", "/d/notes.EZR", "/d/" + Rpt };
            list.Sort(new FileSorter(null));
            Assert.Equal("/d/" + Rpt, list[0]);
        }
    }
}
