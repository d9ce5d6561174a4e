/*
 * Keeps a static cache of ingredient-group membership records for one calendar date, in a
 * two-level Hashtable keyed first by group ID and then by ingredient ID. The static Get overloads
 * and AddGroupItem share one preamble: clear the cache if the requested date differs from the
 * cached date, then run Build if the cache is not complete, and only then read or insert. Build
 * loads stored memberships from the database and adds default-group entries made from each
 * ingredient's category. Instances wrap one record and keep a snapshot of it, so UpdateDb can spot
 * changes made by others and merge them field by field before writing. A comparer at the end
 * orders IngrGroupData objects by name, ignoring case.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.Drawing.Printing;

using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Each instance holds one membership record. The static members hold every instance for the
    /// cached date, so both the lookups and the deletes here work through the same shared table.
    /// </summary>
    public class IngrGroupItemData : BaseUtility 
    {
        // privates
        static Hashtable            _allIngrGroupItemDatasHT = new Hashtable();
        /// <summary>
        /// Date of the cached data. Only its Date part is compared. It starts as the current time,
        /// so a first call for today builds the cache without clearing it.
        /// </summary>
        static DateTime             _hashDateTime = DateTime.Now;
        /// <summary>
        /// Set only after both loads in Build succeed. ClearAll resets it, which makes the next
        /// static call rebuild.
        /// </summary>
        static bool                 _haveAllData = false;
        /// <summary>
        /// Timestamp the parameterless UpdateDb uses when the dateTime setter has been called since
        /// the last successful save.
        /// </summary>
        DateTime                    _dateTime;
        bool                        _dateTimeChanged;
        /// <summary>
        /// Snapshot of the record as last read or written. UpdateDb compares its dateTime and
        /// fields against the database copy to find concurrent edits.
        /// </summary>
        sIngrGroupItem              _sIngrGroupItemOrig;
        /// <summary>
        /// Dirty flag checked by UpdateDb. When it is false, UpdateDb writes nothing and returns
        /// Successful.
        /// </summary>
        bool                        _updateSIngrGroupItem;
        EzDB                        _ezDB;
        sIngrGroupItem              _sIngrGroupItem;

        // publics
        static public Hashtable 
        AllIngrGroupItemDatasHT
        {
            // Returns the live shared table, not a copy, so anything a caller adds or removes
            // changes what every Get sees.
            get { return _allIngrGroupItemDatasHT; }
        }
       
        public DateTime 
        dateTime 
        {
            // Setting this also marks it as changed. UpdateDb(UpdateRec) then stamps the save with
            // this value instead of DateTime.Now.
            set
            {
                _dateTime		    = value;
                _dateTimeChanged	= true;
            }
            get{return _dateTime;}
        }
        public EzDB 
        ezDB
        {
            get{return _ezDB;}
        }

        public sIngrGroupItem 
        SIngrGroupItem
        {
            get{return _sIngrGroupItem;}
        }
        public int	
        IngrID
        {
            get{return _sIngrGroupItem.ingrID;}
        }
        public int	
        IngrGroupID
        {
            get{return _sIngrGroupItem.ingrGroupID;}
        }
        public byte	
        DeleteFlag
        {
            get{return _sIngrGroupItem.deletedFlag;}
        }
        public bool	
        UserEditable
        {
            // Default groups made in Build have IDs of int.MinValue plus the category, so for
            // category 3 the ID is -2147483645. Such negative IDs report false here.
            get 
            {
                // only if not default group
                if(_sIngrGroupItem.ingrGroupID < 0)
                    return false;

                return true;
            }
        }
        static internal bool	
        HaveAllData
        {
            get{return _haveAllData;}
        }

        /// <summary>
        /// The ticks stored in the record become _dateTime. The cloned snapshot is kept apart from
        /// _sIngrGroupItem so later local edits can be told from the state that was read.
        /// </summary>
        public IngrGroupItemData(EzDB ezDB, sIngrGroupItem ingrGroupItem)
        {
            _ezDB                   = ezDB;
            _sIngrGroupItem         = ingrGroupItem;
            _dateTime               = new DateTime(ingrGroupItem.dateTime);
            _sIngrGroupItemOrig     = (sIngrGroupItem)ingrGroupItem.Clone();
            _updateSIngrGroupItem   = false;
        }

        [EZMethodInfo("Building/retrieving records for all ingr group items")]
        static EZRC 
        Build(EzDB ezDB, DateTime dt)
        {
            // Fills the shared table in place without clearing it. If an earlier Build failed part
            // way, its entries stay, and the ContainsKey checks below skip them rather than
            // throwing on duplicate keys.
            EZRC rc = EZRC.Successful;

            try
            {
                ArrayList	        ingrGroupItemDatas = new ArrayList();
                // The false argument is passed through as is. Its meaning lies with
                // GetIngrGroupItems.
                rc = ezDB.GetIngrGroupItems(dt, out ingrGroupItemDatas, false);
                if(rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                
                // load the hashtable
                foreach(sIngrGroupItem ingrGroupItem in ingrGroupItemDatas)
                {
                    // The inner table for a group is created the first time that group ID appears.
                    // For a repeated group and ingredient pair, the first record read wins.
                    if(!_allIngrGroupItemDatasHT.ContainsKey(ingrGroupItem.ingrGroupID))
                    {
                        _allIngrGroupItemDatasHT.Add(ingrGroupItem.ingrGroupID, new Hashtable());
                    }
                    Hashtable ht = (Hashtable)_allIngrGroupItemDatasHT[ingrGroupItem.ingrGroupID];
                    if(!ht.ContainsKey(ingrGroupItem.ingrID))
                    {
                        IngrGroupItemData ingrGroupItemData = new IngrGroupItemData(ezDB, ingrGroupItem);
                        ht.Add(ingrGroupItem.ingrID, ingrGroupItemData);
                    }
                }



                // now get the ingredient list
                ArrayList	    ingrs = new ArrayList();
                rc = ezDB.GetIngredients(ref ingrs, dt);
                if(rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Second pass: every ingredient also becomes a member of a default group derived
                // from its category. These entries are built in memory only and are not written to
                // the database.
                foreach(sIngr ingr in ingrs)
                {
                    // create the groupId
                    int ingrGroupId = int.MinValue + ingr.category;

                    // create the ingrGroupItem
                    sIngrGroupItem ingrGroupItem = new sIngrGroupItem();
                    ingrGroupItem.ingrGroupID = ingrGroupId;
                    ingrGroupItem.ingrID = ingr.ingrID;
                    IngrGroupItemData ingrGroupItemData = new IngrGroupItemData(ezDB, ingrGroupItem);

                    // add to hashtable
                    if(!AllIngrGroupItemDatasHT.ContainsKey(ingrGroupId))
                    {
                        AllIngrGroupItemDatasHT.Add(ingrGroupId, new Hashtable());
                    }
                    Hashtable ht = (Hashtable)AllIngrGroupItemDatasHT[ingrGroupId];
                    // An ingredient already present in its default group is left as it is, so
                    // re-running Build does not replace existing instances.
                    if(!ht.ContainsKey(ingr.ingrID))
                    {
                        ht.Add(ingr.ingrID, ingrGroupItemData);
                    }

                }

                // Reached only when both database reads succeeded. If either one fails, the flag
                // stays false and the next static call retries Build.
                _haveAllData = true;
            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
                
            return rc;
        }

        [EZMethodInfo("Clearing all ingredient group member information")]
        static public EZRC
        ClearAll(EzDB ezDB)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // Resets the date to tick 0, so the next static call for any ordinary date sees a
                // mismatch, clears again and then rebuilds.
                _allIngrGroupItemDatasHT.Clear();
                _hashDateTime = new DateTime(0);
                _haveAllData = false;
            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
                
            return rc;
        }

        [EZMethodInfo("Retrieving ingr group item")]
        static public EZRC
        Get(EzDB ezDB, DateTime dt, int ingrGroupID, int ingrID, out IngrGroupItemData ingrGroupItemData)
        {
            ingrGroupItemData = null;
            EZRC rc = EZRC.Successful;

            try
            {
                // Compares calendar dates only. Requests at 09:00 and 17:30 on the same day share
                // one cache, while a request for another day throws the whole cache away. The
                // return code of ClearAll is not checked.
                if(dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if(!_haveAllData)
                {
                    // Build receives the full dt, but the cache is then labelled only by its date,
                    // so the data of the first call on a day serves later calls on that day.
                    rc = Build(ezDB, dt);
                    if(rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                // find it
                if(AllIngrGroupItemDatasHT.ContainsKey(ingrGroupID))
                {
                    Hashtable ht = (Hashtable)AllIngrGroupItemDatasHT[ingrGroupID];
                    if(ht.ContainsKey(ingrID))
                    {
                        ingrGroupItemData = (IngrGroupItemData)ht[ingrID];
                        return rc;
                    }
                }
            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, IngrGroupID: {1}, IngrID: {2}",
                    dt.ToString("g"),
                    ingrGroupID,
                    ingrID),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            // wasen't found so report error 
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                String.Format("Not Found - Date: {0}, IngrGroupID: {1}, IngrID: {2}",
                dt.ToString("g"),
                ingrGroupID,
                ingrID),
                EZErrorLevel.cCritical);

            return EZRC.RequestNotSuccessful;
        }

        [EZMethodInfo("Retrieving ingr group items")]
        static public EZRC
        Get(EzDB ezDB, DateTime dt, int ingrGroupID, out ArrayList ingrGroupItemDatas)
        {
            // If the group is absent, the result is this empty list with Successful, not an error.
            ingrGroupItemDatas = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if(dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if(!_haveAllData)
                {
                    rc = Build(ezDB, dt);
                    if(rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                // find it
                if(AllIngrGroupItemDatasHT.ContainsKey(ingrGroupID))
                {
                    Hashtable ht = (Hashtable)AllIngrGroupItemDatasHT[ingrGroupID];
                    // Copies the group's instances into a new list. Hashtable gives no order, so
                    // callers must sort if order matters.
                    ingrGroupItemDatas = new ArrayList(ht.Values);
                }
            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Same parameter types as the overload above, with dt and ezDB swapped, which is what lets
        /// both overloads exist. This one searches by ingredient across all groups.
        /// </summary>
        [EZMethodInfo("Retrieving ingr group ids")]
        static public EZRC
        Get(DateTime dt, EzDB ezDB, int ingrID, out ArrayList ingrGroupItemDatas)
        {
            ingrGroupItemDatas = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if(dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if(!_haveAllData)
                {
                    rc = Build(ezDB, dt);
                    if(rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                // find it
                ArrayList ingrGroupItemIDHTs = new ArrayList(AllIngrGroupItemDatasHT.Values);
                foreach(Hashtable ht in ingrGroupItemIDHTs)
                {
                    if(ht.ContainsKey(ingrID))
                    {
                        IngrGroupItemData ingrGroupItemData = (IngrGroupItemData)ht[ingrID];
                        ingrGroupItemDatas.Add(ingrGroupItemData);
                    }
                }
            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Adding a group setting to an ingredient")]
        static public EZRC
        AddGroupItem(EzDB ezDB, DateTime dt, int ingrGroupID, int ingrID, out IngrGroupItemData ingrGroupItemData)
        {
            ingrGroupItemData = null;
            EZRC rc = EZRC.Successful;

            try
            {
                if(dt.Date != _hashDateTime.Date)
                {
                    ClearAll(ezDB);
                    _hashDateTime = dt.Date;
                }
                if(!_haveAllData)
                {
                    rc = Build(ezDB, dt);
                    if(rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                // The record is stamped with dt.Ticks and written before the cache is touched, so
                // a failed write leaves the cache unchanged.
                sIngrGroupItem ingrGroupItem = new sIngrGroupItem();
                ingrGroupItem.ingrID = ingrID;
                ingrGroupItem.ingrGroupID = ingrGroupID;
                ingrGroupItem.dateTime = dt.Ticks;
                rc = ezDB.PutIngrGroupItem(ref ingrGroupItem);
                if(rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The new instance's snapshot carries the values as they stand after
                // PutIngrGroupItem, which receives the record by ref.
                ingrGroupItemData = new IngrGroupItemData(ezDB, ingrGroupItem);
                

                // add to hashtable
                if(!AllIngrGroupItemDatasHT.ContainsKey(ingrGroupID))
                {
                    AllIngrGroupItemDatasHT.Add(ingrGroupID, new Hashtable());
                }
                Hashtable ht = (Hashtable)AllIngrGroupItemDatasHT[ingrGroupID];
                // If the pair is already cached, the earlier instance stays in the table and the
                // returned instance is not cached.
                if(!ht.ContainsKey(ingrID))
                {
                    ht.Add(ingrID, ingrGroupItemData);
                }

            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, IngrID: {1}, IngrGroupID: {2}",
                    dt.ToString("G"), ingrID, ingrGroupID),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Refreshing ingredient group member information")]
        public override EZRC
        Refresh()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // Reads the record for the snapshot's timestamp into _sIngrGroupItem by ref, which
                // replaces any unsaved local edits. On success the snapshot is taken again from
                // the fresh copy.
                rc = _ezDB.GetIngrGroupItem(new DateTime(_sIngrGroupItemOrig.dateTime), 
                                      IngrID, 
                                      IngrGroupID,
                                      ref _sIngrGroupItem);
                if(rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                        String.Format("The record may have been deleted since last retrieved.  IngrID: {0}, IngrGroupID: {1}",
                        _sIngrGroupItemOrig.ingrID, 
                        _sIngrGroupItemOrig.ingrGroupID),
                        EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                _sIngrGroupItemOrig = (sIngrGroupItem)_sIngrGroupItem.Clone();

            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("IngrID: {0}, IngrGroupID: {1}",
                    _sIngrGroupItemOrig.ingrID, 
                    _sIngrGroupItemOrig.ingrGroupID),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Saving changed ingredient group member information to the database")]
        public EZRC
        UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            // Optimistic save. It reads the current database copy, and if that copy's timestamp
            // differs from the snapshot's, it either refuses or merges according to updateRec. It
            // then writes with timestamp dt.
            EZRC rc = EZRC.Successful;

            try
            {
                // see if anything chaged
                if(_updateSIngrGroupItem)
                {
                    // refresh it for safety
                    sIngrGroupItem tmp = new sIngrGroupItem(); tmp.ingrID = _sIngrGroupItem.ingrID; tmp.ingrGroupID = _sIngrGroupItem.ingrGroupID;
                    // tmp starts with only the two IDs and is filled by the read at dt. It becomes
                    // the base for the merge below.
                    rc = _ezDB.GetIngrGroupItem(dt, tmp.ingrID, tmp.ingrGroupID, ref tmp);
                    if(rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                            String.Format("The record may have been deleted since last retrieved.  IngrID: {0}, IngrGroupID: {1}",
                            _sIngrGroupItemOrig.ingrID, 
                            _sIngrGroupItemOrig.ingrGroupID),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                        

                    // chg was made - so see if since changed by others
                    if(_sIngrGroupItemOrig.dateTime != tmp.dateTime)
                    {
                        // was changed, either update or cancel it based on updateRec flag
                        if(updateRec == UpdateRec.IfNotChanged)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                System.Environment.StackTrace, 
                                String.Format("The record may have been changed since last retrieved.  IngrID: {0}, IngrGroupID: {1}",
                                _sIngrGroupItemOrig.ingrID, 
                                _sIngrGroupItemOrig.ingrGroupID),
                                EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // For each field changed locally, a conflict exists only when the database
                        // value differs from both the original and the local value. Take dispOrder
                        // as original 1, local 2: a database value of 3 is a conflict, a value of
                        // 2 is not. Either way the local value goes into tmp, while fields left
                        // unchanged locally keep the database value.
                        bool conflictDetected = false;
                        // may not be a conflict so check each field
                        if(_sIngrGroupItemOrig.userID != _sIngrGroupItem.userID)
                        {
                            if(tmp.userID != _sIngrGroupItemOrig.userID && tmp.userID != _sIngrGroupItem.userID)	// changed both
                                conflictDetected = true;
                            tmp.userID = _sIngrGroupItem.userID; // save the new one
                        }
                        if(_sIngrGroupItemOrig.dispOrder != _sIngrGroupItem.dispOrder)
                        {
                            if(tmp.dispOrder != _sIngrGroupItemOrig.dispOrder && tmp.dispOrder != _sIngrGroupItem.dispOrder)	// changed both
                                conflictDetected = true;
                            tmp.dispOrder = _sIngrGroupItem.dispOrder; // save the new one
                        }
                        if(_sIngrGroupItemOrig.version != _sIngrGroupItem.version)
                        {
                            if(tmp.version != _sIngrGroupItemOrig.version && tmp.version != _sIngrGroupItem.version)	// changed both
                                conflictDetected = true;
                            tmp.version = _sIngrGroupItem.version; // save the new one
                        }
                        if(_sIngrGroupItemOrig.devicID != _sIngrGroupItem.devicID)
                        {
                            if(tmp.devicID != _sIngrGroupItemOrig.devicID && tmp.devicID != _sIngrGroupItem.devicID)	// changed both
                                conflictDetected = true;
                            tmp.devicID = _sIngrGroupItem.devicID; // save the new one
                        }
                        if(_sIngrGroupItemOrig.deletedFlag != _sIngrGroupItem.deletedFlag)
                        {
                            if(tmp.deletedFlag != _sIngrGroupItemOrig.deletedFlag && tmp.deletedFlag != _sIngrGroupItem.deletedFlag)	// changed both
                                conflictDetected = true;
                            tmp.deletedFlag = _sIngrGroupItem.deletedFlag; // save the new one
                        }

                        // Only IfNoConflicts stops on a conflict here. With any other updateRec
                        // value that gets this far, the merged record is written even when
                        // conflictDetected is true.
                        if(conflictDetected && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                System.Environment.StackTrace, 
                                String.Format("The record may have been changed since last retrieved.  IngrID: {0}, IngrGroupID: {1}",
                                _sIngrGroupItemOrig.ingrID, 
                                _sIngrGroupItemOrig.ingrGroupID),
                                EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // The merged copy replaces the local record, so database changes to fields
                        // not edited locally are kept when it is written.
                        _sIngrGroupItem = tmp; // restore the modified one 
                    }

                    // The new timestamp is what later saves by this or another instance compare
                    // against their snapshots.
                    _sIngrGroupItem.dateTime = dt.Ticks;
                    rc = _ezDB.PutIngrGroupItem(ref _sIngrGroupItem);
                    if(rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // The snapshot is taken again after the write and its timestamp forced to dt,
                    // so the next UpdateDb compares against the value just stored.
                    _sIngrGroupItemOrig = (sIngrGroupItem)_sIngrGroupItem.Clone();
                    _sIngrGroupItemOrig.dateTime = dt.Ticks;
                    _updateSIngrGroupItem = false;
                    
                }
            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, IngrID: {1}, IngrGroupID: {2}",
                    dt.ToString("G"), 
                    _sIngrGroupItemOrig.ingrID, 
                    _sIngrGroupItemOrig.ingrGroupID),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        
        [EZMethodInfo("Saving changed ingredient group member information to the database")]
        public EZRC
        UpdateDb(UpdateRec updateRec)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // just call the other one
                if(_dateTimeChanged)
                    rc = UpdateDb(_dateTime, updateRec);
                else
                    rc = UpdateDb(DateTime.Now, updateRec);

                if(rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // reset it if called
                _dateTimeChanged = false;
            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("IngrID: {0}, IngrGroupID: {1}",
                    _sIngrGroupItemOrig.ingrID, 
                    _sIngrGroupItemOrig.ingrGroupID),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Deleting a group setting from an ingredient")]
        public EZRC
        DeleteGroupItem(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        {
            // okToDelete is set to true and not changed here. Any Operation other than Delete only
            // fills relatedDeletesMsg, which makes it usable as a preview.
            EZRC rc = EZRC.Successful;

            okToDelete = true;
            relatedDeletesMsg = "";

            try
            {
                // Replaces the empty string set above. Each record described below is then
                // appended as one line.
                relatedDeletesMsg = " Records to be deleted:\n";

                // ==== do deletions
                if(operation == Operation.Delete)
                {
                    // delete the detail(s)
                    _sIngrGroupItem.deletedFlag = 1;
                    _sIngrGroupItem.dateTime = dt.Ticks;
                    rc = ezDB.PutIngrGroupItem(ref _sIngrGroupItem);
                    if(rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // The cache entry is removed only after the write succeeds, and lookups use
                    // this instance's current IDs. Later Gets for the same date then no longer
                    // find it.
                    if(AllIngrGroupItemDatasHT.ContainsKey(IngrGroupID))
                    {
                        Hashtable ht = (Hashtable)AllIngrGroupItemDatasHT[IngrGroupID];
                        if(ht.ContainsKey(IngrID))
                        {
                            ht.Remove(IngrID);
                        }
                    }
                }
                
                // now add it's detail(s) to the display
                relatedDeletesMsg += String.Format("IngrGroupItem record for ingrID:{0}\n", IngrID);

            }
            catch(Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                    String.Format("Date: {0}, IngrID: {1}, IngrGroupID: {2}",
                    dt.ToString("G"),
                    _sIngrGroupItemOrig.ingrID, 
                    _sIngrGroupItemOrig.ingrGroupID),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
    }
    
    /// <summary>
    /// Sorts IngrGroupData objects by Name without regard to case, for use with ArrayList.Sort or
    /// similar calls that take an IComparer.
    /// </summary>
    public class 
    IngrGroupComparer : IComparer
    {	
        int IComparer.
        Compare(Object x, Object y)
        {
            IngrGroupData	a, b;

            // Both casts throw InvalidCastException if the list holds anything other than
            // IngrGroupData.
            a = (IngrGroupData)x;
            b = (IngrGroupData)y;

            // CaseInsensitiveComparer with no arguments uses the current thread's culture, so the
            // order can differ between machines with different culture settings.
            return new CaseInsensitiveComparer().Compare(a.Name, b.Name);
        }
    }
}
