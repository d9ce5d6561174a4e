/*
 * Holds one delivery of a supplier's milk with its measured quantity and lab results. Every
 * measurement is a nullable decimal paired with an XmlIgnore'd Specified flag, so XmlSerializer
 * writes only the values that were set.
 */
using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class MilkDelivery
    {
        public string SupplierNumber { get; set; }

        public DateTime Delivery { get; set; }

        [XmlIgnore]
        public bool AmountKgSpecified { get { return AmountKg != null; } }
        public decimal? AmountKg { get; set; }

        [XmlIgnore]
        public bool AmountLSpecified { get { return AmountL != null; } }
        public decimal? AmountL { get; set; }

        [XmlIgnore]
        public bool PctFatSpecified { get { return PctFat != null; } }
        public decimal? PctFat { get; set; }

        [XmlIgnore]
        public bool PctProtSpecified { get { return PctProt != null; } }
        public decimal? PctProt { get; set; }

        [XmlIgnore]
        public bool UreaSpecified { get { return Urea != null; } }
        public decimal? Urea { get; set; }

        [XmlIgnore]
        public bool SCCSpecified { get { return SCC != null; } }
        public decimal? SCC { get; set; }

        [XmlIgnore]
        public bool LactoseSpecified {  get { return Lactose != null; } }
        public decimal? Lactose { get; set; }

        [XmlIgnore]
        public bool TemperatureSpecified { get { return Temperature != null; } }
        public decimal? Temperature { get; set; }

        [XmlIgnore]
        public bool FreezingPointSpecified { get { return FreezingPoint != null; } }
        public decimal? FreezingPoint { get; set; }

        [XmlIgnore]
        public bool BactCountSpecified { get { return BactCount != null; } }
        public decimal? BactCount { get; set; }

        /// <summary>
        /// BactResult is a string, so it needs no flag; a null value is simply not written.
        /// </summary>
        public string BactResult { get; set; }

        public override string ToString()
        {
            // Prints the delivery in general date format followed by the kilograms, or the litres
            // when no kilogram amount is set; with neither, the amount part is empty.
            return String.Format("{0:g} {1}", Delivery, AmountKg ?? AmountL);
        }
    }
}
