/*
 * Reads and writes two kinds of dated records, pen group items and RfslLeft records, through the
 * shared _database connection, and reports problems through Errors with an EZRC result. Dates are
 * stored as negated ticks, so newer records of the same key sort first. Each lookup seeks at
 * -dt.Ticks and accepts an exact hit; otherwise it takes the record Next returns as the one in
 * force at dt, then flips the sign back before handing it out. Public single-record methods
 * delegate to private overloads that also report an end-of-records flag. The list methods repeat
 * that seek across pens and groups, PutPenGroupItem keeps deletions and sync updates consistent
 * after a write, and every path that touches the database first checks that _database is
 * connected.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using LANNOLOR.DB4CLR;
    using RENREVIO.EzFeed.EzRecs;
    using EZfeed.Common.Interfaces;

    public partial class EzDB : IEZfeedSync
    {
        #region Pen Group

        /// <summary>
        /// Delegates to the private overload below and hands back its record. Any result other than
        /// Successful is logged a second time here as critical, and an unexpected exception becomes
        /// Failed. The end-of-records flag from the private overload is not passed on to the
        /// caller.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item record")]
        public EZRC GetPenGroupItem(DateTime dt, int penID, int grpID, ref sPenGroupItem penGrpItem, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            try
            {
                bool bEndOfRecType;
                rc = GetPenGroupItem(dt, penID, grpID, ref penGrpItem, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Finds the record for this pen and group whose date is the latest at or before dt. An
        /// exact Read at key -dt.Ticks finds a record dated exactly dt. Otherwise Next moves past
        /// the seek key to larger keys, which are older dates, so its record is the newest one
        /// before dt if it still belongs to this pen and group. On a miss the struct is reset with
        /// Initialize and RequestNotSuccessful is returned. bEndOfRecType becomes true only when
        /// Next itself fails or a DB4Exception is thrown.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item record")]
        private EZRC GetPenGroupItem(DateTime dt, int penID, int grpID, ref sPenGroupItem penGrpItem, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            var rc = EZRC.Successful;
            // Assigned before any branch because an out parameter must be set on every path,
            // including the not-connected one.
            bEndOfRecType = false;
            try
            {
                // Without an open connection a fatal error is logged and Failed returned, and
                // penGrpItem is not touched.
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The caller's struct is both the seek key and the buffer the database
                        // fills. Example: a dt of 1000 ticks gives a dateTime key of -1000.
                        penGrpItem.penID = penID;
                        penGrpItem.penGroupID = grpID;
                        penGrpItem.dateTime = dt.Ticks * -1;
                        var db4RC = _database.Read(penGrpItem);
                        if (db4RC == DB4RC.Successful)
                        {
                            // A record found at exactly dt counts only if deleted records were
                            // asked for or it is not marked deleted. A deleted one is turned into
                            // a miss.
                            if (returnDeletedRecords || penGrpItem.deletedFlag == 0)
                            {
                                // Turns the key form back into positive ticks for the caller.
                                penGrpItem.dateTime *= -1;
                            }
                            else
                            {
                                // Clears the struct so a filtered-out deleted record is not handed
                                // back as if it were found.
                                penGrpItem.Initialize();
                                db4RC = DB4RC.RecNotFound;
                            }
                        }
                        else if (db4RC == DB4RC.RecNotFound)
                        {
                            // With no record at exactly dt, the code relies on Next stepping to
                            // the key after -dt.Ticks. That record may already belong to another
                            // pen or group, which the test below checks.
                            db4RC = _database.Next(penGrpItem);
                            // Example: pen 5, group 2, dt on day 10, with records on day 12 and
                            // day 8. The day 10 seek matches nothing, Next lands on the day 8
                            // record, it passes every test, and it is returned with positive
                            // ticks.
                            if (db4RC == DB4RC.Successful && penGrpItem.penID == penID && penGrpItem.penGroupID == grpID &&
                                (returnDeletedRecords || penGrpItem.deletedFlag == 0))
                            {
                                penGrpItem.dateTime *= -1;
                            }
                            else
                            {
                                penGrpItem.Initialize();
                                // A successful Next that landed on another pen, another group or a
                                // filtered deleted record is a plain miss. A failed Next keeps its
                                // own code and marks the end of the records.
                                if (db4RC == DB4RC.Successful)
                                {
                                    db4RC = DB4RC.RecNotFound;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }

                        // Misses and database codes alike are logged with the date and IDs and
                        // returned as RequestNotSuccessful. Failed is returned only on the
                        // not-connected and general exception paths.
                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, $"Date: {dt.ToString("G")}, PenID: {penID}, GroupID: {grpID}", db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception exception)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {dt.ToString("G")}, PenID: {penID}, GroupID: {grpID}", exception, EZErrorLevel.cCritical);
                        // A database exception also counts as reaching the end of the records.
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
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Same lookup with deleted records excluded. The pen and group IDs are taken from
        /// penGrpItem as the caller set them.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item record")]
        public EZRC GetPenGroupItem(DateTime dt, ref sPenGroupItem penGrpItem)
        {
            var rc = EZRC.Successful;
            try
            {
                rc = GetPenGroupItem(dt, ref penGrpItem, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Passes the caller's deleted-records choice on to the private overload and logs any
        /// failure again as critical. The end-of-records flag is dropped.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item record")]
        public EZRC GetPenGroupItem(DateTime dt, ref sPenGroupItem penGrpItem, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            try
            {
                bool bEndOfRecType;
                rc = GetPenGroupItem(dt, ref penGrpItem, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Does the same lookup as the ID-taking overload, but takes the IDs from the struct.
        /// Unlike that overload it does not call Initialize on a miss. The sign of dateTime is
        /// flipped back only once, after every check has passed.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item record")]
        private EZRC GetPenGroupItem(DateTime dt, ref sPenGroupItem penGrpItem, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            var rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (_database != null && _database.Connected)
                {
                    // The requested IDs are copied first because Read and Next overwrite the
                    // struct, and the fallback test must compare against what was asked for.
                    var grpID = penGrpItem.penGroupID;
                    var penID = penGrpItem.penID;

                    try
                    {
                        penGrpItem.dateTime = dt.Ticks * -1;
                        var db4RC = _database.Read(penGrpItem);
                        if (db4RC == DB4RC.Successful)
                        {
                            // A deleted record at exactly dt becomes a miss unless deleted records
                            // were requested.
                            if (!(returnDeletedRecords || penGrpItem.deletedFlag == 0))
                            {
                                db4RC = DB4RC.RecNotFound;
                            }
                        }
                        else if (db4RC == DB4RC.RecNotFound)
                        {
                            db4RC = _database.Next(penGrpItem);
                            // The fallback record must match both IDs and pass the deleted filter.
                            // Its date is not tested, because Next from the dt key moves only to
                            // larger keys, which are earlier dates.
                            if (db4RC != DB4RC.Successful || penGrpItem.penGroupID != grpID || penGrpItem.penID != penID ||
                                !(returnDeletedRecords || penGrpItem.deletedFlag == 0))
                            {
                                if (db4RC == DB4RC.Successful)
                                {
                                    db4RC = DB4RC.RecNotFound;
                                }
                                else
                                {
                                    bEndOfRecType = true;
                                }
                            }
                        }

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, $"Date: {dt.ToString("G")}, PenGrpID: {grpID}, PenID: {penID}", db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Reached only on success, so the caller always gets positive ticks for a
                        // found record.
                        penGrpItem.dateTime *= -1;
                    }
                    catch (DB4Exception exception)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {dt.ToString("G")}, PenGrpID: {grpID}, PenID: {penID}", exception, EZErrorLevel.cCritical);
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
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Passes false for returnDeletedRecords to the overload below and logs a failure again as
        /// critical.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item records for specific pen")]
        public EZRC GetPenGroupItems(DateTime dt, int penID, ref ArrayList results)
        {
            var rc = EZRC.Successful;
            try
            {
                rc = GetPenGroupItems(dt, penID, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Walks the groups in key order for one pen and appends, for each group, the record in
        /// force at dt. Each pass seeks (grpID, penID, -dt) and adds an exact hit. Next then runs
        /// in either case, and its record decides both whether something is added and which group
        /// is sought next. The loop ends only when Next fails or an exception occurs. Reaching the
        /// end of the table therefore leaves rc Successful. results is appended to and never
        /// cleared.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item records for specific pen")]
        public EZRC GetPenGroupItems(DateTime dt, int penID, ref ArrayList results, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    // Group IDs are sought from 0 upward, so every group that holds this pen is
                    // reached in key order.
                    var grpID = 0;
                    var recItm = new sPenGroupItem();

                    var db4RC = DB4RC.Successful;
                    while (db4RC == DB4RC.Successful)
                    {
                        try
                        {
                            recItm.penGroupID = grpID;
                            recItm.penID = penID;
                            recItm.dateTime = dt.Ticks * -1;
                            db4RC = _database.Read(recItm);
                            // Remembers an exact hit. After a hit, Next steps to an older record
                            // of the same group and pen, and that record must not be added as
                            // well.
                            var readFound = db4RC == DB4RC.Successful;
                            if (db4RC == DB4RC.Successful)
                            {
                                if (returnDeletedRecords || recItm.deletedFlag == 0)
                                {
                                    recItm.dateTime *= -1;
                                    results.Add(recItm.Clone());
                                }
                            }

                            // Next runs after a hit and after a miss. After a miss its record is
                            // the newest before dt. In both cases its position picks the next
                            // group to seek.
                            db4RC = _database.Next(recItm);
                            if (db4RC == DB4RC.Successful)
                            {
                                // Worked out before the sign of recItm.dateTime can be flipped
                                // below, because it reads the key form.
                                var afterDt = recItm.penID == penID && new DateTime(recItm.dateTime * -1) > dt;
                                // A Next record of this pen is added only when it is not the older
                                // neighbour of an exact hit and its date is at or before dt.
                                // Example: pen 5, dt on day 10, group 1 holds day 12 and day 8.
                                // The seek misses, Next lands on day 8, that record is added, and
                                // grpID becomes 2.
                                if (recItm.penID == penID && !(readFound && recItm.penGroupID == grpID))
                                {
                                    var dateTime = new DateTime(recItm.dateTime * -1);
                                    if (dateTime <= dt)
                                    {
                                        if (returnDeletedRecords || recItm.deletedFlag == 0)
                                        {
                                            recItm.dateTime *= -1;
                                            results.Add(recItm.Clone());
                                        }
                                    }
                                }

                                // If Next landed on a lower pen ID, or on this pen dated after dt,
                                // that group is sought again with this pen. Otherwise the group is
                                // finished and the seek moves to the next group ID.
                                if (recItm.penID < penID || afterDt)
                                {
                                    grpID = recItm.penGroupID;
                                }
                                else
                                {
                                    // Example: while pen 5 is sought, Next lands on pen 7 of group
                                    // 3. Pen 5 would sort before pen 7, so group 3 has no pen 5
                                    // and the seek resumes at group 4.
                                    grpID = recItm.penGroupID + 1;
                                }
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            // A database exception ends the walk with Failed. Records gathered so
                            // far stay in results.
                            Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            rc = EZRC.Failed;
                            break;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Passes false for returnDeletedRecords to the overload below and logs a failure again as
        /// critical.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item records for specific pen group")]
        public EZRC GetPenGroupItems(int grpID, DateTime dt, ref ArrayList results)
        {
            var rc = EZRC.Successful;
            try
            {
                rc = GetPenGroupItems(grpID, dt, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Walks the pens of one group in key order and appends, for each pen, the record in force
        /// at dt. Each pass seeks (penGroupID, penID, -dt) and falls back to Next. The walk ends
        /// when Next leaves the group, when Next fails, or when Read returns a code other than
        /// Successful or RecNotFound. Those ends leave rc Successful.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item records for specific pen group")]
        public EZRC GetPenGroupItems(int penGroupID, DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    // Pen IDs start at 0, so every pen of the group is reached.
                    var penID = 0;
                    var recItm = new sPenGroupItem();

                    var db4RC = DB4RC.Successful;
                    while (db4RC == DB4RC.Successful)
                    {
                        try
                        {
                            var penHandled = false;
                            recItm.penGroupID = penGroupID;
                            recItm.penID = penID;
                            recItm.dateTime = dt.Ticks * -1;
                            db4RC = _database.Read(recItm);
                            // An exact hit is the record in force, so the pen counts as handled
                            // even when the deleted filter keeps it out of results.
                            if (db4RC == DB4RC.Successful)
                            {
                                if (returnDeletedRecords || recItm.deletedFlag == 0)
                                {
                                    recItm.dateTime *= -1;
                                    results.Add(recItm.Clone());
                                }

                                penHandled = true;
                            }
                            else if (db4RC == DB4RC.RecNotFound)
                            {
                                db4RC = _database.Next(recItm);
                                // Example: group 4, dt on day 10, and pen 2 has records on day 12
                                // and day 7. The seek at pen 0 misses and Next lands on the day 12
                                // record, which is after dt, so pen 2 is sought again. That seek
                                // misses, Next lands on day 7, the record is added, and the walk
                                // goes on from pen 3.
                                if (db4RC == DB4RC.Successful && recItm.penGroupID == penGroupID)
                                {
                                    var dateTime = new DateTime(recItm.dateTime * -1);
                                    if (dateTime <= dt)
                                    {
                                        if (returnDeletedRecords || recItm.deletedFlag == 0)
                                        {
                                            recItm.dateTime *= -1;
                                            results.Add(recItm.Clone());
                                        }

                                        penHandled = true;
                                    }
                                }
                                else if (recItm.penGroupID != penGroupID)
                                {
                                    // Leaving the group ends the walk at once with rc still
                                    // Successful.
                                    break;
                                }
                            }

                            // penHandled means this pen has been handled, so the walk moves to the next
                            // pen ID. Otherwise Next landed on a pen whose first record found is
                            // after dt, and that pen is sought again at dt to find the record in
                            // force then.
                            penID = recItm.penID;
                            if (penHandled)
                            {
                                penID++;
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            rc = EZRC.Failed;
                            break;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Collects the record in force at dt for every group and pen pair in the table. It uses
        /// the same seek-then-Next step as the group walk, but with no group filter: grpID follows
        /// whatever group Next lands in, so the walk crosses groups by itself. It ends when Next
        /// fails or an exception occurs.
        /// </summary>
        [EZMethodInfo(@"Retrieving pen group item records for a specific pen group")]
        public EZRC GetPenGroupItems(DateTime dt, out ArrayList results, bool returnDeletedRecords)
        {
            // Created first, so callers get an empty list rather than null on the not-connected
            // and error paths.
            results = new ArrayList();
            var rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    var grpID = 0;
                    var penID = 0;
                    var recItm = new sPenGroupItem();
                    var db4RC = DB4RC.Successful;
                    while (db4RC == DB4RC.Successful)
                    {
                        try
                        {
                            recItm.penGroupID = grpID;
                            recItm.penID = penID;
                            recItm.dateTime = dt.Ticks * -1;
                            var penHandled = false;
                            db4RC = _database.Read(recItm);
                            if (db4RC == DB4RC.Successful)
                            {
                                if (returnDeletedRecords || recItm.deletedFlag == 0)
                                {
                                    recItm.dateTime *= -1;
                                    results.Add(recItm.Clone());
                                }

                                penHandled = true;
                            }
                            else if (db4RC == DB4RC.RecNotFound)
                            {
                                db4RC = _database.Next(recItm);
                                if (db4RC == DB4RC.Successful)
                                {
                                    var dateTime = new DateTime(recItm.dateTime * -1);
                                    if (dateTime <= dt)
                                    {
                                        if (returnDeletedRecords || recItm.deletedFlag == 0)
                                        {
                                            recItm.dateTime *= -1;
                                            results.Add(recItm.Clone());
                                        }

                                        penHandled = true;
                                    }
                                }
                                else
                                {
                                    // A failed Next counts as the end of the table. This break
                                    // leaves rc Successful.
                                    break;
                                }
                            }

                            // Example: a hit on group 1, pen 9 moves the seek to group 1, pen 10.
                            // If group 1 has no higher pen, that seek misses and Next lands in
                            // group 2, whose IDs are then taken from the record.
                            grpID = recItm.penGroupID;
                            if (penHandled)
                            {
                                penID = recItm.penID + 1;
                            }
                            else
                            {
                                penID = recItm.penID;
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            rc = EZRC.Failed;
                            break;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Adds or overwrites one pen group item, then keeps the records around it consistent. It
        /// creates sync updates and writes a deletion when the pen or group was deleted later than
        /// the item. It also copies the item's deleted flag onto newer records of the same group
        /// and pen, up to the end of today. The caller passes positive ticks and gets them back
        /// positive after a successful write.
        /// </summary>
        [EZMethodInfo(@"Adding/updating pen group item record")]
        public EZRC PutPenGroupItem(ref sPenGroupItem penGrpItem)
        {
            var rc = EZRC.Successful;
            // Runs before the connection test, so it is called even when no database is open.
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null && _database.Connected)
                {
                    var grpID = penGrpItem.penGroupID;
                    var penID = penGrpItem.penID;
                    // The caller passes positive ticks. writtenKey keeps the written date in key form
                    // for the walk below. grpID and penID keep the IDs because penGrpItem is changed
                    // in place.
                    var writtenKey = penGrpItem.dateTime * -1;
                    
                    // The stored record always carries this instance's UserID and DeviceID,
                    // whatever the caller set.
                    penGrpItem.userID = UserID;
                    penGrpItem.devicID = DeviceID;
                    penGrpItem.dateTime *= -1;
                    
                    // Add is tried first. On DupRecord the record at this key is read first, and
                    // only if that read succeeds does Update write penGrpItem over it; otherwise
                    // the read's code is reported below.
                    var db4RC = _database.Add(penGrpItem);
                    if (db4RC == DB4RC.DupRecord)
                    {
                        var dB4Record = (sPenGroupItem)penGrpItem.Clone();
                        db4RC = _database.Read(dB4Record, true);
                        if (db4RC == DB4RC.Successful)
                        {
                            db4RC = _database.Update(penGrpItem);
                        }
                    }

                    // On any write failure the ticks are made positive again only if still in key
                    // form, so the logged date is readable. The method then returns
                    // RequestNotSuccessful before any sync or deletion work.
                    if (db4RC != 0)
                    {
                        if (penGrpItem.dateTime < 0)
                        {
                            penGrpItem.dateTime *= -1;
                        }

                        var dateTime = new DateTime(penGrpItem.dateTime);
                        Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, $"Date: {dateTime.ToString("G")}, PenGrpID: {penGrpItem.penGroupID}, PenID: {penGrpItem.penID}", db4RC, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Sync updates are made only for group IDs above 0, and they receive the
                    // record while dateTime is still in key form. A failed sync is logged but does
                    // not stop the method.
                    if (penGrpItem.penGroupID > 0)
                    {
                        rc = CreateSyncUpdates(penGrpItem);
                        if (rc != 0)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                    }

                    // From here penGrpItem.dateTime is positive ticks, and the comparisons with
                    // the pen and group dates below treat it that way.
                    penGrpItem.dateTime *= -1;
                    long deletionTicks = 0;
                    // Only an undeleted assignment is checked. The pen and group records in force
                    // now are read to see whether either was deleted after the item's date.
                    if (penGrpItem.deletedFlag == 0)
                    {
                        var penRec = new sPen();
                        penRec.penID = penGrpItem.penID;
                        rc = GetPen(DateTime.Now, ref penRec, true);
                        if (rc == EZRC.Successful)
                        {
                            // Only a pen deletion dated after the item counts. An older one
                            // precedes the assignment.
                            if (penRec.deletedFlag == 1 && penRec.dateTime > penGrpItem.dateTime)
                            {
                                deletionTicks = penRec.dateTime;
                            }
                        }
                        else
                        {
                            // A failed read is logged and the checks go on. rc keeps the code of
                            // the last such call, so GetPenGroup's result replaces GetPen's.
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        var penGroupRec = new sPenGroup();
                        penGroupRec.penGroupID = penGrpItem.penGroupID;
                        rc = GetPenGroup(DateTime.Now, ref penGroupRec, true);
                        if (rc == EZRC.Successful)
                        {
                            // The earlier of the two deletions wins, so the assignment ends at the
                            // first date its pen or its group was deleted. Example: item dated day
                            // 10, pen deleted day 15, group deleted day 12 gives deletionTicks = day 12.
                            if (penGroupRec.deletedFlag == 1 && penGroupRec.dateTime > penGrpItem.dateTime && (deletionTicks == 0 || (deletionTicks > 0 && penGroupRec.dateTime < deletionTicks)))
                            {
                                deletionTicks = penGroupRec.dateTime;
                            }
                        }
                        else
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        // Example from above: a deletionTicks of day 12 adds a deleted record for
                        // this group and pen on day 12. A lookup on day 13 then finds the
                        // assignment deleted.
                        if (deletionTicks > 0)
                        {
                            var deletionItem = new sPenGroupItem();
                            // Uses the IDs saved at the start, not penGrpItem's fields.
                            deletionItem.penGroupID = grpID;
                            deletionItem.penID = penID;
                            deletionItem.dateTime = deletionTicks * -1;
                            deletionItem.userID = UserID;
                            deletionItem.devicID = DeviceID;
                            deletionItem.deletedFlag = 1;
                            // If a record already exists at deletionTicks, the add does not succeed, that
                            // record is left as it is, and no sync update is made.
                            db4RC = _database.Add(deletionItem);
                            if (db4RC == DB4RC.Successful)
                            {
                                rc = CreateSyncUpdates(deletionItem);
                                if (rc != 0)
                                {
                                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                            }
                        }
                    }

                    // The walk starts at the last tick of today in key form, so records dated
                    // after today are never visited. Example: the written item is dated day 10 and
                    // today is day 14. The walk visits records dated day 14 down to just after day
                    // 10.
                    var newerItem = new sPenGroupItem();
                    newerItem.penGroupID = grpID;
                    newerItem.penID = penID;
                    newerItem.dateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1).Ticks * -1;
                    // Its code is overwritten by the first Next and never checked.
                    db4RC = _database.Read(newerItem);
                    while (true)
                    {
                        db4RC = _database.Next(newerItem);
                        // The walk stops when it leaves this group and pen, or when it reaches the
                        // written record or anything older. writtenKey is the written record's key, and
                        // older records have larger keys.
                        if (db4RC != DB4RC.Successful || newerItem.penGroupID != grpID || newerItem.penID != penID || writtenKey <= newerItem.dateTime)
                        {
                            break;
                        }

                        // Only records newer than the one just written take on its deleted state.
                        // Records dated on or after deletionTicks keep their deletion. Example: an undelete
                        // on day 10 with the group deleted on day 12 clears the flag on a day 11
                        // record, but the day 12 deletion stays because its date is not below
                        // deletionTicks.
                        if (newerItem.deletedFlag != penGrpItem.deletedFlag && (deletionTicks <= 0 || newerItem.dateTime * -1 < deletionTicks))
                        {
                            // When a deletion is written, deletionTicks stays 0, so every newer
                            // record in range is marked deleted. Each record to change is read
                            // again by key, updated with this instance's IDs and the written
                            // deleted flag, and given its own sync update.
                            db4RC = _database.Read(newerItem, true);
                            if (db4RC == DB4RC.Successful)
                            {
                                newerItem.userID = UserID;
                                newerItem.devicID = DeviceID;
                                newerItem.deletedFlag = penGrpItem.deletedFlag;
                                db4RC = _database.Update(newerItem);
                                // A failed update is logged and the walk continues with the next
                                // older record.
                                if (db4RC != 0)
                                {
                                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, db4RC, EZErrorLevel.cCritical);
                                }
                                else
                                {
                                    rc = CreateSyncUpdates(newerItem);
                                    if (rc != 0)
                                    {
                                        Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (DB4Exception exception)
            {
                // The exception may come before or after either sign flip, so the ticks are made
                // positive only when they are negative, for the logged date.
                if (penGrpItem.dateTime < 0)
                {
                    penGrpItem.dateTime *= -1;
                }

                var dateTime = new DateTime(penGrpItem.dateTime);
                Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {dateTime.ToString("G")}, PenGrpID: {penGrpItem.penGroupID}, PenID: {penGrpItem.penID}", exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #region All Sync

        /// <summary>
        /// Builds sync data for start to end. results maps a group ID to a Hashtable of pen ID to
        /// an ArrayList of records with positive ticks, newest first. For each pen, records from
        /// end down to start are added. The first record before start is added too, as the state in
        /// force at start. A deletion dated at or before start is never added and ends that pen.
        /// </summary>
        [EZMethodInfo(@"Retrieving all pen group item records over date range")]
        public EZRC GetPenGroupItemRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();
            var rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    // The outer loop seeks each (grpID, penID) at end. The inner loop steps back
                    // through that pen's history with Next.
                    var grpID = 0;
                    var penID = 0;
                    var db4RC = DB4RC.Successful;
                    while (db4RC == DB4RC.Successful)
                    {
                        try
                        {
                            var recItm = new sPenGroupItem();
                            recItm.penGroupID = grpID;
                            recItm.penID = penID;
                            recItm.dateTime = end.Ticks * -1;
                            // On a miss at end, whatever code Read returned, Next runs and lands
                            // on the newest record before end or on a later pen.
                            db4RC = _database.Read(recItm);
                            if (db4RC != DB4RC.Successful)
                            {
                                db4RC = _database.Next(recItm);
                            }

                            while (db4RC == DB4RC.Successful)
                            {
                                // The IDs come from each record read, so a Next that crosses into
                                // another pen or group carries the walk there without a new seek.
                                grpID = recItm.penGroupID;
                                penID = recItm.penID;
                                // Next crossed into a pen whose newest record is after end. grpID
                                // and penID already point there, so the outer loop seeks that pen
                                // again at end.
                                if (recItm.dateTime * -1 > end.Ticks)
                                {
                                    break;
                                }

                                // Example: start on day 5, end on day 10, and a pen with undeleted
                                // records on days 9, 6 and 3. Days 9 and 6 are added and Next
                                // continues. Day 3 is before start, so it is added as the state at
                                // start and the pen ends. If day 3 were a deletion it would be
                                // skipped instead.
                                if (recItm.dateTime * -1 <= start.Ticks && recItm.deletedFlag == 1)
                                {
                                    // Moves to the next pen ID in the same group. If no such pen
                                    // exists, the next seek's Next lands on the following pen or
                                    // group.
                                    penID++;
                                    break;
                                }

                                // Tables are created when their first record is added, so a group
                                // or pen with nothing added never appears in results.
                                if (!results.ContainsKey(grpID))
                                {
                                    results.Add(grpID, new Hashtable());
                                }

                                var penTable = (Hashtable)results[grpID];
                                if (!penTable.ContainsKey(penID))
                                {
                                    penTable.Add(penID, new ArrayList());
                                }

                                var penRecs = (ArrayList)penTable[penID];
                                var value = (sPenGroupItem)recItm.Clone();
                                value.dateTime *= -1;
                                penRecs.Add(value);
                                if (recItm.dateTime * -1 >= start.Ticks)
                                {
                                    db4RC = _database.Next(recItm);
                                    continue;
                                }

                                penID++;
                                break;
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            // A database exception ends the walk with Failed. Records gathered so
                            // far stay in results.
                            Errors.Add(MethodInfo.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            rc = EZRC.Failed;
                            break;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion

        #endregion

        #region Left Rfsl

        /// <summary>
        /// Passes false for returnDeletedRecords to the overload below and logs a failure again as
        /// critical.
        /// </summary>
        [EZMethodInfo(@"Retrieving RfslLeft record")]
        public EZRC GetRfslLeft(DateTime dt, ref sRfslLeft rfslLeft)
        {
            var rc = EZRC.Successful;
            try
            {
                rc = GetRfslLeft(dt, ref rfslLeft, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Passes the caller's deleted-records choice to the private overload, logs a failure as
        /// critical, and drops the end-of-records flag.
        /// </summary>
        [EZMethodInfo(@"Retrieving RfslLeft record")]
        public EZRC GetRfslLeft(DateTime dt, ref sRfslLeft rfslLeft, bool returnDeletedRecords)
        {
            var rc = EZRC.Successful;
            try
            {
                bool bEndOfRecType;
                rc = GetRfslLeft(dt, ref rfslLeft, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Finds the newest record of the pen dated at or before dt. It accepts that record only if
        /// it falls on the same calendar day as dt and passes the deleted filter. Example: dt is
        /// day 10 at 14:00. A record from day 10 at 08:00 is returned, while a latest record from
        /// day 9 gives RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo(@"Retrieving rfsl left record")]
        private EZRC GetRfslLeft(DateTime dt, ref sRfslLeft rfslLeft, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            var rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (_database != null && _database.Connected)
                {
                    // The pen ID is saved because Read and Next overwrite the struct, and the
                    // fallback must stay on this pen.
                    var penId = rfslLeft.penID;

                    try
                    {
                        rfslLeft.dateTime = dt.Ticks * -1;
                        var db4RC = _database.Read(rfslLeft);
                        // bFound joins the three tests a direct hit must pass: a successful read,
                        // the deleted filter and the same calendar day.
                        var bFound = db4RC == DB4RC.Successful && (returnDeletedRecords || rfslLeft.deletedFlag == 0) && new DateTime(rfslLeft.dateTime * -1).Date == dt.Date;
                        if (!bFound)
                        {
                            if (db4RC == DB4RC.RecNotFound)
                            {
                                db4RC = _database.Next(rfslLeft);
                                if (db4RC != DB4RC.Successful || rfslLeft.penID != penId || !(returnDeletedRecords || rfslLeft.deletedFlag == 0) || new DateTime(rfslLeft.dateTime * -1).Date != dt.Date)
                                {
                                    if (db4RC == DB4RC.Successful)
                                    {
                                        db4RC = DB4RC.RecNotFound;
                                    }
                                    else
                                    {
                                        bEndOfRecType = true;
                                    }
                                }
                            }
                            else if (db4RC == DB4RC.Successful)
                            {
                                // A record read at dt that fails the tests is a miss. Next is not
                                // tried in that case.
                                db4RC = DB4RC.RecNotFound;
                            }
                        }

                        // Misses and database codes alike are logged with the date and pen and
                        // returned as RequestNotSuccessful. On this path dateTime stays in key
                        // form.
                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, $"Date: {dt.ToString("G")}, PenID: {penId}", db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Reached only on success, giving the caller positive ticks.
                        rfslLeft.dateTime *= -1;
                    }
                    catch (DB4Exception exception)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), $"Date: {dt.ToString("G")}, PenID: {penId}", exception, EZErrorLevel.cCritical);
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
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Hands pens and results on with false for returnDeletedRecords. Any result other than
        /// Successful is logged again as critical, and an exception becomes Failed.
        /// </summary>
        [EZMethodInfo(@"Retrieving rfsl left records for specific pens")]
        public EZRC GetRfslLefts(DateTime dt, ArrayList pens, ref ArrayList results)
        {
            var rc = EZRC.Successful;
            try
            {
                rc = GetRfslLefts(dt, pens, ref results, false);
                if (rc != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception exception)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion
    }
}
