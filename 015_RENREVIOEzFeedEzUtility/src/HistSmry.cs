using System;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Coordinates the logic for the inventory summary script. Does not interact with the user directly or the
    /// database indirectly. This class knows nothing of the UI or database classes.
    /// </summary>
    public abstract class HistSmry
    {
        /// <summary>
        /// Static, so every constructor and PreBuild call replaces the database used by all
        /// instances and the static extra-day properties.
        /// </summary>
        protected static EzDB _ezDB;
        protected bool _hasData = false;
        private static int _maxRangeDays = 0;
        /// <summary>
        /// The maximum number of days in the date range.
        /// </summary>
        public int MaxRangeDays { get { return _maxRangeDays; } }
        /// <summary>
        /// True when there is data for the constructed query criteria.
        /// </summary>
        public bool HasData { get { return _hasData; } }
        /// <summary>
        /// Consider all required info detail in determining the number of extra days so we have enough data
        /// to build the report. Need to consider days before the beginning of the report period depending on
        /// the required data used by the needed queries.
        /// </summary>
        public static int BuildExtraDays_Earlier
        {
            get
            {
                // Later checks overwrite extraDays instead of adding to it; the previous-period and
                // spread checks only do so when they reach further back. With BegEndInvInfo and UsageInfo set and actualPremixNumDaysBack
                // 7, the result is -7; adding SpreadRfsl with spreadRfslDaysBack 3 keeps it -7.
                int extraDays = 0; // By default there is no change
                                   // Request wants starting & ending inventory values, get one more day on the beginning so that we
                                   // know what the starting inventory is for the first full day of the request
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.BegEndInvInfo))
                    extraDays = -1;
                // Request wants premix usage calculation, get needed enough days to cover a complete tank cycle
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.UsageInfo) && _ezDB.Settings.actualPremixNumDaysBack != 0)
                    extraDays = _ezDB.Settings.actualPremixNumDaysBack * -1;
                // Request wants previous period info, get one more full period of data if the maximum range days isn't exceeded
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.ChangeFromPrevValue) && (_maxRangeDays * -1) < extraDays)
                    extraDays = _maxRangeDays * -1; // Get the maximum number of days allowed
                // Request wants spread RFSL information calculation, get the configured number of days back
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.SpreadRfsl) && _ezDB.Settings.spreadRfslDaysBack != 0
                    && (_ezDB.Settings.spreadRfslDaysBack * -1) < extraDays)
                    extraDays = _ezDB.Settings.spreadRfslDaysBack * -1;
                // The result is zero or negative, so AddDays moves the build start earlier or
                // leaves it unchanged.
                return extraDays;
            }
        }
        /// <summary>
        /// Check for additional data after the requested time period.
        /// </summary>
        public static int BuildExtraDays_Later
        {
            get
            {
                // The result is zero or positive, the mirror of BuildExtraDays_Earlier for the
                // same setting.
                int extraDays = 0; // By default there is no change
                                   // Request wants spread RFSL information calculation, need to get data past the end of the time period
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.SpreadRfsl) && _ezDB.Settings.spreadRfslDaysBack != 0)
                    extraDays = _ezDB.Settings.spreadRfslDaysBack;
                return extraDays;
            }
        }

        // Required information attribute used to pass the complete set of required data needed to fulfill the report requests.
        // This attribute will be used by the routines invoked to interpret the data into meaningful content.
        public static RequiredInfoAttribute _reqInfoAttrib = new RequiredInfoAttribute(RequiredInfoDetail.ChangeFromPrevValue | RequiredInfoDetail.SpreadRfsl
            | RequiredInfoDetail.BegEndInvInfo | RequiredInfoDetail.UsageInfo | RequiredInfoDetail.RtnDeliv | RequiredInfoDetail.Consumptions);

        #region "Constructor"
        /// <summary>
        /// Replaces the static _ezDB that BuildExtraDays_Earlier and BuildExtraDays_Later read, for
        /// all instances.
        /// </summary>
        public HistSmry(EzDB ezDB)
        {
            _ezDB = ezDB;
        }
        #endregion

        [EZMethodInfoAttribute("Initializing an information summary object..")]
        private EZRC Initialize()
        {
            EZRC rc = EZRC.Successful;
            return rc;
        }

        [EZMethodInfoAttribute("Retrieving summary information.")]
        public virtual EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, DateTime prevRangeStart, DateTime prevRangeEnd,
            System.Collections.ArrayList ingrIDs, System.Collections.ArrayList ingrGroupIDs, System.Collections.ArrayList penIDs,
            System.Collections.ArrayList penGroupIDs, System.Collections.ArrayList rtnIDs, System.Collections.ArrayList mixerIDs,
            System.Collections.ArrayList feederIDs, System.Collections.ArrayList loadIDs, ActInfoTrimType trimType,
            System.Collections.ArrayList trimValues)
        {
            return EZRC.Successful;
        }

        #region "PreBuild Methods"
        [EZMethodInfoAttribute("Initializing an ingredient information summary object..")]
        public static EZRC PreBuild(EzDB ezDB, System.Collections.ArrayList ezDataValues)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // A maxRangeDays of 0 turns off the previous-period extension in
                // BuildExtraDays_Earlier.
                PreBuild(ezDB, ezDataValues, 0);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        
        /// <summary>
        /// Sets the attribute values required to produce the result of the specified information objects.
        /// </summary>
        /// <param name="ezDB">Connection string wrapper</param>
        /// <param name="ezDataValues">List of information objects</param>
        /// <returns></returns>
        [EZMethodInfoAttribute("Initializing an ingredient information summary object..")]
        public static EZRC PreBuild(EzDB ezDB, System.Collections.Generic.List<EzDataValues> ezDataValues)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // A maxRangeDays of 0 turns off the previous-period extension in
                // BuildExtraDays_Earlier.
                PreBuild(ezDB, ezDataValues, 0);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfoAttribute("Initializing an ingredient information summary object..")]
        public static EZRC PreBuild(EzDB ezDB, System.Collections.ArrayList ezDataValues, int maxRangeDays)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                _ezDB = ezDB;
                _maxRangeDays = maxRangeDays;
                // Cleared before the flags are merged. If an element throws, the assignment after
                // the loop is skipped and the flags stay None, so both extra-day values become 0.
                // An empty list also leaves None.
                _reqInfoAttrib.ReqInfoDetail = RequiredInfoDetail.None; // Reset the required attributes
                RequiredInfoDetail reqInfoDetail = _reqInfoAttrib.ReqInfoDetail;
                for (int i = 0; i < ezDataValues.Count; i++)
                {
                    // The cast throws for any element that is not EzDataValues. The catch below
                    // logs it and returns Failed.
                    EzDataValues ezDataVals = (EzDataValues)ezDataValues[i];
                    reqInfoDetail = reqInfoDetail | CustomAttrib.GetRequiredInfoAttribute(ezDataVals).ReqInfoDetail;
                }
                _reqInfoAttrib.ReqInfoDetail = reqInfoDetail;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Sets the attribute values required to produce the result of the specified information objects.
        /// </summary>
        /// <param name="ezDB">Connection string wrapper</param>
        /// <param name="ezDataValues">Generic to evaluate</param>
        /// <param name="maxRangeDays">Max range days</param>
        /// <returns></returns>
        [EZMethodInfoAttribute("Initializing an ingredient information summary object..")]
        public static EZRC PreBuild(EzDB ezDB, System.Collections.Generic.List<EzDataValues> ezDataValues, int maxRangeDays)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                _ezDB = ezDB;
                _maxRangeDays = maxRangeDays;
                // Cleared before the flags are merged. If an element throws, the assignment after
                // the loop is skipped and the flags stay None, so both extra-day values become 0.
                // An empty list also leaves None.
                _reqInfoAttrib.ReqInfoDetail = RequiredInfoDetail.None; // Reset the required attributes
                RequiredInfoDetail reqInfoDetail = _reqInfoAttrib.ReqInfoDetail;
                for (int i = 0; i < ezDataValues.Count; i++)
                {
                    EzDataValues ezDataVals = ezDataValues[i];
                    reqInfoDetail = reqInfoDetail | CustomAttrib.GetRequiredInfoAttribute(ezDataVals).ReqInfoDetail;
                }
                _reqInfoAttrib.ReqInfoDetail = reqInfoDetail;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        #endregion
        #region "General Methods for Calculations"
        [EZMethodInfoAttribute("Removing duplicate ints from arraylist")]
        internal static System.Collections.ArrayList RemoveDuplicates(EzDB ezDB, System.Collections.ArrayList oldInts)
        {
            // Null input is passed through as null, not turned into an empty list.
            if (oldInts == null)
                return null;

            System.Collections.ArrayList uniqueInts = new System.Collections.ArrayList();
            try
            {
                for (int i = 0; i < oldInts.Count; i++)
                {
                    // A non-int element throws here. The catch returns the unique values gathered
                    // before it, not the whole list.
                    int id = (int)oldInts[i];
                    // Contains scans the list on every call, so the cost grows with the square of
                    // the count. Boxed ints compare by value, and the first occurrence order is
                    // kept.
                    if (!uniqueInts.Contains(id))
                        uniqueInts.Add(id);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return uniqueInts;
            }
            return uniqueInts;
        }

        [EZMethodInfoAttribute("Determining earlier build start date")]
        public static DateTime AdjBuildStart(DateTime origStartDate)
        {
            return origStartDate.AddDays(BuildExtraDays_Earlier);
        }

        [EZMethodInfoAttribute("Determining later build end date")]
        public static DateTime AdjBuildEnd(DateTime origEndDate)
        {
            DateTime adjustedEndDate = origEndDate.AddDays(BuildExtraDays_Later);
            // Also clamps an end date that was already past today, not just the added days.
            if (adjustedEndDate > DateTime.Now.Date)  // don't go past today
                adjustedEndDate = DateTime.Now.Date;
            return adjustedEndDate;
        }
        /// <summary>
        /// Handle the NULLTIME in case it slipped into the calculations.
        /// </summary>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static TimeSpan GetTimeSpanFromSeconds(double seconds)
        {
            // Int32.MaxValue is treated as the NULLTIME marker and maps to zero duration rather
            // than about 68 years.
            if (seconds == Int32.MaxValue)
            {
                return TimeSpan.Zero;
            }
            return TimeSpan.FromSeconds(seconds);
        }
        #endregion
        protected const double SIGNIFICANT_PRECISION = 0.000001;
    }
}
