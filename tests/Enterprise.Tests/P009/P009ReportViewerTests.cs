/*
 * Writes two encrypted report files and loads them into a hosted ReportViewer. One file's Detail
 * element carries the key that encrypted it; the other carries the key bytes reversed. The test
 * then drills down into a row of the viewer's grid and climbs back out through its level
 * indicator. Both child controls are found by type and driven with mouse-down events raised
 * through P009Ui. The two temporary files are deleted in the finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE.ReportViewer;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P009")]
    public class P009ReportViewerTests
    {
        // A report file as the desktop grid writes it: the grid XML, encrypted, in a Detail element
        // that carries the Base64 key and IV.
        static string WriteReport(byte[] key, byte[] iv, byte[] fileKey)
        {
            // MHC holds a heading row whose single cell spans both columns. GVI rows with
            // Level="1" follow Pen 1, so Pen 1 has two child rows and Pen 2 none.
            string xml = "<CustGridCtrl SingleColumnTreeView=\"false\"><MHC><GCH Text=\"Herd 12\" ColSpan=\"2\"/></MHC>"
                + "<GCH Text=\"Pen\"/><GCH Text=\"Cows\"/>"
                + "<GVI><GSI Text=\"Pen 1\"/><GSI Text=\"40\"/></GVI>"
                + "<GVI Level=\"1\"><GSI Text=\"Cow 7\"/></GVI><GVI Level=\"1\"><GSI Text=\"Cow 9\"/></GVI>"
                + "<GVI><GSI Text=\"Pen 2\" BackColor=\"-65536\"/><GSI Text=\"12\"/></GVI></CustGridCtrl>";
            string cipher;
            // Rijndael.Create defaults to CBC mode with PKCS7 padding; TransformFinalBlock
            // encrypts the whole text in one call.
            using (var alg = Rijndael.Create())
            using (var t = alg.CreateEncryptor(key, iv))
            {
                byte[] plain = Encoding.UTF8.GetBytes(xml);
                cipher = Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
            }
            string file = Path.GetTempFileName();
            // The Key attribute is written from fileKey, not from the key that encrypted the text,
            // so a differing fileKey makes a report the viewer cannot decrypt.
            File.WriteAllText(file, "<Report><Detail Key=\"" + Convert.ToBase64String(fileKey) + "\" IV=\"" + Convert.ToBase64String(iv) + "\">" + cipher + "</Detail></Report>");
            return file;
        }

        [Fact]
        public void ReportViewer_LoadsAnEncryptedReportAndDrillsDownAndBack()
        {
            // 32 key bytes give a 256-bit key; the IV is 16 bytes, the AES block size.
            byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray(), iv = new byte[16];
            // bad stores the reversed key, so it differs from the encryption key in every byte.
            string good = WriteReport(key, iv, key), bad = WriteReport(key, iv, Enumerable.Reverse(key).ToArray());
            var viewer = new ReportViewer { Size = new System.Drawing.Size(220, 200) };
            using (P009Ui.Host(viewer))
                try
                {
                    ReportGrid grid = viewer.Controls.OfType<ReportGrid>().Single();
                    LevelIndicator levels = viewer.Controls.OfType<LevelIndicator>().Single();
                    // The undecryptable file is loaded first, and the good load must still succeed
                    // after it.
                    Assert.False(viewer.LoadFromXml(bad));
                    Assert.True(viewer.LoadFromXml(good));
                    // Two heading rows: the spanning "Herd 12" cell above the two column titles.
                    Assert.Equal(new[] { "Herd 12", "Pen,Cows" }, grid.HeadingRows.Select(r => string.Join(",", r.Select(h => h.Text))));
                    // Only the two top-level rows count; the cow rows are nested under Pen 1.
                    Assert.Equal(2, grid.ItemsAll.Count);

                    string drilled = null;
                    grid.DrillDown += (s, e) => drilled = e.Text;
                    // Two item heights skip the two heading rows, and +3 puts the point inside the
                    // first data row, Pen 1.
                    P009Ui.Down(grid, 3, grid.ItemHeight * 2 + 3);
                    Assert.Equal("Pen 1", drilled);
                    // After drilling down, the grid shows Pen 1's two cow rows.
                    Assert.Equal(2, grid.Items.Count);
                    Assert.True(levels.Height > 0);

                    Level level = null;
                    levels.LevelSelected += (s, l) => level = l;
                    // The point (30, 3) lies on the indicator's first level.
                    P009Ui.Down(levels, 30, 3);
                    Assert.Equal("Pen 1", level.Text);
                    // Choosing that level returns to the top view: no embedded row remains and the
                    // indicator collapses to height 0.
                    Assert.Null(grid.EmbeddedItem);
                    Assert.Equal(0, levels.Height);
                }
                finally { File.Delete(good); File.Delete(bad); }
        }
    }
}
