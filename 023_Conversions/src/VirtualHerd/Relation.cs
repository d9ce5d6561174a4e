/*
 * Holds a business contact with name, address, herd ids, phone, email, remarks and role flags.
 * Each text field has a Trimmed companion that cuts it to a fixed maximum length of 20, 30 or 100
 * characters through the private Trim. ToString shows the trimmed name, or the id and trimmed
 * remarks when the name is empty.
 */
namespace Conversions.VirtualHerd
{
    public class Relation
    {
        public object Id { get; set; }

        public string Name { get; set; }
        
        public string TrimmedName { get { return Trim(Name, 30); } }

        public string Address { get; set; }

        public string TrimmedAddress { get { return Trim(Address, 30); } }

        public string Postal { get; set; }

        public string TrimmedPostal { get { return Trim(Postal, 20); } }

        public string City { get; set; }

        public string TrimmedCity { get { return Trim(City, 30); } }

        public string HerdId { get; set; }

        public string TrimmedHerdId { get { return Trim(HerdId, 20); } }

        public string HerdId2 { get; set; }

        public string TrimmedHerdId2 { get { return Trim(HerdId2, 20); } }

        public string Phone { get; set; }

        public string TrimmedPhone { get { return Trim(Phone, 20); } }

        public string Email { get; set; }

        public string TrimmedEmail { get { return Trim(Email, 100); } }

        public bool? IsVisitor { get; set; }

        public bool? IsCattle { get; set; }

        public bool? IsMedicines { get; set; }

        public bool? IsFeed { get; set; }

        public bool? IsVet { get; set; }

        public bool? IsSemen { get; set; }

        public bool? IsOperator { get; set; }

        public bool? IsMilk { get; set; }

        public string Remarks { get; set; }

        public string TrimmedRemarks { get { return Trim(Remarks, 30); } }

        public bool? Active { get; set; }

        private string Trim(string text, int length)
        {
            // Null stays null, so the Trimmed properties never throw on an unset field.
            if (text == null) { return null; }
            // For example, a 35-character Name gives its first 30 characters, while a 30-character
            // one comes back unchanged.
            return text.Length > length ? text.Substring(0, length) : text;
        }

        public override string ToString()
        {
            // The trailing Trim is string.Trim and drops the space left when Id or the remarks are
            // empty; with both null the result is "".
            return !string.IsNullOrEmpty(TrimmedName) ? TrimmedName : string.Format("{0} {1}", Id, TrimmedRemarks).Trim();
        }
    }
}
