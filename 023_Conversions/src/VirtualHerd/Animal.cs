/*
 * Holds one animal's master data together with its event collections, and derives some fields from
 * those events. The constructor wraps most event collections in observable collections. Their
 * change handlers fill Parity, AnimalWasOnFarm, BornOnFarm and BirthDate only while those are
 * still unknown, so the order in which events are added decides their values. Static ear-tag
 * helpers normalise raw tags, add a computed digit to some BE and NL tags and derive a short tag
 * from the result. CopyDataFromAnimal merges another animal into this one field by field and
 * collection by collection, and the Specified properties tell XmlSerializer which optional members
 * to write.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Collections.Specialized;

namespace Conversions.VirtualHerd
{
    /// <summary>
    /// Animal stamdata
    /// </summary>
    public class Animal
    {
        /// <summary>
        /// Every collection is non-null after construction, and LastChanged, the Specified
        /// properties and CopyDataFromAnimal call methods on them without null checks. Eight event
        /// collections get a change handler. DeviceVisits is a plain Collection with no handler.
        /// Breeds, Measurements and SuspiciousData are plain Lists.
        /// </summary>
        public Animal()
        {
            // Each handler runs on every Add to its collection, including the Adds done by
            // CopyDataFromAnimal.
            ReproEvents = Observed<ReproEvent>(ReproEvents_CollectionChanged);
            Lactations = Observed<Lactation>(Lactations_CollectionChanged);
            GroupChanges = Observed<GroupChange>(GroupChanges_CollectionChanged);
            Movements = Observed<Movement>(Movements_CollectionChanged);
            Milkings = Observed<Milking>(Milkings_CollectionChanged);
            DeviceVisits = new Collection<DeviceVisit>();
            Activities = Observed<Activity>(Activities_CollectionChanged);
            Alarms = Observed<Alarm>(Alarms_CollectionChanged);
            Feedings = Observed<Feeding>(Feedings_CollectionChanged);
            HealthEvents = Observed<HealthEvent>(HealthEvents_CollectionChanged);
            Breeds = new List<Breed>();
            Measurements = new List<BodyMeasurement>();
            SuspiciousData = new List<SuspiciousData>();
        }

        /// <summary>
        /// The returned object is an ObservableCollection typed as its Collection base. Callers can
        /// still use ordinary Add, and each Add raises CollectionChanged and runs the given
        /// handler.
        /// </summary>
        private static Collection<T> Observed<T>(NotifyCollectionChangedEventHandler handler)
        {
            var collection = new ObservableCollection<T>();
            collection.CollectionChanged += handler;
            return collection;
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from reading or writing this field. The XmlArrayItem list
        /// names the ReproEvent subtypes the serializer would map if the field were included.
        /// </summary>
        [XmlIgnore]
        [XmlArrayItem(Type = typeof(HeatEvent))]
        [XmlArrayItem(Type = typeof(BarrenEvent))]
        [XmlArrayItem(Type = typeof(AbortionEvent))]
        [XmlArrayItem(Type = typeof(BreedingEvent))]
        [XmlArrayItem(Type = typeof(WithBullEvent))]
        [XmlArrayItem(Type = typeof(EndOfWithBullEvent))]
        [XmlArrayItem(Type = typeof(PDEvent))]
        [XmlArrayItem(Type = typeof(DryOffEvent))]
        [XmlArrayItem(Type = typeof(CalvingEvent))]
        [XmlArrayItem(Type = typeof(ETFlushEvent))]
        public Collection<ReproEvent> ReproEvents;
        /// <summary>
        /// LactationEvents
        /// </summary>
        public Collection<Lactation> Lactations;
        /// <summary>
        /// These are public fields, so assigning a new collection to one replaces the observable
        /// instance made in the constructor, and that handler no longer runs for the new
        /// collection.
        /// </summary>
        public Collection<GroupChange> GroupChanges;
        public Collection<Movement> Movements;
        public Collection<Milking> Milkings;
        /// <summary>
        /// Adding device visits triggers no handler and changes no derived field.
        /// </summary>
        public Collection<DeviceVisit> DeviceVisits;
        public Collection<Activity> Activities;
        public Collection<Alarm> Alarms;
        public Collection<Feeding> Feedings;
        public Collection<HealthEvent> HealthEvents;

        public int DierIdUA { get; set; }
        /// <summary>
        /// Typed as object. CopyDataFromAnimal never copies it, and ToString prints it as is.
        /// </summary>
        public Object Id { get; set; }
        public string EarTag { get; set; }
        public string Name { get; set; }
        public string LongName { get; set; }
        public string AICode { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// For these nullable values, null means unknown. CopyDataFromAnimal only takes a value
        /// from the other animal when that value is non-null, and the matching Specified property
        /// leaves the member out of the XML while it is null.
        /// </summary>
        public System.Nullable<bool> BullIsBreedingBull { get; set; }
        public System.Nullable<bool> BullIsUsedOnHeifers { get; set; }
        public System.Nullable<bool> BullIsTestBull { get; set; }
        public System.Nullable<bool> BullHasCvm { get; set; }
        public System.Nullable<DateTime> BirthDate { get; set; }
        public System.Nullable<CalfSize> BirthSize { get; set; }
        public System.Nullable<bool> BornOnFarm { get; set; }
        public System.Nullable<bool> AnimalWasOnFarm { get; set; }
        public System.Nullable<bool> AnimalIsOnFarm { get; set; }
        public System.Nullable<Gender> Gender { get; set; }
        public string Transponder1 { get; set; }
        public string Transponder2 { get; set; }
        public string Transponder3 { get; set; }
        public string ActivityTransponder { get; set; }
        public Object IdSire { get; set; }
        public string EarTagSire { get; set; }
        public string NameSire { get; set; }
        public Object IdDam { get; set; }
        public string EarTagDam { get; set; }
        public string LongNameDam { get; set; }
        public Object IdSurrogateDam { get; set; }
        public string EarTagSurrogateDam { get; set; }
        public System.Nullable<HairColor> HairColor { get; set; }
        public System.Nullable<bool> HerdBookRegistered { get; set; }
        public string HerdBookNumber { get; set; }
        public System.Nullable<AnimalType> AnimalType { get; set; }
        public List<Breed> Breeds { get; set; }
        /// <summary>
        /// Filled automatically by the Lactations, ReproEvents and Milkings handlers, but only
        /// while it is still null. Once set, later events never change it.
        /// </summary>
        public System.Nullable<short> Parity { get; set; }
        public string Remarks { get; set; }
        public List<BodyMeasurement> Measurements { get; set; }
        public List<SuspiciousData> SuspiciousData { get; set; }

        #region "Utility methods"
        /// <summary>
        /// The tag is formatted first. Anything null or shorter than four characters after
        /// formatting is returned unchanged, and the first two characters then choose the slice.
        /// Example: "NL123456789" formats to "NL 123456789" (length 12), so NL takes four
        /// characters starting at 12 - 5 = 7, giving "5678" and skipping the last digit. BE, DK and
        /// unknown prefixes take the last four characters, and DE takes the last five.
        /// </summary>
        public static string CalculateShortEartag(string EarTag)
        {
            string currentEarTag = FormatEartag(EarTag);
            if (string.IsNullOrEmpty(currentEarTag) || currentEarTag.Length < 4)
                return currentEarTag;

            switch (currentEarTag.Substring(0, 2))
            {
                case "NL":
                    return currentEarTag.Substring(Math.Max(0, currentEarTag.Length - 5), 4);
                case "BE":
                    return currentEarTag.Substring(Math.Max(0, currentEarTag.Length - 4));
                case "DK":
                    return currentEarTag.Substring(Math.Max(0, currentEarTag.Length - 4));
                case "DE":
                    return currentEarTag.Substring(Math.Max(0, currentEarTag.Length - 5));
                default:
                    return currentEarTag.Substring(Math.Max(0, currentEarTag.Length - 4));
            }
        }

        /// <summary>
        /// Recomputed from EarTag on every read; nothing is cached.
        /// </summary>
        public string ShortEartag
        {
            get
            {
                return CalculateShortEartag(this.EarTag);
            }
        }

        public void AddGroupMovement(string newGroupId)
        {
        }

        public void AddGroupMovement(string newGroupId, DateTime effectiveDate)
        {
        }

        public void AddMilkRecording(MilkRecording milkRecording)
        {
        }

        /// <summary>
        /// Contains uses Breed's own equality. When it matches, the first entry with the same
        /// BreedType gets the incoming percentage, and that entry may be the very same object. When
        /// it does not match, the breed is appended even if another entry already has that
        /// BreedType.
        /// </summary>
        public void AddBreed(Breed breed)
        {
            if (Breeds.Contains(breed))
            {
                var breedFromList = Breeds.Where(b => b.BreedType == breed.BreedType).FirstOrDefault();
                if (breedFromList != null)
                {
                    breedFromList.BreedPercentage = breed.BreedPercentage;
                }
            }
            else
            {
                Breeds.Add(breed);
            }
        }
        /// <summary>
        /// Formats the ear tag by removing spaces, fake dashes and dots and inserts a space if needed and calculates the check number when a valid Dutch NL ear tag is given.
        /// </summary>
        /// <param name="earTag">The ear tag.</param>
        /// <returns></returns>
        public static string FormatEartag(string earTag)
        {
            // Null and empty input come back unchanged. Everything else is uppercased and has
            // spaces, dashes and dots removed before any other check.
            if (String.IsNullOrEmpty(earTag)) return earTag;
            string valueToSet = earTag.ToUpper().Replace(" ", "").Replace("-", "").Replace(".", "");

            if (valueToSet.Length > 2)
            {
                //Check for duplicate country code (mistake made by external data sources)
                if (valueToSet.Length > 4)
                {
                    // The duplicate checks only run when the first two characters are letters.
                    // Example: "NLNL123456789" loses two characters and becomes "NL123456789".
                    if (char.IsLetter(valueToSet[0]) && char.IsLetter(valueToSet[1]))
                    {
                        if (valueToSet.Substring(0, 2) == valueToSet.Substring(2, 2)) // remove duplicate countrycode
                        {
                            valueToSet = valueToSet.Remove(0, 2);
                        }
                        // This runs after the two-character check, so both removals can apply in
                        // turn. Example: "NLLNLL123456" becomes "NLL123456".
                        if ((valueToSet.Length >= 6) && (valueToSet.Substring(0, 3) == valueToSet.Substring(3, 3))) // remove NLL duplication.
                        {
                            valueToSet = valueToSet.Remove(0, 3);
                        }
                    }
                }

                //Insert a space between letters and digets...
                if ((valueToSet.Length >= 2) && char.IsLetter(valueToSet[1]) && char.IsNumber(valueToSet[2]))
                {
                    valueToSet = valueToSet.Insert(2, " ");
                }
            }

            //Check for ELS cijfer toevoegen
            if ((valueToSet.StartsWith("BE ")) && (valueToSet.Length == 11))
            {
                int allNumbers = 0;
                for (int characterIndex = 3; characterIndex < valueToSet.Length; characterIndex++)
                {
                    if (!char.IsNumber(valueToSet[characterIndex]))
                    {
                        allNumbers = -1;
                        break;
                    }
                }
                if (allNumbers == 0) // BE controle getal uitrekenen;
                {
                    // Example for "BE 12345678": 3·1 + 2·2 + 7·3 + 6·4 + 5·5 + 4·6 + 3·7 + 2·8 =
                    // 138. 138 % 11 = 6, and |6 - 9| = 3, so the result is "BE 312345678". The
                    // remainder is 0 to 10, so the inserted value is always a single digit.
                    allNumbers += (3 * int.Parse(valueToSet[3].ToString()));
                    allNumbers += (2 * int.Parse(valueToSet[4].ToString()));
                    allNumbers += (7 * int.Parse(valueToSet[5].ToString()));
                    allNumbers += (6 * int.Parse(valueToSet[6].ToString()));
                    allNumbers += (5 * int.Parse(valueToSet[7].ToString()));
                    allNumbers += (4 * int.Parse(valueToSet[8].ToString()));
                    allNumbers += (3 * int.Parse(valueToSet[9].ToString()));
                    allNumbers += (2 * int.Parse(valueToSet[10].ToString()));
                    allNumbers = Math.Abs((allNumbers % 11) - 9);
                    valueToSet = valueToSet.Insert(3, allNumbers.ToString());
                }
            }
            else if ((valueToSet.StartsWith("NL ")) && (valueToSet.Length == 11)) // ELS cijfer toevoegen
            {
                int allNumbers = 0;
                for (int characterIndex = 3; characterIndex < valueToSet.Length; characterIndex++)
                {
                    if (!char.IsNumber(valueToSet[characterIndex]))
                    {
                        allNumbers = -1;
                        break;
                    }
                }
                if (allNumbers == 0) // NL Controle getal udrekenen;
                {
                    // Example for "NL 12345678": 9·1 + 3·2 + 1·3 + 7·4 + 9·5 + 3·6 + 1·7 + 7·8 =
                    // 172, and 172 % 10 = 2, giving "NL 123456782". ShortEartag of that result is
                    // "5678".
                    allNumbers += (9 * int.Parse(valueToSet[3].ToString()));
                    allNumbers += (3 * int.Parse(valueToSet[4].ToString()));
                    allNumbers += (1 * int.Parse(valueToSet[5].ToString()));
                    allNumbers += (7 * int.Parse(valueToSet[6].ToString()));
                    allNumbers += (9 * int.Parse(valueToSet[7].ToString()));
                    allNumbers += (3 * int.Parse(valueToSet[8].ToString()));
                    allNumbers += (1 * int.Parse(valueToSet[9].ToString()));
                    allNumbers += (7 * int.Parse(valueToSet[10].ToString()));
                    allNumbers = Math.Abs((allNumbers % 10));
                    valueToSet = string.Format("{0}{1}", valueToSet, allNumbers);
                }
            }

            //Checks on Dutch and German transponders:
            if (valueToSet.Length > 12)
            {
                //Check for DE, NL numbers starting with 0.
                if ((valueToSet.Substring(0, 2).All(c => Char.IsLetter(c))) && (valueToSet.Substring(3).All(c => Char.IsDigit(c))))
                { // The ending digets should be numbers otherwise it's something else then a dutch or german transponder
                    // Only DE drops two leading zeros. The else branch applies to every other
                    // two-letter prefix, not only NL. Example: "DE 00123456789" becomes "DE
                    // 123456789".
                    if (valueToSet.Substring(0, 2) == "DE")
                    {
                        if (valueToSet.Substring(3, 2).All(c => c == '0')) // remove 00 in the beginning of the number
                        {
                            valueToSet = string.Format("{0} {1}", valueToSet.Substring(0, 2), valueToSet.Substring(5));
                        }
                    }
                    else //nl
                    {
                        // Example: "NL 000123456789" becomes "NL 123456789". The rebuilt string
                        // always has a single space after the prefix, whatever character was at
                        // index 2.
                        if (valueToSet.Substring(3, 3).All(c => c == '0')) // remove 000 in the beginning of the number
                        {
                            valueToSet = string.Format("{0} {1}", valueToSet.Substring(0, 2), valueToSet.Substring(6));
                        }
                    }
                }
            }
            //End of check on Dutch and German transponders
            return valueToSet;
        }

        /// <summary>
        /// Dots, commas, spaces, colons and apostrophes are stripped before parsing, so "1.234"
        /// sets 1234. Number is only changed when the result parses as a positive int. Null,
        /// non-numeric text, zero, negative values and values too large for int all return false
        /// and leave Number untouched.
        /// </summary>
        public bool SetNumber(string number)
        {
            if (number == null) return false;

            number = number.Replace(".", "").Replace(",", "").Replace(" ", "").Replace(":", "").Replace("'", "");
            if (int.TryParse(number, out int valueToSet))
            {
                if (valueToSet > 0)
                {
                    this.Number = valueToSet;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region AutopopulateAnimalProperties
        private void Movements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add is handled. Removals and replacements never undo a value this handler has
            // set.
            if (e.Action != NotifyCollectionChangedAction.Add)
                return;

            //Determine if the animal was bought at otherfarm or if the animal  was born on the farm
            if (this.AnimalWasOnFarm != true)
            {
                // The scan stops at the first Birth or Purchase in the batch. Once AnimalWasOnFarm
                // is true, later Birth movements no longer set BornOnFarm or BirthDate, and a
                // BirthDate that is already set is never overwritten.
                foreach (Movement mov in e.NewItems)
                {
                    if ((mov.Type == MovementType.Birth) || (mov.Type == MovementType.Purchase))
                    {
                        this.AnimalWasOnFarm = true;
                        if (mov.Type == MovementType.Birth)
                        {
                            this.BornOnFarm = true;
                            if (!this.BirthDate.HasValue)
                                this.BirthDate = mov.Date;
                        }
                        break;
                    }
                }
            }

        }

        private void GroupChanges_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

        }

        private void Lactations_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add)
                return;
            if (!this.Parity.HasValue)
            {
                // The maximum covers every lactation in the collection, not only the new ones, but
                // it is taken just once. Example: adding a lactation with Parity 2 sets 2, and a
                // later lactation with Parity 3 leaves it at 2.
                this.Parity = Lactations.Max(li => li.Parity);
            }
        }

        private void ReproEvents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add)
                return;
            if (!this.Parity.HasValue)
            {
                // The whole collection is scanned, so a DryOff or Calving event added earlier
                // still counts. If none is present, Parity stays null and the scan repeats on the
                // next Add.
                foreach (ReproEvent li in this.ReproEvents)
                {
                    if ((li is DryOffEvent) || (li is CalvingEvent))
                    {
                        this.Parity = 1;
                        break;
                    }
                }
            }
        }
        private void DryDates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add)
                return;
            if (!this.Parity.HasValue)
            {
                this.Parity = 1;
            }
        }
        private void Milkings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add)
                return;
            if (!this.Parity.HasValue)
            {
                // Any milking sets Parity to 1 if it is unknown. If milkings or calving events
                // arrive before lactations, the lactation maximum is never used.
                // CopyDataFromAnimal adds repro events before lactations, and lactations before
                // milkings.
                this.Parity = 1; // first day of Lactation 1...
            }
        }

        private void MilkingRefusals_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

        }

        private void Activities_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

        }

        private void Alarms_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

        }

        private void Feedings_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

        }

        private void DiagnosticEvents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

        }

        private void HealthEvents_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {

        }
        #endregion



        /// <summary>
        /// Returns the Current Id + EarTag under a readable format, can be used for test and debug purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // String.Format writes a null Id or EarTag as an empty string.
            return String.Format("{0} | {1}", this.Id, this.EarTag);
        }

        public DateTime LastChanged
        {
            get
            {
                // Starts at DateTime.MinValue, which is also the result when BirthDate is null and
                // every collection checked is empty.
                DateTime result = DateTime.MinValue;
                object eventLine = null;

                if (BirthDate.HasValue)
                {
                    if (BirthDate.Value > result)
                        result = BirthDate.Value;
                }


                // Each block sorts a collection in descending order and compares only its newest
                // date with the running maximum. Only BirthDate and the Movements, HealthEvents,
                // Lactations (calving and dry dates), Measurements, Milkings and ReproEvents
                // collections affect the result.
                eventLine = Movements.OrderByDescending(m => m.Date.Ticks).FirstOrDefault();
                if (eventLine != null)
                {
                    if (((Movement)eventLine).Date.Ticks > result.Ticks)
                        result = ((Movement)eventLine).Date;
                }

                eventLine = HealthEvents.OrderByDescending(m => m.Date).FirstOrDefault();
                if ((eventLine != null) && (((HealthEvent)eventLine).Date > result))
                    result = ((HealthEvent)eventLine).Date;

                eventLine = Lactations.OrderByDescending(m => m.CalvingDate).FirstOrDefault();
                if ((eventLine != null) && (((Lactation)eventLine).CalvingDate > result))
                    result = ((Lactation)eventLine).CalvingDate;

                // Lactations without a DryDate are filtered out first. With no dry dates at all,
                // eventLine is null and this step changes nothing.
                eventLine = Lactations.Where(m => m.DryDate.HasValue).OrderByDescending(m => m.DryDate).FirstOrDefault();
                var li = (Lactation)eventLine;
                if (li != null)
                {
                    if (li.DryDate.HasValue)
                    {
                        if (li.DryDate.Value > result)
                            result = li.DryDate.Value;
                    }
                }

                eventLine = Measurements.OrderByDescending(m => m.MeasurementDate).FirstOrDefault();
                if ((eventLine != null) && (((BodyMeasurement)eventLine).MeasurementDate > result))
                    result = ((BodyMeasurement)eventLine).MeasurementDate;

                eventLine = Milkings.OrderByDescending(m => m.StartDateTime).FirstOrDefault();
                if ((eventLine != null) && (((Milking)eventLine).StartDateTime > result))
                    result = ((Milking)eventLine).StartDateTime;

                eventLine = ReproEvents.OrderByDescending(m => m.Date).FirstOrDefault();
                if ((eventLine != null) && (((ReproEvent)eventLine).Date > result))
                    result = ((ReproEvent)eventLine).Date;

                eventLine = HealthEvents.OrderByDescending(m => m.Date).FirstOrDefault();
                if ((eventLine != null) && (((HealthEvent)eventLine).Date > result))
                    result = ((HealthEvent)eventLine).Date;


                return result;
            }
        }

        /// <summary>
        /// Copies all static variables AND the variables found in the collections of Animal "a". By default it will use the value from the Base animal if the value of "a" is empty and visa versa. default "deafultValueFromOther = true"
        /// </summary>
        /// <param name="a"></param>
        public void CopyDataFromAnimal(Animal a, bool defaultValueFromOther = true)
        {
            //Scalar variables
            Name = (defaultValueFromOther == true) ? ((string.IsNullOrEmpty(a.Name) == true) ? Name : a.Name) : Name;
            // The argument a must be non-null. A value counts as empty when it is a null or empty
            // string, a zero Number, a null nullable, or a null or DBNull Id. Empty values of a
            // never overwrite this animal. defaultValueFromOther only gates Name, LongName,
            // Number, Transponder1 to 3 and AnimalType: when it is false, those keep this animal's
            // values, while every other copied field still takes a's non-empty value. Id,
            // DierIdUA, EarTag, BirthSize, HerdBookNumber, Parity and Remarks are never copied.
            LongName = (defaultValueFromOther == true) ? ((string.IsNullOrEmpty(a.LongName) == true) ? LongName : a.LongName) : LongName;
            AICode = (string.IsNullOrEmpty(a.AICode) == true) ? AICode : a.AICode;
            // Example: if a.Number is 0, this animal's Number is kept even when
            // defaultValueFromOther is true.
            Number = (defaultValueFromOther == true) ? ((a.Number == 0) ? Number : a.Number) : Number;
            BullIsBreedingBull = (a.BullIsBreedingBull == null) ? BullIsBreedingBull : a.BullIsBreedingBull;
            BullIsUsedOnHeifers = (a.BullIsUsedOnHeifers == null) ? BullIsUsedOnHeifers : a.BullIsUsedOnHeifers;
            BullIsTestBull = (a.BullIsTestBull == null) ? BullIsTestBull : a.BullIsTestBull;
            BullHasCvm = (a.BullHasCvm == null) ? BullHasCvm : a.BullHasCvm;
            // a's date is taken only if it lies after the fixed cutoff and is earlier than this
            // animal's date, or this animal has none. When both dates are set, the earlier one
            // wins.
            BirthDate = ((a.BirthDate != null) && (a.BirthDate > new DateTime(1990, 1, 1)) && ((BirthDate == null) || (a.BirthDate < BirthDate))) ? a.BirthDate : BirthDate;
            BornOnFarm = (a.BornOnFarm == null) ? BornOnFarm : a.BornOnFarm;
            AnimalWasOnFarm = (a.AnimalWasOnFarm == null) ? AnimalWasOnFarm : a.AnimalWasOnFarm;
            AnimalIsOnFarm = (a.AnimalIsOnFarm == null) ? AnimalIsOnFarm : a.AnimalIsOnFarm;
            Gender = (a.Gender != null) ? a.Gender : Gender;
            Transponder1 = (defaultValueFromOther == true) ? ((string.IsNullOrEmpty(a.Transponder1) == true) ? Transponder1 : a.Transponder1) : Transponder1;
            Transponder2 = (defaultValueFromOther == true) ? ((string.IsNullOrEmpty(a.Transponder2) == true) ? Transponder2 : a.Transponder2) : Transponder2;
            Transponder3 = (defaultValueFromOther == true) ? ((string.IsNullOrEmpty(a.Transponder3) == true) ? Transponder3 : a.Transponder3) : Transponder3;
            ActivityTransponder = (string.IsNullOrEmpty(a.ActivityTransponder) == true) ? ActivityTransponder : a.ActivityTransponder;
            // The sire Id is rejected when it is DBNull, null, or an object whose ToString is
            // empty.
            IdSire = (a.IdSire != DBNull.Value) && (!string.IsNullOrEmpty((a.IdSire == null ? "" : a.IdSire).ToString())) ? a.IdSire : IdSire;
            NameSire = (string.IsNullOrEmpty(a.NameSire) == true) ? NameSire : a.NameSire;
            EarTagSire = (string.IsNullOrEmpty(a.EarTagSire) == true) ? EarTagSire : a.EarTagSire;
            IdDam = ((a.IdDam == null) || (a.IdDam == DBNull.Value)) ? IdDam : a.IdDam;
            LongNameDam = (string.IsNullOrEmpty(a.LongNameDam) == true) ? LongNameDam : a.LongNameDam;
            EarTagDam = (string.IsNullOrEmpty(a.EarTagDam) == true) ? EarTagDam : a.EarTagDam;
            IdSurrogateDam = ((a.IdSurrogateDam == null) || (a.IdSurrogateDam == DBNull.Value)) ? IdSurrogateDam : a.IdSurrogateDam;
            EarTagSurrogateDam = (string.IsNullOrEmpty(a.EarTagSurrogateDam) == true) ? EarTagSurrogateDam : a.EarTagSurrogateDam;
            HairColor = (a.HairColor != null) ? a.HairColor : HairColor;
            HerdBookRegistered = (a.HerdBookRegistered == null) ? HerdBookRegistered : a.HerdBookRegistered;
            AnimalType = ((defaultValueFromOther == true) && (a.AnimalType != null)) ? a.AnimalType : AnimalType;

            // Merge collections
            foreach (Breed br in a.Breeds)
            {
                // Breeds are matched on the pair of type and percentage, so the same type with
                // another percentage is appended. Each match is checked against the list as it
                // grows, which also collapses duplicates within a. Activities, Alarms, Feedings,
                // DeviceVisits, GroupChanges and SuspiciousData are not merged.
                if (Breeds.Find(bi => ((bi.BreedType == br.BreedType) && (bi.BreedPercentage == br.BreedPercentage))) == null)
                    this.Breeds.Add(br);
            }

            a.Measurements.ForEach(delegate (BodyMeasurement br)
            {
                // Measurements are matched on type and calendar day, so two readings of the same
                // type on the same day keep only the first.
                if (Measurements.Find(bi => ((bi.Type == br.Type) && (bi.MeasurementDate.Date == br.MeasurementDate.Date))) == null)
                    this.Measurements.Add(br);
            });

            foreach (ReproEvent br in a.ReproEvents)
            {
                // Matched on exact Date and ReproCode. Each Add runs the ReproEvents handler,
                // which can set Parity to 1 before any lactation is merged.
                if (ReproEvents.Where(bi => ((bi.Date == br.Date) && (bi.ReproCode == br.ReproCode))).FirstOrDefault() == null)
                    this.ReproEvents.Add(br);
            }

            foreach (Lactation br in a.Lactations)
            {
                // Matched only on calving day. Each Add runs the Lactations handler, but only
                // while Parity is still null.
                if (Lactations.Where(bi => ((bi.CalvingDate.Date == br.CalvingDate.Date))).FirstOrDefault() == null)
                    this.Lactations.Add(br);
            }

            foreach (Milking br in a.Milkings)
            {
                if (Milkings.Where(bi => ((bi.StartDateTime == br.StartDateTime))).FirstOrDefault() == null)
                    this.Milkings.Add(br);
            }

            foreach (Movement br in a.Movements)
            {
                // The scalar merge above has already run, so a Birth or Purchase movement added
                // here can still turn AnimalWasOnFarm true and set BornOnFarm and BirthDate.
                if (Movements.Where(bi => ((bi.Date.Ticks == br.Date.Ticks) && (bi.Type == br.Type))).FirstOrDefault() == null)
                    this.Movements.Add(br);
            }

            foreach (HealthEvent hl in a.HealthEvents)
            {
                // Matched on Date alone, so two different health events with the same timestamp
                // keep only the first.
                if (HealthEvents.Where(bi => ((bi.Date == hl.Date))).FirstOrDefault() == null)
                    this.HealthEvents.Add(hl);
            }
        }

        #region "xml Specified property"
        /// <summary>
        /// XmlSerializer consults a public bool named after a member plus "Specified" to decide
        /// whether to write that member. These are get-only and simply report whether the value is
        /// present.
        /// </summary>
        [XmlIgnore()]
        public bool BullIsBreedingBullSpecified
        {
            get { return BullIsBreedingBull != null; }

        }
        [XmlIgnore()]
        public bool BullIsUsedOnHeifersSpecified
        {
            get { return BullIsUsedOnHeifers != null; }

        }
        [XmlIgnore()]
        public bool BullIsTestBullSpecified
        {
            get { return BullIsTestBull != null; }

        }
        [XmlIgnore()]
        public bool BullHasCvmSpecified
        {
            get { return BullHasCvm != null; }

        }
        [XmlIgnore()]
        public bool BirthDateSpecified
        {
            get { return BirthDate != null; }

        }
        [XmlIgnore()]
        public bool BirthSizeSpecified
        {
            get { return BirthSize != null; }

        }
        [XmlIgnore()]
        public bool BornOnFarmSpecified
        {
            get { return BornOnFarm != null; }

        }
        [XmlIgnore()]
        public bool AnimalWasOnFarmSpecified
        {
            get { return AnimalWasOnFarm != null; }

        }
        [XmlIgnore()]
        public bool AnimalIsOnFarmSpecified
        {
            get { return AnimalIsOnFarm != null; }

        }
        [XmlIgnore()]
        public bool GenderSpecified
        {
            get { return Gender != null; }

        }
        [XmlIgnore()]
        public bool HairColorSpecified
        {
            get { return HairColor != null; }

        }
        [XmlIgnore()]
        public bool HerdBookRegisteredSpecified
        {
            get { return HerdBookRegistered != null; }

        }
        [XmlIgnore()]
        public bool AnimalTypeSpecified
        {
            get { return AnimalType != null; }

        }
        [XmlIgnore()]
        public bool ParitySpecified
        {
            get { return Parity != null; }

        }
        /// <summary>
        /// An empty string counts as absent here, so Remarks and the transponders below are not
        /// written when they are empty.
        /// </summary>
        [XmlIgnore()]
        public bool RemarksSpecified
        {
            get { return !String.IsNullOrEmpty(Remarks); }

        }
        /// <summary>
        /// For collections, present means at least one item. An empty list is left out of the XML.
        /// </summary>
        [XmlIgnore()]
        public bool BreedsSpecified
        {
            get { return Breeds.Any(); }

        }
        [XmlIgnore()]
        public bool MeasurementsSpecified
        {
            get { return Measurements.Any(); }

        }
        [XmlIgnore()]
        public bool Transponder1Specified
        {
            get { return !String.IsNullOrEmpty(Transponder1); }

        }
        [XmlIgnore()]
        public bool Transponder2Specified
        {
            get { return !String.IsNullOrEmpty(Transponder2); }

        }
        [XmlIgnore()]
        public bool Transponder3Specified
        {
            get { return !String.IsNullOrEmpty(Transponder3); }

        }

        [XmlIgnore()]
        public bool ReproEventsSpecified
        {
            get { return ReproEvents.Any(); }

        }
        [XmlIgnore()]
        public bool LactationsSpecified
        {
            get { return Lactations.Any(); }

        }
        [XmlIgnore()]
        public bool MovementsSpecified
        {
            get { return Movements.Any(); }

        }
        [XmlIgnore()]
        public bool MilkingsSpecified
        {
            get { return Milkings.Any(); }

        }
        [XmlIgnore()]
        public bool ActivitiesSpecified
        {
            get { return Activities.Any(); }

        }
        [XmlIgnore()]
        public bool AlarmsSpecified
        {
            get { return Alarms.Any(); }

        }
        [XmlIgnore()]
        public bool FeedingsSpecified
        {
            get { return Feedings.Any(); }

        }
        [XmlIgnore()]
        public bool HealthSpecified
        {
            get { return HealthEvents.Any(); }

        }
        [XmlIgnore()]
        public bool DeviceVisitsSpecified
        {
            get { return DeviceVisits.Any(); }

        }
        #endregion
    }
}
