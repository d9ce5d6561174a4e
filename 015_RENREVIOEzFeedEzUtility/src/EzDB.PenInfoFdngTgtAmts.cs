/*
 * Reads and writes pen milk weight, pen information and pen feeding target amount records through
 * the shared _database connection. Record dates are stored as negated ticks: each writer negates
 * the caller's value before Add, Update or Read and flips it back before returning, and each
 * reader flips the fetched date back to positive. Writers combine Add and Update and, when Add
 * reports RecordExists, Read a clone with the same key and then Update. Single-record readers
 * probe an exact key and, on NotFound, take the record that Next gives only if its key matches;
 * their overloads layer from a default that excludes deleted records down to a worker that also
 * reports reaching the end. Each method that touches _database first checks that it is connected,
 * and errors are reported through Errors and return codes instead of being thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Base class for EZfeed database making calls to DB4CLR.proj.
    /// This class holds all common code used by the data handling
    /// implementation and the sync version used at a client site.
    /// </summary>
    public partial class EzDB : IEZfeedSync
    {
        #region Methods
        #region Pen Milk Weight Methods
        /// <summary>
        /// Adds/updates a penMilkWt database record.
        /// </summary>
        [EZMethodInfo("Adding/updating pen MilkWt record")]
        public EZRC UpdatePenMilkWt(ref sPenMilkWt penMilkWt)
        {
            // Tries Update first, falls back to Add, then to Read-and-Update when Add reports
            // RecordExists; on return the record's date holds positive day ticks after success or
            // a DB4 failure code, and the caller's original ticks after a DB4Exception.
            var ezRc = EZRC.Successful;
            CheckMachineDateChanged(true);

            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }
                // A negative or out-of-range date makes this constructor throw, and the outer
                // catch turns that into Failed with the record untouched.
                var date = new DateTime(penMilkWt.date);

                try
                {
                    // userID is stamped from UserID on every write, whatever value the caller put
                    // there.
                    penMilkWt.userID = UserID;
                    // The key stores midnight of the given day, negated: noon on a day whose
                    // midnight is T ticks is written as -T, so the time of day is dropped, and
                    // because a later day gives a smaller key, Next walks from newer days to older
                    // ones, as GetPenInfoRecs_All relies on.
                    penMilkWt.date = date.Date.Ticks * -1;
                    // Any non-Success result from Update, not only a missing record, falls through
                    // to the Add path.
                    var db4Rc = _database.Update(penMilkWt);
                    if (db4Rc != DB4RC.Success)
                    {
                        // On RecordExists the stored record is re-read into a clone, so penMilkWt
                        // itself keeps the caller's new field values for the Update that follows.
                        db4Rc = _database.Add(penMilkWt, false);
                        if (db4Rc == DB4RC.RecordExists)
                        {
                            var penMilkWtSearch = (sPenMilkWt)penMilkWt.Clone();
                            // Update is retried only if this Read of the same key succeeds;
                            // otherwise the Read code is the one reported below.
                            db4Rc = _database.Read(penMilkWtSearch, true);
                            if (db4Rc == DB4RC.Success)
                            {
                                db4Rc = _database.Update(penMilkWt);
                            }
                        }

                        if (db4Rc != DB4RC.Success)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"Date: {date:G}, PenID: {penMilkWt.penID}", db4Rc, EZErrorLevel.cCritical);
                            // Flips the stored key back so the caller sees positive ticks, now
                            // truncated to the day.
                            penMilkWt.date *= -1;
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    penMilkWt.date *= -1;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {date:G}, PenID: {penMilkWt.penID}", e, EZErrorLevel.bException);
                    // date still holds the caller's full ticks, time of day included, so this
                    // restores the original value whether or not the negation had already run.
                    penMilkWt.date = date.Ticks;
                    return EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                // Reached for non-DB4 exceptions, such as the DateTime constructor rejecting an
                // out-of-range date; the record's fields stay as they were when the throw
                // happened.
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }
        #endregion

        #region Pen Information Methods
        /// <summary>
        /// Retrieves pen information for the date given.
        /// Gets the penInfo record with the latest penInfo.date that is &gt;= the date given.  
        /// Default behavior is to only get non-deleted records.
        /// </summary>
        [EZMethodInfo("Retrieving penInfo record")]
        public EZRC GetPenPenInfo(int penID, DateTime date, out sPenInfo penInfo)
        {
            // Default wrapper that excludes deleted records; each layer adds its own cCritical
            // entry on failure, so one failed lookup through this method leaves entries from all
            // three layers in Errors.
            var ezRc = EZRC.Successful;
            // Assigned up front because an out parameter must be set before the catch block can
            // return.
            penInfo = null;
            
            try
            {
                ezRc = GetPenInfo(penID, date, out penInfo, false);
                if (ezRc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves pen information for the date given.
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// Gets the penInfo record with the latest penInfo.date that is &gt;= the date given.  
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// </summary>
        [EZMethodInfo("Retrieving penInfo record")]
        public EZRC GetPenInfo(int penID, DateTime date, out sPenInfo penInfo, bool returnDeletedRecords)
        {
            // The end-of-records flag is discarded; only code inside this class can reach the
            // private five-parameter worker that exposes it.
            var ezRc = EZRC.Successful;
            penInfo = null;

            try
            {
                ezRc = GetPenInfo(penID, date, out penInfo, returnDeletedRecords, out var _);

                if (ezRc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves pen information for the date given.
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// Gets the penInfo record with the latest penInfo.date that is &gt;= the date given.  
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// User then tests if EOF is reached.  
        /// </summary>
        [EZMethodInfo("Retrieving penInfo record")]
        private EZRC GetPenInfo(int penID, DateTime date, out sPenInfo penInfo, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // Acts as the probe record; Read and Next fill this same object with the stored
            // fields.
            penInfo = new sPenInfo();
            var ezRc = EZRC.Successful;
            // Set to true only when Next fails or a DB4Exception is thrown, letting a caller tell
            // the end of the records apart from an ordinary miss.
            bEndOfRecType = false;

            try
            {
                if (_database == null || !_database.Connected)
                {
                    penInfo = null;
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                try
                {
                    // The probe key is the requested day's midnight ticks, negated to match how
                    // PutPenInfo and UpdatePenInfo store dates, together with the pen ID.
                    penInfo.date = date.Date.Ticks * -1;
                    penInfo.penID = penID;

                    // Only Success and NotFound get special handling below; any other Read code
                    // goes straight to the error report with bEndOfRecType still false.
                    var db4Rc = _database.Read(penInfo, true);

                    // On NotFound the record that Next moves to is accepted only if its stored
                    // date equals the requested day's key exactly, its pen ID matches and, when
                    // deleted records are excluded, its deletedFlag is 0.
                    if (db4Rc == DB4RC.NotFound)
                    {
                        /* Not found but we can't use this record so just do a next in hopes of positioning at 
                         * the next adjacent record that IS valid. If this close to EOF, next fails.
                         */
                        db4Rc = _database.Next(penInfo);

                        /* Also fails if adjacent record is now invalid according to penID or a non-deleted constraint.
                         */
                        if (db4Rc != DB4RC.Success || penInfo.date != date.Date.Ticks * -1 || penID != penInfo.penID || 
                            (!returnDeletedRecords && penInfo.deletedFlag != 0))
                        {
                            // A rejected neighbour is cleared; a successful Next onto the wrong
                            // record is reported as NotFound, while a failed Next marks the end of
                            // the records.
                            penInfo = null;
                            if (db4Rc == DB4RC.Success)
                            {
                                db4Rc = DB4RC.NotFound;
                            }
                            else
                            {
                                bEndOfRecType = true;
                            }
                        }
                    }
                    else if (db4Rc == DB4RC.Success && !returnDeletedRecords && penInfo.deletedFlag != 0)
                    {
                        // An exact match that is flagged deleted counts as NotFound when deleted
                        // records are excluded; on this path penInfo still holds the read record
                        // with its date negated.
                        db4Rc = DB4RC.NotFound;
                    }

                    if (db4Rc != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"Date: {date:G}, PenID: {penID}", db4Rc, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Only a successful lookup reaches this flip, so a returned record has
                    // positive day ticks; failure paths leave penInfo null or with its date still
                    // negated.
                    penInfo.date *= -1;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {date:G}, PenID: {penID}", e, EZErrorLevel.cCritical);
                    // A DB4Exception is treated as reaching the end of the records and reported as
                    // RequestNotSuccessful rather than Failed.
                    bEndOfRecType = true;
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves protected pen information for the date given.
        /// Gets the penInfo record with the latest penInfo.date that is &gt;= the date given.  
        /// Default behavior is to only get non-deleted records.
        /// </summary>
        [EZMethodInfo("Retrieving penInfo record")]
        public EZRC GetPenInfo_Protected(int penID, DateTime date, out sPenInfo penInfo)
        {
            // Same defaults and error layering as GetPenPenInfo, but routed to the _Protected
            // worker.
            var ezRc = EZRC.Successful;
            penInfo = null;

            try
            {
                ezRc = GetPenInfo_Protected(penID, date, out penInfo, false);
                if (ezRc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves protected pen information for the date given.
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// Gets the penInfo record with the latest penInfo.date that is &gt;= the date given.  
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// </summary>
        [EZMethodInfo("Retrieving penInfo record")]
        public EZRC GetPenInfo_Protected(int penID, DateTime date, out sPenInfo penInfo, bool returnDeletedRecords)
        {
            var ezRc = EZRC.Successful;
            penInfo = null;

            try
            {
                // The end-of-records flag is discarded here; callers that need it can use the
                // public five-parameter overload.
                ezRc = GetPenInfo_Protected(penID, date, out penInfo, returnDeletedRecords, out var _);

                if (ezRc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves protected pen information for the date given.
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// Gets the penInfo record with the latest penInfo.date that is &gt;= the date given.  
        /// Optional returnDeletedRecords parameter instructs method to ignore deleted records.
        /// User then tests if EOF is reached.  
        /// </summary>
        [EZMethodInfo("Retrieving penInfo record")]
        public EZRC GetPenInfo_Protected(int penID, DateTime date, out sPenInfo penInfo, bool returnDeletedRecords,
            out bool bEndOfRecType)
        {
            // Performs the same lookup as the private GetPenInfo worker, except that it is public
            // and passes the extra true argument to Next as well as to Read.
            penInfo = new sPenInfo();
            var ezRc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database == null || !_database.Connected)
                {
                    penInfo = null;
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                try
                {
                    penInfo.date = date.Date.Ticks * -1;
                    penInfo.penID = penID;

                    var db4Rc = _database.Read(penInfo, true);

                    // Uses the same acceptance rule as GetPenInfo: the record from Next must match
                    // the requested day and pen exactly and pass the deleted check.
                    if (db4Rc == DB4RC.NotFound)
                    {
                        /* Not found but we can't use this record so just do a next in hopes of positioning at 
                         * the next adjacent record that IS valid. If this close to EOF, next fails.
                         */
                        db4Rc = _database.Next(penInfo, true);

                        /* Also fails if adjacent record is now invalid according to penID or a non-deleted constraint.
                         */
                        if (db4Rc != DB4RC.Success || penInfo.date != date.Date.Ticks * -1 || penID != penInfo.penID || 
                            (!returnDeletedRecords && penInfo.deletedFlag != 0))
                        {
                            penInfo = null;
                            if (db4Rc == DB4RC.Success)
                            {
                                db4Rc = DB4RC.NotFound;
                            }
                            else
                            {
                                // A failed Next sets the end flag; a successful Next onto a
                                // non-matching record was already turned into NotFound above.
                                bEndOfRecType = true;
                            }
                        }
                    }
                    else if (db4Rc == DB4RC.Success && !returnDeletedRecords && penInfo.deletedFlag != 0)
                    {
                        db4Rc = DB4RC.NotFound;
                    }

                    if (db4Rc != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"Date: {date:G}, PenID: {penID}", db4Rc, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // A successful lookup returns positive day ticks, the same as the unprotected
                    // worker.
                    penInfo.date *= -1;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {date:G}, PenID: {penID}", e, EZErrorLevel.cCritical);
                    // As in the unprotected worker, a DB4Exception sets the end flag and yields
                    // RequestNotSuccessful.
                    bEndOfRecType = true;
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves all pen information records over date range given.
        /// </summary>
        [EZMethodInfo("Retrieving all penInfo records over a date range")]
        public EZRC GetPenInfoRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            // results maps each record's day (a DateTime) to a Hashtable from penID to a cloned
            // sPenInfo with a positive date; it is created before the connection check, so the
            // caller always receives a table, empty on early failure.
            results = new Hashtable();
            var ezRc = EZRC.Successful;
            
            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                try
                {
                    /* End of range is the most recent date so move to last penInfo record, such that, 
                     * we can go back toward the start date collecting the pen records seen along the way.
                     */
                    var penInfo = new sPenInfo();
                    // Starts at the end day with pen ID 0; because dates are negated, the end day
                    // comes before older days, so each Next steps back in time toward start.
                    penInfo.date = end.Date.Ticks * -1;
                    penInfo.penID = 0;
                    // Unlike the single-record lookups, Read is called without the extra true
                    // argument; when it misses, Next moves to the neighbouring record so the walk
                    // can still begin.
                    var db4Rc = _database.Read(penInfo);
                    if (db4Rc != DB4RC.Success)
                    {
                        db4Rc = _database.Next(penInfo);
                    }

                    // The walk stops at the first failed Next or the first record whose day falls
                    // outside start..end, both compared as day ticks; if end is before start, no
                    // record qualifies and results stays empty.
                    while (db4Rc == DB4RC.Success && penInfo.date * -1 >= start.Date.Ticks && penInfo.date * -1 <= end.Date.Ticks)
                    {
                        // Only a deletedFlag of exactly 1 is skipped here, whereas the
                        // single-record lookups exclude any non-zero flag.
                        if (penInfo.deletedFlag != 1)
                        {
                            // A clone is stored because penInfo is reused by the next Next call;
                            // flipping only the clone's date leaves penInfo's negated key intact
                            // for that call.
                            var penInfoClone = (sPenInfo)penInfo.Clone();
                            penInfoClone.date *= -1;  // flipflop temporarily
                            var recDate = new DateTime(penInfoClone.date);
                            if (!results.ContainsKey(recDate))
                            {
                                results.Add(recDate, new Hashtable());
                            }
                            var penInfos = (Hashtable)results[recDate];
                            // If the walk meets the same pen more than once on one day, the first
                            // record it meets is kept.
                            if (!penInfos.ContainsKey(penInfo.penID))
                            {
                                penInfos.Add(penInfo.penID, penInfoClone);
                            }
                        }

                        db4Rc = _database.Next(penInfo);
                    }
                }
                catch (DB4Exception dbEx)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                    // A DB4Exception ends the walk with Failed, but results keeps whatever was
                    // collected before it.
                    ezRc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }
        /// <summary>
        /// Adds/updates a penInfo database record.
        /// </summary>
        [EZMethodInfo("Adding/updating penInfo record")]
        public EZRC PutPenInfo(ref sPenInfo penInfo)
        {
            // Unlike UpdatePenInfo, this tries Add first and falls back to Read-and-Update only on
            // RecordExists, so any other Add failure is reported without an Update attempt; dates
            // are day-truncated and sign-restored as in UpdatePenMilkWt.
            var ezRc = EZRC.Successful;
            CheckMachineDateChanged(true);

            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }
                var date = new DateTime(penInfo.date);

                try
                {
                    penInfo.userID = UserID;
                    // devicID is stamped only by this Put method; UpdatePenInfo leaves the
                    // caller's value in place.
                    penInfo.devicID = DeviceID;
                    penInfo.date = date.Date.Ticks * -1;
                    var db4Rc = _database.Add(penInfo, false);
                    if (db4Rc == DB4RC.RecordExists)
                    {
                        // The clone is the Read target, so penInfo keeps the new field values for
                        // the Update.
                        var penInfoSearch = (sPenInfo)penInfo.Clone();
                        db4Rc = _database.Read(penInfoSearch, true);
                        if (db4Rc == DB4RC.Success)
                        {
                            db4Rc = _database.Update(penInfo);
                        }
                    }

                    if (db4Rc != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"Date: {date:G}, PenID: {penInfo.penID}", db4Rc, EZErrorLevel.cCritical);
                        penInfo.date *= -1;
                        return EZRC.RequestNotSuccessful;
                    }
                    penInfo.date *= -1;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {date:G}, PenID: {penInfo.penID}", e, EZErrorLevel.bException);
                    // Restores the caller's full original ticks, including the time of day, after
                    // a DB4Exception.
                    penInfo.date = date.Ticks;
                    return EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Adds/updates a penInfo database record.
        /// </summary>
        [EZMethodInfo("Adding/updating penInfo record")]
        public EZRC UpdatePenInfo(ref sPenInfo penInfo)
        {
            // Uses the same Update, Add, Read-and-Update sequence and the same date handling as
            // UpdatePenMilkWt, applied to an sPenInfo record.
            var ezRc = EZRC.Successful;
            CheckMachineDateChanged(true);

            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }
                var date = new DateTime(penInfo.date);

                try
                {
                    penInfo.userID = UserID;
                    penInfo.date = date.Date.Ticks * -1;
                    var db4Rc = _database.Update(penInfo);
                    if (db4Rc != DB4RC.Success)
                    {
                        db4Rc = _database.Add(penInfo, false);
                        if (db4Rc == DB4RC.RecordExists)
                        {
                            var penInfoSearch = (sPenInfo)penInfo.Clone();
                            db4Rc = _database.Read(penInfoSearch, true);
                            if (db4Rc == DB4RC.Success)
                            {
                                db4Rc = _database.Update(penInfo);
                            }
                        }

                        if (db4Rc != DB4RC.Success)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"Date: {date:G}, PenID: {penInfo.penID}", db4Rc, EZErrorLevel.cCritical);
                            penInfo.date *= -1;
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    penInfo.date *= -1;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {date:G}, PenID: {penInfo.penID}", e, EZErrorLevel.bException);
                    penInfo.date = date.Ticks;
                    return EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }
        #endregion

        #region Pen Feeding Target Amount Methods
        /// <summary>
        /// Finds next available subFdngID for a given penID and fdngID. 
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for pen feeding record")]
        public EZRC GetNextAvailableSubFdngID(int penID, int fdngID, out int subFdngID)
        {
            // subFdngID stays 0 when no matching record is found, when Prev fails, or when a
            // DB4Exception is thrown.
            var ezRc = EZRC.Successful;
            subFdngID = 0;

            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                try
                {
                    // The search runs over sPenFdngTgtRtn records, not the sPenFdngTgtAmt records
                    // that PutPenFdngTgtAmt writes.
                    var pftAmt = new sPenFdngTgtRtn();

                    pftAmt.penID = penID;
                    pftAmt.fdngID = fdngID;
                    // int.MaxValue makes the probe key the highest possible sub-feeding ID for
                    // this pen and feeding ID, so Prev steps back from above every real one.
                    pftAmt.subFdngID = int.MaxValue;

                    // The result of this Read is overwritten by Prev without being checked.
                    var db4Rc = _database.Read(pftAmt);

                    db4Rc = _database.Prev(pftAmt);

                    // Example: if Prev lands on a record with this pen, this feeding ID and
                    // sub-feeding ID 4, the result is 5; a record from another pen or feeding ID,
                    // or a failed Prev, leaves the result at 0.
                    if ((pftAmt.penID == penID) && (pftAmt.fdngID == fdngID) && (db4Rc == DB4RC.Success))
                    {
                        subFdngID = pftAmt.subFdngID + 1;
                    }
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), $"PenID: {penID}, FdngID: {fdngID}", e, EZErrorLevel.bException);
                    ezRc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Adds/updates a pen feeding target amount database record.
        /// </summary>
        [EZMethodInfo("Adding/updating pen feeding amount record")]
        public EZRC PutPenFdngTgtAmt(ref sPenFdngTgtAmt pftAmt)
        {
            // Writes an sPenFdngTgtAmt keyed by pen, feeding and sub-feeding IDs plus its full
            // dateTime ticks, with the time of day kept, then calls CreateSyncUpdates for the
            // written record.
            var ezRc = EZRC.Successful;
            CheckMachineDateChanged(true);

            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                try
                {
                    // While _bTransInProgress is set, a change for a record that GetPenFdngTgtAmt
                    // cannot find at this time is not written; a system note is added instead and
                    // Successful is returned.
                    if (_bTransInProgress)
                    {
                        // Determine whether record exists, and if not, return error 
                        // which does not create a system note
                        var ftAmtSearch = new sPenFdngTgtAmt();
                        ftAmtSearch.penID = pftAmt.penID;
                        ftAmtSearch.fdngID = pftAmt.fdngID;
                        ftAmtSearch.subFdngID = pftAmt.subFdngID;
                        var dt = new DateTime(pftAmt.dateTime);
                        // The lookup goes through the logging wrapper, so a miss here also leaves
                        // cCritical entries in Errors before the system note is added.
                        ezRc = GetPenFdngTgtAmt(dt, ref ftAmtSearch);
                        if (ezRc != EZRC.Successful)
                        {
                            var msg = $"Pen feeding target amount record change imported for a pen feeding target amount that didn't exist.  Pen feeding target DM/hd: {ftAmtSearch.dmPerHd}";
                            // A failure to add the note is logged as insignificant and does not
                            // change the Successful result.
                            ezRc = AddSystemNote(dt, ftAmtSearch, msg);
                            if (ezRc != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.eInsignificant);
                            }
                            return EZRC.Successful;
                        }
                    }

                    pftAmt.userID = UserID;
                    pftAmt.devicID = DeviceID;
                    // The key is negated in full ticks; the clone taken next carries the negated
                    // key for the RecordExists re-read, leaving pftAmt's own values for the
                    // Update.
                    pftAmt.dateTime = pftAmt.dateTime * -1;
                    var pftAmtSearch = (sPenFdngTgtAmt)pftAmt.Clone();
                    var db4Rc = _database.Add(pftAmt);

                    if (db4Rc == DB4RC.RecordExists)
                    {
                        db4Rc = _database.Read(pftAmtSearch, true);
                        if (db4Rc == DB4RC.Success)
                        {
                            db4Rc = _database.Update(pftAmt);
                        }
                    }

                    if (db4Rc != DB4RC.Success)
                    {
                        // Restores the caller's positive ticks before the failure is logged and
                        // returned.
                        if (pftAmt.dateTime < 0)
                        {
                            pftAmt.dateTime *= -1;
                        }
                        var dt = new DateTime(pftAmt.dateTime);
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"Date: {dt:G}, PenID: {pftAmt.penID}, FdngID: {pftAmt.fdngID}, SubFdngID: {pftAmt.subFdngID}", db4Rc, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Runs only after a successful write, with dateTime still negated as stored;
                    // if it fails, the failure is logged and its code is returned, but the record
                    // stays written.
                    ezRc = CreateSyncUpdates(pftAmt);
                    if (ezRc != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    // Restores the caller's positive ticks; unlike the pen info writers, the time
                    // of day is kept.
                    pftAmt.dateTime = pftAmt.dateTime * -1;
                }
                catch (DB4Exception e)
                {
                    // Checking the sign leaves an already positive value untouched, so the record
                    // ends with positive ticks whichever step threw.
                    if (pftAmt.dateTime < 0)
                    {
                        pftAmt.dateTime *= -1;
                    }
                    var dt = new DateTime(pftAmt.dateTime);
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        $"Date: {dt:G}, PenID: {pftAmt.penID}, FdngID: {pftAmt.fdngID}, SubFdngID: {pftAmt.subFdngID}",
                        e, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves pen feeding amount information for the date given.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding amount record")]
        public EZRC GetPenFdngTgtAmt(DateTime dt, ref sPenFdngTgtAmt penFdngTgtAmt)
        {
            // Default wrapper that excludes deleted records; penFdngTgtAmt must already carry the
            // pen, feeding and sub-feeding IDs to look up, and it is filled in place.
            var ezRc = EZRC.Successful;

            try
            {
                ezRc = GetPenFdngTgtAmt(dt, ref penFdngTgtAmt, false);
                if (ezRc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves pen feeding amount information for the date given.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding amount record")]
        public EZRC GetPenFdngTgtAmt(DateTime dt, ref sPenFdngTgtAmt penFdngTgtAmt, bool returnDeletedRecords)
        {
            var ezRc = EZRC.Successful;

            try
            {
                // The end-of-records flag is discarded.
                ezRc = GetPenFdngTgtAmt(dt, ref penFdngTgtAmt, returnDeletedRecords, out var _);
                if (ezRc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves pen feeding amount information for the date given.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding amount record")]
        private EZRC GetPenFdngTgtAmt(DateTime dt, ref sPenFdngTgtAmt penFdngTgtAmt, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // Looks up the record for the IDs in penFdngTgtAmt at dt's full ticks and fills
            // penFdngTgtAmt in place; on success its dateTime is positive again.
            var ezRc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                // The requested IDs are saved first because Read and Next overwrite these fields,
                // and the saved values drive both the Next match and the error messages.
                var penID = penFdngTgtAmt.penID;
                var fdngID = penFdngTgtAmt.fdngID;
                var subFdngID = penFdngTgtAmt.subFdngID;

                try
                {
                    // The probe uses the negated full ticks of dt, matching how PutPenFdngTgtAmt
                    // stores dateTime.
                    penFdngTgtAmt.dateTime = dt.Ticks * -1;

                    var db4Rc = _database.Read(penFdngTgtAmt);

                    if ((db4Rc != DB4RC.Success) || ((!returnDeletedRecords) && (penFdngTgtAmt.deletedFlag != 0)))
                    {
                        // Only NotFound leads to a look at the next record. A deleted record that
                        // matched exactly, with deleted records excluded, is reported as NotFound.
                        if (db4Rc == DB4RC.Success)
                        {
                            db4Rc = DB4RC.NotFound;
                        }
                        else if (db4Rc == DB4RC.NotFound) 
                        {
                            /* Not found but DB4CLR puts the current record into
                             * penFdngTgtAmt.  So just do next in hopes of positioning at 
                             * the next adjacent record that IS valid. If this close to EOF, next fails.
                             */
                            db4Rc = _database.Next(penFdngTgtAmt);
                            // Also fails if adjacent record is now invalid since this is a fetch across rec types.
                            if (db4Rc != DB4RC.Success || (penFdngTgtAmt.penID != penID || penFdngTgtAmt.fdngID != fdngID || penFdngTgtAmt.subFdngID != subFdngID) ||
                                (!returnDeletedRecords && (penFdngTgtAmt.deletedFlag != 0)))
                            {
                                // Next must land on the same pen, feeding and sub-feeding IDs and
                                // pass the deleted check, but its time is not compared; a
                                // successful Next onto anything else is NotFound, and a failed
                                // Next sets the end flag.
                                if (db4Rc == DB4RC.Success) 
                                {
                                    db4Rc = DB4RC.NotFound;
                                }
                                else  
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }
                    }

                    // Any Read code other than Success or NotFound also ends here, with
                    // bEndOfRecType left false.
                    if (db4Rc != DB4RC.Success)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, $"Date: {dt:G}, PenID: {penID}, FdngID: {fdngID}, SubFdngID: {subFdngID}", db4Rc, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    penFdngTgtAmt.dateTime *= -1;
                }
                catch (DB4Exception e)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {dt:G}, PenID: {penID}, FdngID: {fdngID}, SubFdngID: {subFdngID}", e, EZErrorLevel.cCritical);
                    // A DB4Exception is reported as reaching the end of the records.
                    bEndOfRecType = true;
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves pen feeding amount record for specific pen.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding amount records for specific pen")]
        public EZRC GetPenFdngTgtAmts(DateTime dt, int penID, ref ArrayList results)
        {
            // Default wrapper that excludes deleted records; results must already exist and is
            // appended to, never cleared.
            var ezRc = EZRC.Successful;

            try
            {
                ezRc = GetPenFdngTgtAmts(dt, penID, ref results, false);
                if (ezRc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }

        /// <summary>
        /// Retrieves pen feeding amount record for specific pen.
        /// Optional parameter returnDeletedRecords indicates if deleted records should be returned or ignored, 
        /// the default behavior is to ignore deleted records.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding amount records for specific pen")]
        public EZRC GetPenFdngTgtAmts(DateTime dt, int penID, ref ArrayList results, bool returnDeletedRecords)
        {
            // Collects, for one pen, at most one record per sub-feeding key as seen at dt and
            // appends clones with positive dateTime; each pass probes (penID, fdngID, subFdngID,
            // negated dt) and then moves the probe to the IDs of the record it landed on.
            var ezRc = EZRC.Successful;

            try
            {
                if (_database == null || !_database.Connected)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    return EZRC.Failed;
                }

                try
                {
                    // The walk starts at feeding ID 0 and sub-feeding ID 0 for the pen.
                    var fdngID = 0;
                    var subFdngID = 0;
                    var penFdngTgtAmt = new sPenFdngTgtAmt();
                    var db4Rc = DB4RC.Success;

                    while (db4Rc == DB4RC.Success)
                    {
                        // Set when a record of this pen at or before dt was taken, whether it was
                        // added or skipped as deleted, so the next probe moves past its
                        // sub-feeding ID.
                        var eofProtectionSet = false;

                        penFdngTgtAmt.penID = penID;
                        penFdngTgtAmt.fdngID = fdngID;
                        penFdngTgtAmt.subFdngID = subFdngID;
                        penFdngTgtAmt.dateTime = dt.Ticks * -1;

                        // Success means a record stored at exactly dt for the probed IDs.
                        db4Rc = _database.Read(penFdngTgtAmt);
                        if (db4Rc == DB4RC.Success)
                        {
                            if (returnDeletedRecords || penFdngTgtAmt.deletedFlag == 0)
                            {
                                // Only the stored clone needs positive ticks; the key fields are
                                // reset at the top of the next pass anyway.
                                penFdngTgtAmt.dateTime *= -1;
                                results.Add(penFdngTgtAmt.Clone());
                            }
                            eofProtectionSet = true;
                        }
                        else if (db4Rc == DB4RC.NotFound)
                        {
                            // On a miss, the record after the probe is checked: it must belong to
                            // penID and have a time at or before dt.
                            db4Rc = _database.Next(penFdngTgtAmt);
                            if (db4Rc == DB4RC.Success && penFdngTgtAmt.penID == penID)
                            {
                                var penFdngCompTs = new DateTime(penFdngTgtAmt.dateTime * -1);
                                // A record of this pen dated after dt is neither added nor
                                // flagged, so the probe moves to that record's feeding and
                                // sub-feeding IDs at dt, and the next pass looks that pair up at
                                // dt instead of skipping it.
                                if (penFdngCompTs <= dt)
                                {
                                    if (returnDeletedRecords || penFdngTgtAmt.deletedFlag == 0)
                                    {
                                        penFdngTgtAmt.dateTime *= -1;
                                        results.Add(penFdngTgtAmt.Clone());
                                    }
                                    eofProtectionSet = true;
                                }
                            }
                            else if (penFdngTgtAmt.penID != penID)
                            {
                                // A neighbour from another pen ends the walk with Successful; a
                                // failed Next ends it through the loop condition.
                                break;
                            }
                        }

                        // Example: a pass that takes a record with feeding ID 2 and sub-feeding ID
                        // 3 sets the next probe to 2 and 4, and moving on to the next feeding ID
                        // relies on Next landing there after that probe misses.
                        fdngID = penFdngTgtAmt.fdngID;
                        subFdngID = penFdngTgtAmt.subFdngID;
                        if (eofProtectionSet)
                        {
                            subFdngID++;
                        }
                    }
                }
                catch (DB4Exception dbEx)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                    // Failed is returned, but the entries already appended stay in results.
                    ezRc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRc;
        }
        #endregion
        #endregion
    }
}
