/*
 * Describes one cow in a breeding analysis: herd, Ctl, Hfr string, state, Dim, LactNum, a date and
 * an archive flag. Its CompareTo gives a sort order by State, then Herd, then Hfr, then Ctl, so a
 * sorted list groups cows by state and then by herd. StatLine keeps lists of these items.
 */
using System;

namespace BrdAnalysis2
{
    public class BACowItem : IComparable
    {
        /// <summary>
        /// This constructor leaves Hfr and State null, and CompareTo dereferences both, so set them
        /// before any item built this way is sorted.
        /// </summary>
        public BACowItem()
        {
            this.Herd = 0;
            this.Ctl = 0;
            this.Archive = false;
            this.Date = DateTime.MinValue;
            this.Dim = 0;
            this.LactNum = 0;
        }
        public BACowItem(int herd, int ctl, string hfr, string state, int dim, int lactNum, DateTime lDateIn, bool _bArchive)
        {
            this.Herd = herd;
            this.Ctl = ctl;
            this.Hfr = hfr;
            this.State = state;
            this.Archive = _bArchive;
            this.Date = lDateIn;
            this.Dim = dim;
            this.LactNum = lactNum;
        }

        int lHerd;
        public int Herd
        {
            get { return lHerd; }
            set { lHerd = value; }
        }

        int lCtl;
        public int Ctl
        {
            get { return lCtl; }
            set { lCtl = value; }
        }
        bool bArchive;
        public bool Archive
        {
            get
            {
                return bArchive;
            }
            set
            {
                bArchive = value;
            }
        }
        string cHfr;
        public string Hfr
        {
            get
            {
                return cHfr;
            }
            set
            {
                cHfr = value;
            }
        }
        string cState;
        public string State
        {
            get
            {
                return cState;
            }
            set
            {
                cState = value;
            }
        }

        DateTime lDate;
        public DateTime Date
        {
            get
            {
                return lDate;
            }
            set
            {
                lDate = value;
            }
        }

        int lDim;
        public int Dim
        {
            get
            {
                return lDim;
            }
            set
            {
                lDim = value;
            }
        }

        int lLactNum;
        public int LactNum
        {
            get
            {
                return lLactNum;
            }
            set
            {
                lLactNum = value;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other type. Each key decides only when all
        /// earlier keys are equal. Strings are ordered with CompareTo but tested for equality with
        /// ==. Trace: equal states, Herd 5 against Herd 3: no -1 branch matches and the keys are
        /// not all equal, so the final branch returns 1. A State that sorts after the other one
        /// also falls through to 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            BACowItem objpart = (BACowItem)obj;

            if (this.State.CompareTo(objpart.State) < 0)
                return -1;
            else if (this.State == objpart.State && this.Herd < objpart.Herd)
                return -1;
            else if (this.State == objpart.State && this.Herd == objpart.Herd && this.Hfr.CompareTo(objpart.Hfr) < 0)
                return -1;
            else if (this.State == objpart.State && this.Herd == objpart.Herd && this.Hfr == objpart.Hfr && this.Ctl < objpart.Ctl)
                return -1;
            else if (this.State == objpart.State && this.Herd == objpart.Herd && this.Hfr == objpart.Hfr && this.Ctl == objpart.Ctl)
                return 0;
            else
                return 1;
        }
    }
}
