/*
 * Adds Date, FemaleAlive, MaleAlive, Dead and nullable Parity properties to ReproEvent, with no
 * logic of its own.
 */
using Conversions.VirtualHerd;
using System;
using VirtualHerdModel;

namespace VirtualHerdModel
{
    class CalvingEvent : ReproEvent
    {
        public DateTime Date { get; set; }
        public short FemaleAlive { get; set; }
        public short MaleAlive { get; set; }
        public int Dead { get; set; }
        public Int16? Parity { get; set; }
    }
}
