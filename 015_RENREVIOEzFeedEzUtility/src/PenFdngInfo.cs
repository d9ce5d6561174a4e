/*
 * Holds one pen's feeding identity, fixed at construction, and per-pen target, completed and over
 * amounts on an as-fed and a dry-matter basis, all set through properties, with remaining amounts
 * and a dry-matter ratio derived from them.
 */
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    internal class PenFdngInfo
    {
        private int _penID;
        private int _fdngID;
        private int _subFdngID;
        private int _tgtRtnID;
        private int _penCount;
        private double _asfedPerPen_Tgt;
        private double _asfedPerPen_TgtCompleted;
        private double _asfedPerPen_TgtOver;
        private double _dmfedPerPen_Tgt;
        private double _dmfedPerPen_TgtCompleted;
        private double _dmfedPerPen_TgtOver;
        private double _asfedUnadjActualPerPen;

        public int PenCount { get { return _penCount; } }
        public int PenID { get { return _penID; } }
        public int FdngID { get { return _fdngID; } }
        public int SubFdngID { get { return _subFdngID; } }
        public int TgtRtnID { get { return _tgtRtnID; } }

        public double AsfedUnadjActualPerPen { get { return _asfedUnadjActualPerPen; } set { _asfedUnadjActualPerPen = value; } }
        /// <summary>
        /// Dry-matter share of the target, for example 4 dry-matter over 10 as-fed gives 0.4; it is
        /// 0 when the as-fed target is 0.
        /// </summary>
        public double TgtRtnDmPerc
        {
            get
            {
                if (_asfedPerPen_Tgt != 0)
                    return _dmfedPerPen_Tgt / _asfedPerPen_Tgt;
                else
                    return 0;
            }
        }

        public double AsfedPerPen_Tgt { get { return _asfedPerPen_Tgt; } set { _asfedPerPen_Tgt = value; } }
        /// <summary>
        /// Remaining never goes below zero: a target of 10 with 12 completed gives 0, not -2; the
        /// over amount is stored separately and is not derived here.
        /// </summary>
        public double AsfedPerPen_TgtRemaining { get { if (_asfedPerPen_Tgt >= _asfedPerPen_TgtCompleted) return _asfedPerPen_Tgt - _asfedPerPen_TgtCompleted; return 0; } }
        public double AsfedPerPen_TgtCompleted { get { return _asfedPerPen_TgtCompleted; } set { _asfedPerPen_TgtCompleted = value; } }
        public double AsfedPerPen_TgtOver { get { return _asfedPerPen_TgtOver; } set { _asfedPerPen_TgtOver = value; } }

        public double DmfedPerPen_Tgt { get { return _dmfedPerPen_Tgt; } set { _dmfedPerPen_Tgt = value; } }
        /// <summary>
        /// Same clamp on a dry-matter basis, using the dry-matter target and completed amounts.
        /// </summary>
        public double DmfedPerPen_TgtRemaining { get { if (_dmfedPerPen_Tgt >= _dmfedPerPen_TgtCompleted) return _dmfedPerPen_Tgt - _dmfedPerPen_TgtCompleted; return 0; } }
        public double DmfedPerPen_TgtCompleted { get { return _dmfedPerPen_TgtCompleted; } set { _dmfedPerPen_TgtCompleted = value; } }
        public double DmfedPerPen_TgtOver { get { return _dmfedPerPen_TgtOver; } set { _dmfedPerPen_TgtOver = value; } }

        [EZMethodInfo("Creating feeding progress data")]
        public PenFdngInfo(int penID, int fdngID, int subFdngID, int tgtRtnID, int penCount)
        {
            _penID = penID;
            _fdngID = fdngID;
            _subFdngID = subFdngID;
            _tgtRtnID = tgtRtnID;
            _penCount = penCount;
        }
    }
}
