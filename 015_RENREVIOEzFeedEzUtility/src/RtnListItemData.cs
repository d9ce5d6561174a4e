/*
 * Caches and manages the items of a ration list. Each item is one stored record keyed by list ID,
 * definition type, item ID and sub-item ID. The two static Constructor methods are the entry
 * points. They empty the shared cache when the requested date falls on a new day, then either
 * reuse the cached instance or build a new one and cache it. In both cases they run GetData to
 * fill in the display name. Setting DispOrder marks the record as changed, and UpdateDb then
 * writes it with a timestamp check and field merge. DeleteRtnListItem marks the record deleted and
 * drops it from the cache. GetObjects expands an item into the concrete ration and feeding pairs
 * it covers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// Wraps one stored list-item record, together with a baseline copy used to detect changes and
    /// the list data that owns it.
    /// </summary>
    public class RtnListItemData : BaseUtility, IDispOrder {
    
        /// <summary>
        /// Shared by every instance and by both Constructor overloads. It has four levels of nested
        /// tables, created on demand. For example, list 5, type Rtn, item 12, sub-item 0 is found
        /// through the list table, then the type table, then the item table, then the sub-item
        /// table.
        /// </summary>
        private static Hashtable _allRtnListItemDatasHT = new Hashtable();          // Hashtable of all RtnListItemDatas by RtnListID, type of definition, itemID, subItemID.
        /// <summary>
        /// Only the date part is compared, so any dt on another calendar day empties the cache. The
        /// initial value lets calls made today reuse entries, and ClearAll resets it to tick zero.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;       // The dateTime at which the RtnListItemDatas were created.

        /// <summary>
        /// Set only when GetData has built _itemName, which happens only when
        /// RtnListData.GetNameData is on.
        /// </summary>
        private bool _haveNameData;
        private DateTime _dateTime;
        /// <summary>
        /// Set only by the dateTime property setter. UpdateDb(UpdateRec) then stamps the save with
        /// _dateTime instead of the current time.
        /// </summary>
        private bool _dateTimeChanged;
        /// <summary>
        /// Snapshot of the record as last read or written. UpdateDb compares its dateTime against
        /// the stored record to see whether someone else has saved since, and uses its field values
        /// as the merge base.
        /// </summary>
        private sRtnListItem _sRtnListItemOrig;
        /// <summary>
        /// Dirty flag. UpdateDb writes nothing while this is false.
        /// </summary>
        private bool _updateSRtnListItem;
        private RtnListData _rtnListData;
        /// <summary>
        /// Working copy that callers change. It is reloaded by Refresh and replaced by the merged
        /// record in UpdateDb.
        /// </summary>
        private sRtnListItem _sRtnListItem;
        private string _itemName;
        private EzDB _ezDB;
        /// <summary>
        /// Scratch display order. It is exposed through DispOrderTmp and never written to the
        /// database.
        /// </summary>
        private int _dispOrderTmp;

        // ******************** Constructors ********************************

        [EZMethodInfo("Building/retrieving load list item definition information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, RtnListData lld, RLIDefType defType, int itemID, int subItemID, out RtnListItemData rtnListItemData) {
            
            
            rtnListItemData = null;

            EZRC ezrc = EZRC.Successful;
            
            try {
                // A cached item is reused only within one day. For example, the cache is filled on
                // one day and a call arrives with dt on the next day; the whole table, including
                // other lists' entries, is cleared first.
                if (dt.Date != _hashDateTime.Date) {
                    _hashDateTime = dt.Date;
                    AllRtnListItemDatasHT.Clear();
                }
                
                // Each missing level is added before descending, so the casts below always find a
                // Hashtable. The type key is stored as a short.
                if (!AllRtnListItemDatasHT.ContainsKey(lld.RtnListID)) {
                    AllRtnListItemDatasHT.Add(lld.RtnListID, new Hashtable());
                }

                Hashtable typeHT = (Hashtable) AllRtnListItemDatasHT[lld.RtnListID];

                if (!typeHT.ContainsKey((short) defType)) {
                    typeHT.Add((short) defType, new Hashtable());
                }
                
                Hashtable itemIDHT = (Hashtable) typeHT[(short) defType];

                if (!itemIDHT.ContainsKey(itemID)) {
                    itemIDHT.Add(itemID, new Hashtable());
                }

                Hashtable subItemIDHT = (Hashtable) itemIDHT[itemID];

                // If there is a hashed RtnListItemData, return it.

                if (subItemIDHT.ContainsKey(subItemID)) {
                    // Cache hit. The existing instance is returned instead of a new one, so every
                    // caller holding it sees the same state, including any unsaved edits.
                    rtnListItemData = (RtnListItemData) subItemIDHT[subItemID];

                    // This assigns the field directly, bypassing the dateTime setter, so
                    // _dateTimeChanged stays as it was and UpdateDb(UpdateRec) keeps its previous
                    // choice of timestamp.
                    rtnListItemData._dateTime = dt;


                    // The name is rebuilt on every hit, so ration or feeding renames show up
                    // without clearing the cache.
                    ezrc = rtnListItemData.GetData();

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                }
                
                // If not, construct a RtnListItemData, hash it and return it to the calling program.

                else {

                    sRtnListItem rtnListItem = new sRtnListItem();

                    // Cache miss. The record is read for dt, and a failed read returns
                    // RequestNotSuccessful with nothing cached.
                    ezrc = ezDB.GetRtnListItem(dt, lld.RtnListID, defType, itemID, subItemID, ref rtnListItem);
                    
                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    // The instance is added to the cache only after GetData succeeds, so a failure
                    // leaves no half-built entry behind.
                    RtnListItemData ssf = new RtnListItemData(ezDB, dt, lld, rtnListItem); 

                    ezrc = ssf.GetData();

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    rtnListItemData = ssf;
                    
                    // Guards the Add, which would throw on a duplicate key.
                    if (!subItemIDHT.ContainsKey(subItemID)) {
                        subItemIDHT.Add(subItemID, rtnListItemData);
                    }
                }
            }
            
            catch (Exception e) {
                // Any exception clears the out value, so a caller never gets a partly built object
                // together with Failed.
                rtnListItemData = null;

                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), lld.RtnListID, defType.ToString(), itemID, subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }
            
            return ezrc;
        }

        /// <summary>
        /// Same caching flow as the first overload, but the caller already holds the record, so
        /// nothing is read from the database. All four keys come from the record itself.
        /// </summary>
        [EZMethodInfo("Building/retrieving load list item definition information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, RtnListData lld, sRtnListItem rtnListItem, out RtnListItemData rtnListItemData) {
            
            rtnListItemData = null;

            EZRC ezrc = EZRC.Successful;

            try {
                if (dt.Date != _hashDateTime.Date) {
                    _hashDateTime = dt.Date;
                    AllRtnListItemDatasHT.Clear();
                }
                
                if (!AllRtnListItemDatasHT.ContainsKey(lld.RtnListID)) {
                    AllRtnListItemDatasHT.Add(lld.RtnListID, new Hashtable());
                }

                Hashtable typeHT = (Hashtable) AllRtnListItemDatasHT[lld.RtnListID];

                // Uses the record's stored defType value as the key, where the first overload
                // casts the enum to short.
                if (!typeHT.ContainsKey(rtnListItem.defType)) {
                    typeHT.Add(rtnListItem.defType, new Hashtable());
                }

                Hashtable itemIDHT = (Hashtable) typeHT[rtnListItem.defType];

                if (!itemIDHT.ContainsKey(rtnListItem.itemID)) {
                    itemIDHT.Add(rtnListItem.itemID, new Hashtable());
                }

                Hashtable subItemIDHT = (Hashtable) itemIDHT[rtnListItem.itemID];
                
                if (subItemIDHT.ContainsKey(rtnListItem.subItemID)) {
                    rtnListItemData = (RtnListItemData) subItemIDHT[rtnListItem.subItemID];

                    rtnListItemData._dateTime = dt;

                    ezrc = rtnListItemData.GetData();

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                }
                
                else {
                    // The given record becomes the working copy, and a clone of it becomes the
                    // baseline.
                    rtnListItemData = new RtnListItemData(ezDB, dt, lld, rtnListItem);

                    ezrc = rtnListItemData.GetData();

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                    
                    if (!subItemIDHT.ContainsKey(rtnListItem.subItemID)) {
                        subItemIDHT.Add(rtnListItem.subItemID, rtnListItemData);
                    }
                }
            }
            
            catch (Exception e) {
                rtnListItemData = null;

                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), lld.RtnListID, rtnListItem.defType, rtnListItem.itemID, rtnListItem.subItemID), e, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            
            return ezrc;
        }

        // ******************** Constructor ********************************

        public RtnListItemData(EzDB ezDB, DateTime dt, RtnListData rld, sRtnListItem rtnListItem) {
            // The date and database handle come from the owning list data. The dt and ezDB
            // parameters are not used here.
            _dateTime = rld.dateTime;
            // Cloned so that later edits to _sRtnListItem do not reach the baseline that UpdateDb
            // compares against.
            _sRtnListItemOrig = (sRtnListItem) rtnListItem.Clone();
            _rtnListData = rld;
            _ezDB = rld.ezDB;
            _sRtnListItem = rtnListItem;
        }

        // ******************** Clear All Hashed RtnListItemDatas ********************

        [EZMethodInfo("Clearing all load list item definition information")]
        public static EZRC ClearAll(EzDB ezDB) {
            EZRC ezrc = EZRC.Successful;

            try {
                // Empties the cache for every list at once. Instances already handed out stay
                // usable but are no longer shared.
                _allRtnListItemDatasHT.Clear();
                // Tick zero makes the next Constructor call's date check clear the already empty
                // table again, unless that dt also falls on day one of year one.
                _hashDateTime = new DateTime(0);
            }
            
            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);

                return EZRC.Failed;
            }
            
            return ezrc;
        }

        // ******************** Getters/Setters ****************************

        // Read/Write properties

        public static Hashtable AllRtnListItemDatasHT {
            get {
                return _allRtnListItemDatasHT;
            }
        }

        public EzDB ezDB {
            get {
                return _ezDB;
            }
        }

        public DateTime dateTime {
            get { 
                return _dateTime;
            }
        
            set {
                _dateTime = value;
                // Marks the date as explicitly set, so the next UpdateDb(UpdateRec) stamps the
                // record with this value.
                _dateTimeChanged = true; 
            } 
        }

        public bool UpdateRtnListItem {
            get {
                return _updateSRtnListItem;
            }

            set {
                // Lets callers force or cancel a write on the next UpdateDb.
                _updateSRtnListItem = value;
            }
        }

        // Read-only properties
        
        public bool HaveNameData {
            get {
                // Stays false when names were not requested, in which case ItemName is null.
                return _haveNameData;
            }
        }

        public sRtnListItem SRtnListItem {
            get {
                return _sRtnListItem;
            }
        }

        public int RtnListID {
            get {
                return _sRtnListItem.rtnListID;
            }
        }

        public int ItemID {
            get {
                return _sRtnListItem.itemID;
            }
        }

        public int SubItemID {
            get {
                return _sRtnListItem.subItemID;
            }
        }

        public RLIDefType DefinitionType {
            get {
                // The record stores the type numerically, and this casts it back to the enum used
                // for the switches in GetData and GetObjects.
                return (RLIDefType) _sRtnListItem.defType;
            }
        }

        public string ItemName {
            get {
                return _itemName;
            }
        }
        
        /// <summary>
        /// Returns the same text as ItemName.
        /// </summary>
        public string Name {
            get {
                return _itemName;
            }
        }

        public int DispOrder {
            get {
                return _sRtnListItem.dispOrder;
            }
            
            set {
                // Changing the order marks the record dirty, so UpdateDb will persist it.
                _sRtnListItem.dispOrder = value;
                _updateSRtnListItem = true;
            }
        }

        public int DispOrderTmp {
            get {
                return _dispOrderTmp;
            }
            
            set {
                // Stored only in memory, and unlike DispOrder it does not mark the record dirty.
                _dispOrderTmp = value;
            }
        }

        // ******************** Refreshers ********************

        // If the record has been deleted since it was retrieved, it will return an
        // error and you will need to re-build the object

        [EZMethodInfo("Refreshing load list item definition information")]
        public override EZRC Refresh() {
            EZRC ezrc = EZRC.Successful;

            try {
                // Reads the record at the baseline's timestamp straight into the working copy, so
                // any unsaved edits in _sRtnListItem are replaced by stored values. The dirty flag
                // is left untouched.
                ezrc = _ezDB.GetRtnListItem(new DateTime(_sRtnListItemOrig.dateTime), RtnListID, DefinitionType, ItemID, SubItemID, ref _sRtnListItem);

                if (ezrc != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("The record has been deleted since it was last retrieved.  RtnListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sRtnListItemOrig.rtnListID,
                        _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID), EZErrorLevel.cCritical);
                    
                    return EZRC.RequestNotSuccessful;
                }
                
                // After a successful reload the baseline matches the working copy again.
                _sRtnListItemOrig = (sRtnListItem) _sRtnListItem.Clone();
            }
            
            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("RtnListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sRtnListItemOrig.rtnListID,
                     _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }
            
            return ezrc;
        }

        // ******************** Retrieve Data from the Database ************

        [EZMethodInfo("Retrieving rtn list item definition information from the database")]
        public EZRC GetData() {
            EZRC ezrc = EZRC.Successful;

            try {
                // Names are built only when the static GetNameData switch is on. Otherwise the
                // method does nothing and returns Successful.
                if (RtnListData.GetNameData) {
                    // Get the fdng names, if neccessary

                    string fdngName = "";
                    string subFdngName = "";

                    // Builds a readable name per definition type. The two list-wide types need no
                    // lookup; the others look up names by ItemID and, for RtnFdng, by SubItemID.
                    if (DefinitionType == RLIDefType.AllRations) {
                        _itemName = "all rations";
                    }

                    else if (DefinitionType == RLIDefType.AllRtnFdngs) {
                        _itemName = "all rtn/fdngs";
                    }

                    else if (DefinitionType == RLIDefType.AllRtnFdngsInFdng) {
                        ezrc = CurrentRecs.GetFdngName(_ezDB, ItemID, out fdngName);

                        if (ezrc != EZRC.Successful) {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                            // A failed lookup is logged but downgraded to Successful, so the name
                            // ends up with an empty part instead of failing the whole item.
                            ezrc = EZRC.Successful;  // If there is no data, just return what you can
                        }

                        _itemName = "all rtn/fdngs in feeding: " + fdngName;
                    }

                    else if (DefinitionType == RLIDefType.Rtn) {
                        ezrc = CurrentRecs.GetRtnName(_ezDB, ItemID, out fdngName);

                        if (ezrc != EZRC.Successful) {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                            ezrc = EZRC.Successful;  // If there is no data, just return what you can
                        }

                        // In this branch the ration name was read into fdngName. For example,
                        // ration "Mix A" gives "ration: Mix A".
                        _itemName = "ration: " + fdngName;
                    }

                    else if (DefinitionType == RLIDefType.RtnFdng) {
                        ezrc = CurrentRecs.GetRtnName(_ezDB, ItemID, out fdngName);

                        if (ezrc != EZRC.Successful) {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                            ezrc = EZRC.Successful;
                        }
                        
                        // The result of the ration lookup above was already downgraded, so
                        // overwriting ezrc here loses nothing.
                        ezrc = CurrentRecs.GetFdngName(_ezDB, SubItemID, out subFdngName);

                        if (ezrc != EZRC.Successful) {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                            ezrc = EZRC.Successful;
                        }

                        // For example, ration "Mix A" with feeding "AM" gives "ration: Mix A,
                        // feeding: AM".
                        _itemName = "ration: " + fdngName + ", feeding: " + subFdngName;
                    }

                    else {
                        // Any other definition type gets a placeholder name but still counts as
                        // having name data.
                        _itemName = "(not yet supported)";
                    }

                    _haveNameData = true;
                 }
            }
            
            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("RtnListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sRtnListItemOrig.rtnListID,
                     _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }

            return ezrc;
        }

        // ******************** Update - Save Data to the Database ************

        [EZMethodInfo("Saving changed load list item definition information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec) {
            EZRC ezrc = EZRC.Successful;

            try {
                // Nothing is read or written unless the record is dirty, and the method then
                // returns Successful.
                if (_updateSRtnListItem) {
                    // Get the latest record from the database for comparison with the current

                    sRtnListItem recordOnDb = new sRtnListItem();

                    // Only the four key fields are filled in, and they are used to fetch the
                    // current stored version of this record.
                    recordOnDb.rtnListID = _sRtnListItem.rtnListID;
                    recordOnDb.defType = _sRtnListItem.defType;
                    recordOnDb.itemID = _sRtnListItem.itemID;
                    recordOnDb.subItemID = _sRtnListItem.subItemID;

                    // Reads at dt, not at the baseline's timestamp. If the read fails, the record
                    // is taken as deleted and the save stops.
                    ezrc = _ezDB.GetRtnListItem(dt, recordOnDb.rtnListID, (RLIDefType) recordOnDb.defType, recordOnDb.itemID, recordOnDb.subItemID, 
                        ref recordOnDb);

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("The record has been deleted since it was last retrieved.  Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", 
                                dt.ToString("G"), _sRtnListItemOrig.rtnListID, _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID),
                                EZErrorLevel.cCritical);
                        
                        return EZRC.RequestNotSuccessful;
                    }

                    // The stored timestamp differing from the baseline means another save happened
                    // after this object read the record. Equal stamps skip straight to the write
                    // with the working copy unchanged.
                    if (_sRtnListItemOrig.dateTime != recordOnDb.dateTime) {
                        // IfNoChanges refuses any concurrent save, even one that touched fields
                        // this object left alone.
                        if (updateRec == UpdateRec.IfNoChanges) {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("The record has been changed since it was last retrieved.  Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", 
                            dt.ToString("G"), _sRtnListItemOrig.rtnListID, _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID),
                                EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }

                        // Try to merge changes to this record
                        
                        bool changesConflict = false;

                        // Three-way merge per field: a field counts only if this object changed it
                        // from the original; it conflicts only when the stored value differs from
                        // both the original and ours. Example: original dispOrder 3, ours 5, stored 4 is a
                        // conflict; stored 5 is not. Fields this object left alone keep the stored
                        // value.
                        if (_sRtnListItemOrig.userID != _sRtnListItem.userID) {
                            if (recordOnDb.userID != _sRtnListItemOrig.userID && recordOnDb.userID != _sRtnListItem.userID) {
                                changesConflict = true;
                            }
                            
                            recordOnDb.userID = _sRtnListItem.userID;
                        }

                        if (_sRtnListItemOrig.dispOrder != _sRtnListItem.dispOrder) {
                            if (recordOnDb.dispOrder != _sRtnListItemOrig.dispOrder && recordOnDb.dispOrder != _sRtnListItem.dispOrder) {
                                changesConflict = true;
                            }
                            
                            recordOnDb.dispOrder = _sRtnListItem.dispOrder;
                        }

                        if (_sRtnListItemOrig.version != _sRtnListItem.version) {
                            if (recordOnDb.version != _sRtnListItemOrig.version && recordOnDb.version != _sRtnListItem.version) {
                                changesConflict = true;
                            }
                            
                            recordOnDb.version = _sRtnListItem.version;
                        }

                        if (_sRtnListItemOrig.devicID != _sRtnListItem.devicID) {
                            if (recordOnDb.devicID != _sRtnListItemOrig.devicID && recordOnDb.devicID != _sRtnListItem.devicID) {
                                changesConflict = true;
                            }
                            
                            recordOnDb.devicID = _sRtnListItem.devicID;
                        }

                        if (_sRtnListItemOrig.deletedFlag != _sRtnListItem.deletedFlag) {
                            if (recordOnDb.deletedFlag != _sRtnListItemOrig.deletedFlag && recordOnDb.deletedFlag != _sRtnListItem.deletedFlag) {
                                changesConflict = true;
                            }
                            
                            recordOnDb.deletedFlag = _sRtnListItem.deletedFlag;
                        }

                        // Only IfNoConflicts stops on a conflict. Any other updateRec value goes
                        // on and writes this object's values over the conflicting stored ones.
                        if (changesConflict && updateRec == UpdateRec.IfNoConflicts) {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("The record has been changed since it was last retrieved.  Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", 
                            dt.ToString("G"), _sRtnListItemOrig.rtnListID, _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID),
                                EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }
                        
                        // The merged record, made of stored values plus this object's changed
                        // fields, becomes the working copy that is written.
                        _sRtnListItem = recordOnDb;
                    }

                    // The save time is stored as ticks in the record, which is what later
                    // timestamp comparisons check.
                    _sRtnListItem.dateTime = dt.Ticks;

                    ezrc = _ezDB.PutRtnListItem(ref _sRtnListItem);

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                    
                    // The written record becomes the new baseline, so the next UpdateDb will see
                    // no concurrent change unless someone else saves in between.
                    _sRtnListItemOrig = (sRtnListItem) _sRtnListItem.Clone();

                    _sRtnListItemOrig.dateTime = dt.Ticks;

                    // Cleared only after a successful write, so a failed save can be retried.
                    _updateSRtnListItem = false;
                }
            }
            
            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", 
                        dt.ToString("G"), _sRtnListItemOrig.rtnListID, _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }

            return ezrc;
        }

        [EZMethodInfo("Saving changed load list item definition information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec) {
            EZRC ezrc = EZRC.Successful;

            try {
                if (_dateTimeChanged) {
                    // Uses the date set through the dateTime property. Without one, the current
                    // time stamps the save.
                    ezrc = UpdateDb(_dateTime, updateRec);  // To use datetime assigned to object by EzFeed
                }

                else { 
                    ezrc = UpdateDb(DateTime.Now, updateRec);
                }

                if (ezrc != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        
                    return EZRC.RequestNotSuccessful;
                }

                // Kept set when the save fails, so a retry uses the same date.
                _dateTimeChanged = false;
            }
            
            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("RtnListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sRtnListItemOrig.rtnListID,
                     _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }

            return ezrc;
        }

        // ******************** Add/Delete Rows Methods ********************
        
        [EZMethodInfo("Adding a rtn list item definition")]
        public static EZRC AddRtnListItem(EzDB ezDB, DateTime dt, int insertPos, int rtnListID, RLIDefType defType, int itemID, int subItemID) {
            EZRC ezrc = EZRC.Successful;

            try {
                RtnListData rld;
                
                // Loads, or takes from its own cache, the list data for the ID and date. The
                // insertion itself, including how insertPos is used, happens in
                // RtnListData.AddRtnListItem.
                ezrc = RtnListData.Constructor(ezDB, dt, rtnListID, out rld);

                if (ezrc != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        
                    return EZRC.RequestNotSuccessful;
                }

                ezrc = rld.AddRtnListItem(dt, insertPos, defType, itemID, subItemID);
            
                if (ezrc != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        
                    return EZRC.RequestNotSuccessful;
                }
            }
            
            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"), rtnListID,
                     defType, itemID, subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }

            return ezrc;
        }

        [EZMethodInfo("Deleting a load list item definition")]
        public EZRC DeleteRtnListItem(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg) {
            EZRC ezrc = EZRC.Successful;
                                
            // okToDelete is set to true here and never changed in this method.
            okToDelete = true;

            relatedDeletesMsg = "";

            try {
                // Built for any operation, so a caller can show what would be removed before
                // actually deleting. For list 7 the full text is " Records to be
                // deleted:\nRtnListItem record for rtnListID:7\n".
                relatedDeletesMsg = " Records to be deleted:\n";

                // Only Delete changes anything. Other operations leave the record, the cache and
                // the parent list as they are.
                if (operation == Operation.Delete) {
                    // A soft delete: the flag and timestamp are written directly through
                    // PutRtnListItem, without the merge check in UpdateDb, and the baseline is not
                    // updated.
                    _sRtnListItem.deletedFlag = 1;

                    _sRtnListItem.dateTime = dt.Ticks;

                    ezrc = ezDB.PutRtnListItem(ref _sRtnListItem);

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        
                        return EZRC.RequestNotSuccessful;
                    }

                    // Each level of the cache is checked before descending, so an item that was
                    // never cached, or was cleared with ClearAll, is simply skipped.
                    if (AllRtnListItemDatasHT.ContainsKey(RtnListID)) {
                        Hashtable typeHT = (Hashtable) AllRtnListItemDatasHT[RtnListID];

                        if (typeHT.ContainsKey((short) DefinitionType)) {
                            Hashtable itemIDHT = (Hashtable) typeHT[(short) DefinitionType];

                            if (itemIDHT.ContainsKey(ItemID)) {
                                Hashtable subItemIDHT = (Hashtable) itemIDHT[ItemID];

                                if (subItemIDHT.ContainsKey(SubItemID)) {
                                    subItemIDHT.Remove(SubItemID);
                                }
                            }
                        }
                    }

                    // Also detaches this item from the owning list's collection, so the list no
                    // longer presents it.
                    _rtnListData.RtnListItemDatas.Remove(this);
                }

                relatedDeletesMsg += String.Format("RtnListItem record for rtnListID:{0}\n", RtnListID);
            }

            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, RtnListID: {1}, definition type: {2}, ItemID: {3}, SubItemID: {4}", 
                        dt.ToString("G"), _sRtnListItemOrig.rtnListID, _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }

            return ezrc;
        }

        // ******************** Load List Item Related Methods ********************

        [EZMethodInfo("Retriving the loads for a load list item definition")]
        public EZRC GetObjects(out ArrayList items) {
            // items is created before the try block, so the caller always gets a list. Definition
            // types not handled below return it empty with Successful.
            items = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try {
                RtnListItemObject rtnListItemObject = null;
                
                // Builds a progress tree with rations at the top and their feedings below, then
                // emits one entry for each ration-feeding pair, named "ration-feeding".
                if (DefinitionType == RLIDefType.AllRtnFdngs) {
                    FdngProgress allRtnFdngProgress = new FdngProgress(_ezDB, _dateTime, false);
                    
                    // The return codes of Build and GetFdngProgDatas are not checked here. The
                    // method's result is whichever code was assigned last.
                    ezrc = allRtnFdngProgress.Build(FdngProgType.Ration, FdngProgType.Feeding, FdngProgType.None, FdngProgType.None);

                    ArrayList allRtnFdngsFdngProgressData;
                    ezrc = allRtnFdngProgress.BaseFdngProgData.GetFdngProgDatas(out allRtnFdngsFdngProgressData);

                    string rtnFdngName = "";
                    foreach (FdngProgData rtnProgressData in allRtnFdngsFdngProgressData) {
                        ArrayList fdngProgressDatas;
                        ezrc = rtnProgressData.GetFdngProgDatas(out fdngProgressDatas);

                        foreach (FdngProgData fdngProgressData in fdngProgressDatas) {
                            rtnFdngName = rtnProgressData.Name + "-" + fdngProgressData.Name;
                            rtnListItemObject = new RtnListItemObject(rtnFdngName, fdngProgressData.RtnID, fdngProgressData.FdngID);
                            items.Add(rtnListItemObject);
                        }
                    }
                }
                
                else if (DefinitionType == RLIDefType.AllRtnFdngsInFdng) {
                    FdngProgress allRtnFdngProgress = new FdngProgress(_ezDB, _dateTime, false);
                    
                    // Here the tree is grouped the other way, feeding first, so the rations under
                    // the feeding named by ItemID can be found directly.
                    ezrc = allRtnFdngProgress.Build(FdngProgType.Feeding, FdngProgType.Ration, FdngProgType.None, FdngProgType.None);

                    FdngProgData fdngProgressData;
                    // Looks up the single feeding node whose ID is ItemID.
                    ezrc = allRtnFdngProgress.BaseFdngProgData.GetChildFdngProgData(ItemID, out fdngProgressData);

                    if (ezrc == EZRC.Successful) {
                        ArrayList rtnProgressDatas;
                        ezrc = fdngProgressData.GetFdngProgDatas(out rtnProgressDatas);

                        string rtnFdngName = "";
                        foreach (FdngProgData rtnProgressData in rtnProgressDatas) {
                            rtnFdngName = rtnProgressData.Name + "-" + fdngProgressData.Name;
                            rtnListItemObject = new RtnListItemObject(rtnFdngName, rtnProgressData.RtnID, rtnProgressData.FdngID);
                            items.Add(rtnListItemObject);
                        }
                    }
                    
                    else {
                        // A lookup failure other than RequestNotSuccessful counts as "no such
                        // feeding today": its logged error is removed and an empty list is
                        // returned as Successful.
                        if (ezrc != EZRC.RequestNotSuccessful) {
                            ezrc = EZRC.Successful;

                            ezDB.Errors.ClearLastStackTraceError();
                        }
                        
                        else {
                            // RequestNotSuccessful is passed on to the caller as a real error.
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        
                            return ezrc;
                        }
                    }
                }

                else if (DefinitionType == RLIDefType.RtnFdng) {
                    RtnData rtnData;
                    // The item names one ration (ItemID) and one feeding (SubItemID), and the
                    // result is exactly one pair. A failure loading either returns with the list
                    // still empty.
                    ezrc = RtnData.Constructor(_ezDB, _dateTime, RationType.Mix, ItemID, out rtnData);

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                    
                    FdngData fdngData;
                    ezrc = FdngData.Constructor(_ezDB, _dateTime, SubItemID, out fdngData);

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    string rtnFdngName = "";
                    rtnFdngName = rtnData.Name + "-" + fdngData.Name;
                    rtnListItemObject = new RtnListItemObject(rtnFdngName, rtnData.RtnID, fdngData.FdngID);
                    items.Add(rtnListItemObject);
                }
            
                else if (DefinitionType == RLIDefType.AllRations) {
                    ArrayList allRtnDatas = new ArrayList();
                    // Lists every ration valid at _dateTime.
                    ezrc = RtnData.GetAllRtnDatas(_ezDB, _dateTime, ref allRtnDatas);

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    foreach (RtnData rtnData in allRtnDatas) {
                        // Rations with ID 0 are left out.
                        if (rtnData.RtnID != 0) {
                            // Ration-only entries use 0 as the feeding ID.
                            rtnListItemObject = new RtnListItemObject(rtnData.Name, rtnData.RtnID, 0);
                            items.Add(rtnListItemObject);
                        }
                    }
                }

                else if (DefinitionType == RLIDefType.Rtn) {
                    RtnData rtnData;
                    ezrc = RtnData.Constructor(_ezDB, _dateTime, RationType.Mix, ItemID, out rtnData);

                    if (ezrc != EZRC.Successful) {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    // One entry for the ration named by ItemID, with feeding ID 0.
                    rtnListItemObject = new RtnListItemObject(rtnData.Name, rtnData.RtnID, 0);
                    items.Add(rtnListItemObject);
                }
            }
            
            catch (Exception e) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("RtnListID: {0}, definition type: {1}, ItemID: {2}, SubItemID: {3}", _sRtnListItemOrig.rtnListID,
                     _sRtnListItemOrig.defType, _sRtnListItemOrig.itemID, _sRtnListItemOrig.subItemID), e, EZErrorLevel.bException);
                
                return EZRC.Failed;
            }
            
            return ezrc;
        }
    }

    /// <summary>
    /// One concrete entry produced by GetObjects: a display name with a ration ID and a feeding ID.
    /// The feeding ID is 0 when the entry stands for a whole ration.
    /// </summary>
    public class RtnListItemObject {
        private string _name = "";
        private int _rtnID;
        private int _fdngID;

        [EZMethodInfo("Creating RtnListItemObject data")]
        public RtnListItemObject(string name, int rtnID, int fdngID) {
            _name = name;
            _rtnID = rtnID;
            _fdngID = fdngID;
        }
        
        public string Name {
            get {
                return _name;
            }
        }
        
        public int RtnID {
            get {
                return _rtnID;
            }
        }
        
        public int FdngID {
            get {
                return _fdngID;
            }
        }
    }

    /// <summary>
    /// Adapts the non-generic StructuralComparisons.StructuralEqualityComparer to
    /// IEqualityComparer&lt;T&gt;. This lets arrays and tuples used as generic keys compare element
    /// by element, so two separate int[] { 1, 2 } are equal and hash alike.
    /// </summary>
    public class StructuralEqualityComparer<T> : IEqualityComparer<T>
{
    static StructuralEqualityComparer<T> defaultComparer;
    public bool Equals(T x, T y)
    {
        return StructuralComparisons.StructuralEqualityComparer.Equals(x, y);
    }
    public int GetHashCode(T obj)
    {
        return StructuralComparisons.StructuralEqualityComparer.GetHashCode(obj);
    }
    /// <summary>
    /// Creates one instance on first use and keeps it. The null check is not locked, so concurrent
    /// first reads may each create an instance, and all of them behave the same.
    /// </summary>
    public static StructuralEqualityComparer<T> Default
    {
        get {
            StructuralEqualityComparer<T> comparer = defaultComparer;
            if (comparer == null)
            {
                comparer = new StructuralEqualityComparer<T>();
                defaultComparer = comparer;
            }
            return comparer;
        }
    }
}
}
