/*
 * Exercises the DB4 keyed-record database with a 4-byte key and records of at most 64 bytes, each
 * test in a fresh temporary folder. Rec builds raw records and Data reads their text back. Filled
 * creates, opens and fills a database and hands it over, still open, to the caller's using block.
 * The tests cover lookup and cursor moves, update and deletes, persistence, unload and load, bulk
 * add, open failures, encryption, statistics and the record log. They also cover a record class
 * that DB4RecBuilder generates from attributed source.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.CSharp;
using LANNOLOR.DB4CLR;
using Xunit;

namespace Enterprise.Tests
{
    public class Db4Tests : IDisposable
    {
        /// <summary>
        /// One folder per test instance; every database, log, source file and compiled assembly of
        /// the test goes here.
        /// </summary>
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "db4t_" + Guid.NewGuid().ToString("N"));

        public Db4Tests() { Directory.CreateDirectory(m_strDir); }

        public void Dispose() { Directory.Delete(m_strDir, true); }

        // Big-endian key of 4 bytes, then the text.
        private static byte[] Rec(uint nKey, string strData = "")
        {
            byte[] ab = new byte[4 + strData.Length];
            // Shifts by 24, 16, 8 and 0 bits, so Rec(20) starts 00 00 00 14 and the byte order of
            // keys matches their numeric order.
            for (int i = 0; i < 4; i++)
                ab[i] = (byte)(nKey >> (24 - 8 * i));
            // The data length equals strData.Length because ASCII uses one byte per character.
            Encoding.ASCII.GetBytes(strData).CopyTo(ab, 4);
            return ab;
        }

        /// <summary>
        /// nLth is the whole record length, so the 4 key bytes are both skipped and subtracted.
        /// </summary>
        private static string Data(byte[] ab, int nLth) { return Encoding.ASCII.GetString(ab, 4, nLth - 4); }

        private DB4 Db(string strName = "t.db4", string strRecLog = null)
        {
            // KeyLth and MaxRecLth match Rec's 4-byte key and the 64-byte buffers the tests read
            // into; the log file name is set only when the caller gives one.
            return new DB4 { DatabaseName = Path.Combine(m_strDir, strName), KeyLth = 4, MaxRecLth = 64,
                RecordLoggingFileName = strRecLog == null ? null : Path.Combine(m_strDir, strRecLog) };
        }

        private DB4 Filled(params uint[] anKeys)
        {
            DB4 db = Db();
            db.Create();
            db.OpenE();
            foreach (uint n in anKeys)
                Assert.Equal(DB4RC.OK, db.Add(Rec(n, "r" + n), 4 + ("r" + n).Length));
            return db;
        }

        // A record class as a developer writes it before DB4RecordTool adds its members.
        private const string RecSrc = @"using LANNOLOR.DB4CLR;
namespace Gen
{
	[DB4Record]
	public class Cow
	{
		[DB4RecFld(DB4RecFldType.Int32BE, KeyFieldNumber = 1)]
		private DB4RF _Id;
		[DB4RecFld(DB4RecFldType.Int16)]
		private DB4RF _Lact;
		[DB4RecFld(DB4RecFldType.Byte)]
		private DB4RF _Pen;
		[DB4RecFld(DB4RecFldType.Double)]
		private DB4RF _Milk;
		[DB4RecFld(DB4RecFldType.String, Length = 10)]
		private DB4RF _Name;
		[DB4RecFld(DB4RecFldType.Int64BE)]
		private DB4RF _Calved;
	}
}
";

        private Type Compile(string strSrc, string strAsm)
        {
            // References only the DB4 assembly, which the source's attributes and DB4RF fields
            // need.
            CompilerResults cr = new CSharpCodeProvider().CompileAssemblyFromFile(
                new CompilerParameters(new[] { typeof(DB4).Assembly.Location }, strAsm), strSrc);
            // Warnings are allowed, but any error fails the test.
            Assert.Empty(cr.Errors.Cast<CompilerError>().Where(e => !e.IsWarning));
            return cr.CompiledAssembly.GetType("Gen.Cow");
        }

        [Fact]
        public void BuiltRecordClassCompilesAndItsRecordReadsBack()
        {
            string strSrc = Path.Combine(m_strDir, "Cow.cs");
            File.WriteAllText(strSrc, RecSrc);
            // The first build supplies the assembly that DB4RecBuilder reads. Its return of 0 is
            // the success checked here, after which the rewritten source is compiled again into a
            // separate file.
            Compile(strSrc, Path.Combine(m_strDir, "Cow.dll"));
            Assert.Equal(0, DB4RecBuilder.BuildRecord(strSrc, Path.Combine(m_strDir, "Cow.dll")));
            Type t = Compile(strSrc, Path.Combine(m_strDir, "Cow2.dll"));
            IDB4Record rec = (IDB4Record)Activator.CreateInstance(t), got = (IDB4Record)Activator.CreateInstance(t);
            // Values follow field declaration order: Id (Int32BE key), Lact (Int16), Pen (Byte),
            // Milk (Double), Name (String of 10), Calved (Int64BE).
            object[] ao = { 7, (short)-3, (byte)200, 1.5, "Daisy", 1234567890123L };
            rec.ItemArray = ao;
            using (DB4 db = Db())
            {
                db.Create();
                db.OpenE();
                Assert.Equal(DB4RC.OK, db.Add(rec));
                // Rec(7) with no text is just the big-endian key, which matches Id as key field 1.
                Assert.Equal(DB4RC.OK, db.Read(got, Rec(7)));
                Assert.Equal(ao, got.ItemArray);
            }
        }

        [Fact]
        public void ReadExactAndMissingKeyPositionsNextAndPrev()
        {
            using (DB4 db = Filled(30, 10, 20))
            {
                byte[] ab;
                int n;
                Assert.Equal(DB4RC.OK, db.Read(Rec(20), 64, out ab, out n));
                Assert.Equal("r20", Data(ab, n));
                // The failed lookup of 25 still positions the cursor, so Next yields 30, the first
                // key above it, and then the end of records.
                Assert.Equal(DB4RC.NotFound, db.Read(Rec(25), 64, out ab, out n));
                Assert.Equal(DB4RC.OK, db.Next(64, out ab, out n));
                Assert.Equal("r30", Data(ab, n));
                Assert.Equal(DB4RC.EndOfRecords, db.Next(64, out ab, out n));
                // Looking up 25 again repositions the cursor; Prev yields 20, the last key below
                // it.
                db.Read(Rec(25), 64, out ab, out n);
                Assert.Equal(DB4RC.OK, db.Prev(64, out ab, out n));
                Assert.Equal("r20", Data(ab, n));
                // Key 10 already exists, so the add is refused whatever the data; the length 5 is
                // the 4 key bytes plus "x".
                Assert.Equal(DB4RC.RecExists, db.Add(Rec(10, "x"), 5));
            }
        }

        [Fact]
        public void ReadBIsTrueOnlyWhenTheKeyIsMissing()
        {
            using (DB4 db = Filled(10))
            {
                byte[] ab = new byte[64];
                int n;
                // Returns false when the key is found and fills the caller's buffer, and true when
                // the key is missing.
                Assert.False(db.ReadB(Rec(10), ab, out n));
                Assert.Equal("r10", Data(ab, n));
                Assert.True(db.ReadB(Rec(11), 64, out ab, out n));
            }
        }

        [Fact]
        public void UpdateDeleteAndRangeDelete()
        {
            using (DB4 db = Filled(10, 20, 30, 40))
            {
                byte[] ab;
                int n, nDeleted;
                Assert.Equal(DB4RC.OK, db.Update(Rec(10, "new"), 7));
                db.Read(Rec(10), 64, out ab, out n);
                Assert.Equal("new", Data(ab, n));
                // When the content is repeated unchanged, UpdateR answers RecUpdated, while Update
                // throws a DB4Exception with NOUPDATE.
                Assert.Equal(DB4RC.RecUpdated, db.UpdateR(Rec(10, "new"), 7));
                DB4Exception e = Assert.Throws<DB4Exception>(() => db.Update(Rec(10, "new"), 7));
                Assert.Equal(DB4RETCODES.NOUPDATE, e.ReturnCode);
                Assert.Equal(DB4RC.NotFound, db.Update(Rec(11, "x"), 5));
                Assert.Equal(DB4RC.OK, db.Delete(Rec(10)));
                Assert.Equal(DB4RC.NotFound, db.Delete(Rec(10)));
                // Deletes from 20 up to but not including 40: keys 20 and 30 go, so 2 are deleted
                // and 40 survives, as the read below shows.
                Assert.Equal(DB4RC.OK, db.RangeDelete(Rec(20), Rec(40), out nDeleted));
                Assert.Equal(2, nDeleted);
                // Keys 10, 20 and 30 are already gone and 40 is excluded, so nothing is left in
                // the range.
                Assert.Equal(DB4RC.NoRecsDeleted, db.RangeDelete(Rec(0), Rec(40), out nDeleted));
                Assert.Equal(DB4RC.OK, db.Read(Rec(40), 64, out ab, out n));
            }
        }

        [Fact]
        public void RecordsPersistAfterCloseAndReopen()
        {
            // Closing the filled database and opening the same file without Create shows that the
            // records are on disk.
            Filled(1, 2).Close();
            using (DB4 db = Db())
            {
                db.OpenE();
                Assert.Equal(4, db.KeyLth);
                byte[] ab;
                int n;
                Assert.Equal(DB4RC.OK, db.Read(Rec(2), 64, out ab, out n));
                Assert.Equal("r2", Data(ab, n));
                // The key length is fixed while the database is open; the setter throws with this
                // message.
                DB4Exception e = Assert.Throws<DB4Exception>(() => db.KeyLth = 8);
                Assert.Equal("This property cannot be changed while the database is open.", e.Message);
            }
        }

        [Fact]
        public void UnloadLoadsIntoNewDatabase()
        {
            using (DB4 db = Filled(3, 1, 2))
            using (DB4 db2 = Db("u.db4"))
            {
                byte[][] aa;
                // Unloads every record into aa and returns EndOfRecords once the last one is read.
                Assert.Equal(DB4RC.EndOfRecords, db.Unload(out aa, 64L, 0));
                Assert.Equal(3, aa.Length);
                db2.Create();
                db2.OpenE();
                DB4LOADRESPONSE lr;
                Assert.Equal(DB4RC.OK, db2.Load(aa, out lr));
                Assert.Equal(3, lr.lRecordsLoaded);
                byte[] ab;
                int n;
                // Prev right after the load yields the highest key, 3.
                db2.Prev(64, out ab, out n);
                Assert.Equal("r3", Data(ab, n));
            }
        }

        [Fact]
        public void BulkAddReportsIndexOfDuplicate()
        {
            using (DB4 db = Filled(5))
            {
                short nAdded, nErr;
                // Rec(6) goes in and Rec(5) is a duplicate: one record is added, and nErr gives
                // the duplicate's index in the array, 1.
                Assert.Equal(DB4RC.RecExists, db.Add(new[] { Rec(6, "a"), Rec(5, "b") }, out nAdded, out nErr));
                Assert.Equal(1, nAdded);
                Assert.Equal(1, nErr);
            }
        }

        [Fact]
        public void OpenOfMissingFileFails()
        {
            DB4 db = Db("none.db4");
            // Open reports failure as a return code; OpenE raises the same failure as an exception
            // carrying the code and messages.
            Assert.Equal(DB4RC.UnableOpen, db.Open());
            DB4Exception e = Assert.Throws<DB4Exception>(() => db.OpenE());
            Assert.Equal(DB4RETCODES.FILENOTFOUNDORCANTOPEN, e.ReturnCode);
            Assert.Equal("The database file was not found or could not be opened.", e.Message);
            Assert.Equal("Unable to open file", e.ShortMessage);
        }

        [Fact]
        public void EncryptedDatabaseNeedsItsToken()
        {
            DB4 db = Db();
            // Opens without a token and with a wrong token are both refused; these refusals are
            // counted below.
            db.CreateEncrypted("secret", false);
            Assert.Equal(DB4RC.Encrypted, db.Open());
            Assert.Equal(DB4RC.InvSecurityToken, db.Open("wrong"));
            Assert.Equal(DB4RC.OK, db.Open("secret"));
            Assert.True(db.Encrypted);
            db.Close();
            DB4FAILEDS[] af;
            Assert.Equal(DB4RC.OK, db.GetFailedOpenAttempts(out af));
            // The two refused opens above, one with no token and one with a wrong token, are the
            // two recorded failures.
            Assert.Equal(2, af.Length);
        }

        [Fact]
        public void StatsReportFileName()
        {
            using (DB4 db = Filled(1))
            {
                DB4STAT st;
                db.GetDatabaseStats(out st);
                Assert.Equal(Path.Combine(m_strDir, "t.db4"), st.strFileName);
                Assert.Equal(4, st.nKeyLth);
                // nAdds counts the single record that Filled added.
                Assert.Equal(1u, st.nAdds);
            }
        }

        [Fact]
        public void RecordLogHoldsChanges()
        {
            using (DB4 db = Db(strRecLog: "t.log"))
            {
                db.Create();
                db.OpenE();
                // Logging is active because Db was given a log file name.
                Assert.True(db.RecLoggingActive);
                db.Add(Rec(1, "a"), 5);
                db.Update(Rec(1, "b"), 5);
                db.Delete(Rec(1));
                db.Close();
                Assert.Equal(DB4RC.OK, db.OpenRecordLog());
                DB4LOGRECORD lr;
                db.NextRecordLogRecord(out lr);
                Assert.Equal(DB4LOGRECORD.RecordType.Add, lr.Type);
                db.NextRecordLogRecord(out lr);
                // UpdatedRecord decodes to just "b", so it holds the data after the 4-byte key.
                Assert.Equal("b", Encoding.ASCII.GetString(lr.UpdatedRecord));
                db.NextRecordLogRecord(out lr);
                Assert.Equal(DB4LOGRECORD.RecordType.Delete, lr.Type);
                // Returns true after the three logged changes have been read.
                Assert.True(db.NextRecordLogRecord2(out lr));
                db.CloseRecordLog();
            }
        }
    }
}
