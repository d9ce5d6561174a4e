/*
 * Builds and queries a static, three-level cache of historical load records keyed by load date,
 * then load ID, then load date-time. The loaders build real entries from actual load records and
 * placeholder entries from load targets. For premix targets, the number of placeholders is worked
 * out from an ingredient inventory shortfall. Every Get overload first calls Build over a build
 * window, then reads from the shared cache. The wider overloads funnel into the filtering Get,
 * which walks each day in the requested range. Failures are logged to ezDB.Errors and reported
 * through EZRC codes rather than thrown.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class HistLoadActData
	{
		/// <summary>
		/// Adds one placeholder per load needed to cover a premix ingredient shortfall. Each
		/// placeholder is added with forceAdd set, so existing actual loads never stop the premix
		/// loads from being added.
		/// </summary>
		[EZMethodInfo("Adding a target premix load record to historical actual load information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sLoadTgt loadTgt, sLoadTgt mostRecentLoadTgtRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// The global GetMaxLdSizeData flag is forced on so that the constructor loads
				// MaxLdSize, which is used as the divisor in the load-count step. The caller's
				// value is put back after a successful construction.
				bool getMaxLdSizeData = PreData.GetMaxLdSizeData;
				PreData.GetMaxLdSizeData = true;
				PreData preData;
				// The premix data is looked up by the load ID with its sign flipped, not by the ID
				// as stored on the target.
				rc = PreData.Constructor(ezDB, putDate, RationType.PreMix, loadTgt.loadID * -1, out preData);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return rc;
				}
				PreData.GetMaxLdSizeData = getMaxLdSizeData;
				double yestermorningEnding_inv = 0.0;
				double shortfall = 0.0;
				// For today, the inventory is projected from yesterday's closing figure minus
				// today's target usage. For any other date, that date's own closing inventory is
				// used as it stands.
				if (putDate.Date == DateTime.Today.Date)
				{
					// GetUsage has to run before the IngrData constructor so that
					// AsFedDailyTtlTgtUsageUnits is filled in for this date.
					rc = IngrData.GetUsage(ezDB, putDate, false);
					if (rc != 0)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return rc;
					}
					IngrData ingrData;
					rc = IngrData.Constructor(ezDB, putDate, preData.IngrID, out ingrData);
					if (rc != 0)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return rc;
					}
					double asFedDailyTtlTgtUsageUnits = ingrData.AsFedDailyTtlTgtUsageUnits;
					sIngrInv ingrInv = new sIngrInv();
					ingrInv.Initialize();
					sIngrDm ingrDm = new sIngrDm();
					ingrDm.Initialize();
					// Errors are suppressed so that a missing inventory record does not show up as
					// a logged failure. Every exit path after this turns suppression back off.
					ezDB.Errors.SupressErrors = true;
					rc = ezDB.GetIngredientInventory(preData.IngrID, putDate.AddDays(-1.0), ref ingrInv);
					if (rc == EZRC.Failed)
					{
						ezDB.Errors.SupressErrors = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("failed getting IngrInventory record - Ingr:{0}, Date:{1}", preData.IngrID, putDate.AddDays(-1.0)), EZErrorLevel.cCritical);
						return rc;
					}
					// No inventory record means the initialized inventory is kept and the
					// dry-matter lookup is skipped, so ingrDm keeps its initialized value too.
					if (rc == EZRC.RequestNotSuccessful)
					{
						ezDB.Errors.ClearLastStackTraceError();
						rc = EZRC.Successful;
					}
					else
					{
						// Dry matter is read as of the last tick of the previous day, matching the
						// date of the inventory record.
						rc = ezDB.GetIngredientDryMatter(preData.IngrID, putDate.Date.AddTicks(-1L), ref ingrDm);
						if (rc != 0)
						{
							ezDB.Errors.SupressErrors = false;
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return rc;
						}
					}
					ezDB.Errors.SupressErrors = false;
					double asFedEndInv = 0.0;
					// The end inventory is divided by the dry-matter value to give an as-fed
					// amount. A zero dry-matter value leaves the as-fed amount at 0 instead of
					// dividing by zero.
					if (ingrDm.dataValue != 0.0)
					{
						asFedEndInv = ingrInv.endInv / ingrDm.dataValue;
					}
					// Example: endInv 500, dry matter 0.5, usage 300 and desired 1500. The as-fed
					// inventory is 1000, the projected inventory is 700, and the shortfall is 800.
					yestermorningEnding_inv = asFedEndInv - asFedDailyTtlTgtUsageUnits;
					shortfall = mostRecentLoadTgtRec.desiredInventory - yestermorningEnding_inv;
				}
				else
				{
					sIngrInv ingrInv2 = new sIngrInv();
					ingrInv2.Initialize();
					sIngrDm ingrDm2 = new sIngrDm();
					ingrDm2.Initialize();
					ezDB.Errors.SupressErrors = true;
					rc = ezDB.GetIngredientInventory(preData.IngrID, putDate, ref ingrInv2);
					if (rc == EZRC.Failed)
					{
						ezDB.Errors.SupressErrors = false;
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("failed getting IngrInventory record - Ingr:{0}, Date:{1}", preData.IngrID, putDate.AddDays(-1.0)), EZErrorLevel.cCritical);
						return rc;
					}
					if (rc == EZRC.RequestNotSuccessful)
					{
						ezDB.Errors.ClearLastStackTraceError();
						rc = EZRC.Successful;
					}
					else
					{
						// Here the dry-matter value is read as of the last tick of putDate itself,
						// because the inventory was read for putDate rather than the day before.
						rc = ezDB.GetIngredientDryMatter(preData.IngrID, putDate.Date.AddDays(1.0).AddTicks(-1L), ref ingrDm2);
						if (rc != 0)
						{
							ezDB.Errors.SupressErrors = false;
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return rc;
						}
					}
					ezDB.Errors.SupressErrors = false;
					double asFedEndInv = 0.0;
					if (ingrDm2.dataValue != 0.0)
					{
						asFedEndInv = ingrInv2.endInv / ingrDm2.dataValue;
					}
					yestermorningEnding_inv = asFedEndInv;
					shortfall = mostRecentLoadTgtRec.desiredInventory - yestermorningEnding_inv;
				}
				// A shortfall of zero or less adds no placeholders at all.
				if (shortfall > 0.0)
				{
					// The load count is the truncated value of shortfall divided by MaxLdSize,
					// plus one. With a max load of 1000, a shortfall of 800 gives 1 load, 2500
					// gives 3, and 2000 also gives 3. Slots are numbered from 1 up to that count.
					for (int loadCount = (int)(shortfall / preData.MaxLdSize + 1.0), i = 1; i <= loadCount; i++)
					{
						rc = Add(ezDB, putDate, loadTgt, i, true);
						if (rc != 0)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return rc;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}", putDate, loadTgt.loadID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Files a real load record under its load date, load ID and exact date-time. Missing date
		/// and ID tables are created on demand.
		/// </summary>
		[EZMethodInfo("Adding a actual load record to historical actual load information.")]
		internal static EZRC Add(EzDB ezDB, sLoadAct loadAct)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				DateTime date = new DateTime(loadAct.date).Date;
				DateTime dateTime = new DateTime(loadAct.dateTime);
				// The start-of-day adjustment is applied only when adjustment records exist and
				// the load is neither type 2 nor status 5. It can move the record onto a different
				// load date.
				if (loadAct.type != 2 && loadAct.status != 5 && StartOfDayAdjustments.RecsExist)
				{
					rc = StartOfDayAdjustments.GetLoadDateAdjustment(ezDB, dateTime, out date);
					// A failed adjustment is logged but not passed back to the caller. The add
					// goes on with whatever date the adjustment call returned.
					if (rc != 0)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
				if (!HistLoadActData._allHistLoadActDatasHT.ContainsKey(date))
				{
					HistLoadActData._allHistLoadActDatasHT.Add(date, new Hashtable());
				}
				Hashtable loadsByID = (Hashtable)HistLoadActData._allHistLoadActDatasHT[date];
				if (!loadsByID.ContainsKey(loadAct.loadID))
				{
					loadsByID.Add(loadAct.loadID, new Hashtable());
				}
				Hashtable loadsByDateTime = (Hashtable)loadsByID[loadAct.loadID];
				// Date-time is the innermost key, so a second record for the same date, load ID
				// and date-time is refused. The duplicate is logged as critical and
				// RequestNotSuccessful is returned.
				if (!loadsByDateTime.ContainsKey(dateTime))
				{
					HistLoadActData histLoadActData = new HistLoadActData(ezDB, loadAct);
					// The adjusted date is stored on the entry so later lookups can tell which day
					// it was filed under.
					histLoadActData._adjLoadDate = date;
					loadsByDateTime.Add(dateTime, histLoadActData);
					return EZRC.Successful;
				}
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Cannot add - already exists.  Date: {0}, LoadID: {1}", new DateTime(loadAct.dateTime), loadAct.loadID), EZErrorLevel.cCritical);
				rc = EZRC.RequestNotSuccessful;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}", new DateTime(loadAct.dateTime), loadAct.loadID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Adds an expected-load placeholder for a target on putDate's calendar day. The key is a
		/// DateTime whose ticks equal numExpected, so placeholder keys stay tiny next to real load
		/// times.
		/// </summary>
		[EZMethodInfo("Adding a target load record to historical actual load information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sLoadTgt loadTgt, int numExpected, bool forceAdd)
		{
			EZRC result = EZRC.Successful;
			try
			{
				putDate = putDate.Date;
				DateTime loadDate = putDate;
				DateTime slotDateTime = new DateTime(numExpected);
				if (!HistLoadActData._allHistLoadActDatasHT.ContainsKey(loadDate))
				{
					HistLoadActData._allHistLoadActDatasHT.Add(loadDate, new Hashtable());
				}
				Hashtable loadsByID = (Hashtable)HistLoadActData._allHistLoadActDatasHT[loadDate];
				if (!loadsByID.ContainsKey(loadTgt.loadID))
				{
					loadsByID.Add(loadTgt.loadID, new Hashtable());
				}
				Hashtable loadsByDateTime = (Hashtable)loadsByID[loadTgt.loadID];
				// The values are copied into a list before iterating, so the count does not depend
				// on live enumeration of the hashtable.
				ArrayList arrayList = new ArrayList(loadsByDateTime.Values);
				int actualCount = 0;
				foreach (HistLoadActData item in arrayList)
				{
					// Entries whose DateTime is above 255 ticks count as actual loads. This keeps
					// slot keys numbered up to 255 out of the count.
					if (item.DateTime.Ticks > 255)
					{
						actualCount++;
					}
				}
				// A deleted target with no actual loads drops the entire load ID entry for that
				// day, including any placeholders, and reports success.
				if (loadTgt.deletedFlag == 1 && actualCount == 0)
				{
					if (loadsByID.ContainsKey(loadTgt.loadID))
					{
						loadsByID.Remove(loadTgt.loadID);
					}
					return EZRC.Successful;
				}
				// Without forceAdd, a slot is added only while actuals fall short. Slot 0 is
				// skipped once any actual exists. Slot n is skipped when n is at most the actual
				// count, so with 2 actuals slots 1 and 2 are skipped and slot 3 is added.
				if (!forceAdd)
				{
					if (numExpected == 0 && actualCount > 0)
					{
						return EZRC.Successful;
					}
					if (numExpected != 0 && numExpected <= actualCount)
					{
						return EZRC.Successful;
					}
				}
				if (!loadsByDateTime.ContainsKey(slotDateTime))
				{
					sLoadAct loadAct = new sLoadAct();
					loadAct.date = loadDate.Ticks;
					loadAct.loadID = loadTgt.loadID;
					loadAct.dateTime = slotDateTime.Ticks;
					loadAct.tgtRtnID = loadTgt.noLongerUsed;
					loadAct.name = loadTgt.name;
					loadAct.name2 = loadTgt.name2;
					loadAct.type = loadTgt.type;
					loadAct.startTime = loadTgt.dispOrder;
					// Slot 0 gets status 7 and numbered slots get status 6. On this freshly
					// created struct, skipped is whatever its default is.
					if (numExpected == 0 || loadAct.skipped == 1)
					{
						loadAct.status = 7;
					}
					else
					{
						loadAct.status = 6;
					}
					// The entry is filed under the date-only putDate, with no start-of-day
					// adjustment, unlike actual records.
					HistLoadActData histLoadActData = new HistLoadActData(ezDB, loadAct);
					histLoadActData._adjLoadDate = putDate.Date;
					loadsByDateTime.Add(slotDateTime, histLoadActData);
					return EZRC.Successful;
				}
				// The same slot number for the same date and load ID cannot be added twice. The
				// attempt is logged and reported as RequestNotSuccessful.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Cannot add - already exists.  Date: {0}, LoadID: {1}, Load name: {2}, # expected: {3}", new object[4]
				{
					putDate.ToString("G"),
					loadTgt.loadID,
					loadTgt.name,
					numExpected
				}), EZErrorLevel.cCritical);
				result = EZRC.RequestNotSuccessful;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadID: {1}, Load name: {2}, # expected: {3}", new object[4]
				{
					putDate.ToString("G"),
					loadTgt.loadID,
					loadTgt.name,
					numExpected
				}), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return result;
		}

		/// <summary>
		/// Rebuilds the cache over the class-wide HtStartDate to HtEndDate window, with target info
		/// included. Any Build failure is reported as RequestNotSuccessful.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public EZRC Get(bool getScaleEffectInfo)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				rc = HistLoadActData.Build(this._ezDB, HistLoadActData.HtStartDate, HistLoadActData.HtEndDate, getScaleEffectInfo, true);
				if (rc != 0)
				{
					this._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				return rc;
			}
			catch (Exception ex)
			{
				this._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Returns every entry, actual and placeholder, for one load ID on one day, in hashtable
		/// order. A day or ID that is missing leaves an empty list with a success code.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int loadID, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				// This overload takes the scale-effect setting from the class-wide
				// GetScaleEffectInfo value rather than from a parameter.
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, HistLoadActData.GetScaleEffectInfo, true);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				if (HistLoadActData._allHistLoadActDatasHT.ContainsKey(dt.Date))
				{
					Hashtable loadsByID = (Hashtable)HistLoadActData._allHistLoadActDatasHT[dt.Date];
					if (loadsByID.ContainsKey(loadID))
					{
						Hashtable loadsByDateTime = (Hashtable)loadsByID[loadID];
						results = new ArrayList(loadsByDateTime.Values);
					}
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}, LoadID: {3}", new object[4]
				{
					buildStart.ToString("G"),
					buildEnd.ToString("G"),
					dt.ToString("G"),
					loadID
				}), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Finds a single entry by load date, load ID and exact date-time key. For a placeholder,
		/// the date-time key is the DateTime built from the slot number.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime loadDate, DateTime loadDateTime, int loadID, bool getScaleEffectInfo, out HistLoadActData results)
		{
			results = null;
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, getScaleEffectInfo, true);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				Hashtable loadsByID;
				Hashtable loadsByDateTime;
				if (HistLoadActData._allHistLoadActDatasHT.ContainsKey(loadDate.Date))
				{
					loadsByID = (Hashtable)HistLoadActData._allHistLoadActDatasHT[loadDate.Date];
					if (loadsByID.ContainsKey(loadID))
					{
						loadsByDateTime = (Hashtable)loadsByID[loadID];
						if (loadsByDateTime.ContainsKey(loadDateTime))
						{
							results = (HistLoadActData)loadsByDateTime[loadDateTime];
						}
					}
				}
				// Unlike the list overloads, a missing entry counts as an error. It is logged as
				// critical and returns RequestNotSuccessful with results left null.
				if (results == null)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Data not found.  Build start: {0}, Build end: {1}, Date: {2}, LoadID: {3}", new object[4]
					{
						buildStart.ToString("G"),
						buildEnd.ToString("G"),
						loadDate.ToString("G"),
						loadID
					}), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}, LoadID: {3}", new object[4]
				{
					buildStart.ToString("G"),
					buildEnd.ToString("G"),
					loadDate.ToString("G"),
					loadID
				}), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Returns a table keyed by day for each day from start to end, both inclusive, that has
		/// data. Days without data are left out rather than mapped to empty tables.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, bool getScaleEffectInfo, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, getScaleEffectInfo, true);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				for (DateTime dateTime = start; dateTime <= end; dateTime = dateTime.AddDays(1.0))
				{
					if (HistLoadActData._allHistLoadActDatasHT.ContainsKey(dateTime))
					{
						// The cached day table itself is added, not a copy, so changing the
						// returned inner tables changes the shared cache.
						results.Add(dateTime, (Hashtable)HistLoadActData._allHistLoadActDatasHT[dateTime]);
					}
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", new object[4]
				{
					buildStart.ToString("G"),
					buildEnd.ToString("G"),
					start.ToString("G"),
					end.ToString("G")
				}), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Returns one day's entries across all loads, with no filters. They are sorted when
		/// _sortActions is set.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, bool getScaleEffectInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				rc = HistLoadActData.Get(buildStart, buildEnd, ezDB, dt.Date, dt.Date, null, null, null, getScaleEffectInfo, true, out results);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// A sort failure is logged as critical but still returns Successful. The caller
				// gets the full list in its unsorted order.
				if (HistLoadActData._sortActions)
				{
					try
					{
						results.Sort(HistLoadActData._histLoadActDataSorter);
						return rc;
					}
					catch (Exception ex)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
						return EZRC.Successful;
					}
				}
				return rc;
			}
			catch (Exception ex2)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), ex2, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Returns the entries whose stored Date equals dt's calendar day. The range to search
		/// comes from the real load dates reported by StartOfDayAdjustments, so entries filed on
		/// neighbouring days are also found.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get_NotStartAdjusted(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, bool getScaleEffectInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				DateTime start = dt;
				DateTime end = dt;
				rc = StartOfDayAdjustments.GetRealLoadDates(ezDB, buildStart, buildEnd, dt, out start, out end);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				rc = HistLoadActData.Get(buildStart, buildEnd, ezDB, start.Date, end.Date, null, null, null, getScaleEffectInfo, true, out results);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// The index is stepped back after each removal so the item that shifts into the
				// freed slot is checked too. For example, with A kept and B and C removed, i
				// returns to 1 after B is removed and C is then examined.
				for (int i = 0; i < results.Count; i++)
				{
					HistLoadActData histLoadActData = (HistLoadActData)results[i];
					if (histLoadActData.Date != dt.Date)
					{
						results.RemoveAt(i);
						i--;
					}
				}
				if (HistLoadActData._sortActions)
				{
					try
					{
						results.Sort(HistLoadActData._histLoadActDataSorter);
						return rc;
					}
					catch (Exception ex)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
						return EZRC.Successful;
					}
				}
				return rc;
			}
			catch (Exception ex2)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), ex2, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Returns entries from start to end, both inclusive, with no filters and target info
		/// included. This overload does not sort.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, bool getScaleEffectInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;
				rc = HistLoadActData.Get(buildStart, buildEnd, ezDB, start, end, null, null, null, getScaleEffectInfo, true, out results);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				return rc;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", new object[4]
				{
					buildStart.ToString("G"),
					buildEnd.ToString("G"),
					start.ToString("G"),
					end.ToString("G")
				}), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Returns one day's entries limited to the given load, feeder and mixer IDs. A null or
		/// empty list means no filter on that field. Results are sorted when _sortActions is set.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList loadIDs, ArrayList feederIDs, ArrayList mixerIDs, bool getScaleEffectInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				rc = HistLoadActData.Get(buildStart, buildEnd, ezDB, dt.Date, dt.Date, loadIDs, feederIDs, mixerIDs, getScaleEffectInfo, true, out results);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				if (HistLoadActData._sortActions)
				{
					try
					{
						results.Sort(HistLoadActData._histLoadActDataSorter);
						return rc;
					}
					catch (Exception ex)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
						return EZRC.Successful;
					}
				}
				return rc;
			}
			catch (Exception ex2)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), ex2, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Every other list query funnels into this overload. It builds the cache with the given
		/// flags, then gathers matching entries day by day.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, ArrayList loadIDs, ArrayList feederIDs, ArrayList mixerIDs, bool getScaleEffectInfo, bool getTgtInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;
				rc = HistLoadActData.Build(ezDB, buildStart, buildEnd, getScaleEffectInfo, getTgtInfo);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Each ID list is loaded into a hashtable for constant-time membership tests.
				// Repeated IDs are skipped because Hashtable.Add throws on a duplicate key.
				int i = 0;
				Hashtable loadIDsHT = new Hashtable();
				if (loadIDs != null)
				{
					// An empty ID list is set to null so that it means no filter rather than
					// matching nothing.
					if (loadIDs.Count == 0)
					{
						loadIDs = null;
					}
					else
					{
						for (i = 0; i < loadIDs.Count; i++)
						{
							if (!loadIDsHT.ContainsKey(loadIDs[i]))
							{
								loadIDsHT.Add(loadIDs[i], 1);
							}
						}
					}
				}
				Hashtable feederIDsHT = new Hashtable();
				if (feederIDs != null)
				{
					if (feederIDs.Count == 0)
					{
						feederIDs = null;
					}
					else
					{
						for (i = 0; i < feederIDs.Count; i++)
						{
							if (!feederIDsHT.ContainsKey(feederIDs[i]))
							{
								feederIDsHT.Add(feederIDs[i], 1);
							}
						}
					}
				}
				Hashtable mixerIDsHT = new Hashtable();
				if (mixerIDs != null)
				{
					if (mixerIDs.Count == 0)
					{
						mixerIDs = null;
					}
					else
					{
						for (i = 0; i < mixerIDs.Count; i++)
						{
							if (!mixerIDsHT.ContainsKey(mixerIDs[i]))
							{
								mixerIDsHT.Add(mixerIDs[i], 1);
							}
						}
					}
				}
				// Both ends of the range are included. If start is after end, no days are visited
				// and the result is an empty list.
				for (DateTime dateTime = start; dateTime <= end; dateTime = dateTime.AddDays(1.0))
				{
					if (HistLoadActData._allHistLoadActDatasHT.ContainsKey(dateTime.Date))
					{
						Hashtable dayHT = (Hashtable)HistLoadActData._allHistLoadActDatasHT[dateTime.Date];
						// Both the load tables and their entries are copied into lists before
						// looping, so the loops run over snapshots rather than the live
						// hashtables.
						foreach (Hashtable loadHT in new ArrayList(dayHT.Values))
						{
							foreach (HistLoadActData histLoadActData in new ArrayList(loadHT.Values))
							{
								// An entry is kept only if it passes every filter that is active.
								// For example, with load IDs {5} and mixer IDs {2}, a load 5 entry
								// on mixer 3 is dropped.
								if (loadIDs != null && !loadIDsHT.ContainsKey(histLoadActData.LoadID))
								{
									continue;
								}
								if (mixerIDs != null && mixerIDs.Count != 0 && !mixerIDsHT.ContainsKey(histLoadActData.MixerID))
								{
									continue;
								}
								if (feederIDs != null && feederIDs.Count != 0 && !feederIDsHT.ContainsKey(histLoadActData.FeederID))
								{
									continue;
								}
								results.Add(histLoadActData);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}", new object[4]
				{
					buildStart.ToString("G"),
					buildEnd.ToString("G"),
					start.ToString("G"),
					end.ToString("G")
				}), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
	}
}
