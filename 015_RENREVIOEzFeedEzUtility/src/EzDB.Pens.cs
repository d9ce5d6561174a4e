/*
 * Reads and writes time-versioned pen records and ration/premix ingredient tolerance items through
 * the shared _database connection. Each stored record is keyed by its IDs plus its date as negated
 * ticks, so the code treats newer versions of one ID as coming before older ones in key order.
 * Readers search with -dt.Ticks; on an exact miss they take the record Next returns, which is the
 * newest version dated before dt if it still has the same IDs. Writers negate the caller's
 * positive ticks before Add or Update and flip them back afterwards. Methods return an EZRC code
 * and catch and log exceptions to Errors; GetPens switches on Errors.SupressErrors while it probes
 * pen IDs one by one.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Use this class to perform database functions.
    /// </summary>
    public partial class EzDB : EZfeed.Common.Interfaces.IEZfeedSync
    {
        #region RATION METHODS
        /// <summary>
        /// Calls the full overload with deleted items left out and passes its code through, adding
        /// a second, generic critical entry to Errors when that call does not succeed. Items are
        /// appended to results, which is not cleared first.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient tolerance item records for a specific ration/premix ingredient")]
        public EZRC GetRtnIngrTolItems(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetRtnIngrTolItems(dt, rtnID, ingrID, subRtnIngrID, ref results, false);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Walks tolerance IDs upward from 0 for one ration, ingredient and sub-ingredient,
        /// collecting for each tolerance ID the version in force at dt, with positive ticks. The
        /// loop runs while reads return zero and stops at any other read code, at a DB4Exception
        /// (which also sets Failed), or when Next leaves the rtn/ingr/sub key.
        /// </summary>
        [EZMethodInfo("Retrieving ration/premix ingredient tolerance item records for a specific ration/premix ingredient")]
        public EZRC GetRtnIngrTolItems(DateTime dt, int rtnID, int ingrID, int subRtnIngrID, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // A null database and a closed connection both take the fatal branch below, and
                // results is left untouched.
                if ((_database != null) && (_database.Connected))
                {
                    // The tolerance ID to look up next. It can jump forward past gaps because it
                    // is reloaded from whatever record Next lands on.
                    int index = 0;
                    // One buffer is reused for every key and read, so results receive clones
                    // rather than this instance.
                    sRtnIngrTolItem rtnIngrTolItem = new sRtnIngrTolItem();
                    DB4RC readRc = DB4RC.OK; // Return value of read
                    while (readRc == 0) // Loop until can't read record 
                    {
                        try
                        {
                            bool bReadOK = false;
                            // The whole key is set again on each pass because a missed Read or a
                            // Next overwrites the buffer with another record's values.
                            rtnIngrTolItem.rtnID = rtnID;
                            rtnIngrTolItem.ingrID = ingrID;
                            rtnIngrTolItem.subRtnIngrID = subRtnIngrID;
                            rtnIngrTolItem.tolID = index;
                            // Searching with -dt.Ticks asks for the version stamped exactly at dt.
                            rtnIngrTolItem.dateTime = dt.Ticks * -1;

                            readRc = _database.Read(rtnIngrTolItem);
                            if (readRc == 0)
                            {
                                // A deleted version still counts as read, so index moves on and
                                // this tolerance ID yields nothing instead of an older version.
                                if (returnDeletedRecords || rtnIngrTolItem.deletedFlag == 0)
                                {
                                    // Flipped back to positive ticks before the copy is taken, so
                                    // returned items hold real dates.
                                    rtnIngrTolItem.dateTime *= -1;
                                    results.Add(rtnIngrTolItem.Clone());
                                }

                                bReadOK = true;
                            }
                            else if (readRc == DB4RC.NotFound)
                            {
                                // After a missed Read the code relies on Next returning the record
                                // just past the search key. For the same IDs, that record is the
                                // newest version dated before dt.
                                readRc = _database.Next(rtnIngrTolItem);
                                // A record with a different rtn/ingr/sub key ends the scan through
                                // the break below. A different tolID is allowed, which is how gaps
                                // are crossed.
                                if ((readRc == 0) &&
                                    (rtnIngrTolItem.rtnID == rtnID) && (rtnIngrTolItem.ingrID == ingrID) &&
                                    (rtnIngrTolItem.subRtnIngrID == subRtnIngrID))
                                {
                                    // Next may have crossed into a later tolerance ID, whose first
                                    // record is that ID's newest version and may be dated after
                                    // dt. Example: probing tolID 2 at day 10 with no tolID 2 rows
                                    // lands on tolID 3's day-12 version. That version fails this
                                    // test and bReadOK stays false, so the next pass re-reads
                                    // tolID 3 at day 10.
                                    DateTime dtRtn = new DateTime(rtnIngrTolItem.dateTime * -1);
                                    if (dtRtn <= dt)
                                    {
                                        if (returnDeletedRecords || rtnIngrTolItem.deletedFlag == 0)
                                        {
                                            rtnIngrTolItem.dateTime *= -1;
                                            results.Add(rtnIngrTolItem.Clone());
                                        }

                                        bReadOK = true;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }

                            // Picks up the tolerance ID actually read. After Next this can be a
                            // later ID, so gaps are jumped over rather than probed one by one.
                            index = rtnIngrTolItem.tolID;
                            // Advances only after a version was taken or skipped as deleted.
                            // Otherwise the same ID is retried with an exact-date lookup, as in
                            // the example above.
                            if (bReadOK)
                            {
                                index++;
                            }
                        }
                        catch (DB4Exception dbEx)
                        {
                            // Items already appended stay in results even though Failed is
                            // returned.
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            rc = EZRC.Failed;
                            break;
                        }
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Adds a new tolerance item version. The current user and device IDs are stamped into the
        /// ref item, the date is negated for Add and flipped back on success, so the caller ends
        /// with positive ticks. Any nonzero Add result, DuplicateRecord included, returns
        /// RequestNotSuccessful; unlike PutPen, a duplicate is not turned into an Update, and no
        /// sync updates are created.
        /// </summary>
        [EZMethodInfo("Adding/updating ration/premix ingredient tolerance item record")]
        public EZRC PutRtnIngrTolItem(ref sRtnIngrTolItem rtnIngrTolItem)
        {
            EZRC rc = EZRC.Successful;

            // Runs outside the try block, so anything it throws reaches the caller instead of
            // being logged.
            CheckMachineDateChanged(true);

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    DB4RC addRC;

                    try
                    {
                        rtnIngrTolItem.userID = UserID;
                        rtnIngrTolItem.devicID = DeviceID;
                        // Stored form: for example, 5 ticks becomes -5, which places newer
                        // versions ahead of older ones.
                        rtnIngrTolItem.dateTime *= -1;

                        addRC = _database.Add(rtnIngrTolItem);
                        if (addRC != 0)
                        {
                            // The sign test restores positive ticks for the message whatever state
                            // the date is in.
                            if (rtnIngrTolItem.dateTime < 0)
                            {
                                rtnIngrTolItem.dateTime = rtnIngrTolItem.dateTime * (-1);
                            }
                            DateTime dt = new DateTime(rtnIngrTolItem.dateTime);
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, TolID: {4}",
                                    dt.ToString("G"),
                                    rtnIngrTolItem.rtnID,
                                    rtnIngrTolItem.ingrID,
                                    rtnIngrTolItem.subRtnIngrID,
                                    rtnIngrTolItem.tolID), addRC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Success path: the caller's ref item gets its positive ticks back.
                        rtnIngrTolItem.dateTime *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        // The exception may come before or after the negation, so the sign decides
                        // whether to flip back. The item therefore leaves with positive ticks on
                        // this path too.
                        if (rtnIngrTolItem.dateTime < 0)
                        {
                            rtnIngrTolItem.dateTime = rtnIngrTolItem.dateTime * (-1);
                        }
                        DateTime dt = new DateTime(rtnIngrTolItem.dateTime);

                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, TolID: {4}",
                                dt.ToString("G"),
                                rtnIngrTolItem.rtnID,
                                rtnIngrTolItem.ingrID,
                                rtnIngrTolItem.subRtnIngrID,
                                rtnIngrTolItem.tolID),
                            e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion


        #region PEN METHODS

        /// <summary>
        /// Finds the highest pen ID stored and returns one above it in penID.
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for pen record")]
        public EZRC GetNextAvailablePenID(out int penID)
        {
            EZRC rc = EZRC.Successful;
            penID = 0;
            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        sPen pen = new sPen();
                        // A search key above any other pen ID. The dateTime is left at its
                        // default.
                        pen.penID = Int32.MaxValue;
                        // The result is ignored. This Read only sets the cursor position that Prev
                        // steps back from.
                        DB4RC readRc = _database.Read(pen);
                        // Prev gives the record just before the search key, taken here as the one
                        // with the highest pen ID.
                        readRc = _database.Prev(pen);
                        if (readRc == DB4RC.Successful)
                        {
                            // With no pen records, penID stays 0 and the call still returns
                            // Successful. A database exception returns Failed. If the highest ID is
                            // Int32.MaxValue, adding 1 wraps to a negative value in an unchecked
                            // context.
                            penID = pen.penID + 1;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Returns the pen's version in force at dt, with deleted versions treated as missing. A
        /// failure is logged twice: once in detail by the core lookup and once generically here.
        /// </summary>
        [EZMethodInfo("Retrieving pen record")]
        public EZRC GetPen(DateTime dt, ref sPen pen)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetPen(dt, ref pen, false);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// The end-of-record-type flag from the core lookup is discarded here; only GetPens uses
        /// it.
        /// </summary>
        [EZMethodInfo("Retrieving pen record")]
        public EZRC GetPen(DateTime dt, ref sPen pen, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                bool bEndofRecType;
                rc = GetPen(dt, ref pen, returnDeletedRecords, out bEndofRecType);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// On entry pen.penID names the pen. On success pen holds that pen's newest version dated
        /// at or before dt, with positive ticks. Returns RequestNotSuccessful when there is no
        /// usable version, and bEndOfRecType then tells GetPens whether anything follows the search
        /// position. On failure pen holds whatever the last read left in it, which can be another
        /// pen's record or a negated date.
        /// </summary>
        [EZMethodInfo("Retrieving pen record")]
        private EZRC GetPen(DateTime dt, ref sPen pen, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        // Saved because Next overwrites pen.penID with the ID of the record it
                        // lands on.
                        int penIDCheck = pen.penID;
                        pen.dateTime = dt.Ticks * -1;

                        DB4RC readRc = _database.Read(pen);
                        if (readRc == DB4RC.Successful)
                        {
                            // A deleted exact hit becomes NotFound, so it fails like a missing
                            // pen. There is no fallback to an older version.
                            if (returnDeletedRecords || pen.deletedFlag == 0)
                            {
                                pen.dateTime *= -1;
                            }
                            else
                            {
                                readRc = DB4RC.NotFound;
                            }
                        }
                        else if (readRc == DB4RC.NotFound)
                        {
                            bool bFound = false;
                            // For the same pen, Next gives the newest older version. Otherwise it
                            // gives the first record of a higher pen ID.
                            readRc = _database.Next(pen);
                            // No date test follows because, by key order, a same-pen record after
                            // the search key is already dated before dt.
                            if (readRc == DB4RC.Successful && pen.penID == penIDCheck)
                            {
                                if (returnDeletedRecords || pen.deletedFlag == 0)
                                {
                                    pen.dateTime *= -1;
                                    bFound = true;
                                }
                            }
                            if (!bFound)
                            {
                                // Next succeeded but gave a deleted version or another pen's
                                // record. This pen ID is simply absent at dt, and GetPens moves on
                                // to the next one.
                                if (readRc == DB4RC.Successful) //Next recType reached
                                {
                                    readRc = DB4RC.NotFound;
                                }
                                else
                                {
                                    // Next itself failed, so nothing follows the search position.
                                    // bEndOfRecType becomes true only here and in the DB4Exception
                                    // handler.
                                    bEndOfRecType = true;
                                }
                            }
                        }

                        if (readRc != DB4RC.Successful)
                        {
                            // GetPens sets SupressErrors, so misses during its scan are not logged
                            // here. Direct callers get this detailed entry.
                            if (Errors.SupressErrors == false)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                    string.Format("Date: {0}, PenID: {1}",
                                        dt.ToString("G"),
                                        pen.penID), readRc, EZErrorLevel.cCritical);
                            }
                            return EZRC.RequestNotSuccessful;
                        }
                        // Retrieved pen record is successful.
                    }
                    catch (DB4Exception e)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), pen.penID), e, EZErrorLevel.cCritical);
                        // Also ends a GetPens scan on a database exception instead of probing
                        // further IDs.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Calls the full overload with deleted pens left out. Pens are appended to results, which
        /// is not cleared.
        /// </summary>
        [EZMethodInfo("Retrieving pen records")]
        public EZRC GetPens(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                rc = GetPens(dt, ref results, false);
                if (rc != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Collects, for every pen ID from 0 upward, that pen's version in force at dt, appended to
        /// results with positive ticks. Returns Successful even though the last lookup always
        /// fails. It returns Failed only when there is no connection or an unexpected exception.
        /// </summary>
        [EZMethodInfo("Retrieving pen records")]
        public EZRC GetPens(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            
            // Silences the core lookup's per-miss logging during the scan. Both return paths below
            // set it back to false, not to any earlier value.
            Errors.SupressErrors = true;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    int index = 0;
                    bool bEndOfRecType = false;
                    while (!bEndOfRecType)
                    {
                        // A fresh sPen on each pass means an added pen is never overwritten by the
                        // next lookup, so no Clone is needed.
                        sPen pen = new sPen();
                        pen.penID = index;

                        // Example: pens 0, 1 and 3 exist. IDs 0 and 1 hit. ID 2 misses because
                        // Next lands on pen 3, which leaves the flag false. ID 3 hits. ID 4 misses
                        // with Next failing, which sets the flag and ends the loop. The cost grows
                        // with the highest pen ID, not with the number of pens.
                        rc = GetPen(dt, ref pen, returnDeletedRecords, out bEndOfRecType);
                        if (rc == EZRC.Successful)
                        {
                            results.Add(pen);
                        }
                        else
                        {
                            // Reached for every miss, including the final lookup that ends the
                            // loop.
                            Errors.ClearLastStackTraceError();
                        }

                        index++;
                    }
                    // The final lookup always reports failure, so its code is replaced here.
                    rc = EZRC.Successful;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                Errors.SupressErrors = false;
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            Errors.SupressErrors = false;
            return rc;
        }

        /// <summary>
        /// Writes a pen version, replacing a stored record that has the same pen ID and date. The
        /// user and device IDs are stamped in, the date is negated, the record is added or updated,
        /// sync updates are created, and then the ticks are flipped back to positive. A failing
        /// CreateSyncUpdates is logged and its code returned, but the record stays written.
        /// </summary>
        [EZMethodInfo("Adding/updating pen record")]
        public EZRC PutPen(ref sPen pen)
        {
            EZRC rc = EZRC.Successful;

            CheckMachineDateChanged(true);

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    DB4RC addRc;

                    try
                    {
                        pen.userID = UserID;
                        pen.devicID = DeviceID;
                        pen.dateTime *= -1;

                        addRc = _database.Add(pen);
                        // The same pen ID and date are already stored.
                        if (addRc == DB4RC.DuplicateRecord) // Replace dup record
                        {
                            // Read fills readPen with the stored record, so the copy keeps pen's
                            // new values intact for the Update that follows.
                            sPen readPen = (sPen)pen.Clone(); // Save pen data to be replaced
                            addRc = _database.Read(readPen, true); // Position to read record
                            // Read's code is overwritten here, so only Update's result decides
                            // success.
                            addRc = _database.Update(pen);
                        }

                        if (addRc != 0)
                        {
                            if (pen.dateTime < 0)
                            {
                                pen.dateTime = pen.dateTime * (-1);
                            }
                            DateTime dt = new DateTime(pen.dateTime);
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                string.Format("Date: {0}, PenID: {1}",
                                    dt.ToString("G"),
                                    pen.penID), addRc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Called while pen.dateTime is still in its stored, negated form.
                        rc = CreateSyncUpdates(pen);
                        if (rc != EZRC.Successful)
                        {
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        
                        // Also reached when sync fails, so the caller gets positive ticks back
                        // whenever the write itself went through.
                        pen.dateTime *= -1;
                    }
                    catch (DB4Exception e)
                    {
                        if (pen.dateTime < 0)
                        {
                            pen.dateTime = pen.dateTime * (-1);
                        }
                        DateTime dt = new DateTime(pen.dateTime);

                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                            string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), pen.penID), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Collects each pen's version in force now, in pen ID order. Unlike GetPens, deleted
        /// versions are included, and gaps in pen IDs are skipped by jumping to whatever pen Next
        /// finds.
        /// </summary>
        [EZMethodInfo("Retrieving all current pen records")]
        public EZRC GetPenRecs_AllCurrent(out ArrayList pens)
        {
            // A new list is created even if the method then fails.
            pens = new ArrayList();
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        sPen pen = new sPen();
                        int index = 0; // pen.penID
                        DB4RC readRc = DB4RC.OK; // Return value of read
                        while (readRc == 0) // Loop until can't read record
                        {
                            pen.penID = index;
                            // DateTime.Now is read again on each pass, so the cut-off moves
                            // forward slightly during the scan.
                            pen.dateTime = System.DateTime.Now.Ticks * -1;

                            readRc = _database.Read(pen);
                            if (readRc == 0)
                            {
                                pen.dateTime *= -1;
                                // Cloned because the same pen buffer is reused for every read.
                                pens.Add(pen.Clone());
                            }
                            else if (readRc == DB4RC.NotFound)
                            {
                                readRc = _database.Next(pen);
                                if (readRc == 0)
                                {
                                    // Jumps to the pen Next found; the index++ below then moves
                                    // past it. A gap in IDs therefore costs one Read and one Next.
                                    index = pen.penID;
                                    pen.dateTime *= -1;
                                    pens.Add(pen.Clone());
                                }
                            }
                            // The loop ends when Next fails. A database exception is logged and
                            // Failed is returned.
                            index++;
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Returns a Hashtable from pen ID to a copy of that pen's version in force at end. Pens
        /// are kept if that version is not deleted or is dated after start. Example with start at
        /// day 10: a pen whose version at end is deleted and dated day 12 is kept, while one dated
        /// day 8 is dropped. With returnDeletedRecords false, GetPens already leaves deleted pens
        /// out, so every pen it returns is kept.
        /// </summary>
        [EZMethodInfo("Retrieving last active pen records over a date range")]
        public EZRC GetPenRecs_LastActive(DateTime start, DateTime end, out Hashtable pens, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            pens = new Hashtable();

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    ArrayList endPens = new ArrayList();
                    // GetPens returns positive ticks, so they compare directly with start.Ticks
                    // below. If GetPens fails, the failure is logged and its code returned with an
                    // empty table.
                    rc = GetPens(end, ref endPens, returnDeletedRecords);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sPen pen in endPens)
                        {
                            try
                            {
                                if ((pen.deletedFlag == 0) ||
                                    (pen.dateTime > start.Ticks))
                                {
                                    // Hashtable.Add throws on a repeated key. The catch below logs
                                    // that pen and the loop carries on with the next one.
                                    pens.Add(pen.penID, pen.Clone());
                                }
                            }
                            catch (System.Exception e)
                            {
                                try
                                {
                                    // The DateTime constructor throws for out-of-range ticks. That
                                    // lands in the fallback catch, which logs without the record
                                    // details.
                                    if (pen.dateTime < 0)
                                    {
                                        pen.dateTime = pen.dateTime * (-1);
                                    }
                                    DateTime dt = new DateTime(pen.dateTime);
                                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                                        string.Format("Date: {0}, PenID: {1}", dt.ToString("G"), pen.penID), e, EZErrorLevel.bException);
                                }
                                catch (System.Exception)
                                {
                                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                                }
                            }
                        }
                    }
                    else
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// For every key already in pens, replaces the value with a list of that pen's versions
        /// covering start to end, newest first, built by the overload below. Whatever values the
        /// table held before are discarded. A pen whose lookup fails gets an empty list and a log
        /// entry, and the method still returns Successful when connected.
        /// </summary>
        [EZMethodInfo("Retrieving all pen records over a date range")]
        public EZRC GetPenRecs_All2(DateTime start, DateTime end, ref Hashtable pens)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    int penID = 0;
                    // The keys are copied first because assigning pens[penID] while looping over
                    // pens.Keys would invalidate that enumeration.
                    ArrayList keys = new ArrayList(pens.Keys);
                    for (int i = 0; i < keys.Count; i++)
                    {
                        try
                        {
                            // A key that is not an int throws InvalidCastException here. It is
                            // caught below, and that key's value is left as it was.
                            penID = (int)keys[i];
                            ArrayList penRecs = new ArrayList();
                            rc = GetPenRecs_All2(start, end, penID, ref penRecs);
                            if (rc != EZRC.Successful)
                            {
                                // Partial results are dropped, so a failed pen never carries an
                                // incomplete history.
                                penRecs.Clear();
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                            pens[penID] = penRecs;
                        }
                        catch (System.Exception e)
                        {
                            try
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                                        string.Format("PenID: {0}", penID), e, EZErrorLevel.bException);
                            }
                            catch (System.Exception)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                            }
                        }
                    }
                    rc = EZRC.Successful;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Appends to penRecs every version of penID from the one in force at end back to the one
        /// in force at start, newest first, with positive ticks. Deleted versions are included, and
        /// penRecs is not cleared.
        /// </summary>
        [EZMethodInfo("Retrieving all pen records over a date range for a specific pen")]
        public EZRC GetPenRecs_All2(DateTime start, DateTime end, int penID, ref ArrayList penRecs)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        sPen pen = new sPen();
                        pen.penID = penID;
                        pen.dateTime = end.Ticks * -1;

                        // An exact hit at end is added. Either way the cursor is left at the
                        // search key for the Next calls below.
                        DB4RC readRc = _database.Read(pen);
                        if (readRc == 0)
                        {
                            pen.dateTime *= -1;
                            penRecs.Add(pen.Clone());
                        }

                        // Example: versions dated days 1, 5 and 9, with start at day 6 and end at
                        // day 10. The Read misses. Next gives day 9, which is added, and 9 ≥ 6 so
                        // the loop continues. Next gives day 5, which is added, and 5 < 6 so the
                        // loop stops. The result [9, 5] includes day 5 because it was the version
                        // in force at start.
                        do
                        {
                            readRc = _database.Next(pen);
                            // Stops at the end of data or at another pen's record, even if start
                            // was not reached.
                            if ((readRc != 0) || (penID != pen.penID))
                            {
                                break;
                            }

                            pen.dateTime *= -1;
                            penRecs.Add(pen.Clone());
                        }
                        while (pen.dateTime >= start.Ticks);
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }


        /// <summary>
        /// Sets the classification on every version of pen iPenID dated on or after dtStart,
        /// walking from newest to oldest. It also clears the import fields the new classification
        /// does not use. A failed Update is logged per record, but the walk continues and the
        /// method still returns Successful.
        /// </summary>
        [EZMethodInfo("Updating pen classification in pen records to current date")]
        public EZRC UpdatePenClassification(DateTime dtStart, int iPenID, byte bPenClassification)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        sPen pen = new sPen();
                        // The key (iPenID - 1, -1) sits after every stored version of the previous
                        // pen, so the first Next reaches the newest version of iPenID.
                        pen.penID = iPenID - 1;
                        pen.dateTime = -1;
                        // The result is not used. This Read only positions the cursor.
                        DB4RC readRc = _database.Read(pen);
                        while (true)
                        {
                            readRc = _database.Next(pen, true);
                            if ((readRc != 0) || (iPenID != pen.penID))
                            {
                                break;
                            }
                            // In stored form a newer version is more negative, so a value above
                            // -dtStart.Ticks means a version dated before dtStart. Example:
                            // versions on days 1, 5 and 9 with dtStart at day 5. Day 9 and day 5
                            // are updated, and day 1 ends the loop.
                            if (pen.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }
                            pen.penClassification = bPenClassification;
                            // CloseUp and Faroff keep importLact. The other listed classifications
                            // clear it as well. Any classification not listed leaves every import
                            // field unchanged.
                            switch ((PenClassification)pen.penClassification)
                            {
                                case PenClassification.CloseUp:
                                case PenClassification.Faroff:
                                    {
                                        // Zero all "importTd" properties since not the correct classification
                                        pen.importDIM = 0;
                                        pen.importTdMilk = 0;
                                        pen.importTdBf = 0;
                                        pen.importTdProt = 0;
                                        pen.importTdSnf = 0;
                                        pen.importTdLactose = 0;
                                        pen.importTdOs = 0;
                                        pen.importTdScc = 0;
                                        pen.importTdMun = 0;
                                        break;
                                    }
                                case PenClassification.HfrBreedAge:
                                case PenClassification.HfrPreBreed:
                                case PenClassification.Other:
                                case PenClassification.None:
                                    {
                                        // Zero all "import" properties since not the correct classification
                                        pen.importLact = 0;
                                        pen.importDIM = 0;
                                        pen.importTdMilk = 0;
                                        pen.importTdBf = 0;
                                        pen.importTdProt = 0;
                                        pen.importTdSnf = 0;
                                        pen.importTdLactose = 0;
                                        pen.importTdOs = 0;
                                        pen.importTdScc = 0;
                                        pen.importTdMun = 0;
                                        break;
                                    }
                            }
                            // pen still holds the negated date from the read, so the record is
                            // written back in stored form.
                            readRc = _database.Update(pen);
                            if (readRc != DB4RC.Successful)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, readRc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>
        /// Uses the same walk as UpdatePenClassification, setting valuePerHd on each version of the
        /// pen from the newest back to dtStart.
        /// </summary>
        [EZMethodInfo("Updating pen animal value (per head) in pen records to current date")]
        public EZRC UpdatePenAnimalValue(DateTime dtStart, int iPenID, double dValuePerHd)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        sPen pen = new sPen();
                        // Positions after the previous pen's versions, so Next starts at this
                        // pen's newest one.
                        pen.penID = iPenID - 1;
                        pen.dateTime = -1;
                        DB4RC readRc = _database.Read(pen);
                        while (true)
                        {
                            readRc = _database.Next(pen, true);
                            if ((readRc != 0) || (iPenID != pen.penID))
                            {
                                break;
                            }
                            if (pen.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }
                            pen.valuePerHd = dValuePerHd;
                            // A failed Update is logged and the walk goes on to older versions. rc
                            // is not changed.
                            readRc = _database.Update(pen);
                            if (readRc != DB4RC.Successful)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, readRc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }


        /// <summary>
        /// Uses the same walk as UpdatePenClassification, setting capacity on each version of the
        /// pen from the newest back to dtStart. Update failures are logged without changing the
        /// returned code.
        /// </summary>
        [EZMethodInfo("Updating pen capacity in pen records to current date")]
        public EZRC UpdatePenCapacity(DateTime dtStart, int iPenID, int capacity)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        sPen pen = new sPen();
                        pen.penID = iPenID - 1;
                        pen.dateTime = -1;
                        DB4RC readRc = _database.Read(pen);
                        while (true)
                        {
                            readRc = _database.Next(pen, true);
                            if ((readRc != 0) || (iPenID != pen.penID))
                            {
                                break;
                            }
                            // The walk stops at the first version dated before dtStart.
                            if (pen.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }
                            pen.capacity = capacity;
                            readRc = _database.Update(pen);
                            if (readRc != DB4RC.Successful)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, readRc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        
        /// <summary>
        /// Uses the same walk as UpdatePenClassification, setting milkingsPerDay on each version of
        /// the pen from the newest back to dtStart. Update failures are logged without changing the
        /// returned code.
        /// </summary>
        [EZMethodInfo("Updating pen milkingsPerDay in pen records to current date")]
        public EZRC UpdatePenMilkingsPerDay(DateTime dtStart, int iPenID, byte milkingsPerDay)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if ((_database != null) && (_database.Connected))
                {
                    try
                    {
                        sPen pen = new sPen();
                        pen.penID = iPenID - 1;
                        pen.dateTime = -1;
                        DB4RC readRc = _database.Read(pen);
                        while (true)
                        {
                            readRc = _database.Next(pen, true);
                            if ((readRc != 0) || (iPenID != pen.penID))
                            {
                                break;
                            }
                            // The walk stops at the first version dated before dtStart; versions
                            // dated exactly dtStart are still updated.
                            if (pen.dateTime > dtStart.Ticks * -1)
                            {
                                break;
                            }
                            pen.milkingsPerDay = milkingsPerDay;
                            readRc = _database.Update(pen);
                            if (readRc != DB4RC.Successful)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, readRc, EZErrorLevel.cCritical);
                            }
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (System.Exception e)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        #endregion
    }
}
