using System;
using System.Windows.Forms;
using System.Collections;
using LANNOLOR.DB4CLR;
using EZfeed.Common.Interfaces;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    #region EzDB Class
    /// <summary>
    /// This class implements the EzFeed database transaction component
    /// </summary>
    public partial class EzDB : IEZfeedSync
    {
        #region Unlading (Scale) Actual Functions

        /// <summary>
        /// Updates/Inserts an existing/new unloading actual record
        /// </summary>
        /// <param name="unldingAct">The unloading actual record</param>
        /// <returns>Successful or Failed status</returns>
        [EZMethodInfo("Adding/updating acutal unloading record")]
        public EZRC PutUnldingAct(sUnldingAct unldingAct)
        {
            // Saves the record as a scale effect of an unloading, keyed by date, load, pen,
            // feeding, sub-feeding and date/time. The caller's record is returned with its dates
            // in normal, positive form.
            EZRC rc = EZRC.Successful;
            //Since the record will be updated, we may need update machine date updated time flag
            this.CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The readable copies of the dates are taken before negation so every log
                    // message shows real dates, not stored keys.
                    DateTime d = new DateTime(unldingAct.date);
                    DateTime dt = new DateTime(unldingAct.dateTime);

                    try
                    {
                        //Assign User ID
                        unldingAct.userID = UserID;
                        unldingAct.devicID = this.DeviceID;

                        // Dates are stored as negated ticks so later dates sort first in ascending
                        // key order. For example, ticks 200 and 100 are stored as -200 and -100,
                        // and -200 comes first. Every reader must negate again to get the real
                        // value back.
                        unldingAct.date *= -1;          //Convert for database entry
                        unldingAct.dateTime *= -1;      //Convert for database entry

                        // A clone goes to Add, so a Duplicate result and the Read that follows can
                        // load stored values into tmprec without touching unldingAct.
                        sUnldingAct tmprec = (sUnldingAct)unldingAct.Clone();
                        // Add is tried first. Duplicate means a record with this key already
                        // exists, so the flow falls through to an update instead of failing.
                        DB4RC dbrc = _database.Add(tmprec);
                        if (dbrc == DB4RC.Duplicate)
                        {
                            // The stored record must be read and positioned before Update can
                            // replace it. Update is then given the caller's values, not the ones
                            // just read into tmprec.
                            dbrc = _database.Read(tmprec, true);
                            if (dbrc == DB4RC.Success)
                                dbrc = _database.Update(unldingAct);
                        }

                        //Check if program behavior was "normal" and/or as expected
                        if (dbrc != DB4RC.Success)
                        {
                            // This covers a failed Add, a failed Read after Duplicate, and a
                            // failed Update. None of them create a sync record.
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("PutUnldingAct-Add/ReadUpdate: unsuccessful (DB4RC:{0}) - Date: {1}, LoadID: {2}, PenID: {3}, FdngID: {4}, SubFdngID:{5}, DateTime: {6}",
                                    dbrc.ToString(), d.ToString("G"), unldingAct.loadID, unldingAct.penID,
                                    unldingAct.fdngID, unldingAct.subFdngID, dt.ToString("G")),
                                     dbrc, EZErrorLevel.cCritical);
                            unldingAct.date *= -1;
                            unldingAct.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        // Sync records are only created after the database write has succeeded. A
                        // sync failure is logged but does not change the saved record, and its
                        // code is returned to the caller.
                        rc = this.CreateSyncUpdates(unldingAct);
                        if (rc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                string.Format("PutUnldingAct-CreateSyncUpdates: unsuccessful - Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}",
                                    d.ToString("G"), unldingAct.loadID, unldingAct.penID,
                                    unldingAct.fdngID, unldingAct.subFdngID, dt.ToString("G")),
                                     EZErrorLevel.cCritical);
                        }

                        // The caller's dates are negated a second time here so they return to
                        // positive form.
                        unldingAct.date *= -1;      //Convert back after updating
                        unldingAct.dateTime *= -1;  //Convert back after updating

                    }
                    catch (DB4Exception dbe)
                    {
                        // DB4Exception is reported as Failed, while an unsuccessful return code
                        // from the database is reported as RequestNotSuccessful.
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("PutUnldingAct - Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}",
                                    d.ToString("G"), unldingAct.loadID, unldingAct.penID,
                                    unldingAct.fdngID, unldingAct.subFdngID, dt.ToString("G")),
                                    dbe, EZErrorLevel.bException);
                        unldingAct.date = d.Ticks;
                        unldingAct.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }


                }
                else
                {
                    // Without an open connection nothing is written and no sync record is created.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                   "PutUnldingAct: Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                // Any other exception, including one from the conversions or from
                // CreateSyncUpdates, ends with Failed.
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Reads the unloading actual record given date/time at midnight
        /// </summary>
        /// <param name="dt">The date component of the target date/time</param>
        /// <param name="unldAct">The load actual</param>
        /// <returns>Successful or failed status</returns>
        [EZMethodInfo("Retrieving actual unloading record")]
        public EZRC GetUnldingAct(DateTime dt, ref sUnldingAct unldAct)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // This overload never returns deleted records.
                rc = GetUnldingAct(dt, ref unldAct, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); 
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Reads the unloading actual record given date/time at midnight
        /// </summary>
        /// <param name="dt">The date component of the target date/time</param>
        /// <param name="unldAct">The unloading actual record</param>
        /// <returns>Successful or failed status</returns>
        [EZMethodInfo("Retrieving actual unloading record")]
        public EZRC GetUnldingAct(DateTime dt, ref sUnldingAct unldAct, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // The date key is the midnight of dt, and the date/time key is dt itself. The two
                // only match a record whose date/time is exactly midnight.
                rc = GetUnldingAct(dt.Date, dt, ref unldAct, returnDeletedRecords);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Reads the unloading actual record given date/time(with time component) equal to supplied value.
        /// </summary>
        /// <param name="dtDate">The date component of the target date</param>
        /// <param name="dtDateTime">The date/time component of the target record (with hh,mm,ss,ms)</param>
        /// <param name="unldAct">The unloading actual record</param>
        /// <returns>Successful or failed status</returns>
        [EZMethodInfo("Retrieving actual unloading record")]
        public EZRC GetUnldingAct(DateTime dtDate, DateTime dtDateTime, ref sUnldingAct unldAct, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The remaining key fields (load, pen, feeding, sub-feeding) come from the
                        // record the caller passes in, so they must already be filled for the
                        // exact-match read.
                        unldAct.date = dtDate.Date.Ticks * -1;
                        unldAct.dateTime = dtDateTime.Ticks * -1;

                        DB4RC dbrc = _database.Read(unldAct);
                        // Dates are turned back to positive form only when the record qualifies. A
                        // record found with deletedFlag set, when deleted records are not wanted,
                        // keeps its stored negated dates and is returned as RequestNotSuccessful.
                        if (dbrc == DB4RC.Success && (returnDeletedRecords || unldAct.deletedFlag == 0))
                        {
                            unldAct.date *= -1;
                            unldAct.dateTime *= -1;
                        }

                        // A missing or unwanted deleted record is logged as critical and returned as
                        // RequestNotSuccessful. No list or default record is produced.
                        if (dbrc != DB4RC.Success || (!returnDeletedRecords && unldAct.deletedFlag != 0))
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                    string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}",
                                    dtDateTime.Date.ToString("G"), unldAct.loadID, unldAct.penID, 
                                    unldAct.fdngID, unldAct.subFdngID, dtDateTime.ToString("G")), dbrc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), 
                            string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}",
                                    dtDateTime.Date.ToString("G"),unldAct.loadID, unldAct.penID, 
                                    unldAct.fdngID, unldAct.subFdngID, dtDateTime.ToString("G")), 
                                    dbe, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                   "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gets the load actual record for a specific loadID
        /// </summary>
        /// <param name="dt">The date component of the target load date</param>
        /// <param name="loadID">The target load ID</param>
        /// <returns>A list of the load actual records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading records for a specific load")]
        public EZRC GetUnldingActs(DateTime dt, int loadID, out ArrayList results)
        {
            EZRC rc = EZRC.Successful;
            results = null;
            try
            {
                // This overload never returns deleted records. If the inner call fails, results
                // holds whatever that call assigned.
                rc = GetUnldingActs(dt, loadID, out results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets the load actual record for a specific loadID
        /// </summary>
        /// <param name="dt">The date component of the target load date</param>
        /// <param name="loadID">The target load ID</param>
        /// <returns>A list of the unloading actual records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading records for a specific load")]
        public EZRC GetUnldingActs(DateTime dt, int loadID, out ArrayList results, bool returnDeletedRecords)
        {
            // results is an empty list, never null, on every path after this line, including a
            // failed connection or a DB4Exception.
            results = new ArrayList();
            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Pen, feeding and sub-feeding are set to 0 so the search key sits at or
                        // before the first record of this load on this date.
                        long date = dt.Date.Ticks * -1;
                        sUnldingAct unldAct = new sUnldingAct();
                        unldAct.date = date;
                        unldAct.loadID = loadID;
                        unldAct.penID = 0;
                        unldAct.fdngID = 0;
                        unldAct.subFdngID = 0;	
                        unldAct.dateTime = dt.Ticks * -1;

                        // An exact match is unlikely with the zeroed fields. When Read fails, Next
                        // moves to the following key, which is the first candidate record.
                        DB4RC dbrc = _database.Read(unldAct);
                        if (dbrc != DB4RC.Success)
                            dbrc = _database.Next(unldAct);

                        // Records are read in key order, and the scan stops at the first record
                        // with another date or load. This relies on date and load leading the key.
                        while (dbrc == DB4RC.Success && unldAct.date == date && unldAct.loadID == loadID)
                        {
                            if (returnDeletedRecords || unldAct.deletedFlag == 0)
                            {
                                unldAct.date *= -1;         //Convert date for retrieval
                                unldAct.dateTime *= -1;     //Convert date/time for retrieval

                                // A clone is stored because unldAct is reused as the cursor buffer
                                // by the next Next call.
                                results.Add(unldAct.Clone());
                            }
                            // Next runs whether or not the record was added, so deleted records
                            // are skipped rather than ending the scan.
                            dbrc = _database.Next(unldAct);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                   "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gets the actual unloading record for a specific loadID
        /// </summary>
        /// <param name="loadDate">The date component of the target load date</param>
        /// <param name="loadID">The target load ID</param>
        /// <param name="loadDateTime">The date/time component (time = 00:00:00.000)of the target load date time</param>
        /// <returns>A list of the actual unloading records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading records for a specific load")]
        public EZRC GetUnldingActs(DateTime loadDate, int loadID, DateTime loadDateTime, out ArrayList results, bool returnDeletedRecords)
        {
            results = new ArrayList();
            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // loadDate is negated as given, without taking its Date part, so it must
                        // already be at midnight to match stored date keys.
                        long date = loadDate.Ticks * -1;
                        long ddtf = loadDateTime.Ticks * -1;
                        sUnldingAct unldAct = new sUnldingAct();
                        unldAct.date = date;
                        unldAct.loadID = loadID;
                        unldAct.dateTime = ddtf;
                        unldAct.penID = 0;
                        unldAct.fdngID = 0;
                        unldAct.subFdngID = 0;
                        unldAct.dateTime = loadDate.Ticks * -1;

                        // The scan covers every record of the load on that date. Only those whose
                        // stored date/time equals ddtf are kept.
                        DB4RC dbrc = _database.Read(unldAct);
                        if (dbrc != DB4RC.Success)
                            dbrc = _database.Next(unldAct);

                        while (dbrc == DB4RC.Success
                                && unldAct.date == date && unldAct.loadID == loadID)
                        {
                            if (returnDeletedRecords || unldAct.deletedFlag == 0)
                            {
                                // ddtf is compared with the stored value while it is still
                                // negated, before any conversion.
                                if (unldAct.dateTime == ddtf)
                                {
                                    unldAct.date *= -1;         //Convert date for retrieval
                                    unldAct.dateTime *= -1;     //Convert date/time for retrieval

                                    results.Add(unldAct.Clone());
                                }
                            }
                            dbrc = _database.Next(unldAct);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                   "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gets all the unloading actual records for a given load date
        /// </summary>
        /// <param name="dt">The target date</param>
        /// <returns>A list of the unloading actual records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading records")]
        public EZRC GetUnldingActs(DateTime dt, out ArrayList results)
        {
            // Deleted records are never returned by this overload.
            results = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        //Search for all loadactual records with selected date time stamp
                        long date = dt.Date.Ticks * -1;
                        sUnldingAct unldAct = new sUnldingAct();
                        unldAct.date = date;
                        unldAct.loadID = 0;
                        unldAct.penID = 0;
                        unldAct.fdngID = 0;
                        unldAct.subFdngID = 0;	
                        // Starting the key with load 0 and the given date/time places the cursor
                        // at or before the first record of that date.
                        unldAct.dateTime = dt.Ticks * -1;

                        DB4RC dbrc = _database.Read(unldAct);
                        if (dbrc != DB4RC.Success)
                            dbrc = _database.Next(unldAct);

                        // The scan stops at the first record whose date differs. With negated
                        // keys, that is the previous calendar day.
                        while (dbrc == DB4RC.Success && unldAct.date == date)
                        {
                            if (unldAct.deletedFlag == 0)
                            {
                                // The cursor record stays negated so the date comparison in the
                                // loop condition keeps working. Only the clone is converted.
                                sUnldingAct tmprec = (sUnldingAct)unldAct.Clone();
                                tmprec.dateTime *= -1;         //Convert date/time for retrieval
                                tmprec.date *= -1;          //Convert date for retrieval
                                results.Add(tmprec);
                            }
                            dbrc = _database.Next(unldAct);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                   "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gets all the unloading actual records over a date range
        /// </summary>
        /// <param name="dt">The target date</param>
        /// <returns>A list of the unloading actual records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading records over a date range")]
        public EZRC GetUnldingActs(DateTime start, DateTime end, out ArrayList results, bool returnDeletedRecords)
        {
            results = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        //Search for all actual records with selected date time stamp
                        #region Read load act
                        sUnldingAct unldAct = new sUnldingAct();
                        // The scan starts at the end date, because negated keys put later dates
                        // first, and walks forward toward older dates.
                        unldAct.date = end.Date.Ticks * -1;
                        unldAct.loadID = 0;

                        DB4RC dbrc = _database.Read(unldAct);
                        if (dbrc != DB4RC.Success)
                            dbrc = _database.Next(unldAct);

                        // Both bounds are checked on the positive, re-negated value and compared
                        // with midnights, so the whole start and end days are included. If start
                        // is after end, the list comes back empty.
                        while (dbrc == DB4RC.Success && (unldAct.date * -1) >= start.Date.Ticks && (unldAct.date * -1) <= end.Date.Ticks)
                        {
                            if (returnDeletedRecords || unldAct.deletedFlag == 0)
                            {
                                // The clone is converted rather than the cursor, because the loop
                                // condition reads the cursor's negated date.
                                sUnldingAct tmprec = (sUnldingAct)unldAct.Clone();
                                tmprec.date *= -1;          //Convert date for retrieval
                                tmprec.dateTime *= -1;          //Convert date for retrieval
                                results.Add(tmprec);
                            }
                            dbrc = _database.Next(unldAct);
                        }
                        #endregion
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                   "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        #endregion
        #region Unlading (Scale) Actual Scaling Effect

        /// <summary>
        /// Updates/Inserts an existing/new unloading actual record
        /// </summary>
        /// <param name="unldingAct">The unloading actual record</param>
        /// <returns>Successful or Failed status</returns>
        [EZMethodInfo("Adding/updating actual unloading scale effect record")]
        public EZRC PutUnldingSeAct(sUnldingSeAct unldingSeAct)
        {
            // This follows the same add-or-update flow as PutUnldingAct, with scaleEffectID added
            // to the record identity shown in the logs.
            EZRC rc = EZRC.Successful;
            //Since the record will be updated, we may need update machine date updated time flag
            this.CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The real dates are kept before negation for use in error messages.
                    DateTime d = new DateTime(unldingSeAct.date);
                    DateTime dt = new DateTime(unldingSeAct.dateTime);

                    try
                    {
                        //Assign User ID
                        unldingSeAct.userID = this.UserID;
                        unldingSeAct.devicID = this.DeviceID;

                        // The dates are negated to match the stored key order. They are restored
                        // to positive form after the sync step.
                        unldingSeAct.date *= -1;          //Convert for database entry
                        unldingSeAct.dateTime *= -1;      //Convert for database entry

                        sUnldingSeAct tmprec = (sUnldingSeAct)unldingSeAct.Clone();
                        // Add is tried on a clone. Duplicate turns the request into a
                        // read-then-update of the existing record.
                        DB4RC dbrc = _database.Add(tmprec);
                        if (dbrc == DB4RC.Duplicate)
                        {
                            dbrc = _database.Read(tmprec, true);
                            if (dbrc == DB4RC.Success)
                                dbrc = _database.Update(unldingSeAct);
                        }

                        //Check if program behavior was "normal" and/or as expected
                        if (dbrc != DB4RC.Success)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}, ScaleEffectID: {6}",
                                    d.ToString("G"), unldingSeAct.loadID, unldingSeAct.penID,
                                    unldingSeAct.fdngID, unldingSeAct.subFdngID, dt.ToString("G"), unldingSeAct.scaleEffectID), dbrc, EZErrorLevel.cCritical);
                            unldingSeAct.date *= -1;
                            unldingSeAct.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        //Create sync record
                        rc = this.CreateSyncUpdates(unldingSeAct);
                        if (rc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),EZErrorLevel.cCritical);
                        }

                        // This restores the caller's dates to positive form.
                        unldingSeAct.date *= -1;      //Convert back after updating
                        unldingSeAct.dateTime *= -1;      //Convert back after updating

                    }
                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}, ScaleEffectID: {6}",
                            d.ToString("G"), unldingSeAct.loadID, unldingSeAct.penID,
                                    unldingSeAct.fdngID, unldingSeAct.subFdngID, dt.ToString("G"), unldingSeAct.scaleEffectID), dbe, EZErrorLevel.bException);
                        unldingSeAct.date = d.Ticks;
                        unldingSeAct.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }


                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Reads the unloading actual record given date/time at midnight
        /// </summary>
        /// <param name="dt">The date component of the target date/time</param>
        /// <param name="unldSeAct">The unloading actual record</param>
        /// <returns>Successful or failed status</returns>
        [EZMethodInfo("Retrieving actual unloading scale effect record")]
        public EZRC GetUnldingSeAct(DateTime dt, ref sUnldingSeAct unldSeAct)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // This overload reads the record whose date/time key is exactly the given value
                // under that day's midnight, and never returns deleted records.
                rc = GetUnldingSeAct(dt.Date, dt, ref unldSeAct, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Reads the unloading actual record given date/time(with time component) equal to supplied value.
        /// </summary>
        /// <param name="loadDate">The date component of the target load date</param>
        /// <param name="dt">The date/time component of the target load record (with hh,mm,ss,ms)</param>
        /// <param name="unldSeAct">The unloading actual record</param>
        /// <returns>Successful or failed status</returns>
        [EZMethodInfo("Retrieving actual unloading scale effect record")]
        public EZRC GetUnldingSeAct(DateTime loadDate, DateTime loadDateTime, ref sUnldingSeAct unldSeAct, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // loadDate is used without taking its Date part, so the caller must pass a
                        // midnight value to match the stored date key.
                        unldSeAct.date = loadDate.Ticks * -1;
                        unldSeAct.dateTime = loadDateTime.Ticks * -1;

                        DB4RC dbrc = _database.Read(unldSeAct);
                        // Dates are converted back only when the record qualifies. A deleted
                        // record that was not requested keeps its negated dates.
                        if ((dbrc == DB4RC.Success)&&(returnDeletedRecords || unldSeAct.deletedFlag == 0))
                        {
                            unldSeAct.date *= -1;
                            unldSeAct.dateTime *= -1;
                        }

                        // A failed read is reported. A filtered-out deleted record is also
                        // treated as an error here.
                        if (dbrc != DB4RC.Success || (!returnDeletedRecords && unldSeAct.deletedFlag != 0))
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                    string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}, ScaleEffectID: {6}",
                                    loadDate.ToString("G"), unldSeAct.loadID, unldSeAct.penID,
                                    unldSeAct.fdngID, unldSeAct.subFdngID, loadDateTime.ToString("G"), unldSeAct.scaleEffectID), dbrc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), 
                            string.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, DateTime: {5}, ScaleEffectID: {6}",
                                    loadDate.ToString("G"), unldSeAct.loadID, unldSeAct.penID,
                                    unldSeAct.fdngID, unldSeAct.subFdngID, loadDateTime.ToString("G"), unldSeAct.scaleEffectID), dbe,EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gets the actual unloading record for a specific loadID
        /// </summary>
        /// <param name="dt">The date component of the target load date</param>
        /// <param name="loadID">The target load ID</param>
        /// <returns>A list of the actual unloading records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading scale effect records for a specific load")]
        public EZRC GetUnldingSeActs(DateTime dt, int loadID, out ArrayList results)
        {
            EZRC rc = EZRC.Successful;
            results = null;
            try
            {
                // This overload never returns deleted records.
                rc = GetUnldingSeActs(dt, loadID, out results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets the actual unloading record for a specific loadID
        /// </summary>
        /// <param name="dt">The date component of the target load date</param>
        /// <param name="loadID">The target load ID</param>
        /// <returns>A list of the unloading actual records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading scale effect records for a specific load")]
        public EZRC GetUnldingSeActs(DateTime dt, int loadID, out ArrayList results, bool returnDeletedRecords)
        {
            // An empty list is returned rather than null when nothing matches or the database is
            // not connected.
            results = new ArrayList();
            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        long date = dt.Date.Ticks * -1;
                        sUnldingSeAct unldSeAct = new sUnldingSeAct();
                        unldSeAct.date = date;
                        unldSeAct.loadID = loadID;
                        // Zeroed pen, feeding and sub-feeding fields place the search key before
                        // the load's first record. dateTime is left at its default value.
                        unldSeAct.penID = 0;
                        unldSeAct.fdngID = 0;
                        unldSeAct.subFdngID = 0;

                        DB4RC dbrc = _database.Read(unldSeAct);
                        if (dbrc != DB4RC.Success)
                            dbrc = _database.Next(unldSeAct);

                        // The scan ends at the first record outside this date and load.
                        while (dbrc == DB4RC.Success
                                && unldSeAct.date == date && unldSeAct.loadID == loadID)
                        {
                            if (returnDeletedRecords || unldSeAct.deletedFlag == 0)
                            {
                                unldSeAct.date *= -1;         //Convert date for retrieval
                                unldSeAct.dateTime *= -1;     //Convert date/time for retrieval

                                // A clone is stored because the same buffer is overwritten by the
                                // next Next call.
                                results.Add(unldSeAct.Clone());
                            }
                            dbrc = _database.Next(unldSeAct);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                   "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gets all the actual unloading records for a given load date
        /// </summary>
        /// <param name="dt">The target date</param>
        /// <returns>A list of the actual unloading records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading scale effect records")]
        public EZRC GetUnldingSeActs(DateTime dt, out ArrayList results)
        {
            // Deleted records are never returned by this overload.
            results = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        //Search for all loadactual records with selected date time stamp
                        long date = dt.Date.Ticks * -1;
                        sUnldingSeAct unldSeAct = new sUnldingSeAct();
                        unldSeAct.date = date;
                        unldSeAct.loadID = 0;
                        unldSeAct.penID = 0;
                        unldSeAct.fdngID = 0;
                        unldSeAct.subFdngID = 0;

                        DB4RC dbrc = _database.Read(unldSeAct);
                        if (dbrc != DB4RC.Success)
                            dbrc = _database.Next(unldSeAct);

                        // Only this date's records are read. The scan stops once Next reaches
                        // another date.
                        while (dbrc == DB4RC.Success && unldSeAct.date == date)
                        {
                            if (unldSeAct.deletedFlag == 0)
                            {
                                // The cursor keeps its negated date for the loop test, so only the
                                // clone is converted.
                                sUnldingSeAct tmprec = (sUnldingSeAct)unldSeAct.Clone();
                                tmprec.dateTime *= -1;      //Convert date/time for retrieval
                                tmprec.date *= -1;          //Convert date for retrieval
                                results.Add(tmprec);
                            }
                            dbrc = _database.Next(unldSeAct);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gets all the unloading actual records over a date range
        /// </summary>
        /// <param name="start">The start date</param>
        /// <param name="end">The end date</param>
        /// <returns>A list of the unloading actual records if successful, otherwise returns null (may be an empty list)</returns>
        [EZMethodInfo("Retrieving actual unloading scale effect records over a date range")]
        public EZRC GetUnldingSeActs(DateTime start, DateTime end, out ArrayList results, bool returnDeletedRecords)
        {
            results = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        //Search for all loadactual records with selected date time stamp
                        #region Read load act
                        sUnldingSeAct unldSeAct = new sUnldingSeAct();
                        // end is used here as given, while the loop bounds use end.Date.
                        unldSeAct.date = end.Ticks * -1;
                        unldSeAct.loadID = 0;

                        DB4RC dbrc = _database.Read(unldSeAct);
                        if (dbrc != DB4RC.Success)
                            dbrc = _database.Next(unldSeAct);

                        // Both ends of the range are inclusive, and the range is compared as whole
                        // days.
                        while (dbrc == DB4RC.Success 
                            && (unldSeAct.date * -1) >= start.Date.Ticks 
                            && (unldSeAct.date * -1) <= end.Date.Ticks)
                        {
                            if (returnDeletedRecords || unldSeAct.deletedFlag == 0)
                            {
                                // The clone is converted so the cursor keeps its stored form for
                                // the range check.
                                sUnldingSeAct tmprec = (sUnldingSeAct)unldSeAct.Clone();
                                tmprec.date *= -1;          //Convert date for retrieval
                                tmprec.dateTime *= -1;          //Convert date for retrieval
                                results.Add(tmprec);
                            }
                            dbrc = _database.Next(unldSeAct);
                        }
                        #endregion
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        #endregion

        #region FeedingScenario (Apply to Feeding Engine?) 

        /// <summary>
        /// Returns the next available feeding scenario ID available that can be used when creating a new feeding scenario in the database.
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for feeding scenario record")]
        public EZRC GetNextAvailableFdngScenID(out int fsID)
        {
            // fsID stays 0 when no scenario exists. A database exception or a closed
            // connection returns Failed.
            EZRC rc = EZRC.Successful;

            fsID = 0;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sFdngScen fdngScn = new sFdngScen();
                        // A key of int.MaxValue places the cursor at or past the highest scenario
                        // ID. Prev then steps back to the largest existing ID.
                        fdngScn.fdngScnrID = int.MaxValue;
                        DB4RC dbrc = _database.Read(fdngScn);
                        // The result of Read is ignored, because Prev alone decides whether a
                        // previous record exists.
                        dbrc = _database.Prev(fdngScn);
                        if (dbrc == DB4RC.Success)
                        {
                            // The new ID is one more than the largest stored ID. For example, if
                            // the largest is 41, the result is 42.
                            fsID = fdngScn.fdngScnrID + 1;
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbe, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion
    }

    #endregion
}
