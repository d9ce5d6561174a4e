using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using LANNOLOR.DB4CLR;

using RENREVIO.EzFeed.EzRecs;

using RENREVIO.EzFeed.EzUtility;
using RENREVIO.ClientProdValidate;

using EZfeed.Common;
using EZfeed.Common.Interfaces;

using EZfeedConversion;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region PenFdngTgtRtn Methods

        #region Methods - Complete

        /// <summary>
        /// This fills the caller's table, keyed by penID, with each pen's amount records between
        /// start and end. Only keys already present in the table are queried.
        /// </summary>
        [EZMethodInfo("Retrieving all pen feeding amount records over a date range")]
        public EZRC GetPenFdngTgtAmtRecs_All2(DateTime start, DateTime end, ref System.Collections.Hashtable penFdngTgtAmts)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    // The keys are copied first because the loop assigns penFdngTgtAmts[penID].
                    // Changing a Hashtable while enumerating its Keys directly would throw.
                    ArrayList penIDs = new ArrayList(penFdngTgtAmts.Keys);

                    for (int i = 0; i < penIDs.Count; i++)
                    {
                        int penID = (int)penIDs[i];

                        try
                        {
                            ArrayList penFdngTgtAmtRecs = new ArrayList();

                            // A failed pen is stored as an empty list, so every key the caller
                            // passed always ends up with an ArrayList value.
                            rc = GetPenFdngTgtAmtRecs_All2(start, end, penID, ref penFdngTgtAmtRecs);
                            if (rc != EZRC.Successful)
                            {
                                penFdngTgtAmtRecs.Clear();
                                Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }

                            penFdngTgtAmts[penID] = penFdngTgtAmtRecs;
                        }
                        catch (Exception exc)
                        {
                            try
                            {
                                // Formatting penID can itself throw inside this catch. The inner
                                // fallback logs the original exception without the pen id.
                                Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("PenID: {0}", penID), exc, EZErrorLevel.bException);
                            }
                            catch (Exception)
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                            }
                        }
                    }

                    // Failures for single pens are only logged, so the batch still reports
                    // Successful once the connection check passes.
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets pen feeding records for a specific pen over a date range.
        /// </summary>
        /// <param name="start">Earliest Date time of records to return.</param>
        /// <param name="end">Latest Date time of records to return.</param>
        /// <param name="penID">PenID of records to return.</param>
        /// <param name="penFdngTgtAmtRecs">List of pen feeding records to return.</param>
        [EZMethodInfo("Retrieving all pen feeding amount records over a date range for a specific pen")]
        public EZRC GetPenFdngTgtAmtRecs_All2(DateTime start, DateTime end, int penID, ref ArrayList penFdngTgtAmtRecs)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    int fdngID = 0;
                    int subFdngID = 0;
                    DB4RC db4RC;

                    sPenFdngTgtAmt penFdngTgtAmt = new sPenFdngTgtAmt();

                    // This tracks the date of the record most recently loaded by Read or Next. The
                    // do/while condition and the before-start test depend on it.
                    DateTime dtRecordCurrDateTime = end;

                    try
                    {
                        db4RC = DB4RC.Successful;

                        // Any DB4Exception thrown while scanning is logged below. In that case
                        // whatever records were collected so far are returned, along with rc
                        // Failed.
                        while (db4RC == DB4RC.Successful)
                        {
                            bool bLastReadWasCurrPriority = false;

                            //try to read penfeedingtarget amount using fields fog current object
                            penFdngTgtAmt.penID = penID;
                            penFdngTgtAmt.fdngID = fdngID;
                            penFdngTgtAmt.subFdngID = subFdngID;
                            // Dates are stored as negated ticks, so within one pen, feeding and
                            // subfeeding key the newest record sorts first. Seeking with the
                            // negated end date starts the scan at end and walks back in time.
                            penFdngTgtAmt.dateTime = end.Ticks * (-1);
                            db4RC = _database.Read(penFdngTgtAmt);

                            //skip records that are after the end date
                            //return latest penfeedingtarget amount that is before or equal to end
                            do
                            {
                                //update the current date, we want to keep track
                                //of the penultimate date when we leave this loop
                                if (db4RC == DB4RC.Successful)
                                {
                                    // The stored value is negative, so it is negated again before
                                    // building a DateTime. A positive tick count is what DateTime
                                    // expects.
                                    dtRecordCurrDateTime = new DateTime(penFdngTgtAmt.dateTime * (-1));

                                    //add penultimate date
                                    penFdngTgtAmt.dateTime = penFdngTgtAmt.dateTime * (-1);
                                    // Clone copies the record before it is added, because the same
                                    // penFdngTgtAmt object is reused by every later Read and Next.
                                    penFdngTgtAmtRecs.Add(penFdngTgtAmt.Clone());
                                }

                                db4RC = _database.Next(penFdngTgtAmt);

                                //if next read successful, update current date
                                //(we're taking the latest record)
                                if (db4RC == DB4RC.Successful)
                                {
                                    dtRecordCurrDateTime = new DateTime(penFdngTgtAmt.dateTime * (-1));
                                }
                            }
                            // The loop stops as soon as the key changes or the record date reaches
                            // start or earlier. The record that stopped it is still loaded and is
                            // checked below without another read.
                            while (db4RC == DB4RC.Successful &&
                                     penFdngTgtAmt.penID == penID &&
                                     penFdngTgtAmt.fdngID == fdngID &&
                                     penFdngTgtAmt.subFdngID == subFdngID &&
                                     dtRecordCurrDateTime > start);

                            //while loop will carry out last loop before
                            //it breaks, so don't read again at end of while loop.
                            if (db4RC == DB4RC.Successful)
                            {
                                //if record matches query, add it
                                if (penFdngTgtAmt.penID == penID &&
                                    penFdngTgtAmt.fdngID == fdngID &&
                                    penFdngTgtAmt.subFdngID == subFdngID)
                                {
                                    //must multiply date back
                                    penFdngTgtAmt.dateTime = penFdngTgtAmt.dateTime * (-1);

                                    // The dateTime here is still negative from the Next call. It
                                    // has to be negated before the clone so callers receive
                                    // positive ticks.
                                    penFdngTgtAmtRecs.Add(penFdngTgtAmt.Clone());
                                    bLastReadWasCurrPriority = true;
                                }
                                else if (penFdngTgtAmt.penID != penID)
                                {
                                    // Once the scan has reached another pen, no more records
                                    // belong to this penID. EndOfFile ends the outer while loop.
                                    db4RC = DB4RC.NotFound;
                                    break;
                                }
                                else
                                {
                                    //otherwise if older record is found, add it
                                    //must multiply date back
                                    //add last record
                                    if (dtRecordCurrDateTime < start)
                                    {
                                        penFdngTgtAmt.dateTime = penFdngTgtAmt.dateTime * (-1);

                                        penFdngTgtAmtRecs.Add(penFdngTgtAmt.Clone());
                                        bLastReadWasCurrPriority = true;
                                    }
                                }

                                //last record exists in its time-zone, so
                                //update the pen ration pointer to the timezone.
                                fdngID = penFdngTgtAmt.fdngID;
                                // The scan continues from the key of the record just read.
                                // Subfeedings that have no records are skipped that way, instead
                                // of probing each id.
                                subFdngID = penFdngTgtAmt.subFdngID;

                                //set subfeeding to prepare to move to new subfeeding
                                //if we added a record, increment subfeeding
                                if (bLastReadWasCurrPriority == true)
                                {
                                    // Incrementing subFdngID moves the next Read past every record
                                    // of the subfeeding just finished. Without it the same
                                    // subfeeding would be read forever.
                                    subFdngID += 1;
                                }
                            }
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        [EZMethodInfo("Retrieving all pen feeding target amount records over a date range")]
        public EZRC GetPenFdngTgtAmtRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            // results is always a new table, even when the database is not connected.
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        int penID = 0;
                        int fdngID = 0;
                        int subFdngID = 0;

                        DB4RC db4RC = DB4RC.Successful;

                        // The scan walks through every pen in key order, starting from pen 0,
                        // feeding 0, subfeeding 0. It stops when Read and Next both fail.
                        while (db4RC == DB4RC.Successful)
                        {
                            sPenFdngTgtAmt penFdngTgtAmt = new sPenFdngTgtAmt();

                            penFdngTgtAmt.penID = penID;
                            penFdngTgtAmt.fdngID = fdngID;
                            penFdngTgtAmt.subFdngID = subFdngID;
                            penFdngTgtAmt.dateTime = end.Ticks * (-1);

                            db4RC = _database.Read(penFdngTgtAmt);

                            // When no record matches the seek key exactly, Next advances to the
                            // following record in key order. That record may belong to a later
                            // pen, feeding or subfeeding.
                            if (db4RC != DB4RC.Successful)
                            {
                                //read wasn't successful, so move on to the next record
                                db4RC = _database.Next(penFdngTgtAmt);
                            }

                            while (db4RC == DB4RC.Successful)
                            {
                                //update this pen's control variables
                                penID = penFdngTgtAmt.penID;
                                fdngID = penFdngTgtAmt.fdngID;
                                subFdngID = penFdngTgtAmt.subFdngID;

                                DateTime dtRecordCurrDateTime = new DateTime(penFdngTgtAmt.dateTime * (-1));

                                // Because the keys sort newest first, a record dated after end
                                // means the seek landed on a newer record. Breaking re-seeks with
                                // the same key and the negated end date.
                                if (penFdngTgtAmt.dateTime * (-1) > end.Ticks)
                                {
                                    //datetime is after end param, so
                                    //read again starting from this record's keys.
                                    break;
                                }
                                else if (penFdngTgtAmt.dateTime * (-1) <= start.Ticks
                                        && penFdngTgtAmt.deletedFlag == 1)
                                {
                                    //datetime is before start param and deleted flag is true, so...
                                    //don't add start record
                                    //move to next subtimeframe
                                    //this way the earliest undeleted record
                                    //in timeframe range will be added
                                    subFdngID++;
                                    break;
                                }
                                else
                                {
                                    // The results nest as penID to fdngID to subFdngID to
                                    // ArrayList. Levels are created on first use, so pens with no
                                    // records in range have no entry.
                                    if (!results.ContainsKey(penID))
                                    {
                                        results.Add(penID, new Hashtable());
                                    }

                                    Hashtable feedings = (Hashtable)results[penID];

                                    if (!feedings.ContainsKey(fdngID))
                                    {
                                        feedings.Add(fdngID, new Hashtable());
                                    }

                                    Hashtable subfeedings = (Hashtable)feedings[fdngID];

                                    if (!subfeedings.ContainsKey(subFdngID))
                                    {
                                        subfeedings.Add(subFdngID, new ArrayList());
                                    }

                                    ArrayList penFdngTgtAmtRecs = (ArrayList)subfeedings[subFdngID];

                                    //add penfeedingtarget amount record
                                    sPenFdngTgtAmt penFdngTgtAmt_add = (sPenFdngTgtAmt)penFdngTgtAmt.Clone();
                                    //must multiply datetimes back
                                    penFdngTgtAmt_add.dateTime = penFdngTgtAmt_add.dateTime * (-1);
                                    penFdngTgtAmtRecs.Add(penFdngTgtAmt_add);
                                }

                                // Records at or after start keep the scan inside this subfeeding.
                                // The first record older than start is kept as the value in force
                                // at start, and then the scan moves on.
                                if (penFdngTgtAmt.dateTime * (-1) >= start.Ticks)
                                {
                                    //datetime is greater than or equal to start param, so
                                    //move to all next batches till this timescale is good.
                                    db4RC = _database.Next(penFdngTgtAmt);
                                }
                                else
                                {
                                    //datetime is less than start param, so
                                    //move to next subtimeframe
                                    subFdngID++;
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Adds/updates pen feeding target record information in pftRtn record to EzField.
        /// </summary>
        /// <param name="pftRtn">Specific pen feeding target record.</param>
        [EZMethodInfo("Adding/updating pen feeding ration record")]
        public EZRC PutPenFdngTgtRtn(ref sPenFdngTgtRtn pftRtn)
        {
            EZRC rc = EZRC.Successful;

            // This is called before any database work. The argument is passed as true.
            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        //during a transaction an imported change must refer to an existing record
                        if (_bTransInProgress)
                        {
                            sPenFdngTgtRtn pftRtn_Existing = new sPenFdngTgtRtn();
                            pftRtn_Existing.penID = pftRtn.penID;
                            pftRtn_Existing.fdngID = pftRtn.fdngID;
                            pftRtn_Existing.subFdngID = pftRtn.subFdngID;

                            DateTime dtRecord = new DateTime(pftRtn.dateTime);
                            rc = GetPenFdngTgtRtn(dtRecord, ref pftRtn_Existing);
                            if (rc != EZRC.Successful)
                            {
                                // The rtnID shown here comes from the lookup record, so it holds
                                // whatever GetPenFdngTgtRtn left in pftRtn_Existing.
                                string note = String.Format("Pen feeding target ration record change imported for a pen feeding target ration that didn't exist.  Pen feeding target ration id: {0}", pftRtn_Existing.rtnID.ToString());
                                rc = AddSystemNote(dtRecord, pftRtn_Existing, note);
                                if (rc != EZRC.Successful)
                                {
                                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.eInsignificant);
                                }
                                return EZRC.Successful;
                            }
                        }

                        //set the datetime for the pen ration object
                        pftRtn.userID = this.UserID;
                        pftRtn.devicID = this.DeviceID;
                        // The dateTime is negated to match the newest-first key order used by
                        // every read in this class. It is flipped back before returning, on
                        // success and on failure.
                        pftRtn.dateTime = pftRtn.dateTime * -1;

                        //keep pen ration backup in cache
                        sPenFdngTgtRtn pftRtn_Old = (sPenFdngTgtRtn)pftRtn.Clone();

                        //try to add the pen ration record
                        DB4RC db4RC = _database.Add(pftRtn);

                        //if it exists, read it then update it
                        if (db4RC == DB4RC.RecordExists)
                        {
                            //read pen ration record
                            db4RC = _database.Read(pftRtn_Old, true);
                            if (db4RC == DB4RC.Successful)
                            {//update record
                                db4RC = _database.Update(pftRtn);
                            }
                        }

                        if (db4RC != DB4RC.Successful)
                        {
                            //reset all datetimes to what they were before they were processed above
                            if (pftRtn.dateTime < 0)
                            {
                                pftRtn.dateTime = pftRtn.dateTime * -1;
                            }
                            DateTime dtRecordCurrDateTime = new DateTime(pftRtn.dateTime);
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
                                dtRecordCurrDateTime.ToString("G"), pftRtn.penID, pftRtn.fdngID, pftRtn.subFdngID), db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Sync updates are made only after the record is stored. A failure here is
                        // logged, but the save still counts as done.
                        rc = CreateSyncUpdates(pftRtn);
                        if (rc != EZRC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        // Callers pass and receive positive ticks. This restores the sign changed
                        // above.
                        pftRtn.dateTime = (-1) * pftRtn.dateTime;
                    }
                    catch (DB4Exception exc)
                    {
                        //reset all datetimes to what they were before they were processed above
                        if (pftRtn.dateTime < 0)
                        {
                            pftRtn.dateTime = pftRtn.dateTime * -1;
                        }
                        DateTime dtRecordCurrDateTime = new DateTime(pftRtn.dateTime);
                        Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
                            dtRecordCurrDateTime.ToString("G"), pftRtn.penID, pftRtn.fdngID, pftRtn.subFdngID), exc, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets earliest pen feeding target record equal to or prior to date param.
        /// </summary>
        /// <param name="dt">DateTime parameter.</param>
        /// <param name="penFdngTgtRtn">PenID of record to return.</param>
        [EZMethodInfo("Retrieving pen feeing ration record")]
        public EZRC GetPenFdngTgtRtn(DateTime dt, ref sPenFdngTgtRtn penFdngTgtRtn)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                //get earliest record within range by
                //leaving bReturnDeletedRecords param to false
                rc = GetPenFdngTgtRtn(dt, ref penFdngTgtRtn, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets earliest pen feeding target record equal to or prior to date param.
        /// </summary>
        /// <param name="dt">DateTime parameter.</param>
        /// <param name="penFdngTgtRtn">PenID of record to return.</param>
        /// <param name="returnDeletedRecords">Allow return deleted records.</param>
        [EZMethodInfo("Retrieving pen feeding ration record")]
        public EZRC GetPenFdngTgtRtn(DateTime dt, ref sPenFdngTgtRtn penFdngTgtRtn, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool end;
                // The end-of-record-type flag is dropped here. Callers of this overload only get
                // the return code.
                rc = GetPenFdngTgtRtn(dt, ref penFdngTgtRtn, returnDeletedRecords, out end);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        [EZMethodInfo("Retrieving pen feeding ration record")]
        private EZRC GetPenFdngTgtRtn(DateTime dt, ref sPenFdngTgtRtn penFdngTgtRtn, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;

            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    int iPenID   = penFdngTgtRtn.penID;
                    int iFdngID   = penFdngTgtRtn.fdngID;
                    int iSubFdngID = penFdngTgtRtn.subFdngID;

                    try
                    {
                        // Seeking with the negated dt finds the record in force at dt. That is the
                        // newest record for this key dated at or before dt.
                        penFdngTgtRtn.dateTime = dt.Ticks * (-1);

                        //carry out 1 read

                        //error cond 1 - read error other than endoffile
                        //error cond 2 - read returns endoffile

                        //if we got back exactly what we were looking for,
                        //and if the batch wasn't complete or we didn't bother to make the batch
                        //complete before pulling it: return the batch
                        DB4RC db4RC = _database.Read(penFdngTgtRtn);
                        if (db4RC != DB4RC.Successful ||
                                (returnDeletedRecords == false && penFdngTgtRtn.deletedFlag != 0))
                        {
                            //Endoffile returned from read, conduct extra check
                            //to check data completeness on last record in table.
                            if (db4RC == DB4RC.NotFound)
                            {
                                db4RC = _database.Next(penFdngTgtRtn);

                                if (db4RC != DB4RC.Successful ||
                                        penFdngTgtRtn.penID != iPenID ||
                                        penFdngTgtRtn.fdngID != iFdngID ||
                                        penFdngTgtRtn.subFdngID != iSubFdngID ||
                                        (returnDeletedRecords == false && penFdngTgtRtn.deletedFlag != 0))
                                {
                                    // A record from another key, or a filtered deleted one, is
                                    // reported as EndOfFile. bEndOfRecType is set only when Next
                                    // itself failed.
                                    if (db4RC == DB4RC.Successful)
                                    {
                                        //prepare to return endoffile
                                        db4RC = DB4RC.NotFound;
                                    }
                                    else
                                    {
                                        //no more records to read
                                        bEndOfRecType = true;
                                    }
                                }
                            }
                            else if (db4RC == DB4RC.Successful)
                            {
                                //record read is deleted, prepare to return endoffile
                                db4RC = DB4RC.EndOfFile;
                            }
                        }

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
                                dt.ToString("G"), iPenID, iFdngID, iSubFdngID), db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        //restore the datetime to a positive value
                        penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
                            dt.ToString("G"), iPenID, iFdngID, iSubFdngID), exc, EZErrorLevel.cCritical);

                        // An exception during the read also marks the end of this record type, so
                        // a caller looping on the flag stops.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets pen feeding target record for a specific pen equal to or prior to date criteria
        /// </summary>
        /// <param name="dt">DateTime parameter.</param>
        /// <param name="penID">Specific penID.</param>
        /// <param name="results">PenID of record to return.</param>
        [EZMethodInfo("Retrieving pen feeding ration records for specific pen")]
        public EZRC GetPenFdngTgtRtns(DateTime dt, int penID, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                //get all records within range by
                //leaving bReturnDeletedRecords param to false
                rc = GetPenFdngTgtRtns(dt, penID, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets pen feeding target records for a specific pen equal to or prior to date criteria
        /// </summary>
        /// <param name="dt">DateTime parameter.</param>
        /// <param name="penID">Specific penID.</param>
        /// <param name="results">PenID of record to return.</param>
        /// <param name="returnDeletedRecords">Allow return deleted records.</param>
        [EZMethodInfo("Retrieving pen feeding ration records for specific pen")]
        public EZRC GetPenFdngTgtRtns(DateTime dt, int penID, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    int fdngID = 0;
                    int subFdngID = 0;

                    sPenFdngTgtRtn penFdngTgtRtn = new sPenFdngTgtRtn();

                    try
                    {
                        //get penfeedingtargetration record(s) before or at dt to dt_old
                        DB4RC db4RC = DB4RC.Successful;

                        // For one pen, this collects the ration in force at dt for each feeding
                        // and subfeeding. The subFdngID increment below steps through the
                        // subfeedings in key order.
                        while (db4RC == DB4RC.Successful)
                        {
                            bool bLastReadWasCurrPriority = false;

                            //try to read penfeedingtarget ration using fields fog current object
                            penFdngTgtRtn.penID = penID;
                            penFdngTgtRtn.fdngID = fdngID;
                            penFdngTgtRtn.subFdngID = subFdngID;
                            penFdngTgtRtn.dateTime = dt.Ticks * (-1);
                            db4RC = _database.Read(penFdngTgtRtn);

                            //if we got back exactly what we were looking for,
                            //and if the subbatch wasn't complete or we didn't bother to make the subbatch
                            //complete before pulling it: add the subbatch
                            if (db4RC == DB4RC.Successful)
                            {
                                //can request to return deleted records
                                if (returnDeletedRecords == true || penFdngTgtRtn.deletedFlag == 0)
                                {
                                    //add current priority if record exists
                                    penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);
                                    results.Add(penFdngTgtRtn.Clone());
                                }
                                // A deleted record still counts as found. The subfeeding is then
                                // skipped rather than replaced by an older record.
                                bLastReadWasCurrPriority = true;
                            }

                            //if read of curr priority failed because there are
                            //only older timestampsd ones left, test older ones.
                            if (db4RC == DB4RC.NotFound)
                            {
                                //try to read penfeedingtarget ration control record
                                //using fields fog object reading previous penfeedingtarget ration record
                                db4RC = _database.Next(penFdngTgtRtn);

                                //if we got back exactly what we were looking for,
                                //and if the subbatch wasn't complete or we didn't bother to make the subbatch
                                //complete before pulling it: add the subbatch
                                if (db4RC == DB4RC.Successful &&
                                        penFdngTgtRtn.penID == penID)
                                {
                                    // Next may land on a later subfeeding of the same pen. Its
                                    // date is checked so that only records at or before dt are
                                    // added.
                                    DateTime dtRecordCurrDateTime = new DateTime(penFdngTgtRtn.dateTime * (-1));

                                    if (dtRecordCurrDateTime <= dt)
                                    {
                                        //can request to return deleted records
                                        if (returnDeletedRecords == true ||
                                                penFdngTgtRtn.deletedFlag == 0)
                                        {
                                            //must multiply datetimes back
                                            penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);

                                            results.Add(penFdngTgtRtn.Clone());
                                        }
                                        bLastReadWasCurrPriority = true;
                                    }
                                }
                                else if (penFdngTgtRtn.penID != penID)
                                {
                                    break;
                                }
                            }

                            //last record exists in its time-zone, so
                            //update the pen ration pointer to the current or older timezone
                            fdngID = penFdngTgtRtn.fdngID;
                            // When no record was added, the keys of the record reached by Next
                            // become the next seek key without an increment. If that record was
                            // newer than dt, the re-seek with dt lands on its entry at or before
                            // dt.
                            subFdngID = penFdngTgtRtn.subFdngID;

                            //set subbatch to prepare to move to new subbatch
                            //if we added a record, increment subbatch
                            if (bLastReadWasCurrPriority == true)
                            {
                                subFdngID += 1;
                            }
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets pen feeding target records equal to or prior to date criteria
        /// </summary>
        /// <param name="dt">DateTime parameter.</param>
        /// <param name="results">PenID of record to return.</param>
        [EZMethodInfo("Retrieving pen feeding ration records")]
        public EZRC GetPenFdngTgtRtns(DateTime dt, out ArrayList results, bool bReturnDeletedRecords)
        {
            // This is the same walk as the single-pen overload, but penID is also taken from the
            // last record read. The scan therefore crosses into every pen until Read and Next
            // fail.
            results = new ArrayList();

            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    DB4RC db4RC = DB4RC.Successful;

                    try
                    {
                        sPenFdngTgtRtn penFdngTgtRtn = new sPenFdngTgtRtn();

                        //control variables to ensure read follows in order
                        int penID = 0;
                        int fdngID = 0;
                        int subFdngID = 0;

                        //get penfeedingtargetration record(s) before or at dt to dt_old
                        while (db4RC == DB4RC.Successful)
                        {
                            bool bLastReadWasCurrPriority = false;

                            //try to read penfeedingtarget ration using fields fog current object
                            penFdngTgtRtn.penID = penID;
                            penFdngTgtRtn.fdngID = fdngID;
                            penFdngTgtRtn.subFdngID = subFdngID;
                            penFdngTgtRtn.dateTime = dt.Ticks * (-1);

                            //error condition 1 - read failed for some reason other than
                            //you are at the end of the file.
                            //error condition - read failed because the next record is older
                            db4RC = _database.Read(penFdngTgtRtn);

                            //if we got back exactly what we were looking for,
                            //and if the subbatch wasn't complete or we didn't bother to make the subbatch
                            //complete before pulling it: add the subbatch
                            if (db4RC == DB4RC.Successful)
                            {
                                //can request to return deleted records
                                if (bReturnDeletedRecords == true || penFdngTgtRtn.deletedFlag == 0)
                                {
                                    //add current priority if record exists
                                    penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);
                                    results.Add(penFdngTgtRtn.Clone());
                                }
                                bLastReadWasCurrPriority = true;
                            }

                            //if read of curr priority failed because there are
                            //only older timestampsd ones left, test older ones.
                            if (db4RC == DB4RC.NotFound)
                            {
                                //try to read penfeedingtarget ration control record
                                //using fields fog object reading previous penfeedingtarget ration record
                                db4RC = _database.Next(penFdngTgtRtn);

                                //if we got back exactly what we were looking for,
                                //and if the subbatch wasn't complete or we didn't bother to make the subbatch
                                //complete before pulling it: add the subbatch
                                if (db4RC == DB4RC.Successful)
                                {
                                    DateTime dtRecordCurrDateTime = new DateTime(penFdngTgtRtn.dateTime * (-1));

                                    if (dtRecordCurrDateTime <= dt)
                                    {
                                        //can request to return deleted records
                                        if (bReturnDeletedRecords == true ||
                                                penFdngTgtRtn.deletedFlag == 0)
                                        {
                                            //must multiply datetimes back
                                            penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);

                                            results.Add(penFdngTgtRtn.Clone());
                                        }
                                        bLastReadWasCurrPriority = true;
                                    }
                                }
                            }

                            //last record exists in its time-zone, so
                            //update the pen ration pointer to the current or older timezone
                            penID = penFdngTgtRtn.penID;
                            fdngID = penFdngTgtRtn.fdngID;
                            subFdngID = penFdngTgtRtn.subFdngID;

                            //set subbatch to prepare to move to new subbatch
                            //if we added a record, increment subbatch
                            if (bLastReadWasCurrPriority == true)
                            {
                                subFdngID += 1;
                            }
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets pen feeding target records over a date range. Then calculates the totals
        /// for each feeding class index "period".
        /// </summary>
        /// <param name="start">Early limit to pen "batch" to get.</param>
        /// <param name="end">Latest limit to pen batch to get</param>
        /// <param name="penFdngTgtRtns">Hashtable to return containing pen ration totals.</param>
        [EZMethodInfo("Retrieving all pen feeding ration records over a date range")]
        public EZRC GetPenFdngTgtRtnRecs_All2(DateTime start, DateTime end, ref System.Collections.Hashtable penFdngTgtRtns)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    // The keys are copied for the same reason as in the amount version. Each key
                    // always receives a list, which is empty if that pen's read failed.
                    ArrayList penIDs = new ArrayList(penFdngTgtRtns.Keys);

                    for (int i = 0; i < penIDs.Count; i++)
                    {
                        int penID = (int)penIDs[i];

                        try
                        {
                            ArrayList penFdngTgtRtnRecs = new ArrayList();

                            rc = GetPenFdngTgtRtnRecs_All2(start, end, penID, ref penFdngTgtRtnRecs);
                            if (rc != EZRC.Successful)
                            {
                                penFdngTgtRtnRecs.Clear();
                                Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }

                            penFdngTgtRtns[penID] = penFdngTgtRtnRecs;
                        }
                        catch (Exception exc)
                        {
                            try
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("PenID: {0}", penID), exc, EZErrorLevel.bException);
                            }
                            catch (Exception)
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                            }
                        }
                    }

                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets pen feeding records for a specific pen over a date range.
        /// </summary>
        /// <param name="start">Earliest Date time of records to return.</param>
        /// <param name="end">Latest Date time of records to return.</param>
        /// <param name="penID">PenID of records to return.</param>
        /// <param name="penFdngTgtRtnRecs">List of pen feeding records to return.</param>
        [EZMethodInfo("Retrieving all pen feeding ration records over a date range for a specific pen")]
        public EZRC GetPenFdngTgtRtnRecs_All2(DateTime start, DateTime end, int penID, ref ArrayList penFdngTgtRtnRecs)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    int fdngID = 0;
                    int subFdngID = 0;
                    DB4RC db4RC;

                    sPenFdngTgtRtn penFdngTgtRtn = new sPenFdngTgtRtn();

                    // This mirrors GetPenFdngTgtAmtRecs_All2 for ration records: newest-first
                    // keys, a walk from end back to start, and one record older than start per
                    // subfeeding.
                    DateTime dtRecordCurrDateTime = end;

                    try
                    {
                        db4RC = DB4RC.Successful;

                        while (db4RC == DB4RC.Successful)
                        {
                            bool bLastReadWasCurrPriority = false;

                            //try to read penfeedingtarget ration using fields fog current object
                            penFdngTgtRtn.penID = penID;
                            penFdngTgtRtn.fdngID = fdngID;
                            penFdngTgtRtn.subFdngID = subFdngID;
                            penFdngTgtRtn.dateTime = end.Ticks * (-1);
                            db4RC = _database.Read(penFdngTgtRtn);

                            //skip records that are after the end date
                            //return latest penfeedingtarget ration that is before or equal to end
                            do
                            {
                                //update the current date, we want to keep track
                                //of the penultimate date when we leave this loop
                                if (db4RC == DB4RC.Successful)
                                {
                                    dtRecordCurrDateTime = new DateTime(penFdngTgtRtn.dateTime * (-1));

                                    //add penultimate date
                                    penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);
                                    // The object is reused for the next Next call, so a clone with
                                    // the date made positive is what gets stored.
                                    penFdngTgtRtnRecs.Add(penFdngTgtRtn.Clone());
                                }

                                db4RC = _database.Next(penFdngTgtRtn);

                                //if next read successful, update current date
                                //(we're taking the latest record)
                                if (db4RC == DB4RC.Successful)
                                {
                                    dtRecordCurrDateTime = new DateTime(penFdngTgtRtn.dateTime * (-1));
                                }
                            }
                            while (db4RC == DB4RC.Successful &&
                                     penFdngTgtRtn.penID == penID &&
                                     penFdngTgtRtn.fdngID == fdngID &&
                                     penFdngTgtRtn.subFdngID == subFdngID &&
                                     dtRecordCurrDateTime > start);

                            //while loop will carry out last loop before
                            //it breaks, so don't read again at end of while loop.
                            if (db4RC == DB4RC.Successful)
                            {
                                //if record matches query, add it
                                if (penFdngTgtRtn.penID == penID &&
                                    penFdngTgtRtn.fdngID == fdngID &&
                                    penFdngTgtRtn.subFdngID == subFdngID)
                                {
                                    //must multiply date back
                                    penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);

                                    penFdngTgtRtnRecs.Add(penFdngTgtRtn.Clone());
                                    bLastReadWasCurrPriority = true;
                                }
                                else if (penFdngTgtRtn.penID != penID)
                                {
                                    // Unlike the amount version, db4RC stays Successful here. The
                                    // break alone leaves the outer loop.
                                    break;
                                }
                                else
                                {
                                    //otherwise if older record is found, add it
                                    //must multiply date back
                                    //add last record
                                    if (dtRecordCurrDateTime < start)
                                    {
                                        penFdngTgtRtn.dateTime = penFdngTgtRtn.dateTime * (-1);

                                        penFdngTgtRtnRecs.Add(penFdngTgtRtn.Clone());
                                        bLastReadWasCurrPriority = true;
                                    }
                                }

                                //last record exists in its time-zone, so
                                //update the pen ration pointer to the timezone.
                                fdngID = penFdngTgtRtn.fdngID;
                                subFdngID = penFdngTgtRtn.subFdngID;

                                //set subfeeding to prepare to move to new subfeeding
                                //if we added a record, increment subfeeding
                                if (bLastReadWasCurrPriority == true)
                                {
                                    subFdngID += 1;
                                }
                            }
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Gets pen feeding target records over a date range. Then calculates the totals
        /// for each feeding class index "period".
        /// </summary>
        /// <param name="start">Early limit to pen "batch" to get.</param>
        /// <param name="end">Latest limit to pen batch to get</param>
        /// <param name="results">Hashtable to return containing pen ration totals.</param>
        [EZMethodInfo("Retrieving all pen feeding ration records over a date range")]
        public EZRC GetPenFdngTgtRtnRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            // This mirrors GetPenFdngTgtAmtRecs_All, but reads sPenFdngTgtRtn records into the
            // same penID, fdngID, subFdngID, ArrayList nesting.
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        int penID = 0;
                        int fdngID = 0;
                        int subFdngID = 0;

                        DB4RC db4RC = DB4RC.Successful;

                        while (db4RC == DB4RC.Successful)
                        {
                            sPenFdngTgtRtn penFdngTgtAmt = new sPenFdngTgtRtn();

                            penFdngTgtAmt.penID = penID;
                            penFdngTgtAmt.fdngID = fdngID;
                            penFdngTgtAmt.subFdngID = subFdngID;
                            penFdngTgtAmt.dateTime = end.Ticks * (-1);

                            db4RC = _database.Read(penFdngTgtAmt);

                            if (db4RC != DB4RC.Successful)
                            {
                                //read wasn't successful, so move on to the next record
                                db4RC = _database.Next(penFdngTgtAmt);
                            }

                            while (db4RC == DB4RC.Successful)
                            {
                                //update this pen's control variables
                                penID = penFdngTgtAmt.penID;
                                fdngID = penFdngTgtAmt.fdngID;
                                subFdngID = penFdngTgtAmt.subFdngID;

                                DateTime dtRecordCurrDateTime = new DateTime(penFdngTgtAmt.dateTime * (-1));

                                // A record dated after end means the seek landed on a newer one.
                                // Breaking re-seeks with its keys and the negated end date.
                                if (penFdngTgtAmt.dateTime * (-1) > end.Ticks)
                                {
                                    //datetime is after end param, so
                                    //read again starting from this record's keys.
                                    break;
                                }
                                else if (penFdngTgtAmt.dateTime * (-1) <= start.Ticks
                                        && penFdngTgtAmt.deletedFlag == 1)
                                {
                                    //datetime is before start param and deleted flag is true, so...
                                    //don't add start record
                                    //move to next subtimeframe
                                    //this way the earliest undeleted record
                                    //in timeframe range will be added
                                    subFdngID++;
                                    break;
                                }
                                else
                                {
                                    if (!results.ContainsKey(penID))
                                    {
                                        results.Add(penID, new Hashtable());
                                    }

                                    Hashtable feedings = (Hashtable)results[penID];

                                    if (!feedings.ContainsKey(fdngID))
                                    {
                                        feedings.Add(fdngID, new Hashtable());
                                    }

                                    Hashtable subfeedings = (Hashtable)feedings[fdngID];

                                    if (!subfeedings.ContainsKey(subFdngID))
                                    {
                                        subfeedings.Add(subFdngID, new ArrayList());
                                    }

                                    ArrayList penFdngTgtRtnRecs = (ArrayList)subfeedings[subFdngID];

                                    //add penfeedingtarget ration record
                                    sPenFdngTgtRtn penFdngTgtRtn_add = (sPenFdngTgtRtn)penFdngTgtAmt.Clone();
                                    //must multiply datetimes back
                                    penFdngTgtRtn_add.dateTime = penFdngTgtRtn_add.dateTime * (-1);
                                    penFdngTgtRtnRecs.Add(penFdngTgtRtn_add);
                                }

                                // The first record older than start has already been added as the
                                // value in force at start. Incrementing subFdngID moves the next
                                // seek to the following subfeeding.
                                if (penFdngTgtAmt.dateTime * (-1) >= start.Ticks)
                                {
                                    //datetime is greater than or equal to start param, so
                                    //move to all next batches till this timescale is good.
                                    db4RC = _database.Next(penFdngTgtAmt);
                                }
                                else
                                {
                                    //datetime is less than start param, so
                                    //move to next subtimeframe
                                    subFdngID++;
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception exc)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion

        #region Methods - In Process

#if false // second copy of GetPenFdngTgtRtnsAndAmts(DateTime,int,ref ArrayList,ref ArrayList): EzDB.LoadTgtsPenFdngTgts.cs holds it
        [EZMethodInfo("Retrieving pen feeding ration and amount records for a specific pen")]
        public EZRC GetPenFdngTgtRtnsAndAmts(DateTime dt, int penID, ref ArrayList pftRtns, ref ArrayList pftAmts)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                //get all records within range by
                //leaving bReturnDeletedRecords param to false
                rc = GetPenFdngTgtRtnsAndAmts(dt, penID, ref pftRtns, ref pftAmts, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
#endif

        #endregion

        #endregion

    }
}
