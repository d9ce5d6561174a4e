/*
 * Writes several record types to a temporary keyed database and reads them back. The tests check
 * that fields survive the round trip and that the key fields alone find a record. Each test opens
 * its own file through NewDb and closes and destroys it in finally, whatever the outcome.
 */
using System;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.CrRecs;
using RENREVIO.UsAip.Db4Recs;
using Xunit;

namespace Enterprise.Tests
{
    public class CrAndAipRecordTests
    {
        /// <summary>
        /// Creates and opens a file with a unique name. The key length must match the record type
        /// stored in it, and the caller must close and destroy the file.
        /// </summary>
        static DB4 NewDb(int keyLth)
        {
            string path = Path.Combine(Path.GetTempPath(), "p007_" + Guid.NewGuid().ToString("N") + ".db4");
            var db = new DB4 { DatabaseName = path, KeyLth = keyLth, MaxRecLth = 400 };
            Assert.Equal(DB4RC.OK, db.Create());
            Assert.Equal(DB4RC.OK, db.Open());
            return db;
        }

        [Fact]
        public void CrosstabTitleRecordIsWrittenAndReadBack()
        {
            var db = NewDb(9);
            try
            {
                var t = new CrTitle();
                t.Initialize();
                t.Herd = 123456; t.RptNo = 17; t.SeqNo = 3; t.PgLth = 66; t.Title = "Herd summary";
                Assert.Equal(DB4RC.OK, db.Add(t));
                // A second Add with the same key is refused rather than overwriting the record.
                Assert.Equal(DB4RC.RecExists, db.Add(t));

                var r = new CrTitle();
                r.Initialize();
                // Only the key fields are set; Read fills in the rest from the stored record.
                r.Herd = 123456; r.RptNo = 17; r.SeqNo = 3;
                Assert.Equal(DB4RC.OK, db.Read(r));
                Assert.Equal((byte)66, r.PgLth);
                Assert.Equal("Herd summary", r.Title.TrimEnd());
                // The one record is also the last, so Next reports the end.
                Assert.Equal(DB4RC.EndOfRecords, db.Next(r));
            }
            finally { db.Close(); db.Destroy(); }
        }

        [Fact]
        public void ReportPathRecordsAreWrittenAndReadInOrder()
        {
            var db = NewDb(9);
            try
            {
                var p = new Paths();
                p.Initialize();
                p.RecNo = 4; p.Herd = 123456; p.RptNo = 17; p.SeqNo = 1; p.Active = "Y"; p.Path = @"\Reports\Herd";
                Assert.Equal(DB4RC.OK, db.Add(p));
                // The same object is added again with a new SeqNo, which stores a second record
                // under a different key.
                p.SeqNo = 2; p.Path = @"\Reports\Pens";
                Assert.Equal(DB4RC.OK, db.Add(p));

                var r = new Paths();
                r.Initialize();
                r.RecNo = 4; r.Herd = 123456; r.RptNo = 17; r.SeqNo = 1;
                Assert.Equal(DB4RC.OK, db.Read(r));
                // Fixed-width text may come back padded with nulls or spaces, so both are trimmed.
                Assert.Equal(@"\Reports\Herd", r.Path.TrimEnd('\0', ' '));
                // Next moves in key order, so the SeqNo 2 record follows SeqNo 1.
                Assert.Equal(DB4RC.OK, db.Next(r));
                Assert.Equal(@"\Reports\Pens", r.Path.TrimEnd('\0', ' '));
            }
            finally { db.Close(); db.Destroy(); }
        }

        [Fact]
        public void PremiseRecordIsWrittenAndReadBack()
        {
            var db = NewDb(27);
            try
            {
                var p = new Premise();
                p.Initialize();
                // PremiseID is a fixed eight-character field, so the code is padded before it is
                // converted.
                p.PremiseID = "00ABC12".PadRight(8).ToCharArray();
                p.ContactRef = 42; p.NameOfEntity = "North Farm";
                p.DateActivated = new DateTime(2020, 5, 1);
                Assert.Equal(DB4RC.OK, db.Add(p));

                var r = new Premise();
                r.Initialize();
                r.PremiseID = p.PremiseID; r.ContactRef = 42;
                Assert.Equal(DB4RC.OK, db.Read(r));
                Assert.Equal("North Farm", r.NameOfEntity.TrimEnd('\0', ' '));
                Assert.Equal(new DateTime(2020, 5, 1), r.DateActivated);
                // Changing ContactRef alone makes the read fail, which shows that it is part of
                // the key.
                r.ContactRef = 43;
                Assert.Equal(DB4RC.NotFound, db.Read(r));
            }
            finally { db.Close(); db.Destroy(); }
        }
    }
}
