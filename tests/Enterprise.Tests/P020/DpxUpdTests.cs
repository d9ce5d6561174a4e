/*
 * Tests handheld herd updates against real DB4 files: each update is built with numbered fields or
 * parsed from a fixed-width text line, applied to a cow's master record and its side files, and
 * then undone from the lines it appended to the output file. The constructor creates a fresh set
 * of cow, repro, user-defined, production and RFID files and seeds one cow. It wraps each file and
 * the cow in a DBObj, which every Apply and Undo takes by ref. Assertions read the records back
 * through the record classes, read the output file's lines, or count the records in a file. The
 * last tests load whole update files, from text or DB4, filtered by a date range.
 */
using System;
using System.Collections;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DpxUpd;
using Xunit;
using Master = RENREVIO.Common.Dpx.Cow.DB4Recs.Master;
using DpwHealth = RENREVIO.Common.Dpw.Cow.DB4Recs.Health;
using DpwBreeding = RENREVIO.Common.Dpw.Cow.DB4Recs.Breeding;
using RENREVIO.Common.DateRoutine;
using X = RENREVIO.Common.Dpx.Cow.DB4Recs;

namespace Enterprise.Tests
{
    // Handheld updates applied to herd DB4 files (written here through the record classes and the
    // replacement engine) and undone from the lines they write.
    public class DpxUpdTests : IDisposable
    {
        /// <summary>
        /// A new GUID folder per test instance keeps the DB4 files and the output file of one test
        /// apart from every other test's.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "p020_" + Guid.NewGuid().ToString("N"));
        readonly string outFile;
        DB4 cowDb, reproDb, udfDb, prodDb, rfidDb;
        /// <summary>
        /// none stands in a parameter slot for a database the tests do not open; its object is
        /// null.
        /// </summary>
        DBObj cow, dbCow, dbRepro, dbUdf, dbProd, dbRfid, none = new DBObj(Upd.DBObjType.DpxUpd, null);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with empty side files
        /// and a single cow.
        /// </summary>
        public DpxUpdTests()
        {
            Directory.CreateDirectory(dir);
            outFile = Path.Combine(dir, "updates.txt.q");
            cowDb = Open("cow.mx", new Master());
            reproDb = Open("repro.rw", new DpwBreeding(), new DpwHealth());
            udfDb = Open("udf.fx", new X.UDef1(), new X.UDef11());
            prodDb = Open("prod.px", new X.Prod1(), new X.DpxProd());
            rfidDb = Open("rfid.rf", new X.UDefRFID());
            var m = NewCow();
            // These seeded values are the ones the undo tests expect back: string 5, status F,
            // body weight 1200 and a stored score of 300.
            m.lactno = 2; m.status = "F"; m.tstrng = 5; m.dayscc = 300; m.bdywt = " 1200"; m.vckcde = " "; m.vckokb = " "; m.calvdte = Day("250901");
            Assert.Equal(DB4RC.OK, cowDb.Add(m));
            // The wrapper holds the Master read at this point. Tests that apply a second update
            // first set cow._Obj to a fresh ReadCow(), so the update works from the record as the
            // first update left it.
            cow = new DBObj(Upd.DBObjType.DpxMaster, ReadCow());
            dbCow = new DBObj(Upd.DBObjType.DpxDB, cowDb);
            dbRepro = new DBObj(Upd.DBObjType.DpwDB, reproDb);
            dbUdf = new DBObj(Upd.DBObjType.DpwDB, udfDb);
            dbProd = new DBObj(Upd.DBObjType.DpxDB, prodDb);
            dbRfid = new DBObj(Upd.DBObjType.DpxDB, rfidDb);
        }

