/*
 * Describes an alarm as a start date, an alarm type and an optional risk percentage.
 */
using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class Alarm
    {

        public DateTime StartDate { get; set; }

        public AlarmType AlarmType { get; set; }

        /// <summary>
        /// XmlSerializer checks this flag and omits RiskPercentage while it is null.
        /// </summary>
        [XmlIgnore]
        public bool RiskPercentageSpecified { get { return RiskPercentage.HasValue; } }

        public float? RiskPercentage { get; set; }
    }
}
