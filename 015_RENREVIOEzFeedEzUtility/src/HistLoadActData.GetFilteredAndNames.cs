/*
 * Selects historical actual load records from the static per-date table _allHistLoadActDatasHT and
 * turns feeder and mixer ids into display names. The first Get calls Build to fill that table for
 * the build window and then walks it day by day. Each date maps to a hashtable whose values are
 * hashtables of HistLoadActData records, which are filtered by load, mixer and feeder id and can
 * be trimmed by time of day or by position. The pen-based Get resolves pens for each day through
 * HistPenGroupData and falls back to the whole day when none are found. The missing-load methods
 * run BuildMissingLoads before a lookup, and all methods report failure as an EZRC code plus an
 * entry in ezDB.Errors.
 */
using System;
using System.Collections;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Used to store information about feed load.
	/// </summary>
	public partial class HistLoadActData
	{
		#region Get Methods
		/// <summary>
		/// Retrieving specific historical actual load information.
		/// </summary>
		[EZMethodInfo(@"Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, ArrayList loadIDs, ArrayList feederIDs, ArrayList mixerIDs, bool getScaleEffectInfo, ActInfoTrimType trimType, ArrayList trimValues, out ArrayList results)
		{
			// results is created before the try, so a caller gets an empty list rather than null
			// when the method returns early.
			results = new ArrayList();
			EZRC ezrc = EZRC.Successful;
			try
			{
				// All four dates are cut to midnight so they match the date keys of
				// _allHistLoadActDatasHT and so the day loop below steps through whole days.
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;

				// The table must be built for the build window before it is read; if Build fails,
				// the query stops with RequestNotSuccessful and results stays empty.
				ezrc = Build(ezDB, buildStart, buildEnd, getScaleEffectInfo, true);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}


				int i = 0;

				//Build hashtable of load ids
				Hashtable loadHT = new Hashtable();
				// The load ids go into a hashtable for constant-time lookups, and duplicates are
				// dropped. An empty list is set to null, so an empty filter and a null filter both
				// let every load through.
				if (loadIDs != null)
				{
					if (loadIDs.Count > 0)
					{
						for (i = 0; i < loadIDs.Count; i++)
						{
							if (!loadHT.ContainsKey(loadIDs[i]))
								loadHT.Add(loadIDs[i], 1);
						}
					}
					else
						loadIDs = null;
				}

				//Build hashtable of feeder ids
				Hashtable feederHT = new Hashtable();
				// Feeder ids follow the same rule: deduplicated into a hashtable, and an empty
				// list becomes null, meaning no feeder filter.
				if (feederIDs != null)
				{
					if (feederIDs.Count > 0)
					{
						for (i = 0; i < feederIDs.Count; i++)
						{
							if (!feederHT.ContainsKey(feederIDs[i]))
								feederHT.Add(feederIDs[i], 1);
						}
					}
					else
						feederIDs = null;
				}

				//Build hashtable of mixer ids
				Hashtable mixerHT = new Hashtable();
				// Mixer ids follow the same rule: deduplicated into a hashtable, and an empty list
				// becomes null, meaning no mixer filter.
				if (mixerIDs != null)
				{
					if (mixerIDs.Count > 0)
					{
						for (i = 0; i < mixerIDs.Count; i++)
						{
							if (!mixerHT.ContainsKey(mixerIDs[i]))
								mixerHT.Add(mixerIDs[i], 1);
						}
					}
					else
						mixerIDs = null;
				}

				//Determine whether trimming is requested.
				//This is used to determine which loads to pull out of histLoadActData
				bool triming = false;
				int petTrimHour = 0;
				// Trimming is on only when trimType is not None and trimValues has entries, so
				// trimValues must be non-null whenever a trim type is given. For TimeOfDay only
				// the largest value is kept: values 300 and 720 give 720, which is later added to
				// each day as minutes.
				if (trimType != ActInfoTrimType.None)
				{
					if (trimValues.Count > 0)
					{
						triming = true;
						if (trimType == ActInfoTrimType.TimeOfDay)
						{
							for (i = 0; i < trimValues.Count; i++)
							{
								// Each trim value is unboxed as int; any other boxed type throws
								// InvalidCastException, which reaches the catch and returns
								// Failed.
								int tempVal = (int)trimValues[i];
								if (tempVal > petTrimHour)
									petTrimHour = tempVal;
							}
						}
					}
				}

				//Go through all dates given
				DateTime tempStart = start;
				ArrayList actGetValueAL = new ArrayList();
				// Visits each day from start to end inclusive. Days missing from the table add
				// nothing, and if start is after end no day is read and results stays empty.
				while (tempStart <= end)
				{
					if (_allHistLoadActDatasHT.ContainsKey(tempStart.Date))
					{
						//Clear values
						actGetValueAL.Clear();

						// The loops run over copies of the Values collections, not over the live
						// hashtables.
						Hashtable penGrpHT = (Hashtable)_allHistLoadActDatasHT[tempStart.Date];
						foreach (Hashtable lds in new ArrayList(penGrpHT.Values))
						{
							foreach (HistLoadActData hlad in new ArrayList(lds.Values))
							{
								// A record is kept only if its load id is in the load filter and
								// its mixer id is in the mixer filter. It also needs any one of
								// its feeder, loading-feeder or unloading-feeder ids in the feeder
								// filter. A null filter passes every record.
								if (loadIDs != null)
									if (!loadHT.ContainsKey(hlad.LoadID))
										continue;

								if (mixerIDs != null && mixerIDs.Count > 0)
									if (!mixerHT.ContainsKey(hlad.MixerID))
										continue;

								if (feederIDs != null && feederIDs.Count > 0)
									if (!feederHT.ContainsKey(hlad.FeederID) && !feederHT.ContainsKey(hlad.FeederLoadingId) && !feederHT.ContainsKey(hlad.FeederUnloadingId))
										continue;

								actGetValueAL.Add(hlad);
							}
						}

						//Sort actions
						actGetValueAL.Sort(_histLoadActDataSorter);

						//If trimming is requested
						if (triming)
						{
							// The time-of-day trim drops records whose EndTime is past the cutoff
							// in ticks, and also drops manual end-of-day, missing-or-other and
							// GetRfsl records. With 720, the cutoff is noon, so a load ending at
							// 12:05 is removed.
							if (trimType == ActInfoTrimType.TimeOfDay)
							{
								long actTrim = tempStart.Date.AddMinutes(petTrimHour).Ticks;
								for (i = 0; i < actGetValueAL.Count; i++)
								{
									HistLoadActData hlad = (HistLoadActData)actGetValueAL[i];
									if (hlad.EndTime > actTrim
										|| hlad.IsManualMadeLoadAtEndOfDay
										|| hlad.IsMissingOrOther
										|| hlad.LoadType == LoadType.GetRfsl)
									{
										// Decrementing i after RemoveAt keeps the index on the
										// record that shifted into slot i, so no record is
										// skipped.
										actGetValueAL.RemoveAt(i);
										i--;
									}
								}
							}
							else if (actGetValueAL.Count > 0)
							{
								// In the positional trim, each trim value is a 1-based position in
								// the sorted day list, and int.MaxValue means the last record.
								// Values 1 and int.MaxValue on a five-record day keep the first
								// and the fifth. Positions past the end are ignored, and a value
								// of zero or less indexes out of range and returns Failed.
								ArrayList tempAL = new ArrayList();
								for (i = 0; i < trimValues.Count; i++)
								{
									petTrimHour = (int)trimValues[i];
									if (petTrimHour != int.MaxValue)
									{
										if (actGetValueAL.Count >= petTrimHour)
										{
											HistLoadActData hlad = (HistLoadActData)actGetValueAL[petTrimHour - 1];
											// A picked record is skipped if it was already chosen
											// or is a manual end-of-day, missing-or-other or
											// GetRfsl load. The kept list follows the order of
											// trimValues, not the sort order.
											if (!tempAL.Contains(hlad)
												&& !hlad.IsManualMadeLoadAtEndOfDay
												&& !hlad.IsMissingOrOther
												&& hlad.LoadType != LoadType.GetRfsl)
												tempAL.Add(hlad);
										}
									}
									else
									{
										// Reading the last element is safe here because this
										// branch runs only when the day list is non-empty.
										HistLoadActData hlad = (HistLoadActData)actGetValueAL[actGetValueAL.Count - 1];
										if (!tempAL.Contains(hlad)
												&& !hlad.IsManualMadeLoadAtEndOfDay
												&& !hlad.IsMissingOrOther
												&& hlad.LoadType != LoadType.GetRfsl)
											tempAL.Add(hlad);
									}
								}
								// The day's list is replaced by the trimmed one. AddRange copies
								// the references into results, so clearing this list on the next
								// day does not affect them.
								actGetValueAL = tempAL;
							}
						}

						//add to results
						results.AddRange(actGetValueAL);
					}
					tempStart = tempStart.AddDays(1);
				}
			}
			catch (Exception exc)
			{
				// The failure is logged with the four dates. Records from days finished before the
				// exception stay in results even though Failed is returned.
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
				   , "Build start: " + buildStart.ToString("G")
					+ ", Build end: " + buildEnd.ToString("G")
					+ ", start: " + start.ToString("G")
					+ ", end: " + end.ToString("G")
				   , exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Retrieving specific historical actual load information.
		/// </summary>
		[EZMethodInfo(@"Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList penIDs, ArrayList penGrpIDs, bool getScaleEffectInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Delegates to the range overload with dt as both start and end, so exactly one
				// day is resolved through pens and pen groups.
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				//Get results
				ezrc = Get(buildStart, buildEnd, ezDB, dt.Date, dt.Date, penIDs, penGrpIDs, getScaleEffectInfo, out results);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//Check for sorting actions, if so, sort
				if (_sortActions)
				{
					// When _sortActions is set the day is re-sorted; a sort failure is logged but
					// the call still succeeds with the unsorted list.
					try
					{
						results.Sort(_histLoadActDataSorter);
					}
					catch (Exception exc)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
							, String.Format("Unable to sort.")
							, exc, EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
								  , "Build start: " + buildStart.ToString("G")
								  + ", Build end: " + buildEnd.ToString("G")
								  + ", Date: " + dt.ToString("G")
								  , exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Retrieving specific historical actual load information.
		/// </summary>
		[EZMethodInfo(@"Retrieving specific historical actual load information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, ArrayList penIDs, ArrayList penGrpIDs, bool getScaleEffectInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC ezrc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;

				// Pens are resolved separately for each day, because the pen-group lookup takes a
				// single date.
				DateTime dt = start;
				while (dt <= end)
				{
					ArrayList penGrpIDOPGAL;
					ezrc = HistPenGroupData.Get_PenIDs_FromPenIDsAndGroupIDs(buildStart, buildEnd, ezDB, dt.Date, penIDs, penGrpIDs
						, out penGrpIDOPGAL);
					// A failing day is logged and ezrc is reset to Successful, so the loop goes on
					// and that day adds nothing. The method therefore returns Successful unless an
					// exception reaches the catch.
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
					else if (penGrpIDOPGAL == null)
					{
						//PenGroup was nulled, no pen ids were found.
						//So grab the whole day
						ArrayList dayResults;
						// A null pen list means no pens matched, so every record of that day is
						// fetched through the single-date overload.
						ezrc = Get(buildStart, buildEnd, ezDB, dt.Date, getScaleEffectInfo, out dayResults);
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful;
						}
						else if (dayResults != null)
						{
							results.AddRange(dayResults);
						}
					}
					else
					{
						//PenGroup were found - so continue
						ArrayList hlads;
						// When pens were found, the day's unloading records for those pens are
						// read, and the load record attached to each one is collected. Results
						// here are appended in unloading order and are not sorted.
						ezrc = HistUnldingActData.Get(buildStart, buildEnd, ezDB, dt.Date, penGrpIDOPGAL, out hlads);
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful;
						}
						else
						{
							//Add results to actual results obj
							foreach (HistUnldingActData huad in hlads)
							{
								results.Add(huad.HistLoadActData);
							}
						}
					}
					dt = dt.AddDays(1);
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
								  , "Build start: " + buildStart.ToString("G")
								  + ", Build end: " + buildEnd.ToString("G")
								  + ", start: " + start.ToString("G")
								  + ", end: " + end.ToString("G")
									, exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Retrieving specific historical missing load information.
		/// </summary>
		[EZMethodInfo(@"Retrieving specific historical missing load information.")]
		public static EZRC GetWithMissingLds(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime loadDate, DateTime loadDateTime, int loadID, bool getScaleEffectInfo, out HistLoadActData results)
		{
			results = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				// The missing loads for loadDate must be built before the single-record lookup,
				// which finds the load by date, time and loadID.
				ezrc = BuildMissingLoads(buildStart, buildEnd, ezDB, loadDate, getScaleEffectInfo);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = Get(buildStart, buildEnd, ezDB, loadDate, loadDateTime, loadID, getScaleEffectInfo, out results);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// A lookup that succeeds but finds no record is still reported as
				// RequestNotSuccessful, with the search keys written to the log.
				if (results == null)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
						, "Data not found.  Build start: " + buildStart.ToString("G")
						  + ", Build end: " + buildEnd.ToString("G")
						  + ", Date: " + loadDate.ToString("G")
						  + ", LoadID: " + loadID, EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
					, "Build start: " + buildStart.ToString("G")
					  + ", Build end: " + buildEnd.ToString("G")
					  + ", Date: " + loadDate.ToString("G")
					  + ", LoadID: " + loadID
					  , exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieving specific historical missing load information.
		/// </summary>
		[EZMethodInfo(@"Retrieving specific historical missing load information.")]
		public static EZRC GetWithMissingLds(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, bool getScaleEffectInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC ezrc = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				// Builds the missing loads for dt's day first and then reads that whole day, so
				// the result includes them.
				ezrc = BuildMissingLoads(buildStart, buildEnd, ezDB, dt.Date, getScaleEffectInfo);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = Get(buildStart, buildEnd, ezDB, dt.Date, getScaleEffectInfo, out results);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//Check for sorting actions, if so, sort
				if (_sortActions)
				{
					try
					{
						// As in the other sorting path, a sort failure is logged and the unsorted
						// list is still returned as Successful.
						results.Sort(_histLoadActDataSorter);
					}
					catch (Exception exc)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
							, String.Format("Unable to sort.")
							, exc, EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod()
								  , "Build start: " + buildStart.ToString("G")
								  + ", Build end: " + buildEnd.ToString("G")
								  + ", Date: " + dt.ToString("G")
								  , exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion

		#region Conversions
		/// <summary>
		/// Retrieving a feeder name.
		/// </summary>
		[EZMethodInfo(@"Retrieving a feeder name.")]
		public EZRC GetCurrentFeederName(EzDB ezDB, out string name)
		{
			name = "";
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The feeder name is the user name that CurrentRecs returns for FeederID.
				ezrc = CurrentRecs.GetUserName(ezDB, FeederID, out name);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Retrieving feeder names.
		/// </summary>
		[EZMethodInfo(@"Retrieving feeder names.")]
		public EZRC GetCurrentFeederNames(EzDB ezDB, out string name)
		{
			name = "";
			EZRC ezrc = EZRC.Successful;
			try
			{
				string loadingFeeder;
				// Both the loading and the unloading feeder names are looked up first; failure of
				// either ends the call before any compacting.
				ezrc = CurrentRecs.GetUserName(ezDB, FeederLoadingId, out loadingFeeder);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				string unLoadingFeeder;
				ezrc = CurrentRecs.GetUserName(ezDB, FeederUnloadingId, out unLoadingFeeder);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//Check to see if the unloading feeder and loading feeder are the same
				//This is done to compact the feeder name in the grid just to save some space
				string fLoading = string.Empty;
				// Only the first space-separated word of each name is compared and shown.
				string[] temp = loadingFeeder.Split(new char[] { ' ' });
				if (temp.Length > 0)
					fLoading = temp[0];

				string fUnloading = string.Empty;
				temp = unLoadingFeeder.Split(new char[] { ' ' });
				if (temp.Length > 0)
					fUnloading = temp[0];

				// A combined name is built only when the two first words differ and each still has
				// text after its dashes are removed. Loading "North 1" and unloading "South 2"
				// give "North/South", while "--" counts as no name.
				if (fLoading != fUnloading && fLoading.Replace("-", string.Empty).Length > 0 && fUnloading.Replace("-", string.Empty).Length > 0)
					name = string.Format("{0}/{1}", fLoading, fUnloading);

				//Get regular name if no name has been found
				if (string.IsNullOrEmpty(name))
				{
					// When no combined name was built, because the words match or one is blank or
					// dashes, the single FeederID name is used.
					ezrc = GetCurrentFeederName(ezDB, out name);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Retrieving a mixer name.
		/// </summary>
		[EZMethodInfo(@"Retrieving a mixer name.")]
		public EZRC GetCurrentMixerName(EzDB ezDB, out string name)
		{
			name = "";
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The mixer name is looked up by MixerID through CurrentRecs.
				ezrc = CurrentRecs.GetMixerName(ezDB, MixerID, out name);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieving a total end of day pen count.
		/// </summary>
		[EZMethodInfo(@"Retrieving a total end of day pen count.")]
		public EZRC GetTtlCount_EndOfDay(EzDB ezDB, out int iTtlCount)
		{
			iTtlCount = 0;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Adds up the HistPenData Count for each unloading record's pen on this record's
				// Date, using the static _htStartDate/_htEndDate window. A pen listed twice is
				// counted twice, and no unloading records give 0.
				foreach (HistUnldingActData histPet in HistUnldingActDatas)
				{
					HistPenData histPenData;
					ezrc = HistPenData.Get(_htStartDate, _htEndDate, ezDB, Date, histPet.PenID, HistPenData.GetActualInfo, HistPenData.GetSpreadRfsl, out histPenData);
					if (ezrc != EZRC.Successful)
					{
						// A failure on any pen stops the sum and returns RequestNotSuccessful;
						// iTtlCount then holds the partial total.
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					iTtlCount += histPenData.Count;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion
	}
}
