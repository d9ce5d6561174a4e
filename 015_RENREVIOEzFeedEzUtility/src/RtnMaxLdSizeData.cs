/*
 * Keeps maximum load size records per ration and mixer in memory, and writes edits back to the
 * database after checking for concurrent changes. The static Constructor overloads look up a
 * shared two-level Hashtable keyed by ration ID and then mixer ID. On a miss they build a
 * RtnMaxLdSizeData, and they drop the whole cache when a call arrives for a different calendar day
 * than the last one. Each instance holds a working record plus a clone taken at load or last save.
 * Setters such as MaxLdSize mark the record dirty, and UpdateDb compares the clone, the working
 * copy and a fresh database read before writing. Failures are logged to ezDB.Errors and reported
 * as EZRC codes rather than thrown.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// An instance handed out by the Constructor methods is shared by every caller asking for the
    /// same ration and mixer on the same day, so edits made through one reference are seen by all
    /// holders until the cache is cleared.
    /// </summary>
    public class RtnMaxLdSizeData : BaseUtility
    {
        //
        // Constructors
        //

        // Temporarily held items
        private static Hashtable _allRtnMaxLdSizeDatasHT = new Hashtable();
        /// <summary>
        /// Only the Date part is compared. Starting from DateTime.Now means the first call for any
        /// other day clears the still empty cache.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;

        /// <summary>
        /// Returns the cached object for the record's rtnID and mixerID, or wraps the supplied
        /// record in a new object without reading the database. If the cached entry is the 0 marker
        /// left by a failed lookup, it is replaced by the new object, so this overload can fill a
        /// key that the ID-based overload keeps rejecting.
        /// </summary>
        [EZMethodInfo("Building/retrieving ration maximum load size information")]
        public static EZRC Constructor(EzDB ezDB,
            DateTime dt,
            RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize rtnMaxLdSize,
            out RtnMaxLdSizeData rlsData)
        {
            EZRC ezRC = EZRC.Successful;
            rlsData = null;
            try
            {
                //
                // Clear the hashtable when the date changes
                //
                if (dt.Date != _hashDateTime.Date)
                {
                    // Any change of day clears the cache, including a move back. Calls for day A,
                    // then day B, then day A again empty it twice, and every entry is rebuilt.
                    _hashDateTime = dt.Date;
                    AllRtnMaxLdSizeDatasHT.Clear();
                }

                //
                // Be sure the rtn exists in the hashtable
                //
                if (!AllRtnMaxLdSizeDatasHT.ContainsKey(rtnMaxLdSize.rtnID))
                {
                    // The inner table must exist before it is cast and used below; for a missing
                    // key the indexer yields null, and ContainsKey on it would throw.
                    AllRtnMaxLdSizeDatasHT.Add(rtnMaxLdSize.rtnID, new Hashtable());
                }
                //
                // Be sure the rtn mixer data exists in the hashtable
                //
                Hashtable htRtnMixer = (Hashtable)AllRtnMaxLdSizeDatasHT[rtnMaxLdSize.rtnID];
                if (htRtnMixer.ContainsKey(rtnMaxLdSize.mixerID))
                {
                    object o = htRtnMixer[rtnMaxLdSize.mixerID];
                    // The type test tells a real entry apart from the 0 marker stored after a
                    // failed database read.
                    if (o is RtnMaxLdSizeData)
                    {
                        rlsData = (RtnMaxLdSizeData)o;
                    }
                    else
                    {
                        htRtnMixer.Remove(rtnMaxLdSize.mixerID);
                        rlsData = new RtnMaxLdSizeData(ezDB, dt, rtnMaxLdSize);
                        htRtnMixer.Add(rtnMaxLdSize.mixerID, rlsData);
                    }
                }
                else
                {
                    rlsData = new RtnMaxLdSizeData(ezDB, dt, rtnMaxLdSize);
                    htRtnMixer.Add(rtnMaxLdSize.mixerID, rlsData);
                }
            }
            catch (Exception e)
            {
                // The out value is reset to null on any exception, so callers must check the
                // return code before using it.
                rlsData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), rtnMaxLdSize.rtnID, rtnMaxLdSize.mixerID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Looks up the cached object for rtnID and mixerID, and on a miss reads the record for the
        /// given day from the database. A failed read stores 0 under the mixer ID. Later calls for
        /// that key then return RequestNotSuccessful from the cache without querying again, until
        /// the day changes or ClearAll runs.
        /// </summary>
        [EZMethodInfo("Building/retrieving ration maximum load size information")]
        public static EZRC Constructor(EzDB ezDB,
            DateTime dt,
            int rtnID,
            int mixerID,
            out RtnMaxLdSizeData rlsData)
        {
            EZRC ezRC = EZRC.Successful;
            rlsData = null;
            try
            {
                //
                // Clear the hashtable when the date changes
                //

                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllRtnMaxLdSizeDatasHT.Clear();
                }

                //
                // Be sure the rtn exists in the hashtable
                //
                if (!AllRtnMaxLdSizeDatasHT.ContainsKey(rtnID))
                {
                    AllRtnMaxLdSizeDatasHT.Add(rtnID, new Hashtable());
                }
                //
                // Be sure the rtn mixer data exists in the hashtable
                //
                Hashtable htRtnMixer = (Hashtable)AllRtnMaxLdSizeDatasHT[rtnID];
                if (htRtnMixer.ContainsKey(mixerID))
                {
                    object o = htRtnMixer[mixerID];
                    if (o is RtnMaxLdSizeData)
                    {
                        rlsData = (RtnMaxLdSizeData)o;
                    }
                    else
                    {
                        // Reached when the 0 marker is found; rlsData stays null.
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "RtnMaxLdSize doesn't exist", EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // Only the two key fields are set, and the record is passed by ref so that the
                    // read can fill it before it is wrapped.
                    RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize rtnMaxLdSize = new RENREVIO.EzFeed.EzRecs.sRtnMaxLdSize();
                    rtnMaxLdSize.rtnID = rtnID;
                    rtnMaxLdSize.mixerID = mixerID;
                    ezRC = ezDB.GetRtnMaxLdSize(dt, ref rtnMaxLdSize);
                    if (ezRC != EZRC.Successful)
                    {
                        htRtnMixer.Add(mixerID, 0);
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    rlsData = new RtnMaxLdSizeData(ezDB, dt, rtnMaxLdSize);
                    htRtnMixer.Add(mixerID, rlsData);
                }
            }
            catch (Exception e)
            {
                rlsData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), rtnID, mixerID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        //
        // Instance variables
        //
        private DateTime _dateTime;

        /// <summary>
        /// Set only by the dateTime setter and cleared after a successful UpdateDb(UpdateRec). It
        /// decides whether that overload stamps the save with _dateTime or with the current time.
        /// </summary>
        private bool _dateTimeChanged;
        /// <summary>
        /// Snapshot of the record as last loaded or saved. Its dateTime field is the stamp compared
        /// with the database in UpdateDb and the day that Refresh reads.
        /// </summary>
        private sRtnMaxLdSize _sRtnMaxLdSizeOrig;
        /// <summary>
        /// Dirty flag, set by the MaxLdSize setter or UpdateRtnMaxLdSize and cleared after a
        /// successful save; UpdateDb(DateTime, UpdateRec) writes nothing while it is false.
        /// </summary>
        private bool _updateSRtnMaxLdSize;
        private EzDB _ezDB;
        /// <summary>
        /// Working copy that the setters edit and that UpdateDb and DeleteMaxLdSize write to the
        /// database.
        /// </summary>
        private sRtnMaxLdSize _sRtnMaxLdSize;

        //
        // Constructor
        //
        public RtnMaxLdSizeData(EzDB ezDB, DateTime dt,
            sRtnMaxLdSize rtnMaxLdSize)
        {
            _ezDB = ezDB;
            _sRtnMaxLdSize = rtnMaxLdSize;
            _dateTime = dt;
            // The clone is the baseline UpdateDb uses to tell which fields this instance changed.
            // A new object starts clean, so nothing is saved until something marks it dirty.
            _sRtnMaxLdSizeOrig = (sRtnMaxLdSize)rtnMaxLdSize.Clone();
            _updateSRtnMaxLdSize = false;
        }

        #region Clear all of the ration load size information

        [EZMethodInfo("Clearing all ration maximum load size information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                // Empties the cache for every ration and mixer. Instances already held by callers
                // keep working but are no longer returned by the Constructor methods.
                _allRtnMaxLdSizeDatasHT.Clear();
                // Resetting to tick 0 makes the next Constructor call for any later day see a date
                // change.
                _hashDateTime = new DateTime(0);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        #endregion Clear all of the ration load size information

        #region Refreshing ration load size information

        [EZMethodInfo("Refreshing ration maximum load size information")]
        public override EZRC Refresh()
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                // The read is dated by the snapshot's stored ticks, not by _dateTime or today, and
                // fills the working copy in place, discarding unsaved edits. The dirty flag is
                // left as it was, so if it was set, a later UpdateDb writes the reloaded values.
                ezRC = _ezDB.GetRtnMaxLdSize(new DateTime(_sRtnMaxLdSizeOrig.dateTime),
                    ref _sRtnMaxLdSize);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The new snapshot makes the reloaded record the baseline for the next conflict
                // check.
                _sRtnMaxLdSizeOrig = (sRtnMaxLdSize)_sRtnMaxLdSize.Clone();
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}", "-", _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        #endregion Refreshing ration load size information

        #region Updating the ration load size info in the database

        /// <summary>
        /// Runs only when the record is dirty, and stamps the save with dt. It first rereads the
        /// stored record, and a failed read is treated as the record having been deleted. If the
        /// stored stamp still matches the snapshot, the working copy is written as is. Otherwise
        /// CheckForConflicts refuses, and other modes merge the two field by field.
        /// </summary>
        [EZMethodInfo("Saving changed ration load size information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                if (_updateSRtnMaxLdSize)
                {
                    //
                    // Verify that the record didn't disappear or change since last read
                    //
                    sRtnMaxLdSize sRtnMaxLdSizeTemp = new sRtnMaxLdSize();
                    sRtnMaxLdSizeTemp.rtnID = _sRtnMaxLdSize.rtnID;
                    sRtnMaxLdSizeTemp.mixerID = _sRtnMaxLdSize.mixerID;
                    ezRC = _ezDB.GetRtnMaxLdSize(dt, ref sRtnMaxLdSizeTemp);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                            String.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    //
                    // Check for changes and conflicts
                    //
                    if (_sRtnMaxLdSizeOrig.dateTime != sRtnMaxLdSizeTemp.dateTime)
                    {
                        if (updateRec == UpdateRec.CheckForConflicts)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                String.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
                                EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // For each of the five fields this instance changed (working copy differs
                        // from snapshot), the new value is copied onto the fresh record. A
                        // conflict is flagged only if the stored value also differs from it.
                        // Fields not changed here keep the stored value. Example for dataValue:
                        // snapshot 10, working 12 and stored 11 is a conflict, but stored 12 is
                        // not. With working 10, the stored 11 is kept.
                        bool conflict = false;
                        if (_sRtnMaxLdSizeOrig.userID != _sRtnMaxLdSize.userID)
                        {
                            if (sRtnMaxLdSizeTemp.userID != _sRtnMaxLdSize.userID)
                            {
                                conflict = true;
                            }
                            sRtnMaxLdSizeTemp.userID = _sRtnMaxLdSize.userID;
                        }
                        if (_sRtnMaxLdSizeOrig.dataValue != _sRtnMaxLdSize.dataValue)
                        {
                            if (sRtnMaxLdSizeTemp.dataValue != _sRtnMaxLdSize.dataValue)
                            {
                                conflict = true;
                            }
                            sRtnMaxLdSizeTemp.dataValue = _sRtnMaxLdSize.dataValue;
                        }
                        if (_sRtnMaxLdSizeOrig.version != _sRtnMaxLdSize.version)
                        {
                            if (sRtnMaxLdSizeTemp.version != _sRtnMaxLdSize.version)
                            {
                                conflict = true;
                            }
                            sRtnMaxLdSizeTemp.version = _sRtnMaxLdSize.version;
                        }
                        if (_sRtnMaxLdSizeOrig.devicID != _sRtnMaxLdSize.devicID)
                        {
                            if (sRtnMaxLdSizeTemp.devicID != _sRtnMaxLdSize.devicID)
                            {
                                conflict = true;
                            }
                            sRtnMaxLdSizeTemp.devicID = _sRtnMaxLdSize.devicID;
                        }
                        if (_sRtnMaxLdSizeOrig.deletedFlag != _sRtnMaxLdSize.deletedFlag)
                        {
                            if (sRtnMaxLdSizeTemp.deletedFlag != _sRtnMaxLdSize.deletedFlag)
                            {
                                conflict = true;
                            }
                            sRtnMaxLdSizeTemp.deletedFlag = _sRtnMaxLdSize.deletedFlag;
                        }
                        // IfNoConflicts refuses on any conflict. Any other mode reaching here
                        // saves the merged record, with conflicting fields taking this instance's
                        // values.
                        if (conflict && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                String.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
                                EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // The merged fresh record replaces the working copy, so fields changed
                        // only in the database are kept.
                        _sRtnMaxLdSize = sRtnMaxLdSizeTemp;
                    }

                    //
                    // Update the record
                    //
                    _sRtnMaxLdSize.dateTime = dt.Ticks;
                    // The working copy was stamped with dt.Ticks just before this write. The
                    // snapshot is cloned from it afterwards, so the next save's comparison matches
                    // unless the record is written elsewhere in between.
                    ezRC = _ezDB.PutRtnMaxLdSize(ref _sRtnMaxLdSize);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    _sRtnMaxLdSizeOrig = (sRtnMaxLdSize)_sRtnMaxLdSize.Clone();
                    _sRtnMaxLdSizeOrig.dateTime = dt.Ticks;
                    _updateSRtnMaxLdSize = false;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Uses the dateTime property's value as the stamp if it was set since the last successful
        /// save, otherwise the current time. The flag stays set when the save fails, so a retry
        /// uses the same stamp.
        /// </summary>
        [EZMethodInfo("Saving changed ration load size information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                if (_dateTimeChanged)
                {
                    ezRC = UpdateDb(_dateTime, updateRec);
                }
                else
                {
                    ezRC = UpdateDb(DateTime.Now, updateRec);
                }
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                _dateTimeChanged = false;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}", "-", _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        #endregion Updating the ration load size info in the database

        #region Adding a ration load size

        /// <summary>
        /// Builds or fetches the ration as a Mix ration for the day and hands the addition to its
        /// AddMaxLdSize. The object that call returns is not kept here, so callers who need it must
        /// look it up through Constructor.
        /// </summary>
        [EZMethodInfo("Adding a ration load size")]
        public static EZRC AddMaxLdSize(EzDB ezDB, DateTime dt, int rtnID, int mixerID, double newMaxLdSize)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                //
                // Add new ration load size
                //
                RtnData thisRtnData;
                ezRC = RtnData.Constructor(ezDB, dt, RationType.Mix, rtnID, out thisRtnData);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                RtnMaxLdSizeData thisRtnMaxLdSize;
                ezRC = thisRtnData.AddMaxLdSize(dt, mixerID, newMaxLdSize, out thisRtnMaxLdSize);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), rtnID, mixerID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }
        #endregion Adding a ration load size

        #region Deleting a ration load size

        /// <summary>
        /// For Operation.Delete this soft-deletes the record: it sets deletedFlag to 1, stamps it
        /// with dt, writes it through the ezDB parameter and evicts it from the cache, so the
        /// ID-based Constructor reads the database again. This write skips the dirty and conflict
        /// checks that UpdateDb does. For any other operation nothing is written and only the
        /// message is built. okToDelete is always true.
        /// </summary>
        [EZMethodInfo("Deleting a ration load size")]
        public EZRC DeleteMaxLdSize(EzDB ezDB, DateTime dt, Operation operation,
            out bool okToDelete, out string relatedDeletesMsg)
        {
            EZRC ezRC = EZRC.Successful;
            okToDelete = true;
            relatedDeletesMsg = "";
            try
            {
                relatedDeletesMsg = " Records to be deleted:\n";

                //
                // Delete the ration load size
                //
                if (operation == Operation.Delete)
                {
                    _sRtnMaxLdSize.deletedFlag = 1;
                    _sRtnMaxLdSize.dateTime = dt.Ticks;
                    ezRC = ezDB.PutRtnMaxLdSize(ref _sRtnMaxLdSize);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    //
                    // Remove the data from the hash
                    //
                    if (AllRtnMaxLdSizeDatasHT.ContainsKey(RtnID))
                    {
                        Hashtable htRtnMixer = (Hashtable)AllRtnMaxLdSizeDatasHT[RtnID];
                        if (htRtnMixer.ContainsKey(MixerID))
                        {
                            htRtnMixer.Remove(MixerID);
                        }
                    }
                }
                // The line for this record is appended for every operation, including those that
                // write nothing.
                relatedDeletesMsg += String.Format("RtnMaxLdSize record for rtnID:{0} mixerID:{1}\n",
                    RtnID, MixerID);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }
        #endregion Deleting a ration load size

        #region Accessor functions to instance variables

        //
        // static allRtnMaxLdSizeDatasHT
        //
        public static Hashtable AllRtnMaxLdSizeDatasHT
        {
            // Returns the live shared table, not a copy, so changes made through it affect every
            // Constructor lookup.
            get { return _allRtnMaxLdSizeDatasHT; }
        }

        //
        // dateTime
        //
        public DateTime dateTime
        {
            get { return _dateTime; }
            set
            {
                // Setting the date does not mark the record dirty, so changing only the date saves
                // nothing. It only picks the stamp that UpdateDb(UpdateRec) will use.
                _dateTime = value;
                this._dateTimeChanged = true;
            }
        }

        //
        // UpdateRtnMaxLdSize
        //
        public bool UpdateRtnMaxLdSize
        {
            get { return _updateSRtnMaxLdSize; }
            // Lets callers force or cancel a save without changing MaxLdSize.
            set { _updateSRtnMaxLdSize = value; }
        }
        //
        // ezDB
        //
        public EzDB ezDB
        {
            get { return _ezDB; }
        }
        //
        // sRtnMaxLdSize
        //
        public sRtnMaxLdSize SRtnMaxLdSize
        {
            get { return _sRtnMaxLdSize; }
        }
        //
        // rtnID
        //
        public int RtnID
        {
            get { return _sRtnMaxLdSize.rtnID; }
        }
        //
        // mixerID
        //
        public int MixerID
        {
            get { return _sRtnMaxLdSize.mixerID; }
        }
        //
        // dataValue
        //
        public double MaxLdSize
        {
            get { return _sRtnMaxLdSize.dataValue; }
            set
            {
                // Any assignment, even of the current value, marks the record dirty, so the next
                // UpdateDb writes it and gives it a new stamp.
                _sRtnMaxLdSize.dataValue = value;
                _updateSRtnMaxLdSize = true;
            }
        }
        #endregion Accessor functions to instance variables
    }
}
