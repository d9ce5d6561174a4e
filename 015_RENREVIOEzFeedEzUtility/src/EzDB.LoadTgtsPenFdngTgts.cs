/*
 * Reads and writes date-versioned target loads, pen feeding ration and amount targets, and pen
 * feeding tolerance items through the shared _database connection. Each stored dateTime is negated
 * ticks, so the versions of one ID are met newest first. Put methods negate the caller's date
 * before writing and flip it back afterwards. Get methods find the version in force at dt by
 * seeking at -dt.Ticks and, on a miss, taking the next record; one overload instead scans forward
 * and compares against that value. Overloads without returnDeletedRecords pass false, and each
 * layer logs its own Errors entry on failure. Results come back as EZRC codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;
using Timer = System.Timers.Timer;


namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region Target load

        #region Target load put methods

        /// <summary>
        /// Finds the highest stored loadID by seeking at Int32.MaxValue and stepping back with
        /// Prev, then returns one more. For example, if the last record has loadID 41, loadID comes
        /// back as 42. The Read's return code is not checked; the Read only positions the cursor.
        /// With an empty table Prev does not succeed, so loadID stays 0 while the method still
        /// returns Successful.
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for target load record")]
        public EZRC GetNextAvailableLoadTgtID(out int loadID)
        {
            EZRC retVal = EZRC.Successful;
            loadID = 0;

            try
            {
                // Without a connected database nothing is read: a fatal error is logged and Failed
                // is returned with loadID 0.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sLoadTgt sltRecord = new sLoadTgt();

                        // Seeding the key with Int32.MaxValue makes the record before the cursor
                        // the one with the largest loadID below it.
                        sltRecord.loadID = Int32.MaxValue;

                        DB4RC lastRC = _database.Read(sltRecord);

                        // Get previous record
                        lastRC = _database.Prev(sltRecord);

                        if (lastRC == DB4RC.eSuccess)
                        {
                            loadID = sltRecord.loadID + 1;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// Writes newload stamped with the current UserID and DeviceID. It adds the record, or
        /// updates the stored one when Add reports the key already exists, and then records the
        /// change for offline sync. newload is passed by ref and comes back with userID and devicID
        /// overwritten. On the success, failed-write and DB4Exception paths, its dateTime is
        /// returned in its original sign. A sync failure does not undo the write.
        /// </summary>
        [EZMethodInfo("Adding/updating target load record")]
        public EZRC PutLoadTgt(ref sLoadTgt newload)
        {
            EZRC retVal = EZRC.Successful;

            // This call runs before the try, so anything it throws reaches the caller rather than
            // the catch blocks below.
            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // cDat keeps the caller's positive date before the key is negated. It is used
                    // in error text and to restore dateTime after a DB4Exception.
                    DateTime cDat = new DateTime(newload.dateTime);
                    try
                    {
                        newload.userID = UserID;
                        newload.devicID = DeviceID;

                        // Stored keys carry negated ticks so the versions of one loadID are met
                        // newest first; a date at 1000 ticks is stored as -1000.
                        newload.dateTime = newload.dateTime * -1;

                        DB4RC rcVal = DB4RC.eSuccess;
                        rcVal = _database.Add(newload);
                        // eExsists means Add found the key already present. The existing row is
                        // read into a clone rather than into newload, so the values to be written
                        // are kept for Update.
                        if (rcVal == DB4RC.eExsists)
                        {
                            sLoadTgt existingLoad = (sLoadTgt)newload.Clone();
                            rcVal = _database.Read(existingLoad, true);
                            if (rcVal == DB4RC.eSuccess)
                            {
                                rcVal = _database.Update(newload);
                            }
                        }

                        // This catches a failed Add, a failed Read of the existing row, or a
                        // failed Update. The date sign is flipped back before returning so the
                        // caller's record is as it was passed in.
                        if (rcVal != DB4RC.eSuccess)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, LoadID: {1}", cDat.ToString("G"), newload.loadID),
                                rcVal, EZErrorLevel.cCritical);
                            newload.dateTime = newload.dateTime * -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        //Create changes for offline sync
                        retVal = CreateSyncUpdates(newload);
                        // CreateSyncUpdates receives newload while dateTime is still negated,
                        // which is the same key that was written. If it fails, the write stays in
                        // place, the error is logged, and its code is what the method returns
                        // after the sign is restored.
                        if (retVal != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        newload.dateTime = newload.dateTime * -1;
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, LoadID: {1}", cDat.ToString("G"), newload.loadID),
                            e, EZErrorLevel.bException);
                        // The date is restored from cDat instead of negated again, because the
                        // exception may have been thrown before or after the negation. A second
                        // flip could leave it negative.
                        newload.dateTime = cDat.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        #endregion

        #region Target load get methods

        /// <summary>
        /// Looks up one load as of dt, leaving deleted records out. The ID to look up is taken from
        /// loadTgt.loadID, so the caller must set it first. Each layer adds its own Errors entry,
        /// so one miss is logged more than once.
        /// </summary>
        [EZMethodInfo("Retrieving target load record")]
        public EZRC GetLoadTgt(DateTime dt, ref sLoadTgt loadTgt)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                retVal = GetLoadTgt(dt, ref loadTgt, false);
                if (retVal != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// bEndOfRecType is dropped here. A caller of this overload cannot tell a missing version
        /// from running out of records, because both return RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo("Retrieving target load record")]
        public EZRC GetLoadTgt(DateTime dt, ref sLoadTgt loadTgt, bool returnDeletedRecords)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                retVal = GetLoadTgt(dt, ref loadTgt, returnDeletedRecords, out bEndOfRecType);
                if (retVal != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// Returns the version of loadTgt.loadID in force at dt: either an exact hit on dt, or the
        /// record Next reaches after a miss, accepted only if it has the same loadID. With negated
        /// dates, that is the newest version dated before dt. On success loadTgt holds that record
        /// with dateTime back in positive ticks. bEndOfRecType is set only when Next fails or a
        /// DB4Exception is thrown; a plain miss leaves it false.
        /// </summary>
        [EZMethodInfo("Retrieving target load record")]
        EZRC GetLoadTgt(DateTime dt, ref sLoadTgt loadTgt, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC retVal = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The requested ID is kept aside because Read and Next overwrite loadTgt with
                    // whatever record the cursor reaches. The check after Next compares against
                    // this saved value.
                    int loadID = loadTgt.loadID;
                    try
                    {
                        // Worked example: versions are stored at -1500 and -900 and dt is at 1000
                        // ticks. The seek at -1000 misses, and Next lands on -900, the version
                        // from 900 ticks, which is the one in force at dt.
                        loadTgt.dateTime = dt.Ticks * -1;
                        DB4RC lastRC = _database.Read(loadTgt);
                        // An exact hit that is deleted, while deleted records are not wanted,
                        // fails this test. It is not eNotFound either, so it falls to the last
                        // branch, which logs it with eSuccess and returns RequestNotSuccessful.
                        if (lastRC == DB4RC.eSuccess && (returnDeletedRecords || loadTgt.deletedFlag == 0))
                        {
                            loadTgt.dateTime = loadTgt.dateTime * -1;
                        }
                        else if (lastRC == DB4RC.eNotFound)
                        {
                            lastRC = _database.Next(loadTgt);
                            // Next moves onto another loadID when the requested one has no version
                            // dated on or before dt. That case, like a deleted version, is
                            // rejected here.
                            if (lastRC == DB4RC.eSuccess && loadTgt.loadID == loadID &&
                                (returnDeletedRecords || loadTgt.deletedFlag == 0))
                            {
                                loadTgt.dateTime = loadTgt.dateTime * -1;
                            }
                            else
                            {
                                // A successful Next that was rejected becomes a plain miss. A
                                // failed Next means the cursor found no further record, which
                                // bEndOfRecType reports.
                                if (lastRC == DB4RC.eSuccess)
                                {
                                    lastRC = DB4RC.eNotFound;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else
                        {
                            // Any other Read code is logged and reported without trying Next.
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, LoadID: {1}", dt.ToString("G"), loadID),
                                lastRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        if (lastRC != DB4RC.eSuccess)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, LoadID: {1}", dt.ToString("G"), loadID),
                                lastRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, LoadID: {1}", dt.ToString("G"), loadID),
                            e, EZErrorLevel.cCritical);
                        // An exception also sets the end flag, so that flag does not distinguish a
                        // database exception from running out of records.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// Collects each load's non-deleted version in force at dt into results.
        /// </summary>
        [EZMethodInfo("Retrieving target load records")]
        public EZRC GetLoadTgts(DateTime dt, ref ArrayList results)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                retVal = GetLoadTgts(dt, ref results, false);
                if (retVal != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// results is appended to and never cleared here. A DB4Exception ends the walk, keeps what
        /// was already added, is logged and returns Failed.
        /// </summary>
        [EZMethodInfo("Retrieving target load records")]
        public EZRC GetLoadTgts(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // lastTolID is the next loadID to seek, starting from 0.
                    int lastTolID = 0;
                    sLoadTgt sltDate = new sLoadTgt();
                    DB4RC lastRC = DB4RC.eSuccess;

                    // Each pass seeks (lastTolID, -dt). A hit, or a Next result dated on or before
                    // dt, is that load's version at dt, and the following seek starts at loadID+1.
                    // If Next lands on a later load whose newest version is after dt, nothing is
                    // taken and the next pass seeks that load directly. For example, with loads 3
                    // and 7: after 3 is taken, the seek at 4 misses and Next reaches 7, which is
                    // taken if dated on or before dt and otherwise re-sought.
                    while (lastRC == DB4RC.eSuccess)
                    {
                        try
                        {
                            sltDate.loadID = lastTolID;
                            sltDate.dateTime = dt.Ticks * -1;

                            bool bFoundRecord = false;

                            lastRC = _database.Read(sltDate);
                            if (lastRC == DB4RC.eSuccess)
                            {
                                // A deleted version is skipped but still counts as found, so the
                                // walk moves on and no older version of that load is used in its
                                // place.
                                if (returnDeletedRecords || sltDate.deletedFlag == 0)
                                {
                                    sltDate.dateTime = sltDate.dateTime * -1;
                                    results.Add((sLoadTgt)sltDate.Clone());
                                }
                                bFoundRecord = true;
                            }
                            else if (lastRC == DB4RC.eNotFound)
                            {
                                // On a miss, Next yields either an older version of the same load
                                // or the first record of a later loadID. The date check below
                                // tells the two apart.
                                lastRC = _database.Next(sltDate);
                                if (lastRC == DB4RC.eSuccess)
                                {
                                    // t is rebuilt from the negated key only for comparison with
                                    // dt.
                                    DateTime t = new DateTime(sltDate.dateTime * -1);
                                    if (t <= dt)
                                    {
                                        if (returnDeletedRecords || sltDate.deletedFlag == 0)
                                        {
                                            sltDate.dateTime = sltDate.dateTime * -1;
                                            results.Add((sLoadTgt)sltDate.Clone());
                                        }
                                        bFoundRecord = true;
                                    }
                                }
                                else
                                {
                                    // A failed Next ends the walk with retVal still Successful.
                                    break;
                                }
                            }

                            // The cursor's loadID drives the next seek. Without the increment, a
                            // load just taken would be sought again on every pass.
                            lastTolID = sltDate.loadID;
                            if (bFoundRecord)
                            {
                                lastTolID++;
                            }

                            // The walk ends whenever the next seek would be at loadID 0, the value
                            // it started from, so that seek is not repeated.
                            if (lastTolID == 0)
                            {
                                break;
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            retVal = EZRC.Failed;
                            break;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        #endregion

        #endregion Target load

        #region Pen feeding ration and amount target

        #region Pen feeding ration and amount target get methods

        /// <summary>
        /// Scans every pen feeding ration record from the start of the key range. For each (penID,
        /// fdngID, subFdngID) it keeps the version in force at dt, if that version names rtnId and
        /// is not deleted. It then looks up the amount in force at dt for every entry in pftRtns,
        /// including any the caller put there. Both lists are appended to. A missing amount is
        /// added as an unsaved default with dmPerHd 0.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding ration and amount records for a specific ration")]
        public EZRC GetPenFdngTgtRtnsAndAmts(DateTime dt,
            ref List<sPenFdngTgtRtn> pftRtns,
            ref List<sPenFdngTgtAmt> pftAmts,
            Int32 rtnId)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // dtLong is the stored form of dt, and a stored dateTime >= dtLong means the
                    // version is dated on or before dt. With dt at 1000 ticks, dtLong is -1000: a
                    // version at 900 ticks (-900) passes, and one at 1500 (-1500) does not.
                    long dtLong = dt.Ticks * -1;
                    Int32 lastPenID = 0;
                    Int32 lastFdngID = 0;
                    Int32 lastSubFdngID = 0;
                    try
                    {
                        sPenFdngTgtRtn pftRtn = new sPenFdngTgtRtn();
                        DB4RC lastRC = DB4RC.eSuccess;

                        // The seek starts at IDs 0, 0, 0. If that exact key is not found, Next
                        // moves to the first record after it, and from there the loop visits
                        // records in key order.
                        pftRtn.penID = lastPenID;
                        pftRtn.fdngID = lastFdngID;
                        pftRtn.subFdngID = lastSubFdngID;

                        lastRC = _database.Read(pftRtn);
                        if (lastRC != DB4RC.eSuccess)
                        {
                            lastRC = _database.Next(pftRtn);
                        }

                        while (lastRC == DB4RC.eSuccess)
                        {
                            // Versions of one pen feeding arrive newest first. Once a version dated
                            // on or before dt is reached, the remaining versions of that pen feeding
                            // fail this key comparison and are skipped.
                            if (pftRtn.penID != lastPenID || pftRtn.fdngID != lastFdngID ||
                                pftRtn.subFdngID != lastSubFdngID)
                            {
                                // Versions dated after dt fail this test and leave the last triple
                                // unchanged, so the first version on or before dt is the one
                                // considered.
                                if (pftRtn.dateTime >= dtLong)
                                {
                                    if (pftRtn.rtnID == rtnId && pftRtn.deletedFlag == 0)
                                    {
                                        // The clone is given the positive date, leaving pftRtn's
                                        // key as read for the following Next.
                                        sPenFdngTgtRtn pftRtnClone = (sPenFdngTgtRtn)pftRtn.Clone();
                                        pftRtnClone.dateTime = pftRtnClone.dateTime * -1;

                                        pftRtns.Add(pftRtnClone);
                                    }

                                    {
                                        // The triple is marked even when this version names
                                        // another ration or is deleted. Older versions of that pen
                                        // feeding therefore cannot be taken instead, and a pen
                                        // feeding whose current ration is not rtnId is left out.
                                        lastPenID = pftRtn.penID;
                                        lastFdngID = pftRtn.fdngID;
                                        lastSubFdngID = pftRtn.subFdngID;
                                    }
                                }
                            }

                            // Next advances over every record, including the versions skipped
                            // above, so the whole table is read once.
                            lastRC = _database.Next(pftRtn);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        // An exception stops the scan but not the amount pass, which still runs
                        // for the rations gathered so far; the method then returns Failed.
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        retVal = EZRC.Failed;
                    }

                    // For each ration, its amount is sought at dt with the same exact-hit-or-Next
                    // rule used for rations.
                    foreach (sPenFdngTgtRtn pftRtn in pftRtns)
                    {
                        lastPenID = pftRtn.penID;
                        lastFdngID = pftRtn.fdngID;
                        lastSubFdngID = pftRtn.subFdngID;

                        sPenFdngTgtAmt pftAmt = new sPenFdngTgtAmt();
                        pftAmt.penID = lastPenID;
                        pftAmt.fdngID = lastFdngID;
                        pftAmt.subFdngID = lastSubFdngID;

                        try
                        {
                            pftAmt.dateTime = dtLong;

                            DB4RC lastRC = _database.Read(pftAmt);
                            // An exact hit that is deleted, or any Read code other than eSuccess
                            // and eNotFound, adds nothing. pftAmts can therefore end up shorter
                            // than pftRtns and not index-aligned with it.
                            if (lastRC == DB4RC.eSuccess && pftAmt.deletedFlag == 0)
                            {
                                pftAmt.dateTime = pftAmt.dateTime * -1;
                                pftAmts.Add(pftAmt);
                            }
                            else if (lastRC == DB4RC.eNotFound)
                            {
                                lastRC = _database.Next(pftAmt);
                                // A Next result is accepted only for the same triple; that makes
                                // it the pen feeding's newest amount dated before dt.
                                if (lastRC == DB4RC.eSuccess && pftAmt.penID == lastPenID &&
                                    pftAmt.fdngID == lastFdngID && pftAmt.subFdngID == lastSubFdngID &&
                                    pftAmt.deletedFlag == 0)
                                {
                                    pftAmt.dateTime = pftAmt.dateTime * -1;
                                    pftAmts.Add(pftAmt);
                                }
                                else
                                {
                                    // With no usable amount, a blank one is built from the
                                    // ration's IDs and date, already positive in the cloned
                                    // ration, with dmPerHd 0. It is added to the list without
                                    // being written to the database.
                                    pftAmt.Initialize();
                                    pftAmt.penID = pftRtn.penID;
                                    pftAmt.fdngID = pftRtn.fdngID;
                                    pftAmt.subFdngID = pftRtn.subFdngID;
                                    pftAmt.dateTime = pftRtn.dateTime;
                                    pftAmt.dmPerHd = 0.0;

                                    pftAmts.Add(pftAmt);
                                }
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            // An exception is logged for this ration only, and the pass continues
                            // with the next one.
                            Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            retVal = EZRC.Failed;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// Walks one pen's rations in (fdngID, subFdngID) order, taking each pen feeding's version
        /// in force at dt, and then finds each ration's amount the same way. An amount missing at
        /// dt is built with dmPerHd 0 and passed to PutPenFdngTgtAmt before being returned, so this
        /// read can add records. If that put fails, both lists are cleared, including entries the
        /// caller passed in, and the put's code is returned.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding ration and amount records for a specific pen")]
        public EZRC GetPenFdngTgtRtnsAndAmts(DateTime dt, int penID, ref ArrayList pftRtns, ref ArrayList pftAmts,
            bool returnDeletedRecords)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    int lastFdngID = 0;
                    int lastSubFdngID = 0;
                    try
                    {
                        sPenFdngTgtRtn pftRtn = new sPenFdngTgtRtn();
                        DB4RC lastRC = DB4RC.eSuccess;
                        // Each pass seeks (penID, lastFdngID, lastSubFdngID, -dt), and after a
                        // take the next seek is subFdngID+1. For example, after (5,1,0) is taken,
                        // the seek at (5,1,1) misses and Next may land on (5,2,0). If that version
                        // is newer than dt, the next pass seeks (5,2,0) itself.
                        while (lastRC == DB4RC.eSuccess)
                        {
                            pftRtn.penID = penID;
                            pftRtn.fdngID = lastFdngID;
                            pftRtn.subFdngID = lastSubFdngID;
                            pftRtn.dateTime = dt.Ticks * -1;

                            bool bFoundRtn = false;

                            lastRC = _database.Read(pftRtn);
                            if (lastRC == DB4RC.eSuccess)
                            {
                                if (returnDeletedRecords || pftRtn.deletedFlag == 0)
                                {
                                    pftRtn.dateTime = pftRtn.dateTime * -1;
                                    pftRtns.Add(pftRtn.Clone());
                                }

                                bFoundRtn = true;
                            }
                            else if (lastRC == DB4RC.eNotFound)
                            {
                                lastRC = _database.Next(pftRtn);

                                // Leaving the pen, or a failed Next, ends the walk.
                                if (lastRC == DB4RC.eSuccess && pftRtn.penID == penID)
                                {
                                    DateTime t = new DateTime(pftRtn.dateTime * -1);
                                    if (t <= dt)
                                    {
                                        // A deleted version still counts as found here, so an
                                        // older version is not taken in its place.
                                        if (returnDeletedRecords || pftRtn.deletedFlag == 0)
                                        {
                                            pftRtn.dateTime = pftRtn.dateTime * -1;
                                            pftRtns.Add(pftRtn.Clone());
                                        }

                                        bFoundRtn = true;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }

                            // When nothing was taken, the next seek starts at the triple the
                            // cursor reached, to find that pen feeding's version at dt.
                            lastFdngID = pftRtn.fdngID;
                            lastSubFdngID = pftRtn.subFdngID;

                            if (bFoundRtn)
                                lastSubFdngID++;
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        retVal = EZRC.Failed;
                    }

                    // Entries are cast to sPenFdngTgtRtn, so pftRtns must hold only that type,
                    // including entries the caller passed in. A wrong entry ends in the outer
                    // catch with Failed.
                    foreach (sPenFdngTgtRtn pftRtn in pftRtns)
                    {
                        lastFdngID = pftRtn.fdngID;
                        lastSubFdngID = pftRtn.subFdngID;

                        sPenFdngTgtAmt pftAmt = new sPenFdngTgtAmt();
                        pftAmt.penID = pftRtn.penID;
                        pftAmt.fdngID = lastFdngID;
                        pftAmt.subFdngID = lastSubFdngID;

                        try
                        {
                            pftAmt.dateTime = dt.Ticks * -1;

                            DB4RC lastRC = _database.Read(pftAmt);
                            // This is the same lookup as for rations. An exact hit that is deleted
                            // while deleted records are unwanted, or any other Read code, adds no
                            // amount.
                            if (lastRC == DB4RC.eSuccess && (returnDeletedRecords || pftAmt.deletedFlag == 0))
                            {
                                pftAmt.dateTime = pftAmt.dateTime * -1;
                                pftAmts.Add(pftAmt);
                            }
                            else if (lastRC == DB4RC.eNotFound)
                            {
                                lastRC = _database.Next(pftAmt);
                                if (lastRC == DB4RC.eSuccess && pftAmt.penID == penID &&
                                    pftAmt.fdngID == lastFdngID && pftAmt.subFdngID == lastSubFdngID &&
                                    (returnDeletedRecords || pftAmt.deletedFlag == 0))
                                {
                                    pftAmt.dateTime = pftAmt.dateTime * -1;
                                    pftAmts.Add(pftAmt);
                                }
                                else
                                {
                                    // Unlike the rtnId overload, the default amount here is
                                    // written with PutPenFdngTgtAmt. Its dateTime is the ration's
                                    // positive date copied from the list entry.
                                    pftAmt.Initialize();
                                    pftAmt.penID = pftRtn.penID;
                                    pftAmt.fdngID = pftRtn.fdngID;
                                    pftAmt.subFdngID = pftRtn.subFdngID;
                                    pftAmt.dateTime = pftRtn.dateTime;
                                    pftAmt.dmPerHd = 0.0;

                                    retVal = PutPenFdngTgtAmt(ref pftAmt);
                                    if (retVal == EZRC.Successful)
                                    {
                                        pftAmts.Add(pftAmt);
                                    }
                                    else
                                    {
                                        // A failed put empties both lists, so this path returns no
                                        // partial result.
                                        pftAmt.Initialize();
                                        pftRtns.Clear();
                                        pftAmts.Clear();
                                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return retVal;
                                    }
                                }
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            retVal = EZRC.Failed;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        #endregion 

        #endregion Pen feeding ration and amount target

        #region Pen feeding tolerance target

        #region Pen feeding tolerance target put methods

        

        /// <summary>
        /// Adds a tolerance item stamped with the current UserID and DeviceID, negating dateTime
        /// for the write and restoring it afterwards. There is no update path: any Add result other
        /// than eSuccess, including an existing key, is logged and returns RequestNotSuccessful. No
        /// sync changes are created here.
        /// </summary>
        [EZMethodInfo("Adding/updating pen feeding tolerance item record")]
        public EZRC PutPenFdngTolItem(ref sPenFdngTolItem pfTolItem)
        {
            EZRC retVal = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The positive date is saved for messages and for restoring dateTime after a
                    // DB4Exception, whichever side of the negation it came from.
                    DateTime cDat = new DateTime(pfTolItem.dateTime);
                    try
                    {
                        pfTolItem.userID = UserID;
                        pfTolItem.devicID = DeviceID;

                        pfTolItem.dateTime = pfTolItem.dateTime * -1;

                        DB4RC rcVal = _database.Add(pfTolItem);
                        if (rcVal != DB4RC.eSuccess)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, TolID: {4}",
                                    cDat.ToString("G"), pfTolItem.penID, pfTolItem.fdngID, pfTolItem.subFdngID,
                                    pfTolItem.tolID),
                                rcVal, EZErrorLevel.cCritical);
                            pfTolItem.dateTime = pfTolItem.dateTime * -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        pfTolItem.dateTime = pfTolItem.dateTime * -1;
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, TolID: {4}",
                                cDat.ToString("G"), pfTolItem.penID, pfTolItem.fdngID, pfTolItem.subFdngID,
                                pfTolItem.tolID),
                            e, EZErrorLevel.bException);
                        // The date is restored from the saved value rather than flipped, because
                        // the negation may not have run yet.
                        pfTolItem.dateTime = cDat.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        #endregion

        #region Pen feeding tolerance target get methods


        /// <summary>
        /// Looks up one tolerance item by its four IDs as of dt, leaving deleted records out.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding tolerance item record")]
        public EZRC GetPenFdngTolItem(DateTime dt, int penID, int fdngID, int subFdngID, int tolID,
            ref sPenFdngTolItem penFdngTolItem)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                retVal = GetPenFdngTolItem(dt, penID, fdngID, subFdngID, tolID, ref penFdngTolItem, false);
                if (retVal != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// bEndOfRecType is discarded, so a miss and running out of records both return
        /// RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding tolerance item record")]
        public EZRC GetPenFdngTolItem(DateTime dt, int penID, int fdngID, int subFdngID, int tolID,
            ref sPenFdngTolItem penFdngTolItem, bool returnDeletedRecords)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                retVal = GetPenFdngTolItem(dt, penID, fdngID, subFdngID, tolID, ref penFdngTolItem,
                    returnDeletedRecords, out bEndOfRecType);
                if (retVal != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }


        /// <summary>
        /// Fills penFdngTolItem with the version of the given (penID, fdngID, subFdngID, tolID) in
        /// force at dt: an exact hit on dt, or the record Next reaches after a miss if all four IDs
        /// still match. A mismatch, or an unwanted deleted version, clears the record with
        /// Initialize before the error is logged. On success dateTime comes back as positive ticks.
        /// bEndOfRecType is set when Next fails or a DB4Exception occurs.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding tolerance item record")]
        private EZRC GetPenFdngTolItem(DateTime dt, int penID, int fdngID, int subFdngID, int tolID,
            ref sPenFdngTolItem penFdngTolItem, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC retVal = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The caller's record is overwritten with the requested key, so its
                        // previous contents do not affect the lookup.
                        penFdngTolItem.penID = penID;
                        penFdngTolItem.fdngID = fdngID;
                        penFdngTolItem.subFdngID = subFdngID;
                        penFdngTolItem.tolID = tolID;
                        penFdngTolItem.dateTime = dt.Ticks * -1;

                        DB4RC rcVal = _database.Read(penFdngTolItem);
                        // Only a miss on the exact date falls back to Next; an exact hit is
                        // returned as read unless it is an unwanted deleted record.
                        if (rcVal == DB4RC.eNotFound)
                        {
                            rcVal = _database.Next(penFdngTolItem);

                            // Next with all four IDs matching gives the newest version dated
                            // before dt. For example, with versions at 500 and 1500 ticks and dt
                            // at 1000, it returns 500. Landing on another tolID, sub feeding,
                            // feeding or pen means no such version exists.
                            if (rcVal != DB4RC.eSuccess || penFdngTolItem.penID != penID ||
                                penFdngTolItem.fdngID != fdngID ||
                                penFdngTolItem.subFdngID != subFdngID ||
                                penFdngTolItem.tolID != tolID ||
                                !(returnDeletedRecords || penFdngTolItem.deletedFlag == 0))
                            {
                                penFdngTolItem.Initialize();
                                // A rejected successful Next becomes a miss; a failed Next keeps
                                // its code and marks the end of records.
                                if (rcVal == DB4RC.eSuccess)
                                {
                                    rcVal = DB4RC.eNotFound;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else if (rcVal == DB4RC.eSuccess && !(returnDeletedRecords || penFdngTolItem.deletedFlag == 0))
                        {
                            penFdngTolItem.Initialize();
                            rcVal = DB4RC.eNotFound;
                        }

                        // Read codes other than eSuccess and eNotFound also arrive here unchanged
                        // and are logged with their own value.
                        if (rcVal != DB4RC.eSuccess)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, TolID: {4}",
                                    dt.ToString("G"), penID, fdngID, subFdngID, tolID), rcVal, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        penFdngTolItem.dateTime = penFdngTolItem.dateTime * -1;
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, TolID: {4}",
                                dt.ToString("G"), penID, fdngID, subFdngID, tolID), e, EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// Lists the version at dt of each tolID for one pen feeding, leaving deleted records out.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding tolerance item records for a specific pen feeding")]
        public EZRC GetPenFdngTolItems(DateTime dt, int penID, int fdngID, int subFdngID, ref ArrayList results)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                retVal = GetPenFdngTolItems(dt, penID, fdngID, subFdngID, ref results, false);
                if (retVal != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        /// <summary>
        /// results is appended to. A DB4Exception ends the walk, keeps what was already added, is
        /// logged and returns Failed.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding tolerance item records for a specific pen feeding")]
        public EZRC GetPenFdngTolItems(DateTime dt, int penID, int fdngID, int subFdngID, ref ArrayList results,
            bool returnDeletedRecords)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // lastTolID is the next tolID to seek within the fixed penID, fdngID and
                    // subFdngID, starting at 0.
                    int lastTolID = 0;
                    try
                    {
                        sPenFdngTolItem pftItem = new sPenFdngTolItem();
                        DB4RC lastRC = DB4RC.eSuccess;

                        // Each pass seeks (penID, fdngID, subFdngID, lastTolID, -dt), and a take
                        // moves on to tolID+1. For example, with tolIDs 0 and 2: after 0 is taken,
                        // the seek at 1 misses and Next reaches tolID 2's newest version. That
                        // version is taken if dated on or before dt; otherwise the next pass seeks
                        // tolID 2 at dt and takes its older version.
                        while (lastRC == DB4RC.eSuccess)
                        {
                            bool bFoundRecord = false;
                            pftItem.penID = penID;
                            pftItem.fdngID = fdngID;
                            pftItem.subFdngID = subFdngID;
                            pftItem.tolID = lastTolID;
                            pftItem.dateTime = dt.Ticks * -1;

                            lastRC = _database.Read(pftItem);
                            if (lastRC == DB4RC.eSuccess)
                            {
                                // A deleted version still counts as found and moves the walk on,
                                // so an older version of that tolID is not used.
                                if (returnDeletedRecords || pftItem.deletedFlag == 0)
                                {
                                    pftItem.dateTime = pftItem.dateTime * -1;
                                    results.Add((sPenFdngTolItem)pftItem.Clone());
                                }

                                bFoundRecord = true;
                            }
                            else if (lastRC == DB4RC.eNotFound)
                            {
                                lastRC = _database.Next(pftItem);
                                if (lastRC == DB4RC.eSuccess && pftItem.penID == penID && pftItem.fdngID == fdngID &&
                                    pftItem.subFdngID == subFdngID)
                                {
                                    DateTime t = new DateTime(pftItem.dateTime * -1);
                                    if (t <= dt)
                                    {
                                        if (returnDeletedRecords || pftItem.deletedFlag == 0)
                                        {
                                            pftItem.dateTime = pftItem.dateTime * -1;
                                            results.Add((sPenFdngTolItem)pftItem.Clone());
                                        }

                                        bFoundRecord = true;
                                    }
                                }
                                else
                                {
                                    // Leaving the pen feeding, or a failed Next, ends the walk
                                    // with retVal still Successful.
                                    break;
                                }
                            }

                            // Next may have moved several tolIDs ahead; continuing from the
                            // cursor's tolID skips the IDs that have no records.
                            lastTolID = pftItem.tolID;
                            if (bFoundRecord)
                                lastTolID++;
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        retVal = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    retVal = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        #endregion Pen feeding tolerance target put/get methods

        #region Pen feeding ration and amount target get methods

        /// <summary>
        /// Leaves deleted records out and, through the inner overload, writes a zero amount for any
        /// ration that has none at dt.
        /// </summary>
        [EZMethodInfo("Retrieving pen feeding ration and amount records for a specific pen")]
        public EZRC GetPenFdngTgtRtnsAndAmts(DateTime dt, int penID, ref ArrayList pftRtns, ref ArrayList pftAmts)
        {
            EZRC retVal = EZRC.Successful;

            try
            {
                retVal = GetPenFdngTgtRtnsAndAmts(dt, penID, ref pftRtns, ref pftAmts, false);
                if (retVal != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retVal;
        }

        #endregion 

        #endregion Pen feeding tolerance target
    }
}
