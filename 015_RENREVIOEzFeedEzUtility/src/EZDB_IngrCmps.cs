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
        /// Retrieves an ingredient component record from the database
        /// </summary>
        /// <param name="dt">Minimum date of record as known by database that caller will accept</param>
        /// <param name="ingrCmp">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient component record")]
        public EZRC GetIngrComponent(DateTime dt, ref sIngrComponent ingrCmp)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrComponent(dt, ref ingrCmp, false);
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
        /// Retrieves an ingredient component record from the database
        /// </summary>
        /// <param name="dt">Minimum date of record as known by database that caller will accept</param>
        /// <param name="ingrCmp">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient component record")]
        public EZRC GetIngrComponent(DateTime dt, ref sIngrComponent ingrCmp, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                bool bEndOfRecType;
                rc = GetIngrComponent(dt, ref ingrCmp, returnDeletedRecords, out bEndOfRecType);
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
        /// Retrieves an ingredient component record from the database
        /// </summary>
        /// <param name="dt">Minimum date of record as known by database that caller will accept</param>
        /// <param name="ingrCmp">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <param name="bEndOfRecType">Whether request has extended past the rec type known by the database 
        /// (not necessarily an error condition)</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient component record")]
        private EZRC GetIngrComponent(DateTime dt, ref sIngrComponent ingrCmp, bool returnDeletedRecords, 
            out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (_database != null && _database.Connected)
                {
                    // The requested ID is kept so the record found by Next can be checked against
                    // it, because Next overwrites compID.
                    int test = ingrCmp.compID;
                    try
                    {
                        // MACHINE - DATE - backwards
                        ingrCmp.dateTime = dt.Ticks * -1;
                        // The key is the record ID plus the negated ticks, so an exact match is a
                        // record stamped at exactly dt; any other date lands on KeyNotFound and
                        // the cursor sits before the next key.
                        DB4RC rcDB4 = _database.Read(ingrCmp);
                        // A read that hits a deleted record exactly, with deletions unwanted, is
                        // not retried with Next and fails as it stands.
                        if ((rcDB4 != DB4RC.Success) || ((!returnDeletedRecords) && (ingrCmp.deletedFlag != 0)))
                        {
                            // Record known will be (key - not found) - should be next grp in file,
                            // check that record later
                            if (rcDB4 == DB4RC.KeyNotFound)
                            {
                                // Negated ticks sort newest first within an ID, so the next key
                                // after -dt.Ticks is the newest record at or before dt, or the
                                // first key of a higher ID if this ID has none that old.
                                rcDB4 = _database.Next(ingrCmp);
                                // A record of a different ID, or a deleted one when deletions are
                                // unwanted, is reported as not found for this ID rather than as
                                // the end of the file.
                                if ((rcDB4 != DB4RC.Success) || (ingrCmp.compID != test) 
                                    || ((!returnDeletedRecords) && (ingrCmp.deletedFlag != 0)))
                                {
                                    // Only a failed Next marks the end of the record type; the
                                    // list loop in GetIngrComponents relies on this to stop, so a
                                    // missing ID in the middle must not set bEndOfRecType.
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
                        // On success the stored negated ticks are turned back into real ticks; on
                        // failure dateTime is left negated in the caller's record.
                        if (rcDB4 == DB4RC.Success)
                        {
                            // MACHINE - DATE - backwards
                            ingrCmp.dateTime *= -1;
                        }
                        else
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("Date: {0}, ComponentID: {1}",
                                dt.ToString("G"), ingrCmp.compID), rcDB4, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(),
                            string.Format("Date: {0}, ComponentID: {1}",
                            dt.ToString("G"), ingrCmp.compID), ex, EZErrorLevel.cCritical);
                        // A database exception is treated as the end of the record type so that a
                        // listing loop over IDs always terminates.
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
        /// Retrieves ingredient component records from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="results">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient component records")]
        public EZRC GetIngrComponents(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetIngrComponents(dt, ref results, false);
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
        /// Retrieves ingredient component records from the database
        /// </summary>
        /// <param name="dt">Minimum of date of record as known by database that caller will accept</param>
        /// <param name="results">The record object the retrieved data will be stored in</param>
        /// <param name="returnDeletedRecords">Whether deleted records are to be returned as good reads</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Retrieving ingredient component records")]
        public EZRC GetIngrComponents(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    int id = 0;
                    bool bEndOfRecType = false;
                    // IDs are walked from zero upwards and gaps are skipped; the loop ends only
                    // when a read runs past the last record or throws.
                    while (!bEndOfRecType)
                    {
                        // Each ID gets a fresh record so a failed read leaves nothing from the
                        // previous ID behind.
                        sIngrComponent ingrCmp = new sIngrComponent();
                        ingrCmp.compID = id;
                        // Misses are expected for unused IDs, so errors are suppressed and the
                        // last stack-trace error cleared to keep the log free of them.
                        Errors.SupressErrors = true;
                        rc = GetIngrComponent(dt, ref ingrCmp, returnDeletedRecords, out bEndOfRecType);
                        if (rc == EZRC.Successful)
                            results.Add(ingrCmp);
                        else
                            Errors.ClearLastStackTraceError();
                        Errors.SupressErrors = false;
                        ++id;
                    }
                    // Individual misses are not failures of the listing, so the result is
                    // Successful even when nothing was found.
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
        /// Adds an ingredient component record to the database
        /// </summary>
        /// <param name="ingrCmp">The record object the retrieved data will be stored in</param>
        /// <returns>EZRC value</returns>
        [EZMethodInfo("Adding/updating ingredient component record")]
        public EZRC PutIngrComponent(ref sIngrComponent ingrCmp)
        { 
            EZRC rc = EZRC.Successful;
            // Called before writing so the stored timestamp reflects any change in the machine
            // date.
            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        ingrCmp.userID = UserID;
                        ingrCmp.devicID = DeviceID;
                        // if storing as an update to an existing record use a negative value
                        // for key1
                        ingrCmp.dateTime *= -1;
                        // The key is stored as negated ticks so that, per ID, the newest record
                        // sorts first.
                        DB4RC rcDB4 = _database.Add(ingrCmp);
                        if (rcDB4 != DB4RC.Success)
                        {                            
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                string.Format("ComponentID: {0}",
                                ingrCmp.compID), rcDB4, EZErrorLevel.bException);
                            ingrCmp.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }
                        // restore to real time
                        ingrCmp.dateTime *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("ComponentID: {0}",
                                ingrCmp.compID), ex, EZErrorLevel.bException);
                        ingrCmp.dateTime *= -1;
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
