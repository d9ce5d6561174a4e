/*
 * Builds a task-summary report from saved CSV files. On load, the form lists every CSV found under
 * the SavedTasks folder in a grid, one row per file, or lists one chosen folder's CSVs on Browse.
 * On Print or Print Preview, it groups the ticked rows by task name and passes each group's
 * folders to Stats.BuildTaskSummary. The shared _stats object carries the PrintPrev flag from the
 * Print Preview handler into the Print handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using RENREVIO.Common.StatGen;
using RENREVIO.Ctrls.CustGridCtrl;
using System.Security.Policy;
using RENREVIO.Common;


namespace TaskSumRpt
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created in Form1_Load; the button handlers assume the load succeeded far enough to set
        /// it.
        /// </summary>
        private Stats _stats;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                _stats = new Stats();

                GridColumnHeader hdr = gridCtrl1.Columns.Add("  ", true);
                hdr.Width = 25;
                gridCtrl1.Columns.Add("TaskName", -3, HorizontalAlignment.Left); // Left, Center, Right
                gridCtrl1.Columns.Add("Date", -3, HorizontalAlignment.Left);
                gridCtrl1.Columns.Add("Time", -3, HorizontalAlignment.Left);
                gridCtrl1.Columns.Add("Device", -3, HorizontalAlignment.Left);
                gridCtrl1.Columns.Add("Path", -3, HorizontalAlignment.Left);
                gridCtrl1.GridLines = true;
                gridCtrl1.LabelEdit = true;

                // Serves as the fallback argument when dpw.ini under the Windows directory has no
                // "Path" entry in its "Last Access" section.
                string defaultFolder = @"c:\Pelratec\Data";
                string windir = Environment.GetEnvironmentVariable("windir");
                IniFile ini = new IniFile(windir + "\\dpw.ini");
                defaultFolder = ini.IniReadValue("Last Access", "Path", defaultFolder);

                string savedTaskFolder = Path.Combine(defaultFolder, "SavedTasks");
                // Expected layout is SavedTasks\<device>\<task>\*.csv; if SavedTasks is missing
                // this throws, the catch shows the message, and the grid keeps only its headers.
                string[] devDirs = Directory.GetDirectories(savedTaskFolder);
                foreach (string devDir in devDirs)
                {
                    // Takes the last path segment as the device name, e.g. "...\SavedTasks\Dev7"
                    // gives "Dev7".
                    int k = devDir.LastIndexOf(Path.DirectorySeparatorChar);
                    string devName = devDir.Substring(k + 1, devDir.Length - (k + 1));

                    string[] taskDirs = Directory.GetDirectories(devDir);
                    foreach (string taskDir in taskDirs)
                    {
                        string[] csvFiles = Directory.GetFiles(taskDir, "*.csv");
                        // Only a task folder with no files of any kind is deleted; a folder
                        // holding only non-CSV files stays but adds no rows.
                        if (csvFiles.Length == 0 && Directory.GetFiles(taskDir).Length == 0)
                        {
                            Directory.Delete(taskDir);
                        }
                        else
                        {
                            foreach (string csvFile in csvFiles)
                            {
                                string file = Path.GetFileName(csvFile);

                                int k1 = file.IndexOf("_");

                                // The task name is the text before the first underscore, so
                                // "Run1_0412.csv" and "Run1.csv" both give "Run1"; this shared
                                // name is what groups files in btnRun_Click.
                                string task = k1 < 0 ? Path.GetFileNameWithoutExtension(file) : file.Substring(0, k1);
                                DateTime d = System.IO.File.GetCreationTime(csvFile);

                                GridViewItem newItem = gridCtrl1.Items.Add(true);
                                newItem.SubItems.Add(task);
                                newItem.SubItems.Add(d.ToShortDateString());
                                newItem.SubItems.Add(d.ToShortTimeString());
                                newItem.SubItems.Add(devName);
                                newItem.SubItems.Add(csvFile);

                                // Sub-item 0 is the only editable, shaded cell, and btnRun_Click
                                // reads its IsChecked state to decide which rows to report.
                                GridSubItem subItem = newItem.SubItems[0];
                                subItem.IsEditAble = true;
                                subItem.BackColor = Color.LightGoldenrodYellow;

                                newItem.SubItems[1].IsEditAble = false;
                                newItem.SubItems[2].IsEditAble = false;
                                newItem.SubItems[3].IsEditAble = false;
                                newItem.SubItems[4].IsEditAble = false;
                                newItem.SubItems[5].IsEditAble = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // Keys are task names from column 1; values list the folder of each ticked file with
            // that name, one entry per row, so two files in one folder add the folder twice.
            Dictionary<string, ArrayList> taskPathMap = new Dictionary<string, ArrayList>();
            foreach (GridViewItem item in gridCtrl1.Items)
            {
                if (item.SubItems[0].IsChecked)
                {
                    string csvFile = item.SubItems[1].Text;
                    string task = Path.GetDirectoryName(item.SubItems[5].Text);

                    if (!taskPathMap.ContainsKey(csvFile))
                    {
                        ArrayList arr = new ArrayList();
                        arr.Add(task);
                        taskPathMap.Add(csvFile, arr);
                    }
                    else
                    {
                        taskPathMap[csvFile].Add(task);
                    }
                }
            }

            string errMsg = "";
            foreach (string csvFile in taskPathMap.Keys)
            {
                string[] taskArr = (string[])(taskPathMap[csvFile].ToArray(typeof(string)));
                // errMsg is passed by reference and shared across all groups; a return of 0 stops
                // the loop, skips later task names and leaves the form open.
                int rc = _stats.BuildTaskSummary(taskArr, csvFile, ref errMsg);
                if (rc == 0)
                { // error found
                    return;
                }
            }
            // PrintPrev is reset to false only after every group returns nonzero, just before the
            // form closes.
            _stats.PrintPrev = false;
            Close();
        }

        private void btnPrintPrev_Click(object sender, EventArgs e)
        {
            // Set before delegating so that Stats sees preview mode during the BuildTaskSummary
            // calls in btnRun_Click.
            _stats.PrintPrev = true;
            btnRun_Click(sender, new EventArgs());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Replaces the whole list; only CSV files directly in the chosen folder are
                // listed, and the device column is left blank since no device folder is known.
                gridCtrl1.Items.Clear();

                string[] csvFiles = Directory.GetFiles(dlg.SelectedPath, "*.csv");
                foreach (string csvFile in csvFiles)
                {
                    string file = Path.GetFileName(csvFile);

                    int k1 = file.IndexOf("_");

                    string task = k1 < 0 ? Path.GetFileNameWithoutExtension(file) : file.Substring(0, k1);
                    DateTime d = System.IO.File.GetCreationTime(csvFile);

                    GridViewItem newItem = gridCtrl1.Items.Add(true);
                    newItem.SubItems.Add(task);
                    newItem.SubItems.Add(d.ToShortDateString());
                    newItem.SubItems.Add(d.ToShortTimeString());
                    newItem.SubItems.Add("");
                    newItem.SubItems.Add(csvFile);

                    GridSubItem subItem = newItem.SubItems[0];
                    subItem.IsEditAble = true;
                    subItem.BackColor = Color.LightGoldenrodYellow;

                    newItem.SubItems[1].IsEditAble = false;
                    newItem.SubItems[2].IsEditAble = false;
                    newItem.SubItems[3].IsEditAble = false;
                    newItem.SubItems[4].IsEditAble = false;
                    newItem.SubItems[5].IsEditAble = false;
                }
            }
        }


    }
}
