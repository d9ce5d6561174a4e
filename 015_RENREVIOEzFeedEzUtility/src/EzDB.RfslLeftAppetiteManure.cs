/*
 * Reads and writes three kinds of per-pen, time-stamped records (rfslLeft, appetiteAdj and
 * manureScore) in the connected database that this partial class holds in _database. Every record
 * is stored with its dateTime negated. Single lookups seek the negated ticks of a time and fall
 * back to Next to reach the nearest earlier record. Range scans seek each pen at the end time and
 * walk Next until they pass the start time. Writes add the record, turn a duplicate key into a
 * read followed by an update, and then call CreateSyncUpdates. Failures go to the shared Errors
 * list and come back as EZRC codes, and the sign of dateTime is flipped back before records reach
 * callers on the normal return paths.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;

using EZfeed.Common.Interfaces;

using LANNOLOR.DB4CLR;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region function (GetRfslLefts)

        /// <summary>
        /// Looks up one rfslLeft record per pen at time dt through GetRfslLeft and appends them to
        /// results in the order of pens, so a caller can normally pair results[i] with pens[i]. A
        /// pen whose lookup fails still gets an entry: a record reset with Initialize, or a new
        /// blank record if an exception is thrown. results must already exist and is appended to,
        /// never cleared. The method returns Successful whenever the database is connected, even if
        /// every pen failed.
        /// </summary>
        [EZMethodInfo("Retrieving rfslLeft records for specific pens")]
        public EZRC GetRfslLefts(System.DateTime dt, ArrayList pens, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // With no open connection nothing is appended, a fatal entry is logged and Failed
                // is returned; the same guard opens every database method in this file.
                if (_database != null && _database.Connected)
                {
                    foreach (sPen pen in pens)
                    {
                        try
                        {
                            sRfslLeft rfslLeft = new sRfslLeft();
                            rfslLeft.penID = pen.penID;

                            // Only penID has been set on the record; dt and returnDeletedRecords
                            // are passed along to the single-record lookup.
                            rc = this.GetRfslLeft(dt, ref rfslLeft, returnDeletedRecords);
                            if (rc != EZRC.Successful)
                            {
                                // The failed record is reset and still added, so this pen keeps
                                // its slot in results and positions stay aligned with pens.
                                rfslLeft.Initialize();
                                results.Add(rfslLeft);

                                // This Errors entry carries only the method and level; the date
                                // and pen of the miss are not recorded here.
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                            else
                            {
                                results.Add(rfslLeft);
                            }
                        }
                        catch (System.Exception er)
                        {
                            // If building the context message itself throws, the error is logged
                            // again without date and pen, and a blank record is still added so the
                            // loop can go on with the next pen.
                            try
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), pen.penID), er, EZErrorLevel.bException);
                                results.Add(new sRfslLeft());
                            }
                            catch (System.Exception)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                                results.Add(new sRfslLeft());
                            }
                            
                        }
                    }
                    // Per-pen failures are reported only through Errors; the overall code is reset
                    // to Successful once the loop finishes.
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetRfslLefts)

        #region function (PutRfslLeft)

        /// <summary>
        /// Stores rfslLeft as a new record, or overwrites the stored one with the same key, after
        /// stamping it with this instance's UserID and DeviceID. rfslLeft.dateTime must hold
        /// non-negative ticks on entry. It is negated while the record is written and synced, and
        /// is positive again when the method returns normally or after a database error. On success
        /// the return code is the one from CreateSyncUpdates, so a stored record can still come
        /// back with a non-Successful code.
        /// </summary>
        [EZMethodInfo("Adding/updating rfslLeft record")]
        public EZRC PutRfslLeft(ref sRfslLeft rfslLeft)
        {
            EZRC rc = EZRC.Successful;

            // Runs before the connection check, so it is called even when the write is then
            // refused.
            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // During a transaction the record's pen is looked up at the record's own
                        // time. If GetPen fails, the record is not stored; a system note is
                        // written instead and its result becomes the return code. A Successful
                        // return from this branch therefore does not mean the record was saved.
                        if (_bTransInProgress)
                        {
                            sPen pen = new sPen();
                            pen.penID = rfslLeft.penID;

                            // Built from the still-positive ticks; negative ticks would make the
                            // DateTime constructor throw, which the outer handler turns into
                            // Failed.
                            DateTime dt = new DateTime(rfslLeft.dateTime);

                            rc = GetPen(dt, ref pen);
                            if (rc != EZRC.Successful)
                            {
                                string sysNote = String.Format("RfslLeft record imported on a pen that didn't exist.  Pen count value: {0}", rfslLeft.asfedPerHd.ToString());
                                rc = AddSystemNote(dt, rfslLeft, sysNote);
                                if (rc != EZRC.Successful)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.eInsignificant);
                                }
                                return rc;
                            }
                        }


                        // UserID and DeviceID replace whatever the caller put in the record, and
                        // the caller sees the new values through ref.
                        rfslLeft.userID = this.UserID;
                        rfslLeft.devicID = this.DeviceID;
                        // Negating the ticks makes newer records of a pen sort ahead of older ones
                        // under ascending key order. The Read-then-Next lookups and range scans in
                        // this file rely on that when they treat Next as stepping back in time.
                        // Example: records at 08:00 and 14:00 on one day are stored as -T08 and
                        // -T14, and -T14 comes first.
                        rfslLeft.dateTime = rfslLeft.dateTime * (-1);

                        // The copy is what gets read back on a duplicate key, so the stored values
                        // land in tmp. The new values in rfslLeft stay intact for the Update that
                        // follows.
                        sRfslLeft tmp = (sRfslLeft)rfslLeft.Clone();

                        DB4RC dbrc = _database.Add(rfslLeft);
                        // A duplicate key means this pen already has a record at this exact time,
                        // so the write becomes an update and Put acts as add-or-replace.
                        if (dbrc == DB4RC.DuplicateKeyErr)
                        {
                            //record exists already
                            dbrc = _database.Read(tmp, true);
                            if (dbrc == DB4RC.Successful)
                            {
                                dbrc = _database.Update(rfslLeft);
                            }
                        }

                        // Any failure of Add, Read or Update ends up here. The sign is restored
                        // before the ticks are turned into a DateTime for the log message, because
                        // negative ticks would make that constructor throw.
                        if (dbrc != DB4RC.Successful)
                        {
                            if (rfslLeft.dateTime < 0)
                            {
                                rfslLeft.dateTime = rfslLeft.dateTime * (-1);
                            }

                            DateTime dt = new DateTime(rfslLeft.dateTime);
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), rfslLeft.penID), dbrc, EZErrorLevel.cCritical);
                            // The caller gets the record back with positive ticks, but userID and
                            // devicID have already been overwritten.
                            return EZRC.RequestNotSuccessful;
                        }

                        // Sync updates are created from the record as stored, with dateTime still
                        // negated; the sign is flipped back only after this call.
                        rc = CreateSyncUpdates(rfslLeft);
                        if (rc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        // Restores positive ticks for the caller; the rc returned is whatever
                        // CreateSyncUpdates gave.
                        rfslLeft.dateTime = rfslLeft.dateTime * (-1);

                    }
                    catch (DB4Exception er)
                    {
                        // Depending on where the exception was thrown, dateTime may or may not
                        // already be negated, so it is flipped only when it is below zero.
                        if (rfslLeft.dateTime < 0)
                        {
                            rfslLeft.dateTime = rfslLeft.dateTime * (-1);
                        }

                        DateTime dt = new DateTime(rfslLeft.dateTime);
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), rfslLeft.penID), er, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception dt)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), dt, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (PutRfslLeft)

        #region function (GetRfslLeftRecs_All)

        /// <summary>
        /// Collects every rfslLeft record whose time t satisfies start &lt; t &lt;= end into a new
        /// Hashtable that maps penID to an ArrayList of copies with positive ticks, in the order
        /// Next returns them. Pens with no record in range get no entry. Running off the end of the
        /// data ends the scan without an error. Only a DB4Exception turns the result into
        /// RequestNotSuccessful, and the records gathered up to that point are kept. Example: start
        /// at day 1 00:00 and end at day 3 00:00 exclude a record at day 1 00:00 but include one at
        /// day 3 00:00.
        /// </summary>
        [EZMethodInfo("Retrieving all rfslLeft records over a date range")]
        public EZRC GetRfslLeftRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The scan starts at pen ID 0 and moves upward through the pens in key
                        // order.
                        Int32 penID = 0;
                        DB4RC dbrc = DB4RC.Successful;
                        // Outer loop, one seek per pen; it ends only when a seek followed by Next,
                        // or a later Next, stops returning Successful.
                        while (dbrc == DB4RC.Successful)
                        {
                            sRfslLeft key = new sRfslLeft();

                            key.penID = penID;
                            // Seeking at -end.Ticks hits a record stamped exactly at end.
                            // Otherwise Next moves to the first key after it: this pen's newest
                            // record before end, or the first record of a later pen.
                            key.dateTime = end.Ticks * (-1);
                            dbrc = _database.Read(key);
                            if (dbrc != DB4RC.Successful)
                            {
                                dbrc = _database.Next(key);
                            }

                            while (dbrc == DB4RC.Successful)
                            {
                                // penID follows the record actually reached, so once Next crosses
                                // into another pen the scan works on that pen.
                                penID = key.penID;
                                // A record after end can only be a later pen's newest record
                                // reached by Next. Breaking with penID set to that pen makes the
                                // outer loop re-seek it at -end.Ticks. Example: pen 3 holds day 5
                                // and day 1 and end is day 4. Leaving pen 2 lands on pen 3 day 5
                                // and breaks; the re-seek of pen 3 then falls through to day 1.
                                if (key.dateTime * (-1) > end.Ticks)
                                {
                                    //go to next penID
                                    break;
                                }

                                // A record at or before start ends this pen, since everything
                                // after it in the pen is older. The scan moves on to penID + 1, so
                                // a record stamped exactly at start is excluded.
                                if (key.dateTime * (-1) <= start.Ticks)
                                {
                                    //go to next penID
                                    penID = penID + 1;
                                    break;
                                }

                                // Each pen's list is created on its first record in range, so pens
                                // without such records never appear as keys.
                                if (!results.ContainsKey(penID))
                                {
                                    results.Add(penID, new ArrayList());
                                }
                                ArrayList al = (ArrayList)results[penID];

                                // A copy is stored because Next overwrites key on the next step;
                                // the copy's dateTime is flipped back to positive ticks.
                                sRfslLeft newRec = (sRfslLeft)key.Clone();
                                newRec.dateTime = newRec.dateTime * (-1);

                                al.Add(newRec);

                                if (key.dateTime * (-1) >= start.Ticks)
                                {
                                    dbrc = _database.Next(key);
                                }
                                else
                                {
                                    //go to next penID
                                    penID = penID + 1;
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception er)
                    {
                        // Records gathered before the exception remain in results, and the code
                        // becomes RequestNotSuccessful instead of Failed.
                        Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                        rc = EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetRfslLeftRecs_All)

        #region function (GetAppetiteAdj)

        /// <summary>
        /// Finds the appetiteAdj record for appetiteAdj.penID on the calendar day of dt. It takes a
        /// record stamped exactly at dt, or else the latest one before dt if it has the same pen
        /// and falls on the same day. On success the record comes back with positive ticks. When a
        /// NotFound seek is followed by a miss, the caller's reference is set to null and
        /// RequestNotSuccessful is returned. Example: dt at day 5 14:00 with records at day 5 08:00
        /// and day 4 20:00 returns the 08:00 record; with only the day 4 record it returns null.
        /// </summary>
        [EZMethodInfo("Retrieving appetiteAdj record")]
        public EZRC GetAppetiteAdj(System.DateTime dt, ref sAppetiteAdj appetiteAdj)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // penID is saved before the lookup because Read and Next overwrite the record,
                    // and the pen check and log messages use the saved value.
                    int penID = appetiteAdj.penID;
                    try
                    {
                        //convert dt to date only for comparision purposes
                        DateTime dateOnly = new DateTime(dt.Date.Ticks);
                        DateTime recDt = DateTime.Now;

                        // Seeking at -dt.Ticks hits a record stamped exactly at dt; NotFound sends
                        // the search on to Next below.
                        appetiteAdj.dateTime = dt.Ticks * (-1);
                        DB4RC dbrc = _database.Read(appetiteAdj);
                        if (dbrc == DB4RC.Successful)
                        { 
                            recDt = new DateTime(appetiteAdj.dateTime * (-1));
                            // An exact hit is compared with midnight of dt without truncating
                            // recDt, so this early return is taken only when dt is itself at
                            // midnight. Other exact hits fall through with dbrc still Successful
                            // and are returned by the last steps with the same outcome.
                            if (dateOnly == recDt)
                            {
                                appetiteAdj.dateTime = appetiteAdj.dateTime * (-1);
                                return rc;
                            }
                        }
                        else if (dbrc == DB4RC.NotFound)
                        {
                            // Next reaches the key after -dt.Ticks, which under newer-first order
                            // is the latest record before dt, but it may belong to another pen;
                            // hence the penID check.
                            dbrc = _database.Next(appetiteAdj);
                            if (dbrc == DB4RC.Successful)
                            {
                                // Here the stored time is truncated to its date, so any time on
                                // the same day as dt matches. A record from the day before does
                                // not match.
                                recDt = new DateTime((appetiteAdj.dateTime * (-1))).Date;
                                if (dateOnly == recDt && appetiteAdj.penID == penID)
                                {
                                    appetiteAdj.dateTime = appetiteAdj.dateTime * (-1);
                                    return rc;
                                }
                                else
                                {
                                    // Through ref the caller's variable becomes null. dbrc is
                                    // forced to NotFound so the miss is logged below.
                                    appetiteAdj = null;
                                    dbrc = DB4RC.NotFound;
                                }
                            }
                            else
                            {
                                // Nothing lies after the seek position, so the method returns null
                                // and RequestNotSuccessful without adding an Errors entry.
                                appetiteAdj = null;
                                return EZRC.RequestNotSuccessful;
                            }
                        }


                        // Reached by a Read error other than NotFound or by a rejected Next. It is
                        // also passed, without effect, by an exact hit that skipped the early
                        // return.
                        if (dbrc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penID), dbrc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Restores positive ticks for the caller after an exact hit that did not
                        // return early.
                        appetiteAdj.dateTime = appetiteAdj.dateTime * (-1);

                    }
                    catch (DB4Exception er)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penID), er, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetAppetiteAdj)

        #region function (GetAppetiteAdj)
    
        /// <summary>
        /// Runs the same per-pen loop as GetRfslLefts, calling the single-record GetAppetiteAdj for
        /// each pen at dt; this record type has no deleted-record option. Each pen normally adds
        /// one entry in pen order: a reset or blank record when the lookup fails or throws. The
        /// result is Successful whenever the database is connected.
        /// </summary>
        [EZMethodInfo("Retrieving appetiteAdj records for specific pens")]
        public EZRC GetAppetiteAdj(DateTime dt, ArrayList pens, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    foreach (sPen pen in pens)
                    {
                        try
                        {
                            sAppetiteAdj appetiteAdj = new sAppetiteAdj();
                            appetiteAdj.penID = pen.penID;

                            rc = this.GetAppetiteAdj(dt, ref appetiteAdj);
                            if (rc != EZRC.Successful)
                            {
                                appetiteAdj.Initialize();
                                results.Add(appetiteAdj);

                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                            else
                            {
                                results.Add(appetiteAdj);
                            }
                        }
                        catch (System.Exception er)
                        {
                            try
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), pen.penID), er, EZErrorLevel.bException);
                                results.Add(new sAppetiteAdj());
                            }
                            catch (System.Exception)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                                results.Add(new sAppetiteAdj());
                            }
                            
                        }
                    }
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetAppetiteAdj)

        #region function (GetAppetiteAdjRecs_All)

        /// <summary>
        /// Range scan over appetiteAdj records with the same rules as GetRfslLeftRecs_All. It keeps
        /// times t with start &lt; t &lt;= end, groups them by penID into a new Hashtable, stores
        /// copies with positive ticks and leaves out pens without records in range.
        /// </summary>
        [EZMethodInfo("Retrieving all appetiteAdj records over a date range")]
        public EZRC GetAppetiteAdjRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Pens are visited from ID 0 upward, one seek at -end.Ticks per pen.
                        Int32 penID = 0;
                        DB4RC dbrc = DB4RC.Successful;
                        while (dbrc == DB4RC.Successful)
                        {
                            sAppetiteAdj key = new sAppetiteAdj();

                            key.penID = penID;
                            key.dateTime = end.Ticks * (-1);
                            dbrc = _database.Read(key);
                            if (dbrc != DB4RC.Successful)
                            {
                                dbrc = _database.Next(key);
                            }

                            while (dbrc == DB4RC.Successful)
                            {
                                penID = key.penID;
                                // As in the rfslLeft scan, a record after end is a later pen's
                                // newest record, and breaking makes the outer loop re-seek that
                                // pen at -end.Ticks.
                                if (key.dateTime * (-1) > end.Ticks)
                                {
                                    //go to next penID
                                    break;
                                }

                                // A record at or before start ends this pen, and the scan
                                // continues with penID + 1.
                                if (key.dateTime * (-1) <= start.Ticks)
                                {
                                    //go to next penID
                                    penID = penID + 1;
                                    break;
                                }

                                if (!results.ContainsKey(penID))
                                {
                                    results.Add(penID, new ArrayList());
                                }
                                ArrayList al = (ArrayList)results[penID];

                                // Copied because Next overwrites key; the copy gets positive
                                // ticks.
                                sAppetiteAdj newRec = (sAppetiteAdj)key.Clone();
                                newRec.dateTime = newRec.dateTime * (-1);

                                al.Add(newRec);

                                if (key.dateTime * (-1) >= start.Ticks)
                                {
                                    dbrc = _database.Next(key);
                                }
                                else
                                {
                                    //go to next penID
                                    penID = penID + 1;
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception er)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                        rc = EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetAppetiteAdjRecs_All)

        #region function (PutAppetiteAdj)

        /// <summary>
        /// Add-or-replace for appetiteAdj records following the same steps as PutRfslLeft. It
        /// checks the pen during a transaction, stamps UserID and DeviceID, negates the ticks while
        /// writing, updates on a duplicate key and then runs CreateSyncUpdates, whose code is
        /// returned. dateTime must be non-negative ticks on entry.
        /// </summary>
        [EZMethodInfo("Adding/updating appetiteAdj record")]
        public EZRC PutAppetiteAdj(ref sAppetiteAdj appetiteAdj)
        {
            EZRC rc = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        if (_bTransInProgress)
                        {
                            sPen pen = new sPen();
                            pen.penID = appetiteAdj.penID;
                    
                            DateTime dt = new DateTime(appetiteAdj.dateTime);

                            rc = GetPen(dt, ref pen);
                            if (rc != EZRC.Successful)
                            {
                                string sysNote = String.Format("AppetiteAdj record imported on a pen that didn't exist.  Pen count value: {0}", appetiteAdj.appetiteAdj.ToString());
                                // The record itself is not written in this case; the system note's
                                // result is returned to the caller.
                                rc = AddSystemNote(dt, appetiteAdj, sysNote);
                                if (rc != EZRC.Successful)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.eInsignificant);
                                }
                                return rc;
                            }
                        }


                        appetiteAdj.userID = this.UserID;
                        appetiteAdj.devicID = this.DeviceID;
                        // Negated for storage, and flipped back after the sync step or before
                        // logging a database error.
                        appetiteAdj.dateTime = appetiteAdj.dateTime * (-1);

                        // The copy receives the stored values on a duplicate key, leaving the new
                        // values in appetiteAdj for Update.
                        sAppetiteAdj tmp = (sAppetiteAdj)appetiteAdj.Clone();

                        DB4RC dbrc = _database.Add(appetiteAdj);
                        if (dbrc == DB4RC.DuplicateKeyErr)
                        {
                            //record exists already
                            dbrc = _database.Read(tmp, true);
                            if (dbrc == DB4RC.Successful)
                            {
                                dbrc = _database.Update(appetiteAdj);
                            }
                        }

                        // The sign is restored before DateTime is built, because negative ticks
                        // would throw.
                        if (dbrc != DB4RC.Successful)
                        {
                            if (appetiteAdj.dateTime < 0)
                            {
                                appetiteAdj.dateTime = appetiteAdj.dateTime * (-1);
                            }

                            DateTime dt = new DateTime(appetiteAdj.dateTime);
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), appetiteAdj.penID), dbrc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        rc = CreateSyncUpdates(appetiteAdj);
                        if (rc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        // Positive ticks again for the caller; rc is the CreateSyncUpdates result.
                        appetiteAdj.dateTime = appetiteAdj.dateTime * (-1);

                    }
                    catch (DB4Exception er)
                    {
                        // The exception may come before or after negation, so the sign is flipped
                        // only when dateTime is negative.
                        if (appetiteAdj.dateTime < 0)
                        {
                            appetiteAdj.dateTime = appetiteAdj.dateTime * (-1);
                        }

                        DateTime dt = new DateTime(appetiteAdj.dateTime);
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), appetiteAdj.penID), er, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception dt)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), dt, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (PutAppetiteAdj)

        #region function (GetManureScore)
        
        /// <summary>
        /// Looks up a manureScore record with deleted records excluded. On failure this method and
        /// both overloads it goes through each add an Errors entry, so one miss is logged three
        /// times.
        /// </summary>
        [EZMethodInfo("Retrieving ManureScore record")]
        public EZRC GetManureScore(System.DateTime dt, ref sManureScore manureScore)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetManureScore(dt, ref manureScore, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetManureScore)

        #region function (GetManureScore)

        /// <summary>
        /// Passes returnDeletedRecords through to the private lookup and ignores its end-of-records
        /// flag.
        /// </summary>
        [EZMethodInfo("Retrieving ManureScore record")]
        public EZRC GetManureScore(System.DateTime dt, ref sManureScore manureScore, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool bEOF;
                rc = GetManureScore(dt, ref manureScore, returnDeletedRecords, out bEOF);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetManureScore)

        #region function (GetManureScore)

        /// <summary>
        /// Finds the manureScore record for manureScore.penID stamped exactly at dt, or else the
        /// latest earlier one for the same pen, with no limit on how far back. Unless
        /// returnDeletedRecords is true, a record with a nonzero deletedFlag is rejected and no
        /// older record is tried. bEndOfRecType is set when Next fails after the seek or a
        /// DB4Exception is thrown, but not when Next merely lands on another pen. Example: dt at
        /// day 10 and one non-deleted record at day 3 for the pen return the day 3 record.
        /// </summary>
        [EZMethodInfo("Retrieving manureScore record")]
        private EZRC GetManureScore(DateTime dt, ref sManureScore manureScore, bool returnDeletedRecords,
            out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Saved because Read and Next overwrite the record; the saved value is used
                    // for the pen check and log messages.
                    int penID = manureScore.penID;
                    try
                    {
                        manureScore.dateTime = dt.Ticks * (-1);
                        DB4RC dbrc = _database.Read(manureScore);
                        // Rejects a failed read, and, when deleted records are excluded, also an
                        // exact hit with a nonzero deletedFlag.
                        if (dbrc != DB4RC.Successful ||
                            !(returnDeletedRecords ? true : (manureScore.deletedFlag == 0)))
                        {
                            if (dbrc == DB4RC.NotFound)
                            {
                                dbrc = _database.Next(manureScore);
                                if (dbrc != DB4RC.Successful || manureScore.penID != penID ||
                                    !(returnDeletedRecords ? true : (manureScore.deletedFlag == 0)))
                                {
                                    // Next did reach a record, only for another pen or a deleted
                                    // one, so this counts as a plain miss. Only a failed Next sets
                                    // bEndOfRecType, and dbrc then keeps Next's code.
                                    if (dbrc == DB4RC.Successful)
                                    {
                                        dbrc = DB4RC.NotFound;
                                    }
                                    else
                                    {
                                        bEndOfRecType = true;
                                    }
                                }
                            }
                            else if (dbrc == DB4RC.Successful)
                            {
                                // An exact hit filtered out as deleted is reported as NotFound;
                                // older records are not searched.
                                dbrc = DB4RC.NotFound;
                            }
                        }

                        if (dbrc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penID), dbrc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Restores positive ticks for the caller.
                        manureScore.dateTime = manureScore.dateTime * (-1);

                    }
                    catch (DB4Exception er)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), penID), er, EZErrorLevel.cCritical);
                        // A database exception is also reported to the caller as the end of this
                        // record type.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetManureScore)

        #region function (GetManureScores)
        
        /// <summary>
        /// Per-pen manureScore lookup that leaves deleted records out; on failure it adds its own
        /// Errors entry on top of the inner ones.
        /// </summary>
        [EZMethodInfo("Retrieving manureScore records for specific pens")]
        public EZRC GetManureScores(DateTime dt, ArrayList pens, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetManureScores(dt, pens, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetManureScores)

        #region function (GetManureScores)

        /// <summary>
        /// Per-pen loop like GetRfslLefts over the manureScore lookup, passing returnDeletedRecords
        /// through. Each pen normally adds one entry in pen order, a reset or blank record on
        /// failure. The result is Successful whenever the database is connected.
        /// </summary>
        [EZMethodInfo("Retrieving manureScore records for specific pens")]
        public EZRC GetManureScores(DateTime dt, ArrayList pens, ref ArrayList results, bool returnDeletedRecords )
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    foreach (sPen pen in pens)
                    {
                        try
                        {
                            sManureScore manureScore = new sManureScore();
                            manureScore.penID = pen.penID;

                            rc = this.GetManureScore(dt, ref manureScore, returnDeletedRecords);
                            if (rc != EZRC.Successful)
                            {
                                manureScore.Initialize();
                                results.Add(manureScore);

                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                            else
                            {
                                results.Add(manureScore);
                            }
                        }
                        catch (System.Exception er)
                        {
                            try
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), pen.penID), er, EZErrorLevel.bException);
                                results.Add(new sManureScore());
                            }
                            catch (System.Exception)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                                results.Add(new sManureScore());
                            }
                            
                        }
                    }
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetManureScores)

        #region function (PutManureScore)
        
        /// <summary>
        /// Add-or-replace for manureScore records with the same steps as PutRfslLeft. It checks the
        /// pen during a transaction, stamps UserID and DeviceID, negates the ticks while writing,
        /// updates on a duplicate key and then runs CreateSyncUpdates, whose code is returned.
        /// dateTime must be non-negative ticks on entry.
        /// </summary>
        [EZMethodInfo("Adding/updating manureScore record")]
        public EZRC PutManureScore(ref sManureScore manureScore)
        {
            EZRC rc = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        if (_bTransInProgress)
                        {
                            sPen pen = new sPen();
                            pen.penID = manureScore.penID;
                    
                            DateTime dt = new DateTime(manureScore.dateTime);

                            rc = GetPen(dt, ref pen);
                            if (rc != EZRC.Successful)
                            {
                                string sysNote = String.Format("ManureScore record imported on a pen that didn't exist.  Pen count value: {0}", manureScore.manureScore.ToString());
                                // The record is not written; the system note's result is returned.
                                rc = AddSystemNote(dt, manureScore, sysNote);
                                if (rc != EZRC.Successful)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.eInsignificant);
                                }
                                return rc;
                            }
                        }


                        manureScore.userID = this.UserID;
                        manureScore.devicID = this.DeviceID;
                        // Negated for storage; flipped back after the sync step or before a
                        // database error is logged.
                        manureScore.dateTime = manureScore.dateTime * (-1);

                        // The copy absorbs the stored values on a duplicate key so manureScore
                        // keeps the new ones for Update.
                        sManureScore tmp = (sManureScore)manureScore.Clone();

                        DB4RC dbrc = _database.Add(manureScore);
                        if (dbrc == DB4RC.DuplicateKeyErr)
                        {
                            //record exists already
                            dbrc = _database.Read(tmp, true);
                            if (dbrc == DB4RC.Successful)
                            {
                                dbrc = _database.Update(manureScore);
                            }
                        }

                        // The sign is restored before DateTime is built for the log message, since
                        // negative ticks would throw.
                        if (dbrc != DB4RC.Successful)
                        {
                            if (manureScore.dateTime < 0)
                            {
                                manureScore.dateTime = manureScore.dateTime * (-1);
                            }

                            DateTime dt = new DateTime(manureScore.dateTime);
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), manureScore.penID), dbrc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        rc = CreateSyncUpdates(manureScore);
                        if (rc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        // Positive ticks again for the caller; rc is the CreateSyncUpdates result.
                        manureScore.dateTime = manureScore.dateTime * (-1);

                    }
                    catch (DB4Exception er)
                    {
                        // Flipped only when negative, since the exception may come before the
                        // negation.
                        if (manureScore.dateTime < 0)
                        {
                            manureScore.dateTime = manureScore.dateTime * (-1);
                        }

                        DateTime dt = new DateTime(manureScore.dateTime);
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), manureScore.penID), er, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception dt)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), dt, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (PutManureScore)

        #region function (GetManureScoreRecs_All)

        /// <summary>
        /// Fills a caller-supplied Hashtable whose keys name the pens to fetch; only the keys
        /// matter on input. For each key the value is replaced by the list the per-pen overload
        /// builds for start to end. A pen whose lookup fails maps to an empty list, and a pen whose
        /// lookup throws keeps its previous value. The result is Successful whenever the database
        /// is connected, even if pens failed.
        /// </summary>
        [EZMethodInfo("Retrieving all manureScore records over a date range")]
        public EZRC GetManureScoreRecs_All2(DateTime start, DateTime end, ref Hashtable manureScores)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Keys are copied first because assigning manureScores[penID] inside the loop
                    // changes the Hashtable, which would invalidate an enumerator over its live
                    // Keys collection.
                    ArrayList penKeys = new ArrayList(manureScores.Keys);

                    for (int i = 0; i < penKeys.Count; i++)
                    {
                        // The unboxing cast sits outside the per-pen handler. A key that is not a
                        // boxed int makes the whole method return Failed, with earlier pens
                        // already updated.
                        int penID = (int)penKeys[i];
                        try
                        {
                            ArrayList al = new ArrayList();
                            // Each pen gets a fresh list, so nothing from an earlier pen or from
                            // the caller's old value carries over.
                            rc = GetManureScoreRecs_All2(start, end, penID, ref al);
                            if (rc != EZRC.Successful)
                            {
                                // Whatever the overload left in al is discarded, so a failed pen
                                // maps to an empty list rather than a partial one.
                                al.Clear();
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }

                            manureScores[penID] = al;
                        }
                        catch (System.Exception er)
                        {
                            try
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("PenID: {0}",penID), er, EZErrorLevel.bException);
                            }
                            catch (System.Exception)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                            }

                        }
                    }

                    // Per-pen failures are only logged; the overall code stays Successful.
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception er)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), er, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion function (GetManureScoreRecs_All)

    }

}
