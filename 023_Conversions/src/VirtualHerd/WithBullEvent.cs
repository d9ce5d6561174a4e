/*
 * Starts a with-bull period as a breeding event with code 5; EndDate is optional and serialized
 * only when set.
 */
using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class WithBullEvent : BreedingEvent
    {
        public override short ReproCode { get { return WithBullCode; } }

        new private const short WithBullCode = 5;

        [XmlIgnore]
        public bool EndDateSpecified { get { return EndDate != null; } }
        public DateTime? EndDate{ get; set; }
    }
}
