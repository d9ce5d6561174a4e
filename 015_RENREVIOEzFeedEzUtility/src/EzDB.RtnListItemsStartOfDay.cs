/*
 * Reads and writes return-list item records, a single date/time record, a scale ticket counter and
 * start-of-day records through _database, logging each problem to Errors and returning an EZRC
 * code. Dated records are stored with their ticks negated, so a read keyed on a time either hits
 * that exact record or, through Next, reaches what the code treats as the newest record dated
 * before it. On success the getters flip the sign back before handing a record out, and the Put
 * methods negate on the way in and give the caller positive ticks back afterwards. PutRtnListItem
 * and PutStartOfDay first run CheckMachineDateChanged, which compares the clock with the stored
 * date/time record and may ask the user through a dialog or close the application, and they queue
 * a sync record with CreateSyncUpdates after a successful write. Each method that touches
 * _database directly first checks that it is non-null and connected, and returns Failed otherwise.
 */
using System;
using System.Collections;
using System.Reflection;

using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;


namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB :  EZfeed.Common.Interfaces.IEZfeedSync
    {
        #region - Methods -

        #region ***NEW RtnList Methods***

        /// <summary>
        /// Returns one more than the highest subItemID stored under the rtnListID, defType and
        /// itemID prefix, or 0 when that prefix has no record. Example: with subItemIDs 0, 1 and 2
        /// stored, Prev lands on 2 and subItemID comes out as 3. The key's dateTime is left at its
        /// default, so the lookup relies only on the prefix and the int.MaxValue subItemID sorting
        /// after every stored record of it.
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for rtn list item record")]
        public EZRC GetNextAvailableRLSubItemID(int rtnListID, RLIDefType defType, int itemID, out int subItemID)
        {
            EZRC ezRC = EZRC.Successful;
            subItemID = 0;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sRtnListItem rtnListItem = new sRtnListItem();
                        rtnListItem.rtnListID = rtnListID;
                        rtnListItem.defType = (short)defType;
                        rtnListItem.itemID = itemID;
                        rtnListItem.subItemID = int.MaxValue;

                        // The Read only positions the cursor; its return code is overwritten by
                        // Prev and never checked.
                        DB4RC db4RC = _database.Read(rtnListItem);
                        db4RC = _database.Prev(rtnListItem);

                        // Prev can land on a record with another prefix when this one has none. In
                        // that case the result is 0 and the method still returns Successful. A
                        // database exception also gives 0, but returns Failed.
                        if (rtnListItem.rtnListID == rtnListID && rtnListItem.defType == (short)defType && rtnListItem.itemID == itemID && db4RC == DB4RC.Successful)
                        {
                            subItemID = rtnListItem.subItemID + 1;
                        }
                        else
                        {
                            subItemID = 0;
                        }
                    }
                    catch (DB4Exception e4)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), e4, EZErrorLevel.bException);
                        subItemID = 0;
                        ezRC = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Overload that leaves deleted versions out; on failure it adds its own critical entry to
        /// Errors on top of the entries the inner call already logged.
        /// </summary>
        [EZMethodInfo("Retrieving rtn list item record")]
        public EZRC GetRtnListItem(DateTime dt, int rtnListID, RLIDefType defType, int itemID, int subItemID, ref sRtnListItem rtnListItem)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = GetRtnListItem(dt, rtnListID, defType, itemID, subItemID, ref rtnListItem, false);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Overload that lets the caller include deleted versions; the end-of-records flag from the
        /// private overload is discarded.
        /// </summary>
        [EZMethodInfo("Retrieving rtn list item record")]
        public EZRC GetRtnListItem(DateTime dt, int rtnListID, RLIDefType defType, int itemID, int subItemID, ref sRtnListItem rtnListItem, bool returnDeletedRecords)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                bool bDumhju;
                ezRC = GetRtnListItem(dt, rtnListID, defType, itemID, subItemID, ref rtnListItem, returnDeletedRecords, out bDumhju);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Fetches the version of one item key (rtnListID, defType, itemID, subItemID) in effect at
        /// dt. An exact hit on the negated time is used directly; otherwise Next moves to the
        /// following record, which is accepted only if all four key fields still match. Returns
        /// RequestNotSuccessful when no usable version exists.
        /// </summary>
        [EZMethodInfo("Retrieving rtn list item record")]
        private EZRC GetRtnListItem(DateTime dt, int rtnListID, RLIDefType defType, int itemID, int subItemID, ref sRtnListItem rtnListItem, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC ezRC = EZRC.Successful;
            // Set only when Next returns no record or a database exception occurs, not when Next
            // lands on another item's record.
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    rtnListItem.rtnListID = rtnListID;
                    rtnListItem.defType = (short)defType;
                    rtnListItem.itemID = itemID;
                    rtnListItem.subItemID = subItemID;
                    // Negated ticks put later times first. Example: a version stored at 900 ticks
                    // has key -900, which follows -1000, so a lookup at 1000 ticks with no exact
                    // match reaches it through Next.
                    rtnListItem.dateTime = -1 * dt.Ticks;

                    try
                    {
                        DB4RC db4RC = _database.Read(rtnListItem);

                        if ((returnDeletedRecords || rtnListItem.deletedFlag == 0) && db4RC == DB4RC.Successful)
                        {
                            // Flips the time back to positive ticks; on the failure paths below
                            // the record keeps the negated value and other fields the read left in
                            // it.
                            rtnListItem.dateTime *= -1;
                        }
                        else if (db4RC == DB4RC.RecordNotInPhysicalOrder)
                        {
                            // Not an exact time match, so step to the next key, which may belong
                            // to another item or list; hence the field checks that follow.
                            db4RC = _database.Next(rtnListItem);

                            if ((returnDeletedRecords || rtnListItem.deletedFlag == 0) &&
                                db4RC == DB4RC.Successful && rtnListItem.rtnListID == rtnListID && rtnListItem.defType == (short)defType && rtnListItem.itemID == itemID && rtnListItem.subItemID == subItemID)
                            {
                                rtnListItem.dateTime *= -1;
                            }
                            else if (db4RC == DB4RC.Successful)
                            {
                                // Next found a record, but it belongs to another key or is a
                                // deleted version that was not asked for; both are reported as not
                                // found.
                                db4RC = DB4RC.RecordNotInPhysicalOrder;
                            }
                            else
                            {
                                // Next returned no record, which is reported as the end of this
                                // record type.
                                bEndOfRecType = true;
                            }
                        }
                        else if (db4RC == DB4RC.Successful)
                        {
                            // A deleted record that was not requested is reported as not found.
                            db4RC = DB4RC.RecordNotInPhysicalOrder;
                        }

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace
                                , "Date: " + dt.ToString("G") + ", LoadListID: " + rtnListID + ", DefType: " + defType + ", ItemID: " + itemID + ", SubItemID: " + subItemID, db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e4)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", LoadListID: " + rtnListID + ", DefType: " + defType + ", ItemID: " + itemID + ", SubItemID: " + subItemID, e4, EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Shortcut that leaves deleted versions out and logs an extra critical entry when the scan
        /// fails.
        /// </summary>
        [EZMethodInfo("Retrieving load list item records for a specific rtn list")]
        public EZRC GetRtnListItems(DateTime dt, int rtnListID, ref ArrayList results)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = GetRtnListItems(dt, rtnListID, ref results, false);
                if (ezRC != EZRC.Successful)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Collects, for one rtnListID, the version of every defType/itemID/subItemID tuple that
        /// was in effect at dt. Records are appended to the caller's list, which is not cleared
        /// first, and the whole list is then sorted with RecSorter. A null list throws at the
        /// latest in Sort, which the outer catch turns into Failed.
        /// </summary>
        [EZMethodInfo("Retrieving rtn list item records for a specific rtn list")]
        public EZRC GetRtnListItems(DateTime dt, int rtnListID, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Scan cursor: it starts at the lowest key of the list and is moved past each
                    // tuple once that tuple's version has been handled.
                    int itemID = 0;
                    int subItemID = 0;
                    short defType = 0;
                    DB4RC resultReturnCode = DB4RC.Successful;

                    // The loop ends when Read fails with any code other than
                    // RecordNotInPhysicalOrder, when Next returns no record, or when Next leaves
                    // the list.
                    while (resultReturnCode == DB4RC.Successful)
                    {
                        try
                        {
                            // A new record object each pass, so the entries added to results are
                            // separate objects.
                            sRtnListItem rtnListItem = new sRtnListItem();
                            rtnListItem.rtnListID = rtnListID;
                            rtnListItem.defType = defType;
                            rtnListItem.itemID = itemID;
                            rtnListItem.subItemID = subItemID;
                            rtnListItem.dateTime = -1 * dt.Ticks;
                            bool bAddItemsRead = false;

                            // Asks for the version of the current tuple dated exactly at dt.
                            resultReturnCode = _database.Read(rtnListItem);

                            if (resultReturnCode == DB4RC.Successful)
                            {
                                if (returnDeletedRecords || rtnListItem.deletedFlag == 0)
                                {
                                    rtnListItem.dateTime *= -1;
                                    results.Add(rtnListItem);
                                }
                                // Set even when a deleted version is skipped, so that tuple is
                                // finished and older versions behind a deleted one are not
                                // returned.
                                bAddItemsRead = true;
                            }
                            else if (resultReturnCode == DB4RC.RecordNotInPhysicalOrder)
                            {
                                // No exact match; Next gives either an older version of the same
                                // tuple or the first record of a later tuple.
                                resultReturnCode = _database.Next(rtnListItem);

                                if (resultReturnCode == DB4RC.Successful && rtnListItem.rtnListID == rtnListID)
                                {
                                    DateTime ndt = new DateTime(rtnListItem.dateTime * -1);
                                    // A later tuple's record can be newer than dt. Example:
                                    // scanning at 1000 ticks, Next lands on item 6 whose only
                                    // version is at 1200 ticks; ndt is after dt, nothing is added,
                                    // and the next pass re-reads item 6 at dt.
                                    if (ndt <= dt)
                                    {
                                        if (returnDeletedRecords || rtnListItem.deletedFlag == 0)
                                        {
                                            rtnListItem.dateTime *= -1;
                                            results.Add(rtnListItem);
                                        }
                                        bAddItemsRead = true;
                                    }
                                }
                                else if (rtnListItem.rtnListID != rtnListID)
                                {
                                    // The record now held belongs to another list, so there is
                                    // nothing more to collect.
                                    break;
                                }
                            }

                            // Takes the key tuple of the record just read as the start of the next
                            // pass.
                            defType = rtnListItem.defType;
                            itemID = rtnListItem.itemID;
                            subItemID = rtnListItem.subItemID;
                            if (bAddItemsRead)
                            {
                                // Moving to the next subItemID steps past every version of the
                                // tuple just handled; an exact hit with no increment would be read
                                // again on every pass. When nothing was taken, the tuple is kept
                                // so it is re-read at dt.
                                subItemID++;
                            }
                        }
                        catch (DB4Exception e4)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), e4, EZErrorLevel.bException);
                            // The scan stops, but records gathered so far stay in results and are
                            // still sorted below.
                            ezRC = EZRC.Failed;
                            break;
                        }
                    }

                    // Sorts everything in results with RecSorter, including entries the caller
                    // passed in.
                    results.Sort(new RecSorter());
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// The caller passes dateTime as positive ticks. It is stored negated and restored after
        /// the sync record is made. An early return restores it too.
        /// </summary>
        [EZMethodInfo("Adding/updating rtn list item record")]
        public EZRC PutRtnListItem(ref sRtnListItem rtnListItem)
        {
            // The clock check that follows runs for its side effects and its result is ignored; it
            // can show a dialog and close the application before anything is written.
            EZRC ezRC = EZRC.Successful;

            //*** Check for date/time change and verify date and time ***
            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // dt keeps the caller's positive ticks for restoring and for messages;
                    // negative ticks make this constructor throw, and the outer catch returns
                    // Failed.
                    DateTime dt = new DateTime(rtnListItem.dateTime);

                    try
                    {
                        // Every write is stamped with the current UserID and DeviceID, replacing
                        // whatever the caller set.
                        rtnListItem.userID = UserID;
                        rtnListItem.devicID = DeviceID;
                        rtnListItem.dateTime *= -1;

                        // Only Add is tried here, with no Update fallback like the BadKey path in
                        // PutStartOfDay.
                        DB4RC db4RC = _database.Add(rtnListItem);

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Date: " + dt.ToString("G") + ", LoadListID: " + rtnListItem.rtnListID + ", DefType: " + rtnListItem.defType + ", ItemID: " + rtnListItem.itemID + ", SubItemID: " + rtnListItem.subItemID, db4RC, EZErrorLevel.cCritical);
                            // Gives the caller its positive ticks back before the early return.
                            rtnListItem.dateTime = dt.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }

                        // ************************* Add sDbUpdated record *******************
                        ezRC = CreateSyncUpdates(rtnListItem);
                        // CreateSyncUpdates sees the record in its stored, negated form; a failure
                        // there is logged, the written record stays, and that code becomes the
                        // method's result.
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        // *******************************************************************

                        rtnListItem.dateTime *= -1;
                    }
                    catch (DB4Exception e4)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnListID: " + rtnListItem.rtnListID + ", DefType: " + rtnListItem.defType + ", ItemID: " + rtnListItem.itemID + ", SubItemID: " + rtnListItem.subItemID, e4, EZErrorLevel.bException);
                        rtnListItem.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion ***NEW RtnList Methods***

        /// <summary>
        /// Reads the single date/time record, retrying when the table is locked. lockTrys counts
        /// attempts, so locks on the first and second attempts are retried at once and a third lock
        /// is reported; there is no wait between attempts.
        /// </summary>
        [EZMethodInfo("Retrieving date/time record")]
        public EZRC GetDateTime(out sDateTime dateTime)
        {
            int lockTrys = 0;
            EZRC ezRC;

            while (true)
            {
                ezRC = EZRC.RequestNotSuccessful;
                // A fresh record each attempt, so a retry never sees fields left by a failed read.
                dateTime = new sDateTime();

                try
                {
                    if (_database != null && _database.Connected)
                    {
                        try
                        {
                            lockTrys++;
                            dateTime.Initialize();
                            DB4RC db4RC = _database.Read(dateTime);

                            if (db4RC != DB4RC.Successful)
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, db4RC, EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }

                            ezRC = EZRC.Successful;
                        }
                        catch (DB4Exception e4)
                        {
                            // Only the lock code is retried; any other exception, or a third lock,
                            // gives RequestNotSuccessful.
                            if (e4.ReturnCode == DB4RETCODES.DatafileTableAlreadyLocked && lockTrys < 3)
                            {
                                continue;
                            }

                            Errors.Add(MethodInfo.GetCurrentMethod(), e4, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    else
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                        ezRC = EZRC.Failed;
                    }
                }
                catch (Exception e)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                    return EZRC.Failed;
                }

                // Reached after a successful read or the not-connected path; retries leave the
                // loop body only through the continue above.
                break;
            }

            return ezRC;
        }

        /// <summary>
        /// Writes the single date/time record, updating it when a read finds it and adding it
        /// otherwise. userID is cleared first, so the stored record never carries a user.
        /// </summary>
        [EZMethodInfo("Adding/updating date/time record")]
        public EZRC PutDateTime(sDateTime dateTime)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        dateTime.userID = 0;
                        // The existence check reads into a clone so the values being saved are not
                        // overwritten by the stored ones.
                        sDateTime dateTimeClone = (sDateTime)dateTime.Clone();
                        DB4RC db4RC = _database.Read(dateTimeClone, true);

                        if (db4RC == DB4RC.Successful)
                        {
                            db4RC = _database.Update(dateTime);
                        }
                        else
                        {
                            db4RC = _database.Add(dateTime);
                        }

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e4)
                    {
                        // A not-found or locked exception is passed over: nothing is written, yet
                        // the method returns Successful.
                        if (e4.ReturnCode != DB4RETCODES.LocalRecordNotFound
                            && e4.ReturnCode != DB4RETCODES.DatafileTableAlreadyLocked)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), e4, EZErrorLevel.bException);
                            return EZRC.Failed;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Compares the clock with the time stored by the previous call and returns whether the
        /// current time is accepted. With no readable record the current time is stored and true
        /// returned at once. A backward jump of more than 600 seconds, or a forward jump of more
        /// than three whole days, asks the user through VerifyDateTime; anything else is accepted.
        /// An accepted time is written back, so the next call compares against now.
        /// </summary>
        [EZMethodInfo("Checking machine date/time for change")]
        public bool CheckMachineDateChanged(bool bChangePending)
        {
            bool bChangeVerified = false;

            try
            {
                // Suppression is switched off again on every path below, including both catch
                // blocks.
                Errors.SupressErrors = true;
                EZRC ezRC = GetDateTime(out sDateTime dt);

                if (ezRC != EZRC.Successful)
                {
                    Errors.ClearLastStackTraceError();
                    Errors.SupressErrors = false;

                    dt = new sDateTime();
                    dt.machineDateTime = DateTime.Now.Ticks;
                    ezRC = PutDateTime(dt);

                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }

                    // true here means the clock was accepted without any comparison, even if
                    // storing it failed.
                    return true;
                }

                Errors.SupressErrors = false;
                DateTime prevMachineDateTime = new DateTime(dt.machineDateTime);
                DateTime currMachineDateTime = DateTime.Now;
                TimeSpan ts = currMachineDateTime - prevMachineDateTime;

                // Clock moved back by more than ten minutes. Example: stored 09:00, now 08:45, ts
                // is -900 seconds, so the user is asked with the change-detected wording.
                if (ts.TotalSeconds < -600)
                {
                    bChangeVerified = VerifyDateTime(bChangePending, true);
                }
                else if (ts.Days > 3)
                {
                    // ts.Days counts whole days only. Example: 3 days 23 hours forward gives Days
                    // 3 and is accepted; 4 days forward asks the user.
                    bChangeVerified = VerifyDateTime(bChangePending, false);
                }
                else
                {
                    bChangeVerified = true;
                }

                if (bChangeVerified)
                {
                    // Stores the current time, even after VerifyDateTime already stored it once on
                    // a yes answer.
                    dt.machineDateTime = currMachineDateTime.Ticks;
                    ezRC = PutDateTime(dt);

                    if (ezRC != EZRC.Successful)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }

                    bChangeVerified = true;
                }
            }
            catch (DB4Exception e)
            {
                Errors.SupressErrors = false;
                // A locked table is passed over without logging, and the method returns false.
                if (e.ReturnCode != DB4RETCODES.DatafileTableAlreadyLocked)
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                }
            }
            catch (Exception e)
            {
                Errors.SupressErrors = false;
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
            }

            return bChangeVerified;
        }

        /// <summary>
        /// Asks the user through a top-most yes/no dialog whether the clock is right;
        /// bEZfeedDetected selects wording that reports a detected change. On No it shows a closing
        /// notice, calls Application.Exit, kills the first process found under a fixed name and
        /// returns false if execution continues; bChangePending only adds a note that the pending
        /// change is not saved. On Yes it stores the current time and returns true.
        /// </summary>
        [EZMethodInfo("Verifying machine date/time")]
        private bool VerifyDateTime(bool bChangePending, bool bEZfeedDetected)
        {
            bool bChangeVerified = false;
            EZRC ezRC = EZRC.Successful;

            try
            {
                string DateTimeImportance = "The correct date and time are very important in the EZfeed program.  All information is date and time sensitive.  Do not open the program unless the date and time on your computer are correct.";
                System.Windows.Forms.DialogResult rcDiaRes = System.Windows.Forms.DialogResult.No;

                if (bEZfeedDetected)
                {
                    MessageBoxTopMost msg = new MessageBoxTopMost(System.Windows.Forms.MessageBoxButtons.YesNo, DateTimeImportance + "  EZfeed has detected a machine date/time change.  The machine date/time is currently set at " + DateTime.Now.ToString("G") + ".  Is this the correct date and time?", "Date/Time Verification");
                    rcDiaRes = msg.ShowDialog();
                }
                else
                {
                    MessageBoxTopMost msg = new MessageBoxTopMost(System.Windows.Forms.MessageBoxButtons.YesNo, DateTimeImportance + "  The machine date/time is currently set at " + DateTime.Now.ToString("G") + ".  Is this the correct date and time?", "Date/Time Verification");
                    rcDiaRes = msg.ShowDialog();
                }

                if (rcDiaRes == System.Windows.Forms.DialogResult.No)
                {
                    string msgText = "Please set the machine date/time to their correct values before returning to EZfeed.  EZfeed will now close.";
                    if (bChangePending)
                    {
                        msgText += "  The information being changed will not be saved.";
                    }

                    bChangeVerified = false;
                    MessageBoxTopMost msg = new MessageBoxTopMost(System.Windows.Forms.MessageBoxButtons.OK, msgText, "EZfeed - Closing Application");
                    msg.ShowDialog();
                    // Application.Exit asks the message loops to close and returns, so the process
                    // lookup and kill below still run.
                    System.Windows.Forms.Application.Exit();

                    System.Diagnostics.Process[] ezProc = System.Diagnostics.Process.GetProcessesByName("EZfeed CSharp");
                    if (ezProc.Length != 0)
                    {
                        // Only the first matching process is killed.
                        ezProc[0].Kill();
                    }
                }
                else
                {
                    bChangeVerified = true;

                    // *** Update timestamp in the sDateTime record ***
                    EZRC ez = GetDateTime(out sDateTime dateTime);
                    // The record is read again rather than built new, so its other stored fields
                    // are kept; a failed read skips the update silently while the method still
                    // returns true.
                    if (ez == EZRC.Successful)
                    {
                        dateTime.machineDateTime = DateTime.Now.Ticks;
                        ezRC = PutDateTime(dateTime);
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
            }

            return bChangeVerified;
        }

        /// <summary>
        /// Returns the number after the stored last-used scale ticket, kept within
        /// Settings.minOnsiteTicketNum to maxOnsiteTicketNum. With bSaveToDb false it only peeks,
        /// so repeated calls return the same number.
        /// </summary>
        [EZMethodInfo("Retrieving last ticket used record")]
        public EZRC GetNextScaleTicket(out int nextTicketNum, bool bSaveToDb)
        {
            EZRC ezRC = EZRC.Successful;
            nextTicketNum = 0;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sScaleTicket st = new sScaleTicket();
                        st.Initialize();
                        DB4RC db4RC = _database.Read(st, true);

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Example with min 100 and max 199: last 150 gives 151; last 199 gives
                        // 200, which wraps to 100; a stored 20 gives 21, which is raised to 100.
                        ++st.lastTicketUsed;
                        if (st.lastTicketUsed > Settings.maxOnsiteTicketNum)
                        {
                            st.lastTicketUsed = Settings.minOnsiteTicketNum;
                        }
                        if (st.lastTicketUsed < Settings.minOnsiteTicketNum)
                        {
                            st.lastTicketUsed = Settings.minOnsiteTicketNum;
                        }
                        nextTicketNum = st.lastTicketUsed;

                        // Without this update the stored counter stays unchanged.
                        if (bSaveToDb)
                        {
                            db4RC = _database.Update(st);
                            if (db4RC != DB4RC.Successful)
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, db4RC, EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }
                    catch (DB4Exception e4)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), e4, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        #region ***sStartOfDay Methods***

        /// <summary>
        /// Finds the start-of-day record for dateTime: an exact key hit, or else the record Next
        /// reaches after the negated key, whose date is not checked. On success dateTime is flipped
        /// back to positive ticks. When not connected the out value is null; after a read failure
        /// it is a non-null record holding whatever the read left.
        /// </summary>
        [EZMethodInfo("Retrieving startOfDay record")]
        public EZRC GetStartOfDay(DateTime dateTime, out sStartOfDay startOfDay)
        {
            startOfDay = new sStartOfDay();
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        startOfDay.dateTime = -1 * dateTime.Ticks;
                        DB4RC db4RC = _database.Read(startOfDay, true);

                        if (db4RC == DB4RC.RecordNotInPhysicalOrder)
                        {
                            db4RC = _database.Next(startOfDay);
                        }

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "DateTime: " + dateTime.ToString("G"), db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        startOfDay.dateTime *= -1;
                    }
                    catch (DB4Exception e4)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), "DateTime: " + dateTime.ToString("G"), e4, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    startOfDay = null;
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Works out when the current inclusion period began: the time of day from the start-of-day
        /// record, applied to today or, if that time has not yet come, to yesterday. Without a
        /// usable record it keeps midnight today and still returns Successful.
        /// </summary>
        [EZMethodInfo("Determining beginning tick of loads needed for today")]
        public EZRC GetStartOfDay_InclusionStartDateTime(out DateTime startDateTime)
        {
            EZRC ezRC;
            DateTime date = DateTime.Now;
            startDateTime = date.Date;

            ezRC = EZRC.Successful;

            try
            {
                ezRC = GetStartOfDay(DateTime.Now, out sStartOfDay sod);
                if (ezRC != EZRC.Successful)
                {
                    // The lookup's error entry is cleared, since a missing record falls back to
                    // midnight today.
                    Errors.ClearLastStackTraceError();
                    return EZRC.Successful;
                }

                // Only the time of day of the stored startOfDay field is used; its date part is
                // ignored.
                DateTime sodDateTime = new DateTime(sod.startOfDay);
                TimeSpan ts00 = sodDateTime.TimeOfDay;
                date = DateTime.Now;
                TimeSpan tsNow = date.TimeOfDay;

                // Example with a stored time of 05:00: at 03:30 the period began yesterday at
                // 05:00; at 14:00 it began today at 05:00.
                if (tsNow < ts00)
                {
                    // ***  rtn loads inclusion period is yesterday at start of day to now ***
                    date = DateTime.Now;
                    date = date.Date;
                    date = date.AddDays(-1);
                    startDateTime = date.AddTicks(ts00.Ticks);
                }
                else
                {
                    // ***  rtn loads inclusion period is today at start of day to now ***
                    date = DateTime.Now;
                    date = date.Date;
                    startDateTime = date.AddTicks(ts00.Ticks);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Collects start-of-day records dated from midnight of start through end, in stored order,
        /// plus the first record older than that range, which is the newest one before it. results
        /// is always a new list, and each entry is a clone with positive ticks.
        /// </summary>
        [EZMethodInfo("Retrieving all startOfDay records over a date range")]
        public EZRC GetStartOfDayRecs_All(DateTime start, DateTime end, out ArrayList results)
        {
            results = new ArrayList();
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sStartOfDay rec = new sStartOfDay();
                        // Negated end ticks: the read or the following Next reaches the newest
                        // record at or before end.
                        rec.dateTime = -1 * end.Ticks;
                        DB4RC db4RC = _database.Read(rec);

                        if (db4RC != DB4RC.Successful)
                        {
                            // Unlike GetStartOfDay, Next follows any failed Read, not only
                            // RecordNotInPhysicalOrder.
                            db4RC = _database.Next(rec);
                        }

                        // The lower bound is start.Date, so records from start's midnight onward
                        // count. Example: records on days 1, 3, 6 and 8, start on day 5 and end on
                        // day 10: the read lands on day 8, the loop adds days 8 and 6 and stops at
                        // day 3, which the step below adds as well.
                        while (db4RC == DB4RC.Successful && rec.dateTime * -1 >= start.Date.Ticks && rec.dateTime * -1 <= end.Ticks)
                        {
                            // rec is reused as the cursor, so each stored entry must be a separate
                            // clone.
                            sStartOfDay sodClone = (sStartOfDay)rec.Clone();
                            sodClone.dateTime *= -1;
                            results.Add(sodClone);
                            db4RC = _database.Next(rec);
                        }

                        // The first record past the range is kept; this also happens when no
                        // record fell inside the range at all.
                        if (db4RC == DB4RC.Successful)
                        {
                            sStartOfDay sodClone = (sStartOfDay)rec.Clone();
                            sodClone.dateTime *= -1;
                            results.Add(sodClone);
                        }
                    }
                    catch (DB4Exception e4)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), e4, EZErrorLevel.bException);
                        ezRC = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Writes a start-of-day record keyed by its negated dateTime, replacing the stored record
        /// when the key already exists. Like PutRtnListItem it runs the clock check first, stamps
        /// user and device, queues a sync record and gives the caller back positive ticks.
        /// </summary>
        [EZMethodInfo("Adding/updating startOfDay record")]
        public EZRC PutStartOfDay(ref sStartOfDay startOfDay)
        {
            EZRC ezRC = EZRC.Successful;

            //*** Check for date/time change and verify date and time ***
            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The caller must pass positive ticks; negative ones make this constructor
                    // throw, and the outer catch returns Failed.
                    DateTime dt = new DateTime(startOfDay.dateTime);

                    try
                    {
                        startOfDay.userID = UserID;
                        startOfDay.devicID = DeviceID;
                        startOfDay.dateTime = -1 * dt.Ticks;
                        DB4RC db4RC = _database.Add(startOfDay, false);

                        // BadKey from Add is handled as an existing key: the stored record is read
                        // into a clone, leaving the caller's values intact, and then overwritten
                        // by Update. The Read's return code is replaced by the Update's.
                        if (db4RC == DB4RC.BadKey)
                        {
                            sStartOfDay clone = (sStartOfDay)startOfDay.Clone();
                            db4RC = _database.Read(clone, true);
                            db4RC = _database.Update(startOfDay, false);
                        }

                        if (db4RC != DB4RC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "DateTime: " + dt.ToString("G"), db4RC, EZErrorLevel.cCritical);
                            // Gives the caller its positive ticks back before the early return.
                            startOfDay.dateTime = dt.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }

                        // ************************* Add sDbUpdated record *******************
                        ezRC = CreateSyncUpdates(startOfDay);
                        // A failed sync record is logged, but the write stands and that failure
                        // code is returned.
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        // *******************************************************************

                        startOfDay.dateTime *= -1;
                    }
                    catch (DB4Exception e4)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), "DateTime: " + dt.ToString("G"), e4, EZErrorLevel.cCritical);
                        startOfDay.dateTime = dt.Ticks;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion ***sStartOfDay Methods***
        #endregion - Methods -
    }
}
