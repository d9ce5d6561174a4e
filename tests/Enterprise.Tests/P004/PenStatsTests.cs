/*
 * Checks PenStats.GetData, which reads a herd's options and cow master records from
 * lannolor200m.mw in a directory. It returns a SortedList of PenStatsData keyed by the tstrng
 * byte, holding counts and day totals per string. Each test builds that file itself, adding the
 * herd options record and then the cows, and closes it before GetData reads the directory.
 */
using System;
using System.Collections;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using Xunit;

namespace Enterprise.Tests
{
    // Pen (string) statistics of a herd from its master file.
    public class PenStatsTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p004ps_" + Guid.NewGuid().ToString("N"));

        public PenStatsTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        [Fact]
        public void CowsAreCountedPerString()
        {
            // The file name is the one GetData reads from _dir; the key and record lengths are
            // chosen to fit both record types added.
            var db = new DB4 { DatabaseName = Path.Combine(_dir, "lannolor200m.mw"), KeyLth = 10, MaxRecLth = 600 };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            // The test date is three days ago and every other date is set relative to it, so the
            // results do not depend on the day of the run.
            int test = Dates.DateTimeToInt(DateTime.Today.AddDays(-3));
            var opt = new HerdOptions();
            opt.Initialize();
            opt.herd = 55; opt.tstdt = test; opt.mwedt = test;
            Assert.Equal(DB4RC.OK, db.Add(opt));
            // Each tuple holds ctl, string and status: strings 1 and 2 get two cows each, with
            // statuses 1, 2, 6 and 8.
            foreach (var c in new[] { Tuple.Create(1, (byte)1, "1"), Tuple.Create(2, (byte)1, "2"), Tuple.Create(3, (byte)2, "6"), Tuple.Create(4, (byte)2, "8") })
            {
                var m = new Master();
                m.Initialize();
                m.herd = 55; m.hfr = 32; m.ctl = c.Item1; m.tstrng = c.Item2; m.status = c.Item3;
                m.calvdte = test - 100; m.birthd = test - 1000;
                Assert.Equal(DB4RC.OK, db.Add(m));
            }
            db.Close();

            SortedList stats;
            // A return of 0 comes with stats filled.
            Assert.Equal(0, new PenStats().GetData(55, _dir, "", false, out stats));
            var pen1 = (PenStatsData)stats[(byte)1];
            var pen2 = (PenStatsData)stats[(byte)2];
            // Both cows of string 1 count in lCountC, while only one of string 2's two cows counts
            // in lCount.
            Assert.Equal(2, pen1.lCountC);
            Assert.Equal(1, pen2.lCount);
            // Herd 56 has no records in the file, and GetData returns -2 for it.
            Assert.Equal(-2, new PenStats().GetData(56, _dir, "", false, out stats));
        }

        [Fact]
        public void DaysSinceCalvingCountOnlyCowsCalvedBeforeTheTest()
        {
            var db = new DB4 { DatabaseName = Path.Combine(_dir, "lannolor200m.mw"), KeyLth = 10, MaxRecLth = 600 };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            int test = Dates.DateTimeToInt(DateTime.Today.AddDays(-3));
            var opt = new HerdOptions();
            opt.Initialize();
            opt.herd = 55; opt.tstdt = test; opt.mwedt = test;
            Assert.Equal(DB4RC.OK, db.Add(opt));
            // cow 1 calved 100 days before the test and was tested then; cow 2 calves after the test
            foreach (var c in new[] { Tuple.Create(1, -100, test), Tuple.Create(2, 5, 0) })
            {
                var m = new Master();
                m.Initialize();
                m.herd = 55; m.hfr = 32; m.ctl = c.Item1; m.tstrng = 1; m.status = "1";
                m.calvdte = test + c.Item2; m.birthd = test - 1000; m.ltstdte = c.Item3;
                Assert.Equal(DB4RC.OK, db.Add(m));
            }
            db.Close();

            SortedList stats;
            Assert.Equal(0, new PenStats().GetData(55, _dir, "", false, out stats));
            var pen = (PenStatsData)stats[(byte)1];
            // Worked: only cow 1 calved before the test, so each count is 1 and each sum is its
            // 100 days since calving. Cow 2, calving 5 days after the test, is left out.
            Assert.Equal(new long[] { 1, 100, 1, 100 }, new[] { pen.nDsf, pen.Dsf, pen.nDsfInMilk, pen.DsfInMilk });
        }
    }
}
