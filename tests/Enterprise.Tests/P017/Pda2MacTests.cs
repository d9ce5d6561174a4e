/*
 * Tests the PDA2Mac control against a pdaplus.db in a fresh temporary folder. The constructor
 * writes a dpw.ini there whose crpath is that folder. Open points windir at the folder and shows
 * the control in a host form, whose Load reads the database. It then runs the test's action and
 * disposes the host. Seed creates the database from triples of report number, sequence and
 * tab-separated data. F reads private fields and Texts flattens a grid, and Dispose deletes the
 * folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Pda2Mac;
using Xunit;

namespace Enterprise.Tests
{
    // PDA2Mac edits the code lists and macros of pdaplus.db, found through
    // %windir%\dpw.ini [Herd] "set crpath".
    [Collection("dpw.ini")]
    public class Pda2MacTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps the folders of different tests apart.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p017_" + Guid.NewGuid().ToString("N"));
        string Db { get { return Path.Combine(_dir, "pdaplus.db"); } }

        public Pda2MacTests()
        {
            Directory.CreateDirectory(_dir);
            // crpath is the folder followed by a slash, so the database file name can be appended
            // to it.
            File.WriteAllText(Path.Combine(_dir, "dpw.ini"), "[Herd]\r\nset crpath=" + _dir + "/\r\n");
        }

        public void Dispose() { Directory.Delete(_dir, true); }

        /// <summary>
        /// If the named private field is absent, GetField returns null and GetValue throws
        /// NullReferenceException.
        /// </summary>
        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        void Seed(params object[] rptAndData)
        {
            // The maximum record length and the key length are set before Create.
            DB4 db = new DB4();
            db.DatabaseName = Db;
            db.MaxRecLth = 2000;
            db.KeyLth = 54;
            db.Create();
            Assert.Equal(DB4RC.OK, db.Open());
            // Arguments are taken three at a time. A count that is not a multiple of three throws
            // IndexOutOfRangeException, and a value of the wrong type throws InvalidCastException.
            for (int i = 0; i < rptAndData.Length; i += 3)
            {
                PDADataEntry rec = new PDADataEntry();
                // Every record gets a one-space name, so only the report number, sequence and data
                // vary.
                rec.szName = " ";
                rec.iRpt = (int)rptAndData[i];
                rec.iSeq = (int)rptAndData[i + 1];
                rec.szData = (string)rptAndData[i + 2];
                Assert.Equal(DB4RC.OK, db.Add(rec));
            }
            db.Close();
        }

        // Shows the control in a host form (Load reads the database), runs act, then closes it.
        PDA2Mac Open(Action<PDA2Mac> act, FormClosingEventHandler closing = null)
        {
            // windir is changed for the whole process. The dpw.ini collection keeps the tests that
            // rely on it from running at the same time.
            Environment.SetEnvironmentVariable("windir", _dir);
            Form host = new Form();
            PDA2Mac ctl = new PDA2Mac();
            host.Controls.Add(ctl);
            // The optional closing handler is attached before Show and removed in finally before
            // the host is disposed.
            if (closing != null) host.FormClosing += closing;
            host.Show();
            try { act(ctl); }
            finally
            {
                if (closing != null) host.FormClosing -= closing;
                host.Dispose();
            }
            // The control is returned after its host has already been disposed.
            return ctl;
        }

        /// <summary>
        /// Each row adds "|" and its text, then "," and each subitem from index 1. For example, a
        /// row K1 whose subitems are K1, Keep and Y gives "|K1,Keep,Y".
        /// </summary>
        static string Texts(GridCtrl grid)
        {
            string s = "";
            foreach (GridViewItem item in grid.Items)
            {
                s += "|" + item.Text;
                for (int i = 1; i < item.SubItems.Count; i++) s += "," + item.SubItems[i].Text;
            }
            return s;
        }

        [Fact]
        public void LoadFillsCodeListsAndMacrosFromPdaPlusDb()
        {
            // As the assertions show, report 10 holds macros, 11 OKB codes, 12 vet checks, 13 misc
            // and 14 health. The "VC1 " entry comes back without its trailing space.
            Seed(10, 0, "K1\tKeep\tY\t\tM", 11, 0, "OK1\tOK2", 12, 0, "VC1 \tVC2\tVC3", 13, 0, "MI1", 14, 0, "H1\tH2");
            Open(ctl =>
            {
                Assert.Equal(2, F<TabControl>(ctl, "_tabCtrl").TabPages.Count);
                Assert.Equal("|VC1|VC2|VC3", Texts(F<GridCtrl>(ctl, "_gcVetChk")));
                Assert.Equal("|OK1|OK2", Texts(F<GridCtrl>(ctl, "_gcOKB")));
                Assert.Equal("|MI1", Texts(F<GridCtrl>(ctl, "_gcMisc")));
                Assert.Equal("|H1|H2", Texts(F<GridCtrl>(ctl, "_gcHealth")));
                // A macro row is padded to the eight columns with blanks.
                Assert.Equal("|K1,Keep,Y,,M,,,", Texts(F<GridCtrl>(ctl, "_gcMacros")));
            });
        }

        [Fact]
        public void ApplySavesEditedListsAndMacrosForTheNextLoad()
        {
            // Two macro records, sequences 0 and 1, and one vet-check list.
            Seed(10, 0, "K1\tOld", 10, 1, "K2\tGone", 12, 0, "VC1\tVC2");
            Open(ctl =>
            {
                GridCtrl vet = F<GridCtrl>(ctl, "_gcVetChk");
                vet.Items[0].Text = "OPEN";
                vet.Items.Add(new GridViewItem("PREG"));
                GridCtrl mac = F<GridCtrl>(ctl, "_gcMacros");
                mac.Items[0].SubItems[1].Text = "New";
                mac.Items[1].Text = "";          // a macro with no code is dropped
                // Apply writes the grids back. The second Open reads them fresh from the database.
                F<Button>(ctl, "_butApply").PerformClick();
            });
            Open(ctl =>
            {
                Assert.Equal("|OPEN|VC2|PREG", Texts(F<GridCtrl>(ctl, "_gcVetChk")));
                Assert.Equal("|K1,New,,,,,,", Texts(F<GridCtrl>(ctl, "_gcMacros")));
            });
        }

        [Fact]
        public void ApplySavesAChangedListAfterAnUnchangedOne()
        {
            // Only the health list is edited. The OKB list, stored before it, must come back
            // unchanged.
            Seed(11, 0, "OK1\tOK2", 14, 0, "H1\tH2");
            Open(ctl =>
            {
                F<GridCtrl>(ctl, "_gcHealth").Items[1].Text = "KETO";
                F<Button>(ctl, "_butApply").PerformClick();
            });
            Open(ctl =>
            {
                Assert.Equal("|OK1|OK2", Texts(F<GridCtrl>(ctl, "_gcOKB")));
                Assert.Equal("|H1|KETO", Texts(F<GridCtrl>(ctl, "_gcHealth")));
            });
        }

        [Fact]
        public void WithoutDatabaseEachListGetsABlankRowAndApplyWritesNothing()
        {
            // Open of a missing file does not answer NOT_FOUND, so no database is made: each grid
            // gets one blank row to type into.
            Open(ctl =>
            {
                Assert.Equal("|", Texts(F<GridCtrl>(ctl, "_gcOKB")));
                Assert.Equal("|,,,,,,,", Texts(F<GridCtrl>(ctl, "_gcMacros")));
                F<Button>(ctl, "_butApply").PerformClick();
            });
            // Apply without a database leaves no file behind.
            Assert.False(File.Exists(Db));
        }

        [Fact]
        public void OkSavesAndCancelDiscardsThenBothEndTheProgram()
        {
            Seed(13, 0, "MI1");
            int exits = 0;
            // Closings caused by an application exit call are counted and cancelled, so Cancel and
            // OK can ask the program to exit without ending the test run.
            FormClosingEventHandler keepOpen = (s, e) =>
            {
                if (e.CloseReason == CloseReason.ApplicationExitCall) { exits++; e.Cancel = true; }
            };
            Open(ctl =>
            {
                F<GridCtrl>(ctl, "_gcMisc").Items[0].Text = "CANCELLED";
                // Cancel discards the edit, as the next Open shows "MI1" again.
                F<Button>(ctl, "_butCancel").PerformClick();
            }, keepOpen);
            Open(ctl =>
            {
                Assert.Equal("|MI1", Texts(F<GridCtrl>(ctl, "_gcMisc")));
                F<GridCtrl>(ctl, "_gcMisc").Items[0].Text = "SAVED";
                F<Button>(ctl, "_butOK").PerformClick();
            }, keepOpen);
            Open(ctl => Assert.Equal("|SAVED", Texts(F<GridCtrl>(ctl, "_gcMisc"))));
            // Both Cancel and OK asked to exit. The last Open passes no handler and is not
            // counted.
            Assert.Equal(2, exits);
        }
    }
}
