/*
 * Builds and caches one object per date and pen that joins a pen's stored milk weight record with
 * its pen history, test-day composition, milk price and daily weather. From these it derives
 * volumes, component pounds, corrected-milk weights, values and an energy-based feed efficiency. A
 * static two-level Hashtable (date to pen ID to instance) is filled by Build over a date window.
 * Every static getter calls Build first, and Build reloads only when the requested window reaches
 * outside the cached one. Instances keep a working record and an original copy: setters mark the
 * working one dirty, and UpdateDb either merges the changes into the stored row or inserts a new
 * one. The Zn and Zin properties chain into one another and return null as soon as any input is
 * unavailable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    // NEL = Net Energy Lactation

    #region Class:  PenMilkWtData
    public class PenMilkWtData
    {
        /// <summary>
        /// Pounds of milk per liter, used by the liter properties. It is an instance field, so the
        /// constructor's metric scaling affects only that instance. Example: 10 liters × 2.27188006
        /// = 22.72 lb. When unitOfMeas is 1 the constructor multiplies it by 0.45359237, giving
        /// about 1.0305 per liter.
        /// </summary>
        private double LBS_PER_LITER_OF_MILK = 2.27188006;
		/// <summary>
		/// Returns the live shared cache rather than a copy, so anything a caller changes in it is
		/// seen by every later Get. Keys are midnight dates that map to Hashtables keyed by pen ID,
		/// whose values are PenMilkWtData objects.
		/// </summary>
		public static Hashtable AllPenMilkWtDatasHT { get { return _allPenMilkWtDatasHT; } }
        #region Variable Definitions:
        EzDB _ezDB;
        sPenMilkWt _sPenMilkWt;                     // this record contains the current weight data
        /// <summary>
        /// A null value means no stored row backs this instance, as for placeholders and unsaved
        /// new weights. PenMilkWtReallyExists, UpdateDb's insert path and the test-day fallbacks in
        /// the weight getters all depend on this.
        /// </summary>
        sPenMilkWt _sPenMilkWtOrig;                 // this record contains the original weight data
        MilkPriceData _milkPriceData;                 // Pointer to associated milk price data class
        HistPenData _histPenData;                   // Pointer to associated historical pen data class
        HistPenInfoData _histPenInfoData;             // Pointer to associated historical pen info class
        /// <summary>
        /// Set by the MilkWeight setters and cleared only after UpdateDb writes successfully. While
        /// it is false, UpdateDb does nothing.
        /// </summary>
        bool _updateSPenMilkWt;                     // true if the record has to be saved back to the database
        /// <summary>
        /// Shared by all instances and static methods. Build, AddPenMilkWtData and UpdateDb add
        /// entries, Delete removes them, and ClearAll empties it.
        /// </summary>
        private static Hashtable _allPenMilkWtDatasHT = new Hashtable();
        /// <summary>
        /// The first and last day the cache was built for. Zero ticks means nothing has been built
        /// since start-up or since the last ClearAll. Build replaces this window whenever a request
        /// falls outside it.
        /// </summary>
        private static DateTime _htStartDate = new DateTime(0);
        private static DateTime _htEndDate = new DateTime(0);
        /// <summary>
        /// Re-entry guard. While a build is running, a nested Build call returns Successful at once
        /// without touching the cache.
        /// </summary>
        private static bool _building = false;
        /// <summary>
        /// Set once Build has loaded the current window. While it is true, Build skips all database
        /// work. ClearAll and the window reset in Build clear it.
        /// </summary>
        private static bool _haveCoreInfo = false;
        #endregion

        #region Method:  ClearAll()
        /// <summary>
        /// Resets the window to zero ticks, clears both flags and empties the cache, so the next
        /// Build reloads everything for whatever window it is given. Instances that callers already
        /// hold are left as they are, but they are no longer reachable through the cache.
        /// </summary>
        [EZMethodInfo("Clearing all pen milk weight information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
				_htStartDate = new DateTime(0);
				_htEndDate = new DateTime(0);
                _haveCoreInfo = false;
                _building = false;
                _allPenMilkWtDatasHT.Clear();
            }
            catch (Exception exc)
            {
                // Any exception is logged with the method and returned as Failed. Build logs that
                // failure and carries on building.
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region Method:  Build()
        /// <summary>
        /// Fills the cache for a window. For each day it lists the milk pens and, for each pen,
        /// gathers the stored record, test-day info, bulk tank group, milk price and the day's
        /// weather. A pen gets an instance only if it has a stored record or a positive expected
        /// test-day milk. A failed weather, record or pen-list fetch aborts the build with
        /// RequestNotSuccessful. A problem with one pen is logged and only that pen is skipped,
        /// except a Failed test-day info lookup, which aborts the build.
        /// </summary>
        [EZMethodInfo("Building/retrieving records for all pen milk weights")]
        internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
				#region Preliminaries
				// Times are dropped so window comparisons and cache keys use midnight values. A
				// request made at 14:30 matches the key built for 00:00 of the same day.
				start = start.Date;
				end = end.Date;

				// A nested call made during a build returns early. Because the finally block
				// resets the flag, the guard never outlives the build.
				if (_building)
					return ezrc;

				// The new window replaces the old one and is not merged with it. Example: if Jan
				// 1–31 is cached and Jan 15–Feb 10 is requested, the cache is cleared and rebuilt
				// for Jan 15–Feb 10 only, so the Jan 1–14 entries are gone. A request inside the
				// cached window, such as Jan 5–20, keeps the cache as it is.
				if (start < _htStartDate || end > _htEndDate)
				{
					// A failed clear is logged but not fatal. The window is still moved and the
					// build continues.
					ezrc = ClearAll(ezDB);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}

					_htStartDate = start;
					_htEndDate = end;
				}

				// Set before any loading. The finally block clears it on every exit, including the
				// early returns and exceptions below.
				_building = true;
				#endregion

				// Skips all loading when the window is already built. This path still reaches the
				// line that sets _haveCoreInfo and returns Successful.
				if (!_haveCoreInfo)
				{
					#region  Additional Preliminaries
					Dictionary<DateTime, sDailyWeather> weatherHD;
					// Weather for the whole window is fetched once and looked up per day later.
					// The map may come back null, which the per-day check handles.
					ezrc = ezDB.GetDailyWeather(start, end, out weatherHD);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					#endregion

					#region Let's retrieve all the pen milk weight data we can and stash it in the hash table ...
					Hashtable allPenMilkWtsHT;
					// All stored records for the window, nested by date and then by pen ID, as the
					// lookups below read them.
					ezrc = ezDB.GetPenMilkWtRecs_All(start, end, out allPenMilkWtsHT);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					ArrayList milkPensAL = null;
					Hashtable penMilkWtsOnDateHT = null;
					sPenMilkWt penMilkWt = null;
					// Asks HistPenInfoData for milk pen information only.
					HistPenInfoData.PenInfoDataScope penInfoDataScope = HistPenInfoData.PenInfoDataScope.MilkPensOnly;
					HistPenInfoData histPenInfoData = null;
					// Note: The following object may be null:
					MilkPriceData milkPriceData = null;
					// Sets a static HistPenData flag that stays set after Build returns.
					// Get_AllPossible and AddPenMilkWtData pass it on to HistPenData.Get.
					HistPenData.GetActualInfo = true;

					// An inclusive daily loop. Example: Jan 1 to Jan 3 runs for three days.
					for (DateTime dt = start.Date; dt <= end.Date; dt = dt.AddDays(1.0))
					{
						#region Look for the pens on this date that have any milk in them
						// Null when no pen has a record on this day. Pens can still get instances
						// through their expected test-day milk.
						if (allPenMilkWtsHT.ContainsKey(dt))
							penMilkWtsOnDateHT = (Hashtable)allPenMilkWtsHT[dt];
						else
							penMilkWtsOnDateHT = null;

						// Each day's own milk pen list is used, so pens that enter or leave milk
						// status during the window are handled day by day.
						ezrc = HistPenData.Get_AvailableMilkPens(start, end, ezDB, dt, out milkPensAL);
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
                        #endregion

						foreach (HistPenData penInfo in milkPensAL)
						{
							#region Create a PenMilkWtData class on this date ...
							// Retrieve records for this pen on this date
							int penID = penInfo.PenID;

							// Null means this pen has no stored weight for the day.
							if (penMilkWtsOnDateHT != null && penMilkWtsOnDateHT.ContainsKey(penID))
								penMilkWt = (sPenMilkWt)penMilkWtsOnDateHT[penID];
							else
								penMilkWt = null;


							// RequestNotSuccessful means no info was found. It is turned into
							// success, and the error it logged is cleared so the log does not fill
							// with expected misses. Only Failed ends the build.
							ezrc = HistPenInfoData.Get(start, end, true, true, penInfoDataScope, ezDB, dt, penID, out histPenInfoData);
							if (ezrc == EZRC.Failed)
							{
								ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								return ezrc;
							}

							if (ezrc == EZRC.RequestNotSuccessful)
							{
								ezrc = EZRC.Successful;
								ezDB.Errors.ClearLastStackTraceError();
							}

							// Values below -1 mean no test-day data. The info object is dropped so
							// that no composition or Zn figure is drawn from it.
							if (histPenInfoData.TdMilk_Expected < -1)
								histPenInfoData = null;

							// Pens flagged deleted are skipped. This check comes after the info
							// lookup, so that lookup still runs for them.
							if (penInfo.SPen != null && penInfo.SPen.deletedFlag != 0)
								continue;

							// A pen returned in the milk pen list that is not a milk pen is logged
							// as critical and skipped, and no instance is made for it.
							if (!penInfo.IsMilkPen)
							{
								ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), "Pen:" + penInfo.Name + " is no longer classified as a 'milk pen' (penID:" + penID + " on date:" + dt + ").", EZErrorLevel.cCritical);
								continue;
							}

							HistPenGroupData bulkTankHistPenGroupData;
							// Without a bulk tank group the pen cannot be priced. The pen is
							// logged and skipped, and the status is left unsuccessful until a
							// later step overwrites it.
							ezrc = HistPenGroupData.Get_BulkTankGroup(start, end, ezDB, dt, penID, out bulkTankHistPenGroupData);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
									string.Format("Unable to obtain bulkTank group for penID:{0} on date:{1}.", penID, dt), EZErrorLevel.cCritical);
								continue;
							}

							// The price is looked up only for pens in a bulk tank group. A failed
							// price lookup is logged, but the pen is still added below.
							if (bulkTankHistPenGroupData != null)
							{
								ezrc = MilkPriceData.Get(start, end, ezDB, dt, bulkTankHistPenGroupData.PenGroupID,
								 out milkPriceData);

								if (ezrc != EZRC.Successful)
								{
									ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
										string.Format("Unable to obtain milk price info."), EZErrorLevel.cCritical);
								}
							}

							// A stored record, or a positive expected test-day milk, earns the pen
							// an instance. Pens with neither are not cached, and the
							// Get_AllPossible methods supply placeholders for them.
							if (penMilkWt != null || (histPenInfoData != null && histPenInfoData.TdMilk_Expected > 0))
							{
								// The per-date table is created only when the first pen for that
								// date qualifies, so dates with no qualifying pen have no key.
								if (!_allPenMilkWtDatasHT.ContainsKey(dt))
									_allPenMilkWtDatasHT.Add(dt, new Hashtable());

								Hashtable c1penMilkWtOnDateHT = (Hashtable)_allPenMilkWtDatasHT[dt];

								// The first instance for a date and pen is kept. Later duplicates
								// are ignored, as are pens already added by an earlier,
								// interrupted build.
								if (!c1penMilkWtOnDateHT.ContainsKey(penID))
								{
									PenMilkWtData penMilkWtData = new PenMilkWtData(ezDB, dt, penMilkWt, penInfo,
										milkPriceData, histPenInfoData);

									// Weather is copied only when the day has a weather entry.
									// Otherwise the weather properties stay null, and the
									// temperature-based Zn figures return null. Humidity and wind
									// speed are narrowed to short.
									if (weatherHD != null && weatherHD.ContainsKey(dt.Date))
									{
										penMilkWtData.AvgCetiNoSun = Convert.ToDouble(weatherHD[dt.Date].avgCetiNoSun);
										penMilkWtData.AvgWindChillTemp = weatherHD[dt.Date].avgWindChillTemperature;
										penMilkWtData.AvgTemp = weatherHD[dt.Date].avgTemperature;
										penMilkWtData.AvgRelativeHumidity = (short)weatherHD[dt.Date].avgRelativeHumidity;
										penMilkWtData.AvgWindSpeed = (short)weatherHD[dt.Date].avgWindSpeed;
									}

									c1penMilkWtOnDateHT.Add(penID, penMilkWtData);
								}
							}
							#endregion

						}
					}
					#endregion
				}

				// Also reached when core info already existed. A build that returned early or
				// threw leaves this false, so the next call runs the loop again, and the
				// ContainsKey checks skip pens that were already added.
				_haveCoreInfo = true;
			}
			catch (Exception exc)
			{
				// Any exception aborts the build as Failed. The partly filled cache is kept.
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			finally
			{
				// Always runs, so an aborted build cannot leave the re-entry guard set.
				_building = false;
			}

			return ezrc;
		}
		#endregion

		#region Method:  Get()
		/// <summary>
		/// Ensures the window is built, then returns the cached instance for one date and pen. A
		/// miss is logged with a stack trace and returns RequestNotSuccessful with a null result. A
		/// wider window passed here can clear the cache, so instances fetched earlier may no longer
		/// be in it.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical pen  milk weight information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB,
			DateTime dt, int penID, out PenMilkWtData penMilkWtData)
		{
			penMilkWtData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Build normalizes the window too. Doing it here as well keeps the logged window
				// values date-only.
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				ezrc = Build(ezDB, buildStart, buildEnd);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// dt.Date is used so that a time part in dt still matches the midnight keys.
				if (_allPenMilkWtDatasHT.ContainsKey(dt.Date))
				{
					Hashtable ht = (Hashtable)_allPenMilkWtDatasHT[dt.Date];
					if (ht.ContainsKey(penID))
					{
						penMilkWtData = (PenMilkWtData)ht[penID];
						return EZRC.Successful;
					}
				}

				// Reached only after a miss, because a hit returns earlier.
				if (penMilkWtData == null)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace,
						string.Format("Data not found.  Build start: {0}, Build end: {1}, Date: {2}",
						buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, Date: {2}",
					buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Returns every cached instance for one date, in Hashtable key order, which has no defined
		/// sequence. A date with no entries gives an empty list and Successful. Pens without
		/// instances are not included. Get_AllPossible covers those.
		/// </summary>
		[EZMethodInfo("Retrieving all possible pen milk weight information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out ArrayList penMilkWtDatas)
		{
			penMilkWtDatas = new ArrayList();
			EZRC ezrc = EZRC.Successful;

			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				ezrc = Build(ezDB, buildStart, buildEnd);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				Hashtable penMilkWtsHT = null;
				PenMilkWtData penMilkWtData;

				if (_allPenMilkWtDatasHT.ContainsKey(dt.Date))
				{
					penMilkWtsHT = (Hashtable)_allPenMilkWtDatasHT[dt.Date];
					// The keys are copied into a list first, so the loop reads a fixed snapshot of
					// pen IDs.
					ArrayList penIDs = new ArrayList(penMilkWtsHT.Keys);

					for (int i = 0; i < penIDs.Count; i++)
					{
						int penID = (int)penIDs[i];

						penMilkWtData = (PenMilkWtData)penMilkWtsHT[penID];
						penMilkWtDatas.Add(penMilkWtData);
					}
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, Date: {2}",
					buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
        }

        #endregion

        #region Method:  Get_AllPossible()
        /// <summary>
        /// Returns one entry for every milk pen of the date, sorted with UtilityClassesSorter.
        /// Cached instances are used where they exist. Other pens get an unsaved placeholder with
        /// zero weight and the per-head flag. Placeholders are not added to the cache, so each call
        /// makes new ones. A pen whose placeholder cannot be built is logged and left out.
        /// </summary>
        [EZMethodInfo("Retrieving all possible pen milk weight information.")]
        public static EZRC Get_AllPossible(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out ArrayList penMilkWtDatas)
        {
            penMilkWtDatas = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ArrayList milkPensAL;
                ezrc = HistPenData.Get_AvailableMilkPens(buildStart, buildEnd, ezDB, dt, out milkPensAL);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

				// Sorting applies UtilityClassesSorter's order instead of the order the pen list
				// arrived in.
				milkPensAL.Sort(new UtilityClassesSorter());

				Hashtable penMilkWtsHT = null;
                // Null when no pen on this date has a cached instance, in which case every pen
                // below gets a placeholder.
                if (_allPenMilkWtDatasHT.ContainsKey(dt.Date))
                    penMilkWtsHT = (Hashtable)_allPenMilkWtDatasHT[dt.Date];

                PenMilkWtData penMilkWtData;
                HistPenData milkPenInfo;
                for (int i = 0; i < milkPensAL.Count; i++)
                {
                    milkPenInfo = (HistPenData)milkPensAL[i];
                    int penID = milkPenInfo.PenID;
                    if (penMilkWtsHT != null && penMilkWtsHT.ContainsKey(penID))
                        penMilkWtData = (PenMilkWtData)penMilkWtsHT[penID];
                    else
                    {
                        // Flag 1 makes the placeholder's zero weight a per-head value. Failures
                        // are logged and the status is reset, so one pen cannot fail the whole
                        // list.
                        ezrc = CreateBogus_PenMilkWt(ezDB, milkPenInfo, 1, out penMilkWtData);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                            continue;
                        }
                    }

                    penMilkWtDatas.Add(penMilkWtData);
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}",
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion

        #region Method:  Get_AllPossible()
        /// <summary>
        /// For one pen over a range of days, returns the cached instance or a placeholder for each
        /// day the pen is a milk pen. Days when it is not a milk pen are left out, so the list can
        /// have fewer entries than the range has days. The build window and the iterated range are
        /// separate arguments.
        /// </summary>
        [EZMethodInfo("Retrieving all possible pen milk weight information.")]
        public static EZRC Get_AllPossible(DateTime buildStart, DateTime buildEnd, EzDB ezDB,
            int penID, DateTime start, DateTime end, 
            out ArrayList penMilkWtDatas)
        {
            penMilkWtDatas = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // An inclusive daily loop over the given start and end, which are used as passed.
                for (DateTime dt = start; dt <= end; dt = dt.AddDays(1.0))
                {
                    HistPenData milkPenInfoAA;

                    // Uses the static HistPenData flags, so the result depends on values set
                    // elsewhere, such as the one Build sets.
                    ezrc = HistPenData.Get(buildStart, buildEnd, ezDB, dt, penID, HistPenData.GetActualInfo, 
                        HistPenData.GetSpreadRfsl, out milkPenInfoAA);

                    // A failed history lookup is logged and the status reset so the loop
                    // continues.
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }

                    // Non-milk days are skipped without a placeholder.
                    if (!milkPenInfoAA.IsMilkPen)
                        continue;

                    Hashtable penMilkWtsHT = null;
                    if (_allPenMilkWtDatasHT.ContainsKey(dt))
                        penMilkWtsHT = (Hashtable)_allPenMilkWtDatasHT[dt];

                    PenMilkWtData penMilkWtData;
                    if (penMilkWtsHT != null && penMilkWtsHT.ContainsKey(milkPenInfoAA.PenID))
                        penMilkWtData = (PenMilkWtData)penMilkWtsHT[penID];
                    else
                    {
                        // The placeholder uses the per-head flag. A failure is logged and that day
                        // is dropped from the list.
                        ezrc = CreateBogus_PenMilkWt(ezDB, milkPenInfoAA, 1, out penMilkWtData);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                            continue;
                        }
                    }

                    penMilkWtDatas.Add(penMilkWtData);
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}",
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")), 
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion

        #region Method:  UpdateDb()
        /// <summary>
        /// Saves pending changes. For a stored row, it re-reads the current row and copies onto it
        /// only the fields whose working value differs from the original: milk weight and the
        /// per-head flag. Other fields changed elsewhere since this object was loaded are kept.
        /// Example: original 50, working 55, and a comment edited elsewhere; the row gets 55 and
        /// keeps the new comment. With no stored row it inserts the working record and caches this
        /// instance. With nothing pending it returns Successful without database access.
        /// </summary>
        [EZMethodInfo("Saving changed pen milk information to the database")]
        public EZRC UpdateDb()
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (PenMilkWtReallyExists && _updateSPenMilkWt)
                {
                    // The stored ticks are truncated to the day so the protected read can find the
                    // row by pen and date.
                    DateTime dt = new DateTime(_sPenMilkWt.date).Date;
                    sPenMilkWt oldSPenMilkWt = new sPenMilkWt();
                    oldSPenMilkWt.penID = _sPenMilkWt.penID;
                    ezrc = _ezDB.GetPenMilkWt_Protected(_sPenMilkWt.penID, dt, out oldSPenMilkWt);
                    // A failed re-read is taken to mean the row no longer exists. Nothing is
                    // written, and the dirty flag stays set.
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
                            string.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}, SubID: {2}",
                            Date.ToString("G"), _sPenMilkWtOrig.penID, _sPenMilkWtOrig.subID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Only fields that changed since load are applied. A field set back to its
                    // original value is therefore not written.
                    if (_sPenMilkWtOrig.milkWeight != _sPenMilkWt.milkWeight)
                        oldSPenMilkWt.milkWeight = _sPenMilkWt.milkWeight;

                    if (_sPenMilkWtOrig.perHdFlag != _sPenMilkWt.perHdFlag)
                        oldSPenMilkWt.perHdFlag = _sPenMilkWt.perHdFlag;

                    // The working record becomes the merged database copy, so the instance now
                    // mirrors the stored row plus the merged fields.
                    _sPenMilkWt = oldSPenMilkWt;

                    ezrc = _ezDB.UpdatePenMilkWt(ref _sPenMilkWt);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The baseline is reset from what was just written, so the next UpdateDb
                    // compares against the saved state.
                    _sPenMilkWtOrig = (sPenMilkWt)_sPenMilkWt.Clone();
                    _updateSPenMilkWt = false;
                }
                else if (!PenMilkWtReallyExists && _updateSPenMilkWt)
                {
                    // Here ezDB is the instance property, so the insert goes through this object's
                    // own database handle.
                    ezrc = ezDB.PutPenMilkWt(ref _sPenMilkWt);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Giving the instance an original makes PenMilkWtReallyExists true, so later
                    // saves take the update path.
                    _sPenMilkWtOrig = (sPenMilkWt)_sPenMilkWt.Clone();
                    _updateSPenMilkWt = false;

                    // The instance is cached under its record date so later Gets return it. If an
                    // entry for the pen already exists, it is kept and this instance is not
                    // cached.
                    if (!_allPenMilkWtDatasHT.ContainsKey(Date))
                        _allPenMilkWtDatasHT.Add(Date, new Hashtable());

                    Hashtable c1penMilkWtTDateHT = (Hashtable)_allPenMilkWtDatasHT[Date];
                    if (!c1penMilkWtTDateHT.ContainsKey(PenID))
                        c1penMilkWtTDateHT.Add(PenID, this);
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, PenID: {1}, SubID: {2}",
                    Date.ToString("G"), _sPenMilkWtOrig.penID, _sPenMilkWtOrig.subID), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion

        #region Method:  AddPenMilkWtData()
        /// <summary>
        /// Looks up the pen's history, bulk tank group, price and test-day info, inserts a new
        /// record, and returns a cached instance for it. Any lookup failure except missing test-day
        /// info aborts before anything is written. The static cache window is not changed.
        /// </summary>
        [EZMethodInfo("Adding a pen milk record")]
        public static EZRC AddPenMilkWtData(EzDB ezDB, DateTime date, int penID, double milkWeight,
            byte perHdFlag, string sComment, out PenMilkWtData penMilkWtData)
        {
            penMilkWtData = null;
            EZRC ezrc = EZRC.Successful;
            date = date.Date;

            try
            {
                // The lookup window always starts at the new date and ends at the later of the
                // cached end and that date. Example: cache Jan 1–31 and date Jan 10 give Jan
                // 10–31; date Feb 5 gives Feb 5–Feb 5; an empty cache gives date to date.
                DateTime htStartDate = PenMilkWtData.HtStartDate;
                if (htStartDate < date)
                    htStartDate = date;

                DateTime htEndDate = PenMilkWtData.HtEndDate;
                // Zero ticks means no cache window exists yet, so the date itself becomes the end.
                if (htEndDate.Ticks == 0)
                    htEndDate = date;

                if (htEndDate < date)
                    htEndDate = date;

                HistPenData penInfoData;

                ezrc = HistPenData.Get(htStartDate, htEndDate, ezDB, date, penID, 
                    HistPenData.GetActualInfo, HistPenData.GetSpreadRfsl, out penInfoData);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                HistPenGroupData bulkTankHistPenGroupData;
                ezrc = HistPenGroupData.Get_BulkTankGroup(htStartDate, htEndDate, ezDB, date, penInfoData.PenID, out bulkTankHistPenGroupData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), "Unable to obtain bulkTank group for this pen", EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                MilkPriceData milkPriceData;
                ezrc = MilkPriceData.Get(htStartDate, htEndDate, ezDB, date, bulkTankHistPenGroupData.PenGroupID,
                    out milkPriceData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                HistPenInfoData histPenInfoData;
                ezrc = HistPenInfoData.Get(htStartDate, htEndDate, true, true, 
                    HistPenInfoData.PenInfoDataScope.MilkPensOnly, ezDB, date, penID, out histPenInfoData);
                // Missing test-day info is tolerated as in Build. Its logged error is cleared, and
                // the instance gets whatever the out value holds.
                if (ezrc == EZRC.Failed)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return ezrc;
                }

                if (ezrc == EZRC.RequestNotSuccessful)
                {
                    ezrc = EZRC.Successful;
                    ezDB.Errors.ClearLastStackTraceError();
                }

                sPenMilkWt penMilkWt = new sPenMilkWt();
                penMilkWt.date = date.Ticks;
                penMilkWt.penID = penID;
                penMilkWt.milkWeight = milkWeight;
                penMilkWt.perHdFlag = perHdFlag;
                penMilkWt.comment = sComment;

                // The record is written before the cache is touched, so a failed insert leaves the
                // cache unchanged.
                ezrc = ezDB.PutPenMilkWt(ref penMilkWt);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The instance is built from the inserted record, so it has an original and
                // PenMilkWtReallyExists is true.
                penMilkWtData = new PenMilkWtData(ezDB, date, penMilkWt, penInfoData, milkPriceData, histPenInfoData);

                if (!_allPenMilkWtDatasHT.ContainsKey(date))
                    _allPenMilkWtDatasHT.Add(date, new Hashtable());

                Hashtable penMilkWtOnDateHT = (Hashtable)_allPenMilkWtDatasHT[date];
                // An existing cache entry for the pen and date is kept. The new instance is still
                // returned, but it is not cached in that case.
                if (!penMilkWtOnDateHT.ContainsKey(penID))
                    penMilkWtOnDateHT.Add(penID, penMilkWtData);
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penID), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion

		#region Method:  AddPenMilkWtRecord()
		/// <summary>
		/// Only inserts a record. There are no lookups, no instance and no cache update. Cached
		/// data for the date stays as it was until ClearAll, or a Build whose window does not
		/// contain the cached one, forces a reload.
		/// </summary>
		[EZMethodInfo("Adding a pen milk record")]
		public static EZRC AddPenMilkWtRecord(EzDB ezDB, DateTime date, int penID, double milkWeight,
			byte perHdFlag, string sComment)
		{
			EZRC ezrc = EZRC.Successful;
			date = date.Date;

			try
			{
				sPenMilkWt penMilkWt = new sPenMilkWt();
				penMilkWt.date = date.Ticks;
				penMilkWt.penID = penID;
				penMilkWt.milkWeight = milkWeight;
				penMilkWt.perHdFlag = perHdFlag;
				penMilkWt.comment = sComment;

				ezrc = ezDB.PutPenMilkWt(ref penMilkWt);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penID), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion

        #region Method:  CreateBogus_PenMilkWt()

        /// <summary>
        /// Makes an unsaved placeholder for a pen: zero weight, empty comment, the given flag and
        /// no test-day info, so composition and Zn values come out 0 or null. Its lookups use the
        /// cached window, which is zero ticks before any build. It fails with RequestNotSuccessful
        /// when the bulk tank group or price cannot be found. The result is not cached.
        /// </summary>
        [EZMethodInfo("Creating a pen milk record")]
        public static EZRC CreateBogus_PenMilkWt(EzDB ezDB, HistPenData parentHistPenData, byte perHdFlag, out PenMilkWtData penMilkWtData)
        {
            penMilkWtData = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                DateTime date = parentHistPenData.Date;

                HistPenGroupData bulkTankHistPenGroupData;
                ezrc = HistPenGroupData.Get_BulkTankGroup(HtStartDate, HtEndDate, ezDB, date, parentHistPenData.PenID, out bulkTankHistPenGroupData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), "Unable to obtain bulkTank group for this pen", EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                MilkPriceData milkPriceData;
                ezrc = MilkPriceData.Get(HtStartDate, HtEndDate, ezDB, date, bulkTankHistPenGroupData.PenGroupID,
                    out milkPriceData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                sPenMilkWt penMilkWt = new sPenMilkWt();
                penMilkWt.date = date.Ticks;
                penMilkWt.penID = parentHistPenData.PenID;
                penMilkWt.milkWeight = 0;
                penMilkWt.perHdFlag = perHdFlag;
                penMilkWt.comment = "";

                penMilkWtData = new PenMilkWtData(ezDB, date, penMilkWt, parentHistPenData, milkPriceData, null);
                // The constructor gave the placeholder an original because a record was passed in.
                // Clearing it makes PenMilkWtReallyExists false, so a later UpdateDb inserts the
                // record instead of updating one.
                penMilkWtData._sPenMilkWtOrig = null;
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, PenID: {1}", parentHistPenData.Date.ToString("G"), parentHistPenData.PenID), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion

        #region Method:  Delete()
        /// <summary>
        /// Deletes the stored row and then removes this instance from the cache. When the date
        /// table becomes empty, the date key is removed as well. If the delete fails, the cache is
        /// left unchanged.
        /// </summary>
        [EZMethodInfo("Deleting a pen milk record")]
        public EZRC Delete()
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                DateTime date = new DateTime(_sPenMilkWt.date).Date;
                // DeleteRecord receives the record with its date ticks negated, for example T
                // becoming -T. The sign is restored on both the failure and success paths, so Date
                // stays valid afterwards.
                _sPenMilkWt.date *= -1;
                ezrc = _ezDB.DeleteRecord(_sPenMilkWt);
                if (ezrc != EZRC.Successful)
                {
                    _sPenMilkWt.date *= -1;
                    ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                _sPenMilkWt.date *= -1;

                if (_allPenMilkWtDatasHT.ContainsKey(date))
                {
                    Hashtable penMilkWtOnDateHT = (Hashtable)_allPenMilkWtDatasHT[date];
                    if (penMilkWtOnDateHT.ContainsKey(PenID))
                        penMilkWtOnDateHT.Remove(PenID);

                    // Empty date tables are removed so the per-date Get methods find no key for
                    // that date.
                    if (penMilkWtOnDateHT.Count == 0)
                        _allPenMilkWtDatasHT.Remove(date);
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
                    string.Format("PenID: {0}", PenID), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion

        #region Method:  HtStartDate {}
        /// <summary>
        /// The cached window start, at zero ticks before the first build or after ClearAll.
        /// CreateBogus_PenMilkWt and AddPenMilkWtData use it as their lookup window.
        /// </summary>
        internal static DateTime HtStartDate
        {
            get
            {
				return _htStartDate.Date;
			}
        }
        #endregion

        #region Method:  HtEndDate {}
        /// <summary>
        /// The cached window end, with the same zero-tick rule. AddPenMilkWtData treats zero ticks
        /// as no window.
        /// </summary>
        internal static DateTime HtEndDate
        {
            get
            {
				return _htEndDate.Date;
			}
        }
        #endregion

        #region Method:  PenCount {}
		// note:  this is the count per pen
		public int PenCount 
        {
			// Head count from pen history. It is the divisor in MilkWeightPerHd and the multiplier
			// in MilkWeightPerPen.
			get
			{
				return _histPenData.Count;
			}
		}
		#endregion

		#region Method:  PenName {}
		public string PenName 
        {
			get
			{
				return _histPenData.Name;
			}
		}
		#endregion

		#region Method:  PenMilkWtIsBasedOnTestDayMilk {}
		/// <summary>
		/// True exactly when there is no stored record and the pen disallows manual entry. This is
		/// the case in which the weight getters return the test-day expectation, provided test-day
		/// info is present.
		/// </summary>
		public bool PenMilkWtIsBasedOnTestDayMilk
        {
			get
			{
				if (!PenMilkWtReallyExists && DisAllowPenMilkWtEntry)
					return true;

				return false;
			}
		}
		#endregion

        #region Method:  PenMilkWtReallyExists
        /// <summary>
        /// Depends only on whether an original record exists. Setters do not change it. Only a
        /// successful insert in UpdateDb, or construction from a stored record, makes it true.
        /// </summary>
        public bool PenMilkWtReallyExists
        {
            get
            {
                if (_sPenMilkWtOrig == null)
                    return false;

                return true;
            }
        }
        #endregion

		#region Method: EzDB {}
		/// <summary>
		/// In the instance methods UpdateDb and Delete, the name ezDB refers to this property,
		/// which returns _ezDB. In the static methods it refers to their parameter.
		/// </summary>
		public EzDB ezDB
		{
			get
			{
				return _ezDB;
			}
		}
		#endregion

        #region Method:  MilkPriceData {}
        public MilkPriceData MilkPriceData
        {
            get
            {
                return _milkPriceData;
            }
        }
        #endregion

        #region Method:  HistPenInfoData {}
        public HistPenInfoData HistPenInfoData
        {
            get
            {
                return _histPenInfoData;
            }
        }
        #endregion

        #region Method:  ParentHistPenData {}
        public HistPenData ParentHistPenData
        {
            get
            {
                return _histPenData;
            }
        }
        #endregion

        #region Method:  SPenMilkWt {}
		/// <summary>
		/// Returns the working record object itself. Edits made through it do not set the dirty
		/// flag, so UpdateDb ignores them.
		/// </summary>
		public sPenMilkWt SPenMilkWt 
        {
			get
			{
				return _sPenMilkWt;
			}
		}
		#endregion

		#region Method:  PenID {}
		public int PenID 
        {
			get	
			{
                // The pen ID comes from the record first, then from pen history, and is 0 when
                // neither exists.
                if (_sPenMilkWt != null)
                    return _sPenMilkWt.penID;
                else if (_histPenData != null)
                    return _histPenData.PenID;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  Date {}
		public DateTime Date 
        {
			get
			{
                // Built from the record's ticks. Records made in this class always hold a midnight
                // date, which matches the cache keys.
                if (_sPenMilkWt != null)
                    return new DateTime(_sPenMilkWt.date);
                else if (_histPenData != null)
                    return _histPenData.Date;
                else
                    return new DateTime(0);
			}
		}
		#endregion

		#region Method:  PerHdFlag {}
		public byte PerHdFlag 
        {
			get
			{
                // 1 means the stored weight is per head and 0 means per pen, as the two weight
                // setters write them.
                if (_sPenMilkWt != null)
                    return _sPenMilkWt.perHdFlag;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  DisAllowPenMilkWtEntry {};
		public bool DisAllowPenMilkWtEntry
        {
			get
			{
                // Comes from pen history. When true, the weight getters can fall back to the
                // test-day expectation.
                return _histPenData.DisAllowPenMilkWtEntry;
			}
		}
		#endregion

		#region Method:  TestDayMilk_Expected {}
		// Milk weight from the 'testday'
		public double TestDayMilk_Expected 
        {
			get
			{
                // Zero unless manual entry is disallowed and test-day info exists.
                if (DisAllowPenMilkWtEntry && _histPenInfoData != null)
                    return _histPenInfoData.TdMilk_Expected;
                else
                    return 0;
			}
		}
		#endregion

        #region Method:  MilkWeightPerHd {}
        // Milk weight lbs per head
        public double MilkWeightPerHd 
        {
			// A per-head weight is returned as stored. A per-pen weight is divided by PenCount,
			// for example 1000 lb / 40 head = 25 lb, and an empty pen gives 0 instead of dividing
			// by zero. With no stored record, disallowed entry and test-day info present, the
			// test-day expectation is returned instead.
			get
			{
				if (_sPenMilkWtOrig == null && DisAllowPenMilkWtEntry && _histPenInfoData != null)
				{
					return _histPenInfoData.TdMilk_Expected;
				}

                if (_sPenMilkWt.perHdFlag == 1)
                    return _sPenMilkWt.milkWeight;
                else
                {
                    if (PenCount != 0)
                        return _sPenMilkWt.milkWeight / PenCount;
                    else
                        return 0;
                }
			}
			// Stores the value as a per-head weight, replacing any per-pen figure, and marks the
			// record for saving.
			set
			{
				_sPenMilkWt.milkWeight = value;
				_sPenMilkWt.perHdFlag = 1;	// perHd
				_updateSPenMilkWt = true;
			}
		}
		#endregion

		#region Method:  MilkWeightPerPen {}
		// Milk weight lbs per pen
		public double MilkWeightPerPen 
        {
			// A per-head weight is multiplied by PenCount, for example 25 lb × 40 = 1000 lb. A
			// per-pen weight is returned as stored. The test-day fallback is scaled by PenCount as
			// well.
			get
			{
				if (_sPenMilkWtOrig == null && DisAllowPenMilkWtEntry && _histPenInfoData != null)
				{
                    return _histPenInfoData.TdMilk_Expected * PenCount;
				}

                if (_sPenMilkWt.perHdFlag == 1)
                    return _sPenMilkWt.milkWeight * PenCount;
                else
                    return _sPenMilkWt.milkWeight;
			}
			// Stores the value as a per-pen weight and marks the record for saving.
			set
			{
				_sPenMilkWt.milkWeight = value;
				_sPenMilkWt.perHdFlag = 0;	// perPen
				_updateSPenMilkWt = true;
			}
		}
		#endregion

		#region Method:  MilkFcmWeightLbsPerHd {}
		/// <summary>
		/// Fat-corrected milk: 0.4318 × milk + 16.2338 × fat pounds. Example: 80 lb at fat 0.04
		/// gives 3.2 lb fat and 34.544 + 51.948 = 86.49 lb. With zero butterfat it returns 0, not
		/// the plain milk term.
		/// </summary>
		public double MilkFcmWeightPerHd
		{
			get
			{
				if (Butterfat != 0)
				{
					return 0.4318 * MilkWeightPerHd + 16.2338 * ButterfatLbsPerHd;
				}

				return 0;
			}
		}
		#endregion

		#region Method:  MilkFcmWeightLbsPerPen {}
		/// <summary>
		/// The same fat-corrected formula using per-pen milk and fat pounds.
		/// </summary>
		public double MilkFcmWeightPerPen
		{
			get
			{
				if (Butterfat != 0)
				{
					return 0.4318 * MilkWeightPerPen + 16.2338 * ButterfatLbsPerPen;
				}

				return 0;
			}
		}
		#endregion

		#region Method:  MilkEcmSnfWeightLbsPerHd {}
		/// <summary>
		/// 7.09 × SNF lb + 13.3 × fat lb − 0.081 × milk. Example: 80 lb, fat 0.04 (3.2 lb), SNF
		/// 0.087 (6.96 lb): 49.346 + 42.56 − 6.48 = 85.43 lb. It is 0 unless both fat and SNF are
		/// nonzero.
		/// </summary>
		public double MilkEcmSnfWeightPerHd
		{
			get
			{
				if (Butterfat != 0 && SolidsNotFat != 0)
				{
					return 7.09 * SolidsNotFatLbsPerHd + 13.3 * ButterfatLbsPerHd - 0.081 * MilkWeightPerHd;
				}

				return 0;
			}
		}
		#endregion

		#region Method:  MilkEcmSnfWeightPerPen {}
		/// <summary>
		/// The same SNF-based formula with per-pen amounts.
		/// </summary>
		public double MilkEcmSnfWeightPerPen
		{
			get
			{
				if (Butterfat != 0 && SolidsNotFat != 0)
				{
					return 7.09 * SolidsNotFatLbsPerPen + 13.3 * ButterfatLbsPerPen - 0.081 * MilkWeightPerPen;
				}

				return 0;
			}
		}
		#endregion

		#region Method:  MilkEcmProtWeightPerHd {}
		/// <summary>
		/// 7.6 × protein lb + 12.95 × fat lb + 0.3268 × milk. Example: 80 lb, fat 3.2 lb, protein
		/// 0.032 (2.56 lb): 19.456 + 41.44 + 26.144 = 87.04 lb. It is 0 unless both fat and protein
		/// are nonzero.
		/// </summary>
		public double MilkEcmProtWeightPerHd
		{
			get
			{
				if (Butterfat != 0 && Protein != 0)
				{
					return 7.6 * ProteinLbsPerHd + 12.95 * ButterfatLbsPerHd + 0.3268 * MilkWeightPerHd;
				}

				return 0;
			}
		}
		#endregion

		#region Method:  MilkEcmProtWeightPerPen {}
		/// <summary>
		/// The same protein-based formula with per-pen amounts.
		/// </summary>
		public double MilkEcmProtWeightPerPen
		{
			get
			{
				if (Butterfat != 0 && Protein != 0)
				{
					return 7.6 * ProteinLbsPerPen + 12.95 * ButterfatLbsPerPen + 0.3268 * MilkWeightPerPen;
				}

				return 0;
			}
		}
		#endregion

		#region Method:  MilkGallonsPerHd {}
		// Milk gallons per head --- 1 pound = .116279 gallons
		public double MilkGallonsPerHd 
        {
			// Uses 8.6 weight units per gallon, so 86 lb gives 10 gallons. The setter goes through
			// MilkWeightPerHd, so it also sets the per-head flag and marks the record dirty.
			get
			{
				return MilkWeightPerHd / 8.6;
			}
			set
			{
				MilkWeightPerHd = value * 8.6;
			}
		}
		#endregion

		#region Method:  MilkGallonsPerPen {}
		// Milk gallons per pen --- 1 pound = .116279 gallons
		public double MilkGallonsPerPen 
        {
			// The setter goes through MilkWeightPerPen, so a value in gallons is saved as a
			// per-pen weight.
			get
			{
				return MilkWeightPerPen / 8.6;
			}
			set
			{
				MilkWeightPerPen = value * 8.6;
			}
		}

		#endregion

		#region Method:  MilkFcmGallonsPerHd {}
		/// <summary>
		/// The corrected-milk gallon figures below all divide by the same 8.6 and have no setters.
		/// </summary>
		public double MilkFcmGallonsPerHd
		{
			get
			{
				return MilkFcmWeightPerHd / 8.6;
			}
		}
		#endregion

		#region Method:  MilkFcmGallonsPerPen {}
		public double MilkFcmGallonsPerPen
		{
			get
			{
				return MilkFcmWeightPerPen / 8.6;
			}
		}
		#endregion

		#region Method:  MilkEcmSnfGallonsPerHd {}
		public double MilkEcmSnfGallonsPerHd
		{
			get
			{
				return MilkEcmSnfWeightPerHd / 8.6;
			}
		}
		#endregion

		#region Method:  MilkEcmSnfGallonsPerPen {}
		public double MilkEcmSnfGallonsPerPen
		{
			get
			{
				return MilkEcmSnfWeightPerPen / 8.6;
			}
		}
		#endregion

		#region Method:  MilkEcmProtGallonsPerHd {}
		public double MilkEcmProtGallonsPerHd
		{
			get
			{
				return MilkEcmProtWeightPerHd / 8.6;
			}
		}
		#endregion

		#region Method:  MilkEcmProtGallonsPerPen {}
		public double MilkEcmProtGallonsPerPen
		{
			get
			{
				return MilkEcmProtWeightPerPen / 8.6;
			}
		}
		#endregion

		#region Method:  MilkLitersPerHd {}
		public double MilkLitersPerHd {
			get
			{
				// Divides by this instance's factor. The setter multiplies by it and goes through
				// the per-head weight setter.
				return MilkWeightPerHd / LBS_PER_LITER_OF_MILK;
			}
			set
			{
				MilkWeightPerHd = value * LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkLitersPerPen {}
		public double MilkLitersPerPen {
			get
			{
				// The per-pen counterpart. Setting it saves a per-pen weight.
				return MilkWeightPerPen / LBS_PER_LITER_OF_MILK;
			}
			set
			{
				MilkWeightPerPen = value * LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkFcmLitersPerHd {}
		/// <summary>
		/// The corrected-milk liter figures below use the same per-instance factor and are
		/// read-only.
		/// </summary>
		public double MilkFcmLitersPerHd
		{
			get
			{
				return MilkFcmWeightPerHd / LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkFcmLitersPerPen {}
		public double MilkFcmLitersPerPen
		{
			get
			{
				return MilkFcmWeightPerPen / LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkEcmSnfLitersPerHd {}
		public double MilkEcmSnfLitersPerHd
		{
			get
			{
				return MilkEcmSnfWeightPerHd / LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkEcmSnfLitersPerPen {}
		public double MilkEcmSnfLitersPerPen
		{
			get
			{
				return MilkEcmSnfWeightPerPen / LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkEcmProtLitersPerHd {}
		public double MilkEcmProtLitersPerHd
		{
			get
			{
				return MilkEcmProtWeightPerHd / LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkEcmProtLitersPerPen {}
		public double MilkEcmProtLitersPerPen
		{
			get
			{
				return MilkEcmProtWeightPerPen / LBS_PER_LITER_OF_MILK;
			}
		}
		#endregion

		#region Method:  MilkCostPerPen {}
		// Milk cost per pen
		public double MilkCostPerPen 
        {
			// Weight × unit price. Example: 1000 lb × 0.18 = 180. It gives the same figure as
			// MilkValuePerPen.
			get
			{
				return MilkWeightPerPen * MilkPricePerUnit;
			}
		}
		#endregion

		#region Method:  MilkCostPerHd {}
		public double MilkCostPerHd
		{
			get
			{
				// Per-head weight × unit price. It gives the same figure as MilkValuePerHd.
				return MilkWeightPerHd * MilkPricePerUnit;
			}
		}
		#endregion

		#region Method:  MilkValuePerHd {}
		public double MilkValuePerHd
		{
			get
			{
				return MilkWeightPerHd * MilkPricePerUnit;
			}
		}
		#endregion

		#region Method:  MilkValuePerPen {}
		public double MilkValuePerPen
		{
			get
			{
				return MilkWeightPerPen * MilkPricePerUnit;
			}
		}
		#endregion

		#region Method:  MilkPricePerUnit {}
		public double MilkPricePerUnit 
        {
			get
			{
                // Zero when no price data was found, which makes every cost and value figure 0.
                if (_milkPriceData != null)
                    return _milkPriceData.UnitCost;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  MilkPricePerCwt {}
		public double MilkPricePerCwt
		{
			get
			{
                // The unit cost × 100. Example: 0.18 becomes 18.00 per hundred weight units.
                if (_milkPriceData != null)
                    return _milkPriceData.UnitCost * 100;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  TestDayButterfat_Expected {}
		// Butterfat data from the 'testday'
		public double TestDayButterfat_Expected 
        {
			get
			{
                // Returns the raw test-day value, including values at or below -1 that Butterfat
                // treats as missing.
                if (_histPenInfoData != null)
                    return _histPenInfoData.TdBfPerc_Expected;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  Butterfat {}
		// Milk butterfat percentage 
		public double Butterfat 
        {
			get
			{
                // Zero when there is no per-head milk, no test-day info, or the value is -1 or
                // below. The pound properties multiply it by weight, so it behaves as a fraction;
                // 0.04 means 4%.
                if (MilkWeightPerHd > 0 && _histPenInfoData != null && _histPenInfoData.TdBfPerc_Expected > -1)
                    return _histPenInfoData.TdBfPerc_Expected;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  ButterfatLbsPerPen {}
		// Butterfat lbs per pen
		public double ButterfatLbsPerPen 
        {
			get
			{
				// Example: 0.04 × 1000 lb per pen = 40 lb of fat.
				return Butterfat * MilkWeightPerPen; 
			}
		}
		#endregion

		#region Method:  ButterfatLbsPerHd {}
		// Butterfat lbs per head
		public double ButterfatLbsPerHd 
        {
			get
			{
				return Butterfat * MilkWeightPerHd; 
			}
		
		}
		#endregion

		#region Method:  TestDayProtein_Expected {}
		// Protein data from the 'testday'
		public double TestDayProtein_Expected 
        {
			get
			{
				if (_histPenInfoData != null)
					return _histPenInfoData.TdProtPerc_Expected;
                else
				    return 0;
			}
		}
		#endregion

		#region Method:  Protein {}
		// Milk protein percentage 
		public double Protein 
        {
			get
			{
                // Protein follows the same zero rules as Butterfat and is also used as a fraction
                // of weight.
                if (MilkWeightPerHd > 0 && _histPenInfoData != null && _histPenInfoData.TdProtPerc_Expected > -1)
					return _histPenInfoData.TdProtPerc_Expected;
                else
                    return 0;
			}
		}
		#endregion
  
		#region Method:  ProteinLbsPerPen {}
		// Protein lbs per pen
		public double ProteinLbsPerPen 
        {
			get
			{
				return Protein * MilkWeightPerPen; 
			}
		}
		#endregion

		#region Method:  ProteinLbsPerHd {}
		// Protein lbs per head
		public double ProteinLbsPerHd 
        {
			get
			{
				return Protein * MilkWeightPerHd;
			}
		}
		#endregion

		#region Method:  TestDayLactose_Expected {}
		// Lactose data from the 'testday'
		public double TestDayLactose_Expected 
        {
			get
			{
				if (_histPenInfoData != null)
					return _histPenInfoData.TdLactosePerc_Expected;
                else
				    return 0;
			}
		}
		#endregion

		#region Method:  Lactose {}
		// Milk lactose percentage 
		public double Lactose 
        {
			get
			{
                // Lactose follows the same zero rules as Butterfat.
                if (MilkWeightPerHd > 0 && _histPenInfoData != null && _histPenInfoData.TdLactosePerc_Expected > -1)
					return _histPenInfoData.TdLactosePerc_Expected;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  LactoseLbs {}
		public double LactoseLbs 
        {
			get
			{
				// Uses the per-pen weight, although the name has no Pen suffix.
				return Lactose * MilkWeightPerPen; 
			}
		}
		#endregion

		#region Method:  TestDaySnf_Expected {}
		// Snf data from the 'testday'
		public double TestDaySnf_Expected 
        {
			get
			{
				if (_histPenInfoData != null)
					return _histPenInfoData.TdSnfPerc_Expected;
                else
				    return 0;
			}
		}
		#endregion

		#region Method:  SnfLbs {}
		// Milk snf percentage 
		public double SolidsNotFat 
        {
			get
			{
                // Solids-not-fat follow the same zero rules. This value gates and feeds the
                // SNF-corrected milk figures.
                if (MilkWeightPerHd > 0 && _histPenInfoData != null && _histPenInfoData.TdSnfPerc_Expected > -1)
					return _histPenInfoData.TdSnfPerc_Expected;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  SolidsNotFatLbsPerPen {}
		// Snf lbs per pen
		public double SolidsNotFatLbsPerPen 
        {
			get
			{
				return SolidsNotFat * MilkWeightPerPen; 
			}
		}
		#endregion

		#region Method:  SolidsNotFatLbsPerHd {}
		// Snf lbs per head
		public double SolidsNotFatLbsPerHd 
        {
			get
			{
				return SolidsNotFat * MilkWeightPerHd; 
			}
		}
		#endregion

		#region Method:  TestDayOs_Expected {}
		// Os data from the 'testday'
		public double TestDayOs_Expected 
        {
			get
			{
				if (_histPenInfoData != null)
					return _histPenInfoData.TdOsPerc_Expected;
                else
				    return 0;
			}
		}
		#endregion

		#region Method:  OtherSolids {}
		// Milk Os percentage 
		public double OtherSolids 
        {
			get
			{
                // Other solids follow the same zero rules.
                if (MilkWeightPerHd > 0 && _histPenInfoData != null && _histPenInfoData.TdOsPerc_Expected > -1)
					return _histPenInfoData.TdOsPerc_Expected;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  OtherSolidsLbs {}
		public double OtherSolidsLbs 
        {
			get
			{
				// Uses the per-pen weight.
				return OtherSolids * MilkWeightPerPen; 
			}
		}
		#endregion

		#region Method:  TestDayScc_Expected {}
		// Scc data from the 'testday'
		public double TestDayScc_Expected 
        {
			get
			{
				if (_histPenInfoData != null)
					return _histPenInfoData.TdScc_Expected;
                else
				    return 0;
			}
		}
		#endregion

		#region Method:  SomaticCellCount {}
		public double SomaticCellCount 
        {
			get
			{
                // Somatic cell count follows the same zero rules, so an empty pen reports 0.
                if (MilkWeightPerHd > 0 && _histPenInfoData != null && _histPenInfoData.TdScc_Expected > -1)
					return _histPenInfoData.TdScc_Expected;
                else
                    return 0;
			}
		}
		#endregion

		#region Method:  TestDayMun_Expected {}
		// Mun data from the 'testday'
		public double TestDayMun_Expected 
        {
			get
			{
				if (_histPenInfoData != null)
					return _histPenInfoData.TdMun_Expected;
                else
				    return 0;
			}
		}
		#endregion

		#region Method:  MUN Detail...
        // Milk urea nitrogen
		public double MUN 
        {
			get
			{
                // MUN follows the same zero rules.
                if (MilkWeightPerHd > 0 && _histPenInfoData != null && _histPenInfoData.TdMun_Expected > -1)
					return _histPenInfoData.TdMun_Expected;
                else
                    return 0;
			}
		}

		#endregion

		#region Method:  AvgWindChillTemp ()
		// average Wind Chill Temperature for the day (Degrees Fahrenheit)
		private short? _avgWindChillTemperature = null;
		/// <summary>
		/// The weather properties are set by Build from that day's weather entry and stay null
		/// otherwise. A null here makes the weather-dependent Zn figures null.
		/// </summary>
		public short? AvgWindChillTemp
		{
			get
			{
				return _avgWindChillTemperature;
			}
			set
			{
				_avgWindChillTemperature = value;
			}
		}
		#endregion

		#region Method:  AvgTemp ()
		// average temperature for the day (Degrees Fahrenheit)
		private short? _avgHighTemperature = null;
		public short? AvgTemp
		{
			get
			{
				return _avgHighTemperature;
			}
			set
			{
				_avgHighTemperature = value;
			}
		}
		#endregion

		#region Method:  AvgRelativeHumidity ()
		// average relative humidity for the day
		private short? _avgRelativeHumidity = null;
		public short? AvgRelativeHumidity
		{
			get
			{
				return _avgRelativeHumidity;
			}
			set
			{
				_avgRelativeHumidity = value;
			}
		}
		#endregion

		#region Method:  AvgWindSpeed ()
		// average wind speed for the day
		private short? _avgWindSpeed = null;
		public short? AvgWindSpeed
		{
			get
			{
				return _avgWindSpeed;
			}
			set
			{
				_avgWindSpeed = value;
			}
		}
		#endregion

		#region Method:  AvgCetiNoSun ()
		// average CetiNoSun for the day
		private double? _avgCetiNoSun = null;
		/// <summary>
		/// Filled by Build from the weather entry, converted to double.
		/// </summary>
		public double? AvgCetiNoSun
		{
			get
			{
				return _avgCetiNoSun;
			}
			set
			{
				_avgCetiNoSun = value;
			}
		}
		#endregion


        // Constants:

        // Factors:
		public const double EnergyConstantForMilkFat_0d0929 = .0929;
		/// <summary>
		/// Energy content factors for milk fat and protein and a base term, used in ZnMilkNel and
		/// ZnEcmNel.
		/// </summary>
		public const double EnergyConstantForMilkProtein_0d0563 = .0563;
		public const double EnergyConstantForMilk_0d192 = .192;
		public const double PoundsToKgConversionFactor_0d4536 = .4536;
		/// <summary>
		/// Body weight change factors, weighted by lactation-period shares in ZnBwNel and
		/// ZinEcmLossGainForHfrGrowth.
		/// </summary>
		public const double NelWtLossFactor_Hfrs_N1d17 = -1.17;				// Average Metabolic BW, Kcals, per day
		public const double NelWtLossFactor_MatureCows_N3d323 = -3.323;		// Average Metabolic BW, Kcals, per day
		public const double NelWtMaintFactor_MatureCows_0 = 0;				// Average Metabolic BW, Kcals, per day
		public const double NelWtGainFactor_HfrsCows_1d442 = 1.442;			// Average Metabolic BW, Kcals, per day
		/// <summary>
		/// The coefficients of the quadratic in ZnCETI that gives the heat-stress feed conversion
		/// multiplier.
		/// </summary>
		public const double CtiMulitplierConstant_1d09857 = 1.09857;
		public const double CtiConstant_0d01343 = .01343;
		public const double CtiSqrdConstant_0d000457 = .000457;
		/// <summary>
		/// The maintenance energy is 0.08 × body weight in kg raised to 0.75.
		/// </summary>
		public const double MetabolicBodyWtPower_0d75 = .75;				
		public const double MaintenanceNelConstant_0d08 = .08;				
		/// <summary>
		/// Walking energy terms used in ZnWalkingNel. The distance is counted twice per milking,
		/// once to and once from the parlor.
		/// </summary>
		public const double WalkingBodyWtConstant_0d00045 = .00045;
		public const double WalkingDistanceConstant_0d304 = .304; 
		public const double ToFromParlorConstant_2 = 2;						// 2x --- sic 'to' and 'from'
		public const double MetersToKilometersConversionFactor_1000 = 1000;	
		// Pregnancy constants:
		public const int AvgDaysCarriedCalf_210 = 210; 
		/// <summary>
		/// Terms of the comprehensive temperature index polynomial in ZnCETI, which takes Celsius
		/// temperature, percent humidity, wind in m/s and hours of sun.
		/// </summary>
		public const double CeTempIndexConstant_27d88 = 27.88;
		public const double TempConstant_0d456 = .456;	
		public const double DegreesCtoFconversionFactorA_32d0 = 32.0;
		public const double DegreesCtoFconversionFactorB_0d5556 = .5556;
		public const double ConversionFactorMilesPerHourToMetersPerSec_0d447 = .447;
		public const double TempSqrdConstant_0d010754 = .010754;
		public const double RelHumidityConstant_0d4905 = .4905;
		public const double RelHumiditySqrdConstant_0d00088 = .00088;
		public const double WindSpeedConstant_1d1507 =1.1507;
		public const double WindSpeedSqrdConstant_0d126447 = .126447;
		public const double TempTimesRelHumidityConstant_0d019876 = .019876;
		public const double TempTimesWindSpeedConstant_0d046313 = .046313;
		public const double SunlightConstant_0d4167 = .4167;
		/// <summary>
		/// Wind chill formula terms used in ZnWindChillTemp.
		/// </summary>
		public const double WindChillConstantA_35d74 = 35.74;
		public const double WindChillConstantB_0d6215 = .6215;
		public const double WindChillConstantC_35d75 = 35.75;
		public const double WindChillConstantSpeedPwr_0d16 = .16; 
		public const double WindChillConstantD_0d4275 = .4275;
		/// <summary>
		/// Scales Celsius wind chill into the maintenance adjustment percentage in
		/// ZnIncreaseInMaintRequirementAdjustment.
		/// </summary>
		public const double BWeissWindChillReductionFactor_0d67 = .67;
		/// <summary>
		/// Temperature-humidity index terms used in ZnTHIaz.
		/// </summary>
		public const double ThiConstantA_0d55 = .55;
		public const double ThiConstantB_58d0 = 58.0;


        // Variable Constructor
        public PenMilkWtData(EzDB ezDB, DateTime dt, sPenMilkWt penMilkWt, HistPenData histPenData,
            MilkPriceData milkPriceData, HistPenInfoData histPenInfoData)
        {
            // Stores the database handle and the given objects. With a record, an original copy is
            // kept and the instance counts as stored. Without one, a blank per-head record with
            // zero weight is made for the pen and the original stays null. In that case
            // histPenData supplies the pen ID.
            _ezDB = ezDB;
            _sPenMilkWt = penMilkWt;
            // A per-instance scaling. Each new instance starts from the pounds value and is
            // converted once.
            if (_ezDB.Settings.unitOfMeas == 1)
                LBS_PER_LITER_OF_MILK *= .45359237;

            // The original is a clone, so working-copy edits can be compared against it in
            // UpdateDb.
            if (penMilkWt != null)
            {
                _sPenMilkWtOrig = (sPenMilkWt)penMilkWt.Clone();
            }
            else
            {
                _sPenMilkWt = new sPenMilkWt();
                _sPenMilkWt.date = dt.Date.Ticks;
                _sPenMilkWt.penID = histPenData.PenID;
                _sPenMilkWt.milkWeight = 0;
                _sPenMilkWt.perHdFlag = 1;
                _sPenMilkWt.comment = "";
                _sPenMilkWtOrig = null;
            }

            _histPenData = histPenData;
            _histPenInfoData = histPenInfoData;
            _milkPriceData = milkPriceData;
        }

        #region Method:  ZinFE()

        #region Method:  ZinFEwithMaint {}
		/// <summary>
		/// Feed efficiency: adjusted ECM (with maintenance) ÷ dry matter intake. Example: 90 / 50 =
		/// 1.8. Null when either part is missing or the intake is 0.
		/// </summary>
		public Double? ZinFEwithMaint
        {
			get
			{
				if (ZinEcmAdjustedWithMaint != null && ZnDryMatterIntakeLbs != null && ZnDryMatterIntakeLbs != 0)
					return ((Double)ZinEcmAdjustedWithMaint / (Double)ZnDryMatterIntakeLbs);
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZinFEwithoutMaint {}
		/// <summary>
		/// The same ratio using the adjusted ECM without the maintenance term.
		/// </summary>
		public Double? ZinFEwithoutMaint
        {
			get
			{
				if (ZinEcmAdjustedWithoutMaint != null && ZnDryMatterIntakeLbs != null && ZnDryMatterIntakeLbs != 0)
					return ((Double)ZinEcmAdjustedWithoutMaint / (Double)ZnDryMatterIntakeLbs);
				else
					return null;
			}
		}
		#endregion
		#endregion

        #region Method:  ZinEcm()
        #region Method:  ZinEcm {}
		/// <summary>
		/// Converts per-head milk to kg, scales it by milk energy ÷ target ECM energy, and converts
		/// back to pounds. Example: 80 lb at fat 4.0% and protein 3.2% (0.74376) against targets
		/// 3.5% and 3.2% (0.69731) gives 80 × 1.0666 = 85.33 lb.
		/// </summary>
		public Double? ZinEcm
		{
			get
			{
				if (ZnMilkYieldKg != null && ZnMilkNel != null && ZnEcmNel != null)
					return (Double)ZnMilkYieldKg * ((Double)ZnMilkNel / (Double)ZnEcmNel) / PoundsToKgConversionFactor_0d4536;
				else
					return null;
			}
		}
		#endregion
		#endregion

		#region Method:  ZinEcmAdjustedWithMaint ()
		/// <summary>
		/// Every loss term is returned as a negative or zero value, so subtracting it adds that
		/// energy back as ECM pounds. Example: 85 − (−2 heat) − 0 − (−32.6 maintenance) − (−0.6
		/// walking) − (−1 lactation) − (−2 pregnancy) = 123.2. Null if any term is null.
		/// </summary>
		public Double? ZinEcmAdjustedWithMaint
		{
			get
			{
				if (ZinEcm != null && ZinEcmLossForHeatStress != null && ZinEcmLossForColdStress != null && 
					ZinEcmLossForMaintenance != null && ZinEcmLossForWalking != null && 
					ZinEcmLossGainForStageOfLactation != null && ZinEcmLossForPregnancy != null)
				{
					return((Double)ZinEcm - (Double)ZinEcmLossForHeatStress - (Double)ZinEcmLossForColdStress -
						(Double)ZinEcmLossForMaintenance - (Double)ZinEcmLossForWalking - 
						(Double)ZinEcmLossGainForStageOfLactation - (Double)ZinEcmLossForPregnancy);
				}
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZinEcmAdjustedWithoutMaint {}
		/// <summary>
		/// The same sum with the maintenance term left out, which needs one fewer input to be
		/// available.
		/// </summary>
		public Double? ZinEcmAdjustedWithoutMaint
		{
			get
			{
				if (ZinEcm != null && ZinEcmLossForHeatStress != null && ZinEcmLossForColdStress != null &&
					ZinEcmLossForWalking != null && 
					ZinEcmLossGainForStageOfLactation != null && ZinEcmLossForPregnancy != null)
				{
					return((Double)ZinEcm - (Double)ZinEcmLossForHeatStress - (Double)ZinEcmLossForColdStress -
						(Double)ZinEcmLossForWalking - (Double)ZinEcmLossGainForStageOfLactation - 
						(Double)ZinEcmLossForPregnancy);
				}
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZinEcmLossGainForHfrGrowth {}
		/// <summary>
		/// The heifer part of the body weight energy: period 1 × −1.17 plus periods 2 and 3 ×
		/// 1.442, divided by the target ECM energy, converted to pounds and negated.
		/// </summary>
		public Double? ZinEcmLossGainForHfrGrowth
		{
			get
			{
				if (ZnEcmNel != null && ZnLact1Period1_Perc != null && ZnLact1Period2_Perc != null && 
					ZnLact1Period3_Perc != null)
				{
					// ZnLact1Period3_Perc is added uncast. The sum stays a nullable double, and
					// the null checks above ensure a value.
					Double? nel = ((((Double)ZnLact1Period1_Perc * NelWtLossFactor_Hfrs_N1d17) +
						(((Double)ZnLact1Period2_Perc + ZnLact1Period3_Perc) * NelWtGainFactor_HfrsCows_1d442)) 
						/ (Double)ZnEcmNel) / PoundsToKgConversionFactor_0d4536;

					return nel * -1;
				}
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZinEcmLossForHeatStress {}
		/// <summary>
		/// Zero below a THI of 68. At or above 68, or when THI is null, the heat milk loss in kg is
		/// converted to pounds and negated. Example: THI 73.95 and 1.58 kg give −3.48 lb.
		/// </summary>
		public Double? ZinEcmLossForHeatStress
		{
			get
			{
				if (ZnTHIaz != null && ZnTHIaz < 68)
				{
					return 0;
				}
				else if (ZnMilkDueToHeat != null)
				{
					Double? nel = ZnMilkDueToHeat / PoundsToKgConversionFactor_0d4536;
					return nel * -1;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZinEcmLossForColdStress {}
		/// <summary>
		/// Zero at 41 °F and warmer. Below that, the cold-stress kg value is converted to pounds
		/// and negated. A null AvgTemp also reaches the second branch, which is then null because
		/// the wind chill needs AvgTemp.
		/// </summary>
		public Double? ZinEcmLossForColdStress
		{
			get
			{
				if (AvgTemp != null && AvgTemp >= 41)
				{
					return 0;
				}
				else if (ZnEcmLossForColdStressKgPerDay != null)
				{
					Double? nel = ZnEcmLossForColdStressKgPerDay / PoundsToKgConversionFactor_0d4536;
					return nel * -1;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZinEcmLossForMaintenance {}
		/// <summary>
		/// Maintenance energy expressed as ECM pounds, negated. Example: 10.30 ÷ 0.69731 = 14.77
		/// kg, which is 32.56 lb and so −32.56.
		/// </summary>
		public Double? ZinEcmLossForMaintenance
		{
			get
			{
				if (ZnMaintenanceNel != null && ZnEcmNel != null)
				{
					Double? nel = ((Double)ZnMaintenanceNel / (Double)ZnEcmNel) / PoundsToKgConversionFactor_0d4536;
					return nel * -1;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZinEcmLossForWalking {}
		/// <summary>
		/// Walking energy converted in the same way. Example: 0.178 ÷ 0.69731 = 0.255 kg, which is
		/// about −0.56 lb.
		/// </summary>
		public Double? ZinEcmLossForWalking
		{
			get
			{
				if (ZnWalkingNel != null && ZnEcmNel != null)
				{
					Double? nel = ((Double)ZnWalkingNel / (Double)ZnEcmNel) / PoundsToKgConversionFactor_0d4536;
					return nel * -1;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZinEcmLossGainForStageOfLactation {}
		/// <summary>
		/// Body weight change energy converted to ECM pounds and negated. Because ZnBwNel can be
		/// positive or negative, this term can either add to or reduce adjusted ECM. The null check
		/// also requires milkings per day.
		/// </summary>
		public Double? ZinEcmLossGainForStageOfLactation
		{
			get
			{
				if (ZnBwNel != null && ZnEcmNel != null && ZnMilkingsPerDay != null)
				{
					Double? nel = ((Double)ZnBwNel / (Double)ZnEcmNel) / PoundsToKgConversionFactor_0d4536;
					return nel * -1;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZinEcmLossForPregnancy {}
		/// <summary>
		/// Pregnancy energy converted to ECM pounds, scaled by the combined Dcc191 share and
		/// negated. Example: 2.63 ÷ 0.69731 ÷ 0.4536 × 0.35 is about −2.91.
		/// </summary>
		public Double? ZinEcmLossForPregnancy
		{
			get
			{
				if (ZnPregnancyNel != null && ZnEcmNel != null && ZnDcc191Perc != null)
				{
					Double? nel = (((Double)ZnPregnancyNel / (Double)ZnEcmNel) / PoundsToKgConversionFactor_0d4536) * ZnDcc191Perc;
					return nel * -1;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnMilkNel {}
		/// <summary>
		/// Milk energy = 0.0929 × fat% + 0.0563 × protein% + 0.192, with percentages given as whole
		/// numbers. Example: 4.0 and 3.2 give 0.3716 + 0.18016 + 0.192 = 0.74376.
		/// </summary>
		public Double? ZnMilkNel
        {
			get
			{
				if (ZnProteinPerc != null && ZnButterfatPerc != null)
				{
					Double? nelMilkFat = EnergyConstantForMilkFat_0d0929 * ZnButterfatPerc;
					Double? nelMilkProtein = EnergyConstantForMilkProtein_0d0563 * ZnProteinPerc;
					return nelMilkFat + nelMilkProtein + EnergyConstantForMilk_0d192;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnEcmNel ()
		/// <summary>
		/// The same energy formula applied to the regional target fat and protein. Example: 3.5 and
		/// 3.2 give 0.69731. It is the shared divisor of most Zin terms.
		/// </summary>
		public Double? ZnEcmNel
        {
			get
			{
				if (ZnRegECM_TgtButterfatPerc != null && ZnRegECM_TgtProtienPerc != null)
				{
					Double? nelMilkFat = EnergyConstantForMilkFat_0d0929 * ZnRegECM_TgtButterfatPerc;
					Double? nelMilkProtein = EnergyConstantForMilkProtein_0d0563 * ZnRegECM_TgtProtienPerc;

					return nelMilkFat + nelMilkProtein + EnergyConstantForMilk_0d192;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnBwNel {}
		/// <summary>
		/// Sums lactation-share-weighted weight change factors. Lactation 1: period 1 × −1.17 plus
		/// periods 2 and 3 × 1.442. Lactation 2: period 1 × −3.323, period 2 × 0 and period 3 ×
		/// 1.442. Example: 0.1/0.1/0.1 and 0.2/0.2/0.3 give 0.1714 − 0.232 = −0.0606.
		/// </summary>
		public Double? ZnBwNel
        {
			get
			{
				if (ZnLact1Period1_Perc != null && ZnLact1Period2_Perc != null && ZnLact1Period3_Perc != null &&
					ZnLact2Period1_Perc != null && ZnLact2Period2_Perc != null && ZnLact2Period3_Perc != null)
				{
					Double? nelWithLoss = (Double)ZnLact1Period1_Perc * NelWtLossFactor_Hfrs_N1d17;
					Double? nelWithoutLossMax = ((Double)ZnLact1Period2_Perc + (Double)ZnLact1Period3_Perc) * NelWtGainFactor_HfrsCows_1d442;
					Double? nelMat1 = nelWithLoss + nelWithoutLossMax;

					Double? nelMat11 = ZnLact2Period1_Perc * NelWtLossFactor_MatureCows_N3d323;
					Double? nelMat12 = ZnLact2Period2_Perc * NelWtMaintFactor_MatureCows_0;
					Double? nelMat13 = ZnLact2Period3_Perc * NelWtGainFactor_HfrsCows_1d442;
					Double? nelMat1X = nelMat11 + nelMat12 + nelMat13;

					return nelMat1 + nelMat1X;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnCorrectedFeedConversionMultiplier {}
		/// <summary>
		/// 1.09857 − 0.01343 × CETI + 0.000457 × CETI². Example: CETI 30 gives 1.09857 − 0.4029 +
		/// 0.4113 = 1.107. Values above 1 mean more energy is needed.
		/// </summary>
		public Double? ZnCorrectedFeedConversionMultiplier
        {
			get
			{
				if( ZnCETI != null)
				{
					return (CtiMulitplierConstant_1d09857 - (CtiConstant_0d01343 * ZnCETI) + 
						(CtiSqrdConstant_0d000457 * Math.Pow((Double)ZnCETI, 2)));
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnMaintenanceNel {}
		/// <summary>
		/// 0.08 × kg^0.75. Example: 650 kg gives 128.7 × 0.08 = 10.30.
		/// </summary>
		public Double? ZnMaintenanceNel
        {
			get
			{
				if (ZnAnimalWtKg != null)
				{
					return ((Math.Pow((Double)ZnAnimalWtKg, MetabolicBodyWtPower_0d75)) * MaintenanceNelConstant_0d08);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnMilkDueToHeat()
		/// <summary>
		/// The extra fraction of maintenance energy due to heat, in kg of ECM. Example: (1.107 − 1)
		/// × 10.30 ÷ 0.69731 = 1.58.
		/// </summary>
		public Double? ZnMilkDueToHeat
        {
			get
			{
				if (ZnCorrectedFeedConversionMultiplier != null && ZnMaintenanceNel != null && ZnEcmNel != null)
				{
					return (((Double)ZnCorrectedFeedConversionMultiplier - 1) * ZnMaintenanceNel) / ZnEcmNel;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnEcmLossForColdStressKgPerDay {}
		/// <summary>
		/// Example: a cold-stress energy increase of 1.5 ÷ 0.69731 gives 2.15 kg per day.
		/// </summary>
		public Double? ZnEcmLossForColdStressKgPerDay
        {
			get
			{
				if (ZnIncreaseInNelRequirementsDueToColdStress != null && ZnButterfatPerc != null && ZnProteinPerc != null &&
					ZnRegECM_TgtButterfatPerc != null && ZnRegECM_TgtProtienPerc != null)
				{
					// The denominator repeats ZnEcmNel. The null check covers the milk's own
					// percentages and the regional targets that the casts read.
					Double? denominator = (EnergyConstantForMilkFat_0d0929 * (Double)ZnRegECM_TgtButterfatPerc) +
						(EnergyConstantForMilkProtein_0d0563 * (Double)ZnRegECM_TgtProtienPerc) + EnergyConstantForMilk_0d192;

					return (Double)ZnIncreaseInNelRequirementsDueToColdStress / denominator;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnIncreaseInNelRequirementsDueToColdStress {}
		/// <summary>
		/// The percentage above 100 applied to maintenance energy. Example: an adjustment of 106.7
		/// gives 0.067 × 10.30 = 0.69. An adjustment below 100 gives a negative value.
		/// </summary>
		public Double? ZnIncreaseInNelRequirementsDueToColdStress
        {
			get
			{
				if (ZnIncreaseInMaintRequirementAdjustment != null && ZnAnimalWtKg != null)
				{
					Double? numerator = (((Double)ZnIncreaseInMaintRequirementAdjustment - 100) / 100) *
						(Math.Pow((Double)ZnAnimalWtKg, MetabolicBodyWtPower_0d75) *
						MaintenanceNelConstant_0d08);

					return numerator;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnIncreaseInMaintRequirementAdjustment {}
		/// <summary>
		/// 100 − 0.67 × the wind chill in Celsius. Example: −10 °C gives 106.7, while 5 °C gives
		/// 96.65.
		/// </summary>
		public Double? ZnIncreaseInMaintRequirementAdjustment
        {
			get
			{
				if (ZnWindChillTempCelcius != null)
				{
					Double? numerator = 100 - ((Double)ZnWindChillTempCelcius * BWeissWindChillReductionFactor_0d67);
					return numerator;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnWalkingNel {}
		/// <summary>
		/// 0.00045 × kg × (distance × 0.304) × (milkings × 2) ÷ 1000. Example: 650 kg, distance 500
		/// and 2 milkings give 0.2925 × 152 × 4 ÷ 1000 = 0.178.
		/// </summary>
		public Double? ZnWalkingNel
        {
			get
			{
				if (ZnAnimalWtKg != null && ZnDistanceToParlor != null && ZnMilkingsPerDay != null)
				{
					Double? walkABW = WalkingBodyWtConstant_0d00045 * (Double)ZnAnimalWtKg;
					Double? walkDistance = (Double)ZnDistanceToParlor * WalkingDistanceConstant_0d304;
					Double? walkToFromParlor = (Double)ZnMilkingsPerDay * ToFromParlorConstant_2;
					Double? walkDistanceTimesTo = walkDistance * walkToFromParlor;

					return (walkABW * walkDistanceTimesTo) / MetersToKilometersConversionFactor_1000;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnPregnancyNel {}
		/// <summary>
		/// 0.6326 × (calf kg ÷ 45 ÷ 0.218). Example: a 90 lb calf is 40.82 kg, giving 0.6326 ×
		/// 4.161 = 2.63.
		/// </summary>
		public Double? ZnPregnancyNel
        {
			get
			{
				if (ZnCalfBirthWtKg != null)
				{
                    return 0.6326 * (Double)(ZnCalfBirthWtKg / 45 / 0.218);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnMilkYieldKg {}
		public Double? ZnMilkYieldKg
        {
			get
			{
				// Null when there is no positive per-head milk. This makes ZinEcm and both
				// efficiency figures null.
				if (MilkWeightPerHd > 0)
					return MilkWeightPerHd * PoundsToKgConversionFactor_0d4536;
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZnCalfBirthWtKg {}
		public Double? ZnCalfBirthWtKg
        {
			get
			{
				// The average calf birth weight setting multiplied by 0.4536. Null only when
				// settings are missing.
				if (_ezDB.Settings != null)
					return _ezDB.Settings.avgCalfBirthWt * PoundsToKgConversionFactor_0d4536;
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZnRegECM_TgtButterfatPerc {}
		public Double? ZnRegECM_TgtButterfatPerc
        {
			get
			{
				// The setting is multiplied by 100, so 0.035 becomes 3.5. A zero or negative
				// setting gives null, which nulls every ECM energy term.
				if (_ezDB.Settings != null && _ezDB.Settings.regionalTgtEcmBfPerc > 0)
					return _ezDB.Settings.regionalTgtEcmBfPerc * 100;
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZnRegECM_TgtProtienPerc {}
		public Double? ZnRegECM_TgtProtienPerc
        {
			get
			{
				// Protein target with the same scaling and null rule.
				if (_ezDB.Settings != null && _ezDB.Settings.regionalTgtEcmProtPerc > 0)
					return _ezDB.Settings.regionalTgtEcmProtPerc * 100;
				else
					return null;
			}
		}
		#endregion

		#region Method:  ZnWindChillTemp {}
		public Double? ZnWindChillTemp
        {
			get
			{
				// At 50 °F and above, the air temperature is used as the wind chill. Both
				// temperature and wind speed must be present in either branch.
				if (AvgTemp != null && AvgWindSpeed != null && AvgTemp >= 50)
				{
					return (Double)AvgTemp;
				}
				else if (AvgTemp != null && AvgWindSpeed != null)
				{
					// 35.74 + 0.6215T − 35.75V^0.16 + 0.4275T·V^0.16, with V as the value
					// ZnWindSpeedMetersPerSec treats as miles per hour. Example: T = 20 and V = 10
					// give 48.17 − 51.67 + 12.36 = 8.86 °F.
					Double? numeratorR1Part1 = WindChillConstantA_35d74 + (WindChillConstantB_0d6215 * (Double)AvgTemp);
					Double? numeratorR1Part2 = WindChillConstantC_35d75 * Math.Pow(Convert.ToDouble(AvgWindSpeed), WindChillConstantSpeedPwr_0d16);
					Double? numeratorR1 = numeratorR1Part1 - numeratorR1Part2;
					Double? numeratorR2Part1 = (WindChillConstantD_0d4275 * (Double)AvgTemp) * Math.Pow(Convert.ToDouble(AvgWindSpeed), WindChillConstantSpeedPwr_0d16);
					Double? numeratorR2 = numeratorR2Part1;

					return numeratorR1 + numeratorR2;
				}
				else
				{
					return null;
				}
			}
        }
		#endregion

		#region Method:  ZnWindChillTempCelcius {}
		public Double? ZnWindChillTempCelcius
        {
			get
			{
				if (ZnWindChillTemp != null)
				{
					// (F − 32) × 0.5556. Example: 8.86 °F gives about −12.86 °C.
					return((((Double)ZnWindChillTemp - DegreesCtoFconversionFactorA_32d0) * DegreesCtoFconversionFactorB_0d5556));
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnAvgTempCelcius {}
		public Double? ZnAvgTempCelcius
        {
			get
			{
				if (AvgTemp != null)
				{
					// The same Fahrenheit to Celsius conversion applied to the average temperature
					// for the CETI terms.
					return (((Double)AvgTemp - DegreesCtoFconversionFactorA_32d0) * DegreesCtoFconversionFactorB_0d5556);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnRelativeHumidity {}
		public Double? ZnRelativeHumidity
        {
			get
			{
				if (AvgRelativeHumidity != null)
				{
					// Humidity is used as a whole-number percentage in CETI and THI.
					return ((Double)AvgRelativeHumidity);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnWindSpeedMetersPerSec {}
		public Double? ZnWindSpeedMetersPerSec
        {
			get
			{
				if (AvgWindSpeed != null)
				{
					// Miles per hour × 0.447. Example: 10 gives 4.47 m/s.
					return ((Double)AvgWindSpeed * ConversionFactorMilesPerHourToMetersPerSec_0d447);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnCETI {}
		public Double? ZnCETI
        {
			get
			{
				// The null check also requires a wind chill value, although the sum below does not
				// use it.
				if (ZnWindChillTemp != null && ZnRelativeHumidity != null && ZnAvgTempCelcius != null &&
					ZnWindSpeedMetersPerSec != null && ZnHoursInSun != null)
				{
					// Sum of terms in Celsius temperature T, humidity RH, wind WS and sun hours
					// HS. Example: T 30, RH 50, WS 2, HS 6 give 27.88 − 13.68 + 9.68 − 24.53 + 2.2
					// + 2.30 − 0.51 + 29.81 − 2.78 + 2.50 = 32.9.
					Double? ceMid1 = (CeTempIndexConstant_27d88 - (TempConstant_0d456 * 
						(Double)ZnAvgTempCelcius) + (TempSqrdConstant_0d010754 * 
						Math.Pow((Double)ZnAvgTempCelcius, 2)));
					Double? ceMid2 = RelHumidityConstant_0d4905 * ZnRelativeHumidity;
					Double? ceMid3 = (ceMid1 - ceMid2) + (RelHumiditySqrdConstant_0d00088 * 
						Math.Pow((Double)ZnRelativeHumidity, 2));

					Double? ceMid4 = WindSpeedConstant_1d1507 * ZnWindSpeedMetersPerSec;
					Double? ceMid5 = (ceMid3 + ceMid4) - (WindSpeedSqrdConstant_0d126447 * 
						Math.Pow((Double)ZnWindSpeedMetersPerSec, 2));

					Double? ceMid6 = TempTimesRelHumidityConstant_0d019876 * ZnAvgTempCelcius;
					Double? ceMid7 = ceMid6 * ZnRelativeHumidity;

					Double? ceMid8 = ceMid5 + ceMid7;
					Double? ceMid9 = TempTimesWindSpeedConstant_0d046313 * ZnAvgTempCelcius;
					Double? ceMid10 = ceMid9 * ZnWindSpeedMetersPerSec;

					Double? ceMid11 = ceMid8 - ceMid10;
					Double? ceMid12 = SunlightConstant_0d4167 * ZnHoursInSun;
					Double? ceMid13 = ceMid11 + ceMid12;

					return ceMid13;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnTHIaz {}
		public Double? ZnTHIaz
        {
			get
			{
				// Null when humidity or temperature is missing. The heat-stress loss then skips
				// its zero branch.
				if (ZnRelativeHumidity != null && AvgTemp != null)
				{
					Double? temperature = (Double)AvgTemp;

					// THI = T − (0.55 − 0.55 × RH/100) × (T − 58), in °F. For example, T = 80 and
					// RH = 50 give 80 − 0.275 × 22 = 73.95, which is above the heat threshold of
					// 68.
					Double? ThiMult1 = ThiConstantA_0d55 - (ThiConstantA_0d55 * (Double)ZnRelativeHumidity) / 100;
					Double? thiMult2 = ((Double)AvgTemp - ThiConstantB_58d0);
					Double? thiMult3 = ThiMult1 * thiMult2;
					Double? thiResult = thiMult3;

					return temperature - thiResult;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion


		#region Method:  ZnButterfatPerc {}
		// Milk butterfat percentage 
		public Double? ZnButterfatPerc
        {
			get
			{
				// Converts the test-day fraction to a whole-number percentage, so 0.04 becomes 4.0
				// for the energy formulas. It is null when the value is −1 or lower.
				if (_histPenInfoData != null && _histPenInfoData.TdBfPerc_Expected > -1)
				{
					return _histPenInfoData.TdBfPerc_Expected * 100;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnProteinPerc {}
		// Milk protein percentage 
		public Double? ZnProteinPerc
        {
			get
			{
				// Protein with the same ×100 scaling and null rule.
				if (_histPenInfoData != null && _histPenInfoData.TdProtPerc_Expected > -1)
				{
					return _histPenInfoData.TdProtPerc_Expected * 100;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion


		#region Method:  ZnLact1Period1_Perc
		/// <summary>
		/// Each lactation-period share is read only when test-day info and its pen info record
		/// exist and the value is above −1. Otherwise it is null, which nulls ZnBwNel and the
		/// lactation-stage loss.
		/// </summary>
		public Double? ZnLact1Period1_Perc
        {
			get
			{
				if (_histPenInfoData != null && _histPenInfoData.SPenInfo != null && _histPenInfoData.Lact1Period1_Perc > -1)
				{
					return _histPenInfoData.Lact1Period1_Perc;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnLact1Period2_Perc
		public Double ? ZnLact1Period2_Perc
        {
			get
			{
				if (_histPenInfoData != null && _histPenInfoData.SPenInfo != null && _histPenInfoData.Lact1Period2_Perc > -1)
				{
					return _histPenInfoData.Lact1Period2_Perc;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnLact1Period3_Perc
		public Double? ZnLact1Period3_Perc
        {
			get
			{
				if (_histPenInfoData != null && _histPenInfoData.SPenInfo != null && _histPenInfoData.Lact1Period3_Perc > -1)
				{
					return _histPenInfoData.Lact1Period3_Perc;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnLact2Period1_Perc
		public Double? ZnLact2Period1_Perc
        {
			get
			{
				if (_histPenInfoData != null && _histPenInfoData.SPenInfo != null && _histPenInfoData.Lact2Period1_Perc > -1)
				{
					return _histPenInfoData.Lact2Period1_Perc;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnLact2Period2_Perc
		public Double? ZnLact2Period2_Perc
        {
			get
			{
				if (_histPenInfoData != null && _histPenInfoData.SPenInfo != null && _histPenInfoData.Lact2Period2_Perc > -1)
				{
					return _histPenInfoData.Lact2Period2_Perc;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnLact2Period3_Perc
		public Double? ZnLact2Period3_Perc
        {
			get
			{
				if (_histPenInfoData != null && _histPenInfoData.SPenInfo != null && _histPenInfoData.Lact2Period3_Perc > -1)
				{
					return _histPenInfoData.Lact2Period3_Perc;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnDcc191Perc
		public Double? ZnDcc191Perc
        {
			get
			{
				// The two lactation shares are added together. Example: 0.2 + 0.15 gives 0.35,
				// which scales the pregnancy loss. Null if either share is −1 or lower.
				if (_histPenInfoData != null && _histPenInfoData.SPenInfo != null 
					&& _histPenInfoData.Dcc191Lact1_Perc > -1 && _histPenInfoData.Dcc191Lact2_Perc > -1)
				{
					return (_histPenInfoData.Dcc191Lact1_Perc + _histPenInfoData.Dcc191Lact2_Perc);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnAnimalWtKg {}
		public Double? ZnAnimalWtKg
        {
			get
			{
				// Expected animal weight converted to kg. Example: 1433 lb gives 650.0 kg.
				if (_histPenInfoData != null && _histPenInfoData.AnimalWt_Expected > -1)
				{
					return _histPenInfoData.AnimalWt_Expected * PoundsToKgConversionFactor_0d4536;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion
 
		#region Method:  AvgAnimalWt {}
		public Double? AvgAnimalWt
        {
			get
			{
				// The same expected weight left in its stored units. Null when there is no info or
				// the value is −1 or lower.
				if (_histPenInfoData != null && _histPenInfoData.AnimalWt_Expected > -1)
				{
					return _histPenInfoData.AnimalWt_Expected;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnDistanceToParlor() {}
		public Int32? ZnDistanceToParlor
		{
			get
			{
				// Null only when there is no pen history. Otherwise it is the pen's stored
				// distance, which scales walking energy.
				if (_histPenData != null)
				{
					return _histPenData.DistanceToParlor;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnMilkingsPerDay() {}
		public Int32? ZnMilkingsPerDay
		{
			get
			{
				if (_histPenData != null)
				{
					// Cast from pen history. It doubles as the count of trips in the walking
					// energy.
					return (Int32)(_histPenData.MilkingsPerDay);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnHoursInSun() {}
		public Double? ZnHoursInSun
		{
			get
			{
				if (_histPenData != null)
				{
					// Sun hours from pen history, used in the CETI sun term.
					return (Double)(_histPenData.HoursInSun);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion

		#region Method:  ZnDryMatterIntakeLbs() {}
		public Double? ZnDryMatterIntakeLbs
		{
			get
			{
				// The intake figure from pen history. The feed efficiency properties divide by it
				// and return null when it is 0.
				if (_histPenData != null)
				{
					return (Double)(_histPenData.ActIntake_notinclRfslLeft_DmfedPerHd);
				}
				else
				{
					return null;
				}
			}
		}
		#endregion
	}
    #endregion

}
