using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Security.AccessControl;

using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Interfaces;


 
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region Public Methods

        #region Ingredient Inventory Records

        /// <summary>Corrects ingredient inventory records from database identified for deleted ingredients</summary>
        [EZMethodInfo("Correct ingredient inventory records in database")]
        public EZRC CorrectInvalidInventoryRecords()
        {
            EZRC          rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    Dictionary<int, DateTime?>   ingrDeleteDate = new Dictionary<int, DateTime?>();
                    ArrayList   ingrs = new ArrayList();
                    rc = GetIngredients(ref ingrs, DateTime.Now, true);

                    if (rc == EZRC.Successful)
                    {
                        List<sIngr>     deletedIngrs = ingrs
                            .OfType<sIngr>()
                            .Where(x => x.deletedFlag == 1).ToList();
                        deletedIngrs.ForEach(x =>
                        {
                            ingrDeleteDate[x.ingrID] = new DateTime(x.dateTime);
                        });
                    }


                    sIngrInv      ii = new sIngrInv();
                    ii.date = Int64.MinValue;
                    ii.ingrID = 0;
                    DB4RC ret = _database.Read(ii, true);
                    if (ret != DB4RC.Success)
                        ret = _database.Next(ii, true);

                    while (ret == DB4RC.Success)
                    {
                        // Check if need to update
                        if (ii.deletedFlag == (byte)RecItemFlag.invRecOrphanDeleted)
                        {
                            DateTime recDate = new DateTime(ii.date * -1);
                            DateTime? deleteDate = ingrDeleteDate.ContainsKey(ii.ingrID) ? ingrDeleteDate[ii.ingrID] : null;
                            byte newFlag = (byte)RecItemFlag.invRecNormal;
                            if (deleteDate.HasValue && (recDate.Date >= deleteDate.Value.Date))
                                newFlag = (byte)RecItemFlag.invRecSeedDeleted;
                            ii.deletedFlag = newFlag;
                            ret = _database.Update(ii);
                        }

                        ret = _database.Next(ii, true);
                    }
                }
            }
            catch (DB4Exception dbe)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), dbe, EZErrorLevel.bException);
                rc = EZRC.Failed;
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }

        /// <summary>Retrieves an ingredient's inventory record based on supplied date.</summary>
        /// <param name="ingr">Ingredient whose inventory record is being requested.</param>
        /// <param name="dt">The date to use as the base timestamp for the ingredient's inventory record.
        /// If no inventory record exists for the specified date, then either the previous or next record
        /// will be returned, depending on whether the database layer is configured to hold forward or
        /// backwards in the case of missing records.</param>
        /// <param name="ii">An sIngrInv object. Any data supplied on entry will discarded and the requests
        /// data placed into it.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory record")]
        public EZRC GetIngredientInventory(sIngr ingr, DateTime dt, ref sIngrInv ii)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                rc = GetIngredientInventory(ingr, dt, ref ii, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Retrieves an ingredient's inventory record based on supplied date.</summary>
        /// <param name="ingr">Ingredient whose inventory record is being requested.</param>
        /// <param name="dt">The date to use as the base timestamp for the ingredient's inventory record.
        /// If no inventory record exists for the specified date, then either the previous or next record
        /// will be returned, depending on whether the database layer is configured to hold forward or
        /// backwards in the case of missing records.</param>
        /// <param name="ii">An sIngrInv object. Any data supplied on entry will discarded and the requests
        /// data placed into it.</param>
        /// <param name="returnDeletedRecords">A flag indicating if deleted ingredient inventory records should be returned.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory record")]
        public EZRC GetIngredientInventory(sIngr ingr, DateTime dt, ref sIngrInv ii, bool returnDeletedRecords)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                rc = GetIngredientInventory(ingr.ingrID, dt, ref ii, returnDeletedRecords);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Retrieves an ingredient's inventory record based on supplied date.</summary>
        /// <param name="ingrID">The ID of the ingredient whose inventory record is being requested.</param>
        /// <param name="dt">The date to use as the base timestamp for the ingredient's inventory record.
        /// If no inventory record exists for the specified date, then either the previous or next record
        /// will be returned, depending on whether the database layer is configured to hold forward or
        /// backwards in the case of missing records.</param>
        /// <param name="ii">An sIngrInv object. Any data supplied on entry will discarded and the requests
        /// data placed into it.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory record")]
        public EZRC GetIngredientInventory(int ingrID, DateTime dt, ref sIngrInv ii)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                rc = GetIngredientInventory(ingrID, dt, ref ii, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Retrieves an ingredient's inventory record based on supplied date.</summary>
        /// <param name="ingrID">The ID of the ingredient whose inventory record is being requested.</param>
        /// <param name="dt">The date to use as the base timestamp for the ingredient's inventory record.
        /// If no inventory record exists for the specified date, then either the previous or next record
        /// will be returned, depending on whether the database layer is configured to hold forward or
        /// backwards in the case of missing records.</param>
        /// <param name="ii">An sIngrInv object. Any data supplied on entry will discarded and the requests
        /// data placed into it.</param>
        /// <param name="returnDeletedRecords">A flag indicating if deleted ingredient inventory records should be returned.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory record")]
        public EZRC GetIngredientInventory(int ingrID, DateTime dt, ref sIngrInv ii, bool returnDeletedRecords)
        {
            return GetIngredientInventory(ingrID, dt, ref ii, returnDeletedRecords, null);
        }

        /// <summary>Retrieves an ingredient's inventory record based on supplied date.</summary>
        /// <param name="ingrID">The ID of the ingredient whose inventory record is being requested.</param>
        /// <param name="dt">The date to use as the base timestamp for the ingredient's inventory record.
        /// If no inventory record exists for the specified date, then either the previous or next record
        /// will be returned, depending on whether the database layer is configured to hold forward or
        /// backwards in the case of missing records.</param>
        /// <param name="ii">An sIngrInv object. Any data supplied on entry will discarded and the requests
        /// data placed into it.</param>
        /// <param name="returnDeletedRecords">A flag indicating if deleted ingredient inventory records should be returned.</param>
        /// <param name="ingr">Ingredient associated with the inventory record (optional)</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory record")]
        public EZRC GetIngredientInventory(int ingrID, DateTime dt, ref sIngrInv ii, bool returnDeletedRecords, sIngr ingr)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        ii.ingrID = ingrID;
                        // Dates are stored as negated day-start ticks, so a forward scan walks
                        // from newer to older days. For example, 2 Jan gives a more negative key
                        // than 1 Jan and sorts first. A read for day D therefore lands on D or the
                        // nearest older record, and the value is negated back before it is
                        // returned.
                        ii.date = (dt.Date.Ticks) * -1;

                        DB4RC ret = _database.Read(ii, true);

                        // On NotFound the cursor stands after the requested key. It is stepped
                        // forward until it reaches this ingredient's newest record on or before
                        // the requested day, or until the file ends.
                        if (ret == DB4RC.NotFound)  // ii.date will have the record's timestamp if the read was successful. Otherwise the sIngrInv structure will not be intialized
                        {
                            // Move to the end of the particular inventory record type (identified by the type's index key)
                            do
                            {
                                ret = _database.Next(ii);
                            } while (ret == DB4RC.Success && ii.ingrID != ingrID);
                            
                            
                            // If no record for this ingredient was found, gap filling starts from
                            // today. Otherwise it starts from the date of the newest existing
                            // record on or before the requested day.
                            DateTime recDateMax = DateTime.Today;

                            if ((ret == DB4RC.Success) && (ii != null))
                                recDateMax = new DateTime(ii.date * -1);

                            
                            // The loop runs at most twice. The first pass may seed a creation-date
                            // record and then loop back to fill the gap from it. Every other path
                            // leaves through a break.
                            while (true)    // looping is just to trick program flow
                            {

                                // Prior to inserting any new records, check the ingredient will need to be loaded (if it wasn't looked up successfully in the previous conditional statement
                                if (ret == DB4RC.Success && ii.ingrID == ingrID)
                                {
                                    // See if the ingredient was loaded successfully
                                    if (ingr == null)
                                    {
                                        ingr = new sIngr();
                                        ingr.ingrID = ingrID;

                                        // The lookup runs with the flag set to true, which is also
                                        // how deleted ingredients are read elsewhere in this file.
                                        // Its result decides whether the fill below runs at all.
                                        rc = this.GetIngredient(DateTime.Now, ref ingr, true);
                                    }
                                    else
                                    {
                                        rc = EZRC.Successful;
                                    }

                                    
                                    if (rc == EZRC.Successful)
                                    {
                                        // A live ingredient is filled up to today. A deleted
                                        // ingredient is filled only up to its delete date.
                                        DateTime printTimeStampDate = DateTime.Now.Date;

                                        if (ingr.deletedFlag == 1)
                                            printTimeStampDate = new DateTime(ingr.dateTime);


                                        // Populate inventory records between [rec.Date, DateTime.Max] with empty inventory records
                                        while (recDateMax.Date < printTimeStampDate.Date)   // start at max date of existing inventory and insert records to fill the gap
                                        {
                                            recDateMax = recDateMax.AddDays(1);
                                            ii.date = (recDateMax.Date.Ticks) * -1;
                                            ii.ttlFed = 0;
                                            ii.ttlMisc = 0;
                                            ii.unitCostChanged = 0;
                                            ii.deletedFlag = recDateMax.Date == printTimeStampDate.Date ? ingr.deletedFlag : (byte)(RecItemFlag.invRecNormal);
                                            // A failed Add leaves ret at a non-success value. The
                                            // sanity check below then reports the request as
                                            // unsuccessful.
                                            ret = _database.Add(ii, true);
                                        }

                                        break;
                                    }
                                    else
                                    {
                                        // There was a problem retrieving the ingredient's record. Log the error, cleear the error stack. Insert inventory records as before. However, this series of inventory records will not be identified as belonging to a deleted ingredient like above bc the ingredient couldn't be read.
                                        Errors.ClearLastStackTraceError();
                                        // The fill is skipped here, so ret still holds the record
                                        // positioned earlier. The sanity check below decides what
                                        // is returned.
                                        rc = EZRC.Successful;   // Let the chassis know that an empty sIngrInv record will be returned from this function and processing should continue

                                        break;
                                    }
                                }
                                else    // Error special case 2
                                {
                                    // Don't add any inventory records if they can't be associated with an ingredient (inventory structs store the ingrID field)
                                    DateTime initializeRecordsToDateTime;
                                    // No record exists for this ingredient yet. A first record is
                                    // seeded on the ingredient's creation date. If no creation
                                    // date can be found, nothing is added and the request fails
                                    // below.
                                    if (GetIngredientCreationDate(ingrID, out initializeRecordsToDateTime) != EZRC.Successful)
                                    {
                                        break;
                                    }

                                    // A fresh struct is used because the Next loop left ii holding
                                    // another ingredient's record or an undefined one.
                                    ii = new sIngrInv();
                                    ii.date = initializeRecordsToDateTime.Date.Ticks * -1;
                                    ii.ingrID = ingrID;
                                    ii.ttlFed = 0;
                                    ii.ttlMisc = 0;
                                    ii.unitCostChanged = 0;
                                    ret = _database.Add(ii, true);

                                    if (ret != DB4RC.Success)
                                        break;

                                    // Clearing ingr forces the second pass to reload the
                                    // ingredient, so its deleted flag and date control how far the
                                    // fill runs.
                                    ingr = null;    // reset record

                                    // Reset date of last inventory record retrieved
                                    recDateMax = initializeRecordsToDateTime;
                                }
                            }
                        }
                        

                        // Sanity check
                        if(ret == DB4RC.Success)
                        {
                            // Return requested inventory record (even if deleted)
                            if (ii.deletedFlag == (byte)RecItemFlag.invRecNormal || (ii.deletedFlag == (byte)RecItemFlag.invRecSeedDeleted && returnDeletedRecords))
                            {
                                // The stored negated key is turned back into positive ticks for
                                // the caller.
                                ii.date *= -1;
                            }
                            else
                            {
                                // If a deleted inventory record has been requested, but an active record exists for the specified timestamp, them the ingredient was reactivated. Otherwise, a configuration error exists (<orphaned delete> record(s) is/are erroneously created/retrieved)
                                ii.Initialize();
                                Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), ret, EZErrorLevel.cCritical);
                                return (EZRC.RequestNotSuccessful);
                            }
                        }
                        else
                        {
                            ii.Initialize();
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), ret, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }

                        return (rc);
                    }
                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), dbe, EZErrorLevel.bException);
                        return (EZRC.RequestNotSuccessful);
                    }
                }

                // This point is reached only when there is no database or it is not connected.
                ii.Initialize();
                Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                rc = (EZRC.Failed);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>Retrieves the ingredient inventory records for the specified ingredients based on supplied date.</summary>
        /// <param name="ingrs">An ArrayList of sIngr objects representing the ingredient inventory records requested.</param>
        /// <param name="dt">The date to use as the base timestamp for the ingredient inventory record for each
        /// ingredient. If no inventory record exists for the specified date, then either the previous or next record
        /// for each ingredient will be returned depending on whether the database layer is configured to hold forward
        /// or backwards in the case of missing records.</param>
        /// <param name="results">A reference to an ArrayList of sIngrInv records into which the ingredient inventory
        /// record results should be placed.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory records for specific ingredients")]
        public EZRC GetIngredientInventories(ArrayList ingrs, DateTime dt, ref ArrayList results)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                rc = GetIngredientInventories(ingrs, dt, ref results, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Retrieves the ingredient inventory records for the specified ingredients based on supplied date.</summary>
        /// <param name="ingrs">An ArrayList of sIngr objects representing the ingredient inventory records requested.</param>
        /// <param name="dt">The date to use as the base timestamp for the ingredient inventory record for each
        /// ingredient. If no inventory record exists for the specified date, then either the previous or next record
        /// for each ingredient will be returned depending on whether the database layer is configured to hold forward
        /// or backwards in the case of missing records.</param>
        /// <param name="results">A reference to an ArrayList of sIngrInv records into which the ingredient inventory
        /// record results should be placed.</param>
        /// <param name="returnDeletedRecords">Flag indicating if deleted records should be included in the result set.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory records for specific ingredients")]
        public EZRC GetIngredientInventories(ArrayList ingrs, DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // Cycle through all the ingredient keys
                    foreach (sIngr ingredientKey in ingrs)
                    {
                        try
                        {
                            sIngrInv    inventoryRecord = new sIngrInv();

                            // Search for and return an ingredient inventory
                            rc = GetIngredientInventory(ingredientKey.ingrID, dt, ref inventoryRecord, returnDeletedRecords);
                            if (rc == EZRC.Successful)
                            {
                                results.Add(inventoryRecord);
                            }
                            else
                            {
                                // A failed lookup still adds an initialized placeholder. This
                                // keeps positions aligned and lets the batch continue.
                                inventoryRecord.Initialize();
                                results.Add(inventoryRecord);
                                Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                        }
                        catch (Exception e)
                        {
                            try
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingredientKey.ingrID), e, EZErrorLevel.bException);
                                // The exception is recorded and an empty record is added so the
                                // batch continues. This method returns Failed only when recording
                                // itself throws.
                                results.Add(new sIngrInv());
                            }
                            catch (Exception)
                            {
                                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                                return (EZRC.Failed);
                            }
                        }
                    }
                    // The batch reports success even when individual ingredients failed. Those
                    // failures are visible only as placeholder entries and logged errors.
                    rc = (EZRC.Successful);
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = (EZRC.Failed);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>
        /// Returns a sIngrInv instance for every ingredient inventory record in the specified date range.
        /// </summary>
        /// <param name="start">Start date (inclusive) of query</param>
        /// <param name="end">End date of query</param>
        /// <param name="ingrInvRecs">nested dictionary of ingredients (1st key) and inventory record time stamps (sub dictionary key)</param>
        /// <param name="returnDeletedRecords">Flag indicating if deleted records should be included in the result set.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient inventory records for specific date range")]
        public EZRC GetIngredientInventories(DateTime start, DateTime end, out Dictionary<int, Dictionary<DateTime, sIngrInv>> ingrInvRecs, bool returnDeletedRecords)
        {
            ingrInvRecs = new Dictionary<int, Dictionary<DateTime, sIngrInv>>();
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    sIngrInv tagert = new sIngrInv();
                    tagert.Initialize();
                    // The end value is negated as-is, without taking the Date part. The scan
                    // begins at that exact instant and moves back in time.
                    tagert.date = end.Ticks * -1;

                    DateTime lookdate;
                    // The Read result is not checked. Read only positions the cursor, and the
                    // loop's first Next moves past that position, so a record stored exactly at
                    // end is not collected.
                    DB4RC rcDb = _database.Read(tagert);

                    while (_database.Next(tagert) == DB4RC.Success)
                    {
                        // The record is negated in place, so tagert now holds positive ticks. It
                        // is negated back to a key at the end of the loop body, before the next
                        // Next call.
                        tagert.date *= -1;
                        lookdate = new DateTime(tagert.date);
                        // Records come newest first, so the first one older than start ends the
                        // scan. The start day is inclusive.
                        if (lookdate < start.Date)
                            break;

                        if (tagert.deletedFlag != (byte)RecItemFlag.invRecSeedDeleted || returnDeletedRecords)
                        {
                            if (!ingrInvRecs.ContainsKey(tagert.ingrID))
                                ingrInvRecs.Add(tagert.ingrID, new Dictionary<DateTime, sIngrInv>());

                            // A second record for the same ingredient and instant would make
                            // Dictionary.Add throw. That exception is not a DB4Exception, so it
                            // lands in the general handler and the method returns Failed.
                            ingrInvRecs[tagert.ingrID].Add(lookdate, (sIngrInv)tagert.Clone());
                        }

                        tagert.date *= -1;
                    }
                }
            }
            catch (DB4Exception dbe)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), dbe, EZErrorLevel.bException);
                rc = EZRC.Failed;
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }

        /// <summary>Ensures ingredient inventory records associated with deleted ingredients exist for the last 7 calendar days.</summary>
        [EZMethodInfo("Creating archive ingredient inventory records")]
        public EZRC CreateArchiveInventoryRecords()
        {
            EZRC          rc = EZRC.Successful;

            try
            {
                // Retrieve all deleted ingredients in the last 7 days                
                long         currentMSTimeNow;
                // The cutoff is midnight seven days ago. Ingredients deleted before that are
                // skipped because their records need no extension.
                DateTime     dt = DateTime.Today;

                dt = dt.AddDays(-7);
                currentMSTimeNow = dt.Ticks;

                if (_database != null && _database.Connected)
                {
                    ArrayList   ingrs = new ArrayList();
                    rc = GetIngredients(ref ingrs, DateTime.Now, true);

                    if (rc == EZRC.Successful)
                    {
                        foreach (sIngr s in ingrs)
                        {
                            // An ingredient ID of 0 is skipped. It is the lowest key value the
                            // scans in this file start from.
                            if (s.ingrID == 0) continue;

                            // This compares the ingredient's deleted flag against the inventory
                            // seed-deleted value, and its dateTime is taken as the delete time
                            // when it is set. Only ingredients deleted within the last seven days,
                            // or not deleted, go on.
                            if (s.deletedFlag == (byte)RecItemFlag.invRecSeedDeleted && s.dateTime < currentMSTimeNow)
                                continue;   // ingredient has a timestamp range between created-deleted (if within inventory table global min/max) OR outside of that global inventory date range and are permanently deleted from the inventory table
                                
                            sIngrInv    ii = new sIngrInv();
                            // The call is made for its side effect. Passing the ingredient itself
                            // lets the gap fill run up to today, or up to the delete date, without
                            // looking the ingredient up again. The record it returns is discarded.
                            rc = GetIngredientInventory(s.ingrID, DateTime.Now, ref ii, true, s);
                            if (rc != EZRC.Successful)
                                Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = (EZRC.Failed);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Adds an ingredient inventory record.</summary>
        /// <param name="ingrInv">An sIngrInv object containing the ingredient inventory record to be added
        ///                       or updated.</param>
        /// <param name="bCreateSyncUpdate">true if sync updates should be created, false otherwise</param>
        /// <returns></returns>
        [EZMethodInfo("Adding/updating ingredient inventory record")]
        public EZRC PutIngredientInventory(ref sIngrInv ingrInv, bool bCreateSyncUpdate)
        {
            // Checking for the flag to see if adding or update the ingredient inventory
            if (!_bSaveIngrInventoryRecords || ingrInv.deletedFlag == (byte)RecItemFlag.invRecOrphanDeleted)
            {
                return EZRC.Successful;
            }
            
            EZRC          rc = EZRC.Successful;

            // Adding/updating is not allowed if current date of Eon machine is changed.
            CheckMachineDateChanged(true);

            try
            {
                if (_database != null && _database.Connected)
                {
                    // ingrInv.date must hold positive ticks on entry. The time of day is dropped
                    // and the value is negated so it matches the per-day storage key.
                    DateTime    dt = new DateTime(ingrInv.date);

                    
                    try
                    {
                        // User and device IDs are zeroed before every write.
                        ingrInv.userID = 0;
                        ingrInv.devicID = 0;
                        ingrInv.date = (dt.Date.Ticks) * -1;
                        DB4RC       ret = _database.Add(ingrInv, false);

                        // An existing record for the same ingredient and day is overwritten. The
                        // Read of a clone positions the database on that record before the Update,
                        // and its result is overwritten by the Update's result.
                        if (ret == DB4RC.ExistingMatch)
                        {
                            // Try to update it if it exists

                        sIngrInv    old = (sIngrInv)ingrInv.Clone();
                        ret = _database.Read(old, true);
                        ret = _database.Update(ingrInv, false);
                        }

                        if (ret != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrInv.ingrID), ret, EZErrorLevel.cCritical);
                            ingrInv.date *= -1;
                            return (EZRC.RequestNotSuccessful);
                        }

                        if (bCreateSyncUpdate)
                        {
                            rc = CreateSyncUpdates(ingrInv);
                            if (rc != EZRC.Successful)
                                Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }
                    }
                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrInv.ingrID), dbe, EZErrorLevel.cCritical);
                        ingrInv.date = dt.Ticks;
                        return (EZRC.RequestNotSuccessful);
                    }

                    // update cached map where necessary
                    ingrInv.date *= -1;
                    // The cache is refreshed only for a day that is already cached. New days are
                    // not inserted.
                    if (_htIngrInvRecs != null && _htIngrInvRecs.ContainsKey(ingrInv.ingrID))
                    {
                        Hashtable htIngrInvByDate = _htIngrInvRecs[ingrInv.ingrID] as Hashtable;
                        if (htIngrInvByDate != null)
                        {
                            DateTime dateTime = new DateTime(ingrInv.date);
                            if (htIngrInvByDate.ContainsKey(dateTime))
                            {
                                // update cached record
                                htIngrInvByDate[dateTime] = ingrInv;
                            }
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = (EZRC.Failed);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc);
        }

        /// <summary>Adds an ingredient inventory record.</summary>
        /// <param name="ingrInv">An sIngrInv object containing the ingredient inventory record to be added
        /// or updated.</param>
        /// <returns></returns>
        [EZMethodInfo("Adding/updating ingredient inventory record")]
        public EZRC PutIngredientInventory(ref sIngrInv ingrInv)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                rc = PutIngredientInventory(ref ingrInv, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc);
        }

        /// <summary>
        /// Retrieves all ingredient inventory records meeting a date specification.
        /// </summary>
        /// <param name="start">Start date of the query</param>
        /// <param name="end">End date of the query</param>
        /// <param name="inventories">A reference to a hash table which will be populated with the ingredient inventory records.
        ///                           Each entry is keyed to the ingredient's ID and contains an ArrayList of sIngrInv objects.
        ///                           NOTE: all ArrayLists will be reset to empty.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all ingredient inventory records over a date range")]
        public EZRC GetIngrInvRecs_All2(DateTime start, DateTime end, ref Hashtable inventories)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        // The keys are copied first because the values are replaced while looping.
                        // Only the ingredient IDs already in the table are collected, and every
                        // list for them starts empty.
                        ArrayList       ingrIDs = new ArrayList(inventories.Keys);

                        for(int m=0;m<ingrIDs.Count;m++)
                        {
                            int     ingrID = (int)ingrIDs[m];
                            inventories[ingrID] = new ArrayList();
                        }

                        sIngrInv    ii = new sIngrInv();
                        // The scan starts at the end day's key with ingredient 0. For a given day,
                        // ingredient 0 is the lowest possible key.
                        ii.date = (end.Date.Ticks) * -1;

                        ii.ingrID = 0;
                        DB4RC       ret = _database.Read(ii);
                        if (ret == DB4RC.Success)
                        {
                            ii.date *= -1;
                            if (inventories.ContainsKey(ii.ingrID))
                            {
                                ((ArrayList)inventories[ii.ingrID]).Add(ii.Clone());
                            }
                            ii.date *= -1;
                        }

                        // After a successful Read the date is negated back to the stored key, so
                        // Next moves on from the record's true position.
                        ret = _database.Next(ii);
                        
                        // The condition continues while the negated date is at or below negated
                        // start day ticks, that is, while the record is on or after the start day.
                        while(ret == DB4RC.Success && ii.date <= start.Date.Ticks*-1)
                        {
                            ii.date *= -1;
                            if (inventories.ContainsKey(ii.ingrID))
                            {
                                ((ArrayList)inventories[ii.ingrID]).Add(ii.Clone());
                            }

                            // The date is negated back to the stored key so that Next continues
                            // from this record's true position.
                            ii.date *= -1;
                            ret = _database.Next(ii);
                        }
                    }

                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), dbe, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                    catch (Exception e)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                        return    (EZRC.Failed);
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = (EZRC.Failed);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc);
        }

        /// <summary>Retrieves all ingredient inventory records meeting a date specification.</summary>
        /// <param name="start">Start date of the query</param>
        /// <param name="end">End date of the query</param>
        /// <param name="results">A reference to a Hashtable which will be populated with the ingredient
        /// inventory records. Each entry in the Hashtable will be keyed to the ingredient's ID and contain
        /// an ArrayList of sIngrInv objects.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving all ingredient inventory records over a date range")]
        public EZRC GetIngrInvRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            // Unlike GetIngrInvRecs_All2, every ingredient found in the range gets its own entry.
            // Lists are ordered newest day first.
            results = new Hashtable();
            EZRC        rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sIngrInv    ii = new sIngrInv();

                        ii.date = (end.Date.Ticks) * -1;
                        ii.ingrID = 0;

                        DB4RC       ret = _database.Read(ii);
                        // When there is no exact match at the end day's first key, Next moves to
                        // the first record after that position.
                        if (ret != DB4RC.Success)
                            ret = _database.Next(ii);

                        // Both bounds are compared by day and are inclusive. Because the scan runs
                        // newest to oldest, it stops at the first record older than start.
                        while (ret == DB4RC.Success && ii.date * -1 >= start.Date.Ticks && ii.date * -1 <= end.Date.Ticks)
                        {
                            if (!results.ContainsKey(ii.ingrID))
                            {
                                results.Add(ii.ingrID, new ArrayList());
                            }

                            ArrayList   al = (ArrayList)results[ii.ingrID];
                            // A clone is stored because ii is reused as the cursor. The clone
                            // alone gets positive ticks, so the cursor key stays intact for Next.
                            sIngrInv    x = (sIngrInv)ii.Clone();

                            x.date *= -1;
                            al.Add(x);

                            ret = _database.Next(ii);
                        }
                    }

                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), dbe, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = (EZRC.Failed);
                }
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc);
        }
        #endregion // Ingredient Inventory Records

        #region Ingredient Dry Matter Records

        /// <summary>Retrieves an ingredient's dry matter record based on supplied time stamp.</summary>
        /// <param name="ingr">The ingredient whose dry matter record is being requested.</param>
        /// <param name="dt">The timestamp date to use for the dry matter record.</param>
        /// <param name="dm">A reference to the sIngrDm_Comparative object. Any data supplied on entry will discarded and the requests
        ///                  data placed into it.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter comparative record")]
        public EZRC GetIngredientDryMatter_Comparative(sIngr ingr, DateTime dt, sIngrDm_Comparative dm)
        {

            EZRC        rc = EZRC.Successful;

            try
            {
                rc = GetIngredientDryMatter_Comparative(ingr, dt, dm, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Retrieves an ingredient's dry matter record based on supplied time stamp.</summary>
        /// <param name="ingr">The ingredient whose dry matter record is being requested.</param>
        /// <param name="dt">The timestamp date to use for the dry matter record.</param>
        /// <param name="dm">A reference to the sIngrDm_Comparative object. Any data supplied on entry will discarded and the requests
        ///                  data placed into it.</param>
        /// <param name="returnDeletedRecords">Flag indicating if deleted records should be returned.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter_Comparative record")]
        public EZRC GetIngredientDryMatter_Comparative(sIngr ingr, DateTime dt, sIngrDm_Comparative dm, bool returnDeletedRecords)
        {

            EZRC        rc = EZRC.Successful;

            try
            {
                rc = GetIngredientDryMatter_Comparative(ingr.ingrID, dt, dm, returnDeletedRecords);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Retrieves an ingredient's dry matter record based on supplied time stamp.</summary>
        /// <param name="ingrID">The UID of the ingredient whose dry matter record is being requested.</param>
        /// <param name="dt">The timestamp date to use for the dry matter record.</param>
        /// <param name="dm">A reference to the sIngrDm_Comparative object. Any data supplied on entry will discarded and the requests
        ///                  data placed into it.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter record")]
        public EZRC GetIngredientDryMatter_Comparative(int ingrID, DateTime dt, sIngrDm_Comparative dm)
        {

            EZRC        rc = EZRC.Successful;

            try
            {
                rc = GetIngredientDryMatter_Comparative(ingrID, dt, dm, false);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }

            return     (rc); 
        }

        /// <summary>Retrieves an ingredient's dry matter record based on supplied time stamp.</summary>
        /// <param name="ingrID">The UID of the ingredient whose dry matter record is being requested.</param>
        /// <param name="dt">The timestamp date to use for the dry matter record.</param>
        /// <param name="dm">A reference to the sIngrDm_Comparative object. Any data supplied on entry will discarded and the requests
        ///                  data placed into it.</param>
        /// <param name="returnDeletedRecords">Flag indicating if deleted records should be returned.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter record")]
        public EZRC GetIngredientDryMatter_Comparative(int ingrID, DateTime dt, sIngrDm_Comparative dm, bool returnDeletedRecords)
        {
            EZRC        rc = EZRC.Successful;

            try
            {
                bool       bEndOfRecType;

                rc = GetIngredientDryMatter_Comparative(ingrID, dt, dm, returnDeletedRecords, out bEndOfRecType);
                if (rc != EZRC.Successful)
                    Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return    (EZRC.Failed);
            }
            return     (rc); 
        }

        /// <summary>Retrieves an ingredient's dry matter record based on supplied time stamp.</summary>
        /// <param name="ingrID">The UID of the ingredient whose dry matter record is being requested.</param>
        /// <param name="dt">The timestamp date to use for the dry matter record.</param>
        /// <param name="dm">A reference to the sIngrDm_Comparative object. Any data supplied on entry will discarded and the requests
        ///                  data placed into it.</param>
        /// <param name="returnDeletedRecords">Flag indicating if deleted records should be returned.</param>
        /// <param name="bEndOfRecType">A reference to a flag to be set to true if the requested data is not available and the most recent
        ///                             record time stamp is not the same as the requested time stamp.</param>
        /// <returns></returns>
        [EZMethodInfo("Retrieving ingredient dry matter record")]
        private EZRC GetIngredientDryMatter_Comparative(int ingrID, DateTime dt, sIngrDm_Comparative dm, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC        rc = EZRC.Successful;
            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
						dm.ingrID = ingrID;
                        // Unlike the inventory records, the full timestamp is used, not just the
                        // day. The value is negated so that later times sort first.
                        dm.dateTime = (dt.Ticks) * -1;
                        
                        DB4RC       ret = _database.Read(dm);

                        // An exact match is returned without checking the deleted flag.
                        if (ret == DB4RC.Success)
                        {
                            dm.dateTime *= -1;
                        }
                        else if (ret == DB4RC.NotFound)
                        {
                            // When there is no exact match, the next record is the nearest one at
                            // or before dt. It is used only if it belongs to this ingredient and
                            // is normal, or if deleted records were requested.
                            ret = _database.Next(dm);
                            
                            if (ret == DB4RC.Success && dm.ingrID == ingrID && (returnDeletedRecords || (dm.deletedFlag == (byte)RecItemFlag.dmRecNormal)))
                            {
                                dm.dateTime *= -1;
                            }
                            else
                            {
                                dm.Initialize();
                                // A record of another ingredient, or a deleted one, is reported as
                                // NotFound. bEndOfRecType is set only when Next itself failed,
                                // which means the scan ran off the end of the records.
                                if(ret == DB4RC.Success)
                                    ret = DB4RC.NotFound;
                                
                                else
                                    bEndOfRecType = true;
                            }
                        }

                        if(ret != DB4RC.Success)
                        {
                            Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), ret, EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }

                        return (rc);
                    }
                    catch (DB4Exception dbe)
                    {
                        Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}", dt.ToString("G"), ingrID), dbe, EZErrorLevel.cCritical);
                        // A database exception is treated like running off the end of the records.
                        bEndOfRecType = true;
                        return (EZRC.RequestNotSuccessful);
                    }
                }

                dm.Initialize();
                Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                rc = (EZRC.Failed);
            }
            catch (Exception e)
            {
                Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }

            return (rc);
        }
        #endregion // Ingredient Dry Matter Records

        #endregion // Public Methods

    }

}
