/*
 * Builds and caches historical actual load records for a date range in static shared state, then
 * exposes per-load alert, movement and mixing-time figures with their tooltip text. Build fills
 * the cache from actual loads and, when asked, from load targets replayed backwards over the days
 * of the range. It then has the loading, unloading and scale-effect classes build over the
 * start-of-day adjusted range. BuildMissingLoads adds loading and unloading actions, taken from
 * target and route records, to the loads that Get returns flagged missing or other. ClearAll
 * resets the shared range, flags and child caches, and Build calls it whenever a request falls
 * outside the cached range.
 */
using System;
using System.Collections;
using System.Reflection;


using RENREVIO.EzFeed.EzRecs;

using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Historical Information
	/// </summary>
	public partial class HistLoadActData
	{

		#region internal select and update methods

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="loadAct"></param>
		internal HistLoadActData(EzDB ezDB, RENREVIO.EzFeed.EzRecs.sLoadAct loadAct)
		{
			// Keeps the database handle and the load record; the two action lists start empty, and
			// BuildMissingLoads later reads hmld.HistUnldingActDatas and sorts both lists after
			// its Add calls.
			_ezDB = ezDB;

			_sLoadAct = loadAct;

			// The record's date field is read as ticks, so _adjLoadDate carries the record's full
			// date and time.
			_adjLoadDate = new DateTime(loadAct.date);


			// The result of loadAct.Clone() is held under _sLoadActOrig, apart from _sLoadAct.
			_sLoadActOrig = (RENREVIO.EzFeed.EzRecs.sLoadAct)loadAct.Clone();

			_histLdingActDatas = new ArrayList();
			_histUnldingActDatas = new ArrayList();

		}
		#endregion internal select and update methods

		#region public methods
		/// <summary>
		/// Clearing all historical actual load information from memory.
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Clearing all historical actual load information from memory.")]
		public static EZRC ClearAll(EzDB ezDB)
		{

			// Resets every static cache, range and completeness flag so the next Build fetches
			// everything again; Build calls this when asked for dates outside the cached range.
			EZRC ezrc = EZRC.Successful;
			//------------------------------------------

			try

			{
				_allHistLoadActDatasHT.Clear();

				// Zero-tick dates leave the range empty, so any later Build whose end is after
				// DateTime.MinValue falls outside it and sets a new range.
				_htStartDate = new DateTime(0);
				_htEndDate = new DateTime(0);
				_dtAdjStart = new DateTime(0);
				_dtAdjEnd = new DateTime(0);

				_getScaleEffectInfo = false;
				_haveCoreInfo = false;
				_haveLdingUnldingInfo = false;
				_haveScaleEffectInfo = false;
				_haveIngrInfo = false;
				_haveMissingLoadInfo = false;

				_htContResp_StartDate = new DateTime(0);
				_htContResp_EndDate = new DateTime(0);
				_haveContRespCoreInfo = false;

				// The child classes' return codes are not checked here; only an exception makes
				// ClearAll report Failed.
				HistLdingActData.ClearAll(ezDB);
				HistUnldingActData.ClearAll(ezDB);

				HistLoadSeActData.ClearAll(ezDB);
				HistLdingSeActData.ClearAll(ezDB);
				HistUnldingSeActData.ClearAll(ezDB);

			}

			catch (Exception ex)
			{
				// Exceptions are logged with the current method and turned into EZRC.Failed
				// instead of propagating.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Building/retrieving historical actual load information.
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving historical actual load information.")]
		internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end, bool getScaleEffectInfo, bool getTgtInfo)
		{
			// Returns Successful, RequestNotSuccessful when a fetch or child build fails, or
			// Failed on an exception; every such exit clears _building first.
			EZRC ezrc = EZRC.Successful;

			//------------------------------------------
			try
			{
				#region vers159z
				// Only whole days count, so 3 May 14:00 to 5 May 09:00 becomes 3 May 00:00 to 5
				// May 00:00 before it is compared with the cached range.
				start = start.Date;
				end = end.Date;

				// A call made while a build is already running returns success at once without
				// touching the cache.
				if (_building)
					return ezrc;

				// Widening either end drops all cached data; a request inside the cached range
				// keeps the core loads, which are skipped below while _haveCoreInfo is true.
				if (start < _htStartDate || end > _htEndDate)
				{
					ezrc = ClearAll(ezDB);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						// A failed clear is logged and the build goes on with the new range
						// anyway.
						ezrc = EZRC.Successful;	// ignore it
					}

					_htStartDate = start;
					_htEndDate = end;
				}

				_building = true;

				// The flag only ever turns on here; it decides below whether _haveScaleEffectInfo
				// is set, while the scale-effect child builds run either way.
				if (getScaleEffectInfo)
				{
					_getScaleEffectInfo = true;
				}
				#endregion vers159z

				#region Get Load Core Info
					if (!_haveCoreInfo)
					{

						#region Calculate StartofDay Adjustments
						// GetAdjustedBuildDates replaces both values through its out parameters;
						// the adjusted dates drive the load query and all child builds, while the
						// target query below uses the unadjusted start and end.
						_dtAdjStart = start;
						_dtAdjEnd = end;
						ezrc = StartOfDayAdjustments.GetAdjustedBuildDates(ezDB, start, end, out _dtAdjStart, out _dtAdjEnd);
						if (ezrc != EZRC.Successful)
						{
							_building = false;
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						#endregion Calculate StartofDay Adjustments


						#region get actual load data
						ArrayList al;
						ezrc = ezDB.GetLoadActs(_dtAdjStart, _dtAdjEnd, out al, false);
						if (ezrc != EZRC.Successful)
						{
							_building = false;
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}


					foreach (RENREVIO.EzFeed.EzRecs.sLoadAct rec in al)
					{
						// Records with load ID 0 are never added, and refused loads are dropped
						// only when target info is requested.
						if (rec.loadID == 0)
						{
							continue;
						}
						if (getTgtInfo)
						{
							if (rec.status == (byte)LoadStatus.Refused)
							{
								continue;
							}
						}

						// A failed Add is logged and the remaining records are still processed.
						ezrc = Add(ezDB, rec);
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful; // igonre it
						}
					}
					#endregion get actual load data



					if (getTgtInfo)
					{
						#region do prior days if any target loads (they are normally there only if missing loads)
						//****************************************
						Hashtable ht;
						// The end is pushed to the last tick of its day so targets at any time on
						// the final day are included; for end 5 May this is 5 May
						// 23:59:59.9999999.
						ezrc = ezDB.GetLoadTgtRecs_All(start, end.AddDays(1).AddTicks(-1), out ht);
						if (ezrc != EZRC.Successful)
						{
							_building = false;
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Each value of the table is an ArrayList of sLoadTgt records, walked one
						// list at a time.
						ArrayList htValsAL = new ArrayList(ht.Values);

						foreach (ArrayList al2 in htValsAL)
						{
							// dt starts at the range end once per list, not per target, so a later
							// target in the same list resumes walking back from the day the
							// previous target stopped at.
							DateTime dt = end;

							foreach (RENREVIO.EzFeed.EzRecs.sLoadTgt loadTgt in al2)
							{
								// Load IDs 0 and 1 and the flex, transfer and trunk target types
								// get no historical entries.
								if (loadTgt.loadID == 0 || loadTgt.loadID == 1 || loadTgt.type == (byte)LoadStatus.FlexLoad_Bramevan || loadTgt.type == (byte)LoadStatus.TgtLoadXfer || loadTgt.type == (byte)LoadStatus.TgtLoad_Trunk)
								{
									continue;
								}

								RENREVIO.EzFeed.EzRecs.sLoadTgt sLoadTgt;
								// The current load record supplies the expected count and
								// missingLoadBasis used below; a target without one is logged and
								// skipped.
								ezrc = CurrentRecs.GetCurrentLoadRec(ezDB, loadTgt.loadID, out sLoadTgt);
								if (ezrc != EZRC.Successful)
								{
									// A target with no current load record yet (one dated later than now)
									// is skipped.
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									ezrc = EZRC.Successful; // ignore it
									continue;
								}

								DateTime loadTgtDate = new DateTime(loadTgt.dateTime).Date;

								// A deleted target adds entries only for the day before its own
								// date, and only when that day is inside the range; a target
								// deleted on 4 May adds for 3 May if start is on or before 3 May.
								if (loadTgt.deletedFlag == (byte)BoolEnum.vTrue)
								{
									dt = loadTgtDate.AddDays(-1);
									if (dt >= start)
									{
										// Refused targets skip days later than today minus
										// refusalDaysBack; with a setting of 3 and today 10 May, 8
										// May onward get nothing while 7 May and earlier are
										// added.
										if (
											(loadTgt.type == (byte)LoadStatus.Refused)
											&& (dt.Date > DateTime.Now.Date.AddDays(ezDB.Settings.refusalDaysBack * -1))
											)
										{
											// do nothing instead of the little structure underneath
										}
										else
										{
											// A missing target on the Alrarel basis is added once
											// with its current record; others are added once with
											// index 0 when expected is 0, else once per index 1
											// through expected, so expected 3 adds indices 1, 2
											// and 3.
											if (loadTgt.type == (byte)LoadStatus.Missing && sLoadTgt.missingLoadBasis == (byte)MissingLoadBasis.Alrarel)
											{
												ezrc = Add(ezDB, dt, loadTgt, sLoadTgt);
												if (ezrc != EZRC.Successful)
												{
													ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
													ezrc = EZRC.Successful; // ignore it
												}
											}
											else
											{
												int expected = sLoadTgt.expected;
												if (expected == 0)
												{
													ezrc = Add(ezDB, dt, loadTgt, 0, false);
													if (ezrc != EZRC.Successful)
													{
														ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
														ezrc = EZRC.Successful; // ignore it
													}
												}
												else
												{
													for (int i = 1; i <= expected; i++)
													{
														ezrc = Add(ezDB, dt, loadTgt, i, false);
														if (ezrc != EZRC.Successful)
														{
															ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
															ezrc = EZRC.Successful; // ignore it
														}
													}
												}
											}
										}
									} // if (dt >= start)

									dt = dt.AddDays(-1);
								} // if (loadTgt.deletedFlag == true)
								else
								{
									// A live target is replayed for each day from dt back to the
									// later of start and the target's own date; with start 1 May,
									// end 5 May and a target dated 3 May, entries are added for 5,
									// 4 and 3 May.
									while (dt >= start && loadTgtDate <= dt)
									{
										if (
											(loadTgt.type == (byte)LoadStatus.Refused)
											&& (dt.Date > DateTime.Now.Date.AddDays(ezDB.Settings.refusalDaysBack * -1))
											)
										{
											// do nothing instead of the little structure underneath
										}
										else
										{
											// Same choice between the Alrarel path, one index-0
											// entry, and one entry per expected index as in the
											// deleted case, made again for each day.
											if (loadTgt.type == (byte)LoadStatus.Missing && sLoadTgt.missingLoadBasis == (byte)MissingLoadBasis.Alrarel)
											{
												ezrc = Add(ezDB, dt, loadTgt, sLoadTgt);
												if (ezrc != EZRC.Successful)
												{
													ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
													ezrc = EZRC.Successful; // ignore it
												}
											}
											else
											{
												int expected = sLoadTgt.expected;
												if (expected == 0)
												{
													ezrc = Add(ezDB, dt, loadTgt, 0, false);
													if (ezrc != EZRC.Successful)
													{
														ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
														ezrc = EZRC.Successful; // ignore it
													}
												}
												else
												{
													for (int i = 1; i <= expected; i++)
													{
														ezrc = Add(ezDB, dt, loadTgt, i, false);
														if (ezrc != EZRC.Successful)
														{
															ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
															ezrc = EZRC.Successful; // ignore it
														}
													}
												}
											}
										}

										// Stepping one day back ends the loop once dt passes start
										// or drops before the target's date.
										dt = dt.AddDays(-1);
									} // while (dt >= start)
								}
							} // foreach loadtgt in al2
						} // foreach arraylist in ht
						//****************************************
						#endregion do prior days if any target loads (they are normally there only if missing loads)
						_haveCoreInfo = true;
					} // if getTgt
				}
				#endregion Get Load Core Info


				// Loading and unloading builds run on every call, after the core loads, over the
				// adjusted range; the first failure stops the build.
				ezrc = HistLdingActData.Build(ezDB, _dtAdjStart, _dtAdjEnd);
				if (ezrc != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezrc = HistUnldingActData.Build(ezDB, _dtAdjStart, _dtAdjEnd);
				if (ezrc != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Set only after both the loading and unloading builds succeed.
				_haveLdingUnldingInfo = true;


				#region scale effect stuff --vers159zA

				// Scale-effect builds for load, loading and unloading run in this order on every
				// call; any failure returns before _haveScaleEffectInfo can be set.
				ezrc = HistLoadSeActData.Build(ezDB, _dtAdjStart, _dtAdjEnd);
				if (ezrc != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezrc = HistLdingSeActData.Build(ezDB, _dtAdjStart, _dtAdjEnd);
				if (ezrc != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezrc = HistUnldingSeActData.Build(ezDB, _dtAdjStart, _dtAdjEnd);
				if (ezrc != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				if (_getScaleEffectInfo)
				{
					_haveScaleEffectInfo = true;
				}

				#endregion scale effect stuff --vers159zA

				// Normal completion releases the re-entry guard so later calls can build again.
				_building = false;
			}
			catch (Exception ex)
			{
				_building = false;
				// The log entry carries the day-truncated start and end dates.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Start: {0}, End: {1}", start.ToString("G"), end.ToString("G")), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}


			return ezrc;
		}

		/// <summary>
		///  Building/retrieving historical missing load information.
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving historical missing load information.")]
		internal static EZRC BuildMissingLoads(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, bool getScaleEffectInfo)
		{
			// Runs the work at most once per cached range, tracked by _haveMissingLoadInfo, and
			// returns RequestNotSuccessful only when Get fails.
			EZRC ezrc = EZRC.Successful;

			//------------------------------------------
			try
			{
				#region Check inputs --vers159z

				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				// Dates are truncated to midnight first, so only a range reaching a day after
				// today returns success without doing any work.
				if (buildStart > DateTime.Now || buildEnd > DateTime.Now)
				{
					return ezrc;
				}

				// A range outside the one Build cached forces the work to run again; otherwise a
				// finished run returns at once.
				if (buildStart < _htStartDate || buildEnd > _htEndDate)
				{
					_haveMissingLoadInfo = false;
				}

				if (_haveMissingLoadInfo)
				{
					return ezrc;
				}

				#endregion Check inputs --vers159z

				ArrayList al;
				// Get is given dt truncated to its day and returns the HistLoadActData instances
				// walked below.
				ezrc = Get(buildStart, buildEnd, ezDB, dt.Date, getScaleEffectInfo, out al);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}


				#region add missing actions

				// This static switch stays on after the method returns, for every later LoadTgtRec
				// construction.
				LoadTgtRec.GetPremixAndFlexData = true; // utilities does require this

				double val = 0;
				sMixer sM = new sMixer();
				sM.mixerID = 0; // will return @ this time
				// The mixer record at the last tick of dt's day supplies the default load size; if
				// the lookup fails the error is logged and a fixed 20000 is used.
				ezrc = ezDB.GetMixer(dt.Date.AddDays(1).AddTicks(-1), ref sM);
				if (ezrc == EZRC.Successful)
				{
					val = sM.defaultLoadSize;
				}
				else
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					ezrc = EZRC.Successful; // ignore it
					val = 20000;
				}


				foreach (HistLoadActData hmld in al)
				{
					// Only missing or other loads get actions, but every load in the list still
					// reaches the sorting step unless a continue below skips it.
					if (hmld.IsMissing || hmld.IsOther)
					{
						LoadTgtRec loadTgtRec;
						// Target data is taken as of the end of dt's day; a load without it is
						// logged and skipped entirely, sorting included.
						ezrc = LoadTgtRec.Constructor(ezDB, dt.Date.AddDays(1).AddTicks(-1), hmld.LoadID, out loadTgtRec);
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful; // ignore it
							continue;
						}


						#region Add regular unloads

						// IDs above 1 take their actions from the target record, negative non-flex
						// IDs from a route, and IDs 0 and 1 get none.
						if (hmld.LoadID > 1) // no first or fake actions
						{

							for (int i = 0; i < loadTgtRec.UnldingTgtRecs.Count; i++)
							{
								UnldingTgtRec utr = (UnldingTgtRec)loadTgtRec.UnldingTgtRecs[i];
								// Only the first unloading target is passed true, so a load with
								// three targets passes true, false, false.
								if (i == 0)
								{
									ezrc = HistUnldingActData.Add(ezDB, dt.Date, hmld, utr, true);
								}
								else
								{
									ezrc = HistUnldingActData.Add(ezDB, dt.Date, hmld, utr, false);
								}

								if (ezrc != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									ezrc = EZRC.Successful; // ignore it
								}
							}

							// do all of the real unloads first

							if (hmld.TgtRtnID > 0)
							{
								// The as-fed total sums AsFedTgt over all unloading actions the
								// load now holds, including those just added, and is handed to
								// each loading Add; unloads of 4000 and 6000 give 10000.
								double asFedTot = 0;
								foreach (HistUnldingActData hlad in hmld.HistUnldingActDatas)
								{
									asFedTot += hlad.AsFedTgt;
								}

								HistRtnData hrd;
								// A route that cannot be read is logged and the load skipped, so
								// its action lists stay unsorted.
								ezrc = HistRtnData.Get(buildStart, buildEnd, ezDB, dt.Date, hmld.TgtRtnID, out hrd);
								if (ezrc != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									ezrc = EZRC.Successful; // ignore it
									continue;
								}
								foreach (HistRtnIngrData hrid in hrd.RtnIngrDatas)
								{
									// regular lding

									ezrc = HistLdingActData.Add(ezDB, dt.Date, hmld,
										asFedTot,
										hrid);
									if (ezrc != EZRC.Successful)
									{
										ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										ezrc = EZRC.Successful; // ignore it
									}
								}
							}
							#endregion Add regular unloads

						}
						else if (hmld.LoadID < 0 && (hmld.LoadType != LoadType.FlexLoad && hmld.LoadType != LoadType.FlexLoad_Add2Rfsl && hmld.LoadType != LoadType.FlexLoad_Bramevan))
						{
							// A negative load ID names the route by its magnitude: -7 gives route
							// 7.
							int rtnID = hmld.LoadID * -1;
							// The mixer default stands unless the route's maximum load size lookup
							// succeeds.
							double loadSize = val;
							{
								sRtnMaxLdSize sRMLS = new sRtnMaxLdSize();

								sRMLS.dateTime = dt.Date.AddDays(1).AddTicks(-1).Ticks;
								sRMLS.rtnID = rtnID;
								sRMLS.mixerID = 0; // that's what we want back
								// Errors are suppressed around the lookup; a not-found result has
								// its recorded error cleared, a failure is logged, and in both
								// cases loadSize keeps the default.
								ezDB.Errors.SupressErrors = true;
								ezrc = ezDB.GetRtnMaxLdSize(dt.Date.AddDays(1).AddTicks(-1), ref sRMLS);

								if (ezrc == EZRC.Successful)
								{
									loadSize = sRMLS.dataValue;
								}
								else if (ezrc == EZRC.Failed)
								{
									ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									ezrc = EZRC.Successful; // ignore it
								}
								else if (ezrc == EZRC.RequestNotSuccessful)
								{
									ezDB.Errors.ClearLastStackTraceError();
									ezrc = EZRC.Successful; // ignore it
								}
								// Switched back off after the result branches, since the
								// suppressed state lives on the shared ezDB.Errors object.
								ezDB.Errors.SupressErrors = false;

							}


							HistRtnData hrd;
							ezrc = HistRtnData.Get(buildStart, buildEnd, ezDB, dt.Date, rtnID, out hrd);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								ezrc = EZRC.Successful; // ignore it
								continue;
							}

							foreach (HistRtnIngrData hrid in hrd.RtnIngrDatas)
							{
								// For route loads the load size is passed where target loads pass
								// the as-fed total.
								ezrc = HistLdingActData.Add(ezDB, dt.Date, hmld,
									loadSize,
									hrid);
								if (ezrc != EZRC.Successful)
								{
									ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									ezrc = EZRC.Successful; // ignore it
								}
							}
						}
					}



					#region vers159z
					// When sorting is enabled both lists of each load reached here are sorted with
					// the shared sorters; each sort failure is logged separately and the other
					// sort still runs.
					if (_sortActions)
					{
						try
						{
							hmld._histLdingActDatas.Sort(_histLdingActDataSorter);
						}
						catch (Exception ex)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
							ezrc = EZRC.Successful; // ignore it
						}


						try
						{
							hmld._histUnldingActDatas.Sort(_histUnldingActDataSorter);
						}
						catch (Exception ex)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
							ezrc = EZRC.Successful; // ignore it
						}
					}
					#endregion vers159z

				} // each missing load

				#endregion add missing actions

				// Set only after the whole list is processed; an exception leaves the flag false
				// so the next call tries again.
				_haveMissingLoadInfo = true;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Start: {0}, End: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion public methods

		/// <summary>
		/// Holds the load record's date; the constructor replaces this zero-tick default.
		/// </summary>
		private DateTime _adjLoadDate = new DateTime(0);

		#region gross change Alert info
		/// <summary>
		/// Builds a new multi-line string on each get, with lines joined by "\n" and no per-load
		/// values.
		/// </summary>
		public static string AlertTooltip_WtSim_Generic
		{
			get
			{
				string retVal = "";

				retVal = string.Format("WeightSimulation Alert:");
				retVal += string.Format("\n  - Weight might have been simulated to advance some of the ingredients.");
				retVal += string.Format("\n");
				retVal += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				retVal += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the exact locations of these alerts.");
				retVal += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");
				return retVal;
			}
		}

		#region Movement Alert Info
		/// <summary>
		/// Plain accessors over per-load alert amounts; any value above zero makes LoadingAlertFlag
		/// true.
		/// </summary>
		public int AlertAmt_Movement_TtlOf_MaxPerLdingAction
		{
			get { return _alertAmt_Movement_TtlOfMaxPerLdingAction; }
			set { _alertAmt_Movement_TtlOfMaxPerLdingAction = value; }
		}

		public int AlertAmt_Movement_TtlOf_MaxPerUnldingAction
		{
			get { return _alertAmt_Movement_TtlOfMaxPerUnldingAction; }
			set { _alertAmt_Movement_TtlOfMaxPerUnldingAction = value; }
		}

		/// <summary>
		/// Fixed text rebuilt on each get, in the same layout as the weight-simulation tooltip.
		/// </summary>
		public static string AlertTooltip_Movement_Generic
		{
			get
			{
				string retVal = "";

				retVal += string.Format("Movement Alert:");
				retVal += string.Format("\n  - There was excessive scale movement during the transition from one ingredient or pen to the next ingredient or pen.");
				retVal += string.Format("\n  - This indicates excessive rough driving.");
				retVal += string.Format("\n");
				retVal += string.Format("\n  - Please expand the loading or unloading section of this load to see more specific locations of these alerts.");
				retVal += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the exact locations of these alerts.");
				retVal += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");
				return retVal;
			}
		}

		#endregion Movement Alert
		#endregion gross change Alert info


		#region Movement

		/// <summary>
		/// Plain accessors; unlike the AlertAmt counterparts they do not feed LoadingAlertFlag.
		/// </summary>
		public int Movement_TtlOf_MaxPerLdingAction
		{
			get { return _movement_TtlOfMaxPerLdingAction; }

			set { _movement_TtlOfMaxPerLdingAction = value; }
		}

		public int Movement_TtlOf_MaxPerUnldingAction
		{
			get { return _movement_TtlOfMaxPerUnldingAction; }

			set { _movement_TtlOfMaxPerUnldingAction = value; }
		}

		/// <summary>
		/// Fixed descriptions with no per-load values, which is why these can be static.
		/// </summary>
		public static string Movement_Ttl_Tooltip_Generic
		{
			get
			{
				string retVal = "";

				retVal += string.Format("Total movement (sum of maximum movement from each loading/unloading action.)");
				retVal += string.Format("\n - Movement is the difference between recorded gross weights.");
				retVal += string.Format("\n - Excessive movement is an indication of rough driving.");
				return retVal;
			}
		}

		public static string Movement_Avg_Tooltip_Generic
		{
			get
			{
				string retVal = "";

				retVal += string.Format("Average movement (average of maximum movement from each loading/unloading action.)");
				retVal += string.Format("\n - Movement is the difference between recorded gross weights.");
				retVal += string.Format("\n - Excessive movement is an indication of rough driving.");



				return retVal;
			}
		}


		#endregion Movement



		/// <summary>
		/// True when any of the seven alert amounts is above zero; zero or negative amounts all
		/// count as no alert.
		/// </summary>
		public bool LoadingAlertFlag
		{
			get
			{
				if ((AlertAmt_WtSim_TtlOf_MaxPerLdingAction > 0) ||
						(AlertAmt_EarlyLding_TtlOf_MaxPerLdingAction > 0) ||
						(AlertAmt_Transition_TtlOf_MaxPerLdingAction > 0) ||
						(AlertAmt_Transition_TtlOf_MaxPerUnldingAction > 0) ||
						(AlertAmt_LdingRate_TtlOf_MaxPerLdingAction > 0) ||
						(AlertAmt_Movement_TtlOf_MaxPerLdingAction > 0) ||
						(AlertAmt_Movement_TtlOf_MaxPerUnldingAction > 0))
				{
					return true;
				}

				return false;
			}

		}

		/// <summary>
		/// Empty unless LoadingAlertFlag is true; then one line is appended per positive amount in
		/// a fixed order, followed by a footer pointing to the detail tabs.
		/// </summary>
		public string Tooltip_GrossDetailError
		{
			get
			{
				if (LoadingAlertFlag)
				{
					string retStr = "This load has the following Loading Alerts:";

					if (AlertAmt_Transition_TtlOf_MaxPerLdingAction > 0)
					{
						retStr += "\n  Transition Alert: amounts have been loaded that will not be accounted to a specific ingredient";
					}

					if (AlertAmt_Transition_TtlOf_MaxPerUnldingAction > 0)
					{
						retStr += "\n  Transition Alert: amounts have been loaded that will not be accounted to a specific ingredient";
					}

					if (AlertAmt_EarlyLding_TtlOf_MaxPerLdingAction > 0)
					{
						retStr += "\n  Early Loading Alert: amounts have been loaded too early which may indicate incorrect ingredient being loaded";
					}

					if (AlertAmt_LdingRate_TtlOf_MaxPerLdingAction > 0)
					{
						retStr += "\n  Exceeded Allowed Ingredient Loading Rate: amounts have been loaded too fast";
					}
					if (AlertAmt_WtSim_TtlOf_MaxPerLdingAction > 0)
					{
						retStr += "\n  Weight Simulation Alert: weight may have been simulated to advance a recipe";
					}

					if (AlertAmt_Movement_TtlOf_MaxPerLdingAction > 0)
					{
						retStr += "\n  Transition Alert: There were excessive weight fluctuations during loading";
					}
					if (AlertAmt_Movement_TtlOf_MaxPerUnldingAction > 0)
					{
						retStr += "\n  Transition Alert: There were excessive weight fluctuations during unloading";
					}

					retStr += "\n -------------------";
					retStr += "\n Please see the Gross Change Detail in either the table or graph slide-out tabs to the right.";

					return retStr;
				}

				return "";
			}

		}


		#region stuff for mixing time calculation
		/// <summary>
		/// The first loading action's TransitionTimeSecs converted to ticks, so 90 gives 1 minute
		/// 30 seconds; zero when there are no loading actions, and which action is first depends on
		/// list order, which BuildMissingLoads may have sorted.
		/// </summary>
		public TimeSpan FirstLdingAct_InitialTransitionTime
		{
			get
			{
				TimeSpan initialTransitionTimeSpan = TimeSpan.Zero;

				if (HistLdingActDatas.Count > 0)
				{
					HistLdingActData hlad = (HistLdingActData)HistLdingActDatas[0];
					initialTransitionTimeSpan = new TimeSpan(hlad.TransitionTimeSecs * TimeSpan.TicksPerSecond);
				}

				return initialTransitionTimeSpan;
			}
		}

		public TimeSpan AdjustedMixingTime
		{
			get
			{
				// With 20 min loading time, 1 min initial transition, 2 min of pre-pauses and a 3
				// min pre-unloading pause the result is 20 min.
				return LdingTime - FirstLdingAct_InitialTransitionTime - Lding_PrePauses_TtlLength + Load_PreUnloadingMixingPause_TtlLength;
			}
		}

		public string AdjustedMixingTime_Tooltip
		{
			get
			{
				string tooltip = "";
				// Uses FormatTime, so any value under a second shows as "0 Sec".
				string str = FormatTime(AdjustedMixingTime);

				tooltip += string.Format("Adjusted Mixing Time: {0}", str);
				tooltip += string.Format("\n - The 'Adjusted Mixing Time' is the estimated total mixing time of the load.  This time is determined as follows:");
				tooltip += string.Format("\n    - The time starts when it was detected that ingredients are first loaded into the mixer.");

				str = FormatTime(FirstLdingAct_InitialTransitionTime);

				tooltip += string.Format("\n       (This was {0} after the load was started (Actual Transition Time).", str);
				tooltip += string.Format("\n       - Note: 'Gross Change Detail' must be turned 'On' in order to detect the beginning of loading.  If 'Gross Change Detail'");
				tooltip += string.Format("\n                is not available, the mixing time will include the time the mixer was empty at the start of the load.");
				tooltip += string.Format("\n    - The time stops at the end of the last ingredient (or at the end of the last 'Load: Mixing Pause').");
				tooltip += string.Format("\n    - This time does not include any 'Ingredient: Pre-Pauses' or the 'Load: Pause' (see below).");
				tooltip += string.Format("\n");

				return tooltip;
			}
		}



		/// <summary>
		/// Either pause object may be null and then counts as zero; with both present the times
		/// add, so 2 min and 3 min give 5 min.
		/// </summary>
		public TimeSpan Load_MixingPauses_TtlLength
		{
			get
			{
				TimeSpan pauseTimeSpan = new TimeSpan(0);

				if (null != _seActPostLoadingMixingPause)
				{
					pauseTimeSpan += _seActPostLoadingMixingPause.Time;
				}

				if (null != _seActPreUnloadingMixingPause)
				{
					pauseTimeSpan += _seActPreUnloadingMixingPause.Time;
				}
				return pauseTimeSpan;
			}
		}

		public string Load_MixingPauses_TtlLength_Tooltip
		{
			get
			{
				string tooltip = "";
				string str = FormatTime(Load_MixingPauses_TtlLength);

				tooltip += string.Format("\nLoad: Mixing Pauses Total Time: {0}", str);

				tooltip += string.Format("\n  - This time includes the length of the 'Load: Post-Loading Mixing Pause' & 'Load:Pre-Unloading Mixing Pause'.");
				tooltip += string.Format("\n");

				return tooltip;
			}
		}


		/// <summary>
		/// Starts at zero and changes only through the setter below; AdjustedMixingTime subtracts
		/// it.
		/// </summary>
		private TimeSpan _lding_PrePauses_TtlLength = new TimeSpan(0);

		public TimeSpan Lding_PrePauses_TtlLength
		{
			get { return _lding_PrePauses_TtlLength; }
			set { _lding_PrePauses_TtlLength = value; }
		}

		public string Load_PrePauses_TtlLength_Tooltip
		{
			get
			{
				string tooltip = "";
				string str = FormatTime(Lding_PrePauses_TtlLength);

				tooltip += string.Format("\nLoading: Pre-Pauses Total Time: {0}", str);
				tooltip += string.Format("\n  - This is the combined time of all Loading Action: Pre-Pause times.");
				tooltip += string.Format("\n");

				return tooltip;
			}
		}


		/// <summary>
		/// Zero when no pre-unloading pause exists; AdjustedMixingTime adds this back to the
		/// loading time.
		/// </summary>
		public TimeSpan Load_PreUnloadingMixingPause_TtlLength
		{
			get
			{
				TimeSpan preUnldPauseTS = new TimeSpan(0);
				if (_seActPreUnloadingMixingPause != null)
				{
					preUnldPauseTS = _seActPreUnloadingMixingPause.Time;
				}

				return preUnldPauseTS;
			}
		}


		/// <summary>
		/// Appends each nonzero day, hour, minute and second part with a trailing space, so 1 hour
		/// 0 min 5.5 s gives "1 Hour 5 Sec "; fractions of a second are dropped.
		/// </summary>
		public static string FormatTime(TimeSpan timeSpan)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			if (timeSpan.Days > 0)
				sb.Append(string.Format("{0} Day ", timeSpan.Days));

			if (timeSpan.Hours > 0)
				sb.Append(string.Format("{0} Hour ", timeSpan.Hours));

			if (timeSpan.Minutes > 0)
				sb.Append(string.Format("{0} Min ", timeSpan.Minutes));

			// if 0 seconds - we really still have the potential for mixing time of the tenths

			if (timeSpan.Seconds > 0)
				sb.Append(string.Format("{0} Sec ", timeSpan.Seconds));

			// Seconds can be 0 beside larger parts, so exactly 2 min gives "2 Min "; "0 Sec " is
			// added only when the whole span is under one second, which includes zero and every
			// negative span.
			if (timeSpan.TotalSeconds < 1)
				sb.Append(string.Format("0 Sec "));

			return sb.ToString();
		}
		#endregion stuff for mixing time calculation
	}
}
