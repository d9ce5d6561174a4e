/*
 * Checks that SettingsWrapper.GetSettings loads a handheld's XML settings and keeps a copy in the
 * pdaplus.db file of the given directory. When the XML file is gone, the call restores its entries
 * from that copy. Each test instance works in its own temporary directory.
 */
using System;
using System.IO;
using LANNOLOR.Common;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.Dpw.PdaPlus.DB4Recs;
using Xunit;

namespace Enterprise.Tests
{
    // Handheld settings kept in step with pdaplus.db (SettingsWrapper.GetSettings).
    public class DeviceSettingsTests : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "p004p_" + Guid.NewGuid().ToString("N"));

        public DeviceSettingsTests() { Directory.CreateDirectory(_dir); }
        public void Dispose() { Directory.Delete(_dir, true); }

        [Fact]
        public void SettingsAreBackedUpAndRestoredFromPdaPlusDb()
        {
            var lic = new PDA_Lic();
            // The database is only created, sized from PDA_Lic, so GetSettings finds an empty
            // pdaplus.db in _dir.
            var db = new DB4 { DatabaseName = Path.Combine(_dir, "pdaplus.db"), KeyLth = lic.KeyLth, MaxRecLth = lic.RecordLth };
            Assert.Equal(DB4RC.OK, db.Create());
            string path = Path.Combine(_dir, "HH1.xml");
            new Settings(path, SerializationMethod.Xml, 0).SetEntry("Scanner", "Port", "COM3", true, true);

            bool copied;
            // The XML file exists, so the settings come from it and copied is false.
            Settings s = SettingsWrapper.GetSettings("HH1", path, SerializationMethod.Xml, 0, _dir, out copied);
            Assert.False(copied);
            Assert.Equal("COM3", s.GetEntry("Scanner", "Port"));

            File.Delete(path);
            // After the XML file is deleted the Port entry still comes back and copied is true, so
            // this call restored the copy that the first call left in _dir.
            s = SettingsWrapper.GetSettings("HH1", path, SerializationMethod.Xml, 0, _dir, out copied);
            Assert.True(copied);
            Assert.Equal("COM3", s.GetEntry("Scanner", "Port"));
            // A device with no XML file and no earlier load yields null.
            Assert.Null(SettingsWrapper.GetSettings("HH2", Path.Combine(_dir, "HH2.xml"), SerializationMethod.Xml, 0, _dir, out copied));
            Assert.False(copied);
        }
    }
}
