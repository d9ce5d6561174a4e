/*
 * Tests the report picker UserControl1 inside a WinForms form, against a report database that each
 * test builds in a new temp folder. Open writes the ini file there, points windir at that folder
 * and fills the database with two category option records and three report titles for herd
 * 99999999. It then adds the control to the form, shows the form and pumps pending messages before
 * returning the control. Each test finds child controls by type or caption, clicks buttons or
 * raises the tree's double click, and checks the tree nodes or what the CloseUserCtrl handler
 * reads back from the control.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.CrList;
using RENREVIO.CrRecs;
using Xunit;

namespace Enterprise.Tests
{
    public class CrListTests
    {
        // %windir%\dpw.ini points crpath at a folder holding the report database of herd 99999999.
        static UserControl1 Open(Form host)
        {
            // A GUID in the folder name keeps every call's files apart, and the trailing separator
            // lets later paths be built by plain concatenation.
            string dir = Path.Combine(Path.GetTempPath(), "p001_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "dpw.ini", "[Last Access]\nPath=" + dir + "\n[Herd]\nset crpath=" + dir + "\n");
            // This changes windir for the whole test process, so each Open call moves it to its
            // own folder.
            Environment.SetEnvironmentVariable("windir", dir.TrimEnd(Path.DirectorySeparatorChar));
            var db = new DB4 { DatabaseName = dir + RENREVIO.CrDb.CrDb.FileName, KeyLth = 9, MaxRecLth = 4000 };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            // Each string starts with a category name and lists report numbers after ~ marks.
            // ListsReportCategoriesWithTitles expects the tree to keep this order, so report 101
            // comes second under Herd Health and appears in both categories.
            string[] options = { "Favorites:4:~101:5:~102:5:", "Herd Health:4:~205:5:~101:5:" };
            for (int seq = 0; seq < options.Length; seq++)
            {
                var o = new ReportOptions();
                o.Initialize();
                // SeqNo takes the loop index, 0 for Favorites and 1 for Herd Health, so the two
                // records differ only in SeqNo and Options.
                o.RecNo = 1; o.Herd = 99999999; o.SeqNo = (byte)seq; o.Options = options[seq];
                Assert.Equal(DB4RC.OK, db.Add(o));
            }
            // Every report number named in the options gets a title, which the tree shows as
            // number, space, title, e.g. "205 Mastitis".
            foreach (var t in new[] { Tuple.Create(101, "Fresh cows"), Tuple.Create(102, "Dry cows"), Tuple.Create(205, "Mastitis") })
            {
                var r = new CrTitle();
                r.Initialize();
                r.RecNo = 1; r.Herd = 99999999; r.RptNo = (short)t.Item1; r.Title = t.Item2;
                Assert.Equal(DB4RC.OK, db.Add(r));
            }
            db.Close();
            var ctl = new UserControl1();
            host.Controls.Add(ctl);
            host.Show();
            // Runs the messages queued while the form was shown before any test inspects the tree.
            Application.DoEvents();
            return ctl;
        }

        /// <summary>
        /// Searches only direct children. With no text given, the first control of type T matches.
        /// If nothing matches, First throws and the test fails.
        /// </summary>
        static T Find<T>(Control c, string text = null) where T : Control
        {
            return c.Controls.OfType<T>().First(x => text == null || x.Text == text);
        }

        [Fact]
        public void ListsReportCategoriesWithTitles()
        {
            using (var host = new Form())
            {
                TreeView tree = Find<TreeView>(Open(host));
                Assert.Equal(new[] { "Favorites", "Herd Health" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "101 Fresh cows", "102 Dry cows" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "205 Mastitis", "101 Fresh cows" }, tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void FindByNumberSelectsFirstListingAndShowsItsCategories()
        {
            using (var host = new Form())
            {
                UserControl1 ctl = Open(host);
                TreeView tree = Find<TreeView>(ctl);
                Find<TextBox>(ctl).Text = "101";
                Find<Button>(ctl, "Find").PerformClick();
                // Report 101 is listed under both categories, and the first listing, under
                // Favorites, is the one selected.
                Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
                // The selected report node holds one child for each category that lists the
                // report.
                Assert.Equal(new[] { "Favorites", "Herd Health" }, tree.SelectedNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void AssignRaisesCloseUserCtrlWithPickedReport()
        {
            using (var host = new Form())
            {
                UserControl1 ctl = Open(host);
                TreeView tree = Find<TreeView>(ctl);
                string picked = null;
                ctl.CloseUserCtrl += (s, e) => picked = ctl._ReportName + "|" + string.Join(",", ctl._CategoryList);
                Find<Button>(ctl, "Assign").PerformClick();   // nothing selected: disabled
                Assert.Null(picked);
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Find<Button>(ctl, "Assign").PerformClick();
                // Report 205 is listed only in Herd Health, so the category list joins to that
                // single name.
                Assert.Equal("205 Mastitis|Herd Health", picked);
            }
        }

        [Fact]
        public void DoubleClickPicksAReportButNotACategory()
        {
            using (var host = new Form())
            {
                UserControl1 ctl = Open(host);
                TreeView tree = Find<TreeView>(ctl);
                string picked = null;
                ctl.CloseUserCtrl += (s, e) => picked = ctl._ReportName;
                // OnDoubleClick is protected, so the tests call it through reflection. Invoke
                // dispatches virtually and raises the tree's DoubleClick event as a real double
                // click would.
                MethodInfo dbl = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                tree.SelectedNode = tree.Nodes[1];
                dbl.Invoke(tree, new object[] { EventArgs.Empty });
                // A category node is selected here, so no report is picked and CloseUserCtrl does
                // not fire.
                Assert.Null(picked);
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                dbl.Invoke(tree, new object[] { EventArgs.Empty });
                Assert.Equal("205 Mastitis", picked);
            }
        }
    }
}
