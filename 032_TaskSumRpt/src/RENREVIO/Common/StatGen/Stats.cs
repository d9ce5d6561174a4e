/*
 * Reads every non-empty task CSV file in a set of folders, pools each column's values by field
 * name, and prints a summary grid with one row per field. BuildTaskSummary collects values into a
 * name-to-list map, keeping fields in the order they first appear. It then fills a GridCtrl with
 * numeric statistics or value counts and hands that grid to ReportPrinting as its data source.
 * SplitCsv parses every header and data line. Set PrintPrev before calling BuildTaskSummary,
 * because it decides between preview and print.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using CustomControls.BaseClasses;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.PrintStuff;

namespace RENREVIO.Common.StatGen
{
    /// <summary>
    /// Task summary statistics. A task saved on a handheld is a CSV file "task_xxx.csv": a first
    /// line of field names, then one line per entry. The summary holds one row per field: the
    /// number of entries, and average, minimum and maximum when every entry is a number, otherwise
    /// each value with its count.
    /// </summary>
    public class Stats
    {
        /// <summary>
        /// False by default, so BuildTaskSummary prints unless PrintPrev is set.
        /// </summary>
        private bool _bPrintPrev;

        /// <summary>
        /// True: BuildTaskSummary shows the print preview instead of printing.
        /// </summary>
        public bool PrintPrev
        {
            get { return _bPrintPrev; }
            set { _bPrintPrev = value; }
        }

        /// <summary>
        /// Builds one summary of the task from its files "task_*.csv" in the folders (a folder named
        /// more than once is read once) and prints it or shows its preview. Returns 1 when done, 0
        /// with the reason in err when no file is found or reading or printing fails.
        /// </summary>
        public int BuildTaskSummary(string[] folders, string task, ref string err)
        {
            // Any exception from reading files, building the grid or printing is caught below and
            // turned into a return of 0, with its message in err.
            try
            {
                // fields gives the grid's row order, values holds every non-empty cell of a field
                // across all files, and read holds folders already scanned.
                List<string> fields = new List<string>();
                Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();
                List<string> read = new List<string>();
                int files = 0, entries = 0;
                foreach (string folder in folders)
                {
                    if (read.Contains(folder))
                        continue;
                    read.Add(folder);
                    foreach (string csvFile in Directory.GetFiles(folder, task + "_*.csv"))
                    {
                        string[] lines = File.ReadAllLines(csvFile);
                        // An empty file is skipped and does not count toward files.
                        if (lines.Length == 0)
                            continue;
                        files++;
                        // Fields are matched by name, so files of other devices may order them otherwise.
                        string[] names = SplitCsv(lines[0]);
                        foreach (string name in names)
                        {
                            if (!values.ContainsKey(name))
                            {
                                fields.Add(name);
                                values.Add(name, new List<string>());
                            }
                        }
                        for (int i = 1; i < lines.Length; i++)
                        {
                            if (lines[i].Trim().Length == 0)
                                continue;
                            entries++;
                            string[] cells = SplitCsv(lines[i]);
                            // Cells past the header's names, or names past the row's cells, are
                            // ignored. Empty cells add nothing, so a field's Entries count can be
                            // lower than the entries total: with header "Cow,Wt", the row "77,"
                            // adds only "77".
                            for (int j = 0; j < names.Length && j < cells.Length; j++)
                            {
                                if (cells[j].Length > 0)
                                    values[names[j]].Add(cells[j]);
                            }
                        }
                    }
                }
                // files counts only non-empty files. Zero means there is nothing to summarize.
                if (files == 0)
                {
                    err = string.Format("No saved files found for task {0}.", task);
                    return 0;
                }

                GridCtrl grid = new GridCtrl();
                grid.Size = new Size(700, 400);
                grid.Columns.Add("Field", 130, HorizontalAlignment.Left);
                grid.Columns.Add("Entries", 60, HorizontalAlignment.Right);
                grid.Columns.Add("Average", 70, HorizontalAlignment.Right);
                grid.Columns.Add("Minimum", 70, HorizontalAlignment.Right);
                grid.Columns.Add("Maximum", 70, HorizontalAlignment.Right);
                grid.Columns.Add("Values", 200, HorizontalAlignment.Left);
                foreach (string name in fields)
                {
                    List<string> vals = values[name];
                    GridViewItem item = grid.Items.Add(name);
                    item.SubItems.Add(vals.Count.ToString());

                    // A field with no values is treated as non-numeric, so it takes the counts
                    // branch with an empty Values cell instead of dividing by zero.
                    bool numeric = vals.Count > 0;
                    // min and max start at the opposite extremes, so the first parsed value
                    // replaces both.
                    double sum = 0, min = double.MaxValue, max = double.MinValue, d;
                    foreach (string v in vals)
                    {
                        // Invariant culture means "3.25" parses and "3,25" does not. One
                        // non-number switches the whole field to counts. For "3.25" and "2.75" the
                        // row shows average 3, minimum 2.75 and maximum 3.25.
                        if (!double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                        {
                            numeric = false;
                            break;
                        }
                        sum += d;
                        min = Math.Min(min, d);
                        max = Math.Max(max, d);
                    }
                    if (numeric)
                    {
                        // "0.##" keeps at most two decimals, so an average of 10/3 shows as 3.33.
                        item.SubItems.Add((sum / vals.Count).ToString("0.##", CultureInfo.InvariantCulture));
                        item.SubItems.Add(min.ToString(CultureInfo.InvariantCulture));
                        item.SubItems.Add(max.ToString(CultureInfo.InvariantCulture));
                        // The empty Values cell gives every row all six columns.
                        item.SubItems.Add("");
                    }
                    else
                    {
                        // Values are listed in the default string order with their counts. For
                        // "Open", "Bred", "Bred" the text is "Bred (2), Open (1)".
                        SortedDictionary<string, int> counts = new SortedDictionary<string, int>();
                        foreach (string v in vals)
                        {
                            int n;
                            // For a value not yet seen, TryGetValue leaves n at 0, so its count
                            // starts at 1.
                            counts.TryGetValue(v, out n);
                            counts[v] = n + 1;
                        }
                        List<string> parts = new List<string>();
                        foreach (KeyValuePair<string, int> kv in counts)
                            parts.Add(string.Format("{0} ({1})", kv.Key, kv.Value));
                        // These blank the Average, Minimum and Maximum columns.
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add(string.Join(", ", parts.ToArray()));
                    }
                }

                ReportPrinting report = new ReportPrinting();
                // The page header carries the task name on the left and the entry and file totals
                // on the right.
                TextCommand header = new TextCommand(new Font("Arial", 12, FontStyle.Regular, GraphicsUnit.Point), Color.White, Color.Black);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Near;
                header.AddTextCommand(new TextCommandInfo(StringAlignment.Near, format, "Task Summary: " + task));
                format = new StringFormat();
                format.Alignment = StringAlignment.Far;
                header.AddTextCommand(new TextCommandInfo(StringAlignment.Far, format, string.Format("{0} entries from {1} files", entries, files)));
                report.PageHeader.Add(header);
                report.DataSource = grid;
                report.TranslateSettings();
                if (_bPrintPrev)
                    report.ShowPrintPreviewDialog(false);
                else
                    report.Print();
                return 1;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return 0;
            }
        }

        /// <summary>
        /// Splits one CSV line at commas outside double quotes; a doubled quote inside quotes is
        /// one quote. Values are trimmed.
        /// </summary>
        private static string[] SplitCsv(string line)
        {
            // A quote toggles the quoted state and is not kept. A doubled quote inside quotes
            // appends one quote and skips the second. For example, a,"b,""c""" ,d splits into a,
            // b,"c" and d.
            List<string> cells = new List<string>();
            System.Text.StringBuilder cell = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '"')
                {
                    if (quoted && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        cell.Append('"');
                        i++;
                    }
                    else
                        quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    cells.Add(cell.ToString().Trim());
                    // Setting Length to 0 empties the builder for the next cell.
                    cell.Length = 0;
                }
                else
                    cell.Append(c);
            }
            // The last cell is added after the loop, so every line yields at least one cell. An
            // empty line gives one empty string, and a trailing comma gives an empty final cell.
            cells.Add(cell.ToString().Trim());
            return cells.ToArray();
        }
    }
}
