/*
 * Base for reproduction events: a date, a sequence number that starts at 1, remarks and a person.
 * Subclasses override ReproCode, which is 0 here; ToString prints the runtime type and a short
 * date.
 */
using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class ReproEvent
    {
        public ReproEvent()
        {
            SequenceNumber = 1;
        }

        public virtual short ReproCode { get { return 0; } }

        public DateTime Date { get; set; }

        public short SequenceNumber { get; set; }

        public string Remarks { get; set; }

		public object Person { get; set; }

        public override string ToString()
        {
            return String.Format("{0}: {1:d}", GetType(), Date);
        }
    }
}
