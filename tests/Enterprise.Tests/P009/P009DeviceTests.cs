/*
 * Exercises device helpers on a Linux Mono host. They find and end processes by executable name,
 * read and write the registry through the library wrapper, and copy a window's pixels to a bitmap
 * or a file. The RFID test opens a pseudo-terminal through libc and links it under the reader's
 * port name. It then writes frames into the terminal's other end and raises the port's data event
 * by reflection, checking both the parsed messages and the bytes the reader sends back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE;
using RENREVIO.Priretra;
using Xunit;
using CeRegistry = RENREVIO.CustomCtrlLibCE.Registry.Registry;

namespace Enterprise.Tests
{
    [Collection("P009")]
    public class P009DeviceTests
    {
        [Fact]
        public void ProcessEx_FindsAndEndsProcessesByExeName()
        {
            string dir = Path.Combine(Path.GetTempPath(), "p009proc" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string exe = Path.Combine(dir, "P009SLEEP.EXE");
            // /bin/sleep is copied under an upper-case .EXE name so that lookup has a known file
            // name to match.
            File.Copy("/bin/sleep", exe);
            var psi = new ProcessStartInfo(exe, "60") { UseShellExecute = false };
            using (Process p = Process.Start(psi))
                try
                {
                    // Gives the new process time to appear in the process list.
                    Thread.Sleep(200);
                    // The lower-case name still matches, so the lookup ignores case.
                    Assert.True(ProcessEx.IsRunning("p009sleep.exe"));
                    // An unknown name ends nothing.
                    ProcessEx.KillProcesses("NOSUCH.EXE");
                    Assert.False(p.HasExited);
                    ProcessEx.KillProcesses("P009SLEEP.EXE");
                    Assert.True(p.WaitForExit(5000));
                    Assert.False(ProcessEx.IsRunning("P009SLEEP.EXE"));
                }
                finally
                {
                    // Without this, a failed assertion would leave the process running for its
                    // full 60 seconds.
                    if (!p.HasExited)
                        p.Kill();
                    Directory.Delete(dir, true);
                }
        }

        [Fact]
        public void Registry_ReadsAndWritesThroughTheDeviceRegistry()
        {
            const string key = @"Software\LANNOLOR\P009Test";
            // With false, the delete does nothing if the key is absent, so the test starts from no
            // key.
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(key, false);
            var root = CeRegistry.RootKey.LocalMachine;
            CeRegistry.SetString(root, key, "Name", "Herd 12");
            // While the key does not exist, SetString stores nothing and GetString returns an
            // empty string.
            Assert.Equal("", CeRegistry.GetString(root, key, "Name"));
            // The key and a DWord value are created directly through the platform registry.
            using (var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(key))
                k.SetValue("Running", 1, Microsoft.Win32.RegistryValueKind.DWord);
            Assert.Equal(1, CeRegistry.GetInt(root, key, "Running"));
            // An absent value reads as 0.
            Assert.Equal(0, CeRegistry.GetInt(root, key, "Missing"));
            CeRegistry.SetString(root, key, "Name", "Herd 12");
            // Once the key exists, the same SetString call is stored.
            Assert.Equal("Herd 12", CeRegistry.GetString(root, key, "Name"));
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(key, false);
        }

        [Fact]
        public void ScreenCapture_CopiesAWindowsPixels()
        {
            var panel = new Panel { BackColor = Color.FromArgb(10, 200, 30), Bounds = new Rectangle(10, 10, 40, 20) };
            using (P009Ui.Host(panel))
            {
                // Refresh and DoEvents paint the panel before its pixels are copied.
                panel.Refresh();
                Application.DoEvents();
                using (Bitmap bmp = RENREVIO.CustomCtrlLibCE.Drawing.ScreenCapture(panel.Handle, new Rectangle(0, 0, 20, 10)))
                {
                    // The bitmap takes the size of the requested rectangle, and an inner pixel has
                    // the panel's colour.
                    Assert.Equal(new Size(20, 10), bmp.Size);
                    Assert.Equal(panel.BackColor.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
                }
                // 7 pixels of 24 bits take 21 bytes a row, padded to 24
                using (Bitmap bmp = RENREVIO.CustomCtrlLibCE.Drawing.ScreenCapture(panel.Handle, new Rectangle(0, 0, 7, 5)))
                    Assert.Equal(panel.BackColor.ToArgb(), bmp.GetPixel(6, 0).ToArgb());
                string file = Path.GetTempFileName();
                // The file overload writes the capture to disk and reports success.
                Assert.True(RENREVIO.CustomCtrlLibCE.Drawing.ScreenCapture(panel.Handle, file, new Rectangle(0, 0, 8, 4)));
                using (var fromFile = new Bitmap(file))
                    Assert.Equal(panel.BackColor.ToArgb(), fromFile.GetPixel(7, 3).ToArgb());
                File.Delete(file);
            }
        }

        // The reader's serial line: a pseudo-terminal whose other end the test writes as the
        // reader would. Mono takes a pseudo-terminal for a serial port once its modem-line call
        // (which a pseudo-terminal has no lines for) is made a no-op.
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] b, IntPtr n);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] b, IntPtr n);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int symlink(string target, string link);
        /// <summary>
        /// Lets the test remap a native call made by the runtime's helper library.
        /// </summary>
        [DllImport("__Internal")] static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

        [Fact]
        public void RFIDReader_ParsesFramesChecksCrcAndSendsRequests()
        {
            // set_signal is routed to getpid, which takes no arguments and changes nothing.
            mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libMonoPosixHelper.so", "getpid");
            // Opens the master side of a new pseudo-terminal; grantpt and unlockpt make its slave
            // side openable.
            int master = posix_openpt(2 | 0x100);
            grantpt(master);
            unlockpt(master);
            string dir = Path.Combine(Path.GetTempPath(), "p009com" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The slave device is linked under the name COM59: in a fresh folder.
            symlink(Marshal.PtrToStringAnsi(ptsname(master)), Path.Combine(dir, "COM59:"));
            string cwd = Environment.CurrentDirectory;
            var reader = new RFIDReader(59);
            // The working directory points at that folder only while OpenPort runs, so the
            // relative name COM59: resolves to the link. The finally block restores it.
            Environment.CurrentDirectory = dir;
            try { Assert.True(reader.OpenPort()); }
            finally { Environment.CurrentDirectory = cwd; }
            // The reader's private SerialPort is fetched by reflection so the test can poll
            // BytesToRead and raise the port's event.
            var port = (SerialPort)typeof(RFIDReader).GetField("_port", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(reader);
            var got = new List<string>();
            reader.MsgReceived += (s, e) => got.Add(e.TagName + " " + e.TagNumber + " " + e.TagType);
            Action<byte[]> feed = frame =>
            {
                write(master, frame, (IntPtr)frame.Length);
                // Waits up to 100 times 10 ms, one second in all, for the whole frame to become
                // readable.
                for (int i = 0; i < 100 && port.BytesToRead < frame.Length; i++)
                    Thread.Sleep(10);
                // Mono's SerialPort raises no DataReceived of its own; raise it as the port would.
                typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null)
                    .Invoke(port, new object[] { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) });
            };
            try
            {
                // Noise before the first STX, then an ISO 15693 tag number with an escaped 0x10, the
                // escaped encoding byte 2 and tag type 5.
                byte[] iso = { 2, 1, 0, 35, 7, 152, 16, 16, 52, 86, 120, 154, 16, 2, 5, 89, 3 };
                feed(new byte[] { 0x55, 0x03 });
                feed(iso);
                // Hexadecimal (ASCII) tag number; the length byte 16 and the encoding byte 3 are escaped.
                feed(new byte[] { 2, 1, 0, 35, 16, 16, 57, 56, 50, 48, 48, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 16, 3, 48, 53, 127, 3 });
                // Flips the lowest bit of one byte, so this copy's check value no longer matches.
                iso[15] ^= 1;
                feed(iso);
                feed(new byte[] { 2, 1, 0, 21, 0, 50, 3 });
                // Only three messages come from the five feeds.
                Assert.Equal(new[] { "FDX-B 98103456789A 5", "FDX-B 982000123456789 5", "FDX-B 982000123456789 5" }, got);
                Assert.Equal(RFIDReader.ErrorConstants.NAK_RECEIVED, reader.LastError());

                string snr = "";
                // Nothing answers the request, so GetSNR fails with a timeout.
                Assert.False(reader.GetSNR(ref snr));
                Assert.Equal(RFIDReader.ErrorConstants.TIMEOUT, reader.LastError());
                // Gives the written request time to reach the master side.
                Thread.Sleep(100);
                var sent = new byte[16];
                // The reader's request arrives on the master side as exactly three bytes.
                Assert.Equal(3, (int)read(master, sent, (IntPtr)sent.Length));
                Assert.Equal(new byte[] { 10, 10, 10 }, new[] { sent[0], sent[1], sent[2] });
            }
            finally
            {
                reader.ClosePort();
                close(master);
                Directory.Delete(dir, true);
            }
        }
    }
}
