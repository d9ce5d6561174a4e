/*
 * Checks Dictionary2, the field dictionary kept in lannolor412d.dw. Opening a directory creates
 * the file, CSV lines are parsed through an import pattern and stored, and entries are fetched by
 * exact mnemonic or browsed by prefix. The directory path ends with a separator because the test
 * adds the file name to it by plain concatenation.
 */
using System;
using System.Collections;
using System.IO;
using RENREVIO.Common;
using Xunit;
using DictRec = RENREVIO.Common.Dictionary2Recs.Master;

namespace Enterprise.Tests
{
    // The field dictionary lannolor412d.dw - CSV import, put, get, browse.
    public class FieldDictionaryTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p004d_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public FieldDictionaryTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        [Fact]
        public void EntriesAreImportedPutAndFound()
        {
            var d = new Dictionary2();
            Assert.Equal(0, d.Open(_dir, ""));
            Assert.True(File.Exists(_dir + "lannolor412d.dw"));
            // The pattern sets the column order that ImportCS applies to each line that follows.
            d.ImportPattern("Mne, NameSpace, FieldNo, Desc");
            string msg = "";
            foreach (string line in new[] { "CALVDTE,2,7,Calving date", "CALFSEX,2,9,Calf sex", "BIRTHD,2,4,Birth date" })
            {
                DictRec rec = null;
                // ImportCS fills a new record from the line into rec, and PutRec then stores it.
                Assert.Equal(0, d.ImportCS(line, ref rec, ref msg));
                Assert.Equal(0, d.PutRec(false, ref rec, ref msg));
            }
            DictRec found = null;
            Assert.Equal(0, d.Get(2, "", "CALVDTE", ref found, false));
            Assert.Equal(7, found.FieldNo);
            Assert.Equal("Calving date", found.Desc.Trim());

            var al = new ArrayList();
            // Browsing namespace 2 from CA returns the two CA entries, with CALFSEX first because
            // it sorts before CALVDTE.
            Assert.Equal(2, d.GetArray(2, ref al, "CA", "ca", "", 2));
            Assert.Equal("CALFSEX", new string(((DictRec)al[0]).Mne).Trim());
            Assert.NotEqual(0, d.Get(2, "", "CALV", ref found, false));      // absent: not reported found
            // Starting at A takes in all three mnemonics, which stays under the limit of 10.
            Assert.Equal(3, d.GetArray(2, ref al, "A", "", "", 10));            // browse ends at the end of the file
            d.Close();
        }
    }
}
