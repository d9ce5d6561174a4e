/*
 * Tests a separate program that keeps reporting a file's size under a registry subkey of
 * LocalMachine. It takes the file path and the subkey as arguments and writes the size to
 * FileSize. It moves to the file named in FileToMonitor once that file exists, and it ends when
 * Finished is 1. The first test runs its entry point on a thread in this process; the second
 * starts it as its own process and reads the key back after it ends. Each test uses fresh subkeys
 * and deletes them in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    public class FileProgressHlprTests
    {
        /// <summary>
        /// Loaded by name, so it serves both for invoking EntryPoint in-process and for locating
        /// the executable to start as a process.
        /// </summary>
        static readonly Assembly Program = Assembly.Load("FileProgressHlpr");

        /// <summary>
        /// A GUID suffix gives each test its own key, so runs never share registry values.
        /// </summary>
        static string NewSubKey() => @"Software\EnterpriseTests\FileProgress" + Guid.NewGuid().ToString("N");

        // Mono's registry keeps an open key's values in memory: another process sees them once they are flushed and
        // the key is opened anew, so the cross-process test reads the key back after the program ends.
        static Process StartProgram(string file, string subKey) =>
            Process.Start(new ProcessStartInfo("mono", $"\"{Program.Location}\" \"{file}\" \"{subKey}\"") { UseShellExecute = false });

        static object WaitForValue(RegistryKey key, object expected)
        {
            // Polls up to 50 times at 100 ms (about five seconds) and stops as soon as FileSize
            // equals the expected value; Equals on the boxed int compares values.
            for (int i = 0; i < 50 && !expected.Equals(key.GetValue("FileSize")); i++)
                Thread.Sleep(100);
            // Returns the last value read, so on timeout the assertion shows what the program
            // actually wrote.
            return key.GetValue("FileSize");
        }

        [Fact]
        public void WritesGrowingSizeFollowsNewFileAndStopsOnFinished()
        {
            string subKey = NewSubKey();
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fph" + Guid.NewGuid().ToString("N"))).FullName;
            string first = Path.Combine(dir, "a.dat"), second = Path.Combine(dir, "b.dat");
            File.WriteAllBytes(first, new byte[100]);
            RegistryKey key = Registry.LocalMachine.CreateSubKey(subKey);
            // Finished is set to 0 before the start, so the program keeps polling instead of
            // stopping after one write.
            key.SetValue("Finished", 0, RegistryValueKind.DWord);
            // The program's entry point is called with the same two arguments a command line would
            // pass.
            var run = new Thread(() => Program.EntryPoint.Invoke(null, new object[] { new[] { first, subKey } }));
            run.Start();
            try
            {
                Assert.Equal(100, WaitForValue(key, 100));
                // Rewriting the file with 250 bytes checks that later size changes are picked up
                // too.
                File.WriteAllBytes(first, new byte[250]);
                Assert.Equal(250, WaitForValue(key, 250));

                key.SetValue("FileToMonitor", second);   // named before it exists: the old file is still reported
                // Gives the program 600 ms in which it could have moved to the new name; FileSize
                // must still show the old file's 250 bytes.
                Thread.Sleep(600);
                Assert.Equal(250, key.GetValue("FileSize"));
                File.WriteAllBytes(second, new byte[7]);
                Assert.Equal(7, WaitForValue(key, 7));

                key.SetValue("Finished", 1, RegistryValueKind.DWord);
                // Setting Finished to 1 must end the program within five seconds.
                Assert.True(run.Join(5000));
            }
            finally
            {
                // A program that never ended is aborted, so the thread does not outlive the test.
                if (run.IsAlive) run.Abort();
                Registry.LocalMachine.DeleteSubKeyTree(subKey, false);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ProgramStartedWithFinishedSetWritesSizeOnceAndEnds_AndKeepsPollingWithoutFinished()
        {
            // GetTempFileName creates the file. The done key gets Finished = 1 before the start;
            // the bare key gets no Finished value at all.
            string file = Path.GetTempFileName(), done = NewSubKey(), bare = NewSubKey();
            File.WriteAllBytes(file, new byte[42]);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(done))
            {
                key.SetValue("Finished", 1, RegistryValueKind.DWord);
                key.Flush();
            }
            try
            {
                Process p = StartProgram(file, done);
                Assert.True(p.WaitForExit(20000));
                // Started with Finished already set, the program writes the size once and exits
                // normally with code 0.
                Assert.Equal(0, p.ExitCode);
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(done))
                    Assert.Equal(42, key.GetValue("FileSize"));

                p = StartProgram(file, bare);
                // Without Finished the program must still be running after five seconds; it is
                // killed before the assertion, so no process is left behind.
                bool bEnded = p.WaitForExit(5000);
                if (!bEnded) p.Kill();
                Assert.False(bEnded);
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(done, false);
                Registry.LocalMachine.DeleteSubKeyTree(bare, false);
                File.Delete(file);
            }
        }
    }
}
