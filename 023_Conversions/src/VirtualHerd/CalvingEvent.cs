/*
 * Records a calving, reporting code -2, with parity, live female and male calf counts, dead
 * calves, ease and placenta state. The three counts are plain ints that default to 0 and are
 * always serialized, while the nullable fields appear only when set.
 */
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class CalvingEvent : ReproEvent
    {
        public override short ReproCode
        {
            get
            {
                return -2;
            }
        }

        [XmlIgnore]
        public bool ParitySpecified { get { return Parity != null; } }
		public int? Parity { get; set; }

        public int FemaleAlive { get; set; }

        public int MaleAlive { get; set; }

        public int Dead { get; set; }

        [XmlIgnore]
        public bool CalvingEaseSpecified { get { return CalvingEase != null; } }
        public CalvingEase? CalvingEase { get; set; }

        [XmlIgnore]
        public bool PlacentaOffSpecified { get { return PlacentaOff != null; } }
        public bool? PlacentaOff { get; set; }
    }
}
