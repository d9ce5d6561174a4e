/*
 * Holds one farm's converted data: animals keyed by id, plus herd-wide lists of recordings,
 * relations, groups, logs and feed data. SaveToFile writes the herd as GZip-compressed XML, and
 * LoadFromFile reads a herd back; both use XmlSerializer with the same HerdExtraTypes list. The
 * serializer reaches the animal dictionary only through AnimalList, so loading rebuilds the
 * dictionary through AddAnimal. AddHerd merges a second herd into this one and matches animals by
 * identifiers tried in the order the caller gives. CleanupVirtualHerdData repairs each animal in
 * place and records its changes as SuspiciousData, and the query methods then read that cleaned
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.IO.Compression;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;

namespace Conversions.VirtualHerd
{
    /// <summary>
    /// Contains the Virtual Herd
    /// </summary>
    public class Herd
    {
        public string HerdId { get; set; }
        public bool RelyOnExternalId { get; set; }

        public HerdDetails HerdDetails { get; set; }

        public List<MilkingDevice> MilkingDevices { get; set; }

        public List<HerdMilkRecording> MilkRecordings { get; set; }

        public List<MilkCollection> MilkCollections { get; set; }

        public List<MilkDelivery> MilkDeliveries { get; set; }

        public List<AnimalGroup> Groups { get; set; }

        public List<Relation> Relations { get; set; }

        public List<HerdCustomValue> CustomValues { get; set; }
        public List<Ingredient> Ingredients { get; set; }
        public List<FeedBatch> FeedBatches { get; set; }

        public List<FeedGroup> FeedGroups { get; set; }
        public List<FeedRation> FeedRations { get; set; }

        /// <summary>
        /// Lists the derived and extra types that XmlSerializer must know in advance to write or
        /// read members whose declared type is a base class or object. SaveToFile and HerdLoader
        /// both pass this list, so a type added on one side only would make the other side fail.
        /// Each call builds a new array.
        /// </summary>
        public static Type[] HerdExtraTypes
        {
            get
            {
                return new Type[]{   typeof(BreedingEvent),
                                     typeof(PDEvent),
                                     typeof(CalvingEvent),
                                     typeof(BarrenEvent),
                                     typeof(DryOffEvent),
                                     typeof(ReproEvent),
                                     typeof(HeatEvent),
                                     typeof(AbortionEvent),
                                     typeof(WithBullEvent),
                                     typeof(EndOfWithBullEvent),
                                     typeof(ETFlushEvent),
                                     typeof(ConversionError),
                                     typeof(DBNull),
                                     typeof(MilkDelivery),
                                     typeof(HealthEvent) };
            }
        }

        /// <summary>
        /// Last time the cows were bred
        /// </summary>
        public DateTime? LastInsemination
        {
            get
            {
                // Takes each animal's breeding events, drops animals that have none, keeps each
                // remaining animal's latest date and then takes the latest of those. If no animal
                // has a breeding event, the nullable Max returns null rather than throwing.
                return this.Animals.Values.Select(ri => ri.ReproEvents.Where(re => re is BreedingEvent).ToList()).Where(ri => ri.Any())
                 .Select(ri => (DateTime?)ri.Max(re => re.Date)).Max();
            }
        }
        /// <summary>
        /// Last time the cows were checked for pregnancy
        /// </summary>
        public DateTime? LastPregnancyCheck
        {
            get
            {
                // Works like LastInsemination but uses PDEvent entries, so the result is null when
                // no animal has one.
                return this.Animals.Values.Select(ri => ri.ReproEvents.Where(re => re is PDEvent).ToList()).Where(ri => ri.Any())
                 .Select(ri => (DateTime?)ri.Max(re => re.Date)).Max();
            }
        }
        /// <summary>
        /// Number of animals in the herd
        /// </summary>
        public int? NumberOfAnimals
        {
            get
            {
                return Animals.Count;
            }
        }

        /// <summary>
        /// Any messages that have been attached to the converted database
        /// </summary>
        public List<ConversionError> Logs { get; set; }

        /// <summary>
        /// Whether MilkRecording Calculation has been done. This value is needed, so we do not do calculations twice
        /// </summary>
        public bool MilkRecordingCalculated { get; set; }

        /// <summary>
        /// XmlSerializer cannot write a Dictionary, so this field is excluded and AnimalList is
        /// serialized in its place. The dictionary key is the animal's Id at the time it was added.
        /// </summary>
        [XmlIgnore]
        public Dictionary<object, Animal> Animals = new Dictionary<object, Animal>();

        /// <summary>
        /// The animals as the herd file holds them: one Animal element each, under Animals.
        /// </summary>
        [XmlArray("Animals")]
        public Animal[] AnimalList
        {
            // Builds a new array on each read, but its elements are the same Animal objects, so
            // changes made to them through the array reach the herd.
            get { return Animals.Values.ToArray(); }
            // On load the serializer assigns the whole array at once. Clearing first and then
            // going through AddAnimal drops animals that are null or have a null Id, and a later
            // animal with a duplicate Id replaces the earlier one.
            set { Animals.Clear(); foreach (var a in value) AddAnimal(a); }
        }

        /// <summary>
        /// Every list starts empty and non-null, so the merge and cleanup code can call ForEach,
        /// Add and Where on them without null checks. XmlSerializer also needs this parameterless
        /// constructor.
        /// </summary>
        public Herd()
        {
            Animals = new Dictionary<object, Animal>();
            Groups = new List<AnimalGroup>();
            MilkRecordings = new List<HerdMilkRecording>();
            Relations = new List<Relation>();
            Logs = new List<ConversionError>();
            this.HerdDetails = new Conversions.VirtualHerd.HerdDetails();

            MilkCollections = new List<MilkCollection>();
            MilkDeliveries = new List<MilkDelivery>();
            MilkingDevices = new List<MilkingDevice>();
            Ingredients = new List<Ingredient>();
            FeedRations = new List<FeedRation>();
            FeedGroups = new List<FeedGroup>();
            FeedBatches = new List<FeedBatch>();
        }

        public Herd(string sourceType)
            : this()
        {
            this.HerdDetails.SourceDatabaseType = sourceType;
        }

        /// <summary>
        /// Add animal to herd
        /// </summary>
        /// <param name="a"></param>
        public void AddAnimal(Animal a)
        {
            // An animal without an Id cannot be keyed, so it is silently ignored rather than
            // added.
            if (a == null || a.Id == null)
            { return; }
            // An existing entry with the same Id is replaced, so the last animal added for an Id
            // wins.
            if (Animals.ContainsKey(a.Id))
            { Animals[a.Id] = a; }
            else
            { Animals.Add(a.Id, a); }
        }
        /// <summary>
        /// Get an animal from the herd by its id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Animal GetAnimalById(object id)
        {
            Animal a;
            // Returns null when the id is absent. A null id makes the dictionary lookup throw
            // ArgumentNullException.
            Animals.TryGetValue(id, out a);

            return a;
        }
        #region XmlPropertyFileFunctions


        /// <summary>
        /// Save the Herd to file
        /// </summary>
        /// <param name="destinationFile"></param>
        public void SaveToFile(string destinationFile, DateTime? startDate = null)
        {
            // Saving prunes the in-memory animals before writing. Measurements, milkings and
            // activities older than the start date are removed from the lists for good, not only
            // left out of the file.
            AddInfo("SaveToFile: " + destinationFile, ConversionError.ErrorSource.ConversionWriter, "");
            if (startDate != null)
            {
                // A start date is passed only by the out-of-memory retry below, so the full
                // collection runs before a second attempt to free what the failed attempt left
                // behind.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                System.GC.Collect();
                WaitForFullGCComplete(2500);
            }
            // With no start date given, the window is the last five years. For example, a save run
            // today keeps milkings that started within the last five years and drops older ones.
            var dtStartWriting = startDate != null ? startDate.Value : DateTime.Today.AddYears(-5);
            try
            {


                // ToList takes a snapshot of the matches first, because removing from a collection
                // while enumerating it would throw.
                foreach (var a in this.Animals.Values)
                {
                    a.Measurements.Where(m => m.MeasurementDate < dtStartWriting).ToList().ForEach(mi => a.Measurements.Remove(mi));
                    a.Milkings.Where(m => m.StartDateTime < dtStartWriting).ToList().ForEach(mi => a.Milkings.Remove(mi));
                    a.Activities.Where(m => m.StartDate < dtStartWriting).ToList().ForEach(mi => a.Activities.Remove(mi));
                }

                System.GC.Collect();

                WaitForFullGCComplete(2500);
                try
                {
                    // Control characters in strings would otherwise be written into the XML, so
                    // they are replaced first. A failure here is logged, and the save goes on with
                    // the strings as they are.
                    CleanStrings(this, 100);
                }
                catch (Exception e)
                {
                    AddException("Error while cleaning strings: " + e.Message, ConversionError.ErrorSource.ConversionWriter, e.StackTrace);
                }
                var xs = new XmlSerializer(typeof(Herd), Herd.HerdExtraTypes);

                //create a new file stream. This will create a new file
                using (System.IO.FileStream writer
                                = new System.IO.FileStream(destinationFile, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                    // The XML is compressed on the fly. The FileMode.Create above truncates any
                    // existing file, including the output of an earlier failed attempt.
                    using (GZipStream writer2 = new GZipStream(writer, CompressionMode.Compress))
                    {
                        AddInfo("StreamWriter: " + destinationFile, ConversionError.ErrorSource.ConversionWriter, "");
                        //write our object to the xml file using the xmlserializer            

                        xs.Serialize(writer2, this);

                        writer2.Close();
                    }
                }
                xs = null;

                System.GC.Collect();

                WaitForFullGCComplete(2500);
            }
            catch (Exception e)
            {
                // Only an out-of-memory error, found either directly or up to two InnerException
                // levels deep, leads to a retry. Any other exception ends the save with nothing
                // logged or rethrown.
                if (e is System.OutOfMemoryException || e.InnerException is System.OutOfMemoryException || e.InnerException?.InnerException is System.OutOfMemoryException)
                {
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
                    System.GC.Collect();
                    WaitForFullGCComplete(2500);
                    // Retrying stops once the window has shrunk to the last two months. A save
                    // that runs out of memory at that point returns without writing a complete
                    // file.
                    if (dtStartWriting < DateTime.Today.AddMonths(-2))
                    {
                        // Moves the start halfway toward today, so each retry keeps about half as
                        // much history. For example, a five-year window becomes about 2.5 years,
                        // then about 15 months, and so on until the two-month limit is reached.
                        var newStartDate = dtStartWriting.AddDays(DateTime.Today.Subtract(dtStartWriting).TotalDays / 2);
                        SaveToFile(destinationFile, newStartDate);
                    }
                }

            }
        }

        /// <summary>
        /// GC.WaitForFullGCComplete, which Mono does not implement; there the wait is skipped.
        /// </summary>
        private static void WaitForFullGCComplete(int millisecondsTimeout)
        {
            try { System.GC.WaitForFullGCComplete(millisecondsTimeout); }
            catch (NotImplementedException) { }
        }

        public void CleanStrings(object obj, int maxRecursion)
        {
            // maxRecursion drops by one at each level, so cyclic object graphs still end.
            // DateTime, primitives, Type objects and DBNull hold no strings to clean.
            if (maxRecursion == 0 || obj == null || obj is DateTime || obj.GetType().IsPrimitive || obj is Type || DBNull.Value.Equals(obj))
            { return; }

            // GetProperties returns public static properties as well, so HerdExtraTypes is read
            // here too; its Type elements are then skipped by the Type check above. The Animals
            // field is not a property and is reached through AnimalList instead.
            foreach (PropertyInfo p in obj.GetType().GetProperties().Where(p => p.CanRead))
            {
                // Nullable properties are skipped before their getter runs, so computed values
                // such as LastInsemination are not evaluated during cleaning.
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                { continue; }
                if (p.PropertyType == typeof(System.Xml.XmlNode[]) || p.PropertyType == typeof(System.Xml.XmlNode) || p.PropertyType == typeof(System.Xml.XmlElement[]) || p.PropertyType == typeof(System.Xml.XmlElement))
                { continue; }
                var pi = p.GetValue(obj, null);
                // A string property without a setter is not cleaned. It falls through to the
                // enumerable branch, where each char is primitive and returns at once.
                if (pi is string && p.CanWrite)
                {
                    var s = (string)pi;
                    if (!string.IsNullOrEmpty(s))
                    {
                        // Cleaning starts only if some char is below 32. It then also replaces
                        // other control characters, for example 127, while keeping line feed and
                        // carriage return. A tab is replaced with '?'.
                        if (s.Any(i => i < 32))
                        {
                            s = new string(s.Select(i => char.IsControl(i) && i != '\n' && i != '\r' ? '?' : i).ToArray());
                            p.SetValue(obj, s, null);
                        }
                    }
                }
                else if (pi is System.Collections.IEnumerable)
                {
                    // For collections only the elements are cleaned, and string elements are
                    // skipped, so a List<string> keeps its control characters.
                    var plist = (System.Collections.IEnumerable)pi;


                    foreach (var pii in plist)
                    {
                        if (!(pii is string))
                        { CleanStrings(pii, maxRecursion - 1); }
                    }
                }
                else
                { CleanStrings(pi, maxRecursion - 1); }
            }
        }

        /// <summary>
        /// Load a Herd from file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Herd LoadFromFile(string fileName)
        {
            // Load blocks until the background read ends or times out. The returned Herd is null
            // when deserialization failed or did not finish in time.
            HerdLoader loader = new HerdLoader(fileName, Herd.HerdExtraTypes);

            loader.Load();
            return loader.Herd;
        }

        /// <summary>
        /// Check whether a Herd file can be opened
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool CanLoadFromFile(string fileName)
        {
            // Only checks that the file parses far enough to reach an Animal element; it does not
            // deserialize the herd.
            HerdLoader loader = new HerdLoader(fileName, Herd.HerdExtraTypes);
            return loader.CanLoad();
        }

        /// <summary>
        /// Runs deserialization on a separate thread so that Load can give up after a fixed time.
        /// The thread and the caller share the Herd property and the complete flag.
        /// </summary>
        private class HerdLoader
        {


            /// <summary>
            /// The loaded Herd
            /// </summary>
            public Herd Herd { get; private set; }

            /// <summary>
            /// Set by the worker thread when it finishes, whether it succeeded or failed. Load
            /// polls it to stop waiting early.
            /// </summary>
            private bool complete = false;
            private string fileName;
            private Type[] extraTypes;

            /// <summary>
            /// Create a loader
            /// </summary>
            /// <param name="fileName"></param>
            public HerdLoader(string fileName, System.Type[] extraTypes)
            {
                this.fileName = fileName;
                this.extraTypes = extraTypes;
            }

            public void Load()
            {
                var dtStart = DateTime.Now;
                var thrLoading = new Thread(this.LoadThreaded);
                thrLoading.Start();
                // Checks once a second for up to 120 seconds, so a finished load is noticed up to
                // one second late and a slow load is cut off after two minutes.
                while (!complete && DateTime.Now.Subtract(dtStart).TotalMilliseconds < 120000)
                { System.Threading.Thread.Sleep(1000); }
                // Abort stops a load that is still running, and Join waits for the thread to end
                // before Herd is read.
                thrLoading.Abort();
                thrLoading.Join();
            }

            private void LoadThreaded()
            {
                try
                {
                    var xs = new XmlSerializer(typeof(Herd), extraTypes);

                    // Reset so that a failed read leaves Herd null instead of a value from an
                    // earlier call.
                    this.Herd = null;

                    using (System.IO.FileStream reader
                                     = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read,
                                                                   System.IO.FileShare.Read | System.IO.FileShare.Write | System.IO.FileShare.Delete))
                    {

                        this.Herd = (Herd)xs.Deserialize(reader);
                        reader.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Herd is assigned only after Deserialize succeeds, so the error is logged
                    // only when the failure came after that assignment. Otherwise the failure goes
                    // unrecorded and Herd stays null.
                    if (this.Herd != null)
                    { this.Herd.AddException("Error loading from file (HerdLoader.Load())", ConversionError.ErrorSource.ConversionReader, ex.Message); }
                }
                complete = true;
            }


            /// <summary>
            /// A missing file, unreadable XML or a file with no Animal element all give false. Any
            /// exception while reading is treated as not loadable.
            /// </summary>
            public bool CanLoad()
            {
                if (!System.IO.File.Exists(this.fileName))
                { return false; }
                bool found = false;
                try
                {
                    using (System.IO.FileStream reader
                                             = new System.IO.FileStream(this.fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read,
                                                                           System.IO.FileShare.Read | System.IO.FileShare.Write | System.IO.FileShare.Delete))
                    {
                        using (System.Xml.XmlReader r = System.Xml.XmlReader.Create(reader))
                        {
                            r.MoveToContent();
                            // The loop stops after the first Animal element that reads as a
                            // complete element, so large files are not read to the end.
                            while (r.Read() && !found)
                            {
                                //Check to see if the XmlReader NodeType is an Element
                                if ((r.NodeType == System.Xml.XmlNodeType.Element) && (r.Name == "Animal"))
                                {
                                    // ReadFrom consumes the whole element and moves the reader
                                    // past it. The cast gives null only if the node is not an
                                    // element.
                                    System.Xml.Linq.XElement el = System.Xml.Linq.XNode.ReadFrom(r) as System.Xml.Linq.XElement;
                                    if (el != null)
                                        found = true;
                                }
                            }
                            r.Close();
                            reader.Close();
                        }
                    }
                }
                catch
                {
                    found = false;
                }
                return found;
            }
        }
        #endregion

        /// <summary>
        /// Convenience overload for a merge that matches animals by a single identifier.
        /// </summary>
        public void AddHerd(Herd herd, AnimalIdentifier animalIdentifiers)
        {
            AddHerd(herd, new AnimalIdentifier[] { animalIdentifiers });
        }

        /// <summary>
        /// Add a herd to the current herd. This method is intended to be used to combine two different sources for a single farm.
        /// This allows combining the data from different software's (e.g: Combining milk recordings from Dairymaster with data from Alpro
        /// </summary>
        /// <param name="herd"></param>
        public void AddHerd(Herd herd, AnimalIdentifier[] animalIdentifiers)
        {
            //Synchronise Relations
            herd.Relations.ForEach(rli =>
                {
                    // Entries already present by Id are kept, and the incoming herd's copy is
                    // dropped. The same rule applies to groups by ID and to milk recordings by
                    // calendar day.
                    if (this.Relations.Find(rel => rel.Id == rli.Id) == null)
                    { this.Relations.Add(rli); }
                });
            //Synchronise Groups
            herd.Groups.ForEach(gpi =>
                {
                    if (this.Groups.Find(grp => grp.ID == gpi.ID) == null)
                    { this.Groups.Add(gpi); }
                });
            //Sync Milk Recording
            herd.MilkRecordings.ForEach(mri =>
            {
                // Matching is by date alone, so two recordings on the same day count as one even
                // if their times or types differ.
                if (this.MilkRecordings.Find(mrc => mrc.RecordingDate.Date == mri.RecordingDate.Date) == null)
                { this.MilkRecordings.Add(mri); }
            });
            //Sync Farm Data
            if (!string.IsNullOrEmpty(herd.HerdDetails.HerdName))
            {
                // A non-empty name from the incoming herd replaces the current one, as do the
                // source and target versions below. Empty values leave the current ones in place.
                this.HerdDetails.HerdName = herd.HerdDetails.HerdName;
            }
            this.HerdDetails.Sync(herd.HerdDetails);
            if (!string.IsNullOrEmpty(herd.HerdDetails.SourceDatabaseVersion))
            {
                this.HerdDetails.SourceDatabaseVersion = herd.HerdDetails.SourceDatabaseVersion;
            }
            if (!string.IsNullOrEmpty(herd.HerdDetails.TargetDatabaseVersion))
            {
                this.HerdDetails.TargetDatabaseVersion = herd.HerdDetails.TargetDatabaseVersion;
            }

            //Sync Logs
            this.Logs.AddRange(herd.Logs);

            //Sync Animals

            foreach (var a in herd.Animals.Values)
            {
                // Identifiers are tried in the order given, and the first one that finds an
                // existing animal decides the match. An animal that matches nothing is added as
                // new.
                Animal animalOld = null;
                int i = 0;
                while (i < animalIdentifiers.Length && animalOld == null)
                { animalOld = GetAnimalByIdentifier(a, animalIdentifiers[i++]); }
                if (animalOld == null)
                { this.AddAnimal(a); }
                else
                {

                    var oldId = animalOld.Id;
                    // The existing Id is kept unless it is null, or unless the incoming Id is
                    // non-null, not DBNull and longer as text. For example, an old Id of 123 and a
                    // new Id of "00123" give "00123", and the equal-length pair 123 and 456 keeps
                    // 123.
                    animalOld.Id = animalOld.Id != null && (a.Id == null || a.Id == DBNull.Value || animalOld.Id.ToString().Length >= a.Id.ToString().Length) ? animalOld.Id : a.Id;
                    // The dictionary key has to follow the new Id, so the animal is removed under
                    // its old key and added again under the new one.
                    if (!Equals(oldId, animalOld.Id))
                    { this.Animals.Remove(oldId); this.AddAnimal(animalOld); }
                    // A longer incoming ear tag (more than four characters) replaces a short or
                    // missing one. Otherwise the incoming tag is used only to fill an empty one.
                    if (a.EarTag != null && a.EarTag.Length > 4 && (animalOld.EarTag ?? "").Length <= 4)
                    { animalOld.EarTag = a.EarTag; }
                    else
                    {
                        if (string.IsNullOrEmpty(animalOld.EarTag))
                        {
                            animalOld.EarTag = a.EarTag;
                        }
                    }

                    animalOld.CopyDataFromAnimal(a, true);
                }
            }
        }

        /// <summary>
        /// Ways to match an incoming animal to one already in the herd, for AddHerd.
        /// </summary>
        public enum AnimalIdentifier
        {
            Id,
            EarTag,
            ShortEarTag,
            Name,
            Number,
            Transponder1,
        }

        /// <summary>
        /// Each case is a linear scan over all animals that returns the first match, so a merge
        /// costs about the product of the two herd sizes. An empty key, or a Number of zero, counts
        /// as unknown and returns null rather than matching other animals that also lack it.
        /// </summary>
        private Animal GetAnimalByIdentifier(Animal a, AnimalIdentifier animalIdentifier)
        {
            switch (animalIdentifier)
            {
                case AnimalIdentifier.Id:
                    // Compares the Ids as text, so an int 5 and a string "5" match each other
                    // here, though they are different dictionary keys.
                    return this.Animals.Values.FirstOrDefault(ai => ai.Id.ToString() == a.Id.ToString());
                case AnimalIdentifier.EarTag:
                    if (!string.IsNullOrEmpty(a.EarTag))
                    {
                        return this.Animals.Values.FirstOrDefault(ai => ai.EarTag == a.EarTag);
                    }
                    return null;
                case AnimalIdentifier.ShortEarTag:
                    if (!string.IsNullOrEmpty(a.ShortEartag))
                    {
                        return this.Animals.Values.FirstOrDefault(ai => ai.ShortEartag == a.ShortEartag);
                    }
                    return null;
                case AnimalIdentifier.Number:
                    if (a.Number != 0)
                    {
                        return this.Animals.Values.FirstOrDefault(ai => ai.Number == a.Number);
                    }
                    return null;
                case AnimalIdentifier.Name:
                    if (!string.IsNullOrEmpty(a.Name))
                    {
                        return this.Animals.Values.FirstOrDefault(ai => ai.Name == a.Name);
                    }
                    return null;
                case AnimalIdentifier.Transponder1:
                    if (!string.IsNullOrEmpty(a.Transponder1))
                    {
                        return this.Animals.Values.FirstOrDefault(ai => ai.Transponder1 == a.Transponder1);
                    }
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Passes each ear tag on the animal, including the dam, sire and surrogate dam tags and
        /// the bull tag of breeding events, through Animal.FormatEartag.
        /// </summary>
        public void FormatEartags()
        {
            foreach (var a in Animals.Values)
            {
                a.EarTag = Animal.FormatEartag(a.EarTag);



                a.EarTagDam = Animal.FormatEartag(a.EarTagDam);
                a.EarTagSire = Animal.FormatEartag(a.EarTagSire);
                a.EarTagSurrogateDam = Animal.FormatEartag(a.EarTagSurrogateDam);

                foreach (var re in a.ReproEvents)
                {
                    if (re is BreedingEvent)
                    {
                        ((BreedingEvent)re).BullEartag = Animal.FormatEartag(((BreedingEvent)re).BullEartag);
                    }
                }
            }
        }
        /// <summary>
        /// Clean Virtual Herd  
        /// </summary>
        public void CleanupVirtualHerdData()
        {
            this.StringsToTitleCase();
            DateTime dtNow;
            // Events dated later than two days from today count as future and are removed. The two
            // days of slack keep events from the next day or so.
            dtNow = DateTime.Today.AddDays(2);


            foreach (var a in this.Animals.Values)
            {
                int beforeBirth = 0;
                int futureEvents = 0;
                // Replaced on every run, so the flags describe only what the latest cleanup
                // changed.
                a.SuspiciousData = new List<Conversions.VirtualHerd.SuspiciousData>();
                // Fills the dam's and sire's ear tags from their own records when the parent ids
                // are in this herd.
                if (string.IsNullOrEmpty(a.EarTagDam) && a.IdDam != null && this.Animals.ContainsKey(a.IdDam))
                {
                    a.EarTagDam = this.Animals[a.IdDam].EarTag;
                }
                if (string.IsNullOrEmpty(a.EarTagSire) && a.IdSire != null && this.Animals.ContainsKey(a.IdSire))
                {
                    a.EarTagSire = this.Animals[a.IdSire].EarTag;
                }
                //Convert Unknown birthdate
                if (a.Movements.Any(m => m.Type == MovementType.Birth))
                {
                    // Uses the earliest Birth movement. It overrides a stored birth date only when
                    // that date is missing or later than the movement's date.
                    var mb = a.Movements.OrderBy(m => m.Date).FirstOrDefault(m => m.Type == MovementType.Birth);
                    if (a.BirthDate == null || (mb.Date.Date < a.BirthDate))
                    {
                        a.BirthDate = mb.Date.Date;
                    }
                }
                // A sorted copy is walked so that events can be removed from the animal's list
                // during the loop.
                var reproEvents = a.ReproEvents.OrderBy(re => re.Date).ToArray();
                for (int i = 0; i < reproEvents.Length; i++)
                {
                    var re = reproEvents[i];
                    if (a.BirthDate.HasValue)
                    {
                        // Compares full timestamps. An event earlier on the day of birth is
                        // removed, and the later check against BirthDate.Date catches the rest.
                        if (a.BirthDate.Value > re.Date)
                        {
                            beforeBirth++;
                            a.ReproEvents.Remove(re);
                            continue;
                        }
                    }
                    if (re.Date > dtNow)
                    {
                        futureEvents++;
                        a.ReproEvents.Remove(re);
                    }
                    else if (re is CalvingEvent)
                    {
                        var c = (CalvingEvent)re;
                        // Matches lactations by calving day. When none exists, one is created from
                        // the calving event and flagged as CalvingWithoutLactation; when some
                        // exist, only their empty fields are filled.
                        var lactations = a.Lactations.Where(li => li.CalvingDate.Date == c.Date.Date).ToList();
                        if (lactations == null || !lactations.Any())
                        {
                            // The number of calves is the sum of live females, live males and dead
                            // calves. For example, 1, 0 and 1 gives 2.
                            a.Lactations.Add(new Lactation()
                            {
                                CalvingDate = re.Date,
                                NumberOfCalves = (short)(c.FemaleAlive + c.MaleAlive + c.Dead),
                                CalvingEase = c.CalvingEase,
                                Parity = c.Parity == null ? (short?)null : (short)c.Parity
                            });
                            a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                                {
                                    SuspiciousType = Conversions.VirtualHerd.SuspiciousType.CalvingWithoutLactation,
                                    NumberOccurance = 1,
                                    CleansingType = Conversions.VirtualHerd.CleansingType.InsertItem,
                                    CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                                });
                        }
                        else
                        {
                            foreach (var lx in lactations)
                            {
                                if (!lx.Parity.HasValue && c.Parity != null)
                                { lx.Parity = (short)c.Parity; }
                                if (!lx.CalvingEase.HasValue && c.CalvingEase.HasValue)
                                { lx.CalvingEase = c.CalvingEase; }
                                if (!lx.NumberOfCalves.HasValue)
                                { lx.NumberOfCalves = (short)(c.FemaleAlive + c.MaleAlive + c.Dead); }
                            }
                        }

                    }
                    else if (re is DryOffEvent)
                    {
                        // Sets the dry date on the latest lactation that calved strictly before
                        // the dry-off. A dry-off with no earlier calving changes nothing.
                        var d = a.Lactations.OrderBy(li => li.CalvingDate).LastOrDefault(li => li.CalvingDate < re.Date);
                        if (d != null)
                        {
                            if (d.DryDate != re.Date)
                            {
                                d.DryDate = re.Date;
                            }
                        }

                    }

                }

                // Queues lactations to delete so that the list stays stable while it is being
                // merged.
                List<Lactation> liToDelete = new List<Lactation>();
                // Dry dates from a duplicate lactation that are not later than this cutoff are not
                // copied over.
                var dtMinDryDate = new DateTime(1971, 1, 1);
                var lineages = a.Lactations.OrderBy(l => l.CalvingDate).ToList();
                // Goes from the latest calving to the earliest, and compares each lactation with
                // the later ones. Calvings within 4 days of each other merge into the earlier one.
                // For example, calvings on days 0, 2 and 5: day 2 first takes in day 5 (3 days
                // apart), then day 0 takes in day 2, which already holds day 5's values.
                for (int lac = lineages.Count - 1; lac >= 0; lac--)
                {
                    //check if lactation is in this calving data
                    if (a.BirthDate.HasValue && a.BirthDate.Value.AddMonths(14) >= lineages[lac].CalvingDate)
                    {
                        // A calving within 14 months of birth is removed here, before any merging.
                        // For example, an animal born in month 0 loses a calving in month 14 and
                        // keeps one in month 15.
                        liToDelete.Add(lineages[lac]);
                        continue;
                    }
                    for (int lacE = lac + 1; lacE < lineages.Count; lacE++)
                    {
                        var calvingDiff = lineages[lac].CalvingDate.Date.Subtract(lineages[lacE].CalvingDate.Date);
                        if (Math.Abs(calvingDiff.TotalDays) < 4)
                        {
                            liToDelete.Add(lineages[lacE]);
                            var tempDryDate = lineages[lac].DryDate;
                            // The ?? assignment further down overwrites this one, so the later
                            // lactation's milk amount wins whenever it is not null, even when it
                            // is zero.
                            lineages[lac].AmountMilkLactation = lineages[lacE].AmountMilkLactation > 0 ? lineages[lacE].AmountMilkLactation : lineages[lac].AmountMilkLactation;
                            lineages[lac].Parity = lineages[lacE].Parity ?? lineages[lac].Parity;

                            lineages[lac].ExpectedDryDate = lineages[lacE].ExpectedDryDate;
                            // Unlike the fields below, ExpectedDryDate above is copied even when
                            // the later value is null.
                            lineages[lac].DryDate = lineages[lacE].DryDate > dtMinDryDate ? lineages[lacE].DryDate : lineages[lac].DryDate;
                            lineages[lac].NumberRecordingsLactationProduction = lineages[lacE].NumberRecordingsLactationProduction ?? lineages[lac].NumberRecordingsLactationProduction;
                            lineages[lac].DIMLactationProduction = lineages[lacE].DIMLactationProduction ?? lineages[lac].DIMLactationProduction;

                            lineages[lac].AmountMilkLactation = lineages[lacE].AmountMilkLactation ?? lineages[lac].AmountMilkLactation;
                            lineages[lac].AmountMilkLactationEMM = lineages[lacE].AmountMilkLactationEMM ?? lineages[lac].AmountMilkLactationEMM;
                            lineages[lac].AmountMilkLactation305 = lineages[lacE].AmountMilkLactation305 ?? lineages[lac].AmountMilkLactation305;

                            lineages[lac].AmountFatLactation = lineages[lacE].AmountFatLactation ?? lineages[lac].AmountFatLactation;
                            lineages[lac].AmountFatLactation305 = lineages[lacE].AmountFatLactation305 ?? lineages[lac].AmountFatLactation305;

                            lineages[lac].AmountProteinLactation = lineages[lacE].AmountProteinLactation ?? lineages[lac].AmountProteinLactation;
                            lineages[lac].AmountProteinLactation305 = lineages[lacE].AmountProteinLactation305 ?? lineages[lac].AmountProteinLactation305;

                            lineages[lac].SPP = lineages[lacE].SPP ?? lineages[lac].SPP;
                            lineages[lac].SCCLactation = lineages[lacE].SCCLactation ?? lineages[lac].SCCLactation;
                            lineages[lac].NumberOfDaysColostrum = lineages[lacE].NumberOfDaysColostrum ?? lineages[lac].NumberOfDaysColostrum;

                            lineages[lac].CalvingEase = lineages[lacE].CalvingEase ?? lineages[lac].CalvingEase;

                            lineages[lac].NumberOfCalves = lineages[lacE].NumberOfCalves ?? lineages[lac].NumberOfCalves;

                            lineages[lac].LactationValue = lineages[lacE].LactationValue ?? lineages[lac].LactationValue;

                        }
                    }
                }
                // Counts every queued entry. A lactation queued by both rules is counted twice.
                if (liToDelete.Count > 0)
                {
                    a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                    {
                        SuspiciousType = Conversions.VirtualHerd.SuspiciousType.DuplicateLactations,
                        NumberOccurance = liToDelete.Count,
                        CleansingType = Conversions.VirtualHerd.CleansingType.DeleteItem,
                        CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                    });
                }
                liToDelete.ForEach(l => a.Lactations.Remove(l));
                //Remove multiple death events

                var dx = a.Movements.Where(x => x.Type == MovementType.Dead).ToArray();

                // When several deaths are recorded, only the latest stays a death, and the rest
                // become departures. For example, deaths on days 10 and 20 leave day 20 as Dead
                // and day 10 as Departure.
                if (dx.Count() > 1)
                {
                    a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                    {
                        SuspiciousType = Conversions.VirtualHerd.SuspiciousType.MultipleDeathEvents,
                        NumberOccurance = dx.Count(),
                        CleansingType = Conversions.VirtualHerd.CleansingType.UpdateItem,
                        CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                    });
                    foreach (var dxi in dx.OrderByDescending(m => m.Date).Skip(1))
                    {
                        dxi.Type = MovementType.Departure;
                    }
                }

                //Check departure and purchase same day
                var groupedMovements = a.Movements.Where(x => x.Type == MovementType.Departure || x.Type == MovementType.Purchase).GroupBy(m => m.Date.Date)
                    .Where(m => m.Select(mi => mi.Type).Distinct().Count() > 1).SelectMany(m => m).GroupBy(m => m.Date.Date).ToArray();
                // Each group is one day that has both a departure and a purchase.
                if (groupedMovements.Count() > 0)
                {
                    a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                    {
                        SuspiciousType = Conversions.VirtualHerd.SuspiciousType.SalePurchaseOnSameDay,
                        NumberOccurance = groupedMovements.Count(),
                        CleansingType = Conversions.VirtualHerd.CleansingType.DeleteItem,
                        CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                    });
                    foreach (var im in groupedMovements)
                    {
                        // From each type the same number of entries is removed, starting with the
                        // latest. For example, 2 departures and 1 purchase on one day lose the
                        // purchase and the later departure, which leaves one departure.
                        var minNumberMovements = im.GroupBy(m => m.Type).Min(m => m.Count());
                        foreach (var m in im.GroupBy(m => m.Type).SelectMany(m => m.OrderByDescending(mi => mi.Date).Take(minNumberMovements)))
                        {
                            a.Movements.Remove(m);
                        }
                    }
                }
                {
                    // The key joins the short-date text with the movement type, so only one
                    // movement per type per day is kept, namely the one with the latest time.
                    var doubleMovements = a.Movements.GroupBy(m => string.Format("{0:d}{1}", m.Date, m.Type)).Where(m => m.Count() > 1).SelectMany(m => m.OrderByDescending(mi => mi.Date).Skip(1)).ToArray();
                    foreach (var m in doubleMovements)
                    {
                        a.Movements.Remove(m);
                    }
                    if (this.HerdDetails.ContainsFullData)
                    {
                        if (a.BirthDate != null)
                        {
                            // This is the earliest movement, with ties broken by the type's
                            // numeric value. If the first recorded movement is a death or
                            // departure and there is no birth movement, the animal is marked as
                            // born on the farm. This runs only when the herd is marked as holding
                            // full data.
                            var lastEvent = a.Movements.OrderBy(az => az.Date.Date).ThenBy(az => (int)az.Type).FirstOrDefault();
                            if (lastEvent != null && (lastEvent.Type == MovementType.Dead || lastEvent.Type == MovementType.Departure) &&
                                (!a.Movements.Any(az => az.Type == MovementType.Birth)))
                            { a.BornOnFarm = true; }
                        }
                    }



                    //Calculate parity back if not known
                    short? minParity = null;
                    // These bounds are used to rebuild parities from the newest lactation back to
                    // the oldest.
                    short? maxParity = null;

                    if (this.HerdDetails.ContainsFullData)
                    {
                        int delLactationWithout14Months = 0;
                        // A copy sorted newest first lets lactations be removed from the animal
                        // during the loop.
                        var lastLactations = a.Lactations.OrderByDescending(li => li.CalvingDate)
                            .ToArray();
                        foreach (var li in lastLactations)
                        {
                            // Calvings within 14 months of birth are removed and counted. The
                            // continue skips the parity bounds, so removed lactations do not use
                            // up a parity number.
                            if (a.BirthDate != null && a.BirthDate.Value.AddMonths(14) >= li.CalvingDate)
                            {
                                a.Lactations.Remove(li);
                                delLactationWithout14Months++;
                                continue;
                            }
                            if (li.ExpectedDryDate != null && li.ExpectedDryDate < li.CalvingDate)
                            { li.ExpectedDryDate = null; }
                            if (li.DryDate != null && li.DryDate < li.CalvingDate)
                            { li.DryDate = null; }
                            if (li.NumberOfCalves == null || li.NumberOfCalves == 0)
                            { li.NumberOfCalves = 1; }

                            // The newest lactation gets the larger of its recorded parity (or 1)
                            // and the current lactation count. Each older one then gets one less.
                            // For example, three lactations with no parities become 3, 2 and 1.
                            if (minParity == null)
                            {
                                minParity = (short)Math.Max(li.Parity ?? 1, a.Lactations.Count);
                                maxParity = (short)a.Lactations.Count;
                            }
                            else
                            {
                                minParity--;
                                maxParity--;
                            }
                            // A recorded parity above the upper bound is lowered to it, and one
                            // below the count-based lower bound is raised. For example, if the
                            // newest of three has parity 5, it keeps 5, and the two older ones
                            // with no parity become 4 and 3.
                            if (li.Parity == null || li.Parity > minParity)
                            { li.Parity = minParity; li.ParityCalculated = true; }
                            else if (li.Parity < maxParity)
                            { li.Parity = maxParity; li.ParityCalculated = true; }
                            // The next older lactation is bounded by the value just assigned, so
                            // parities fall from newest to oldest.
                            minParity = li.Parity;

                        }
                        if (delLactationWithout14Months > 0)
                        {
                            a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                            {
                                SuspiciousType = Conversions.VirtualHerd.SuspiciousType.CalvingWithin14Months,
                                NumberOccurance = delLactationWithout14Months,
                                CleansingType = Conversions.VirtualHerd.CleansingType.DeleteItem,
                                CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                            });
                        }
                    }
                    if (a.Lactations.Any() && !(a.Parity > 0))
                    {
                        // A missing or non-positive animal parity becomes the larger of the
                        // lactation count and the highest lactation parity.
                        a.Parity = (short)Math.Max(a.Lactations.Count, a.Lactations.Max(li => li.Parity ?? 0));
                    }

                    if (a.BirthDate == null)
                    {
                        if (!a.Movements.Any(m => m.Type == MovementType.Birth))
                        {
                            // Gives animals with no known birth a fixed early birth date and a
                            // matching Birth movement. Because that date is so early, the
                            // before-birth cleanup below keeps all of their events.
                            a.BirthDate = new DateTime(1899, 1, 1);
                            a.Movements.Add(new Movement()
                            {
                                Type = MovementType.Birth,
                                Date = a.BirthDate.Value,
                                Remarks = "GARVILIO Generated: missing birth date"
                            });
                        }
                    }

                    //cleanup: delete measurements before birth
                    if (a.BirthDate != null)
                    {
                        var measurements = a.Measurements.ToArray();
                        for (int i = 0; i < measurements.Length; i++)
                        {
                            var m = measurements[i];
                            if (a.BirthDate.Value.Date > m.MeasurementDate.Date)
                            {
                                a.Measurements.Remove(m);
                                beforeBirth++;
                            }
                        }
                        var movements = a.Movements.ToArray();
                        for (int i = 0; i < movements.Length; i++)
                        {
                            var m = movements[i];
                            if (a.BirthDate.Value.Date > m.Date.Date)
                            {
                                // A death or departure fewer than 90 days before birth is moved to
                                // the birth date, because it likely only has the wrong date. Older
                                // ones are removed.
                                if ((m.Type == MovementType.Dead || m.Type == MovementType.Departure) && (a.BirthDate.Value.Date - m.Date.Date).TotalDays < 90)
                                {
                                    m.Date = a.BirthDate.Value.Date;
                                }
                                else
                                {
                                    a.Movements.Remove(m);
                                    beforeBirth++;
                                }
                            }
                        }
                        var healthEvents = a.HealthEvents.ToArray();
                        for (int i = 0; i < healthEvents.Length; i++)
                        {
                            var m = healthEvents[i];
                            if (a.BirthDate.Value.Date > m.Date)
                            {
                                a.HealthEvents.Remove(m);
                                beforeBirth++;
                            }
                        }

                        var milkings = a.Milkings.ToArray();
                        for (int i = 0; i < milkings.Length; i++)
                        {
                            var m = milkings[i];
                            // Uses >= so that milkings on the day of birth are removed as well,
                            // unlike the other event types.
                            if (a.BirthDate.Value.Date >= m.StartDateTime.Date)
                            {
                                a.Milkings.Remove(m);
                                beforeBirth++;
                            }
                        }
                        // This pass repeats the earlier before-birth check by calendar day, so it
                        // also removes repro events from earlier on the day of birth.
                        reproEvents = a.ReproEvents.ToArray();
                        for (int i = 0; i < reproEvents.Length; i++)
                        {
                            var m = reproEvents[i];
                            if (a.BirthDate.Value.Date > m.Date.Date)
                            {
                                a.ReproEvents.Remove(m);
                                beforeBirth++;
                            }
                        }

                    }
                    //Clean-up: events in future
                    {
                        //Clean-up: events in future
                        var measurements = a.Measurements.ToArray();
                        // The same two-day cutoff as the repro loop above, now applied to
                        // measurements, movements, milkings, repro events and lactations.
                        for (int i = 0; i < measurements.Length; i++)
                        {
                            var m = measurements[i];
                            if (m.MeasurementDate.Date > dtNow)
                            {
                                a.Measurements.Remove(m);
                                futureEvents++;
                            }
                        }
                        var movements = a.Movements.ToArray();
                        for (int i = 0; i < movements.Length; i++)
                        {
                            var m = movements[i];
                            if (m.Date > dtNow)
                            {
                                a.Movements.Remove(m);
                                futureEvents++;
                            }
                        }
                        var milkings = a.Milkings.ToArray();
                        for (int i = 0; i < milkings.Length; i++)
                        {
                            var m = milkings[i];
                            if (m.StartDateTime > dtNow)
                            {
                                a.Milkings.Remove(m);
                                futureEvents++;
                            }
                        }
                        reproEvents = a.ReproEvents.ToArray();
                        for (int i = 0; i < reproEvents.Length; i++)
                        {
                            var m = reproEvents[i];
                            if (m.Date.Date > dtNow)
                            {
                                a.ReproEvents.Remove(m);
                                futureEvents++;
                            }
                        }
                        var lactations = a.Lactations.ToArray();
                        for (int i = 0; i < lactations.Length; i++)
                        {
                            var m = lactations[i];
                            if (m.CalvingDate.Date > dtNow)
                            {
                                a.Lactations.Remove(m);
                                futureEvents++;
                            }
                        }
                        //Clean-Up: Breeding events on the same day (1 would suffice)
                        reproEvents = a.ReproEvents.Where(re => re is BreedingEvent).ToArray();
                        foreach (var re in reproEvents)
                        {
                            // Heat events on the day of a breeding are removed, unless that
                            // breeding event's Remarks equals the literal tested here. The
                            // condition checks the breeding event's remarks, not the heat event's.
                            var relatedHeatEvents = a.ReproEvents.Where(ri => ri is HeatEvent && ri.Date.Date == re.Date.Date && re.Remarks != "Herdnavigator").ToList();
                            if (relatedHeatEvents != null && relatedHeatEvents.Any())
                            {
                                relatedHeatEvents.ForEach(hi => a.ReproEvents.Remove(hi));
                            }
                        }
                        // Keeps the first breeding of each calendar day in list order and removes
                        // the others.
                        var duplicateBreedingEvents = a.ReproEvents.Where(re => re is BreedingEvent).GroupBy(re => re.Date.Date)
                                                              .Where(re => re.Count() > 1).ToArray();
                        foreach (var re in duplicateBreedingEvents)
                        {
                            foreach (var breeding in re.ToArray().Skip(1))
                            {
                                a.ReproEvents.Remove(breeding);
                            }
                        }

                        // Values outside the allowed range for each field, including any negative
                        // value, are set to null, which keeps the lactation but drops the value.
                        // The number of calves is the one exception.
                        foreach (var l in a.Lactations)
                        {
                            if (l.AmountFatLactation > 100000 || l.AmountFatLactation < 0)
                            { l.AmountFatLactation = null; }
                            if (l.AmountFatLactation305 > 100000 || l.AmountFatLactation305 < 0)
                            { l.AmountFatLactation305 = null; }

                            if (l.AmountMilkLactation > 800000 || l.AmountMilkLactation < 0)
                            { l.AmountMilkLactation = null; }
                            if (l.AmountMilkLactation305 > 800000 || l.AmountMilkLactation305 < 0)
                            { l.AmountMilkLactation305 = null; }
                            if (l.AmountMilkLactationEMM > 800000 || l.AmountMilkLactationEMM < 0)
                            { l.AmountMilkLactationEMM = null; }

                            if (l.AmountProteinLactation > 100000 || l.AmountProteinLactation < 0)
                            { l.AmountProteinLactation = null; }
                            if (l.AmountProteinLactation305 > 100000 || l.AmountProteinLactation305 < 0)
                            { l.AmountProteinLactation305 = null; }

                            if (l.DIMLactationProduction > 2000 || l.DIMLactationProduction < 0)
                            { l.DIMLactationProduction = null; }

                            if (l.LactationValue > 1000 || l.LactationValue < 0)
                            { l.LactationValue = null; }

                            if (l.NettProfit > 100000 || l.NettProfit < 0)
                            { l.NettProfit = null; }

                            // An out-of-range calf count is set to 1 rather than null.
                            if (l.NumberOfCalves > 4 || l.NumberOfCalves < 0)
                            { l.NumberOfCalves = 1; }

                            if (l.NumberOfDaysColostrum > 20 || l.NumberOfDaysColostrum < 0)
                            { l.NumberOfDaysColostrum = null; }

                            if (l.NumberRecordingsLactationProduction > 2000 || l.NumberRecordingsLactationProduction < 0)
                            { l.NumberRecordingsLactationProduction = null; }

                            if (l.SCCLactation > 20000 || l.SCCLactation < 0)
                            { l.SCCLactation = null; }
                            if (l.SPP > 20000 || l.SPP < 0)
                            { l.SPP = null; }

                        }
                        var negativeMilkIds = new List<Milking>();

                        foreach (var mi in a.Milkings)
                        {
                            // Non-positive or implausibly large milk, fat, protein and cell count
                            // values are set to null. For example, a milking of -5 becomes null.
                            if (mi.AmountMilk <= 0 || mi.AmountMilk > 300)
                            {
                                mi.AmountMilk = null;
                            }
                            if (mi.Fat <= 0 || mi.Fat > 100)
                            { mi.Fat = null; }
                            if (mi.Protein <= 0 || mi.Protein > 100)
                            { mi.Protein = null; }
                            if (mi.CellCount <= 0 || mi.CellCount > 30000)
                            { mi.CellCount = null; }

                            // A milking with no usable value left is removed. For example, -5 kg
                            // milk with no fat, protein or cell count is first set to null and
                            // then deleted.
                            if ((mi.AmountMilk == null || mi.AmountMilk == 0) && (mi.Fat == null || mi.Fat == 0)
                                && (mi.Protein == null || mi.Protein == 0) && (mi.CellCount == null || mi.CellCount == 0))
                            { negativeMilkIds.Add(mi); }
                        }


                        if (negativeMilkIds.Count() > 0)
                        {
                            a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                            {
                                SuspiciousType = Conversions.VirtualHerd.SuspiciousType.NegativeMilkProduction,
                                NumberOccurance = negativeMilkIds.Count(),
                                CleansingType = Conversions.VirtualHerd.CleansingType.DeleteItem,
                                CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                            });
                        }
                        foreach (var mi in negativeMilkIds)
                        { a.Milkings.Remove(mi); }
                    }

                    if (string.IsNullOrEmpty(a.EarTag))
                    {
                        if (a.Gender == Gender.Male)
                        {
                            // A male without an ear tag takes its AICode as its ear tag.
                            a.EarTag = a.AICode;
                        }
                    }

                    // The result is not used here. The call matters for its side effect, which
                    // rewrites a valid country-coded tag as the two-letter code, a space and the
                    // digits.
                    IsEarTagFormatCorrect(a);

                    // Empty transponder strings become null. The string.Empty.Equals check already
                    // excludes null.
                    if (string.Empty.Equals(a.Transponder1) && a.Transponder1 != null)
                    { a.Transponder1 = null; }
                    if (string.Empty.Equals(a.Transponder2) && a.Transponder2 != null)
                    { a.Transponder2 = null; }
                    if (string.Empty.Equals(a.Transponder3) && a.Transponder3 != null)
                    { a.Transponder3 = null; }
                    if (string.Empty.Equals(a.ActivityTransponder) && a.ActivityTransponder != null)
                    { a.ActivityTransponder= null; }

                    // The before-birth and future counts cover all the removal passes above,
                    // including the repro loop at the start.
                    if (beforeBirth > 0)
                    {
                        a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                        {
                            SuspiciousType = Conversions.VirtualHerd.SuspiciousType.EventsBeforeBirth,
                            NumberOccurance = beforeBirth,
                            CleansingType = Conversions.VirtualHerd.CleansingType.DeleteItem,
                            CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                        });
                    }
                    if (futureEvents > 0)
                    {
                        a.SuspiciousData.Add(new Conversions.VirtualHerd.SuspiciousData()
                            {
                                SuspiciousType = Conversions.VirtualHerd.SuspiciousType.EventsInFuture,
                                NumberOccurance = futureEvents,
                                CleansingType = Conversions.VirtualHerd.CleansingType.DeleteItem,
                                CleansingLevel = Conversions.VirtualHerd.CleansingLevel.VirtualHerd
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Checks a tag against three patterns in turn: an uppercase two-letter country code
        /// followed by a per-country number of digits, a numeric form, and a short alphanumeric
        /// form. A null or empty tag gives false, as does any tag shorter than 8 characters.
        /// </summary>
        private bool IsEarTagFormatCorrect(Animal a)
        {
            //AND ISO 3166-1 alpha-2 standard 2 letter country code
            bool result = false;
            if (a != null && !string.IsNullOrEmpty(a.EarTag))
            {
                if (a.EarTag.Length < 8)
                { return false; }
                // Lowercase country letters do not match, because the pattern has no IgnoreCase
                // option. Whitespace between code and number is optional.
                Regex regex = new Regex(@"^(?<countryCode>[A-Z]{2})(?<space>\s?)(?<number>\d{6,12})$");
                var m = regex.Match(a.EarTag);
                result = m.Success;
                if (result)
                {
                    var countryCode = m.Groups["countryCode"].Value.ToUpper();
                    var numberLength = m.Groups["number"].Length;

                    //Switch statement contains exceptions per country
                    //https://europa.eu/youreurope/citizens/vehicles/cars/animal-i-d/animal_id_table_en.htm
                    switch (countryCode)
                    {
                        // Each listed code accepts only the digit counts set here. Codes not
                        // listed fail this check but can still pass the later patterns.
                        case "NL":
                            result = (numberLength == 9);
                            break;
                        case "BE":
                            result = (numberLength == 9);
                            break;
                        case "BG":
                            result = (numberLength == 8);
                            break;
                        case "CZ":
                            result = (numberLength == 9);
                            break;
                        case "DK":
                            result = (numberLength >= 8 && numberLength <= 11);
                            break;
                        case "DE":
                            result = (numberLength == 10);
                            break;
                        case "EL":
                            result = (numberLength == 6 || numberLength == 8 || numberLength == 12);
                            break;
                        case "UK":
                            result = (numberLength == 12);
                            break;
                        case "FR":
                            result = (numberLength == 10);
                            break;
                        case "FI":
                            result = (numberLength == 10);
                            break;
                        case "HU":
                            result = (numberLength == 10);
                            break;
                        case "EE":
                            result = (numberLength == 6 || numberLength == 10);
                            break;
                        case "LV":
                            result = (numberLength == 12);
                            break;
                        case "LT":
                            result = (numberLength == 8);
                            break;
                        case "IE":
                            result = (numberLength == 9 || numberLength == 12);
                            break;
                        case "IT":
                            result = (numberLength == 12);
                            break;
                        case "AT":
                            result = (numberLength == 9);
                            break;
                        case "RO":
                            result = (numberLength == 12);
                            break;
                        case "PL":
                            result = (numberLength == 12);
                            break;
                        case "PT":
                            result = (numberLength == 9);
                            break;
                        case "ES":
                            result = (numberLength == 11);
                            break;
                        case "SE":
                            result = (numberLength >= 9 && numberLength <= 11);
                            break;
                        case "LU":
                            result = (numberLength == 6 || numberLength == 9 || numberLength == 11);
                            break;
                        case "SK":
                            result = (numberLength == 9);
                            break;
                        default:
                            result = false;
                            break;
                    }
                    if (result)
                    {
                        // A tag that passes is normalized to one space. For example, "NL123456789"
                        // becomes "NL 123456789".
                        string newEarTag = countryCode + " " + m.Groups["number"].Value;
                        if (newEarTag != a.EarTag)
                        {
                            a.EarTag = newEarTag;
                        }
                    }


                }
                //Also accepts when no space and without country code
                if (result == false)
                {
                    //https://en.wikipedia.org/wiki/ISO_3166-1_numeric 
                    //Numir animal identification code(3 letters, 12 numbers)
                    Regex regexNumeric = new Regex(@"^(840|9\d{2}|USA)\d{12}$");
                    // Accepts 840, any 9xx or USA followed by exactly 12 digits, with no space.
                    result = regexNumeric.Match(a.EarTag).Success;
                }
                if (result == false)
                {
                    // The last check, which ignores case: any two characters, then 2 or 3 letters,
                    // then exactly 4 digits.
                    Regex regexNoCountry = new Regex(@"^.{2}[A-Z]{2,3}\d{4}$", RegexOptions.IgnoreCase);
                    result = regexNoCountry.Match(a.EarTag).Success;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the latest of the birth date, movements, calving and dry dates, measurements,
        /// milkings and repro events. It returns DateTime.MinValue when the animal has none of
        /// these. Health events are not considered.
        /// </summary>
        public static DateTime LastEventDate(Animal a)
        {
            var dt = DateTime.MinValue;
            if (a.BirthDate != null && a.BirthDate.Value > dt)
            {
                dt = a.BirthDate.Value;
            }
            object temp;
            // temp is reused for each list and cast back to that list's type. A null result means
            // the list is empty.
            temp = a.Movements.OrderByDescending(m => m.Date.Ticks).FirstOrDefault();
            if (temp != null && ((Movement)temp).Date.Ticks > dt.Ticks)
            {
                dt = ((Movement)temp).Date;
            }
            temp = a.Lactations.OrderByDescending(m => m.CalvingDate).FirstOrDefault();
            if (temp != null && ((Lactation)temp).CalvingDate > dt)
            {
                dt = ((Lactation)temp).CalvingDate;
            }
            temp = a.Lactations.Where(m => m.DryDate.HasValue).OrderByDescending(m => m.DryDate).FirstOrDefault();
            if (temp != null && ((Lactation)temp).DryDate != null && ((Lactation)temp).DryDate.Value > dt)
            {
                dt = ((Lactation)temp).DryDate.Value;
            }
            temp = a.Measurements.OrderByDescending(m => m.MeasurementDate).FirstOrDefault();
            if (temp != null && ((BodyMeasurement)temp).MeasurementDate > dt)
            {
                dt = ((BodyMeasurement)temp).MeasurementDate;
            }
            temp = a.Milkings.OrderByDescending(m => m.StartDateTime).FirstOrDefault();
            if (temp != null && ((Milking)temp).StartDateTime > dt)
            {
                dt = ((Milking)temp).StartDateTime;
            }
            temp = a.ReproEvents.OrderByDescending(m => m.Date).FirstOrDefault();
            if (temp != null && ((ReproEvent)temp).Date > dt)
            {
                dt = ((ReproEvent)temp).Date;
            }
            return dt;
        }

        private void StringsToTitleCase()
        {
        }

        /// <summary>
        /// In herde there are daily milk recordings given. 
        /// These should not be used for pregnancy checks or other health events.
        /// This method converts this wrongly given diagnoses to the right event.
        /// </summary>
        public void ConvertDiagnosesToEvents()
        {
            // Health events whose code is one of these two values become pregnancy checks. The
            // first value gives a positive outcome and the other a negative one. Code 60 becomes a
            // barren event.
            decimal[] pregnantCodes = new decimal[] { 110, 113 };
            //Convert (preg)checks
            foreach (var a in this.Animals.Values)
            {
                // The health events themselves are left in place. Only repro events are added.
                foreach (var he in a.HealthEvents.Where(di => di.Code != null))
                {
                    if (pregnantCodes.Contains((decimal)he.Code))
                    {
                        // Adds at most one pregnancy check per calendar day. An existing one on
                        // that day blocks the new one whatever its outcome.
                        if (a.ReproEvents.OfType<PDEvent>().FirstOrDefault(re => re.Date.Date == he.Date.Date) == null)
                        {
                            a.ReproEvents.Add(new PDEvent()
                            {
                                Date = he.Date,
                                Outcome = ((decimal)he.Code) == 110 ? PDResult.Positive : PDResult.Negative,
                                Remarks = he.Remarks
                            });
                        }
                    }
                    else if (((decimal)he.Code) == 60)
                    {
                        // Adds at most one barren event per calendar day.
                        if (a.ReproEvents.OfType<BarrenEvent>().FirstOrDefault(re => re.Date.Date == he.Date.Date) == null)
                        {
                            a.ReproEvents.Add(new BarrenEvent()
                            {
                                Date = he.Date,
                                Remarks = he.Remarks
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists animals that carry one of the on-farm flags, have a birth date on or before the
        /// given day, and whose latest movement up to the end of that day does not take them off
        /// the farm.
        /// </summary>
        public List<Animal> GetAnimalsOnFarm(DateTime date)
        {
            // The last millisecond of the given day, so movements at any time on that day count.
            var dtRef = date.Date.AddDays(1).AddMilliseconds(-1);
            List<Animal> animalsOnFarm = new List<Animal>();
            foreach (var ai in Animals.Values.Where(ai => (ai.AnimalWasOnFarm == true || ai.BornOnFarm == true || ai.AnimalIsOnFarm == true) &&
                (ai.BirthDate != null && ai.BirthDate.Value <= dtRef)))
            {
                bool isOnFarm = true;
                // Sorted newest first. OrderByDescending keeps the original order for equal times,
                // which matters for the tie check below. An animal with no movements counts as on
                // the farm.
                var movements = ai.Movements.Where(mi => mi.Date.Ticks <= dtRef.Ticks).Distinct().OrderByDescending(mi => mi.Date.Ticks).ToList();

                if (movements.Any())
                {
                    var lastMovement = movements.First();
                    // The newest non-departure movement that comes before the last one in the
                    // sorted list.
                    var movementChangingLocation = movements.Count() > 1 ? movements.Skip(1).FirstOrDefault(mx => mx.Type != MovementType.Departure) : null;
                    if (lastMovement.Type == MovementType.Dead)
                    {
                        isOnFarm = false;
                    }
                    else if (lastMovement.Type == MovementType.Departure)
                    {
                        // A departure keeps the animal on the farm only when a non-departure
                        // movement has the very same timestamp and comes after the departure in
                        // the sorted list. For example, a departure and a purchase at the same
                        // moment leave it present.
                        if (movementChangingLocation == null || movementChangingLocation.Date.Ticks < lastMovement.Date.Ticks)
                        {
                            isOnFarm = false;
                        }
                    }
                }
                if (isOnFarm)
                {
                    animalsOnFarm.Add(ai);
                }
            }
            return animalsOnFarm;
        }

        public List<Animal> GetAnimalsInMilk(DateTime date)
        {
            // Requires at least one calving on or before the day. Dry dates are not checked, so a
            // dry cow is still counted as in milk.
            return GetAnimalsOnFarm(date).Where(ai => ai.Lactations.OrderBy(li => li.CalvingDate).FirstOrDefault(li => li.CalvingDate.Date <= date.Date) != null).ToList();
        }

        public void GenerateMilkRecordingsDuringDryPeriod()
        {
            foreach (var mr in this.MilkRecordings.Where(mri => mri.MilkRecordingType == MilkRecordingType.MilkRecording).OrderBy(mri => mri.RecordingDate))
            {
                //if not in milk, do not calculate scc and other milk data
                var availableAnimalIds = GetAnimalsInMilk(mr.RecordingDate);
            }
        }

        /// <summary>
        /// Looks for a match by Name, then TrimmedName, then HerdId, then HerdId2. If none matches,
        /// it creates a cattle relation that uses the name for all four fields and adds it to the
        /// herd.
        /// </summary>
        public Relation GetOrCreateRelationByName(string Name)
        {
            var r = this.Relations.Find(ri => ri.Name == Name);
            if (r == null)
            {
                r = this.Relations.Find(ri => ri.TrimmedName == Name);
            }
            if (r == null)
            {
                r = this.Relations.Find(ri => ri.HerdId == Name);
            }
            if (r == null)
            {
                r = this.Relations.Find(ri => ri.HerdId2 == Name);
            }
            if (r == null)
            { r = new Relation() { Id = Name, Name = Name, HerdId = Name, HerdId2 = Name, IsCattle = true }; this.Relations.Add(r); }
            return r;
        }
        public Relation GetOrCreateRelationById(int? nullable)
        {
            if (!nullable.HasValue)
            {
                return null;
            }
            // Matches only relations whose Id holds an equal int, so a relation whose Id is the
            // string "5" does not match 5, and a new one is created.
            var r = this.Relations.Find(ri => nullable.Value.Equals(ri.Id));
            if (r == null)
            { r = new Relation() { HerdId = nullable.Value.ToString(), Name = nullable.Value.ToString(), Id = nullable.Value, IsCattle=true }; this.Relations.Add(r); }
            return r;
        }

        /// <summary>
        /// Add an informative line to the log stating an the start of a new stage
        /// </summary>
        /// <param name="text">The text</param>
        /// <param name="source"></param>
        /// <param name="stackTrace"></param>
        public void AddInfo(string text, ConversionError.ErrorSource source, string stackTrace)
        {
            // Information, warning and exception entries all go into the same Logs list, which
            // AddHerd appends to the target herd and which is serialized with the herd.
            this.Logs.Add(new ConversionError(text, source, ConversionError.ErrorType.Information, stackTrace));
        }

        /// <summary>
        /// Add a warning line to the log
        /// </summary>
        /// <param name="text">The text</param>
        /// <param name="source"></param>
        /// <param name="stackTrace"></param>
        public void AddWarning(string text, ConversionError.ErrorSource source, string stackTrace)
        {
            this.Logs.Add(new ConversionError(text, source, ConversionError.ErrorType.Warning, stackTrace));
        }

        /// <summary>
        /// Add an exception line to the log
        /// </summary>
        /// <param name="text">The text</param>
        /// <param name="source"></param>
        /// <param name="stackTrace"></param>
        public void AddException(string text, ConversionError.ErrorSource source, string stackTrace)
        {
            this.Logs.Add(new ConversionError(text, source, ConversionError.ErrorType.Exception, stackTrace));
        }

        public void SetSourceType(long? sourceType)
        {
            SourceType = sourceType;
        }
        public long? SourceType { get; set; }
        /// <summary>
        /// Whether the entire chain has to be restarted
        /// </summary>
        public bool ShouldRestart { get; set; }

        [XmlIgnore] // not written: no public setter
        public int FeedGroupType { get; internal set; }
    }
}
