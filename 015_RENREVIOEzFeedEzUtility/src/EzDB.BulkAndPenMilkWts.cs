/*
 * Reads and writes two kinds of milk-weight record in the shared _database: bulk records keyed by
 * date, penGroupID and subID, and pen records keyed by date and penID. Every key stores the day as
 * negated midnight ticks. Writers truncate and negate the caller's date before Add or Update and
 * flip it back afterwards, and readers negate on the way in and out. Single-record getters are
 * layered overloads: each shorter one supplies defaults and calls the next, adding its own error
 * entry on a miss. Range readers position a reusable key record at the end date and call Next
 * until the date falls before start, and each method that touches the database checks the
 * connection first and reports problems through Errors plus an EZRC code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;
using System.Windows.Forms;
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region IEZfeedSync Members

        /// <summary>
        /// Looks up the non-deleted bulk record for one pen group, sub ID and day by passing
        /// returnDeletedRecords as false. On a miss the out value is null, or it is a deleted
        /// record the deeper overload rejected. A miss also adds three error entries: one detailed
        /// entry from the six-argument overload and a generic critical one from each wrapper, this
        /// one included.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetBulkMilkWt_Protected(int penGroupID, int subID, DateTime date, out sBulkMilkWt bulkMilkWt)
        {
            var rc = EZRC.Successful;
            bulkMilkWt = null;
            try
            {
                rc = this.GetBulkMilkWt_Protected(penGroupID, subID, date, out bulkMilkWt, false);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Same lookup, with the caller choosing whether deleted records count. The end-of-records
        /// flag from the full overload is discarded, so a caller that must tell a missing key from
        /// running off the end has to use the six-argument form.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetBulkMilkWt_Protected(int penGroupID, int subID, DateTime date, out sBulkMilkWt bulkMilkWt, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            bulkMilkWt = null;
            try
            {
                bool bEndOfRecType;
                rc = this.GetBulkMilkWt_Protected(penGroupID, subID, date, out bulkMilkWt, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Reads exactly one bulk record, using a key built from the negated midnight ticks of date
        /// plus penGroupID and subID. If Read reports no exact key, Next is tried, and its record
        /// is accepted only when all three key fields match and, unless returnDeletedRecords is
        /// set, deletedFlag is zero. On success the out record carries positive ticks again.
        /// bEndOfRecType is set when Next itself fails or a DB4Exception is caught, which separates
        /// the end of the record type from a simple miss.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetBulkMilkWt_Protected(int penGroupID, int subID, DateTime date, out sBulkMilkWt bulkMilkWt, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // The out record doubles as the key buffer: Read and Next fill it in place, which is
            // why its date is negated before the call and restored after.
            bulkMilkWt = new sBulkMilkWt();
            var rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    var timeLastInteraction = DateTime.Now;

                    try
                    {
                        // Only the day counts, because date.Date drops the time, so noon and
                        // midnight of one day give the same key. Negating makes a later day a
                        // smaller key: day ticks T become -T, and T+864000000000 becomes
                        // -T-864000000000.
                        bulkMilkWt.date = (date.Date.Ticks * -1);
                        bulkMilkWt.penGroupID = penGroupID;
                        bulkMilkWt.subID = subID;

                        var savedRC = this._database.Read(bulkMilkWt, true);

                        //  Add check on success so that HighestSec is made correctly
                        if (savedRC == DB4RC.RE_REC_NO_KEY)
                        {
                            // Read found no exact key, so the record after the read position is
                            // fetched instead. It may belong to another day, pen group or sub ID,
                            // hence the field-by-field check below.
                            savedRC = this._database.Next(bulkMilkWt, true);
                            if (savedRC != DB4RC.Success ||
                                bulkMilkWt.date != date.Date.Ticks * -1 ||
                                penGroupID != bulkMilkWt.penGroupID ||
                                subID != bulkMilkWt.subID ||
                                (!returnDeletedRecords && bulkMilkWt.deletedFlag != 0))
                            {
                                bulkMilkWt = null;
                                // A successful Next that landed on the wrong record or a deleted
                                // one is reported as RE_REC_NO_KEY. A failed Next keeps its own
                                // code and marks the end of the record type.
                                if (savedRC == DB4RC.Success)
                                {
                                    savedRC = DB4RC.RE_REC_NO_KEY;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else if (savedRC == DB4RC.Success && !returnDeletedRecords && bulkMilkWt.deletedFlag != 0)
                        {
                            // An exact hit on a deleted record is turned into a miss, but
                            // bulkMilkWt is not cleared here. The out value therefore keeps the
                            // deleted record with its date still negated, and only the return code
                            // shows the miss.
                            savedRC = DB4RC.RE_REC_NO_KEY;
                        }
                        // Any non-success code, whether from the database or substituted above, is
                        // logged with the date and pen group and returned as RequestNotSuccessful
                        // rather than Failed.
                        if (savedRC != DB4RC.Success)
                        {
                            var error = string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penGroupID);
                            this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, error, savedRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Turns the stored negative ticks back into a positive value so the caller
                        // can build a DateTime from it.
                        bulkMilkWt.date *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        var error = string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penGroupID);
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), error, e, EZErrorLevel.cCritical);
                        // A database exception counts as the end of the record type as well as a
                        // failed request.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // Without an open connection no record is returned and the result is Failed,
                    // distinct from the RequestNotSuccessful of a plain miss.
                    bulkMilkWt = null;
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Collects every bulk record whose day lies between start.Date and end.Date inclusive into
        /// a fresh list, beginning at the end day. Only records with deletedFlag exactly 1 are
        /// skipped; other nonzero flags are kept, whereas the single-record reads reject any
        /// nonzero flag. If start is after end, the loop condition fails at once and an empty list
        /// comes back with Successful. A DB4Exception mid-scan leaves the records gathered so far
        /// in the list and returns Failed.
        /// </summary>
        [EZMethodInfo("Retrieving all pen MilkWt records over a date range")]
        public EZRC GetBulkMilkWtRecs_All(DateTime start, DateTime end, out List<sBulkMilkWt> results)
        {
            results = new List<sBulkMilkWt>();
            var rc = EZRC.Successful;
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    try
                    {
                        // The key sits at the end day with zero pen group and sub ID, so
                        // positioning starts at the front of that day's records when the IDs are
                        // not negative. Next then walks toward earlier days: an end day T gives
                        // -T, and the day before gives -T+864000000000.
                        var keyRec = new sBulkMilkWt
                        {
                            date = end.Date.Ticks * -1,
                            penGroupID = 0,
                            subID = 0
                        };
                        var savedRC = this._database.Read(keyRec);

                        // When no record has exactly the zero-ID key, Read fails and Next moves to
                        // the first stored record after that position.
                        if (savedRC != DB4RC.Success)
                        {
                            savedRC = this._database.Next(keyRec);
                        }

                        //// Add check on success so that HighestSec is made correctly
                        while (savedRC == DB4RC.Success &&
                               keyRec.date * -1 >= start.Date.Ticks &&
                               keyRec.date * -1 <= end.Date.Ticks)
                        {
                            if (keyRec.deletedFlag != 1)
                            {
                                // keyRec is reused by Next as the cursor buffer, so each kept
                                // record must be cloned. Adding keyRec itself would leave every
                                // list entry pointing at the same object, overwritten by the last
                                // read.
                                var rec = (sBulkMilkWt)keyRec.Clone();
                                rec.date *= -1;
                                results.Add(rec);
                            }
                            // The loop ends on the first non-success code or the first record
                            // dated before start.Date, and records beyond that point are not
                            // visited.
                            savedRC = this._database.Next(keyRec);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Walks the same end-to-start date range as GetBulkMilkWtRecs_All, but indexes records by
        /// ezWeightsID and then ezWeightsLoadID into the caller's dictionary. That dictionary is
        /// neither created nor cleared, so repeated calls merge into it. results must be non-null
        /// once any record carries both IDs; otherwise the outer catch turns the
        /// NullReferenceException into Failed. Deleted records are not filtered here.
        /// </summary>
        [EZMethodInfo("Retrieving all pen MilkWt records over a date range")]
        public EZRC GetBulkMilkWtRecs_ByEZweightsLoadId(DateTime start, DateTime end, ref Dictionary<long, Dictionary<long, object>> results)
        {
            var rc = EZRC.Successful;
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    try
                    {
                        Dictionary<long, object> ezweightsLoadDict = null;
                        var keyRec = new sBulkMilkWt
                        {
                            date = end.Date.Ticks * -1,
                            penGroupID = 0,
                            subID = 0
                        };

                        var savedRC = this._database.Read(keyRec);
                        if (savedRC != DB4RC.Success)
                        {
                            savedRC = this._database.Next(keyRec);
                        }

                        // Add check on success so that HighestSec is made correctly
                        while (savedRC == DB4RC.Success &&
                               keyRec.date * -1 >= start.Date.Ticks &&
                               keyRec.date * -1 <= end.Date.Ticks)
                        {
                            // Cloned because keyRec is overwritten by the next call to Next; the
                            // clone is discarded if the ID check below fails.
                            var rec = (sBulkMilkWt)keyRec.Clone();
                            rec.date *= -1;

                            // A zero in either ID leaves the record out of the index.
                            if (rec.ezWeightsID != 0 && rec.ezWeightsLoadID != 0)
                            {
                                if (!results.ContainsKey(rec.ezWeightsID))
                                {
                                    results.Add(rec.ezWeightsID, new Dictionary<long, object>());
                                }
                                ezweightsLoadDict = results[rec.ezWeightsID];

                                // Only the first record met for an ID pair is kept. Since the scan
                                // starts at end, that is the one from the latest day in range, and
                                // later duplicates are ignored without error.
                                if (!ezweightsLoadDict.ContainsKey(rec.ezWeightsLoadID))
                                {
                                    ezweightsLoadDict.Add(rec.ezWeightsLoadID, rec);
                                }
                            }
                            savedRC = this._database.Next(keyRec);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Finds the most recent day, starting from today, on which penGroupID has a non-deleted
        /// bulk record with a positive butterfat, protein, lactose, solidsNotFat or otherSolids
        /// value. The scan has no lower date bound: it steps through other pens' records too and
        /// stops only on a match or a failed Next, so a pen with no such record makes it continue
        /// until Next fails. With no match the out value stays DateTime.MinValue and the result is
        /// still Successful.
        /// </summary>
        [EZMethodInfo("Retrieving latest BulkMilkWt records with component information")]
        public EZRC GetDateOfLastBulkMilkWtRecWithComponentInfo(int penGroupID, out DateTime dtLastRecWithComponents)
        {
            dtLastRecWithComponents = DateTime.MinValue;
            var rc = EZRC.Successful;
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    try
                    {
                        // Today's negated midnight ticks, with this pen group and a zero sub ID,
                        // set where the scan begins.
                        var keyRec = new sBulkMilkWt
                        {
                            date = DateTime.Today.Date.Ticks * -1,
                            penGroupID = penGroupID,
                            subID = 0
                        };
                        var savedRC = this._database.Read(keyRec);

                        if (savedRC != DB4RC.Success)
                        {
                            savedRC = this._database.Next(keyRec);
                        }

                        while (savedRC == DB4RC.Success)
                        {
                            // Records of other pen groups and deleted ones are passed over without
                            // ending the loop.
                            if (keyRec.penGroupID == penGroupID &&
                                keyRec.deletedFlag != 1)
                            {
                                if (keyRec.butterfat > 0 ||
                                    keyRec.protein > 0 ||
                                    keyRec.lactose > 0 ||
                                    keyRec.solidsNotFat > 0 ||
                                    keyRec.otherSolids > 0)
                                {
                                    // The stored ticks are negated back into a positive value,
                                    // giving midnight of the matching day.
                                    dtLastRecWithComponents = new DateTime(keyRec.date * -1);
                                    break;
                                }
                            }

                            savedRC = this._database.Next(keyRec);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }


        /// <summary>
        /// Inserts a bulk record or, if its key already exists, overwrites the stored one, stamping
        /// UserID and DeviceID on it. The caller passes positive ticks in date; they are truncated
        /// to midnight and negated for the write. On success or a reported failure the caller gets
        /// back the midnight ticks, so noon ticks T+432000000000 come back as T. After a
        /// DB4Exception, date is reset to the original ticks with the time of day intact.
        /// </summary>
        [EZMethodInfo("Adding/updating pen MilkWt record")]
        public EZRC PutBulkMilkWt(ref sBulkMilkWt bulkMilkWt)
        {
            var rc = EZRC.Successful;
            // Runs before the try, so anything it throws reaches the caller instead of being
            // logged.
            this.CheckMachineDateChanged(true);
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    // A negative date, such as a record still holding key ticks, throws here. The
                    // outer catch then logs it and returns Failed without touching the record.
                    var dtDate = new DateTime(bulkMilkWt.date);

                    try
                    {
                        // These stamps stay on the caller's record even when the write fails.
                        bulkMilkWt.userID = this.UserID;
                        bulkMilkWt.devicID = this.DeviceID; 
                        bulkMilkWt.date = (dtDate.Date.Ticks * -1);

                        // RE_DUP_KEY is the only result that leads to the overwrite path; any
                        // other failure falls straight through to the error check.
                        var savedRC = this._database.Add(bulkMilkWt, false);
                        if (savedRC == DB4RC.RE_DUP_KEY)
                        {
                            //  Needed for non-unique files with HighRecSecRaw support
                            var keyRec = (sBulkMilkWt)bulkMilkWt.Clone();
                            // The stored record is read into a clone so bulkMilkWt keeps the
                            // caller's values. Reading into bulkMilkWt itself would replace them
                            // with the old data before Update writes.
                            savedRC = this._database.Read(keyRec, true);
                            //  Of all the data in the db, keep the newest version of the data
                            if (savedRC == DB4RC.Success)
                            {
                                // Update runs only after the Read succeeded; if the Read fails,
                                // its code is reported below instead.
                                savedRC = this._database.Update(bulkMilkWt);
                            }
                        }
                        if (savedRC != DB4RC.Success)
                        {
                            var error = string.Format("Date: {0}, PenID: {1}", dtDate.ToString("G"), bulkMilkWt.penGroupID);
                            this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, error, savedRC, EZErrorLevel.cCritical);
                            // Restores positive ticks so the caller's record is not left holding
                            // the negated key value.
                            bulkMilkWt.date *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        // Because bulkMilkWt is passed by ref, the caller gets back positive date
                        // ticks.
                        bulkMilkWt.date *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        var error = string.Format("Date: {0}, PenID: {1}", dtDate.ToString("G"), bulkMilkWt.penGroupID);
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), error, e, EZErrorLevel.bException);
                        // Unlike the other exits, this resets date to the caller's original ticks,
                        // time of day included, rather than to midnight.
                        bulkMilkWt.date = dtDate.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Tries Update first and falls back to PutBulkMilkWt's add-or-overwrite sequence when
        /// Update fails for any reason. Only userID is stamped; devicID stays as the caller set it.
        /// Date handling matches PutBulkMilkWt: truncated and negated for the write, midnight ticks
        /// returned on success or a reported failure, and the original ticks after a DB4Exception.
        /// </summary>
        [EZMethodInfo("Adding/updating pen MilkWt record")]
        public EZRC UpdateBulkMilkWt(ref sBulkMilkWt bulkMilkWt)
        {
            var rc = EZRC.Successful;
            this.CheckMachineDateChanged(true);
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    var dtDate = new DateTime(bulkMilkWt.date);

                    try
                    {
                        bulkMilkWt.userID = this.UserID;
                        bulkMilkWt.date = (dtDate.Date.Ticks * -1);

                        // Any non-success from Update, whatever the cause, sends control to the
                        // Add below; when Update succeeds, the Add path is skipped.
                        var savedRC = this._database.Update(bulkMilkWt);

                        if (savedRC != DB4RC.Success)
                        {
                            savedRC = this._database.Add(bulkMilkWt, false);
                            if (savedRC == DB4RC.RE_DUP_KEY)
                            {
                                //  Needed for non-unique files with HighRecSecRaw support
                                var keyRec = (sBulkMilkWt)bulkMilkWt.Clone();
                                // Read into a clone so the caller's values survive for the Update
                                // that follows.
                                savedRC = this._database.Read(keyRec, true);
                                //  Of all the data in the db, keep the newest version of the data
                                if (savedRC == DB4RC.Success)
                                {
                                    savedRC = this._database.Update(bulkMilkWt);
                                }
                            }
                            // Reached with the final code of Add, Read or Update; any non-success
                            // is logged and returned as RequestNotSuccessful.
                            if (savedRC != DB4RC.Success)
                            {
                                var error = string.Format("Date: {0}, PenID: {1}", dtDate.ToString("G"), bulkMilkWt.penGroupID);
                                this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, error, savedRC,
                                    EZErrorLevel.cCritical);
                                bulkMilkWt.date *= -1;
                                return EZRC.RequestNotSuccessful;
                            }
                        }

                        // The date is restored to positive ticks for the ref caller.
                        bulkMilkWt.date *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        var error = string.Format("Date: {0}, PenID: {1}", dtDate.ToString("G"), bulkMilkWt.penGroupID);
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), error, e, EZErrorLevel.bException);
                        bulkMilkWt.date = dtDate.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }


        #region PenMilkWt

        /// <summary>
        /// Looks up the non-deleted pen record for penID on one day by delegating with
        /// returnDeletedRecords set to false. A miss logs an entry here on top of those from the
        /// deeper overloads.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetPenMilkWt(int penID, DateTime date, out sPenMilkWt penMilkWt)
        {
            var rc = EZRC.Successful;
            penMilkWt = null;
            try
            {
                rc = this.GetPenMilkWt(penID, date, out penMilkWt, false);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Passes on the deleted-records choice and discards the end-of-records flag from the
        /// private overload below.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetPenMilkWt(int penID, DateTime date, out sPenMilkWt penMilkWt, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            penMilkWt = null;
            try
            {
                bool bEndOfRecType;
                rc = this.GetPenMilkWt(penID, date, out penMilkWt, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Reads one pen record keyed by the negated midnight ticks of date and penID. It follows
        /// the same exact-then-next logic as GetBulkMilkWt_Protected, without a sub ID. Next is
        /// called here with one argument, whereas the _Protected pen overload also passes true;
        /// every other step matches.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        private EZRC GetPenMilkWt(int penID, DateTime date, out sPenMilkWt penMilkWt, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            penMilkWt = new sPenMilkWt();
            var rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    var timeLastInteraction = DateTime.Now;

                    try
                    {
                        // The day's ticks are negated like every key in this file, so day T is
                        // looked up as -T.
                        penMilkWt.date = (date.Date.Ticks * -1);
                        penMilkWt.penID = penID;

                        var savedRC = this._database.Read(penMilkWt, true);

                        // Add check on success so that HighestSec is made correctly
                        if (savedRC == DB4RC.RE_REC_NO_KEY)
                        {
                            // Next may land on a different day or pen, so its record is accepted
                            // only if both date and penID match the key.
                            savedRC = this._database.Next(penMilkWt);

                            if (savedRC != DB4RC.Success ||
                                penMilkWt.date != (date.Date.Ticks * -1) ||
                                penID != penMilkWt.penID ||
                                (!returnDeletedRecords && penMilkWt.deletedFlag != 0))
                            {
                                penMilkWt = null;
                                if (savedRC == DB4RC.Success)
                                {
                                    savedRC = DB4RC.RE_REC_NO_KEY;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else if (savedRC == DB4RC.Success && !returnDeletedRecords && penMilkWt.deletedFlag != 0)
                        {
                            // A deleted exact hit is reported as a miss, while penMilkWt still
                            // holds that record with negated ticks.
                            savedRC = DB4RC.RE_REC_NO_KEY;
                        }
                        if (savedRC != DB4RC.Success)
                        {
                            var error = string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penID);
                            this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, error, savedRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Back to positive ticks for the caller.
                        penMilkWt.date *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        var error = string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penID);
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), error, e, EZErrorLevel.cCritical);
                        // A caught database exception also marks the end of the record type.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    penMilkWt = null;
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Public entry that reads the non-deleted pen record through the _Protected chain.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetPenMilkWt_Protected(int penID, DateTime date, out sPenMilkWt penMilkWt)
        {
            var rc = EZRC.Successful;
            penMilkWt = null;
            try
            {
                rc = this.GetPenMilkWt_Protected(penID, date, out penMilkWt, false);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Passes on the deleted-records choice and drops the end-of-records flag; a miss adds one
        /// more critical entry here.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetPenMilkWt_Protected(int penID, DateTime date, out sPenMilkWt penMilkWt, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            penMilkWt = null;
            try
            {
                bool bEndOfRecType;
                rc = this.GetPenMilkWt_Protected(penID, date, out penMilkWt, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Public counterpart of the private GetPenMilkWt overload that also exposes bEndOfRecType.
        /// The flag is true when Next fails after an inexact Read or when a DB4Exception is caught,
        /// and false for a plain mismatch or a deleted hit.
        /// </summary>
        [EZMethodInfo("Retrieving pen MilkWt record")]
        public EZRC GetPenMilkWt_Protected(int penID, DateTime date, out sPenMilkWt penMilkWt, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            penMilkWt = new sPenMilkWt();
            var rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    var timeLastInteraction = DateTime.Now;

                    try
                    {
                        penMilkWt.date = (date.Date.Ticks * -1);
                        penMilkWt.penID = penID;

                        var savedRC = this._database.Read(penMilkWt, true);

                        // Add check on success so that HighestSec is made correctly
                        if (savedRC == DB4RC.RE_REC_NO_KEY)
                        {
                            // Next gets true here, the same extra argument passed to Read above.
                            savedRC = this._database.Next(penMilkWt, true);

                            if (savedRC != DB4RC.Success ||
                                penMilkWt.date != (date.Date.Ticks * -1) ||
                                penID != penMilkWt.penID ||
                                (!returnDeletedRecords && penMilkWt.deletedFlag != 0))
                            {
                                // When nothing matches, the out record is cleared; the code
                                // becomes RE_REC_NO_KEY if Next worked, otherwise the end flag is
                                // set.
                                penMilkWt = null;
                                if (savedRC == DB4RC.Success)
                                {
                                    savedRC = DB4RC.RE_REC_NO_KEY;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else if (savedRC == DB4RC.Success && !returnDeletedRecords && penMilkWt.deletedFlag != 0)
                        {
                            savedRC = DB4RC.RE_REC_NO_KEY;
                        }
                        if (savedRC != DB4RC.Success)
                        {
                            var error = string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penID);
                            this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, error, savedRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        penMilkWt.date *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        var error = string.Format("Date: {0}, PenID: {1}", date.ToString("G"), penID);
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), error, e, EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    penMilkWt = null;
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }


        /// <summary>
        /// Builds a two-level Hashtable for the date range. The outer key is the boxed midnight
        /// DateTime of each day, the inner key is the boxed penID value, and each value is a clone
        /// of the pen record with positive ticks. Records with deletedFlag exactly 1 are skipped,
        /// and the first record met for a day and pen wins. Lookups must use the same key types,
        /// since Hashtable compares boxed values by type as well as value. A DB4Exception mid-scan
        /// keeps what was gathered and returns Failed.
        /// </summary>
        [EZMethodInfo("Retrieving all pen MilkWt records over a date range")]
        public EZRC GetPenMilkWtRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();
            var rc = EZRC.Successful;
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    try
                    {
                        // A zero penID at the end day puts the starting position at the front of
                        // that day's records when pen IDs are not negative.
                        var keyRec = new sPenMilkWt();
                        keyRec.date = (end.Date.Ticks * -1);
                        keyRec.penID = 0;

                        var savedRC = this._database.Read(keyRec);

                        if (savedRC != DB4RC.Success)
                        {
                            savedRC = this._database.Next(keyRec);
                        }

                        //// Add check on success so that HighestSec is made correctly
                        while (savedRC == DB4RC.Success &&
                               keyRec.date * -1 >= start.Date.Ticks &&
                               keyRec.date * -1 <= end.Date.Ticks)
                        {
                            if (keyRec.deletedFlag != 1)
                            {
                                // The outer key is the day as a DateTime, and .Date collapses any
                                // stored time part onto that day.
                                var tmpDate = new DateTime(keyRec.date * -1).Date;
                                if (!results.ContainsKey(tmpDate))
                                {
                                    results.Add(tmpDate, new Hashtable());
                                }
                                var resultsForDate = (Hashtable)results[tmpDate];
                                // A second record for the same day and pen is ignored; only the
                                // first one read is kept.
                                if (!resultsForDate.ContainsKey(keyRec.penID))
                                {
                                    // Cloned because keyRec is the buffer the next call to Next
                                    // overwrites.
                                    var rec = (sPenMilkWt)keyRec.Clone();
                                    rec.date *= -1;
                                    resultsForDate.Add(keyRec.penID, rec);
                                }
                            }
                            // Advances the reused key buffer; the while condition then ends the
                            // scan on failure or once the day falls before start.Date.
                            savedRC = this._database.Next(keyRec);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Adds a pen record or overwrites the stored one with the same key, stamping UserID and
        /// DeviceID. Date follows the same rules as PutBulkMilkWt: positive ticks come in and
        /// midnight is negated for the write. Midnight ticks go back on success or a reported
        /// failure, and the caller's original ticks go back after a DB4Exception. Incoming negative
        /// ticks give Failed with the record unchanged.
        /// </summary>
        [EZMethodInfo("Adding/updating pen MilkWt record")]
        public EZRC PutPenMilkWt(ref sPenMilkWt penMilkWt)
        {
            var rc = EZRC.Successful;
            this.CheckMachineDateChanged(true);
            try
            {
                if (this._database != null && this._database.Connected)
                {
                    var dtDate = new DateTime(penMilkWt.date);

                    try
                    {
                        penMilkWt.userID = this.UserID;
                        penMilkWt.devicID = this.DeviceID;
                        penMilkWt.date = (dtDate.Date.Ticks * -1);

                        var savedRC = this._database.Add(penMilkWt, false);
                        if (savedRC == DB4RC.RE_DUP_KEY)
                        {
                            //  Needed for non-unique files with HighRecSecRaw support
                            var keyRec = (sPenMilkWt)penMilkWt.Clone();
                            // Reading into a clone keeps penMilkWt's new values intact for the
                            // Update.
                            savedRC = this._database.Read(keyRec, true);
                            //  Of all the data in the db, keep the newest version of the data
                            if (savedRC == DB4RC.Success)
                            {
                                savedRC = this._database.Update(penMilkWt);
                            }
                        }
                        // Covers a failed Add other than a duplicate, a failed Read and a failed
                        // Update alike.
                        if (savedRC != DB4RC.Success)
                        {
                            var error = string.Format("Date: {0}, PenID: {1}", dtDate.ToString("G"), penMilkWt.penID);
                            this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, error, savedRC, EZErrorLevel.cCritical);
                            penMilkWt.date *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        // The positive date is handed back through ref.
                        penMilkWt.date *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        var error = string.Format("Date: {0}, PenID: {1}", dtDate.ToString("G"), penMilkWt.penID);
                        this.Errors.Add(MethodInfo.GetCurrentMethod(), error, e, EZErrorLevel.bException);
                        // Restores the caller's exact original ticks, not the midnight value.
                        penMilkWt.date = dtDate.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                this.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion
        #endregion
    }
}
