/*
 * Each test writes Dpw-format records into its own temporary folder through the DB4 engine, runs
 * one converter method, and reads the Dpx output back to check its fields. xUnit builds a new
 * instance per test, so the folder and converter are never shared; Dispose deletes the folder.
 * Output files are named with the machine name as a prefix (Out). Run bounds a conversion at 30
 * seconds and sets Cancel when that time runs out.
 */
using System;
using System.IO;
using CountryCodes;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.DpxUpd;
using Xunit;
using W = RENREVIO.Common.Dpw.Cow.DB4Recs;
using X = RENREVIO.Common.Dpx.Cow.DB4Recs;

namespace Enterprise.Tests
{
    // Dpw herd files (written here through the Dpw record classes and the replacement engine)
    // converted to Dpx files.
    public class DpwToClrConverterTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "p012_" + Guid.NewGuid().ToString("N"));
        readonly DpwToClrConverter conv = new DpwToClrConverter(true);

        public DpwToClrConverterTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// For example, on a machine named PC1, Out("x.mx") is dir/PC1_x.mx.
        /// </summary>
        string Out(string name) => Path.Combine(dir, Environment.MachineName + "_" + name);

        void Write(string name, params IDB4Record[] recs)
        {
            // The key and maximum record lengths are the largest over all records, with ExtraBytes
            // added to each record's length, so records of different types fit one file.
            short key = 0, len = 0;
            foreach (var r in recs) { key = Math.Max(key, r.KeyLth); len = Math.Max(len, (short)(r.RecordLth + r.ExtraBytes)); }
            var db = new DB4 { DatabaseName = Path.Combine(dir, name), KeyLth = key, MaxRecLth = len };
            // Every step is asserted, so a failed setup stops the test before the converter runs.
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            foreach (var r in recs) Assert.Equal(DB4RC.OK, db.Add(r));
            db.Close();
        }

        static T Rec<T>(Action<T> set) where T : IDB4Record, new()
        {
            var r = new T();
            // Initialize runs first so the values that set assigns are not overwritten by
            // defaults.
            r.Initialize();
            set(r);
            return r;
        }

        // A conversion that does not end in time is canceled and fails the test instead of hanging the run.
        DB4RC Run(Func<DB4RC> cvt)
        {
            var t = System.Threading.Tasks.Task.Run(cvt);
            // After a timeout the task is still awaited once Cancel is set, so the conversion has
            // stopped before the test fails.
            if (!t.Wait(TimeSpan.FromSeconds(30))) { conv.Cancel = true; t.Wait(); Assert.Fail("conversion did not end"); }
            return t.Result;
        }

        static DB4 OpenOut(string path)
        {
            // the converter leaves its output in high-speed mode: only a temporary open reads it
            var db = new DB4 { DatabaseName = path };
            // Either success code from the temporary open is accepted.
            Assert.Contains(db.OpenTemp("", false), new[] { DB4RC.OK, DB4RC.TempOpenOK });
            return db;
        }

        [Fact]
        public void MasterConvertedWithLookupAndRfidRows()
        {
            // Two cows of one herd: cow 15 has a name and an ID, cow 16 only an ID.
            Write("lannolor200m.mw",
                Rec<W.Master>(m => { m.herd = 4321; m.hfr = 32; m.ctl = 15; m.lactno = 3; m.status = "1"; m.tstrng = 4; m.cowbn = "BESS"; m.cowid = "USA1234"; }),
                Rec<W.Master>(m => { m.herd = 4321; m.hfr = 32; m.ctl = 16; m.lactno = 1; m.status = "6"; m.tstrng = 4; m.cowid = "USA5678"; }));
            string tstr;
            // The last argument is true here and false in the canceled test; tstr receives the
            // summary string checked below.
            Assert.Equal(DB4RC.SUCCESS, conv.CvtMaster(dir, "", dir, "", out tstr, true));
            Assert.True(conv.MasterFinished);
            Assert.Equal("4321:4^1,1|2,1;", tstr);
            var db = OpenOut(Out("lannolor300m.mx"));
            // Read finds the record by the key fields set here: herd, Hfr and Ctl.
            var x = Rec<X.Master>(m => { m.Herd = 4321; m.Hfr = "    ".ToCharArray(); m.Ctl = 15; });
            Assert.Equal(DB4RC.OK, db.Read(x));
            db.Close();
            Assert.Equal(3, x.lactno);
            // The trims strip the fixed-width field's padding of nulls and spaces.
            Assert.Equal("BESS", x.cowbn.Trim('\0', ' '));
            var rf = OpenOut(Out("lannolor300rf.rf"));
            // The ID of cow 16 is looked up as a type 999 row in the separate RFID output.
            var r = Rec<X.UDefRFID>(u => { u.herd = 4321; u.hfr = 32; u.ctl = 16; u.type = 999; });
            Assert.Equal(DB4RC.OK, rf.Read(r));
            rf.Close();
            Assert.Equal("USA5678", r.Data.Trim('\0', ' '));
        }

        [Fact]
        public void CanceledConversionAborts()
        {
            Write("lannolor200m.mw", Rec<W.Master>(m => { m.herd = 1; m.hfr = 32; m.ctl = 1; }));
            // Cancel set before the call makes the conversion return ABORT.
            conv.Cancel = true;
            string tstr;
            Assert.Equal(DB4RC.ABORT, conv.CvtMaster(dir, "", dir, "", out tstr, false));
        }

        [Fact]
        public void ProductionConvertedAndNoMilkProdDropsDailyWeights()
        {
            // The dates are relative to today in the converter's day numbering, so the records
            // keep the same age whenever the test runs.
            int today = DpwToClrConverter.DateTimeToCla(DateTime.Now);
            // A test-day record 30 days back and a daily record from yesterday for the same cow.
            Write("lannolor200p.pw",
                Rec<W.Prod0>(p => { p.herd = 4321; p.ctl = 15; p.date = today - 30; p.milk = 812; p.fat = 35; }),
                Rec<W.Prod1>(p => { p.herd = 4321; p.ctl = 15; p.date = today - 1; p.mlk1 = 401; }));
            Assert.Equal(DB4RC.SUCCESS, Run(() => conv.CvtProd(dir, "", dir, "")));
            Assert.True(conv.ProdFinished);
            var db = OpenOut(Out("lannolor300p.px"));
            var x = Rec<X.DpxProd>(p => { });
            // Next on a freshly opened file returns its first record: the test-day record with
            // milk 812.
            Assert.Equal(DB4RC.OK, db.Next(x));
            db.Close();
            Assert.Equal(15, x.Ctl);
            Assert.Equal(812, x.milk);
            // The output is deleted so the second check sees only the file written by the next
            // conversion.
            File.Delete(Out("lannolor300p.px"));
            // NoMilkProd drops the test-day and the daily records alike (no master to keep a test day)
            Assert.Equal(DB4RC.SUCCESS, Run(() => conv.CvtProd(dir, "", dir, "", Upd.DailyMilkProdOpts.NoMilkProd, 0)));
            db = OpenOut(Out("lannolor300p.px"));
            // EndOfRecords on the first Next means the output holds no records at all.
            Assert.Equal(DB4RC.EndOfRecords, db.Next(x));
            db.Close();
        }

        [Fact]
        public void UserDefinedFieldsConverted()
        {
            Write("lannolor200f.fw",
                Rec<W.UDef11>(u => { u.herd = 4321; u.hfr = 32; u.ctl = 15; u.type = 12; u.Data = "BLUE TAG"; }));
            Assert.Equal(DB4RC.SUCCESS, Run(() => conv.CvtUdf(dir, "", dir, "")));
            Assert.True(conv.UdfFinished);
            var db = OpenOut(Out("lannolor300f.fx"));
            // Read finds the record by herd, Hfr, Ctl and type 12, the same fields used when
            // writing it.
            var x = Rec<X.UDef11>(u => { u.herd = 4321; u.hfr = 32; u.ctl = 15; u.type = 12; });
            Assert.Equal(DB4RC.OK, db.Read(x));
            db.Close();
            Assert.Equal("BLUE TAG", x.Data.Trim('\0', ' '));
        }

        [Fact]
        public void CountryTaggedIdDecompressed()
        {
            string country, id;
            // packed digits 12345 then country number 13 (Ireland)
            Assert.Equal("IRL00012345", conv.DecompressId(new byte[] { 0x80, 0x30, 0x39, 13, 0, 0 }, out country, out id));
            // The returned string is the three-letter country followed by the eight-digit ID:
            // "IRL" + "00012345".
            Assert.Equal("IRL", country);
            Assert.Equal("00012345", id);
        }
    }
}
