/*
 * Stores and retrieves continuous response, note, start-of-day, summary and summary descriptor
 * records through the shared _database connection. Every method first checks that _database exists
 * and is connected. If it is not, the method logs a fatal error and returns Failed. Time keys are
 * written negated and turned back to positive ticks before a record reaches the caller. Each write
 * method calls CheckMachineDateChanged(true) before it touches the database. Each read method
 * scans with a Read on a probe key followed by repeated Next calls. Results come back through out
 * or ref parameters, and errors are logged to Errors rather than thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using LANNOLOR.DB4CLR;

using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region Public Methods
        /// <summary>
        /// Deletes the start-of-day record whose key is the caller's dateTime. The caller supplies
        /// positive ticks, and the method negates them to form the stored key. It returns
        /// Successful when the delete succeeds. It returns RequestNotSuccessful when the database
        /// reports a failure or throws DB4Exception, and Failed when there is no connection or any
        /// other exception occurs.
        /// </summary>
        [EZMethodInfo("Deleting startOfDay record")]
        public EZRC DeleteStartOfDay(ref sStartOfDay startOfDay)
        {
            EZRC sendBack = EZRC.Successful;

            // Each write method in this file calls this before its connection check; none of the
            // read methods do.
            CheckMachineDateChanged(true);

            try
            {
                // The same guard opens every method here: a null or disconnected _database goes to
                // the else branch, which logs a fatal error.
                if (_database != null && _database.Connected)
                {
                    // Captured while dateTime still holds positive ticks, so that error messages
                    // show a readable date even after the field has been negated.
                    DateTime dtTemp = new DateTime(startOfDay.dateTime);

                    try
                    {
                        // Stored keys are negated ticks. For example, ticks 638000000000000000
                        // become the key -638000000000000000.
                        startOfDay.dateTime *= -1;

                        // Loads the stored record for the negated key into startOfDay before the
                        // delete. The Delete return code alone decides the outcome.
                        _database.Read(startOfDay, true);

                        DB4RC retVal = _database.Delete(startOfDay);
                        // Any result other than Successful is logged as critical together with the
                        // readable date, and the method returns RequestNotSuccessful at once.
                        if (retVal != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("DateTime: {0}",
                                dtTemp.ToString("G")), retVal, EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }
                        else
                        {
                            // Negating a second time gives the caller back the positive ticks it
                            // passed in.
                            startOfDay.dateTime *= -1;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), String.Format("DateTime: {0}",
                            dtTemp.ToString("G")), ex, EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // No database work is attempted here; the method logs and falls through to
                    // return Failed.
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                // Any exception other than DB4Exception reaches this outer handler, is logged at
                // exception level and yields Failed.
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Writes a continuous response record and can also queue sync updates for it. The two
        /// flags act independently: bSaveToMainDB controls the add or update, and bSaveToUpdatesDB
        /// controls CreateSyncUpdates. With both false, only the user and device stamping and the
        /// sign round-trip take place.
        /// </summary>
        [EZMethodInfo("Adding/updating a continuous response record")]
        public EZRC PutContResponse(ref sContResponse contResponseRec, bool bSaveToMainDB, bool bSaveToUpdatesDB)
        {
            EZRC sendBack = EZRC.Successful;
            DB4RC retVal = DB4RC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    DateTime dtTemp = new DateTime(contResponseRec.dateTime);

                    try
                    {
                        // Before any write, the record is stamped with this instance's UserID and
                        // DeviceID; any values the caller set are overwritten.
                        contResponseRec.userID = this.UserID;
                        contResponseRec.deviceID = DeviceID;

                        // From this point until the restore below, contResponseRec holds the
                        // negated key.
                        contResponseRec.dateTime *= -1;

                        // The clone is what gets written, so whatever Add or Update does to the
                        // record it receives does not touch the caller's contResponseRec.
                        sContResponse tempRec = (sContResponse)contResponseRec.Clone();

                        // When this flag is false, the main database is not touched, but the sync
                        // step below can still run.
                        if(bSaveToMainDB)
                        {
                            retVal = _database.Add(tempRec);
                            // An existing record with the same key is overwritten with this one.
                            if (retVal == DB4RC.DuplicateID)
                            {
                                // The existing row is read into a separate clone before the
                                // Update. This keeps tempRec, the data to be written, separate
                                // from the stored values being read.
                                sContResponse readRec = (sContResponse)contResponseRec.Clone();

                                retVal = _database.Read(readRec, true);
                                retVal = _database.Update(tempRec, false);              // allow updates (i.e., duplicate dateTime values
                            }

                            // The Add result is checked here, or the Update result when a
                            // duplicate key led to the update path. On failure, the caller's
                            // positive ticks are restored and the method returns
                            // RequestNotSuccessful.
                            if (retVal != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("Date: {0}, DeviceID: {1}, MixerID: {2}, LoadID: {3}",
                                    dtTemp.ToString("G"), contResponseRec.deviceID, contResponseRec.mixerID, contResponseRec.loadID), retVal, EZErrorLevel.cCritical);

                                // Restoring from dtTemp rather than negating again gives the same
                                // value; either way the caller never sees a negated time after a
                                // failure.
                                contResponseRec.dateTime = dtTemp.Ticks;
                                return EZRC.RequestNotSuccessful;
                            }
                        }

                        // This step runs even when bSaveToMainDB is false, so updates can be
                        // queued without writing a main record.
                        if(bSaveToUpdatesDB)
                        {
                            // contResponseRec still carries the negated dateTime at this point, so
                            // CreateSyncUpdates receives the stored key form.
                            sendBack = CreateSyncUpdates(contResponseRec);
                            // A failure here is logged, and its code becomes the return value.
                            // There is no early return, so the sign restore below still runs.
                            if(sendBack != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                        }

                        // On the success path and the sync-failure path, this restores the
                        // caller's positive ticks.
                        contResponseRec.dateTime *= -1;
                    }
                    catch (DB4Exception)
                    {
                        // The retVal logged here is the last value assigned before the exception.
                        // It stays Successful if the exception came from the Add itself.
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("Date: {0}, DeviceID: {1}, MixerID: {2}",
                            dtTemp.ToString("G"), contResponseRec.deviceID, contResponseRec.mixerID), retVal, EZErrorLevel.cCritical);

                        contResponseRec.dateTime = dtTemp.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Collects continuous response records whose times fall between startTime and endTime
        /// inclusive, optionally filtered by device, mixer and load. Each match is cloned with
        /// positive ticks. On DB4Exception the method returns Failed with the records collected so
        /// far.
        /// </summary>
        [EZMethodInfo("Retrieving continuous response records over a date range")]
        public EZRC GetContResponses(DateTime startTime,
            DateTime endTime,
            int deviceID,
            int mixerID,
            int loadID,
            out List<sContResponse> results,
            bool returnDeletedRecords)
        {
            // The list is created before any check, so callers get an empty list rather than null
            // on every failure path.
            results = new List<sContResponse>();

            EZRC sendBack = EZRC.Successful;

            // int.MinValue acts as a wildcard. For example, deviceID = int.MinValue with mixerID =
            // 3 returns records from every device on mixer 3.
            bool bIgnoreDeviceID = (deviceID == int.MinValue) ? true : false;
            bool bIgnoreMixerID = (mixerID == int.MinValue) ? true : false;
            bool bIgnoreLoadID = (loadID == int.MinValue) ? true : false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // A DB4Exception during the scan ends it; it is logged and the method returns
                    // Failed with whatever was collected so far.
                    try
                    {
                        // The probe uses the negated end time, with zero device and mixer IDs, as
                        // the key where the scan starts.
                        sContResponse rec = new sContResponse();

                        rec.dateTime = endTime.Ticks * -1;          // stored dateTimes are negative. Go back in time it gets more positive
                        rec.deviceID = 0;
                        rec.mixerID = 0;

                        // When Read of the exact probe key is not Successful, the scan starts from
                        // whatever Next returns after it.
                        DB4RC retVal = _database.Read(rec);
                        if (retVal != DB4RC.Successful)
                        {
                            retVal = _database.Next(rec);
                        }

                        // The scan stops at the first record outside the window. For example, with
                        // start 100 and end 500 ticks, a record stored as -300 (300 ticks) is
                        // examined. A record stored as -90 (90 ticks) ends the loop, because 90 <
                        // 100.
                        while (retVal == DB4RC.Successful &&
                            (rec.dateTime * -1) >= startTime.Ticks &&
                            (rec.dateTime * -1) <= endTime.Ticks)
                        {
                            // Deleted records are kept only when returnDeletedRecords is true.
                            // After that, each ID filter must match or be wildcarded.
                            if (returnDeletedRecords || rec.deletedFlag == DB4RecordStatus.Active)
                            {
                                if (bIgnoreDeviceID || deviceID == rec.deviceID)
                                {
                                    if (bIgnoreMixerID || mixerID == rec.mixerID)
                                    {
                                        if (bIgnoreLoadID || loadID == rec.loadID)
                                        {
                                            // rec is reused by every Next call, so a clone is
                                            // stored and its sign flipped, leaving the scan
                                            // cursor's key untouched.
                                            sContResponse cr = (sContResponse)rec.Clone();

                                            cr.dateTime *= -1;
                                            results.Add(cr);
                                        }
                                    }
                                }
                            }

                            retVal = _database.Next(rec);
                        }
                        // The scan walks from the end time back toward the start time, so matches
                        // are gathered newest first; Reverse turns the list so that it runs oldest
                        // first.
                        results.Reverse();
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        sendBack = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Finds the next free note timestamp on the date of availableDateTime. It returns
        /// RequestNotSuccessful when the day's last tick is already taken. Otherwise it returns
        /// Successful, and may move availableDateTime to one tick past an existing note.
        /// </summary>
        [EZMethodInfo("Retrieving note record")]
        public EZRC GetNote_FirstAvialableDateTime(ref DateTime availableDateTime)
        {
            sNote rec = new sNote();
            EZRC sendBack = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // This is the last tick of the day. For example, 10 March 08:00 becomes 10
                        // March 23:59:59.9999999.
                        DateTime tmp = availableDateTime.Date.AddDays(1).AddTicks(-1);

                        rec.dateTime = (tmp.Ticks * -1);            // stored dateTimes are negative. Go back in time it gets more positive

                        // A note stored at that final tick means nothing later on that day can be
                        // used, so the method reports no availability.
                        DB4RC rc = _database.Read(rec, true);
                        if (rc == DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("No more available notes for this date: dateTime: {0}",
                                    availableDateTime.ToString("G")),
                                EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }

                        // The record Next returns from the last-tick probe is the one it compares
                        // against the requested date.
                        rc = _database.Next(rec);
                        if (rc == DB4RC.Successful)
                        {
                            // The compound assignment flips rec.dateTime in place and builds
                            // dtTemp from the positive value.
                            DateTime dtTemp = new DateTime(rec.dateTime *= -1);

                            if (dtTemp.Date == availableDateTime)
                            {
                                // One tick is 100 nanoseconds. A note at 14:30:00 therefore yields
                                // 14:30:00.0000001. When the comparison fails or Next fails,
                                // availableDateTime is returned unchanged.
                                availableDateTime = dtTemp.AddTicks(1);
                            }
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Unable to get next available note record dateTime: {0}",
                            availableDateTime.ToString("G")), ex, EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Reads the single note stored at exactly dateTime. noteRec receives the record with
        /// positive ticks, or null when Read fails or there is no connection.
        /// </summary>
        public EZRC GetNote(DateTime dateTime, out sNote noteRec)
        {
            noteRec = new sNote();
            EZRC sendBack = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The key is the negated ticks of the full dateTime, so the time of day
                        // must match the stored note exactly.
                        noteRec.dateTime = (dateTime.Ticks * -1);      // stored dateTimes are negative. Go back in time it gets more positive

                        DB4RC rc = _database.Read(noteRec, true);    
                        if (rc == DB4RC.Successful)
                        {
                            noteRec.dateTime *= -1;
                        }
                        else
                        {
                            // The out value is cleared so that callers cannot mistake the partly
                            // filled probe for a found note.
                            noteRec = null;
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                                    Environment.StackTrace, String.Format("Unable to get Note record @ DateTime: {0}", dateTime.ToString("G")), rc, EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), 
                            String.Format("Unable to get note record @ DateTime: {0}", dateTime.ToString("G")), ex, EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    noteRec = null;
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Collects the active notes from the start of startDate's day through the end of endDate's
        /// day. Each note is added as a positive-tick clone to an ArrayList, in the order the scan
        /// returns them. A DB4Exception keeps the notes gathered so far and returns Failed.
        /// </summary>
        [EZMethodInfo("Retrieving note records over a date range")]
        public EZRC GetNotes(DateTime startDate, DateTime endDate, out ArrayList results)
        {
            results = new ArrayList();

            EZRC sendBack = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    DB4RC retVal = DB4RC.Successful;

                    try
                    {
                        // The upper bound is the last tick of endDate's day. For example, endDate
                        // 12 March 09:00 covers notes up to 12 March 23:59:59.9999999.
                        DateTime et = endDate.Date.AddDays(1).AddTicks(-1);
                        sNote rec = new sNote();

                        rec.dateTime = et.Ticks * -1;                    // stored dateTimes are negative. Go back in time it gets more positive

                        retVal = _database.Read(rec);

                        // The probe record is added only when Read found an active note at exactly
                        // that last tick. Otherwise the first candidate comes from Next.
                        if (retVal == DB4RC.Successful && rec.deletedFlag == DB4RecordStatus.Active)
                        {
                            sNote tempRec = (sNote) rec.Clone();

                            tempRec.dateTime *= -1;
                            results.Add(tempRec);
                        }

                        // Next is called whether or not the Read above succeeded.
                        retVal = _database.Next(rec);

                        while (retVal == DB4RC.Successful)
                        {
                            // The lower bound is midnight of startDate. For example, startDate 5
                            // March 13:00 still includes a note at 5 March 08:00; the first note
                            // before midnight ends the loop.
                            if (((rec.dateTime * -1) < startDate.Date.Ticks))
                                break;
                            else
                            {
                                if (rec.deletedFlag == DB4RecordStatus.Active)
                                {
                                    sNote tempRec = (sNote) rec.Clone();

                                    tempRec.dateTime *= -1;
                                    results.Add(tempRec);
                                }
                            }

                            retVal = _database.Next(rec);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        sendBack = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Adds a note, or overwrites the stored note with the same key, after stamping it with
        /// this instance's UserID. The caller's noteRec ends with positive ticks on the success,
        /// failure and DB4Exception paths.
        /// </summary>
        [EZMethodInfo("Adding/updating note record")]
        public EZRC PutNote(ref sNote noteRec)
        {
            EZRC sendBack = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The original positive ticks are saved. They are used in error messages and
                    // to restore noteRec after a failure.
                    DateTime dtTemp = new DateTime(noteRec.dateTime);

                    try
                    {
                        noteRec.userID = this.UserID;

                        // noteRec itself carries the negated key into Add and Update; no clone is
                        // made for the write.
                        noteRec.dateTime = (dtTemp.Ticks * -1);                // stored dateTimes are negative. Go back in time it gets more positive

                        // DuplicateID from Add sends the method down the read-then-update path, so
                        // a second put at the same time replaces the earlier note.
                        DB4RC retVal = _database.Add(noteRec, false);
                        if (retVal == DB4RC.DuplicateID)
                        {
                            // The clone receives the stored row, which leaves noteRec holding the
                            // new values that Update writes.
                            sNote tempRec = (sNote) noteRec.Clone();

                            retVal = _database.Read(tempRec, true);
                            retVal = _database.Update(noteRec, false);
                        }

                        if (retVal != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                                    Environment.StackTrace, String.Format("Date: {0}", dtTemp.ToString("G")), retVal, EZErrorLevel.cCritical);

                            // The caller's positive ticks are restored before RequestNotSuccessful
                            // is returned.
                            noteRec.dateTime = dtTemp.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }
                        else
                        {
                            // On success, negating the stored key again gives back the positive
                            // ticks.
                            noteRec.dateTime *= -1;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}", dtTemp.ToString("G")), ex, EZErrorLevel.bException);

                        noteRec.dateTime = dtTemp.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Adds or overwrites a summary record after stamping it with UserID. It uses the same
        /// negate, add, update-on-duplicate and restore sequence as PutNote, applied to the date
        /// field.
        /// </summary>
        [EZMethodInfo("Adding/updating DataRollup record")]
        public EZRC PutEzSmry(ref sEzSmry ezSmryRec)
        {
            EZRC sendBack = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The date field is expected to hold positive ticks on entry; it is saved here
                    // for messages and for restoring after a failure.
                    DateTime dtTemp = new DateTime(ezSmryRec.date);

                    try
                    {
                        ezSmryRec.userID = this.UserID;

                        ezSmryRec.date = (dtTemp.Ticks * -1);          // stored dateTimes are negative. Go back in time it gets more positive

                        // The summary record's whole key, including the negated date, decides
                        // whether Add reports DuplicateID.
                        DB4RC retVal = _database.Add(ezSmryRec, false);
                        if (retVal == DB4RC.DuplicateID)
                        {
                            sEzSmry tempRec = (sEzSmry)ezSmryRec.Clone();

                            retVal = _database.Read(tempRec, true);
                            retVal = _database.Update(ezSmryRec, false);
                        }

                        if (retVal != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                           Environment.StackTrace, String.Format("Date: {0}", dtTemp.ToString("G")), retVal, EZErrorLevel.cCritical);

                            // Every failure path resets date to the saved positive ticks before
                            // returning.
                            ezSmryRec.date = dtTemp.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }
                        else
                        {
                            ezSmryRec.date *= -1;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}", dtTemp.ToString("G")), ex, EZErrorLevel.bException);

                        ezSmryRec.date = dtTemp.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                            Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Finds the latest date among the summary records reached for one data value. The scan
        /// starts at a system-level probe dated now. mostRecentRecDT stays DateTime.MinValue, and
        /// the method still returns Successful, when no record is reached.
        /// </summary>
        [EZMethodInfo("Retrieving EzSmry records over a date range")]
        public EZRC GetDateOfMostRecentEzSmryRec(EzDataValues ezDataValue, out DateTime mostRecentRecDT)
        {
            EZRC sendBack = EZRC.Successful;
            mostRecentRecDT = DateTime.MinValue;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        DateTime tmpDT = DateTime.MinValue;
                        sEzSmry rec = new sEzSmry();

                        // Only ezDataValueID bounds the loop below. The object type, object ID,
                        // range type and date here just set where the scan starts.
                        rec.ezDataValueID = (int)ezDataValue;
                        rec.objType = (byte)EzSmryObjType.System;
                        rec.objID = 0;
                        rec.dateRangeType = (byte)EzSmryDateRangeType.NotUsed;
                        rec.date = DateTime.Now.Ticks * -1;   // stored dateTimes are negative. Go back in time it gets more positive

                        // When Read of the exact probe key is not Successful, the scan starts from
                        // whatever Next returns after it.
                        DB4RC retVal = _database.Read(rec);
                        if (retVal != DB4RC.Successful)
                        {
                            retVal = _database.Next(rec);
                        }

                        // Every record with the same ezDataValueID is visited until the ID
                        // changes, whatever its object or range type.
                        while (retVal == DB4RC.Successful && rec.ezDataValueID == (int)ezDataValue)
                        {
                            tmpDT = new DateTime(rec.date * -1);

                            // A running maximum is kept rather than taking the first record,
                            // because records with different key fields do not arrive in one time
                            // order.
                            if (tmpDT > mostRecentRecDT)
                            {
                                mostRecentRecDT = tmpDT;
                            }

                            retVal = _database.Next(rec);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        sendBack = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Reports whether any summary record can be reached from an all-NotUsed probe. bExist is
        /// true when Next after the probe succeeds. A DB4Exception is caught without logging, which
        /// leaves bExist false and the result Successful.
        /// </summary>
        [EZMethodInfo("Retrieving EzSmry records over a date range")]
        public EZRC EzSmryRecsExist(out bool bExist)
        {
            EZRC sendBack = EZRC.Successful;
            bExist = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sEzSmry rec = new sEzSmry();

                        // The probe uses NotUsed values for every key field except the date, which
                        // is set to now.
                        rec.ezDataValueID = (int)EzDataValues.NotUsed;
                        rec.objType = (byte)EzSmryObjType.NotUsed;
                        rec.objID = 0;
                        rec.dateRangeType = (byte)EzSmryDateRangeType.NotUsed;
                        rec.date = DateTime.Now.Ticks * -1;  // stored dateTimes are negative. Go back in time it gets more positive

                        // The Read result is ignored; only the Next that follows decides bExist.
                        _database.Read(rec);

                        // Success here means at least one record follows the probe position.
                        DB4RC retVal = _database.Next(rec);
                        if (retVal == DB4RC.Successful)
                        {
                            bExist = true;
                        }
                    }
                    catch (DB4Exception)
                    {
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Returns the summary records whose key matches every given field and whose date lies
        /// between midnight of start and midnight of end. Each record is returned as a
        /// positive-date clone in scan order. The loop ends at the first record that breaks any of
        /// these conditions.
        /// </summary>
        [EZMethodInfo("Retrieving EzSmry records over a date range")]
        public EZRC GetEzSmryRecs(int ezDataValueID,
                                            EzSmryObjType objType,
                                            int objID,
                                            EzSmryObjType obj2Type,
                                            int obj2ID,
                                            EzSmryDateRangeType dateType,
                                            DateTime start,
                                            DateTime end,
                                            out List<sEzSmry> results)
        {
            results = new List<sEzSmry>();

            EZRC sendBack = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // Every key field is copied from the arguments, so the probe lands inside
                        // the block of records for this exact key.
                        sEzSmry rec = new sEzSmry();

                        rec.ezDataValueID = ezDataValueID;
                        rec.objType = (byte)objType;
                        rec.objID = objID;
                        rec.obj2Type = (byte)obj2Type;
                        rec.obj2ID = obj2ID;
                        rec.dateRangeType = (byte)dateType;
                        // The seek starts at midnight of end. For example, end = 10 March 15:00
                        // seeks from 10 March 00:00, so records dated 10 March are reached first.
                        rec.date = end.Date.Ticks * -1;   // stored dateTimes are negative. Go back in time it gets more positive

                        // When Read of the exact probe key is not Successful, the scan starts from
                        // whatever Next returns after it.
                        DB4RC retVal = _database.Read(rec);
                        if (retVal != DB4RC.Successful)
                        {
                            retVal = _database.Next(rec);
                        }

                        // The dates are compared by day. For example, start = 1 March 09:00 gives
                        // a lower bound of 1 March 00:00. A record dated 28 February stops the
                        // loop, as does any change in the six identifying fields.
                        while (retVal == DB4RC.Successful && 
                               rec.ezDataValueID == ezDataValueID &&
                               rec.objType == (byte)objType &&
                               rec.objID == objID &&
                               rec.obj2Type == (byte)obj2Type &&
                               rec.obj2ID == obj2ID &&
                               rec.dateRangeType == (byte)dateType &&
                               (rec.date * - 1) >= start.Date.Ticks &&
                               (rec.date * -1) <= end.Date.Ticks)
                        {
                            // Each match is cloned before its sign is flipped, because rec goes on
                            // as the cursor for Next.
                            sEzSmry tempRec = (sEzSmry) rec.Clone();

                            tempRec.date *= -1;
                            results.Add(tempRec);

                            retVal = _database.Next(rec);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        sendBack = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Groups the summary records for one data value and range type by their exact date, across
        /// all object types and IDs. Records outside the day range are skipped, not treated as a
        /// stop. The scan ends only when ezDataValueID or dateRangeType changes, or when Next
        /// fails.
        /// </summary>
        [EZMethodInfo("Retrieving EzSmry records over a date range")]
        public EZRC GetEzSmryRecs(int ezDataValueID,
                                            EzSmryDateRangeType dateType,
                                            DateTime start,
                                            DateTime end,
                                            out Dictionary<DateTime, List<sEzSmry>> results)
        {
            results = new Dictionary<DateTime, List<sEzSmry>>();

            EZRC sendBack = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sEzSmry rec = new sEzSmry();

                        rec.ezDataValueID = ezDataValueID;
                        rec.dateRangeType = (byte)dateType;
                        // The probe starts at midnight after end. For example, end = 10 March
                        // starts at 11 March 00:00. A record found at that instant falls outside
                        // the range and is skipped by the date filter below.
                        rec.date = end.Date.AddDays(1).Ticks * -1;   // stored dateTimes are negative. Go back in time it gets more positive

                        DB4RC retVal = _database.Read(rec);
                        if (retVal != DB4RC.Successful)
                        {
                            retVal = _database.Next(rec);
                        }

                        // The key is rebuilt for each match; this starting value is never used as
                        // a dictionary key.
                        DateTime dtKey = new DateTime(0);

                        while (retVal == DB4RC.Successful &&
                               rec.ezDataValueID == ezDataValueID &&
                               rec.dateRangeType == (byte)dateType)
                        {
                            // The date range is checked per record inside the loop. Earlier and
                            // later records therefore do not end the scan; they are just left out.
                            if ((rec.date * -1) >= start.Date.Ticks &&
                                (rec.date * -1) <= end.Date.Ticks)
                            {
                                sEzSmry tempRec = (sEzSmry)rec.Clone();

                                tempRec.date *= -1;
                                // The full ticks form the key. Records at 10 March 00:00 and 10
                                // March 06:00 therefore land in separate lists.
                                dtKey = new DateTime(tempRec.date);

                                // The first record at a given date creates that date's list; later
                                // records at the same date are appended to it.
                                if (!results.ContainsKey(dtKey))
                                {
                                    results.Add(dtKey, new List<sEzSmry>());
                                }

                                List<sEzSmry> list = results[dtKey];
                                list.Add(tempRec);
                            }

                            retVal = _database.Next(rec);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        sendBack = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Adds a summary descriptor, or overwrites the one with the same key, after stamping it
        /// with UserID. No date negation happens here, so descriptorRec is written and returned
        /// with its fields as given apart from userID.
        /// </summary>
        [EZMethodInfo("Adding/updating EzSmryDescriptor record")]
        public EZRC PutEzSmryDescriptor(ref sEzSmryDescriptor descriptorRec)
        {
            EZRC sendBack = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The stamp is applied to the caller's record, so it is still visible
                        // after the call returns, whatever the outcome.
                        descriptorRec.userID = this.UserID;

                        // DuplicateID leads to a read into a clone followed by an Update with
                        // descriptorRec, so the newest put replaces the stored descriptor.
                        DB4RC retVal = _database.Add(descriptorRec, false);
                        if (retVal == DB4RC.DuplicateID)
                        {
                            sEzSmryDescriptor tempRec = (sEzSmryDescriptor)descriptorRec.Clone();

                            retVal = _database.Read(tempRec, true);
                            retVal = _database.Update(descriptorRec, false);
                        }

                        if (retVal != DB4RC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                           Environment.StackTrace, retVal, EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                            Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }

        /// <summary>
        /// Returns clones of every descriptor record reached from the lowest key onward, in scan
        /// order. Deleted status is not checked. A DB4Exception keeps the descriptors gathered so
        /// far and returns Failed.
        /// </summary>
        [EZMethodInfo("Retrieving DataRollupDescriptor records over a date range")]
        public EZRC GetEzSmryDescriptorRecs(out List<sEzSmryDescriptor> descriptors)
        {
            descriptors = new List<sEzSmryDescriptor>();

            EZRC sendBack = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sEzSmryDescriptor rec = new sEzSmryDescriptor();

                        // Zero for both key fields puts the probe at the start of the key range,
                        // so the scan covers the descriptors from there on.
                        rec.descriptorID = 0;  
                        rec.descriptorType = 0;

                        DB4RC retVal = _database.Read(rec);
                        if (retVal != DB4RC.Successful)
                        {
                            retVal = _database.Next(rec);
                        }

                        // The only stop condition is Next failing, so every record that follows
                        // the probe is collected with no filtering.
                        while (retVal == DB4RC.Successful)
                        {
                            sEzSmryDescriptor tempRec = (sEzSmryDescriptor)rec.Clone();

                            descriptors.Add(tempRec);

                            retVal = _database.Next(rec);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        sendBack = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(),
                        Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);

                    sendBack = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return sendBack;
        }
        #endregion
    }
}
