using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Conversions.VirtualHerd
{
    public class AnimalGroup
    {
            public int GroupIdUA { get; set; }
            public string ID { get; set; }
            public string Description { get; set; }

        /// <summary>
        /// XmlSerializer writes Number only when this is true, so a null group number is left out
        /// of the XML.
        /// </summary>
        [XmlIgnore]
        public bool NumberSpecified
        {
            get { return Number != null; }
        }

        public Nullable<int> Number { get; set; }
        /// <summary>
        /// Returns the group's Id, Number, Description and GroupIdUA under a readable format, can be used for test and debug purposes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The output is for logging and debugging only. A null Number prints as empty.
            return String.Format("{0}: No={1}, Descr={2}, GroupIdUA={3}", ID, Number, Description, GroupIdUA);
        }

    }
}
