/*
 * Reads and writes dated versions of ration ingredient lines, their scale effect targets and their
 * tolerance items through the _database handle of EzDB. Both writers store a new version with its
 * ticks negated, so a later time gives a smaller stored value, and turn the sign back afterwards.
 * The readers build keys at a negated target time. The single-record readers try an exact Read
 * and, on NotFound, take the record Next returns if it still matches the key. The list readers
 * repeat that lookup, advancing counters past each line or target they settle. Failures are logged
 * to Errors and signalled by EZRC codes rather than thrown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync
    {
        /// <summary>
        /// Convenience overload that reads the ingredient lines of rtnID in force at dt with
        /// deleted versions left out. It adds a critical log entry of its own when the full
        /// overload does not succeed, and any exception is logged and turned into Failed.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient records for specific ration/premix")]
        public EZRC GetRtnIngrs(DateTime dt, int rtnID, ref ArrayList results)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                ret = GetRtnIngrs(dt, rtnID, ref results, false);
                if (ret != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Collects into results the version of each ingredient line of rtnID that is in force at
        /// dt, then sorts the whole list with RecSorter. results is not cleared first. ingrID and
        /// subRtnIngrID start at 0 and move past each line once its version at dt is settled. The
        /// scan therefore visits the lines of rtnID one pass at a time until Next leaves rtnID or
        /// stops returning cOK.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient records for specific ration/premix")]
        public EZRC GetRtnIngrs(DateTime dt, int rtnID, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                // Both a handle and an open connection are needed. Otherwise the fatal error below
                // is logged, Failed is returned, and results is neither filled nor sorted.
                if (_database != null && _database.Connected == true)
                {
                    int ingrID = 0;
                    int subRtnIngrID = 0;

                    // One buffer is refilled by every Read and Next across all passes, and results
                    // receives rtnIngr.Clone() each time a version is kept.
                    sRtnIngr rtnIngr = new sRtnIngr();
                    DB4RC lastRC = DB4RC.cOK;

                    while (lastRC == DB4RC.cOK)
                    {
                        try
                        {
                            // The search key is the current line at dt with its ticks negated. For
                            // example, dt at tick 1000 searches dateTime -1000, and a version
                            // saved at tick 900 is stored as -900.
                            rtnIngr.rtnID = rtnID;
                            rtnIngr.ingrID = ingrID;
                            rtnIngr.subRtnIngrID = subRtnIngrID;
                            rtnIngr.dateTime = dt.Ticks * -1;

                            bool bFoundRec = false;

                            // cOK means a version of this line was saved at exactly dt, so it is
                            // the one in force then.
                            lastRC = _database.Read(rtnIngr);
                            if (lastRC == DB4RC.cOK)
                            {
                                // A deleted version that is in force still counts as found, so the
                                // line is stepped past rather than searched for older versions. It
                                // only reaches results when returnDeletedRecords is true.
                                if (returnDeletedRecords == true || rtnIngr.deletedFlag == 0)
                                {
                                    // Turn the stored negative ticks back into a real time before
                                    // the record goes into results.
                                    rtnIngr.dateTime *= -1;
                                    results.Add(rtnIngr.Clone());
                                }
                                bFoundRec = true;
                            }
                            else if (lastRC == DB4RC.NotFound)
                            {
                                // There is no version at exactly dt, so Next supplies the record
                                // that follows the search key. It is taken only if it still
                                // belongs to rtnID and its time is on or before dt.
                                lastRC = _database.Next(rtnIngr);
                                if (lastRC == DB4RC.cOK && rtnIngr.rtnID == rtnID)
                                {
                                    // When this record's time is after dt it is not taken, and
                                    // bFoundRec stays false. The counters below then point at that
                                    // record's line without the increment, so the next pass
                                    // searches that line again at dt.
                                    DateTime dt1 = new DateTime(rtnIngr.dateTime * -1);
                                    if (dt1 <= dt)
                                    {
                                        if (returnDeletedRecords == true || rtnIngr.deletedFlag == 0)
                                        {
                                            rtnIngr.dateTime *= -1;
                                            results.Add(rtnIngr.Clone());
                                        }
                                        bFoundRec = true;
                                    }
                                }
                                else
                                {
                                    // Next failed or moved to another ration, so no further lines
                                    // of rtnID are read.
                                    break;
                                }
                            }

                            // The counters come from the record just read, which may be a later
                            // line than the one searched. After a found version, subRtnIngrID is
                            // bumped so the next pass starts past that line; a hit on ingrID 4,
                            // subRtnIngrID 0 makes the next key 4, 1 at dt.
                            ingrID = rtnIngr.ingrID;
                            subRtnIngrID = rtnIngr.subRtnIngrID;

                            if (bFoundRec == true)
                                subRtnIngrID++;
                        }
                        catch (DB4Exception e)
                        {
                            // A database exception ends the scan. Records gathered so far are
                            // still sorted, and the call reports Failed.
                            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                            ret = EZRC.Failed;
                            break;
                        }
                    }

                    // RecSorter orders the whole list, including any entries that were already in
                    // it before the call.
                    results.Sort(new RecSorter());
                }
                else
                {
                    // Nothing is read in this case, and results is returned exactly as passed in.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Saves rtnIngr as a new version stamped with UserID and DeviceID, then calls
        /// CreateSyncUpdates. It then reads the line's ration at the record's date and, on request,
        /// runs IngrUpdate_PreUpdate for this line and IngrUpdate_FinishUpdate. The value returned
        /// comes from the last step that ran, so a failed CreateSyncUpdates is logged but its code
        /// is replaced by the GetRation result.
        /// </summary>
        [EZMethodInfo("Adding/updating ration/premix ingredient record")]
        public EZRC PutRtnIngr(sRtnIngr rtnIngr, bool doPreIngrUpdate, bool doFinishIngrUpdate)
        {
            EZRC ret = EZRC.Successful;
            // The machine date check runs before anything else, even when there is no database
            // handle.
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null)
                {
                    // matchDt keeps the caller's positive time, so log messages and the exception
                    // path can still use it after the field is negated.
                    DateTime matchDt = new DateTime(rtnIngr.dateTime);

                    try
                    {
                        rtnIngr.userID = UserID;
                        rtnIngr.devicID = DeviceID;
                        // Negate the ticks, the same encoding the readers search with. The exits
                        // below undo it so the caller's record shows a positive time again.
                        rtnIngr.dateTime *= -1;

                        // A failed Add stops the method: the sign is restored and
                        // RequestNotSuccessful returned, with no sync or ingredient updates made.
                        DB4RC lastRC = _database.Add(rtnIngr);
                        if (lastRC != DB4RC.cOK)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                $"Date: {matchDt.ToString("G")}, RtnID: {rtnIngr.rtnID}, IngrID: {rtnIngr.ingrID}, SubRtnIngrID: {rtnIngr.subRtnIngrID}",
                                lastRC, EZErrorLevel.cCritical);
                            rtnIngr.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        // CreateSyncUpdates sees the record as stored, with negative ticks. Its
                        // failure is only logged, and the method carries on.
                        ret = CreateSyncUpdates(rtnIngr);
                        if (ret != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        // From here on the record holds the caller's positive time again, which
                        // GetRation and the ingredient updates use.
                        rtnIngr.dateTime *= -1;

                        sRtn rtn = new sRtn();
                        rtn.rtnID = rtnIngr.rtnID;

                        // The ration is looked up at the ingredient line's own date across all
                        // ration types. If the lookup fails, RequestNotSuccessful is returned even
                        // though the version and its sync updates are already written.
                        ret = GetRation(new DateTime(rtnIngr.dateTime), RationType.All, ref rtn);
                        if (ret == EZRC.Successful)
                        {
                            if (doPreIngrUpdate == true)
                            {
                                // IngrUpdate_PreUpdate receives the saved line. If it fails, the
                                // method returns before the finishing update can run.
                                ret = IngrUpdate_PreUpdate(rtnIngr);
                                if (ret != EZRC.Successful)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(),
                                        $"Date: {matchDt.ToString("G")}, RtnID: {rtnIngr.rtnID}, IngrID: {rtnIngr.ingrID}, SubRtnIngrID: {rtnIngr.subRtnIngrID}",
                                        EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
                            }

                            if (doFinishIngrUpdate == true)
                            {
                                // IngrUpdate_FinishUpdate takes no record, so it can run on its
                                // own when doPreIngrUpdate is false.
                                ret = IngrUpdate_FinishUpdate();
                                if (ret != EZRC.Successful)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(),
                                        $"Date: {matchDt.ToString("G")}, RtnID: {rtnIngr.rtnID}, IngrID: {rtnIngr.ingrID}, SubRtnIngrID: {rtnIngr.subRtnIngrID}",
                                        EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
                            }
                        }
                        else
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                $"Date: {matchDt.ToString("G")}, RtnID: {rtnIngr.rtnID}, IngrID: {rtnIngr.ingrID}, SubRtnIngrID: {rtnIngr.subRtnIngrID}",
                                EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception exe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            $"Date: {matchDt.ToString("G")}, RtnID: {rtnIngr.rtnID}, IngrID: {rtnIngr.ingrID}, SubRtnIngrID: {rtnIngr.subRtnIngrID}", exe,
                            EZErrorLevel.bException);
                        // The field is set from matchDt rather than negated again, because the
                        // exception may come while the field is negative or after it was turned
                        // back.
                        rtnIngr.dateTime = matchDt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// For each rtnID key of rtns, stores the list built by the single-ration overload between
        /// start and end, replacing the old value. Successful is returned whenever the database is
        /// connected, even if some rations fail. A failed ration gets an empty list; a ration whose
        /// work threw keeps its previous value.
        /// </summary>
        [EZMethodInfo("Retrieving all ration/premix ingredient records over a date range")]
        public EZRC GetRtnIngrRecs_All2(DateTime start, DateTime end, ref Hashtable rtns)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    // The keys are copied first because rtns is written to inside the loop.
                    ArrayList keys = new ArrayList(rtns.Keys);
                    for (int i = 0; i < keys.Count; i++)
                    {
                        try
                        {
                            // A key that is not a boxed int throws here. The catch below logs it
                            // and the loop moves on to the next key.
                            int rtnID = (int)keys[i];
                            ArrayList rtningrRecs = new ArrayList();
                            ret = GetRtnIngrRecs_All2(start, end, rtnID, ref rtningrRecs);
                            if (ret != EZRC.Successful)
                            {
                                // A partial list from a failed scan is cleared, so the entry
                                // becomes empty rather than incomplete.
                                rtningrRecs.Clear();
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                            rtns[rtnID] = rtningrRecs;
                        }
                        catch (Exception exe)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                        }
                    }
                    return EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Appends every version of each ingredient line of rtnID from the one in force at start
        /// to end, deleted ones included. The list is appended to, not cleared.
        /// </summary>
        [EZMethodInfo("Retrieving all ration/premix ingredient records over a date range for a specific ration/premix")]
        public EZRC GetRtnIngrRecs_All2(DateTime start, DateTime end, int rtnID, ref ArrayList rtningrRecs)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    // ingrID and subRtnIngrID name the next line to read. Each outer pass handles
                    // that line from a fresh buffer at the key (rtnID, ingrID, subRtnIngrID,
                    // -end.Ticks).
                    int ingrID = 0;
                    int subRtnIngrID = 0;
                    DB4RC lastRC = DB4RC.cOK;
                    while (lastRC == DB4RC.cOK)
                    {
                        try
                        {
                            sRtnIngr rtnIngr = new sRtnIngr();
                            rtnIngr.rtnID = rtnID;
                            rtnIngr.ingrID = ingrID;
                            rtnIngr.subRtnIngrID = subRtnIngrID;
                            rtnIngr.dateTime = end.Ticks * -1;

                            // An exact hit is the version saved at end itself, and it is kept with
                            // its time turned positive.
                            lastRC = _database.Read(rtnIngr);

                            if (lastRC == DB4RC.cOK)
                            {
                                rtnIngr.dateTime *= -1;
                                rtningrRecs.Add(rtnIngr.Clone());
                            }

                            // The inner walk goes on after either a hit or a miss, taking records
                            // with Next one at a time.
                            while (lastRC == DB4RC.cOK || lastRC == DB4RC.NotFound)
                            {
                                lastRC = _database.Next(rtnIngr);

                                // Records of another ration are not kept. Their dateTime stays
                                // negative, which makes the start test below true and ends the
                                // inner walk.
                                if (lastRC == DB4RC.cOK && rtnIngr.rtnID == rtnID)
                                {
                                    // A stored value below -end.Ticks means a time after end, and
                                    // such a version is passed over without the start test. For
                                    // example, with end at tick 100 the bound is -100, so a
                                    // version at tick 120, stored as -120, is skipped.
                                    if (rtnIngr.dateTime < end.Ticks * -1)
                                        continue;

                                    rtnIngr.dateTime *= -1;
                                    rtningrRecs.Add(rtnIngr.Clone());
                                }

                                // A kept version holds positive ticks: the one in force at start
                                // ends the line.
                                if (rtnIngr.dateTime <= start.Ticks)
                                {
                                    // The next outer pass starts at the line after this record's
                                    // line. A stop on ingrID 3, subRtnIngrID 2 makes the next key
                                    // 3, 3 at -end.
                                    ingrID = rtnIngr.ingrID;
                                    subRtnIngrID = rtnIngr.subRtnIngrID + 1;
                                    break;
                                }
                            }

                            // The walk reached another ration, so no lines of rtnID remain.
                            if (rtnIngr.rtnID != rtnID)
                                break;
                        }
                        catch (DB4Exception e)
                        {
                            // Versions gathered before the exception stay in rtningrRecs, and
                            // Failed is returned.
                            Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                            ret = EZRC.Failed;
                            break;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Builds a new table of every ration's ingredient line versions, from the one in force at
        /// start up to end, walking the whole record type from key 0, 0, 0. Entries are nested as
        /// results[rtnID][ingrID][subRtnIngrID], each holding a list of versions with positive
        /// ticks. A line whose version in force at start is deleted gets no entry for that version.
        /// </summary>
        [EZMethodInfo("Retrieving all ration/premix ingredient records over a date range")]
        public EZRC GetRtnIngrRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();
            EZRC ret = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    // A database exception ends the scan. Whatever was gathered is
                    // returned with Failed.
                    try
                    {
                        // The counters carry the key of the last record seen: ingrID holds its
                        // rtnID, subRtnIngrID its ingrID and i its subRtnIngrID. The search key
                        // below is rebuilt from them in that order.
                        int ingrID = 0;
                        int subRtnIngrID = 0;
                        int i = 0;
                        DB4RC lastRC = DB4RC.cOK;

                        while (lastRC == DB4RC.cOK)
                        {
                            sRtnIngr rtnIngr = new sRtnIngr();
                            rtnIngr.rtnID = ingrID;
                            rtnIngr.ingrID = subRtnIngrID;
                            rtnIngr.subRtnIngrID = i;
                            // Each outer pass searches the current line at end. On a miss, Next
                            // gives the following record, which may belong to a later line or
                            // ration.
                            rtnIngr.dateTime = end.Ticks * -1;

                            lastRC = _database.Read(rtnIngr);
                            if (lastRC != DB4RC.cOK)
                            {
                                lastRC = _database.Next(rtnIngr);
                            }

                            while (lastRC == DB4RC.cOK)
                            {
                                // The counters follow every record read, so a break below restarts
                                // the outer pass on that record's line.
                                ingrID = rtnIngr.rtnID;
                                subRtnIngrID = rtnIngr.ingrID;
                                i = rtnIngr.subRtnIngrID;

                                DateTime rDt = new DateTime(rtnIngr.dateTime * -1);

                                // A version after end is not stored. Breaking with lastRC still
                                // cOK makes the next outer pass search this same line at end; with
                                // end at tick 100 and a version at 120, the line is searched again
                                // at -100.
                                if (rtnIngr.dateTime * -1 > end.Ticks)
                                    break;

                                // The version in force at start is deleted, so it is not stored.
                                // i++ sends the next outer pass to the following subRtnIngrID.
                                if (rtnIngr.dateTime * -1 <= start.Ticks && rtnIngr.deletedFlag == 1)
                                {
                                    i++;
                                    break;
                                }

                                // The three nested levels are created on demand, so a line appears
                                // in results only once one of its versions is stored.
                                if (!results.ContainsKey(ingrID))
                                {
                                    results.Add(ingrID, new Hashtable());
                                }

                                Hashtable ingrHash = (Hashtable)results[ingrID];

                                if (!ingrHash.ContainsKey(subRtnIngrID))
                                {
                                    ingrHash.Add(subRtnIngrID, new Hashtable());
                                }

                                Hashtable subRtnIngrHash = (Hashtable)ingrHash[subRtnIngrID];

                                if (!subRtnIngrHash.ContainsKey(i))
                                {
                                    subRtnIngrHash.Add(i, new ArrayList());
                                }

                                ArrayList ingrs = (ArrayList)subRtnIngrHash[i];

                                // The entry added to the list has its ticks made positive. The
                                // tests around it compute the same time with rtnIngr.dateTime *
                                // -1.
                                sRtnIngr newRtnIngr = (sRtnIngr)rtnIngr.Clone();
                                newRtnIngr.dateTime *= -1;
                                ingrs.Add(newRtnIngr);

                                // Versions at or after start keep the walk going with Next. An
                                // earlier version is stored as the one in force at start, and i++
                                // sends the next outer pass to the following line.
                                if (rtnIngr.dateTime * -1 >= start.Ticks)
                                {
                                    lastRC = _database.Next(rtnIngr);
                                }
                                else
                                {
                                    i++;
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        ret = EZRC.Failed;
                    }
                }
                else
                {
                    // results stays the empty table created at the top.
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Looks up the scale effect target of one ingredient line, mixer and scale effect that is
        /// in force at dt, with deleted versions left out. A miss adds a critical log entry here on
        /// top of those from the overloads it calls.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient scale effect record")]
        public EZRC GetRtnIngrSeTgt(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects type, ref sRtnIngrSeTgt rtnIngrSE)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                ret = GetRtnIngrSeTgt(dt, rtnID, ingrID, subRtnIngrID, mixerID, type, ref rtnIngrSE, false);
                if (ret != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Same lookup with the deleted-version choice left to the caller. The end-of-record-type
        /// flag from the private overload is dropped.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient scale effect record")]
        public EZRC GetRtnIngrSeTgt(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects type, ref sRtnIngrSeTgt rtnIngrSE, bool returnDeletedRecords)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                ret = GetRtnIngrSeTgt(dt, rtnID, ingrID, subRtnIngrID, mixerID, type, ref rtnIngrSE, returnDeletedRecords, out bool bEndOfRecType);
                if (ret != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Fills the caller's rtnIngrSE with the version in force at dt for the key (rtnID, ingrID,
        /// subRtnIngrID, mixerID, type). A miss or a hidden deleted version resets the record with
        /// Initialize and returns RequestNotSuccessful. bEndOfRecType is set when Next itself fails
        /// or a DB4Exception occurs, as distinct from Next landing on a record of another key.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient scale effect record")]
        private EZRC GetRtnIngrSeTgt(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects type, ref sRtnIngrSeTgt rtnIngrSE, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC ret = EZRC.Successful;

            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        // The key is written into the caller's own record, which Read and Next
                        // then refill.
                        rtnIngrSE.rtnID = rtnID;
                        rtnIngrSE.ingrID = ingrID;
                        rtnIngrSE.subRtnIngrID = subRtnIngrID;
                        rtnIngrSE.mixerID = mixerID;
                        rtnIngrSE.scaleEffectID = (int)type;
                        rtnIngrSE.dateTime = dt.Ticks * -1;

                        DB4RC lastRC = _database.Read(rtnIngrSE);
                        if (lastRC == DB4RC.cOK)
                        {
                            // A deleted version counts as no target unless returnDeletedRecords is
                            // true: the record is reset and treated as NotFound.
                            if (returnDeletedRecords == true || rtnIngrSE.deletedFlag == 0)
                            {
                                rtnIngrSE.dateTime *= -1;
                            }
                            else
                            {
                                rtnIngrSE.Initialize();
                                lastRC = DB4RC.NotFound;
                            }
                        }
                        else if (lastRC == DB4RC.NotFound)
                        {
                            lastRC = _database.Next(rtnIngrSE);
                            // Next's record is taken only when all five key parts equal the
                            // requested ones.
                            if (lastRC == DB4RC.cOK && rtnIngrSE.rtnID == rtnID && rtnIngrSE.ingrID == ingrID &&
                                    rtnIngrSE.subRtnIngrID == subRtnIngrID && rtnIngrSE.mixerID == mixerID && rtnIngrSE.scaleEffectID == (int)type)
                            {
                                if (returnDeletedRecords == true || rtnIngrSE.deletedFlag == 0)
                                {
                                    rtnIngrSE.dateTime *= -1;
                                }
                                else
                                {
                                    rtnIngrSE.Initialize();
                                    lastRC = DB4RC.NotFound;
                                }
                            }
                            else
                            {
                                rtnIngrSE.Initialize();

                                // A record of another key is a plain NotFound, while a failure of
                                // Next itself is flagged as the end of this record type.
                                if (lastRC == DB4RC.cOK)
                                    lastRC = DB4RC.NotFound;
                                else
                                    bEndOfRecType = true;
                            }
                        }

                        // Every non-cOK outcome, including plain misses and hidden deleted
                        // versions, is logged as critical and returned as RequestNotSuccessful.
                        if (lastRC != DB4RC.cOK)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                $"Date: {dt.ToString("G")}, RtnID: {rtnID}, IngrID: {ingrID}, SubRtnIngrID: {subRtnIngrID}, MixerID: {mixerID}, ScaleEffectID: {(int)type}",
                                lastRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception exe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            $"Date: {dt.ToString("G")}, RtnID: {rtnID}, IngrID: {ingrID}, SubRtnIngrID: {subRtnIngrID}, MixerID: {mixerID}, ScaleEffectID: {(int)type}",
                            exe, EZErrorLevel.cCritical);
                        // A database exception is reported the same way as a miss, with the end
                        // flag set.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }


        /// <summary>
        /// Collects the scale effect targets of one ingredient line that are in force at dt, with
        /// deleted versions left out.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient scale effect records for a specific ration/premix ingredient")]
        public EZRC GetRtnIngrSeTgts(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, ref ArrayList results)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                ret = GetRtnIngrSeTgts(dt, rtnID, ingrID, subRtnIngrID, ref results, false);
                if (ret != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Appends to results, without clearing or sorting it, the version in force at dt of each
        /// mixer and scale effect under one ingredient line. mixerID and itemID walk the targets
        /// the same way GetRtnIngrs walks lines. The scan ends when Next fails or moves past this
        /// ingredient line.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient scale effect records for a specific ration/premix ingredient")]
        public EZRC GetRtnIngrSeTgts(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    // A database exception ends the scan. Results gathered so far are
                    // kept, and Failed is returned.
                    try
                    {
                        // itemID is the scaleEffectID counter. Both counters start at 0, so the
                        // first search begins at the lowest target key of the line.
                        int mixerID = 0;
                        int itemID = 0;

                        sRtnIngrSeTgt rtnIngrSeTgt = new sRtnIngrSeTgt();
                        DB4RC lastRC = DB4RC.cOK;

                        while (lastRC == DB4RC.cOK)
                        {
                            bool bFoundRec = false;
                            rtnIngrSeTgt.rtnID = rtnID;
                            rtnIngrSeTgt.ingrID = ingrID;
                            rtnIngrSeTgt.subRtnIngrID = subRtnIngrID;
                            rtnIngrSeTgt.mixerID = mixerID;
                            rtnIngrSeTgt.scaleEffectID = itemID;
                            rtnIngrSeTgt.dateTime = dt.Ticks * -1;

                            lastRC = _database.Read(rtnIngrSeTgt);
                            // A version stored at exactly dt is in effect at dt.
                            if (lastRC == DB4RC.cOK)
                            {
                                if (returnDeletedRecords == true || rtnIngrSeTgt.deletedFlag == 0)
                                {
                                    rtnIngrSeTgt.dateTime *= -1;
                                    results.Add(rtnIngrSeTgt.Clone());
                                }
                                bFoundRec = true;
                            }
                            else if (lastRC == DB4RC.NotFound)
                            {
                                lastRC = _database.Next(rtnIngrSeTgt);
                                // Next failed or left the ingredient line, so the scan ends.
                                if (lastRC != DB4RC.cOK || !(rtnIngrSeTgt.rtnID == rtnID && rtnIngrSeTgt.ingrID == ingrID && rtnIngrSeTgt.subRtnIngrID == subRtnIngrID))
                                    break;
                                DateTime dt1 = new DateTime(rtnIngrSeTgt.dateTime * -1);
                                // A target whose time is after dt is not taken. Without the
                                // increment below, the next pass searches that target again at dt.
                                if (dt1 <= dt)
                                {
                                    if (returnDeletedRecords == true || rtnIngrSeTgt.deletedFlag == 0)
                                    {
                                        rtnIngrSeTgt.dateTime *= -1;
                                        results.Add(rtnIngrSeTgt.Clone());
                                    }
                                    bFoundRec = true;
                                }
                            }

                            // After a found version, itemID moves one past it. A hit on mixer 2,
                            // scale effect 5 makes the next key mixer 2, scale effect 6.
                            mixerID = rtnIngrSeTgt.mixerID;
                            itemID = rtnIngrSeTgt.scaleEffectID;

                            if (bFoundRec == true)
                                itemID++;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        ret = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Saves the caller's record as a new version stamped with UserID and DeviceID, then calls
        /// CreateSyncUpdates. Unlike PutRtnIngr it needs an open connection, runs no ration or
        /// ingredient updates, and returns the CreateSyncUpdates result. A sync failure therefore
        /// reaches the caller after the version is already added. The record is passed by ref and
        /// gets its positive time back after a failed Add, after the sync step, and after a
        /// DB4Exception.
        /// </summary>
        [EZMethodInfo("Adding/updating ration/premix ingredient scale effect record")]
        public EZRC PutRtnIngrSeTgt(ref sRtnIngrSeTgt rtnIngrSE)
        {
            EZRC ret = EZRC.Successful;
            // The machine date check runs before the connection is tested.
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null && _database.Connected == true)
                {
                    // matchDt holds the caller's time for messages and for restoring the field
                    // after an exception.
                    DateTime matchDt = new DateTime(rtnIngrSE.dateTime);

                    try
                    {
                        rtnIngrSE.userID = UserID;
                        rtnIngrSE.devicID = DeviceID;
                        // Negate the ticks as the readers expect; each exit below undoes this.
                        rtnIngrSE.dateTime *= -1;

                        DB4RC lastRC = _database.Add(rtnIngrSE);
                        if (lastRC != DB4RC.cOK)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                $"Date: {matchDt.ToString("G")}, RtnID: {rtnIngrSE.rtnID}, IngrID: {rtnIngrSE.ingrID}, SubRtnIngrID: {rtnIngrSE.subRtnIngrID}, MixerID: {rtnIngrSE.mixerID}, ScaleEffectID: {rtnIngrSE.scaleEffectID}",
                                lastRC, EZErrorLevel.cCritical);
                            // The sign is restored so the caller's record is unchanged in time
                            // when Add fails.
                            rtnIngrSE.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        ret = CreateSyncUpdates(rtnIngrSE);
                        if (ret != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        rtnIngrSE.dateTime *= -1;
                    }
                    catch (DB4Exception exe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            $"Date: {matchDt.ToString("G")}, RtnID: {rtnIngrSE.rtnID}, IngrID: {rtnIngrSE.ingrID}, SubRtnIngrID: {rtnIngrSE.subRtnIngrID}, MixerID: {rtnIngrSE.mixerID}, ScaleEffectID: {rtnIngrSE.scaleEffectID}",
                            exe, EZErrorLevel.bException);
                        // The field is restored from matchDt, whatever sign it held when the
                        // exception came.
                        rtnIngrSE.dateTime = matchDt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Looks up one tolerance item of an ingredient line that is in force at dt, with deleted
        /// versions left out.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient tolerance item record")]
        public EZRC GetRtnIngrTolItem(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int tolID, ref sRtnIngrTolItem rtnIngrTolItem)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                ret = GetRtnIngrTolItem(dt, rtnID, ingrID, subRtnIngrID, tolID, ref rtnIngrTolItem, false);
                if (ret != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Same lookup with the deleted-version choice left to the caller. The end-of-record-type
        /// flag from the private overload is dropped.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient tolerance item record")]
        public EZRC GetRtnIngrTolItem(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int tolID, ref sRtnIngrTolItem rtnIngrTolItem, bool returnDeletedRecords)
        {
            EZRC ret = EZRC.Successful;

            try
            {
                ret = GetRtnIngrTolItem(dt, rtnID, ingrID, subRtnIngrID, tolID, ref rtnIngrTolItem, returnDeletedRecords, out bool bEndOfRecType);
                if (ret != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }

        /// <summary>
        /// Fills the caller's rtnIngrTolItem with the version in force at dt for the key (rtnID,
        /// ingrID, subRtnIngrID, tolID). It follows the same exact-read, then-Next rule as the
        /// scale effect lookup, and misses reset the record with Initialize and return
        /// RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient tolerance item record")]
        private EZRC GetRtnIngrTolItem(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int tolID, ref sRtnIngrTolItem rtnIngrTolItem, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC ret = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        rtnIngrTolItem.rtnID = rtnID;
                        rtnIngrTolItem.ingrID = ingrID;
                        rtnIngrTolItem.subRtnIngrID = subRtnIngrID;
                        rtnIngrTolItem.tolID = tolID;
                        // The ticks are negated to match how versions are stored, so an item saved
                        // at exactly dt is a direct hit.
                        rtnIngrTolItem.dateTime = dt.Ticks * -1;

                        DB4RC lastRC = _database.Read(rtnIngrTolItem);
                        if (lastRC == DB4RC.cOK)
                        {
                            // A deleted version counts as no item unless returnDeletedRecords is
                            // true.
                            if (returnDeletedRecords == true || rtnIngrTolItem.deletedFlag == 0)
                            {
                                rtnIngrTolItem.dateTime *= -1;
                            }
                            else
                            {
                                rtnIngrTolItem.Initialize();
                                lastRC = DB4RC.NotFound;
                            }
                        }

                        // Only a miss of the exact read moves on with Next.
                        else if (lastRC == DB4RC.NotFound)
                        {
                            lastRC = _database.Next(rtnIngrTolItem);
                            // All four key parts must match for Next's record to be used.
                            if (lastRC == DB4RC.cOK && rtnIngrTolItem.rtnID == rtnID && rtnIngrTolItem.ingrID == ingrID &&
                                    rtnIngrTolItem.subRtnIngrID == subRtnIngrID && rtnIngrTolItem.tolID == tolID)
                            {
                                if (returnDeletedRecords == true || rtnIngrTolItem.deletedFlag == 0)
                                {
                                    rtnIngrTolItem.dateTime *= -1;
                                }
                                else
                                {
                                    rtnIngrTolItem.Initialize();
                                    lastRC = DB4RC.NotFound;
                                }
                            }
                            else
                            {
                                rtnIngrTolItem.Initialize();

                                // A record of another key is a plain miss, while a failed Next is
                                // flagged as the end of this record type.
                                if (lastRC == DB4RC.cOK)
                                    lastRC = DB4RC.NotFound;
                                else
                                    bEndOfRecType = true;
                            }
                        }

                        // Misses, hidden deleted items and Read codes other than cOK or NotFound
                        // all return RequestNotSuccessful after a critical log entry.
                        if (lastRC != DB4RC.cOK)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                $"Date: {dt.ToString("G")}, RtnID: {rtnID}, IngrID: {ingrID}, SubRtnIngrID: {subRtnIngrID}, TolID: {tolID}",
                                lastRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception exe)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            $"Date: {dt.ToString("G")}, RtnID: {rtnID}, IngrID: {ingrID}, SubRtnIngrID: {subRtnIngrID}, TolID: {tolID}", exe, EZErrorLevel.cCritical);
                        // A database exception is reported like a miss, with the end flag set.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ret = EZRC.Failed;
                }
            }
            catch (Exception exe)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), exe, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ret;
        }
    }
}
