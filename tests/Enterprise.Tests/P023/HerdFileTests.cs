/*
 * Tests the virtual herd model: saving a herd to a gzip file and loading it back, merging one herd
 * into another, normalising ear tags, cleaning up herd data, date queries on the herd, and
 * reducing a herd to what changed since a snapshot. Each test builds its herd in memory from
 * Animal objects with movements, lactations, reproduction events and measurements. It then checks
 * the herd and animal state that the Herd, Zip or HerdComparer call leaves behind.
 */
using System;
using System.IO;
using System.Linq;
using Conversions.General;
using Conversions.VirtualHerd;
using Xunit;

namespace Enterprise.Tests
{
    public class HerdFileTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temporary folder for archive and XML files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "p023_" + Guid.NewGuid().ToString("N"));

        public HerdFileTests() { Directory.CreateDirectory(dir); }

        /// <summary>
        /// An IOException while deleting the folder is swallowed, so cleanup never fails a test.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        /// <summary>
        /// Every animal built here gets a birth movement on its birth date.
        /// </summary>
        private static Animal Cow(string id, string earTag, DateTime birth)
        {
            var cow = new Animal { Id = id, EarTag = earTag, BirthDate = birth };
            cow.Movements.Add(new Movement { Date = birth, Type = MovementType.Birth });
            return cow;
        }

        [Fact]
        public void SavedHerd_IsExtractedAndLoadedBack()
        {
            var herd = new Herd("EZFeed");
            herd.AddAnimal(Cow("1", "NL 123456782", new DateTime(2019, 1, 1)));
            herd.FeedGroups.Add(new FeedGroup { ID = 3, Name = "Pen 3" });
            string gz = Path.Combine(dir, "herd.xml.gz");
            herd.SaveToFile(gz);
            Assert.False(Herd.CanLoadFromFile(gz));   // gzip: the XML is read after extracting it

            // Extracting herd.xml.gz into the folder produces herd.xml beside it.
            Assert.True(Zip.ExtractArchive(gz, dir));
            string xml = Path.Combine(dir, "herd.xml");
            Assert.True(Herd.CanLoadFromFile(xml));
            Herd back = Herd.LoadFromFile(xml);
            Assert.Equal("EZFeed", back.HerdDetails.SourceDatabaseType);
            Assert.Equal("Pen 3", back.FeedGroups[0].Name);
            Animal again = back.GetAnimalById("1");
            Assert.True(again.BornOnFarm);
            Assert.Equal(MovementType.Birth, Assert.Single(again.Movements).Type);
            // A missing archive returns false rather than throwing.
            Assert.False(Zip.ExtractArchive(Path.Combine(dir, "none.gz"), dir));
            Assert.True(Zip.ExtractArchive(gz, Path.Combine(dir, "new")));   // a folder not there yet
            Assert.True(File.Exists(Path.Combine(dir, "new", "herd.xml")));
        }

        [Fact]
        public void AddHerd_MergesOnEarTagAndKeepsTheLongerTag()
        {
            var herd = new Herd();
            var bella = new Animal { Id = 7, EarTag = "5678", Name = "Bella" };
            bella.ReproEvents.Add(new CalvingEvent { Date = new DateTime(2020, 4, 1) });
            herd.AddAnimal(bella);
            var other = new Herd();
            other.HerdDetails.HerdName = "Farm";
            var nl1 = new Animal { Id = "NL1", EarTag = "NL 123456782", Number = 12 };
            nl1.ReproEvents.Add(new ETFlushEvent { Date = new DateTime(2020, 4, 1) });
            other.AddAnimal(nl1);
            other.AddAnimal(new Animal { Id = "NL2", EarTag = "NL 999999999" });
            // Animals are matched by Id or by short ear tag. Bella's tag 5678 is the short form of
            // NL 123456782, so she and NL1 become one animal, and NL2 is added as a second.
            herd.AddHerd(other, new[] { Herd.AnimalIdentifier.Id, Herd.AnimalIdentifier.ShortEarTag });

            Assert.Equal(2, herd.Animals.Count);
            Animal merged = herd.GetAnimalById("NL1");
            Assert.Equal("NL1", merged.Id);   // the longer id wins, and the herd is keyed by it
            Assert.Equal("NL 123456782", merged.EarTag);
            // The merged animal takes the number from the incoming herd and keeps the name from
            // the herd it joined.
            Assert.Equal(12, merged.Number);
            Assert.Equal("Bella", merged.Name);
            Assert.Equal("Farm", herd.HerdDetails.HerdName);
            Assert.Equal(2, merged.ReproEvents.Count);   // a flush is not taken for the calving that day
        }

        [Fact]
        public void FormatEartags_AddsCheckDigitsAndSpaces()
        {
            var herd = new Herd();
            var cow = new Animal { Id = 1, EarTag = "nl-1234.5678", EarTagDam = "BE12345678", EarTagSire = "DE 00123456789" };
            cow.ReproEvents.Add(new BreedingEvent { Date = DateTime.Today, BullEartag = "NLNL12345678" });
            herd.AddAnimal(cow);
            // Normalises the ear tags of the cow, her dam and her sire, and those of bulls in
            // breeding events.
            herd.FormatEartags();
            // Lower case and separators are dropped, the country code is upper-cased, a space
            // follows it, and a check digit is added at the end.
            Assert.Equal("NL 123456782", cow.EarTag);
            // For this BE tag, the added digit 3 goes in front of the number.
            Assert.Equal("BE 312345678", cow.EarTagDam);
            // Leading zeros of the DE number are removed.
            Assert.Equal("DE 123456789", cow.EarTagSire);
            // A doubled country code collapses to one.
            Assert.Equal("NL 123456782", ((BreedingEvent)cow.ReproEvents[0]).BullEartag);
            // For this tag the short form is the four digits ahead of the appended check digit.
            Assert.Equal("5678", cow.ShortEartag);
        }

        [Fact]
        public void Cleanup_KeepsOneDeathAddsMissingLactationAndDropsFutureEvents()
        {
            var herd = new Herd();
            Animal cow = Cow("1", "NL123456782", new DateTime(2015, 1, 1));
            cow.Movements.Add(new Movement { Date = new DateTime(2020, 5, 1), Type = MovementType.Dead });
            cow.Movements.Add(new Movement { Date = new DateTime(2021, 6, 1), Type = MovementType.Dead });
            cow.Movements.Add(new Movement { Date = DateTime.Today.AddDays(10), Type = MovementType.Purchase });
            cow.ReproEvents.Add(new CalvingEvent { Date = new DateTime(2017, 3, 1), FemaleAlive = 1, MaleAlive = 1 });
            var calf = new Animal { Id = "2" };   // no birth date at all
            herd.AddAnimal(cow);
            herd.AddAnimal(calf);
            // A single cleanup pass fixes both animals and records what it found as suspicious
            // data on the cow.
            herd.CleanupVirtualHerdData();

            // Of two death movements, the earlier one becomes a departure and the later one stays
            // a death.
            Assert.Equal(new DateTime(2020, 5, 1), cow.Movements.Single(m => m.Type == MovementType.Departure).Date);
            Assert.Equal(new DateTime(2021, 6, 1), cow.Movements.Single(m => m.Type == MovementType.Dead).Date);
            Assert.DoesNotContain(cow.Movements, m => m.Type == MovementType.Purchase);
            Lactation l = Assert.Single(cow.Lactations);
            // The calving with one live female and one live male yields a lactation with 2 calves
            // and parity 1.
            Assert.Equal((short?)2, l.NumberOfCalves);
            Assert.Equal((short?)1, l.Parity);
            Assert.Equal("NL 123456782", cow.EarTag);
            Assert.Equal(new[] { "CalvingWithoutLactation", "MultipleDeathEvents", "EventsInFuture" },
                cow.SuspiciousData.Select(s => s.SuspiciousType.ToString()));
            // An animal without a birth date gets 1899-01-01 and a birth movement on that date.
            Assert.Equal(new DateTime(1899, 1, 1), calf.BirthDate);
            Assert.Equal(MovementType.Birth, Assert.Single(calf.Movements).Type);
        }

        [Fact]
        public void Cleanup_MergesDuplicateLactationsHeldOutOfDateOrder()
        {
            var herd = new Herd();
            Animal cow = Cow("1", "NL123456782", new DateTime(2015, 1, 1));
            foreach (var d in new[] { new DateTime(2019, 3, 3), new DateTime(2016, 1, 1), new DateTime(2019, 3, 1) })
                cow.Lactations.Add(new Lactation { CalvingDate = d });
            herd.AddAnimal(cow);
            herd.CleanupVirtualHerdData();
            // Only one lactation survives, dated 2019-03-01, the earlier of the two March
            // calvings, even though the list held them out of date order.
            Assert.Equal(new DateTime(2019, 3, 1), Assert.Single(cow.Lactations).CalvingDate);
        }

        [Fact]
        public void AnimalsOnFarmAndInMilk_FollowMovementsAndCalvings()
        {
            var herd = new Herd();
            Animal cow = Cow("1", null, new DateTime(2018, 1, 1));
            cow.Lactations.Add(new Lactation { CalvingDate = new DateTime(2020, 3, 1) });
            Animal sold = Cow("2", null, new DateTime(2018, 1, 1));
            sold.Movements.Add(new Movement { Date = new DateTime(2020, 1, 1), Type = MovementType.Departure });
            herd.AddAnimal(cow);
            herd.AddAnimal(sold);

            // The departure on 2020-01-01 takes the sold cow off the farm from that day itself.
            Assert.Equal(new object[] { "1", "2" }, herd.GetAnimalsOnFarm(new DateTime(2019, 12, 31)).Select(a => a.Id));
            Assert.Equal(new object[] { "1" }, herd.GetAnimalsOnFarm(new DateTime(2020, 1, 1)).Select(a => a.Id));
            // A cow counts as in milk from her calving date, not the day before.
            Assert.Empty(herd.GetAnimalsInMilk(new DateTime(2020, 2, 28)));
            Assert.Single(herd.GetAnimalsInMilk(new DateTime(2020, 3, 1)));
        }

        [Fact]
        public void HerdComparer_DropsUnchangedAnimalsAndKeepsOnlyNewMeasurements()
        {
            Func<Herd> snapshot = () =>
            {
                var h = new Herd();
                h.AddAnimal(new Animal { Id = "1", EarTag = "A" });
                var b = new Animal { Id = "2", EarTag = "B" };
                b.Measurements.Add(new BodyMeasurement(new DateTime(2020, 1, 1), 600m, MeasurementType.Weight));
                h.AddAnimal(b);
                h.AddAnimal(new Animal { Id = "3", EarTag = "C" });
                return h;
            };
            Herd original = snapshot(), current = snapshot();
            current.Animals["2"].Measurements.Add(new BodyMeasurement(new DateTime(2020, 2, 1), 620m, MeasurementType.Weight));
            current.Animals["3"].Name = "Renamed";
            // Reduces current in place against original: unchanged animals are removed, and
            // changed ones keep only what is new.
            new HerdComparer(original, current).ReduceCurrentHerd();

            // Animal 1 is unchanged and dropped. Animal 2 has a new weight and animal 3 a new
            // name, so both stay.
            Assert.Equal(new[] { "2", "3" }, current.Animals.Keys.Cast<string>().OrderBy(k => k));
            // The 600 weight already in the original is removed, leaving only the new 620.
            Assert.Equal(620m, Assert.Single(current.Animals["2"].Measurements).Value);
            Assert.False(current.HerdDetails.ContainsFullData);
        }
    }
}
