/*
 * Each test builds small herd files with DB4 in a temporary folder of its own. It then drives Db,
 * CowDataSourceDb4, HerdDataSourceDb4, DpwDataFilter and the herd activity log against them, and
 * checks what they return or leave on disk. Master files come from MasterFile, whose herd-0 form
 * derives herd, heifer flag and lactation from each control number, so one list of numbers spreads
 * cows over several herds. Where a data source's Connect is expected to succeed, empty r.rw, p.pw
 * and f.fw files are created beside the master file first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrdAnalysis2;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.Dpw;
using Xunit;
using DpwMaster = RENREVIO.Common.Dpw.Cow.DB4Recs.Master;

namespace Enterprise.Tests
{
    // Herd files opened and read through Dpw.Db, breeding-analysis results
    // stored through HerdDataSourceDb4.
    public class HerdDataSourceTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh folder, removed
        /// again in Dispose. The trailing separator matters because file names are appended to the
        /// folder by plain concatenation.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p004h_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public HerdDataSourceTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        void MasterFile(string name, params int[] ctls) { MasterFile(_dir, name, 7001, ctls); }

        /// <summary>
        /// Sizes the file from Master's key length and its record length plus extra bytes, then
        /// adds one cow per control number. With a herd above 0, every cow goes to that herd with
        /// hfr ' ' (32). With 0, the herd is ctl / 10 * 100 and even numbers get 'H', so 21 gives
        /// herd 200 with ' ' and 22 gives herd 200 with 'H'. The lactation is ctl % 10 in both
        /// forms, so 12 gives 2.
        /// </summary>
        static void MasterFile(string dir, string name, int herd, params int[] ctls)
        {
            var proto = new DpwMaster();
            var db = new DB4 { DatabaseName = dir + name, KeyLth = proto.KeyLth, MaxRecLth = proto.RecordLth + proto.ExtraBytes };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            foreach (int ctl in ctls)
            {
                var m = new DpwMaster();
                m.Initialize();
                m.herd = herd > 0 ? herd : ctl / 10 * 100; m.hfr = (byte)(herd > 0 || ctl % 2 == 1 ? ' ' : 'H'); m.ctl = ctl; m.lactno = (byte)(ctl % 10);
                Assert.Equal(DB4RC.OK, db.Add(m));
            }
            db.Close();
        }

        [Fact]
        public void LiveHerdCowsAreReadByKeyAndInOrder()
        {
            // Cows added as 30, 10, 20 come back in key order. The keyed read of 20 finds
            // lactation 0 (20 % 10), the next read gives 30, and the read after that reaches the
            // end.
            MasterFile("lannolor200m.mw", 30, 10, 20);
            var d = new Db();
            d.Open(_dir, "", "7001");
            var cow = new DpwMaster();
            cow.Initialize();
            // hfr 32 is the ' ' that MasterFile gives every cow of a fixed herd, so this key
            // matches the stored cow.
            cow.herd = 7001; cow.hfr = 32; cow.ctl = 20;
            Assert.Equal(DB4RC.OK, d.GetCow(ref d._dbMaster, ref cow, false));
            Assert.Equal(0, cow.lactno);
            Assert.Equal(DB4RC.OK, d.GetNextCow(ref d._dbMaster, ref cow, false));
            Assert.Equal(30, cow.ctl);
            Assert.NotEqual(DB4RC.OK, d.GetNextCow(ref d._dbMaster, ref cow, false));
            d.Close();
        }

        [Fact]
        public void CowDataSourceGetsTheNextSetOfCows()
        {
            MasterFile("lannolor200m.mw", 31, 12, 23);
            // Empty r.rw, p.pw and f.fw files sit beside the master file, and with them Connect is
            // expected to return 0.
            foreach (string name in new[] { "lannolor200r.rw", "lannolor200p.pw", "lannolor200f.fw" })
                Assert.Equal(DB4RC.OK, new DB4 { DatabaseName = _dir + name, KeyLth = 16, MaxRecLth = 400 }.Create());
            var cds = new CowDataSourceDb4();
            Assert.Equal(0, cds.Connect("DATABASENAME=" + _dir + ";DATABASEMACHINE="));
            List<CowVw> cows;
            string state = "Next";
            int currDate = 0;
            var request = new Dictionary<Mne2, object> { { Mne2.Ctl, null }, { Mne2.lactno, null } };
            // Cows come in sets of at most 2, in key order. The first set is 12 and 23 (lactations
            // 2 and 3); the state passed back through ref then gives the one left, 31.
            Assert.Equal(2, cds.GetNextCowSet(out cows, 0, 7001, " ", 2, request, ref state, ref currDate));
            Assert.Equal(new[] { 12, 23 }, new[] { cows[0].Ctl, cows[1].Ctl });
            Assert.Equal(new short[] { 2, 3 }, new[] { cows[0].Lactno, cows[1].Lactno });
            Assert.Equal(1, cds.GetNextCowSet(out cows, 0, 7001, " ", 2, request, ref state, ref currDate));
            Assert.Equal(31, cows[0].Ctl);
            cds.Disconnect();
        }

        [Fact]
        public void CowDataSourcePicksTheCowsInsideItsConstraints()
        {
            // herd = ctl / 10 * 100; even control numbers are heifers ('H' = 72)
            MasterFile(_dir, "lannolor200m.mw", 0, 11, 12, 13, 14, 21, 22);
            foreach (string name in new[] { "lannolor200r.rw", "lannolor200p.pw", "lannolor200f.fw" })
                Assert.Equal(DB4RC.OK, new DB4 { DatabaseName = _dir + name, KeyLth = 16, MaxRecLth = 400 }.Create());
            var cds = new CowDataSourceDb4();
            Assert.Equal(0, cds.Connect("DATABASENAME=" + _dir + ";DATABASEMACHINE="));
            List<CowVw> cows;
            string state = "Next";
            int currDate = 0;
            // With herd 0, cows 11 to 14 go to herd 100 and cows 21 and 22 to herd 200. The herd
            // constraint 100..100 keeps the first four, and the hfr constraint 72..72 ('H') keeps
            // the even ones, 12 and 14.
            var request = new Dictionary<Mne2, object> { { Mne2.Ctl, null },
                { Mne2.herd, new[] { new Constraint(ConstraintType.Herd) { StartValue = 100, EndValue = 100 } } },
                { Mne2.Hfr, new[] { new Constraint(ConstraintType.Hfr) { StartValue = 72, EndValue = 72 } } } };
            cds.GetNextCowSet(out cows, 0, 100, " ", 10, request, ref state, ref currDate);
            Assert.Equal(new[] { 12, 14 }, cows.ConvertAll(c => c.Ctl).ToArray());
            cds.Disconnect();
        }

        [Fact]
        public void HealthEventsReadFromTheHerdAreSelected()
        {
            MasterFile("lannolor200m.mw", 12);
            var repro = new DB4 { DatabaseName = _dir + "lannolor200r.rw", KeyLth = 16, MaxRecLth = 400 };
            Assert.Equal(DB4RC.OK, repro.Create());
            Assert.Equal(DB4RC.OK, repro.Open());
            string[] evs = { "MAST LF", "XKETO", "KETOSIS", "LAME" };
            for (int i = 0; i < evs.Length; i++)
            {
                var h = new RENREVIO.Common.Dpw.Cow.DB4Recs.Health();
                h.Initialize();
                // Dates 100 to 103 carry MAST LF, XKETO, KETOSIS and LAME in that order. hfr ' '
                // matches the cow key used for the read below.
                h.herd = 7001; h.hfr = (byte)' '; h.ctl = 12; h.date = 100 + i; h.sEvent = evs[i];
                Assert.Equal(DB4RC.OK, repro.Add(h));
            }
            repro.Close();
            var d = new Db();
            d.Open(_dir, "", "7001");
            var cow = new DpwMaster();
            cow.Initialize();
            cow.herd = 7001; cow.hfr = 32; cow.ctl = 12;
            IDB4Record[] health = null, breeding = null, selected = null;
            string type = "";
            d.GetReproArray(ref d._dbRepro, ref cow, ref health, ref breeding, ref type, 0, 999, "");
            d.Close();
            Assert.Equal(4, health.Length);
            // SelItem (Arg,Start,End,Length; a negative Start searches from there): Db's own selection of health records
            var args = new object[] { health, null, 100, 102, "MAST;KETO,-1,99,4" };
            Assert.Equal(2, (int)typeof(Db).GetMethod("SelHealthArray", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(d, args));
            Assert.Equal(new[] { "MAST LF", "XKETO" }, Array.ConvertAll((IDB4Record[])args[1], r => ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)r).sEvent.Trim()));
            // SelItem2 (Name, Mnemonic, Arg, match): the event scan's selection
            var events = new List<DatedEvent>();
            // "Equal to KETOSIS" takes only the record dated 102, not XKETO, and "Contains LAME"
            // takes the one dated 103.
            Assert.Equal(2, new EventScan().SelHealthArray(ref health, ref selected, 0, 999, "Ketosis\tKETO\tKETOSIS\tEqual to\t\nLame\tLAME\tLAME\tContains\t", ref events));
            Assert.Equal(new[] { 102, 103 }, Array.ConvertAll(selected, r => ((RENREVIO.Common.Dpw.Cow.DB4Recs.Health)r).date));
        }

        [Fact]
        public void CowDataSourceLoadsDrugTrackingAndWithholding()
        {
            MasterFile("lannolor200m.mw", 12);
            foreach (string name in new[] { "lannolor200r.rw", "lannolor200p.pw" })
                Assert.Equal(DB4RC.OK, new DB4 { DatabaseName = _dir + name, KeyLth = 16, MaxRecLth = 400 }.Create());
            var udf = new DB4 { DatabaseName = _dir + "lannolor200f.fw", KeyLth = 17, MaxRecLth = 400 };
            Assert.Equal(DB4RC.OK, udf.Create());
            Assert.Equal(DB4RC.OK, udf.Open());
            var day = new DateTime(2020, 3, 1);
            // MAST: two treatments twice a day (the second on the next day), milk 3, meat 10 days; METR: one, milk 5, meat 2
            foreach (var stage in new[] { @"\\MAST:P1.R1{10cc,IM,B,*1,,3d,10d}(/2)", @"\\METR:P2.R2{5cc,IV,S,*1,,5d,2d}(/1)" })
            {
                var u = new RENREVIO.Common.Dpw.Cow.DB4Recs.UDef11();
                u.Initialize();
                u.herd = 7001; u.hfr = (byte)' '; u.ctl = 12; u.date = RENREVIO.Common.DateRoutine.Dates.DateTimeToInt(day); u.type = 21;
                // stage[3] is the fourth character of each text, 'A' and 'E'. So the two records,
                // alike in herd, ctl, date and type, get different sequence bytes.
                u.seq = (byte)stage[3]; u.Data = stage;
                Assert.Equal(DB4RC.OK, udf.Add(u));
            }
            udf.Close();
            var cds = new CowDataSourceDb4();
            Assert.Equal(0, cds.Connect("DATABASENAME=" + _dir + ";DATABASEMACHINE="));
            Assert.Equal(1, cds.LoadDrugTrkSet(7001, 12, " "));
            Assert.Equal(2, cds.GetStages(day.AddDays(-1), day.AddDays(1)).Count);
            string[] trmts;
            Assert.Equal(2, cds.GetTrmts(day, out trmts));
            // Read with the comment above, each expected date is one day after the latest end of
            // withholding. Milk withholding ends on day + 5 for METR, later than MAST's day + 1 +
            // 3, which gives day + 6. Meat withholding ends on day + 1 + 10 for MAST, which gives
            // day + 12.
            Assert.Equal(day.AddDays(1 + 5), cds.GetDateAfterMilkWH());
            Assert.Equal(day.AddDays(2 + 10), cds.GetDateAfterMeatWH());
            cds.Disconnect();
        }

        [Fact]
        public void ArchiveCowsThatLeftBeforeTheDateLimitAreSkipped()
        {
            var db = new DB4 { DatabaseName = _dir + "arc200m.mw", KeyLth = new DpwMaster().KeyLth, MaxRecLth = 400 };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            foreach (int ctl in new[] { 11, 12 })
            {
                var m = new DpwMaster();
                m.Initialize();
                m.herd = 7001; m.hfr = (byte)' '; m.ctl = ctl; m.lfthdte = ctl == 11 ? 500 : 950;
                Assert.Equal(DB4RC.OK, db.Add(m));
            }
            db.Close();
            foreach (string name in new[] { "arc200r.rw", "arc200p.pw", "arc200f.fw" })
                Assert.Equal(DB4RC.OK, new DB4 { DatabaseName = _dir + name, KeyLth = 16, MaxRecLth = 400 }.Create());
            // With currDate 1000 and MinDateAdjustment 100, the expected result fits a limit of
            // 900: cow 11, which left on 500, is skipped, and cow 12, which left on 950, is kept.
            var cds = new CowDataSourceDb4 { MinDateAdjustment = 100 };
            Assert.Equal(0, cds.Connect("DATABASENAME=" + _dir + ";DATABASEMACHINE="));
            List<CowVw> cows;
            string state = "Next";
            int currDate = 1000;
            cds.GetNextCowSet(out cows, 0, 7001, " ", 10, new Dictionary<Mne2, object> { { Mne2.Ctl, null } }, ref state, ref currDate);
            Assert.Equal(new[] { 12 }, cows.ConvertAll(c => c.Ctl).ToArray());
            cds.Disconnect();
        }

        [Fact]
        public void ConnectOpensTheHerdAndACowsProductionRecordsAreCollected()
        {
            MasterFile("lannolor200m.mw", 12);
            foreach (string name in new[] { "lannolor200r.rw", "lannolor200f.fw" })
                Assert.Equal(DB4RC.OK, new DB4 { DatabaseName = _dir + name, KeyLth = 16, MaxRecLth = 400 }.Create());
            var prod = new DB4 { DatabaseName = _dir + "lannolor200p.pw", KeyLth = 15, MaxRecLth = 400 };
            Assert.Equal(DB4RC.OK, prod.Create());
            Assert.Equal(DB4RC.OK, prod.Open());
            var p0 = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
            p0.Initialize();
            p0.herd = 7001; p0.ctl = 12; p0.date = 100; p0.milk = 250;
            Assert.Equal(DB4RC.OK, prod.Add(p0));
            foreach (int day in new[] { 100, 130, 160 })
            {
                var p1 = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1();
                p1.Initialize();
                // Cow 12 gets the Prod1 records on 100 and 130, and cow 13 gets the one on 160.
                // Each record's mlk1 equals its date, so the reads below can be told apart.
                p1.herd = 7001; p1.ctl = day == 160 ? 13 : 12; p1.date = day; p1.mlk1 = (short)day;
                Assert.Equal(DB4RC.OK, prod.Add(p1));
            }
            var milking = new RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking();
            milking.Initialize();
            milking.lHerd = 7001; milking.lCtl = 13; milking.lDate = 160; milking.MilkingTime = 600;
            Assert.Equal(DB4RC.OK, prod.Add(milking));
            prod.Close();

            var d = new Db();
            // This Connect takes a Path/Machine/Herd string, not the DATABASENAME form the data
            // sources use.
            Assert.Equal(0, d.Connect("Path=" + _dir + ";Machine=;Herd=7001"));
            // This overload of GetProdArray takes a Dpx master with Herd and Ctl properties, while
            // the by-milking overload below takes a Dpw master. For cow 12 it is expected to
            // return only the Prod0 with milk 250 and the Prod1 records 100 and 130, none of cow
            // 13's.
            var cow = new RENREVIO.Common.Dpx.Cow.DB4Recs.Master();
            cow.Herd = 7001; cow.Ctl = 12;
            IDB4Record[] prod0s = null, prod1s = null;
            foreach (int begDate in new[] { 0, 100 })   // 100: the first record is the one the keyed read finds
            {
                d.GetProdArray(ref d._dbProd, ref cow, ref prod0s, ref prod1s, begDate, 999, "");
                Assert.Equal(new short[] { 250 }, Array.ConvertAll(prod0s, r => ((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0)r).milk));
                Assert.Equal(new short[] { 100, 130 }, Array.ConvertAll(prod1s, r => ((RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1)r).mlk1));
            }
            // The b-milk form also collects the cow's by-milking records (their keys sort after the other records).
            var p0List = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0>();
            var p1List = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.Prod1>();
            var milkings = new List<RENREVIO.Common.Dpw.Cow.DB4Recs.ProdByMilking>();
            var dpwCow = new DpwMaster();
            dpwCow.Initialize();
            dpwCow.herd = 7001; dpwCow.ctl = 13;
            // Cow 13 has one Prod1, on 160, and one by-milking record, with MilkingTime 600.
            d.GetProdArray(ref d._dbProd, ref dpwCow, ref p0List, ref p1List, ref milkings, 0, 999, "");
            Assert.Equal(600, Assert.Single(milkings).MilkingTime);
            Assert.Equal(160, Assert.Single(p1List).date);
            d.Close();
        }

        [Fact]
        public void ArchiveHerdIsOpenedWhenThereIsNoLiveOne()
        {
            // With no master file in the folder, Open returns -1. Once arc200m.mw exists, the same
            // call opens it and finds cow 5 (lactation 5 % 10).
            Assert.Equal(-1, new Db().Open(_dir, "", "7001"));
            MasterFile("arc200m.mw", 5);
            var d = new Db();
            d.Open(_dir, "", "7001");
            var cow = new DpwMaster();
            cow.Initialize();
            cow.herd = 7001; cow.hfr = 32; cow.ctl = 5;
            Assert.Equal(DB4RC.OK, d.GetCow(ref d._dbMaster, ref cow, false));
            Assert.Equal(5, cow.lactno);
            d.Close();
        }

        [Fact]
        public void HerdFileIsCopiedKeepingTheCowsOfOneHerd()
        {
            // herd = ctl / 10 * 100; even control numbers are heifers
            MasterFile(_dir, "lannolor200m.mw", 0, 11, 12, 21, 22, 31);
            // The destination lies inside _dir, so Dispose removes it as well.
            string dest = Path.Combine(_dir, "out") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dest);
            for (int i = 0; i < 2; i++)   // first with no old copy, then destroying the old copy
                Assert.True(DpwDataFilter.FilterFiles(_dir, "", dest, "", new List<FilterCriteria> { new FilterCriteria("lannolor200m.mw", "herd=200^C") }));
            var d = new Db();
            d.Open(dest, "", "200");
            var cow = new DpwMaster();
            cow.Initialize();
            var left = new List<int>();
            while (d.GetNextCow(ref d._dbMaster, ref cow, false) == DB4RC.OK)
                left.Add(cow.ctl);
            d.Close();
            // Of herds 100, 200 and 300, only herd 200 is kept, and of it only cow 21. Going by
            // the expected results, ^C keeps cows with hfr ' ' and leaves heifer 22 out. The
            // source file still holds all five cows.
            Assert.Equal(new[] { 21 }, left.ToArray());
            Assert.Equal(new[] { 11, 12, 21, 22, 31 }, Ctls(_dir + "lannolor200m.mw"));
        }

        [Fact]
        public void SingleHerdFileKeepsItsCowsThoughTheOtherRangesAreEmpty()
        {
            MasterFile("lannolor200m.mw", 11, 13);
            string dest = Path.Combine(_dir, "out") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dest);
            // Both cows are odd (hfr ' ') and in herd 7001, so ^C keeps both, although no cows lie
            // before or after that herd.
            Assert.True(DpwDataFilter.FilterFiles(_dir, "", dest, "", new List<FilterCriteria> { new FilterCriteria("lannolor200m.mw", "herd=7001^C") }));
            Assert.Equal(new[] { 11, 13 }, Ctls(dest + "lannolor200m.mw"));
        }

        [Fact]
        public void HerdFileIsCopiedKeepingSeveralHerds()
        {
            // herds 100 to 400: 200 lies between kept herds, and of herd 400 the cows are asked for
            MasterFile(_dir, "lannolor200m.mw", 0, 11, 12, 21, 22, 31, 41, 42);
            var proto = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
            var prod = new DB4 { DatabaseName = _dir + "lannolor200p.pw", KeyLth = proto.KeyLth, MaxRecLth = proto.RecordLth + proto.ExtraBytes };
            Assert.Equal(DB4RC.OK, prod.Create());
            Assert.Equal(DB4RC.OK, prod.Open());
            foreach (int ctl in new[] { 11, 21, 41 })
            {
                var p = new RENREVIO.Common.Dpw.Cow.DB4Recs.Prod0();
                p.Initialize();
                // The Prod0 herds follow the same ctl / 10 * 100 rule as the master file, so 11,
                // 21 and 41 land in herds 100, 200 and 400.
                p.herd = ctl / 10 * 100; p.ctl = ctl; p.date = 80000;
                Assert.Equal(DB4RC.OK, prod.Add(p));
            }
            prod.Close();
            string dest = Path.Combine(_dir, "out") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dest);
            // Herds are separated by |. Going by the expected results, herd 100 with ^C^H keeps 11
            // and 12, herd 300 with no suffix keeps 31, and 400^C keeps 41 but not heifer 42. Herd
            // 200 (21 and 22) is dropped.
            string herds = "herd=100^C^H|300|400^C";
            Assert.True(DpwDataFilter.FilterFiles(_dir, "", dest, "", new List<FilterCriteria> { new FilterCriteria("lannolor200m.mw", herds), new FilterCriteria("lannolor200p.pw", herds) }));
            Assert.Equal(new[] { 11, 12, 31, 41 }, Ctls(dest + "lannolor200m.mw"));
            prod = new DB4 { DatabaseName = dest + "lannolor200p.pw" };
            prod.Open();
            var left = new List<int>();
            while (prod.Next(proto) == DB4RC.OK) left.Add(proto.ctl);
            prod.Close();
            Assert.Equal(new[] { 11, 41 }, left.ToArray());   // production keys have no hfr: herd 400 is kept whole
        }

        /// <summary>
        /// Reads every master record of a file in key order and returns their control numbers,
        /// reusing one record object for each read.
        /// </summary>
        static int[] Ctls(string file)
        {
            var db = new DB4 { DatabaseName = file };
            db.Open();
            var l = new List<int>();
            var m = new DpwMaster();
            while (db.Next(m) == DB4RC.OK) l.Add(m.ctl);
            db.Close();
            return l.ToArray();
        }

        [Fact]
        public void HerdTFileIsRebuiltWithConvertedRecords()
        {
            var old = new DB4 { DatabaseName = _dir + "lannolor203h.hw", KeyLth = 17, MaxRecLth = 200 };
            Assert.Equal(DB4RC.OK, old.Create());
            Assert.Equal(DB4RC.OK, old.Open());
            // Raw 40-byte records. The field number sits in bytes 13 and 14, high byte first
            // (0x75A9 = 117 * 256 + 169 = 30121; 0x7531 = 30001). The statistics sequence is in
            // byte 16, and the pregnancy record's two dates are OLE automation doubles at offsets
            // 18 and 26.
            byte[] stats = new byte[40], preg = new byte[40];
            stats[0] = preg[0] = 13;
            stats[13] = 0x75; stats[14] = 0xA9; stats[16] = 2;          // field 30121, sequence 2
            preg[13] = 0x75; preg[14] = 0x31;                           // field 30001
            BitConverter.GetBytes(new DateTime(2020, 3, 1).ToOADate()).CopyTo(preg, 18);
            BitConverter.GetBytes(new DateTime(2020, 4, 1).ToOADate()).CopyTo(preg, 26);
            Assert.Equal(DB4RC.OK, old.Add(stats, 40));
            Assert.Equal(DB4RC.OK, old.Add(preg, 40));
            old.Close();

            // After the rebuild, the records are read back in key order, so the 30001 record comes
            // before the 30121 one. Its dates are expected as DateTime ticks and the sequence 2 as
            // 40, that is 2 * 20. No .temp file may be left behind.
            Assert.Equal(0, new HerdDataSourceDb4().VerifyDbT("DATABASENAME=" + _dir + ";DATABASEMACHINE="));
            var db = new DB4 { DatabaseName = _dir + "lannolor203h.hw" };
            Assert.Equal(DB4RC.OK, db.Open());
            byte[] ab;
            int n;
            Assert.Equal(DB4RC.OK, db.Next(32000, out ab, out n));
            Assert.Equal(new DateTime(2020, 3, 1).Ticks, BitConverter.ToInt64(ab, 18));
            Assert.Equal(new DateTime(2020, 4, 1).Ticks, BitConverter.ToInt64(ab, 26));
            Assert.Equal(DB4RC.OK, db.Next(32000, out ab, out n));
            Assert.Equal(40, ab[16]);
            db.Close();
            Assert.False(File.Exists(_dir + "lannolor203h.hw.temp"));
        }

        [Fact]
        public void HerdTRebuildThatCannotAddARecordFailsAndKeepsTheCopy()
        {
            // statistics sequences 0 and 64 both become 0 (64 * 20 = 1280, kept as a byte)
            var old = new DB4 { DatabaseName = _dir + "lannolor203h.hw", KeyLth = 17, MaxRecLth = 200 };
            Assert.Equal(DB4RC.OK, old.Create());
            Assert.Equal(DB4RC.OK, old.Open());
            // 0 * 20 gives 0, and 64 * 20 = 1280 = 5 * 256 also ends as 0 in a byte, while 65 * 20
            // = 1300 gives 20. So it is 0 and 64 that coincide.
            foreach (byte seq in new byte[] { 0, 64, 65 })
            {
                byte[] stats = new byte[40];
                stats[0] = 13; stats[13] = 0x75; stats[14] = 0xA9; stats[16] = seq;   // field 30121
                Assert.Equal(DB4RC.OK, old.Add(stats, 40));
            }
            old.Close();

            // a connection opened and closed again does not keep VerifyDbT from the rebuild
            var hds = new HerdDataSourceDb4();
            string conn = "DATABASENAME=" + _dir + ";DATABASEMACHINE=";
            Assert.Equal(0, hds.Connect(conn));
            Assert.Equal(0, hds.Disconnect());
            Assert.NotEqual(0, hds.VerifyDbT(conn));
            var copy = new DB4 { DatabaseName = _dir + "lannolor203h.hw.temp" };
            Assert.Equal(DB4RC.OK, copy.Open());
            byte[] ab;
            int n, count = 0;
            while (copy.Next(32000, out ab, out n) == DB4RC.OK)
                count++;
            copy.Close();
            // After the failed rebuild, the .temp copy is expected to hold all three original
            // records.
            Assert.Equal(3, count);
        }

        [Fact]
        public void HerdActivityLogIsStoredInChunksAndReadBack()
        {
            // Open keeps its settings in "C:\Updates settings.xml", a relative name here: written in the temp folder.
            string cwd = Directory.GetCurrentDirectory();
            // Restoring the working folder in finally means a failed assert does not leave later
            // tests running in the temp folder.
            Directory.SetCurrentDirectory(_dir);
            try
            {
                using (var log = new RENREVIO.Common.Herd.Db())
                {
                    // Although the last argument names other.hw, the file expected afterwards is
                    // lannolor202h.hw.
                    Assert.Equal(0, log.Open(_dir, "", 7001, "other.hw"));
                    Assert.True(File.Exists(_dir + "lannolor202h.hw"));
                    var when = new DateTime(2024, 5, 6, 7, 8, 9);
                    // 2000 a's, 2000 b's and "end", so a lost, reordered or repeated chunk would
                    // change the text read back. The second entry a day later would also spoil the
                    // match if Get took any of it.
                    string text = new string('a', 2000) + new string('b', 2000) + "end";
                    Assert.Equal(0, log.Put(7001, when, text));
                    Assert.Equal(0, log.Put(7001, when.AddDays(1), "next"));
                    string back = null;
                    Assert.Equal(0, log.Get(7001, when, ref back));
                    Assert.Equal(text, back);
                }
            }
            finally { Directory.SetCurrentDirectory(cwd); }
        }

        [Fact]
        public void BreedingAnalysisResultsAreStoredAndReplaced()
        {
            var hds = new HerdDataSourceDb4();
            Assert.Equal(0, hds.Connect("DATABASENAME=" + _dir + ";DATABASEMACHINE="));
            var item = new BAStats1 { NumCows = 80, PctPreg = 42.5, Dim90DNB = new List<AnimalIncluded> { new AnimalIncluded("H", 1043, "D") } };
            Assert.Equal(0, hds.StoreBAStats1(7001, 0, new List<BAStats1> { item }));
            item.NumCows = 81;
            // The second store for the same herd replaces the first: the file holds one record,
            // with 81, and then EndOfRecords.
            Assert.Equal(0, hds.StoreBAStats1(7001, 0, new List<BAStats1> { item }));
            hds.Disconnect();

            var db = new DB4 { DatabaseName = _dir + "lannolor203h.hw" };
            Assert.Equal(DB4RC.OK, db.Open());
            var rec = new RENREVIO.Common.HerdRecs.BAStats1();
            Assert.Equal(DB4RC.OK, db.Next(rec));
            Assert.Equal(81, rec.NumCows);
            Assert.Equal(42.5, rec.PctPreg);
            // AnimalIncluded("H", 1043, "D") is expected as 'H', then 1043 as a four-byte
            // little-endian number (0x0413 gives 0x13, 0x04, 0, 0), then 'D'.
            Assert.Equal(new byte[] { (byte)'H', 0x13, 0x04, 0, 0, (byte)'D' }, new ArraySegment<byte>(rec.Elements, 0, 6));
            Assert.Equal(DB4RC.EndOfRecords, db.Next(rec));
            db.Close();
        }
    }
}