        /// <summary>
        /// The files are closed before their folder is deleted.
        /// </summary>
        public void Dispose()
        {
            foreach (var db in new[] { cowDb, reproDb, udfDb, prodDb, rfidDb }) db.Close();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Several record classes share one file, for example breeding and health in the repro
        /// file. The key length and the maximum record length are the largest over all of them, so
        /// every class fits.
        /// </summary>
        DB4 Open(string name, params IDB4Record[] recs)
        {
            short key = 0, len = 0;
            foreach (var r in recs) { r.Initialize(); key = Math.Max(key, r.KeyLth); len = Math.Max(len, (short)(r.RecordLth + r.ExtraBytes)); }
            var db = new DB4 { DatabaseName = Path.Combine(dir, name), KeyLth = key, MaxRecLth = len };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            return db;
        }

        /// <summary>
        /// Fills only the key (herd 1234, blank hfr, control 77), so the same object can serve both
        /// as a new record and as a lookup key.
        /// </summary>
        static Master NewCow()
        {
            var m = new Master();
            m.Initialize();
            m.Herd = 1234; m.Hfr[0] = ' '; m.Ctl = 77;
            return m;
        }

        Master ReadCow()
        {
            var m = NewCow();
            Assert.Equal(DB4RC.OK, cowDb.Read(m));
            return m;
        }

        // The key fields every caller gives an update before applying it.
        T Keyed<T>(T u) where T : UpdBase
        {
            u.OutputPath = outFile;
            // These are the same herd, hfr and control values as the seeded cow, so every keyed
            // update lands on her.
            u.Add(193, "1234"); u.Add(194, " "); u.Add(195, "77");
            return u;
        }

        string[] Lines() => File.ReadAllLines(outFile);

        /// <summary>
        /// Turns a yyMMdd string into the integer date that the master and production records
        /// store; the tests compare stored dates against it.
        /// </summary>
        static int Day(string yyMMdd) => Dates.ConvertTextToInt(1, yyMMdd);

        /// <summary>
        /// Counts the records that Next returns after an initial Read. The 4000-byte buffer only
        /// has to hold the largest record of these files.
        /// </summary>
        static int Count(DB4 db)
        {
            var buf = new byte[4000];
            int n = 0, len;
            db.Read(new byte[db.KeyLth], buf, out len, false);
            while (db.Next(buf, out len, false) == DB4RC.OK) n++;
            return n;
        }

        [Fact]
        public void HealthEventIsAddedAndUndone()
        {
            var he = Keyed(new HealthEvent());
            var day = new DateTime(2026, 3, 14);
            // Apply returns 0 here and marks the cow's master with lastupd 1.
            Assert.Equal(0, he.Apply(ref cow, ref dbCow, ref dbRepro, day, "MAST LF"));
            Assert.Equal(1, ReadCow().lastupd);
            var h = new DpwHealth();
            h.Initialize();
            // The health key date is a day count from 1800-12-28, built the same way here. hfr 32
            // is the blank character the master's Hfr holds.
            h.herd = 1234; h.hfr = 32; h.ctl = 77; h.date = (day - new DateTime(1800, 12, 28)).Days; h.seq = 0;
            Assert.Equal(DB4RC.OK, reproDb.Read(h));
            Assert.Equal("MAST LF", h.sEvent.Trim('\0', ' '));
            string line = Lines()[0];
            Assert.Contains("7H260314", line);
            Assert.Equal(DB4RC.OK, he.Undo(line, ref cow, ref dbRepro));
            // seq is put back to 0 so that the second read looks for the same key as the first;
            // after the undo, that record must be gone.
            h.seq = 0;
            Assert.NotEqual(DB4RC.OK, reproDb.Read(h));
        }

        [Fact]
        public void HealthLineLoadedFromTextKeepsItsEvent()
        {
            var he = new HealthEvent();
            // A text line carries the event code in lower case. The serialized line below writes
            // it as 7H followed by the same date and event text.
            he.LoadUpd("03/14/26 00077     7h2603141   7MAST LF", Upd.DBType.TXT);
            Keyed(he).Serialize();
            Assert.EndsWith("7H260314    7MAST LF", Lines()[0]);
        }

        [Fact]
        public void BreedingSetsLastBreedingAndUndoRestoresIt()
        {
            var b = Keyed(new Breeding());
            b.Add(17, "260310"); b.Add(18, "7HO1234"); b.Add(19, "7");
            // A breeding sets the cow's last breeding date and sire, raises her breeding count
            // from 0 to 1, and adds one record to the repro file.
            Assert.Equal(DB4RC.OK, b.Apply(ref cow, ref dbCow, ref dbRepro));
            var m = ReadCow();
            Assert.Equal("7HO1234", m.lbrdsre.Trim());
            Assert.Equal(Day("260310"), m.lbrddte);
            Assert.Equal(1, m.lbrdno);
            Assert.Equal(1, Count(reproDb));
            // the same date and sire again is a duplicate
            var again = Keyed(new Breeding());
            again.Add(17, "260310"); again.Add(18, "7HO1234");
            // The duplicate check compares against the master as the first breeding left it, so
            // the wrapper gets a fresh read.
            cow._Obj = ReadCow();
            Assert.Equal(DB4RC.Duplicate, again.Apply(ref cow, ref dbCow, ref dbRepro));
            string[] l = Lines();
            Assert.Equal(DB4RC.OK, b.Undo(l[0], l[1], ref cow, ref dbCow, ref dbRepro));
            m = ReadCow();
            Assert.Equal(0, m.lbrddte);
            Assert.Equal(0, m.lbrdno);
            Assert.Equal(0, Count(reproDb));
        }

        [Fact]
        public void OkToBreedSetAndUndone()
        {
            var o = Keyed(new OKB());
            o.Add(23, "Y"); o.Add(25, "260302");
            o.Apply(ref cow, ref dbCow);
            var m = ReadCow();
            Assert.Equal("Y", m.vckokb.Trim());
            Assert.Equal(Day("260302"), m.vckokdt);
            // The OKB undo needs only the second of the lines its Apply wrote.
            Assert.Equal(DB4RC.OK, o.Undo(Lines()[1], ref cow, ref dbCow));
            Assert.Equal(0, ReadCow().vckokdt);
        }

        [Fact]
        public void PregnancyCheckSetsCodeAndUndoClearsIt()
        {
            var p = Keyed(new PregOpen());
            p.Add(22, "P"); p.Add(21, "260320");
            // Code P records a pregnancy check: the asserts find P in vckcde and the check date in
            // vckpgdt.
            p.Apply(ref cow, ref dbCow, ref dbRepro, false, false);
            var m = ReadCow();
            Assert.Equal("P", m.vckcde.Trim());
            Assert.Equal(Day("260320"), m.vckpgdt);
            string[] l = Lines();
            Assert.Equal(DB4RC.OK, p.Undo(l[0], l[1], ref cow, ref dbCow));
            Assert.Equal("", ReadCow().vckcde.Trim('\0', ' '));
            // undoing a later open check puts the earlier check date back
            cow._Obj = ReadCow();
            p = Keyed(new PregOpen());
            p.Add(22, "P"); p.Add(21, "260320");
            p.Apply(ref cow, ref dbCow, ref dbRepro, false, false);
            var o = Keyed(new PregOpen());
            o.Add(22, "O"); o.Add(21, "260410");
            o.Apply(ref cow, ref dbCow, ref dbRepro, false, false);
            l = Lines();
            Assert.Equal(DB4RC.OK, o.Undo(l[l.Length - 2], l[l.Length - 1], ref cow, ref dbCow));
            Assert.Equal(Day("260320"), ReadCow().vckpgdt);
        }

        [Fact]
        public void OpenCodeOtherThanPOIsIgnored()
        {
            var p = Keyed(new PregOpen());
            p.Add(22, "X"); p.Add(21, "260320");
            // Only P and O are acted on. With X nothing is written to the output file and the
            // master is not marked as updated.
            p.Apply(ref cow, ref dbCow, ref dbRepro, false, false);
            Assert.False(File.Exists(outFile));
            Assert.Equal(0, ReadCow().lastupd);
        }

        [Fact]
        public void StringChangeMovesCowAndUndoMovesHerBack()
        {
            var s = Keyed(new Strings());
            s.Add(3, "9"); s.Add(102, "260315");
            // The cow moves from string 5 to 9. Undo reads her old string from the lines Apply
            // wrote and moves her back to 5.
            Assert.Equal(DB4RC.OK, s.Apply(ref cow, ref dbCow, ref dbRepro, ref dbUdf, ref dbRfid, 1, 0));
            Assert.Equal(9, ReadCow().tstrng);
            string[] l = Lines();
            Assert.Equal(DB4RC.OK, s.Undo(l[0], l[1], ref cow, ref dbCow));
            Assert.Equal(5, ReadCow().tstrng);
        }

        [Fact]
        public void MiscBodyWeightSetAndUndone()
        {
            var x = Keyed(new Misc());
            x.Add(24, "1350");
            x.Apply(ref cow, ref dbCow);
            // The weight is stored right-aligned in five characters, so 1350 becomes " 1350",
            // matching the seeded " 1200".
            Assert.Equal(" 1350", ReadCow().bdywt);
            Assert.Equal(DB4RC.OK, x.Undo(Lines()[1], ref cow, ref dbCow));
            Assert.Equal("1200", ReadCow().bdywt.Trim());
        }

        [Fact]
        public void BodyConditionScoreStoredWithHealthEvent()
        {
            var bc = Keyed(new BodyCond());
            bc.Add(8, "3.25");
            bc.Apply(ref cow, ref dbCow, dbRepro);
            // The score is stored times 100: 3.25 becomes 325. One health record is also added to
            // the repro file.
            Assert.Equal(325, ReadCow().dayscc);
            Assert.Equal(1, Count(reproDb));
            Assert.Contains(Lines(), l => l.Contains("7c3.25"));
            // the undo line holds the old score as a score, and 2.30 is stored as 230
            Assert.Contains(Lines(), l => l.EndsWith("7c3.00"));
            var again = Keyed(new BodyCond());
            again.Add(8, "2.30");
            again.Apply(ref cow, ref dbCow, dbRepro);
            Assert.Equal(230, ReadCow().dayscc);
        }

        [Fact]
        public void CalvingStartsNewLactation()
        {
            var c = Keyed(new Calving(Cow_Status.FreshCow));
            c.Add(11, "260401"); c.Add(74, "CALF1"); c.Add(75, "F");
            // A fresh-cow calving sets status 1, the calving date and the calf id, and takes the
            // cow's lactation number from 2 to 3.
            Assert.Equal(DB4RC.OK, c.Apply(ref cow, ref dbCow, ref dbRepro, ref dbUdf, ref dbProd, ref none, 0, 3, false, ""));
            var m = ReadCow();
            Assert.Equal("1", m.status.Trim());
            Assert.Equal(Day("260401"), m.calvdte);
            Assert.Equal(3, m.lactno);
            Assert.Equal("CALF1", m.CalfId1.Trim());
        }

        [Fact]
        public void DryOffAndUndo()
        {
            var d = Keyed(new Dry(Cow_Status.Dry));
            d.Add(12, "260405");
            // Drying off sets status 6 and the lactation end date. Undo restores status F and
            // clears the date.
            Assert.Equal(DB4RC.OK, d.Apply(ref cow, ref dbCow, ref dbRepro, ref dbUdf, ref dbRfid, 1));
            var m = ReadCow();
            Assert.Equal("6", m.status);
            Assert.Equal(Day("260405"), m.lacttrm);
            string[] l = Lines();
            Assert.Equal(DB4RC.OK, d.Undo(l[0], l[1], ref cow, ref dbCow));
            m = ReadCow();
            Assert.Equal("F", m.status);
            Assert.Equal(0, m.lacttrm);
        }

        [Fact]
        public void SoldCowLeavesHerdAndUndo()
        {
            var lh = Keyed(new LeftHerd(Cow_Status.SoldDairy));
            lh.Add(13, "260407"); lh.Add(15, "12");
            // A dairy sale sets status 7 and the date she left the herd.
            Assert.Equal(DB4RC.OK, lh.Apply(ref cow, ref dbCow));
            var m = ReadCow();
            Assert.Equal("7", m.status);
            Assert.Equal(Day("260407"), m.lfthdte);
            string[] l = Lines();
            Assert.Equal(DB4RC.OK, lh.Undo(l[0], l[1], ref cow, ref dbCow));
            Assert.Equal("F", ReadCow().status);
            // a handheld line's departure date is the one applied
            var sold = Keyed(new LeftHerd(Cow_Status.SoldDairy));
            // The loaded line carries 260409 as its own departure date, and that date ends up in
            // lfthdte.
            sold.LoadUpd("03/14/26 00077     1S260409712 ", Upd.DBType.TXT);
            cow._Obj = ReadCow();
            Assert.Equal(DB4RC.OK, sold.Apply(ref cow, ref dbCow));
            Assert.Equal(Day("260409"), ReadCow().lfthdte);
        }

        [Fact]
        public void MilkWeightsWrittenToProductionFile()
        {
            var mw = Keyed(new MilkWeights());
            // The test date is given as MMddyy, 041026, and is stored as the day for 260410. The
            // read below finds it under milking number 1.
            mw.Add(24, "041026"); mw.Add(2, "321"); mw.Add(3, "298"); mw.Add(6, "4");
            Assert.Equal(0, mw.Apply(ref dbProd));
            var p = new X.Prod1();
            p.InitKey();
            p.Herd = 1234; p.Ctl = 77; p.Hfr[0] = ' '; p.date = Day("260410"); p.mno = 1;
            Assert.Equal(DB4RC.OK, prodDb.Read(p));
            Assert.Equal(321, p.mlk1);
            Assert.Equal(298, p.mlk2);
            // a test without a date is refused
            var none = Keyed(new MilkWeights());
            none.Add(2, "100");
            // Without a test date, Apply returns 1 instead of 0.
            Assert.Equal(1, none.Apply(ref dbProd));
        }

        [Fact]
        public void MilkTestLineLoadedFromTextIsStored()
        {
            var mw = new MilkWeights();
            // Parsed from fixed columns, this line yields the two weights 321 and 298, then 4 and
            // 7, which the read-back finds in tstr and smpl.
            mw.LoadUpd("03/14/26 00077     7P041026 321 298           4      7", Upd.DBType.TXT);
            Assert.Equal(0, Keyed(mw).Apply(ref dbProd));
            var p = new X.Prod1();
            p.InitKey();
            p.Herd = 1234; p.Ctl = 77; p.Hfr[0] = ' '; p.date = Day("260410"); p.mno = 1;
            Assert.Equal(DB4RC.OK, prodDb.Read(p));
            Assert.Equal(new[] { 321, 298, 4, 7 }, new[] { (int)p.mlk1, p.mlk2, p.tstr, p.smpl });
        }

        [Fact]
        public void RfidKeptInStepWithMaster()
        {
            var u = new UpdBase();
            var m = ReadCow();
            // Writes an RFID record of type 1 for the cow. The read-back finds her string of 5
            // copied into it from the master.
            Assert.Equal(DB4RC.OK, u.UpdateRFDB(ref dbRfid, m, "982000123456789", 1, -1));
            var r = new X.UDefRFID();
            r.Initialize();
            r.herd = 1234; r.hfr = 32; r.ctl = 77; r.type = 1;
            Assert.Equal(DB4RC.OK, rfidDb.Read(r));
            Assert.Equal("982000123456789", r.Data.Trim('\0', ' '));
            Assert.Equal(5, r.tstrng);
            Assert.Equal(DB4RC.OK, u.DeleteRFDB(ref dbRfid, m, 1));
            Assert.Equal(0, Count(rfidDb));
        }

        // Fixed-width handheld lines: date, hfr, control, instance, type, subtype, then the event's data.
        const string Hlth = "03/14/26 00077     7h260314 1 7MAST LF   ";
        /// <summary>
        /// Each call overwrites the same updates.txt in the test folder and returns its path.
        /// </summary>
        string UpdFile(params string[] lines)
        {
            string f = Path.Combine(dir, "updates.txt");
            File.WriteAllLines(f, lines);
            return f;
        }

        [Fact]
        public void UpdateFileLoadsOneEventPerKnownLineInRange()
        {
            // Eight lines go in, and five events come out after the loader drops the lines it does
            // not take or that fall outside 2026.
            var u = new Upd(UpdFile(Hlth, "03/14/26 00077     7b260314  7HO1234   ", "03/14/26 00077     7c3.25 ",
                "03/14/26 00077     1S2603146  ", "03/14/26 00077     1S2603149  ", "03/14/26 00077     1S2603145  ",
                "03/14/26 00077     9x      ", "01/02/20 00077     7h200102"), outFile, "PC1", Upd.DBType.TXT);
            var list = new ArrayList();
            u.LoadTxtFile("", "", "", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "PEND", ref list);
            Assert.Equal(5, list.Count);
        }

        [Fact]
        public void MalformedLineIsSkipped()
        {
            // The truncated middle line is skipped. The two identical health lines are both kept.
            var u = new Upd(UpdFile(Hlth, "03/14/26 0", Hlth), outFile, "PC1", Upd.DBType.TXT);
            var list = new ArrayList();
            u.LoadTxtFile("", "", "", DateTime.MinValue, DateTime.MaxValue, "PEND", ref list);
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public void UpdatesReadFromDb4File()
        {
            string f = Path.Combine(dir, "updates.db4");
            // A key length of 19 covers each line's date and control columns, up to the type code.
            var db = new DB4 { DatabaseName = f, KeyLth = 19, MaxRecLth = 100 };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            foreach (var l in new[] { Hlth, "03/14/26 00078     7c3.25 ", "01/02/20 00077     7h200102" })
                Assert.Equal(DB4RC.OK, db.Add(System.Text.Encoding.ASCII.GetBytes(l), l.Length));
            db.Close();
            var list = new ArrayList();
            // The range starts in 2026, so the 2020 line is left out and the other two lines load.
            new Upd(f, outFile, "PC1", Upd.DBType.TXT).LoadDB4File("", "", "", new DateTime(2026, 1, 1), DateTime.MaxValue, "PEND", ref list);
            Assert.Equal(2, list.Count);
        }

        [Fact]
        public void EnrollAddsNewCow()
        {
            var e = Keyed(new Enroll(outFile));
            // Keyed already gave control 77. The cow is then found under 88, so the later value
            // for field 195 is the one applied.
            e.Add(195, "88"); e.Add(3, "N"); e.Add(5, "1"); e.Add(10, "2"); e.Add(12, "DAISY");
            var c = new DBObj(Upd.DBObjType.DpxMaster, new Master());
            Assert.Equal(DB4RC.OK, e.Apply(ref c, ref dbCow, ref dbRepro, ref dbUdf, ref dbProd, ref none, ref dbRfid, 1));
            var m = NewCow();
            m.Ctl = 88;
            Assert.Equal(DB4RC.OK, cowDb.Read(m));
            Assert.Equal(2, m.lactno);
            Assert.Equal("DAISY", m.cowbn.Trim('\0', ' '));
        }

        [Fact]
        public void EnrollRejectsUnknownEventCode()
        {
            var e = Keyed(new Enroll(outFile));
            e.Add(3, "Z");
            // An unknown event code returns 8, and the cow file still holds only the seeded cow.
            Assert.Equal((DB4RC)8, e.Apply(ref cow, ref dbCow, ref dbRepro, ref dbUdf, ref dbProd, ref none, ref dbRfid, 1));
            Assert.Equal(1, Count(cowDb));
        }

        [Fact]
        public void EnrollIdChangeUndoRestoresFullIdAndBreed()
        {
            var m = ReadCow();
            m.CowCntry = "USA"; m.cowid = "840003012345"; m.cowbrd = "HO"; m.cowbn = "DAISY";
            m.DamCntry = "USA"; m.damid = "840003099999"; m.dambrd = "BS"; m.dambn = "ROSE";
            Assert.Equal(DB4RC.OK, cowDb.Update(m));
            var undo = new Enroll(outFile);
            undo.Add(3, "C");
            // The undo lines are built from the record as saved before the ids change. Serialize
            // appends them to the output file.
            undo.AddUndoFields(undo, ReadCow());
            undo.Serialize();
            m = ReadCow();
            m.CowCntry = "CAN"; m.cowid = "1"; m.cowbrd = "JE"; m.damid = "2"; m.dambrd = "JE";
            Assert.Equal(DB4RC.OK, cowDb.Update(m));
            cow._Obj = ReadCow();
            // Each line is passed as both of Undo's line arguments. Together they must restore the
            // country, id and breed of the cow and the dam.
            foreach (string line in new[] { Lines()[0], Lines()[1], Lines()[2] })   // the cow, dam and sire lines
                Assert.Equal(DB4RC.OK, undo.Undo(line, line, ref cow, ref dbCow));
            m = ReadCow();
            Assert.Equal(new[] { "USA", "840003012345", "HO", "USA", "840003099999", "BS" },
                new[] { m.CowCntry.Trim(), m.cowid.Trim(), m.cowbrd.Trim(), m.DamCntry.Trim(), m.damid.Trim(), m.dambrd.Trim() });
        }

        [Fact]
        public void UserDefinedFieldStoredAndUndone()
        {
            // Stores the text in a DATA12 user-defined field as one record of the user-defined
            // file. Undo from its single line removes that record.
            var ud = Keyed(new UserDef(Upd.userDefined.DATA12, outFile));
            ud.Add(2, "12"); ud.Add(121, "BLUE TAG"); ud.Add(6, "260301");
            Assert.Equal(0, ud.Apply(ref cow, ref dbCow, ref dbUdf));
            Assert.Equal(1, Count(udfDb));
            Assert.Equal(DB4RC.OK, ud.Undo(Lines()[0], ref dbUdf));
            Assert.Equal(0, Count(udfDb));
        }

        [Fact]
        public void UserDefinedFieldUnchangedIsReportedAndNotLogged()
        {
            var ud = Keyed(new UserDef(Upd.userDefined.DATA12, outFile));
            ud.Add(2, "12"); ud.Add(121, "BLUE TAG"); ud.Add(6, "260301");
            Assert.Equal(0, ud.Apply(ref cow, ref dbCow, ref dbUdf));
            var again = Keyed(new UserDef(Upd.userDefined.DATA12, outFile));
            again.Add(2, "12"); again.Add(121, "BLUE TAG"); again.Add(6, "260301");
            // Reapplying the same value returns 4 and appends nothing, so the file still holds one
            // line.
            Assert.Equal(4, again.Apply(ref cow, ref dbCow, ref dbUdf));
            Assert.Single(Lines());
        }

        [Fact]
        public void UserDefinedNumberThatIsNotANumberIsAFailedWrite()
        {
            var ud = Keyed(new UserDef(Upd.userDefined.NUMDATA5, outFile));
            ud.Add(2, "5"); ud.Add(3, "ABC"); ud.Add(6, "260301");
            // A NUMDATA5 field given ABC returns 1 and writes no output line.
            Assert.Equal(1, ud.Apply(ref cow, ref dbCow, ref dbUdf));
            Assert.False(File.Exists(outFile));
        }

        [Fact]
        public void VersionControlConfirmsPregnancy()
        {
            // This changes only the in-memory master that the wrapper holds; Apply works on that
            // same object, so the asserts below read it directly.
            var m = (Master)cow._Obj;
            m.lbrddte = Day("260301"); m.lbrdsre = "7HO1";
            var v = Keyed(new VerCon());
            v.Add(17, "260310"); v.Add(18, "7HO9"); v.Add(21, "260325"); v.Add(3, "VER CON");
            string path = outFile;
            // The path goes by ref. The result sets P and the check date on the master, adds one
            // repro record, and writes a 7h line with the breeding date.
            Assert.Equal(0, v.Apply(ref cow, ref dbRepro, ref path));
            Assert.Equal("P", m.vckcde);
            Assert.Equal(Day("260325"), m.vckpgdt);
            Assert.Equal(1, Count(reproDb));
            Assert.Contains("7h260310", Lines()[0]);
        }

        [Fact]
        public void BolusAndAnimalGuidKeepTheirFieldsAndWriteToTheOutputFile()
        {
            // These are not keyed. The fields are kept as given, and Serialize with an OutputPath
            // creates the output file.
            var b = new Bolus { OutputPath = outFile };
            b.Add(4, "LOC9"); b.Add(13, "1");
            Assert.Equal("LOC9", b.GetField(4));
            b.Serialize();
            var g = new Animal_Guid { OutputPath = outFile };
            g.Add(2, "840003012345678");
            Assert.Equal("840003012345678", g.GetField(2));
            g.Serialize();
            Assert.True(File.Exists(outFile));
        }
    }
}
