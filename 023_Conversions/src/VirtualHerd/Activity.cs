/*
 * Holds an activity record as a start date plus raw activity bytes.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    public class Activity
    {

        public DateTime StartDate { get; set; }

        public byte[] ActivityData { get; set; }
    }
}
