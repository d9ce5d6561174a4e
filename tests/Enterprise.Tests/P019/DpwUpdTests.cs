/*
 * Tests the update database wrapper Db and DpwUpdSync, which rewrites control numbers in an import
 * file. Each test opens Db on a fresh temporary folder, which creates the update file. It then
 * adds update records straight through db._db, and either queries them by date range or runs
 * UpdSync over an import file. Record dates are whole days counted from Base, and times are
 * time-of-day ticks divided by 1000. The working folder is moved to the temp folder while each
 * test runs and restored afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.Upd;
using Xunit;

namespace Enterprise.Tests
{
    public class DpwUpdTests : IDisposable
    {
        // Db.Open keeps its settings in "C:\Updates settings.xml", a relative name here: kept out of the working folder.
        readonly string cwd = Directory.GetCurrentDirectory();
        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor and Dispose bracket every
        /// test.
        /// </summary>
        public DpwUpdTests() { Directory.SetCurrentDirectory(Path.GetTempPath()); }
        public void Dispose() { Directory.SetCurrentDirectory(cwd); }

        /// <summary>
        /// Day 0 of the day counts that Cla and DateMethods use.
        /// </summary>
        static readonly DateTime Base = new DateTime(1800, 12, 28);

        // A fresh folder (with trailing separator, as Db.Open appends the file name) holding LANNOLOR200U.uw.
        static string NewFolder()
        {
            // The trailing separator lets callers append file names directly, as in dir +
            // "upd.txt".
            string dir = Path.Combine(Path.GetTempPath(), "p019_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir + Path.DirectorySeparatorChar;
        }

        // Mono's EventLog cannot change the overflow policy: the constructor's own catch shows a message box
        // and goes on without a log. The box is closed here.
        static DpwUpdSync NewSync()
        {
            // The timer ticks on the message loop that the modal message box runs, closing every
            // open form. The open forms are copied to a list first because closing a form changes
            // Application.OpenForms.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
            t.Start();
            try { return new DpwUpdSync(); }
            finally { t.Dispose(); }
        }

        /// <summary>
        /// Whole days after Base with the fraction dropped: 18:00 on the day after Base gives 1.
        /// </summary>
        static int Cla(DateTime d) { return (int)(d - Base).TotalDays; }

        /// <summary>
        /// Adds an update record of type 10 whose old control number is also the record's own
        /// control number; hfr defaults to a single space.
        /// </summary>
        static void AddEnr(Db db, int herd, DateTime when, string ntc, int oldCtl, int newCtl, string hfr = " ")
        {
            var r = new UEnr();
            r.Initialize();
            r.lHerd = herd; r.lDate = Cla(when.Date); r.lTime = (int)(when.TimeOfDay.Ticks / 1000);
            r.cHfr = hfr; r.lCtl = oldCtl; r.bType = 10; r.cNTCCode = ntc;
            r.lOldControlNumber = oldCtl; r.lNewControlNumber = newCtl;
            Assert.Equal(DB4RC.OK, db._db.Add(r));
        }

        [Fact]
        public void OpenCreatesUpdateFileAndListsUpdatesByDateAndType()
        {
            string dir = NewFolder();
            using (var db = new Db())
            {
                // Open returns 0 and creates the update file in the given folder.
                Assert.Equal(0, db.Open(dir, "", 1234));
                Assert.True(File.Exists(dir + "LANNOLOR200U.uw"));
                var day = new DateTime(2024, 3, 5);
                // 19 is another herd's and 20 was recorded before the range: neither is listed.
                foreach (int ctl in new[] { 17, 18, 19, 20 })
                {
                    var b = new UBrd();
                    b.Initialize();
                    // Control 19 goes to another herd and 20 is recorded before the range; lTime
                    // differs for each record.
                    b.lHerd = ctl == 19 ? 4321 : 1234; b.lDate = Cla(ctl == 20 ? new DateTime(2023, 12, 31) : day); b.lTime = ctl; b.lCtl = ctl; b.bType = 2;
                    // Every breeding is dated the day before recording, and only control 17
                    // carries the "P" code.
                    b.lNewBrdDate = Cla(day.AddDays(-1)); b.cOldVetCkCode = ctl == 17 ? "P" : " ";
                    Assert.Equal(DB4RC.OK, db._db.Add(b));
                }
                db.GetUpdInRange("2024-01-01", "2024-12-31", " ", " ");
                // Both breedings share one (date, type 20) group; the "P" code also posts type 21.
                Assert.Equal(2, db._slEvents.Count);
                var bred = (Event)db._slEvents.GetKey(0);
                Assert.Equal(20, bred.Type);
                // The event takes the breeding date from lNewBrdDate, not the date the update was
                // recorded.
                Assert.Equal(day.AddDays(-1), bred.Date);
                Assert.Equal(new[] { "17", "18" }, ((ArrayList)db._slEvents.GetByIndex(0)).ToArray());
                Assert.Equal(21, ((Event)db._slEvents.GetKey(1)).Type);
                Assert.Equal(new[] { "17" }, ((ArrayList)db._slEvents.GetByIndex(1)).ToArray());
            }
        }

        [Fact]
        public void ControlChangesInRangeComeFromEnrollmentAndUserDefinedRecords()
        {
            string dir = NewFolder();
            using (var db = new Db())
            {
                db.Open(dir, "", 0);
                // "T" and "X" codes are control changes; "N" is not, and the older record falls
                // outside the window.
                AddEnr(db, 55, new DateTime(2024, 1, 10, 8, 0, 0), "T", 100, 200);
                AddEnr(db, 55, new DateTime(2024, 1, 11), "X", 101, 201, "H");
                AddEnr(db, 55, new DateTime(2024, 1, 12), "N", 102, 202);   // not a control change
                AddEnr(db, 55, new DateTime(2023, 6, 1), "T", 103, 203);    // before the window
                var u = new UDefLC();
                u.Initialize();
                u.lHerd = 55; u.lDate = Cla(new DateTime(2024, 2, 1)); u.cHfr = " "; u.lCtl = 104; u.bType = 13;
                // The text gives the new herd after "TTO" and the new heifer code and control
                // number after "NCTL"; words after that are not used.
                u.cNewChar = "TTO 01-23-4567 NCTL H789 more";   // transferred to herd 01-23-4567 as H789
                Assert.Equal(DB4RC.OK, db._db.Add(u));

                var list = new ArrayList();
                db.GetCtlChgInRange(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), " ", " ", ref list);
                // The three changes come back in record order: the T record, the X record, then
                // the user-defined one.
                Assert.Equal(3, list.Count);
                var t = (CtlChg)list[0];
                Assert.Equal(new object[] { 55L, "H", 100L, 200L }, new object[] { t._lOrigHerd, t._sOrigHfr, t._lOrigCtl, t._lNewCtl });
                var x = (CtlChg)list[1];
                Assert.Equal(new object[] { "H", 101L, "H", 201L }, new object[] { x._sOrigHfr, x._lOrigCtl, x._sNewHfr, x._lNewCtl });
                var d = (CtlChg)list[2];
                // "01-23-4567" is read as herd 1234567, and "H789" splits into heifer code "H" and
                // control number 789.
                Assert.Equal(new object[] { 55L, 104L, 1234567L, "H", 789L }, new object[] { d._lOrigHerd, d._lOrigCtl, d._lNewHerd, d._sNewHfr, d._lNewCtl });
            }
        }

        [Fact]
        public void DayCountsStartAt28Dec1800()
        {
            // The fraction of a day is dropped, so 1.75 days after Base gives 1.
            Assert.Equal(1, DateMethods.DateTimeToCla(new DateTime(1800, 12, 29, 18, 0, 0)));
            Assert.Equal("12-29-00", DateMethods.FormatClaDate(1));
            Assert.Equal("05Mar24", DateMethods.FormatDate(Cla(new DateTime(2024, 3, 5)), 1));
            // Day 0 formats as ten spaces and converts to DateTime.MinValue.
            Assert.Equal("          ", DateMethods.FormatDate(0, 1));
            Assert.Equal(DateTime.MinValue, DateMethods.ClaToDateTime(0));
        }

        /// <summary>
        /// An import line has the herd in 8 characters, the control number right-aligned in the
        /// next 6, then five spaces, "S" and the rest.
        /// </summary>
        static string ImportLine(string herd, string ctl, string rest) { return herd + ctl + "     S" + rest; }

        [Fact]
        public void UpdSyncRewritesImportFileWithFollowedChangesAndKeepsBackup()
        {
            string dir = NewFolder();
            using (var db = new Db())
            {
                db.Open(dir, "", 0);
                AddEnr(db, 55, DateTime.Now.AddHours(-2), "X", 100, 200);
                // Both changes are recorded within the last two hours, after the since time passed
                // to UpdSync, and chain 100 to 200 to 300.
                AddEnr(db, 55, DateTime.Now.AddHours(-1), "X", 200, 300);   // 100 -> 200 -> 300
            }
            string file = dir + "upd.txt";
            string[] lines =
            {
                "Herd header line",
                ImportLine("00000055", "   100", "BRED 20240301"),
                ImportLine("00000055", "   101", "BRED 20240302"),
                "short",
                ImportLine("00000055", "   200", "BRED 20240303"),
            };
            File.WriteAllLines(file, lines);
            long result;
            // The definition's second field names the import spec; the herd is "55" and changes
            // are taken from one day back.
            int rc = NewSync().UpdSync("x,DPW.ImportSpec.v2", file, dir, "", "", "", "55",
                DateTime.Now.AddDays(-1), "", out result);
            Assert.Equal(0, rc);
            string[] now = File.ReadAllLines(file);
            // 100 is followed through both changes to 300, and the line for 200 also ends at 300.
            Assert.Equal(ImportLine("00000055", "   300", "BRED 20240301"), now[1]);
            Assert.Equal(new[] { lines[0], lines[2], lines[3] }, new[] { now[0], now[2], now[3] });
            Assert.Equal(ImportLine("00000055", "   300", "BRED 20240303"), now[4]);
            // The original contents are kept in one backup file, and no upd.dpwupdsync.txt is left
            // behind.
            string[] backups = Directory.GetFiles(dir, "upd.txt.backup.*.txt");
            Assert.Single(backups);
            Assert.Equal(lines, File.ReadAllLines(backups[0]));
            Assert.False(File.Exists(dir + "upd.dpwupdsync.txt"));
        }

        [Fact]
        public void UpdSyncSkipsPrefixAndMatchesHeiferControlNumbers()
        {
            string dir = NewFolder();
            using (var db = new Db())
            {
                db.Open(dir, "", 0);
                AddEnr(db, 55, DateTime.Now.AddHours(-1), "X", 101, 201, "H");
            }
            string file = dir + "upd.txt";
            // Both lines start with a two-character prefix that RemovePrefix=02 strips before
            // matching.
            File.WriteAllLines(file, new[] { "XX00000055  H101   SBRED", "XX00000055   101   SBRED" });
            long result;
            NewSync().UpdSync("x,DPW.ImportSpec.v2,RemovePrefix=02", file, dir, "", "", "", "55", DateTime.Now.AddDays(-1), "", out result);
            // Only the heifer line "H101" matches the heifer change and becomes H201; the plain
            // 101 is kept.
            Assert.Equal(new[] { "XX00000055  H201   SBRED", "XX00000055   101   SBRED" }, File.ReadAllLines(file));
        }

        [Fact]
        public void UpdSyncTakesTwoChangesFromOneOriginalNumber()
        {
            string dir = NewFolder();
            using (var db = new Db())
            {
                db.Open(dir, "", 0);
                // Two changes start from the same original number 100, while the file only holds
                // 101; UpdSync still returns 0.
                AddEnr(db, 55, DateTime.Now.AddHours(-2), "X", 100, 200);
                AddEnr(db, 55, DateTime.Now.AddHours(-1), "X", 100, 300);
            }
            string file = dir + "upd.txt";
            File.WriteAllLines(file, new[] { ImportLine("00000055", "   101", "BRED 20240302") });
            long result;
            Assert.Equal(0, NewSync().UpdSync("x,DPW.ImportSpec.v2", file, dir, "", "", "", "55", DateTime.Now.AddDays(-1), "", out result));
        }

        [Fact]
        public void UpdSyncRefusesMissingFileAndForeignImportDefinition()
        {
            string dir = NewFolder();
            long result;
            var sync = NewSync();
            // A missing import file gives -2.
            Assert.Equal(-2, sync.UpdSync("x,DPW.ImportSpec.v2", dir + "none.txt", dir, "", "", "", "1", DateTime.Now, "", out result));
            File.WriteAllText(dir + "u.txt", "x");
            // A definition naming another spec gives -1 and sets result to -1.
            Assert.Equal(-1, sync.UpdSync("x,Other.Spec", dir + "u.txt", dir, "", "", "", "1", DateTime.Now, "", out result));
            Assert.Equal(-1L, result);
        }
    }
}
