/*
 * Reads and writes several kinds of EZFeed records through the shared _database connection: bulk
 * tank import settings, broker bulk milk weight records, daily weather records, external system
 * records and micro system records. Each method that works on the database first checks that
 * _database exists and is connected, and reports failures through Errors and an EZRC code instead
 * of letting exceptions escape. Date-keyed records are stored with negated tick counts, so methods
 * negate dates before a lookup and flip them back before returning records to callers. Scans
 * position with Read, step with Next and stop at the first unsuccessful return code, and several
 * methods treat a DB4 end-of-file or key-not-found exception as the normal end of a scan.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// EzDB wrapper class for DB4 to handle additional EZFeed database processing.
    /// </summary>
    public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync {

        #region BulkTankImport

        /// <summary>
        /// Adds the settings record, or updates it when Add reports a duplicate key, after stamping
        /// it with the current UserID. CheckMachineDateChanged(true) runs before any database work.
        /// A failed Add or Update is logged as critical with the pen group and broker IDs and
        /// returns RequestNotSuccessful, a DB4Exception returns Failed, and a missing connection
        /// sets Failed.
        /// </summary>
        [EZMethodInfo("Saving bulk tank import settings to database")]
        public EZRC PutBulkTankImportSettings(sBulkTankImport rec) {
            EZRC reply = EZRC.Successful;
            CheckMachineDateChanged(true);
            try {
                if (_database != null && _database.Connected) {
                    try {
                        rec.userID = UserID;
                        DB4RC rc = _database.Add(rec);
                        if (rc == DB4RC.Duplicate) {
                            // The existence check reads into a clone, so the values the caller
                            // passed in are not replaced by the stored ones before Update writes
                            // them.
                            sBulkTankImport temp = (sBulkTankImport)rec.Clone();
                            rc = _database.Read(temp, true);
                            if (rc == DB4RC.Successful) {
                                rc = _database.Update(rec);
                            }
                        }

                        // This check also covers the case where the duplicate could not be read
                        // back, because rc then still holds that Read result.
                        if (rc != DB4RC.Successful) {
                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("PenGroupID: {0}, BrokerID: {1}", rec.penGroupID, rec.brokerID), rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("PenGroupID: {0}, BrokerID: {1}", rec.penGroupID, rec.brokerID), e, EZErrorLevel.bException); return EZRC.Failed; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Collects every settings record whose penGroupID equals penGrpId, or every record when
        /// penGrpId is -1. results starts empty, so no matches leaves an empty list with
        /// Successful.
        /// </summary>
        [EZMethodInfo("Retrieving bulk tank import settings from database")]
        public EZRC GetBulkTankImportSettings(int penGrpId, out List<sBulkTankImport> results) {
            EZRC reply = EZRC.Successful;
            results = new List<sBulkTankImport>();
            try {
                if (_database != null && _database.Connected) {
                    // Initialize sets the starting key. The first Read result is checked
                    // separately, but Next is called whether or not that Read succeeded.
                    sBulkTankImport rec = new sBulkTankImport(); rec.Initialize();
                    DB4RC rc = _database.Read(rec);
                    if (rc == DB4RC.Successful) {
                        // Clones are stored because rec is reused as the cursor buffer and is
                        // overwritten by each Next.
                        if (rec.penGroupID == penGrpId || penGrpId == -1) { results.Add((sBulkTankImport)rec.Clone()); }
                    }
                    rc = _database.Next(rec);
                    while (rc == DB4RC.Successful) {
                        if (rec.penGroupID == penGrpId || penGrpId == -1) { results.Add((sBulkTankImport)rec.Clone()); }
                        rc = _database.Next(rec);
                    }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (DB4Exception e) {
                // Running off the end of the file or finding no key ends the scan normally: reply
                // stays Successful and results keeps whatever was collected.
                if (e.ReturnCode != DB4RETCODES.EOF && e.ReturnCode != DB4RETCODES.KeyNotFound) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        [EZMethodInfo("Deleting bulk tank import settings from database")]
        public EZRC DeleteBulkTankImportSettings(sBulkTankImport rec) {
            EZRC reply = EZRC.Successful;
            CheckMachineDateChanged(true);
            try {
                if (_database != null && _database.Connected) {
                    try {
                        sBulkTankImport temp = (sBulkTankImport)rec.Clone();
                        DB4RC rc = _database.Read(temp, true);
                        if (rc == DB4RC.Successful) { rc = _database.Delete(rec); }

                        if (rc != DB4RC.Successful && rc != DB4RC.KeyNotFound) {
                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("PenGroupID: {0}, BrokerID: {1}", rec.penGroupID, rec.brokerID), rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), string.Format("PenGroupID: {0}, BrokerID: {1}", rec.penGroupID, rec.brokerID), e, EZErrorLevel.bException); return EZRC.Failed; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        #endregion BulkTankimport

        #region BulkTankMilkWeight

        /// <summary>
        /// Finds a date for the pen group's most recent broker milk data. dt starts at
        /// GetDataStartDate(). The pen group scan may replace it, and the milk weight scan replaces
        /// it and returns at the first record that qualifies. If nothing qualifies, the last value
        /// set by the pen group scan, or the start date, is returned.
        /// </summary>
        [EZMethodInfo("Retrieving the date of the last broker bulk tank information in database")]
        public EZRC GetLastBulkTankBrokerMilkWtDate(int penGrpId, out DateTime dt) {
            EZRC reply = EZRC.Successful;
            dt = GetDataStartDate();
            try {
                if (_database != null && _database.Connected) {
                    sPenGroup grpRec = new sPenGroup();
                    grpRec.penGroupID = penGrpId;
                    // Negating the current ticks gives the key where newer-first scanning begins,
                    // because stored dates are negated and a smaller key means a later date.
                    grpRec.dateTime = DateTime.Now.Ticks * -1;
                    DB4RC rc = _database.Read(grpRec);
                    try {
                        // Each matching pen group record overwrites dt, so dt ends with the date
                        // of the last record for penGrpId that Next reaches before the ID changes
                        // or the scan fails. A DB4Exception here only sets reply to Failed, and
                        // the milk weight scan still runs.
                        do {
                            rc = _database.Next(grpRec);
                            if (rc == DB4RC.Successful && grpRec.penGroupID == penGrpId) {
                                dt = new DateTime(grpRec.dateTime * -1);
                            }
                        } while (rc == DB4RC.Successful && grpRec.penGroupID == penGrpId);
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); reply = EZRC.Failed; }

                    sBulkMilkWt rec = new sBulkMilkWt();
                    rec.date = DateTime.Now.Ticks * -1;
                    rec.penGroupID = penGrpId;
                    rc = _database.Read(rec);

                    if (rc == DB4RC.Successful) {
                        // The current ticket number is used when it is non-zero, otherwise the old
                        // one. For example, brokerTicketNum 0 with brokerTicketNumOld 512 gives
                        // 512.
                        long brokerTicket = rec.brokerTicketNum != 0 ? rec.brokerTicketNum : rec.brokerTicketNumOld;
                        // A record qualifies only when it belongs to the pen group, has a ticket,
                        // is not flagged deleted and carries at least one positive somatic cell,
                        // protein or butterfat value.
                        if (rec.penGroupID == penGrpId && brokerTicket != 0 && rec.deletedFlag == 0) {
                            if (rec.somaticCellCount > 0 || rec.protein > 0 || rec.butterfat > 0) {
                                dt = new DateTime(rec.date * -1); return reply;
                            }
                        }
                    }
                    // Next runs even when the first Read failed, and the scan does not stop at a
                    // pen group change: records of other groups are skipped until a match is found
                    // or Next fails.
                    rc = _database.Next(rec);
                    while (rc == DB4RC.Successful) {
                        long brokerTicket = rec.brokerTicketNum != 0 ? rec.brokerTicketNum : rec.brokerTicketNumOld;
                        if (rec.penGroupID == penGrpId && brokerTicket != 0 && rec.deletedFlag == 0) {
                            if (rec.somaticCellCount > 0 || rec.protein > 0 || rec.butterfat > 0) {
                                dt = new DateTime(rec.date * -1); return reply;
                            }
                        }
                        rc = _database.Next(rec);
                    }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (DB4Exception e) {
                // End of file or key not found leaves reply unchanged, so the fallback date is
                // returned with whatever code the pen group scan produced.
                if (e.ReturnCode != DB4RETCODES.EOF && e.ReturnCode != DB4RETCODES.KeyNotFound) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Overload that matches existing records without comparing tank values.
        /// </summary>
        [EZMethodInfo("Add or update the bulk milk weight record in database")]
        public EZRC PutBulkTankBrokerMilkWt(sBulkMilkWt rec) { return PutBulkTankBrokerMilkWt(rec, false); }

        /// <summary>
        /// Merges a broker milk weight record into an existing record near the same date, or adds
        /// it as a new record for that day. The caller passes rec.date as positive ticks. Matching
        /// searches records of the same pen group from two days before through two days after that
        /// date. The first non-deleted record that matches on ticket, bill of lading or weight is
        /// updated and the search stops, and when nothing matches a new record is added at midnight
        /// of the date with the next free subID.
        /// </summary>
        [EZMethodInfo("Add or update the bulk milk weight record in database")]
        public EZRC PutBulkTankBrokerMilkWt(sBulkMilkWt rec, bool matchTank) {
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    DateTime testDt = new DateTime(rec.date);
                    // Window bounds in negated ticks. For 10 June at 14:00, endDate is minus the
                    // last tick of 12 June and startDate is minus 8 June at 00:00, so the negated
                    // range endDate..startDate spans 8 June through 12 June.
                    long endDate = (testDt.Date.AddDays(3).Ticks - 1L) * -1;
                    long startDate = testDt.Date.AddDays(-2).Ticks * -1;

                    // rec is turned into a search key at the newest end of the window with subID
                    // 0, and temp is the cursor, so stepping with Next moves from newer records to
                    // older ones.
                    rec.date = endDate;
                    rec.subID = 0;
                    sBulkMilkWt temp = (sBulkMilkWt)rec.Clone();
                    int maxSubId = -1;
                    bool rsltNotUpdated = true;
                    DB4RC rc;
                    try {
                    rc = _database.Read(temp, true);
                    // When no record has that exact key, Next moves to the following key so the
                    // scan still starts inside or past the window.
                    if (rc != DB4RC.Successful) { rc = _database.Next(temp, true); };

                    while (rc == DB4RC.Successful && temp.date >= endDate && temp.date <= startDate) {
                        if (temp.penGroupID == rec.penGroupID) {
                            int tmpBol = -1;
                            try {
                                // Bill of lading text has its commas removed before parsing, so
                                // "1,234" becomes 1234. Blank or unparsable text leaves -1, which
                                // can never satisfy the tmpBol > 0 rule below.
                                if (temp.billOfLading.Trim().Length > 0) {
                                    tmpBol = int.Parse(temp.billOfLading.Replace(",", ""));
                                }
                            }
                            catch (Exception) { tmpBol = -1; }
                            DateTime tmpDt = new DateTime(temp.date * -1);

                            // Records on the same calendar day as the incoming date set maxSubId.
                            // The last one the scan sees wins, and this value is used only when a
                            // new record has to be added.
                            if (tmpDt.Date == testDt.Date) { maxSubId = temp.subID; }

                            if (temp.deletedFlag == 0) {
                                // When matchTank is false, every record counts as a tank match.
                                // Note that tankMatch is applied only to the ticket and
                                // bill-of-lading rules, not to the two weight rules.
                                bool tankMatch = matchTank ? temp.tank == rec.tank : true;
                                long newtktNbr = rec.brokerTicketNum != 0 ? rec.brokerTicketNum : rec.brokerTicketNumOld;
                                long oldtktNbr = temp.brokerTicketNum != 0 ? temp.brokerTicketNum : temp.brokerTicketNumOld;

                                // Match rules, in order: equal ticket numbers, where two records
                                // that both lack a ticket also count as equal; an existing record
                                // with no ticket whose bill of lading equals the new ticket; an
                                // existing record with no ticket and the same positive broker
                                // weight; or an existing record with no ticket or broker weight
                                // whose milkWeight equals the new broker weight. A record that
                                // fails all four rules advances the cursor itself and skips the
                                // Next at the bottom of the loop.
                                if (oldtktNbr == newtktNbr && tankMatch) { }
                                else if ((oldtktNbr == 0 && tmpBol > 0 && tmpBol == newtktNbr) && tankMatch) { }
                                else if (oldtktNbr == 0 && temp.brokerWeight > 0 && temp.brokerWeight == rec.brokerWeight) { }
                                else if (oldtktNbr == 0 && temp.brokerWeight == 0 && temp.milkWeight == rec.brokerWeight) { }
                                else { rc = _database.Next(temp, true); continue; }

                                // The incoming record replaces all the broker and lab values in
                                // the matched record, while its own key and date stay as they are.
                                temp.milkWeight = rec.milkWeight != 0 ? rec.milkWeight : temp.milkWeight;   // update only if not zero
                                temp.brokerTicketNum = newtktNbr;
                                temp.brokerWeight = rec.brokerWeight;
                                temp.butterfat = rec.butterfat;
                                temp.protein = rec.protein;
                                temp.lactose = rec.lactose;
                                temp.solidsNotFat = rec.solidsNotFat;
                                temp.otherSolids = rec.otherSolids;
                                temp.somaticCellCount = rec.somaticCellCount;
                                temp.standardPlateCount = rec.standardPlateCount;
                                temp.labPasteurizedCount = rec.labPasteurizedCount;
                                temp.preIncubatedCount = rec.preIncubatedCount;
                                temp.coli = rec.coli;
                                temp.freezePoint = rec.freezePoint;
                                temp.temp = rec.temp;
                                temp.MUN = rec.MUN;
                                temp.tank = rec.tank;

                                // An Update failure returns at once, with no add attempted.
                                rc = _database.Update(temp);
                                if (rc != DB4RC.Successful) {
                                    Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Unable to update record in database.", EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
                                rsltNotUpdated = false;
                                break;
                            }
                        }
                        rc = _database.Next(temp, true);
                    }
                    }
                    catch (DB4Exception e) {
                        // End of file or key not found only ends the search and falls through to
                        // the add path. Any other DB4 error is rethrown to the outer handlers.
                        if (e.ReturnCode != DB4RETCODES.EOF && e.ReturnCode != DB4RETCODES.KeyNotFound) { throw; }
                    }
                    if (rsltNotUpdated) {
                        // A new record is keyed at midnight of the incoming day. The subID is one
                        // above the last same-day subID seen, or 0 when no record that day was
                        // seen, so with same-day subIDs 0 and 1 already present the new one gets
                        // 2.
                        rec.date = testDt.Date.Ticks * -1;
                        rec.subID = maxSubId + 1;
                        rc = _database.Add(rec);
                        if (rc != DB4RC.Successful) {
                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Unable to add record to database.", EZErrorLevel.cCritical);
                            rec.date = rec.date * -1;
                            return EZRC.RequestNotSuccessful;
                        }
                        // The sign is flipped back on both the success and failure paths, so the
                        // caller's record holds positive midnight ticks after an add.
                        rec.date = rec.date * -1;
                    }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (DB4Exception e) {
                if (e.ReturnCode != DB4RETCODES.EOF && e.ReturnCode != DB4RETCODES.KeyNotFound) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        #endregion BulkTankMilkWeight

        #region Daily Weather Recs methods

        /// <summary>
        /// Returns the last weather record date found in the database.
        /// </summary>
        /// <param name="date">The date</param>
        /// <returns>Completion Code</returns>
        [EZMethodInfo("Retrieving date of most recent weather record")]
        public EZRC GetMostRecentDailyWeather(out DateTime date) {
            // date stays DateTime.MinValue when there is no non-deleted weather record. Here any
            // DB4Exception, including one thrown at end of data, reports Failed.
            EZRC reply = EZRC.Successful;
            date = DateTime.MinValue;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        sDailyWeather rec = new sDailyWeather();
                        // Negated MaxValue ticks is the smallest possible key, so scanning starts
                        // with the newest stored record and stops at the first record not flagged
                        // 1.
                        rec.date = DateTime.MaxValue.Ticks * -1;
                        DB4RC rc = _database.Read(rec);
                        if (rc != DB4RC.Successful) { rc = _database.Next(rec); }
                        for (; rc == DB4RC.Successful; rc = _database.Next(rec)) {
                            if (rec.deletedFlag != 1) {
                                date = new DateTime(rec.date * -1);
                                break;
                            }
                        }
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); reply = EZRC.Failed; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Returns the descending, by date, daily weather record in the database
        /// </summary>
        /// <param name="rec">The weather record to get the date from.</param>
        /// <returns>Completion Code</returns>
        [EZMethodInfo("Retrieving daily weather record for a specific date")]
        public EZRC GetDailyWeather(ref sDailyWeather rec) {
            // The caller gives rec.date as positive ticks. A missing record or one with any
            // non-zero deletedFlag returns RequestNotSuccessful, and a DB4Exception returns the
            // same code without logging.
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        // The date is negated only for the keyed lookup and negated again
                        // afterwards, including in the exception path, so the caller always gets
                        // positive ticks back.
                        rec.date *= -1;
                        DB4RC rc = _database.Read(rec);
                        if (rc != DB4RC.Successful || rec.deletedFlag != 0) { reply = EZRC.RequestNotSuccessful; }
                        rec.date *= -1;
                    }
                    catch (DB4Exception) { rec.date *= -1; reply = EZRC.RequestNotSuccessful; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Returns a collection of the daily weather records within the specified time frame.
        /// </summary>
        /// <param name="start">The start date</param>
        /// <param name="end">The end date</param>
        /// <returns>Completion Code</returns>
        [EZMethodInfo("Retrieving daily weather records over a date range")]
        public EZRC GetDailyWeather(DateTime start, DateTime end, out List<sDailyWeather> results) {
            // The range is inclusive on both ends at day level. Scanning starts at the key for
            // midnight of end and moves toward older dates while each record's date lies between
            // midnight of start and midnight of end.
            results = new List<sDailyWeather>();
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        sDailyWeather rec = new sDailyWeather();
                        // Starting at midnight of end means a record stored later in that day has
                        // a more negative key and falls before the starting point. If such a
                        // record were reached, its date would be above end.Date.Ticks and would
                        // stop the loop.
                        rec.date = end.Date.Ticks * -1;
                        DB4RC rc = _database.Read(rec);
                        if (rc != DB4RC.Successful) { rc = _database.Next(rec); }
                        for (; rc == DB4RC.Successful && rec.date * -1 >= start.Date.Ticks && rec.date * -1 <= end.Date.Ticks; rc = _database.Next(rec)) {
                            if (rec.deletedFlag != 1) {
                                // Each copy is given positive ticks, while rec, the cursor, keeps
                                // its negated key for the next Next call.
                                sDailyWeather res = (sDailyWeather)rec.Clone();
                                res.date *= -1;
                                results.Add(res);
                            }
                        }
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); reply = EZRC.Failed; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Returns a dictionary of the daily weather records, indexed by date, within the specified time frame.
        /// </summary>
        /// <param name="start">The start date</param>
        /// <param name="end">The end date</param>
        /// <returns>Completion Code</returns>
        [EZMethodInfo("Retrieving daily weather records over a date range")]
        public EZRC GetDailyWeather(DateTime start, DateTime end, out Dictionary<DateTime, sDailyWeather> results) {
            // Same scan as the list overload, but results are keyed by calendar day. Two
            // non-deleted records on the same day make Dictionary.Add throw, which the outer catch
            // turns into Failed.
            results = new Dictionary<DateTime, sDailyWeather>();
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        sDailyWeather rec = new sDailyWeather();
                        rec.date = end.Date.Ticks * -1;
                        DB4RC rc = _database.Read(rec);
                        if (rc != DB4RC.Successful) { rc = _database.Next(rec); }
                        for (; rc == DB4RC.Successful && rec.date * -1 >= start.Date.Ticks && rec.date * -1 <= end.Date.Ticks; rc = _database.Next(rec)) {
                            if (rec.deletedFlag != 1) {
                                sDailyWeather res = (sDailyWeather)rec.Clone();
                                res.date *= -1;
                                results.Add(new DateTime(res.date).Date, res);
                            }
                        }
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); reply = EZRC.Failed; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Adds or Updates a daily weather record in the database.
        /// </summary>
        /// <param name="rec">The daily weather record</param>
        /// <returns>Completion Code</returns>
        [EZMethodInfo("Add or update the daily weather record in database")]
        public EZRC PutDailyWeather(sDailyWeather rec) {
            // Adds or updates a weather record keyed by its date. The caller passes positive
            // ticks, which are negated for the database and restored before returning, also when a
            // DB4Exception occurs. testDt keeps the original date for error messages.
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    DateTime testDt = new DateTime(rec.date);
                    rec.date *= -1;
                    sDailyWeather temp = (sDailyWeather)rec.Clone();
                    // Reading into a clone tests whether the key exists without overwriting the
                    // caller's values, which are the ones written by Update or Add.
                    DB4RC rc = _database.Read(temp, true);
                    if (rc == DB4RC.Successful) {
                        rc = _database.Update(rec);
                        if (rc != DB4RC.Successful) {
                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Unable to update record in the database.  Date: {0}", testDt.ToShortDateString()), EZErrorLevel.cCritical);
                            reply = EZRC.RequestNotSuccessful;
                        }
                    }
                    else {
                        rc = _database.Add(rec);
                        if (rc != DB4RC.Successful) {
                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Unable to add record to database.  Date: {0}", testDt.ToShortDateString()), EZErrorLevel.cCritical);
                            reply = EZRC.RequestNotSuccessful;
                        }
                    }
                    rec.date = rec.date * -1;
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (DB4Exception e) {
                // Restoring the sign here covers exceptions thrown before the restore above. End
                // of file or key not found leaves reply as it was.
                rec.date = rec.date * -1;
                if (e.ReturnCode != DB4RETCODES.EOF && e.ReturnCode != DB4RETCODES.KeyNotFound) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Removes weather records with one range delete instead of record-by-record scanning. A
        /// result of NoMatches, meaning nothing was deleted, still counts as success.
        /// </summary>
        [EZMethodInfo("Delete all the daily weather records in database")]
        public EZRC DeleteAllDailyWeather() {
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    // Both keys are KeyLth bytes long and share their first eight bytes: zeros
                    // with byte 7 set to 99. The end key fills every byte after that with 0xFF, so
                    // the range covers every key with that prefix. This requires KeyLth to be at
                    // least 8.
                    byte[] startKey = new byte[_database.KeyLth];
                    startKey[7] = 99;
                    byte[] endKey = new byte[_database.KeyLth];
                    endKey[7] = 99;
                    for (int i = 8; i < endKey.Length; i++) { endKey[i] = 0xFF; }
                    int deletedCnt = 0;
                    DB4RC rc = _database.RangeDelete(startKey, endKey, out deletedCnt);
                    if (rc != DB4RC.Successful && rc != DB4RC.NoMatches) {
                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Error deleting weather records from database.", rc, EZErrorLevel.aFatal);
                        reply = EZRC.Failed;
                    }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (DB4Exception e) {
                if (e.ReturnCode != DB4RETCODES.EOF && e.ReturnCode != DB4RETCODES.KeyNotFound) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        #endregion Daily Weather Recs

        /// <summary>
        /// Lists external system records, starting from systemID 0 and skipping records whose
        /// deletedFlag is 1. Any DB4Exception, including one thrown at end of data, reports Failed,
        /// and the records collected so far remain in results.
        /// </summary>
        [EZMethodInfo("Retrieving a collection of external batching systems records")]
        public EZRC GetExternalSystems(out List<sExternalSystem> results) {
            results = new List<sExternalSystem>();
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        sExternalSystem rec = new sExternalSystem();
                        rec.systemID = 0;
                        DB4RC rc = _database.Read(rec);
                        if (rc != DB4RC.Successful) { rc = _database.Next(rec); }
                        for (; rc == DB4RC.Successful; rc = _database.Next(rec)) {
                            if (rec.deletedFlag != 1) { results.Add((sExternalSystem)rec.Clone()); }
                        }
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); reply = EZRC.Failed; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }

        /// <summary>
        /// Lists every micro system record from the key set by Initialize, with no deleted-record
        /// filter. Clones are stored because rec is reused as the cursor buffer.
        /// </summary>
        [EZMethodInfo("Retrieving a collection of Micro system records")]
        public EZRC GetMicroSystems(out List<sMicroSystem> results) {
            results = new List<sMicroSystem>();
            EZRC reply = EZRC.Successful;
            try {
                if (_database != null && _database.Connected) {
                    try {
                        sMicroSystem rec = new sMicroSystem(); rec.Initialize();
                        DB4RC rc = _database.Read(rec);
                        if (rc != DB4RC.Successful) { rc = _database.Next(rec); }
                        for (; rc == DB4RC.Successful; rc = _database.Next(rec)) {
                            results.Add((sMicroSystem)rec.Clone());
                        }
                    }
                    catch (DB4Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); reply = EZRC.Failed; }
                }
                else { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal); reply = EZRC.Failed; }
            }
            catch (Exception e) { Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed; }
            return reply;
        }
    }
}
