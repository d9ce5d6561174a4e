using System;
using System.Xml.Serialization;

namespace Conversions.VirtualHerd
{
    /// <summary>
    /// Two movements count as equal when they fall on the same calendar day with the same Type.
    /// Price, Remarks, Relation and Reason are ignored.
    /// </summary>
    public class Movement : IEquatable<Movement>
    {
        public DateTime Date { get; set; }
        public MovementType Type { get; set; }

		[XmlIgnore()]
		public bool PriceSpecified { get { return Price != null; } }
		public decimal? Price { get; set; }
		public string Remarks { get; set; }

        public Relation Relation { get; set; }

		[XmlIgnore()]
		public bool ReasonSpecified { get { return Reason != null; } }
		public MovementReason? Reason { get; set; }

        public override string ToString()
        {
            return String.Format("{0:dd-MM-yyyy}: {1}", Date, Type);
        }

        /// <summary>
        /// Compares the ToString text, which holds only the date and type. Two nulls are equal, and
        /// null never equals a non-null movement.
        /// </summary>
        public bool Equals(Movement x, Movement y)
        {
            return (x == null && y == null) || ((x != null && y != null) && (x.ToString() == y.ToString()));
        }

        public int GetHashCode(Movement obj)
        {
            // Hashes the same text Equals compares, so equal movements get equal hashes. A null
            // obj throws.
            return obj.ToString().GetHashCode();
        }

        public override int GetHashCode()
        {
            return GetHashCode(this);
        }

        public bool Equals(Movement other)
        {
            return Equals(this, other);
        }
    }

#if false // second copy: Enums.cs holds the MovementType and MovementReason that Herd.cs and Animal.cs use
    public enum MovementType
    {
        Unknown,
        Birth,
        PurchaseFromDifferentHerd,
        PurchaseFromSameHerd,
        SaleToDifferentHerd,
        SaleToSameHerd,
        Death
    }

    public enum MovementReason
    {
        Unknown,
        Slaughter,
        Injured,
        Sick,
        Euthanized,
        Disease,
        Other
    }
#endif
}
