/*
 * Keeps one feeding-scenario record (sFdngScen) together with its pen/feeding settings, and caches
 * each instance in a static hashtable keyed by scenario ID that is emptied when a request arrives
 * for a different calendar day. The static Constructor overloads either reuse a cached instance
 * and reload its children through GetData, or build a new instance and cache it. GetData loads the
 * FSPenFdngData children, then optionally the "possible" list built from every PenTgtData, and
 * then ReCalc derives the active status, the message and the load-conflict status. Property
 * setters mark the record dirty, and UpdateDb writes it back after comparing against a snapshot
 * taken at load time to detect concurrent edits field by field, then asks every child to save.
 * Static flags shared by all instances control how much is loaded, and several methods set
 * PenTgtData's static flags around a load and put them back afterwards.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzUtility;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// This section encapsulates FdngScenData
	/// </summary>
	public class FdngScenData : BaseUtility, IDispOrder
	{
		#region Declare

		/// <summary>
		/// Database handle used for every read and write of this scenario, and also the sink for
		/// error reports through Errors.Add.
		/// </summary>
		protected   EzDB                _ezDB;
        /// <summary>
        /// Date used when loading children and recalculating status; the public setter also raises
        /// _dateTimeChanged so UpdateDb(UpdateRec) saves with this date instead of DateTime.Now.
        /// </summary>
        protected DateTime              _dateTime;
        /// <summary>
        /// Cleared only after a successful UpdateDb(UpdateRec), so a date set through the property
        /// stays in force until a save succeeds.
        /// </summary>
        protected bool                  _dateTimeChanged;
		
		/// <summary>
		/// Working copy of the record; property setters and Refresh write into it, and UpdateDb
		/// sends it to the database.
		/// </summary>
		protected sFdngScen             _sFdngScen;
		/// <summary>
		/// Snapshot cloned at construction, after Refresh and after each successful save; UpdateDb
		/// compares it with the working copy to find which fields this instance changed, and its
		/// dateTime ticks act as the version stamp for detecting other writers.
		/// </summary>
		protected sFdngScen             _sFdngScenOrig;
		/// <summary>
		/// Raised by the Name, Name2, DispOrder and Description setters; UpdateDb writes the
		/// scenario record only while this is true and lowers it after a successful put.
		/// </summary>
		protected bool                  _updateSFdngScen;

		/// <summary>
		/// Child FSPenFdngData objects for this scenario, emptied and rebuilt by GetData_FSPenFdngs
		/// and kept to one entry per feeding/sub-feeding/pen by AddFSPenFdng.
		/// </summary>
		protected ArrayList             _fsPenFdngDatas;                    

        /// <summary>
        /// Process-wide cache keyed only by fdngScnrID, shared by every caller whatever EzDB they
        /// pass; it holds instances for the single date in _hashDateTime.
        /// </summary>
        protected static Hashtable      _allFdngScenDatasHT = new Hashtable();
        /// <summary>
        /// Calendar day the cache belongs to; the Constructor overloads compare only the Date part,
        /// so two times on the same day share cached instances.
        /// </summary>
        protected static DateTime       _hashDateTime       = DateTime.Now;

        /// <summary>
        /// Text such as "3 of 5 are being used", rebuilt by ReCalc on every call.
        /// </summary>
        protected string                _activeMsg          = "";
        /// <summary>
        /// One PossFSPenFdngData per pen feeding target of every pen, not only those in this
        /// scenario; it is built only when GetPossFSPenFdngDatas is set.
        /// </summary>
        protected ArrayList             _possFSPenFdngDatas;               
        protected bool                  _possibleRtnsAll;

        /// <summary>
        /// Written by ReCalc from how many entries match their current ration.
        /// </summary>
        protected ActiveStatus          _activeStatus;
        /// <summary>
        /// Written only by the ReCalc branch that has the possible list; without that list it keeps
        /// its previous or default value.
        /// </summary>
        protected LoadConflictStatus    _loadConflictStatus;

        protected int                       _dispOrderTmp;  //used to temporarily store the _dispOrder if we are swapping disp order and a conflict arises

        /// <summary>
        /// Static and shared by all instances; GetData_FSPenFdngs forces it on around its database
        /// read while the possible list is requested, then puts the old value back.
        /// </summary>
        protected static bool           _getNameData        = false;
        /// <summary>
        /// Static switch read by GetData to decide whether to build the possible list; ClearAll
        /// resets it along with the other two flags.
        /// </summary>
        protected static bool           _getPossFSPenFdngDatas = false;
        /// <summary>
        /// Static switch passed to PenTgtData.GetPfSiblingUnldTgtsData and used to decide whether
        /// each linked possible entry gets its load-conflict status set during the build.
        /// </summary>
        protected static bool           _getLoadConflictData = false;
        /// <summary>
        /// Set once the possible list has been fully built; GetData then skips rebuilding it on a
        /// cached instance, while ReCalc and AddFSPenFdng choose their path from it.
        /// </summary>
        protected bool                  _havePossFSPenFdngDatas;
        protected bool                  _haveLoadConflictData;
        /// <summary>
        /// Returns the live static table, not a copy, so callers that add or remove entries change
        /// the cache that every Constructor call reads.
        /// </summary>
        public static System.Collections.Hashtable AllFdngScenDatasHT
        {
            get
            {
                return _allFdngScenDatasHT;
            }
        }

        public EzDB ezDB
        {
            get
            {
                return _ezDB;
            }
        }

        /// <summary>
        /// Writing through this property, unlike the direct field writes in the Constructor
        /// overloads, marks the date as chosen for the next UpdateDb(UpdateRec).
        /// </summary>
        public DateTime dateTime
        {
            get
            {
                return _dateTime;
            }
            set
            {
                _dateTime           = value;
                _dateTimeChanged    = true;
            }
        }

        /// <summary>
        /// Returns the working record object itself, so fields changed through it do not raise
        /// _updateSFdngScen the way the setters below do.
        /// </summary>
        public sFdngScen SFdngScen
        {
            get
            {
                return _sFdngScen;
            }
        }

		/// <summary>
		/// Read from the working record, so it keeps the ID even after Refresh or a merge in
		/// UpdateDb replaces the other fields.
		/// </summary>
		public int FdngScenID
		{
			get 
			{
				return _sFdngScen.fdngScnrID;
			}
		}
		
		/// <summary>
		/// The setter writes into the working record and marks it for the next UpdateDb; the
		/// snapshot keeps the old name, which lets UpdateDb tell this edit apart from another
		/// writer's.
		/// </summary>
		public string Name
		{
			get 
			{
				return SFdngScen.name;
			}
			set 
			{
				SFdngScen.name   = value;
				_updateSFdngScen = true;
			}
		}
        
        /// <summary>
        /// Behaves like Name: writes the working record and marks it dirty.
        /// </summary>
        public string Name2
        {
			get 
			{
				return SFdngScen.name2;
			}
			set 
			{
				SFdngScen.name2   = value;
				_updateSFdngScen = true;
			}
        }

        /// <summary>
        /// Reads and writes the working record field directly; a change is merged and checked for
        /// conflict in UpdateDb like the other edited fields.
        /// </summary>
        public int DispOrder
		{
			get 
			{
				return _sFdngScen.dispOrder;
			}
			set 
			{
				_sFdngScen.dispOrder = value;
				_updateSFdngScen     = true;
			}
        }
        
        public int DispOrderTmp
        {
			get 
			{
				return _dispOrderTmp;
			}
			set 
			{
				_dispOrderTmp      = value;
			}
        }

		/// <summary>
		/// Behaves like Name: the setter edits the working record and marks it for saving.
		/// </summary>
		public string Description
		{
			get 
			{
				return SFdngScen.description;
			}
			set 
			{
				SFdngScen.description = value;
				_updateSFdngScen      = true;
			}
        }

		/// <summary>
		/// Gets more FSPenFdngs
		/// </summary>
		public ArrayList FSPenFdngDatas
        {
            //	Make it read-only - that means users can not modify
            get 
            {
                //  Assume the collection has already been built
                return _fsPenFdngDatas; 
            }
        }

        /// <summary>
        /// Static, so setting it affects every scenario loaded afterwards, not just one instance.
        /// </summary>
        public static bool GetNameData
        {
            get
            {
                return _getNameData;
            }
            set
            {
                _getNameData    = value;
            }
        }
        /// <summary>
        /// Must be set before an instance is loaded for GetData to build the possible list; it is
        /// read on each GetData call.
        /// </summary>
        public static bool GetPossFSPenFdngDatas
        {
            get
            {
                return _getPossFSPenFdngDatas;
            }
            set
            {
                _getPossFSPenFdngDatas = value;
            }
        }

        /// <summary>
        /// True only after GetData_PossFSPenFdngDatas finished without an early return.
        /// </summary>
        public bool HavePossFSPenFdngDatas
        {
            get
            {
                return _havePossFSPenFdngDatas;
            }
        }
        
        /// <summary>
        /// Static; while true, the possible-list build also asks PenTgtData for sibling unload
        /// target data and sets each linked entry's conflict status.
        /// </summary>
        public static bool GetLoadConflictData
        {
            get
            {
                return _getLoadConflictData;
            }
            set
            {
                _getLoadConflictData = value;
            }
        }

        /// <summary>
        /// Exposes _haveLoadConflictData as stored.
        /// </summary>
        public bool HaveLoadConflictData
        {
            get
            {
                return _haveLoadConflictData;
            }
        }
        
        /// <summary>
        /// Gets more PossFSPenFdngDatas
        ///             possFSPenFdngDatas =  Loads possible to Pens/Feedings that can be mapped to Rtns per Load Times not defined by FdngScen
		/// </summary>
		public ArrayList PossFSPenFdngDatas
        {
            //	Make it read-only - that means users can not modify
            get 
            {
                //  Assume the collection has already been built
                return _possFSPenFdngDatas; 
            }
		}

        /// <summary>
        /// One of Active, InActive or NotAvailable, as last written by ReCalc.
        /// </summary>
        public ActiveStatus ActiveStatus
        {
            get
            {
                return _activeStatus;
            }
        }

		/// <summary>
		/// Empty until ReCalc runs; ReCalc clears it first and then writes the count message.
		/// </summary>
		public string ActiveMsg
		{
			get 
			{
				return _activeMsg;
			}
        }

        /// <summary>
        /// Valid only when the possible list exists, because only that branch of ReCalc writes it.
        /// </summary>
        public LoadConflictStatus LoadConflict
        {
            get
            {
                return _loadConflictStatus;
            }
        }
         
		#endregion

		#region Constructors

        /// <summary>
        /// Returns a scenario by ID. A cached instance is reused and its children reloaded;
        /// otherwise the record is read from the database, wrapped, loaded and cached. Errors are
        /// logged on ezDB and reported through the return code rather than thrown.
        /// </summary>
        [EZMethodInfo("Building/retrieving feeding scenario information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, int fdngScnrID, out FdngScenData fdngScenData)
		{
			//	Constructs an FdngScenObj object
			
			fdngScenData    = null;
            // Stays Successful unless a step below fails; each failure returns at once with its
            // own code.
            EZRC ezrc       = EZRC.Successful;
			
			try
			{
				// A request for another day discards every cached scenario. For example, with the
				// cache filled on 3 March, a call for 4 March 08:00 clears it and records 4 March,
				// while a later call for 4 March 17:00 keeps it because only the Date part is
				// compared.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllFdngScenDatasHT.Clear();
				}
				// Cached path: the stored record is not read again, only its children and the
				// computed status are refreshed for the new time.
				if (_allFdngScenDatasHT.ContainsKey(fdngScnrID))
				{
                    fdngScenData    = (FdngScenData)_allFdngScenDatasHT[fdngScnrID];
                    // Assigned to the field directly, so _dateTimeChanged is left as it was and a
                    // later UpdateDb(UpdateRec) still saves with DateTime.Now unless the property
                    // was used.
                    fdngScenData._dateTime = dt;
                    // Reloads children and runs ReCalc with the new time on the shared cached
                    // object, so every holder of this instance sees the result.
                    ezrc            = fdngScenData.GetData();

					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// Only the ID is filled in; GetFdngScen fills the rest by reference for the
					// requested date.
					sFdngScen sFdngScen=new sFdngScen();
					sFdngScen.fdngScnrID = fdngScnrID;
					// A failed read, for example an unknown ID, ends the call with
					// RequestNotSuccessful and leaves fdngScenData null.
					ezrc = ezDB.GetFdngScen(dt, ref sFdngScen);
					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
					}

					// The private constructor clones the record into the snapshot before any
					// loading happens.
					FdngScenData s2 = new FdngScenData(ezDB, dt, sFdngScen);
					ezrc       = s2.GetData();
                    // The out parameter is assigned before the load result is checked, so on a
                    // GetData failure the caller gets RequestNotSuccessful together with a partly
                    // loaded object that was never cached.
                    fdngScenData       = s2;

					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
					}

					// Hashtable.Add throws on a duplicate key, and this check keeps a second add
					// for the same ID from landing in the catch block.
					if (!_allFdngScenDatasHT.ContainsKey(fdngScnrID))
					{
						_allFdngScenDatasHT.Add(fdngScnrID, fdngScenData);
					}
				}
			}
			catch(Exception ex)
			{
                // Any exception hands back null and Failed, even if an object had already been
                // assigned above.
                fdngScenData = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), fdngScnrID, "not available"), 
                    ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			
			return ezrc;
		}	

        /// <summary>
        /// Same cache logic as the ID overload, but the record is taken as given instead of read
        /// from the database; when the ID is already cached, the passed record is ignored and the
        /// cached one is reused.
        /// </summary>
        [EZMethodInfo("Building/retrieving feeding scenario information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sFdngScen fdngScen, out FdngScenData fdngScenData)
		{
			//	Constructs an FdngScenObj object
			
			fdngScenData    = null;
            EZRC ezrc       = EZRC.Successful;
			
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllFdngScenDatasHT.Clear();
				}
				// The cache is looked up by the ID inside the passed record.
				if (_allFdngScenDatasHT.ContainsKey(fdngScen.fdngScnrID))
				{
                    fdngScenData    = (FdngScenData)_allFdngScenDatasHT[fdngScen.fdngScnrID];
                    fdngScenData._dateTime = dt;
                    ezrc            = fdngScenData.GetData();

					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// Wraps the passed record without checking it against the database;
					// AddFdngScen uses this path right after writing the record.
					FdngScenData s2 = new FdngScenData(ezDB, dt, fdngScen);

					ezrc            = s2.GetData();
					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
					}
				    // Here the out parameter is set only after GetData succeeds, so a load failure
				    // leaves it null.
				    fdngScenData    = s2;

					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
					}

					if (!_allFdngScenDatasHT.ContainsKey(fdngScen.fdngScnrID))
					{
						_allFdngScenDatasHT.Add(fdngScen.fdngScnrID, fdngScenData);
					}
				}
			}
			catch(Exception ex)
			{
                // Unlike the ID overload, the out parameter is not cleared here, so it keeps
                // whatever was assigned before the exception.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", 
                    dt.ToString("G"), fdngScen.fdngScnrID, fdngScen.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			
			return ezrc;
		}	

		/// <summary>
		/// Private, so instances come only from the Constructor overloads. The clone keeps edits to
		/// the working record out of the snapshot that UpdateDb compares against.
		/// </summary>
		private FdngScenData(EzDB ezDB, DateTime dt, sFdngScen fdngScen)
		{
            _ezDB           = ezDB;
            _dateTime       = dt;
			_sFdngScen    = fdngScen;
			_sFdngScenOrig= (sFdngScen)fdngScen.Clone();
			_updateSFdngScen= false;

			// Both lists start empty and are filled by GetData.
			_fsPenFdngDatas  = new ArrayList();

            _possFSPenFdngDatas = new ArrayList();
		}

		#region ClearAll    
		// Forces a reload of the objects (called after a database update) 
        [EZMethodInfo("Clearing all feeding scenario information")]
        public static EZRC ClearAll(EzDB ezDB)
		{
            // Empties the cache and resets the static load flags, so the next Constructor call
            // rebuilds from the database.
            EZRC ezrc   = EZRC.Successful;
			try
			{
				_allFdngScenDatasHT.Clear();
                // Tick zero never matches a real requested date, so the next Constructor call
                // records its date afresh.
                _hashDateTime       = new DateTime(0L);

                // All three static load switches return to false, so callers that need names, the
                // possible list or conflict data must set them again after a clear.
                _getLoadConflictData = false;
                _getNameData         = false;
                _getPossFSPenFdngDatas = false;
			}
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion ClearAll
 
		#region Refresh
        /// <summary>
        /// Reloads this record from the database, overwriting unsaved edits in the working copy,
        /// and takes a new snapshot. _updateSFdngScen is left unchanged, and the children are not
        /// reloaded.
        /// </summary>
        [EZMethodInfo("Refreshing feeding scenario information")]
        public override EZRC Refresh()
		{
			//	Called when we want to refresh to the latest version of this record
            EZRC ezrc   = EZRC.Successful;
			// The lookup date comes from the snapshot's stored ticks, so the read uses the version
			// last seen by this instance.
			try
			{
                //  Do a re-Get to determine if it still exists - if not, it has been deleted since we last retrieved it
                ezrc    = _ezDB.GetFdngScen(new DateTime(_sFdngScenOrig.dateTime), ref _sFdngScen);
                // A failed read is reported as the record having been deleted; the snapshot is
                // then left untouched.
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                        string.Format("The record was deleted since last retrieved.  Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
				
                //  Re-set where we are now at
                _sFdngScenOrig    = (sFdngScen)_sFdngScen.Clone();
            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), 
                    ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion Refresh
        
		#region GetDispOrder
        /// <summary>
        /// Fills fdngScenDatas with every scenario defined for dt and returns it sorted by display
        /// order. It appends to the caller's list without clearing it, and the ref parameter is
        /// needed because the sorted list replaces the caller's reference.
        /// </summary>
        [EZMethodInfo("Building/retrieving information for all feeding scenarios")]
        public static EZRC GetAllFdngScenDatas(EzDB ezDB, DateTime dt, ref ArrayList fdngScenDatas)
        {
            EZRC ezrc       = EZRC.Successful;
            try
            {
                // Raw records are used only for their IDs; each scenario is then built through the
                // ID Constructor, which reads the record again or reuses the cache.
                ArrayList sFdngScens    = new ArrayList();
                //  Retrieve
                ezrc        = ezDB.GetFdngScens(dt, sFdngScens);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }

                //  Build objects
                foreach (sFdngScen sFdngScen in sFdngScens)
                {
                    FdngScenData fdngScenData;
                    // Each scenario that cannot be built is logged and skipped.
                    ezrc = Constructor(ezDB, dt, sFdngScen.fdngScnrID, out fdngScenData);
                    if (ezrc != EZRC.Successful)
                    {                        
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        // Reset so that one bad scenario does not turn the whole call into a
                        // failure.
                        ezrc = EZRC.Successful;
                        continue;
                    }
                    // The cached instance goes into the list, so the caller shares objects with
                    // the static cache.
                    fdngScenDatas.Add(fdngScenData);
                }

                 //  Make sure it is sorted
                DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, fdngScenDatas);
                // Sorting works through the IDispOrder interface this class implements.
                dispOrderCollection.Sort();
                // The caller's reference now points to the collection's sorted list rather than to
                // the list it passed in.
                fdngScenDatas   = dispOrderCollection.Objects;
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
			return ezrc;
        }
		#endregion GetDispOrder

        /// <summary>
        /// Resets the working record through sFdngScen.Initialize and empties the child list; the
        /// snapshot, the dirty flag and the possible list are left as they are.
        /// </summary>
        [EZMethodInfo("Initializing an feeding scenario")]
        public EZRC Initialize()
        {
			//	Initializes the pen/load collection
            EZRC ezrc   = EZRC.Successful;
            try
            {    
				//  Initialize the member record
				_sFdngScen.Initialize();

				// Only the child list is cleared; _possFSPenFdngDatas keeps any links it already
				// has to the old children.
				_fsPenFdngDatas.Clear();
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Loads in a fixed order: children first, then the possible list, which links to those
        /// children, then ReCalc, which reads both. Changing this order would leave links or counts
        /// built from stale lists.
        /// </summary>
        [EZMethodInfo("Retrieving feeding scenario information from the database")]
		public EZRC GetData()
		{
            EZRC ezrc       = EZRC.Successful;
            try
            {
                // Rebuilt on every call, including on a cached instance.
                ezrc        = GetData_FSPenFdngs();
				if (ezrc != EZRC.Successful)
				{
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
				}

                // The possible list is built at most once per instance; on later calls the old
                // list is kept and only relinked through ReCalc.
                if (GetPossFSPenFdngDatas && !HavePossFSPenFdngDatas)
                {
                    ezrc        = GetData_PossFSPenFdngDatas();
                	if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;;
					}
                }

                // Status and message are recomputed from whatever was just loaded.
                ezrc        = ReCalc();
                if (ezrc != EZRC.Successful)		
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), 
                    ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

			return ezrc;
		}

        /// <summary>
        /// Reads this scenario's pen/feeding records for _dateTime and wraps each in an
        /// FSPenFdngData whose parent is this instance.
        /// </summary>
        [EZMethodInfo("Retrieving feeding scenario pen/feeding information from the database")]
        private EZRC GetData_FSPenFdngs()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The caller's setting is kept here so it can be put back once the records are
                // read.
                bool getNameData                = GetNameData;
                if (_getPossFSPenFdngDatas)
                {
                    GetNameData = true;
                }
                // Emptied first so that a reload does not duplicate children.
                _fsPenFdngDatas.Clear();
                
                ArrayList sFSPenFdngs = new ArrayList();
                // While the possible list is requested, this read runs with GetNameData forced on.
                ezrc = _ezDB.GetFSPenFdngs(_dateTime, _sFdngScen.fdngScnrID, ref sFSPenFdngs);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
                // The flag is put back before the children are constructed, so
                // FSPenFdngData.Constructor sees the caller's original setting.
                GetNameData = getNameData;          //  restore the previous setting

                foreach (sFSPenFdng sFSPenFdng in sFSPenFdngs)
                {
                    //  Construct new pen/feeding
                    FSPenFdngData FSPenFdngData;
                    // Each child receives this instance as its parent; a child that cannot be
                    // built is logged and left out, and the overall result stays Successful.
                    ezrc = FSPenFdngData.Constructor(_ezDB, _dateTime, this, sFSPenFdng, out FSPenFdngData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                        continue;
                    }
                    _fsPenFdngDatas.Add(FSPenFdngData);
                }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), 
                    ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
			return ezrc;
        }

        /// <summary>
        /// Builds one possible entry per pen feeding target across all pens, then links each of
        /// this scenario's children to its matching entry, and marks the list complete only when
        /// everything got through.
        /// </summary>
        [EZMethodInfo("Retrieving feeding scenario possible pen/feeding information from the database")]
        private EZRC GetData_PossFSPenFdngDatas()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Cleared first, so a rebuild does not leave entries from an earlier build.
                _possFSPenFdngDatas.Clear();

				ArrayList penTgtDatas = new ArrayList();

                // PenTgtData's load switches are static, so their current values are saved here
                // and put back after the bulk load.
                bool dataPenFdngPrevSetting     = PenTgtData.GetPenFdngData;
                bool pfFdngPrevSetting          = PenTgtData.GetPfFdngData;
                bool pfLoadIdPrevSetting        = PenTgtData.GetPfLoadIdData;
                bool pfSiblingUnldTgtsPrevSetting = PenTgtData.GetPfSiblingUnldTgtsData;

                // Sibling unload target data is requested only while load conflicts are wanted;
                // the other three switches are forced on for this load.
                PenTgtData.GetPfSiblingUnldTgtsData = GetLoadConflictData;
                PenTgtData.GetPenFdngData       = true;
                PenTgtData.GetPfFdngData        = true;
                PenTgtData.GetPfLoadIdData      = true;
				// Loads every pen for _dateTime with its pen feeding targets.
				ezrc = PenTgtData.GetAllPenTgtDatas(_ezDB, _dateTime, ref penTgtDatas);
				if (ezrc != EZRC.Successful)
				{
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
				}
                // The saved switch values are put back for later PenTgtData loads.
                PenTgtData.GetPenFdngData       = dataPenFdngPrevSetting;
                PenTgtData.GetPfFdngData        = pfFdngPrevSetting;
                PenTgtData.GetPfLoadIdData      = pfLoadIdPrevSetting;
                PenTgtData.GetPfSiblingUnldTgtsData = pfSiblingUnldTgtsPrevSetting;

                    
                // This covers every pen feeding target, including those this scenario does not
                // define, so the list can show unused pen/feeding combinations.
                foreach (PenTgtData penTgtData in penTgtDatas)
                {
                    foreach (PenFdngTgtData penFdngTgtData in penTgtData.PenFdngTgtDatas)
                    {
                        PossFSPenFdngData possFSPenFdngData;
                        // An entry that cannot be built is skipped; the rest still go into the
                        // list.
                        ezrc = PossFSPenFdngData.Constructor(_ezDB, _dateTime, this, penFdngTgtData, out possFSPenFdngData);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                            continue;
                        }
                        _possFSPenFdngDatas.Add(possFSPenFdngData);
                    }
                }

                // Runs after the possible entries are built so the lookup below can find the entry
                // for each child.
                foreach(FSPenFdngData fsPenFdngData in FSPenFdngDatas)
                {
                    PossFSPenFdngData possFSPenFdngData;
                    // The entry is looked up by scenario, feeding, sub-feeding and pen IDs; a
                    // child without a matching entry is logged and skipped.
                    ezrc = PossFSPenFdngData.GetPossFSPenFdngData(_ezDB, _dateTime, FdngScenID, fsPenFdngData.FdngID, fsPenFdngData.SubFdngID, fsPenFdngData.PenID, out possFSPenFdngData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                        continue;
                    }
                    possFSPenFdngData.FSPenFdngData = fsPenFdngData; //  don't need to wait for PenFdngTgtData or PossFSPenFdngData construction to finish
                                                                //  for this to work
                    if (GetLoadConflictData)
                    {
                        // A failure here, unlike the skips above, ends the build with
                        // RequestNotSuccessful, leaving HavePossFSPenFdngDatas false so the next
                        // GetData tries again.
                        ezrc = possFSPenFdngData.SetLoadConflictStatus();
					    if (ezrc != EZRC.Successful)
					    {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;;
					    }
                    }
                }

                // Reached only when no step returned early.
                _havePossFSPenFdngDatas = true;
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), 
                    ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
			return ezrc;
        }

        /// <summary>
        /// Saves the scenario with optimistic concurrency, then saves every child. The record is
        /// first read again; if its stamp differs from the snapshot, someone else saved in between,
        /// and updateRec decides the outcome: Never refuses, IfNoConflicts refuses on a real clash,
        /// and any other value writes the merged record.
        /// </summary>
        [EZMethodInfo("Saving changed feeding scenario information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			//	Updates this object in the database
            EZRC ezrc   = EZRC.Successful;
			try
			{
				// Nothing is written for the scenario record itself unless a setter marked it; the
				// children are still saved below.
				if (_updateSFdngScen)
				{
					// A fresh record holding only the ID, filled from the database by reference.
					sFdngScen sFdngScen = new sFdngScen();
					sFdngScen.fdngScnrID = this._sFdngScen.fdngScnrID;
                    
                    // A failed read is treated as the record having been deleted since it was
                    // loaded.
                    ezrc = _ezDB.GetFdngScen(dt, ref sFdngScen);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                            string.Format("The record was deleted since last retrieved.  Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The stored ticks act as a version: equal stamps mean nobody else saved, and
                    // the working copy is written as it is.
                    if (_sFdngScenOrig.dateTime != sFdngScen.dateTime)
                    {
                        // With Never, any outside change blocks the save, even if the edited
                        // fields do not overlap.
                        if (updateRec == UpdateRec.Never)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, 
                                string.Format("The record was changed since last retrieved.  Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        //  Determine if any of the relevant fields changed - if they are different the update from the database without conflict check
                        //      copied to the database copy -  if they are the same then the update wins
                        bool conflict   = false;
                        // Merge rule, applied to each field below: a field this instance changed
                        // (working copy differs from snapshot) is copied into the database copy,
                        // and it counts as a conflict only if the database value also differs from
                        // ours. For example, snapshot name "A", ours "B", database "C" gives a
                        // conflict; database "B" gives none. Fields we did not touch keep the
                        // database value.
                        if (_sFdngScenOrig.userID != _sFdngScen.userID)
                        {
                            if (sFdngScen.userID != _sFdngScen.userID)
                            {
                                conflict                = true;
                            }
                            sFdngScen.userID            = _sFdngScen.userID;
                        }

                        // Same merge rule for the display order.
                        if (_sFdngScenOrig.dispOrder != _sFdngScen.dispOrder)
                        {
                            if (sFdngScen.dispOrder != _sFdngScen.dispOrder)
                            {
                                conflict                = true;
                            }
                            sFdngScen.dispOrder            = _sFdngScen.dispOrder;
                        }

                        // Same merge rule for version.
                        if (_sFdngScenOrig.version != _sFdngScen.version)
                        {
                            if (sFdngScen.version != _sFdngScen.version)
                            {
                                conflict            = true;
                            }
                            sFdngScen.version        = _sFdngScen.version;
                        }

                        // Same merge rule for devicID.
                        if (_sFdngScenOrig.devicID != _sFdngScen.devicID)
                        {
                            if (sFdngScen.devicID != _sFdngScen.devicID)
                            {
                                conflict            = true;
                            }
                            sFdngScen.devicID        = _sFdngScen.devicID;
                        }

                        // Same merge rule applied in turn to name, name2 and description.
                        if (_sFdngScenOrig.name != _sFdngScen.name)
                        {
                            if (sFdngScen.name != _sFdngScen.name)
                            {
                                conflict          = true;
                            }
                            sFdngScen.name       = _sFdngScen.name;
                        }
                        if (_sFdngScenOrig.name2 != _sFdngScen.name2)
                        {
                            if (sFdngScen.name2 != _sFdngScen.name2)
                            {
                                conflict          = true;
                            }
                            sFdngScen.name2       = _sFdngScen.name2;
                        }
                        if (_sFdngScenOrig.description != _sFdngScen.description)
                        {
                            if (sFdngScen.description != _sFdngScen.description)
                            {
                                conflict          = true;
                            }
                            sFdngScen.description       = _sFdngScen.description;
                        }

                        if (_sFdngScenOrig.deletedFlag != _sFdngScen.deletedFlag)
                        {
                            if (sFdngScen.deletedFlag != _sFdngScen.deletedFlag)
                            {
                                conflict            = true;
                            }
                            sFdngScen.deletedFlag    = _sFdngScen.deletedFlag;
                        }

                        // IfNoConflicts refuses only when both sides edited the same field to
                        // different values; non-overlapping edits from both sides are saved
                        // together.
                        if (conflict && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, 
                                string.Format("The record was changed since last retrieved.  Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        
                        // The working copy becomes the merged database copy, so other writers'
                        // changes to untouched fields are kept.
                        _sFdngScen        = sFdngScen;
                    }

                    // The new stamp is the save date's ticks; it becomes the version the next save
                    // is checked against.
                    _sFdngScen.dateTime = dt.Ticks;
                    // PutFdngScen takes the record by reference, so it can write values back into
                    // the working copy.
                    ezrc                = _ezDB.PutFdngScen(ref _sFdngScen);
					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;;
					}

                    // The snapshot is cloned from the saved record and its stamp forced to
                    // dt.Ticks, so the next concurrency check compares against this save.
                    _sFdngScenOrig  = (sFdngScen)_sFdngScen.Clone();
                    _sFdngScenOrig.dateTime 
                                    = dt.Ticks;
                    _updateSFdngScen    = false;
				}

                // Children are saved on every call with UpdateRec.Always, even when the scenario
                // record itself was not dirty.
                foreach (FSPenFdngData fsPenFdngData in _fsPenFdngDatas)
                {
					// A failing child is logged and skipped; the method still returns Successful.
					ezrc = fsPenFdngData.UpdateDb(dt, UpdateRec.Always);
					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                        continue;
					}
                }
			}
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
        }
        
        /// <summary>
        /// Chooses the save date: the date set through the dateTime property if one was set since
        /// the last successful save, otherwise the current time.
        /// </summary>
        [EZMethodInfo("Saving changed feeding scenario information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
            EZRC ezrc   = EZRC.Successful;
			try
			{
                // True only after the public dateTime setter was used.
                if (_dateTimeChanged)
                {
                    ezrc    = UpdateDb(_dateTime, updateRec);
                }
                else
                {
                    ezrc    = UpdateDb(DateTime.Now, updateRec);
                }
			    if (ezrc != EZRC.Successful)
			    {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				    return EZRC.RequestNotSuccessful;;
			    }

                // Cleared only on success, so after a failed save the chosen date is kept for the
                // next attempt.
                _dateTimeChanged    = false;
            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Creates and saves a new, empty scenario placed after the existing ones for dt, then
        /// returns it loaded and cached.
        /// </summary>
        [EZMethodInfo("Adding a feeding scenario")]
        public static EZRC AddFdngScen(EzDB ezDB, DateTime dt, string name, out FdngScenData fdngScenData)
		{
			//	Adds a FdngScenario
            fdngScenData        = null;
            EZRC ezrc           = EZRC.Successful;
            
            try
            {
                ArrayList fdngScenDatas = new ArrayList();
                // Loading every scenario also fills the cache for dt and gives the count used for
                // the new display order.
                ezrc = GetAllFdngScenDatas(ezDB, dt, ref fdngScenDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
                DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, fdngScenDatas);
                int dispOrder;
                // The position passed is the current count, one past the last index; with four
                // scenarios it asks for the order at position 4.
                ezrc = dispOrderCollection.GetDispOrder(fdngScenDatas.Count, out dispOrder);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }

                int fdngScnrID;
                // The new ID comes from the database.
                ezrc = ezDB.GetNextAvailableFdngScenID(out fdngScnrID);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }

                // Only the ID, display order, stamp and name are filled; the other fields keep the
                // values a new sFdngScen starts with.
                sFdngScen sFdngScen = new sFdngScen();
                sFdngScen.fdngScnrID        = fdngScnrID;
                sFdngScen.dispOrder         = dispOrder;
                sFdngScen.dateTime          = dt.Ticks;
                sFdngScen.name              = name;
                // The record is written before any object is built, so a later failure leaves the
                // saved record without a returned instance.
                ezrc = ezDB.PutFdngScen(ref sFdngScen);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }

                // The record overload wraps the just-written record without reading it back, and
                // caches the result.
                ezrc            = Constructor(ezDB, dt, sFdngScen, out fdngScenData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenario name: {1}", dt.ToString("G"), name), 
                    ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
			return ezrc;
        }

        /// <summary>
        /// With Operation.Delete, deletes each child, marks this record deleted and drops it from
        /// the cache; with any other operation, only asks each child and collects the text
        /// describing what would be removed. okToDelete turns false if any child says no or fails.
        /// </summary>
        [EZMethodInfo("Deleting a feeding scenario")]
        public EZRC DeleteFdngScen(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			//	Deletes the active pen/load setting and related records
			okToDelete  = true;
            relatedDeletesMsg    = "";
            EZRC ezrc   = EZRC.Successful;
            
            try
            {
				bool okToDeleteThis;
                string relatedDeletesMsgThis;

                // Header for the list of affected records; each child's text is appended after it.
                relatedDeletesMsg    = " Records to be deleted:\n";
                
				//  Delete subordinates
				for (int i=0; i < FSPenFdngDatas.Count; i++)
				{
					// Indexed access because, during a Delete, children leave this list while the
					// loop runs.
					FSPenFdngData fsPenFdngData = (FSPenFdngData)FSPenFdngDatas[i];
                    // The child is asked to check or delete itself and to describe the records
                    // involved.
                    ezrc        = fsPenFdngData.DeleteFSPenFdng(_ezDB, dt, operation, out okToDeleteThis, out relatedDeletesMsgThis);
					if (ezrc != EZRC.Successful)
					{
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        okToDelete  = false;
                        ezrc        = EZRC.Successful;
                        continue;
					}
                    // A child deleted here is no longer in the list, so the index is stepped back
                    // to avoid skipping the next child; in check mode the list does not change and
                    // the index moves on normally.
                    if (operation == Operation.Delete)
                    {
					    // For example, with three children, deleting index 0 shifts the others
					    // down, and i returns to 0 for what was index 1.
					    i--;		//	collection is changed
                    }
					
					if (!okToDeleteThis)
					{
						okToDelete       = false;
					}
					
					relatedDeletesMsg    = relatedDeletesMsg + relatedDeletesMsgThis;
				}

                // The scenario record is marked deleted and saved, not removed from the database.
                if (operation == Operation.Delete)
                {
				    //  Update myself
				    _sFdngScen.deletedFlag= (byte)DeleteFlag.Deleted;
                    // Stamped with dt as for any other save.
                    _sFdngScen.dateTime   = dt.Ticks;
                    ezrc = ezDB.PutFdngScen(ref _sFdngScen);
				    if (ezrc != EZRC.Successful)
				    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					    return EZRC.RequestNotSuccessful;;
				    }
                    // Removed from the cache so a later Constructor call reads the record again
                    // instead of reusing this instance.
                    AllFdngScenDatasHT.Remove(this.FdngScenID);
                }
                // The scenario line is appended in both check and delete mode.
                relatedDeletesMsg    = relatedDeletesMsg + string.Format("FdngScen record for fdngScnrID:{0}\n", this.FdngScenID);
            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), 
                    ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
        }

        /// <summary>
        /// Adds or replaces one pen/feeding setting in this scenario. The pen and its feeding
        /// target are loaded first, so a missing pen or feeding ends the call before anything is
        /// written; the record is then written, a stale cache entry evicted, the child built, and
        /// any older child with the same key replaced in the list.
        /// </summary>
        [EZMethodInfo("Adding a pen/feeding setting to a feeding scenario")]
        public EZRC AddFSPenFdng(DateTime dt, int fdngID, int subFdngID, int penID, int rtnID)
		{
			//	Add pen/feeding setting
            EZRC ezrc   = EZRC.Successful;
            
            try
            {	
                //  Get the current PenFdngTgtData which will contain FdngID, etc that are not defined in the FdngScenObj 
                PenTgtData penTgtData;
                // Used only to confirm that the pen exists for dt and to construct its feeding
                // target below.
                ezrc        = PenTgtData.Constructor(_ezDB, dt, penID, out penTgtData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }

                PenFdngTgtData penFdngTgtData;
                // Fails if the pen has no such feeding and sub-feeding, which stops the add.
                ezrc = PenFdngTgtData.Constructor(_ezDB, dt, penTgtData, fdngID, subFdngID, out penFdngTgtData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }

				// The record copies the scenario, feeding, sub-feeding, pen and ration IDs,
				// stamped with dt.
				sFSPenFdng sFSPenFdng   = new sFSPenFdng();
				sFSPenFdng.fdngScnrID   = _sFdngScen.fdngScnrID;
				sFSPenFdng.fdngID       = fdngID;
				sFSPenFdng.subFdngID    = subFdngID;
				sFSPenFdng.penID        = penID;
                sFSPenFdng.rtnID        = rtnID; 
                sFSPenFdng.dateTime     = dt.Ticks;
				// From here on the database holds the setting, even if a later step fails.
				ezrc                    = _ezDB.PutFSPenFdng(sFSPenFdng);
				if (ezrc != EZRC.Successful)
				{
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
				}
                //  make sure its not in the hashtable (if it is, its been deleted but the hashtable record is old)
                if (FSPenFdngData.AllFSPenFdngDatasHT.ContainsKey(sFSPenFdng.fdngScnrID))
                {
                    // FSPenFdngData's cache is nested: scenario ID, then feeding ID, then
                    // sub-feeding ID, then pen ID.
                    Hashtable ht0   = (Hashtable)FSPenFdngData.AllFSPenFdngDatasHT[sFSPenFdng.fdngScnrID];
                    if (ht0.ContainsKey(sFSPenFdng.fdngID))
                    {
                        Hashtable ht1   = (Hashtable)ht0[sFSPenFdng.fdngID];
                        if (ht1.ContainsKey(sFSPenFdng.subFdngID))
                        {
                            Hashtable ht2   = (Hashtable)ht1[sFSPenFdng.subFdngID];
                            if (ht2.ContainsKey(sFSPenFdng.penID))
                            {
                                // Removing the old entry means the Constructor call below does not
                                // find the earlier entry for this key.
                                ht2.Remove(sFSPenFdng.penID);
                            }
                        }
                    }
                }
                
                FSPenFdngData fsPenFdngData;
                // The child uses this instance's date, not dt.
                ezrc = FSPenFdngData.Constructor(ezDB, this.dateTime, this, sFSPenFdng, out fsPenFdngData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }

                // When the possible list exists, the new child is linked to its entry so the list
                // does not need rebuilding; otherwise GetData links it when the list is built.
                if (HavePossFSPenFdngDatas)         //  already built, so add it
                {
                    PossFSPenFdngData possFSPenFdngData;
                    // A failed lookup ends the call after the record is already written and before
                    // the child joins the list.
                    ezrc = PossFSPenFdngData.GetPossFSPenFdngData(_ezDB, _dateTime, FdngScenID, fsPenFdngData.FdngID, fsPenFdngData.SubFdngID, fsPenFdngData.PenID, out possFSPenFdngData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;;
                    }
                    possFSPenFdngData.FSPenFdngData = fsPenFdngData;

                }
                // Walks backwards so RemoveAt does not shift an unvisited element into the current
                // index; it drops any existing child with the same feeding, sub-feeding and pen
                // before the new one goes in.
                for (int i = _fsPenFdngDatas.Count - 1; i >= 0; i--)
                {
                    FSPenFdngData existing = (FSPenFdngData)_fsPenFdngDatas[i];
                    if (existing.FdngID == fsPenFdngData.FdngID && existing.SubFdngID == fsPenFdngData.SubFdngID && existing.PenID == fsPenFdngData.PenID)
                    {
                        _fsPenFdngDatas.RemoveAt(i);
                    }
                }
				// The list now holds one child for this key.
				_fsPenFdngDatas.Add(fsPenFdngData);
            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}, PenID: {3}, FdngID: {4}, SubFdngID: {5}, RtnID: {6}",
                    dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name, penID, fdngID, subFdngID, rtnID), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
        }

        /// <summary>
        /// Deletes every child of this scenario through the child's own delete; the scenario record
        /// itself is not marked deleted.
        /// </summary>
        [EZMethodInfo("Deleting a pen/feeding setting from a feeding scenario")]
        public EZRC RemoveAllFSPenFdngs(DateTime dt)
		{
			//	Remove pen/feeding setting
            EZRC ezrc   = EZRC.Successful;
            
            try
            {	
                // Each successful delete removes item 0 from the collection, which moves the loop
                // forward. A failed delete is logged and the removal stops.
                while (FSPenFdngDatas.Count > 0)
                {
                    bool okToDelete;
                    string relatedDeletesMsgThis;

                    // Each pass takes the first remaining child.
                    FSPenFdngData fsPenFdngData = (FSPenFdngData)FSPenFdngDatas[0];
                    // The child's okToDelete answer and its message are not used; only the return
                    // code decides whether the loop continues.
                    ezrc = fsPenFdngData.DeleteFSPenFdng(_ezDB, dt, Operation.Delete, out okToDelete, out relatedDeletesMsgThis);
				    if (ezrc != EZRC.Successful)
				    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
				    }
                }
            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
        }

        /// <summary>
        /// Creates a new scenario with the given name for dt, then copies the listed settings into
        /// it; if copying fails, the new scenario still exists and is returned through the out
        /// parameter.
        /// </summary>
        [EZMethodInfo("Copying pen/feeding settings to a new feeding scenario")]
        public EZRC Copy(DateTime dt, string newFdngScenName, ArrayList fsPenFdngsToCopy, out FdngScenData newFdngScenData)
        {
            newFdngScenData    = null;
            EZRC ezrc   = EZRC.Successful;

            try
            {
                // The new scenario is created with the next display order and a new ID, then
                // cached.
                ezrc = AddFdngScen(_ezDB, dt, newFdngScenName, out newFdngScenData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
                // The overload that takes a destination object does the copying.
                ezrc = Copy(dt, fsPenFdngsToCopy, newFdngScenData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            return ezrc;
        }
        
        /// <summary>
        /// Adds each listed setting to the destination with the source's feeding, sub-feeding, pen
        /// and ration IDs; each add replaces any destination child with the same key.
        /// </summary>
        [EZMethodInfo("Copying pen/feeding settings to a different feeding scenario")]
        public EZRC Copy(DateTime dt, ArrayList fsPenFdngsToCopy, FdngScenData destFdngScenData)
        {
            EZRC ezrc   = EZRC.Successful;

            try
            {
                foreach (FSPenFdngData fsPenFdngData in fsPenFdngsToCopy)
                {
                    // A setting that cannot be added is logged and the remaining ones are still
                    // tried.
                    ezrc = destFdngScenData.AddFSPenFdng(dt, fsPenFdngData.FdngID, fsPenFdngData.SubFdngID, fsPenFdngData.PenID, fsPenFdngData.RtnID);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                        continue;       //  try the rest
                    }
                }
                // Runs on this instance, not on the destination, and its return value is not
                // checked.
                ReCalc();
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Loads the destination by ID, from the cache or the database, then copies the listed
        /// settings into it.
        /// </summary>
        [EZMethodInfo("Copying pen/feeding settings to a different feeding scenario")]
        public EZRC Copy(DateTime dt, ArrayList fsPenFdngsToCopy, int destFdngScenID)
        {
            EZRC ezrc   = EZRC.Successful;

            try
            {
                FdngScenData destFdngScenData   = null;
                // A destination ID that cannot be loaded ends the call before anything is copied.
                ezrc = Constructor(_ezDB, dt, destFdngScenID, out destFdngScenData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
                ezrc = Copy(dt, fsPenFdngsToCopy, destFdngScenData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
                }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Records the ration each pen feeding currently uses as this scenario's setting, through
        /// AddFSPenFdng, so existing settings with the same key are replaced and others are left in
        /// place.
        /// </summary>
        [EZMethodInfo("Copying current rations used to a this feeding scenario")]
        public EZRC CopyCurrentRtnsUsed(DateTime dt)
        {
            EZRC ezrc   = EZRC.Successful;
            try
            {
                //--------------------------------------------------get current list of pen/load being fed
                ArrayList penTgtDatas = new ArrayList();
                // PenTgtData's switch is static; it is turned on for this load so each pen brings
                // its feeding targets.
                bool dataPenFdngPrevSetting         = PenTgtData.GetPenFdngData;
                PenTgtData.GetPenFdngData           = true;
                // Loads every pen for dt.
                ezrc = PenTgtData.GetAllPenTgtDatas(_ezDB, dt, ref penTgtDatas);
				if (ezrc != EZRC.Successful)
				{
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;;
				}
                PenTgtData.GetPenFdngData           = dataPenFdngPrevSetting;
                              
                // Every feeding target of every pen becomes a setting here, whether or not this
                // scenario had one for it before.
                foreach (PenTgtData penTgtData in penTgtDatas)
                {
                    foreach (PenFdngTgtData penFdngTgtData in penTgtData.PenFdngTgtDatas)
                    {
                        // Each add writes a database record; failures are logged and the loop goes
                        // on.
                        ezrc = AddFSPenFdng(dt, penFdngTgtData.FdngID, penFdngTgtData.SubFdngID, penFdngTgtData.PenID, penFdngTgtData.RtnID);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                            continue;
                        }
                    }
                }

            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;        
        }
        
        /// <summary>
        /// Counts the children whose scenario ration equals the ration their pen feeding uses now
        /// at dt; active is true only when all of them match. Three matches out of four gives
        /// active false and "3 of 4 are being used"; a scenario with no children gives active true
        /// and "0 of 0 are being used".
        /// </summary>
        [EZMethodInfo("Determining if all pen/feeding settings are presently being used")]
        public EZRC GetStatus(DateTime dt, out bool active, out string amtActiveMsg)
		{
			//	Pen/Load are now active if the Pen/Load setting agrees with the FdngScenObj definition
            EZRC ezrc   = EZRC.Successful;
            active      = false;
            amtActiveMsg= "";

			try
			{
				int count   = 0;
				// A child whose pen or feeding cannot be loaded is logged and counted as not
				// matching.
				foreach (FSPenFdngData fsPenFdngData in FSPenFdngDatas)
				{
					//  Get and match to Pen/Feeding Setting (for RtnID used)
					PenTgtData penTgtData;
                    ezrc = PenTgtData.Constructor(_ezDB, dt, fsPenFdngData.PenID, out penTgtData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}

					PenFdngTgtData penFdngTgtData;
					ezrc = PenFdngTgtData.Constructor(_ezDB, dt, penTgtData, fsPenFdngData.FdngID, fsPenFdngData.SubFdngID, out penFdngTgtData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}

					// A match means the pen feeding at dt already uses the ration this scenario
					// sets.
					if (penFdngTgtData.RtnID == fsPenFdngData.RtnID)
					{
						count++;
					}
				}

				// The count is compared with the full child count, so skipped children also make
				// the scenario inactive.
				if (count == FSPenFdngDatas.Count)
				{
					active      = true;
				}
				else
				{
					active      = false;
				}

                // Built from the same two numbers as the comparison above.
                amtActiveMsg    = string.Format("{0} of {1} are being used", count, FSPenFdngDatas.Count);
			}
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Same as the three-argument overload but discards the list of changes.
        /// </summary>
        [EZMethodInfo("Activating a feeding scenario")]
        public EZRC ActivateThisScenario(DateTime dt, Operation operation)
        {
            EZRC ezrc   = EZRC.Successful;
			try
			{
                ArrayList changes;
                // The list of changes is built there and dropped here.
                ezrc = ActivateThisScenario(dt, operation, out changes);
				if (ezrc != EZRC.Successful)
				{
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;;
				}
            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
        }
        
        /// <summary>
        /// Compares each setting with the ration its pen feeding uses at dt. With Check it only
        /// lists the differences; with Perform it lists them and changes the pen feeding's ration;
        /// any other operation changes nothing. Every cached scenario is recalculated afterwards.
        /// </summary>
        [EZMethodInfo("Activating a feeding scenario")]
        public EZRC ActivateThisScenario(DateTime dt, Operation operation, out ArrayList changes)
        {
            changes     = new ArrayList();
            EZRC ezrc   = EZRC.Successful;
			try
			{
				//  Ration Settings should not be changed as a result of this - the rcpFSPenFdngPenFdng object will reflect the
				//      changed FdngScenario Settings when next constructed.  The pen/load is all we need to change
				//  Rtn is now active if the FdngScenario Rtn agrees with the Pen/Load Rtn used
				foreach (FSPenFdngData fsPenFdngData in FSPenFdngDatas)
				{
					// PenTgtData's static switches are saved for each child and put back once its
					// targets are loaded.
					bool dataPenFdngPrevSetting     = PenTgtData.GetPenFdngData;
					bool pfFdngPrevSetting          = PenTgtData.GetPfFdngData;

					PenTgtData.GetPenFdngData       = true;
					PenTgtData.GetPfFdngData        = true;
					PenTgtData penTgtData;
					// A child whose pen cannot be loaded is logged and skipped.
					ezrc = PenTgtData.Constructor(_ezDB, dt, fsPenFdngData.PenID, out penTgtData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}

					PenFdngTgtData penFdngTgtData;
					ezrc = PenFdngTgtData.Constructor(_ezDB, dt, penTgtData, fsPenFdngData.FdngID, fsPenFdngData.SubFdngID, out penFdngTgtData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					PenTgtData.GetPenFdngData   = dataPenFdngPrevSetting;
					PenTgtData.GetPfFdngData    = pfFdngPrevSetting;

					// Only mismatches produce a change line, so a scenario already in force
					// returns an empty list.
					if (penFdngTgtData.RtnID != fsPenFdngData.RtnID)
					{
						// Check mode lists the change without touching the database.
						if (operation == Operation.Check)
						{
							changes.Add(string.Format("{0} {1} old rtn:{2} -> new rtn:{3}", 
								penFdngTgtData.PenName, penFdngTgtData.FdngName, penFdngTgtData.RtnName, fsPenFdngData.RtnName));
						}

						// Perform mode lists the change and then applies it; a failed change is
						// logged, but its line is already in the list.
						if (operation == Operation.Perform)
						{
							changes.Add(string.Format("{0} {1} old rtn:{2} -> new rtn:{3}", 
								penFdngTgtData.PenName, penFdngTgtData.FdngName, penFdngTgtData.RtnName, fsPenFdngData.RtnName));
							// Only the ration used by the pen feeding changes here.
							ezrc = penFdngTgtData.ChangeRtnUsed(dt, fsPenFdngData.RtnID);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;
								continue;
							}
						}
					}
				}

                //  make sure other FdngScens are up to date
                ezrc = FdngScenData.ReCalcAll(ezDB);
			    // Runs in Check mode too, and covers only scenarios currently in the cache.
			    if (ezrc != EZRC.Successful)
			    {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				    return EZRC.RequestNotSuccessful;;
			    }
			}
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", dt.ToString("G"), _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
        }

        /// <summary>
        /// Derives active status, message and load conflict. With the possible list, it counts
        /// active possible entries and gathers their conflict states; without it, it loads each
        /// child's pen feeding and counts ration matches as GetStatus does, using _dateTime.
        /// </summary>
        public EZRC ReCalc()
        {
            EZRC ezrc   = EZRC.Successful;
			try
			{
                // Cleared first so no message from an earlier run survives.
                _activeMsg          = "";
                int count           = 0;
                
                // Chooses between the possible-list path and the direct per-child lookup.
                if (HavePossFSPenFdngDatas)
                {
                    bool inActive       = false;
                    bool thisScnConflict= false;
                    foreach (PossFSPenFdngData possFSPenFdngData in PossFSPenFdngDatas)
                    {
					    // Only entries linked to one of this scenario's children have their ration
					    // name refreshed; a failure skips the rest of that entry, including its
					    // count and conflict check.
					    if (possFSPenFdngData.FSPenFdngData != null)
					    {
						    ezrc = possFSPenFdngData.FSPenFdngData.SetRtnNameData();
						    if (ezrc != EZRC.Successful)
						    {
							    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							    ezrc = EZRC.Successful;
							    continue;
						    }
					    }

                        // The count compared below is the number of active possible entries, and
                        // it is compared with the number of this scenario's children.
                        if (possFSPenFdngData.Active)
                        {
                            count++;
                        }
    					
                        // The conflict status is set again on each run, so it follows the latest
                        // state of the pens.
                        ezrc = possFSPenFdngData.SetLoadConflictStatus();
					    if (ezrc != EZRC.Successful)
					    {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                            continue;
					    }
                        // Conflicts are only noted during the loop; the overall status is chosen
                        // after it.
                        if (possFSPenFdngData.LoadConflict == LoadConflictStatus.Conflict_In_Active_Rtns)
                        {
                            inActive    = true;
                        }

                        if (possFSPenFdngData.LoadConflict == LoadConflictStatus.Conflict_This_Scenario)
                        {
                            thisScnConflict    = true;
                        }
                    }
                    // For example, 5 active entries and 5 children gives Active; 4 and 5 gives
                    // InActive.
                    if (count == FSPenFdngDatas.Count)
                    {
                        _activeStatus   = ActiveStatus.Active;
                    }
                    else
                    {
                        _activeStatus   = ActiveStatus.InActive;
                    }
                    _activeMsg          = string.Format("{0} of {1} are being used", count, FSPenFdngDatas.Count);

                    // A conflict within this scenario outranks one in active rations, which
                    // outranks no conflict.
                    if (thisScnConflict)
                    {
                        _loadConflictStatus = LoadConflictStatus.Conflict_This_Scenario;
                    }
					else if (inActive)
                    {
                        _loadConflictStatus = LoadConflictStatus.Conflict_In_Active_Rtns;
                    }
                    else
                    {
                        _loadConflictStatus = LoadConflictStatus.No_Conflict;
                    }
					
				}
                else
                {
                    // Without the possible list, every child needs its own pen and feeding-target
                    // load, so this path hits the database once per child.
                    foreach (FSPenFdngData fsPenFdngData in FSPenFdngDatas)
                    {
					    //  Get and match to Pen/Feeding Setting (for RtnID used)
					    PenTgtData penTgtData;
					    ezrc = PenTgtData.Constructor(_ezDB, _dateTime, fsPenFdngData.PenID, out penTgtData);
					    if (ezrc != EZRC.Successful)
					    {
                            _activeStatus   = ActiveStatus.NotAvailable;
						    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						    ezrc = EZRC.Successful;
						    continue;
					    }

					    PenFdngTgtData penFdngTgtData;
					    ezrc = PenFdngTgtData.Constructor(_ezDB, _dateTime, penTgtData, fsPenFdngData.FdngID, fsPenFdngData.SubFdngID, out penFdngTgtData);
					    if (ezrc != EZRC.Successful)
					    {
                            _activeStatus   = ActiveStatus.NotAvailable;
						    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						    ezrc = EZRC.Successful;
						    continue;
					    }

					    if (penFdngTgtData.RtnID == fsPenFdngData.RtnID)
					    {
						   count++;
					    }
					}
					// Children skipped above count as non-matching, so they make the scenario
					// InActive.
					if (count == FSPenFdngDatas.Count)
					{
					    _activeStatus   = ActiveStatus.Active;
					}
					else
					{
                        _activeStatus   = ActiveStatus.InActive;
					}
                    _activeMsg          = string.Format("{0} of {1} are being used", count, FSPenFdngDatas.Count);
                }
            }
			catch(Exception ex)
			{
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
			}
			return ezrc;
        }
        
        /// <summary>
        /// Runs ReCalc on every scenario in the cache, logging and skipping any that fail;
        /// scenarios not cached for the current date are not touched.
        /// </summary>
        [EZMethodInfo("Recalculating all feeding scenario totals")]
        public static EZRC ReCalcAll(EzDB ezDB)
        {
			//	Gets all
            EZRC ezrc   = EZRC.Successful;

            try
            {
                // The values are copied into a new list first, so the loop does not enumerate the
                // live hashtable.
                ArrayList fdngScenDatas = new ArrayList(AllFdngScenDatasHT.Values);         //  gets the values
                foreach (FdngScenData fdngScenData in fdngScenDatas)
                {
                    // Each instance recalculates against its own _dateTime and its existing lists;
                    // nothing is reloaded.
                    ezrc = fdngScenData.ReCalc();
                    if (ezrc != EZRC.Successful)
                    {
					    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					    ezrc = EZRC.Successful;
					    continue;
                    }
                }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Sorts the shared possible list in place by sortBy, then groups runs of consecutive
        /// entries with the same key into sub-lists. With keys 2, 2, 5 after sorting, results is
        /// [[a, b], [c]]. When showOnlyDefinedInThisScenario is true, entries this scenario does
        /// not define are left out.
        /// </summary>
        [EZMethodInfo("Retrieving all possible pen/feeding settings for a feeding scenario")]
        public EZRC GetPossFSPenFdngs(SortBy sortBy, bool showOnlyDefinedInThisScenario, out ArrayList results)
        {
			//	Gets possible objects (combination of Pens and Feeding Scenario)
            results = new ArrayList();
            EZRC ezrc   = EZRC.Successful;
            try
            {
                // The sort changes the order of PossFSPenFdngDatas itself, which every other
                // reader of that property then sees.
                UtilityClassesSorter objRecSorter = new UtilityClassesSorter();
                objRecSorter.SortBy         = sortBy;
                try
                {
                     // A failed sort is logged and grouping goes on over the unsorted order, where
                     // one key can then appear in several groups.
                     PossFSPenFdngDatas.Sort(objRecSorter);
                }
                catch(Exception ex)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

                // -1 is the key before the first entry; if the first entry's key is also -1, it
                // joins the initial empty set instead of starting a new one.
                int id  = -1;
                ArrayList nextRecordSet  = new ArrayList();
                // Counts the entries kept so far; while it is zero, the initial empty set is not
                // added to results.
                int recordScnObjCnt     = 0;
                foreach (PossFSPenFdngData possFSPenFdngData in PossFSPenFdngDatas)
                {
                    // A sortBy value outside the four cases leaves every key at -1, so all kept
                    // entries end up in one group.
                    int objID   = -1;
                    switch (sortBy)
                    {
                        case (SortBy.Pen):
                            objID   = possFSPenFdngData.PenID;
                            break;          
                        case (SortBy.Fdng):
                            objID   = possFSPenFdngData.FdngID;
                            break;
                        case (SortBy.Rtn):
                            objID   = possFSPenFdngData.RtnID_ThisScenario;
                            break;
                        case (SortBy.Load):
                            objID   = possFSPenFdngData.LoadID_CurrentRtns;
                            break;          
                    }
                    // The filter comes before the grouping, so entries left out here do not break
                    // up a run of equal keys.
                    if (!showOnlyDefinedInThisScenario || possFSPenFdngData.DefinedInThisScenario)
                    {
                        // Same key as the previous kept entry, so it joins the current group.
                        if (id == objID)
                        {
                            nextRecordSet.Add(possFSPenFdngData);
                        }
                        else
                        {
                            // The finished group is stored before a new one starts; the zero check
                            // keeps the initial empty list out of results.
                            if (recordScnObjCnt > 0)
                            {
                                results.Add(nextRecordSet);
                            }
                            nextRecordSet   = new ArrayList();
                            nextRecordSet.Add(possFSPenFdngData);
                        }
                        id = objID;
                        recordScnObjCnt ++;
                    }
			    }
                // The last group has no following key change to store it, so it is added here.
                if (nextRecordSet.Count > 0)
                {
                    results.Add(nextRecordSet);                     //  get the last one
                }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

			return ezrc;
        }

        /// <summary>
        /// Groups the possible entries into a Hashtable keyed by the sortBy key instead of runs, so
        /// equal keys share one list even if the sort fails; each list keeps the order in which the
        /// entries were visited.
        /// </summary>
        [EZMethodInfo("Retrieving all possible pen/feeding settings for a feeding scenario")]
        public EZRC GetPossFSPenFdngs(SortBy sortBy, bool showOnlyDefinedInThisScenario, out Hashtable results)
        {
			//	Gets Hashtable object where the key is the pen/feeding/cntrl type (i.e. pen 2 has "setting 1:each", "setting 2:all", "setting 3:male" )
            results     = new Hashtable();;
            EZRC ezrc   = EZRC.Successful;
            try
            {
                UtilityClassesSorter objRecSorter = new UtilityClassesSorter();
                objRecSorter.SortBy         = sortBy;
                try
                {
                     // Sorting here only orders the entries inside each list, and like the list
                     // overload it reorders the shared PossFSPenFdngDatas.
                     PossFSPenFdngDatas.Sort(objRecSorter);
                }
                catch(Exception ex)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }

			    // Declared outside the loop, so with an unmatched sortBy the key stays -1 and
			    // every kept entry goes under -1.
			    int objID = -1;
			    foreach (PossFSPenFdngData possFSPenFdngData in PossFSPenFdngDatas)
			    {
				    //  combination of pf pen and fdng - that way we only retrieve
				    //  the sticky available setting from above
                    if (!showOnlyDefinedInThisScenario || possFSPenFdngData.DefinedInThisScenario)
                    {
                        switch (sortBy)
                        {
                            case (SortBy.Pen):
                                objID   = possFSPenFdngData.PenID;
                                break;          
                            case (SortBy.Fdng):
                                objID   = possFSPenFdngData.FdngID;
                                break;
                            case (SortBy.Rtn):
                                objID   = possFSPenFdngData.RtnID_ThisScenario;
                                break;
                            case (SortBy.Load):
                                objID   = possFSPenFdngData.LoadID_CurrentRtns;
                                break;          
                        }
				        // The first entry for a key creates its list; later ones are appended to
				        // it.
				        if (!results.ContainsKey(objID))
				        {
					        results.Add(objID, new ArrayList());
				        }
				        ArrayList objRecords = (ArrayList)results[objID];
				        objRecords.Add(possFSPenFdngData);
				    }
			    }
            }
            catch(Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, FdngScenarioID: {1}, FdngScenario name: {2}", "-", _sFdngScenOrig.fdngScnrID, _sFdngScenOrig.name), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }
			return ezrc;
        }
		#endregion
	}
}
