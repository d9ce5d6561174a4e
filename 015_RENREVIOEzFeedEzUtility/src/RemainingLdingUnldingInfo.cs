/*
 * Holds the amounts of one loaded ingredient or one unloaded pen as completed, target and
 * remaining figures, and gives each figure as a fraction of the target. The values are fixed at
 * construction. RemainingLoadsData creates these entries, with an empty feeding name for loading
 * entries.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public class RemainingLdingUnldingInfo
    {
        /// <summary>
        /// Holds the ingredient name for loading entries and the pen name for unloading entries.
        /// </summary>
        private string _ingrPenName = "";
        public string IngrPenName
        {
            get { return _ingrPenName; }
        }

        private string _fdngName = "";
        public string FdngName
        {
            get { return _fdngName; }
        }

        private double _dTgtAmt;
        public double TgtAmt
        {
            get { return _dTgtAmt; }
        }

        private double _dCompletedAmt;
        public double CompletedAmt
        {
            get { return _dCompletedAmt; }
        }

        /// <summary>
        /// Returns 1 once the completed amount reaches the target, and a fraction such as 0.5
        /// below it, on the same scale as RemainingAmt_Perc. A target of 0 with 0 completed also returns 1.
        /// </summary>
        public double CompletedAmt_Perc
        {
            get
            {
                if (_dCompletedAmt >= _dTgtAmt)
                {
                    return 1;
                }
                else if (_dTgtAmt != 0)
                {
                    return _dCompletedAmt / _dTgtAmt;
                }
                else
                {
                    return 0;
                }
            }
        }

        private double _dRemainingAmt;
        public double RemainingAmt
        {
            get { return _dRemainingAmt; }
        }

        /// <summary>
        /// Gives 0 when nothing remains or the target is 0, otherwise the plain ratio, so 150
        /// remaining of 250 gives 0.6. The value is not capped at 1.
        /// </summary>
        public double RemainingAmt_Perc
        {
            get
            {
                if (_dRemainingAmt <= 0)
                {
                    return 0;
                }
                else if (_dTgtAmt != 0)
                {
                    return _dRemainingAmt / _dTgtAmt;
                }
                else
                {
                    return 0;
                }
            }
        }

        [EZMethodInfo("Creating feeding progress data")]
        public RemainingLdingUnldingInfo(string ingrPenName, string fdngName, double dCompletedAmt, double dTgtAmt, double dRemainingAmt)
        {
            _ingrPenName = ingrPenName;
            _fdngName = fdngName;
            _dCompletedAmt = dCompletedAmt;
            _dTgtAmt = dTgtAmt;
            _dRemainingAmt = dRemainingAmt;
        }
    }
}
