/*
 * Keeps a per-day, in-memory cache of pen group membership records, keyed first by pen group ID
 * and then by pen ID, and saves edits to single records back to the database. The first lookup on
 * a new date clears the cache, and any lookup made while the cache is incomplete rebuilds it
 * through Build. Build loads the stored membership rows, then adds computed groups under keys near
 * int.MinValue based on each pen's classification, then adds target farrowing rate groups under
 * negative keys. Instances keep a baseline copy of their record, which UpdateDb uses to find and
 * merge changes made by others since the record was read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Each instance wraps one sPenGroupItem record; the static members hold the cache shared by
	/// every caller in the process.
	/// </summary>
	public class PenGroupItemData : BaseUtility
	{
		#region static
		/// <summary>
		/// Built by Build and changed by AddGroupItem and DeleteGroupItem. Keys of the outer table
		/// include real pen group IDs, computed keys from int.MinValue upward, and negated target
		/// farrowing rate IDs.
		/// </summary>
		private static Hashtable _allPenGroupItemDatasHT = new Hashtable();	// key = penGroupID, value = hashtable[key = penID, value = PenGroupItemData]
		/// <summary>
		/// Date the cache was built for; only its Date part is compared. Starting at Now means the
		/// first call for today does not clear the cache, but _haveAllData still forces a build.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;
		/// <summary>
		/// Set only at the end of a Build that succeeds, so a failed or thrown Build is retried on
		/// the next call.
		/// </summary>
		private static bool _haveAllData = false;
		#endregion

		#region static properties
		public static Hashtable AllPenGroupItemDatasHT { get { return _allPenGroupItemDatasHT; } }
		#endregion

		#region instance data definitions

		// pen group item
		private DateTime _dateTime;
		/// <summary>
		/// Set by the dateTime setter; UpdateDb(UpdateRec) reads it to choose between _dateTime and
		/// DateTime.Now.
		/// </summary>
		private bool _dateTimeChanged;
		/// <summary>
		/// Baseline as last read or written. UpdateDb compares its dateTime with the stored record
		/// to detect changes by others, and compares its fields with _sPenGroupItem to find the
		/// local edits.
		/// </summary>
		private sPenGroupItem _sPenGroupItemOrig;
		/// <summary>
		/// UpdateDb writes nothing unless this is true; the constructor and a successful UpdateDb
		/// leave it false.
		/// </summary>
		private bool _updateSPenGroupItem;  
		#endregion

		#region public instance properties
		/// <summary>
		/// The setter only records the value and marks it changed; nothing reaches the database
		/// until UpdateDb(UpdateRec) runs.
		/// </summary>
		public DateTime dateTime { get { return _dateTime; } set { _dateTime = value; _dateTimeChanged = true; } }	// associated with _sPenGroupItem record
		public EzDB ezDB { get { return _ezDB; } }

		public sPenGroupItem SPenGroupItem { get { return _sPenGroupItem; } }
		public int PenID { get { return _sPenGroupItem.penID; } }
		public int PenGroupID { get { return _sPenGroupItem.penGroupID; } }
		public byte DeleteFlag { get { return _sPenGroupItem.deletedFlag; } }
		#endregion

		#region internal static properties
		internal static bool HaveAllData { get { return _haveAllData; } }
		#endregion

		#region constructor
		private EzDB _ezDB;
		private sPenGroupItem _sPenGroupItem;
		public PenGroupItemData(EzDB ezDB, sPenGroupItem penGroupItem)
		{
			_ezDB = ezDB;
			_sPenGroupItem = penGroupItem;
			// The record stores its time as ticks. For the computed entries made in Build and
			// DeleteGroupItem this is whatever a new sPenGroupItem holds.
			_dateTime = new DateTime(penGroupItem.dateTime);
			// Cloned so that edits to _sPenGroupItem do not change the baseline.
			_sPenGroupItemOrig = (sPenGroupItem)penGroupItem.Clone();
			_updateSPenGroupItem = false;
		}
		#endregion
		#region static methods

		/// <summary>
		/// Fills the static cache for date dt. Entries already present are kept, so duplicate
		/// penGroupID/penID pairs keep the first object added. Returns RequestNotSuccessful if a
		/// database read fails and Failed on an exception; in both cases _haveAllData stays false.
		/// </summary>
		[EZMethodInfo("Building/retrieving records for all pen group items")]
		private static EZRC Build(EzDB ezDB, DateTime dt)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// make sure pen group data is complete
				ArrayList penGroupDatas;
				// Used only to collect the IDs of bulk tank groups for the no-bulk-tank group
				// check further down.
				ezrc = PenGroupData.Get(ezDB, dt, out penGroupDatas);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// gather bulk tank IDs
				List<int> bulkTankGroupIDs = new List<int>();
				// Stored membership rows must be loaded before the pen loop, because that loop
				// looks up the bulk tank groups' members in the cache.
				foreach(PenGroupData penGroupData in penGroupDatas)
					if(penGroupData.IsBulkTankGroup)
						bulkTankGroupIDs.Add(penGroupData.PenGroupID);


				Hashtable penGroupItemDatasHT = null;
				
				// for every real pen group retrieve items
				ArrayList sPenGroupItems = new ArrayList();
				// Each row becomes a PenGroupItemData under its own penGroupID and penID, creating
				// the inner table when the group is first seen.
				ezrc = ezDB.GetPenGroupItems(dt, out sPenGroupItems, false);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sPenGroupItem penGroupItem in sPenGroupItems)
				{
					// save record
					if(!_allPenGroupItemDatasHT.ContainsKey(penGroupItem.penGroupID))
						_allPenGroupItemDatasHT.Add(penGroupItem.penGroupID, new Hashtable());
					penGroupItemDatasHT = (Hashtable)_allPenGroupItemDatasHT[penGroupItem.penGroupID];
					// A second row with the same group and pen is ignored.
					if(!penGroupItemDatasHT.ContainsKey(penGroupItem.penID))
					{
						PenGroupItemData penGroupItemData = new PenGroupItemData(ezDB, penGroupItem);
						penGroupItemDatasHT.Add(penGroupItem.penID, penGroupItemData);
					}
				}

				// add all pen items to the following pen groups
				ArrayList sPens = new ArrayList();
				// Every pen is sorted into computed groups. Those groups are rebuilt from the pen
				// list and are not read from stored membership rows.
				ezrc = ezDB.GetPens(dt, ref sPens);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int key = 0;
				sPenGroupItem penGroupItemTemp = null;
				PenGroupItemData penGroupItemDataTemp = null;
				// Worked example: a pen with classification 8 goes under key int.MinValue + 8,
				// then int.MinValue + 6, then int.MinValue + 5, then int.MinValue + 11, and also
				// int.MinValue + 14 if no bulk tank group already holds it.
				foreach(sPen penTemp in sPens)
				{
					// group keyed by pen classification
					key = int.MinValue + penTemp.penClassification;
					penGroupItemTemp = new sPenGroupItem();
					penGroupItemTemp.penGroupID = key;
					penGroupItemTemp.penID = penTemp.penID;
					penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
					if(!AllPenGroupItemDatasHT.ContainsKey(key))
						AllPenGroupItemDatasHT.Add(key, new Hashtable());
					penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
					if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
						penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);



					// group holding every pen
					key = int.MinValue + 6;
					penGroupItemTemp = new sPenGroupItem();
					penGroupItemTemp.penGroupID = key;
					penGroupItemTemp.penID = penTemp.penID;
					penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
					if(!AllPenGroupItemDatasHT.ContainsKey(key))
						AllPenGroupItemDatasHT.Add(key, new Hashtable());
					penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
					if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
						penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);



					// Classifications 1, 8 and 2 share the int.MinValue + 5 group.
					if(penTemp.penClassification == 1 || 
						penTemp.penClassification == 8 || 
						penTemp.penClassification == 2)
					{
						key = int.MinValue + 5;
						penGroupItemTemp = new sPenGroupItem();
						penGroupItemTemp.penGroupID = key;
						penGroupItemTemp.penID = penTemp.penID;
						penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
						if(!AllPenGroupItemDatasHT.ContainsKey(key))
							AllPenGroupItemDatasHT.Add(key, new Hashtable());
						penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
						if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
							penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);
					}



					// pens that are not in any bulk tank group
					if(penTemp.penClassification == 1 || 
						penTemp.penClassification == 8)
					{
						// A pen goes into int.MinValue + 14 only if none of the bulk tank groups
						// loaded above lists it. AddGroupItem and DeleteGroupItem later keep this
						// group in step.
						bool penIDFoundInBulkTankGroup = false;
						if(bulkTankGroupIDs.Count > 0)
						{
							foreach(int bulkTankGroupID in bulkTankGroupIDs)
							{
								if(AllPenGroupItemDatasHT.ContainsKey(bulkTankGroupID))
								{
									penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[bulkTankGroupID];
									if(penGroupItemDatasHT.ContainsKey(penTemp.penID))
										penIDFoundInBulkTankGroup = true;
								}
							}
						}
						if(!penIDFoundInBulkTankGroup)
						{
							key = int.MinValue + 14;
							penGroupItemTemp = new sPenGroupItem();
							penGroupItemTemp.penGroupID = key;
							penGroupItemTemp.penID = penTemp.penID;
							penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
							if(!AllPenGroupItemDatasHT.ContainsKey(key))
								AllPenGroupItemDatasHT.Add(key, new Hashtable());
							penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
							if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
								penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);
						}
					}



					// Only classification 2 goes into int.MinValue + 15.
					if(penTemp.penClassification == 2)
					{
						key = int.MinValue + 15;
						penGroupItemTemp = new sPenGroupItem();
						penGroupItemTemp.penGroupID = key;
						penGroupItemTemp.penID = penTemp.penID;
						penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
						if(!AllPenGroupItemDatasHT.ContainsKey(key))
							AllPenGroupItemDatasHT.Add(key, new Hashtable());
						penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
						if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
							penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);
					}



					// Classifications 1 and 8 go into int.MinValue + 11. DeleteGroupItem reads
					// this group to decide whether a pen may return to int.MinValue + 14.
					if(penTemp.penClassification == 1 || 
						penTemp.penClassification == 8)
					{
						key = int.MinValue + 11;
						penGroupItemTemp = new sPenGroupItem();
						penGroupItemTemp.penGroupID = key;
						penGroupItemTemp.penID = penTemp.penID;
						penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
						if(!AllPenGroupItemDatasHT.ContainsKey(key))
							AllPenGroupItemDatasHT.Add(key, new Hashtable());
						penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
						if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
							penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);
					}

					
					
					// Classifications 9 and 3 share int.MinValue + 12.
					if(penTemp.penClassification == 9 || 
						penTemp.penClassification == 3)
					{
						key = int.MinValue + 12;
						penGroupItemTemp = new sPenGroupItem();
						penGroupItemTemp.penGroupID = key;
						penGroupItemTemp.penID = penTemp.penID;
						penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
						if(!AllPenGroupItemDatasHT.ContainsKey(key))
							AllPenGroupItemDatasHT.Add(key, new Hashtable());
						penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
						if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
							penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);
					}



					// Classifications 4 and 10 share int.MinValue + 13.
					if(penTemp.penClassification == 4 || 
						penTemp.penClassification == 10)
					{
						key = int.MinValue + 13;
						penGroupItemTemp = new sPenGroupItem();
						penGroupItemTemp.penGroupID = key;
						penGroupItemTemp.penID = penTemp.penID;
						penGroupItemDataTemp = new PenGroupItemData(ezDB, penGroupItemTemp);
						if(!AllPenGroupItemDatasHT.ContainsKey(key))
							AllPenGroupItemDatasHT.Add(key, new Hashtable());
						penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[key];
						if(!penGroupItemDatasHT.ContainsKey(penTemp.penID))
							penGroupItemDatasHT.Add(penTemp.penID, penGroupItemDataTemp);
					}
				}	// end for every pen
				

				// for every target farrowing rate group
				ArrayList sPenTargetFarrowingRates = new ArrayList();
				// Each target farrowing rate record places its pen in a group whose key is the
				// negated rtnID.
				ezrc = ezDB.GetPenFdngTgtRtns(dt, out sPenTargetFarrowingRates, false);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sPenFdngTgtRtn penTargetFarrowingRate in sPenTargetFarrowingRates)
				{
					if(penTargetFarrowingRate.rtnID > 0)	// skip initial '-1' record
					{
						// Example: rtnID 7 gives key -7. Records with rtnID of 0 or below are
						// skipped by the check above.
						int realKey = penTargetFarrowingRate.rtnID * -1;
						if(!_allPenGroupItemDatasHT.ContainsKey(realKey))
							_allPenGroupItemDatasHT.Add(realKey, new Hashtable());
						penGroupItemDatasHT = (Hashtable)_allPenGroupItemDatasHT[realKey];
						if(!penGroupItemDatasHT.ContainsKey(penTargetFarrowingRate.penID))	
						{
							sPenGroupItem sPenGroupItem = new sPenGroupItem();
							sPenGroupItem.penGroupID 	= realKey;
							sPenGroupItem.penID = penTargetFarrowingRate.penID;
							PenGroupItemData penTargetFarrowingRateData = new PenGroupItemData(ezDB, sPenGroupItem);
							penGroupItemDatasHT.Add(penTargetFarrowingRate.penID, penTargetFarrowingRateData);	
						}
					}
				}
				// Reached only after every read has succeeded, so ezrc is Successful when it is
				// returned below.
				_haveAllData = true;	// flag that all data has been retrieved
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								e,
								EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion

		#region static EZ Utilities

		/// <summary>
		/// Empties the shared cache so that the next Get or AddGroupItem rebuilds it. Setting the
		/// date to tick 0 also makes the next date check clear the cache again before the rebuild.
		/// </summary>
		[EZMethodInfo("Clearing all pen group member information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_allPenGroupItemDatasHT.Clear();
				// Any later call whose date is not 0001-01-01 will see a date change.
				_hashDateTime = new DateTime(0);
				_haveAllData = false;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								e,
								EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Looks up one pen in one group, building the cache first if needed. Only a hit returns
		/// Successful; a missing group or pen logs a "Not Found" error and returns
		/// RequestNotSuccessful, with penGroupItemData left null.
		/// </summary>
		[EZMethodInfo("Retrieving pen group item")]
		public static EZRC Get(EzDB ezDB, DateTime dt, int penGroupID, int penID, out PenGroupItemData penGroupItemData)
		{
			penGroupItemData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// if date changes, throw away previously built data
				if(dt.Date != _hashDateTime.Date)
				{
					// The cache is tied to the date only. Later calls on the same day reuse data
					// built from the dt of the call that built it, whatever their time of day.
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				// Also true after ClearAll, so this rebuild always follows a date change.
				if(!_haveAllData)	// if all data is not already built
				{
					// build data
					ezrc = Build(ezDB, dt);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// retrieve requested object
				if(AllPenGroupItemDatasHT.ContainsKey(penGroupID))
				{
					// Returns the cached object itself, so changes made through it are seen by
					// every later caller.
					Hashtable penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[penGroupID];
					if(penGroupItemDatasHT.ContainsKey(penID))
					{
						penGroupItemData = (PenGroupItemData)penGroupItemDatasHT[penID];
						return ezrc;
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, PenGroupID: {1}, PenID: {2}", dt.ToString("g"), penGroupID, penID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			// Reached when either the group key or the pen key is missing.
			ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), 
				string.Format("Not Found - Date: {0}, PenGroupID: {1}, PenID: {2}", dt.ToString("g"), penGroupID, penID),
				EZErrorLevel.cCritical);
			return EZRC.RequestNotSuccessful;
		}

		/// <summary>
		/// Returns every member of one group, real or computed. An unknown group gives an empty
		/// list and still returns Successful.
		/// </summary>
		[EZMethodInfo("Retrieving pen group items")]
		public static EZRC Get(EzDB ezDB, DateTime dt, int penGroupID, out ArrayList penGroupItemDatas)
		{
			penGroupItemDatas = new ArrayList();
			EZRC ezrc = EZRC.Successful;
			try
			{
				// if date changes, throw away previously built data
				if(dt.Date != _hashDateTime.Date)
				{
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				if(!_haveAllData)	// if all data is not already built
				{
					// build data
					ezrc = Build(ezDB, dt);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// retrieve requested object
				if(AllPenGroupItemDatasHT.ContainsKey(penGroupID))
				{
					Hashtable penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[penGroupID];
					// A new list built from the table's values, so callers can change the list
					// without touching the cache. The order follows the hashtable's internal
					// order.
					penGroupItemDatas = new ArrayList(penGroupItemDatasHT.Values);
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								e,
								EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Same parameter types as the group overload, with DateTime and EzDB swapped; the swapped
		/// order is what lets both overloads exist. Returns this pen's entry from every group that
		/// lists it, including computed and target farrowing rate groups.
		/// </summary>
		[EZMethodInfo("Retrieving pen group ids")]
		public static EZRC Get(DateTime dt, EzDB ezDB, int penID, out ArrayList penGroupItemDatas)
		{
			penGroupItemDatas = new ArrayList();
			EZRC ezrc = EZRC.Successful;
			try
			{
				// if date changes, throw away previously built data
				if(dt.Date != _hashDateTime.Date)
				{
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				if(!_haveAllData)	// if all data is not already built
				{
					// build data
					ezrc = Build(ezDB, dt);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// retrieve requested object
				ArrayList penGroupItemDatasHTList = new ArrayList(AllPenGroupItemDatasHT.Values);
				// Goes through a copy of the outer table's values rather than the table itself.
				foreach(Hashtable penGroupItemDatasHT in penGroupItemDatasHTList)
				{
					if(penGroupItemDatasHT.ContainsKey(penID))
					{
						PenGroupItemData penGroupItemData = (PenGroupItemData)penGroupItemDatasHT[penID];
						penGroupItemDatas.Add(penGroupItemData);	
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
								e,
								EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Writes a new membership row for dt, then adds it to the cache. If the cache already
		/// holds that group and pen, the cached object is kept and the returned object is not the
		/// one stored in the cache.
		/// </summary>
		[EZMethodInfo("Adding a group setting to an pen")]
		public static EZRC AddGroupItem(EzDB ezDB, DateTime dt, int penGroupID, int penID, out PenGroupItemData penGroupItemData)
		{
			penGroupItemData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// if date changes, throw away previously built data
				if(dt.Date != _hashDateTime.Date)
				{
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				if(!_haveAllData)	// if all data is not already built
				{
					// build data
					ezrc = Build(ezDB, dt);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// put pen group item
				sPenGroupItem penGroupItem = new sPenGroupItem();
				// The new row is dated dt, so it belongs to the same day as the cache checked
				// above.
				penGroupItem.penID = penID;
				penGroupItem.penGroupID = penGroupID;
				penGroupItem.dateTime = dt.Ticks;
				// Passed by ref so that values set during the write are kept in the object that
				// gets cached.
				ezrc = ezDB.PutPenGroupItem(ref penGroupItem);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// save data
				penGroupItemData = new PenGroupItemData(ezDB, penGroupItem);
				if(!AllPenGroupItemDatasHT.ContainsKey(penGroupID))
					AllPenGroupItemDatasHT.Add(penGroupID, new Hashtable());
				Hashtable penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[penGroupID];
				if(!penGroupItemDatasHT.ContainsKey(penID))
					penGroupItemDatasHT.Add(penID, penGroupItemData);


				// if we just put the pen into a bulk tank group, remove it from the group of pens without a bulk tank group
				PenGroupData penGroupDataTemp;
				// By this point the row is already stored. A failure here returns
				// RequestNotSuccessful without undoing the write.
				ezrc = PenGroupData.Get(ezDB, dt, penGroupID, out penGroupDataTemp);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Keeps the int.MinValue + 14 group consistent with the rule used in Build: a pen
				// in any bulk tank group does not belong there.
				if(penGroupDataTemp.IsBulkTankGroup)
				{
					int realKey = int.MinValue + 14;
					if(AllPenGroupItemDatasHT.ContainsKey(realKey))
					{
						penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[realKey];
						if(penGroupItemDatasHT.ContainsKey(penID))
							penGroupItemDatasHT.Remove(penID);
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, PenID: {1}, PenGroupID: {2}", dt.ToString("G"), penID, penGroupID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion

		#region Refresh
		/// <summary>
		/// Reads the record again at the baseline's date and takes the result as both the working
		/// copy and the new baseline, discarding local edits. On failure the baseline is left
		/// unchanged.
		/// </summary>
		[EZMethodInfo("Refreshing pen group member information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// get updated info from database
				ezrc = _ezDB.GetPenGroupItem(new DateTime(_sPenGroupItemOrig.dateTime), PenID, PenGroupID, ref _sPenGroupItem);
				// The read failing is taken to mean the record is gone at that date.
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), 
						string.Format("The record may have been deleted since last retrieved.  PenID: {0}, PenGroupID: {1}", _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// save baseline for future comparisons
				_sPenGroupItemOrig = (sPenGroupItem)_sPenGroupItem.Clone();
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("PenID: {0}, PenGroupID: {1}", _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion

		#region UpdateDb
		/// <summary>
		/// Saves local edits as a record dated dt, with optimistic concurrency. The baseline's
		/// timestamp is compared with the stored record, and if they differ, updateRec chooses
		/// between refusing, refusing only on conflicts, or merging and overwriting.
		/// </summary>
		[EZMethodInfo("Saving changed pen group member information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{

				/* update pen group item record */
				if(_updateSPenGroupItem)
				{
					// get current record
					sPenGroupItem currentSPenGroupItem = new sPenGroupItem();
					// The key fields are set before the read, so if the read fails the copy still
					// names the right pen and group.
					currentSPenGroupItem.penID = _sPenGroupItem.penID;
					currentSPenGroupItem.penGroupID = _sPenGroupItem.penGroupID;
					ezrc = _ezDB.GetPenGroupItem(dt, currentSPenGroupItem.penID, currentSPenGroupItem.penGroupID, ref currentSPenGroupItem);
					// A failed read is an error only when dt is not today. For today's date the
					// code carries on with the copy as it stands, and the write below adds the
					// row.
					if(ezrc != EZRC.Successful)
					{
						// check date of record
						if(dt.Date != DateTime.Now.Date)	// if the pen group record doesn't exist, it may have been deleted
						{
							ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), 
								string.Format("The record may have been deleted since last retrieved.  PenID: {0}, PenGroupID: {1}", _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					// Clears the error that the failed read may have logged, because that case is
					// not an error for today's date.
					ezDB.Errors.ClearLastStackTraceError();		// clear errors flag
					ezrc = EZRC.Successful;


					// make sure the record has not been changed since it was retrieved
					if(_sPenGroupItemOrig.dateTime != currentSPenGroupItem.dateTime)	// the existing record has been changed
					{
						// IfNotChanged rejects any change made by someone else, even to fields
						// that were not edited here.
						if(updateRec == UpdateRec.IfNotChanged)			// only save if the record is unchanged
						{
							ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), 
								Environment.StackTrace,
								string.Format("The record may have been changed since last retrieved.  PenID: {0}, PenGroupID: {1}", _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// find values in the db for conflicting fields
						bool throwError = false;

						// Each field edited here is copied onto the stored record, so fields
						// changed only by others are kept. Example: baseline dispOrder 2, ours 3,
						// stored 4 means a conflict; if stored were also 3, it would be the same
						// change and not a conflict.
						if(_sPenGroupItemOrig.userID != _sPenGroupItem.userID)
						{
							if(currentSPenGroupItem.userID != _sPenGroupItem.userID)		// not the same change
							{
								throwError = true;
							}
							currentSPenGroupItem.userID = _sPenGroupItem.userID;
						}

						if(_sPenGroupItemOrig.dispOrder != _sPenGroupItem.dispOrder)
						{
							if(currentSPenGroupItem.dispOrder != _sPenGroupItem.dispOrder)	// not the same change
							{
								throwError = true;
							}
							currentSPenGroupItem.dispOrder = _sPenGroupItem.dispOrder;
						}

						if(_sPenGroupItemOrig.version != _sPenGroupItem.version)
						{
							if(currentSPenGroupItem.version != _sPenGroupItem.version)	// not the same change
							{
								throwError = true;
							}
							currentSPenGroupItem.version = _sPenGroupItem.version;
						}

						if(_sPenGroupItemOrig.devicID != _sPenGroupItem.devicID)
						{
							if(currentSPenGroupItem.devicID != _sPenGroupItem.devicID)	// not the same change
							{
								throwError = true;
							}
							currentSPenGroupItem.devicID = _sPenGroupItem.devicID;
						}

						if(_sPenGroupItemOrig.deletedFlag != _sPenGroupItem.deletedFlag)
						{
							if(currentSPenGroupItem.deletedFlag != _sPenGroupItem.deletedFlag)	// not the same change
							{
								throwError = true;
							}
							currentSPenGroupItem.deletedFlag = _sPenGroupItem.deletedFlag;
						}


						// With IfNoConflicts, a field edited both here and elsewhere to different
						// values stops the save. Any other mode goes past this check and writes
						// the merged values, with ours winning.
						if(throwError && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), 
								Environment.StackTrace,
								string.Format("The record may have been changed since last retrieved.  PenID: {0}, PenGroupID: {1}", _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// save current record with our changes applied
						_sPenGroupItem = currentSPenGroupItem;
					}



					// put pen group record
					_sPenGroupItem.dateTime = dt.Ticks;
					// Passed by ref, so the stored row's fields may change when written; the
					// baseline below is taken from the written record.
					ezrc = _ezDB.PutPenGroupItem(ref _sPenGroupItem); 
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// make working copy the baseline copy
					_sPenGroupItemOrig = (sPenGroupItem)_sPenGroupItem.Clone();
					// Gives the baseline the ticks of dt, so a later change check compares against
					// the date this call wrote.
					_sPenGroupItemOrig.dateTime = dt.Ticks;	// use 'dt' coming in, not the one generated by the server

					// clear changed flag
					_updateSPenGroupItem = false;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, PenID: {1}, PenGroupID: {2}", dt.ToString("G"), _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Saves using the time set through dateTime if one was set, otherwise using the current
		/// time.
		/// </summary>
		[EZMethodInfo("Saving changed pen group member information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The flag stays set after a failed save, so a retry uses the same time.
				if(_dateTimeChanged)	// if somebody calls "dateTime=", use that time
				{
					ezrc = UpdateDb(_dateTime, updateRec);
				}
				else
				{
					ezrc = UpdateDb(DateTime.Now, updateRec);
				}

				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Reached only on success; after this, later saves go back to using the current
				// time.
				_dateTimeChanged = false;	// clear flag that _dateTime changed (not really necessary)
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("PenID: {0}, PenGroupID: {1}", _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Removes this pen from its group. With Operation.Delete, the record is stored with
		/// deletedFlag 1, dated dt, rather than being removed from the database. Other operations
		/// only fill relatedDeletesMsg. okToDelete is set to true and is not changed here.
		/// </summary>
		[EZMethodInfo("Deleting a group setting from an pen")]
		public EZRC DeleteGroupItem(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			// The message is set to empty before the try, so it has a value even if an exception
			// is thrown.
			okToDelete = true;

			relatedDeletesMsg = "";
			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";

				if(operation == Operation.Delete)
				{

					// delete pen group item record //
					_sPenGroupItem.deletedFlag = 1;			// deleted = true
					// Uses the ezDB passed in, not _ezDB, for the write and for the group lookups
					// below.
					_sPenGroupItem.dateTime = dt.Ticks;
					ezrc = ezDB.PutPenGroupItem(ref _sPenGroupItem);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// remove from static memory
					if(AllPenGroupItemDatasHT.ContainsKey(PenGroupID))
					{
						Hashtable penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[PenGroupID];
						if(penGroupItemDatasHT.ContainsKey(PenID))
						{
							penGroupItemDatasHT.Remove(PenID);
						}
					}



					// if we just removed the the pen out of a bulk tank group, put it into
					// the group of pens without a bulk tank group in static memory //
					PenGroupData penGroupDataTemp;
					// As in AddGroupItem, the delete is already stored if this lookup fails.
					ezrc = PenGroupData.Get(ezDB, dt, PenGroupID, out penGroupDataTemp);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// A pen leaving a bulk tank group goes back into the group of pens without a
					// bulk tank group. As in Build, only pens of classification 1 or 8 that are in
					// no other bulk tank group belong there.
					bool addToNoBulkTankGroup = false;
					if(penGroupDataTemp.IsBulkTankGroup)
					{
						// Being in int.MinValue + 11 means the pen has classification 1 or 8, the
						// same test Build uses for the no-bulk-tank group.
						int classKey = int.MinValue + 11;
						addToNoBulkTankGroup = AllPenGroupItemDatasHT.ContainsKey(classKey) &&
							((Hashtable)AllPenGroupItemDatasHT[classKey]).ContainsKey(PenID);
						ArrayList penGroupDatas;
						ezrc = PenGroupData.Get(ezDB, dt, out penGroupDatas);
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						foreach(PenGroupData penGroupData in penGroupDatas)
							if(penGroupData.IsBulkTankGroup && AllPenGroupItemDatasHT.ContainsKey(penGroupData.PenGroupID) &&
								((Hashtable)AllPenGroupItemDatasHT[penGroupData.PenGroupID]).ContainsKey(PenID))
								addToNoBulkTankGroup = false;
					}
					// Example: a classification 8 pen removed from its only bulk tank group is in
					// int.MinValue + 11. It is no longer listed in that bulk tank group's cache
					// entry, so it is added back to int.MinValue + 14.
					if(addToNoBulkTankGroup)
					{
						int realKey = int.MinValue + 14;

						sPenGroupItem tempSPenGroupItem = new sPenGroupItem();
						tempSPenGroupItem.penGroupID = realKey;
						tempSPenGroupItem.penID = PenID;
						PenGroupItemData tempPenGroupItem = new PenGroupItemData(ezDB, tempSPenGroupItem);
						if(!AllPenGroupItemDatasHT.ContainsKey(realKey))
							AllPenGroupItemDatasHT.Add(realKey, new Hashtable());
						Hashtable penGroupItemDatasHT = (Hashtable)AllPenGroupItemDatasHT[realKey];
						if(!penGroupItemDatasHT.ContainsKey(PenID))
							penGroupItemDatasHT.Add(PenID, tempPenGroupItem);
					}
				}

				// add info to 'relatedDeletesMsg'
				relatedDeletesMsg += string.Format("PenGroupItem record for penID:{0}\n", PenID);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, PenID: {1}, PenGroupID: {2}", dt.ToString("G"), _sPenGroupItemOrig.penID, _sPenGroupItemOrig.penGroupID),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion
	}
}
