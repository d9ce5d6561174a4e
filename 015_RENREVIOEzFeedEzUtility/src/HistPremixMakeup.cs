/*
 * Pairs one historical load record with the percentage of that load to use. Both are fixed at
 * construction and exposed read-only, and nothing here scales the load by that percentage.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public class HistPremixMakeup
    {
        private EzDB _ezDB = null;
        private HistLoadActData _histLoadActData = null;
        /// <summary>
        /// Stored as passed with no range check, so the caller decides whether it is a fraction or
        /// a 0–100 value.
        /// </summary>
        private double _percThisLoadToUse = 0;
        public double PercThisLoadToUse { get { return _percThisLoadToUse; } }
        public HistLoadActData HstLoadActData { get { return _histLoadActData; } }

        [EZMethodInfo("Building/retrieving ingredient summary information")]
        public HistPremixMakeup(EzDB ezDB, HistLoadActData histLoadActData, double percThisLoadToUse)
        {
            try
            {
                _ezDB = ezDB;
                _histLoadActData = histLoadActData;
                _percThisLoadToUse = percThisLoadToUse;
            }
            catch (Exception exc)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
            }
        }
    }
}
