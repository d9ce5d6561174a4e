/*
 * Wraps one stored load list item, which points at a mix load, premix, feeding, ration or a group
 * of these, and keeps a static cache of these wrappers for one day. The two static Constructor
 * overloads look the item up in the cache by load list, definition type, item and sub-item. On a
 * miss they use a record read from EzDB or passed in, and they call GetData to build a display
 * name from the referenced records. Callers change the record through DispOrder or
 * UpdateLoadListItem, which mark it dirty. UpdateDb then writes it back after comparing the stored
 * copy with the snapshot taken when it was read. GetObjects expands the item into the load, premix
 * or ration objects it stands for, and DeleteLoadListItem soft-deletes the record and drops it
 * from the cache and from its parent list.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// all of the data about a combination's item (mix load, premix or another combination)
	/// </summary>
    /// 
	public class LoadListItemData: BaseUtility, IDispOrder
	{
        /// <summary>
        /// Cache of built items, nested four levels deep. LoadListID maps to a table keyed by
        /// definition type as a boxed Int16, which maps to a table keyed by itemID, which maps to a
        /// table keyed by subItemID holding the LoadListItemData. In a Hashtable a boxed Int16 and
        /// a boxed int with the same value are different keys, so lookups must use the same key
        /// type as the insert.
        /// </summary>
        private static Hashtable _allLoadListItemDatasHT = new Hashtable();
        /// <summary>
        /// Day the cache belongs to. The Constructor overloads compare only the Date part, so
        /// requests at 08:00 and 17:30 on one day share entries, while a request on any other day
        /// empties the whole cache first.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;

		#region member variables
        /// <summary>
        /// Set by GetData once names are built; stays false while LoadListData.GetNameData is off.
        /// </summary>
        private bool _haveNameData = false;

        /// <summary>
        /// Request time used by GetData, GetObjects and Refresh, and by UpdateDb(UpdateRec) when
        /// _dateTimeChanged is set.
        /// </summary>
        private DateTime _dateTime;
        /// <summary>
        /// Raised only by the dateTime setter and cleared after a successful UpdateDb(UpdateRec).
        /// Writing _dateTime directly, as the Constructor overloads do, leaves it unchanged.
        /// </summary>
        private bool _dateTimeChanged = false;

        /// <summary>
        /// Snapshot of the record as last read or written. UpdateDb compares its dateTime stamp and
        /// fields with the stored record to detect changes made elsewhere, and error messages
        /// report its keys.
        /// </summary>
        private sLoadListItem _sLoadListItemOrig;
        /// <summary>
        /// Dirty flag. UpdateDb(DateTime, UpdateRec) reads and writes nothing while it is false,
        /// and clears it only after a successful put.
        /// </summary>
        private bool _updateSLoadListItem = false;

        /// <summary>
        /// Parent load list; DeleteLoadListItem removes this object from its LoadListItemDatas.
        /// </summary>
        private LoadListData _loadListData;

        /// <summary>
        /// Working copy that callers edit and UpdateDb writes; its key fields also feed the ID
        /// properties.
        /// </summary>
        private sLoadListItem _sLoadListItem;

        /// <summary>
        /// Display name built by GetData. It is null until GetData has run with name data enabled,
        /// and GetData leaves it unchanged for definition types it has no branch for.
        /// </summary>
        private string _itemName;

        /// <summary>
        /// Taken from the parent load list in the instance constructor and used for the reads in
        /// Refresh, GetData and GetObjects.
        /// </summary>
        private EzDB _ezDB;

        /// <summary>
        /// Scratch value for callers that order items; it is never written to the database.
        /// </summary>
        private int _dispOrderTmp = 0;

		#endregion // member variables

		#region public properties

        /// <summary>
        /// saved database object (after a put or get)
        /// </summary>
        public static Hashtable AllLoadListItemDatasHT { get { return _allLoadListItemDatasHT; } } 

        /// <summary>
        /// The EzDB instance for databse access
        /// </summary>
        public EzDB ezDB { get { return _ezDB; } }  

		/// <summary>
		/// gets/sets the request datetime.  must call Refresh() after
		/// </summary>
		public DateTime dateTime 
		{
			get { return _dateTime; }
			set 
            { 
                _dateTime = value; 
                // Marks the date as explicit, so UpdateDb(UpdateRec) stamps the next write with it
                // instead of DateTime.Now. Setting it does not re-read the record.
                _dateTimeChanged = true;
            }
		}

        /// <summary>
        /// indicates whether the loadList needs updating or not
        /// </summary>
        public bool UpdateLoadListItem 
        { 
            // Setting this to true lets UpdateDb write changes that were made without the
            // DispOrder setter; setting it to false makes UpdateDb skip the write.
            get { return _updateSLoadListItem; } 
            set { _updateSLoadListItem = value; } 
        }

        /// <summary>
        /// indicates whether the load list item NameDatas have been found
        /// </summary>
        public bool HaveNameData { get { return _haveNameData; } }

        /// <summary>
        /// sets/gets the sLoadListItem structure
        /// </summary>
        public sLoadListItem SLoadListItem { get { return _sLoadListItem; } }

        /// <summary>
        /// loadListID
        /// </summary>
        public int LoadListID { get { return _sLoadListItem.loadListID; } }

        /// <summary>
        /// itemID
        /// </summary>
        public int ItemID { get { return _sLoadListItem.itemID; } }

        /// <summary>
        /// subItemID
        /// </summary>
        public int SubItemID { get { return _sLoadListItem.subItemID; } }

        /// <summary>
        /// defType
        /// </summary>
        public CombListItemDefType DefinitionType { get { return (CombListItemDefType)_sLoadListItem.defType; } }

        /// <summary>
        /// item name
        /// </summary>
        public string ItemName { get { return _itemName; } }

        /// <summary>
        /// name
        /// </summary>
        public string Name 
        {
            // Name, ItemName and LoadName all return the same _itemName, so all three are null
            // until GetData has built it.
            get { return _itemName; }
        }

        /// <summary>
        /// loadID
        /// </summary>
        public int LoadID { get { return _sLoadListItem.itemID; } }

        /// <summary>
        /// subLoadID
        /// </summary>
        public int SubLoadID { get { return _sLoadListItem.subItemID; } }

        /// <summary>
        /// dispOrder
        /// </summary>
        public int DispOrder
        {
            get { return _sLoadListItem.dispOrder; }
            set 
            {
                _sLoadListItem.dispOrder = value;
                // Marking the record dirty here is what makes UpdateDb write the new order;
                // without the flag the change would stay local.
                _updateSLoadListItem = true;
            }
        }

        /// <summary>
        /// used for comparisons temporarily
        /// </summary>
        public int DispOrderTmp
        {
            // Not tied to DispOrder; callers copy values in and out as they need.
            get { return _dispOrderTmp; }
            set { _dispOrderTmp = value; }
        }

        /// <summary>
        /// loadName (for IDispOrder)
        /// </summary>
        public string LoadName
        {
            // Returns _itemName, the same value as Name.
            get { return _itemName; }
        }

        /// <summary>
        /// Builds a LoadListItemData object
        /// </summary>
        /// <param name="ezDB">the EzDB instance</param>
        /// <param name="dt">the date/time to get the data</param>
        /// <param name="lld">for load list</param>
        /// <param name="loadListItemData">the record of interest</param>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL</returns>
        [EZMethodInfo("Building/retrieving load list item definition information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, LoadListData lld, CombListItemDefType defType, int itemID, int subItemID, out LoadListItemData loadListItemData)
        {
            // The out value stays null until a cached or new object has been obtained and its
            // names built.
            loadListItemData = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                // The cache is invalidated by calendar day. If the cache holds day D, a call for
                // any time on another day clears every entry and rebinds the cache to that day.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllLoadListItemDatasHT.Clear();
                }

                // Each missing level of the nested cache is created empty on the way down, so the
                // sub-item table fetched below always exists.
                if (!AllLoadListItemDatasHT.ContainsKey(lld.LoadListID))
                {
                    AllLoadListItemDatasHT.Add(lld.LoadListID, new Hashtable());
                }
                Hashtable allLoadListItemDatasForLLHT = (Hashtable)AllLoadListItemDatasHT[lld.LoadListID];
                // Definition type keys are stored as boxed Int16; DeleteLoadListItem casts to
                // short in the same way when it removes an entry.
                if (!allLoadListItemDatasForLLHT.ContainsKey((Int16)defType))
                {
                    allLoadListItemDatasForLLHT.Add((Int16)defType, new Hashtable());
                }
                Hashtable allLoadListItemDatasForLLDefTypeHT = (Hashtable)allLoadListItemDatasForLLHT[(Int16)defType];
                if (!allLoadListItemDatasForLLDefTypeHT.ContainsKey(itemID))
                {
                    allLoadListItemDatasForLLDefTypeHT.Add(itemID, new Hashtable());
                }
                Hashtable allLoadListItemDatasForLLDefTypeItemIDHT = (Hashtable)allLoadListItemDatasForLLDefTypeHT[itemID];

                // Cache hit: the stored record is not read again; only the request time is
                // replaced and the names are rebuilt by GetData. The field is set directly, so
                // _dateTimeChanged is not raised.
                if (allLoadListItemDatasForLLDefTypeItemIDHT.ContainsKey(subItemID))
                {
                    loadListItemData = (LoadListItemData)allLoadListItemDatasForLLDefTypeItemIDHT[subItemID];
                    loadListItemData._dateTime = dt;
                    ezrc = loadListItemData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
					// Cache miss: the record is read from EzDB at the requested time before a
					// wrapper is made. A failed read returns RequestNotSuccessful with nothing
					// cached.
					sLoadListItem sLoadListItem_ = new sLoadListItem();
					ezrc = ezDB.GetLoadListItem(dt, lld.LoadListID, defType, itemID, subItemID, ref sLoadListItem_);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The new object takes its request time from lld.dateTime, as the instance
					// constructor shows, and GetData runs at that time.
					LoadListItemData lldData = new LoadListItemData(ezDB, dt, lld, sLoadListItem_);
                    ezrc = lldData.GetData();
                    // If name building fails, the object is neither returned nor cached, so a
                    // later call starts again from the database.
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    loadListItemData = lldData;

                    // Hashtable.Add throws on a duplicate key, so the entry is added only if the
                    // key is still absent.
                    if (!allLoadListItemDatasForLLDefTypeItemIDHT.ContainsKey(subItemID))
					{
						allLoadListItemDatasForLLDefTypeItemIDHT.Add(subItemID, loadListItemData);
					}
                }
            }
            catch (Exception e)
            {
                loadListItemData = null;
                // On any exception the out value is null, the keys and date are logged, and Failed
                // is returned.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), lld.LoadListID, defType.ToString(), itemID, subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Builds a LoadListItemData object
        /// </summary>
        /// <param name="ezDB">the EzDB instance</param>
        /// <param name="dt">the date/time to get the data</param>
        /// <param name="lld">for load list</param>
        /// <param name="loadListItemData">the record of interest</param>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL</returns>
        [EZMethodInfo("Building/retrieving load list item definition information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, LoadListData lld, sLoadListItem loadListItem, out LoadListItemData loadListItemData)
        {
            // Same contract as the other overload, but the caller supplies the record instead of
            // its keys.
            loadListItemData = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Same day-based cache reset as the other overload.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllLoadListItemDatasHT.Clear();
                }

                if (!AllLoadListItemDatasHT.ContainsKey(lld.LoadListID))
                {
                    AllLoadListItemDatasHT.Add(lld.LoadListID, new Hashtable());
                }
                Hashtable allLoadListItemDatasForLLHT = (Hashtable)AllLoadListItemDatasHT[lld.LoadListID];
                if (!allLoadListItemDatasForLLHT.ContainsKey(loadListItem.defType))
                {
                    allLoadListItemDatasForLLHT.Add(loadListItem.defType, new Hashtable());
                }
                Hashtable allLoadListItemDatasForLLDefTypeHT = (Hashtable)allLoadListItemDatasForLLHT[loadListItem.defType];
                if (!allLoadListItemDatasForLLDefTypeHT.ContainsKey(loadListItem.itemID))
                {
                    allLoadListItemDatasForLLDefTypeHT.Add(loadListItem.itemID, new Hashtable());
                }
                Hashtable allLoadListItemDatasForLLDefTypeItemIDHT = (Hashtable)allLoadListItemDatasForLLDefTypeHT[loadListItem.itemID];

                // Keys come from the passed record, so on a miss nothing is read from EzDB; the
                // given record becomes both the working copy and the snapshot.
                if (allLoadListItemDatasForLLDefTypeItemIDHT.ContainsKey(loadListItem.subItemID))
                {
                    loadListItemData = (LoadListItemData)allLoadListItemDatasForLLDefTypeItemIDHT[loadListItem.subItemID];
                    // Cache hit: the existing object keeps its own record and the passed
                    // loadListItem is not used; only the time changes and the names are rebuilt.
                    loadListItemData._dateTime = dt;
                    ezrc = loadListItemData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // The out value is set before GetData, so if name building fails the caller
                    // still receives the object, but it is not cached.
                    loadListItemData = new LoadListItemData(ezDB, dt, lld, loadListItem);
                    ezrc = loadListItemData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Guards Hashtable.Add against a duplicate subItemID key.
                    if (!allLoadListItemDatasForLLDefTypeItemIDHT.ContainsKey(loadListItem.subItemID))
                    {
                        allLoadListItemDatasForLLDefTypeItemIDHT.Add(loadListItem.subItemID, loadListItemData);
                    }
                }
            }
            catch (Exception e)
            {
                loadListItemData = null;
                // Logs the keys of the passed record and returns Failed with a null out value.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), lld.LoadListID, loadListItem.defType.ToString(), loadListItem.itemID, loadListItem.subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Constructor; sets the member variables
        /// </summary>
        /// <param name="ezDB">The EzDB instance for databse access</param>
        /// <param name="dt">Date/time of the record</param>
        /// <param name="lld">For load list</param>
        /// <param name="loadListItem">the record of interest</param>
        public LoadListItemData(EzDB ezDB, DateTime dt, LoadListData lld, sLoadListItem loadListItem)
		{
            // Request time and database both come from lld.
            _dateTime = lld.dateTime;
            // The clone is the baseline UpdateDb compares against, so it is taken before any edit
            // can reach _sLoadListItem.
            _sLoadListItemOrig = (sLoadListItem)loadListItem.Clone();
            _loadListData = lld;
            _ezDB = lld.ezDB;
            _sLoadListItem = loadListItem;
        }

        /// <summary>
        /// ClearAll; clears all saved objects
        /// </summary>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL, NO_DATA_FOUND, WARNING</returns>
        [EZMethodInfo("Clearing all load list item definition information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Empties every level of the cache at once; objects already handed out stay usable
                // but are no longer found by the Constructor overloads.
                _allLoadListItemDatasHT.Clear();
                // Setting the cache day to DateTime(0) makes the next Constructor call see a
                // different day and rebind the cache to its own date.
                _hashDateTime = new DateTime(0);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
		/// Refresh(); refreshes data with saved copy of sLoadListItem
		/// </summary>
		/// <returns>SUCCESSFUL, FAILED, DATE_TIME_NOT_MATCHED, DATE_TIME_NOT_SET, INIT_NOT_RUN, 
		/// ID_NOT_SET, REQUEST_NOT_SUCCESSFUL, NO_DATA_FOUND</returns>
        [EZMethodInfo("Refreshing load list item definition information")]
        public override EZRC Refresh()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The record is re-read at the request time _dateTime. A failure here is
                // reported as the record having been deleted.
                ezrc = _ezDB.GetLoadListItem(_dateTime, LoadListID, DefinitionType, ItemID, SubItemID, ref _sLoadListItem);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record has been deleted since it was last retrieved.  LoadListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The new snapshot makes the next UpdateDb compare against the freshly read stamp;
                // the dirty flag is left as it was.
                _sLoadListItemOrig = (sLoadListItem)_sLoadListItem.Clone();
            }
			catch (Exception e)
			{
                // Errors report the snapshot keys, as the other methods do.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("LoadListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
			return ezrc;
		}

        /// <summary>
		/// GetData(); retrieves data from the database using the (date/time, loadName)
		/// </summary>
		/// <returns>SUCCESSFUL, FAILED</returns>
        [EZMethodInfo("Retrieving load list item definition information from the database")]
        public EZRC GetData()
		{
			EZRC ezrc = EZRC.Successful;

            try
            {
                // With the shared LoadListData.GetNameData switch off, nothing is looked up,
                // _itemName and HaveNameData stay as they were, and Successful is returned.
                if (LoadListData.GetNameData)
                {
                    // dt ends up as _dateTime, so the referenced records are read at the request
                    // time.
                    DateTime dt = DateTime.Now;
                    dt = _dateTime;
                    // Sets a static switch on LoadTgtRec before records are built; it stays set
                    // for every later LoadTgtRec user.
                    LoadTgtRec.GetPremixAndFlexData = true;
                    string rtnName = "";
                    string fdngName = "";

                    // Mix loads and premixes are both looked up as LoadTgtRec by ItemID and differ
                    // only in the prefix. For example, LoadName "Heifer" gives "mix load: Heifer"
                    // or "premix: Heifer".
                    if (DefinitionType == CombListItemDefType.LoadTgt)
                    {
                        LoadTgtRec ltRec;
                        ezrc = LoadTgtRec.Constructor(_ezDB, dt, ItemID, out ltRec);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        _itemName = "mix load: " + ltRec.LoadName;
                    }
                    else if (DefinitionType == CombListItemDefType.PreMix)
                    {
                        LoadTgtRec ltRec;
                        ezrc = LoadTgtRec.Constructor(_ezDB, dt, ItemID, out ltRec);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        _itemName = "premix: " + ltRec.LoadName;
                    }
                    else if (DefinitionType == CombListItemDefType.AllLdsInFdng)
                    {
                        // ItemID is read as a feeding ID here, and the feeding's Name is appended
                        // to the prefix.
                        FdngData fd;
                        ezrc = FdngData.Constructor(_ezDB, dt, ItemID, out fd);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        _itemName = "all loads in feeding: " + fd.Name;
                    }
                    else if (DefinitionType == CombListItemDefType.AllLds)
                    {
                        // Group types need no lookup, so they get fixed names.
                        _itemName = "all loads";
                    }
                    else if (DefinitionType == CombListItemDefType.AllPremixes)
                    {
                        _itemName = "all premixes";
                    }
                    else if (DefinitionType == CombListItemDefType.AllLdsInOperation)
                    {
                        _itemName = "all loads in operation (not yet supported)";
                    }
                    else if (DefinitionType == CombListItemDefType.AllRtns)
                    {
                        _itemName = "all rations";
                    }
                    else if (DefinitionType == CombListItemDefType.TransferLoads)
                    {
                        _itemName = "transfer loads";
                    }
                    else if (DefinitionType == CombListItemDefType.AllRtnFdngs)
                    {
                        _itemName = "all rtn/fdngs";
                    }
                    else if (DefinitionType == CombListItemDefType.AllRtnFdngsInFdng)
                    {
                        // Name lookups through CurrentRecs are not fatal. A failure is logged, the
                        // code is reset to Successful, and the name is built with whatever
                        // fdngName holds.
                        ezrc = CurrentRecs.GetFdngName(ezDB, ItemID, out fdngName);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }

                        _itemName = "all rtn/fdngs in feeding: " + fdngName;
                    }
                    else if (DefinitionType == CombListItemDefType.Rtn)
                    {
                        ezrc = CurrentRecs.GetRtnName(ezDB, ItemID, out rtnName);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }

                        _itemName = "ration: " + rtnName;
                    }
                    else if (DefinitionType == CombListItemDefType.RtnFdng)
                    {
                        // Both lookups follow the same tolerant pattern. ItemID is the ration and
                        // SubItemID the feeding, giving for example "ration: R1, feeding: F2".
                        ezrc = CurrentRecs.GetRtnName(ezDB, ItemID, out rtnName);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }

                        ezrc = CurrentRecs.GetFdngName(ezDB, SubItemID, out fdngName);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }

                        _itemName = "ration: " + rtnName + ", feeding: " + fdngName;
                    }

                    // Reached for every definition type, including ones without a branch above, as
                    // long as no lookup returned early.
                    _haveNameData = true;
                }
            }
            catch (Exception e)
            {
                // An exception returns Failed; _haveNameData is not set in that case.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("LoadListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// save changed data in the database
        /// </summary>
        /// <param name="dt">timestamp for update entry</param>
        /// <param name="updateRec">how update should proceed</param>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL, DATE_TIME_NOT_MATCHED, DATE_TIME_NOT_SET, INIT_NOT_RUN, ID_NOT_SET, NO_DATA_FOUND</returns>
        [EZMethodInfo("Saving changed load list item definition information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Nothing is read or written unless the record was marked dirty, and Successful is
                // returned.
                if (_updateSLoadListItem)
                {
                    // Only the four key fields are copied, so the lookup below fills in the rest
                    // from the stored record at dt.
                    sLoadListItem sLoadListItemDB = new sLoadListItem();
                    sLoadListItemDB.loadListID = _sLoadListItem.loadListID;
                    sLoadListItemDB.defType = _sLoadListItem.defType;
                    sLoadListItemDB.itemID = _sLoadListItem.itemID;
                    sLoadListItemDB.subItemID = _sLoadListItem.subItemID;

                    ezrc = _ezDB.GetLoadListItem(dt, sLoadListItemDB.loadListID, (CombListItemDefType)sLoadListItemDB.defType, sLoadListItemDB.itemID, sLoadListItemDB.subItemID, ref sLoadListItemDB);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record has been deleted since it was last retrieved.  Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The stored dateTime is the change stamp. If it differs from the snapshot's,
					// the record was written elsewhere after this object read it.
					if (_sLoadListItemOrig.dateTime != sLoadListItemDB.dateTime)
                    {
                        // With IfNoChange, a record changed by someone else is refused, and nothing
                        // is written.
                        if (updateRec == UpdateRec.IfNoChange)
                        {
                            // Environment.StackTrace is logged with the message, and the stored
                            // record is left untouched.
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record has been changed since it was last retrieved.  Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Three-way merge per field. A field edited locally, meaning the working
                        // copy differs from the snapshot, is copied onto the stored record. It
                        // counts as a conflict only if the stored value also differs from the
                        // local one. For dispOrder with snapshot 3 and local 5, stored 4 is a
                        // conflict and stored 5 is not. Fields not edited locally keep their
                        // stored values.
                        bool conflictPresent = false;
                        if (_sLoadListItemOrig.userID != _sLoadListItem.userID)
                        {
                            if (sLoadListItemDB.userID != _sLoadListItem.userID)
                            {
                                conflictPresent = true;
                            }
                            sLoadListItemDB.userID = _sLoadListItem.userID;
                        }
                        if (_sLoadListItemOrig.dispOrder != _sLoadListItem.dispOrder)
                        {
                            if (sLoadListItemDB.dispOrder != _sLoadListItem.dispOrder)
                            {
                                conflictPresent = true;
                            }
                            sLoadListItemDB.dispOrder = _sLoadListItem.dispOrder;
                        }
                        if (_sLoadListItemOrig.version != _sLoadListItem.version)
                        {
                            if (sLoadListItemDB.version != _sLoadListItem.version)
                            {
                                conflictPresent = true;
                            }
                            sLoadListItemDB.version = _sLoadListItem.version;
                        }
                        if (_sLoadListItemOrig.devicID != _sLoadListItem.devicID)
                        {
                            if (sLoadListItemDB.devicID != _sLoadListItem.devicID)
                            {
                                conflictPresent = true;
                            }
                            sLoadListItemDB.devicID = _sLoadListItem.devicID;
                        }
                        if (_sLoadListItemOrig.deletedFlag != _sLoadListItem.deletedFlag)
                        {
                            if (sLoadListItemDB.deletedFlag != _sLoadListItem.deletedFlag)
                            {
                                conflictPresent = true;
                            }
                            sLoadListItemDB.deletedFlag = _sLoadListItem.deletedFlag;
                        }

                        // Under IfNoConflicts a conflict refuses the write. Any mode other than
                        // IfNoChange and IfNoConflicts writes the merged record even when
                        // conflicts were found.
                        if (conflictPresent && (updateRec == UpdateRec.IfNoConflicts))
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record has been changed since it was last retrieved.  Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // The merged record replaces the working copy, so changes made elsewhere
                        // to fields not edited here are kept.
                        _sLoadListItem = sLoadListItemDB;
					}

					// When the stamps match, the working copy is written as it stands. Every write
					// is stamped with dt's ticks, which becomes the new change stamp.
					_sLoadListItem.dateTime = dt.Ticks;
					ezrc = _ezDB.PutLoadListItem(ref _sLoadListItem);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

                    // After a successful put the snapshot is retaken and its stamp set to dt's
                    // ticks, so the next UpdateDb sees no foreign change until someone else
                    // writes. The dirty flag is cleared last, so a failed put leaves it set for a
                    // retry.
                    _sLoadListItemOrig = (sLoadListItem)_sLoadListItem.Clone();
					_sLoadListItemOrig.dateTime = dt.Ticks;
					_updateSLoadListItem = false;
                }
            }
            catch (Exception e)
            {
                // On an exception the dirty flag stays set and Failed is returned.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// save changed data in the database
        /// </summary>
        /// <param name="updateRec">how update should proceed</param>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL, DATE_TIME_NOT_MATCHED, DATE_TIME_NOT_SET, INIT_NOT_RUN, ID_NOT_SET, NO_DATA_FOUND</returns>
        [EZMethodInfo("Saving changed load list item definition information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // An explicit time set through the dateTime property stamps the write; otherwise
                // the current time is used.
                if (_dateTimeChanged)
                {
                    ezrc = UpdateDb(_dateTime, updateRec);
                }
                else
                {
                    ezrc = UpdateDb(DateTime.Now, updateRec);
                }

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The explicit-time flag is cleared only on success, so a retry after a failure
                // uses the same time.
                _dateTimeChanged = false;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("LoadListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// adds a load list item definition
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="dt"></param>
        /// <param name="insertPos">zero means at end or not applicable</param>
        /// <param name="loadListID"></param>
        /// <param name="loadID"></param>
        /// <param name="subLoadID"></param>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL, DATE_TIME_NOT_MATCHED, DATE_TIME_NOT_SET, INIT_NOT_RUN, ID_NOT_SET, NO_DATA_FOUND</returns>
        [EZMethodInfo("Adding a load list item definition")]
        public static EZRC AddLoadListItem(EzDB ezDB, DateTime dt, int insertPos, int loadListID, CombListItemDefType defType, int itemID, int subItemID)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                LoadListData lld;
                // The load list is obtained through LoadListData.Constructor at dt. The insertion,
                // including how insertPos is applied, is left to LoadListData.AddLoadListItem.
                ezrc = LoadListData.Constructor(ezDB, dt, loadListID, out lld);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ezrc = lld.AddLoadListItem(dt, insertPos, defType, itemID, subItemID);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), loadListID, defType.ToString(), itemID, subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// deletes a load list item definition
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="dt">the date/time to retrieve the record</param>
        /// <param name="operation">whether we should deleted or just get the messages</param>
        /// <param name="okToDelete">indicates whether it is OK to delete related items</param>
        /// <param name="relatedDeletesMsg">messages indicating what related items need to be deleted</param>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL, NO_DATA_FOUND</returns>
        [EZMethodInfo("Deleting a load list item definition")]
        public EZRC DeleteLoadListItem(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        {
            EZRC ezrc = EZRC.Successful;
            // okToDelete is returned as true on every path in this method.
            okToDelete = true;
            relatedDeletesMsg = "";

            try
            {
                // if it's actually time to delete this record, then delete it
                relatedDeletesMsg = " Records to be deleted:\n";
                // Any operation other than Delete only builds the message, and the record and
                // caches are untouched.
                if (operation == Operation.Delete)
                {
                    // Deletion is soft: the record is written back with deletedFlag 1 and a stamp
                    // of dt's ticks, using the ezDB argument rather than _ezDB.
                    _sLoadListItem.deletedFlag = 1;
                    _sLoadListItem.dateTime = dt.Ticks;
                    ezrc = ezDB.PutLoadListItem(ref _sLoadListItem);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Drops the object from the static cache, descending only through levels that
					// exist, so a later Constructor call builds it again from the database.
					if (AllLoadListItemDatasHT.ContainsKey(LoadListID))
					{
						Hashtable allLoadListItemDatasForLLHT = (Hashtable)AllLoadListItemDatasHT[LoadListID];
						if (allLoadListItemDatasForLLHT.ContainsKey((short)DefinitionType))
						{
							Hashtable allLoadListItemDatasForLLDefTypeHT = (Hashtable)allLoadListItemDatasForLLHT[(short)DefinitionType];
							if (allLoadListItemDatasForLLDefTypeHT.ContainsKey(ItemID))
							{
								Hashtable allLoadListItemDatasForLLDefTypeItemIDHT = (Hashtable)allLoadListItemDatasForLLDefTypeHT[ItemID];
								if (allLoadListItemDatasForLLDefTypeItemIDHT.ContainsKey(SubItemID))
								{
									allLoadListItemDatasForLLDefTypeItemIDHT.Remove(SubItemID);
								}
							}
						}
					}
					// The object is also removed from its parent load list's collection, so it
					// must not be used through that list afterwards.
					_loadListData.LoadListItemDatas.Remove(this);
                }

                // Appended in both modes, so for LoadListID 7 the message reads " Records to be
                // deleted:\nLoadListItem record for loadListID:7\n".
                relatedDeletesMsg += string.Format("LoadListItem record for loadListID:{0}\n", LoadListID);
            }
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, LoadListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
        }

        /// <summary>
        /// get a list of loads (this is a definition type dependent method)
        /// </summary>
        /// <param name="items">the list of objects returned</param>
        /// <returns>SUCCESSFUL, FAILED, REQUEST_NOT_SUCCESSFUL</returns>
        [EZMethodInfo("Retriving the loads for a load list item definition")]
        public EZRC GetObjects(out ArrayList items)
        {
            // items is always a fresh list. Definition types without a branch below, such as
            // AllLdsInOperation and TransferLoads, return it empty with Successful.
            items = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                // dt ends up as the request time, so every lookup below reads at _dateTime.
                DateTime dt = DateTime.Now;
                dt = _dateTime;

                // A single mix load yields one LoadTgtData for ItemID.
                if (DefinitionType == CombListItemDefType.LoadTgt)
                {
                    LoadTgtData ltd;
                    ezrc = LoadTgtData.Constructor(_ezDB, dt, ItemID, out ltd);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    items.Add(ltd);
                }
                else if (DefinitionType == CombListItemDefType.AllLdsInFdng)
                {
                    ezrc = LoadTgtData.GetLoadTgtDatas(_ezDB, dt, ItemID, ref items);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // Loads for the feeding are deduplicated by LoadID, and entries with LoadID 0
                    // are dropped. For example, LoadIDs 4, 0, 4, 9 leave 4 and 9.
                    Hashtable loadsDup = new Hashtable();
                    foreach (LoadTgtData ltd in items)
                    {
                        if ((ltd.LoadID != 0) && !loadsDup.ContainsKey(ltd.LoadID))
                        {
                            loadsDup.Add(ltd.LoadID, ltd);
                        }
                    }
                    // Hashtable.Values has no defined order, so the list is sorted afterwards. A
                    // sort failure is logged, but the list is still returned unsorted with
                    // Successful.
                    items = new ArrayList(loadsDup.Values);
                    try
                    {
                        items.Sort(new UtilityClassesSorter());
                    }
                    catch (Exception e)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), e, EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                }
                else if (DefinitionType == CombListItemDefType.AllLds)
                {
                    ezrc = LoadTgtData.GetAllLoadTgtDatas(_ezDB, dt, ref items);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // Only the first entry with LoadID 0 is removed. The loop stops right after
                    // Remove, so it never indexes into the shortened list.
                    for (int i = 0; i < items.Count;  i++)
                    {
                        LoadTgtData ltd = (LoadTgtData)items[i];
                        if (ltd.LoadID == 0)
                        {
                            items.Remove(ltd);
                            break;
                        }
                    }
                    try
                    {
                        items.Sort(new UtilityClassesSorter());
                    }
                    catch (Exception e)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), e, EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                }
                else if (DefinitionType == CombListItemDefType.PreMix)
                {
                    PreData pd;
                    // The premix is requested with ItemID negated, and a single PreData is
                    // returned.
                    ezrc = PreData.Constructor(_ezDB, dt, RationType.PreMix, ItemID * -1, out pd);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    items.Add(pd);
                }
                else if (DefinitionType == CombListItemDefType.AllPremixes)
                {
                    // All premixes are returned as the lookup gives them, without filtering or
                    // sorting.
                    ezrc = PreData.GetAllPreDatas(_ezDB, dt, ref items);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else if (DefinitionType == CombListItemDefType.AllRtnFdngs)
                {
                    // Builds a ration-then-feeding tree at the request time and flattens it into
                    // one RtnListItemObject per ration and feeding pair, named "ration-feeding",
                    // for example "R1-AM".
                    FdngProgress fdngProgress = new FdngProgress(_ezDB, _dateTime, false);
                    ezrc = fdngProgress.Build(FdngProgType.Ration, FdngProgType.Feeding, FdngProgType.None, FdngProgType.None);
                    ArrayList baseRtnProgDataItems;
                    // The codes from Build and from the GetFdngProgDatas calls are not checked one
                    // by one; this branch returns the code of the last call made.
                    ezrc = fdngProgress.BaseFdngProgData.GetFdngProgDatas(out baseRtnProgDataItems);

                    string rtnFdngName = "";
                    foreach (FdngProgData rtnProgData in baseRtnProgDataItems)
                    {
                        ArrayList fdngProgDataItems;
                        ezrc = rtnProgData.GetFdngProgDatas(out fdngProgDataItems);
                        foreach (FdngProgData fdngProgData in fdngProgDataItems)
                        {
                            rtnFdngName = rtnProgData.Name + "-" + fdngProgData.Name;
                            RtnListItemObject rtnData = new RtnListItemObject(rtnFdngName, fdngProgData.RtnID, fdngProgData.FdngID);
                            items.Add(rtnData);
                        }
                    }
                }
                else if (DefinitionType == CombListItemDefType.AllRtnFdngsInFdng)
                {
                    // Here the tree is built feeding first, and the child node for the feeding
                    // ItemID is looked up.
                    FdngProgress fdngProgress = new FdngProgress(_ezDB, _dateTime, false);
                    ezrc = fdngProgress.Build(FdngProgType.Feeding, FdngProgType.Ration, FdngProgType.None, FdngProgType.None);
                    FdngProgData fdngProgData;
                    ezrc = fdngProgress.BaseFdngProgData.GetChildFdngProgData(ItemID, out fdngProgData);
                    // Each ration under the feeding becomes a "ration-feeding" item carrying that
                    // ration node's RtnID and FdngID.
                    if (ezrc == EZRC.Successful)
                    {
                        ArrayList rtnProgDataItems;
                        ezrc = fdngProgData.GetFdngProgDatas(out rtnProgDataItems);
                        string rtnFdngName = "";
                        foreach (FdngProgData rtnProgData in rtnProgDataItems)
                        {
                            rtnFdngName = rtnProgData.Name + "-" + fdngProgData.Name;
                            RtnListItemObject rtnData = new RtnListItemObject(rtnFdngName, rtnProgData.RtnID, rtnProgData.FdngID);
                            items.Add(rtnData);
                        }
                    }
                    else if (ezrc != EZRC.RequestNotSuccessful)
                    {
                        // A lookup result other than Successful or RequestNotSuccessful is treated
                        // as an empty list: the code is reset and the last logged error is
                        // cleared.
                        ezrc = EZRC.Successful;
                        ezDB.Errors.ClearLastStackTraceError();
                    }
                    else
                    {
                        // RequestNotSuccessful is logged and returned as is, with items left
                        // empty.
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return ezrc;
                    }
                }
                else if (DefinitionType == CombListItemDefType.RtnFdng)
                {
                    RtnData rd;
                    // ItemID is the ration and SubItemID the feeding. Both must be found at the
                    // request time, and one combined item results.
                    ezrc = RtnData.Constructor(_ezDB, _dateTime, RationType.Mix, ItemID, out rd);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    FdngData fd;
                    ezrc = FdngData.Constructor(_ezDB, _dateTime, SubItemID, out fd);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                
                    string rtnFdngName = rd.Name + "-" + fd.Name;
                    RtnListItemObject rtnData = new RtnListItemObject(rtnFdngName, rd.RtnID, fd.FdngID);
                    items.Add(rtnData);
                }
                else if (DefinitionType == CombListItemDefType.AllRtns)
                {
                    ArrayList rds = new ArrayList();
                    ezrc = RtnData.GetAllRtnDatas(_ezDB, _dateTime, ref rds);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (RtnData rd in rds)
                    {
                        // Rations with RtnID 0 are skipped, and each item's feeding ID is 0.
                        if (rd.RtnID != 0)
                        {
                            RtnListItemObject rtnData = new RtnListItemObject(rd.Name, rd.RtnID, 0);
                            items.Add(rtnData);
                        }
                    }
                }
                else if (DefinitionType == CombListItemDefType.Rtn)
                {
                    RtnData rd;
                    ezrc = RtnData.Constructor(_ezDB, _dateTime, RationType.Mix, ItemID, out rd);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                
                    // A single ration yields one item with feeding ID 0.
                    RtnListItemObject rtnData = new RtnListItemObject(rd.Name, rd.RtnID, 0);
                    items.Add(rtnData);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("LoadListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sLoadListItemOrig.loadListID, _sLoadListItemOrig.defType.ToString(), _sLoadListItemOrig.itemID, _sLoadListItemOrig.subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
    }
}
		#endregion // public properties
