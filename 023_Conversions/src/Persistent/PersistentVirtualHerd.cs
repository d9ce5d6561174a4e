/*
 * Defines the XML layout of a herd export: a VirtualHerd root holding one Farm element and a
 * FlatAnimals list of animals, each with nested event lists. Typed DateTime and bool properties
 * are marked XmlIgnore. The XML uses paired string attribute properties instead, which call the
 * static converters here, so dates travel as yyyyMMdd and flags as True or False. Empty lists,
 * zero Int32 values and unset dates are left out through Specified properties, DefaultValue
 * attributes and null strings. SaveToFile and ReadFromFile write and read the whole tree with
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;

namespace Conversions.Persistent
{
    #region Classes    
    #region Top Level

    /// <summary>
    /// The root element is named VirtualHerd, so a file can only be read back if its root has that
    /// name.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "VirtualHerd", IsNullable = false)]
    public class PersistentVirtualHerd        
    {
        /// <summary>
        /// Farm and FlatAnimals start non-null, so a new instance can be filled and saved without
        /// null checks.
        /// </summary>
        public PersistentVirtualHerd()
        {
            this.Farm = new Farm();
            this.FlatAnimals = new List<FlatAnimal>();
        }

        /// <summary>
        /// DateTime.MinValue marks an unset date and becomes null, which XmlSerializer writes as no
        /// attribute at all. Any other value becomes eight digits, e.g. 1 March 2009 gives
        /// "20090301"; the time of day is dropped.
        /// </summary>
        public static string DateToString(DateTime value)
        {
            if (value == DateTime.MinValue)
                return null;
            else
                return value.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Null, empty or malformed input leaves MinValue, so a missing attribute reads back as
        /// unset and StringToDate(DateToString(d)) gives back d's date.
        /// </summary>
        public static DateTime StringToDate(string value)
        {
            DateTime result = DateTime.MinValue;
            // The fixed en-US culture keeps the parse independent of the machine's regional
            // settings.
            DateTime.TryParseExact(value, "yyyyMMdd", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"), System.Globalization.DateTimeStyles.None, out result);
            return result;
        }

        /// <summary>
        /// TimeSpan.MinValue marks unset and gives null. Otherwise 7:30:15 gives "073015". Days and
        /// fractions of a second are dropped, so 1 day 2 hours gives "020000".
        /// </summary>
        public static string TimeToString(TimeSpan value)
        {
            if (value == TimeSpan.MinValue)
                return null;
            else
                return value.ToString("hhmmss");
        }

        /// <summary>
        /// Only a six-character string is split into two-digit hours, minutes and seconds. Null,
        /// any other length, or a non-numeric pair gives zero for that part, e.g. "07:30" gives
        /// zero. A missing value therefore reads as TimeSpan.Zero, not MinValue.
        /// </summary>
        public static TimeSpan StringToTime(string value)
        {
            Int32 hours = 0;
            Int32 minutes = 0;
            Int32 seconds = 0;
            if (value != null && value.Length == 6)
            {
                Int32.TryParse(value.Substring(0, 2), out hours);
                Int32.TryParse(value.Substring(2, 2), out minutes);
                Int32.TryParse(value.Substring(4, 2), out seconds);
            }

            // The TimeSpan constructor carries overflow, so "006000" gives one hour.
            return new TimeSpan(hours, minutes, seconds);
        }

        /// <summary>
        /// Case-insensitive: "True", "true" and "TRUE" give true; null, empty and anything else,
        /// such as "1" or "yes", give false.
        /// </summary>
        public static bool StringToBool(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            else
                return value.ToLower() == "true";
        }

        /// <summary>
        /// Writes "True" or "False", which StringToBool reads back to the same value.
        /// </summary>
        public static string BoolToString(bool MaleBool)
        {
            if (!MaleBool)
                return "False";
            else return "True";
        }
        /// <summary>
        /// Written as a child element named Farm.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Farm")]
        public Farm Farm { get; set; }
        /// <summary>
        /// With no XML attribute, this is written as a FlatAnimals element that wraps one
        /// FlatAnimal element per animal.
        /// </summary>
        public List<FlatAnimal> FlatAnimals { get; set; }    

        /// <summary>
        /// Holds the export date; DateExport is the string form that is actually written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime DateExportedDate { get; set; }
        
        [System.Xml.Serialization.XmlAttribute]
        public string DateExport
        {
            // An unset date is replaced by today's date, so every saved file has a DateExport
            // attribute. After reading a file whose attribute is missing or malformed, the getter
            // again gives the current date.
            get { return DateToString(DateExportedDate == DateTime.MinValue ? DateTime.Now : DateExportedDate); }
            set { DateExportedDate = StringToDate(value); }
        }
        
        /// <summary>
        /// Save the VirtualHerd to the specified file.
        /// </summary>
        /// <param name="destinationFile">Path of the file to write</param>
        public void SaveToFile(string destinationFile)
        {
            // remove the XML namspaces from the exported file. Without this a namespace will be added to every element
            System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace also keeps the xsi and xsd
            // declarations off the root element.
            ns.Add("", "");

            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(PersistentVirtualHerd));
            // FileMode.Create truncates an existing file, and FileShare.None stops other handles
            // from opening it until the write ends.
            using (System.IO.FileStream writer = new System.IO.FileStream(destinationFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None))
            {
                serializer.Serialize(writer, this, ns);
                writer.Close();
            }
        }

        /// <summary>
        /// Returns null when ignoreError is true and the content cannot be deserialized. A missing
        /// or locked file still throws, because the stream is opened before the try.
        /// </summary>
        public static PersistentVirtualHerd ReadFromFile(string sourceFile, bool ignoreError=false)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(PersistentVirtualHerd));
            PersistentVirtualHerd vh = null;
            
            using (System.IO.FileStream reader = new System.IO.FileStream(sourceFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                try
                {
                    vh = (PersistentVirtualHerd)serializer.Deserialize(reader);
                }
                catch (Exception ex)
                {
                    reader.Close();
                    if (!ignoreError) throw ex;
                }
            }
            return vh;
        }
    }

    /// <summary>
    /// Written as attributes of the Farm element: null strings are left out, and
    /// ZuivelVerenigingNummer is left out when it is 0.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Farm
    {
        [System.Xml.Serialization.XmlAttribute]
        public string UBN { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string HerdNumber { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string FarmName { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string PhoneNumber { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string ZipCode { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string FaxNumber { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string City { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string Address { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string MestRegistratieNummer { get; set; }
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 ZuivelVerenigingNummer { get; set; }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FlatAnimal 
    {
        /// <summary>
        /// Every list starts empty so events can be added at once; an empty list is not written,
        /// since its Specified property is then false.
        /// </summary>
        public FlatAnimal()
        {
            this.Activities = new List<Activity>();
            this.AnimalMovements = new List<AnimalMovement>();
            this.Lactations = new List<Lactation>();
            this.MilkDailyList = new List<MilkDaily>();
            this.ReproductionEvents = new List<ReproductionEvent>();
            this.Weights = new List<Weight>();
            this.Breeds = new List<Breed>();
        }

        /// <summary>
        /// XmlSerializer checks a public bool named after a member plus "Specified" to decide
        /// whether to write that member, and XmlIgnore keeps the flag itself out of the XML.
        /// Lactations is written only when it has at least one item.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool LactationsSpecified => this.Lactations != null && this.Lactations.Count > 0;
        /// <summary>
        /// Each item is written as a Lactation element inside a Lactations wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Lactation")]
        public List<Lactation> Lactations { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool MilkDailyListSpecified => this.MilkDailyList != null && MilkDailyList.Count > 0;
        [System.Xml.Serialization.XmlArrayItemAttribute("MilkDaily")]
        public List<MilkDaily> MilkDailyList { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool ActivitiesSpecified => this.Activities != null && this.Activities.Count > 0;
        [System.Xml.Serialization.XmlArrayItemAttribute("Activity")]
        public List<Activity> Activities { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool WeightsSpecified => this.Weights != null && this.Weights.Count > 0;
        [System.Xml.Serialization.XmlArrayItemAttribute("Weight")]
        public List<Weight> Weights { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool ReproductionEventsSpecified => this.ReproductionEvents != null && this.ReproductionEvents.Count > 0;
        [System.Xml.Serialization.XmlArrayItemAttribute("ReproductionEvent")]
        public List<ReproductionEvent> ReproductionEvents { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool AnimalMovementsSpecified => this.AnimalMovements != null && this.AnimalMovements.Count > 0;
        [System.Xml.Serialization.XmlArrayItemAttribute("AnimalMovement")]
        public List<AnimalMovement> AnimalMovements { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool BreedsSpecified => this.Breeds != null && this.Breeds.Count > 0;
        [System.Xml.Serialization.XmlArrayItemAttribute("Breed")]
        public List<Breed> Breeds { get; set; }
        
        /// <summary>
        /// This and the other string attributes are left out when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string SireNameLastUsed { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string UniqueID { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Eartag { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string KiCode { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string HerdBookNumber { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string UniqueIDDam { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string UniqueIDSire { get; set; }

        /// <summary>
        /// DefaultValue(0) makes XmlSerializer skip these Int32 attributes when they are 0, and a
        /// missing attribute reads back as 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 BullNumber { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 Number { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 LactNo { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 GroupNo { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 Transponder { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 TransponderAct { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 PregCheck { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal LactYield { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal LactFat { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal LactProtein { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime DateCalfingDate { get; set; }

        /// <summary>
        /// Every date pair works this way: DateCalfingDate of 15 April 2010 is written as
        /// DateCalfing="20100415", and an unset value leaves the attribute out.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string DateCalfing
        {
            get { return PersistentVirtualHerd.DateToString(DateCalfingDate); }
            set { DateCalfingDate = PersistentVirtualHerd.StringToDate(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime DateDryOffDate { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string DateDryOff
        {
            get { return PersistentVirtualHerd.DateToString(DateDryOffDate); }
            set { DateDryOffDate = PersistentVirtualHerd.StringToDate(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime DateHeatDate { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string DateHeat
        {
            get { return PersistentVirtualHerd.DateToString(DateHeatDate); }
            set { DateHeatDate = PersistentVirtualHerd.StringToDate(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime DateInseminationDate { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string DateInsemination
        {
            get { return PersistentVirtualHerd.DateToString(DateInseminationDate); }
            set { DateInseminationDate = PersistentVirtualHerd.StringToDate(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime BirthDateDate { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string BirthDate
        {
            get { return PersistentVirtualHerd.DateToString(BirthDateDate); }
            set { BirthDateDate = PersistentVirtualHerd.StringToDate(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool MaleBool { get; set; }

        /// <summary>
        /// Always written as "True" or "False", since BoolToString never returns null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Male
        {
            get { return PersistentVirtualHerd.BoolToString(MaleBool); }
            set { MaleBool = PersistentVirtualHerd.StringToBool(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool OnFarmBool { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string OnFarm
        {
            get { return PersistentVirtualHerd.BoolToString(OnFarmBool); }
            set { OnFarmBool = PersistentVirtualHerd.StringToBool(value); }
        }

        /// <summary>
        /// Left out when the value equals AnimalType.atUnknown.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AnimalType.atUnknown)]
        public AnimalType AnimalType { get; set; }
    }
    #endregion
    #endregion

    #region Embedded Classes
    #region Animal Events

    /// <summary>
    /// One lactation, written as attributes of a Lactation element; zero Int32 values and unset
    /// dates are left out as on FlatAnimal.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class Lactation
    {
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 LactNo { get; set; }
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 CalvingEase { get; set; }
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 NumberOfCalves { get; set; }
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 AverageSCC { get; set; }
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 Tag { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal AmountMilk { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal AmountFat { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal AmountProtein { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal AmountMilk305 { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal AmountFat305 { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal AmountProtein305 { get; set; }

        /// <summary>
        /// CalfDate and DryOffDate make the same yyyyMMdd round trip through PersistentVirtualHerd.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime CalfDateDate { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string CalfDate
        {
            get { return PersistentVirtualHerd.DateToString(CalfDateDate); }
            set { CalfDateDate = PersistentVirtualHerd.StringToDate(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime DryOffDateDate { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string DryOffDate
        {
            get { return PersistentVirtualHerd.DateToString(DryOffDateDate); }
            set { DryOffDateDate = PersistentVirtualHerd.StringToDate(value); }
        }
    }

    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class MilkDaily
    {
        /// <summary>
        /// Neither starting value is written until MilkTest has a positive MilkYield or the list
        /// has an item.
        /// </summary>
        public MilkDaily()
        {
            this.MilkTest = new MilkTest();
            this.MilkTimeList = new List<MilkTime>();
        }

        /// <summary>
        /// MilkTest is written only when it exists and its MilkYield is above zero; a test with
        /// yield 0 is dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool MilkTestSpecified => this.MilkTest != null && this.MilkTest.MilkYield > 0;
        [System.Xml.Serialization.XmlElementAttribute()]
        public MilkTest MilkTest { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool MilkTimeListSpecified => this.MilkTimeList != null && MilkTimeList.Count > 0;
        /// <summary>
        /// Each item is written as a MilkTime element inside a MilkTimeList wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MilkTime")]
        public List<MilkTime> MilkTimeList { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Int32 Tag { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public Decimal MilkYield { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime MilkDateDate { get; set; }

        /// <summary>
        /// Read back through StringToDate, so a missing or malformed MilkDate leaves MilkDateDate
        /// at DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string MilkDate
        {
            get { return PersistentVirtualHerd.DateToString(MilkDateDate); }
            set { MilkDateDate = PersistentVirtualHerd.StringToDate(value); }
        }
    }
    #endregion
    #endregion
}
