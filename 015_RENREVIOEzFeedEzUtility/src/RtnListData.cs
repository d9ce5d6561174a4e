/*
 * Keeps an in-memory object for each ration list record (sRtnList) along with the item objects
 * (RtnListItemData) read for it. Instances are cached in a static Hashtable keyed by rtnListID,
 * and the whole cache is emptied whenever a call arrives with a date on a different calendar day
 * from the last one. The two Constructor overloads either reuse a cached object and reload its
 * items, or build a new object and cache it; GetAllRtnListDatas and AddRtnList go through them.
 * Edits to the record only set a flag, and UpdateDb later writes the record, checking it against a
 * snapshot for concurrent changes before saving every item. Failures are logged to ezDB.Errors and
 * returned as EZRC codes rather than thrown.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// This class provides access to a rationList.  
    /// </summary>
    public class RtnListData : BaseUtility, IDispOrder
    {
        #region Members

        /// <summary>
        /// Date used to read the items. The public setter also raises _dateTimeChanged, which makes
        /// UpdateDb(UpdateRec) stamp writes with this value instead of DateTime.Now.
        /// </summary>
        private DateTime _dateTime;
        private bool _dateTimeChanged;
        /// <summary>
        /// Copy of the record as it was last read or written. UpdateDb compares it with the current
        /// record to find the fields this object changed, and compares its dateTime with the
        /// database row to detect writes made by others. Error messages also take the ID and name
        /// from it.
        /// </summary>
        private sRtnList _sRtnListOrig;
        /// <summary>
        /// Raised by the Name, Name2 and DispOrder setters. UpdateDb only reads and writes the list
        /// record while this is true; otherwise it goes straight to saving the items.
        /// </summary>
        private bool _updateSRtnList;
        /// <summary>
        /// Cache shared by every caller, keyed by the boxed rtnListID. It holds objects for one
        /// calendar day only, the day recorded in _hashDateTime.
        /// </summary>
        private static Hashtable _allRtnListDatasHT = new Hashtable();             //Holds the reference to all RtnListData objects - used by Constructor
        private EzDB _ezDB;
        private sRtnList _sRtnList;
        private ArrayList _rtnListItemDatas;
        /// <summary>
        /// In-memory scratch order for IDispOrder. It is never copied into the record or marked for
        /// saving.
        /// </summary>
        private int _dispOrderTmp;
        /// <summary>
        /// Calendar day the cached objects belong to. It starts as the day the type is first used,
        /// and ClearAll resets it to tick zero.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;
        /// <summary>
        /// Static flag exposed through GetNameData. ClearAll resets it to false; nothing else in
        /// this class reads it.
        /// </summary>
        private static bool _getNameData = false;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the hash table that consists of all instances of this class.
        /// </summary>
        public static Hashtable AllRtnListDatasHT { get { return _allRtnListDatasHT; } }
        /// <summary>
        /// Gets or sets the date time.
        /// </summary>
        /// <value>
        /// The date time.
        /// </value>
        public DateTime dateTime
        {
            get { return _dateTime; }
            set
            {
                // Unlike the Constructor overloads, which assign _dateTime directly, only this
                // setter marks the date as an explicit save time.
                _dateTime = value;
                _dateTimeChanged = true;
            }
        }

        /// <summary>
        /// Gets the ez database.
        /// </summary>
        /// <value>
        /// The ez database.
        /// </value>
        public EzDB ezDB
        {
            get { return _ezDB; }
        }

        /// <summary>
        /// Gets the ration list record.
        /// </summary>
        /// <value>
        /// The ration list record.
        /// </value>
        public sRtnList SRtnList
        {
            get { return _sRtnList; }
        }

        /// <summary>
        /// Gets the ration list identifier.
        /// </summary>
        /// <value>
        /// The ration list identifier.
        /// </value>
        public int RtnListID
        {
            // Read from the current record, so it changes if UpdateDb or Refresh replaces
            // _sRtnList.
            get { return _sRtnList.rtnListID; }
        }

        /// <summary>
        /// Gets or sets the name of the ration list.
        /// </summary>
        /// <value>
        /// The name of the ration list.
        /// </value>
        public string Name
        {
            get { return SRtnList.name; }
            set
            {
                // The record is changed through the property getter, which compiles only because
                // sRtnList is a reference type. That is why the private constructor takes a Clone
                // for the snapshot rather than sharing the record.
                SRtnList.name = value;
                _updateSRtnList = true;
            }
        }

        /// <summary>
        /// Gets or sets the alternate name of the ration list.
        /// </summary>
        /// <value>
        /// The alternate name of the ration list.
        /// </value>
        public string Name2
        {
            get { return SRtnList.name2; }
            set
            {
                SRtnList.name2 = value;
                _updateSRtnList = true;
            }
        }

        /// <summary>
        /// Gets the ration list items.
        /// </summary>
        /// <value>
        /// The ration list items.
        /// </value>
        public ArrayList RtnListItemDatas
        {
            get { return _rtnListItemDatas; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [get name data].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [get name data]; otherwise, <c>false</c>.
        /// </value>
        public static bool GetNameData
        {
            get { return _getNameData; }
            set { _getNameData = value; }
        }

        #region IDispOrder Members

        public int DispOrder
        {
            get { return _sRtnList.dispOrder; }
            set
            {
                // The new order is only kept in memory until UpdateDb writes the record, because
                // setting it raises _updateSRtnList.
                _sRtnList.dispOrder = value;
                _updateSRtnList = true;
            }
        }

        public int DispOrderTmp
        {
            // Not persisted; see _dispOrderTmp.
            get { return _dispOrderTmp; }
            set { _dispOrderTmp = value; }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Looks for the ration list in a collection; if found, its data is reloaded and the located
        /// object is returned.  Otherwise the ration list row is read from the database, a new utility
        /// object is created from it and added to the hash table.
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="dt"></param>
        /// <param name="rtnListID"></param>
        /// <param name="rtnListData"></param>
        /// <returns></returns>
        [EZMethodInfo("Building/retrieving ration list information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, int rtnListID, out RtnListData rtnListData)
        {
            EZRC ezrc = EZRC.Successful;
            rtnListData = null;

            try
            {
                #region Get RtnListData
                // Only the date parts are compared. A call at a later hour of the same day keeps
                // the cache, while any call for another day empties it and moves _hashDateTime to
                // that day's midnight. Cached objects therefore never serve a day other than the
                // one they were cached for.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllRtnListDatasHT.Clear();
                }
                
                // On a cache hit the list record is not reread. Only _dateTime is moved to dt
                // (bypassing the setter, so _dateTimeChanged is left as it was) and the items are
                // reloaded for that date.
                if(_allRtnListDatasHT.ContainsKey(rtnListID))
                {
                    rtnListData = (RtnListData) _allRtnListDatasHT[rtnListID];
                    rtnListData._dateTime = dt;
                    ezrc = rtnListData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // On a cache miss the ID is set on the record passed by ref to GetRtnList,
                    // which reads the row for dt.
                    sRtnList rtnList = new sRtnList();
                    rtnList.rtnListID = rtnListID;
                    ezrc = ezDB.GetRtnList(dt, ref rtnList);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The items are loaded right after construction, so a returned object always
                    // has its item list filled for dt.
                    RtnListData ratiolistData = new RtnListData(ezDB, dt, rtnList);

                    ezrc = ratiolistData.GetData();
                    // The object is handed out before the result is checked. If the items fail to
                    // load, the caller still gets the object with RequestNotSuccessful, but it is
                    // not cached.
                    rtnListData = ratiolistData;
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Hashtable.Add throws on a duplicate key, so the key is checked again before
                    // adding.
                    if (!_allRtnListDatasHT.ContainsKey(rtnListID))
                    {
                        _allRtnListDatasHT.Add(rtnListID, rtnListData);
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Here the out value is cleared, and the name is reported as unavailable because
                // no record may have been read yet.
                rtnListData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}",
                                              dt.ToString("G"), rtnListID,
                                              "not available"), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// This is a constructor for objects that are added to EzFeed.  Since the row has not been
        /// save yet to the database, this constructor has no need to look in the database.  Instead
        /// it will look in a collection, if not found, it will create new utility object from database
        /// row and add it to the hash table. Otherwise, return the located oject.
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="dt"></param>
        /// <param name="rtnList"></param>
        /// <param name="rtnListData"></param>
        /// <returns></returns>
        [EZMethodInfo("Building/retrieving ration list information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, sRtnList rtnList, out RtnListData rtnListData)
        {
            // Same cache logic as the ID overload, but on a miss the object is built straight from
            // the record passed in, with no database read of the list row; AddRtnList relies on
            // this right after writing a new row.
            EZRC ezrc = EZRC.Successful;
            rtnListData = null;

            #region Get rtnListData

            try
            {
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllRtnListDatasHT.Clear();
                }
                
                // On a cache hit the passed record is ignored, and the cached object keeps its own
                // _sRtnList.
                if (_allRtnListDatasHT.ContainsKey(rtnList.rtnListID))
                {
                    rtnListData = (RtnListData) _allRtnListDatasHT[rtnList.rtnListID];
                    rtnListData._dateTime = dt;
                    ezrc = rtnListData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    RtnListData ratiolistData = new RtnListData(ezDB, dt, rtnList);
                    
                    ezrc = ratiolistData.GetData();
                    rtnListData = ratiolistData;
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    if (!_allRtnListDatasHT.ContainsKey(rtnList.rtnListID))
                    {
                        _allRtnListDatasHT.Add(rtnList.rtnListID, rtnListData);
                    }
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}",
                                              dt.ToString("G"), rtnList.rtnListID,
                                              rtnList.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            #endregion

            return ezrc;
        }

        /// <summary>
        /// This constructor is intended to be used internally by this object only.
        /// </summary>
        private RtnListData(EzDB ezDB, DateTime dt, sRtnList rtnList)
        {
            _ezDB = ezDB;
            _sRtnList = rtnList;
            _rtnListItemDatas = new ArrayList();
            // The clone keeps later edits to _sRtnList out of the snapshot that UpdateDb compares
            // against. _dateTimeChanged keeps its default of false, so a new object saves with
            // DateTime.Now until the dateTime property is set.
            _sRtnListOrig = (sRtnList)rtnList.Clone();
            _dateTime = dt;
            _updateSRtnList = false;
        }

        /// <summary>
        /// Clears all.
        /// </summary>
        /// <param name="ezDB">The ez database.</param>
        /// <returns></returns>
        [EZMethodInfo("Clearing all ration list information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // All cached objects are dropped. Resetting _hashDateTime to tick zero makes the
                // next Constructor call for any later date re-anchor the cache to that day.
                _allRtnListDatasHT.Clear();
                _hashDateTime = new DateTime(0);
                _getNameData = false;
            }
            catch(Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        #endregion

        #region Methods

        #region Refresh
        /// <summary>
        /// Rereads the ration list record from the database.
        /// </summary>
        [EZMethodInfo("Refreshing ration list information")]
        public override EZRC Refresh()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The row is reread at the moment of the last known write, rebuilt from the
                // snapshot's stored ticks. Only the list record is refreshed: the items and
                // _updateSRtnList are left unchanged.
                ezrc = _ezDB.GetRtnList(new DateTime(_sRtnListOrig.dateTime), ref _sRtnList);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                    string.Format("The record was deleted since last retrieved.  Date: {0}, RtnListID: {1}, RtnList name: {2}", "-",
                                                  _sRtnListOrig.rtnListID, _sRtnListOrig.name), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // On success the snapshot is taken from the reread record, so later concurrency
                // checks start from it.
                _sRtnListOrig = (sRtnList)_sRtnList.Clone();
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}", "-",
                                              _sRtnListOrig.rtnListID, _sRtnListOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region GetAllRtnListDatas

        /// <summary>
        /// This method will go through every ration records and store it in the Hash Table : AllRtnListDatasHT.
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="dt"></param>
        /// <param name="rtnListDatas"></param>
        /// <returns></returns>
        [EZMethodInfo("Building/retrieving information for all ration lists")]
        public static EZRC GetAllRtnListDatas(EzDB ezDB, DateTime dt, ref ArrayList rtnListDatas)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                ArrayList rtnLists = new ArrayList();

                // Every list record for dt is read first. Each one then goes through the ID
                // Constructor, which rereads the row on a cache miss or reloads the items on a
                // hit.
                ezrc = ezDB.GetRtnLists(dt, ref rtnLists);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                foreach (sRtnList rtnList in rtnLists)
                {
                    RtnListData rtnListData;
                    ezrc = Constructor(ezDB, dt, rtnList.rtnListID, out rtnListData);
                    // A list that fails to build is logged and skipped, and the result is reset so
                    // that one bad list does not fail the whole call.
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                    else
                    {
                        // Objects are appended to whatever the caller's list already holds; the
                        // list is not cleared first.
                        rtnListDatas.Add(rtnListData);
                    }
                }

                // The gathered objects are ordered by DispOrderCollection, and the caller's
                // variable, passed by ref, is replaced with the sorted collection's Objects.
                DispOrderCollection idc = new DispOrderCollection(ezDB, rtnListDatas);
                idc.Sort();
                rtnListDatas = idc.Objects;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Initializes all of the data members of the ration list class
        /// </summary>
        [EZMethodInfo("Initializing an ration list")]
        public EZRC Initialize()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Resets the record and drops the item objects in memory only. Nothing is written,
                // and _updateSRtnList is not raised, so UpdateDb will not save this state of the
                // record.
                _sRtnList.Initialize();
                _rtnListItemDatas.Clear();
            }
            catch(Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion

        #region GetData

        /// <summary>
        /// This method will retrieve the ration list items from database.
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ration list information from the database")]
        public EZRC GetData()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Only the items are loaded here; the list record itself is read by the
                // Constructor overloads, GetAllRtnListDatas or Refresh.
                ezrc = GetData_RtnListItems();
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}", "-",
                                              _sRtnListOrig.rtnListID, _sRtnListOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Gets the items of the ration list.
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ration list item information from the database")]
        private EZRC GetData_RtnListItems()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                DateTime dt = DateTime.Now;

                // The DateTime.Now value is immediately overwritten, so the items are always read
                // as of _dateTime.
                dt = _dateTime;

                // The list is emptied first because every cache hit calls GetData again; without
                // this, the items would pile up as duplicates. If the read below fails, the list
                // is left empty.
                _rtnListItemDatas.Clear();

                ArrayList rtnListItems = new ArrayList();
                ezrc = _ezDB.GetRtnListItems(dt, _sRtnList.rtnListID, ref rtnListItems);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                foreach (sRtnListItem rtnListItem in rtnListItems)
                {
                    RtnListItemData rtnListItemData;
                    // Each item is built with this object as its parent. An item that fails is
                    // logged and left out, and the result is reset to Successful, so a partial
                    // list is returned as a success.
                    ezrc = RtnListItemData.Constructor(_ezDB, dt, this, rtnListItem, out rtnListItemData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                    else
                    {
                        _rtnListItemDatas.Add(rtnListItemData);
                    }
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}", "-",
                                              _sRtnListOrig.rtnListID, _sRtnListOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region UpdateDb

        /// <summary>
        /// This method will save ration data to the database.
        /// </summary>
        [EZMethodInfo("Saving changed ration list information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The list record is saved only when a setter raised the flag; the items below are
                // saved either way.
                if (_updateSRtnList)
                {
                    // The current row is read fresh by ID so it can be compared with the snapshot.
                    sRtnList rtnListCmp = new sRtnList();

                    rtnListCmp.rtnListID = _sRtnList.rtnListID;
                    ezrc = _ezDB.GetRtnList(dt, ref rtnListCmp);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                        string.Format("The record was deleted since last retrieved.  Date: {0}, RtnListID: {1}, RtnList name: {2}", dt.ToString("G"),
                                                      _sRtnListOrig.rtnListID, _sRtnListOrig.name), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // Equal dateTime ticks mean nobody has written the row since this object read
                    // or wrote it, so the current record is written as it stands. Different ticks
                    // mean a concurrent write, handled according to updateRec.
                    if (_sRtnListOrig.dateTime != rtnListCmp.dateTime)
                    {
                        // IfUnchanged refuses any concurrent write. Other modes merge: starting
                        // from the database row, each field this object changed (current differs
                        // from snapshot) is copied over. Fields this object left alone keep the
                        // database values.
                        if (updateRec != UpdateRec.IfUnchanged)
                        {
                            // A conflict means a field that both sides changed to different
                            // values. Example: the snapshot name is "A", this object set "B" and
                            // the row now says "C", so changed becomes true. If the row already
                            // says "B", there is no conflict.
                            bool changed = false;
                            if (_sRtnListOrig.userID != _sRtnList.userID)
                            {
                                if (rtnListCmp.userID != _sRtnList.userID)
                                {
                                    changed = true;
                                }
                                rtnListCmp.userID = _sRtnList.userID;
                            }
                            if (_sRtnListOrig.dispOrder != _sRtnList.dispOrder)
                            {
                                if (rtnListCmp.dispOrder != _sRtnList.dispOrder)
                                {
                                    changed = true;
                                }
                                rtnListCmp.dispOrder = _sRtnList.dispOrder;
                            }
                            if (_sRtnListOrig.version != _sRtnList.version)
                            {
                                if (rtnListCmp.version != _sRtnList.version)
                                {
                                    changed = true;
                                }
                                rtnListCmp.version = _sRtnList.version;
                            }
                            if (_sRtnListOrig.devicID != _sRtnList.devicID)
                            {
                                if (rtnListCmp.devicID != _sRtnList.devicID)
                                {
                                    changed = true;
                                }
                                rtnListCmp.devicID = _sRtnList.devicID;
                            }
                            if (_sRtnListOrig.name != _sRtnList.name)
                            {
                                if (rtnListCmp.name != _sRtnList.name)
                                {
                                    changed = true;
                                }
                                rtnListCmp.name = _sRtnList.name;
                            }
                            if (_sRtnListOrig.name2 != _sRtnList.name2)
                            {
                                if (rtnListCmp.name2 != _sRtnList.name2)
                                {
                                    changed = true;
                                }
                                rtnListCmp.name2 = _sRtnList.name2;
                            }
                            if (_sRtnListOrig.deletedFlag != _sRtnList.deletedFlag)
                            {
                                if (rtnListCmp.deletedFlag != _sRtnList.deletedFlag)
                                {
                                    changed = true;
                                }
                                rtnListCmp.deletedFlag = _sRtnList.deletedFlag;
                            }

                            // Only IfNoConflicts stops on a conflict. Any other mode overwrites
                            // the other writer's values with this object's values.
                            if (changed && (updateRec == UpdateRec.IfNoConflicts))
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                                string.Format("The record was changed since last retrieved.  Date: {0}, RtnListID: {1}, RtnList name: {2}",
                                                              dt.ToString("G"), _sRtnListOrig.rtnListID,
                                                              _sRtnListOrig.name), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                            // The merged database row becomes the current record, so fields
                            // changed only by the other writer survive the write below.
                            _sRtnList = rtnListCmp;
                        }
                        else
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                            string.Format("The record was changed since last retrieved.  Date: {0}, RtnListID: {1}, RtnList name: {2}",
                                                          dt.ToString("G"), _sRtnListOrig.rtnListID,
                                                          _sRtnListOrig.name), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }

                    // The record is stamped with dt's ticks, and this stamp is what the next
                    // concurrency check compares.
                    _sRtnList.dateTime = dt.Ticks;
                    ezrc = _ezDB.PutRtnList(ref _sRtnList);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The snapshot's dateTime is set to the same ticks written, so this object's
                    // next UpdateDb sees no concurrent change unless someone else writes in
                    // between. The flag is cleared only after a successful write.
                    _sRtnListOrig = (sRtnList)_sRtnList.Clone();
                    _sRtnListOrig.dateTime = dt.Ticks;
                    _updateSRtnList = false;
                }

                // Items are always saved with UpdateRec.Always, whatever updateRec was passed.
                // Failures are logged and skipped so the remaining items are still saved, and the
                // call still reports success.
                foreach (RtnListItemData rtnListItemData in _rtnListItemDatas)
                {
                    ezrc = rtnListItemData.UpdateDb(dt, UpdateRec.Always);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}", "-",
                                              _sRtnListOrig.rtnListID, _sRtnListOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// This method will save ration data to the database. This is a overloaded Method and 
        /// will call the other save method.
        /// </summary>
        [EZMethodInfo("Saving changed ration list information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The time set through the dateTime property is used only if it was set since the
                // last successful save; otherwise the write is stamped with the current time.
                ezrc = _dateTimeChanged ? UpdateDb(_dateTime, updateRec) : UpdateDb(DateTime.Now, updateRec);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Cleared only after success, so a failed save retries with the same explicit
                // date.
                _dateTimeChanged = false;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}", "-",
                                              _sRtnListOrig.rtnListID, _sRtnListOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region AddRtnList

        /// <summary>
        /// Adds an instance of a ration list to the database with no items associated with it.  This collection of
        /// items is viewed and modified by via the RtnListItemData objects -- one object per item.
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="dt"></param>
        /// <param name="name"></param>
        /// <param name="rtnListData"></param>
        /// <returns></returns>
        [EZMethodInfo("Adding a new ration list")]
        public static EZRC AddRtnList(EzDB ezDB, DateTime dt, string name, out RtnListData rtnListData)
        {
            EZRC ezrc = EZRC.Successful;
            rtnListData = null;
            try
            {
                #region Collect all ration lists and obtain a disp order
                ArrayList rtnListDatas = new ArrayList();
                // Loading every list (which also fills the cache) gives the current ordering.
                // Passing its Count as the position asks for an order after the last list; with
                // three lists, position 3 is used.
                ezrc = GetAllRtnListDatas(ezDB, dt, ref rtnListDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                DispOrderCollection idc = new DispOrderCollection(ezDB, rtnListDatas);
                int dispOrder = 0;
                ezrc = idc.GetDispOrder(rtnListDatas.Count, out dispOrder);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                #endregion

                #region Obtain a rationListID
                int rtnListID=0;
                // The new ID comes from the database before anything is written.
                ezrc = ezDB.GetNextAvailableRtnListID(out rtnListID);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                #endregion

                #region Add it to the database
                // Only the ID, order, timestamp and name are set; every other field keeps the
                // value given by new sRtnList().
                sRtnList sRtnList = new sRtnList();
                sRtnList.rtnListID = rtnListID;
                sRtnList.dispOrder = dispOrder;
                sRtnList.dateTime = dt.Ticks;
                sRtnList.name = name;

                ezrc = ezDB.PutRtnList(ref sRtnList);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                #endregion

                // The record-based overload is used because the row was just written, so no reread
                // is needed. It loads the items for dt and caches the object.
                ezrc = Constructor(ezDB, dt, sRtnList, out rtnListData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnList name: {1}", dt.ToString("G"),
                                              name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        #endregion

        #region DeleteRtnList

        /// <summary>
        /// Determines whether it is OK to delete a ration list object based on whether there are any children
        /// present and, when the operation is a delete, deletes its items and the ration list itself.
        /// </summary>
        /// <param name="ezDB"></param>
        /// <param name="dt"></param>
        /// <param name="operation"></param>
        /// <param name="okToDelete"></param>
        /// <param name="relatedDeletesMsg"></param>
        /// <returns></returns>
        [EZMethodInfo("Deleting a ration list")]
        public EZRC DeleteRtnList(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete,
                                  out string relatedDeletesMsg)
        {
            EZRC ezrc = EZRC.Successful;

            okToDelete = true;
            relatedDeletesMsg = "";

            try
            {
                // The message is built for both operations, so a caller can show which records a
                // delete would remove before actually performing it.
                relatedDeletesMsg = " Records to be deleted:\n";
                for (int i = 0; i < _rtnListItemDatas.Count; i++)
                {
                    RtnListItemData rtnListItemData = (RtnListItemData) _rtnListItemDatas[i];
                    bool rtnListItemOkToDelete = false;
                    string rtnListItemRelatedDeletesMsg = "";

                    // Each item gets the same operation, so a non-Delete operation only gathers
                    // items' verdicts and messages.
                    ezrc = rtnListItemData.DeleteRtnListItem(ezDB, dt, operation, out rtnListItemOkToDelete, out rtnListItemRelatedDeletesMsg);
                    if (ezrc != EZRC.Successful)
                    {
                        okToDelete = false;
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    if (operation == Operation.Delete)
                    {
                        // On Delete the index is held in place, so the loop relies on each deleted
                        // item leaving _rtnListItemDatas; otherwise the same item would be visited
                        // again.
                        i--;
                    }
                    if (!rtnListItemOkToDelete)
                    {
                        // Any item that reports it cannot be deleted clears okToDelete. The flag
                        // is only reported: on Delete the list record below is still marked
                        // deleted.
                        okToDelete = false;
                    }
                    relatedDeletesMsg += rtnListItemRelatedDeletesMsg;
                }


                if (operation == Operation.Delete)
                {
                    // The row is kept and only flagged as deleted with a new timestamp. The object
                    // is then dropped from the cache, so a later Constructor call builds a fresh
                    // one.
                    _sRtnList.deletedFlag = 1;
                    _sRtnList.dateTime = dt.Ticks;
                    ezrc = ezDB.PutRtnList(ref _sRtnList);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    if (AllRtnListDatasHT.ContainsKey(RtnListID))
                    {
                        AllRtnListDatasHT.Remove(RtnListID);
                    }
                }
                // The list's own line is added for every operation, after the lines from its
                // items.
                relatedDeletesMsg += string.Format("RtnList record for rtnListID:{0}\n", RtnListID);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}", dt.ToString("G"),
                                              _sRtnListOrig.rtnListID, _sRtnListOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        #endregion

        #region AddRtnListItem

        /// <summary>
        /// Adds an entry (i.e., list item) to this ration list definition. 
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="insertPos"></param>
        /// <param name="defType"></param>
        /// <param name="itemID"></param>
        /// <param name="subItemID"></param>
        /// <returns></returns>
        [EZMethodInfo("Adding a ration list item definition")]
        public EZRC AddRtnListItem(DateTime dt, int insertPos, RLIDefType defType, int itemID, int subItemID)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                #region Put a new record for this item
                // The item record is tied to this list's ID. The enum passes through byte before
                // short, so defType is stored as its byte value.
                sRtnListItem sRtnListItem = new sRtnListItem();
                sRtnListItem.rtnListID = RtnListID;
                sRtnListItem.defType = (short)(byte)defType;
                sRtnListItem.itemID = itemID;
                sRtnListItem.subItemID = subItemID;
                sRtnListItem.dateTime = dt.Ticks;
                #endregion

                // The order for the new item is taken at insertPos within the current items,
                // through DispOrderCollection.
                DispOrderCollection idc = new DispOrderCollection(ezDB, _rtnListItemDatas);

                int dispOrder = 0;
                ezrc = idc.GetDispOrder(insertPos, out dispOrder);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                sRtnListItem.dispOrder = dispOrder;

                ezrc = _ezDB.PutRtnListItem(ref sRtnListItem);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                RtnListItemData rtnListItemData;
                // The item object is built with this list's _dateTime rather than dt, matching the
                // date GetData uses for the other items.
                ezrc = RtnListItemData.Constructor(_ezDB, _dateTime, this, sRtnListItem, out rtnListItemData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Save runs after the new row is written and its object built, but before that
                // object joins _rtnListItemDatas.
                ezrc = idc.Save();
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                _rtnListItemDatas.Add(rtnListItemData);

                try
                {
                    // The in-memory list is sorted with UtilityClassesSorter so its order follows
                    // the saved display orders. A failed sort is logged but not reported as a
                    // failure, since the item is already saved.
                    _rtnListItemDatas.Sort(new UtilityClassesSorter());
                }
                catch (Exception e1)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                    string.Format("Unable to sort."), e1, EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format(
                                    "Date: {0}, RtnListID: {1}, RtnList name: {2}, DefType: {3}, ItemID: {4}, SubItemID: {5}",
                                    dt.ToString("G"), _sRtnListOrig.rtnListID, _sRtnListOrig.name,
                                    defType.ToString(), itemID,
                                    subItemID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region ReorderRtnListItem

        /// <summary>
        /// Uses the DispOrder utility object to manage dispOrder numbers and reorder the ration list items collection.
        /// </summary>
        /// <param name="oldIndex"></param>
        /// <param name="newIndex"></param>
        [EZMethodInfo("Reordering ration list item definitions")]
        public EZRC ReorderRtnListItem(int oldIndex, int newIndex)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Moves the item at oldIndex to newIndex through DispOrderCollection and saves the
                // changed orders. Only then is the in-memory list sorted to match.
                DispOrderCollection idc = new DispOrderCollection(ezDB, _rtnListItemDatas);
                ezrc = idc.Reorder(oldIndex, newIndex);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                ezrc = idc.Save();
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                try
                {
                    // As in AddRtnListItem, a failed sort leaves the list in its old order but the
                    // call still succeeds, because the new orders are already saved.
                    _rtnListItemDatas.Sort(new UtilityClassesSorter());
                }
                catch (Exception e1)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                    string.Format("Unable to sort."), e1, EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, RtnListID: {1}, RtnList name: {2}", "-",
                                              _sRtnListOrig.rtnListID, _sRtnListOrig.name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #endregion
    }
}
