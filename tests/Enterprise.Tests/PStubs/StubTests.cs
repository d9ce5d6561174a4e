/*
 * Runs three independent round trips. Files are zipped with a password and then unzipped; strings
 * are sent from a child process over a named ProcessChannel; and a chart saved by one Chart is
 * loaded and drawn by another. GUID-based names keep parallel runs apart, and the zip and channel
 * tests delete the folders they create.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using Dundas.Charting.WinControl;
using ThreadMessaging;
using XceedZipLib;
using Xunit;

namespace Enterprise.Tests
{
    // The stand-ins of outside code used by 015 and 022 (stubs/XceedZip, stubs/ThreadMessaging,
    // stubs/Dundas.Charting.WinControl), driven the way those parts drive them.
    public class StubTests
    {
        [Fact]
        public void ZipWithPasswordUnzipsFlatAndRefusesWrongPassword()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pstubs_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "src"));
            File.WriteAllText(Path.Combine(dir, "src", "a.EZR"), "report");
            File.WriteAllText(Path.Combine(dir, "src", "b.EZG"), "graph");
            try
            {
                // As EzDB.BackupDB zips (names only), with the password the Reader unzips with.
                XceedZipClass zip = new XceedZipClass();
                zip.ZipFilename = Path.Combine(dir, "x.EZZ");
                // PreservePaths off stores file names only, so the unzip lands files flat in the
                // target folder.
                zip.PreservePaths = false;
                zip.EncryptionPassword = "pw";
                foreach (string f in Directory.GetFiles(Path.Combine(dir, "src"))) zip.AddFilesToProcess(f);
                Assert.Equal(xcdError.xerSuccess, zip.Zip());

                XceedZip unzip = new XceedZip();
                unzip.ZipFilename = zip.ZipFilename;
                unzip.UnzipToFolder = Path.Combine(dir, "wrong");
                unzip.EncryptionPassword = "nope";
                // A wrong password is expected to skip the files and write none of them.
                Assert.Equal(xcdError.xerFilesSkipped, unzip.Unzip());
                Assert.False(File.Exists(Path.Combine(dir, "wrong", "a.EZR")));

                unzip.UnzipToFolder = Path.Combine(dir, "out");
                unzip.EncryptionPassword = "pw";
                unzip.PreservePaths = false;
                // A successful unzip is expected to return xcdNoError, while Zip reports success
                // as xerSuccess.
                Assert.Equal(xcdError.xcdNoError, unzip.Unzip());
                Assert.Equal("report", File.ReadAllText(Path.Combine(dir, "out", "a.EZR")));
                Assert.Equal("graph", File.ReadAllText(Path.Combine(dir, "out", "b.EZG")));
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void ProcessChannelCarriesPathsFromAnotherProcessInOrder()
        {
            string name = "pstubs_" + Guid.NewGuid().ToString("N");
            // The child process opens the channel with the same three arguments, and the name is
            // what ties the two ends together.
            using (ProcessChannel receiver = new ProcessChannel(25, name, 500))
            {
                object first = null;
                // Receive blocks, so it runs on its own thread started before the sender exists.
                Thread waiting = new Thread(() => first = receiver.Receive());   // waits, as Reader.GetMessages does
                waiting.Start();
                // A second Reader launch sends from its own process (mono's C# shell stands for it here).
                string dll = typeof(ProcessChannel).Assembly.Location;
                ProcessStartInfo psi = new ProcessStartInfo("csharp", string.Format(
                    "-r:{0} -e \"var c = new ThreadMessaging.ProcessChannel(25, \\\"{1}\\\", 500); c.Send(@\\\"C:\\d\\one.EZR\\\"); c.Send(\\\"two.EZG\\\"); c.Dispose();\"", dll, name));
                psi.UseShellExecute = false;
                using (Process p = Process.Start(psi)) Assert.True(p.WaitForExit(60000) && p.ExitCode == 0);
                Assert.True(waiting.Join(10000));
                Assert.Equal(@"C:\d\one.EZR", first);
                // The second message waits in order, so this Receive returns it directly.
                Assert.Equal("two.EZG", receiver.Receive());
                // An oversized 600-character message is expected to be refused with
                // ArgumentException.
                Assert.Throws<ArgumentException>(() => receiver.Send(new string('x', 600)));
            }
            // The channel keeps files in a temporary ThreadMessaging folder under its name, which
            // is removed after Dispose.
            Directory.Delete(Path.Combine(Path.GetTempPath(), "ThreadMessaging", name), true);
        }

        [Fact]
        public void ChartSavedByOneChartIsLoadedAndDrawnByAnother()
        {
            // 015 builds the chart and saves it with Serializer; 022's Reader loads it into a new Chart.
            Chart chart = new Chart();
            chart.ChartAreas.Add("Default");
            Series s = chart.Series.Add("Pen 1 - DM");
            s.Type = SeriesChartType.Column;
            s.Color = Color.Red;
            // Five points with Y values 10 to 50 make the last point 5 × 10 = 50.
            for (int i = 1; i <= 5; i++) s.Points.AddXY(i, i * 10);
            StringWriter saved = new StringWriter();
            chart.Serializer.Save(saved);

            Chart reader = new Chart();
            // A fixed size gives the saved image known dimensions.
            reader.Size = new Size(300, 200);
            reader.Serializer.Load(new StringReader(saved.ToString()));
            Assert.Equal(5, reader.Series["Pen 1 - DM"].Points.Count);
            Assert.Equal(50, reader.Series[0].Points[4].YValues[0]);

            MemoryStream image = new MemoryStream();
            reader.SaveAsImage(image, ChartImageFormat.Bmp);
            image.Position = 0;
            int red = 0;
            using (Bitmap bmp = new Bitmap(image))
                for (int x = 0; x < bmp.Width; x += 2)
                    for (int y = 0; y < bmp.Height; y += 2)
                    {
                        Color c = bmp.GetPixel(x, y);
                        if (c.R > 200 && c.G < 60 && c.B < 60) red++;
                    }
            // More than 100 red samples shows that the loaded series was actually drawn in its
            // saved colour.
            Assert.True(red > 100, "columns drawn in the series colour: " + red);
        }
    }
}
