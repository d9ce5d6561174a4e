/*
 * Stores feed records in a new DB4 file and reads them back by key. The checks cover how the key
 * fields order records and that the record type survives the round trip. A last test checks the
 * order in which sUpdateCollection raises its events. Each database test uses a GUID-named
 * temporary file, closed and deleted in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using Xunit;

namespace Enterprise.Tests
{
    public class EzRecsTests
    {
        [Fact]
        public void PenTolItem_WrittenThroughDB4_IsReadBackByKey()
        {
            string path = Path.Combine(Path.GetTempPath(), "p014_" + Guid.NewGuid().ToString("N") + ".ezw");
            DB4 db = new DB4();
            db.DatabaseName = path;
            db.KeyLth = 44;
            db.MaxRecLth = 2000;
            try
            {
                Assert.Equal(DB4RC.OK, db.Create());
                Assert.Equal(DB4RC.OK, db.Open());
                // The date is stored negated (below), so a later time gives a smaller key and
                // sorts ahead of an earlier one.
                long ticks = new DateTime(2024, 3, 1).Ticks;

                sPenTolItem rec = new sPenTolItem();
                rec.Initialize();
                rec.penID = 7; rec.tolID = 3; rec.dateTime = -ticks; rec.dataValue = 2.5; rec.userID = 11;
                Assert.Equal(DB4RC.OK, db.Add(rec));

                // Read by key only: a fresh record with the key fields set.
                sPenTolItem back = new sPenTolItem();
                back.penID = 7; back.tolID = 3; back.dateTime = -ticks;
                // back is not initialized; only its key fields are set, and Read fills in the rest
                // from the stored record.
                Assert.Equal(DB4RC.OK, db.Read(back));
                Assert.Equal(2.5, back.dataValue);
                Assert.Equal(11, back.userID);
                // recType 20 comes back from the stored bytes, and IsCorrectType accepts them.
                Assert.Equal((short)20, back.recType);
                Assert.True(back.IsCorrectType(back.ByteArray));

                // A later date (more negative key) misses; Next lands on the stored version.
                back.dateTime = -(ticks + TimeSpan.TicksPerDay);
                // The probe -(T + one day) is smaller than the stored -T, so the exact Read
                // misses. Next then moves up to the next key, which is the stored record.
                Assert.Equal(DB4RC.NotFound, db.Read(back));
                Assert.Equal(DB4RC.OK, db.Next(back));
                Assert.Equal(-ticks, back.dateTime);
                Assert.Equal(3, back.tolID);
            }
            finally
            {
                db.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void PenFdngTolItem_KeysOrderByFeedingBeforeTolerance()
        {
            string path = Path.Combine(Path.GetTempPath(), "p014_" + Guid.NewGuid().ToString("N") + ".ezw");
            DB4 db = new DB4();
            db.DatabaseName = path;
            db.KeyLth = 44;
            db.MaxRecLth = 2000;
            try
            {
                // Unlike the first test, these return codes are not asserted.
                db.Create();
                db.Open();
                // Two records: subFdngID 2 with tolID 1, and subFdngID 1 with tolID 9. Each one's
                // dataValue equals its tolID, so the value shows which record was read.
                foreach (int[] k in new[] { new[] { 2, 1 }, new[] { 1, 9 } })
                {
                    sPenFdngTolItem rec = new sPenFdngTolItem();
                    rec.Initialize();
                    rec.penID = 5; rec.fdngID = 4; rec.subFdngID = k[0]; rec.tolID = k[1]; rec.dataValue = k[1];
                    Assert.Equal(DB4RC.OK, db.Add(rec));
                }

                sPenFdngTolItem find = new sPenFdngTolItem();
                find.penID = 5; find.fdngID = 4; find.subFdngID = 0; find.tolID = 0;
                // The probe with 0/0 sorts below both records, so Read misses and Next lands on
                // the lowest key.
                Assert.Equal(DB4RC.NotFound, db.Read(find));
                Assert.Equal(DB4RC.OK, db.Next(find));
                // The lower subFdngID wins even though its tolID (9) is higher than the other's
                // (1), so subFdngID is compared before tolID.
                Assert.Equal(1, find.subFdngID);
                Assert.Equal(9, find.tolID);
                Assert.Equal(9.0, find.dataValue);
                Assert.True(find.IsCorrectType(find.ByteArray));
            }
            finally
            {
                db.Close();
                File.Delete(path);
            }
        }

        [Fact]
        public void UpdateCollection_RaisesEventsInOrder()
        {
            sUpdateCollection col = new sUpdateCollection();
            List<string> log = new List<string>();
            col.Inserting += (i, v) => log.Add("Inserting" + i);
            col.Inserted += (i, v) => log.Add("Inserted" + i);
            col.Removing += (i, v) => log.Add("Removing" + i);
            col.Removed += (i, v) => log.Add("Removed" + i);
            col.Clearing += () => log.Add("Clearing");
            col.Cleared += () => log.Add("Cleared");

            sUpdate a = new sUpdate(), b = new sUpdate();
            // Trace: Add(a) into an empty list gives index 0. Insert(0, b) gives index 0, which
            // moves a to index 1. Remove(a) therefore reports index 1, and Clear raises only the
            // two clear events.
            col.Add(a);
            col.Insert(0, b);
            col.Remove(a);
            col.Clear();

            Assert.Equal(new[] { "Inserting0", "Inserted0", "Inserting0", "Inserted0", "Removing1", "Removed1", "Clearing", "Cleared" }, log);
            Assert.Equal(0, col.Count);
        }
    }
}
