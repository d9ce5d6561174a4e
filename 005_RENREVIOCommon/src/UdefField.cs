namespace RENREVIO.Common
{
    /// <summary>
    /// User defined field object.</summary>
    public class UdefField
    {
        /// <summary>
        /// All fields stay writable after construction, so a shared instance can change under its
        /// holders.
        /// </summary>
        private int fieldNumber;

        private string label;

        private int numericValue;

        private string stringValue;

        /// <summary>
        /// The constructor sets the field number, the label, the value as a number and the value as a string.</summary>
        public UdefField(int fldno, string label, int numvalue, string value)
        {
            // Assignment goes through the property setters, so any check later added to a setter
            // also applies to constructed objects; no argument is validated today, and null label
            // or value is stored as given.
            this.FieldN = fldno;
            this.Label = label;
            this.NumValue = numvalue;
            this.Value = value;
        }

        /// <summary>
        /// The field number.</summary>
        public int FieldN
        {
            get
            {
                return this.fieldNumber;
            }
            set
            {
                this.fieldNumber = value;
            }
        }

        /// <summary>
        /// The label for the field.</summary>
        public string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
            }
        }

        /// <summary>
        /// The value as a numeric.</summary>
        public int NumValue
        {
            get
            {
                return this.numericValue;
            }
            // Setting NumValue never updates Value, and the reverse; the two can disagree, so
            // callers must keep them consistent themselves.
            set
            {
                this.numericValue = value;
            }
        }

        /// <summary>
        /// The value as a string.</summary>
        public string Value
        {
            get
            {
                return this.stringValue;
            }
            set
            {
                this.stringValue = value;
            }
        }
    }
}
