// A host for 015's reports UI, as the absent EZfeed program would be: opens (creating) a feed
// database, writes a report (.EZR) and a graph (.EZG) file that 022's Reader opens, then shows
// ReportCtrl (report tree) beside ReportGraphCtrl.
// Usage: mono EzReportsExample.exe [database folder] [--no-window]
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using RENREVIO.EzFeed.EzUtility;

namespace EzReportsExample
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string dir = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : Path.Combine(Path.GetTempPath(), "EzReportsExample");
            bool bWindow = Array.IndexOf(args, "--no-window") < 0;
            Directory.CreateDirectory(dir);

            // This machine's settings: the reports compile against RENREVIO.EZUtility.dll in the
            // install folder the registry names, here the example's own folder.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\LANNOLOR Computing Service\EZfeed4W"))
                key.SetValue("InstalledLocation", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar);

            EzDB db = new EzDB(Path.Combine(dir, "EzFile.ezw"), Environment.MachineName, false);
            db.Errors.SupressErrors = true;
            try
            {
                TreeSpecData tree;
                if (TreeSpecData.Constructor(db, out tree, true) != EZRC.Successful)
                    TreeSpecData.AddTreeSpecData(db, "~Standard|~Custom|", true, out tree);
                IngrData corn;
                if (IngrData.Constructor(db, DateTime.Now, 1, out corn) != EZRC.Successful)
                    IngrData.AddIngr(db, DateTime.Today.AddDays(-10), "Corn", "CRN", 0.88, 0, out corn);
                db.Errors.Clear();

                ReportGraphCtrl reportGraph = new ReportGraphCtrl(db);
                foreach (ReportGraphTypes type in new[] { ReportGraphTypes.Report, ReportGraphTypes.Graph })
                {
                    ReportGraphSpecData spec;
                    string name = type == ReportGraphTypes.Report ? "Ingredients" : "Ingredient graph";
                    ReportGraphSpecData.AddReportGraph(db, true, name, type, out spec);
                    string xml;
                    if (reportGraph.Run(spec, true, out xml) == EZRC.Successful)
                    {
                        string file = Path.Combine(dir, name + (type == ReportGraphTypes.Report ? ".EZR" : ".EZG"));
                        File.WriteAllText(file, xml);
                        Console.WriteLine("wrote " + file);
                    }
                }

                if (bWindow)
                {
                    // ReportGraphCtrl is a window of its own, shown beside the report tree.
                    Form form = new Form { Text = "EZfeed reports - " + dir, Width = 400, Height = 700 };
                    form.Controls.Add(new ReportCtrl(db) { Dock = DockStyle.Fill });
                    form.Shown += (s, e) => reportGraph.Show();
                    Application.Run(form);
                }
            }
            finally
            {
                db.Close();
            }
        }
    }
}
