/*
 * Keeps an in-memory tree of per-pen feeding targets for a historical date range, indexed by date,
 * and answers queries on targets, actuals and change from the previous day. Build reads ration
 * records first and amount records second from ezDB for HtStartDate through the end of HtEndDate.
 * The ration pass creates one object per date, pen, feeding and sub-feeding. The amount pass
 * attaches amounts to those existing objects and adds them into the owning HistPenData totals. Get
 * calls HistPenData.Build before reading the tree, Update_NewFdngAmt pushes a same-day amount into
 * it, and GetInfo turns one object and its previous-day match into a list of values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Index:
	/// 
	/// ClearAll
	/// Build
	/// Add
	/// Add
	/// Get
	/// Update_NewFdngAmt
	/// GetInfo
	/// 
	/// 
	/// </summary>
	public class HistPenFdngData 
	{ 
		/// <summary>
		/// Only the ration overload of Add creates keys here; the amount overload, Get and GetInfo
		/// only walk existing keys, and all of them use the day with its time part dropped as the
		/// outer key.
		/// </summary>
		private static Hashtable _allHistPenFdngDatasHT = new Hashtable();  /*<DateDT, penIDHT <PenID, fdngIDHT <FdngID, subFdngIDHT <SubFdngID, HistPenFdngData>>>>*/
		/// <summary>
		/// Static and shared by every caller; it stays set for the whole of Build, so a nested call
		/// returns Successful at once without reading anything.
		/// </summary>
		private static bool _building = false;

		private EzDB _ezDB;
		private HistPenData _histPenData;
		/// <summary>
		/// Stays null until the amount pass of Build or Update_NewFdngAmt attaches a record; the
		/// amount overload of Add uses null to tell a first amount from a replacement.
		/// </summary>
		private EzRecs.sPenFdngTgtAmt _sPenFdngTgtAmt;
		private EzRecs.sPenFdngTgtRtn _sPenFdngTgtRtn;
		private HistRtnData _histRtnData;
		/// <summary>
		/// Set only by the amount overload of Add, and only when actual info was requested and not
		/// yet built; otherwise null, which the actual sums below treat as zero.
		/// </summary>
		private ArrayList _histUnldingActDatas;
		private string _currentFdngName = "";

		
		public static Hashtable AllHistPenFdngDatasHT { get { return _allHistPenFdngDatasHT; } }
		public EzDB ezDB { get { return _ezDB; } }
		public DateTime Date { get { return _histPenData.Date; } }
		public HistPenData HistPenData { get { return _histPenData; } }
		public EzRecs.sPenFdngTgtAmt SPenFdngTgtAmt { get { return _sPenFdngTgtAmt; } }
		public EzRecs.sPenFdngTgtRtn SPenFdngTgtRtn { get { return _sPenFdngTgtRtn; } }

		/// <summary>SPenFdngTgtAmt.dateTime</summary>
		public DateTime RecDate { get { return new DateTime(_sPenFdngTgtAmt.dateTime).Date; } }
		/// <summary>SPenFdngTgtRtn.penID</summary>
		public int PenID { get { return _sPenFdngTgtRtn.penID; } }
		/// <summary>SPenFdngTgtRtn.fdngID</summary>
		public int FdngID { get { return _sPenFdngTgtRtn.fdngID; } }
		/// <summary>SPenFdngTgtRtn.subFdngID</summary>
		public int SubFdngID { get { return _sPenFdngTgtRtn.subFdngID; } }
		/// <summary>SPenFdngTgtAmt.includeInTtls</summary>
		public byte IncludeInTtls { get { return _sPenFdngTgtAmt.includeInTtls; } }
		/// <summary>SPenFdngTgtAmt.changeWithTtls</summary>
		public byte ChangeWithTtls { get { return _sPenFdngTgtAmt.changeWithTtls; } }
		
		/// <summary>
		/// True unless actual info has been built and at least one unloading record is attached.
		/// </summary>
		public bool IsMissingActual
		{
			get
			{
				if (HistPenData.HaveActualInfo)
				{
					if (UnldingActDatas.Count == 0)
						return true;
					else
						return false;
				}
				else
					return true;
			}
		}
		public int Count { get { return HistPenData.Count; } }
		/// <summary>
		/// Converts the dry-matter target to as-fed by dividing by the ration's DmPerc, so 10 per
		/// head with a DmPerc of 0.5 gives 20. A zero DmPerc yields 0 instead of dividing.
		/// </summary>
		public double AsFedTgtPerHd
		{
			get
			{
				if (Rtn.DmPerc != 0)
					return DmFedTgtPerHd / Rtn.DmPerc;
				else
					return 0;
			}
		}
		public double AsFedTgtPerHd_Comparative
		{
			get
			{
				if (Rtn.DmPerc_Comparative != 0)
					return DmFedTgtPerHd / Rtn.DmPerc_Comparative;
				else
					return 0;
			}
		}
		public double DmFedTgtPerHd { get { return _sPenFdngTgtAmt.dmPerHd; } }
		public double CostTgtPerHd { get { return _sPenFdngTgtAmt.dmPerHd * Rtn.CostPerUnitDmFed; } }
		public double MCostTgtPerHd { get { return _sPenFdngTgtAmt.dmPerHd * Rtn.MCostPerUnitDmFed; } }
		/// <summary>
		/// Per-pen values multiply the per-head value by the pen's head count, so a per-head target
		/// of 20 in a pen of 150 gives 3000.
		/// </summary>
		public double AsFedTgtPerPen { get { return AsFedTgtPerHd * HistPenData.Count; } }
		public double AsFedTgtPerPen_Comparative { get { return AsFedTgtPerHd_Comparative * HistPenData.Count; } }
		public double DmFedTgtPerPen { get { return DmFedTgtPerHd * HistPenData.Count; } }
		public double CostTgtPerPen { get { return CostTgtPerHd * HistPenData.Count; } }
		public double MCostTgtPerPen { get { return MCostTgtPerHd * HistPenData.Count; } }

		/// <summary>
		/// Sums the per-head as-fed actual of every attached unloading record; no list or an empty
		/// list gives 0.
		/// </summary>
		public double AsFedActPerHd
		{
			get
			{
				double dblResults = 0;
				if (_histUnldingActDatas != null && _histUnldingActDatas.Count > 0)
				{
					foreach(HistUnldingActData hud in _histUnldingActDatas)
					{
						dblResults += hud.AsFedAct_PerHd;
					}
				}
				return dblResults;
			}
		}
		public double AsFedActPerHd_Comparative
		{
			get
			{
				double dblResults = 0;
				if (_histUnldingActDatas != null && _histUnldingActDatas.Count > 0)
				{
					foreach(HistUnldingActData hud in _histUnldingActDatas)
					{
						dblResults += hud.AsFedAct_PerHd_Comparative;
					}
				}
				return dblResults;
			}
		}
		public double DmFedActPerHd
		{
			get
			{
				double dblResults = 0;
				if (_histUnldingActDatas != null && _histUnldingActDatas.Count > 0)
				{
					foreach(HistUnldingActData hud in _histUnldingActDatas)
					{
						dblResults += hud.DmFedAct_PerHd;
					}
				}
				return dblResults;
			}
		}
		/// <summary>
		/// Share of the pen's daily dry-matter total that this feeding makes up, counted only when
		/// IncludeInTtls is 1: a target of 3 against a total of 12 gives 0.25. A zero total or an
		/// excluded feeding gives 0.
		/// </summary>
		public double PercOfDailyTtl
		{
			get
			{
				if ((IncludeInTtls == 1) && (_histPenData.DmFedTgtPerHdTtl_IncludeInDailyTtl != 0))
					return (DmFedTgtPerHd / _histPenData.DmFedTgtPerHdTtl_IncludeInDailyTtl);
				else
					return 0;
			}
		}
		public string CurrentFdngName { get { return _currentFdngName; } }
		public int RtnID { get { return _sPenFdngTgtRtn.rtnID; } }
		public HistRtnData Rtn { get { return _histRtnData; } }
		public ArrayList UnldingActDatas { get { return _histUnldingActDatas; } }

		#region _Constructors
		/// <summary>
		/// Leaves the amount record null so the amount overload of Add can see that none is
		/// attached yet; the ration data and feeding name are set by the ration overload of Add
		/// after construction.
		/// </summary>
		internal HistPenFdngData(EzDB ezDB, HistPenData hpd, EzRecs.sPenFdngTgtRtn penFdngTgtRtn)
		{
			_histPenData = hpd;
			_ezDB = ezDB;
			_sPenFdngTgtRtn = penFdngTgtRtn;
			_sPenFdngTgtAmt = null;
		}
		#endregion
		#region ClearAll
		[EZMethodInfo("Clearing all historical pen feeding amount information from memory.")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC retVal = EZRC.Successful;

			try
			{  
				// Only this class's tree is cleared; nothing held on HistPenData is reset here.
				_allHistPenFdngDatasHT.Clear();
			}
			catch (Exception E)
			{  
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),E, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		#endregion
		#region Build
		[EZMethodInfo("Building/retrieving historical pen feeding amount information.")]
		internal static EZRC Build(EzDB ezDB)
		{
			EZRC retVal = EZRC.Successful;

			try
			{  
				// The flag blocks reentry while a build is under way, because building calls
				// HistPenData.Get, which can lead back here. It is cleared on every early return,
				// and also when an exception is caught.
				if (_building) return retVal;
				_building = true;

				Hashtable penID_fdngID_subFdngID_rtnRecsHT = new Hashtable();
				// The end bound is the last tick of HtEndDate, so records stamped at any time on
				// the final day are included. The result nests pen, feeding and sub-feeding
				// tables, with a list of ration records at each leaf.
				retVal = ezDB.GetPenFdngTgtRtnRecs_All(HistPenData.HtStartDate, HistPenData.HtEndDate.AddDays(1).AddTicks(-1), out penID_fdngID_subFdngID_rtnRecsHT);
				if (retVal != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Each collection of values is copied into a new ArrayList before iterating, so
				// the loops walk a snapshot.
				foreach (Hashtable penHT in new ArrayList(penID_fdngID_subFdngID_rtnRecsHT.Values))
				{
					foreach (Hashtable fdngHT in new ArrayList(penHT.Values)) 
					{
						foreach (ArrayList subFdngAL in new ArrayList(fdngHT.Values)) 
						{
							// The cursor starts at the last day and moves backward. Each live
							// record is stored for every day from the cursor down to its own date,
							// and the cursor then sits on the day before. With HtEndDate on the
							// 10th, a record dated the 8th fills the 10th, 9th and 8th, and a next
							// record dated the 5th fills the 7th down to the 5th. Days before
							// HtStartDate are never stored.
							DateTime lastDateTime = HistPenData.HtEndDate;
							foreach (EzRecs.sPenFdngTgtRtn sr in subFdngAL)
							{
								// Records with a pen ID of zero or less are skipped and do not
								// move the cursor.
								if (sr.penID > 0)
								{
									DateTime srDate = new DateTime(sr.dateTime).Date;
									// A deleted record is stored only for its own date and moves
									// the cursor to the day before it, so it does not fill the
									// days between the cursor and its date.
									if (sr.deletedFlag == 1)
									{
										lastDateTime = new DateTime(sr.dateTime).Date;
										if (lastDateTime >= HistPenData.HtStartDate)
										{
											// A failed Add is logged and the walk goes on; retVal
											// is reset so that one bad record does not change the
											// result of Build.
											retVal = Add(ezDB, lastDateTime, sr);
											if (retVal != EZRC.Successful)
											{
												ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
												retVal = EZRC.Successful;
											}
										}
										lastDateTime = lastDateTime.AddDays(-1);
										continue;
									}
									// Stops once the cursor passes HtStartDate or drops below the
									// record's date; a record dated after the cursor stores
									// nothing.
									while ((lastDateTime >= HistPenData.HtStartDate) && (srDate <= lastDateTime))
									{
										retVal = Add(ezDB, lastDateTime, sr);
										if (retVal != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
											retVal = EZRC.Successful;
										}
										lastDateTime = lastDateTime.AddDays(-1);
									}
								}
							}
						}
					}
				}
				// The amount pass must run second because the amount overload of Add only attaches
				// to entries the ration pass created; an amount with no matching entry is logged
				// as not found.
				Hashtable penID_fdngID_subFdngID_amtRecsHT = new Hashtable();
				retVal = ezDB.GetPenFdngTgtAmtRecs_All(HistPenData.HtStartDate, HistPenData.HtEndDate.AddDays(1).AddTicks(-1), out penID_fdngID_subFdngID_amtRecsHT);
				if (retVal != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach (Hashtable penHT in new ArrayList(penID_fdngID_subFdngID_amtRecsHT.Values))
				{
					foreach (Hashtable fdngHT in new ArrayList(penHT.Values)) 
					{
						foreach (ArrayList subFdngAL in new ArrayList(fdngHT.Values)) 
						{
							DateTime lastDateTime = HistPenData.HtEndDate;
							foreach (EzRecs.sPenFdngTgtAmt sr in subFdngAL)
							{
								if (sr.penID > 0)
								{
									DateTime srDate = new DateTime(sr.dateTime).Date;
									if (sr.deletedFlag == 1)
									{
										lastDateTime = new DateTime(sr.dateTime).Date;
										if (lastDateTime >= HistPenData.HtStartDate)
										{
											// A deleted amount is stored as zero for its day. The
											// record is a reference type (the field holding it is
											// compared with null), so this changes the record
											// object itself.
											sr.dmPerHd = 0;
											retVal = Add(ezDB, lastDateTime, sr);
											if (retVal != EZRC.Successful)
											{
												ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
												retVal = EZRC.Successful;
											}
										}
										lastDateTime = lastDateTime.AddDays(-1);
										continue;
									}
									while ((lastDateTime >= HistPenData.HtStartDate) && (srDate <= lastDateTime))
									{
										retVal = Add(ezDB, lastDateTime, sr);
										if (retVal != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
											retVal = EZRC.Successful;
										}
										lastDateTime = lastDateTime.AddDays(-1);
									}
								}
							}
						}
					}
				}
				// Set only after both passes. While it is false, each first amount attach fetches
				// unloading records; once it is true, later attaches skip that fetch.
				if (HistPenData.GetActualInfo)
					HistPenData.HaveActualInfo = true;
				_building = false;
			}
			catch (Exception E)
			{  
				_building = false;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),E, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		#endregion
		#region Add
		/// <summary>
		/// Creates any missing date, pen and feeding levels, then creates a leaf only if the
		/// sub-feeding has none yet. A second ration for the same day and key is ignored, so the
		/// first one stored wins. Building a leaf loads the pen's HistPenData and that day's ration
		/// data, fails if either load fails, and links the leaf into the pen's PenFdngDatas list.
		/// </summary>
		[EZMethodInfo("Adding a pen feeding ration record to historical pen information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, EzRecs.sPenFdngTgtRtn rec)
		{
			EZRC retVal = EZRC.Successful;

			try
			{  
				putDate = putDate.Date;
				if (!_allHistPenFdngDatasHT.ContainsKey(putDate)) 
					_allHistPenFdngDatasHT.Add(putDate, new Hashtable());
					
				Hashtable penIDHT = (Hashtable)_allHistPenFdngDatasHT[putDate];
				if (!penIDHT.ContainsKey(rec.penID))
					penIDHT.Add(rec.penID, new Hashtable());
			
				Hashtable fdngIDHT = (Hashtable)penIDHT[rec.penID];
				if (!fdngIDHT.ContainsKey(rec.fdngID))
					fdngIDHT.Add(rec.fdngID, new Hashtable());

				Hashtable subFdngIDHT = (Hashtable)fdngIDHT[rec.fdngID];
				if (!subFdngIDHT.ContainsKey(rec.subFdngID))
				{
					HistPenData hpd;
					retVal = HistPenData.Get(HistPenData.HtStartDate, HistPenData.HtEndDate, ezDB, putDate, rec.penID, HistPenData.GetActualInfo, HistPenData.GetSpreadRfsl, out hpd);
					// On failure the leaf is not created, though the empty date, pen and feeding
					// levels above it remain.
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					HistPenFdngData hpfd = new HistPenFdngData(ezDB, hpd, rec);
	
					HistRtnData hrd;
					retVal = HistRtnData.Get(HistPenData.HtStartDate, HistPenData.HtEndDate, ezDB, putDate, rec.rtnID, out hrd);
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					hpfd._histRtnData = hrd;

					retVal = CurrentRecs.GetFdngName(ezDB, rec.fdngID, out hpfd._currentFdngName);
					// A failed name lookup is logged, but the leaf is still stored.
					if (retVal != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
						retVal = EZRC.Successful;
					}

					subFdngIDHT.Add(rec.subFdngID, hpfd);

					hpd.PenFdngDatas.Add(hpfd);
				}
			}
			catch (Exception E)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format
					("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
					putDate.ToString("G"),rec.penID,rec.fdngID,rec.subFdngID),E, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		/// <summary>
		/// Attaches an amount to an existing leaf. A first amount adds a non-negative value to the
		/// pen's totals, and also to the daily total when IncludeInTtls is 1; a negative value
		/// instead marks the pen as having refusal. Returns RequestNotSuccessful when any key level
		/// is missing.
		/// </summary>
		[EZMethodInfo("Adding a pen feeding amount record to historical pen information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, EzRecs.sPenFdngTgtAmt rec)
		{
			EZRC retVal = EZRC.Successful;

			try
			{  
				putDate = putDate.Date;

				if (_allHistPenFdngDatasHT.ContainsKey(putDate))
				{
					Hashtable penIDHT = (Hashtable)_allHistPenFdngDatasHT[putDate];
					if (penIDHT.ContainsKey(rec.penID))
					{
						Hashtable fdngIDHT = (Hashtable)penIDHT[rec.penID];
						if (fdngIDHT.ContainsKey(rec.fdngID))
						{
							Hashtable subFdngIDHT = (Hashtable)fdngIDHT[rec.fdngID];
							if (subFdngIDHT.ContainsKey(rec.subFdngID))
							{
								HistPenFdngData hp = (HistPenFdngData)subFdngIDHT[rec.subFdngID];
								if (hp._sPenFdngTgtAmt == null)
								{
									hp._sPenFdngTgtAmt = rec;
									if (hp.DmFedTgtPerHd >= 0)
									{
										hp.HistPenData.DmFedTgtPerHdTtl += hp.DmFedTgtPerHd;
										if (hp.IncludeInTtls == 1)
											hp.HistPenData.DmFedTgtPerHdTtl_IncludeInDailyTtl += hp.DmFedTgtPerHd;
									}
									else
									{
										// The first negative-amount leaf for the pen is kept as
										// its refusal entry, and the pen ID is listed once in
										// _alPensWithRfsl.
										if (hp.HistPenData.PfdRfsl == null)
											hp.HistPenData.PfdRfsl = hp;
										if (!HistPenData._alPensWithRfsl.Contains(hp.PenID))
											HistPenData._alPensWithRfsl.Add(hp.PenID);
									}
									if (HistPenData.GetActualInfo && !HistPenData.HaveActualInfo)
									{
										retVal = HistUnldingActData.Get(HistPenData.HtStartDate, HistPenData.HtEndDate, ezDB, putDate, rec.penID, rec.fdngID, rec.subFdngID, out hp._histUnldingActDatas);
										if (retVal != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
											return EZRC.RequestNotSuccessful;
										}
										// A pen also counts as having refusal when any of its
										// unloading records has a negative per-head as-fed actual.
										if (!HistPenData._alPensWithRfsl.Contains(hp.PenID) && hp._histUnldingActDatas.Count > 0)
										{
											foreach (HistUnldingActData hufa in hp._histUnldingActDatas)
												if (hufa.AsFedAct_PerHd < 0)
													HistPenData._alPensWithRfsl.Add(hp.PenID);
										}
									}
								}
								else
								{
									// Replacement removes the old value from both totals and adds
									// the new one, so a total of 5 with an old 2 and a new 3
									// becomes 6. A negative old or new value is neither removed
									// nor added, and the refusal markers are not touched here.
									if (hp.DmFedTgtPerHd > 0)
									{
										hp.HistPenData.DmFedTgtPerHdTtl -= hp.DmFedTgtPerHd;
										if (hp.IncludeInTtls == 1)
											hp.HistPenData.DmFedTgtPerHdTtl_IncludeInDailyTtl -= hp.DmFedTgtPerHd;
									}
									hp._sPenFdngTgtAmt = rec;
									if (hp.DmFedTgtPerHd > 0)
									{
										hp.HistPenData.DmFedTgtPerHdTtl += hp.DmFedTgtPerHd;
										if (hp.IncludeInTtls == 1)
											hp.HistPenData.DmFedTgtPerHdTtl_IncludeInDailyTtl += hp.DmFedTgtPerHd;
									}
								}
								return retVal;
							}
						}
					}
				}
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("Data not found.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
					putDate.ToString("G"),rec.penID,rec.fdngID,rec.subFdngID), EZErrorLevel.cCritical);
				return EZRC.RequestNotSuccessful;
			}
			catch (Exception E)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format
					("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
					putDate.ToString("G"),rec.penID,rec.fdngID,rec.subFdngID),E, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}
		#endregion
		#region Get
		/// <summary>
		/// Asks HistPenData.Build for the given range, with both dates cut to days, before reading.
		/// It then walks the tree for the day of dt; any missing level leaves results null and
		/// returns RequestNotSuccessful after logging the keys.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical pen feeding amount information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, bool getActualInfo, bool getSpreadRfsl, out HistPenFdngData results)
		{
			results = null; 
			EZRC retVal = EZRC.Successful;

			try
			{  
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				retVal = HistPenData.Build(ezDB, buildStart, buildEnd, getActualInfo, getSpreadRfsl);
				if (retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (AllHistPenFdngDatasHT.ContainsKey(dt.Date))
				{
					Hashtable penIDHT = (Hashtable)AllHistPenFdngDatasHT[dt.Date];
					if (penIDHT.ContainsKey(penID))
					{
						Hashtable fdngIDHT = (Hashtable)penIDHT[penID];
						if (fdngIDHT.ContainsKey(fdngID))
						{
							Hashtable subFdngIDHT = (Hashtable)fdngIDHT[fdngID];
							if (subFdngIDHT.ContainsKey(subFdngID))
								results = (HistPenFdngData)subFdngIDHT[subFdngID];
						}
					}
				}
				if (results == null)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						string.Format("Data not found.  Build start: {0}, Build end: {1}, Date: {2}, PenID: {3}, FdngID: {4}, SubFdngID: {5}",
						buildStart.ToString("G"),buildEnd.ToString("G"),dt.ToString("G"),penID,fdngID,subFdngID), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception E)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Build start: {0}, Build end: {1}, Date: {2}, PenID: {3}, FdngID: {4}, SubFdngID: {5}",
					buildStart.ToString("G"),buildEnd.ToString("G"),dt.ToString("G"),penID,fdngID,subFdngID),E, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		#endregion
		#region Update
		/// <summary>
		/// Accepts only a record dated today by the local clock and attaches it to today's existing
		/// leaf through the amount overload of Add. A failed attach, including a missing leaf, is
		/// logged, but the method still returns Successful.
		/// </summary>
		[EZMethodInfo("Update historical pen fdng information for a new fdng amt.")]
		public static EZRC Update_NewFdngAmt(EzDB ezDB, EzRecs.sPenFdngTgtAmt newAmtRec)
		{
			EZRC retVal = EZRC.Successful; 

			try
			{ 
				if (new DateTime(newAmtRec.dateTime).Date != DateTime.Now.Date)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Unable to update - new record must be from the current day."),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				retVal = Add(ezDB, DateTime.Now.Date, newAmtRec);
				if (retVal != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
					retVal = EZRC.Successful;
				}
			}
			catch (Exception E)
			{  
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),E,EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		#endregion
		#region GetInfo
		/// <summary>
		/// Returns one value per entry of dataValues, in the same order, for this leaf. The
		/// RequiredInfo attributes of all requested values are OR-ed together to decide whether
		/// actuals and the previous day are needed. The call fails if actuals are needed but were
		/// not built, or if a needed previous-day leaf is missing.
		/// </summary>
		[EZMethodInfo("Retrieving pen fdng information.")]
		public EZRC GetInfo(	List<HPD_DataValue> dataValues, HPD_InfoType1 type1, HPD_InfoType2 type2, out List<double> results)
		{
			EZRC retVal = EZRC.Successful;
			results = new List<double>();

			try
			{
				RequiredInfoAttribute reqInfo = new RequiredInfoAttribute(RequiredInfoDetail.None);
				RequiredInfoDetail reqInfoDetail = reqInfo.ReqInfoDetail;
				foreach (HPD_DataValue hpd_dv in dataValues)
				{
					reqInfoDetail |= CustomAttrib.GetRequiredInfoAttribute(hpd_dv).ReqInfoDetail;
				}
				reqInfo.ReqInfoDetail = reqInfoDetail;

				if (reqInfo.Contains(RequiredInfoDetail.ActInfo) && !HistPenData.HaveActualInfo)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						string.Format("Actual information is requested but hasn't been built. (Date:{0}, PenID:{1}",HistPenData.Date.AddDays(-1).ToString("G"),PenID),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				double tgt = 0, act = 0,
									pTgt = 0, pAct = 0;

				// The target counts only when this feeding is included in totals; otherwise tgt
				// stays 0.
				if (IncludeInTtls == 1)
				{
					if (type1 == HPD_InfoType1.Dmfed)
					{
						if (type2 == HPD_InfoType2.PerHd)
							tgt += DmFedTgtPerHd;
						else
							tgt += DmFedTgtPerPen;
					}
					else	//	(type1 == HPD_InfoType1.Asfed)
					{
						if (type2 == HPD_InfoType2.PerHd)
							tgt += AsFedTgtPerHd;
						else
							tgt += AsFedTgtPerPen;
					}
				}

				#region actual
				// Sums all attached unloading records in the unit chosen by type1 and type2;
				// per-pen values take each record's whole amount instead of multiplying by head
				// count.
				if (reqInfo.Contains(RequiredInfoDetail.ActInfo))
				{
					foreach (HistUnldingActData hda in UnldingActDatas)
					{
						if (type1 == HPD_InfoType1.Dmfed)
						{
							if (type2 == HPD_InfoType2.PerHd)
								act += hda.DmFedAct_PerHd;
							else
								act += hda.DmFedAct;
						}
						else	//	(type1 == HPD_InfoType1.Asfed)
						{
							if (type2 == HPD_InfoType2.PerHd)
								act += hda.AsFedAct_PerHd;
							else
								act += hda.AsFedAct;
						}
					}
				}
				#endregion actual

				#region previous day
				HistPenFdngData prevDay_hpFdngD = null;
				if (reqInfo.Contains(RequiredInfoDetail.ChangeFromPrevValue))
				{	
					// The previous day is looked up under the same pen, feeding and sub-feeding
					// keys, one day before this leaf's date.
					DateTime dateYest = HistPenData.Date.AddDays(-1);
					if (AllHistPenFdngDatasHT.ContainsKey(dateYest))
					{
						Hashtable penIDHT = (Hashtable)AllHistPenFdngDatasHT[dateYest];
						if (penIDHT.ContainsKey(PenID))
						{
							Hashtable fdngIDHT = (Hashtable)penIDHT[PenID];
							if (fdngIDHT.ContainsKey(FdngID))
							{
								Hashtable subFdngIDHT = (Hashtable)fdngIDHT[FdngID];
								if (subFdngIDHT.ContainsKey(SubFdngID))
									prevDay_hpFdngD = (HistPenFdngData)subFdngIDHT[SubFdngID];
							}
						}
					}
					if (prevDay_hpFdngD == null)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							string.Format("The previous day penFdng information was not found. (Date:{0}, PenID:{1}",HistPenData.Date.AddDays(-1).ToString("G"),PenID),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					#region target
					if (prevDay_hpFdngD.IncludeInTtls == 1)
					{
						if (type1 == HPD_InfoType1.Dmfed)
						{
							if (type2 == HPD_InfoType2.PerHd)
								pTgt += prevDay_hpFdngD.DmFedTgtPerHd;
							else
								pTgt += prevDay_hpFdngD.DmFedTgtPerPen;
						}
						else	//	(type1 == HPD_InfoType1.Asfed)
						{
							if (type2 == HPD_InfoType2.PerHd)
								pTgt += prevDay_hpFdngD.AsFedTgtPerHd;
							else
								pTgt += prevDay_hpFdngD.AsFedTgtPerPen;
						}
					}
					#endregion target

					#region actual
					if (reqInfo.Contains(RequiredInfoDetail.ActInfo))
					{
						foreach (HistUnldingActData hda in prevDay_hpFdngD.UnldingActDatas)
						{
							if (type1 == HPD_InfoType1.Dmfed)
							{
								if (type2 == HPD_InfoType2.PerHd)
									pAct += hda.DmFedAct_PerHd;
								else
									pAct += hda.DmFedAct;
							}
							else	//	(type1 == HPD_InfoType1.Asfed)
							{
								if (type2 == HPD_InfoType2.PerHd)
									pAct += hda.AsFedAct_PerHd;
								else
									pAct += hda.AsFedAct;
							}
						}
					}
					#endregion actual
				}
				#endregion previous day
					
				foreach (HPD_DataValue dv in dataValues)
				{
					switch (dv)
					{
							#region Count
						case HPD_DataValue.Count:
							results.Add(Convert.ToDouble(HistPenData.Count));
							break;
						// Reads the previous-day leaf, which is only looked up when some requested
						// value's attribute carries ChangeFromPrevValue.
						case HPD_DataValue.Count_ChangeFromPrev:
							results.Add(Convert.ToDouble(HistPenData.Count - prevDay_hpFdngD.HistPenData.Count));
							break;
							#endregion Count
							
							#region IndivFdng
						case HPD_DataValue.IndivFdng_Tgt:
							results.Add(tgt);
							break;
						case HPD_DataValue.IndivFdng_Tgt_ChangeFromPrev:
							results.Add(tgt-pTgt);
							break;
						case HPD_DataValue.IndivFdng_Tgt_PercChangeFromPrev:
							// Relative change, not scaled to percent: 12 against 10 gives 0.2, and
							// a zero previous value gives 0.
							if (pTgt != 0)
								results.Add((tgt-pTgt)/pTgt);
							else
								results.Add(0);
							break;

						case HPD_DataValue.IndivFdng_Act:
							results.Add(act);
							break;
						case HPD_DataValue.IndivFdng_Act_ChangeFromPrev:
							results.Add(act-pAct);
							break;
						case HPD_DataValue.IndivFdng_Act_PercChangeFromPrev:
							if (pAct != 0)
								results.Add((act-pAct)/pAct);
							else
								results.Add(0);
							break;
						
						// Positive when more was fed than targeted.
						case HPD_DataValue.IndivFdng_Diff:
							results.Add(act-tgt);
							break;
						#endregion IndivFdng
						
						// Values with no case here still add a 0, so the results stay aligned with
						// dataValues.
						default:
							results.Add(0);
							break;
					}
				}
			}
			catch (Exception E)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),E,EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return retVal;
		}
		#endregion GetInfo			
	}
}
