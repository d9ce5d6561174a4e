/*
 * Reads and writes versioned load list item and ration list records in the DB4CLR database behind
 * _database, as part of the EzDB class. Each record's dateTime holds ticks and is stored negated,
 * so newer versions of a key sort before older ones. Lookups build a key with the negated as-of
 * time and try an exact Read; on KeyNotFoundErr they step with Next to the following entry and
 * check that its key still matches. Scans repeat this for each ID from 0 upward, or walk the file
 * with Next alone. Put methods stamp user and device, negate the date, call Add and
 * CreateSyncUpdates, then restore positive ticks; failures go to Errors and come back as EZRC
 * codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    #region EZDB Class
        
    /// <summary>
    /// EZ Database Utility class
    /// </summary>
    public partial class EzDB : IEZfeedSync
    {
        #region Auto generated methods

        #region Get current records methods

        /// <summary>
        /// Retrieving all current load list records
        /// </summary>
        /// <param name="loadLists">load list records</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving all current load lists records")]
        public EZRC GetLoadListRecs_AllCurrent(out ArrayList loadLists)
        {
            // The list is created before anything else, so the out parameter is valid on every
            // return, Failed included, and holds whatever was gathered before a failure.
            loadLists = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                // A null _database or a closed connection is logged as aFatal and returns Failed
                // with the empty list; the same guard opens every method here that touches the
                // database.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // One ldList instance is both the search key and the read buffer for every
                        // pass, which is why each accepted record is added as a Clone.
                        sLoadList ldList = new sLoadList();
                        int i = 0;
                        DB4RC rc = DB4RC.Successful;
                        // i is the ID searched. For each ID the loop yields the newest version not
                        // later than now, whatever its deletedFlag. The loop ends at the first
                        // Read that is neither a hit nor KeyNotFoundErr, or at the first failed
                        // Next, which means past the last ID. A DB4Exception is logged, and the
                        // records gathered so far are returned with Failed.
                        while (rc == DB4RC.Successful)
                        {
                            ldList.loadListID = i;
                            // Stored dates are negated, so entries after this key position are
                            // versions of this ID stamped earlier than now, followed by the
                            // entries of higher IDs.
                            ldList.dateTime = DateTime.Now.Ticks * -1;

                            rc = _database.Read(ldList);
                            if (rc == DB4RC.Successful)
                            {
                                ldList.dateTime = ldList.dateTime * -1;
                                loadLists.Add(ldList.Clone());
                            }
                            else if (rc == DB4RC.KeyNotFoundErr)
                            {
                                rc = _database.Next(ldList);
                                if (rc == DB4RC.Successful)
                                {
                                    // Jumping i to the ID that Next reached skips IDs that have no
                                    // records. Example: IDs 0 and 5 exist; after 0, searching 1
                                    // lands on 5, i becomes 6 after the increment, and IDs 2 to 4
                                    // are never tried.
                                    i = ldList.loadListID;
                                    ldList.dateTime = ldList.dateTime * -1;
                                    loadLists.Add(ldList.Clone());
                                }
                            }
                            i++;
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                // Any exception other than DB4Exception returns Failed at once; loadLists keeps
                // what was added before it.
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving all current ration lists records
        /// </summary>
        /// <param name="rtnLists">ration list records</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving all current ration lists records")]
        public EZRC GetRtnListRecs_AllCurrent(out ArrayList rtnLists)
        {
            // This is the ration list form of GetLoadListRecs_AllCurrent, keyed by rtnListID. The
            // out list is created first, so it is valid on every return.
            rtnLists = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtnList rtnList = new sRtnList();
                        int i = 0;
                        DB4RC rc = DB4RC.Successful;
                        while (rc == DB4RC.Successful)
                        {
                            // The search key is this ID with the negated current time. On a miss,
                            // Next reaches this ID's newest version not later than now or, if
                            // there is none, the first entry of a higher ID.
                            rtnList.rtnListID = i;
                            rtnList.dateTime = DateTime.Now.Ticks * -1;

                            rc = _database.Read(rtnList);
                            if (rc == DB4RC.Successful)
                            {
                                rtnList.dateTime = rtnList.dateTime * -1;
                                // The record is cloned because rtnList is refilled by every later
                                // Read and Next.
                                rtnLists.Add(rtnList.Clone());
                            }
                            else if (rc == DB4RC.KeyNotFoundErr)
                            {
                                rc = _database.Next(rtnList);
                                if (rc == DB4RC.Successful)
                                {
                                    // i takes the ID that Next landed on, so IDs with no records
                                    // are skipped instead of being searched one at a time.
                                    i = rtnList.rtnListID;
                                    rtnList.dateTime = rtnList.dateTime * -1;
                                    rtnLists.Add(rtnList.Clone());
                                }
                            }
                            // A Read code other than a hit or KeyNotFoundErr, or a failed Next,
                            // leaves rc unsuccessful and ends the loop; the list gathered so far
                            // is then returned with Successful.
                            i++;
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        // A DB4Exception ends the scan with Failed, but the records already in
                        // rtnLists stay there.
                        Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion    
    
        #region Next availble database ID methods

        /// <summary>
        /// Retrieving next available database ID for load list item record
        /// </summary>
        /// <param name="loadListID">load list ID</param>
        /// <param name="defType">combine/list item definition type during sync check (if performed)</param>
        /// <param name="itemID">item ID of item within combine/list identified by defType</param>
        /// <param name="subItemID">Database record type</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving next available database ID for load list item record")]
        public EZRC GetNextAvailableSubItemID(int loadListID, CombListItemDefType defType, int itemID, out int subItemID)
        {
            EZRC ezrc = EZRC.Successful;
            // subItemID is set to 0 first so it has a defined value on every path, Failed
            // included.
            subItemID = 0;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sLoadListItem loadListItem = new sLoadListItem();
                        loadListItem.loadListID = loadListID;
                        // defType is stored as a short, so it is cast here and again when the
                        // record reached by Prev is compared.
                        loadListItem.defType = (short)defType;
                        loadListItem.itemID = itemID;
                        loadListItem.subItemID = Int32.MaxValue;

                        // When primary index field values are invalid "read" does a search and returns subitem 0 if there
                        // are any records for the defType and itemid. We already know (fm. subitemid of MaxValue) that 
                        // nothing exists so we don't care what is found. We just need to set the subitemid after the read.

                        DB4RC rc = _database.Read(loadListItem);
                        // Prev steps back from the position past this group onto the highest
                        // existing key. The group IDs are checked because, with no item in the
                        // group, Prev lands in a preceding group. Example: subitems 0, 1 and 4
                        // exist, so Prev lands on 4 and the result is 5; gaps are not reused. The
                        // result stays 0 when the group is empty or when Prev fails. A
                        // DB4Exception also leaves 0, but returns Failed.
                        rc = _database.Prev(loadListItem);
                        if (loadListItem.loadListID == loadListID && loadListItem.defType == (short)defType
                            && loadListItem.itemID == itemID && rc == DB4RC.Successful)
                        {
                            subItemID = loadListItem.subItemID + 1;
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving next available database ID for ration list record
        /// </summary>
        /// <param name="rtnListID">ration list ID</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving next available database ID for ration list record")]
        public EZRC GetNextAvailableRtnListID(out int rtnListID)
        {
            EZRC ezrc = EZRC.Successful;
            // rtnListID stays 0 on every path that does not reach a successful Prev, Failed
            // returns included.
            rtnListID = 0;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtnList rtnList = new sRtnList();
                        // Int32.MaxValue places the search past any real ID, so Prev steps back to
                        // an entry of the highest stored ID.
                        rtnList.rtnListID = Int32.MaxValue;

                        // The Read code is overwritten by Prev's result, so a miss here is not
                        // treated as an error; the call only places the cursor.
                        DB4RC rc = _database.Read(rtnList);
                        // The highest ration list ID plus one. Example: highest 17 gives 18. The
                        // result stays 0 on an empty file. A DB4Exception returns Failed.
                        rc = _database.Prev(rtnList);
                        if (rc == DB4RC.Successful)
                        {
                            rtnListID = rtnList.rtnListID + 1;
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region Load list item related methods

        #region Retrieve load list item records

        /// <summary>
        /// Retrieving load list item record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="ldListItem">load list item record</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving load list item record")]
        public EZRC GetLoadListItem(DateTime dt, int loadListID, CombListItemDefType defType, int itemID, int subItemID
            , ref sLoadListItem ldListItem)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // This overload rejects deleted versions. A version whose deletedFlag is set gives
                // RequestNotSuccessful, and any failure adds a cCritical entry for this method on
                // top of the worker's own entry.
                ezrc = GetLoadListItem(dt, loadListID, defType, itemID, subItemID, ref ldListItem, false);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving load list item record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="ldListItem">load list item record</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving load list item record")]
        public EZRC GetLoadListItem(DateTime dt, int loadListID, CombListItemDefType defType, int itemID, int subItemID
            , ref sLoadListItem ldListItem, bool returnDeletedRecords)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                // The end-of-records flag from the worker is dropped; only the code is passed on,
                // with an extra cCritical entry when it is not Successful.
                ezrc = GetLoadListItem(dt, loadListID, defType, itemID, subItemID, ref ldListItem, returnDeletedRecords, out bEndOfRecType);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving load list item record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="ldListItem">load list item record</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <param name="bEndOfRecType">end of list indicator</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving load list item record")]
        private EZRC GetLoadListItem(DateTime dt, int loadListID, CombListItemDefType defType, int itemID, int subItemID, ref sLoadListItem ldListItem
            , bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC ezrc = EZRC.Successful;
            // bEndOfRecType turns true only when Next fails after a miss or when a DB4Exception is
            // caught; a key mismatch or a rejected version leaves it false.
            bEndOfRecType = false;
            
            try
            {
                if (_database != null && _database.Connected)
                {
                    // The caller's record is overwritten with the search key. On an unsuccessful
                    // path it may be left holding whatever entry Read or Next placed in it, with
                    // its dateTime still negated.
                    ldListItem.loadListID = loadListID;
                    ldListItem.defType = (short)defType;
                    ldListItem.itemID = itemID;
                    ldListItem.subItemID = subItemID;
                    // Example: versions stamped t=100 and t=50 are stored as -100 and -50. Asking
                    // as of t=80 searches -80, which sorts between them, so Read misses and Next
                    // lands on -50, the version in force at 80.
                    ldListItem.dateTime = dt.Ticks * -1;

                    try
                    {
                        DB4RC rc = _database.Read(ldListItem);
                        // An exact hit means a version stamped at exactly dt.
                        if (rc == DB4RC.Successful && (returnDeletedRecords || ldListItem.deletedFlag == 0))
                        {
                            // Convert back to positive
                            ldListItem.dateTime = ldListItem.dateTime * -1;
                        }
                        else if (rc == DB4RC.Successful)
                        {
                            // A deleted exact hit is turned into a miss without calling Next, so
                            // no older version is looked at and bEndOfRecType stays false.
                            rc = DB4RC.KeyNotFoundErr;
                        }
                        else
                        {
                            if (rc == DB4RC.KeyNotFoundErr)
                            {
                                rc = _database.Next(ldListItem);
                                // Next must still be on the same four IDs. If it moved into
                                // another key, this key has no version at or before dt.
                                if (rc == DB4RC.Successful && ldListItem.loadListID == loadListID &&
                                    ldListItem.defType == (short)defType && ldListItem.itemID == itemID &&
                                    ldListItem.subItemID == subItemID &&
                                    (returnDeletedRecords || ldListItem.deletedFlag == 0))
                                {
                                    // Convert back to positive
                                    ldListItem.dateTime = ldListItem.dateTime * -1;
                                }
                                else if (rc == DB4RC.Successful)
                                {
                                    // A different key, or a deleted version that was not asked
                                    // for, is reported as a miss and not as the end of records.
                                    rc = DB4RC.KeyNotFoundErr;
                                }
                                else
                                {
                                    // Next failing after a miss is taken as running past the last
                                    // entry.
                                    bEndOfRecType = true;
                                }
                            }
                        }

                        // This is also reached for a Read code other than KeyNotFoundErr, which
                        // skipped both branches and is passed unchanged to Errors along with the
                        // search key.
                        if (rc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("Date: {0}, LoadListID: {1}, DefType: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"),
													loadListID, defType, itemID, subItemID), rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, LoadListID: {1}, DefType: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"),
                                    loadListID, defType, itemID, subItemID), exp, EZErrorLevel.cCritical);
                        // A DB4Exception is treated both as a miss and as the end of records.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving load list item records for a specific load list
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="loadListID">loadListID</param>
        /// <param name="results">load list items records</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving load list item records for a specific load list")]
        public EZRC GetLoadListItems(DateTime dt, int loadListID, ref ArrayList results)
        {
            EZRC ezrc = EZRC.Successful;
            
            try
            {
                // This overload rejects deleted versions. Records are appended to the caller's
                // list, which is never cleared here.
                ezrc = GetLoadListItems(dt, loadListID, ref results, false);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving load list item records for a specific load list
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="loadListID">loadListID</param>
        /// <param name="results">load list items records</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving load list item records for a specific load list")]
        public EZRC GetLoadListItems(DateTime dt, int loadListID, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The scan starts at defType 0, itemID 0 and subitem 0 inside loadListID.
                    // After each step it continues from the key the cursor reached, and moves on
                    // to the next subitem when a version was accepted.
                    int itemID = 0, subitemID = 0;
                    short defType = 0;
                    DB4RC rc = DB4RC.Successful;

                    while (rc == DB4RC.Successful)
                    {
                        try
                        {
                            // A new record is created on every pass because accepted records go
                            // into results without Clone. A null results list throws on the first
                            // Add or on Sort, and the outer catch turns that into Failed.
                            sLoadListItem ldListItem = new sLoadListItem();
                            ldListItem.loadListID = loadListID;
                            ldListItem.defType = defType;
                            ldListItem.itemID = itemID;
                            ldListItem.subItemID = subitemID;
                            ldListItem.dateTime = dt.Ticks * -1;

                            // When primary index field values are invalid "read" does a search and returns the next key which
                            // must be verified as to not be the same as was searched for. Of course if no key exists that is 
                            // equal or greater the read will fail and the loop will end.

                            bool readSuccessful = false;
                            rc = _database.Read(ldListItem);
                            if (rc == DB4RC.Successful)
                            {
                                if (returnDeletedRecords || ldListItem.deletedFlag == 0)
                                {
                                    // Convert back to positive
                                    ldListItem.dateTime = ldListItem.dateTime * -1;
                                    results.Add(ldListItem);
                                }
                                // Deleted hits also count as read, so they are stepped over
                                // instead of being searched again.
                                readSuccessful = true;
                            }
                            else if (rc == DB4RC.KeyNotFoundErr)
                            {
                                rc = _database.Next(ldListItem);
                                // recDateTime is computed before rc is checked, but it is only
                                // used when Next succeeded.
                                DateTime recDateTime = new DateTime(ldListItem.dateTime * -1);
                                // Reaching another load list ends the scan with break. If Next
                                // failed, rc is unsuccessful and the while condition ends the
                                // loop.
                                if (rc == DB4RC.Successful && ldListItem.loadListID == loadListID)
                                {
                                    // Next may land on the newest version of a later key that is
                                    // stamped after dt. It is then not taken, and the next pass
                                    // searches that same key as of dt to reach an older version.
                                    if (recDateTime <= dt)
                                    {
                                        if (returnDeletedRecords || ldListItem.deletedFlag == 0)
                                        {
                                            // Convert back to positive
                                            ldListItem.dateTime = ldListItem.dateTime * -1;
                                            results.Add(ldListItem);
                                        }
                                        readSuccessful = true;
                                    }
                                }
                                else if (ldListItem.loadListID != loadListID)
                                {
                                    // End of file - exit while loop
                                    break;
                                }
                            }
                            // Example for load list 7 as of t=20, with one item (0,1,0) holding
                            // versions t=30 and t=10: searching (0,0,0) misses and Next lands on
                            // t=30, which is too new, so the next pass searches (0,1,0), lands on
                            // t=10, adds it and moves to subitem 1.
                            defType = ldListItem.defType;
                            itemID = ldListItem.itemID;
                            subitemID = ldListItem.subItemID;
                            if (readSuccessful)
                            {
                                subitemID++;
                            }
                        }
                        catch (DB4Exception exp)
                        {
                            // A DB4Exception stops the scan with Failed. The records already added
                            // are still sorted and left in results.
                            Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                            ezrc = EZRC.Failed;
                            break;
                        }
                    }
                    // RecSorter orders the whole caller list, including anything that was in it
                    // before the call.
                    results.Sort(new RecSorter());
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving all load list item records
        /// </summary>
        /// <param name="results">load list items records</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving all load list item records")]
        public EZRC GetLoadListItems(ref ArrayList results, bool returnDeletedRecords)
        {
            // Returns every stored version of every load list item, with no as-of date applied, so
            // older versions appear next to current ones, newest first within each key.
            EZRC ezrc = EZRC.Successful;
            
            try
            {
                if (_database != null && _database.Connected)
                {
                    DB4RC rc = DB4RC.Successful;
                    
                    sLoadListItem ldListItem = new sLoadListItem();
                    // The record after Initialize is the key for the first Read. The Read code is
                    // not checked for errors, and Next then continues from wherever the cursor is.
                    ldListItem.Initialize();

                    // This first Read sits outside the inner try, so a DB4Exception from it is
                    // caught by the outer handler and returns Failed.
                    rc = _database.Read(ldListItem);
                    if (rc == DB4RC.Successful)
                    {
                        if (returnDeletedRecords || ldListItem.deletedFlag == 0)
                        {
                            // Convert back to positive
                            ldListItem.dateTime = ldListItem.dateTime * -1;
                            // Clone is needed because the same ldListItem instance receives every
                            // later Next.
                            results.Add(ldListItem.Clone());
                        }
                    }
                    try
                    {
                        // The walk ends at the first unsuccessful Next, and the method still
                        // returns Successful with everything gathered.
                        rc = _database.Next(ldListItem);
                        while (rc == DB4RC.Successful)
                        {
                            if (returnDeletedRecords || ldListItem.deletedFlag == 0)
                            {
                                // Convert back to positive
                                ldListItem.dateTime = ldListItem.dateTime * -1;
                                results.Add(ldListItem.Clone());
                            }
                            rc = _database.Next(ldListItem);
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion

        #region Put load list item methods

        /// <summary>
        /// Adding/updating load list item record
        /// </summary>
        /// <param name="ldListItem">load list item record</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Adding/updating load list item record")]
        public EZRC PutLoadListItem(ref sLoadListItem ldListItem)
        {
            EZRC ezrc = EZRC.Successful;
            // CheckMachineDateChanged runs before the try, so an exception from it reaches the
            // caller instead of Errors.
            CheckMachineDateChanged(true);
            
            try
            {
                if (_database != null && _database.Connected)
                {
                    // dt keeps the caller's positive ticks so the record can be restored on each
                    // failure path.
                    DateTime dt = new DateTime(ldListItem.dateTime);
                    try
                    {
                        // userID and devicID are stamped from this EzDB instance and stay changed
                        // in the caller's record even when Add fails.
                        ldListItem.userID = UserID;
                        ldListItem.devicID = DeviceID;
                        ldListItem.dateTime *= -1; // DB4C uses negative dates for proper sorting
                        // The key includes the caller's dateTime, so a Put with a new dateTime
                        // stores a version alongside the older ones, and reads as of that time or
                        // later pick it.
                        DB4RC rc = _database.Add(ldListItem);
                        if (rc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("Date: {0}, LoadListID: {1}, DefType: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"),
                                    ldListItem.loadListID, ldListItem.defType, ldListItem.itemID, ldListItem.subItemID), rc, EZErrorLevel.cCritical);
                            ldListItem.dateTime = dt.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }
                        // Create synchronization update components
                        ezrc = CreateSyncUpdates(ldListItem);
                        // A failed CreateSyncUpdates does not remove the added record; its code is
                        // returned while the record stays stored.
                        if (ezrc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        // Restored only after CreateSyncUpdates has seen the record in its stored,
                        // negated form.
                        ldListItem.dateTime = ldListItem.dateTime * -1;
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, LoadListID: {1}, DefType: {2}, ItemID: {3}, SubItemID: {4}", dt.ToString("G"),
                                ldListItem.loadListID, ldListItem.defType, ldListItem.itemID, ldListItem.subItemID), exp, EZErrorLevel.bException);
                        ldListItem.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion
        #endregion

        #region Ration list methods

        #region Retrieve ration list records

        /// <summary>
        /// Retrieving ration list record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="rtnList">ration list record</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving ration list record")]
        public EZRC GetRtnList(DateTime dt, ref sRtnList rtnList)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // rtnList.rtnListID must already hold the wanted ID. This overload rejects deleted
                // versions and adds a cCritical entry for this method on failure.
                ezrc = GetRtnList(dt, ref rtnList, false);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving ration list record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="rtnList">ration list record</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving ration list record")]
        public EZRC GetRtnList(DateTime dt, ref sRtnList rtnList, bool returnDeletedRecords)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                // The end-of-records flag is dropped here; only GetRtnLists uses it.
                ezrc = GetRtnList(dt, ref rtnList, returnDeletedRecords, out bEndOfRecType);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving ration list record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="rtnList">ration list record</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <param name="bEndOfRecType">end of list indicator</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving ration list record")]
        private EZRC GetRtnList(DateTime dt, ref sRtnList rtnList, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC ezrc = EZRC.Successful;
            bEndOfRecType = false;
            
            try
            {
                if (_database != null && _database.Connected)
                {
                    // The caller's ID is saved because Read and Next overwrite rtnList. It is used
                    // for the key check after Next and in the error text.
                    int rtnListID = rtnList.rtnListID;
                    try
                    {
                        // The search follows the load list item lookup with the ID alone as key.
                        // As of t=80, with versions at 100 and 50, the exact Read misses and Next
                        // lands on 50.
                        rtnList.dateTime = dt.Ticks * -1;

                        DB4RC rc = _database.Read(rtnList);
                        if (rc == DB4RC.Successful && (returnDeletedRecords || rtnList.deletedFlag == 0))
                        {
                            // Convert back to positive
                            rtnList.dateTime = rtnList.dateTime * -1;
                        }
                        else if (rc == DB4RC.Successful)
                        {
                            // A deleted exact hit becomes a miss without trying Next, and
                            // bEndOfRecType stays false.
                            rc = DB4RC.KeyNotFoundErr;
                        }
                        else if (rc == DB4RC.KeyNotFoundErr)
                        {
                            rc = _database.Next(rtnList);
                            // After a miss, Next must still be on the same rtnListID. Otherwise
                            // this ID has no version at or before dt.
                            if (rc == DB4RC.Successful && rtnList.rtnListID == rtnListID && (returnDeletedRecords || rtnList.deletedFlag == 0))
                            {
                                // Convert back to positive
                                rtnList.dateTime = rtnList.dateTime * -1;
                            }
                            else if (rc == DB4RC.Successful)
                            {
                                // A higher ID or a rejected deleted version is a miss, not the end
                                // of records, so a scan goes on to the next ID.
                                rc = DB4RC.KeyNotFoundErr;
                            }
                            else
                            {
                                // Only a failed Next, or the DB4Exception below, sets
                                // bEndOfRecType. A Read code other than KeyNotFoundErr skips both
                                // branches and leaves it false.
                                bEndOfRecType = true;
                            }
                        }

                        if (rc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("Date: {0}, RtnListID: {1}", dt.ToString("G"), rtnListID), rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnListID: {1}", dt.ToString("G"), rtnListID), exp, EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving ration list record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="rtnListID">ration list ID</param>
        /// <param name="rtnList">ration list record</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving ration list record")]
        public EZRC GetRtnList(DateTime dt, int rtnListID, out sRtnList rtnList)
        {
            EZRC ezrc = EZRC.Successful;
            // Assigned before the try so the out parameter is set even if the call below throws.
            rtnList = null;
            
            try
            {
                ezrc = GetRtnList(dt, rtnListID, out rtnList, false);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving ration list record
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="rtnListID">ration list ID</param>
        /// <param name="rtnList">ration list record</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <returns>EZ return code</returns>       
        [EZMethodInfo("Retrieving ration list record")]
        public EZRC GetRtnList(DateTime dt, int rtnListID, out sRtnList rtnList, bool returnDeletedRecords)
        {
            EZRC ezrc = EZRC.Successful;
            rtnList = null;
            
            try
            {
                // A new record keyed by rtnListID is passed to the ref overload. It stays in the
                // out parameter even when the lookup fails, so a non-null rtnList alone does not
                // mean a hit.
                rtnList = new sRtnList();
                rtnList.rtnListID = rtnListID;
                ezrc = GetRtnList(dt, ref rtnList, returnDeletedRecords);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Retrieving ration list records
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="results">ration list records</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving ration list records")]
        public EZRC GetRtnLists(DateTime dt, ref ArrayList results)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Collects one record per ration list ID as of dt, skipping deleted versions.
                ezrc = GetRtnLists(dt, ref results, false);
                if (ezrc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Retrieving ration list records
        /// </summary>
        /// <param name="dt">date to retrieve as of</param>
        /// <param name="results">ration list records</param>
        /// <param name="returnDeletedRecords">return deleted record flag</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving ration list records")]
        public EZRC GetRtnLists(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC ezrc = EZRC.Successful;

            // Errors.SupressErrors stays true for the whole scan and is set back to false on both
            // return paths.
            Errors.SupressErrors = true;
            try
            {
                if (_database != null && _database.Connected)
                {
                    int rtnListID = 0;
                    bool endOfRecType = false;
                    // Apart from an exception, the loop stops only when the worker reports end of
                    // records, so every ID from 0 is tried in turn. Example: with IDs 0 and 2, ID
                    // 1 misses as Next lands on 2, ID 2 is found, and ID 3's failed Next ends the
                    // loop.
                    while (endOfRecType == false)
                    {
                        sRtnList rtnList = new sRtnList();
                        rtnList.rtnListID = rtnListID;

                        // The private worker is called directly, so a miss logs only the worker's
                        // own entry, not the public wrappers' cCritical ones.
                        ezrc = GetRtnList(dt, ref rtnList, returnDeletedRecords, out endOfRecType);
                        if (ezrc == EZRC.Successful)
                        {
                            results.Add(rtnList);
                        }
                        else
                        {
                            // Each miss clears the last stack-trace error and is not reported to
                            // the caller.
                            Errors.ClearLastStackTraceError();
                        }
                        rtnListID++;
                    }
                    // The code is forced to Successful once the loop ends. Only a missing
                    // connection or an exception escaping the worker returns Failed.
                    ezrc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                Errors.SupressErrors = false;
                return EZRC.Failed;
            }
            Errors.SupressErrors = false;
            return ezrc;
        }
        #endregion

        #region Put ration list methods

        /// <summary>
        /// Adding/updating ration list record
        /// </summary>
        /// <param name="rtnList">ration list record</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Adding/updating ration list record")]
        public EZRC PutRtnList(ref sRtnList rtnList)
        {
            EZRC ezrc = EZRC.Successful;
            // CheckMachineDateChanged runs before the try, so an exception from it is not caught
            // here.
            CheckMachineDateChanged(true);
            
            try
            {
                if (_database != null && _database.Connected)
                {
                    // dt keeps the caller's positive ticks so both failure paths can restore them.
                    DateTime dt = new DateTime(rtnList.dateTime);
                    try
                    {
                        // The user and device stamps stay in the caller's record even when Add
                        // fails.
                        rtnList.userID = UserID;
                        rtnList.devicID = DeviceID;
                        rtnList.dateTime *= -1; // DB4C uses negative dates for proper sorting
                        DB4RC rc = _database.Add(rtnList);
                        if (rc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("Date: {0}, RtnListID: {1}", dt.ToString("G"), rtnList.rtnListID), rc, EZErrorLevel.cCritical);
                            rtnList.dateTime = dt.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }
                        // Create synchronization update components
                        ezrc = CreateSyncUpdates(rtnList);
                        // A failed CreateSyncUpdates leaves the record stored and returns its code
                        // after the date is restored.
                        if (ezrc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        rtnList.dateTime = rtnList.dateTime * -1;
                    }
                    catch (DB4Exception exp)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnListID: {1}", dt.ToString("G"), rtnList.rtnListID), exp, EZErrorLevel.bException);
                        rtnList.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }
                    
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion
        #endregion
        #endregion

        #region Hashtable List methods

        /// <summary>
        /// Retrieving all RtnList records over a date range
        /// </summary>
        /// <param name="start">date range - start to inclusive date range</param>
        /// <param name="end">date range - end to inclusive date range</param>
        /// <param name="results">RtnList records</param>
        /// <returns>EZ return code</returns>
        [EZMethodInfo("Retrieving all RtnList records over a date range")]
        public EZRC GetRtnListRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            // results maps each rtnListID, as a boxed int, to an ArrayList of its versions with
            // positive ticks, newest first.
            results = new Hashtable();
            
            EZRC ezrc = EZRC.Successful;
            
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // rtnListID is the next ID to search. The inner loop moves it forward from
                        // the records it reads, so IDs with no records are skipped.
                        int rtnListID = 0;
                        DB4RC rc = DB4RC.Successful;
                        // The outer loop ends once a Read followed by Next, or a Next inside the
                        // inner loop, fails.
                        while (rc == DB4RC.Successful)
                        {
                            sRtnList rtnList = new sRtnList();
                            rtnList.rtnListID = rtnListID;
                            // Searching at end's negated ticks puts the cursor at this ID's newest
                            // version not later than end, so later versions are not reached from
                            // here.
                            rtnList.dateTime = end.Ticks * -1;
                            
                            rc = _database.Read(rtnList);
                            // Any unsuccessful Read, not only KeyNotFoundErr, is followed by Next.
                            if (rc != DB4RC.Successful)
                            {
                                rc = _database.Next(rtnList);
                            }

                            while (rc == DB4RC.Successful)
                            {
                                // Next can cross into a higher ID inside this loop, so the ID is
                                // taken from each record read.
                                rtnListID = rtnList.rtnListID;
                                // A version after end can only be a higher ID's newest. Breaking
                                // with rtnListID set to that ID makes the outer loop search it
                                // again at end.
                                if (rtnList.dateTime * -1 > end.Ticks)
                                {
                                    break;
                                }
                                // A deleted version at or before start ends this ID without adding
                                // it or any older version.
                                if (rtnList.dateTime * -1 <= start.Ticks && rtnList.deletedFlag == 1)
                                {
                                    rtnListID++;
                                    break;
                                }
                                if (!results.ContainsKey(rtnListID))
                                {
                                    results.Add(rtnListID, new ArrayList());
                                }
                                ArrayList resultsSet = (ArrayList)results[rtnListID];
                                // The clone is stored because rtnList is refilled by the next
                                // Next. Only the copy gets positive ticks, so the comparisons
                                // below still read the stored form.
                                sRtnList tmpRtnList = (sRtnList)rtnList.Clone();
                                tmpRtnList.dateTime = tmpRtnList.dateTime * -1;
                                resultsSet.Add(tmpRtnList);

                                // Versions at or after start keep the walk going. The first one
                                // before start is the version in force at start and is the last
                                // one kept for this ID. Example: versions t=5, 15 and 25, with
                                // start 10 and end 20, give [15, 5].
                                if (rtnList.dateTime * -1 >= start.Ticks)
                                {
                                    rc = _database.Next(rtnList);
                                }
                                else
                                {
                                    rtnListID++;
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception exp)
                    {
                        // A DB4Exception returns Failed along with the groups gathered so far.
                        Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                        ezrc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezrc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        #endregion
    }
    #endregion
}
