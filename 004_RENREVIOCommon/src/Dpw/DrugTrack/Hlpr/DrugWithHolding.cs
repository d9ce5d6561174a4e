/*
 * Carries a set of withholding values for a drug as plain read/write properties over private
 * fields, on top of whatever DrugTrackBase supplies. No property validates or converts its value,
 * and nothing here links one field to another. GetDrugTreatmentRecords reads DrugWMeat and
 * DrugWMilk from a stage's DrugWitholding object.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugWithHolding : DrugTrackBase
    {
        /// <summary>
        /// Byte fields hold only 0 to 255; an explicit cast from a larger integer wraps in an
        /// unchecked context instead of failing.
        /// </summary>
        private byte _bWHRecno;

        /// <summary>
        /// A plain int, unlike the byte fields around it, so it is not limited to 255.
        /// </summary>
        private int _WHHerd;

        private byte _bWHGroup;

        /// <summary>
        /// Reference-typed fields, this one and _DrugComb, start as null until set.
        /// </summary>
        private string _cWHName;

        private byte _bWHTank;

        private byte _bWHCanister;

        private byte _bWHRecType;

        /// <summary>
        /// Held as an int rather than a DateTime, and no conversion between the two is done here.
        /// </summary>
        private int _lWHTransDate;

        private byte _bWHSeq;

        private byte _bWHVer;

        /// <summary>
        /// The milk and meat values and their Ext counterparts are four independent ints: setting
        /// one leaves the others unchanged, and nothing rejects negative numbers.
        /// </summary>
        private int _DrugWMilk;

        private int _DrugWMilkExt;

        private int _DrugWMeat;

        private int _DrugWMeatExt;

        private string _DrugComb;

        /// <summary>
        /// Each property below only returns or replaces its backing field, so values read back
        /// exactly as written.
        /// </summary>
        public byte WHRecno
        {
            get
            {
                return this._bWHRecno;
            }
            set
            {
                this._bWHRecno = value;
            }
        }

        public int WHHerd
        {
            get
            {
                return this._WHHerd;
            }
            set
            {
                this._WHHerd = value;
            }
        }

        public byte WHGroup
        {
            get
            {
                return this._bWHGroup;
            }
            set
            {
                this._bWHGroup = value;
            }
        }

        public string WHName
        {
            get
            {
                return this._cWHName;
            }
            set
            {
                this._cWHName = value;
            }
        }

        public byte WHTank
        {
            get
            {
                return this._bWHTank;
            }
            set
            {
                this._bWHTank = value;
            }
        }

        public byte WHCanister
        {
            get
            {
                return this._bWHCanister;
            }
            set
            {
                this._bWHCanister = value;
            }
        }

        public byte WHRecType
        {
            get
            {
                return this._bWHRecType;
            }
            set
            {
                this._bWHRecType = value;
            }
        }

        public int WHTransDate
        {
            get
            {
                return this._lWHTransDate;
            }
            set
            {
                this._lWHTransDate = value;
            }
        }

        public byte WHSeq
        {
            get
            {
                return this._bWHSeq;
            }
            set
            {
                this._bWHSeq = value;
            }
        }

        public byte WHVer
        {
            get
            {
                return this._bWHVer;
            }
            set
            {
                this._bWHVer = value;
            }
        }

        public int DrugWMilk
        {
            get
            {
                return this._DrugWMilk;
            }
            set
            {
                this._DrugWMilk = value;
            }
        }

        public int DrugWMilkExt
        {
            get
            {
                return this._DrugWMilkExt;
            }
            set
            {
                this._DrugWMilkExt = value;
            }
        }

        public int DrugWMeat
        {
            get
            {
                return this._DrugWMeat;
            }
            set
            {
                this._DrugWMeat = value;
            }
        }

        public int DrugWMeatExt
        {
            get
            {
                return this._DrugWMeatExt;
            }
            set
            {
                this._DrugWMeatExt = value;
            }
        }

        public string DrugComb
        {
            get
            {
                return this._DrugComb;
            }
            set
            {
                this._DrugComb = value;
            }
        }

        /// <summary>
        /// Leaves every numeric field at 0 and both strings null, so callers fill the object
        /// through the setters.
        /// </summary>
        public DrugWithHolding()
        {
        }
    }
}
