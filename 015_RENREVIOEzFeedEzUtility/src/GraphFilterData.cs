/*
 * Wraps one graph filter record from the EzDB store in an object that reads it, tracks edits and
 * writes them back after checking for concurrent changes. The static Constructor overloads either
 * fetch a record by graph ID and record type or wrap a record already in hand. Each wrapper keeps
 * the live record plus a cloned snapshot of what was last read or written. Setting RecIDs marks
 * the object dirty; UpdateDb then re-reads the stored row, compares it with the snapshot to detect
 * another user's change, merges or refuses according to the UpdateRec mode, and writes with
 * PutGraphFilter. Failures come back as EZRC codes with entries added to ezDB.Errors, except in
 * CreateGraphFilter, which throws.
 */
using System;
using System.Collections;

using System.Reflection;
using System.Text;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{

    /// <summary>
    /// This class instantiates a GraphFilterData object for accessing a graph filter record
    /// </summary>
    public class GraphFilterData : BaseUtility
    {
        /// <summary>
        /// Database handle used by Refresh, UpdateDb and the record lookups; the internal
        /// constructor leaves it unset.
        /// </summary>
        EzDB _ezDB;
        /// <summary>
        /// Live record: property reads come from it, RecIDs writes go into it, and Refresh and
        /// UpdateDb replace its contents.
        /// </summary>
        RENREVIO.EzFeed.EzRecs.sGraphFilterRec _sGraphFilterRec;
        /// <summary>
        /// Snapshot of the record as last read or written; UpdateDb compares the stored row against
        /// it to detect changes made elsewhere.
        /// </summary>
        private sGraphFilterRec _sGraphFilterRecOrig;
        /// <summary>
        /// Dirty flag raised only by the RecIDs setter; UpdateDb does nothing while it is false and
        /// clears it after a successful write.
        /// </summary>
        bool _UpdateGraphFilterRec;

        /// <summary>
        /// Wraps a record without a database handle, so _ezDB stays null and the dirty flag keeps
        /// its default false.
        /// </summary>
        internal GraphFilterData(sGraphFilterRec sFilRec)
        {
            _sGraphFilterRec = sFilRec;
            _sGraphFilterRecOrig = (sGraphFilterRec)sFilRec.Clone();
        }
        /// <summary>
        /// Shared by both Constructor overloads; the clone taken here becomes the baseline for the
        /// first UpdateDb.
        /// </summary>
        private GraphFilterData(EzDB ezDB, sGraphFilterRec FilRec)
        {
            _ezDB = ezDB;
            _sGraphFilterRec = FilRec;
            _sGraphFilterRecOrig = (sGraphFilterRec)FilRec.Clone();

            _UpdateGraphFilterRec = false;
        }

        /// <summary>
        /// This one builds the object, based on many parameters
        /// </summary>
        /// <param name="ezDB"></param>
        [EZMethodInfo("Building/retrieving graph filter information")]
        public static EZRC Constructor(EzDB ezDB, int GraphID, short EzRecType,
            short iSeqNum, out GraphFilterData FilData)
        {
            EZRC retVal = EZRC.Successful;
            FilData = null;
            try
            {
                // GraphID and the record type go in as lookup keys, and GetGraphFilter fills in
                // the rest of the record through ref.
                sGraphFilterRec sGraphFilRec = new sGraphFilterRec();
                sGraphFilRec.GraphID = GraphID;
                sGraphFilRec.EzFeedRecType = EzRecType;

                retVal = ezDB.GetGraphFilter(ref sGraphFilRec);
                // A failed read logs a critical error and passes the database result code back
                // with FilData still null.
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return retVal;
                }

                ArrayList FilDatas = new ArrayList();
                FilData = new GraphFilterData(ezDB, sGraphFilRec);
                FilDatas.Add(FilData);
            }
            catch (Exception e)
            {
                // Any exception yields Failed with a null FilData, so callers can test either one.
                FilData = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }
        [EZMethodInfo("Building/retrieving graph filter information")]
        public static EZRC Constructor(EzDB ezDB, RENREVIO.EzFeed.EzRecs.sGraphFilterRec sFilrec, out GraphFilterData FilData)
        {
            EZRC retVal = EZRC.Successful;
            FilData = null;
            try
            {
                // Wraps the given record as it is, with no database read; its current values
                // become the snapshot.
                FilData = new GraphFilterData(ezDB, sFilrec);
            }
            catch (Exception e)
            {
                FilData = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;

        }
        public int GraphID
        {
            get { return _sGraphFilterRec.GraphID; }
        }
        public short EzRecType { 
            get { return _sGraphFilterRec.EzFeedRecType; }
        }

        public short SeqNum { 
            get { return _sGraphFilterRec.SeqNum; }
        }


        /// <summary>
        /// Assigning RecIDs is the only way this class marks the record for UpdateDb to write.
        /// </summary>
        public string RecIDs
        {
            get { return _sGraphFilterRec.RecIDs; }
            set
            {
                _sGraphFilterRec.RecIDs = value;
                _UpdateGraphFilterRec = true;
            }
        }

        public sGraphFilterRec sGraphFilterRec
        {
            get { return _sGraphFilterRec; }
        }

        public EzDB ezDB
        {
            get { return _ezDB; }
        }


        /// <summary>
        /// This function retrieves the GraphFilterData record. 
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Refreshing graph filter information")]
        public override EZRC Refresh()
        {

            EZRC retVal = EZRC.Successful;

            try
            {
                // Reloads using the keys already in the live record and overwrites it through ref;
                // on failure the snapshot is left as it was.
                retVal = _ezDB.GetGraphFilter(ref _sGraphFilterRec);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return retVal;
                }
                // Re-basing the snapshot here makes a later UpdateDb treat this fresh read, not
                // the earlier one, as the state other users may have changed.
                _sGraphFilterRecOrig = (sGraphFilterRec)_sGraphFilterRec.Clone();

            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        [EZMethodInfo("Initializing graph filter")]
        public EZRC Initialize()
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                // Delegates to the record's own Initialize; the dirty flag and the snapshot are
                // not touched.
                _sGraphFilterRec.Initialize();
            }
            catch (Exception e)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// This function retrieves all the GraphFilterData records
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all graph filters")]
        public static EZRC GetAllGraphFilterDatas(EzDB ezDB, ref System.Collections.ArrayList results)
        {
            EZRC retVal = EZRC.Successful;

            try
            {

                Hashtable htResults = new Hashtable();

                // GetAllGraphFilters fills a table whose values are lists of records under int
                // keys; the keys are copied into a list so the table can be walked by position.
                retVal = ezDB.GetAllGraphFilters(ref htResults);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return retVal;
                }

                ArrayList alKeys = new ArrayList(htResults.Keys);
                for (int i = 0; i < alKeys.Count; i++)
                {
                    ArrayList al = (ArrayList)htResults[(int)alKeys[i]];
                    foreach (sGraphFilterRec sRec in al)
                    {
                        GraphFilterData filData;
                        // Each record is read again through Constructor, one database read per
                        // record, instead of being wrapped from the table copy.
                        retVal = Constructor(ezDB, sRec.GraphID, sRec.EzFeedRecType, sRec.SeqNum, out filData);
                        // A failed record is logged and skipped while the loop goes on, so retVal
                        // ends up as the result of the last record read.
                        if (retVal != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        else
                        {
                            // Wrappers are appended to the caller's list, which is not cleared
                            // first.
                            results.Add(filData);
                        }
                    }

                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }


        /// <summary>
        /// This function updates the GraphFilterData information for those fields that
        /// were changed
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Adding/updating changed graph filter information to database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                // With no RecIDs change since the last read or write, nothing is written and
                // Successful is returned.
                if (_UpdateGraphFilterRec == true)
                {
                    // A fresh record keyed by GraphID, type and SeqNum is read to see the row as
                    // it now stands in the database.
                    sGraphFilterRec sDb = new sGraphFilterRec();
                    sDb.GraphID = _sGraphFilterRec.GraphID;
                    sDb.EzFeedRecType = _sGraphFilterRec.EzFeedRecType;
                    sDb.SeqNum = _sGraphFilterRec.SeqNum;

                    retVal = _ezDB.GetGraphFilter(ref sDb);
                    // Only the RequestNotSuccessful code stops the update here, and the message
                    // treats it as the row being gone.
                    if (retVal == EZRC.RequestNotSuccessful)
                    {
                        //the record is not in the DB
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            "The record has possibly been deleted by another user since it was last read.",
                            EZErrorLevel.cCritical);
                        return retVal;
                    }

                    // A database copy that differs from the last read counts as another user's
                    // change; when it matches, the local record is written as it is.
                    if ((_sGraphFilterRecOrig.RecIDs != sDb.RecIDs) || (_sGraphFilterRecOrig.SeqNum != sDb.SeqNum))
                    {
                        // Under UpdateRec.No any outside change refuses the write: the error is
                        // logged and the re-read's result code is returned.
                        if (updateRec == UpdateRec.No)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                System.Environment.StackTrace,
                                "The record has been updated by another user since it was last read.",
                                EZErrorLevel.cCritical);
                            return retVal;
                        }

                        // A conflict means both this object and the other writer changed RecIDs,
                        // to different values. Example: snapshot "1,2", stored "1,3" and local
                        // "1,4" conflict; local "1,3" would not.
                        bool bUpdateConflict = false;

                        if (_sGraphFilterRecOrig.RecIDs != _sGraphFilterRec.RecIDs)
                        {
                            if (sDb.RecIDs != _sGraphFilterRec.RecIDs) bUpdateConflict = true;
                            // Local RecIDs replace the stored ones whenever they were edited here;
                            // if only the other user changed them, the stored value is kept.
                            sDb.RecIDs = _sGraphFilterRec.RecIDs;
                        }

                        // Only IfNoConflicts refuses on a conflict; any mode other than No goes on
                        // and writes the local RecIDs over the other user's.
                        if ((bUpdateConflict == true) && (updateRec == UpdateRec.IfNoConflicts))
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                System.Environment.StackTrace,
                                "The record has been updated (w/ conflicts) by another user since it was last read.",
                                EZErrorLevel.cCritical);
                            return retVal;
                        }

                        // The merged stored copy replaces the live record, so the write and the
                        // new snapshot carry the stored SeqNum.
                        _sGraphFilterRec = sDb;
                    }

                    // PutGraphFilter takes the record by ref, so anything it sets comes back into
                    // the live record before the snapshot is cloned.
                    retVal = _ezDB.PutGraphFilter(ref _sGraphFilterRec);
                    if (retVal != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return retVal;
                    }
                    // Snapshot and flag are reset only after a successful write; after a failed
                    // write the edit stays pending for the next UpdateDb.
                    _sGraphFilterRecOrig = (sGraphFilterRec)_sGraphFilterRec.Clone();
                    _UpdateGraphFilterRec = false;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }
        [EZMethodInfo("Adding graph filter")]
        public EZRC AddGraphFilter(EzDB ezDB, int GraphID, short EzRecType,
                                string RecIDs, out GraphFilterData filData)
        {
            filData = null;
            EZRC retVal = EZRC.Successful;

            try
            {
                //insert a record here
                sGraphFilterRec sRec = new sGraphFilterRec();
                // The new record gets GraphID, type and RecIDs, with SeqNum left at its default;
                // the ezDB argument is used, not this object's handle.
                sRec.GraphID = GraphID;
                sRec.EzFeedRecType = EzRecType;
                sRec.RecIDs = RecIDs;

                //add the record to the DB
                retVal = ezDB.PutGraphFilter(ref sRec);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return retVal;
                }

                // The record handed back through ref by PutGraphFilter is wrapped directly,
                // without another read.
                retVal = Constructor(ezDB, sRec, out filData);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return retVal;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retVal;
        }

        /// <summary>
        /// Deletes the related Database information for this object
        /// </summary>
        /// <returns></returns>
        [EZMethodInfo("Deleting graph filter")]
        public EZRC DeleteGraphFilter(EzDB ezDB)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                GraphFilterData dbFilData;

                //first get the record as it is in the database
                GraphFilterData.Constructor(_ezDB, this.GraphID,
                    this.EzRecType, this.SeqNum, out dbFilData);

                // The live record, not the copy just read into dbFilData, is what gets passed to
                // DeleteGraphFilter on the ezDB argument.
                retVal = ezDB.DeleteGraphFilter(_sGraphFilterRec);
                if (retVal != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return retVal;
                }

            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        [EZMethodInfo("Creating graph filter")]
        public static EZRC CreateGraphFilter(ArrayList alTypes, out string sFilter)
        {
            sFilter = "";
            EZRC retVal = EZRC.Successful;
            string StrLog = "";

            try
            {
                // Joins the list with commas: 3, 7 and 12 give "3,7,12", and an empty list gives
                // an empty string and Successful.
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < alTypes.Count; i++)
                {
                    // A non-int element does not stop the loop; it is still appended through
                    // ToString, and the failure is raised only after the whole string is built.
                    if (!(alTypes[i] is int))
                    {
                        StrLog = "All types in ArrayList must be of type int";
                        retVal = EZRC.Failed;
                    }
                    if (i != 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append(alTypes[i].ToString());
                }

                sFilter = sb.ToString();
            }
            catch (Exception e)
            {
                StrLog = e.Message;
                retVal = EZRC.Failed;
            }

            // Unlike the other methods, this one throws on failure instead of returning it, so a
            // Failed code never reaches the caller.
            if (retVal != EZRC.Successful)
            {
                throw new Exception(string.Format("Crating graph filter.  {0}", StrLog));
            }

            return retVal;
        }

    }
}
