/*
 * Reads and writes manure score, global adjustment, milk price, old milk price and bulk milk
 * weight records through the shared _database cursor, using Read to seek a key and Next or Prev to
 * step from it. Date and time fields are stored as negated ticks, so the range readers seek at the
 * end of their range and walk with Next toward older dates until they pass the start. Writers
 * negate before storing and flip the value back afterwards. Range readers hand out clones with
 * positive ticks, because the cursor record is reused by every Next; single-record readers flip
 * the out record itself. Every method that touches _database first checks that it is set and
 * connected, logs problems to Errors, and reports through an EZRC code instead of throwing.
 */
using System;
using System.Collections;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Enums;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    #region --------------------- EZDB records ------------------------------------
    public partial class EzDB : IEZfeedSync
    {
        /// <summary>
        /// Appends one pen's manure score records from end back toward start to the caller's list,
        /// newest first, each a clone with dateTime flipped to positive ticks. The list must
        /// already exist, since Add on a null list throws into the outer catch and returns Failed.
        /// Finding nothing still returns Successful, and anything already in the list stays.
        /// </summary>
        [EZMethodInfo("Retrieving all manureScore records over a date range for a specific pen")]
        public EZRC GetManureScoreRecs_All2(DateTime start, DateTime end, int penID,
                                                      ref ArrayList manureScoreRecs)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    sManureScore rec = new sManureScore();
                    try
                    {
                        // The seek key is the pen plus the negated end time, so an exact hit is a
                        // record stamped at end itself.
                        rec.penID = penID;
                        rec.dateTime = end.Ticks*-1;

                        var db4RC = _database.Read(rec);
                        if (db4RC == DB4RC.Successful)
                        {
                            // The cursor record is flipped in place before cloning, so both the
                            // clone and the cursor hold positive ticks from here on.
                            rec.dateTime = rec.dateTime*-1;
                            manureScoreRecs.Add(rec.Clone());
                        }

                        while ((db4RC = _database.Next(rec)) == DB4RC.Successful)
                        {
                            // Leaving the pen ends the walk; the record from the other pen is not
                            // added.
                            if (penID != rec.penID)
                                break;
                            rec.dateTime = rec.dateTime*-1;
                            manureScoreRecs.Add(rec.Clone());
                            // The date test comes after the Add, so the first record older than
                            // start is still in the list. Example: with records at start + 1 tick
                            // and start − 5 ticks, both are added and then the walk stops.
                            if (rec.dateTime < start.Ticks)
                                break;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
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
        /// Builds a table keyed by penID whose values are ArrayLists of that pen's manure score
        /// clones dated after start and not after end, newest first, with positive ticks. The outer
        /// loop seeks one pen at a time at the negated end time, starting from penID 0; the inner
        /// loop walks records with Next and hands back to the outer loop whenever a fresh seek is
        /// needed. Everything ends when Read and Next both fail. results is always a new table,
        /// empty when nothing is read.
        /// </summary>
        [EZMethodInfo("Retrieving all manureScore records over a date range")]
        public EZRC GetManureScoreRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();
            EZRC rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    try
                    {
                        // startID is the pen to seek next; the inner loop sets it to the pen of
                        // each visited record and moves it one past a pen that has reached start.
                        var startID = 0;
                        var db4RC = DB4RC.Successful;
                        while (db4RC == DB4RC.Successful)
                        {
                            var rec = new sManureScore();
                            rec.penID = startID;
                            rec.dateTime = end.Ticks*-1;

                            // A missed exact seek falls back to Next; if that fails too, the outer
                            // loop stops.
                            db4RC = _database.Read(rec);
                            if (db4RC != DB4RC.Successful)
                                db4RC = _database.Next(rec);

                            while (db4RC == DB4RC.Successful)
                            {
                                startID = rec.penID;
                                // Reached when Next has crossed into another pen at a date later
                                // than end. The break leaves startID on that pen and db4RC
                                // Successful, so the outer loop re-seeks the same pen at the
                                // negated end time. Example: pen 3 finishes, Next lands on pen 7
                                // one day after end; startID becomes 7 and the next seek starts
                                // pen 7 at end.
                                if (rec.dateTime*-1 > end.Ticks)
                                    break;
                                // A record at or before start closes the pen without being added,
                                // so a record stamped exactly at start is excluded; startID + 1
                                // moves the next seek to the following pen id.
                                if (rec.dateTime*-1 <= start.Ticks)
                                {
                                    startID++;
                                    break;
                                }

                                // A pen's list is created on its first in-range record, so pens
                                // with nothing in range get no entry.
                                if (!results.ContainsKey(startID))
                                    results.Add(startID, new ArrayList());
                                var r = (ArrayList) results[startID];
                                // Only the clone is flipped, so rec keeps the negated key that the
                                // following Next works from.
                                var tempRec = (sManureScore) rec.Clone();
                                tempRec.dateTime = tempRec.dateTime*-1;
                                r.Add(tempRec);

                                if (rec.dateTime*-1 < start.Ticks)
                                {
                                    startID++;
                                    break;
                                }

                                db4RC = _database.Next(rec);
                            }
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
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
        /// Looks up the global adjustment record for the calendar day of dateTime, seeking at that
        /// day's last tick, negated. Example: if the day starts at tick T, the key is −(T +
        /// 863,999,999,999), since a day is 864,000,000,000 ticks. Either match path flips the
        /// record to positive ticks and returns Successful; when Next finds nothing, the out value
        /// is null and RequestNotSuccessful is returned.
        /// </summary>
        public EZRC GetGlobalAdj(DateTime dateTime,
                                            out sGlobalAdj globalAdjRec)
        {
            var tempDateTime = DateTime.MinValue;
            globalAdjRec = new sGlobalAdj();
            var rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    try
                    {
                        globalAdjRec.dateTime = dateTime.Date.AddDays(1).AddTicks(-1).Ticks*-1;
                        var db4Rc = _database.Read(globalAdjRec, true);
                        if (db4Rc == DB4RC.Successful)
                        {
                            tempDateTime = new DateTime(globalAdjRec.dateTime*-1);
                            if (tempDateTime == dateTime.Date)
                            {
                                globalAdjRec.dateTime *= -1;
                                return rc;
                            }
                        }
                        else if (db4Rc == DB4RC.NotFound)
                        {
                            // With no record at the day's last tick, Next yields the following
                            // key, which under negated ticks is an earlier time; it counts only if
                            // it falls on the same calendar day, e.g. a record at 08:00 of that
                            // day.
                            db4Rc = _database.Next(globalAdjRec);
                            if (db4Rc == DB4RC.Successful)
                            {
                                tempDateTime = new DateTime(globalAdjRec.dateTime*-1);
                                if (tempDateTime.Date == dateTime.Date)
                                {
                                    globalAdjRec.dateTime *= -1;
                                    return rc;
                                }
                                globalAdjRec = null;
                            }
                            else
                            {
                                globalAdjRec = null;
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            $"Unable to get GlobalAdj record @ DateTime: {dateTime.ToString("G")}", ex,
                            EZErrorLevel.cCritical);
                        // A DB4 error gives null and RequestNotSuccessful, the same code a missing
                        // record gives, rather than Failed.
                        globalAdjRec = null;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    globalAdjRec = null;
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

        #region globalAdj records
        /// <summary>
        /// Collects the non-deleted global adjustment records from the last tick of endDate back to
        /// midnight of startDate, newest first, as clones with positive ticks. Both boundary days
        /// are covered whole: a record at midnight of startDate is kept because the stop test is
        /// strictly less than. results is always a new list and stays empty when nothing matches.
        /// </summary>
        [EZMethodInfo("Retrieving globalAdj records over a date range")]
        public EZRC GetGlobalAdj(DateTime startDate, DateTime endDate,
                                            out ArrayList results)
        {
            results = new ArrayList();
            var rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    var db4RC = DB4RC.Successful;
                    try
                    {
                        // Seeking at the day's last tick instead of at endDate itself takes in
                        // every record of endDate, whatever time endDate carries.
                        var dateTime = endDate.Date.AddDays(1).AddTicks(-1);
                        var globalAdjRec = new sGlobalAdj();
                        globalAdjRec.dateTime = dateTime.Ticks*-1;
                        db4RC = _database.Read(globalAdjRec);
                        // Only an exact hit is taken from the Read; deleted records are skipped
                        // without stopping the walk.
                        if ((db4RC == DB4RC.Successful) && (globalAdjRec.deletedFlag == (byte) eDeleted.No))
                        {
                            var sGlobalAdj = (sGlobalAdj) globalAdjRec.Clone();
                            sGlobalAdj.dateTime *= -1;
                            results.Add(sGlobalAdj);
                        }
                        // Next runs whether or not the Read hit, and the cursor record keeps its
                        // negated key since only clones are flipped.
                        db4RC = _database.Next(globalAdjRec);
                        while (db4RC == DB4RC.Successful)
                        {
                            // The date test comes before the deleted test, so the walk stops at
                            // the first record older than startDate's midnight even when it is
                            // deleted.
                            if (globalAdjRec.dateTime*-1 < startDate.Date.Ticks)
                                break;
                            if (globalAdjRec.deletedFlag == (byte) eDeleted.No)
                            {
                                var sGlobalAdj = (sGlobalAdj) globalAdjRec.Clone();
                                sGlobalAdj.dateTime *= -1;
                                results.Add(sGlobalAdj);
                            }
                            db4RC = _database.Next(globalAdjRec);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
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
        /// Adds the record, or replaces the one with the same key. The caller passes positive ticks
        /// and gets them back positive, on failure too.
        /// </summary>
        [EZMethodInfo("Adding/updating GlobalAdj record")]
        public EZRC PutGlobalAdj(ref sGlobalAdj globalAdjRec)
        {
            var rc = EZRC.Successful;
            // Called before the connection check, so it runs even when the write then fails for
            // lack of a database.
            CheckMachineDateChanged(true);
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    // Built outside the inner try, so a negative or too-large tick count throws
                    // ArgumentOutOfRangeException into the outer catch, which returns Failed with
                    // the record untouched. The full time is kept; unlike the milk price writers,
                    // it is not cut to the day.
                    DateTime dateTime = new DateTime(globalAdjRec.dateTime);
                    try
                    {
                        globalAdjRec.userID = UserID;
                        globalAdjRec.devicID = DeviceID;
                        globalAdjRec.dateTime = dateTime.Ticks*-1;
                        // An Add that finds the key taken falls through to an update of the stored
                        // record.
                        var db4RC = _database.Add(globalAdjRec, false);
                        if (db4RC == DB4RC.DuplicateKey)
                        {
                            var oldGlobalAdjRec = (sGlobalAdj) globalAdjRec.Clone();
                            // Read's code is overwritten by Update's, so only Update decides
                            // success; reading into a clone leaves globalAdjRec holding the
                            // caller's new values for the Update.
                            db4RC = _database.Read(oldGlobalAdjRec, true);
                            db4RC = _database.Update(globalAdjRec, false);
                        }
                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("Date: {0}", dateTime.ToString("G")), db4RC,
                                        EZErrorLevel.cCritical);
                            globalAdjRec.dateTime = globalAdjRec.dateTime*-1;
                            return EZRC.RequestNotSuccessful;
                        }
                        globalAdjRec.dateTime = globalAdjRec.dateTime*-1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dateTime.ToString("G")), ex,
                                    EZErrorLevel.bException);
                        // Restored from the value captured before negation, which holds whether
                        // the exception came before or after the negation at the top of the try.
                        globalAdjRec.dateTime = dateTime.Ticks;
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
        #endregion

        #region milkPrice records
        /// <summary>
        /// Fetches the milk price for a pen group on the calendar day of date, falling back to the
        /// record Next returns when that day has none; under negated dates that is an earlier one,
        /// so with prices on D−3 and D−10 a request for D gets D−3. Next's record is taken as is,
        /// without comparing its penGroupID or date with the request.
        /// </summary>
        [EZMethodInfo("Retrieving milk price record")]
        public EZRC GetMilkPrice(DateTime date, int penGroupID,
                                            out sMilkPrice milkPrice)
        {
            milkPrice = new sMilkPrice();
            var rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    try
                    {
                        milkPrice.penGroupID = penGroupID;
                        milkPrice.date = date.Date.Ticks*-1;
                        var db4Rc = _database.Read(milkPrice, true);
                        if (db4Rc == DB4RC.NotFound)
                            db4Rc = _database.Next(milkPrice);
                        // On failure milkPrice keeps the seek key with its negated date and is not
                        // null; only the no-connection path sets it to null.
                        if (db4Rc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("PenGroupID:{0}, Date: {1}", penGroupID, date.ToString("G")), db4Rc,
                                        EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        milkPrice.date *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("PenGroupID:{0}, Date: {1}", penGroupID, date.ToString("G")), ex,
                                    EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    milkPrice = null;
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
        /// Builds a table keyed by penGroupID whose values are ArrayLists of milk price clones,
        /// newest first, with positive dates. It walks pen groups the same way
        /// GetManureScoreRecs_All walks pens, re-seeking a group at the negated end when Next
        /// crosses into it at a later date. Its stop rule differs: records inside the range are
        /// added whether deleted or not.
        /// </summary>
        [EZMethodInfo("Retrieving all milk price records over a date range")]
        public EZRC GetMilkPriceRecs_All(DateTime start, DateTime end,
                                                    out Hashtable results)
        {
            results = new Hashtable();
            var rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    try
                    {
                        var startID = 0;
                        var db4RC = DB4RC.Successful;
                        while (db4RC == DB4RC.Successful)
                        {
                            var rec = new sMilkPrice();
                            rec.penGroupID = startID;
                            rec.date = end.Ticks*-1;

                            db4RC = _database.Read(rec);
                            if (db4RC != DB4RC.Successful)
                                db4RC = _database.Next(rec);

                            while (db4RC == DB4RC.Successful)
                            {
                                startID = rec.penGroupID;
                                if (rec.date*-1 > end.Ticks)
                                    break;
                                // Example: a group has non-deleted prices at start and at start −
                                // 1 day. The one at start passes this test, is added, and the walk
                                // goes on; the older one is added too, and the test below ends the
                                // group. A record with deletedFlag 1 at or before start instead
                                // ends the group without being added.
                                if ((rec.date*-1 <= start.Ticks) && (rec.deletedFlag == 1))
                                {
                                    startID++;
                                    break;
                                }

                                if (!results.ContainsKey(startID))
                                    results.Add(startID, new ArrayList());
                                var r = (ArrayList) results[startID];
                                var tempRec = (sMilkPrice) rec.Clone();
                                tempRec.date = tempRec.date*-1;
                                r.Add(tempRec);

                                // Stops after adding the first record dated before start; startID
                                // + 1 sends the next seek to the following group id.
                                if (rec.date*-1 < start.Ticks)
                                {
                                    startID++;
                                    break;
                                }

                                db4RC = _database.Next(rec);
                            }
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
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
        /// Adds a milk price for a pen group and day, or updates the one already under that key.
        /// The date is cut to midnight before storing, so prices set on one day for a group share
        /// one key and a later write replaces an earlier one. The date comes back as positive ticks
        /// on every path except the DB4 exception path, which restores the caller's original ticks.
        /// </summary>
        [EZMethodInfo("Adding/updating milk price record")]
        public EZRC PutMilkPrice(ref sMilkPrice milkPrice)
        {
            var rc = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    // Constructed outside the inner try, so an out-of-range tick count goes to the
                    // outer catch and returns Failed with the record unchanged.
                    DateTime dateTime = new DateTime(milkPrice.date);
                    try
                    {
                        milkPrice.userID = UserID;
                        milkPrice.devicID = DeviceID;
                        // Example: caller ticks for 14:30 on day D become −(ticks of midnight on
                        // D), and on success the caller gets back the midnight value, not 14:30.
                        milkPrice.date = dateTime.Date.Ticks*-1;
                        var db4RC = _database.Add(milkPrice, false);
                        if (db4RC == DB4RC.DuplicateKey)
                        {
                            var oldMilkPriceRec = (sMilkPrice) milkPrice.Clone();
                            // Read's code is overwritten by Update's, and reading into a clone
                            // leaves milkPrice with the caller's new values for the Update.
                            db4RC = _database.Read(oldMilkPriceRec, true);
                            db4RC = _database.Update(milkPrice, false);
                        }
                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("PenGroupID:{0}, Date: {1}", milkPrice.penGroupID,
                                            dateTime.ToString("G")), db4RC, EZErrorLevel.cCritical);
                            milkPrice.date = milkPrice.date*-1;
                            return EZRC.RequestNotSuccessful;
                        }
                        milkPrice.date = milkPrice.date*-1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("PenGroupID:{0}, Date: {1}", milkPrice.penGroupID,
                                        dateTime.ToString("G")), ex, EZErrorLevel.bException);
                        // dateTime still has the caller's time of day, so this value can differ
                        // from the midnight date the other paths return.
                        milkPrice.date = dateTime.Ticks;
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
        #endregion

        #region oldMilkPrice records
        /// <summary>
        /// Fetches an old milk price record for the calendar day of date. The key pairs the negated
        /// date with the negated current time as edit time; a miss falls back to the record Next
        /// returns. On success both date and editDateTime come back positive; on a refused read the
        /// record is returned with editDateTime made positive and date still negated.
        /// </summary>
        [EZMethodInfo("Retrieving milk price record")]
        public EZRC GetOldMilkPrice(DateTime date,
                                               out sOldMilkPrice milkPrice)
        {
            milkPrice = new sOldMilkPrice();
            var rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    try
                    {
                        milkPrice.date = date.Date.Ticks*-1;
                        milkPrice.editDateTime = DateTime.Now.Ticks*-1;
                        var db4Rc = _database.Read(milkPrice, true);
                        if (db4Rc == DB4RC.NotFound)
                            db4Rc = _database.Next(milkPrice);
                        if (db4Rc != DB4RC.Successful)
                        {
                            // The sign test keeps an already positive value from being flipped
                            // negative, since it is converted to a DateTime for the log and
                            // DateTime rejects negative ticks.
                            if (milkPrice.editDateTime < 0)
                                milkPrice.editDateTime *= -1;
                            DateTime dt = new DateTime(milkPrice.editDateTime);
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("Date: {0}, EditDate: {1}", date.ToString("G"), dt.ToString("G")),
                                        db4Rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        milkPrice.date *= -1;
                        milkPrice.editDateTime *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        if (milkPrice.editDateTime < 0)
                            milkPrice.editDateTime *= -1;
                        DateTime dt = new DateTime(milkPrice.editDateTime);
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, EditDate: {1}", date.ToString("G"), dt.ToString("G")), ex,
                                    EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    milkPrice = null;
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
        /// Collects old milk price records whose date lies between the days of start and end,
        /// newest first, each a clone with date and editDateTime positive. The seek pairs end's day
        /// with the current time as edit time. When the loop stops at a record outside the range,
        /// that stopping record is appended as well.
        /// </summary>
        [EZMethodInfo("Retrieving all milk price records over a date range")]
        public EZRC GetOldMilkPriceRecs_All(DateTime start, DateTime end,
                                                       out ArrayList results)
        {
            results = new ArrayList();
            var rc = EZRC.Successful;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    try
                    {
                        var startRec = new sOldMilkPrice();
                        // start and end are both cut to the day, so records on those two days are
                        // in range whatever time of day they carry.
                        startRec.date = end.Date.Ticks*-1;
                        startRec.editDateTime = DateTime.Now.Ticks*-1;
                        var db4RC = _database.Read(startRec);
                        if (db4RC != DB4RC.Successful)
                            db4RC = _database.Next(startRec);
                        // The loop ends either because Next failed, which adds nothing more, or
                        // through a break with db4RC still Successful.
                        while (db4RC == DB4RC.Successful)
                        {
                            if (startRec.date*-1 < start.Date.Ticks)
                                break;
                            if (startRec.date*-1 > end.Date.Ticks)
                                break;
                            var tempRec = (sOldMilkPrice) startRec.Clone();
                            tempRec.date = tempRec.date*-1;
                            tempRec.editDateTime = tempRec.editDateTime*-1;
                            results.Add(tempRec);
                            db4RC = _database.Next(startRec);
                        }
                        // True only after a break, so the record that ended the walk is appended.
                        // Example: range D−2 to D with records on D, D−1 and D−5 gives the list D,
                        // D−1, D−5.
                        if (db4RC == DB4RC.Successful)
                        {
                            var tempRec = (sOldMilkPrice) startRec.Clone();
                            tempRec.date = tempRec.date*-1;
                            tempRec.editDateTime = tempRec.editDateTime*-1;
                            results.Add(tempRec);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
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
        /// Stores a new old milk price version: the date is cut to midnight and editDateTime is set
        /// to now, so calls at different times add separate records for the same day rather than
        /// replacing one. There is no update path; any Add result other than Successful,
        /// DuplicateKey included, is logged and returned as RequestNotSuccessful. On success both
        /// fields come back positive.
        /// </summary>
        [EZMethodInfo("Adding/updating milk price record")]
        public EZRC PutOldMilkPrice(ref sOldMilkPrice milkPrice)
        {
            var rc = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    DateTime dateTime = new DateTime(milkPrice.date);
                    try
                    {
                        milkPrice.userID = UserID;
                        milkPrice.devicID = DeviceID;
                        milkPrice.date = dateTime.Date.Ticks*-1;
                        milkPrice.editDateTime = DateTime.Now.Ticks*-1;
                        var db4RC = _database.Add(milkPrice, false);
                        if (db4RC != DB4RC.Successful)
                        {
                            // On failure the edit time is still negated, so it is flipped back for
                            // the log message. The date is flipped back as well.
                            if (milkPrice.editDateTime < 0)
                                milkPrice.editDateTime *= -1;
                            milkPrice.date *= -1;
                            DateTime dt = new DateTime(milkPrice.editDateTime);
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("Date: {0}, EditDate: {1}", dateTime.ToString("G"), dt.ToString("G")),
                                        db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        milkPrice.date *= -1;
                        milkPrice.editDateTime *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        if (milkPrice.editDateTime < 0)
                            milkPrice.editDateTime *= -1;
                        // Restores the caller's original date ticks, time of day included, while
                        // editDateTime keeps whatever it held when the exception hit, made
                        // positive.
                        milkPrice.date = dateTime.Ticks;
                        DateTime dt = new DateTime(milkPrice.editDateTime);
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, EditDate: {1}", dateTime.ToString("G"), dt.ToString("G")), ex,
                                    EZErrorLevel.bException);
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
        #endregion

        #region bulkMilkWt records (strongly-typed)
        /// <summary>
        /// Returns the next subID for a pen group on a day: one above the highest stored, or 0 when
        /// the day has none; a DB4 error gives Failed. Example: stored subIDs 0, 1 and 2 give 3.
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for bulkMilkWt record")]
        public EZRC GetNextAvailableBulkMilkWt_SubID(DateTime dt, int penGroupID, out int subID)
        {
            var rc = EZRC.Successful;
            subID = 0;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    try
                    {
                        var bulkMilkWt = new sBulkMilkWt();
                        bulkMilkWt.date = dt.Date.Ticks*-1;
                        bulkMilkWt.penGroupID = penGroupID;
                        // The Read's code is not used; it only positions the cursor at the key
                        // with subID int.MaxValue, and Prev then steps to the record just before
                        // that key.
                        bulkMilkWt.subID = int.MaxValue;
                        var db4RC = _database.Read(bulkMilkWt);
                        db4RC = _database.Prev(bulkMilkWt);
                        // Both checks are needed because the record before the key may belong to
                        // another pen group or another day; either way subID stays 0. A failed
                        // Prev also leaves 0 with Successful.
                        if (db4RC == DB4RC.Successful && (bulkMilkWt.penGroupID == penGroupID))
                        {
                            if (bulkMilkWt.date == dt.Date.Ticks*-1)
                                subID = bulkMilkWt.subID + 1;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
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

        #region bulk tank MilkWt
        /// <summary>
        /// Fetches one bulk milk weight record by day, pen group and subID, leaving out records
        /// marked deleted. It passes returnDeletedRecords false to the overload below and adds its
        /// own cCritical entry to Errors on any result other than Successful, on top of the entries
        /// the inner calls log.
        /// </summary>
        [EZMethodInfo("Retrieving bulk tank MilkWt record")]
        public EZRC GetBulkMilkWt(int penGroupID, int subID, DateTime date, out sBulkMilkWt bulkMilkWt)
        {
            var rc = EZRC.Successful;
            bulkMilkWt = null;
            try
            {
                rc = GetBulkMilkWt(penGroupID, subID, date, out bulkMilkWt, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Same lookup with the deleted filter chosen by the caller; the end-of-data flag from the
        /// private overload is dropped.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetBulkMilkWt(int penGroupID, int subID, DateTime date, out sBulkMilkWt bulkMilkWt,
                                             bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            bulkMilkWt = null;
            try
            {
                bool bEndOfRecType;
                rc = GetBulkMilkWt(penGroupID, subID, date, out bulkMilkWt, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Does the lookup for both public overloads. Read seeks the exact key; if it is absent,
        /// Next's record is accepted only when its date, penGroupID and subID all equal the request
        /// and it passes the deleted filter. bEndOfRecType turns true when Next failed or a
        /// DB4Exception was thrown, and stays false when a record was found but did not match. A
        /// non-matching or deleted record gives null and RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        private EZRC GetBulkMilkWt(int penGroupID, int subID, DateTime date, out sBulkMilkWt bulkMilkWt,
                                              bool returnDeletedRecords, out bool bEndOfRecType)
        {
            bulkMilkWt = new sBulkMilkWt();
            var rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if ((_database != null) && _database.Connected)
                {
                    DateTime now = DateTime.Now;
                    try
                    {
                        bulkMilkWt.date = date.Date.Ticks*-1;
                        bulkMilkWt.penGroupID = penGroupID;
                        bulkMilkWt.subID = subID;
                        // The deleted filter below applies on both paths. An exact hit from Read
                        // that is marked deleted is dropped unless returnDeletedRecords is true.
                        var db4Rc = _database.Read(bulkMilkWt, true);
                        if (db4Rc == DB4RC.NotFound)
                        {
                            db4Rc = _database.Next(bulkMilkWt);
                            // The deleted test applies only when returnDeletedRecords is false;
                            // with true the last condition is false and deleted records pass.
                            if ((db4Rc != DB4RC.Successful) ||
                                (bulkMilkWt.date != date.Date.Ticks*-1) ||
                                (penGroupID != bulkMilkWt.penGroupID) ||
                                (subID != bulkMilkWt.subID) ||
                                (!returnDeletedRecords ? bulkMilkWt.deletedFlag != (byte) eDeleted.No : false))
                            {
                                bulkMilkWt = null;
                                // A record that exists but does not match becomes NotFound; only a
                                // failed Next marks the end of this record type.
                                if (db4Rc == DB4RC.Successful)
                                    db4Rc = DB4RC.NotFound;
                                else
                                    bEndOfRecType = true;
                            }
                        }
                        else if ((db4Rc == DB4RC.Successful) && !returnDeletedRecords &&
                                 (bulkMilkWt.deletedFlag != (byte) eDeleted.No))
                        {
                            bulkMilkWt = null;
                            db4Rc = DB4RC.NotFound;
                        }
                        // Read codes other than NotFound also land here, and then bulkMilkWt is
                        // not nulled but keeps the seek key with its negated date.
                        if (db4Rc != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penGroupID),
                                        db4Rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        bulkMilkWt.date = bulkMilkWt.date*-1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penGroupID), ex,
                                    EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    bulkMilkWt = null;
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

        #endregion
        #endregion
    }
}
