using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using EZfeed.Common.Interfaces;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using RENREVIO.ClientProdValidate;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region Pen Milk Methods

        #region GetPenMilk

        /// <summary>
        ///   Gets the specified pen milk weights based on the passed date, penID, and subID.
        /// </summary>
        /// <param name="penID"></param>
        /// <param name="subID"></param>
        /// <param name="date"></param>
        /// <param name="penMilk"></param>
        /// <returns></returns>
        /// 
        [EZMethodInfo("Retrieving pen milk record")]
        public EZRC GetPenMilk(int penID, int subID, DateTime date, out sOldPenMilk penMilk,
            bool returnDeletedRecords)
        {
            var returnStatus = EZRC.Successful;
            penMilk = null;

            try
            {
                bool bEndOfRecType;
                // bEndOfRecType is dropped here, so callers of this overload see only the return
                // code.
                returnStatus = GetPenMilk(penID, subID, date, out penMilk, returnDeletedRecords, out bEndOfRecType);

                if (returnStatus != EZRC.Successful)
                {
                    // This adds a second log entry. The private overload has already logged the
                    // details of the failure.
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenMilk

        /// <summary>
        ///   Gets the specified pen milk weights based on the passed date, penID, and subID.
        /// </summary>
        /// <param name="penID"></param>
        /// <param name="subID"></param>
        /// <param name="date"></param>
        /// <param name="penMilk"></param>
        /// <returns></returns>
        /// 
        [EZMethodInfo("Retrieving pen milk record")]
        private EZRC GetPenMilk(int penID, int subID, DateTime date, out sOldPenMilk penMilk,
            bool returnDeletedRecords, out bool bEndOfRecType)
        {
            // A fresh object is created to hold the key fields, and any value the caller had is
            // discarded. A not-found result or a missing connection leaves penMilk null.
            penMilk = new sOldPenMilk();
            var returnStatus = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    // The same timestamp forms the negated editDateTime key and appears in the log
                    // text, so the log shows the exact key that was searched.
                    var editDateTime = DateTime.Now;

                    try
                    {
                        // Find the record by passed penID and subID
                        penMilk.date = date.Date.Ticks * -1;
                        penMilk.penID = penID;
                        penMilk.subID = subID;
                        penMilk.editDateTime = editDateTime.Ticks * -1;
                        // The date key uses only date.Date, so any time of day on the same day
                        // forms the same key. When there is no exact hit, Next supplies the
                        // following record. That record is accepted only if its date, penID and
                        // subID equal the request and it passes the deleted filter.
                        var rc = _database.Read(penMilk, true);

                        // Check to see if the record wasn't found
                        if (rc == DB4RC.NotFound)
                        {
                            // Go to the next record 
                            rc = _database.Next(penMilk);

                            // Check to see that the next record exists
                            if (rc != DB4RC.Success ||
                                 penMilk.date != date.Date.Ticks * -1 ||
                                penID != penMilk.penID ||
                                subID != penMilk.subID ||
                                !(returnDeletedRecords || penMilk.deletedFlag == (int)RecordStatus.Regular))
                            {
                                // Free up the memory for this class
                                penMilk = null;

                                // A successful Next that fails the checks means records of this
                                // type continue past the key, so the result is NotFound. A failed
                                // Next means nothing lies beyond the key, and bEndOfRecType
                                // reports that.
                                if (rc == DB4RC.Success)
                                {
                                    // Set the return code to Not Found because 
                                    // this is actually the next record after the date specified.
                                    rc = DB4RC.NotFound;
                                }
                                else
                                {
                                    // This is the end of the database for this record type
                                    bEndOfRecType = true;
                                }
                            }
                        }
                        else if (rc == DB4RC.Success && !(returnDeletedRecords || penMilk.deletedFlag == (int)RecordStatus.Regular))
                        {
                            rc = DB4RC.NotFound;
                        }

                        // Check to see if the data was retrieved
                        if (rc != DB4RC.Success)
                        {
                            // Every miss is logged as critical, including a plain not-found. The
                            // public overload then adds a second entry.
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                    string.Format("Date: {0}, PenID: {1}, SubID: {2}, EditDate: {3}",
                                    date.ToString("G"), penID, subID, editDateTime.ToString("G")), rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Signs are restored only on success. Every early return leaves penMilk
                        // either null or holding negated key fields, so callers must check the
                        // return code before reading it.
                        penMilk.date = penMilk.date * -1;
                        penMilk.editDateTime = penMilk.editDateTime * -1;

                    } // try
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, PenID: {1}, SubID: {2}, EditDate: {3}",
                                    date.ToString("G"), penID, subID, editDateTime.ToString("G")), e, EZErrorLevel.cCritical);

                        // This is the end of the database for this record type
                        bEndOfRecType = true;

                        // Return the exception
                        return EZRC.RequestNotSuccessful;
                    } // catch
                } // if

                // Else the database was not valid
                else
                {
                    penMilk = null;
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                // Unexpected exceptions and a missing connection give Failed. Misses and database
                // errors give RequestNotSuccessful, so callers can tell the two apart.
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenMilk

        #endregion GetPenMilk

        #region GetPenMilkRecs_All

        /// <summary>
        /// This will retrieve the milk records between a certain date 
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="results">A hashtable key on penID of ArrayLists. The arraylists contain the sOldPenMilk structs</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all pen milk records over a date range")]
        public EZRC GetPenMilkRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();
            var returnStatus = EZRC.Successful;
            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        long tempDate = 0;
                        int tempPenID = 0;
                        int tempSubID = 0;

                        // Find the record by passed penID and subID
                        var rec = new sOldPenMilk();
                        rec.date = end.Date.Ticks * -1;
                        rec.editDateTime = (DateTime.Now.Ticks) * -1;
                        rec.penID = 0;
                        rec.subID = 0;
                        // The negated current time as editDateTime makes an exact hit unlikely. On
                        // a miss, Next moves to the first stored record after this key.
                        var rc = _database.Read(rec);

                        // Check to see if the record wasn't found
                        if (rc != DB4RC.Success)
                        {
                            // Go to the next record 
                            rc = _database.Next(rec);
                        } // if

                        // The seek uses end's negated date, so the walk moves from end back toward
                        // start. For example, with end at 1000 ticks and start at 800, the seek
                        // key is -1000, and the loop stops at the first record whose date is below
                        // 800 (a key above -800). If start is later than end, no record passes the
                        // check and an empty table is returned as Successful.
                        while (rc == DB4RC.Success &&
                               rec.date * -1 >= start.Date.Ticks &&
                               rec.date * -1 <= end.Date.Ticks)
                        {
                            // Check to see if all of the matching IDs of the bad records 
                            // have been skipped.  SubID is important because more than one
                            // milk record per day can be created (multiple chutes being read).
                            // If all of the previous records should be skipped
                            if (tempDate == rec.date &&
                                tempPenID == rec.penID &&
                                tempSubID == rec.subID)
                            {
                                // Get the next rec
                                rc = _database.Next(rec);
                            }
                            else
                            {
                                if (rec.deletedFlag != (int)RecordStatus.Deleted)
                                {
                                    // This would be an additional record added.

                                    if (results.ContainsKey(rec.penID) == false)
                                    {
                                        // Pen IDs are the keys. Each value is an ArrayList of
                                        // sOldPenMilk with positive date and editDateTime, in the
                                        // order the index returned them. A pen whose records in
                                        // the range are all deleted gets no key at all.
                                        results.Add(rec.penID, new ArrayList());
                                    } //if

                                    var list = (ArrayList)results[rec.penID];

                                    // convert negative values to postive values
                                    // clone, must return copy
                                    var tempRec = (sOldPenMilk)rec.Clone();
                                    tempRec.date = tempRec.date * -1;
                                    tempRec.editDateTime = tempRec.editDateTime * -1;

                                    // add it
                                    list.Add(tempRec);
                                } // if

                                // Save the event date to ensure the next several records are not saved
                                tempDate = rec.date;
                                tempPenID = rec.penID;
                                tempSubID = rec.subID;

                                // Get the next event
                                rc = _database.Next(rec);
                            } // else
                        } // while
                    } // try
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        returnStatus = EZRC.Failed;
                    } // catch
                } // if
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenMilkRecs

        #endregion GetPenMilkRecs_All

        #region GetPenMilks


        /// <summary>
        ///   Gets an array list of the specified pen milk weights based on the passed date and penID.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="results"></param>
        /// <returns> ArrayList containing structure sPenMilk</returns>
        /// 
        [EZMethodInfo("Retrieving pen milk records for specific pen")]
        public EZRC GetPenMilks(DateTime dt, int penID, out ArrayList results)
        {
            var returnStatus = EZRC.Successful;
            results = new ArrayList();

            try
            {
                // Deleted records are excluded here. Only records with deletedFlag 0 are returned.
                returnStatus = GetPenMilks(dt, penID, out results, false);

                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenMilks

        /// <summary>
        ///   Gets an array list of the specified pen milk weights based on the passed date and penID.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="results"></param>
        /// <returns> ArrayList containing structure sPenMilk</returns>
        /// 
        [EZMethodInfo("Retrieving pen milk records for specific pen")]
        public EZRC GetPenMilks(DateTime dt, int penID, out ArrayList results,
            bool returnDeletedRecords)
        {
            // The list is created before the connection check, so results is empty rather than
            // null when the database is not connected or an exception is caught.
            results = new ArrayList();
            var returnStatus = EZRC.Successful;

            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        // currSubID is the subID used by the next exact Read. After a record is
                        // taken through Next, it moves to one past that record's subID. For
                        // example, if Next yields subID 2, the following pass reads subID 3.
                        var currSubID = 0;

                        // Start with a record by the passed penID and subID
                        var rec = new sOldPenMilk();

                        // Start at subID zero.  This loop incrementally goes through the list of possible 
                        // penMilk records for the penID and date until it find a record that is <= the passed dt
                        var rc = DB4RC.Success;
                        // rc is always Success when this condition is tested again. The loop ends
                        // only through a break (Next fails, or the next record is another pen or
                        // another day) or through a DB4Exception. A failed Read alone does not end
                        // it, because rc is replaced by the Next result.
                        while (rc == DB4RC.Success)
                        {
                            bool bFoundRec = false;

                            // Setup the index for the dab4 method
                            rec.penID = penID;
                            rec.subID = currSubID;
                            rec.date = dt.Date.Ticks * -1;  // Must be negative because DB4Lib stores all 
                            // dates / z-codes as negative numbers

                            // Try to find an existing rec
                            rc = _database.Read(rec);

                            // Check to see if the record wasn't found and it is the correct penID
                            if (rc == DB4RC.Success)
                            {
                                // If we should retrieve deleted records or this is a 
                                // regular record
                                if (returnDeletedRecords ||
                                    rec.deletedFlag == 0)
                                {
                                    // DB4Win stores all z-code/date fields as negative numbers when 
                                    // used as an index.
                                    rec.date *= -1;
                                    // The copy is taken after the flip, so the stored entry holds
                                    // positive values.
                                    rec.editDateTime *= -1;

                                    // Add the record to the results
                                    results.Add(rec.Clone());
                                } // if

                                // bFoundRec is set even when a deleted record was filtered out, so
                                // filtering never changes how the walk advances.
                                bFoundRec = true;
                            } // if

                            // Go to the next record 
                            rc = _database.Next(rec);

                            // Check to see that the next record exists and is the correct penID
                            if (rc != DB4RC.Success ||
                                rec.penID != penID)
                                break;
                            else
                            {
                                DateTime recdt;
                                // The day comes from rec.dateTime, a separate field from the
                                // negated index date, and it is compared against dt.Date.
                                recdt = new DateTime(rec.dateTime);

                                // Use the date time rather than Date because the Date method was 
                                // calculating a day off
                                if (recdt.Date != dt.Date)
                                {
                                    // This is a new day
                                    break;
                                } // if
                                else
                                {
                                    // Increment the subID if we need to 
                                    // because the record with the current 
                                    // subID is not available

                                    // Check to see if the record was available
                                    if (returnDeletedRecords ||
                                        rec.deletedFlag == 0)
                                    {
                                        // DB4Win stores all z-code/date fields as negative 
                                        // numbers when used as an index.
                                        rec.date *= -1;
                                        rec.editDateTime *= -1;

                                        // Add the record to the results
                                        results.Add(rec.Clone());
                                    } // if

                                    bFoundRec = true;
                                    currSubID = rec.subID;

                                    // Check to see if we need to increment 
                                    // the subID because of file problems
                                    if (bFoundRec == true)
                                    {
                                        // Increment subID
                                        currSubID++;
                                    } // if
                                } // else
                            } // else
                        } // while
                    } // try
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        returnStatus = EZRC.Failed;
                    } // catch
                } // if
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenMilks

        #endregion GetPenMilks

        #region PutPenMilk

        /// <summary>
        ///   Puts (adds or replaces) a pen milk record into the database
        ///   based on the passed penID, date and subID.
        /// </summary>
        /// <param name="penMilk"></param>
        /// <returns></returns>
        /// 
        [EZMethodInfo("Adding/updating pen milk record")]
        public EZRC PutPenMilk(ref sOldPenMilk penMilk)
        {
            var returnStatus = EZRC.Successful;
            // This call sits before the try, so anything it throws reaches the caller instead of
            // being logged and turned into Failed.
            CheckMachineDateChanged(true);
            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    // penMilk.date must arrive as positive ticks. A negative value makes the
                    // DateTime constructor throw, and the outer catch returns Failed before any
                    // field of penMilk is changed.
                    var date = new DateTime(penMilk.date);

                    try
                    {
                        // Every put stamps the current user, device and edit time, replacing
                        // whatever the caller set. The stored date is cut to midnight: a date at
                        // 14:30 is saved and returned as that day at 00:00.
                        penMilk.userID = UserID;
                        penMilk.devicID = DeviceID;
                        penMilk.date = date.Date.Ticks * -1;
                        penMilk.editDateTime = DateTime.Now.Ticks * -1;

                        // Attempt to add the record
                        var rc = _database.Add(penMilk, false);

                        // Check to see if we got a duplicate key error
                        if (rc == DB4RC.IndexDuplicate)
                        {
                            // Create a variable for calling the read function since it will
                            // set all of the input values (it's an input/output variable)
                            var localPenMilk = (sOldPenMilk)penMilk.Clone();

                            // Read to have the database figure out the exact cfg number
                            rc = _database.Read(localPenMilk, true);

                            // Exact match
                            if (rc == DB4RC.Success)
                            {
                                // Replace/update it instead
                                rc = _database.Update(penMilk);
                            } // if
                        } // if

                        // Check to see if the data was added
                        if (rc != DB4RC.Success)
                        {
                            // Both values go back to positive ticks; editDateTime is also used for
                            // the log text.
                            penMilk.date = penMilk.date * -1;
                            if (penMilk.editDateTime < 0)
                            {
                                penMilk.editDateTime *= -1;
                            } // if
                            var editDate = new DateTime(penMilk.editDateTime);
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                        Environment.StackTrace,
                                        string.Format("Date: {0}, PenID: {1}, EditDate: {2}",
                                        date.ToString("G"), penMilk.penID, editDate.ToString("G")), rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // Both values return to positive ticks only after a successful add or
                        // update. The caller then sees the midnight date and the new edit time.
                        penMilk.date = penMilk.date * -1;
                        penMilk.editDateTime = penMilk.editDateTime * -1;

                    } // try
                    catch (DB4Exception e)
                    {
                        // As on the return-code path, both values go back to positive ticks.
                        penMilk.date = date.Ticks;
                        if (penMilk.editDateTime < 0)
                        {
                            penMilk.editDateTime *= -1;
                        } // if
                        var editDate = new DateTime(penMilk.editDateTime);
                        // Return the exception
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("Date: {0}, PenID: {1}, EditDate: {2}",
                                    date.ToString("G"), penMilk.penID, editDate.ToString("G")), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    } // catch
                } // if

                // Else the database was not valid
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Indicate that the data was successfully put
            // into the database
            return returnStatus;
        } // PutPenMilk

        #endregion PutPenMilk

        #endregion Pen Milk Methods

        #region Pen Scale Effects Methods

        #region GetPenSeTgt

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, mixerID, and penID.
        /// </summary>
        /// <param name="penSe"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect record")]
        public EZRC GetPenSeTgt(DateTime dt, ref sPenSeTgt penSe)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                // Deleted records are excluded. The overload that takes the flag passes it through
                // unchanged.
                returnStatus = GetPenSeTgt(dt, ref penSe, false);
                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgt

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, mixerID, and penID.
        /// </summary>
        /// <param name="penSe"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect record")]
        public EZRC GetPenSeTgt(DateTime dt, ref sPenSeTgt penSe,
            bool returnDeletedRecords)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                // bEndOfRecType is dropped, so callers see only the return code.
                returnStatus = GetPenSeTgt(dt, ref penSe, returnDeletedRecords, out bEndOfRecType);

                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgt

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, mixerID, and penID.
        /// </summary>
        /// <param name="penSe"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect record")]
        private EZRC GetPenSeTgt(DateTime dt, ref sPenSeTgt penSe,
            bool returnDeletedRecords, out bool bEndOfRecType)
        {
            var returnStatus = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    // Get the ids
                    var mixerID = penSe.mixerID;
                    // The IDs are copied before the Read because Read and Next overwrite penSe,
                    // and the checks below need the requested values.
                    var penID = penSe.penID;
                    var scaleEffectID = penSe.scaleEffectID;

                    try
                    {
                        // Find the record by passed penID, mixerID, and scaleEffectID
                        penSe.dateTime = dt.Ticks * -1;
                        // Unlike pen milk, the full dt, including the time of day, forms the key,
                        // and no edit time is involved. A record found through Next is accepted
                        // only if mixer, pen and scale effect all match and it passes the deleted
                        // filter.
                        var rc = _database.Read(penSe);

                        // Check to see if the record wasn't found
                        if (rc == DB4RC.NotFound)
                        {
                            // Go to the next record 
                            rc = _database.Next(penSe);

                            // Check to see that the next record exists
                            if (rc != DB4RC.Success ||
                                penSe.mixerID != mixerID ||
                                penSe.penID != penID ||
                                penSe.scaleEffectID != scaleEffectID ||
                                !(returnDeletedRecords || penSe.deletedFlag == (int)RecordStatus.Regular))
                            {
                                // A successful Next that fails the checks gives NotFound. Only a
                                // failed Next marks the end of the record type.
                                if (rc == DB4RC.Success)
                                {
                                    // Set the return code to not found
                                    rc = DB4RC.NotFound;
                                }
                                else
                                {
                                    // Indicate that this is the end of the record type
                                    bEndOfRecType = true;
                                }

                            } // if
                        } // if
                        else if (rc == DB4RC.Success && !(returnDeletedRecords || penSe.deletedFlag == (int)RecordStatus.Regular))
                        {
                            rc = DB4RC.NotFound;
                        }

                        // Check to see if the data was retrieved
                        if (rc != DB4RC.Success)
                        {
                            // Return the exception
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        String.Format("Date: {0}, PenID: {1}, ScaleEffectID: {2}, MixerID: {3}",
                                        dt.ToString("G"), penID, scaleEffectID, mixerID), rc, EZErrorLevel.cCritical);
                            // On failure penSe is not reset. It keeps whatever Read or Next last
                            // wrote into it, with a negated dateTime. This differs from the
                            // overload taking penID, mixerID and type, which blanks the record on
                            // a miss.
                            return EZRC.RequestNotSuccessful;
                        }

                        // DB4 stores values in index+1 values as negative numbers -- so we must convert
                        // them back to their positive Zcode date/time value.
                        penSe.dateTime = penSe.dateTime * -1;
                    }
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                        String.Format("Date: {0}, PenID: {1}, ScaleEffectID: {2}, MixerID: {3}",
                                        dt.ToString("G"), penID, scaleEffectID, mixerID), e, EZErrorLevel.cCritical);

                        // Set the flag
                        bEndOfRecType = true;

                        // Return the exception
                        return EZRC.RequestNotSuccessful;
                    }
                } // if
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                    Environment.StackTrace,
                                    "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgt

        #endregion GetPenSeTgt

        #region GetPenSeTgts

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, and penID.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="penID"></param>
        /// <param name="results">Arraylist containing sPenSeTgt structs</param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect records for specific pen")]
        public EZRC GetPenSeTgts(DateTime dt, int penID, ref ArrayList results)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                // results is appended to and never cleared, so entries already in it stay ahead of
                // the new ones. A null list makes the Add throw, which ends in Failed.
                returnStatus = GetPenSeTgts(dt, penID, ref results, false);

                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgts

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, and penID.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="penID"></param>
        /// <param name="results">Arraylist containing sPenSeTgt structs</param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect records for specific pen")]
        public EZRC GetPenSeTgts(DateTime dt, int penID, ref ArrayList results,
            bool returnDeletedRecords)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        // The walk starts at mixer 0 and scale effect 0. After an accepted record,
                        // the next probe uses that record's scale effect and its mixerID plus one.
                        // For example, a record at mixer 2, effect 5 leads to a probe at mixer 3,
                        // effect 5.
                        var currMixerID = 0;
                        var currScaleEffectID = 0;

                        // Start with a record by the passed penID and subID
                        var rec = new sPenSeTgt();

                        // Start at subID zero.  This loop incrementally goes through the list of possible 
                        // penMilk records for the penID and date until it find a record that is <= the passed dt
                        var rc = DB4RC.Success;
                        while (rc == DB4RC.Success)
                        {
                            var bFoundRec = false;

                            // Setup the index for the dab4 method
                            rec.penID = penID;
                            rec.mixerID = currMixerID;
                            rec.scaleEffectID = currScaleEffectID;
                            rec.dateTime = dt.Ticks * -1;

                            // Try to find an existing rec
                            rc = _database.Read(rec);

                            // Check to see if the record was found exactly
                            if (rc == DB4RC.Success)
                            {
                                // Check to see if the record was available
                                if (returnDeletedRecords ||
                                    rec.deletedFlag == (int)RecordStatus.Regular)
                                {
                                    // DB4Win stores all z-code/date fields as negative 
                                    // numbers when used as an index.
                                    rec.dateTime *= -1;

                                    // Add the record to the results
                                    results.Add(rec.Clone());
                                } // if

                                bFoundRec = true;
                            } // if
                            // Check to see if the record wasn't found
                            else if (rc == DB4RC.NotFound)
                            {
                                // Go to the next record 
                                rc = _database.Next(rec);

                                // Check to see that the next record exists
                                if (rc == DB4RC.Success &&
                                    rec.penID == penID)
                                {
                                    // Use the date time rather than Date because the Date method was 
                                    // calculating a day off
                                    var recdt = new DateTime(rec.dateTime * -1);

                                    // Only records at or before dt are added. Because dt keeps its
                                    // time of day, a record stored later on the same day is left
                                    // out.
                                    if (recdt <= dt)
                                    {
                                        // Check to see if the record was available
                                        if (returnDeletedRecords ||
                                            rec.deletedFlag == (int)RecordStatus.Regular)
                                        {
                                            // DB4Win stores all z-code/date fields as negative 
                                            // numbers when used as an index.
                                            rec.dateTime *= -1;

                                            // Add the record to the results
                                            results.Add(rec.Clone());
                                        } // if

                                        bFoundRec = true;
                                    } // if
                                } // if
                                else if (rec.penID != penID)
                                {
                                    // This is the end of the list so far
                                    break; // while
                                } // if
                            } // if

                            currMixerID = rec.mixerID;
                            currScaleEffectID = rec.scaleEffectID;

                            // Check to see if we need to increment the subID because of file 
                            // problems
                            if (bFoundRec == true)
                            {
                                currMixerID++;
                            } // if
                        } // while
                    } // try
                    catch (DB4Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                        returnStatus = EZRC.Failed;
                    } // catch
                } // if
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgts

        #endregion GetPenSeTgts

        #region GetPenSeTgts

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, and pen array.
        /// </summary>
        /// <param name="pens"></param>
        /// <param name="dt"></param>
        /// <param name="results">ArrayList of sPenSeTgt structs</param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect records for specific pens")]
        public EZRC GetPenSeTgts(ArrayList pens, DateTime dt, int mixerID,
                                    ScaleEffects type, ref ArrayList results)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                returnStatus = GetPenSeTgts(pens, dt, mixerID, type, ref results, false);
                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgts

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, and pen array.
        /// </summary>
        /// <param name="pens"></param>
        /// <param name="dt"></param>
        /// <param name="results">ArrayList of sPenSeTgt structs</param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect records for specific pens")]
        public EZRC GetPenSeTgts(ArrayList pens, DateTime dt, int mixerID,
                                    ScaleEffects type, ref ArrayList results,
                                    bool returnDeletedRecords)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    // Every element must be an sPen. Any other element type throws during the
                    // cast, and the outer catch returns Failed with only the earlier pens' entries
                    // appended. A null pens list also ends in Failed. An empty list appends
                    // nothing and returns Successful.
                    foreach (sPen penentry in pens)
                    {
                        try
                        {
                            // build template to request
                            var scaleEffect = new sPenSeTgt();
                            scaleEffect.penID = penentry.penID;
                            scaleEffect.mixerID = mixerID;
                            scaleEffect.scaleEffectID = (int)type;

                            // request
                            returnStatus = GetPenSeTgt(dt, ref scaleEffect, returnDeletedRecords);

                            // The single-record lookup logs its own entries, so one missing pen
                            // produces several log entries: from the private lookup, from its
                            // public wrapper and from this loop.
                            if (returnStatus == EZRC.Successful)
                            {
                                // add to list
                                results.Add(scaleEffect);
                            } // if
                            else
                            {
                                // output blank
                                scaleEffect.Initialize();
                                // A blank entry is still appended, so results gains exactly one
                                // entry per pen, in the order of pens. Callers can pair the new
                                // entries with pens by position.
                                results.Add(scaleEffect);

                                // log error
                                Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                        } // try
                        catch (Exception e)
                        {
                            // The nested try keeps the one-entry-per-pen rule even if logging with
                            // the pen's ID throws. The fallback logs without the ID and still
                            // appends a blank record.
                            try
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(),
                                    string.Format("PenID: {0}", penentry.penID), e, EZErrorLevel.bException);
                                results.Add(new sPenSeTgt());
                            }
                            catch (Exception)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), e,
                                    EZErrorLevel.bException);
                                results.Add(new sPenSeTgt());
                            }
                        } // catch
                    } // foreach

                    // Failures for single pens are logged and padded with blank entries but never
                    // change the overall result. This returns Successful whenever the database was
                    // connected and the loop ran to the end.
                    returnStatus = EZRC.Successful;
                } // if
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgts

        #endregion GetPenSeTgts

        #region GetPenSeTgt

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, mixerID, and penID.
        /// </summary>
        /// <param name="penSe"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect record")]
        public EZRC GetPenSeTgt(DateTime dtCurrent, int penID, int mixerID,
            ScaleEffects type, ref sPenSeTgt penSE)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                // Deleted records are excluded. The overload that takes the flag passes it
                // through.
                returnStatus = GetPenSeTgt(dtCurrent, penID, mixerID,
                    type, ref penSE, false);

                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgt

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, mixerID, and penID.
        /// </summary>
        /// <param name="penSe"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect record")]
        public EZRC GetPenSeTgt(DateTime dtCurrent, int penID, int mixerID,
            ScaleEffects type, ref sPenSeTgt penSE,
            bool returnDeletedRecords)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                // bEndOfRecType is dropped, so callers see only the return code.
                returnStatus = GetPenSeTgt(dtCurrent, penID, mixerID,
                    type, ref penSE, returnDeletedRecords, out bEndOfRecType);

                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgt

        /// <summary>
        ///   Gets the specified pen latest set of pen effects based on the passed date, mixerID, and penID.
        /// </summary>
        /// <param name="penSe"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen scale effect record")]
        private EZRC GetPenSeTgt(DateTime dtCurrent, int penID, int mixerID,
            ScaleEffects type, ref sPenSeTgt penSE,
            bool returnDeletedRecords, out bool bEndOfRecType)
        {
            var returnStatus = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    try
                    {
                        // Index
                        penSE.penID = penID;
                        // The key fields are set from the arguments, replacing whatever penSE held
                        // before. dateTime keeps the time of day of dtCurrent.
                        penSE.mixerID = mixerID;
                        penSE.scaleEffectID = (int)type;
                        penSE.dateTime = dtCurrent.Ticks * -1;

                        // Attempt to read
                        var rc = _database.Read(penSE);

                        // Check to see if we need to find the next rec
                        if (rc == DB4RC.NotFound)
                        {
                            // Go to the next record 
                            rc = _database.Next(penSE);

                            // Check to see that the next record
                            // checks out
                            if (rc == DB4RC.Success &&
                                penSE.penID == penID &&
                                penSE.mixerID == mixerID &&
                                penSE.scaleEffectID == (int)type &&
                                (returnDeletedRecords ||
                                penSE.deletedFlag == (int)RecordStatus.Regular))
                            {
                                // DB4 stores values in index+1 values as negative numbers -- so we must convert
                                // them back to their positive Zcode date/time value.
                                penSE.dateTime = penSE.dateTime * -1;
                                // The we'll be done

                            }
                            else
                            {
                                // Initialize scale effect before returning to client
                                penSE.Initialize();

                                // penSE has already been blanked by Initialize, so on a miss the
                                // caller gets an empty record instead of the neighbouring one that
                                // Next read.
                                if (rc == DB4RC.Success)
                                {
                                    // Set the return code to not found
                                    rc = DB4RC.NotFound;
                                }
                                else
                                {
                                    // Indicate that this is the end of the record type
                                    bEndOfRecType = true;
                                } // if
                            } // if
                        } // if
                        else if (rc == DB4RC.Success && !(returnDeletedRecords || penSE.deletedFlag == (int)RecordStatus.Regular))
                        {
                            penSE.Initialize();
                            rc = DB4RC.NotFound;
                        }
                        else if (rc == DB4RC.Success)
                        {
                            // DB4 stores values in index+1 values as negative numbers -- so we must convert
                            // them back to their positive Zcode date/time value.
                            penSE.dateTime = penSE.dateTime * -1;
                        } // else if

                        // Check to see if the data was retrieved
                        if (rc != DB4RC.Success)
                        {
                            // Return the exception
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                        String.Format("Date: {0}, PenID: {1}, ScaleEffectID: {2}, MixerID: {3}",
                                        dtCurrent.ToString("G"), penID, (int)type, mixerID), rc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception e)
                    {
                        // A DB4Exception leaves penSE with the argument IDs and a negated
                        // dateTime. It is not reset the way a plain miss is.
                        Errors.Add(MethodBase.GetCurrentMethod(),
                                    String.Format("Date: {0}, PenID: {1}, ScaleEffectID: {2}, MixerID: {3}",
                                    dtCurrent.ToString("G"), penID, (int)type, mixerID), e, EZErrorLevel.cCritical);

                        // Set the flag
                        bEndOfRecType = true;

                        // Return the exception
                        return EZRC.RequestNotSuccessful;
                    }
                } // if
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenSeTgt

        #endregion GetPenSeTgt

        #region PutPenSeTgt

        /// <summary>
        ///   Puts (adds or replaces) a pen scale effect record into the database
        ///   based on the passed mixerID, dateTime, and penID.
        /// </summary>
        /// <param name="penSe"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Adding/updating pen scale effect record")]
        public EZRC PutPenSeTgt(ref sPenSeTgt penSE)
        {
            var returnStatus = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                // Make sure the database is connected
                if (_database != null && _database.Connected == true)
                {
                    // penSE.dateTime must be positive ticks. The DateTime constructor throws on a
                    // negative value, and the outer catch returns Failed before anything is
                    // written. Unlike pen milk, the time of day is kept in the key.
                    var dateTime = new DateTime(penSE.dateTime);

                    try
                    {
                        // User and device are stamped on every put. This record has no separate
                        // edit time.
                        penSE.userID = UserID;
                        penSE.devicID = DeviceID;
                        // Negating here changes the caller's record, so every return after this
                        // point turns it back.
                        penSE.dateTime = penSE.dateTime * -1;

                        // Attempt to add the record
                        var rc = _database.Add(penSE);

                        // Check to see if we got a duplicate key error
                        if (rc == DB4RC.IndexDuplicate)
                        {
                            // Create a variable for calling the read function since it will
                            // set all of the input values (it's an input/output variable)
                            var localPenSe = (sPenSeTgt)penSE.Clone();

                            // Read to have the database figure out the exact cfg number
                            rc = _database.Read(localPenSe, true);

                            // Exact match
                            if (rc == DB4RC.Success)
                            {
                                // Replace/update it instead
                                rc = _database.Update(penSE);
                            } // if
                        } // if

                        // Check to see if the data was added
                        if (rc != DB4RC.Success)
                        {
                            // Return the exception
                            Errors.Add(MethodBase.GetCurrentMethod(),
                                        Environment.StackTrace,
                                        String.Format("Date: {0}, PenID: {1}, ScaleEffectID: {2}, MixerID: {3}",
                                        dateTime.ToString("G"), penSE.penID, penSE.scaleEffectID, penSE.mixerID), rc, EZErrorLevel.cCritical);
                            penSE.dateTime = penSE.dateTime * -1;
                            return EZRC.RequestNotSuccessful;
                        }
                        // Create throw on import sync record for this change
                        returnStatus = CreateSyncUpdates(penSE);
                        // A sync failure is logged, but the sign of dateTime is still restored
                        // below.
                        if (returnStatus != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                        // DB4 stores values in index+1 values as negative numbers --
                        // so we must convert them back to their positive
                        // Zcode date/time value.
                        penSE.dateTime = penSE.dateTime * -1;
                    } // try
                    catch (DB4Exception e)
                    {
                        // Return the exception
                        Errors.Add(MethodBase.GetCurrentMethod(),
                            String.Format("Date: {0}, PenID: {1}, ScaleEffectID: {2}, MixerID: {3}",
                                        dateTime.ToString("G"), penSE.penID, penSE.scaleEffectID, penSE.mixerID), e, EZErrorLevel.bException);
                        penSE.dateTime = dateTime.Ticks;
                        return EZRC.Failed;
                    } // catch
                } // if

                // Else the database was not valid
                else
                {
                    // Return the exception
                    Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                "Not connected to an open database.", EZErrorLevel.aFatal);
                    returnStatus = EZRC.Failed;
                } // else
            } // try
            // An exception occurred
            catch (Exception e)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                            EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Indicate that the data was successfully put
            // into the database
            return returnStatus;
        } // PutPenSeTgt

        #endregion PutPenSeTgt

        #endregion Pen Scale Effects Methods

        #region Pen Tolerances Methods

        #region GetPenTolItem

        /// <summary>
        ///   Gets the specified pen latest set of pen tolerances based on the passed date, and penID.
        /// </summary>
        /// <param name="penTol"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen tolerance item record")]
        public EZRC GetPenTolItem(DateTime dt, ref sPenTolItem penTolItem)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                // Deleted records are excluded. The three-argument overload passes the flag
                // through.
                returnStatus = GetPenTolItem(dt, ref penTolItem, false);

                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenTolItem

        /// <summary>
        ///   Gets the specified pen latest set of pen tolerances based on the passed date, and penID.
        /// </summary>
        /// <param name="penTol"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        /// 

        [EZMethodInfo("Retrieving pen tolerance item record")]
        public EZRC GetPenTolItem(DateTime dt, ref sPenTolItem penTolItem,
            bool returnDeletedRecords)
        {
            var returnStatus = EZRC.Successful;

            try
            {
                bool bEndOfRecType;
                // bEndOfRecType is dropped, and only the return code and the filled penTolItem
                // reach the caller.
                returnStatus = GetPenTolItem(dt, ref penTolItem, returnDeletedRecords, out bEndOfRecType);

                if (returnStatus != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            // An exception occurred
            catch (Exception e)
            {
                // Return the exception
                Errors.Add(MethodBase.GetCurrentMethod(), e,
                    EZErrorLevel.bException);
                return EZRC.Failed;
            } // catch

            // Return the value of the return status
            return returnStatus;
        } // GetPenTolItem
        #endregion GetPenTolItem

        #endregion Pen Tolerances Methods
    } // EzDB Class

} //namespace
