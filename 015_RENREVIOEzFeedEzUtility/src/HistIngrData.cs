/*
 * Keeps a static, day-by-day cache of ingredient history: the outer table maps a date to an inner
 * table that maps ingredient ID to a HistIngrData snapshot for that day. Build fills the cache in
 * passes that must run in order. The core ingredient pass creates the entries, then the dry matter
 * and comparative dry matter passes attach records to them, and BuildInvInfo attaches inventory.
 * Static flags record which passes are done, and a request outside the cached range clears
 * everything first. Every static Get calls Build before reading, and the time-specific overloads
 * can return a fresh object holding the dm record in force at a given moment. Instance properties
 * derive as-fed, per-ton and cost figures from the attached dm and inventory records.
 */
#region using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
#endregion

namespace RENREVIO.EzFeed.EzUtility
{
	public class HistIngrData
	{
		#region Member Declarations
		/// <summary>
		/// The inner value is itself a Hashtable keyed by ingredient ID (int) whose values are
		/// HistIngrData. Add(sIngr) is the only method that creates entries at either level.
		/// </summary>
		private static Hashtable _allHistIngrDatasHT = new Hashtable();
			// holds a collection of HistIngrData objects - key is datetime

		private static DateTime _htStartDate = new DateTime(0);
		/// <summary>
		/// Together with _htStartDate this is the cached range. Build stores each bound widened by
		/// one day, so a request for Jan 5 to Jan 9 is kept as Jan 4 to Jan 10. Both start at tick
		/// 0, so the first Build always counts as out of range.
		/// </summary>
		private static DateTime _htEndDate = new DateTime(0);
		/// <summary>
		/// Adjusted bounds used both for the database queries and as the fill limits of the loops.
		/// Build sets them and BuildInvInfo reads them as well.
		/// </summary>
		private static DateTime _dtAdjStart = new DateTime(0);
		private static DateTime _dtAdjEnd = new DateTime(0);
		/// <summary>
		/// Guards against a nested call to Build while a build is running; it is not a lock.
		/// </summary>
		private static bool _building = false;
		/// <summary>
		/// Each have-flag is set once its pass finishes, and that pass is then skipped until
		/// ClearAll resets the flag.
		/// </summary>
		private static bool _haveCoreInfo = false;
		private static bool _getInvInfo = false;
		private static bool _haveInvInfo = false;
		private static bool _getDmInfo = false;
		private static bool _haveDmInfo = false;
		#endregion

		#region Properties
		/// <summary>
		/// Exposes the live cache table itself, so any change a caller makes to it alters what
		/// every later Get returns.
		/// </summary>
		public static Hashtable AllHistIngrDatasHT
		{
			get { return _allHistIngrDatasHT; }
		}

		internal static bool HaveCoreInfo
		{
			get { return _haveCoreInfo; }
		}
		internal static bool HaveInvInfo
		{
			get { return _haveInvInfo; }
		}
		public static bool GetInvInfo
		{
			get { return _getInvInfo; }
		}
		internal static bool HaveDmInfo
		{
			get { return _haveDmInfo; }
		}
		public static bool GetDmInfo
		{
			get { return _getDmInfo; }
		}

		private EzDB _ezDB;
		public EzDB ezDB
		{
			get { return _ezDB; }
		}

		/// <summary>
		/// Always holds a midnight value, because the constructor stores dt.Date.
		/// </summary>
		private DateTime _dtDate = new DateTime(0);
		public DateTime Date
		{
			get { return _dtDate.Date; }
		}

		#region all record properties
		private sIngr _sIngr;
		public sIngr SIngr
		{
			get { return _sIngr; }
		}

		private sIngrInv _sIngrInv;
		public sIngrInv SIngrInv
		{
			get { return _sIngrInv; }
			set { _sIngrInv = value; }
		}
		private sIngrDm _sIngrDm;
		public sIngrDm SIngrDm
		{
			get { return _sIngrDm; }
			set { _sIngrDm = value; }
		}

		private sIngrDm_Comparative _sIngrDm_Comparative;
		public sIngrDm_Comparative SIngrDm_Comparative
		{
			get { return _sIngrDm_Comparative; }
			set { _sIngrDm_Comparative = value; }
		}

		/// <summary>
		/// Every dm record attached for this day, in the order Build added them; with lists fetched
		/// newest first, index 0 is the latest. Time-specific copies made in Get share this same
		/// list instance.
		/// </summary>
		private ArrayList _ingrDmRecs;
		public ArrayList IngrDmRecs
		{
			get { return _ingrDmRecs; }
			set { _ingrDmRecs = value; }
		}
		private ArrayList _ingrDm_ComparativeRecs;
		public ArrayList IngrDm_ComparativeRecs
		{
			get { return _ingrDm_ComparativeRecs; }
			set { _ingrDm_ComparativeRecs = value; }
		}
		#endregion

		#region sIngr
		public int IngrID
		{
			get { return _sIngr.ingrID; }
		}
		public int PreID
		{
			get { return _sIngr.preID; }
		}

		public string Name
		{
			get { return _sIngr.name; }
		}
		public string ShortName
		{
			get { return _sIngr.shortName; }
		}
		public string Description
		{
			get { return _sIngr.description; }
		}
		public int TransferIngrID1
		{
			get { return _sIngr.transferIngrID1; }
		}
		public int TransferIngrID2
		{
			get { return _sIngr.transferIngrID2; }
		}
		public int TransferIngrID3
		{
			get { return _sIngr.transferIngrID3; }
		}
		public int TransferIngrID4
		{
			get { return _sIngr.transferIngrID4; }
		}
		public int TransferIngrID5
		{
			get { return _sIngr.transferIngrID5; }
		}
		/// <summary>
		/// Only a flag of exactly 1 blocks delivery; any other value, such as 0 or 2, allows it.
		/// AllowSold and AllowTransfer follow the same rule.
		/// </summary>
		public bool AllowDelivery
		{
			get  
			{ 
				if (_sIngr.disallowDelivery==1)
					return false;
				return true; 
			}
		}
		public bool AllowSold
		{
			get  
			{ 
				if (_sIngr.disallowSold==1)
					return false;
				return true; 
			}
		}
		public bool AllowTransfer
		{
			get  
			{ 
				if (_sIngr.disallowTransfer==1)
					return false;
				return true;
			}
		}
		public int DispOrder
		{
			get { return _sIngr.dispOrder; }
		}
		#endregion

		#region current
		/// <summary>
		/// Filled by Add(sIngr) from CurrentRecs.GetIngrName. Objects built by the time-specific
		/// Get overloads skip that call, so they keep the empty initial value.
		/// </summary>
		private string _currentName = "";
		public string CurrentName
		{
			get { return _currentName; }
		}
		#endregion

