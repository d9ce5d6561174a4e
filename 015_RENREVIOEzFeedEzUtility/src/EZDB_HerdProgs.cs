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
        /// Retrieves next available database ID for herd program record
        /// </summary>
        /// <param name="herdProgID">The next available ID number</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving next available database ID for herd program record")]
        public EZRC GetNextAvailableHerdProgID(out int herdProgID)
        {
            EZRC rc = EZRC.Successful;
            herdProgID = 0;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sHerdProgram herdProg = new sHerdProgram();
                        // Reading at Int32.MaxValue puts the cursor past every program ID so Prev
                        // returns the highest stored one.
                        herdProg.herdProgID = Int32.MaxValue;
                        DB4RC rcDB4 = _database.Read(herdProg);
                        rcDB4 = _database.Prev(herdProg);
                        // The result is the highest stored ID plus one; with no records it stays
                        // 0.
                        if (rcDB4 == DB4RC.Success)
                            herdProgID = herdProg.herdProgID + 1;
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
        /// Retrieves herd program record from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="herdProg">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving herd program record")]
        public EZRC GetHerdProgram(DateTime dt, ref sHerdProgram herdProg)
        { 
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetHerdProgram(dt, ref herdProg, false);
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
        /// Retrieves herd program record from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="herdProg">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving herd program record")]
        public EZRC GetHerdProgram(DateTime dt, ref sHerdProgram herdProg, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                bool bEndOfRecType;
                rc = GetHerdProgram(dt, ref herdProg, returnDeletedRecords, out bEndOfRecType);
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
        /// Retrieves a herd program record from the database
        /// </summary>
        /// <param name="dt">Minimum date of record as known by database that caller will accept</param>
        /// <param name="herdProg">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <param name="bEndOfRecType">Whether request has extended past the rec type known by the database 
        /// (not necessarily an error condition)</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving herd program record")]
        private EZRC GetHerdProgram(DateTime dt, ref sHerdProgram herdProg, bool returnDeletedRecords, 
            out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        int test = herdProg.herdProgID;
                        // MACHINE - DATE - backwards
                        herdProg.dateTime = dt.Ticks * -1;
                        // The key is ID plus negated ticks, so KeyNotFound is normal for any date
                        // not matching a stored stamp exactly.
                        DB4RC rcDB4 = _database.Read(herdProg);
                        if ((rcDB4 != DB4RC.Success) || ((!returnDeletedRecords) && (herdProg.deletedFlag != 0)))
                        {
                            // Record known will be (key - not found) - should be next grp in file,
                            // check that record later
                            if (rcDB4 == DB4RC.KeyNotFound)
                            {
                                // Next gives the newest record at or before dt for this ID, or a
                                // record of a higher ID when none exists.
                                rcDB4 = _database.Next(herdProg);
                                if ((rcDB4 != DB4RC.Success) || (herdProg.herdProgID != test) 
                                    || ((!returnDeletedRecords) && (herdProg.deletedFlag != 0)))
                                {
                                    // Only a failed Next ends the record type; a different ID or
                                    // deleted record is reported as not found for this ID.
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
                        // A successful read has herdProg.dateTime turned back to real ticks below.
                        if (rcDB4 != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, HerdProgID: {1}",
                                dt.ToString("G"), herdProg.herdProgID), rcDB4, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        herdProg.dateTime *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(),
                            string.Format("Date: {0}, HerdProgID: {1}",
                            dt.ToString("G"), herdProg.herdProgID), ex, EZErrorLevel.cCritical);
                        // Treating an exception as end of record type guarantees that
                        // GetHerdPrograms' loop stops.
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
        /// Retrieves herd program records from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="results">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving herd program records")]
        public EZRC GetHerdPrograms(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetHerdPrograms(dt, ref results, false);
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
        /// Retrieves herd program records from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="results">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving herd program records")]
        public EZRC GetHerdPrograms(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            // Errors stay suppressed for the whole listing and are switched back on before returning.
            Errors.SupressErrors = true;
            try
            {
                if (_database != null && _database.Connected)
                {
                    int id = 0;
                    bool bEndOfRecType = false;
                    // IDs are tried from zero upwards, skipping ones with no record, until a read
                    // runs past the end or throws.
                    while (!bEndOfRecType)
                    {
                        sHerdProgram herdProg = new sHerdProgram();
                        herdProg.herdProgID = id;
                        rc = GetHerdProgram(dt, ref herdProg, returnDeletedRecords, out bEndOfRecType);
                        if (rc == EZRC.Successful)
                            results.Add(herdProg);
                        else
                            Errors.ClearLastStackTraceError();
                        ++id;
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
            Errors.SupressErrors = false;
            return rc;
        }
        /// <summary>
        /// Adds or updates herd program record from the database
        /// </summary>
        /// <param name="herdProg">The record object of data to add or update</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Adding/updating herd program record")]
        public EZRC PutHerdProgram(ref sHerdProgram herdProg)
        { 
            EZRC rc = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null && _database.Connected)
                {
                    // This time only labels the error message; the record's own dateTime is what
                    // gets stored.
                    DateTime dt = DateTime.Now;
                    try
                    {
                        herdProg.userID = UserID;
                        herdProg.devicID = DeviceID;
                        // add assumes putting a new record, update assumes a current record that is
                        // being changed - if updating and using the database key to find the 
                        // record set the key to -ve to signify the record is being updated
                        // - if the record has been retrieved use the update function instead
                        herdProg.dateTime *= -1;
                        DB4RC rcDB4 = _database.Add(herdProg);
                        // attempt to update record if values changed
                        if (rcDB4 == DB4RC.DuplicateRecord)
                        {
                            // The clone is read into so the values being written in herdProg are
                            // not overwritten by the stored record.
                            sHerdProgram testHerdProg = (sHerdProgram)herdProg.Clone();
                            rcDB4 = _database.Read(testHerdProg, true);
                            if (rcDB4 == DB4RC.Success)
                                rcDB4 = _database.Update(herdProg);
                        }
                        if (rcDB4 != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("Date: {0}, HerdProgID: {1}",
                                dt.ToString("G"), herdProg.herdProgID), rcDB4, EZErrorLevel.cCritical);
                            herdProg.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }
                        // restore to real time
                        herdProg.dateTime *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, HerdProgID: {1}",
                                dt.ToString("G"), herdProg.herdProgID), ex, EZErrorLevel.bException);
                        herdProg.dateTime *= -1;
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
	}
}
