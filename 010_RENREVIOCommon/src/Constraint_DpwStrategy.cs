/*
 * Holds a constraint: a ConstraintType fixed at construction, plus a date range and a numeric
 * range that callers may set.
 */
using System;
using RENREVIO.Common;
 
namespace RENREVIO.Common
{
    public class Constraint
    {
        private ConstraintType type;

        /// <summary>
        /// The type can only be set here, while the dates and values stay writable and are never
        /// checked against each other.
        /// </summary>
        public Constraint(ConstraintType type)
        {
            this.type = type;
        }

        public ConstraintType Type 
        { 
            get { return type; }
        }

        public DateTime StartDate { get; set;}
        public DateTime EndDate { get; set; }
        public Double StartValue { get; set; }
        public Double EndValue { get; set; }
    }

    public enum ConstraintType
    {
        BirthDate,
        CalveDate,
        Pen,
        PQA_ProtocolScheduled,
        Herd,
        Hfr
    }
}