		#region sIngrDm
		/// <summary>
		/// Reads the attached dm record directly, so this property and every as-fed figure built on
		/// it need the dm pass to have attached a record to this day's entry.
		/// </summary>
		public double DmPerc
		{
			get { return _sIngrDm.dataValue; } 
		}
		/// <summary>
		/// Unlike DmPerc, this returns 0 when no comparative record is attached.
		/// </summary>
		public double DmPerc_Comparative
		{
			get { return _sIngrDm_Comparative?.comparativeDm ?? 0; } 
		}
		#endregion

		#region sIngrInv
			 //------  
		public double EndInvAsFedUnits
		{
			// Converts dry matter units to as-fed units by dividing by DmPerc. For example, 400 dm
			// units at DmPerc 0.4 give 1000 as-fed units, and a DmPerc of 0 yields 0 rather than a
			// division result.
			get { return ((DmPerc  != 0) ? EndInvDmFedUnits / DmPerc : 0); }
		}
		public double EndInvAsFedTons
		{
			get { return (EndInvAsFedUnits / EzDB.LbsPerTon); }
		}
		/// <summary>
		/// Same conversion using the comparative dm value. It also yields 0 when no comparative
		/// record is attached, because DmPerc_Comparative is then 0.
		/// </summary>
		public double EndInvAsFedUnits_Comparative
		{
			get { return ((DmPerc_Comparative != 0) ? EndInvDmFedUnits / DmPerc_Comparative : 0); }
		}
		public double EndInvAsFedTons_Comparative
		{
			// Uses a fixed divisor chosen by Settings.unitOfMeas instead of EzDB.LbsPerTon. 4000
			// units give 2 when unitOfMeas is 0 and 4 for any other value.
			get
			{
				if (_ezDB.Settings.unitOfMeas == 0)
				{
					return (EndInvAsFedUnits_Comparative / 2000f);
				}
				return (EndInvAsFedUnits_Comparative / 1000f);
			}
		}

		   //------  
		public double EndInvDmFedUnits
		{
			// Reads the attached inventory record, so all inventory and cost figures need the
			// inventory pass to have attached one for this day.
			get { return SIngrInv.endInv; }
		}
		public double EndInvDmFedTons
		{
			get { return (EndInvDmFedUnits / EzDB.LbsPerTon); }
		}
		/// <summary>
		/// Inventory value at unit cost: 1000 dm units at 0.05 per unit give 50. EndInvMCost
		/// applies the same formula to unitValue.
		/// </summary>
		public double EndInvCost
		{
			get { return (CostPerUnitDmFed * EndInvDmFedUnits); }
		}
		public double EndInvMCost
		{
			get { return (MCostPerUnitDmFed * EndInvDmFedUnits); }
		}

		   //------  
		public double CostPerUnitAsFed
		{
			// Turns a cost per dm unit into a cost per as-fed unit: 0.10 per dm unit at DmPerc 0.4
			// gives 0.04 per as-fed unit.
			get { return (CostPerUnitDmFed * DmPerc); }
		}
		public double CostPerUnitAsFed_Comparative
		{
			get { return (CostPerUnitDmFed * DmPerc_Comparative); }
		}
		public double CostPerUnitDmFed
		{
			get { return SIngrInv.unitCost; }
		}
		public double CostPerTonDmFed
		{
			get { return (CostPerUnitDmFed * EzDB.LbsPerTon); }
		}
		public double CostPerTonAsFed
		{
			get { return (CostPerUnitAsFed * EzDB.LbsPerTon); }
		}

		/// <summary>
		/// Scales by 2000 when unitOfMeas is 0 and by 1000 otherwise, matching the divisors used in
		/// EndInvAsFedTons_Comparative.
		/// </summary>
		public double CostPerTonAsFed_Comparative
		{
			get
			{
				if (_ezDB.Settings.unitOfMeas == 0)
				{
					return (CostPerUnitAsFed_Comparative * 2000f);
				}
				return (CostPerUnitAsFed_Comparative * 1000f);
			}
		}

		    //------  
		public double MCostPerUnitDmFed
		{
			get { return SIngrInv.unitValue; }
		}
		public double MCostPerTonDmFed
		{
			get { return (MCostPerUnitDmFed * EzDB.LbsPerTon); }
		}
		public double MCostPerUnitAsFed
		{
			get { return (MCostPerUnitDmFed * DmPerc); }
		}
		public double MCostPerUnitAsFed_Comparative
		{
			get { return (MCostPerUnitDmFed * DmPerc_Comparative); }
		}
		public double MCostPerTonAsFed
		{
			get { return (MCostPerUnitAsFed * EzDB.LbsPerTon); }
		}

		public double MCostPerTonAsFed_Comparative
		{
			get
			{
				if (_ezDB.Settings.unitOfMeas == 0)
				{
					return (MCostPerUnitAsFed_Comparative * 2000f);
				}
				return (MCostPerUnitAsFed_Comparative * 1000f);
			}
		}

		#endregion
		#endregion

