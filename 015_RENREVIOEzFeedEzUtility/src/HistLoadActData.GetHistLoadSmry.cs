/*
 * Builds the summary of a single actual load from this load's data. The summary object is handed
 * back even when its Get call fails, and a critical error is logged in that case.
 */
using System;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistLoadActData
    {
        /// <summary>The actual load summary of this one load.</summary>
        [EZMethodInfo("Retrieving the summary of one actual load.")]
        public EZRC GetHistLoadSmry(out HistLoadSmry loadSmry)
        {
            loadSmry = new HistLoadSmry(_ezDB);
            EZRC ezrc = loadSmry.Get(false, this);
            if (ezrc != EZRC.Successful)
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return ezrc;
        }
    }
}
