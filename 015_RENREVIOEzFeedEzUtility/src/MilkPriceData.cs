/*
 * Caches milk prices per pen group and day over a date range, so a price can be read for any day
 * in that range. Build loads the saved price records once per range and spreads each record over
 * the days it was in effect, filling a shared table keyed by group and day. A request that reaches
 * outside the cached range clears the cache and reloads it. New saves a price and copies it into
 * the cached days from its date until a later price takes over. Get finds one day's price, falling
 * back to a shared group key, and GetChanged returns the start day plus the days on which a new
 * price began.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class MilkPriceData
	{
		/// <summary>
		/// Keyed by pen group ID, then by day, with one MilkPriceData per day of the cached range.
		/// </summary>
		private static Hashtable _allMilkPriceDatasHT = new Hashtable();

		/// <summary>
		/// The cached range starts at tick zero, so the first Build for any later dates finds its
		/// request outside the range and resets the cache.
		/// </summary>
		private static DateTime _htStartDate = new DateTime(0L);

		private static DateTime _htEndDate = new DateTime(0L);

		/// <summary>
		/// True once the records for the cached range are loaded. ClearAll, and so any range reset,
		/// makes the next Build load again.
		/// </summary>
		private static bool _haveCoreInfo = false;

		private EzDB _ezDB;

		/// <summary>
		/// The day this entry stands for. RecDate is the day of the record itself, which is earlier
		/// when one price covers many days.
		/// </summary>
		private DateTime _dtDate = new DateTime(0L);

		private sMilkPrice _sMilkPrice = default(sMilkPrice);

		public static Hashtable AllMilkPriceDatasHT => _allMilkPriceDatasHT;

		internal static DateTime HtStartDate => _htStartDate.Date;

		internal static DateTime HtEndDate => _htEndDate.Date;

		public EzDB ezDB => _ezDB;

		public DateTime RecDate => new DateTime(_sMilkPrice.date);

		public DateTime Date => _dtDate.Date;

		public sMilkPrice SMilkPrice
		{
			get
			{
				return _sMilkPrice;
			}
			set
			{
				_sMilkPrice = value;
			}
		}

		public int PenGroupID => _sMilkPrice.penGroupID;

		public double UnitCost => _sMilkPrice.unitCost;

		internal static bool HaveCoreInfo => _haveCoreInfo;

		internal MilkPriceData(EzDB ezDB, DateTime dt, sMilkPrice milkPrice)
		{
			_ezDB = ezDB;
			_dtDate = dt.Date;
			_sMilkPrice = milkPrice;
		}

		[EZMethodInfo("Clearing all historical milk price information from memory.")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				_allMilkPriceDatasHT.Clear();
				_htStartDate = new DateTime(0L);
				_htEndDate = new DateTime(0L);
				_haveCoreInfo = false;
				return rc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Building/retrieving historical milk price information.")]
		internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				start = start.Date;
				end = end.Date;
				// A request that reaches outside the cached range discards everything and becomes
				// the new range; a request inside it reuses what is loaded. Example: with days 1
				// to 30 cached, a request for days 5 to 10 reuses the cache, while days 1 to 40
				// clear it and reload.
				if (start < _htStartDate || end > _htEndDate)
				{
					rc = ClearAll(ezDB);
					if (rc != 0)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_htStartDate = start;
					_htEndDate = end;
				}
				if (!_haveCoreInfo)
				{
					rc = ezDB.GetMilkPriceRecs_All(start, end, out var htMilkPriceRecs_All);
					if (rc != 0)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					foreach (ArrayList recList in new ArrayList(htMilkPriceRecs_All.Values))
					{
						// Each list is spread backwards from the range end. A record fills the
						// days from the put date down to its own date, and the next record carries
						// on from the day before, so the list is taken as newest first.
						DateTime putDate = end;
						DateTime recDate;
						foreach (sMilkPrice milkPrice in recList)
						{
							recDate = new DateTime(milkPrice.date).Date;
							// A deleted record takes only its own day, and older records resume
							// from the day before it.
							if (milkPrice.deletedFlag == 1)
							{
								putDate = new DateTime(milkPrice.date).Date;
								if (putDate >= start)
								{
									rc = Add(ezDB, putDate, milkPrice);
									if (rc != 0)
									{
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										rc = EZRC.Successful;
									}
								}
								putDate = putDate.AddDays(-1.0);
								continue;
							}
							while (putDate >= start)
							{
								if (recDate > putDate)
								{
									break;
								}
								rc = Add(ezDB, putDate, milkPrice);
								// A failure on one day is logged and ignored so the rest of the
								// load goes on.
								if (rc != 0)
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									rc = EZRC.Successful;
								}
								putDate = putDate.AddDays(-1.0);
							}
						}
					}
					_haveCoreInfo = true;
				}
				return rc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Start: {start.ToString("G")}, End: {end.ToString("G")}", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Adding an milk price record to historical milk price information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sMilkPrice rec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				int penGroupID = rec.penGroupID;
				putDate = putDate.Date;
				// The first record placed for a group and day is kept; later ones for that day are
				// dropped.
				if (!_allMilkPriceDatasHT.ContainsKey(penGroupID))
				{
					_allMilkPriceDatasHT.Add(penGroupID, new Hashtable());
				}
				Hashtable datesTable = (Hashtable)_allMilkPriceDatasHT[penGroupID];
				if (!datesTable.ContainsKey(putDate))
				{
					MilkPriceData milkPriceData = new MilkPriceData(ezDB, putDate, rec);
					datesTable.Add(putDate, milkPriceData);
				}
				return rc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {putDate.ToString("G")}, PenGroupID: {rec.penGroupID}", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Creating a new milk price record.")]
		public static EZRC New(EzDB ezDB, int penGroupID, DateTime recDate, double unitCost)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// The price is stored under the start of its day, which matches the day keys of
				// the table.
				recDate = recDate.Date;
				sMilkPrice newRec = new sMilkPrice
				{
					penGroupID = penGroupID,
					date = recDate.Ticks,
					unitCost = unitCost
				};
				// A failed save is returned as a failure, and the in-memory table is left as it is.
				rc = ezDB.PutMilkPrice(ref newRec);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				MilkPriceData milkPriceData = null;
				DateTime putDate = recDate;
				if (!_allMilkPriceDatasHT.ContainsKey(penGroupID))
				{
					_allMilkPriceDatasHT.Add(penGroupID, new Hashtable());
				}
				Hashtable datesTable = (Hashtable)_allMilkPriceDatasHT[penGroupID];
				// The new price is copied forward day by day through the cached range and stops at
				// the first day that holds a later record. Example: with days 1 to 30 cached, a
				// price for day 10 and an existing price from day 20, days 10 to 19 get the new
				// record and the loop stops at day 20. Days before the cached start are skipped,
				// and nothing is filled when no range has been built.
				while (putDate <= _htEndDate)
				{
					if (putDate >= _htStartDate)
					{
						if (datesTable.ContainsKey(putDate))
						{
							milkPriceData = (MilkPriceData)datesTable[putDate];
							if (!(milkPriceData.RecDate <= recDate))
							{
								break;
							}
							milkPriceData.SMilkPrice = newRec;
						}
						else
						{
							milkPriceData = new MilkPriceData(ezDB, putDate, newRec);
							datesTable.Add(putDate, milkPriceData);
						}
					}
					putDate = putDate.AddDays(1.0);
				}
				return rc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"PenGroupID: {penGroupID}, Date:{recDate.ToString("G")}", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Creating a new milk price record.")]
		public EZRC Update_UnitCost(double unitCost)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				_sMilkPrice.unitCost = unitCost;
				// Saves the changed record. The other days of this price hold the same record, so
				// they see the new cost too.
				rc = ezDB.PutMilkPrice(ref _sMilkPrice);
				if (rc != 0)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				return rc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"PenGroupID: {PenGroupID}, Date:{Date.ToString("G")}", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Retrieving specific historical milk price information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penGroupID, out MilkPriceData milkPriceData)
		{
			milkPriceData = null;
			EZRC result = EZRC.Successful;
			try
			{
				// A fixed group key whose table is used when a group, or a day within it, has no
				// price of its own.
				int allPenGroupsID = int.MinValue + 14;
				dt = dt.Date;
				result = Build(ezDB, buildStart, buildEnd);
				if (result != 0)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				Hashtable datesTable = null;
				int foundPenGroupID = 0;
				// Uses the group's own table when there is one, otherwise the fallback group's.
				// With neither, the lookup fails for the whole range.
				if (_allMilkPriceDatasHT.ContainsKey(penGroupID))
				{
					datesTable = (Hashtable)_allMilkPriceDatasHT[penGroupID];
					foundPenGroupID = penGroupID;
				}
				else if (penGroupID != allPenGroupsID && _allMilkPriceDatasHT.ContainsKey(allPenGroupsID))
				{
					datesTable = (Hashtable)_allMilkPriceDatasHT[allPenGroupsID];
				}
				if (datesTable == null)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "No milk price records found for this date range", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// When the chosen table lacks the day, the fallback group is tried for that day.
				if (datesTable.ContainsKey(dt))
				{
					milkPriceData = (MilkPriceData)datesTable[dt];
				}
				else if (foundPenGroupID != allPenGroupsID && _allMilkPriceDatasHT.ContainsKey(allPenGroupsID))
				{
					datesTable = (Hashtable)_allMilkPriceDatasHT[allPenGroupsID];
					if (datesTable.ContainsKey(dt))
					{
						milkPriceData = (MilkPriceData)datesTable[dt];
					}
				}
				if (milkPriceData == null)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "No milk price records found for this date", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				return result;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, PenGroupID: {penGroupID}", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Retrieving specific historical milk price information.")]
		public static EZRC GetChanged(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, int penGroupID, out List<MilkPriceData> milkPriceDatas)
		{
			milkPriceDatas = new List<MilkPriceData>();
			EZRC result = EZRC.Successful;
			try
			{
				start = start.Date;
				end = end.Date;
				result = Build(ezDB, buildStart, buildEnd);
				if (result != 0)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				Hashtable datesTable = null;
				if (_allMilkPriceDatasHT.ContainsKey(penGroupID))
				{
					datesTable = (Hashtable)_allMilkPriceDatasHT[penGroupID];
					// Keeps the entry on the start day, which carries the price in force then,
					// plus each later day whose entry's record date equals that day, which are the
					// days a new price began. Example: prices from days 3 and 12 with start day 5
					// give the day-5 and day-12 entries. The list follows Hashtable order, not
					// date order, and no fallback group is used.
					foreach (MilkPriceData data in new ArrayList(datesTable.Values))
					{
						if (data.Date == start)
						{
							milkPriceDatas.Add(data);
						}
						else if (data.Date >= start && data.Date == data.RecDate)
						{
							milkPriceDatas.Add(data);
						}
					}
				}
				if (milkPriceDatas.Count == 0)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "No milk price records found for this date range", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				return result;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, start: {start.ToString("G")}, end: {end.ToString("G")}, PenGroupID: {penGroupID}", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}
	}
}
