/*
 * Checks Logger's flat-file logging, its daily log rotation and its SQL logging path. Each test
 * works in a fresh temporary folder, so runs never see each other's log files.
 */
using System;
using System.IO;
using Telletor.Log;
using Xunit;

namespace Enterprise.Tests
{
    public class LoggerTests
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every call makes a new folder and
        /// returns its full path.
        /// </summary>
        static string NewDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p030_" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Gives eight digits (year, month, day): the suffix that the test expects LogMaint to put
        /// into the names of rotated logs.
        /// </summary>
        static string Stamp(DateTime d) => d.ToString("yyyyMMdd");

        [Fact]
        public void LogAppendsTimestampedLineAndRaisesEntryEvent()
        {
            var path = Path.Combine(NewDir(), "app.log");
            // A Logger with no LogPath is expected to refuse the entry and return false.
            Assert.False(new Logger().Log(0, "no path"));
            var log = new Logger { LogPath = path };
            string seen = null;
            log.OnLogEntry += (s, e) => seen = e.LogLine;
            Assert.True(log.Log(1, "hello"));
            // Level 2 is expected to return true yet write nothing, which is why the file ends up
            // with exactly one line.
            Assert.True(log.Log(2, "too verbose"));
            var lines = File.ReadAllLines(path);
            Assert.Single(lines);
            Assert.EndsWith(" : hello", lines[0]);
            // The event is expected to carry the exact line written, timestamp included, not just
            // the message.
            Assert.Equal(lines[0], seen);
        }

        [Fact]
        public void LogMaintRenamesCurrentLogAndDeletesOldOnesUpToFirstGap()
        {
            var dir = NewDir();
            var log = new Logger { LogPath = Path.Combine(dir, "app.log"), DaysToKeep = 3 };
            log.Log(1, "current");
            string Old(int days) => Path.Combine(dir, "app" + Stamp(DateTime.Now.AddDays(-days)) + ".log");
            // With DaysToKeep 3, the 2-day file is kept and the 3- and 4-day files go. No 5-day
            // file exists, so deletion stops at that gap and the 6-day file survives.
            foreach (var d in new[] { 2, 3, 4, 6 }) File.WriteAllText(Old(d), "old");
            Assert.True(log.LogMaint());
            Assert.False(File.Exists(log.LogPath));
            // The current log is expected to move to "app" plus today's stamp.
            Assert.Contains("current", File.ReadAllText(Path.Combine(dir, "app" + Stamp(DateTime.Now) + ".log")));
            Assert.True(File.Exists(Old(2)));
            Assert.False(File.Exists(Old(3)) || File.Exists(Old(4)));
            Assert.True(File.Exists(Old(6)));
            // a second run the same day keeps the first rename and leaves the new current log in place
            log.Log(1, "again");
            // Today's stamped file already exists at this point.
            log.LogMaint();
            Assert.True(File.Exists(log.LogPath));
        }

        [Fact]
        public void SqlLogFailureIsWrittenToTheFlatFile()
        {
            var log = new Logger { LogPath = Path.Combine(NewDir(), "app.log"), SqlTable = "AppLog" };
            Assert.False(log.SqlLog("line", "app", 0));
            // Port 1 on the local host with a 2-second connect timeout makes the connection
            // attempt fail quickly.
            log.SqlConnect = "Data Source=127.0.0.1,1;Initial Catalog=Log;Integrated Security=False;User ID=u;Password=p;Connect Timeout=2";
            Assert.False(log.SqlLog("line", "app", 0));
            // The SQL failure is expected to be written to the flat log instead.
            Assert.True(File.ReadAllText(log.LogPath).Length > 0);
        }
    }
}
