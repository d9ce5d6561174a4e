/*
 * Checks the common library's record serialization, its registry-backed settings and its XML
 * logger. Records go out through SerializeUpdate and come back through
 * BaseDataModel.DeserializeUpdateData, which chooses the model type from the bytes. An UpdateModel
 * carries another record's bytes in Data, and those bytes are unpacked in a second call. The
 * settings test works on one HKLM key that it clears before and after use.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Braretec.Core.Logging;
using EZfeed.Common;
using EZfeed.Common.Data_Models;
using EZfeed.Common.Enums;
using EZfeed.Common.Logging;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    public class EZfeedCommonTests
    {
        [Fact]
        public void UpdateModelRoundTripsWithItsWrappedRecord()
        {
            // Nullable fields are left null and GrossStart is negative, so the round trip must
            // keep nulls and signs. The enums are cast from plain numbers.
            var load = new LoadActualModel { LoadDateTime = new DateTime(2024, 5, 6, 7, 8, 9), LoadId = 12, Name = "L1", FeedingId = null,
                Status = (LoadStatus)2, TimeStart = new DateTime(2024, 5, 6), GrossStart = -40, Comment = null, DeviceId = 3, MixerId = 4,
                Type = (LoadType)1, NumLoadingActions = 5 };
            // Data holds the load's own serialized bytes, which makes this update a wrapper around
            // a record.
            var update = new UpdateModel { Id = 9, Modified = new DateTime(2024, 1, 2), DeviceId = 3, Data = load.SerializeUpdate(),
                Status = (UpdateStatus)1, ActionCode = (UpdateActionCode)2 };

            var u = Assert.IsType<UpdateModel>(BaseDataModel.DeserializeUpdateData(update.SerializeUpdate()));
            Assert.Equal((9, update.Modified, (int?)3, update.Status, update.ActionCode), (u.Id, u.Modified, u.DeviceId, u.Status, u.ActionCode));
            // The wrapper reports LoadActual as the kind of record it carries in Data.
            Assert.Equal(RecordType.LoadActual, u.DataRecordType);
            // The inner bytes form a complete record and deserialize on their own.
            var l = Assert.IsType<LoadActualModel>(BaseDataModel.DeserializeUpdateData(u.Data));
            Assert.Equal((load.LoadDateTime, 12, "L1", (int?)null, load.Status, load.TimeStart, (int?)-40, (string)null, 3, 4, load.Type, (short)5),
                (l.LoadDateTime, l.LoadId, l.Name, l.FeedingId, l.Status, l.TimeStart, l.GrossStart, l.Comment, l.DeviceId, l.MixerId, l.Type, l.NumLoadingActions));
        }

        [Fact]
        public void EveryModelRoundTripsItsDefaultRecord()
        {
            // Reflection finds every concrete subclass in the models' assembly, so a model added
            // later is covered without changing this test.
            var types = typeof(BaseDataModel).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseDataModel)) && !t.IsAbstract);
            foreach (var t in types)
            {
                var m = (BaseDataModel)Activator.CreateInstance(t);
                var back = BaseDataModel.DeserializeUpdateData(m.SerializeUpdate());
                // The null-conditional turns a null result into a failed assertion rather than an
                // exception, and the type name becomes the failure message.
                Assert.True(back?.GetType() == t, t.Name);
            }
        }

        [Fact]
        public void OlderVersionIsReadWithItsOwnLayout()
        {
            // SerializeUpdate(1) writes the version 1 layout. Reading it back gives
            // RationIngredientSubId 0 while the other fields keep their values, so that field is
            // not part of version 1.
            var v1 = new IngredientScaleEffectModel { RationId = 1, IngredientId = 2, RationIngredientSubId = 3, MixerId = 4, Length = 5 }.SerializeUpdate(1);
            var m = (IngredientScaleEffectModel)BaseDataModel.DeserializeUpdateData(v1);
            Assert.Equal((1, 2, 0, 4, 5), (m.RationId, m.IngredientId, m.RationIngredientSubId, m.MixerId, m.Length));
            // A model refuses bytes written for a different model by throwing
            // InvalidDataException.
            Assert.Throws<InvalidDataException>(() => new PenModel().DeserializeUpdate(v1));
        }

        const string TestKey = @"Software\EnterpriseTests\EZfeed";

        /// <summary>
        /// The key must exist before RegistrySettings is built on its full HKEY_LOCAL_MACHINE path.
        /// </summary>
        static RegistrySettings NewSettings()
        {
            Registry.LocalMachine.CreateSubKey(TestKey).Close();
            return new RegistrySettings(@"HKEY_LOCAL_MACHINE\" + TestKey);
        }

        [Fact]
        public void RegistrySettingsSaveLoadDelete()
        {
            // Removes anything an earlier run left, so every value read below comes from this
            // test.
            Registry.LocalMachine.DeleteSubKeyTree(TestKey, false);
            var s = NewSettings();
            s.SyncServer = "127.0.0.1";
            s.TcpPort = 2430;
            s.DeviceId = 7;
            s.EZfeedDatabaseId = "db1";
            s.LicenseVerified = new DateTime(2024, 3, 4);
            Assert.True(s.SaveSettings());

            // A fresh instance reads back every value that was just saved.
            var r = NewSettings();
            Assert.Equal(("127.0.0.1", 2430, 7, "db1", (DateTime?)new DateTime(2024, 3, 4)), (r.SyncServer, r.TcpPort, r.DeviceId, r.EZfeedDatabaseId, r.LicenseVerified));

            // another writer changes the port; saving only the device id must not overwrite it
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\" + TestKey, "TcpPort", 99);
            r.DeviceId = 8;
            r.SaveSettings();
            Assert.Equal(99, NewSettings().TcpPort);

            Assert.True(r.DeleteSettings());
            var d = NewSettings();
            Assert.Equal(("127.0.0.1", 0, (string)null, (DateTime?)null), (d.SyncServer, d.DeviceId, d.EZfeedDatabaseId, d.LicenseVerified));
            Registry.LocalMachine.DeleteSubKeyTree(TestKey, false);
        }

        [Fact]
        public void XmlLogger2WritesTheDailyFile()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p021_" + Guid.NewGuid().ToString("N"))).FullName;
            var log = new XmlLogger2(dir, "EnterpriseTests");
            Assert.True(log.Open(TimeSpan.FromSeconds(1)));
            log.Write("first entry", LogLevel.Warning, "details", "sys", "ctx", null);
            // The Verbose entry is dropped while the Warning entry is kept.
            log.Write("hidden entry", LogLevel.Verbose, null, null, null, null);
            Assert.True(log.Close());
            // The file is named by the two-digit day, for example log_05.xml on the 5th.
            var text = File.ReadAllText(Path.Combine(dir, $"log_{DateTime.Now.Day:D2}.xml"));
            Assert.Contains("first entry", text);
            Assert.DoesNotContain("hidden entry", text);
        }
    }
}
