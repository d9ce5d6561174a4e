/*
 * Checks that sire lists built from a temporary inventory database include only semen records with
 * stock on hand. Each test gets its own folder from the constructor and fills it through
 * Inventory. It then calls the list method either in its ArrayList form, filtered by herd, or in
 * its string form. Dispose deletes the folder afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using LANNOLOR.DB4CLR;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using RENREVIO.Common.Inventory;
using Xunit;

namespace Enterprise.Tests
{
    // Semen in stock from the inventory file lannolor230s.sw.
    public class SemenInventoryTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a folder with a fresh
        /// name.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p004i_" + Guid.NewGuid().ToString("N"));

        public SemenInventoryTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        // herd 10 has 7HO100 in stock and 7HO200 out of stock, herd 20 has 7JE300; DRUG is not semen
        void Inventory()
        {
            var proto = new InvMast();
            // Key length and maximum record length come from a blank InvMast, so the file fits
            // that record layout, with its extra bytes counted in the maximum.
            var db = new DB4 { DatabaseName = Path.Combine(_dir, "lannolor230s.sw"), KeyLth = proto.KeyLth, MaxRecLth = proto.RecordLth + proto.ExtraBytes };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            foreach (var s in new[] { Tuple.Create(10, "7HO100", 5, (byte)1), Tuple.Create(10, "7HO200", 0, (byte)1), Tuple.Create(20, "7JE300", 2, (byte)1), Tuple.Create(10, "DRUG", 9, (byte)2) })
            {
                var r = new InvMast();
                r.Initialize();
                r.Herd = s.Item1; r.Group = 1; r.RecType = s.Item4; r.OnHand = s.Item3;
                // Name is a fixed-width byte field, so the code is padded to its length and
                // trimmed again when read back.
                r.Name = Encoding.ASCII.GetBytes(s.Item2.PadRight(r.Name__Length)); r.Desc = "Sire " + s.Item2;
                Assert.Equal(DB4RC.OK, db.Add(r));
            }
            // The file is closed so the code under test can open it itself.
            db.Close();
        }

        [Fact]
        public void SiresWithStockOnHandAreListed()
        {
            Inventory();

            ArrayList list;
            // Herd 10 yields one record: 7HO200 has zero on hand and DRUG has the other record
            // type.
            Assert.Equal(0, new Semen().GetSireList(_dir, "", 10, "", out list));
            Assert.Single(list);
            Assert.Equal("7HO100", Encoding.ASCII.GetString(((InvMast)list[0]).Name).Trim());
            // Herd 0 takes both herds, giving 7HO100 and 7JE300.
            Assert.Equal(0, new Semen().GetSireList(_dir, "", 0, "", out list));
            Assert.Equal(2, list.Count);
            // A folder with no inventory file gives -1.
            Assert.Equal(-1, new Semen().GetSireList(Path.Combine(_dir, "none"), "", 0, "", out list));
        }

        [Fact]
        public void StringFormListsTheSiresInStockAndEnds()
        {
            Inventory();
            string list = null;
            // Runs on a task with a 30-second wait, so a list that never ends fails the test
            // instead of hanging it.
            var t = System.Threading.Tasks.Task.Run(() => new SemenCCW().GetSireList(_dir, "", "", "", ref list));
            Assert.True(t.Wait(TimeSpan.FromSeconds(30)), "the sire list did not end");
            Assert.Equal(0, t.Result);
            // After the header, each entry is the code padded to ten characters, then " - " and
            // the description.
            Assert.Equal("AI Code    - Name ,7HO100     - Sire 7HO100,7JE300     - Sire 7JE300", list);
        }
    }
}
