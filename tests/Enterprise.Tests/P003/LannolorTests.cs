/*
 * Tests the host-communication library against an in-process replacement host and local files:
 * trace delivery over a port set in HKLM, logon, security checks, session round trips, saved logon
 * state, fixed-layout records, retrying file access, the settings store and the converter's
 * configuration loading. StartHost writes the loopback address and the host's port into the
 * registry key the client reads, so the host must be running before LogOn is called. Several tests
 * change process-wide HKLM values or static flags, and the class shares a collection with the
 * tests that do the same. P003SourceReader exposes what the converter hands it through static
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LannolorHost;
using LANNOLOR.Common;
using LANNOLOR.Database.Conversion;
using LANNOLOR.Host;
using LANNOLOR.Trace;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The shared collection keeps xUnit from running these tests in parallel with others that
    /// change the same registry keys.
    /// </summary>
    [Collection("P003 registry")]
    public class LannolorTests
    {
        static int FreePort()
        {
            // Probes ports upward from a random start between 20000 and 29999 and returns the
            // first one that binds; ports that fail to bind are skipped.
            for (int p = 20000 + new Random().Next(10000); ; p++)
                try { var t = new TcpListener(IPAddress.Any, p); t.Start(); t.Stop(); return p; } catch (SocketException) { }
        }

        /// <summary>
        /// Polls every 10 ms for up to 500 tries, about 5 seconds, and returns without error on
        /// timeout, so the caller's assertions report the failure.
        /// </summary>
        static void Wait(Func<bool> done) { for (int i = 0; i < 500 && !done(); i++) Thread.Sleep(10); }

        // the replacement host on loopback, found by the client through HKLM\Software\CORe\IP
        static HostServer StartHost()
        {
            // The port written to the registry is read from host.Port after Start, so Start comes
            // before the registry writes.
            var host = new HostServer(0);
            // Users are stored in capitals while the tests log on in lower case, and the logon
            // succeeds. The second user is the one the enhanced-mode test sees reported as
            // expired.
            host.AddUser("JSMITH", "secret", new byte[] { 0x80, 0, 0, 0, 0, 0, 0, 0, 0x40, 0, 0, 0, 0, 0, 0, 0 }, false);
            host.AddUser("MJONES", "old", null, true);
            host.Start();
            using (var k = Registry.LocalMachine.CreateSubKey(@"Software\CORe\IP"))
            {
                k.SetValue("UseIP", "Y");
                k.SetValue("Host: CORE", "127.0.0.1");
                k.SetValue("CORE Port", host.Port.ToString());
                k.SetValue("TTable ID", "TERM01");
            }
            return host;
        }

        static Logon LogOn(string user, string pwd, Logon.LogonEventCallback cb = null)
        {
            // ProductCode and ProductVersion show up in the host's logon record as "P003 1.2.3".
            var logon = new Logon { Host = "CORE", User = user, Password = pwd, Applications = new[] { "APP1" }, ProductCode = "P003", ProductVersion = new byte[] { 1, 2, 3 } };
            if (cb != null) logon.LogonEvent += cb;
            logon.BeginLogon();
            // Blocks until the logon finishes or the wait runs out, so callers can check the
            // result at once.
            logon.EndLogon(60, false);
            return logon;
        }

        [Fact]
        public void TracerSendsToListenerAtTheComponentLevelFromTheRegistry()
        {
            int port = FreePort();
            using (var k = Registry.LocalMachine.CreateSubKey(@"Software\CORe\Trace"))
            {
                k.SetValue("GlobalTracing", 1, RegistryValueKind.DWord);
                k.SetValue("LANNOLORTracePort", port.ToString());
                // The component level from the registry lets the Info message through and drops
                // the Debug one.
                k.SetValue("LANNOLORTraceLevel-P003", "3");
            }
            var got = new List<TraceData>();
            using (var l = new Listener { ListenPort = (short)port })
            {
                l.OnData += (s, e) => { lock (got) got.Add(e.Data); };
                l.Initialize();
                // The pause lets the listener start listening before anything is traced.
                Thread.Sleep(300);
                Tracer.Trace(LANNOLOR.Trace.TraceLevel.Debug, "P003", "too detailed");
                Tracer.Trace(LANNOLOR.Trace.TraceLevel.Info, "P003", "hello {0}", 42);
                Wait(() => { lock (got) return got.Count > 0; });
                // The extra wait gives a late Debug message time to arrive, so Single below shows
                // it was filtered out.
                Thread.Sleep(100);
                // The tracer shuts down inside the using block, before the listener is disposed.
                Tracer.Uninitialize();
            }
            Assert.Single(got);
            Assert.Equal("hello 42", got[0].Message);
            Assert.Equal(LANNOLOR.Trace.TraceLevel.Info, got[0].Level);
            Assert.Equal("P003", got[0].Component);
        }

        [Fact]
        public void LogonThenSessionSendsAndReceivesOneMessage()
        {
            using (var host = StartHost())
            {
                // The host answers with the application name and the request in capitals: "ping"
                // becomes "APP1:PING".
                host.Application = (app, req) => Encoding.ASCII.GetBytes(app + ":" + Encoding.ASCII.GetString(req).ToUpper());
                var logon = LogOn("jsmith", "secret");
                Assert.Null(logon.Error);
                Assert.True(logon.LoggedOn);
                // Level 1 is granted and level 2 is refused unless the third argument is true.
                Assert.True(logon.CheckSecurity("APP1", 1, false));
                Assert.False(logon.CheckSecurity("APP1", 2, false));
                Assert.True(logon.CheckSecurity("APP1", 2, true));
                for (int i = 0; i < 50 && host.LogonRecords.Length == 0; i++) Thread.Sleep(100);   // the logon record is sent in the background
                // The record keeps the user id as typed, followed by product code and version.
                Assert.Equal("jsmith P003 1.2.3", Assert.Single(host.LogonRecords));
                using (var s = new Session())
                {
                    // SetupSession needs a completed logon; the refused-logon test shows it
                    // throwing otherwise.
                    logon.SetupSession(s);
                    s.Send(Encoding.ASCII.GetBytes("ping"));
                    s.BeginReceive();
                    s.EndReceive(60);
                    Assert.Equal("APP1:PING", Encoding.ASCII.GetString(s.GetAllData()));
                }
                // the saved logon state restores the logon without the host
                var copy = new Logon();
                copy.Load(logon.Save());
                Assert.True(copy.LoggedOn);
                Assert.Equal("CORE", copy.Host);
                Assert.True(copy.CheckSecurity("APP1", 1, false));
                Assert.Equal(logon.TerminalInfo.Node, copy.TerminalInfo.Node);
                // The logon is disposed before the host that served it.
                logon.Dispose();
            }
        }

        [Fact]
        public void LogonEventHandlerChecksSecurityWhenToldOfTheLogon()
        {
            using (var host = StartHost())
            {
                bool? allowed = null;
                // The callback runs while the logon completes, and CheckSecurity already works
                // inside it.
                var logon = LogOn("jsmith", "secret", (o, e) => { if (e.Response == LogonResponse.LogonOk) allowed = ((Logon)o).CheckSecurity("APP1", 1, false); });
                Assert.True(logon.LoggedOn);
                Assert.True(allowed);
            }
        }

        [Fact]
        public void RefusedLogonReportsNotFoundAndLeavesNoSession()
        {
            using (var host = StartHost())
            {
                var seen = new List<LogonResponse>();
                // A wrong password raises exactly one NotFound event and no logon record.
                var logon = LogOn("jsmith", "wrong", (o, e) => seen.Add(e.Response));
                Assert.False(logon.LoggedOn);
                Assert.Equal(LogonResponse.NotFound, Assert.Single(seen));
                Assert.Empty(host.LogonRecords);
                using (var s = new Session())
                    Assert.Throws<LogonNotCompleteException>(() => logon.SetupSession(s));
            }
        }

        [Fact]
        public void EnhancedModeChangesAnExpiredPasswordThroughTheLogonEvent()
        {
            // The flag is static, so the finally block puts it back and other tests run in normal
            // mode.
            Session.EnableEnhancedUsersMode = true;
            try
            {
                using (var host = StartHost())
                {
                    // When the host reports the password as expired, the callback supplies a new
                    // one, and the host stores it.
                    var logon = LogOn("mjones", "old", (o, e) => { if (e.Response == LogonResponse.Expired) e.NewPassword = "New-1"; });
                    Assert.Null(logon.Error);
                    Assert.True(logon.LoggedOn);
                    Assert.Equal("New-1", host.GetPassword("MJONES"));
                    // the legacy user id comes from the host (CORESEC0) and goes into the logon record
                    Assert.Equal("MJONES P003 1.2.3", Assert.Single(host.LogonRecords));
                }
            }
            finally { Session.EnableEnhancedUsersMode = false; }
        }

        class Rec : CoreRecord
        {
            /// <summary>
            /// The lengths and offsets chain: Id takes 4 bytes at 0, Name 10 at 4, Born 4 at 14 and
            /// Amount 12 at 18, so the fields are contiguous.
            /// </summary>
            static readonly MetaInfo[] Layout = {
                new MetaInfo("Id", FieldType.Binary, 4, 0), new MetaInfo("Name", FieldType.Character, 10, 4),
                new MetaInfo("Born", FieldType.Date, 4, 14), new MetaInfo("Amount", FieldType.Number, 12, 18) };
            public Rec() { SetLayout("TREC", Layout); }
        }

        [Fact]
        public void CoreRecordWritesCompactlyAndReadsBack()
        {
            var r = new Rec();
            // Each accessor takes a field index and a repetition index; non-repeating fields use
            // repetition 0.
            r.SetInt(0, 0, 300);
            r.SetString(1, 0, "Holstein");
            r.SetDate(2, 0, new DateTime(2001, 5, 6));
            r.SetDecimal(3, 0, 12345678901m);
            byte[] b = r.Write();
            // The written bytes are shorter than the layout's maximum written length.
            Assert.True(b.Length < r.GetMaxScrunchedLen());
            var back = new Rec();
            back.Read(b);
            Assert.Equal(300, back.GetInt(0, 0));
            Assert.Equal("Holstein", back.GetString(1, 0));
            Assert.Equal(new DateTime(2001, 5, 6), back.GetDate(2, 0));
            Assert.Equal(12345678901m, back.GetDecimal(3, 0));
            Assert.Equal(0, back.CompareTo(r));
            // A date that was never set reads back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, new Rec().GetDate(2, 0));
            // another layout's data and a wrong field type are refused
            b[3] = (byte)'X';
            Assert.Throws<CoreRecordException>(() => back.Read(b));
            // Field 0 is Binary, so setting a string on it is refused.
            Assert.Throws<CoreRecordException>(() => r.SetString(0, 0, "x"));
        }

        // Qty, Code and Note repeat twice more; Born is a date repeated twice more
        class RepRec : CoreRecord
        {
            static readonly MetaInfo[] Layout = {
                new MetaInfo("Qty", FieldType.Binary, 4, 0), new MetaInfo("Code", FieldType.Binary, 4, 4),
                new MetaInfo("Note", FieldType.Character, 4, 8), new MetaInfo("Reps", FieldType.Repeat, 0, 2) };
            public RepRec() { SetLayout("RREC", Layout); }
        }

        class BornRec : CoreRecord
        {
            static readonly MetaInfo[] Layout = { new MetaInfo("Born", FieldType.Date, 4, 0), new MetaInfo("Reps", FieldType.Repeat, 0, 2) };
            public BornRec() { SetLayout("BREC", Layout); }
        }

        [Fact]
        public void CoreRecordWritesFilledRepetitionsAndStartsRepeatedDatesUnset()
        {
            var r = new RepRec();
            // Repetitions 0 to 2 give three copies of each field; for example repetition 2 stores
            // 100002, 200002 and "AB2Z", which fills Note's 4 characters.
            for (int rep = 0; rep <= 2; rep++)
            {
                r.SetInt(0, rep, 100000 + rep);
                r.SetInt(1, rep, 200000 + rep);
                r.SetString(2, rep, "AB" + rep + "Z");
            }
            var back = new RepRec();
            back.Read(r.Write());
            Assert.Equal(0, back.CompareTo(r));
            Assert.Equal("AB2Z", back.GetString(2, 2));
            var born = new BornRec();
            // Each of the three repetitions of an unset date reads back as MinValue.
            Assert.Equal(new[] { DateTime.MinValue, DateTime.MinValue, DateTime.MinValue }, new[] { born.GetDate(0, 0), born.GetDate(0, 1), born.GetDate(0, 2) });
        }

        [Fact]
        public void FileRetryWaitsForALockedFileUntilItsTimeout()
        {
            string path = System.IO.Path.GetTempFileName();
            // FileShare.None keeps every other open out until this stream is disposed.
            var held = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
            // With a 200 ms limit the retry gives up while the file is still held and throws.
            Assert.ThrowsAny<System.IO.IOException>(() => FileRetry.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, TimeSpan.FromMilliseconds(200)));
            // The holder releases the file after about 300 ms, and the open without a limit waits
            // for that and then succeeds.
            new Thread(() => { Thread.Sleep(300); held.Dispose(); }).Start();
            using (var fs = FileRetry.Open(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                Assert.True(fs.CanRead);
            FileRetry.Delete(path);
            Assert.False(System.IO.File.Exists(path));
        }

        [Fact]
        public void SettingsSaveTypedEntriesAndReadThemBack()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p003_" + Guid.NewGuid().ToString("N") + ".xml");
            var st = new Settings(path, SerializationMethod.Xml, 60);
            st.SetEntry("Print", "Pages", 3);
            st.SetEntry("Print", "Margins", "1,2,3,4");
            st.SetEntry("Gone", "X", true);
            // A null entry name and value remove the whole Gone section; the section list below
            // then holds only Print.
            st.SetEntry("Gone", null, null);
            // An entry name with a space is rejected when it is set, so nothing is written for it.
            Assert.Throws<SettingsBadCharsException>(() => st.SetEntry("Print", "bad name", 1));
            st.Save();
            // The file is reopened with a different serialization method and still yields the
            // values written in Xml mode.
            var back = new Settings(path, SerializationMethod.BinarySerializer, 0);
            Assert.Equal(3, back.GetEntry("Print", "Pages", 0));
            Assert.Equal("1,2,3,4", back.GetEntry("Print", "Margins"));
            // With both names null, GetEntry returns the section names.
            Assert.Equal(new[] { "Print" }, (string[])back.GetEntry(null, null));
            // A missing entry returns the supplied default.
            Assert.Equal(7, back.GetEntry("Print", "Missing", 7));
        }

        [Fact]
        public void SettingsWriteOtherTypesWithTheEntrysFormatter()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p003_" + Guid.NewGuid().ToString("N") + ".xml");
            var st = new Settings(path, SerializationMethod.BinarySerializer, 60);
            // The Hashtable has no plain-text form, so it is written with the entry's formatter;
            // the int is written as text.
            st.SetEntry("Grid", "Widths", new Hashtable { { "Id", 40 } });
            st.SetEntry("Grid", "Rows", 12);
            st.Save();
            var back = new Settings(path, SerializationMethod.Xml, 0);
            Assert.Equal(40, ((Hashtable)back.GetEntry("Grid", "Widths"))["Id"]);
            Assert.Equal(12, back.GetEntry("Grid", "Rows"));
            // plain text mode has no formatter for them
            back.SetEntry("Grid", "Widths", new[] { 1 });
            Assert.Throws<SettingsBadEntryException>(() => back.Save());
        }

        [Fact]
        public void SettingsReadACharBackAndKeepTheFileWhenAnEntryCannotBeSaved()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p003_" + Guid.NewGuid().ToString("N") + ".xml");
            var st = new Settings(path, SerializationMethod.Xml, 60);
            // A char round-trips as a char, not as a string.
            st.SetEntry("Print", "Separator", ';');
            st.SetEntry("Print", "Pages", 3);
            st.Save();
            var back = new Settings(path, SerializationMethod.Xml, 0);
            Assert.Equal(';', back.GetEntry("Print", "Separator"));
            back.SetEntry("Print", "Factor", 1.5f);
            // The float entry makes Save throw, and the reread below shows the file still holds
            // the earlier entries.
            Assert.Throws<SettingsBadEntryException>(() => back.Save());
            var again = new Settings(path, SerializationMethod.Xml, 0);
            Assert.Equal(3, again.GetEntry("Print", "Pages", 0));
            Assert.Equal(';', again.GetEntry("Print", "Separator"));
        }

        [Fact]
        public void ConverterLoadsItsSoapConfigurationAndJoinsSourcesUpToSqlServer()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p003_" + Guid.NewGuid().ToString("N"));
            // Builds one source per record type. Both name the same reader assembly, source name
            // and Dir property, and each maps its record type to an output table named after it
            // plus S.
            Func<string, DataSource> src = rt => new DataSource {
                Name = "Herd", AssemblyName = typeof(P003SourceReader).Assembly.FullName, Properties = new Hashtable { { "Dir", "/data" } },
                RecordTypes = new[] { new RecordType { Name = rt, Properties = new Hashtable { { Converter.OutputTableNameProp, rt + "S" } },
                    Columns = new[] { new ColumnInfo { Name = "Id", Type = SqlDbType.Int, Length = 4, Properties = new Hashtable { { Converter.ColumnIndexed, "C" } } } } } } };
            // Complex objects such as DataSource are written with the Soap method.
            var cfg = new Settings(path + ".xml", SerializationMethod.Soap, 5);
            cfg.SetEntry(Converter.TablesConfigSection, "Cows", src("COW"));
            cfg.SetEntry(Converter.TablesConfigSection, "Calves", src("CALF"));
            cfg.SetEntry(Converter.DatabaseConfigSection, Converter.DatabaseConfigSection, "Herd");
            // The server address points at loopback, where the test expects no database server to
            // answer.
            cfg.SetEntry(Converter.DatabaseConfigSection, "Server", "127.0.0.1,1");
            cfg.Save();
            var conv = new Converter { ConfigFile = path + ".xml", LogFile = path + ".log" };
            conv.Start();
            // Polls up to 600 times at 100 ms, about a minute, for the converter to finish.
            for (int i = 0; i < 600 && !conv.Done; i++) Thread.Sleep(100);
            // both tables use one reader, so it gets them as one source
            var ds = P003SourceReader.Source;
            // The sort makes the check independent of the order in which the two record types were
            // merged.
            Assert.Equal(new[] { "CALF", "COW" }, ds.RecordTypes.Select(r => r.Name).OrderBy(n => n));
            Assert.Equal("/data", ds.Properties["Dir"]);
            Assert.Equal("COWS", ds.RecordTypes.First(r => r.Name == "COW").Properties[Converter.OutputTableNameProp]);
            Assert.Equal(SqlDbType.Int, ds.RecordTypes[0].Columns[0].Type);
            // the output tables need SQL Server, which this machine lacks
            Assert.Equal(Converter.ErrorCode.Exception, conv.Error.Code);
            // The converter fails before it asks the reader for any record.
            Assert.Equal(0, P003SourceReader.Reads);
            Assert.Contains("terminated due to error", System.IO.File.ReadAllText(path + ".log"));
        }
    }

    /// <summary>
    /// The converter creates this reader itself from the assembly name, so the test reads what it
    /// received through static fields.
    /// </summary>
    public class P003SourceReader : ISourceDataReader
    {
        public static DataSource Source;
        public static int Reads;
        public DataSource[] GetSources() { return null; }
        public void SetSource(Converter converter, DataSource source) { Source = source; }
        /// <summary>
        /// Counts each call; the test expects none when the run fails early.
        /// </summary>
        public bool Next(out DataRecord[] recs) { Reads++; recs = null; return true; }
    }
}
