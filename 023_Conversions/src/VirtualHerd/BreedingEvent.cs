/*
 * Records one insemination or mating with its sire, semen batch, inseminator, breeding
 * organisation, genetic dam and outcome. ReproCode is the numeric value of Type.
 */
using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class BreedingEvent : ReproEvent
    {
        public override short ReproCode { get { return (short)Type; } }

        public BreedingType Type { get; set; }

        public String BullEartag { get; set; }
        /// <summary>
        /// Typed as object, so any id type fits; it is left out of the XML only when null.
        /// </summary>
        public Object BullId { get; set; }

        public string BatchId { get; set; }

        public String InseminatorCode { get; set; }

        public string BreedingOrganisation { get; set; }
        public String GeneticDamEartag { get; set; }

        public Object GeneticDamId { get; set; }

        /// <summary>
        /// XmlSerializer reads this flag to omit ResultedInPregnancy while it is null; XmlIgnore
        /// keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool ResultedInPregnancySpecified { get { return ResultedInPregnancy != null; } }
        public bool? ResultedInPregnancy { get; set; }

        [XmlIgnore]
        public bool GenderSortedSemenSpecified { get { return GenderSortedSemen != null; } }
        public GenderSortedSemen? GenderSortedSemen { get; set; }

        public string Reason { get; set; }
    }
}