		#region Constants
		/// <summary>
		/// Build stores the range widened by one day on each side; these accessors undo that
		/// widening. A stored start of Jan 4 gives Jan 5 as the originally requested start.
		/// </summary>
		private static DateTime HtStartDate
		{
			get	{ return _htStartDate.Date; }
		}
		internal static DateTime HtStartDate_OriginalRequested
		{
			get { return _htStartDate.Date.AddDays(1); }
		}
		internal static DateTime HtEndDate
		{
			get { return _htEndDate.Date; }
		}
		internal static DateTime HtEndDate_OriginalRequested
		{
			get { return _htEndDate.Date.AddDays(-1); }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Only Add(sIngr) and the time-specific Get overloads construct objects. The dm,
		/// comparative and inventory records start as null and are attached later by the other Add
		/// overloads or by Get.
		/// </summary>
		internal HistIngrData(EzDB ezDB, DateTime dt, sIngr ingr)
		{
			_ezDB = ezDB;

			_dtDate = dt.Date;
			_sIngr = ingr;
			_sIngrDm = null;
			_sIngrDm_Comparative = null;
			_sIngrInv = null;
		    
			_ingrDmRecs = new ArrayList();
			_ingrDm_ComparativeRecs = new ArrayList();
		}
		#endregion

		#region Global General Methods
		#region public static EZRC ClearAll(EzDB ezDB)
		/// <summary>
		/// Empties the cache, returns both ranges to tick 0 and lowers every pass flag, so the next
		/// Build refetches all passes. It leaves _building untouched.
		/// </summary>
		[EZMethodInfo("Clearing all historical ingredient information from memory.")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				_allHistIngrDatasHT.Clear();
				_htStartDate = new DateTime(0);
				_htEndDate = new DateTime(0);

				_dtAdjStart = new DateTime(0);
				_dtAdjEnd = new DateTime(0);

				_haveCoreInfo = false;
				_getInvInfo = false;
				_haveInvInfo = false;
				_getDmInfo = false;
				_haveDmInfo = false;
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion
		#region internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end, bool getDmInfo, bool getInvInfo)
		/// <summary>
		/// Fills the cache for start..end and returns Successful when the cache already covers the
		/// request. Each record list is walked newest first. A moving cursor starts at the adjusted
		/// end date and steps back one day at a time, and each record claims every day from the
		/// cursor down to its own date. Marker records (deletedFlag 1) pin the cursor to their own
		/// date. Failures of single Add calls are logged and ignored, while a failed fetch aborts
		/// with RequestNotSuccessful.
		/// </summary>
		[EZMethodInfo("Building/retrieving historical ingredient information.")]
		internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end, bool getDmInfo, bool getInvInfo)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Widen by a day on each side before comparing with the cached range, which is
				// stored in the same widened form.
				start = start.Date.AddDays(-1);
				end = end.Date.AddDays(1);
				
				// Returns before anything else runs, so the nested caller gets Successful even
				// though nothing was built. After the flag is raised below, every exit path lowers
				// it again.
				if (_building)
					return rc;

				//	check to see if we need to clear the memory
				if (start < _htStartDate || end > _htEndDate)
				{
					//	complete start over - the old results have to be cleared
					rc = ClearAll(ezDB);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Reached only when the widened request falls outside the cached range. A
					// narrower request keeps the cache and its pass flags.
					_htStartDate = start;
					_htEndDate = end;
				}

				_building = true;

				//---------------------------------------------
				//	always get core info
				//---------------------------------------------
				_getDmInfo = true;
				// Both request flags are raised here, so each pass below runs whenever its
				// have-flag is still false.
				_getInvInfo = true;
				// The core pass must come first, because the dm and inventory Add overloads only
				// attach to entries that this pass created.
				if (!_haveCoreInfo)
				{																
					//	need to adjust the dates for beginning and ending of day changes
					_dtAdjStart = start;
					_dtAdjEnd = end;

					//	get the adjusted dates
					rc = StartOfDayAdjustments.GetAdjustedBuildDates(ezDB, start, end, out _dtAdjStart, out _dtAdjEnd);
					// GetAdjustedBuildDates supplies both adjusted bounds through its out
					// parameters, replacing the values assigned just above.
					if (rc != EZRC.Successful)
					{					
						_building = false;
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					//	loop through the recs for each ingr
					Hashtable results;
					// The upper bound is the last tick of the adjusted end day, so records from
					// the whole day are included. For an end of Jan 10 this is Jan 10
					// 23:59:59.9999999.
					rc = ezDB.GetIngrRecs_All(_dtAdjStart, _dtAdjEnd.AddDays(1).AddTicks(-1), out results);
					if (rc != EZRC.Successful)
					{
						_building = false;
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Each value is taken to be one ingredient's record list. The values are
					// copied into a new ArrayList before iterating.
					foreach (ArrayList ingrs in new ArrayList(results.Values))
					{
						// The cursor restarts at the adjusted end for each ingredient's list.
						DateTime mostRecentDate = _dtAdjEnd;
						DateTime useDate;

						foreach (sIngr ingr in ingrs)
						{
							// Records with an ingredient ID of 0 or less are skipped entirely and
							// do not move the cursor.
							if (ingr.ingrID > 0)
							{
								// Only the day of the record is compared. Its time of day plays no
								// part in choosing slots.
								useDate = new DateTime(ingr.dateTime).Date;

								//	check for day change
								if (ingr.deletedFlag == 1)
								{
									//---------------------------------
									//	day change 
									//	set the daychange date and then loop through ingredient array (to find the last ingr from frytime)
									//---------------------------------
									mostRecentDate = new DateTime(ingr.dateTime).Date;

									//	if this is after the start date - then add the current day
									if (mostRecentDate >= _dtAdjStart)
									{
										// A marker fills only its own day. Because Add(sIngr)
										// keeps the first record for a day, a marker on a day that
										// a newer record already claimed changes nothing.
										rc = Add(ezDB, mostRecentDate, ingr);
										if (rc != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											rc = EZRC.Successful;
										}
									}

									//	change to the day change date is found
									mostRecentDate = mostRecentDate.AddDays(-1);
								}
								else
								{
									//---------------------------------
									//	normal record
									//	check the date of the ingr object and put it in relatively effective time slot
									//---------------------------------
									while (useDate <= mostRecentDate && mostRecentDate >= _dtAdjStart)
									{
										// Trace with an adjusted range of Jan 1 to Jan 10 and
										// records dated Jan 7, then Jan 3. The first record fills
										// Jan 10, 9, 8 and 7, leaving the cursor on Jan 6. The
										// second fills Jan 6 down to Jan 3, and Jan 1 and 2 stay
										// empty unless an older record follows. An older record
										// placed first would claim all of those days.
										rc = Add(ezDB, mostRecentDate, ingr);
										if (rc != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											rc = EZRC.Successful;
										}

										//	change to the day change date is found
										mostRecentDate = mostRecentDate.AddDays(-1);
									}
								}
							}
						}
					}

					// Marked done even if single Add calls failed, because those failures were
					// only logged.
					_haveCoreInfo = true;
				}

				//---------------------------------------------
				//	get DM info
				//---------------------------------------------
				if (_getDmInfo && !_haveDmInfo)
				{
					//	loop through the recs for each ingr
					Hashtable results;
					// Dm records attach only to days that already have a core entry for the same
					// ingredient. When none exists, Add logs the problem and the record is
					// dropped.
					rc = ezDB.GetIngrDmRecs_All(_dtAdjStart, _dtAdjEnd.AddDays(1).AddTicks(-1), out results);
					if (rc != EZRC.Successful)
					{
						_building = false;
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// This pass differs from the core pass: the cursor stops on a record's own day
					// instead of stepping past it. Several records from the same day therefore all
					// attach to that day, newest first.
					foreach (ArrayList ingrDms in new ArrayList(results.Values))
					{
						DateTime mostRecentDate = _dtAdjEnd;
						DateTime useDate = _dtAdjEnd;
						DateTime justUsedDate = _dtAdjEnd;

						foreach (sIngrDm ingrDm in ingrDms)
						{
							if (ingrDm.ingrID > 0)
							{
								// The loop below only steps back while the record's day is earlier
								// than the cursor and breaks once they meet. Records dated Jan 10
								// 14:00, Jan 10 09:00 and Jan 8 fill Jan 10 with the first two and
								// Jan 9 and Jan 8 with the third.
								useDate = new DateTime(ingrDm.dateTime).Date;
								
								//	check for day change
								if (ingrDm.deletedFlag == 1)
								{
									//---------------------------------
									//	day change 
									//	set the daychange date and then loop through ingredient array (to find the last ingr from frytime)
									//---------------------------------
									mostRecentDate = new DateTime(ingrDm.dateTime).Date;

									//	if this is after the start date - then add the current day
									if (mostRecentDate >= _dtAdjStart)
									{
										// Passing false as the last argument means the record
										// becomes SIngrDm only when it is the first one attached
										// to that day.
										rc = Add(ezDB, mostRecentDate, ingrDm, false);
										if (rc != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											rc = EZRC.Successful;
										}
									}

									//	change to the day change date is found
									if (useDate < mostRecentDate)
										mostRecentDate = mostRecentDate.AddDays(-1);
									// For a marker, useDate and the cursor are both the record's
									// day, so the test above is false and the cursor stays on that
									// day.
									justUsedDate = mostRecentDate;
								}
								else
								{
									//---------------------------------
									//	normal record
									//	check the date of the ingr object and put it in relatively effective time slot
									//---------------------------------
									while (useDate <= mostRecentDate && mostRecentDate >= _dtAdjStart)
									{
										rc = Add(ezDB, mostRecentDate, ingrDm, false);
										if (rc != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											rc = EZRC.Successful;
										}
										// Leaves the cursor on the record's own day so that the
										// next, older record of the same day can also attach
										// there.
										if (useDate < mostRecentDate)
											mostRecentDate = mostRecentDate.AddDays(-1);
										else
											break;
									}

									justUsedDate = useDate;
								}
							}
						}
					}

					//	loop through the recs for each ingr
					Hashtable results_Comparative;
					// The comparative pass repeats the dm pass with the same cursor rules, filling
					// IngrDm_ComparativeRecs and SIngrDm_Comparative.
					rc = ezDB.GetIngrDm_ComparativeRecs_All(_dtAdjStart, _dtAdjEnd.AddDays(1).AddTicks(-1), out results_Comparative);
					if (rc != EZRC.Successful)
					{
						_building = false;
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					foreach (ArrayList ingrDms in new ArrayList(results_Comparative.Values))
					{
						DateTime mostRecentDate = _dtAdjEnd;
						DateTime useDate = _dtAdjEnd;
						DateTime justUsedDate = _dtAdjEnd;

						foreach (sIngrDm_Comparative ingrDm in ingrDms)
						{
							if (ingrDm.ingrID > 0)
							{
								useDate = new DateTime(ingrDm.dateTime).Date;
								
								//	check for day change
								if (ingrDm.deletedFlag == 1)
								{
									//---------------------------------
									//	day change 
									//	set the daychange date and then loop through ingredient array (to find the last ingr from frytime)
									//---------------------------------
									mostRecentDate = new DateTime(ingrDm.dateTime).Date;

									//	if this is after the start date - then add the current day
									if (mostRecentDate >= _dtAdjStart)
									{
										rc = Add(ezDB, mostRecentDate, ingrDm, false);
										if (rc != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											rc = EZRC.Successful;
										}
									}

									//	change to the day change date is found
									if (useDate < mostRecentDate)
										mostRecentDate = mostRecentDate.AddDays(-1);
									justUsedDate = mostRecentDate;
								}
								else
								{
									//---------------------------------
									//	normal record
									//	check the date of the ingr object and put it in relatively effective time slot
									//---------------------------------
									while (useDate <= mostRecentDate && mostRecentDate >= _dtAdjStart)
									{
										rc = Add(ezDB, mostRecentDate, ingrDm, false);
										if (rc != EZRC.Successful)
										{
											ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											rc = EZRC.Successful;
										}
										if (useDate < mostRecentDate)
											mostRecentDate = mostRecentDate.AddDays(-1);
										else
											break;
									}

									justUsedDate = useDate;
								}
							}
						}
					}

					// Set only after both the dm and the comparative loops finish.
					_haveDmInfo = true;
				}

				//---------------------------------------------
				//	get inventory info
				//---------------------------------------------
				if (_getInvInfo && !_haveInvInfo)
				{
					// The original start and end are passed on; BuildInvInfo narrows them against
					// the requested range itself.
					rc = BuildInvInfo(ezDB, start, end);
					if (rc != EZRC.Successful)
					{
						_building = false;
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_haveInvInfo = true;
				}
			}
			catch (System.Exception exc)
			{
				_building = false;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Start: {start.ToString("G")}, End: {end.ToString("G")}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			_building = false;
			return rc;
		}
		#endregion

		#region internal static EZRC BuildInvInfo(EzDB ezDB, DateTime start, DateTime end)
		/// <summary>
		/// Attaches inventory records using the same cursor walk as the core pass, stepping one day
		/// back per slot. It relies on the entries made by the core pass and on the adjusted bounds
		/// that Build stored in the static fields. Single Add failures are logged and ignored.
		/// </summary>
		[EZMethodInfo("Building inventory information.")]
		internal static EZRC BuildInvInfo(EzDB ezDB, DateTime start, DateTime end)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				//	with a few calculations, the dates need to be set back a few days
				if (start < HtStartDate_OriginalRequested)
					start = HtStartDate_OriginalRequested;
				// Both bounds are raised to at least the originally requested dates; neither is
				// ever lowered.
				if (end < HtEndDate_OriginalRequested)
					end = HtEndDate_OriginalRequested;

				//	need to adjust the dates for beginning and ending of day changes
				DateTime dtAdjStart = start;
				DateTime dtAdjEnd = end;

				//	get the adjusted dates
				rc = StartOfDayAdjustments.GetAdjustedBuildDates(ezDB, start, end, out dtAdjStart, out dtAdjEnd);
				// The adjusted bounds received here are local; the fetch and the loops below use
				// the static bounds stored by Build.
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//	loop through the recs for each ingr
				Hashtable results;
				// The query covers every tick from the start of the adjusted start day to the end
				// of the adjusted end day.
				rc = ezDB.GetIngrInvRecs_All(_dtAdjStart, _dtAdjEnd.AddDays(1).AddTicks(-1), out results);
				if (rc != EZRC.Successful)
				{
					_building = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (ArrayList ingrInvs in new ArrayList(results.Values))
				{
					// Each ingredient's walk starts at the adjusted end, just as in the core pass.
					DateTime mostRecentDate = _dtAdjEnd;
					DateTime useDate;

					foreach (sIngrInv ingrInv in ingrInvs)
					{
						if (ingrInv.ingrID > 0)
						{
							// Unlike the other passes, this date is not truncated to a day here.
							// Add truncates the key when it stores the record.
							useDate = new DateTime(ingrInv.date);

							//	check for day change
							if (ingrInv.deletedFlag == 1)
							{
								//---------------------------------
								//	day change 
								//	set the daychange date and then loop through ingredient array (to find the last ingr from frytime)
								//---------------------------------
								mostRecentDate = new DateTime(ingrInv.date);

								//	if this is after the start date - then add the current day
								if (mostRecentDate >= _dtAdjStart)
								{
									// A marker attaches only to its own day, and then the cursor
									// moves one day back.
									rc = Add(ezDB, mostRecentDate, ingrInv);
									if (rc != EZRC.Successful)
									{
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										rc = EZRC.Successful;
									}
								}

								//	change to the day change date is found
								mostRecentDate = mostRecentDate.AddDays(-1);
							}
							else
							{
								//---------------------------------
								//	normal record
								//	check the date of the ingr object and put it in relatively effective time slot
								//---------------------------------
								while (useDate <= mostRecentDate && mostRecentDate >= _dtAdjStart)
								{
									// Add(sIngrInv) overwrites the inventory record, so if two
									// records land on the same day, the one added last is kept.
									rc = Add(ezDB, mostRecentDate, ingrInv);
									if (rc != EZRC.Successful)
									{
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										rc = EZRC.Successful;
									}

									//	change to the day change date is found
									mostRecentDate = mostRecentDate.AddDays(-1);
								}
							}
						}
					}
				}
			}
			catch(System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region public static EZRC Update_NewIngrDm(EzDB ezDB, sIngrDm newDmRec)
		/// <summary>
		/// Folds a newly saved dm record into today's cached entries without a rebuild. The record
		/// is forced in as SIngrDm, and then every entry for today with a nonzero PreID fetches its
		/// own current dm from the database. A fetched record is forced in as well, but only when
		/// its timestamp equals the new record's timestamp to the tick.
		/// </summary>
		[EZMethodInfo("Updating historical ingredient information for a new dm record.")]
		public static EZRC Update_NewIngrDm(EzDB ezDB, sIngrDm newDmRec)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				DateTime newDate = new DateTime(newDmRec.dateTime);
				// Only records from the current local day are accepted, because the cache update
				// touches today's entries alone.
				if (newDate.Date != DateTime.Now.Date)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Unable to update - new record must be from the current day.", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// A missing entry for today is logged and ignored, so the refresh loop below still
				// runs.
				rc = Add(ezDB, newDate.Date, newDmRec, true);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}

				// Only entries keyed by today's date are revisited; later days are not touched.
				if (_allHistIngrDatasHT.ContainsKey(newDate.Date))
				{
					//	update all the day for this ingredient and after
					Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[newDate.Date];
					ArrayList ingrs = new ArrayList(ingrs_ht.Values);
					foreach (HistIngrData hisIngrD in ingrs)
					{
						// Entries whose PreID is 0 are skipped.
						if (hisIngrD.PreID != 0)
						{
							sIngrDm useDm = new sIngrDm();
							useDm.ingrID = hisIngrD.IngrID;

							// useDm starts with only ingrID set and is filled through the ref
							// parameter.
							rc = ezDB.GetIngredientDryMatter(hisIngrD.IngrID, newDate, ref useDm);
							if (rc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								rc = EZRC.Successful;
							}
							else
							{
								// The full DateTime is compared, including the time of day, so a
								// fetched record saved at any other moment is left out.
								if (new DateTime(useDm.dateTime) == newDate)
								{
									rc = Add(ezDB, newDate.Date, useDm, true);
									if (rc != EZRC.Successful)
									{
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										rc = EZRC.Successful;
									}
								}
							}
						}
					}
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"IngrID: {newDmRec.ingrID}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
		#region public static EZRC Update_NewIngrDm_Comparative(EzDB ezDB, sIngrDm_Comparative newDmRec)
		/// <summary>
		/// Mirrors Update_NewIngrDm for comparative dm records, forcing matches in as
		/// SIngrDm_Comparative.
		/// </summary>
		[EZMethodInfo("Updating historical ingredient information for a new dm_Comparative record.")]
		public static EZRC Update_NewIngrDm_Comparative(EzDB ezDB, sIngrDm_Comparative newDmRec)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				DateTime newDate = new DateTime(newDmRec.dateTime);
				if (newDate.Date != DateTime.Now.Date)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Unable to update - new record must be from the current day.", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				rc = Add(ezDB, newDate.Date, newDmRec, true);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}

				if (_allHistIngrDatasHT.ContainsKey(newDate.Date))
				{
					//	update all the day for this ingredient and after
					Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[newDate.Date];
					ArrayList ingrs = new ArrayList(ingrs_ht.Values);
					foreach (HistIngrData hisIngrD in ingrs)
					{
						if (hisIngrD.PreID != 0)
						{
							sIngrDm_Comparative useDm = new sIngrDm_Comparative();
							useDm.ingrID = hisIngrD.IngrID;

							// useDm is passed without ref. Because it is a reference type, the
							// call fills the same object that is checked and added below.
							rc = ezDB.GetIngredientDryMatter_Comparative(hisIngrD.IngrID, newDate, useDm);
							if (rc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								rc = EZRC.Successful;
							}
							else
							{
								if (new DateTime(useDm.dateTime) == newDate)
								{
									rc = Add(ezDB, newDate.Date, useDm, true);
									if (rc != EZRC.Successful)
									{
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										rc = EZRC.Successful;
									}
								}
							}
						}
					}
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"IngrID: {newDmRec.ingrID}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region private static EZRC Add(EzDB ezDB, DateTime putDate, sIngr rec)
		/// <summary>
		/// Creates the day table and the ingredient entry if either is missing. When the entry
		/// already exists, the record is ignored, so with newest-first input each day keeps the
		/// newest record at or before it.
		/// </summary>
		[EZMethodInfo("Adding an ingredient record to historical ingredient information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sIngr rec)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// Cache keys are always midnight dates, so every lookup must truncate first.
				putDate = putDate.Date;

				//Get the rec if it already exists
				if (!_allHistIngrDatasHT.ContainsKey(putDate))
				{
					_allHistIngrDatasHT.Add(putDate, new Hashtable());
				}

				Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[putDate];
				if (!ingrs_ht.ContainsKey(rec.ingrID))
				{
					HistIngrData newIngrD = new HistIngrData(ezDB, putDate, rec);

					// A name lookup failure is logged and the entry is still stored, keeping
					// whatever CurrentName the call left.
					rc = CurrentRecs.GetIngrName(ezDB, rec.ingrID, out newIngrD._currentName);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}

					ingrs_ht.Add(rec.ingrID, newIngrD);
				}
			}
			catch(System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}, Ingr name: {rec.name}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
		#region private static EZRC Add(EzDB ezDB, DateTime putDate, sIngrDm rec, bool makeMostRecent)
		/// <summary>
		/// Appends to the day's dm list, and makeMostRecent forces the record in as SIngrDm.
		/// Without it, only the first record attached is used. If there is no core entry for the
		/// day or the ingredient, this returns RequestNotSuccessful; Build logs that and continues.
		/// </summary>
		[EZMethodInfo("Adding an ingredient dry matter record to historical ingredient information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sIngrDm rec, bool makeMostRecent)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				putDate = putDate.Date;

				if (_allHistIngrDatasHT.ContainsKey(putDate))
				{
					Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[putDate];

					if (ingrs_ht.ContainsKey(rec.ingrID))
					{
						HistIngrData ingrD = (HistIngrData)ingrs_ht[rec.ingrID];
						// The list keeps every record passed in, including repeats, and is never
						// trimmed.
						ingrD.IngrDmRecs.Add(rec);

						//	if this is the first added record or we're forcing it, then make it the most recent rec
						if (ingrD.IngrDmRecs.Count == 1 | makeMostRecent)
							ingrD.SIngrDm = rec;
					}
					else
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
							$"Couldn't find the parent ingredient data.  Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}",
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Couldn't find the parent ingredient data.  Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		
		#region private static EZRC Add(EzDB ezDB, DateTime putDate, sIngrDm_Comparative rec, bool makeMostRecent)
		/// <summary>
		/// Same rules as the dm overload, applied to the comparative list and SIngrDm_Comparative.
		/// </summary>
		[EZMethodInfo("Adding an ingredient dry matter_Comparative record to historical ingredient information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sIngrDm_Comparative rec, bool makeMostRecent)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				putDate = putDate.Date;

				if (_allHistIngrDatasHT.ContainsKey(putDate))
				{
					Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[putDate];

					if (ingrs_ht.ContainsKey(rec.ingrID))
					{
						HistIngrData ingrD = (HistIngrData)ingrs_ht[rec.ingrID];
						ingrD.IngrDm_ComparativeRecs.Add(rec);

						//	if this is the first added record or we're forcing it, then make it the most recent rec
						if (ingrD.IngrDm_ComparativeRecs.Count == 1 | makeMostRecent)
							ingrD.SIngrDm_Comparative = rec;
					}
					else
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
							$"Couldn't find the parent ingredient data.  Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}",
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Couldn't find the parent ingredient data.  Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region private static EZRC Add(EzDB ezDB, DateTime putDate, sIngrInv rec)
		/// <summary>
		/// Replaces the entry's inventory record on every call. A missing date returns
		/// RequestNotSuccessful, while a missing ingredient on a cached date is logged and still
		/// returns Successful.
		/// </summary>
		[EZMethodInfo("Adding an ingredient inventory record to historical ingredient information.")]
		private static EZRC Add(EzDB ezDB, DateTime putDate, sIngrInv rec)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				putDate = putDate.Date;

				if (_allHistIngrDatasHT.ContainsKey(putDate))
				{
					Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[putDate];

					if (ingrs_ht.ContainsKey(rec.ingrID))
					{
						HistIngrData ingrD = (HistIngrData)ingrs_ht[rec.ingrID];
						ingrD.SIngrInv = rec;
					}
					else
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
							$"Couldn't find the parent ingredient data.  Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}",
							EZErrorLevel.cCritical);
						// rc is already Successful here, so a missing ingredient does not fail
						// Build.
						rc = EZRC.Successful;
					}
				}
				else
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Couldn't find the parent ingredient data.  Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {putDate.ToString("G")}, IngrID: {rec.ingrID}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
		#endregion

		#region Requests
		#region public EZRC Get(bool getDmInfo, bool getInvInfo)
		/// <summary>
		/// Re-runs Build over the cached range, so nothing is cleared and only passes whose
		/// have-flags are false are fetched again.
		/// </summary>
		[EZMethodInfo("Re-building all historical ingredient information.")]
		public EZRC Get(bool getDmInfo, bool getInvInfo)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				// The un-widened dates are passed because Build widens them again, which lands
				// exactly on the cached range.
				rc = Build(_ezDB, HtStartDate_OriginalRequested, HtEndDate_OriginalRequested, getDmInfo, getInvInfo);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region public EZRC GetDryMatter(DateTime dt, out double dmValue)
		/// <summary>
		/// Returns the dm value in force at dt for this day's entry. With a single record, that
		/// record's value is used no matter its time. Otherwise the list is scanned newest first
		/// for the first record at or before dt. If every record is later than dt, dmValue stays 0
		/// and the result is still Successful.
		/// </summary>
		[EZMethodInfo("Getting a dm value at a specific time.")]
		public EZRC GetDryMatter(DateTime dt, out double dmValue)
		{
			dmValue = 0;
			EZRC rc = EZRC.Successful;

			try
			{
				// An entry the dm pass never reached has an empty list, which gives
				// RequestNotSuccessful.
				if (_ingrDmRecs.Count < 1)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, 
						"Cannot retrieve dm - no dm records loaded for this ingredient.",
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// This reads SIngrDm, which is the first record attached unless an update forced
				// another one in.
				if (_ingrDmRecs.Count == 1)
				{
					dmValue = _sIngrDm.dataValue;
				}
				else
				{
					// With records at 14:00 and 09:00 and dt at 10:00, the 14:00 record fails the
					// test and 09:00 supplies the value.
					foreach (sIngrDm rec_a in _ingrDmRecs)
					{
						if (rec_a.dateTime <= (dt.Ticks))
						{
							dmValue = rec_a.dataValue;
							break;
						}
					}
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
		#region public EZRC GetDryMatter_Comparative(DateTime dt, out double dmValue)
		/// <summary>
		/// Comparative version of GetDryMatter with the same single-record, newest-first and
		/// zero-default rules.
		/// </summary>
		[EZMethodInfo("Getting a dm_Comparative value at a specific time.")]
		public EZRC GetDryMatter_Comparative(DateTime dt, out double dmValue)
		{
			dmValue = 0;
			EZRC rc = EZRC.Successful;

			try
			{
				if (_ingrDm_ComparativeRecs.Count < 1)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
						"Cannot retrieve dm_Comparative - no dm records loaded for this ingredient.",
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (_ingrDm_ComparativeRecs.Count == 1)
				{
					dmValue = _sIngrDm_Comparative.comparativeDm;
				}
				else
				{
					foreach (sIngrDm_Comparative rec_a in _ingrDm_ComparativeRecs)
					{
						if (rec_a.dateTime <= (dt.Ticks))
						{
							dmValue = rec_a.comparativeDm;
							break;
						}
					}
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out Hashtable results)
		/// <summary>
		/// Builds for buildStart..buildEnd and then returns, for each date in start..end, that
		/// day's inner table keyed by date. Dates with no entries are left out.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical ingredient information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, bool getDmInfo, bool getInvInfo, out Hashtable results)
		{
			results = new Hashtable();
			EZRC rc = EZRC.Successful;

			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;

				// A start..end outside the build range is not an error; those days are simply
				// missing from the results.
				rc = Build(ezDB, buildStart, buildEnd, getDmInfo, getInvInfo);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DateTime workDate = start;
				while(workDate <= end)
				{
					// The inner tables returned are the cache's own Hashtable objects, so changes
					// made through results alter the cache.
					if (_allHistIngrDatasHT.ContainsKey(workDate))
						results.Add(workDate, (Hashtable)_allHistIngrDatasHT[workDate]);
					workDate = workDate.AddDays(1);
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, start: {start.ToString("G")}, end: {end.ToString("G")}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region public static EZRC GetIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out List<int> results)
		/// <summary>
		/// Always builds with both passes requested, then collects each ingredient ID found on any
		/// cached day in start..end. Each ID appears once, in the order it was first met.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical ingr information.")]
		public static EZRC GetIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out List<int> results)
		{
			results = new List<int>();
			EZRC rc = EZRC.Successful;

			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;

				rc = Build(ezDB, buildStart, buildEnd, true, true);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DateTime workDate = start;
				while (workDate <= end)
				{
					if (_allHistIngrDatasHT.ContainsKey(workDate))
					{
						Hashtable ht = (Hashtable)_allHistIngrDatasHT[workDate];
						ArrayList alKeys = new ArrayList(ht.Keys);

						for (int i = 0; i < alKeys.Count; i++)
						{
							int id = (int)alKeys[i];
							// Keys are unboxed as int, matching the ingrID keys used by
							// Add(sIngr).
							if(!results.Contains(id))
								results.Add(id);
						}
					}
					workDate = workDate.AddDays(1);
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, start: {start.ToString("G")}, end: {end.ToString("G")}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
	 
		#region public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out ArrayList results)
		/// <summary>
		/// Returns the cached HistIngrData objects for the single day dt.Date. If nothing is cached
		/// for that day, the list is empty and the result is still Successful.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical ingredient information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, bool getDmInfo, bool getInvInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;

			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				rc = Build(ezDB, buildStart, buildEnd, getDmInfo, getInvInfo);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (_allHistIngrDatasHT.ContainsKey(dt.Date))
				{
					Hashtable ht = (Hashtable)_allHistIngrDatasHT[dt.Date];
					// The list is new, but its elements are the cached objects themselves.
					results = new ArrayList(ht.Values);
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
		#region public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int ingrID, out HistIngrData results)
		/// <summary>
		/// Returns the entry for one ingredient on dt.Date, adjusted to the dm and comparative
		/// records in force at the exact moment dt. When the day's latest records are not later
		/// than dt, the cached object itself is returned. Otherwise a new object is built that
		/// shares the record lists and inventory of the cached entry. Returns RequestNotSuccessful
		/// if the day or the ingredient is not cached, or if no record is early enough.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical ingredient information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int ingrID, bool getDmInfo, bool getInvInfo, out HistIngrData results)
		{
			results = null;
			EZRC rc = EZRC.Successful;

			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				rc = Build(ezDB, buildStart, buildEnd, getDmInfo, getInvInfo);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//	first see if there are any items on this date
				bool newHID = false;
				// newHID becomes true while newHid still refers to the cached entry, and the
				// comparative step below uses it to decide whether to copy before changing
				// anything.
				if (_allHistIngrDatasHT.ContainsKey(dt.Date))
				{
					Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[dt.Date];
					if (ingrs_ht.ContainsKey(ingrID))
					{
						HistIngrData hid = (HistIngrData)ingrs_ht[ingrID];
						// The day's latest record is checked first, so a dt at or after it needs
						// no scan.
						HistIngrData newHid = hid;

						//---------------------------------
						//	handle the dry matter
						//---------------------------------
						if (!_haveDmInfo || newHid.IngrDmRecs.Count <= 1)
						{
							// With no dm pass done or at most one record, the cached dm is used
							// regardless of its time.
							newHID = true;
						}
						else if (newHid.SIngrDm.dateTime <= dt.Ticks)
						{
							newHID = true;
						}
						else
						{
							// The day's latest dm record is after dt. With records at 14:00, 09:00
							// and 06:00 and dt at 10:00, the scan picks 09:00; with dt at 05:00
							// nothing qualifies and newHid stays null.
							newHID = false;
							newHid = null;

							foreach (sIngrDm rec_a in hid.IngrDmRecs)
							{
								if (rec_a.dateTime <= (dt.Ticks)) 
								{
									// The copy starts from the cached core record and shares the
									// record lists, so the cached entry's SIngrDm remains
									// untouched.
									newHid = new HistIngrData(ezDB, dt.Date, hid.SIngr);
									newHid.SIngrDm = rec_a;
									newHid._ingrDmRecs = hid._ingrDmRecs;
									newHid._ingrDm_ComparativeRecs = hid._ingrDm_ComparativeRecs;
									newHid._sIngrDm_Comparative = hid._sIngrDm_Comparative;
									if (_haveInvInfo)
										newHid.SIngrInv = hid.SIngrInv;
									break;
								}
							}
						}

						// Reached as null only when every dm record for the day is later than dt.
						if (newHid == null)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
								$"Unable to retrieve HistIngrData (@ specific time for dm) - Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, IngrID: {ingrID}",
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						//---------------------------------
						//	handle the dry matter
						//---------------------------------
						if (!_haveDmInfo || newHid._ingrDm_ComparativeRecs.Count <= 1)
						{
							// No comparative adjustment is needed, so the object from the dm step
							// is returned as it stands.
							results = newHid;
							return EZRC.Successful;
						}
						else if (newHid._sIngrDm_Comparative.dateTime <= dt.Ticks)
						{
							results = newHid;
							return EZRC.Successful;
						}
						else
						{
							bool itFound = false;

							// The scan runs over the cached entry's comparative list, which the
							// copy shares.
							foreach (sIngrDm_Comparative rec_a in hid._ingrDm_ComparativeRecs)
							{
								if (rec_a.dateTime <= (dt.Ticks))
								{
									// Copy first when newHid is still the cached entry, so that
									// setting the comparative record below cannot change the
									// cache.
									if (newHID)
									{
										newHid = new HistIngrData(ezDB, dt.Date, hid.SIngr);
										newHid.SIngrDm = hid.SIngrDm;
										newHid._ingrDmRecs = hid._ingrDmRecs;
										newHid._sIngrDm_Comparative = hid._sIngrDm_Comparative;
										newHid._ingrDm_ComparativeRecs = hid._ingrDm_ComparativeRecs;
										if (_haveInvInfo)
											newHid.SIngrInv = hid.SIngrInv;
									}
									itFound = true;

									// When the dm step already made a copy, only its comparative
									// record is replaced here.
									newHid._sIngrDm_Comparative = rec_a;
									results = newHid;
									return EZRC.Successful;
								}
							}

							if (!itFound)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
									$"Unable to retrieve HistIngrData (@ specific time for dm_comp) - Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, IngrID: {ingrID}",
									EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					}
				}

				// Reached when dt.Date has no cached day or the ingredient is absent from it.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, 
					$"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, IngrID: {ingrID}", 
					EZErrorLevel.cCritical);
				return EZRC.RequestNotSuccessful;
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, IngrID: {ingrID}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// List version of the single-ingredient overload, applying the same dm and comparative
		/// selection to each ID in turn. An ID that is missing or that cannot be matched to a
		/// record in force is skipped or logged rather than failing the call, so the result is
		/// Successful even when some IDs produce nothing.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical ingredient information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList ingrIDs, bool getDmInfo, bool getInvInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;

			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;

				rc = Build(ezDB, buildStart, buildEnd, getDmInfo, getInvInfo);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//	first see if there are any items on this date
				if (_allHistIngrDatasHT.ContainsKey(dt.Date))
				{
					Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[dt.Date];

					// A null ingrIDs means every ingredient cached for that day.
					if (ingrIDs == null)
						ingrIDs = new ArrayList(ingrs_ht.Keys);

					for (int ri = 0; ri < ingrIDs.Count; ri++)
					{
						bool newHID = false;
						// Elements must be boxed ints; any other type throws here and fails the
						// whole call through the catch.
						int ingrID = (int)ingrIDs[ri];

						if (ingrs_ht.ContainsKey(ingrID))
						{
							HistIngrData hid = (HistIngrData)ingrs_ht[ingrID];
							HistIngrData newHid = hid;


							//---------------------------------
							//	handle the dry matter
							//---------------------------------
							if (!_haveDmInfo || newHid.IngrDmRecs.Count <= 1)
							{
								newHID = true;
							}
							else if (newHid.SIngrDm.dateTime <= dt.Ticks)
							{
								newHID = true;
							}
							else
							{
								newHID = false;
								newHid = null;

								foreach (sIngrDm rec_a in hid.IngrDmRecs)
								{
									if (rec_a.dateTime <= (dt.Ticks))
									{
										newHid = new HistIngrData(ezDB, dt.Date, hid.SIngr);
										newHid.SIngrDm = rec_a;
										newHid._ingrDmRecs = hid._ingrDmRecs;
										newHid._ingrDm_ComparativeRecs = hid._ingrDm_ComparativeRecs;
										newHid._sIngrDm_Comparative = hid._sIngrDm_Comparative;
										if (_haveInvInfo)
											newHid.SIngrInv = hid.SIngrInv;
										break;
									}
								}
							}

							if (newHid == null)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
									$"Unable to retrieve HistIngrData (@ specific time for dm) - Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, IngrID: {ingrID}",
									EZErrorLevel.cCritical);
								// Moves on to the next ID instead of returning, so one failure
								// does not drop the others.
								continue;
							}

							//---------------------------------
							//	handle the dry matter
							//---------------------------------
							if (!_haveDmInfo || newHid._ingrDm_ComparativeRecs.Count <= 1)
							{
								results.Add(newHid);
							}
							else if (newHid._sIngrDm_Comparative.dateTime <= dt.Ticks)
							{
								results.Add(newHid);
							}
							else
							{
								bool itFound = false;

								// Breaks after the first match because the list is ordered newest
								// first. When nothing matches, the ID is only logged below and
								// adds nothing to results.
								foreach (sIngrDm_Comparative rec_a in hid._ingrDm_ComparativeRecs)
								{
									if (rec_a.dateTime <= (dt.Ticks))
									{
										if (newHID)
										{
											newHid = new HistIngrData(ezDB, dt.Date, hid.SIngr);
											newHid.SIngrDm = hid.SIngrDm;
											newHid._ingrDmRecs = hid._ingrDmRecs;
											newHid._sIngrDm_Comparative = hid._sIngrDm_Comparative;
											newHid._ingrDm_ComparativeRecs = hid._ingrDm_ComparativeRecs;
											if (_haveInvInfo)
												newHid.SIngrInv = hid.SIngrInv;
										}
										itFound = true;

										newHid._sIngrDm_Comparative = rec_a;
										results.Add(newHid);
										break;
									}
								}

								if (!itFound)
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
										$"Unable to retrieve HistIngrData (@ specific time for dm_comp) - Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}, IngrID: {ingrID}",
										EZErrorLevel.cCritical);
								}
							}
						}
					}
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, Date: {dt.ToString("G")}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, int ingrID, out ArrayList results)
		/// <summary>
		/// Returns one ingredient's cached objects for each day in start..end in date order,
		/// skipping days where it is missing. The day-level objects are returned without any
		/// time-of-day dm selection.
		/// </summary>
		[EZMethodInfo("Retrieving specific historical ingr information.")]
		public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, int ingrID, bool getDmInfo, bool getInvInfo, out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;

			try
			{
				buildStart = buildStart.Date;
				buildEnd = buildEnd.Date;
				start = start.Date;
				end = end.Date;

				rc = Build(ezDB, buildStart, buildEnd, getDmInfo, getInvInfo);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DateTime workDate = start;
				while(workDate <= end)
				{
					if (_allHistIngrDatasHT.ContainsKey(workDate))
					{
						Hashtable ingrs_ht = (Hashtable)_allHistIngrDatasHT[workDate];
						if (ingrs_ht.ContainsKey(ingrID))
						{
							HistIngrData hid = (HistIngrData)ingrs_ht[ingrID];
							// The cached object itself is added, not a copy.
							results.Add(hid);
						}
					}
					workDate = workDate.AddDays(1);
				}
			}
			catch (System.Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, start: {start.ToString("G")}, end: {end.ToString("G")}", exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
		#endregion
		#endregion
	}
}
