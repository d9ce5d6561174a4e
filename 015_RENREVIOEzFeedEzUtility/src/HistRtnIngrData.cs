/*
 * Keeps a day-by-day history of each ingredient in each ration, with dry matter fed, as-fed
 * amounts, costs and each ingredient's share of its ration's totals. Build reads the ration
 * ingredient records over the range held by HistRtnData and spreads each record over the days it
 * was in effect, filling a shared table keyed by day, ration, ingredient and sub-entry. As Add
 * creates each entry, it links the entry to that day's HistRtnData and to the HistIngrData in
 * force at the end of the day, then adds the entry's amounts to the ration totals. Get asks
 * HistRtnData to build the requested range and then looks up one entry. ClearAll empties the
 * table.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class HistRtnIngrData
	{
		/// <summary>
		/// Every instance shares this table: day, then ration ID, then ingredient ID, then
		/// sub-entry ID, each level a Hashtable, with a HistRtnIngrData at the bottom.
		/// </summary>
		private static Hashtable _allHistRtnIngrDatasHT = new Hashtable();

		/// <summary>
		/// Set while Build runs; a Build call made during that time returns Successful at once and
		/// loads nothing.
		/// </summary>
		private static bool _building = false;

		private EzDB _ezDB;

		private HistRtnData _histRtnData;

		private sRtnIngr _sRtnIngr = default(sRtnIngr);

		/// <summary>
		/// The constructor leaves this unset and Add fills it in; every property below that goes
		/// through Ingr needs it.
		/// </summary>
		private HistIngrData _histIngrData;

		public static Hashtable AllHistRtnIngrDatasHT => _allHistRtnIngrDatasHT;

		public EzDB ezDB => _ezDB;

		public DateTime Date => _histRtnData.Date;

		public HistRtnData HistRtnData => _histRtnData;

		public sRtnIngr SRtnIngr => _sRtnIngr;

		public int RtnID => _sRtnIngr.rtnID;

		public int IngrID => _sRtnIngr.ingrID;

		public int SubRtnIngrID => _sRtnIngr.subRtnIngrID;

		public HistIngrData Ingr => _histIngrData;

		public double DmPerc => Ingr.DmPerc;

		public double DmPerc_Comparative => Ingr.DmPerc_Comparative;

		/// <summary>
		/// Divides dry matter fed by the dry matter share: 20 dry units at a DmPerc of 0.5 give 40.
		/// A zero share gives 0 instead of dividing by zero.
		/// </summary>
		public double AsFedUnits
		{
			get
			{
				if (Ingr.DmPerc != 0.0)
				{
					return DmFedUnits / Ingr.DmPerc;
				}
				return 0.0;
			}
		}

		public double AsFedTons => AsFedUnits / EzDB.LbsPerTon;

		public double AsFedUnits_Comparative
		{
			get
			{
				if (Ingr.DmPerc_Comparative != 0.0)
				{
					return DmFedUnits / Ingr.DmPerc_Comparative;
				}
				return 0.0;
			}
		}

		/// <summary>
		/// Unlike AsFedTons, this picks its divisor from the unit setting: 4000 units give 2 when
		/// unitOfMeas is 0 and 4 otherwise.
		/// </summary>
		public double AsFedTons_Comparative
		{
			get
			{
				if (_ezDB.Settings.unitOfMeas == 0)
				{
					return AsFedUnits_Comparative / 2000.0;
				}
				return AsFedUnits_Comparative / 1000.0;
			}
		}

		public double DmFedUnits => _sRtnIngr.dmPerHd;

		public double DmFedTons => DmFedUnits / EzDB.LbsPerTon;

		public double Cost => DmFedUnits * Ingr.CostPerUnitDmFed;

		public double CostPerUnitDmfed => Ingr.CostPerUnitDmFed;

		public double MCost => DmFedUnits * Ingr.MCostPerUnitDmFed;

		public double MCostPerUnitDmfed => Ingr.MCostPerUnitDmFed;

		/// <summary>
		/// The shares are fractions, not percentages: 30 of 120 as-fed units gives 0.25. Add raises
		/// the ration totals one ingredient at a time, so a share read before all of the day's
		/// ingredients are added is measured against a partial total.
		/// </summary>
		public double AsFedPercOfRtn
		{
			get
			{
				if (_histRtnData.AsFedUnits != 0.0)
				{
					return AsFedUnits / _histRtnData.AsFedUnits;
				}
				return 0.0;
			}
		}

		public double DmFedPercOfRtn
		{
			get
			{
				if (_histRtnData.DmFedUnits != 0.0)
				{
					return DmFedUnits / _histRtnData.DmFedUnits;
				}
				return 0.0;
			}
		}

		public double CostPercOfRtn
		{
			get
			{
				if (_histRtnData.Cost != 0.0)
				{
					return Cost / _histRtnData.Cost;
				}
				return 0.0;
			}
		}

		public double MCostPercOfRtn
		{
			get
			{
				if (_histRtnData.MCost != 0.0)
				{
					return MCost / _histRtnData.MCost;
				}
				return 0.0;
			}
		}

		internal HistRtnIngrData(EzDB ezDB, HistRtnData hrd, sRtnIngr rtnIngr)
		{
			_histRtnData = hrd;
			_ezDB = ezDB;
			_sRtnIngr = rtnIngr;
		}

		[EZMethodInfo("Clearing all historical ration ingredient information from memory.")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				AllHistRtnIngrDatasHT.Clear();
				return rc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Building/retrieving historical ration ingredient information.")]
		internal static EZRC Build(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (_building)
				{
					return rc;
				}
				_building = true;
				Hashtable htRtnIngrRecs_All;
				// The end bound is the last tick of the end day, so records stamped at any time on
				// that day are included.
				rc = ezDB.GetRtnIngrRecs_All(HistRtnData.HtStartDate, HistRtnData.HtEndDate.AddDays(1.0).AddTicks(-1L), out htRtnIngrRecs_All);
				if (rc != 0)
				{
					// The flag is reset on every exit, including when an exception is caught,
					// so later builds are not blocked.
					_building = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Days are filled from the end backwards, so each list is expected to run from its
				// newest record to its oldest. Each record covers the days from the current put
				// date down to its own date.
				foreach (Hashtable rtnTable in new ArrayList(htRtnIngrRecs_All.Values))
				{
					foreach (Hashtable ingrTable in new ArrayList(rtnTable.Values))
					{
						foreach (ArrayList recList in new ArrayList(ingrTable.Values))
						{
							// Filling starts at the range end, or at today when the end is today
							// or later, so no day after today is filled.
							DateTime putDate = HistRtnData.HtEndDate;
							if (HistRtnData.HtEndDate >= DateTime.Today)
							{
								putDate = DateTime.Today;
							}
							foreach (sRtnIngr rtnIngr in recList)
							{
								if (rtnIngr.rtnID <= 0)
								{
									continue;
								}
								DateTime recDate = new DateTime(rtnIngr.dateTime).Date;
								// A deleted record marks the day the ingredient left the ration.
								// That day gets a copy with zero dry matter, and the next older
								// record fills from the day before. Example: a deletion on day 10
								// puts a zero entry on day 10, and an older record dated day 4
								// then fills days 9 down to 4.
								if (rtnIngr.deletedFlag == 1)
								{
									putDate = new DateTime(rtnIngr.dateTime).Date;
									if (putDate >= HistRtnData.HtStartDate)
									{
										sRtnIngr deletedRec = rtnIngr;
										deletedRec.dmPerHd = 0.0;
										rc = Add(ezDB, putDate, deletedRec);
										if (rc != 0)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											rc = EZRC.Successful;
										}
									}
									putDate = putDate.AddDays(-1.0);
									continue;
								}
								// Stops at the range start, or as soon as the put date falls
								// before the record's own date, which leaves the earlier days to
								// the next record.
								while (putDate >= HistRtnData.HtStartDate)
								{
									if (recDate > putDate)
									{
										break;
									}
									rc = Add(ezDB, putDate, rtnIngr);
									if (rc != 0)
									{
										// A failed day is logged and the status reset, so one bad
										// record does not fail the whole build.
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										rc = EZRC.Successful;
									}
									putDate = putDate.AddDays(-1.0);
								}
							}
						}
					}
				}
				_building = false;
				return rc;
			}
			catch (Exception e)
			{
				_building = false;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Puts one record on one day unless that day already has an entry for the same ration,
		/// ingredient and sub-entry. The first record placed wins and later ones are ignored.
		/// </summary>
		[EZMethodInfo("Adding an ration ingredient record to historical ration information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sRtnIngr rec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				putDate = putDate.Date;
				if (!_allHistRtnIngrDatasHT.ContainsKey(putDate))
				{
					_allHistRtnIngrDatasHT.Add(putDate, new Hashtable());
				}
				Hashtable rtnsTable = (Hashtable)_allHistRtnIngrDatasHT[putDate];
				if (!rtnsTable.ContainsKey(rec.rtnID))
				{
					rtnsTable.Add(rec.rtnID, new Hashtable());
				}
				Hashtable ingrsTable = (Hashtable)rtnsTable[rec.rtnID];
				if (!ingrsTable.ContainsKey(rec.ingrID))
				{
					ingrsTable.Add(rec.ingrID, new Hashtable());
				}
				Hashtable subRtnIngrsTable = (Hashtable)ingrsTable[rec.ingrID];
				if (!subRtnIngrsTable.ContainsKey(rec.subRtnIngrID))
				{
					HistRtnData histRtnData;
					// If this lookup or the ingredient lookup fails, the method returns before
					// inserting anything, so the day can keep empty nested tables but no entry.
					rc = HistRtnData.Get(HistRtnData.HtStartDate_OriginalRequested, HistRtnData.HtEndDate_OriginalRequested, ezDB, putDate, rec.rtnID, out histRtnData);
					if (rc != 0)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					HistRtnIngrData histRtnIngrData = new HistRtnIngrData(ezDB, histRtnData, rec);
					// One tick before the next midnight, so the ingredient data used is what held
					// at the close of that day.
					DateTime endOfDay = new DateTime(putDate.AddDays(1.0).Ticks - 1);
					HistIngrData histIngrData;
					rc = HistIngrData.Get(HistRtnData.HtStartDate_OriginalRequested, HistRtnData.HtEndDate_OriginalRequested, ezDB, endOfDay, rec.ingrID, getDmInfo: true, getInvInfo: true, out histIngrData);
					if (rc != 0)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Must come before the totals below, because AsFedUnits, Cost and MCost all
					// read through Ingr.
					histRtnIngrData._histIngrData = histIngrData;
					histRtnData.AsFedUnits += histRtnIngrData.AsFedUnits;
					histRtnData.AsFedUnits_Comparative += histRtnIngrData.AsFedUnits_Comparative;
					histRtnData.DmFedUnits += histRtnIngrData.DmFedUnits;
					histRtnData.Cost += histRtnIngrData.Cost;
					histRtnData.MCost += histRtnIngrData.MCost;
					subRtnIngrsTable.Add(rec.subRtnIngrID, histRtnIngrData);
					histRtnData.RtnIngrDatas.Add(histRtnIngrData);
				}
				return rc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {putDate.ToString("G")}, RtnID: {rec.rtnID}, IngrID: {rec.ingrID}, SubRtnIngrID: {rec.subRtnIngrID}", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Retrieving specific historical ration information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int rtnID, int ingrID, int subRtnIngrID, out HistRtnIngrData results)
		{
			results = null;
			EZRC result = EZRC.Successful;
			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				result = HistRtnData.Build(ezDB, buildStart, buildEnd);
				if (result != 0)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// The entry is looked up by the day of dt, then by ration, ingredient and
				// sub-entry; a miss at any level leaves results null.
				if (_allHistRtnIngrDatasHT.ContainsKey(dt.Date))
				{
					Hashtable rtnsTable = (Hashtable)_allHistRtnIngrDatasHT[dt.Date];
					if (rtnsTable.ContainsKey(rtnID))
					{
						Hashtable ingrsTable = (Hashtable)rtnsTable[rtnID];
						if (ingrsTable.ContainsKey(ingrID))
						{
							Hashtable subRtnIngrsTable = (Hashtable)ingrsTable[ingrID];
							if (subRtnIngrsTable.ContainsKey(subRtnIngrID))
							{
								results = (HistRtnIngrData)subRtnIngrsTable[subRtnIngrID];
							}
						}
					}
				}
				if (results == null)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Ration Ingr data not found.  Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, RtnID:{rtnID}, IngrID:{ingrID}, SubRtnIngrID:{subRtnIngrID}", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				return result;
			}
			catch (Exception)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Ration Ingr data not found.  Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, RtnID:{rtnID}, IngrID:{ingrID}, SubRtnIngrID:{subRtnIngrID}", EZErrorLevel.cCritical);
				return EZRC.Failed;
			}
		}
	}
}
