using System;
using System.Collections;
using System.Collections.Generic;
using EZfeed.Common;
using EZfeed.Common.Interfaces;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region Class Methods
        #region Last Active Record Retrieval Methods

        /// <summary>
        /// Retrieves all ingredient records at the most recent version that were entered
        /// within the customer specified date range.
        /// </summary>
        /// <param name="start"> Customer specified start date of interest</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving last ingredient records over a date range")]
        public EZRC GetIngrRecs_LastActive(System.DateTime start, out List<sIngr> results)
        {
            results = new List<sIngr>();
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Cycle through only the MOST RECENT version of each ingredient record to determine
                    // if the most	recent version falls within a customer specified date range.  If 
                    // so, we return that record to the caller.
                    try
                    {
                        int nLastIngrID = 0;
                        sIngr ingr = new sIngr();
                        // Keys store dateTime negated, so for one ingredient ID the newest version
                        // sorts first. Seeding with -Now.Ticks and ID 0 positions the cursor at
                        // the first version of the lowest ID that is at or before now.
                        ingr.dateTime = System.DateTime.Now.Ticks * -1;
                        ingr.ingrID = 0;
                        DB4RC db4RC = _database.Read(ingr);
                        if (db4RC != DB4RC.SUCCESS)
                            db4RC = _database.Next(ingr);

                        while (db4RC == DB4RC.SUCCESS)
                        {
                            // Only the first record seen for each ID is considered. Because of the
                            // negated key order, that is the most recent version; older versions
                            // of the same ID are skipped until the ID changes.
                            if (ingr.ingrID != nLastIngrID)
                            {
                                // A non-deleted latest version is always returned, whatever its
                                // date. A deleted latest version is returned only when the
                                // deletion is on or after start, so callers still learn of recent
                                // deletions.
                                if ((ingr.deletedFlag == 0) || ((ingr.deletedFlag == 1) && ((ingr.dateTime * -1) >= start.Ticks)))
                                {
                                    sIngr TempIngr = (sIngr)ingr.Clone();
                                    // Clone before un-negating so the cursor record keeps its
                                    // stored key for the following Next call.
                                    TempIngr.dateTime *= -1; // Revert back to the original dateStr
                                    results.Add(TempIngr);
                                }
                                // This is updated whether or not the record was added, so later
                                // versions of a skipped deleted ID are ignored as well.
                                nLastIngrID = ingr.ingrID;
                            }
                            db4RC = _database.Next(ingr);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        ezRC = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Reads the oldest version of an ingredient. The returned date is the tick value of that
        /// version, not of the latest one.
        /// </summary>
        public EZRC GetIngredientCreationDate(int ingrId, out DateTime creationDate)
        {
            EZRC ezRC = EZRC.RequestNotSuccessful;
            creationDate = DateTime.MinValue;

            try
            {
                sIngr ingr = new sIngr();
                ingr.ingrID = ingrId;
                // Key -1 sorts after every real negated timestamp for this ID. Read therefore
                // misses or lands past the ID, and Prev steps back onto the last, oldest version.
                ingr.dateTime = -1;
                DB4RC db4RC = _database.Read(ingr);
                db4RC = _database.Prev(ingr);

                // The ID check matters because Prev may land on a different ingredient when this
                // ID has no records. In that case the result stays RequestNotSuccessful with
                // DateTime.MinValue.
                if (db4RC == DB4RC.SUCCESS && ingr.ingrID == ingrId)
                {
                    // Negating the stored key gives back the original tick count. For example, a
                    // stored value of -637000000000000000 becomes 637000000000000000.
                    creationDate = new DateTime(ingr.dateTime*-1);
                    ezRC = EZRC.Successful;
                }
            }
            catch (DB4Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                ezRC = EZRC.Failed;
            }

            return ezRC;
        }

        #endregion

        #region Dry Matter Record Access Methods

        /// <summary>
        /// Retrieves the appropriate ingredient dry matter record for a given date and
        /// ingredient (versioning controlled).
        /// </summary>
        /// <param name="ingr"></param>
        /// <param name="dt"></param>
        /// <param name="dm">a structure representing a single record in the EzDB</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter record")]
        public EZRC GetIngredientDryMatter(sIngr ingr, System.DateTime dt, ref sIngrDm dm)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = GetIngredientDryMatter(ingr, dt, ref dm, false);
                if (ezRC != EZRC.Successful)
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Retrieves the appropriate ingredient dry matter record for a given date and
        /// ingredient (versioning controlled).
        /// </summary>
        /// <param name="ingr"></param>
        /// <param name="dt"></param>
        /// <param name="dm">a structure representing a single record in the EzDB</param>
        /// <param name="returnDeletedRecords">Whether deleted records may be returned</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter record")]
        public EZRC GetIngredientDryMatter(sIngr ingr, System.DateTime dt, ref sIngrDm dm, bool returnDeletedRecords)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = GetIngredientDryMatter(ingr.ingrID, dt, ref dm, returnDeletedRecords);
                if (ezRC != EZRC.Successful)
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        [EZMethodInfo("Retrieving ingredient dry matter record")]
        public EZRC GetIngredientDryMatter(int ingrID, System.DateTime dt, ref sIngrDm dm)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = GetIngredientDryMatter(ingrID, dt, ref dm, false);
                if (ezRC != EZRC.Successful)
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Retrieves the appropriate ingredient dry matter record for a given date and
        /// ingredient (versioning controlled).
        /// </summary>
        /// <param name="ingrID"></param>
        /// <param name="dt"></param>
        /// <param name="dm">a structure representing a single record in the EzDB</param>
        /// <param name="returnDeletedRecords">Whether deleted records may be returned</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter record")]
        public EZRC GetIngredientDryMatter(int ingrID, System.DateTime dt, ref sIngrDm dm, bool returnDeletedRecords)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                // bEndOfRecType is dropped here. Only the private overload's callers can tell
                // "past the last record" apart from "not found".
                ezRC = GetIngredientDryMatter(ingrID, dt, ref dm, returnDeletedRecords, out bool bEndOfRecType);
                if (ezRC != EZRC.Successful)
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Retrieves the appropriate ingredient dry matter record for a given date and
        /// ingredient (versioning controlled).
        /// </summary>
        /// <param name="ingrID"></param>
        /// <param name="dt"></param>
        /// <param name="dm">a structure representing a single record in the EzDB</param>
        /// <param name="returnDeletedRecords">Whether deleted records may be returned</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter record")]
        private EZRC GetIngredientDryMatter(int ingrID, System.DateTime dt, ref sIngrDm dm, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC ezRC = EZRC.Successful;
            bEndOfRecType = false;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        dm.ingrID = ingrID;
                        // Negated date key. Because the newest versions sort first, Next from a
                        // missed key moves to the next older version.
                        dm.dateTime = dt.Ticks * -1;
                        DB4RC db4RC = _database.Read(dm);
                        // On an exact match a deleted record counts as not found unless the caller
                        // allowed it.
                        if (db4RC == DB4RC.SUCCESS && (returnDeletedRecords || (dm.deletedFlag == 0))) // Record exists
                            dm.dateTime *= -1;
                        else if (db4RC == DB4RC.SUCCESS)
                        {
                            dm.Initialize();
                            db4RC = DB4RC.NOT_FOUND;
                        }
                        else if (db4RC == DB4RC.NOT_FOUND)
                        {
                            db4RC = _database.Next(dm);
                            // Next may move onto another ingredient, so the ID must match. A
                            // deleted version is rejected here unless the caller allowed it.
                            if ((db4RC == DB4RC.SUCCESS) && (dm.ingrID == ingrID) && (returnDeletedRecords || (dm.deletedFlag == 0)))
                            {
                                dm.dateTime *= -1;
                            }
                            else
                            {
                                dm.Initialize();
                                // A found but unusable record is reported as NOT_FOUND. A failed
                                // Next is treated as running off the end of the record type.
                                if (db4RC == DB4RC.SUCCESS)
                                    db4RC = DB4RC.NOT_FOUND;
                                else
                                    bEndOfRecType = true;
                            }
                        }

                        if (db4RC != DB4RC.SUCCESS)
                        {
                            // Any non-success (missing, wrong ingredient or deleted) is logged and
                            // returned as RequestNotSuccessful, with dm already reset by
                            // Initialize.
                            Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), ex, EZErrorLevel.cCritical);
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    dm.Initialize();
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }


        /// <summary>
        /// Retrieves the appropriate ingredient dry matter records for a given date and
        /// ingredient list (versioning controlled).
        /// </summary>
        /// <param name="ingrs"></param>
        /// <param name="dt"></param>
        /// <param name="results"></param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter records")]
        public EZRC GetIngredientDryMatters(ArrayList ingrs, System.DateTime dt, ref ArrayList results)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = GetIngredientDryMatters(ingrs, dt, ref results, false);
                if (ezRC != EZRC.Successful)
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }


        /// <summary>
        /// Retrieves the appropriate ingredient dry matter records for a given date and
        /// ingredient list (versioning controlled).
        /// </summary>
        /// <param name="ingrs"></param>
        /// <param name="dt"></param>
        /// <param name="results"></param>
        /// <param name="returnDeletedRecords"></param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter records")]
        public EZRC GetIngredientDryMatters(ArrayList ingrs, System.DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Each entry in ingrs must be an sIngr, or the cast in the foreach throws.
                    // That exception escapes this loop's try and is caught by the outer handler,
                    // which returns Failed.
                    foreach (sIngr ingr in ingrs)
                    {
                        try
                        {
                            sIngrDm ingrDm = new sIngrDm();
                            ezRC = GetIngredientDryMatter(ingr.ingrID, dt, ref ingrDm, returnDeletedRecords);
                            if (ezRC == EZRC.Successful)
                            {
                                // Results are added in the same order as ingrs, one per
                                // ingredient, so indexes line up with the input list.
                                results.Add(ingrDm);
                            }
                            else
                            {
                                // A failed lookup still adds a placeholder so index alignment is
                                // kept. Callers detect it from the initialized state.
                                ingrDm.Initialize();   // Set the failure flag
                                results.Add(ingrDm);
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // If formatting the detailed message throws, the error is still logged
                            // without the extra context.
                            try
                            {
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingr.ingrID), ex, EZErrorLevel.bException);
                            }
                            catch (System.Exception)
                            {
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }
                    }
                    // Per-ingredient failures are only logged; the overall result is Successful
                    // whenever the database is connected.
                    ezRC = EZRC.Successful;
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Adds or updates an individual ingredient dry matter record in the EzDB database, then calls the 
        /// IngrUpdate_PreUpdate() and IngrUpdate_FinishUpdate() methods to update all ingredient
        /// level values affected by the change.
        /// </summary>
        /// <param name="ingrDm"></param>
        /// <param name="doPreIngrUpdate"></param>
        /// <param name="doFinishIngrUpdate"></param>
        /// <returns></returns>
        [EZMethodInfo("Adding/updating ingredient dry matter record")]
        public EZRC PutIngredientDryMatter(ref sIngrDm ingrDm, bool doPreIngrUpdate, bool doFinishIngrUpdate)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                ezRC = PutIngredientDryMatter(ref ingrDm, doPreIngrUpdate, doFinishIngrUpdate, true);
                if (ezRC != EZRC.Successful)
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Adds or updates an individual ingredient dry matter record in the EzDB database, then calls the 
        /// IngrUpdate_PreUpdate() and IngrUpdate_FinishUpdate() methods to update all ingredient
        /// level values affected by the change.
        /// </summary>
        /// <param name="ingrDm"></param>
        /// <param name="doPreIngrUpdate"></param>
        /// <param name="doFinishIngrUpdate"></param>
        /// <param name="bCreateSyncUpdates"></param>
        /// <returns></returns>
        [EZMethodInfo("Adding/updating ingredient dry matter record")]
        public EZRC PutIngredientDryMatter(ref sIngrDm ingrDm, bool doPreIngrUpdate, bool doFinishIngrUpdate, bool bCreateSyncUpdates)
        {
            EZRC ezRC = EZRC.Successful;
            // The machine-date check runs before anything is written. It uses the same DateTime
            // source as the stored timestamps.
            CheckMachineDateChanged(true);

            try
            {
                // Captures the caller's positive date before the key is negated. It is used for
                // messages and for the ingredient lookup.
                DateTime origIngrDmDate = new DateTime(ingrDm.dateTime);

                if (_database != null && _database.Connected)
                {
                    try
                    {
                        ingrDm.userID = UserID;
                        ingrDm.devicID = DeviceID;
                        // From here until the matching negation below, ingrDm holds the stored
                        // (negated) key form. Every early return must restore the sign, as the
                        // import path does.
                        ingrDm.dateTime *= -1;
                        // ttht is a working copy. Read overwrites it with the stored record, so
                        // ingrDm keeps the caller's values for comparing and updating.
                        sIngrDm ttht = (sIngrDm)ingrDm.Clone();
                        DB4RC db4RC;
                        // During an import transaction, a dry matter for an ingredient with no
                        // version on that date is not stored. A system note is written instead and
                        // the call reports success.
                        if (_bTransInProgress)
                        {
                            sIngr ingr;
                            ezRC = GetIngredient(origIngrDmDate, ingrDm.ingrID, out ingr);
                            if (ezRC != EZRC.Successful)
                            {
                                string strNote = String.Format("Ingredient dry matter record imported on an ingredient that didn't exist.  Dry Matter value: {0}", ingrDm.dataValue.ToString());
                                ezRC = AddSystemNote(origIngrDmDate, ingrDm, strNote);
                                ingrDm.dateTime *= -1;
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.eInsignificant);
                                return EZRC.Successful;
                            }
                        }

                        // Add first; an existing key for the same ingredient and date makes this
                        // an update instead.
                        db4RC = _database.Add(ttht);
                        if (db4RC == DB4RC.ALREADY_EXISTS)
                        {
                            db4RC = _database.Read(ttht, true);
                            if (db4RC == DB4RC.SUCCESS)
                            {
                                // Values are compared at 10 decimal places so floating-point noise
                                // does not cause writes. When nothing changed, no sync update is
                                // made either.
                                if ((Math.Round(ttht.dataValue, 10) != Math.Round(ingrDm.dataValue, 10)) || ingrDm.deletedFlag != ttht.deletedFlag)
                                    db4RC = _database.Update(ingrDm);
                                else
                                    bCreateSyncUpdates = false;
                            }
                        }
                        
                        if (db4RC != DB4RC.SUCCESS)
                        {
                            ingrDm.dateTime *= -1;
                            Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", origIngrDmDate.ToString("G"), ingrDm.ingrID), db4RC, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        else if( bCreateSyncUpdates)
                        {
                            // Sync updates are created only after a successful write. A sync
                            // failure is logged, but the ingredient updates below still run.
                            ezRC = CreateSyncUpdates(ingrDm);
                            if (ezRC != EZRC.Successful)
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        // Restores the positive date. Both the caller, through ref, and
                        // IngrUpdate_PreUpdate expect the un-negated form.
                        ingrDm.dateTime *= -1;

                        // PreUpdate runs per record. FinishUpdate can be deferred so that a batch
                        // of puts ends with a single finish call.
                        if (doPreIngrUpdate)
                        {
                            ezRC = IngrUpdate_PreUpdate(ingrDm);
                            if (ezRC != EZRC.Successful)
                            {
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", origIngrDmDate.ToString("G"), ingrDm.ingrID), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }

                        if (doFinishIngrUpdate)
                        {
                            ezRC = IngrUpdate_FinishUpdate();
                            if (ezRC != EZRC.Successful)
                            {
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", origIngrDmDate.ToString("G"), ingrDm.ingrID), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        ingrDm.dateTime = origIngrDmDate.Ticks;
                        Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", origIngrDmDate.ToString("G"), ingrDm.ingrID), ex, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion

        #region Validate Access Methods (for Validate and WebHost clients)

        /// <summary>
        /// Retrieves all ingredient dry matter records at all current versions for all dates
        /// in the specified date range for any ingredient with versions in the specified date
        /// range.  This method exists to retrieve all dry matter records that are needed to
        /// allow a Validate client to run the daily dm averaging calculation.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="ingrDms"></param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all ingredient dry matter records over a date range")]
        public EZRC GetIngrDmRecs_All2(System.DateTime start, System.DateTime end, ref Hashtable ingrDms)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Cycle through all dryMatter records
                    ArrayList keys = new ArrayList(ingrDms.Keys);
                    for (int i = 0; i < keys.Count; i++)
                    {
                        int key = (int)keys[i];
                        try
                        {
                            ArrayList ingrDmRecs = new ArrayList();
                            // Each key of ingrDms is replaced with its own record list. The keys
                            // are copied first because the table is changed while it is being
                            // iterated.
                            ezRC = GetIngrDmRecs_All(start, end, key, ref ingrDmRecs);
                            if (ezRC != EZRC.Successful)
                            {
                                // A failed ingredient gets an empty list instead of a partial one,
                                // and the overall result still ends up Successful.
                                ingrDmRecs.Clear();
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }

                            ingrDms[key] = ingrDmRecs;
                        }
                        catch (System.Exception ex)
                        {
                            try
                            {
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), string.Format("IngrID: {0}", key), ex, EZErrorLevel.bException);
                            }
                            catch (System.Exception)
                            {
                                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }
                    }
                    ezRC = EZRC.Successful;
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Retrieves all dry matter records at all current versions for all dates
        /// in the specified date range for the specified ingredient,
        /// This method exists to retrieve all dry matter records that are needed to
        /// allow a Validate client to run the daily dm averaging calculation.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="ingrID"></param>
        /// <param name="ingrDmRecs"></param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all ingredient dry matter records over a date range for a specific ingredient")]
        public EZRC GetIngrDmRecs_All(System.DateTime start, System.DateTime end, int ingrID, ref ArrayList ingrDmRecs)
        {
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sIngrDm ingrDm = new sIngrDm();
                        ingrDm.ingrID = ingrID;
                        ingrDm.dateTime = end.Ticks * -1;
                        // An exact match at end is taken directly. On a miss, the loop's first
                        // Next moves to the newest version before end.
                        DB4RC db4RC = _database.Read(ingrDm);
                        if (db4RC == DB4RC.SUCCESS)
                        {
                            sIngrDm tempDm = (sIngrDm)ingrDm.Clone();
                            tempDm.dateTime *= -1;
                            ingrDmRecs.Add(tempDm);
                        }
                        
                        // Validate clients need to have access to Dry Matters that may be slightly prior
                        // to the start date, since the averaging algorithm uses a period of 
                        // time prior to the day being processed.  This is the reason for
                        // the check "ingrDm.dateTime >= start.Ticks" at the end of this while
                        // query.  The dry matter values aren't strictly all between the start and
                        // the end dates - some may be slightly before the start date depending
                        // upon the specified period used in the averaging calculations.
                        // The start date of this query is adjusted before this method is called. This
                        // is just a sanity layer.
                        do
                        {
                            db4RC = _database.Next(ingrDm);
                            // The loop stops on another ingredient or at the end of the data, so
                            // records from neighbouring IDs are never added.
                            if (db4RC != DB4RC.SUCCESS || ingrDm.ingrID != ingrID)
                                break;

                            sIngrDm loopDm = (sIngrDm)ingrDm.Clone();
                            loopDm.dateTime *= -1;
                            ingrDmRecs.Add(loopDm);
                        } while (ingrDm.dateTime * -1 >= start.Ticks);
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        ezRC = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        /// <summary>
        /// Retrieves all ingredient dry matter records at all current versions for all dates
        /// in the specified date range for any ingredient with versions in the specified date
        /// range.  This method exists to retrieve all dry matter records that are needed to
        /// allow a Validate client to run the daily dm averaging calculation.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="results"></param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all ingredient dry matter records over a date range")]
        public EZRC GetIngrDmRecs_All(System.DateTime start, System.DateTime end, out Hashtable results)
        {
            results = new Hashtable();
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // ingrID is the seek position for the next ingredient. Each pass of the
                        // outer loop seeks to (ingrID, -end), so it begins at the newest version
                        // of that ID dated no later than end.
                        int ingrID = 0;
                        DB4RC db4RC = DB4RC.SUCCESS;
                        while (db4RC == DB4RC.SUCCESS)
                        {
                            sIngrDm ingrDm = new sIngrDm();
                            ingrDm.ingrID = ingrID;
                            ingrDm.dateTime = end.Ticks * -1;

                            db4RC = _database.Read(ingrDm);
                            // On a miss, Next moves to the next key. This may be an older version
                            // of the same ID or a higher ID, and that ID's records then get picked
                            // up.
                            if (db4RC != DB4RC.SUCCESS)
                                db4RC = _database.Next(ingrDm);

                            // Get all data for this ingredient ID, then go on to the next ingredient ID
                            // Retrieve all records that are greater than the start of the requested date
                            // interval and fit the criteria of "ingrDm.dateTime <= end.ticks".  Additionally,
                            // get all records that are before the start of the requested interval.
                            while (db4RC == DB4RC.SUCCESS)
                            {
                                // The ID is taken from the record itself, because the seek may
                                // have landed on a higher ID than was requested.
                                ingrID = ingrDm.ingrID;

                                // Check the end condition
                                if (ingrDm.dateTime * -1 > end.Ticks)
                                    break;

                                // Handle records prior to the start date
                                if ((ingrDm.dateTime * -1 <= start.Ticks) && (ingrDm.deletedFlag == 1))
                                {
                                    // A deleted version at or before start ends this ingredient.
                                    // Versions already added after start stay in the results.
                                    ++ingrID;  // Don't add any records b/c we've found a deleted record prior to the start date
                                    break;
                                }

                                // At this point you should be considering records within the given date range
                                if (!results.ContainsKey(ingrID))
                                    results.Add(ingrID, new System.Collections.ArrayList());

                                System.Collections.ArrayList ingrDms = (System.Collections.ArrayList)results[ingrID];

                                sIngrDm tempDm = (sIngrDm)ingrDm.Clone();
                                tempDm.dateTime *= -1;
                                ingrDms.Add(tempDm);
                                
                                // Validate clients need to have access to Dry Matters that may be slightly prior
                                // to the start date, since the averaging algorithm uses a period of 
                                // time prior to the day being processed.  This is the reason for
                                // the check "ingrDm.dateTime >= start.Ticks" at the end of this while
                                // query.  The dry matter values aren't strictly all between the start and
                                // the end dates - some may be slightly before the start date depending
                                // upon the specified period used in the averaging calculations.
                                // The start date of this query is adjusted before this method is called. This
                                // is just a sanity layer.
                                if (ingrDm.dateTime * -1 >= start.Ticks)
                                    db4RC = _database.Next(ingrDm);
                                else
                                {
                                    // After the first record older than start has been added, move
                                    // on to the next ingredient ID.
                                    ++ingrID;
                                    break;
                                }
                            }
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        ezRC = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Runs once: when any comparative record is found from ingredient ID 1 on, nothing is
        /// copied. Otherwise, for each ingredient it copies every deleted dry matter record and the
        /// oldest record into comparative records.
        /// </summary>
        public EZRC DuplicateAllIngrDmRecs_As_ComparativeDmRecs_ifNecessary()
        {
            EZRC ezRC = EZRC.Successful;
            List<sIngrDm_Comparative> DMrecs_comparative = new List<sIngrDm_Comparative>();

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Cycle through all IngrDm records
                    int ingrID = 1;

                    // First, determine if the comparative records already exist
                    try
                    {
                        sIngrDm_Comparative TempRec = new sIngrDm_Comparative();

                        TempRec.ingrID = ingrID;
                        // Seeks from tomorrow, so today's records sort before the key and are
                        // still found. Next covers the case where ID 1 has none.
                        TempRec.dateTime = DateTime.Today.AddDays(1).Ticks * -1;
                        DB4RC db4RC = _database.Read(TempRec);
                        if (db4RC != DB4RC.SUCCESS)
                            db4RC = _database.Next(TempRec);

                        // If the first comparative record exists - don't need to check the rest
                        if (db4RC == DB4RC.SUCCESS)
                            return ezRC;
                    }
                    catch (DB4Exception) { }

                    try
                    {
                        // long.MinValue sorts before every negated timestamp, so a seek with it
                        // lands on the newest record of that ID or of the next ID.
                        long maxVerDateTime = long.MinValue;

                        sIngrDm ingrDm = new sIngrDm();
                        ingrDm.ingrID = ingrID;
                        ingrDm.dateTime = maxVerDateTime;
                        DB4RC db4RC = _database.Read(ingrDm);
                        db4RC = _database.Next(ingrDm);

                        // Cycle through the ingredient IDs, collecting deleted records and the
                        // first record of each ID.
                        while (db4RC == DB4RC.SUCCESS && ingrDm.ingrID >= ingrID)
                        {
                            // The ID is taken from the record itself, so IDs with no records are
                            // skipped.
                            if (ingrID < ingrDm.ingrID)
                                ingrID = ingrDm.ingrID;

                            // Every record of the current ID is checked here. Deleted records
                            // are collected one at a time as the loop steps through them with
                            // Next.
                            while (db4RC == DB4RC.SUCCESS && ingrDm.ingrID == ingrID)
                            {
                                if (ingrDm.deletedFlag == 1)  // it's a deleted record
                                {
                                    sIngrDm_Comparative TempIngrDm = new sIngrDm_Comparative();
                                    TempIngrDm.ingrID = ingrDm.ingrID;
                                    // The stored key is un-negated here, because
                                    // PutIngredientDryMatter_Comparative takes a positive date.
                                    TempIngrDm.dateTime = ingrDm.dateTime * -1;
                                    TempIngrDm.comparativeDm = ingrDm.dataValue;
                                    // Comparative copies get device ID 243 instead of the current
                                    // DeviceID.
                                    TempIngrDm.devicID = 243;
                                    TempIngrDm.deletedFlag = ingrDm.deletedFlag;

                                    DMrecs_comparative.Add(TempIngrDm);
                                }
                                db4RC = _database.Next(ingrDm);
                            }

                            // Position past the current ID and step back to its first record
                            ingrDm.ingrID = ingrID + 1;
                            ingrDm.dateTime = maxVerDateTime;
                            db4RC = _database.Read(ingrDm);
                            db4RC = _database.Prev(ingrDm);

                            // Add the first record of the current ID
                            if (db4RC == DB4RC.SUCCESS && ingrDm.ingrID == ingrID)
                            {
                                sIngrDm_Comparative TempIngrDm = new sIngrDm_Comparative();
                                TempIngrDm.ingrID = ingrDm.ingrID;
                                TempIngrDm.dateTime = ingrDm.dateTime * -1;
                                TempIngrDm.comparativeDm = ingrDm.dataValue;
                                TempIngrDm.devicID = 243;
                                TempIngrDm.deletedFlag = ingrDm.deletedFlag;

                                DMrecs_comparative.Add(TempIngrDm);

                                // Advance to the next record
                                db4RC = _database.Next(ingrDm);
                            }

                            // When the oldest record was added, Next has already moved to a higher
                            // ID, so incrementing keeps the >= test true. When Prev missed, the
                            // cursor is left before ingrID and the loop ends.
                            ingrID++;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }

                    // Cycle through all the new DMrecs and add them in
                    foreach (sIngrDm_Comparative TempRec in DMrecs_comparative)
                    {
                        // Each put skips the per-record finish step. The single
                        // IngrUpdate_FinishUpdate after the loop covers every copied record, and
                        // the first failure stops the copy with the rest unwritten.
                        ezRC = PutIngredientDryMatter_Comparative(TempRec, false, false);
                        if (ezRC != EZRC.Successful)
                        {
                            Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, string.Format("Error creating new IngrDm_Comparative record: dt:{0}, IngrID: {1}", TempRec.dateTime, TempRec.ingrID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }

                    // Finish the update process with one call
                    ezRC = IngrUpdate_FinishUpdate();
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }

        /// <summary>
        /// Retrieves all active ingredient dm records for all ingredients within a given
        /// date range.
        /// </summary>
        /// <param name="results"></param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving active ingredient dm records over a date range")]
        public EZRC GetIngrDMRecs_Active(System.DateTime start, out List<sIngrDm> results)
        {
            results = new List<sIngrDm>();
            EZRC ezRC = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Cycle through only the MOST RECENT version of each ingredient record to determine
                    // if the most	recent version falls within a customer specified date range.  If 
                    // so, we return that record to the caller.
                    try
                    {
                        int nLastID = 0;
                        bool bLastWasFine = false;
                        sIngrDm dm = new sIngrDm();
                        // Seeding with -Now.Ticks skips versions dated in the future for ID 0.
                        // Higher IDs are reached through Next starting from their newest version.
                        dm.dateTime = System.DateTime.Now.Ticks * -1;
                        dm.ingrID = 0;
                        DB4RC db4RC = _database.Read(dm);
                        if (db4RC != DB4RC.SUCCESS)
                            db4RC = _database.Next(dm);

                        while (db4RC == DB4RC.SUCCESS)
                        {
                            // Records of the same ID keep being added until one dated before start
                            // has been added. bLastWasFine then suppresses the older ones.
                            if (dm.ingrID == nLastID)
                            {
                                if (!bLastWasFine)
                                {
                                    sIngrDm TempDm = (sIngrDm)dm.Clone();
                                    TempDm.dateTime *= -1; // Revert back to the original dateStr
                                    results.Add(TempDm);

                                    nLastID = dm.ingrID;
                                    if ((dm.dateTime * -1) < start.Ticks)
                                        bLastWasFine = true;
                                }
                            }
                            else
                            {
                                // A new ID always adds its first, newest, record and resets the
                                // cut-off flag.
                                bLastWasFine = false;
                                sIngrDm TempDm = (sIngrDm)dm.Clone();
                                TempDm.dateTime *= -1; // Revert back to the original dateStr
                                results.Add(TempDm);

                                nLastID = dm.ingrID;
                                if ((dm.dateTime * -1) < start.Ticks)
                                    bLastWasFine = true;
                            }

                            db4RC = _database.Next(dm);
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        ezRC = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    ezRC = EZRC.Failed;
                }
            }
            catch (System.Exception ex)
            {
                Errors.Add(System.Reflection.MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezRC;
        }
        #endregion
        #endregion
    }
}
