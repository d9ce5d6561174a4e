/*
 * Builds a small feed database on disk in the constructor, then checks it from two sides. First,
 * the file class reads each kind of record directly; second, the herd reader turns the database
 * into feed groups, rations, ingredients and batches and writes text files. Because record caches
 * are static, the constructor clears them before writing and again after closing, so each test
 * reads everything from the file. The two actual loads differ only in time and status, which lets
 * the tests separate delivered feed from an aborted load.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Conversions.VirtualHerdReaders;
using EZFeed;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A feed database written through 015's EzDB: one ingredient, ration, pen feeding, load and a day's actual load.</summary>
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class FeedFileTests : IDisposable
    {
        /// <summary>
        /// Per-instance temporary folder that holds the database file; Dispose removes it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "p023_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Static, so every test instance in a run uses the same day, and the start-date check can
        /// compare against it exactly.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today.AddDays(-2);
        /// <summary>
        /// Records created in the constructor, kept so the tests can compare IDs and names with
        /// what the readers return.
        /// </summary>
        private IngrData corn;
        private PenTgtData pen;
        private LoadTgtData load;

        public FeedFileTests()
        {
            Directory.CreateDirectory(dir);
            var db = new EzDB(Path.Combine(dir, "EzFile.ezw"), "TESTPC", false);
            db.Errors.SupressErrors = true;
            // Clears the static caches first, so records cached from another test's database
            // cannot mix with this one.
            ClearCaches(db);
            Ok(IngrData.AddIngr(db, Day, "Corn", "CRN", 0.88, 0, out corn));          // ID 1 dates the database
            Ok(MixerData.AddMixer(db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out MixerData mixer));
            Ok(RtnData.AddRtn(db, Day, "Lact 1", RationType.Mix, out RtnData rtn));
            Ok(RtnIngrData.AddRtnIngr(db, Day, RationType.Mix, rtn.RtnID, corn.IngrID, 0, 20.0));
            Ok(PenTgtData.AddPen(db, Day, "Pen 1", "P1", 100, 0, out pen));
            Ok(FdngData.AddFdng(db, Day, "AM", out FdngData am));
            Ok(PenFdngTgtData.AddPenFdng(db, Day, pen.PenID, am.FdngID, 20.0, rtn.RtnID, out PenFdngTgtData pftd));
            Ok(LoadTgtData.AddLoadTgt(db, Day, "Load 1", out load));
            Ok(load.AddUnload(Day, pftd, 0, out string msg, out UnldingTgtData unld));
            // One inventory entry for corn on Day; the reader test derives stock weight and total
            // price from these two values.
            var inv = new sIngrInv { date = Day.Ticks, ingrID = corn.IngrID, unitCost = 2, unitValue = 25000 };
            Ok(db.PutIngredientInventory(ref inv));

            // The 08:00 load is the completed delivery; the 14:00 load repeats it with aborted
            // status.
            ActualLoad(db, Day.AddHours(8), ActLoadStatus.Completed, rtn.RtnID, pftd);
            ActualLoad(db, Day.AddHours(14), ActLoadStatus.Aborted, rtn.RtnID, pftd);   // not a delivery
            db.Close();
            // Clearing again after Close forces the code under test to load every record from the
            // file.
            ClearCaches(db);
        }

        /// <summary>
        /// Writes one actual load as three records: a header; a corn loading of 1950 against a 2000
        /// target, from at to at+10 min; and an unloading of the same amount to the pen, from at+10
        /// to at+20 min. The three records are tied together by loadID, the Day ticks and the at
        /// ticks.
        /// </summary>
        private void ActualLoad(EzDB db, DateTime at, ActLoadStatus status, int rtnID, PenFdngTgtData pftd)
        {
            var la = new sLoadAct { loadID = load.LoadID, date = Day.Ticks, dateTime = at.Ticks, name = "Load 1", tgtRtnID = rtnID,
                startTime = at.Ticks, ldingEndTime = at.AddMinutes(10).Ticks, endTime = at.AddMinutes(20).Ticks, status = (byte)status };
            Ok(db.PutLoadAct(ref la));
            Ok(db.PutLdingAct(new sLdingAct { loadID = load.LoadID, date = Day.Ticks, dateTime = at.Ticks, ingrID = corn.IngrID,
                startTime = at.Ticks, endTime = at.AddMinutes(10).Ticks, actLoadedTgt = 2000, actLoadedAct = 1950 }, true, true));
            Ok(db.PutUnldingAct(new sUnldingAct { loadID = load.LoadID, date = Day.Ticks, dateTime = at.Ticks, penID = pen.PenID,
                fdngID = pftd.FdngID, subFdngID = pftd.SubFdngID, count = 100, startTime = at.AddMinutes(10).Ticks,
                endTime = at.AddMinutes(20).Ticks, actUnloadedTgt = 2000, actUnloadedAct = 1950 }));
        }

        /// <summary>
        /// Every setup call returns a code, so anything but Successful fails the test at the step
        /// that went wrong.
        /// </summary>
        private static void Ok(EZRC rc) { Assert.Equal(EZRC.Successful, rc); }

        private static void ClearCaches(EzDB db)
        {
            Type[] types;
            // If some types fail to load, the exception still carries the ones that did, with null
            // in place of the rest; hence the null check below.
            try { types = typeof(EzDB).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types; }
            // Any type, public or not, with a static ClearAll(EzDB) method has it invoked with
            // this database; types without one are skipped through the null-conditional calls.
            foreach (Type t in types)
                t?.GetMethod("ClearAll", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(EzDB) }, null)
                  ?.Invoke(null, new object[] { db });
        }

        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        [Fact]
        public void FeedFile_ReadsHistoryIngredientsRationsLoadsAndActuals()
        {
            using (var f = new EZFeedFile(Path.Combine(dir, "EzFile.ezw")))
            {
                Assert.True(f.isEZFile());
                // The start date is the day of the first ingredient, which was added at Day.
                Assert.Equal(Day, f.GetStartDate());
                var pens = f.ReadHistPenData(Day, DateTime.Now);
                Assert.Contains(pens, p => p.Date == Day && p.PenID == pen.PenID && p.Count == 100);
                Assert.Contains(f.ReadEZIngredients(Day), i => i.Name == "Corn");
                // Inventory comes back keyed first by ingredient ID and then by date.
                Assert.Equal(25000, f.ReadEZIngredientsInv(Day, DateTime.Now)[corn.IngrID][Day].unitValue);
                Assert.Contains(f.ReadEZRations(Day), r => r.Name == "Lact 1");
                Assert.Contains(f.ReadEZLoads(Day), l => l.Name == "Load 1");
                var unloads = f.ReadHistActUnLoads(Day, pen.PenID);
                // Both unloads are returned, the aborted one included; sorted by time, the 08:00
                // completed one comes before the 14:00 aborted one.
                Assert.Equal(new[] { (int)ActLoadStatus.Completed, (int)ActLoadStatus.Aborted }, unloads.OrderBy(u => u.DateTime).Select(u => (int)u.ActLoadStatus));
                // Compared to three decimal places.
                Assert.Equal(1950, unloads[0].AsFedAct, 3);
                // Both loading rows for corn are returned, whatever the load status.
                Assert.Equal(2, f.ReadHistActLoads(Day, corn.IngrID).Count);
                Assert.Equal(1950, f.ReadActLoads(Day)[0].actLoadedAct, 3);
            }
        }
    
        [Fact]
        public void Reader_FillsTheFeedingPartOfTheHerdAndWritesItsJsonFiles()
        {
            // Ends with a separator because the output file names below are appended by plain
            // string concatenation.
            string outDir = Path.Combine(dir, "out") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(outDir);
            // OutputFolder is static; the old value is restored in finally, so later tests see it
            // unchanged.
            string saved = EZFeedReader.OutputFolder;
            EZFeedReader.OutputFolder = outDir;
            try
            {
                var reader = new EZFeedReader(dir);
                Assert.True(reader.TestConnection());
                var herd = reader.Read();
                Assert.Null(reader.VirtualHerd);   // released after the export

                // The pen becomes a feed group that keeps its ID, its name and its head count of
                // 100.
                var group = Assert.Single(herd.FeedGroups, g => g.ID == pen.PenID);
                Assert.Equal("Pen 1", group.Name);
                Assert.Equal(100, group.HeadCount);
                Assert.Contains(herd.FeedRations, r => r.Name == "Lact 1");
                var ingr = Assert.Single(herd.Ingredients, i => i.ID == corn.IngrID);
                // The 0.88 entered for corn is reported as the percentage 88.
                Assert.Equal(88, ingr.DryMatter[0].Percentage);
                var stock = Assert.Single(ingr.IngredientStockList, s => s.PurchaseReceived == Day);
                // From unitValue 25000 and unitCost 2: the weight is 25 (25000 / 1000) and the
                // total price is 50000 (25000 × 2).
                Assert.Equal(25m, stock.Weight);
                Assert.Equal(50000m, stock.TotalPrice);
                // There is only one batch and one delivery, because the aborted actual load does
                // not count as a delivery.
                var batch = Assert.Single(herd.FeedBatches);
                Assert.Equal(load.LoadID, batch.ID);
                var delivery = Assert.Single(batch.FeedDeliveries);
                Assert.Equal(pen.PenID, delivery.GroupId);
                Assert.Equal(1950, delivery.ActualWeight);
                // The loaded weight is the actual 1950, not the 2000 target.
                Assert.Equal(1950f, Assert.Single(batch.FeedLoads).ActualWeight);
                Assert.Contains("\"Pen 1\"", File.ReadAllText(outDir + "feedGroup.txt"));
                Assert.Contains("\"Corn\"", File.ReadAllText(outDir + "ingredient.txt"));
                Assert.True(File.Exists(outDir + "feedRation.txt") && File.Exists(outDir + "feedBatche.txt"));
                // A folder with no database file fails the connection test.
                Assert.False(new EZFeedReader(Path.Combine(dir, "none")).TestConnection());
            }
            finally { EZFeedReader.OutputFolder = saved; }
        }
    }
}
