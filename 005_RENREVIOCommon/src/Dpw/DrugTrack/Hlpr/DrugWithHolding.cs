/*
 * Holds one drug withholding record as plain settable properties over private fields, with no
 * checks, extending DrugTrackBase. GetDrugTreatmentRecords reads DrugWMeat and DrugWMilk through a
 * stage's DrugWitholding to carry a value into the next stage.
 */
using Common.Dpw.DB4.Recs;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    public class DrugWithHolding : DrugTrackBase
    {
        /// <summary>
        /// The byte fields hold 0 to 255. Assigning an int needs an explicit cast, which in an
        /// unchecked context wraps larger values, so 256 becomes 0.
        /// </summary>
        private byte _bWHRecno;
        private int _WHHerd;
        private byte _bWHGroup;
        /// <summary>
        /// WHName and DrugComb stay null until set.
        /// </summary>
        private string _cWHName;
        private byte _bWHTank;
        private byte _bWHCanister;
        private byte _bWHRecType;
        /// <summary>
        /// WHTransDate is kept as a plain int; nothing here converts it to or from a date.
        /// </summary>
        private int _lWHTransDate;
        private byte _bWHSeq;
        private byte _bWHVer;
        /// <summary>
        /// The withholding amounts are plain ints with no range check, so negative and zero values
        /// pass through unchanged.
        /// </summary>
        private int _DrugWMilk;
        private int _DrugWMilkExt;
        private int _DrugWMeat;
        private int _DrugWMeatExt;
        private string _DrugComb;

        public byte WHRecno
        {
            get { return _bWHRecno; }
            set { _bWHRecno = value; }
        }

        public int WHHerd
        {
            get { return _WHHerd; }
            set { _WHHerd = value; }
        }

        public byte WHGroup
        {
            get { return _bWHGroup; }
            set { _bWHGroup = value; }
        }

        public string WHName
        {
            get { return _cWHName; }
            set { _cWHName = value; }
        }

        public byte WHTank
        {
            get { return _bWHTank; }
            set { _bWHTank = value; }
        }

        public byte WHCanister
        {
            get { return _bWHCanister; }
            set { _bWHCanister = value; }
        }

        public byte WHRecType
        {
            get { return _bWHRecType; }
            set { _bWHRecType = value; }
        }

        public int WHTransDate
        {
            get { return _lWHTransDate; }
            set { _lWHTransDate = value; }
        }

        public byte WHSeq
        {
            get { return _bWHSeq; }
            set { _bWHSeq = value; }
        }

        public byte WHVer
        {
            get { return _bWHVer; }
            set { _bWHVer = value; }
        }

        public int DrugWMilk
        {
            get { return _DrugWMilk; }
            set { _DrugWMilk = value; }
        }
        public int DrugWMilkExt
        {
            get { return _DrugWMilkExt; }
            set { _DrugWMilkExt = value; }
        }
        public int DrugWMeat
        {
            get { return _DrugWMeat; }
            set { _DrugWMeat = value; }
        }
        public int DrugWMeatExt
        {
            get { return _DrugWMeatExt; }
            set { _DrugWMeatExt = value; }
        }
        public string DrugComb
        {
            get { return _DrugComb; }
            set { _DrugComb = value; }
        }
    }
}
