/*
 * Groups the entries of one named load, or of the Completed Loads summary, into two lists: loading
 * entries per ingredient, and unloading entries per pen and feeding. The Add methods wrap the
 * given amounts in RemainingLdingUnldingInfo objects and append them in call order. The lists are
 * returned directly by their properties, so callers can also change them.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
    public class RemainingLoadsData
    {
        private EzDB _ezDB;

        private string _loadName = "";

        private bool _completed;

        private ArrayList _ldingInfos = new ArrayList();

        private ArrayList _unldingInfos = new ArrayList();

        public EzDB ezDB
        {
            get { return _ezDB; }
        }

        /// <summary>
        /// Marks the summary group: FlexLoadsBuilder creates the summary with true and each load
        /// with false.
        /// </summary>
        public bool CompletedData
        {
            get { return _completed; }
            set { _completed = value; }
        }

        public string LoadName
        {
            get { return _loadName; }
        }

        public ArrayList LdingInfos
        {
            get { return _ldingInfos; }
        }

        public ArrayList UnldingInfos
        {
            get { return _unldingInfos; }
        }

        [EZMethodInfo("Creating feeding progress data")]
        public RemainingLoadsData(EzDB ezDB, string loadName, bool completed)
        {
            _ezDB = ezDB;
            _loadName = loadName;
            _completed = completed;
        }

        /// <summary>
        /// Loading entries get an empty feeding name. An exception while adding is logged to
        /// ezDB.Errors, and the method returns Failed.
        /// </summary>
        [EZMethodInfo("Adding lding iformation to a remaining loads data object.")]
        public EZRC AddLdingInfo(string ingrPenName, double dCompletedAmt, double dTgtAmt, double dRemainingAmt)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                RemainingLdingUnldingInfo remainingLdingUnldingInfo =
                 new RemainingLdingUnldingInfo(ingrPenName, "", dCompletedAmt, dTgtAmt, dRemainingAmt);

                _ldingInfos.Add(remainingLdingUnldingInfo);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Works like AddLdingInfo but keeps the feeding name and appends to the unloading list
        /// instead.
        /// </summary>
        [EZMethodInfo("Adding unlding iformation to a remaining loads data object.")]
        public EZRC AddUnldingInfo(string ingrPenName, string fdngName, double dCompletedAmt, double dTgtAmt, double dRemainingAmt)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                RemainingLdingUnldingInfo remainingLdingUnldingInfo =
                 new RemainingLdingUnldingInfo(ingrPenName, fdngName, dCompletedAmt, dTgtAmt, dRemainingAmt);

                _unldingInfos.Add(remainingLdingUnldingInfo);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
    }
}
