/*
 * Builds a pen-level history summary by adding daily pen, inventory, weather and bulk-tank milk
 * figures into the instance's running totals over a date range. Get resets the totals, sets static
 * load flags on HistPenData, and may build a nested summary for an earlier range. It then fills
 * the milk caches, adds beginning and ending inventory, and walks each day adding weather, pen
 * records (through Add) and milk totals of the selected bulk-tank groups. Most failed sub-calls
 * are logged to ezDB.Errors and skipped so the build goes on. Get_ByHerdProgID builds one-day,
 * single-pen summaries keyed by date for pens in a given herd program.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;


using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class HistPenSmry : HistSmry
	{
		/// <summary>
		/// Adds one pen's count and ValuePerPen to either the beginning or the ending inventory
		/// totals. Values are summed as given, not multiplied by count. An exception logs the pen's
		/// ID and name and returns Failed.
		/// </summary>
		[EZMethodInfo("Adding an pen's information to a ration information summary object..")]
		private EZRC AddPenInvInfo(HistPenData hpd, bool beginningInv, bool initialize)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Get passes false here, so the beginning and ending calls both add into totals
				// that Get already reset once at its start.
				if (initialize)
					Initialize();

				if (beginningInv)
				{
					if (hpd.Count != 0)
						_hasData = true;
					// Totals build up across every pen passed in; pens with counts 40 and 60 leave
					// _beginning_Count at 100.
					_beginning_Count += hpd.Count;
					_beginning_ValueTtl += hpd.ValuePerPen;
				}
				else
				{
					if (hpd.Count != 0)
						_hasData = true;
					_ending_Count += hpd.Count;
					_ending_ValueTtl += hpd.ValuePerPen;
				}
			}
			catch (Exception ex)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("PenID: {0}, Pen name: {1}", hpd.PenID, hpd.Name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}	// End of AddPenInvInfo

		[EZMethodInfo("Retrieving pen summary information.")]
		public override EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB,
			DateTime start, DateTime end,
			DateTime prevRangeStart, DateTime prevRangeEnd,
			ArrayList NAingrIDs, ArrayList NAingrGroupIDs,
			ArrayList penIDsX, ArrayList penGroupIDsX,
			ArrayList NArtnIDs, ArrayList NAmixerIDs, ArrayList NAfeederIDs,
			ArrayList NAloadIDs,
			ActInfoTrimType trimType, ArrayList trimValues)
		{
			EZRC retVal = EZRC.Successful;

			try
			{
				// Totals are reset before anything is added, so calling Get again on the same
				// instance does not add onto an earlier result.
				Initialize();

				// Usage info also needs actual info loaded, so either request turns on actual-info
				// retrieval.
				bool getActInfo = (_reqInfoAttrib.Contains(RequiredInfoDetail.ActInfo)
					|| _reqInfoAttrib.Contains(RequiredInfoDetail.UsageInfo));
				bool getSpreadInfo = _reqInfoAttrib.Contains(RequiredInfoDetail.SpreadRfsl);
				// These flags are static, so they apply to every HistPenData load until set again,
				// including loads made by the nested previous-range summary below.
				HistPenData.GetActualInfo = getActInfo;
				HistPenData.GetSpreadRfsl = getSpreadInfo;

				// The earlier range is summarised only when each of its ends comes before the
				// matching end of the current range and both lie inside the adjusted build window.
				// For example, current Mar 10–Mar 20 and previous Mar 1–Mar 9 inside the window
				// qualifies. The nested call passes the previous range as both its range and its
				// own previous range, so its check prevRangeStart < start fails and recursion
				// stops at one level.
				if (_reqInfoAttrib.Contains(RequiredInfoDetail.ChangeFromPrevValue)
					&& prevRangeStart < start && prevRangeStart >= AdjBuildStart(buildStart) && prevRangeStart <= AdjBuildEnd(buildEnd) &&
					prevRangeEnd < end && prevRangeEnd >= AdjBuildStart(buildStart) && prevRangeEnd <= AdjBuildEnd(buildEnd))
				{
					_prevSmry = new HistPenSmry(ezDB);
					retVal = _prevSmry.Get(buildStart, buildEnd, ezDB, prevRangeStart, prevRangeEnd, prevRangeStart, prevRangeEnd,
						NAingrIDs, NAingrGroupIDs,
						penIDsX, penGroupIDsX,
						NArtnIDs, NAmixerIDs, NAfeederIDs, NAloadIDs, trimType, trimValues);
					// A failed earlier-range build is logged, the partial summary is dropped, and
					// the current summary carries on without it.
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						retVal = EZRC.Successful; _prevSmry = null;
					}
				}

				if (_reqInfoAttrib.Contains(RequiredInfoDetail.PenMilkInfo))
				{
					retVal = PenMilkWtData.Build(ezDB, AdjBuildStart(buildStart), AdjBuildEnd(buildEnd));
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						retVal = EZRC.Successful;
					}
				}

				if (_reqInfoAttrib.Contains(RequiredInfoDetail.HerdMilkInfo))
				{
					// This fills BulkMilkTtlsData.AllBulkMilkTtlsDatasHT, which the daily milk
					// loop reads by date, so it has to run before that loop.
					retVal = BulkMilkTtlsData.Build(ezDB, AdjBuildStart(buildStart), AdjBuildEnd(buildEnd));
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						retVal = EZRC.Successful;
					}
				}

				// Either list may be null. Later branches treat a null group list (resolve pens
				// through groups) differently from an empty one (use the pen IDs directly).
				ArrayList penIDs = RemoveDuplicates(ezDB, penIDsX);
				ArrayList penGroupIDs = RemoveDuplicates(ezDB, penGroupIDsX);

				bool penIsRepeated = false;
				// These group IDs are fixed offsets from Int32.MinValue; unassignedPenGroupID, for
				// example, is -2147483643. They are only compared against entries of penGroupIDsX
				// when choosing bulk-tank groups.
				int huge = Int32.MinValue;
				int defaultPenGroupID = huge + 15;
				int unassignedPenGroupID = huge + 5;
				int primaryLactPenGroupID = huge + 6;
				int nonPrimaryLactPenGroupID = huge + 11;

				ArrayList begEndIDs = null;
				// Beginning inventory is read at the last tick of the day before start; start Mar
				// 10 14:00 gives Mar 9 23:59:59.9999999.
				DateTime dayBeforeStart = start.Date.AddTicks(-1);
				if (_reqInfoAttrib.Contains(RequiredInfoDetail.BegEndInvInfo))
				{
					begEndIDs = null;
					// With an empty group list the pen IDs are copied as they are, and a null pen
					// list leaves begEndIDs null. Otherwise pens are resolved from the pen and
					// group IDs as of that instant.
					if (penGroupIDs != null && penGroupIDs.Count == 0)
					{
						if (penIDs != null)
							begEndIDs = new ArrayList(penIDs);
					}
					else
					{
						retVal = HistPenGroupData.Get_PenIDs_FromPenIDsAndGroupIDs(
							AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, dayBeforeStart,
							penIDs, penGroupIDs, out begEndIDs);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							retVal = EZRC.Successful;
						}
					}
					ArrayList begInvDatas;
					retVal = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB,
									dayBeforeStart, begEndIDs, true, false, out begInvDatas);
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						retVal = EZRC.Successful;
					}
					// Each pen found for that instant adds into the beginning totals; a failed add
					// is logged and the loop moves on.
					foreach (HistPenData hpd2 in begInvDatas)
					{
						retVal = AddPenInvInfo(hpd2, true, false);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							retVal = EZRC.Successful;
						}
					}


					// The ID list is reset so the ending lookup resolves group membership again
					// for its own date.
					begEndIDs = null;
					// Ending inventory uses the last tick of end's day; end Mar 20 08:00 gives Mar
					// 20 23:59:59.9999999.
					DateTime dayOfEnd = end.Date.AddDays(1).AddTicks(-1);
					if (penGroupIDs != null && penGroupIDs.Count <= 0)
					{
						if (penIDs != null)
							begEndIDs = new ArrayList(penIDs);
					}
					else
					{
						retVal = HistPenGroupData.Get_PenIDs_FromPenIDsAndGroupIDs(
							AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, dayOfEnd,
							penIDs, penGroupIDs, out begEndIDs);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							retVal = EZRC.Successful;
						}
					}
					retVal = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB,
									dayOfEnd, begEndIDs, true, false, out begInvDatas);
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						retVal = EZRC.Successful;
					}

					foreach (HistPenData hpd2 in begInvDatas)
					{
						retVal = AddPenInvInfo(hpd2, false, false);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							retVal = EZRC.Successful;
						}
					}
				}

				Dictionary<DateTime, sDailyWeather> htHD = null;
				// Weather is fetched once for the whole range. Failure is the one logged case that
				// stops Get early, leaving the inventory totals already added in place.
				if (_reqInfoAttrib.Contains(RequiredInfoDetail.Weather))
				{
					retVal = ezDB.GetDailyWeather(start, end, out htHD);
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// Both end dates are included, so start Mar 10 and end Mar 12 run three days.
				for (DateTime dataStart = start.Date;
					dataStart <= end.Date; dataStart = dataStart.AddDays(1))
				{
					if (_reqInfoAttrib.Contains(RequiredInfoDetail.Weather))
					{
						// Only days that have a weather record add to _numWeatherDays and the
						// weather sums, so the day count can be less than the days in the range.
						if (htHD != null && htHD.ContainsKey(dataStart))
						{
							sDailyWeather hdd = htHD[dataStart];
							_numWeatherDays++;
							_highTemperature_Ttl += hdd.highTemperature;
							_lowTemperature_Ttl += hdd.lowTemperature;
							_avgTemperature_Ttl += hdd.avgTemperature;
							_highHeatIndex_Ttl += hdd.highHeatIndex;
							_lowHeatIndex_Ttl += hdd.lowHeatIndex;
							_highWindChillTemperature_Ttl += hdd.highWindChillTemperature;
							_lowWindChillTemperature_Ttl += hdd.lowWindChillTemperature;
							_avgWindChillTemperature_Ttl += hdd.avgWindChillTemperature;
							_avgRelativeHumidity_Ttl += hdd.avgRelativeHumidity;
							_avgWindSpeed_Ttl += hdd.avgWindSpeed;
							_percentSunshine_Ttl += Convert.ToDouble(hdd.percentSunshine);
							_totalHoursSunshine_Ttl += Convert.ToDouble(hdd.totalHoursSunshine);
							_totalPrecipitation_Ttl += Convert.ToDouble(hdd.totalPrecipitation);
						}
					}

					ArrayList usedPenIDs = new ArrayList();
					ArrayList repeatPenIDs = new ArrayList();

					// Same end-of-day rule as above: dataEnd is the last tick of the day being
					// processed.
					DateTime dataEnd = dataStart.AddDays(1).AddTicks(-1);
					begEndIDs = null;
					// This is the same choice as for inventory written the other way round. A
					// failed lookup skips the rest of this day, although its weather is already
					// added.
					if (penGroupIDs == null || penGroupIDs.Count != 0)
					{
						retVal = HistPenGroupData.Get_PenIDs_FromPenIDsAndGroupIDs(
							AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, dataEnd,
							penIDs, penGroupIDs, out begEndIDs);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							retVal = EZRC.Successful;
							continue;
						}
					}
					else if (penIDs != null)
						begEndIDs = new ArrayList(penIDs);

					if (begEndIDs != null)
					{
						// Resolved IDs may repeat across groups, so they are made distinct through
						// hashtable keys; key order is not kept, and later code only tests
						// membership.
						Hashtable hashTable = new Hashtable();
						for (int itemIndex = 0; itemIndex < begEndIDs.Count; itemIndex++)
						{
							int thisPenID = (int)begEndIDs[itemIndex];
							if (!hashTable.ContainsKey(thisPenID))
								hashTable.Add(thisPenID, 1);
						}

						begEndIDs = new ArrayList (hashTable.Keys);
					}

					// repeatPenIDs holds group IDs of the day's bulk tanks. A null request list
					// selects every tank and an empty one selects none. Otherwise a tank is taken
					// when its group was requested or when any special group ID is in the request;
					// with only nonPrimaryLactPenGroupID present, the default group is left out.
					// The checks use the caller's list, not the de-duplicated one.
					if (_reqInfoAttrib.Contains(RequiredInfoDetail.HerdMilkInfo))
					{
						List<HistPenGroupData> bulkTanks;
						retVal = HistPenGroupData.Get_BulkTankGroups(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, dataStart, out bulkTanks);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							retVal = EZRC.Successful; continue;
						}

						if (penGroupIDsX == null)
						{
							foreach (HistPenGroupData hpg in bulkTanks)
								if (!repeatPenIDs.Contains(hpg.PenGroupID))
									repeatPenIDs.Add(hpg.PenGroupID);
						}
						else if (penGroupIDsX.Count != 0)
						{
							foreach (HistPenGroupData hpg in bulkTanks)
								if (penGroupIDsX.Contains(hpg.PenGroupID))
								{
									if (!repeatPenIDs.Contains(hpg.PenGroupID))
										repeatPenIDs.Add(hpg.PenGroupID);
								}
								else if (penGroupIDsX.Contains(unassignedPenGroupID))
								{
									if (!repeatPenIDs.Contains(hpg.PenGroupID))
										repeatPenIDs.Add(hpg.PenGroupID);
								}
								else if (penGroupIDsX.Contains(primaryLactPenGroupID))
								{
									if (!repeatPenIDs.Contains(hpg.PenGroupID))
										repeatPenIDs.Add(hpg.PenGroupID);
								}
								else if (penGroupIDsX.Contains(nonPrimaryLactPenGroupID))
								{
									if (hpg.PenGroupID != defaultPenGroupID && !repeatPenIDs.Contains(hpg.PenGroupID))
										repeatPenIDs.Add(hpg.PenGroupID);
								}
						}

						List<int> bulkTankUsedPenIDs = new List<int>();
						for (int itemIndex = 0; itemIndex < repeatPenIDs.Count; itemIndex++)
						{
							ArrayList bPenIDs;
							int penGroup = (int)repeatPenIDs[itemIndex];
							// A failed member lookup skips only that group; the other selected
							// groups are still resolved.
							retVal = HistPenGroupData.Get_PenIDs(
							  AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, dataStart, penGroup, out bPenIDs);
							if (retVal != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								retVal = EZRC.Successful; continue;
							}
							for (int penIndex = 0; penIndex < bPenIDs.Count; penIndex++)
							{
								int thisPenID = (int)bPenIDs[penIndex];
								if (!bulkTankUsedPenIDs.Contains(thisPenID))
									bulkTankUsedPenIDs.Add(thisPenID);
							}
						}
					}

					ArrayList herdDays;
					// Every pen record for the day is loaded and then narrowed to begEndIDs. When
					// begEndIDs is null, that is a null pen list with an empty group list, every
					// pen is kept.
					retVal = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB,
									dataEnd, getActInfo, getSpreadInfo, out herdDays);
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						retVal = EZRC.Successful; continue;
					}
					penIsRepeated = false;
					foreach (HistPenData hpd2 in herdDays)
					{
						if (begEndIDs != null && !begEndIDs.Contains(hpd2.PenID))
							continue;

						if (usedPenIDs.Contains(hpd2.PenID))
							penIsRepeated = true;
						else
							penIsRepeated = false;
						// Add takes in one pen-day at dataEnd using the caller's trim settings; a
						// failure is logged and the next pen is tried.
						retVal = Add(ezDB, dataEnd, hpd2, penIsRepeated,
							trimType, trimValues, false);
						if (retVal != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							retVal = EZRC.Successful;
						}
					}

					// Each selected group's milk totals for the day come from the cache built
					// earlier. A day missing from the cache, or a group missing from that day,
					// counts toward _herdMilk_NumGroupDaysMissingAmts.
					if (_reqInfoAttrib.Contains(RequiredInfoDetail.HerdMilkInfo))
					{
						for (int itemIndex = 0; itemIndex < repeatPenIDs.Count; itemIndex++)
						{
							int penGroupID = (int)repeatPenIDs[itemIndex];
							BulkMilkTtlsData hmd = null;
							BulkMilkWtData bmd = null;
							if (BulkMilkTtlsData.AllBulkMilkTtlsDatasHT.ContainsKey(dataStart))
							{
								Hashtable htPG = (Hashtable)BulkMilkTtlsData.AllBulkMilkTtlsDatasHT[dataStart];
								if (htPG.ContainsKey(penGroupID))
								{
									// A group-day found in the cache counts as having amounts even
									// if it holds no weight records; weights and components are
									// added only when records exist.
									_herdMilk_NumGroupDaysWithAmts++;
									hmd = (BulkMilkTtlsData)htPG[penGroupID];

									if (hmd.bulkMilkWtDatas.Count > 0)
									{
										_herdMilk_Units += hmd.MilkWeightPerPen;
										_herdFcmMilk_Units += hmd.MilkFcmWeightPerPen;
										_herdEcmSnfMilk_Units += hmd.MilkEcmSnfWeightPerPen;
										_herdEcmProtMilk_Units += hmd.MilkEcmProtWeightPerPen;
										_herdMilk_Cost += hmd.MilkCostPerPen;
										// The day tables record each distinct day with a nonzero
										// value, while the counts add pen counts. Two groups on
										// one day with PenCount 100 and 80 give one day and a
										// count of 180.
										if (hmd.MilkFcmWeightPerPen != 0)
										{
											if (!_herdFcmMilk_Days.ContainsKey(dataStart))
												_herdFcmMilk_Days.Add(dataStart, 1);
											_herdFcmMilk_Count += hmd.PenCount;
										}
										if (hmd.MilkEcmSnfWeightPerPen != 0)
										{
											if (!_herdEcmSnfMilk_Days.ContainsKey(dataStart))
												_herdEcmSnfMilk_Days.Add(dataStart, 1);
											_herdEcmSnfMilk_Count += hmd.PenCount;
										}
										if (hmd.MilkEcmProtWeightPerPen != 0)
										{
											if (!_herdEcmProtMilk_Days.ContainsKey(dataStart))
												_herdEcmProtMilk_Days.Add(dataStart, 1);
											_herdEcmProtMilk_Count += hmd.PenCount;
										}

										// Zin values are multiplied by PenCount, so Accum divided
										// by its Count is a head-weighted mean. Groups of 100 at
										// 60 and 50 at 54 give 8700 / 150 = 58.
										if (_reqInfoAttrib.Contains(RequiredInfoDetail.ZinInfo))
										{
											if (hmd.ZinFEwithMaint.HasValue)
											{
												_herdMilk_ZinAdjValuesAvail_Count += hmd.PenCount;
												_herdMilk_ZinEcm_Accum += hmd.ZinEcm.Value * hmd.PenCount;
												_herdMilk_ZinEcmAdjWithoutMaint_Accum
													+= hmd.ZinEcmAdjustedWithoutMaint.Value * hmd.PenCount;
												_herdMilk_ZinEcmAdjWithMaint_Accum
													+= hmd.ZinEcmAdjustedWithMaint.Value * hmd.PenCount;
												_herdMilk_ZinDmIntake_Accum += hmd.ZnDryMatterIntakeLbs.Value * hmd.PenCount;
											}
											if (hmd.ZinEcmLossGainForHfrGrowth.HasValue)
											{
												_herdMilk_ZinEcmLossGainHfrGrowth_Count += hmd.PenCount;
												_herdMilk_ZinEcmLossGainHfrGrowth_Accum
													+= hmd.ZinEcmLossGainForHfrGrowth.Value * hmd.PenCount;
											}
											if (hmd.ZinEcmLossForHeatStress.HasValue)
											{
												_herdMilk_ZinEcmLossForHeatStress_Count += hmd.PenCount;
												_herdMilk_ZinEcmLossForHeatStress_Accum
													+= hmd.ZinEcmLossForHeatStress.Value * hmd.PenCount;
											}
											if (hmd.ZinEcmLossForColdStress.HasValue)
											{
												_herdMilk_ZinEcmLossForColdStress_Count += hmd.PenCount;
												_herdMilk_ZinEcmLossForColdStress_Accum
													+= hmd.ZinEcmLossForColdStress.Value * hmd.PenCount;
											}
											if (hmd.ZinEcmLossForMaintenance.HasValue)
											{
												_herdMilk_ZinEcmLossForMaintenance_Count += hmd.PenCount;
												_herdMilk_ZinEcmLossForMaintenance_Accum
													+= hmd.ZinEcmLossForMaintenance.Value * hmd.PenCount;
											}
											if (hmd.ZinEcmLossForWalking.HasValue)
											{
												_herdMilk_ZinEcmLossForWalking_Count += hmd.PenCount;
												_herdMilk_ZinEcmLossForWalking_Accum
													+= hmd.ZinEcmLossForWalking.Value * hmd.PenCount;
											}
											if (hmd.ZinEcmLossGainForStageOfLactation.HasValue)
											{
												_herdMilk_ZinEcmLossGainForStageOfLactation_Count += hmd.PenCount;
												_herdMilk_ZinEcmLossGainForStageOfLactation_Accum
													+= hmd.ZinEcmLossGainForStageOfLactation.Value * hmd.PenCount;
											}
											if (hmd.ZinEcmLossForPregnancy.HasValue)
											{
												_herdMilk_ZinEcmLossForPregnancy_Count += hmd.PenCount;
												_herdMilk_ZinEcmLossForPregnancy_Accum
													+= hmd.ZinEcmLossForPregnancy.Value * hmd.PenCount;
											}
										}
									}

									// The milk price is recorded once per group per day, even when
									// there are no weight records, so the sum and number of daily
									// prices give an unweighted average price.
									if (!_herdMilk_Days.ContainsKey(dataStart))
										_herdMilk_Days.Add(dataStart, new Hashtable());
									Hashtable htPrice = (Hashtable)_herdMilk_Days[dataStart];
									if (!htPrice.ContainsKey(hmd.PenGroupID))
									{
										htPrice.Add(hmd.PenGroupID, hmd.MilkPricePerUnit);
										_herdMilk_Price_SumOfDailyPrices += hmd.MilkPricePerUnit;
										_herdMilk_Price_NumOfDailyPrices++;
									}

									if (hmd.bulkMilkWtDatas.Count > 0)
									{
										_herdMilk_Count += hmd.PenCount;
										_herdMilk_NumAmts++;
										// The summary's bulk-milk measured, broker and onsite
										// weight totals and sample count are added for each weight
										// record of the group-day.
										for (int index = 0; index < hmd.bulkMilkWtDatas.Count; index++)
										{
											bmd = hmd.bulkMilkWtDatas[index];

											_herdMilk_numBulkMilkWeights++;

											_herdMilk_measuredWeightTtl += bmd.MeasuredWeightLbs;
											_herdMilk_brokerWeightTtl += bmd.BrokerWeightLbs;
											_herdMilk_onsiteWeightTtl += bmd.OnsiteWeightLbs;

											// Butterfat, protein and solids-not-fat add pounds per
											// pen directly, while the counts and readings below
											// are multiplied by milk weight. Each nonzero total
											// counts only milk whose component was nonzero, so
											// zero readings do not pull a weighted average down.
											if (bmd.Butterfat != 0)
											{
												_herdMilk_Bf_TtlCombUnits += bmd.ButterfatLbsPerPen;
												_herdMilk_BfNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.Protein != 0)
											{
												_herdMilk_Prot_TtlCombUnits += bmd.ProteinLbsPerPen;
												_herdMilk_ProtNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.Lactose != 0)
											{
												_herdMilk_Lact_TtlCombUnits += bmd.LactoseLbs;
												_herdMilk_LactNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.SolidsNotFat != 0)
											{
												_herdMilk_Snf_TtlCombUnits += bmd.SolidsNotFatLbsPerPen;
												_herdMilk_SnfNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.OtherSolids != 0)
											{
												_herdMilk_Os_TtlCombUnits += bmd.OtherSolidsLbs;
												_herdMilk_OsNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											// For example, SCC 200 on 1000 lbs and 300 on 500 lbs
											// gives 350000 over 1500 lbs, about 233.3.
											if (bmd.SomaticCellCount != 0)
											{
												_herdMilk_Scc_TtlCombUnits += bmd.SomaticCellCount * bmd.MilkWeightPerPen;
												_herdMilk_SccNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.StandardPlateCount != 0)
											{
												_herdMilk_Spc_TtlCombUnits += bmd.StandardPlateCount * bmd.MilkWeightPerPen;
												_herdMilk_SpcNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.LabPasteurizedCount != 0)
											{
												_herdMilk_Lpc_TtlCombUnits += bmd.LabPasteurizedCount * bmd.MilkWeightPerPen;
												_herdMilk_LpcNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.PreIncubatedCount != 0)
											{
												_herdMilk_Pic_TtlCombUnits += bmd.PreIncubatedCount * bmd.MilkWeightPerPen;
												_herdMilk_PicNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.Coli != 0)
											{
												_herdMilk_Coli_TtlCombUnits += bmd.Coli * bmd.MilkWeightPerPen;
												_herdMilk_ColiNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.FreezePoint != 0)
											{
												_herdMilk_Frzp_TtlCombUnits += bmd.FreezePoint * bmd.MilkWeightPerPen;
												_herdMilk_FrzpNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.Temperature != 0)
											{
												_herdMilk_Temp_TtlCombUnits += bmd.Temperature * bmd.MilkWeightPerPen;
												_herdMilk_TempNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}

											if (bmd.MUN != 0)
											{
												_herdMilk_Mun_TtlCombUnits += bmd.MUN * bmd.MilkWeightPerPen;
												_herdMilk_MunNonzero_TtlMilkUnits += bmd.MilkWeightPerPen;
											}
										}
									}
								}
								else
									_herdMilk_NumGroupDaysMissingAmts++;
							}
							else
								_herdMilk_NumGroupDaysMissingAmts++;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The log entry records the build window and requested range in general date
				// format before returning Failed.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					String.Format("buildStart: {0}, buildEnd: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
					ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}	// End of Get

		/// <summary>
		/// Loads all pen data for the range as a date-keyed table of pen-keyed tables. For each day
		/// it builds at most one summary, for the first pen found in the given herd program,
		/// limited to that pen and that day.
		/// </summary>
		[EZMethodInfo("Retrieving pen summary information (by herd program id.")]
		public static EZRC Get_ByHerdProgID(DateTime buildStart, DateTime buildEnd, EzDB ezDB,
			DateTime start, DateTime end, int herdProgID, out Hashtable results)
		{
			// results is assigned before anything can fail, so callers always get a table,
			// possibly partly filled.
			results = new Hashtable();

			EZRC retVal = EZRC.Successful;

			try
			{
				// noIDs is reused as a one-pen list. noGroups stays empty, so the nested Get uses
				// the pen list directly and selects no bulk-tank groups.
				ArrayList noIDs = new ArrayList();
				ArrayList noGroups = new ArrayList();

				Hashtable htPD;
				// A failed bulk load ends the call with RequestNotSuccessful and an empty results
				// table.
				retVal = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB,
									start.Date, end.Date, true /* get actual */, true /* get spread rfsl */, out htPD);
				if (retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int penID = 0;
				DateTime dayOfEnd = new System.DateTime();
				for (DateTime oneDate = start.Date; oneDate <= end.Date; oneDate = oneDate.AddDays(1))
				{
					// Each nested summary covers one day, from midnight to the last tick of that
					// day.
					dayOfEnd = oneDate.AddDays(1).AddTicks(-1);

					if (htPD.ContainsKey(oneDate))
					{
						Hashtable htP = (Hashtable)htPD[oneDate];
						bool gotIt = false;
						// The day's table is first checked for the key held in penID, which starts
						// at 0 and is overwritten after each successful scan below.
						if (htP.ContainsKey(penID))
						{
							HistPenData hpd = (HistPenData)htP[penID];
							if (hpd.HerdProgID == herdProgID && !results.ContainsKey(oneDate))
							{
								HistPenSmry hrs = new HistPenSmry(ezDB);
								noIDs.Clear();
								noIDs.Add(hpd.PenID);
								ArrayList emptyAL = new ArrayList();
								// The previous range equals the current range, so the nested Get's
								// prevRangeStart < start test fails and no earlier summary is
								// built.
								retVal = hrs.Get(buildStart, buildEnd, ezDB,
									oneDate, dayOfEnd, oneDate, dayOfEnd,
									emptyAL, emptyAL, noIDs, noGroups, emptyAL, emptyAL, emptyAL, emptyAL, ActInfoTrimType.None, emptyAL);
								if (retVal != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									// Here continue moves on to the next day and skips the scan
									// below for this day.
									retVal = EZRC.Successful; continue;
								}

								results.Add(oneDate, hrs);
								gotIt = true;
							}
						}

						if (!gotIt)
						{
							// Pens are scanned in hashtable value order, which is unspecified, so
							// when several pens share the program the chosen pen can be any of
							// them.
							ArrayList penIDs = new ArrayList(htP.Values);
							foreach (HistPenData hpd in penIDs)
							{
								if (hpd.HerdProgID == herdProgID)
								{
									if (!results.ContainsKey(oneDate))
									{
										HistPenSmry hrs = new HistPenSmry(ezDB);
										noIDs.Clear();
										noIDs.Add(hpd.PenID);
										ArrayList emptyAL = new ArrayList();
										retVal = hrs.Get(buildStart, buildEnd, ezDB,
											oneDate, dayOfEnd, oneDate, dayOfEnd,
											emptyAL, emptyAL, noIDs, noGroups, emptyAL, emptyAL, emptyAL, emptyAL, ActInfoTrimType.None, emptyAL);
										if (retVal != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											// Inside the scan, continue moves to the next pen, so
											// another pen in the same program can still fill this
											// date.
											retVal = EZRC.Successful; continue;
										}

										results.Add(oneDate, hrs);
									}
									penID = hpd.HerdProgID;
									break;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					String.Format("buildStart: {0}, buildEnd: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
					ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}	// End of Get_ByHerdProgID

	}
}
