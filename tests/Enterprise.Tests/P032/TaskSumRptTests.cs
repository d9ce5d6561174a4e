/*
 * Drives the TaskSumRpt Form1 through its buttons and grid. Open builds a fresh data folder and
 * points windir at a dpw.ini that names it. Buttons and the grid are then reached through private
 * fields by reflection. Results are read from the grid rows, from the print preview's data source,
 * or from the CUPS queue. The shared collection runs these tests one at a time, which matters
 * because the windir variable belongs to the whole process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CustomControls.ApplicationBlocks;
using CustomControls.BaseClasses;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.PrintStuff;
using TaskSumRpt;
using Xunit;

namespace Enterprise.Tests
{
    // Printing needs the printer queue of stubs/PreviewPrinter/setup.sh under Mono.
    [Collection("P032")]
    public class P032TaskSumRptTests
    {
        /// <summary>
        /// Set by each Open, so tests can reach or delete the files they created.
        /// </summary>
        string _saved;

        // %windir%\dpw.ini points [Last Access] Path at a new data folder; files are
        // "device/task/name" and content under its SavedTasks ("device/task/" makes an empty folder).
        Form1 Open(params string[] files)
        {
            string root = Path.Combine(Path.GetTempPath(), "p032_" + Guid.NewGuid().ToString("N"));
            _saved = Path.Combine(root, "data", "SavedTasks");
            Directory.CreateDirectory(Path.Combine(root, "win"));
            // The ini gets CRLF line ends and a Path entry naming the data folder.
            File.WriteAllText(Path.Combine(root, "win", "dpw.ini"), "[Last Access]\r\nPath=" + Path.Combine(root, "data") + "\r\n");
            // This is set before Form1 is constructed, so the form's lookup of dpw.ini finds this
            // folder.
            Environment.SetEnvironmentVariable("windir", Path.Combine(root, "win"));
            // Arguments come in name/content pairs, so an odd count would index past the end.
            for (int i = 0; i < files.Length; i += 2)
            {
                string file = Path.Combine(_saved, files[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // For "Dev1/Empty/" the directory part is the Empty folder itself, so a null
                // content leaves just that empty folder.
                if (files[i + 1] != null)
                    File.WriteAllText(file, files[i + 1]);
            }
            Form1 f = new Form1();
            f.Show();
            // Show plus DoEvents runs the form's load handling, so the grid is filled before the
            // form is returned.
            Application.DoEvents();
            return f;
        }

        static object Field(Form1 f, string name)
        {
            // Looks up a private instance field by its name. If the name does not match, GetField
            // returns null and the call throws NullReferenceException.
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static GridCtrl Grid(Form1 f) { return (GridCtrl)Field(f, "gridCtrl1"); }

        static void Click(Form1 f, string button) { ((Button)Field(f, button)).PerformClick(); }

        static string Row(GridViewItem item)
        {
            string s = "";
            // Columns 1 to 4 join with "|": an empty cell becomes "-", and columns 2 and 3 become
            // "d" so that only their presence is compared. Column 5 holds a path, so only its file
            // name is kept. An example result is "Vet|d|d|Dev1|Vet_0412.csv".
            for (int i = 1; i < 5; i++) s += item.SubItems[i].Text == "" ? "-|" : (i == 2 || i == 3 ? "d|" : item.SubItems[i].Text + "|");
            return s + Path.GetFileName(item.SubItems[5].Text);
        }

        // Clicks the button; once its modal dialog has drawn, hands the dialog to act, which closes it.
        static void Modal(Form1 f, string button, Action<Form> act)
        {
            // This is a Windows Forms timer, so it ticks on the UI thread through the modal
            // dialog's message loop while Click is still blocked. The 1500 ms delay gives the
            // dialog time to draw.
            Timer t = new Timer();
            t.Interval = 1500;
            t.Tick += delegate
            {
                // Stopping first makes the timer fire only once.
                t.Stop();
                // OpenForms is copied because act closes forms, which would change the collection
                // during the loop.
                foreach (Form dlg in new ArrayList(Application.OpenForms))
                    if (dlg != f) act(dlg);
            };
            t.Start();
            Click(f, button);
        }

        static void TickAll(Form1 f)
        {
            // Ticks the check box in column 0 of every row.
            foreach (GridViewItem item in Grid(f).Items) item.SubItems[0].IsChecked = true;
        }

        /// <summary>
        /// Mirrors the fields of the CUPS cups_job_t in order; the three time values are read as
        /// pointer-sized integers.
        /// </summary>
        struct CupsJob { public int Id; public IntPtr Dest, Title, User, Format; public int State, Size, Priority; public IntPtr Completed, Created, Processed; }

        [DllImport("libcups.so.2")]
        static extern int cupsGetJobs(out IntPtr jobs, string name, int myjobs, int whichjobs);

        [DllImport("libcups.so.2")]
        static extern void cupsFreeJobs(int count, IntPtr jobs);

        // Job id to job state (3 pending ... 7 canceled, 8 aborted, 9 completed) of every job of the Preview queue.
        static Dictionary<int, int> Jobs()
        {
            IntPtr jobs;
            Dictionary<int, int> states = new Dictionary<int, int>();
            // Asks for all users' jobs (0) in every state (-1) on the Preview queue. CUPS returns
            // the count and one array.
            int count = cupsGetJobs(out jobs, "Preview", 0, -1);
            for (int i = 0; i < count; i++)
            {
                // Each job sits at the array base plus i times the struct size.
                CupsJob job = (CupsJob)Marshal.PtrToStructure(new IntPtr(jobs.ToInt64() + i * Marshal.SizeOf(typeof(CupsJob))), typeof(CupsJob));
                states[job.Id] = job.State;
            }
            // The values have already been copied out, so the CUPS array can be freed.
            cupsFreeJobs(count, jobs);
            return states;
        }

        [Fact]
        public void LoadListsSavedTaskFilesAndDeletesEmptyTaskFolders()
        {
            // notes.txt is expected to be left out because only the csv files are listed, and the
            // Empty task folder is expected to be removed.
            Form1 f = Open("Dev1/Vet/Vet_0412.csv", "Cow\n1\n", "Dev1/Empty/", null, "Dev2/Dry/notes.txt", "x", "Dev2/Dry/Dry_1.csv", "Cow\n2\n");
            string[] rows = new string[Grid(f).Items.Count];
            for (int i = 0; i < rows.Length; i++) rows[i] = Row(Grid(f).Items[i]);
            // Sorted because the grid's row order is not part of what is checked.
            Array.Sort(rows);
            Assert.Equal(new[] { "Dry|d|d|Dev2|Dry_1.csv", "Vet|d|d|Dev1|Vet_0412.csv" }, rows);
            Assert.False(Directory.Exists(Path.Combine(_saved, "Dev1", "Empty")));
            f.Close();
        }

        [Fact]
        public void PrintPreviewSummarisesTickedFilesOfOneTaskTogether()
        {
            // Cow values 12, 7, 4 and 3 give 4 values, a mean of 6.5, a minimum of 3 and a maximum
            // of 12. Weight values 600, 650.5 and 610 give a mean of 620.17. The quoted "Preg"
            // counts with the other two, so Preg has 3 and Open has 1. Row fields are
            // name|count|mean|min|max|values.
            Form1 f = Open("Dev1/Vet/Vet_1.csv", "Cow,Weight,Result\n12,600,Preg\n7,650.5,Open\n\n",
                           "Dev1/Vet/Vet_2.csv", "Cow,Result\n4,\"Preg\"\n",
                           "Dev2/Vet/Vet_3.csv", "Result,Cow,Weight\nPreg,3,610\n");
            TickAll(f);
            DataView view = null;
            string header = null;
            Modal(f, "btnPrintPrev", delegate(Form dlg)
            {
                // Any other form that is open is ignored; only the preview's document is
                // inspected.
                if (!(dlg is CustomPrintPreview)) return;
                PrintEngine pe = (PrintEngine)((CustomPrintPreview)dlg).Document;
                view = ((PaintEngine)pe.Client).DataSource;
                // The far-aligned part of the first page header holds the entry and file counts.
                header = ((TextCommand)pe.PageHeader[0]).GetTextCommandInfo(System.Drawing.StringAlignment.Far).Text;
                dlg.Close();
            });
            // Vet_1 and Vet_2 share a folder, which is read once.
            Assert.Equal("4 entries from 3 files", header);
            string[] rows = new string[view.Count];
            for (int i = 0; i < view.Count; i++) rows[i] = string.Join("|", Array.ConvertAll(view[i].Row.ItemArray, Convert.ToString));
            Array.Sort(rows);
            Assert.Equal(new[] { "Cow|4|6.5|3|12|", "Result|4||||Open (1), Preg (3)", "Weight|3|620.17|600|650.5|" }, rows);
            // The form is expected to dispose itself once the preview closes.
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void PrintPrintsAndCloses()
        {
            Form1 f = Open("Dev1/Vet/Vet_1.csv", "Cow\n12\n");
            TickAll(f);
            // Job ids already queued are remembered so that only this run's jobs are judged.
            Dictionary<int, int> before = Jobs();
            Click(f, "btnRun");
            Assert.True(f.IsDisposed);
            // The program's job is among those new on the queue (other runs print to it too); each ends
            // completed, not canceled as when CUPS refuses the document.
            List<int> states = new List<int>();
            // Polls every 200 ms for up to 10 seconds until new jobs exist and none is still below
            // state 7, which means none is still pending or processing.
            for (int wait = 0; wait < 50 && (states.Count == 0 || states.Exists(st => st < 7)); wait++)
            {
                System.Threading.Thread.Sleep(200);
                states.Clear();
                foreach (KeyValuePair<int, int> job in Jobs())
                    if (!before.ContainsKey(job.Key)) states.Add(job.Value);
            }
            Assert.NotEmpty(states);
            Assert.All(states, st => Assert.Equal(9, st));
        }

        [Fact]
        public void PrintOfTaskWhoseFilesAreGoneKeepsFormOpen()
        {
            Form1 f = Open("Dev1/Vet/Vet_1.csv", "Cow\n12\n");
            TickAll(f);
            // The file disappears after the grid was filled, so printing finds nothing to print.
            File.Delete(Path.Combine(_saved, "Dev1/Vet/Vet_1.csv"));
            Click(f, "btnRun");
            Assert.False(f.IsDisposed);
            f.Close();
        }

        [Fact]
        public void BrowseListsTheChosenFolder()
        {
            Form1 f = Open("Dev1/Vet/Vet_1.csv", "Cow\n12\n");
            // Mono's folder dialog selects only below its root folder, the desktop.
            string chosen = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "p032_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(chosen, "sub"));
            File.WriteAllText(Path.Combine(chosen, "Dry_1.csv"), "Cow\n1\n");
            File.WriteAllText(Path.Combine(chosen, "Calving.csv"), "Cow\n3\n");
            // The file in sub is expected not to appear: only the chosen folder's own files are
            // listed.
            File.WriteAllText(Path.Combine(chosen, "sub", "Dry_2.csv"), "Cow\n2\n");
            Modal(f, "btnBrowse", delegate(Form dlg)
            {
                // SelectedPath is set by reflection on the dialog's tree view, and then its OK
                // button is clicked.
                foreach (Control c in dlg.Controls)
                    if (c is TreeView) c.GetType().GetProperty("SelectedPath").SetValue(c, chosen, null);
                foreach (Control c in dlg.Controls)
                    if (c is Button && c.Text == "OK") ((Button)c).PerformClick();
            });
            // The grid was already filled when the dialog closed, so the folder can go before the
            // checks. Rows show "-" for the device because these files are outside any device
            // folder.
            Directory.Delete(chosen, true);
            Assert.Equal(2, Grid(f).Items.Count);
            string[] rows = { Row(Grid(f).Items[0]), Row(Grid(f).Items[1]) };
            Array.Sort(rows);
            Assert.Equal(new[] { "Calving|d|d|-|Calving.csv", "Dry|d|d|-|Dry_1.csv" }, rows);
            f.Close();
        }

        [Fact]
        public void CancelCloses()
        {
            Form1 f = Open("Dev1/Vet/Vet_1.csv", "Cow\n12\n");
            Click(f, "btnCancel");
            Assert.True(f.IsDisposed);
        }
    }
}
