#pragma warning disable 1591

namespace Conversions.Persistent
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// AnonymousType=true marks the XML type as anonymous, so this class has no named schema type
    /// of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class MilkTest
    {

        /// <summary>
        /// Strings carry no DefaultValue; a null RekNumber is left out of the XML and stays null
        /// after reading.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RekNumber { get; set; }

        /// <summary>
        /// DefaultValue(0) tells XmlSerializer that 0 is the default, so a MilkStand of 0 is not
        /// written and a missing attribute leaves the property at 0 after reading. The same holds
        /// for every member marked this way below.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int MilkStand { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int CellCount { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int Position { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int Tag { get; set; }

        /// <summary>
        /// XmlSerializer writes decimals in invariant format, so a yield of 12.5 appears as 12.5
        /// whatever the machine culture.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal MilkYield { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal ConductivityValueRF { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal ConductivityValueRR { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal ConductivityValueLF { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal ConductivityValueLR { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal Temperature { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal MaxMilkFlow { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal PercentageFat { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal PercentageProtein { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal PercentageLactose { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal Urea { get; set; }

        /// <summary>
        /// Holds the parsed milking time; XmlIgnore keeps it out of the XML, so only the MilkTime
        /// string below is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TimeSpan MilkTimeTime {  get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilkTime
        {
            // Formatting is left to PersistentVirtualHerd.TimeToString, so the attribute text
            // follows that helper's format.
            get
            {
                return PersistentVirtualHerd.TimeToString(this.MilkTimeTime);
            }
            // Runs during deserialization: StringToTime parses the attribute text and stores the
            // result in MilkTimeTime, which is the value code should read.
            set
            {
                this.MilkTimeTime = PersistentVirtualHerd.StringToTime(value);
            }
           
        }

        /// <summary>
        /// Follows the same pattern as MilkTimeTime: the serializer ignores the TimeSpan, and
        /// MilkDuration carries its text form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TimeSpan MilkDurationTime {  get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MilkDuration
        {
            get
            {
                return PersistentVirtualHerd.TimeToString(this.MilkDurationTime);
            }
            set
            {
                this.MilkDurationTime = PersistentVirtualHerd.StringToTime(value);
            }
           
        }
    }

    /// <summary>
    /// Adds no members; it reuses every MilkTest attribute and conversion under a separate class
    /// name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class MilkTime : MilkTest
    {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class Activity
    {

        /// <summary>
        /// A null Attention is left out of the XML, because it has no default marker.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Attention { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int Tag { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal Value { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public decimal Deviation { get; set; }

        /// <summary>
        /// The serializer ignores this date; ActivityDate converts it to and from text through the
        /// date helpers.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DateTime ActivityDateDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActivityDate
        {
            get
            {
                return PersistentVirtualHerd.DateToString(this.ActivityDateDate);
            }
            set
            {
                this.ActivityDateDate = PersistentVirtualHerd.StringToDate(value);
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class Weight
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int Tag { get; set; }
        /// <summary>
        /// AttributeName renames the attribute, so this decimal is read and written under the name
        /// Weight, not Value.
        /// </summary>
        [XmlAttribute(AttributeName="Weight")]
        [DefaultValue(0)]
        public decimal Value { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DateTime WeightDateDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WeightDate
        {
            get
            {
                return PersistentVirtualHerd.DateToString(this.WeightDateDate);
            }
            set
            {
                this.WeightDateDate = PersistentVirtualHerd.StringToDate(value);
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class ReproductionEvent
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UniqueIDSire { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int Tag { get; set; }

        /// <summary>
        /// Holds the real event date; the string property named DateTime is what appears in the
        /// XML, converted through DateToString and StringToDate.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DateTime DateTimeDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateTime
        {
            get
            {
                return PersistentVirtualHerd.DateToString(this.DateTimeDate);
            }
            set
            {
                this.DateTimeDate = PersistentVirtualHerd.StringToDate(value);
            }
        }

        /// <summary>
        /// With no DefaultValue, the enum is written for every event by its member name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReproductionType ReproType { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class AnimalMovement
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValue(0)]
        public int Tag { get; set; }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public DateTime DateTimeDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateTime
        {
            get
            {
                return PersistentVirtualHerd.DateToString(this.DateTimeDate);
            }
            set
            {
                this.DateTimeDate = PersistentVirtualHerd.StringToDate(value);
            }
        }

        /// <summary>
        /// MovementType is also written on every movement, by its enum member name.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MovementType MovementType { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class Breed
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Abbreviation { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description { get; set; }

        /// <summary>
        /// Unlike the Tag fields, Code and Percentage have no DefaultValue, so they are written
        /// even when they are 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percentage { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [Serializable()]
    public class Haircolor
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Abbreviation { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description { get; set; }

        /// <summary>
        /// Code is written every time, including when it is 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Code { get; set; }
    }
}
#pragma warning restore 1591
