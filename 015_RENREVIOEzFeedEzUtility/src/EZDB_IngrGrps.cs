using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB
	{
        /// <summary>
        /// Retrieves next available database ID for ingredient group record
        /// </summary>
        /// <param name="grpID">The next available ID number</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving next available database ID for ingredient group record")]
        public EZRC GetNextAvailableIngrGroupID(out int grpID)
        {
            EZRC rc = EZRC.Successful;
            grpID = 0;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sIngrGroup ingrGrp = new sIngrGroup();
                        // Reading at Int32.MaxValue places the cursor past every real group ID so
                        // that Prev lands on the last stored record.
                        ingrGrp.ingrGroupID = Int32.MaxValue;
                        DB4RC rcDB4 = _database.Read(ingrGrp);
                        rcDB4 = _database.Prev(ingrGrp);
                        // The next ID is one above the highest ID stored; with no records Prev
                        // fails and grpID stays 0.
                        if (rcDB4 == DB4RC.Success)
                            grpID = ingrGrp.ingrGroupID + 1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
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
        /// Retrieves ingredient group record from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="ingrGrp">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient group record")]
        public EZRC GetIngrGroup(DateTime dt, ref sIngrGroup ingrGrp)
        { 
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrGroup(dt, ref ingrGrp, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// Retrieves ingredient group record from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="ingrGrp">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient group record")]
        public EZRC GetIngrGroup(DateTime dt, ref sIngrGroup ingrGrp, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                bool bEndOfRecType;
                rc = GetIngrGroup(dt, ref ingrGrp, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// Retrieves an ingredient group record from the database
        /// </summary>
        /// <param name="dt">Minimum date of record as known by database that caller will accept</param>
        /// <param name="ingrGrp">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <param name="bEndOfRecType">Whether request has extended past the rec type known by the database 
        /// (not necessarily an error condition)</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient group record")]
        private EZRC GetIngrGroup(DateTime dt, ref sIngrGroup ingrGrp, bool returnDeletedRecords, 
            out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (_database != null && _database.Connected)
                {
                    int test = ingrGrp.ingrGroupID;
                    try
                    {
                        // MACHINE - DATE - backwards
                        ingrGrp.dateTime = dt.Ticks * -1;
                        DB4RC rcDB4 = _database.Read(ingrGrp);
                        if ((rcDB4 == DB4RC.Success) && ((returnDeletedRecords) || (ingrGrp.deletedFlag == 0)))
                        {
                            // MACHINE - DATE - backwards
                            ingrGrp.dateTime *= -1;
                        }
                        else
                        {
                            // Record known will be (key - not found) - should be next grp in file,
                            // check that record later
                            if (rcDB4 == DB4RC.KeyNotFound)
                            {
                                // Next moves to the newest record at or before dt for this ID, or
                                // to the first record of a higher ID when this ID has none that
                                // old.
                                rcDB4 = _database.Next(ingrGrp);
                                // The ID check stops a record of the following group being
                                // returned under the requested ID.
                                if ((rcDB4 == DB4RC.Success) && (ingrGrp.ingrGroupID == test) 
                                    && ((returnDeletedRecords) || (ingrGrp.deletedFlag == 0)))
                                {
                                    // MACHINE - DATE - backwards
                                    ingrGrp.dateTime *= -1;
                                }
                                else
                                {
                                    // A record of another ID counts as not found, not as end of
                                    // file, so the listing loop goes on to the next ID.
                                    if (rcDB4 == DB4RC.Success)
                                        rcDB4 = DB4RC.KeyNotFound;
                                    else
                                        bEndOfRecType = true;
                                }
                            }
                            else if (rcDB4 == DB4RC.Success)
                                rcDB4 = DB4RC.KeyNotFound;
                            else
                                bEndOfRecType = true;
                        }
                        if (rcDB4 != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, GroupID: {1}",
                                dt.ToString("G"), ingrGrp.ingrGroupID), rcDB4, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(),
                            string.Format("Date: {0}, GroupID: {1}",
                            dt.ToString("G"), ingrGrp.ingrGroupID), ex, EZErrorLevel.cCritical);
                        // An exception ends the listing loop in GetIngrGroups, which would
                        // otherwise run on with ever higher IDs.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }

                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, 
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                bEndOfRecType = true;
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// Retrieves ingredient group records from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="results">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient group records")]
        public EZRC GetIngrGroups(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrGroups(dt, ref results, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception exc)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// Retrieves ingredient group records from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="results">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient group records")]
        public EZRC GetIngrGroups(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    int id = 0;
                    bool bEndOfRecType = false;
                    while (!bEndOfRecType)
                    {
                        sIngrGroup ingrGrp = new sIngrGroup();
                        // The ID is incremented here after being used, unlike the other listing
                        // loops which increment at the end of the body.
                        ingrGrp.ingrGroupID = id++;
                        // Suppression is switched on and off around each read so misses on unused
                        // IDs do not reach the error log.
                        Errors.SupressErrors = true;
                        rc = GetIngrGroup(dt, ref ingrGrp, returnDeletedRecords, out bEndOfRecType);
                        if (rc == EZRC.Successful)
                            results.Add(ingrGrp);
                        else
                            Errors.ClearLastStackTraceError();
                        Errors.SupressErrors = false;
                    }
                    rc = EZRC.Successful;
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception exc)
            {
                Errors.SupressErrors = false;
                Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// Adds an ingredient group record to the database
        /// </summary>
        /// <param name="ingrGrp">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Adding/updating ingredient group records")]
        public EZRC PutIngrGroup(ref sIngrGroup ingrGrp)
        { 
            EZRC rc = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        ingrGrp.userID = UserID;
                        ingrGrp.devicID = DeviceID;
                        // if storing as an update to an existing record use a negative value
                        // for key1
                        ingrGrp.dateTime *= -1;
                        DB4RC rcDB4 = _database.Add(ingrGrp);
                        if (rcDB4 != DB4RC.Success)
                        {
                            // The sign is forced positive before building the DateTime, since a
                            // negative tick count would make the constructor throw inside the
                            // error path.
                            if (ingrGrp.dateTime < 0)
                                ingrGrp.dateTime *= -1;
                            DateTime dt = new DateTime(ingrGrp.dateTime);
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("Date: {0}, IngrGroupID: {1}",
                                dt.ToString("G"), ingrGrp.ingrGroupID), rcDB4, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // restore to real time
                        ingrGrp.dateTime *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        if (ingrGrp.dateTime < 0)
                            ingrGrp.dateTime *= -1;
                        // Same as above: the DateTime constructor accepts only non-negative ticks,
                        // and the value may still be negated here.
                        DateTime dt = new DateTime(ingrGrp.dateTime);
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrGroupID: {1}",
                                dt.ToString("G"), ingrGrp.ingrGroupID), ex, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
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
        /// Collects, per group ID, every version between start and end, newest first; results is
        /// keyed by group ID with an ArrayList of cloned records.
        /// </summary>
        [EZMethodInfo("Retrieving all ingredient group records")]
        public EZRC GetIngrGroupRecs_All(DateTime start, DateTime end,
    out Hashtable results)
        {
            results = new Hashtable();
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        int id = 0;
                        DB4RC rcDB4 = DB4RC.Success;
                        // The walk stops on the first read that fails; a DB4Exception also ends
                        // it and gives Failed.
                        while (rcDB4 == DB4RC.Success)
                        {
                            sIngrGroup ingrGrp = new sIngrGroup();
                            ingrGrp.ingrGroupID = id;
                            // MACHINE - DATE - backwards
                            ingrGrp.dateTime = end.Ticks * -1;
                            rcDB4 = _database.Read(ingrGrp);
                            if (rcDB4 != DB4RC.Success)
                                rcDB4 = _database.Next(ingrGrp);
                            while (rcDB4 == DB4RC.Success)
                            {
                                // The ID is taken from the record found, so IDs with no records
                                // are skipped without a read each.
                                id = ingrGrp.ingrGroupID;

                                // record newer than specified time
                                if ((ingrGrp.dateTime * -1) > end.Ticks)
                                    break;

                                // deleted and occurred after the machine was installed so we can just ignore it
                                if (((ingrGrp.dateTime * -1) <= start.Ticks) && (ingrGrp.deletedFlag == 1))
                                {
                                    ++id;
                                    break;
                                }

                                // if database ID has not been added allocate the space for it
                                if (!results.ContainsKey(id))
                                    results.Add(id, new ArrayList());
                                ArrayList al = (ArrayList)results[id];

                                // add copy 
                                sIngrGroup ig = (sIngrGroup)ingrGrp.Clone();
                                // MACHINE - DATE - convert back
                                ig.dateTime *= -1;
                                al.Add(ig);

                                // MACHINE - DATE - reading backwards
                                if ((ingrGrp.dateTime * -1) >= start.Ticks)
                                    rcDB4 = _database.Next(ingrGrp);
                                else // all done
                                {
                                    // Moving on means a fresh keyed read for the next ID; when no
                                    // further records exist Read and Next fail and the outer loop
                                    // ends.
                                    ++id; // goto next grp
                                    break;
                                }
                            }
                        }
                    }

                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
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
        /// Retrieves records for all ingredient groups - current records only
        /// </summary>
        /// <param name="ingrGroups">The arraylist of ingredient group records the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving all current ingredient group records")]
        public EZRC GetIngrGroupRecs_AllCurrent(out ArrayList ingrGroups)
        {
            ingrGroups = new ArrayList();
            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // One record buffer is reused for every read, so each result is stored as
                        // a clone.
                        sIngrGroup ingrGrp = new sIngrGroup();
                        int id = 0;
                        DB4RC rcDB4 = DB4RC.Success;
                        while (rcDB4 == DB4RC.Success)
                        {
                            ingrGrp.ingrGroupID = id;
                            // MACHINE - DATE - backwards, current recs only
                            ingrGrp.dateTime = DateTime.Now.Ticks * -1;
                            rcDB4 = _database.Read(ingrGrp);
                            if (rcDB4 == DB4RC.Success)
                            {
                                ingrGrp.dateTime *= -1;
                                ingrGroups.Add(ingrGrp.Clone());
                            }
                            else if (rcDB4 == DB4RC.KeyNotFound)
                            {
                                rcDB4 = _database.Next(ingrGrp);
                                if (rcDB4 == DB4RC.Success)
                                {
                                    // Next may land on a higher ID, so the counter jumps to that
                                    // ID before the increment below to avoid re-reading it.
                                    id = ingrGrp.ingrGroupID;
                                    ingrGrp.dateTime *= -1;
                                    ingrGroups.Add(ingrGrp.Clone());
                                }
                            }
                            // The loop ends when both Read and Next fail, that is, past the last
                            // group.
                            ++id;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                        "Not connected to an open database.", EZErrorLevel.aFatal);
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
	}
}
