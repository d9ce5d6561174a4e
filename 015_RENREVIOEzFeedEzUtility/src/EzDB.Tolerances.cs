using System;
using System.Collections;
using System.Reflection;

using EZfeed.Common.Interfaces;
using LANNOLOR.DB4CLR;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    #region EzDB class
    /// <summary>
    /// Specialized class for dealing with EZfeed database
    /// </summary>
    public partial class EzDB : IEZfeedSync
    {
        #region Public Methods

        #region Tolerance Methods

        #region (public) GetTolerance(DateTime dt, ref sTolerance tol) : EZRC
        /// <summary>
        /// Get a tolerance for a specific date (for date/time, EzDataValueID, and TolIdentID. 
        /// The tol parameter should be pre-initialized to define the item of interest.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="tol"></param>
        /// <remarks>
        /// a tolerance record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a tolerance at 12pm for Fat Values (edvFat) for tolIdentID 4,
        /// then the record returned will be the newest Fat Value record based on date/time for the specified values.
        /// </remarks>
        /// <returns>(EZRC) success/failure/request not successful return code</returns>
        [EZMethodInfo("Retrieving tolerance record")]
        public EZRC GetTolerance(DateTime dt, ref sTolerance tol)
        {
            // Thin wrapper that excludes deleted records. Each layer logs its own entry on a
            // non-success result, so one miss leaves several entries in Errors.
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetTolerance(dt, ref tol, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolerance(DateTime dt, ref sTolerance tol) : EZRC

        #region (public) GetTolerance(DateTime dt, ref sTolerance tol, bool returnDeletedRecords) : EZRC
        /// <summary>
        /// Get a tolerance for a specific date (for date/time, EzDataValueID, and TolIdentID. 
        /// The tol parameter should be pre-initialized to define the item of interest.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="tol"></param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <remarks>
        /// a tolerance record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a tolerance at 12pm for Fat Values (edvFat) for tolIdentID 4,
        /// then the record returned will be the newest Fat Value record based on date/time for the specified values.
        /// </remarks>
        /// <returns>(EZRC) success/failure/request not successful return code</returns>
        [EZMethodInfo("Retrieving tolerance record")]
        public EZRC GetTolerance(DateTime dt, ref sTolerance tol, bool returnDeletedRecords)
        {
            // The end-of-records flag is dropped here; only callers that loop over IDs need it.
            EZRC rc = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                rc = GetTolerance(dt, ref tol, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolerance(DateTime dt, ref sTolerance tol, bool returnDeletedRecords) : EZRC

        #region (private) GetTolerance(DateTime dt, ref sTolerance tol, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC
        /// <summary>
        /// Get a tolerance for a specific date (for date/time, EzDataValueID, and TolIdentID. 
        /// The tol parameter should be pre-initialized to define the item of interest.
        /// </summary>
        /// <param name="dt">search datetime</param>
        /// <param name="tol">output tolerance essentially defining the item of interest</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <param name="bEndOfRecType">OUTPUT: if end of record type reached then true</param>
        /// <remarks>
        /// a tolerance record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a tolerance at 12pm for Fat Values (edvFat) for tolIdentID 4,
        /// then the record returned will be the newest Fat Value record based on date/time for the specified values.
        /// </remarks>
        /// <returns>(EZRC) success/failure</returns>
        [EZMethodInfo("Retrieving tolerance record")]
        private EZRC GetTolerance(DateTime dt, ref sTolerance tol, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // Looks up one tolerance in the series named by tol.ezDataValueID and tol.tolIdentID.
            // tol is both the search key and the result, and the database calls fill it in place.
            // A miss returns RequestNotSuccessful; no connection or an unexpected exception
            // returns Failed.
            EZRC rc = EZRC.Successful;
            // Defaults to false, so every path other than an exhausted Next or a DB4Exception
            // tells the caller that more records may follow.
            bEndOfRecType = false;

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                try
                {
                    //save id's because we need to know (later) when we have passed the last record of this combintation of values
                    int saveEzDataValueID = tol.ezDataValueID;
                    // Next overwrites tol's fields with whatever record follows, so the requested
                    // IDs are copied first. They are the only way to tell afterwards whether Next
                    // left this series.
                    int saveTolIdentID = tol.tolIdentID;

                    //reverse the date time for quickest search (db4 indexes items in a binary tree)
                    tol.dateTime = dt.Ticks * -1L;
                    // Keys hold dateTime as negated ticks, so within one ezDataValueID/tolIdentID
                    // series the newest record sorts first. Going by how the result is handled,
                    // Read hits only a record with exactly this timestamp. Otherwise the Next
                    // below lands on the first key after it, which is the newest record not later
                    // than dt. Example: with dt at ticks 100 and records at 90 and 50, the keys
                    // are -90 and -50. The search for -100 misses, and Next yields -90, the record
                    // at 90.
                    DB4RC r = _database.Read(tol);	// get the first record, and if idx does not
                    // Any nonzero code other than ENDOFRECTYPE is left as it is and reported as a
                    // failed lookup at GotIt.
                    if (r != 0 ||																	// exists, then next
                        (!returnDeletedRecords && tol.deletedFlag != 0))
                    {
                        //an end or record type
                        if (r == DB4RC.ENDOFRECTYPE)
                        {
                            //try next and see what that reveals
                            r = _database.Next(tol);
                            // The record found by Next belongs to the request only if both IDs
                            // still match. A matching record with a deleted flag is accepted only
                            // when deleted records were asked for.
                            if (r == DB4RC.SUCCESS && saveEzDataValueID == tol.ezDataValueID && saveTolIdentID == tol.tolIdentID &&	// do not return
                                (returnDeletedRecords || tol.deletedFlag == 0))								// deleted records
                                goto GotIt;
                            else if (r == DB4RC.SUCCESS)
                            {
                                //found a record, but not one of this item
                                r = DB4RC.ENDOFRECTYPE;
                            }
                            else
                            {
                                //nothing found
                                bEndOfRecType = true;
                            }
                        }
                        else if (r == DB4RC.SUCCESS)
                        {
                            //exact hit on a deleted record
                            r = DB4RC.ENDOFRECTYPE;
                        }
                    }

                // Arriving here with ENDOFRECTYPE after a successful Next means only that this
                // item has no record. bEndOfRecType is raised only when Next found nothing at all,
                // which is what looping callers stop on.
                GotIt:
                    if (r != 0)
                    {
                        // dt is logged rather than tol.dateTime, which at this point holds a
                        // negated key or another record's value.
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID:{2}", dt.ToString("G"), tol.ezDataValueID, tol.tolIdentID), r, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    tol.dateTime *= -1L;		// make the dt correct
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID:{2}", dt.ToString("G"), tol.ezDataValueID, tol.tolIdentID), e, EZErrorLevel.cCritical);
                    // A DB4Exception is treated like running off the end, so a caller probing IDs
                    // in a loop stops instead of going on.
                    bEndOfRecType = true;			// no more records
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        Exit:

            return rc;
        }
        #endregion (private) GetTolerance(DateTime dt, ref sTolerance tol, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC

        #region (public) GetTolerances(DateTime dt, ref ArrayList results) : EZRC
        /// <summary>
        /// Get Tolerance records at a specified datetime
        /// </summary>
        /// <param name="dt">specified date/time</param>
        /// <param name="results">OUTPUT: resulting tolerances</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance records")]
        public EZRC GetTolerances(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // Excludes deleted records. A failure from the scan is logged again here.
                rc = GetTolerances(dt, ref results, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolerances(DateTime dt, ref ArrayList results) : EZRC

        #region (public) GetTolerances(DateTime dt, ref ArrayList results, bool bReturnDeletedRecords) : EZRC
        /// <summary>
        /// Get Tolerance records at a specified datetime
        /// </summary>
        /// <param name="dt">specified date/time</param>
        /// <param name="results">OUTPUT: resulting tolerances</param>
        /// <param name="bReturnDeletedRecords">return records flagged as deleted</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance records")]
        public EZRC GetTolerances(DateTime dt, ref ArrayList results, bool bReturnDeletedRecords)
        {
            // Collects, for every ezDataValueID/tolIdentID series, the newest record not later
            // than dt. It walks the index series by series, starting from IDs 0/0. Results are
            // appended to the caller's list, which is not cleared and must not be null.
            EZRC rc = EZRC.Successful;

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                // r starts at SUCCESS only so that the loop is entered.
                DB4RC r = DB4RC.SUCCESS;
                try
                {
                    // One instance is reused for every lookup. The list gets Clone copies so that
                    // later reads do not change entries already added.
                    sTolerance tol = new sTolerance();
                    int nextEdv = 0;
                    int nextIdent = 0;

                    while (r == DB4RC.SUCCESS)
                    {
                        bool bProcessed = false;
                        tol.ezDataValueID = nextEdv;
                        tol.tolIdentID = nextIdent;
                        // The key is rebuilt on every pass because the previous Read or Next
                        // overwrote tol with the record it found.
                        tol.dateTime = dt.Ticks * -1L;
                        r = _database.Read(tol);	// get the first record, and if idx does not
                        // An exact timestamp hit is the series' record at dt. If it is deleted and
                        // deleted records are excluded, the series is still marked processed, so
                        // no older record of that series is returned instead.
                        if (r == DB4RC.SUCCESS)
                        {
                            //make sure its not deleted
                            if (bReturnDeletedRecords || tol.deletedFlag == 0)
                            {
                                //go back to good dt value
                                tol.dateTime *= -1L;

                                //add to result list
                                results.Add(tol.Clone());
                            }

                            //don't go to next rec type...stay with this one
                            bProcessed = true;
                        }
                        else if (r == DB4RC.ENDOFRECTYPE)
                        {
                            //can't do a read at end of file, so try next and see what that reveals
                            r = _database.Next(tol);
                            // Next may land in a later series whose newest record is after dt.
                            // That record is not used, and the next pass re-reads that same series
                            // at dt. Example: with dt at ticks 100, Next lands on series 3/0 at
                            // ticks 120, so nothing is added and the next pass reads 3/0 at key
                            // -100.
                            if (r == DB4RC.SUCCESS)
                            {
                                // tol.dateTime is still the stored negated key here, so it is
                                // negated again to compare real times.
                                DateTime newDt = new DateTime(tol.dateTime * -1L);
                                if (newDt <= dt)
                                {
                                    //make sure its not deleted
                                    if (bReturnDeletedRecords || tol.deletedFlag == 0)
                                    {
                                        //go back to good dt value
                                        tol.dateTime *= -1L;

                                        //add to result list
                                        results.Add(tol.Clone());
                                    }

                                    //don't go to next rec type...stay with this one
                                    bProcessed = true;
                                }
                            }
                        }

                        //go to next set of values for identifying data
                        nextEdv = tol.ezDataValueID;
                        // The next search starts from the series that Read or Next landed on. When
                        // a record was taken, tolIdentID is bumped so the next read passes the
                        // rest of that series; for example, after taking series 2/0 the next read
                        // starts at 2/1. The loop ends as soon as Read or Next returns anything
                        // other than SUCCESS.
                        nextIdent = tol.tolIdentID;

                        //if this one is processed, advance to check for next identifying value
                        if (bProcessed)
                            nextIdent++;
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                    goto Exit;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        Exit:

            return rc;
        }
        #endregion (public) GetTolerances(DateTime dt, ref ArrayList results, bool bReturnDeletedRecords) : EZRC

        #region (public) PutTolerance(ref sTolerance tol) : EZRC
        /// <summary>
        /// Add a tolerance to the database for a specified date/time
        /// </summary>
        /// <param name="tol">sTolerance tolerance record to add</param>
        /// <returns>(EZRC) success/failure</returns>
        [EZMethodInfo("Adding/updating tolerance record")]
        public EZRC PutTolerance(ref sTolerance tol)
        {
            // Always adds a new record: a change is stored as a newer entry in the series, never
            // by updating an older one. tol.dateTime must hold real ticks on entry.
            EZRC rc = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                // The real date is taken before tol.dateTime is negated, so error messages show
                // the date rather than the key.
                DateTime dt = new DateTime(tol.dateTime);
                try
                {
                    //set audit values
                    tol.userID = UserID;
                    // Audit fields are overwritten from the current session; any values set by the
                    // caller are ignored.
                    tol.devicID = DeviceID;

                    //cause add of a new record	
                    tol.dateTime *= -1L;			// reverse datetime to speed up lookups
                    // The record is stored under negated ticks, the same form the Get methods
                    // search with.
                    DB4RC r = _database.Add(tol);

                    //error
                    if (r != 0)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}", dt.ToString("G"), tol.ezDataValueID, tol.tolIdentID), r, EZErrorLevel.cCritical);
                        tol.dateTime = dt.Ticks;
                        return EZRC.RequestNotSuccessful;
                    }

                    //go back to good record
                    tol.dateTime *= -1L;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}", dt.ToString("G"), tol.ezDataValueID, tol.tolIdentID), e, EZErrorLevel.bException);
                    tol.dateTime = dt.Ticks;
                    return EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        Exit:

            return rc;
        }
        #endregion (public) PutTolerance(ref sTolerance tol) : EZRC

        #region (public) GetNextAvailableTolIdentID(out int tolIdentID) : EZRC
        /// <summary>
        /// Get next available database ID for TolIdent record
        /// </summary>
        /// <param name="tolIdentID">(output) next avaiable database ID</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving next available database ID for TolIdent record")]
        public EZRC GetNextAvailableTolIdentID(out int tolIdentID)
        {
            EZRC rc = EZRC.Successful;
            // Zero is also the answer when the table is empty, and rc stays Successful. A database
            // exception also leaves it 0, but rc is then Failed.
            tolIdentID = 0; //avoid compiler error

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                try
                {
                    //get last TolIdentID record in DB
                    sTolIdent tolIdent = new sTolIdent();
                    tolIdent.tolIdentID = Int32.MaxValue;
                    // This Read only positions the cursor, and its result is ignored:
                    // Int32.MaxValue sorts after every real ID. The Prev below then yields the
                    // last record in key order, and that record's ID plus one is returned; for
                    // example, a last ID of 7 gives 8.
                    DB4RC r = _database.Read(tolIdent);

                    //what is the previous record?
                    r = _database.Prev(tolIdent);

                    //if record found
                    if (r == DB4RC.SUCCESS)
                        //ID is that last record + 1
                        tolIdentID = ++tolIdent.tolIdentID;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), "Highest TolIdent ID lookup", e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception x) //critical error
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        Exit:

            return rc;
        }
        #endregion (public) GetNextAvailableTolIdentID(out int tolIdentID) : EZRC

        #region (public) GetTolIdent(DateTime dt, ref sTolIdent tolIdent) : EZRC
        /// <summary>
        /// Get a TolIdent record based on date/time and btol id
        /// </summary>
        /// <remarks>
        /// a TolIdent record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a TolIdent at 12pm for tolIdentID 4,
        /// then the record returned will be the newest TolIdent record based on date/time for the specified values.
        /// </remarks>
        /// <param name="dt">search datetime</param>
        /// <param name="tolIdent">OUTPUT: resulting tolIdent record</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving TolIdent record")]
        public EZRC GetTolIdent(DateTime dt, ref sTolIdent tolIdent)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetTolIdent(dt, ref tolIdent, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolIdent(DateTime dt, ref sTolIdent tolIdent) : EZRC

        #region (public) GetTolIdent(DateTime dt, ref sTolIdent tolIdent, bool returnDeletedRecords) : EZRC
        /// <summary>
        /// Get a TolIdent record based on date/time and tolIdentID
        /// </summary>
        /// <remarks>
        /// a TolIdent record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a TolIdent at 12pm for tolIdentID 4,
        /// then the record returned will be the newest TolIdent record based on date/time for the specified values.
        /// </remarks>
        /// <param name="dt">search datetime</param>
        /// <param name="tolIdent">OUTPUT: resulting tolIdent record</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolIdent record")]
        public EZRC GetTolIdent(DateTime dt, ref sTolIdent tolIdent, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                rc = GetTolIdent(dt, ref tolIdent, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolIdent(DateTime dt, ref sTolIdent tolIdent, bool returnDeletedRecords) : EZRC

        #region (private) GetTolIdent(DateTime dt, ref sTolIdent tolIdent, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC
        /// <summary>
        /// Get a TolIdent record based on date/time and tolIdentID
        /// </summary>
        /// <remarks>
        /// a TolIdent record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a TolIdent at 12pm for tolIdentID 4,
        /// then the record returned will be the newest TolIdent record based on date/time for the specified values.
        /// </remarks>
        /// <param name="dt">search datetime</param>
        /// <param name="tolIdent">OUTPUT: resulting tolIdent record</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <param name="bEndOfRecType">OUTPUT: if end of record type reached then true</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving TolIdent record")]
        private EZRC GetTolIdent(DateTime dt, ref sTolIdent tolIdent, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // Same lookup as GetTolerance, but the series is named by tolIdentID alone. On a miss
            // the record is reset with Initialize, so the caller's key fields are lost and must be
            // set again before another try.
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                try
                {
                    //save id's because we need to know (later) when we have passed the last record of this combintation
                    int saveEzTolerance_IdentID = tolIdent.tolIdentID;

                    //reverse the date time for quickest search (db4 indexes items in a binary tree)
                    tolIdent.dateTime = dt.Ticks * -1L;
                    // The negated key makes Next return the newest record of this ID at or before
                    // dt, as in GetTolerance.
                    DB4RC r = _database.Read(tolIdent);	//If this record does not exist, then you are set for Next
                    if (r == DB4RC.ENDOFRECTYPE)
                    {
                        r = _database.Next(tolIdent);
                        // The result of Next is accepted only if it is still the requested
                        // tolIdentID. A record of a higher ID means this ID has none at dt.
                        if (r == DB4RC.SUCCESS && tolIdent.tolIdentID == saveEzTolerance_IdentID &&		// do not
                            (returnDeletedRecords || tolIdent.deletedFlag == 0))						// return
                        {
                            goto GotIt;//deleted or not deleted record
                        }
                        //no records found
                        else
                        {
                            // A record of another ID leaves bEndOfRecType false, so GetTolIdents
                            // keeps probing higher IDs; only an exhausted Next ends that loop.
                            if (r == DB4RC.SUCCESS)
                                r = DB4RC.ENDOFRECTYPE;
                            //not found
                            else
                                bEndOfRecType = true;
                        }
                    }
                    else if (r == DB4RC.SUCCESS && !returnDeletedRecords && tolIdent.deletedFlag != 0)
                    {
                        //exact hit on a deleted record
                        r = DB4RC.ENDOFRECTYPE;
                    }

                GotIt:
                    if (r != 0)
                    {
                        tolIdent.Initialize();
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, tolIdentID: {1}", dt.ToString("G"), tolIdent.tolIdentID), r, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Both a direct Read hit and a Next result arrive here with a negated key.
                    tolIdent.dateTime *= -1L;		// make the dt correct
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, tolIdentID: {1}", dt.ToString("G"), tolIdent.tolIdentID), e, EZErrorLevel.cCritical);
                    bEndOfRecType = true;			// no more records
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (private) GetTolIdent(DateTime dt, ref sTolIdent tolIdent, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC

        #region (public) GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent) : EZRC
        /// <summary>
        /// Get a TolIdent record based on tolerance record
        /// </summary>
        /// <param name="toler">sTolerance tolerance record</param>
        /// <param name="tolIdent">OUTPUT: found tolIdent record</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance identifier record")]
        public EZRC GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetTolerance_Ident(toler, ref tolIdent, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent) : EZRC

        #region (public) GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent, bool returnDeletedRecords) : EZRC
        /// <summary>
        /// Get a TolIdent record based on tolerance record
        /// </summary>
        /// <param name="toler">sTolerance tolerance record</param>
        /// <param name="tolIdent">OUTPUT: found tolIdent record</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance identifier record")]
        public EZRC GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                rc = GetTolerance_Ident(toler, ref tolIdent, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent, bool returnDeletedRecords) : EZRC

        #region (private) GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC
        /// <summary>
        /// Get a TolIdent record based on tolerance record
        /// </summary>
        /// <param name="toler">sTolerance tolerance record</param>
        /// <param name="tolIdent">OUTPUT: found tolIdent record</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <param name="bEndOfRecType">OUTPUT: if end of record type reached then true</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance identifier record")]
        private EZRC GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // Finds the TolIdent in effect at the tolerance's own time, using toler.tolIdentID and
            // toler.dateTime. toler.dateTime must hold real ticks, because it is negated here to
            // build the key.
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                try
                {
                    //define identifiers of the tolerance record
                    tolIdent.tolIdentID = toler.tolIdentID;
                    tolIdent.dateTime = toler.dateTime * -1L;

                    DB4RC r = _database.Read(tolIdent);	// if this record does not exist,
                    if (r == DB4RC.SUCCESS)
                        tolIdent.dateTime *= -1L;		// make the dt correct
                    if (r == DB4RC.ENDOFRECTYPE) 						// then you are set for Next
                    {
                        r = _database.Next(tolIdent);
                        if (r == DB4RC.SUCCESS && 
                            tolIdent.tolIdentID == toler.tolIdentID &&
                            (returnDeletedRecords || tolIdent.deletedFlag == 0))
                        {
                            //deleted or not deleted record
                            tolIdent.dateTime *= -1L;		// make the dt correct
                            goto GotIt;			// its ok
                        }

                        //not found
                        tolIdent.Initialize();
                        if (r == DB4RC.SUCCESS)
                            r = DB4RC.ENDOFRECTYPE;
                        else
                            bEndOfRecType = true;
                    }
                    else if (r == DB4RC.SUCCESS && !returnDeletedRecords && tolIdent.deletedFlag != 0)
                    {
                        //exact hit on a deleted record
                        tolIdent.Initialize();
                        r = DB4RC.ENDOFRECTYPE;
                    }

                GotIt:
                    if (r != 0)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("EzDataValueID: {0}, TolIdentID: {1}", toler.ezDataValueID, toler.tolIdentID), r, EZErrorLevel.cCritical);
                        rc = EZRC.RequestNotSuccessful;
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("EzDataValueID: {0}, TolIdentID: {1}", toler.ezDataValueID, toler.tolIdentID), e, EZErrorLevel.cCritical);
                    bEndOfRecType = true;			// no more records
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        Exit:

            return rc;
        }
        #endregion (private) GetTolerance_Ident(sTolerance toler, ref sTolIdent tolIdent, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC

        #region (public) GetTolIdents(DateTime dt, ref ArrayList results) : EZRC
        /// <summary>
        /// Get TolIdent records at a specified datetime
        /// </summary>
        /// <param name="dt">specified date/time</param>
        /// <param name="results">OUTPUT: resulting tolIdents records</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving TolIdent records")]
        public EZRC GetTolIdents(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // Excludes deleted records; the per-ID misses have already been cleared inside the
                // scan.
                rc = GetTolIdents(dt, ref results, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolIdents(DateTime dt, ref ArrayList results) : EZRC

        #region (public) GetTolIdents(DateTime dt, ref ArrayList results, bool returnDeletedRecords) : EZRC
        /// <summary>
        /// Get TolIdent records at a specified datetime
        /// </summary>
        /// <param name="dt">specified date/time</param>
        /// <param name="results">OUTPUT: resulting tolIdents records</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving TolIdent records")]
        public EZRC GetTolIdents(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            // Probes tolIdentID 0, 1, 2 and so on, one at a time, and keeps every ID that has a
            // record at dt. Each gap in the IDs costs one failed lookup and is not an error.
            // Results are appended to the caller's list.
            EZRC rc = EZRC.Successful;
            // Misses for absent IDs are expected during this scan, so error reporting is
            // suppressed and each miss's entry is removed again right after it happens.
            Errors.SupressErrors = true; //we are expecting some errors

            try
            {
                //error check: DB not open
                if (_database != null && _database.Connected != false)
                {
                    //different tolerance sets onto itself by setting ident ID
                    //create a fresh identifier each time
                    int ident = 0;
                    bool bEndOfRecType = false;
                    while (bEndOfRecType == false)
                    {
                        try
                        {
                            // A new instance each pass is required because it is added to the list
                            // without Clone. Reusing one object would leave every entry holding
                            // the last lookup.
                            sTolIdent tolIdent = new sTolIdent();
                            tolIdent.tolIdentID = ident;
                            // The loop ends only when GetTolIdent reports bEndOfRecType, that is,
                            // when Next found nothing past the probed key or the database threw.
                            rc = GetTolIdent(dt, ref tolIdent, returnDeletedRecords, out bEndOfRecType);
                            if (rc == EZRC.Successful)
                                results.Add(tolIdent);
                            else
                                Errors.ClearLastStackTraceError();
                            // The ID advances after every probe, hit or miss.
                            ident++;
                        }
                        catch (DB4Exception)
                        {
                            break;
                        }
                    }
                    // Individual misses do not make the whole scan fail.
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.SupressErrors = false;
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }            

            Errors.SupressErrors = false;
            return rc;
        }
        #endregion (public) GetTolIdents(DateTime dt, ref ArrayList results, bool returnDeletedRecords) : EZRC

        #region (public) PutTolIdent(ref sTolIdent tolIdent) : EZRC
        /// <summary>
        /// Add a TolIdent record to the database for a specified date/time
        /// </summary>
        /// <param name="tolIdent">sTolIdent record to add</param>
        /// <returns>(EZRC) success/failure</returns>
        [EZMethodInfo("Adding/updating location record")]
        public EZRC PutTolIdent(ref sTolIdent tolIdent)
        {
            EZRC rc = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                try
                {
                    //set audit values
                    tolIdent.userID = UserID;
                    tolIdent.devicID = DeviceID;

                    //cause add of a new record	
                    tolIdent.dateTime *= -1L;			// reverse datetime to speed up lookups
                    DB4RC r = _database.Add(tolIdent);
                    // The key is turned back right after Add, before the result is checked, so the
                    // caller's record holds real ticks whether or not the add worked.
                    tolIdent.dateTime *= -1L;

                    //error
                    if (r != 0)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("TolIdentID: {0}", tolIdent.tolIdentID), r, EZErrorLevel.cCritical);
                        rc = EZRC.RequestNotSuccessful;
                    }
                }
                catch (DB4Exception e)
                {
                    tolIdent.dateTime *= -1L;
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("TolIdentID: {0}", tolIdent.tolIdentID), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        Exit:

            return rc;
        }
        #endregion (public) PutTolIdent(ref sTolIdent tolIdent) : EZRC
        
        #region (public) GetTolIdentRecs_AllCurrent(out ArrayList tolIdents) : EZRC
        /// <summary>
        /// Get all tol ident records where the Date/Time equals System Date (DumpDatabase)
        /// </summary>
        /// <param name="tolIdents">OUTPUT: all current tolerances</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all current TolIdent records")]
        public EZRC GetTolIdentRecs_AllCurrent(out ArrayList tolIdents)
        {
            // Collects, per tolIdentID, the newest record not later than the current clock time;
            // deleted flags are not checked. The list is created first, so any early return still
            // hands back an empty list rather than null.
            tolIdents = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                try
                {
                    sTolIdent tolIdent = new sTolIdent();
                    int countTolIdent = 0;
                    DB4RC r = DB4RC.SUCCESS;
                    while (r == DB4RC.SUCCESS)
                    {
                        tolIdent.tolIdentID = countTolIdent;
                        // DateTime.Now is read on every pass, so later IDs are compared against a
                        // slightly later time.
                        tolIdent.dateTime = DateTime.Now.Ticks * -1L;

                        r = _database.Read(tolIdent);
                        if (r == DB4RC.SUCCESS)
                        {
                            tolIdent.dateTime *= -1L;
                            // The same instance is reused by every Read and Next, so only clones
                            // go into the list.
                            tolIdents.Add(tolIdent.Clone());
                        }
                        else if (r == DB4RC.ENDOFRECTYPE)
                        {
                            r = _database.Next(tolIdent);
                            if (r == DB4RC.SUCCESS)
                            {
                                // Jumping to the found record's ID skips gaps in one step, and the
                                // increment below then moves past that ID's series. For example,
                                // probing 3 may land on ID 9, so the next probe is 10.
                                countTolIdent = tolIdent.tolIdentID;
                                tolIdent.dateTime *= -1L;
                                tolIdents.Add(tolIdent.Clone());
                            }
                        }
                        countTolIdent++;
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }            

        Exit:

            return rc;
        }
        #endregion (public) GetTolIdentRecs_AllCurrent(out ArrayList tolIdents) : EZRC

        #region (public) GetTolItem(DateTime dt, ref sTolItem tolItem) : EZRC
        /// <summary>
        /// Get an ingredient tolerance record
        /// </summary>
        /// <remarks>
        /// a TolItem record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a tolItem at 12pm for tolIdentID 4,
        /// then the record returned will be the newest tolItem record based on date/time for the specified values.
        /// </remarks>
        /// <param name="dt">search datetime</param>
        /// <param name="tolItem">OUTPUT: resulting ingredient tolerance record</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving ingredient tolerance item record")]
        public EZRC GetTolItem(DateTime dt, ref sTolItem tolItem)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetTolItem(dt, ref tolItem, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolItem(DateTime dt, ref sTolItem tolItem) : EZRC

        #region (public) GetTolItem(DateTime dt, ref sTolItem tolItem, bool returnDeletedRecords) : EZRC
        /// <summary>
        /// Get an ingredient tolerance record
        /// </summary>
        /// <remarks>
        /// a TolItem record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a tolItem at 12pm for tolIdentID 4,
        /// then the record returned will be the newest tolItem record based on date/time for the specified values.
        /// </remarks>
        /// <param name="dt">search datetime</param>
        /// <param name="tolItem">OUTPUT: resulting ingredient tolerance record</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance item record")]
        public EZRC GetTolItem(DateTime dt, ref sTolItem tolItem, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                rc = GetTolItem(dt, ref tolItem, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolItem(DateTime dt, ref sTolItem tolItem, bool returnDeletedRecords) : EZRC

        #region (private) GetTolItem(DateTime dt, ref sTolItem tolItem, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC
        /// <summary>
        /// Get an ingredient tolerance record
        /// </summary>
        /// <remarks>
        /// a TolItem record is a kind of time series with tolIdentID defining a new time series
        /// if you search for, for example, a tolItem at 12pm for tolIdentID 4,
        /// then the record returned will be the newest tolItem record based on date/time for the specified values.
        /// </remarks>
        /// <param name="dt">search datetime</param>
        /// <param name="tolItem">OUTPUT: resulting ingredient tolerance record</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <param name="bEndOfRecType">OUTPUT: if end of record type reached then true</param>
        /// <returns>(EZRC) success/failure file</returns>
        [EZMethodInfo("Retrieving tolerance item record")]
        private EZRC GetTolItem(DateTime dt, ref sTolItem tolItem, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // Like GetTolerance, but a series is identified by six fields: ezDataValueID,
            // tolIdentID, objType, objID and both sub IDs. All six must still match after Next for
            // the record to count.
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                try
                {
                    //save id's because we need to know (later) when we have passed the last record of this combintation
                    int saveEzDataValueID = tolItem.ezDataValueID;
                    // All key fields are copied because Next overwrites tolItem with whatever
                    // record follows.
                    int saveTolIdentID = tolItem.tolIdentID;
                    int saveObjType = tolItem.objType;
                    int saveObjID = tolItem.objID;
                    int saveSubObjID1 = tolItem.objSubID1;
                    int saveSubObjID2 = tolItem.objSubID2;

                    //reverse the date time for quickest search (db4 indexes items in a binary tree)
                    tolItem.dateTime = dt.Ticks * -1L;
                    DB4RC r = _database.Read(tolItem);	// if this record does not exist,
                    if (r == DB4RC.SUCCESS)
                        tolItem.dateTime *= -1L;		// make the dt correct
                    if (r == DB4RC.ENDOFRECTYPE) 						// then you are set for Next
                    {
                        r = _database.Next(tolItem);
                        if (r == DB4RC.SUCCESS &&
                            tolItem.ezDataValueID == saveEzDataValueID &&
                            tolItem.tolIdentID == saveTolIdentID &&
                            tolItem.objType == saveObjType &&
                            tolItem.objID == saveObjID &&
                            tolItem.objSubID1 == saveSubObjID1 &&
                            tolItem.objSubID2 == saveSubObjID2 &&
                            (returnDeletedRecords || tolItem.deletedFlag == 0))
                        {
                            //deleted or not deleted record
                            goto GotIt;			// its ok
                        }

                        //no records found
                        tolItem.Initialize();

                        // tolItem has just been reset, so after a miss the caller's key fields are
                        // gone.
                        if (r == DB4RC.SUCCESS)
                            r = DB4RC.ENDOFRECTYPE;
                        //not found
                        else
                            bEndOfRecType = true;

                    GotIt:
                        tolItem.dateTime *= -1L;		// make the dt correct
                    }
                    else if (r == DB4RC.SUCCESS && !returnDeletedRecords && tolItem.deletedFlag != 0)
                    {
                        //exact hit on a deleted record
                        tolItem.Initialize();
                        r = DB4RC.ENDOFRECTYPE;
                    }

                    if (r != 0)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}", dt.ToString("G"), tolItem.ezDataValueID, tolItem.tolIdentID), r, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}", dt.ToString("G"), tolItem.ezDataValueID, tolItem.tolIdentID), e, EZErrorLevel.cCritical);
                    bEndOfRecType = true;			// no more records
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        Exit:

            return rc;
        }
        #endregion (private) GetTolItem(DateTime dt, ref sTolItem tolItem, bool returnDeletedRecords, out bool bEndOfRecType) : EZRC

        #region (public) GetTolItems(DateTime dt, EzDataValues ezDataValue, int tolIdentID, ref ArrayList results) : EZRC
        /// <summary>
        /// Get all tolerance item records for a specific ingredient at a specified date
        /// </summary>
        /// <param name="dt">search date</param>
        /// <param name="ezDataValue">ingredient of interest</param>
        /// <param name="tolIdentID">tolerance identifier of interest</param>
        /// <param name="results">OUTPUT: list of tolItems for a specific ingredient</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance item records for a specific ingredient")]
        public EZRC GetTolItems(DateTime dt, EzDataValues ezDataValue, int tolIdentID, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetTolItems(dt, ezDataValue, tolIdentID, ref results, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);										
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolItems(DateTime dt, EzDataValues ezDataValue, int tolIdentID, ref ArrayList results) : EZRC

        #region (public) GetTolItems(DateTime dt, EzDataValues ezDataValue, int tolIdentID, ref ArrayList results, bool returnDeletedRecords) : EZRC
        /// <summary>
        /// Get all tolerance item records for a specific data value & TolIdent at a specified date
        /// </summary>
        /// <param name="dt">search date</param>
        /// <param name="ezDataValue">ingredient of interest</param>
        /// <param name="tolIdentID">tolerance identifier of interest</param>
        /// <param name="results">OUTPUT: list of tolItems for a specific ingredient</param>
        /// <param name="returnDeletedRecords">true will provide deleted records</param>
        /// <returns>success/failure</returns>
        [EZMethodInfo("Retrieving tolerance item records for a specific data value & tolIdent")]
        public EZRC GetTolItems(DateTime dt, EzDataValues ezDataValue, int tolIdentID, ref ArrayList results, bool returnDeletedRecords)
        {
            // Returns one record per object key (objType, objID, objSubID1, objSubID2) under the
            // given data value and tolIdentID, starting the search with all object fields at zero.
            // Results are appended to the caller's list.
            EZRC rc = EZRC.Successful;

            try
            {
                //error check: DB not open
                if (_database == null || _database.Connected == false)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                    goto Exit;
                }

                try
                {
                    // bFirstRec makes the first record count even when its object fields are all
                    // zero and so equal the starting saved values.
                    bool bFirstRec = false;	// need looping logic to determine New Objs And SubObjs
                    int saveDataValue = (int)ezDataValue;
                    int saveObjType = 0;
                    int saveObjID = 0;
                    int saveObjSub1 = 0;
                    int saveObjSub2 = 0;

                    sTolItem tolItem = new sTolItem();
                    tolItem.ezDataValueID = saveDataValue;
                    tolItem.tolIdentID = tolIdentID;
                    tolItem.objType = saveObjType;
                    tolItem.objID = saveObjID;
                    tolItem.objSubID1 = saveObjSub1;
                    tolItem.objSubID2 = saveObjSub2;
                    tolItem.dateTime = dt.Ticks * -1L;

                    // get the first record, and if idx does not exists, then next
                    DB4RC r = DB4RC.SUCCESS;
                    r = _database.Read(tolItem);
                    // Any Read failure, not only ENDOFRECTYPE, falls through to Next.
                    if (r != DB4RC.SUCCESS)
                    {
                        r = _database.Next(tolItem);
                    }

                    //first object type
                    while (r == DB4RC.SUCCESS &&
                        tolItem.ezDataValueID == saveDataValue &&
                        tolItem.tolIdentID == tolIdentID)
                    {
                        //first pass?
                        if (bFirstRec == false || tolItem.objType != saveObjType ||
                            tolItem.objID != saveObjID || tolItem.objSubID1 != saveObjSub1 ||
                            tolItem.objSubID2 != saveObjSub2)
                        {
                            if (tolItem.dateTime * -1L <= dt.Ticks)
                            {
                                // Records of one object key come newest first, so only the first
                                // one seen not later than dt is kept; older ones match the saved key and are
                                // skipped. A deleted record also updates the saved key, so when
                                // deleted records are excluded, that object is left out.
                                bFirstRec = true;

                                //remember type values for check at end of recorded while loop
                                saveObjType = tolItem.objType;
                                saveObjID = tolItem.objID;
                                saveObjSub1 = tolItem.objSubID1;
                                saveObjSub2 = tolItem.objSubID2;

                                //if not return deleted records skip this tolerance
                                if (returnDeletedRecords || tolItem.deletedFlag == 0)
                                {
                                    //go back to good dt
                                    tolItem.dateTime *= -1L;

                                    // tolItem is reused for every Next, so only a clone is stored.
                                    results.Add(tolItem.Clone());
                                }
                            }
                        }

                        // Next advances whether or not the current record was kept; the loop stops
                        // at the first record of another data value or tolIdentID.
                        r = _database.Next(tolItem);
                    }	//check while conditions
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                    rc = EZRC.Failed;
                }
            // The empty statement is there because a label must precede a statement. The
            // connection check jumps here with rc already set to Failed.
            Exit:;
            }
            catch (Exception x)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), x, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion (public) GetTolItems(DateTime dt, EzDataValues ezDataValue, int tolIdentID, ref ArrayList results, bool returnDeletedRecords) : EZRC
        #endregion Tolerance Methods

        #endregion Public Methods
    }
    #endregion EzDB class
}
