using System;
using System.Collections;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Responsible for reading/writing records to custom databases for the EzFeed 2000 system.
    /// </summary>
    /// <remarks>
	/// This class allows users to manipulate records to EzFeed specific custom databases.
    /// </remarks>
    public partial class EzDB : IEZfeedSync
    {
		/// <summary>
		/// Reads the tolerance item database records.
		/// </summary>
        /// <param name="dt">
        /// The date timestamp that determines which tolerance items are to be returned.
		/// Note: Tolerance items are identified by their attached database tags.
        /// </param>
        /// <param name="results">
        /// The array of tolerance items.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving all tolerance item records")]
        public EZRC GetTolItems(System.DateTime dt, out System.Collections.ArrayList results, bool returnDeletedRecords)
        {
            // Scans from the seek position to the end of the table and keeps one record per
            // combination of ezDataValueID, tolIdentID, objType, objID, objSubID1 and objSubID2.
            results = new System.Collections.ArrayList();

            EZRC reqStatus = EZRC.Successful;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    try
                    {
                        //Initialize
                        bool bFirstPassThroughDone = false;
                        // These hold the key of the last record taken. Because the newest slice of
                        // a combination sorts first, the first record seen for each combination
                        // that is not after dt is the one kept.
                        int prevEzDataValueID = 0;
                        int prevTolIdentID = 0;
                        int prevObjType = 0;
                        int prevObjID = 0;
                        int prevObjSubID1 = 0;
                        int prevObjSubID2 = 0;

                        sTolItem tolItemRec = new sTolItem();
                        tolItemRec.ezDataValueID = prevEzDataValueID;
                        tolItemRec.tolIdentID = prevTolIdentID;
                        tolItemRec.objType = prevObjType;
                        tolItemRec.objID = prevObjID;
                        tolItemRec.objSubID1 = prevObjSubID1;
                        tolItemRec.objSubID2 = prevObjSubID2;
                        // All key IDs are 0 and the time is negated, so the seek starts at the
                        // lowest possible combination.
                        tolItemRec.dateTime = dt.Ticks * -1;
                  
                        //Read first record                    
                        DB4RC dRC = DB4RC.Successful;
                        dRC = this._database.Read(tolItemRec);
                        
                        // If there is no exact match, Next moves to the following record so the
                        // scan still starts.
                        if (dRC != DB4RC.Successful)
                            dRC = this._database.Next(tolItemRec);

                        // Loop through the records.
                        while (dRC == DB4RC.Successful)
                        {
                            //Take the first database hit since they are sorted
                            if (tolItemRec.dateTime >= dt.Ticks * -1 && (!bFirstPassThroughDone || tolItemRec.ezDataValueID != prevEzDataValueID ||
                                tolItemRec.tolIdentID != prevTolIdentID || tolItemRec.objType != prevObjType ||
                                tolItemRec.objID != prevObjID || tolItemRec.objSubID1 != prevObjSubID1 ||
                                tolItemRec.objSubID2 != prevObjSubID2))
                            {
                                if ((returnDeletedRecords == true) || tolItemRec.deletedFlag == 0)
                                {
                                    // The time is returned as positive ticks. tolItemRec is reused
                                    // as the buffer for every Next, so the list receives Clone()
                                    // rather than the buffer.
                                    tolItemRec.dateTime = tolItemRec.dateTime * -1;
                                    results.Add(tolItemRec.Clone());
                                }

                                // bFirstPassThroughDone makes the very first record count even
                                // when all its IDs equal the zero defaults.
                                bFirstPassThroughDone = true;
                                //Reset
                                prevEzDataValueID = tolItemRec.ezDataValueID;
                                prevTolIdentID = tolItemRec.tolIdentID;
                                prevObjType = tolItemRec.objType;
                                prevObjID = tolItemRec.objID;
                                prevObjSubID1 = tolItemRec.objSubID1;
                                prevObjSubID2 = tolItemRec.objSubID2;
                            }
                            // Get the next record.
                            dRC = this._database.Next(tolItemRec);
                        } // End while loop
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dex, EZErrorLevel.bException);
                        reqStatus = EZRC.Failed;
                        goto GetTolItems_Exit;
                    }

                    goto GetTolItems_Exit;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetTolItems_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Reads/Writes a tolerance item database record.
        /// </summary>
        /// <param name="tolItem">
        /// The tolerance item.
        /// </param>
        /// <returns>
        /// Successful - the operation completed successfully,
        /// Failed - the operation failed.
        /// </returns>
        [EZMethodInfo("Adding/updating tolerance item record")]
        public EZRC PutTolItem(ref sTolItem tolItem)
        {
            EZRC reqStatus = EZRC.Successful;

            // Runs before the connection check, on every call.
            this.CheckMachineDateChanged(true);

            try
            {
                if (this._database != null && _database.Connected)
                {
                    // The date is captured before negation, so error messages show the caller's
                    // positive time.
                    DateTime dt = new DateTime(tolItem.dateTime);
                    try
                    {
                        // User and device come from this instance and overwrite whatever the
                        // caller set.
                        tolItem.userID = UserID;
                        tolItem.devicID = DeviceID;
                        tolItem.dateTime = tolItem.dateTime * -1;
                        // Only Add is tried. Any non-successful code, including a duplicate key,
                        // is logged and returned as RequestNotSuccessful.
                        DB4RC dRC = this._database.Add(tolItem);

                        if (dRC != DB4RC.Successful)
                        {
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Date: " + dt.ToString("G") + ", EzDataValueID: " + tolItem.ezDataValueID + ", TolIdentID: " + tolItem.tolIdentID, dRC, EZErrorLevel.cCritical);
                            tolItem.dateTime = dt.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }
                        //Return in correct format
                        tolItem.dateTime = tolItem.dateTime * -1;
                        goto PutTolItem_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", EzDataValueID: " + tolItem.ezDataValueID + ", TolIdentID: " + tolItem.tolIdentID, dex, EZErrorLevel.bException);
                        tolItem.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            PutTolItem_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }
        
        /// <summary>
        /// Computes the next available ingredient record ID.
        /// </summary>
        /// <param name="ingrID">
        /// Contains the next available ingredient record ID
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving next available database ID for ingredient record")]
        public EZRC GetNextAvailableIngrID(out int ingrID)
        {
            EZRC reqStatus = EZRC.Successful;

            // If the table is empty or Prev fails, ingrID stays 0 and the status is still
            // Successful. A DB4Exception leaves ingrID at 0 and returns Failed.
            ingrID = 0;
            try
            {
                if (this._database != null && _database.Connected)
                {
                    try
                    {
                        sIngr ingr = new sIngr();
                        // Seeking at int.MaxValue and stepping back with Prev lands on the highest
                        // ingredient ID in the table. The Read result is not checked because only
                        // the position matters.
                        ingr.ingrID = int.MaxValue;
                        DB4RC dRC = this._database.Read(ingr);

                        dRC = this._database.Prev(ingr);

                        if (dRC == DB4RC.Successful)
                        {
                            int i;
                            i = ingr.ingrID;
                            // Example: a highest stored ID of 41 gives 42. In the default
                            // unchecked context, a stored int.MaxValue would wrap to int.MinValue.
                            ingrID = ++i;
                        }
                    }
                    catch (DB4Exception)
                    {
                        reqStatus = EZRC.Failed;
                        goto GetNextAvailableIngrID_Exit;
                    }

                    goto GetNextAvailableIngrID_Exit;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

        GetNextAvailableIngrID_Exit:

            return reqStatus;
        }

        /// <summary>
        /// Retrieves an ingredient database record valid at the supplied date.
        /// </summary>
        /// <param name="dt">
        /// The date to validate the ingredient record.
        /// </param>
        /// <param name="ingr">
        /// The user supplies the database ingredient ID
        /// and receives the rest of the record.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving ingredient record")]
        public EZRC GetIngredient(DateTime dt, ref sIngr ingr)
        {
            EZRC reqStatus = EZRC.Successful;

            try
            {
                // Each wrapper logs its own critical entry on failure, so one miss can add several
                // entries to Errors.
                reqStatus = GetIngredient(dt, ref ingr, false);
                if (reqStatus != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

		/// <summary>
		/// Retrieves an ingredient database record valid at the supplied date.
		/// </summary>
		/// <param name="dt">
		/// The date to validate the ingredient record.
		/// </param>
		/// <param name="ingr">
		/// The user supplies the database ingredient ID
		/// and receives the rest of the record.
		/// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving ingredient record")]
        public EZRC GetIngredient(DateTime dt, ref sIngr ingr, bool returnDeletedRecords)
        {
            EZRC reqStatus = EZRC.Successful;

            try
            {
                bool bEndOfRecType = false;
                reqStatus = GetIngredient(dt, ref ingr, returnDeletedRecords, out bEndOfRecType);
                if (reqStatus != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

		/// <summary>
		/// Retrieves an ingredient database record valid at the supplied date.
		/// </summary>
		/// <param name="dt">
		/// The date to validate the ingredient record.
		/// </param>
		/// <param name="ingr">
		/// The user supplies the database ingredient ID
		/// and receives the rest of the record.
		/// </param>
		/// <param name="bEndOfRecType">
		/// true if the end of the ingredient database has been reached.
		/// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving ingredient record")]
        private EZRC GetIngredient(DateTime dt, ref sIngr ingr, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC reqStatus = EZRC.Successful;
            // bEndOfRecType is set only when Next fails or a DB4Exception occurs. GetIngredients
            // relies on it to stop, so a missing ID alone never sets it.
            bEndOfRecType = false;
            
            try
            {
                if (this._database != null && _database.Connected)
                {
                    //Save old ingredient DB ID
                    int iOldIngBDID = ingr.ingrID;
                    
                    try
                    {
                        // Ticks are stored negated so that, with keys in ascending order, the
                        // newest slice of an ID comes first. A seek at -dt followed by Next then
                        // reaches the latest slice not after dt. Example: slices at 900 and 1100
                        // ticks are stored as -900 and -1100 and sort as -1100, -900; a seek for
                        // dt = 1000 sits at -1000, and Next lands on -900.
                        ingr.dateTime = dt.Ticks * -1;
                        
                        DB4RC dRC = this._database.Read(ingr);

                        // Only NoKeyMatch gets a Next retry. Any other read code goes straight to
                        // the error path.
                        if (dRC != DB4RC.Successful || (returnDeletedRecords != true && ingr.deletedFlag != 0))
                        {
                            if (dRC == DB4RC.NoKeyMatch)
                            {
                                dRC = this._database.Next(ingr);
                                if (dRC == DB4RC.Successful)
                                {
                                    // Next may have moved past the requested ID or onto a deleted
                                    // slice. Either case is reported as NoKeyMatch so the caller
                                    // never gets another ingredient's record.
                                    if (ingr.ingrID != iOldIngBDID || (returnDeletedRecords != true && ingr.deletedFlag == 1))
                                    {
                                        dRC = DB4RC.NoKeyMatch;
                                    }
                                }
                                else
                                    bEndOfRecType = true;
                            }
                            else if (dRC == DB4RC.Successful)
                                dRC = DB4RC.NoKeyMatch;
                        }

                        if (dRC != DB4RC.Successful)
                        {
                            // GetIngredients turns suppression on, so probing IDs that do not
                            // exist does not log one critical error each.
                            if (!this.Errors.SupressErrors)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Date: " + dt.ToString("G") + ", IngrID: " + ingr.ingrID, dRC, EZErrorLevel.cCritical);
                            }
                            return EZRC.RequestNotSuccessful;
                        }
                        //Return timestamp in correct format
                        ingr.dateTime = ingr.dateTime * -1;
                        goto GetIngredient_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", IngrID: " + ingr.ingrID, dex, EZErrorLevel.cCritical);
                        // After an exception the record is reset and the end flag is raised, so a
                        // looping caller stops rather than retrying.
                        bEndOfRecType = true;
                        ingr.Initialize();
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngredient_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

		/// <summary>
		/// Retrieves an ingredient database record valid at the supplied date.
		/// </summary>
		/// <param name="dt">
		/// The date to validate the ingredient record.
		/// </param>
        /// <param name="ingrID">
        /// The database ingredient ID.
        /// </param>
		/// <param name="ingr">
		/// The user receives the ingredient record.
		/// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving ingredient record")]
        public EZRC GetIngredient(DateTime dt, int ingrID, out sIngr ingr)
        {
            EZRC reqStatus = EZRC.Successful;

            ingr = null;
            
            try
            {
                reqStatus = GetIngredient(dt, ingrID, out ingr, false);
                if (reqStatus != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

		/// <summary>
		/// Retrieves an ingredient database record valid at the supplied date.
		/// </summary>
		/// <param name="dt">
		/// The date to validate the ingredient record.
		/// </param>
        /// <param name="ingrID">
        /// The database ingredient ID.
        /// </param>
		/// <param name="ingr">
		/// The user receives the ingredient record.
		/// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving ingredient record")]
        public EZRC GetIngredient(DateTime dt, int ingrID, out sIngr ingr, bool returnDeletedRecords)
        {
            EZRC reqStatus = EZRC.Successful;

            ingr = null;
            
            try
            {
                ingr = new sIngr();
                ingr.ingrID = ingrID;
                reqStatus = GetIngredient(dt, ref ingr, returnDeletedRecords);
                if (reqStatus != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }
        
        /// <summary>
        /// Retrieves all ingredient database records valid at the supplied date.
        /// </summary>
        /// <param name="results">
        /// The ingredient records.
        /// </param>
        /// <param name="dt">
        /// The date to validate the ingredient records.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving ingredient records")]
        public EZRC GetIngredients(ref ArrayList results, DateTime dt)
        {
            EZRC reqStatus = EZRC.Successful;
            
            try
            {
                reqStatus = GetIngredients(ref results, dt, false);
                if (reqStatus != EZRC.Successful)
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }
        
        /// <summary>
        /// Retrieves all ingredient database records valid at the supplied date.
        /// </summary>
        /// <param name="results">
        /// The ingredient records.
        /// </param>
        /// <param name="dt">
        /// The date to validate the ingredient records.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving ingredient records")]
        public EZRC GetIngredients(ref ArrayList results, DateTime dt, bool returnDeletedRecords)
        {
            EZRC reqStatus = EZRC.Successful;

            // Suppression stays on for the whole scan and is turned off again on every exit.
            this.Errors.SupressErrors = true;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    Int32 iRecNo = 0;
                    bool bEndOfIngrDatabase = false;
                    while (!bEndOfIngrDatabase) //Continue to iterate until end of database is encountered
                    {
                        // A new record is made for each ID because the instance itself, not a
                        // clone, goes into results.
                        sIngr ingr = new sIngr();
                        ingr.ingrID = iRecNo;
                        // IDs are probed one by one from 0 until the end flag is raised. Each gap
                        // in the ID sequence costs one failed lookup, which is then discarded.
                        reqStatus = GetIngredient(dt, ref ingr, returnDeletedRecords, out bEndOfIngrDatabase);
                        if (reqStatus == EZRC.Successful)
                            results.Add(ingr);
                        else
                            this.Errors.ClearLastStackTraceError();
                        iRecNo++;
                    }

                    // Individual misses are expected while probing, so the overall status is
                    // Successful once the scan ends.
                    reqStatus = EZRC.Successful;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            }
            catch (Exception ex)
            {
                this.Errors.SupressErrors = false;
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            this.Errors.SupressErrors = false;

            return reqStatus;
        }

        /// <summary>
        /// Reads/Writes an ingredient database record.
        /// </summary>
        /// <param name="ingr">
        /// The ingredient record.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Adding/updating ingredient records")]
        public EZRC PutIngredient(ref sIngr ingr)
        {
            EZRC reqStatus = EZRC.Successful;

            // Runs before the connection check, on every call.
            this.CheckMachineDateChanged(true);

            try
            {
                if (this._database != null && _database.Connected)
                {
                    // The date is captured before negation, so error messages show the caller's
                    // positive time.
                    DateTime dt = new DateTime(ingr.dateTime);
                    try
                    {
                        // User and device come from this instance and overwrite whatever the
                        // caller set.
                        ingr.userID = UserID;
                        ingr.devicID = DeviceID;
                        ingr.dateTime = ingr.dateTime * -1;
                        DB4RC dRC = this._database.Add(ingr);
                        // The same ID and time already exists. The stored record is read into a
                        // clone so the caller's new values in ingr are not overwritten, and Update
                        // then writes ingr over it.
                        if (dRC == DB4RC.DuplicatePrimaryKey)
                        {
                            sIngr origIngr = (sIngr)ingr.Clone();
                            dRC = this._database.Read(origIngr, true); // We still want to read a deleted record. (true)
                            if (dRC == DB4RC.Successful)
                            {
                                dRC = this._database.Update(ingr);
                            }
                        }
    

                        if (dRC != DB4RC.Successful)
                        {
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Date: " + dt.ToString("G") + ", IngrID: " + ingr.ingrID, dRC, EZErrorLevel.cCritical);
                            ingr.dateTime = dt.Ticks;
                            return EZRC.RequestNotSuccessful;
                        }

                        // Create any sync updates.
                        reqStatus = CreateSyncUpdates(ingr);
                        // CreateSyncUpdates gets ingr while its dateTime is still negated. Its
                        // status becomes the return value even though the record has already been
                        // written.
                        if (reqStatus != EZRC.Successful)
                        {
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        //Return in correct format
                        ingr.dateTime = ingr.dateTime * -1;

                        goto PutIngredient_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", IngrID: " + ingr.ingrID, dex, EZErrorLevel.bException);
                        ingr.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            PutIngredient_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Retrieves all last active ingredient group database records valid at the supplied date.
        /// </summary>
        /// <param name="start">
        /// The starting date to evaluate the ingredient group records.
        /// </param>
        /// <param name="end">
        /// The ending date to evaluate the ingredient group records.
        /// </param>
        /// <param name="ingrGrps">
        /// The ingredient group records.
        /// </param>
        /// <param name="returnDeletedRecords">
        /// Boolean flag to determine if deleted records are returned or not.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving last active ingredient group records over a date range")]
        public EZRC GetIngrGrpRecs_LasActive(DateTime start, DateTime end, out Hashtable ingrGrps, bool returnDeletedRecords)
        {
            EZRC reqStatus = EZRC.Successful;

            ingrGrps = new Hashtable();

            try
            {
                if (this._database != null && _database.Connected)
                {
                    // Read the entire group database.
                    ArrayList groups = new ArrayList();
                    // Groups are read as of end. Their dateTime sign is taken from GetIngrGroups
                    // as returned.
                    reqStatus = GetIngrGroups(end, ref groups, returnDeletedRecords);
                    if (reqStatus == EZRC.Successful)
                    {
                        // For each group process them into a hashtable.
                        foreach (sIngrGroup ingrGrps_Rec in groups)
                        {
                            try
                            {
                                if ((ingrGrps_Rec.deletedFlag == 0) || (ingrGrps_Rec.dateTime <= start.Ticks * -1))
                                {
                                    // Hashtable.Add throws ArgumentException on a repeated
                                    // ingrGroupID. The general catch logs it and keeps the first
                                    // record.
                                    ingrGrps.Add(ingrGrps_Rec.ingrGroupID, ingrGrps_Rec.Clone());
                                }
                            }
                            catch (DB4Exception dex)
                            {
                                // The time may still be negated, so it is made positive for the
                                // log message.
                                if (ingrGrps_Rec.dateTime < 0)
                                {
                                    ingrGrps_Rec.dateTime *= -1;
                                }
                                DateTime dt = new DateTime(ingrGrps_Rec.dateTime);
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", IngrGrpID: " + ingrGrps_Rec.ingrGroupID, dex, EZErrorLevel.cCritical);

                                continue;
                            }
                            catch (Exception ex)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }
                    }
                    else
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }

                    goto GetIngrGroupRecs_LasActive_Exit;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngrGroupRecs_LasActive_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Retrieves all last active ingredient database records valid at the supplied date.
        /// </summary>
        /// <param name="start">
        /// The starting date to evaluate the ingredient group records.
        /// </param>
        /// <param name="end">
        /// The ending date to evaluate the ingredient group records.
        /// </param>
        /// <param name="ingrs">
        /// The ingredient records.
        /// </param>
        /// <param name="returnDeletedRecords">
        /// Do we return deleted records.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving last active ingredient records over a date range")]
        public EZRC GetIngrRecs_LastActive(DateTime start, DateTime end, out Hashtable ingrs, bool returnDeletedRecords)
        {
            EZRC reqStatus = EZRC.Successful;

            ingrs = new Hashtable();

            try
            {
                if (this._database != null && _database.Connected)
                {
                    // Read the entire ingredient database.
                    ArrayList ingredients = new ArrayList();
                    // GetIngredients returns records valid at end, with positive ticks.
                    reqStatus = GetIngredients(ref ingredients, end, returnDeletedRecords);
                    if (reqStatus == EZRC.Successful)
                    {
                        // For each ingredient process it into a hashtable.
                        foreach (sIngr ingrRec in ingredients)
                        {
                            try
                            {
                                // Keeps live ingredients and those whose deleted slice is later
                                // than start. Example: with start at 1000 ticks, a deleted slice
                                // at 1200 is kept and one at 800 is dropped.
                                if ((ingrRec.deletedFlag == 0) || (ingrRec.dateTime > start.Ticks))
                                {
                                    // A repeated ingrID makes Hashtable.Add throw
                                    // ArgumentException, which the general catch logs. The first
                                    // record is kept.
                                    ingrs.Add(ingrRec.ingrID, ingrRec.Clone());
                                }
                            }
                            catch (DB4Exception dex)
                            {
                                // The time may still be negated, so it is made positive for the
                                // log message.
                                if (ingrRec.dateTime < 0)
                                {
                                    ingrRec.dateTime *= -1;
                                }
                                DateTime dt = new DateTime(ingrRec.dateTime);
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", IngrID: " + ingrRec.ingrID, dex, EZErrorLevel.cCritical);

                                continue;
                            }
                            catch (Exception ex)
                            {
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                            }
                        }
                    }
                    else
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }

                    goto GetIngrRecs_LastActive_Exit;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngrRecs_LastActive_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Retrieves all current ingredient database records.
        /// </summary>
        /// <param name="ingrs">
        /// The ingredient records current as of the time and date the function is called.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving all current ingredient records")]
        public EZRC GetIngrRecs_AllCurrent(out ArrayList ingrs)
        {
            ingrs = new ArrayList();

            EZRC reqStatus = EZRC.Successful;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    try
                    {
                        sIngr ingr = new sIngr();
                        int iId = 0; // Use 0 as the starting ingr key.
                        DB4RC dRC = DB4RC.Successful;

                        // Loop through all of the records.
                        while (dRC == DB4RC.Successful)
                        {
                            ingr.ingrID = iId;
                            // Read and Next overwrite the buffer, so the ID and the current time
                            // are reset before every seek.
                            ingr.dateTime = DateTime.Now.Ticks * -1;

                            // Do we have a key match?
                            dRC = this._database.Read(ingr);
                            // The loop ends when Read returns anything other than Successful or
                            // NoKeyMatch, or when Next fails.
                            if (dRC == DB4RC.Successful)
                            {
                                ingr.dateTime = ingr.dateTime * -1;
                                ingrs.Add(ingr.Clone());
                            }
                            else if (dRC == DB4RC.NoKeyMatch)
                            {
                                // No. Get the next record.
                                dRC = this._database.Next(ingr);
                                // When Next lands on a slice, iId jumps to that record's ID, and
                                // the increment below moves past it. Deleted slices are not
                                // filtered here.
                                if (dRC == DB4RC.Successful)
                                {
                                    // We want the first time slice if several are found.
                                    iId = ingr.ingrID;
                                    ingr.dateTime = ingr.dateTime * -1;
                                    ingrs.Add(ingr.Clone());
                                }
                            }

                            iId++;
                        }

                        goto GetIngrRecs_AllCurrent_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dex, EZErrorLevel.bException);
                        reqStatus = EZRC.Failed;
                        goto GetIngrRecs_AllCurrent_Exit;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngrRecs_AllCurrent_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Retrieves all current ingredient database records.
        /// </summary>
        /// <param name="ingrs">
        /// The ingredient records current as of the time and date the function is called.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving all current ingredient records")]
        public EZRC GetIngrRecs_AllCurrent(out Hashtable ingrs)
        {
            ingrs = new Hashtable();

            EZRC reqStatus = EZRC.Successful;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    try
                    {
                        sIngr ingr = new sIngr();
                        int iId = 0; // Use 0 as the starting ingr key.
                        DB4RC dRC = DB4RC.Successful;

                        // Loop through all of the records.
                        while (dRC == DB4RC.Successful)
                        {
                            ingr.ingrID = iId;
                            // Read and Next overwrite the buffer, so the ID and the current time
                            // are reset before every seek.
                            ingr.dateTime = DateTime.Now.Ticks * -1;

                            // Do we have a key match?
                            dRC = this._database.Read(ingr);
                            if (dRC == DB4RC.Successful)
                            {
                                ingr.dateTime = ingr.dateTime * -1;
                                if (!ingrs.ContainsKey(ingr.ingrID))
                                {
                                    ingrs.Add(ingr.ingrID, ingr.Clone());
                                }
                            }
                            else if (dRC == DB4RC.NoKeyMatch)
                            {
                                // No. Get the next record.
                                dRC = this._database.Next(ingr);
                                if (dRC == DB4RC.Successful)
                                {
                                    // We want the first time slice if several are found.
                                    iId = ingr.ingrID;
                                    ingr.dateTime = ingr.dateTime * -1;
                                    ingrs.Add(ingr.ingrID, ingr.Clone());
                                }
                            }

                            iId++;
                        }

                        goto GetIngrRecs_All_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dex, EZErrorLevel.bException);
                        reqStatus = EZRC.Failed;
                        goto GetIngrRecs_All_Exit;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngrRecs_All_Exit:
                ;

            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Retrieveds all ingredient database records over a date range.
        /// </summary>
        /// <param name="start">
        /// The starting date to evaluate the ingredient group records.
        /// </param>
        /// <param name="end">
        /// The ending date to evaluate the ingredient group records.
        /// </param>
        /// <param name="ingrs">
        /// The ingredient records that are valid over each second in the given date range.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving all ingredient records over a date range")]
        public EZRC GetIngrRecs_All2(DateTime start, DateTime end, ref Hashtable ingrs)
        {
            EZRC reqStatus = EZRC.Successful;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    // The keys are copied first because assigning ingrs[iKeyVal] while enumerating
                    // ingrs.Keys would invalidate the enumerator.
                    ArrayList keys = new ArrayList(ingrs.Keys);
                    for (int i = 0; i < keys.Count; i++)
                    {
                        // Keys must be boxed ints. Any other key type throws InvalidCastException
                        // here, which is logged, and that entry is left unchanged.
                        try
                        {
                            // Read all of the ingredient records over the date range for an ingredient.
                            int iKeyVal = (int)keys[i];
                            ArrayList ingrRecs = new ArrayList();
                            reqStatus = GetIngrRecs_All(start, end, iKeyVal, ref ingrRecs);
                            if (reqStatus != EZRC.Successful)
                            {
                                // A failed lookup still replaces the entry, with an empty list.
                                ingrRecs.Clear();
                                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            }
                            // Assign the returned array list.
                            ingrs[iKeyVal] = ingrRecs;
                        }
                        catch (Exception ex)
                        {
                            this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        }
                    }

                    // Failures for single keys are only logged, so a connected call always reports
                    // Successful.
                    reqStatus = EZRC.Successful;
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Retrieves all ingredient database records for ingredientID over a date range.
        /// </summary>
        /// <param name="start">
        /// The starting date to evaluate the ingredient group records.
        /// </param>
        /// <param name="end">
        /// The ending date to evaluate the ingredient group records.
        /// </param>
        /// <param name="ingrID">
        /// The ingredient ID used as the key in the database. This value never changes.
        /// </param>
        /// <param name="ingrRecs">
        /// The ingredient records that are valid over each second in the given date range.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving all ingredient records over a date range for a specific ingredient")]
        public EZRC GetIngrRecs_All(DateTime start, DateTime end, int ingrID, ref ArrayList ingrRecs)
        {
            EZRC reqStatus = EZRC.Successful;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    try
                    {
                        sIngr ingr = new sIngr();
                        ingr.ingrID = ingrID;
                        // An exact match at end is added here. Otherwise the loop's first Next
                        // supplies the newest slice before end.
                        ingr.dateTime = end.Ticks * -1;
                        DB4RC dRC = this._database.Read(ingr);

                        // Add the read record if we are on the correct ingredient.
                        if (dRC == DB4RC.Successful)
                        {
                            ingr.dateTime = ingr.dateTime * -1;
                            ingrRecs.Add(ingr.Clone());
                        }
                        
                        // The range check runs after the add, so the first slice older than start,
                        // the one in force at start, is included. Example: with start 1000, end
                        // 2000 and slices at 1500, 1200, 900 and 600, the list gets 1500, 1200 and
                        // 900. Deleted slices are not filtered, and ingrRecs is appended to, not
                        // cleared.
                        do
                        {
                            dRC = this._database.Next(ingr);
                            // did we run out of records?
                            if (dRC != DB4RC.Successful)
                            {
                                break;
                            }
                            // Are we processing another ingredient?
                            if (ingrID != ingr.ingrID)
                            {
                                break;
                            }

                            ingr.dateTime = ingr.dateTime * -1;
                            ingrRecs.Add(ingr.Clone());
                        }
                        while (ingr.dateTime >= start.Ticks);

                        goto GetIngrRecs_All_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dex, EZErrorLevel.bException);
                        reqStatus = EZRC.Failed;
                        goto GetIngrRecs_All_Exit;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngrRecs_All_Exit:
                ;
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Reads all ingredient database records over a date range.
        /// </summary>
        /// <param name="start">
        /// The starting date to evaluate the ingredient group records.
        /// </param>
        /// <param name="end">
        /// The ending date to evaluate the ingredient group records.
        /// </param>
        /// <param name="results">
        /// The ingredient records that are valid over each second in the given date range.
        /// </param>
        /// <param name="returnDeletedRecords">
        /// Do we return deleted records.
        /// </param>
		/// <returns>
		/// Successful - the operation completed successfully,
		/// Failed - the operation failed.
		/// </returns>
        [EZMethodInfo("Retrieving all ingredient records over a date range")]
        public EZRC GetIngrRecs_All(DateTime start, DateTime end, out ArrayList results, bool returnDeletedRecords)
        {
            results = new ArrayList();

            EZRC reqStatus = EZRC.Successful;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    try
                    {
                        sIngr ingr = new sIngr();

                        // Position on the last modified record for the first valid database entry in the range
                        ingr.dateTime = end.Ticks * -1;
                        // The seek starts at ID 0 and the scan runs to the end of the table,
                        // skipping records outside start and end, whatever their ID.
                        ingr.ingrID = 0;
                        DB4RC dRC = this._database.Read(ingr);

                        // The read may get bumped from the previous record
                        // if there is no key match. We need to call next for this case.
                        if (dRC != DB4RC.Successful)
                        {
                            dRC = this._database.Next(ingr);
                        }

                        // The stored time is negated, so it is negated again to compare with
                        // positive ticks.
                        while (dRC == DB4RC.Successful)
                        {
                            // Add this record if it is in the range, unless it is deleted and deleted records are not wanted.
                            if (((ingr.dateTime * -1) >= start.Ticks) && ((ingr.dateTime * -1) <= end.Ticks) && ((returnDeletedRecords == true) || ingr.deletedFlag == 0))
                            {
                                // load up the results array
                                sIngr ingrCopy = (sIngr)ingr.Clone();
                                ingrCopy.dateTime = ingrCopy.dateTime * -1;
                                results.Add(ingrCopy);
                            }

                            dRC = this._database.Next(ingr);
                        }

                        goto GetIngrRecs_All_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dex, EZErrorLevel.bException);
                        reqStatus = EZRC.Failed;
                        goto GetIngrRecs_All_Exit;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngrRecs_All_Exit:
                ;
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

        /// <summary>
        /// Retrieves a hashtable, keyed by ingredient ID, containing array lists of ingredient records.
        /// </summary>
        /// <param name="start">
        /// The starting date to evaluate the ingredient group records.
        /// </param>
        /// <param name="end">
        /// The ending date to evaluate the ingredient records.
        /// </param>
        /// <param name="results">
        /// The retrieved ingredient records.
        /// </param>
        /// <returns>
        /// Successful - the operation completed successfully,
        /// Failed - the operation failed.
        /// </returns>
        [EZMethodInfo("Retrieving all ingredient records over a date range")]
        public EZRC GetIngrRecs_All(DateTime start, DateTime end, out Hashtable results)
        {
            results = new Hashtable();
            EZRC reqStatus = EZRC.Successful;

            try
            {
                if (this._database != null && _database.Connected)
                {
                    try
                    {
                        // We start at zero
                        int ingrID = 0;
                        DB4RC dRC = DB4RC.Successful;
                        // The outer loop ends only when both the seek and the following Next fail,
                        // which happens at the end of the table.
                        while (dRC == DB4RC.Successful) // End of database?
                        {
                            // New ingr
                            sIngr ingr = new sIngr();
                            ingr.ingrID = ingrID;
                            ingr.dateTime = end.Ticks * -1;

                            dRC = this._database.Read(ingr);

                            // The read may get bumped from the previous record
                            // if there is no key match. We need to call next for this case.
                            if (dRC != DB4RC.Successful)
                            {
                                dRC = this._database.Next(ingr);
                            }

                            while (dRC == DB4RC.Successful) // End of ingredient rec?
                            {
                                ingrID = ingr.ingrID;
                                // A slice later than end can only come from a later ID that Next
                                // has reached. Breaking without incrementing makes the outer loop
                                // re-seek that ID at end, which skips its slices later than end.
                                if ((ingr.dateTime * -1) > end.Ticks)
                                {
                                    break;
                                }
                                // A deleted slice older than start means the ingredient was
                                // already deleted when the range opened, so the rest of its
                                // history is skipped. Slices already added for this ID stay in its
                                // list.
                                if (((ingr.dateTime * -1) < start.Ticks) && (ingr.deletedFlag == 1))
                                {
                                    ingrID++;
                                    break;
                                }
                                if (!results.ContainsKey(ingrID))
                                {
                                    results.Add(ingrID, new ArrayList());
                                }
                                // Each ID maps to its slices from newest to oldest, all with
                                // positive ticks.
                                ArrayList list = (ArrayList)results[ingrID];
                                sIngr temporaryIngr = (sIngr) ingr.Clone();
                                temporaryIngr.dateTime = temporaryIngr.dateTime * -1;
                                list.Add(temporaryIngr);

                                // Slices inside the range keep the walk going. The first slice
                                // older than start is the one in force at start, so it is kept and
                                // the walk moves on to the next ID. Example: with start 1000, end
                                // 2000 and slices at 2500, 1500, 800 and 400, the list gets 1500
                                // and 800.
                                if ((ingr.dateTime * -1) >= start.Ticks) 
                                {
                                    dRC = this._database.Next(ingr);
                                } 
                                else 
                                {
                                    ingrID++;
                                    break;
                                }
                            }
                        }

                        goto GetIngrRecs_All_Exit;
                    }
                    catch (DB4Exception dex)
                    {
                        this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), dex, EZErrorLevel.bException);
                        reqStatus = EZRC.Failed;
                        goto GetIngrRecs_All_Exit;
                    }
                }
                else
                {
                    this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace
                        , "Not connected to an open database.", EZErrorLevel.aFatal);
                    reqStatus = EZRC.Failed;
                }

            GetIngrRecs_All_Exit:
                ;
            }
            catch (Exception ex)
            {
                this.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return reqStatus;
        }

    }
}
