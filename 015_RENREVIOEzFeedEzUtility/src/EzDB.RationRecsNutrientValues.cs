/*
 * Reads and updates ration/premix records (sRtn) in the open _database. Each record's key pairs
 * rtnID with its date in ticks, negated, so within one ID newer records sort first; the readers
 * probe at -T and step with Next to reach the newest record dated at or before T. Each reader
 * copies the records it keeps, flips their dates back to positive, and returns them.
 * GetRtnRecs_All2 for a table calls its per-ID overload once per key. The Update* methods share
 * one walk from an ID's newest record back to dtStart, setting one nutrient field on each record.
 * The record methods log problems through Errors and return an EZRC; the GetRtnMaxLdSize pair only
 * forwards to a deeper overload.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using System.ServiceProcess;

using RENREVIO.EzFeed.EzRecs;

using LANNOLOR.DB4CLR;

using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        /// <summary>
        /// Returns, for each rtnID in ascending order, its newest record dated at or before the
        /// moment that ID is probed, with dateTime made positive. The scan starts at ID 0 and moves
        /// up one ID per pass, or jumps by way of Next past IDs that have no records. rc is
        /// Successful unless there is no connection or a DB4Exception is thrown.
        /// </summary>
        [EZMethodInfo("Retrieving all current ration and premix records")]
        public EZRC GetRtnRecs_AllCurrent(out ArrayList rtns)
        {
            // rtns is created before anything can fail, so callers always get a list, which is
            // empty when there is no connection.
            rtns = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                // The record methods all check this first; with no connection they log at aFatal
                // and return Failed without reading or writing anything.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // One sRtn serves both as the probe key and as the buffer that Read and
                        // Next fill, so every match is cloned before it is added to the list.
                        sRtn rtn = new sRtn();
                        int rtnID = 0;
                        DB4RC rdRC = DB4RC.Successful;

                        // The scan ends when a Read fails with anything but Not_Found, or when
                        // Next finds no further key. A DB4Exception also ends it; what was
                        // collected is returned and rc is Failed.
                        while (rdRC == DB4RC.Successful)
                        {
                            rtn.rtnID = rtnID;
                            // Negating now puts the probe key after every future-dated record of
                            // this ID and before every past one. For example, records dated 10 and
                            // 30 with now at 20 give the keys -30, -20 (the probe), -10, so Next
                            // from the probe returns the record dated 10.
                            rtn.dateTime = (DateTime.Now.Ticks * -1);
                            
                            // An exact match happens only when a record is dated at exactly this
                            // tick.
                            rdRC = _database.Read(rtn);
                            
                            if (rdRC == DB4RC.Successful)
                            {
                                // The sign is flipped on the buffer itself before cloning; this is
                                // harmless because the next pass resets both key fields before
                                // reading again.
                                rtn.dateTime *= -1;
                                rtns.Add(rtn.Clone());
                            }
                            else if (rdRC == DB4RC.Not_Found)
                            {
                                // if not found key then try to find next key
                                rdRC = _database.Next(rtn);
                                
                                if (rdRC == DB4RC.Successful)
                                {
                                    if (rtn.rtnID != rtnID)
                                    {
                                        // Next landed on a higher ID, whose first key may be dated
                                        // later than now. Resync so the increment below seeks that
                                        // ID at now on the next pass.
                                        rtnID = rtn.rtnID - 1;
                                    }
                                    else
                                    {
                                        // Next stayed on this ID, so this is its newest record
                                        // dated before now; it is flipped and kept just like an
                                        // exact match.
                                        rtn.dateTime *= -1;
                                        rtns.Add(rtn.Clone());
                                    }
                                }
                            }

                            // After an exact match, a same-ID Next or a resync, the next pass
                            // probes the following ID; if Next failed, rdRC ends the loop at the
                            // while test.
                            rtnID++;
                        }
                    }
                    catch (LANNOLOR.DB4CLR.DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        // This catch sits inside the connected branch, so rtns keeps the records
                        // read so far and the method still returns through rc.
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                // Any other exception returns Failed at once; rtns still holds whatever had been
                // collected.
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Builds a table keyed by rtnID from the records GetRations returns for end and rt. A
        /// record is kept if it is not deleted, or if it is deleted but dated after start, and ID 0
        /// is skipped. If GetRations fails, the table stays empty and GetRations' code is returned.
        /// </summary>
        [EZMethodInfo("Retrieving last active ration/premix records over a date range")]
        public EZRC GetRtnRecs_LastActive(DateTime start, DateTime end, RationType rt, out Hashtable rations, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            // rations is assigned before any check, so it is never left unset, even on the path
            // with no connection.
            rations = new Hashtable();

            try
            {
                if (_database != null && _database.Connected)
                {
                    ArrayList rtnRecs = new ArrayList();
                    // returnDeletedRecords is passed through unchanged, but the filter below still
                    // drops deleted records dated at or before start.
                    rc = GetRations(end, rt, rtnRecs, returnDeletedRecords);

                    if (rc == EZRC.Successful)
                    {
                        foreach (sRtn rtn in rtnRecs)
                        {
                            try
                            {
                                // Records with rtnID 0 never enter the table.
                                if (rtn.rtnID != 0)
                                {
                                    // Example: with start at tick 100, a deleted record dated 150
                                    // is kept and one dated 80 is dropped; records whose
                                    // deletedFlag is 0 are kept at any date. The comparison reads
                                    // dateTime as positive ticks.
                                    if (rtn.deletedFlag == 0 || rtn.dateTime > start.Ticks)
                                    {
                                        // Hashtable.Add throws on a duplicate rtnID; the catch
                                        // below logs it and moves on, so the first record seen for
                                        // an ID is the one kept.
                                        rations.Add(rtn.rtnID, rtn.Clone());
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                // A failure on one record is logged without stopping the others
                                // and without changing rc.
                                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                            }
                        }
                    }
                    else
                    {
                        // rc already holds GetRations' failure code, and that is what the method
                        // returns.
                        Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Fills each key of rtns, read as an int rtnID, with that ID's records over start..end
        /// from the per-ID overload, replacing the value the key held. A key whose read returns a
        /// failure code gets an empty list; a key whose read throws keeps its old value. The
        /// returned rc is that of the last ID read, so earlier per-ID failures show only in Errors.
        /// An empty table returns Successful without reading anything.
        /// </summary>
        [EZMethodInfo("Retrieving all ration and premix records over a date range")]
        public EZRC GetRtnRecs_All2(DateTime start, DateTime end, ref Hashtable rtns)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The keys are copied first because writing rtns[ID] inside the loop changes
                    // the table, which would invalidate an enumerator over rtns.Keys.
                    ArrayList rtnIDs = new ArrayList(rtns.Keys);

                    for (int i = 0; i < rtnIDs.Count; i++)
                    {
                        // Keys must be boxed ints. Any other key type throws here, outside the
                        // per-ID catch, and the whole call ends as Failed.
                        int ID = (int)rtnIDs[i];

                        try
                        {
                            ArrayList rtnRecs = new ArrayList();
                            // Each ID gets a fresh list because the overload appends to the list
                            // it is given and does not clear it.
                            rc = GetRtnRecs_All2(start, end, ID, ref rtnRecs);

                            if (rc != EZRC.Successful)
                            {
                                // Partial results from a failed read are discarded, so the caller
                                // sees an empty list for this ID.
                                rtnRecs.Clear();
                                Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                            rtns[ID] = rtnRecs;
                        }
                        catch (Exception e)
                        {
                            // If building the message that includes the ID throws, the error is
                            // logged again without the ID.
                            try
                            {
                                Errors.Add(
                                    MethodInfo.GetCurrentMethod(),
                                    String.Format("RtnID: {0}", ID),
                                    e,
                                    EZErrorLevel.bException);
                            }
                            catch (Exception)
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                            }
                        }
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Appends to rtnRecs, newest first, every record of rtnID dated from end back to start,
        /// plus the first record dated before start, which is the one still in force at start.
        /// Records dated after end are never read. The appended clones carry positive dates.
        /// </summary>
        [EZMethodInfo("Retrieving all ration/premix records over a date range for a specific ration/premix")]
        public EZRC GetRtnRecs_All2(DateTime start, DateTime end, int rtnID, ref ArrayList rtnRecs)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {                        
                        sRtn rtn = new sRtn();
                        rtn.rtnID = rtnID;
                        // Example: with records at ticks 10, 50 and 90, start 40 and end 80, the
                        // probe -80 falls between -90 and -50. Read misses, Next returns 50
                        // (added; 50 >= 40, so the walk continues), then 10 (added; 10 < 40, so it
                        // stops). The result is 50, 10.
                        rtn.dateTime = (end.Ticks * -1);

                        DB4RC rdRC = _database.Read(rtn);
                        // Only a record dated exactly at end matches the probe; otherwise the walk
                        // below starts from the probe position.
                        if (rdRC == DB4RC.Successful)
                        {
                            // The clone's sign is flipped and rtn's is not, because rtn must keep
                            // its negative key for the Next that follows.
                            sRtn rdRec = (sRtn)rtn.Clone();
                            rdRec.dateTime *= -1;
                            rtnRecs.Add(rdRec);
                        }

                        do
                        {
                            rdRC = _database.Next(rtn);
                            // The walk stops at the end of the database or when Next crosses into
                            // another ID; nothing from the other ID is added.
                            if (rdRC != DB4RC.Successful || rtnID != rtn.rtnID)
                                break;

                            sRtn rdRec = (sRtn)rtn.Clone();
                            rdRec.dateTime *= -1;
                            // The record is added before the while test checks its date, which is
                            // how the first record older than start gets in. A record dated
                            // exactly at start lets the walk go one record further.
                            rtnRecs.Add(rdRec);

                        } while ((rtn.dateTime * -1) >= start.Ticks);
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Scans every rtnID in one pass and returns a table mapping each rtnID to an ArrayList of
        /// its records, newest first with positive dates. Each list covers end back to start, plus
        /// the first record before start. The walk over an ID stops, without adding the record,
        /// when it reaches a deleted record dated at or before start. IDs with nothing dated at or
        /// before end get no entry.
        /// </summary>
        [EZMethodInfo("Retrieving all ration and premix records over a date range")]
        public EZRC GetRtnRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();

            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        int rtnID = 0;
                        DB4RC rdRC = DB4RC.Successful;

                        // This loop ends only when a Read followed by Next both fail, or when Next
                        // fails inside the walk; every break in the inner loop leaves rdRC
                        // Successful, so scanning continues.
                        while (rdRC == DB4RC.Successful)
                        {
                            // A new sRtn is made for each probe; the inner loop then reuses it as
                            // Next's buffer and cursor.
                            sRtn rtn = new sRtn();
                            rtn.rtnID = rtnID;
                            // Probing at -end puts every record dated after end before the probe,
                            // so the walk begins at the newest record dated at or before end.
                            rtn.dateTime = (end.Ticks * -1);

                            rdRC = _database.Read(rtn);

                            // Unlike GetRtnRecs_AllCurrent, any Read failure, not only Not_Found,
                            // is followed by Next.
                            if (rdRC != DB4RC.Successful)
                            {
                                // if not found key then try to find next key
                                rdRC = _database.Next(rtn);
                            }

                            while (rdRC == DB4RC.Successful)
                            {
                                // rtnID follows whichever ID Next landed on, so records are filed
                                // under their own ID even after Next has crossed into a later one.
                                // When that later ID's first record is dated after end, the break
                                // below leaves rtnID set to it, and the outer loop probes that ID
                                // again at end.
                                rtnID = rtn.rtnID;

                                // check to see if date of rtn is outside of start/end range
                                if (rtn.dateTime * -1 > end.Ticks)
                                {
                                    // try to get next one
                                    break;
                                }
                                // see if rtn is marked as deleted
                                else if ((rtn.dateTime * -1) <= start.Ticks && rtn.deletedFlag == 1)
                                {
                                    // we got a deleted rtn so the one 
                                    // after it wouldn't have any ingredients
                                    rtnID++;
                                    // try to get next one
                                    break;
                                }

                                // An entry is created only when a record is kept, so an ID that is
                                // skipped before any record is kept leaves no empty list behind.
                                if (!results.ContainsKey(rtnID))
                                {
                                    results.Add(rtnID, new ArrayList());
                                }
                                // rtnRecs refers to the list stored in the table, so adding to it
                                // updates results directly.
                                ArrayList rtnRecs = (ArrayList)results[rtnID];

                                // clone record to change date time sign from positive to negative
                                // in order to save it later since our retrieval key is a negative date
                                sRtn rdRec = (sRtn)rtn.Clone();
                                // rtn itself keeps its negative key, because the next call to Next
                                // continues from it.
                                rdRec.dateTime *= -1;
                                // The record is added before the date test below, so the first
                                // record older than start is kept; then rtnID++ sends the outer
                                // loop to the next ID. Example: records at 10, 50 and 90 with
                                // start 40 and end 80 give the list 50, 10.
                                rtnRecs.Add(rdRec);

                                // see if we are at the last rtn or not
                                if ((rtn.dateTime * -1) >= start.Ticks)
                                {
                                    // try to get next one
                                    rdRC = _database.Next(rtn);
                                }
                                else
                                {
                                    // only care about info within this range
                                    rtnID++;
                                    // try to get next one
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // Records gathered before a DB4Exception stay in results, which is
                        // returned together with Failed.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Sets crudeProteinPerc on every record of iRtnID dated dtStart or later, newest first.
        /// Failed is returned when there is no open connection or an exception is thrown;
        /// a DB4Exception ends the walk.
        /// </summary>
        [EZMethodInfo("Updating xxx value in rtn records to current date")]
        public EZRC UpdateCrudeProtienValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            // Uses the same walk as every Update* method: position just before iRtnID, step
            // through its records newest first, and update each one until the first record older
            // than dtStart.
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        // The probe (iRtnID - 1, -1) sits after every record of the previous ID
                        // dated above tick 0, so the first Next returns iRtnID's newest record,
                        // including any dated in the future. Read's result is ignored because it
                        // is used only to place the cursor.
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            // The date test works on negated values: rtn.dateTime > -dtStart.Ticks
                            // means the record is older than dtStart. Example: dtStart at 100 with
                            // records at 150, 100 and 50 (keys -150, -100, -50) updates 150 and
                            // 100, and 50 ends the walk.
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.crudeProteinPerc = dValue;
                            // rtn still holds the key Next read, negative date included, so Update
                            // writes back to that same record with the new field value.
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                // A failed Update is logged with its code and the walk continues.
                                // rc stays Successful, so callers see such failures only in
                                // Errors.
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        // Records updated before a DB4Exception keep their new value; the method
                        // returns Failed.
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes nel through the same walk. Because the walk starts at the ID's newest record,
        /// records dated after dtStart are changed too, including any dated later than now.
        /// </summary>
        [EZMethodInfo("Updating Nel value in rtn records to current date")]
        public EZRC UpdateNelValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.nel = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes ndf to iRtnID's records from the newest back to the last one dated at or after
        /// dtStart. An iRtnID with no records makes Next land on another ID, so nothing is written
        /// and Successful is returned.
        /// </summary>
        [EZMethodInfo("Updating Ndf value in rtn records to current date")]
        public EZRC UpdateNdfValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            // A record dated exactly at dtStart is still updated, because its key
                            // equals -dtStart.Ticks, which is not greater.
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.ndf = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes adf to iRtnID's records dated dtStart or later. If dtStart is later than all of
        /// them, the first Next already fails the date test and nothing changes.
        /// </summary>
        [EZMethodInfo("Updating Adf value in rtn records to current date")]
        public EZRC UpdateAdfValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.adf = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes phosphorus the same way. A non-Successful Next, such as at the end of the
        /// database, ends the walk without setting rc to Failed.
        /// </summary>
        [EZMethodInfo("Updating Phosphorus value in rtn records to current date")]
        public EZRC UpdatePhosphorusValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.phosphorus = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes nfc the same way; rc becomes Failed only through a DB4Exception, another
        /// exception, or a missing connection, each of which is logged first.
        /// </summary>
        [EZMethodInfo("Updating nfc value in rtn records to current date")]
        public EZRC UpdateNfcValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            { 
                                break;
                            }

                            rtn.nfc = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes calcium to every iRtnID record from its newest back to dtStart. Each record is
        /// updated as soon as it is read, within the one walk.
        /// </summary>
        [EZMethodInfo("Updating Calcium value in rtn records to current date")]
        public EZRC UpdateCalciumValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.calcium = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes fat. Example: dtStart at tick 200 with records at 300 and 180 updates only the
        /// one at 300, because -180 &gt; -200 stops the walk.
        /// </summary>
        [EZMethodInfo("Updating Fat value in rtn records to current date")]
        public EZRC UpdateFatValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.fat = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes nitrogen. The walk is bounded only by dtStart and the ID, so passing
        /// DateTime.MinValue (tick 0) gives a bound of 0 that no negative key exceeds, and every
        /// record of iRtnID is updated.
        /// </summary>
        [EZMethodInfo("Updating Nitrogen value in rtn records to current date")]
        public EZRC UpdateNitrogenValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.nitrogen = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes magnesium; dValue is stored exactly as given, with no range check in this method.
        /// </summary>
        [EZMethodInfo("Updating Magnesium value in rtn records to current date")]
        public EZRC UpdateMagnesiumValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.magnesium = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes potassium. The Update* methods differ only in the field they assign, so any
        /// change to the probe or walk has to be made in each of them.
        /// </summary>
        [EZMethodInfo("Updating Potassium value in rtn records to current date")]
        public EZRC UpdatePotassiumValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            { 
                                break;
                            }

                            rtn.potassium = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Writes sodium. Calling it again with the same arguments rewrites the same records with
        /// the same value.
        /// </summary>
        [EZMethodInfo("Updating Sodium value in rtn records to current date")]
        public EZRC UpdateSodiumValue(DateTime dtStart, int iRtnID, Double dValue)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtn rtn = new sRtn();
                        rtn.rtnID = iRtnID - 1;
                        rtn.dateTime = -1;
                        DB4RC rdRC = _database.Read(rtn);

                        while (true)
                        {
                            rdRC = _database.Next(rtn, true);
                            if (rdRC != DB4RC.Successful || iRtnID != rtn.rtnID || rtn.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }

                            rtn.sodium = dValue;
                            rdRC = _database.Update(rtn);

                            if (rdRC != DB4RC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, rdRC, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception e2)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e2, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(
                        MethodInfo.GetCurrentMethod(),
                        Environment.StackTrace,
                        "Not connected to an open database.",
                        EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Calls the three-argument overload with returnDeletedRecords set to false and returns its
        /// code. A failure is also logged here, so one failure leaves an entry at each level it
        /// passes through.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix max load size record")]
        public EZRC GetRtnMaxLdSize(DateTime dt, ref sRtnMaxLdSize rtnMaxLdSize)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetRtnMaxLdSize(dt, ref rtnMaxLdSize, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Calls the four-argument overload, passing rtnMaxLdSize through by ref, and discards the
        /// rtnMaxLdSizeExists value it sets. Only the return code reaches the caller.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix max load size record")]
        public EZRC GetRtnMaxLdSize(DateTime dt, ref sRtnMaxLdSize rtnMaxLdSize, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            bool rtnMaxLdSizeExists;

            try
            {
                rc = GetRtnMaxLdSize(dt, ref rtnMaxLdSize, returnDeletedRecords, out rtnMaxLdSizeExists);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
    }
}
