/*
 * Works out whether a reporting date range or a load date must shift by one day when a start of
 * day is not at midnight, using start-of-day records fetched from the database. All state is
 * static, so every caller in the process shares one cached record list and its date range until
 * ClearAll resets them. GetAdjustedBuildDates and GetRealLoadDates first call Build, which fetches
 * only when the requested days reach outside the cached range. They then scan the list
 * newest-first and then oldest-first, which leaves it sorted oldest-first. GetLoadDateAdjustment
 * does no fetch and reads whatever list those calls left, so it must follow one of them.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for StartOfDayAdjustments. Used to Adjust Act Dates for Start of Day impact.
	/// </summary>
	public class StartOfDayAdjustments
	{
		#region *********************************** Private Attributes ***********************************
		/// <summary>
		/// Entries are read as sStartOfDay values whose dateTime and startOfDay fields are tick
		/// counts. The public methods sort this list in place.
		/// </summary>
		private static ArrayList _alStartOfDayRecs = new ArrayList();
		private static DateTime _dtBuildStart = new DateTime();
		private static DateTime _dtBuildEnd = new DateTime();
		/// <summary>
		/// _hasData means the list holds a fetch for the current range; _recsExist means that fetch
		/// returned at least one record.
		/// </summary>
		private static bool _hasData = false;
		private static bool _recsExist = false;
		#endregion
		#region *********************************** Private Methods **************************************
		#endregion
		#region *********************************** Public Attributes ***********************************
		internal static bool RecsExist { get { return _recsExist; } }
		#endregion
		#region ************************************ Public Methods **************************************
        #region **************************** Sorting Methods *******************************
        public class StartOfDaySorter_OldestFirst : IComparer
        {
            public int Compare(object x, object y)
            {
                // If x is not an sStartOfDay, both values stay 0 and the pair compares as equal.
                long xValue = 0, yValue = 0;
                if (x.GetType() == typeof(RENREVIO.EzFeed.EzRecs.sStartOfDay))
                {
                    xValue = ((RENREVIO.EzFeed.EzRecs.sStartOfDay)x).dateTime;
                    yValue = ((RENREVIO.EzFeed.EzRecs.sStartOfDay)y).dateTime;
                }

                if (xValue < yValue) return -1;
                if (xValue > yValue) return 1;
                return 0;
            }
        }
        public class StartOfDaySorter_NewestFirst : IComparer
        {
            public int Compare(object x, object y)
            {
                long xValue = 0, yValue = 0;
                if (x.GetType() == typeof(RENREVIO.EzFeed.EzRecs.sStartOfDay))
                {
                    xValue = ((RENREVIO.EzFeed.EzRecs.sStartOfDay)x).dateTime;
                    yValue = ((RENREVIO.EzFeed.EzRecs.sStartOfDay)y).dateTime;
                }

                // The signs are reversed from the oldest-first sorter, so later dateTime ticks
                // sort to the front.
                if (xValue < yValue) return 1;
                if (xValue > yValue) return -1;
                return 0;
            }
        }
        #endregion
        //
        [EZMethodInfo("Clearing all StartOfDayAdjustments information from memory.")]
		public static EZRC ClearAll()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_alStartOfDayRecs.Clear();
				_dtBuildStart = new DateTime();
				_dtBuildEnd = new DateTime();
				_hasData = false;
				_recsExist = false;
			}
			catch (Exception) { return EZRC.Failed; }
			return ezrc;
		}

        [EZMethodInfo("Building start of day adjustment information.")]
		private static EZRC Build(EzDB ezdb, DateTime buildStart, DateTime buildEnd)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Only whole days count. The cache is kept while the new range lies inside the
				// cached one; for example, a cached range of days 1 to 10 serves a request for
				// days 3 to 5 with no fetch.
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				if ((buildStart < _dtBuildStart) || (buildEnd > _dtBuildEnd))
				{
					// ClearAll also clears _hasData, which forces the fetch below. The stored
					// range starts at DateTime.MinValue, so a first call with any later end day
					// comes here.
					ClearAll();
					_dtBuildStart = buildStart;
					_dtBuildEnd = buildEnd;
				}
				if (!_hasData)
				{	// Get Data and build
					// The fetch runs from noon before the first day to just before noon after the
					// last day. For example, days D to D+2 fetch from noon of D-1 to the last tick
					// before noon of D+3, so records just outside the range are included.
					DateTime buildEndTime = buildEnd.AddDays(1).AddTicks(-1);
					ezrc = ezdb.GetStartOfDayRecs_All(buildStart.AddHours(-12), buildEndTime.AddHours(12), out _alStartOfDayRecs);
					if (ezrc != EZRC.Successful)
					{
						// After a failed fetch _hasData stays false, so the next call fetches
						// again.
						ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (_alStartOfDayRecs.Count > 0)
						_recsExist = true;
					else
						_recsExist = false;
					_hasData = true;
				}
			}
			catch (Exception exc)
			{
				ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        [EZMethodInfo("Retrieving necessary start of day adjustments.")]
		public static EZRC GetAdjustedBuildDates(EzDB ezdb, DateTime buildStart, DateTime buildEnd, out DateTime dtAdjBuildStart, out DateTime dtAdjBuildEnd)
		{
			dtAdjBuildStart = buildStart;
			dtAdjBuildEnd = buildEnd;
			EZRC ezrc = EZRC.Successful;
			try
			{
				ezrc = Build(ezdb, buildStart, buildEnd);
				if (ezrc != EZRC.Successful)
				{
					ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				DateTime buildEndTime = buildEnd.AddDays(1).AddTicks(-1);
				bool adjDayBefore = false;
				bool adjDayAfter = false;
				TimeSpan tsSOD = new TimeSpan(12, 0, 0);
				if (_alStartOfDayRecs.Count > 0)
				{
					// The newest-first pass checks every record dated after the last day plus the
					// newest one before it. Any of those with a start of day before noon moves the
					// end forward one day.
					_alStartOfDayRecs.Sort(new StartOfDaySorter_NewestFirst());
					foreach (RENREVIO.EzFeed.EzRecs.sStartOfDay sod in _alStartOfDayRecs)
					{
						DateTime sodVal = new DateTime(sod.startOfDay);
						DateTime sodDt = new DateTime(sod.dateTime);
						if (sodVal.TimeOfDay < tsSOD)
						{
							adjDayAfter = true;
							break;
						}
						if (sodDt < buildEndTime)
							break;
					}

					// The oldest-first pass checks records dated at or before the midnight that
					// starts the first day. Any of those with a start of day at noon or later
					// moves the start back one day.
					_alStartOfDayRecs.Sort(new StartOfDaySorter_OldestFirst());
					foreach (RENREVIO.EzFeed.EzRecs.sStartOfDay sod in _alStartOfDayRecs)
					{
						DateTime sodVal = new DateTime(sod.startOfDay);
						DateTime sodDt = new DateTime(sod.dateTime);
						if (sodDt > buildStart)
							break;
						if (sodVal.TimeOfDay >= tsSOD)
						{
							adjDayBefore = true;
							break;
						}
					}
				}
				// Only AddDays is applied to the caller's values, so adjusted dates keep the
				// caller's own time of day.
				if (adjDayBefore)
					dtAdjBuildStart = buildStart.AddDays(-1);
				if (adjDayAfter)
					dtAdjBuildEnd = buildEnd.AddDays(1);
			}
			catch (Exception exc)
			{
				ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Start: {0}, End:{1}",buildStart.ToString(),buildEnd.ToString()), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        [EZMethodInfo("Retrieving necessary start of day adjustments.")]
		public static EZRC GetRealLoadDates(EzDB ezdb, DateTime buildStart, DateTime buildEnd, DateTime loadDate, out DateTime dtAdjLoadStart, out DateTime dtAdjLoadEnd)
		{
			// Outputs that are not adjusted keep loadDate's time of day. Adjusted outputs are
			// built from the truncated date below, so they fall at midnight.
			dtAdjLoadStart = loadDate;
			dtAdjLoadEnd = loadDate;
			loadDate = loadDate.Date;
			EZRC ezrc = EZRC.Successful;
			try
			{
				ezrc = Build(ezdb, buildStart, buildEnd);
				if (ezrc != EZRC.Successful)
				{
					ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				DateTime buildEndTime = buildEnd.AddDays(1).AddTicks(-1);
				bool adjDayBefore = false;
				bool adjDayAfter = false;
				TimeSpan tsSOD = new TimeSpan(12, 0, 0);
				if (_alStartOfDayRecs.Count > 0)
				{
					// Runs the same two scans over the build range as GetAdjustedBuildDates, with
					// the flags swapped. A newest-first match moves the load start back a day, and
					// an oldest-first match moves the load end forward a day; both shift loadDate
					// rather than the build dates.
					_alStartOfDayRecs.Sort(new StartOfDaySorter_NewestFirst());
					foreach (RENREVIO.EzFeed.EzRecs.sStartOfDay sod in _alStartOfDayRecs)
					{
						DateTime sodVal = new DateTime(sod.startOfDay);
						DateTime sodDt = new DateTime(sod.dateTime);
						if (sodVal.TimeOfDay < tsSOD)
						{
							adjDayBefore = true;
							break;
						}
						if (sodDt < buildEndTime)
							break;
					}

					_alStartOfDayRecs.Sort(new StartOfDaySorter_OldestFirst());
					foreach (RENREVIO.EzFeed.EzRecs.sStartOfDay sod in _alStartOfDayRecs)
					{
						DateTime sodVal = new DateTime(sod.startOfDay);
						DateTime sodDt = new DateTime(sod.dateTime);
						if (sodDt > buildStart)
							break;
						if (sodVal.TimeOfDay >= tsSOD)
						{
							adjDayAfter = true;
							break;
						}
					}
				}
				if (adjDayBefore)
					dtAdjLoadStart = loadDate.AddDays(-1);
				if (adjDayAfter)
					dtAdjLoadEnd = loadDate.AddDays(1);
			}
			catch (Exception exc)
			{
				ezdb.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Start: {0}, End:{1}", buildStart.ToString(), buildEnd.ToString()), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        [EZMethodInfo("Retrieving necessary start of day adjustments.")]
		public static EZRC GetLoadDateAdjustment(EzDB ezDB, DateTime dtLoadDateTime, out DateTime dtAdjLoadDate)
		{
			dtAdjLoadDate = dtLoadDateTime.Date;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Reads the list left by the last call that ran Build, without fetching. With
				// nothing loaded, the load day comes back unchanged.
				if (_alStartOfDayRecs.Count == 0)
					return EZRC.Successful;
				TimeSpan tsSOD = new TimeSpan(12, 0, 0);
				TimeSpan tsMidnight = dtLoadDateTime.TimeOfDay;
                DateTime dtSOD = new DateTime(1800, 1, 1, 0, 0, 0);
				// Relies on the list being oldest-first, as the other public methods leave it. The
				// loop then ends holding the start of day of the latest record dated before the
				// load time. If no record precedes it, dtSOD stays at midnight and no shift
				// happens.
				foreach (RENREVIO.EzFeed.EzRecs.sStartOfDay sod in _alStartOfDayRecs)
				{	// This really shouldn't ever get very big so just only look through this list for each iteration
					DateTime sodDt = new DateTime(sod.dateTime);
					if (sodDt >= dtLoadDateTime)
						break;
                    dtSOD = new DateTime(sod.startOfDay);
				}
                TimeSpan tsStartOfDay = dtSOD.TimeOfDay;
				// A load before a morning start of day belongs to the previous day: with a start
				// of 06:00, a load at 03:00 gives the day before. A load at or after an afternoon
				// start belongs to the next day, for example a start of 18:00 and a load at 20:00.
				// A start exactly at noon never shifts the date.
				if ((tsMidnight < tsStartOfDay) && (tsStartOfDay < tsSOD))
					dtAdjLoadDate = dtLoadDateTime.Date.AddDays(-1);
				else if ((tsMidnight >= tsStartOfDay) && (tsStartOfDay > tsSOD))
					dtAdjLoadDate = dtLoadDateTime.Date.AddDays(1);
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("LoadDateTime:{0}",dtLoadDateTime.ToString()), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion
	}
}
