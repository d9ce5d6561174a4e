using System;
using System.IO;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class BackupTests
    {
        [Fact]
        public void BackupDB_ZipsTheDatabasesAndRemovesItsTempFolder()
        {
            // The code joins paths with backslashes, as on Windows (MONO_IOMAP=all maps them here).
            string dir = Path.Combine(Path.GetTempPath(), "p015_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string winDir = dir.Replace('/', '\\');
            EzDB db = new EzDB(winDir + "\\EzFile.ezw", "TESTPC", false);
            try
            {
                Assert.Equal(EZRC.Successful, db.BackupDB(winDir + "\\Backup\\", "\\EzBackup.zip"));
                byte[] zip = File.ReadAllBytes(Path.Combine(dir, "Backup", "EzBackup.zip"));
                Assert.Equal((byte)'P', zip[0]);
                Assert.Equal((byte)'K', zip[1]);
                Assert.False(Directory.Exists(Path.Combine(dir, "Temp")));
            }
            finally
            {
                db.Close();
                Directory.Delete(dir, true);
            }
        }
    }
}
