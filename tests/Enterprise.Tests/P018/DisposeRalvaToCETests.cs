/*
 * Tests the dispose program by launching it under mono in a scratch folder and checking what it
 * does: which sleeping processes it ends, what it writes to the registry, what it prints on
 * standard error and what goes into its daily log. The constructor gives each test its own folder.
 * StartHarmless adds to the process list, Run drives the program, and Dispose kills any survivors
 * and removes the folder. Tests that touch the registry create and delete their keys in finally
 * blocks, so a failed assertion leaves no key behind.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    // Runs the program as its own process in a scratch working folder (its log path is relative). The processes it
    // ends are copies of /bin/sleep started here under the expected names, never one of the machine's.
    // Mono 6.8 maps backslashes under MONO_IOMAP only when opening files, not in Directory/File.Exists, which would
    // part the log from its folder: the program runs without it, so its log folder "Pocket LANNOLORPlus\Logs\" is
    // one folder name on Linux, linked here to "logs" for the test (which runs under MONO_IOMAP) to read.
    public class DisposeRalvaToCETests : IDisposable
    {
        /// <summary>
        /// The program writes its Version value here only when this key already exists, which
        /// VersionWrittenOnlyWhenItsKeyExists checks in both states.
        /// </summary>
        const string VersionKey = @"Software\Apps\LANNOLOR DisposePocketLANNOLORPlus";
        const string RunningKey = @"Software\LANNOLOR\Pocket LANNOLOR-Plus";
        /// <summary>
        /// The program under test is the assembly holding ResetDevice. CodeBase is a URI, so it is
        /// turned into a file path before being handed to mono.
        /// </summary>
        static readonly string Exe = new Uri(typeof(DisposeRalvaToCE.ResetDevice).Assembly.CodeBase).LocalPath;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own uniquely named
        /// folder, created as this field is initialised.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p018" + Guid.NewGuid().ToString("N"))).FullName;
        readonly List<Process> started = new List<Process>();

        [DllImport("libc")] static extern int symlink(string target, string linkPath);

        public DisposeRalvaToCETests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "logs"));
            // The target is relative, so the link resolves to the logs folder beside it inside the
            // same scratch folder.
            symlink("logs", Path.Combine(dir, @"Pocket LANNOLORPlus\Logs\"));
        }

        /// <summary>
        /// The day of the month is not padded, so on the 5th the file is DisposeLog_5.txt. The same
        /// name comes back every month, which the last test relies on.
        /// </summary>
        string LogFile => Path.Combine(dir, "logs", "DisposeLog_" + DateTime.Now.Day + ".txt");

        /// <summary>
        /// Runs a copy of sleep under the given name, so a search by process name finds it. The
        /// argument 60 keeps it alive for a minute unless something ends it.
        /// </summary>
        Process StartHarmless(string exeName)
        {
            string path = Path.Combine(dir, exeName);
            // Some tests start the same name twice, and copying only once keeps File.Copy from
            // failing on an existing file.
            if (!File.Exists(path))
                File.Copy("/bin/sleep", path);
            Process p = Process.Start(new ProcessStartInfo(path, "60") { UseShellExecute = false });
            started.Add(p);
            return p;
        }

        string Run(params string[] args)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Exe + "\" " + string.Join(" ", args))
                { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true };
            psi.EnvironmentVariables.Remove("MONO_IOMAP");
            using (Process p = Process.Start(psi))
            {
                // Standard error is read to the end before waiting, so a full pipe cannot block
                // the child while this process waits on it.
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                return err;
            }
        }

        public void Dispose()
        {
            // Processes the program was expected to leave running are still alive at this point
            // and must be killed before their folder is removed.
            foreach (Process p in started)
                if (!p.HasExited)
                    p.Kill();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void NoArgumentOrOneEndsRalvaToCE()
        {
            Process first = StartHarmless("RalvaToCE.exe");
            Run();
            // WaitForExit returns true within 5 s only if the program ended the copy. Both an
            // empty argument list and "1" must do so.
            Assert.True(first.WaitForExit(5000));

            Process second = StartHarmless("RalvaToCE.exe");
            Run("1");
            Assert.True(second.WaitForExit(5000));
        }

        [Fact]
        public void OneWithExeEndsOnlyTheNamedProcessIgnoringCase()
        {
            Process named = StartHarmless("HarmlessJob.exe");
            Process ralva = StartHarmless("RalvaToCE.exe");
            Run("1", "harmlessjob.EXE");
            Assert.True(named.WaitForExit(5000));
            // The copy under the other name must still be running 300 ms later, so only the named
            // process was ended, even though its name was given in a different case.
            Assert.False(ralva.WaitForExit(300));
        }

        [Fact]
        public void EztechCeClearsRunningFlagEvenWhenNotRunning()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RunningKey))
                key.SetValue("Running", 1);
            try
            {
                // No process of that name is running, yet the flag must still be set back to 0 and
                // the miss logged.
                Run("1", "EZTECHCE.EXE");
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RunningKey))
                    Assert.Equal(0, key.GetValue("Running"));
                Assert.Contains("KillProcess was unable to find the process: EZTECHCE.EXE running", File.ReadAllText(LogFile));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(RunningKey, false);
            }
        }

        [Fact]
        public void OtherFirstArgumentRequestsSoftResetAndEndsNothing()
        {
            Process ralva = StartHarmless("RalvaToCE.exe");
            string err = Run("2");
            // A first argument other than "1" only reports the reset request on standard error.
            Assert.Contains("KernelIoControl(0x0101003C): soft reset requested", err);
            Assert.False(ralva.WaitForExit(300));
        }

        [Fact]
        public void VersionWrittenOnlyWhenItsKeyExists()
        {
            Registry.LocalMachine.DeleteSubKeyTree(VersionKey, false);
            // With the key absent, the run must not create it.
            Run("1", "NoSuchProgram.exe");
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(VersionKey))
                Assert.Null(key);

            Registry.LocalMachine.CreateSubKey(VersionKey).Dispose();
            try
            {
                Run("1", "NoSuchProgram.exe");
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(VersionKey))
                    Assert.Equal(typeof(DisposeRalvaToCE.ResetDevice).Assembly.GetName().Version.ToString(), key.GetValue("Version"));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(VersionKey, false);
            }
        }

        [Fact]
        public void DayLogCollectsEachRunAndReplacesLastMonthsFile()
        {
            // The old content is planted under today's file name and then back-dated a month, so
            // the program has to treat it as last month's log.
            File.WriteAllText(LogFile, "last month\n");
            File.SetLastWriteTime(LogFile, DateTime.Now.AddMonths(-1));   // Mono reports the write time as creation time

            Run("1", "NoSuchProgram.exe");
            Run();
            string log = File.ReadAllText(LogFile);
            Assert.DoesNotContain("last month", log);
            // Both runs go into the same new file, one with 2 arguments and one with none, and the
            // file ends with the closing marker.
            Assert.Contains("Args.Length = 2", log);
            Assert.Contains("Args.Length = 0", log);
            Assert.EndsWith("-------Closing Dispose Pocket LANNOLOR-Plus-------" + Environment.NewLine, log);
        }
    }
}
