/*
 * Each test creates a DB4 file with a GUID name in the temp folder and destroys it in finally.
 * Each record is read back by key and checked twice: once through its own property and once
 * through Decode, which reads the raw bytes at a fixed offset. The key length passed to NewDb
 * differs per record type: 44 and 27.
 */
using System;
using System.IO;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.UsAip.Db4Recs;
using Xunit;

namespace Enterprise.Tests
{
    // Records of 014 and 033 declare their fields with the callers' spellings (__int32, __int32BE,
    // __int64BE, TP_TEXT). They are written and read back through DB4, and 026's own codec, driven by
    // the declared type, must decode the same bytes the records' accessors wrote.
    public class CallerSpellingTests
    {
        static object Decode(IDB4Record rec, string field, short offset, short lth)
        {
            // Finds the private backing field by name and reads its DB4RecFld attribute, whose
            // FieldType picks how the bytes are decoded.
            var attr = (DB4RecFldAttribute)rec.GetType()
                .GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)
                .GetCustomAttribute(typeof(DB4RecFldAttribute));
            short n;
            // Decodes from the full record bytes, so the offset counts from the record's first
            // byte.
            var ms = new MemoryStream(rec.GetByteArray(out n));
            // Reads one value of length lth at the given offset and returns it boxed.
            return DB4.GetArrayVals(offset, 1, lth, attr.FieldType, ms, new BinaryReader(ms))[0];
        }

        static DB4 NewDb(int keyLth)
        {
            // MaxRecLth 300 leaves room for either record type; the key length comes from the
            // caller.
            var db = new DB4 { DatabaseName = Path.Combine(Path.GetTempPath(), "names_" + Guid.NewGuid().ToString("N") + ".db4"), KeyLth = keyLth, MaxRecLth = 300 };
            Assert.Equal(DB4RC.SUCCESS, db.Create());
            Assert.Equal(DB4RC.Successful, db.Open());
            return db;
        }

        [Fact]
        public void LittleAndBigEndianIntegersRoundTripUnderCallerNames()
        {
            var db = NewDb(44);
            try
            {
                var rec = new sIngrTolItem();
                rec.Initialize();
                // Each value has distinct bytes, so a wrong byte order would decode to a different
                // number.
                rec.ingrID = 0x01020304; rec.tolID = 0x0A0B0C0D; rec.dateTime = 0x0102030405060708L; rec.userID = 77;
                Assert.Equal(DB4RC.SUCCESS, db.Add(rec));
                // A second add with the same key is refused with EREC.
                Assert.Equal(DB4RC.EREC, db.Add(rec));

                var back = new sIngrTolItem();
                back.Initialize();
                // userID is not set here, so the 77 checked below must come from the stored
                // record.
                back.ingrID = 0x01020304; back.tolID = 0x0A0B0C0D; back.dateTime = 0x0102030405060708L;
                Assert.Equal(DB4RC.EOK, db.Read(back));
                Assert.Equal(77, back.userID);
                Assert.Equal(0x01020304, Decode(back, "_ingrID", 8, 4));              // __int32: little-endian
                Assert.Equal(0x0A0B0C0D, Decode(back, "_tolID", 12, 4));              // __int32BE
                Assert.Equal(0x0102030405060708L, Decode(back, "_dateTime", 16, 8));  // __int64BE
            }
            finally { db.Close(); db.Destroy(); }
        }

        [Fact]
        public void TextRoundTripsUnderCallerNames()
        {
            var db = NewDb(27);
            try
            {
                var rec = new AINEventByDateTime();
                rec.Initialize();
                // Country is four characters, which Decode later reads from offset 29.
                rec.DateRecorded = 636000000000000000L; rec.Seq = 5; rec.Country = "USA1".ToCharArray();
                Assert.Equal(DB4RC.S_OK, db.Add(rec));

                var back = new AINEventByDateTime();
                back.Initialize();
                // Country is not set here, so the value checked below comes from the file.
                back.DateRecorded = 636000000000000000L; back.Seq = 5;
                Assert.Equal(DB4RC.R_Okay, db.Read(back));
                Assert.Equal("USA1", new string(back.Country));
                Assert.Equal("USA1", new string((char[])Decode(back, "_Country", 29, 4)));   // TP_TEXT
                back.Seq = 6;
                // With Seq 6 the key no longer matches the stored record, so the read finds
                // nothing.
                Assert.Equal(DB4RC.NOFIND, db.Read(back));
            }
            finally { db.Close(); db.Destroy(); }
        }
    }
}
