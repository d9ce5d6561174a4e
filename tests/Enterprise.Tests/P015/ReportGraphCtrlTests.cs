using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class ReportGraphCtrlTests : EzDBTestBase
    {
        /// <summary>
        /// The key is under LocalMachine, so creating it needs rights to write that hive. The path
        /// is trimmed and given one separator, so it always ends in exactly one.
        /// </summary>
        public ReportGraphCtrlTests()
        {
            // The report code compiles a row builder against RENREVIO.EZUtility.dll in the install folder.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\LANNOLOR Computing Service\EZfeed4W"))
                key.SetValue("InstalledLocation", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar);
        }

        [Fact]
        public void Report_RunsAndIsWrittenForTheReader()
        {
            IngrData corn;
            // Dated ten days before today, so the ingredient is in effect at today's date, which
            // the run uses.
            Ok(IngrData.AddIngr(Db, DateTime.Today.AddDays(-10), "Corn", "CRN", 0.88, 0, out corn));
            ReportGraphSpecData spec;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Ingredients", ReportGraphTypes.Report, out spec));

            using (ReportGraphCtrl ctrl = new ReportGraphCtrl(Db))
            {
                string xml;
                // With true the run returns the report as XML; the graph test passes false.
                Ok(ctrl.Run(spec, true, out xml));
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                Assert.Equal("Ingredients", doc.DocumentElement["Name"].InnerText);
                // The grid is stored encrypted, with its key and IV beside it, as the Reader decrypts it.
                XmlElement detail = doc.DocumentElement["Detail"];
                string plain;
                // Key and IV travel as Base64 attributes on the Detail element.
                RENREVIO.Encryption.Encryption.DecryptData(detail.InnerText, Convert.FromBase64String(detail.GetAttribute("Key")), Convert.FromBase64String(detail.GetAttribute("IV")), out plain);
                Assert.StartsWith("<", plain.TrimStart());

                string csv = Path.Combine(Dir, "ingredients.csv");
                Assert.True(ctrl.ExportToCSV(csv, true));
                Assert.True(new FileInfo(csv).Length > 0);
            }
        }
    
        [Fact]
        public void Graph_RunsAndIsWrittenForTheReader()
        {
            IngrData corn;
            Ok(IngrData.AddIngr(Db, DateTime.Today.AddDays(-10), "Corn", "CRN", 0.88, 0, out corn));
            ReportGraphSpecData spec;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Corn usage", ReportGraphTypes.Graph, out spec));
            using (ReportGraphCtrl ctrl = new ReportGraphCtrl(Db))
            {
                string data;
                Ok(ctrl.Run(spec, false, out data));
                // A graph file holds the chart's XML, Base64 encoded.
                Assert.True(ctrl.SerializeForReader(out data));
                string chartXml = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(data));
                // The decoded text can begin with a byte-order mark, which GetString keeps as
                // U+FEFF. It is trimmed so parsing starts at the markup.
                new XmlDocument().LoadXml(chartXml.TrimStart('\uFEFF'));
            }
        }
    
        /// <summary>
        /// Depth-first search that returns the first TreeView found among the descendants, or null
        /// when there is none.
        /// </summary>
        private static TreeView FindTree(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                TreeView tv = c as TreeView ?? FindTree(c);
                if (tv != null)
                    return tv;
            }
            return null;
        }

        [Fact]
        public void ReportCtrl_ShowsTheReportTree()
        {
            TreeSpecData tree;
            // The tree spec is saved before the control is built, so the control's tree can show
            // the Custom node.
            Ok(TreeSpecData.AddTreeSpecData(Db, "~Standard|~Custom|", true, out tree));
            ReportGraphSpecData spec;
            Ok(ReportGraphSpecData.AddReportGraph(Db, true, "Pen intake", ReportGraphTypes.Report, out spec));
            using (ReportCtrl ctrl = new ReportCtrl(Db))
            {
                TreeView tv = FindTree(ctrl);
                Assert.NotNull(tv);
                Assert.Contains(tv.Nodes.Cast<TreeNode>(), n => n.Text.Contains("Custom"));
            }
        }
    }
}
