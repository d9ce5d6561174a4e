using System;
using System.Reflection;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Wraps one feeding record for one day. Instances are cached per day and per feeding ID, so
	/// callers asking for the same feeding on the same day get the same object.
	/// </summary>
	public class FdngData : BaseUtility, IDispOrder
	{
		#region private static fields

		/// <summary>
		/// Key is the feeding ID and value is the FdngData. Only entries for the day in
		/// _hashDateTime are held.
		/// </summary>
		private static Hashtable _allFdngDatasHT = new Hashtable();
		/// <summary>
		/// Holds the day the cache belongs to. A request for any other day empties the cache.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;

		#endregion private static fields

		#region private fields

		private EzDB _ezDB;
		private DateTime _dateTime;
		private bool _dateTimeChanged;
		private sFdng _sFdng;
		private sFdng _sFdngOrig;
		private bool _updateSFdng;
		private int _dispOrderTmp;

		#endregion private fields

		#region public static properties
		/// <summary>
		/// AllFdngDatasHT (get only) - FdngDatas for a date.
		/// </summary>
		public static Hashtable AllFdngDatasHT {get {return _allFdngDatasHT;}}

		#endregion public static properties

		#region public properties

		/// <summary>
		/// ezDB (get only) - EzDB handle.
		/// </summary>
		public EzDB ezDB {get {return _ezDB;}}

		/// <summary>
		/// Date time to which we are currently restricted.
		/// </summary>
		public DateTime dateTime {get {return _dateTime;} set {_dateTime = value; _dateTimeChanged = true;}}

		/// <summary>
		/// SFdng (get only) - sFdng internal to FdngData object.
		/// </summary>
		public sFdng SFdng {get {return _sFdng;}}

		/// <summary>
		/// FdngID - feeding id.
		/// </summary>
		public int FdngID {get {return SFdng.fdngID;} set {SFdng.fdngID = value;}} //name for hash table

		/// <summary>
		/// Name - feeding name.
		/// </summary>
		public string Name {get {return SFdng.name;} set {SFdng.name = value; _updateSFdng = true;}}

		/// <summary>
		/// Name2 - feeding name.
		/// </summary>
		public string Name2 {get {return SFdng.name2;} set {SFdng.name2 = value; _updateSFdng = true;}}

		/// <summary>
		/// DispOrder - DispOrder (of class IDispOrder)
		/// </summary>
		public int DispOrder {get{return _sFdng.dispOrder;} set{_sFdng.dispOrder = value; _updateSFdng = true;}}

		/// <summary>
		/// DispOrderTmp - DispOrderTmp (of class IDispOrder)
		/// </summary>
		public int DispOrderTmp {get {return _dispOrderTmp;} set {_dispOrderTmp = value;}}

		public byte DeleteFlagSFdng {get {return SFdng.deletedFlag;}}
		#endregion properties

		#region constructors

		/// <summary>
		/// FdngData constructor.  
		/// </summary>
		/// <param name="ezDB">EzDB handle</param>
		/// <param name="dt">Date time for which Fdng information should be retrieved</param>
		/// <param name="fdngID">Fdng id</param>
        /// <param name="fdngData"></param>
        /// <returns></returns>
		[EZMethodInfo("Building/retrieving feeding information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int fdngID, 
			out FdngData fdngData)
		{
			fdngData = null;
			EZRC ezrc = EZRC.Successful;
			
			try
			{
				// Only the date part is compared, so two times on the same day share cached
				// entries.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllFdngDatasHT.Clear();
				}

				// A cache hit returns the existing object without reading the database, so edits
				// not yet saved on that object are what the caller sees.
				if (_allFdngDatasHT.ContainsKey(fdngID))//already on hash?
				{
					fdngData = ((FdngData)_allFdngDatasHT[fdngID]);
					return EZRC.Successful;
				}

				sFdng sFdng = new sFdng();
				sFdng.fdngID = fdngID;

				// The record is read for dt. Only a successful read gets cached, so a failed
				// lookup is retried on the next call.
				ezrc = ezDB.GetFeeding(dt, ref sFdng);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				fdngData = new FdngData(ezDB, dt, sFdng);
				// Hashtable.Add throws on a duplicate key. That cannot happen here because
				// ContainsKey was checked above with no insert in between.
				_allFdngDatasHT.Add(fdngID, fdngData);
			}
			catch (Exception ex)
			{
				fdngData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(
					"Date: {0}, FdngID: {1}, Feeding name: {2}", dt.ToString("G"), fdngID, "not available"), 
					ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezrc;
		}

		/// <summary>
		/// FdngData constructor.  
		/// </summary>
		/// <param name="ezDB">EzDB handle</param>
		/// <param name="dt">Date time for which Fdng information should be retrieved</param>
		/// <param name="fdng">Fdng object.  FdngID must be set beforehand.</param>
        /// <param name="fdngData"></param>
        /// <returns></returns>
		[EZMethodInfo("Building/retrieving feeding information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sFdng fdng, 
			out FdngData fdngData)
		{
			// This overload builds the object from a record the caller already holds, with no
			// database read; fdng.fdngID must be set.
			fdngData = null;
			EZRC ezrc = EZRC.Successful;
			
			try
			{
				if (dt.Date != _hashDateTime.Date)//start new hash table if the day has changed
				{
					_hashDateTime = dt.Date;
					AllFdngDatasHT.Clear();
				}

				// If the ID is already cached, the cached object wins and the fdng passed in is
				// ignored.
				if (_allFdngDatasHT.ContainsKey(fdng.fdngID))//already on hash?
				{
					fdngData = ((FdngData)_allFdngDatasHT[fdng.fdngID]);
					return EZRC.Successful;
				}
				
				fdngData = new FdngData(ezDB, dt, fdng);
				_allFdngDatasHT.Add(fdng.fdngID, fdngData);
			}
			catch (Exception ex)
			{
				fdngData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(
					"Date: {0}, FdngID: {1}, Feeding name: {2}", dt.ToString("G"), fdng.fdngID,
					fdng.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezrc;
		}

		/// <summary>
		/// FdngData private constructor.
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="fdng"></param>
		private FdngData(EzDB ezDB, DateTime dt, sFdng fdng)
		{
			_ezDB = ezDB;
			_dateTime = dt;
			_sFdng = fdng;
			// Keeps an unedited copy. UpdateDb compares against it to find which fields this
			// object changed and whether the stored record moved on.
			_sFdngOrig = (sFdng)fdng.Clone();
			_updateSFdng = false;
		}

		/// <summary>
		/// FdngData constructor; creates but does not fill memory.
		/// </summary>
		/// <param name="fdng">Fdng object</param>
        private FdngData(sFdng fdng)
		{
			// Leaves the database handle and date unset, so members that read the database cannot
			// be used on an object built this way.
			_sFdng = fdng;
			_sFdngOrig = (sFdng)fdng.Clone();
		}
		#endregion constructors

		#region Methods

		/// <summary>
		/// ClearAll (static) - clears and all old information.
		/// </summary>
		/// <param name="ezDB">handle to EzDB.</param>
        /// <returns></returns>
        [EZMethodInfo("Clearing all feeding information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			
			try
			{
				// Emptying the table alone is not enough, because the cached day would still
				// match.
				_allFdngDatasHT.Clear();

				//causes refetch of all sFdng - that is what needed
				_hashDateTime = new DateTime(0);
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezrc;
		}

		/// <summary>
		/// Refresh - resets the Fdng to have unchanged information.  Resets each object
		/// to have unchanged information.
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Refreshing feeding information")]
		public override EZRC Refresh() 
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
                // Reads again at the time saved in the original copy, overwriting local edits in
                // _sFdng.
                ezrc = _ezDB.GetFeeding(new DateTime(_sFdngOrig.dateTime), ref _sFdng);
				if (ezrc != EZRC.Successful)
				{
					// A failed read is reported as a deleted record. Both the working and original
					// copies are left as they were.
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
						string.Format(
						"The record has been deleted since last retrieved.  Date: {0}, FdngID: {1}, Feeding name: {2}", 
						"-", _sFdngOrig.fdngID, _sFdngOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// After a good read the original copy matches what was just loaded, so later edits
				// are measured from here.
				_sFdngOrig = (sFdng)_sFdng.Clone();
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezrc;
		}

		/// <summary>
		/// GetAllFdngDatas - Getsall sFdng on file.
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="fdngDatas"></param>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving records for all feeders")]
		public static EZRC GetAllFdngDatas(EzDB ezDB, DateTime dt, 
			ref ArrayList fdngDatas)
		{
			EZRC ezrc = EZRC.Successful;
			
			try
			{
				ArrayList sFdngs = new ArrayList();

				// fdngDatas is added to, not replaced, so a list passed in that already has items
				// will keep them.
				ezrc = ezDB.GetFeedings(dt, ref sFdngs);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sFdng sFdng in sFdngs)
				{
					FdngData fdngData;
					// Each item goes through the cache by ID, so a cached object with unsaved
					// edits is returned in place of the record just read.
					ezrc = FdngData.Constructor(ezDB, dt, sFdng.fdngID, out fdngData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						// One bad feeding is logged and skipped rather than failing the whole
						// list.
						ezrc = EZRC.Successful; //skip this fdng, go onto the next
						continue;
					}
					else
						fdngDatas.Add(fdngData);
				}

				//reorder, if need be
				try
				{
					// Sorting by display order is best effort. If it throws, the unsorted list is
					// returned and the call still succeeds.
					DispOrderCollection dispOrder = new DispOrderCollection(ezDB, fdngDatas);
					dispOrder.Sort();
					// The ref list is swapped for the sorted list, so a reference the caller kept
					// to the old list no longer follows the result.
					fdngDatas = dispOrder.Objects;
				}
				catch (Exception ex)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort.", 
						new object[0]), ex, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", 
					dt.ToString("G")), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezrc;
		}

        /// <summary>
        /// UpdateDb - updates the database for one Fdng all information changed.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="updateRec">Used to control processing. Default value is 
        /// 'UpdateRec.IfNoConflicts' which will provide an error if an update would 
        /// cause a data conflict. If the update is directed via a reorder needed
        /// only for display purposes, then use the value 'UpdateRec.EvenIfConflicts'
        /// as this will update the ordering properties (if no other conflicts) and
        /// not generate an error.</param>
        /// <returns></returns>
        [EZMethodInfo("Saving changed feeder information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Nothing is written unless Name, Name2 or DispOrder was set since the last save.
				if (_updateSFdng)
				{
					sFdng sFdng = new sFdng();
					sFdng.fdngID = _sFdng.fdngID;
					// The current stored record is read so that changes made by others can be
					// detected before writing.
					ezrc = _ezDB.GetFeeding(dt, ref sFdng);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
							string.Format(
							"The record has been deleted since last retrieved.  Date: {0}, FdngID: {1}, Feeding name: {2}", 
							dt.ToString("G"), _sFdngOrig.fdngID, _sFdngOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// dateTime works as the edit stamp. If it differs from the one loaded, someone
					// else saved in the meantime.
					if (_sFdngOrig.dateTime != sFdng.dateTime)
					{
						// IfNoConflicts rejects any save made after another change. Only
						// EvenIfConflicts goes on to merge.
						if (updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("The record has been changed since last retrieved.  Date: {0}, FdngID: {1}, Feeding name: {2}", 
								dt.ToString("G"), _sFdngOrig.fdngID, 
								_sFdngOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Merge: each field this object changed is copied onto the stored record.
						// It counts as a conflict only if the stored value also moved and differs.
						// Example: both sides set dispOrder to 5, so there is no conflict; local 5
						// against stored 7 is a conflict.
						bool conflictExists = false;
						if (_sFdngOrig.userID != _sFdng.userID)
						{
							if (sFdng.userID != _sFdng.userID)
								conflictExists = true;

							sFdng.userID = _sFdng.userID;
						}
						if (_sFdngOrig.rtnLinkExclude != _sFdng.rtnLinkExclude)
						{
							if (sFdng.rtnLinkExclude != _sFdng.rtnLinkExclude)
								conflictExists = true;

							sFdng.rtnLinkExclude = _sFdng.rtnLinkExclude;
						}
						if (_sFdngOrig.locked != _sFdng.locked)
						{
							if (sFdng.locked != _sFdng.locked)
								conflictExists = true;

							sFdng.locked = _sFdng.locked;
						}
						if (_sFdngOrig.exclude3 != _sFdng.exclude3)
						{
							if (sFdng.exclude3 != _sFdng.exclude3)
								conflictExists = true;

							sFdng.exclude3 = _sFdng.exclude3;
						}
						if (_sFdngOrig.exclude4 != _sFdng.exclude4)
						{
							if (sFdng.exclude4 != _sFdng.exclude4)
								conflictExists = true;

							sFdng.exclude4 = _sFdng.exclude4;
						}
						if (_sFdngOrig.dispOrder != _sFdng.dispOrder)
						{
							if (sFdng.dispOrder != _sFdng.dispOrder)
								conflictExists = true;

							sFdng.dispOrder = _sFdng.dispOrder;
						}
						if (_sFdngOrig.version != _sFdng.version)
						{
							if (sFdng.version != _sFdng.version)
								conflictExists = true;

							sFdng.version = _sFdng.version;
						}
						if (_sFdngOrig.devicID != _sFdng.devicID)
						{
							if (sFdng.devicID != _sFdng.devicID)
								conflictExists = true;

							sFdng.devicID = _sFdng.devicID;
						}
						if (_sFdngOrig.name != _sFdng.name)
						{
							if (sFdng.name != _sFdng.name)
								conflictExists = true;

							sFdng.name = _sFdng.name;
						}
						if (_sFdngOrig.name2 != _sFdng.name2)
						{
							if (sFdng.name2 != _sFdng.name2)
								conflictExists = true;

							sFdng.name2 = _sFdng.name2;
						}
						if (_sFdngOrig.deletedFlag != _sFdng.deletedFlag)
						{
							if (sFdng.deletedFlag != _sFdng.deletedFlag)
								conflictExists = true;

							sFdng.deletedFlag = _sFdng.deletedFlag;
						}

						// When this runs, updateRec is already known to be something other than
						// IfNoConflicts, so this check never rejects here.
						if (conflictExists && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("The record has been changed since last retrieved.  Date: {0}, FdngID: {1}, Feeding name: {2}", 
								dt.ToString("G"), _sFdngOrig.fdngID, 
								_sFdngOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// From now on the merged stored record is what gets written. Fields this
						// object did not change keep the other writer's values.
						_sFdng = sFdng;
					}

					// The save time becomes the new edit stamp that later conflict checks compare
					// against.
					_sFdng.dateTime = dt.Ticks;
					ezrc = _ezDB.PutFeeding(ref _sFdng);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The original copy is reset only after a successful write. A failed write
					// leaves the object dirty so it can be retried.
					_sFdngOrig = (sFdng)_sFdng.Clone();
					_sFdngOrig.dateTime = dt.Ticks;
					_updateSFdng = false;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(
					"Date: {0}, FdngID: {1}, Feeding name: {2}", dt.ToString("G"), _sFdngOrig.fdngID, 
					_sFdngOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// UpdateDb - updates the database.
        /// </summary>
        /// <param name="updateRec">Used to control processing. Default value is 
        /// 'UpdateRec.IfNoConflicts' which will provide an error if an update would 
        /// cause a data conflict. If the update is directed via a reorder needed
        /// only for display purposes, then use the value 'UpdateRec.EvenIfConflicts'
        /// as this will update the ordering properties (if no other conflicts) and
        /// not generate an error.</param>
        /// <returns></returns>
        [EZMethodInfo("Saving changed feeder information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				//use the internal _dateTime field for update...
				if (_dateTimeChanged)
					ezrc = UpdateDb(_dateTime, updateRec);
				else
					ezrc = UpdateDb(DateTime.Now, updateRec);
				
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The flag is cleared only after a successful save, so a set date is kept for a
				// retry.
				_dateTimeChanged = false;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(
					"Date: {0}, FdngID: {1}, Feeding name: {2}", "-", _sFdngOrig.fdngID, 
					_sFdngOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// AddFdng - Adds a new feeding.
		/// </summary>
		/// <param name="ezDB">Handle to EzDB</param>
		/// <param name="dt">Time to which to restrict</param>
		/// <param name="name">Name of the new feeding</param>
		/// <param name="fdngData">FdngData of added Fdng, null if none added</param>
		[EZMethodInfo("Adding a new feeding")]
		public static EZRC AddFdng(EzDB ezDB, DateTime dt, string name, out FdngData fdngData)
		{
			fdngData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList fdngDatas = new ArrayList();
				// Loading every feeding for the day is needed to pick a display order after the
				// existing ones.
				ezrc = GetAllFdngDatas(ezDB, dt, ref fdngDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DispOrderCollection dispOrder = new DispOrderCollection(ezDB, fdngDatas);
				int newDispOrder;
				// Asks for the order slot at position Count. Example: with 4 feedings this asks
				// for the fifth slot.
				ezrc = dispOrder.GetDispOrder(fdngDatas.Count, out newDispOrder);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int newFdngID;
				// The ID is reserved before the write, so a failed Put can leave that ID unused.
				ezrc = ezDB.GetNextAvailableFdngID(out newFdngID);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sFdng sFdng = new sFdng();
				sFdng.fdngID = newFdngID;
				sFdng.dispOrder = newDispOrder;
				sFdng.dateTime = dt.Ticks;
				sFdng.name = name;

				ezrc = ezDB.PutFeeding(ref sFdng);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Goes through the caching Constructor so the new feeding appears in the day's
				// cache.
				ezrc = FdngData.Constructor(ezDB, dt, sFdng, out fdngData);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(
					"Date: {0}, Feeding name: {1}", dt.ToString("G"), name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezrc;
		}

		/// <summary>
		/// Checks where this feeding is used. Use in pen targets or scenarios blocks the delete.
		/// Load and return list items that use it are passed to their own delete, with the same
		/// operation. The record is flagged deleted only when operation is Delete.
		/// </summary>
		public EZRC DeleteFdng(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, 
			out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;

			okToDelete = true;
			relatedDeletesMsg = "";

			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";
				string filterMsg = "";

				ArrayList pens = new ArrayList();
				ezrc = ezDB.GetPens(dt, ref pens);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sPen sPen in pens)
				{
					PenTgtData penData;
					// A pen that cannot be loaded is skipped, so its use of this feeding goes
					// unchecked.
					ezrc = PenTgtData.Constructor(_ezDB, dt, sPen.penID, out penData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					
					foreach(PenFdngTgtData penFdngData in penData.PenFdngTgtDatas)
					{
						if (penFdngData.FdngID == FdngID)
						{
							okToDelete = false;
							filterMsg += string.Format("     feeding amount for pen:{0} \n", penData.Name);
						}
					}
				}

				ArrayList fdngScens = new ArrayList();
				// The return code here is not checked; a failed load checks fewer scenarios.
				ezrc = FdngScenData.GetAllFdngScenDatas(ezDB, dt, ref fdngScens);
				foreach(FdngScenData fdngScen in fdngScens)
				{
					foreach (FSPenFdngData fsPenFdngData in fdngScen.FSPenFdngDatas)
					{
						if (fsPenFdngData.FdngID == FdngID)
						{
							okToDelete = false;
							filterMsg += 
								string.Format("     feeding scenario: {0} penID:{1}\n", 
								fdngScen.Name, fsPenFdngData.PenID);
						}
					}
				}
				
				// Pens and scenarios are checked before any list item is touched, so a blocked
				// delete changes nothing in the lists.
				if (!okToDelete)
				{
					relatedDeletesMsg = 
						" The fdng cannot be deleted because it is used in the following:\n" +
						filterMsg;

					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, 
						relatedDeletesMsg, EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				ArrayList loadLists = new ArrayList();
				ezrc = LoadListData.GetAllLoadListDatas(ezDB, dt, ref loadLists);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach (LoadListData loadListData in loadLists)
				{
					// Count is read on every pass because deleting an item shrinks the list.
					for (int loadListItemIndex=0;loadListItemIndex<loadListData.LoadListItemDatas.Count;loadListItemIndex++)
					{
						bool dealWithThis = false;
                        LoadListItemData loadListItemData = (LoadListItemData)loadListData.LoadListItemDatas[loadListItemIndex];
                        //contains fdngIndex
                        if (loadListItemData.DefinitionType == CombListItemDefType.AllLdsInFdng)
                        {
                            // For these item types the feeding ID is in ItemID. For RtnFdng it is
                            // in SubItemID.
                            if (loadListItemData.ItemID == FdngID)
                                dealWithThis = true;
                        }
						if (loadListItemData.DefinitionType == CombListItemDefType.AllRtnFdngsInFdng)
						{
							if (loadListItemData.ItemID == FdngID)
								dealWithThis = true;
						}
                        if (loadListItemData.DefinitionType == CombListItemDefType.RtnFdng)
						{
							if (loadListItemData.SubItemID == FdngID)
								dealWithThis = true;
						}
						if (dealWithThis)
						{
							bool itemOkToDelete;
                            string itemRelatedDeletesMsg;
                            ezrc = loadListItemData.DeleteLoadListItem(ezDB, dt, operation, 
								out itemOkToDelete, out itemRelatedDeletesMsg);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							if (!itemOkToDelete)
								okToDelete = false;
							relatedDeletesMsg += itemRelatedDeletesMsg;
                            if (operation == Operation.Delete)
                                loadListItemIndex--;//compensate for deleted item
						}
					}
				}

				ArrayList rtnLists = new ArrayList();
				ezrc = RtnListData.GetAllRtnListDatas(ezDB, dt, ref rtnLists);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach (RtnListData rtnListData in rtnLists)
				{
					for (int rtnListItemIndex=0;rtnListItemIndex<rtnListData.RtnListItemDatas.Count;rtnListItemIndex++)
					{
						bool dealWithThis = false;
						RtnListItemData rtnListItemData = 
							(RtnListItemData)rtnListData.RtnListItemDatas[rtnListItemIndex];
						//contains fdngIndex
						if (rtnListItemData.DefinitionType == RLIDefType.AllRtnFdngsInFdng)
						{
							if (rtnListItemData.ItemID == FdngID)
								dealWithThis = true;
						}
						if (rtnListItemData.DefinitionType == RLIDefType.RtnFdng)
						{
							if (rtnListItemData.SubItemID == FdngID)
								dealWithThis = true;
						}
						if (dealWithThis)
						{
							bool itemOkToDelete;
							string itemRelatedDeletesMsg;
							ezrc = rtnListItemData.DeleteRtnListItem(ezDB, dt, operation, 
								out itemOkToDelete, out itemRelatedDeletesMsg);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							// A list item that refuses deletion clears okToDelete. The loops still
							// run to the end so the message lists every item.
							if (!itemOkToDelete)
								okToDelete = false;
							relatedDeletesMsg += itemRelatedDeletesMsg;
							if (operation == Operation.Delete)
								rtnListItemIndex--;//compensate for deleted item
						}
					}
				}
				// Deletion sets a flag and writes the record instead of removing it. A non-Delete
				// operation only builds the message.
				if (operation == Operation.Delete && okToDelete)
				{
					_sFdng.deletedFlag = (byte)DeleteFlag.Deleted;
					_sFdng.dateTime = dt.Ticks;
					ezrc = ezDB.PutFeeding(ref _sFdng);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// This line is added whether or not anything was written, so the message lists the
				// feeding itself too.
				relatedDeletesMsg += string.Format("Fdng record for fdngID:{0}\n ", FdngID);
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(
					"Date: {0}, FdngID: {1}, Feeding name: {2}", dt.ToString("G"), _sFdngOrig.fdngID, 
					_sFdngOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Check if system Feedings exist.  
		/// Added since the back-conv4 data may not have all the system Fdngs, but we do not want to create new ones.  
		/// Could also be used if the user decides to edit beyond name changes (so we do not have to worry about
		/// changing system records, checking if the record exists or not and updating the db, etc.)
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="bHaveFdngRefusal"></param>
        /// <param name="RefusalFdng"></param>
        /// <returns></returns>
        [EZMethodInfo("Checking for the existance of a default refusal feeding")]
		public static EZRC HaveDefaultRefusalFdng(EzDB ezDB, DateTime dt, out bool bHaveFdngRefusal, out FdngData RefusalFdng)
		{
			EZRC ezrc = EZRC.Successful;

			bHaveFdngRefusal = false;
			RefusalFdng = null;

			try
			{
				ArrayList fdngDatas = new ArrayList();
				ezrc = GetAllFdngDatas(ezDB, dt, ref fdngDatas);

				//check if arrayList for fdngs is valid

				if (ezrc != EZRC.Successful)
				{
					bHaveFdngRefusal = false;
					RefusalFdng = null;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			
				for (int fdngIndex = 0; fdngIndex < fdngDatas.Count; fdngIndex++)
				{
					FdngData fdngData = (FdngData)fdngDatas[fdngIndex];

					// The match is an exact, case-sensitive name comparison. The first feeding in
					// display order with that name is returned.
					if(fdngData.Name == "Refusal Feeding")
					{
						bHaveFdngRefusal = true;
						RefusalFdng = fdngData;

						// Returns on the first match, so later duplicates with the same name are
						// never seen.
						return EZRC.Successful; 
					}
				}

				//if we get here, the fdngRefusal was not found.
				bHaveFdngRefusal = false;
				RefusalFdng = null;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(
					"Date: {0}", dt.ToString("G")), ex, 
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion methods
	}
}
