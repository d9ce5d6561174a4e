/*
 * Round-trips herd data through XML files and drives a minimal writer subclass. Each test gets its
 * own temporary folder, created in the constructor and removed in Dispose. The herd test saves,
 * inspects the raw text, reads the file back and then corrupts it; the settings test covers
 * missing and unwritable paths. The writer test runs SaveData twice, the second time after
 * CancelOperations, and collects each progress event's UserState in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Conversions.Persistent;
using Conversions.VirtualHerd;
using Conversions.VirtualHerdWriters;
using Xunit;

namespace Enterprise.Tests
{
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test writes into a fresh GUID-named
        /// folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "p023_" + Guid.NewGuid().ToString("N"));

        public ExportTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// An IOException while deleting is swallowed, so leftover files never fail an otherwise
        /// passing test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        [Fact]
        public void PersistentVirtualHerd_IsWrittenAndReadBack()
        {
            var vh = new PersistentVirtualHerd { DateExportedDate = new DateTime(2024, 3, 1) };
            vh.Farm.FarmName = "Farm";
            var flat = new FlatAnimal { UniqueID = "U1", MaleBool = true, BirthDateDate = new DateTime(2020, 5, 6), AnimalType = Conversions.Persistent.AnimalType.atBull };
            flat.AnimalMovements.Add(new AnimalMovement { DateTimeDate = new DateTime(2021, 1, 2), MovementType = Conversions.Persistent.MovementType.mtPurchase });
            vh.FlatAnimals.Add(flat);
            vh.FlatAnimals.Add(new FlatAnimal { UniqueID = "U2" });
            string file = Path.Combine(dir, "vh.xml");
            vh.SaveToFile(file);

            string text = File.ReadAllText(file);
            // Dates are written as eight digits (year, month, day) with no separators.
            Assert.Contains("DateExport=\"20240301\"", text);
            Assert.Contains("BirthDate=\"20200506\"", text);
            // U2's animal type is left unset, and the text atUnknown must not appear anywhere in
            // the saved file.
            Assert.DoesNotContain("atUnknown", text);
            PersistentVirtualHerd back = PersistentVirtualHerd.ReadFromFile(file);
            Assert.Equal("Farm", back.Farm.FarmName);
            Assert.True(back.FlatAnimals[0].MaleBool);
            Assert.Equal(Conversions.Persistent.AnimalType.atBull, back.FlatAnimals[0].AnimalType);
            Assert.Equal(new DateTime(2021, 1, 2), back.FlatAnimals[0].AnimalMovements[0].DateTimeDate);
            // U2 was saved without a birth date and reads back as DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, back.FlatAnimals[1].BirthDateDate);

            File.WriteAllText(file, "<nonsense");
            // With the second argument true, a malformed file yields null; without it, the read
            // throws.
            Assert.Null(PersistentVirtualHerd.ReadFromFile(file, true));
            Assert.ThrowsAny<Exception>(() => PersistentVirtualHerd.ReadFromFile(file));
        }

        [Fact]
        public void ConversionSettings_AreWrittenAndLoaded()
        {
            var s = new ConversionSettings { HerdId = "H1" };
            s.DC305.EID = "EID2";
            string file = Path.Combine(dir, "settings.xml");
            Assert.True(s.WriteToFile(file));
            ConversionSettings back = ConversionSettings.LoadFromFile(file);
            Assert.Equal("H1", back.HerdId);
            Assert.Equal("EID2", back.DC305.EID);
            Assert.Null(ConversionSettings.LoadFromFile(Path.Combine(dir, "none.xml")));
            // A path under a folder that does not exist makes WriteToFile return false rather than
            // throw.
            Assert.False(s.WriteToFile(Path.Combine(dir, "no", "such", "dir.xml")));
        }

        private class ListWriter : VirtualHerdWriter
        {
            public int Saved;
            /// <summary>
            /// Counts the herd's animals unless the base class's cancel flag is set, in which case
            /// it only reports progress -1 with "stopped".
            /// </summary>
            protected override void OnSaveData() { if (!cancel) Saved = VirtualHerd.Animals.Count; else OnProgressChanged(-1, "stopped"); }
            protected override void OnPerformFinalCleanUp() { }
        }

        [Fact]
        public void VirtualHerdWriter_ReportsProgressCleansAndCancels()
        {
            var herd = new Herd();
            herd.AddAnimal(new Animal { Id = 1 });
            var w = new ListWriter { VirtualHerd = herd };
            var states = new List<object>();
            // Each event must come from the writer itself; UserState values are kept in arrival
            // order for the assertions below.
            w.ProgressChanged += (o, e) => { Assert.Same(w, o); states.Add(e.UserState); };
            w.SaveData(true);
            Assert.True(w.IgnoreStartDate);
            Assert.Equal(1, w.Saved);
            Assert.Equal(new DateTime(1899, 1, 1), herd.Animals[1].BirthDate);   // cleaned before saving
            // Cleanup reports its progress before the save step, and one SaveData call raises
            // exactly these two events.
            Assert.Equal(new object[] { "VirtualHerd.CleanupVirtualHerdData", "SaveData" }, states);

            w.CancelOperations();
            w.Saved = 0;
            w.SaveData();
            // After CancelOperations the second run leaves Saved at 0, and the last progress state
            // is the cancellation text.
            Assert.Equal(0, w.Saved);
            Assert.Equal("Operation Canceled", states[states.Count - 1]);
        }
    }
}
