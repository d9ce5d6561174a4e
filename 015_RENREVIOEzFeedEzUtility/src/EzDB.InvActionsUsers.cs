/*
 * Reads and writes inventory action and user records in the database held by _database, as part of
 * the EzDB class. Both record kinds keep their dates as negated ticks: lookups put dates into the
 * key as ticks times -1, and each record handed back on success or collected into a result is
 * flipped to positive ticks first. Writes negate on the way in and restore on the way out. Lookups
 * Read at a probe key and then step with Next, or Prev for the user ID search, keeping the first
 * record of each key group that the walk reaches. Failures are logged to Errors and mapped to EZRC
 * codes: Failed for no connection or exceptions, and RequestNotSuccessful for records that are not
 * found or not written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common.Interfaces;
namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB: IEZfeedSync
	{
        #region "Inventory Actions"
        /// <summary>
        /// Builds a two-level map, EZweights ID to load ID to record clone, from inventory actions
        /// dated from the end of endDate's day back to the start of startDate's day. Only
        /// non-deleted actions with a non-zero EZweights ID and load ID are kept, and for each load
        /// ID only the first one met in the walk is stored, because the ContainsKey check skips
        /// later ones. results is added to, not cleared, so entries already present win, and a null
        /// results ends in Failed through the outer catch once a record qualifies.
        /// </summary>
        [EZMethodInfo("Retrieving inventory action records over a date range")]
        public EZRC GetInvActions_ByEZweightsLoadId(DateTime startDate, DateTime endDate, ref Dictionary<long, Dictionary<long, object>> results)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    DB4RC drc = DB4RC.OK;
                    try
                    {
                        Dictionary<long, object> dictionary = null;
                            
                        // lastDateTime holds the previous record's date in the negated form that
                        // Next returns, so the group test below compares like with like.
                        long lastDateTime = -1;
                        int lastIngrID = -1;
                        int lastType = -1;

                        sInvAction isAction = new sInvAction();
                        // The probe date is the last tick of endDate's day, negated. For endDate
                        // at 10:00 the probe is one tick before the midnight that ends that day,
                        // so no action dated that day is passed over.
                        isAction.dateTime = endDate.Date.AddDays(1).AddTicks(-1).Ticks * -1;
                        isAction.ingrID = 0;
                        isAction.type = 0;
                        // editDateTime set to the current time and negated puts the probe ahead of
                        // every edit already saved under that date, ingredient and type.
                        isAction.editDateTime = DateTime.Now.Ticks * -1;

                        // Read fills isAction with the record it lands on, so the checks below
                        // test that record's fields, not the probe's.
                        drc = _database.Read(isAction);

                        if (drc == DB4RC.OK && isAction.deletedFlag == 0
                            && isAction.ezWeightsID != 0 && isAction.ezWeightsLoadID != 0)
                        {
                            // Dates are flipped to positive ticks before cloning, so the stored
                            // clones carry real ticks.
                            isAction.dateTime *= -1;
                            isAction.editDateTime *= -1;

                            lastIngrID = isAction.ingrID;
                            lastType = isAction.type;

                            // The inner map is created the first time an EZweights ID is seen. A
                            // clone is stored rather than isAction, because isAction is reused by
                            // every Next.
                            if (!results.ContainsKey(isAction.ezWeightsID))
                            {
                                results.Add(isAction.ezWeightsID, new Dictionary<long, object>());
                            }
                            dictionary = results[isAction.ezWeightsID];

                            if (!dictionary.ContainsKey(isAction.ezWeightsLoadID))
                            {
                                dictionary.Add(isAction.ezWeightsLoadID, isAction.Clone());
                            }
                        }

                        // A DB4Exception ends the walk; it is logged, the records gathered so far
                        // are kept and Failed is returned.
                        drc = _database.Next(isAction);
                        // Each Next overwrites isAction with the following record in key order.
                        // With dates negated, that walk moves from later dates to earlier ones.
                        while (drc == DB4RC.OK)
                        {
                            DateTime dt = new DateTime(isAction.dateTime * -1);
                            DateTime edt = new DateTime(isAction.editDateTime * -1);
                            int ingrID = isAction.ingrID;

                            // The first record dated before the start of startDate's day ends the
                            // walk with Successful, since every record after it in the walk is
                            // older still.
                            if (isAction.dateTime * -1 < startDate.Date.Ticks)
                            {
                                return rc;
                            }

                            //No reason to keep checking if this is the same record as the last.
                            if (isAction.dateTime != lastDateTime
                                || isAction.ingrID != lastIngrID
                                || isAction.type != lastType)
                            {
                                // Only the first record of a date, ingredient and type group gets
                                // here, and that is its newest edit. A deleted newest edit still
                                // updates the last-seen key below, so older edits of that action
                                // are skipped instead of coming back. As for the first record,
                                // only actions with an EZweights ID and load ID are gathered.
                                if (isAction.deletedFlag == 0
                                    && isAction.ezWeightsID != 0 && isAction.ezWeightsLoadID != 0)
                                {
                                    isAction.dateTime *= -1;
                                    isAction.editDateTime *= -1;

                                    if (!results.ContainsKey(isAction.ezWeightsID))
                                    {
                                        results.Add(isAction.ezWeightsID, new Dictionary<long, object>());
                                    }
                                    dictionary = results[isAction.ezWeightsID];

                                    if (!dictionary.ContainsKey(isAction.ezWeightsLoadID))
                                    {
                                        dictionary.Add(isAction.ezWeightsLoadID, isAction.Clone());
                                    }
                                }
                            }

                            // A gathered record was flipped to positive above, so its date is
                            // negated again here. A record that was not gathered is still negative
                            // and is kept as is. Both leave lastDateTime in stored form.
                            lastDateTime = isAction.dateTime;
                            if (lastDateTime > 0)
                                lastDateTime *= -1;

                            lastIngrID = isAction.ingrID;
                            lastType = isAction.type;

                            drc = _database.Next(isAction);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    // Without a connected database nothing is read and results is left as it was.
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Collects a clone of each non-deleted inventory action whose contractID matches, walking
        /// from the current time backwards with no date bound. Within a run of records that share
        /// date, ingredient and type, only the first is considered. If that first record is deleted
        /// or belongs to another contract, the rest of the run is skipped too. The list is created
        /// fresh on every call, so even a failure hands back a list.
        /// </summary>
        [EZMethodInfo("Retrieving delivery records for a specific contract")]
        public EZRC GetContractDeliveries(int contractID, out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    DB4RC drc = DB4RC.OK;
                    try
                    {
                        // lastDT starts as positive ticks, which never equal a stored negated
                        // date, so the first record of the loop is never taken as a repeat.
                        long lastDT = DateTime.Now.Ticks;
                        int lastIngrID = -1;
                        int lastType = -1;

                        sInvAction isAction = new sInvAction();
                        // Both probe dates are the current time negated, so the walk begins at the
                        // current time.
                        isAction.dateTime = (DateTime.Now.Ticks) * -1;
                        isAction.ingrID = 0;
                        isAction.type = 0;
                        isAction.editDateTime = DateTime.Now.Ticks * -1;
                        drc = _database.Read(isAction);
                        
                        // The first record counts only if it is live and for this contract, and
                        // only then does it seed the ingredient and type trackers.
                        if (drc == DB4RC.OK && isAction.contractID == contractID && isAction.deletedFlag == 0)
                        {
                            isAction.dateTime *= -1;
                            isAction.editDateTime *= -1;
                            results.Add(isAction.Clone());
                            lastIngrID = isAction.ingrID;
                            lastType = isAction.type;
                        }

                        drc = _database.Next(isAction);
                        while (drc == DB4RC.OK)
                        {
                            // A record with the same date, ingredient and type as the previous one
                            // belongs to a run already handled, so it is skipped.
                            if (isAction.dateTime == lastDT && isAction.ingrID == lastIngrID && isAction.type == lastType)
                            {
                                lastDT = isAction.dateTime;
                            }
                            else
                            {
                                // lastDT is recorded before the flip below, so it stays in the
                                // negated form that the next record is compared in.
                                lastDT = isAction.dateTime;
                                if (isAction.contractID == contractID)
                                {
                                    if(isAction.deletedFlag == 0)
                                    {
                                        isAction.dateTime *= -1;
                                        isAction.editDateTime *= -1;
                                        results.Add(isAction.Clone());
                                    }
                                }
                            }
                            lastIngrID = isAction.ingrID;
                            lastType = isAction.type;
                            drc = _database.Next(isAction);
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        // A DB4Exception ends the walk with Failed, and the clones already
                        // collected stay in results.
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Finds the first non-deleted type 0 inventory action for ingrID that the walk reaches
        /// from just before dt, and returns it in invActionRec with positive ticks. When nothing
        /// matches or a DB4Exception occurs, the out record is set to null and the result is
        /// RequestNotSuccessful. With no connection it stays a blank new record and the result is
        /// Failed, so the return code, not the record, tells whether a match was found.
        /// </summary>
        [EZMethodInfo("Retrieving delivery records for a specific contract")]
        public EZRC GetLastDelivery(DateTime dt, int ingrID, out sInvAction invActionRec)
        {
            invActionRec = new sInvAction();

            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    DB4RC drc = DB4RC.OK;
                    try
                    {
                        long deletedFlagDateTime = 0;

                        // The probe is one tick before dt, so an action dated exactly at dt is not
                        // returned. For example, dt at tick 1000 gives a probe key of -999, and a
                        // record at -1000 sorts ahead of that probe.
                        invActionRec.dateTime = (dt.Ticks-1) * -1;
                        invActionRec.ingrID = ingrID;
                        invActionRec.type = 0;
                        invActionRec.editDateTime = DateTime.Now.Ticks * -1;
                        drc = _database.Read(invActionRec);

                        // The record landed on is accepted at once if it is live and matches both
                        // the ingredient and type 0.
                        if (drc == DB4RC.OK && invActionRec.deletedFlag == 0
                            && invActionRec.ingrID == ingrID && invActionRec.type == 0)
                        {
                            invActionRec.dateTime *= -1;
                            invActionRec.editDateTime *= -1;
                            return EZRC.Successful;
                        }

                        drc = _database.Next(invActionRec);
                        while (drc == DB4RC.OK)
                        {
                            if (invActionRec.ingrID == ingrID && invActionRec.type == 0)
                            {
                                // A deleted record hides the records of the same date for this
                                // ingredient that the walk reaches after it. Only the date is
                                // compared, not editDateTime.
                                if (invActionRec.deletedFlag == 1)
                                {
                                    deletedFlagDateTime = invActionRec.dateTime;
                                }
                                else
                                {
                                    // A live record with a date different from the last deleted
                                    // one is the answer. Its dates are flipped to positive before
                                    // it is returned.
                                    if (invActionRec.dateTime != deletedFlagDateTime)
                                    {
                                        invActionRec.dateTime *= -1;
                                        invActionRec.editDateTime *= -1;
                                        return EZRC.Successful;
                                    }
                                }
                            }
                            drc = _database.Next(invActionRec);
                        }

                        // The walk ran out without a match, so the out record is nulled and no
                        // partial record is handed back.
                        invActionRec = null;
                        Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Record not found.", EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;

                    }
                    catch (DB4Exception)
                    { 
                        // A DB4Exception anywhere in the lookup is reported the same way as a
                        // record that is not found: a null record and RequestNotSuccessful rather
                        // than Failed.
                        invActionRec = null;
                        Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Record not found.", EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // With no connection, invActionRec is still the blank record created at the
                    // top.
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Writes invAction stamped with this instance's UserID and DeviceID, then optionally runs
        /// the ingredient pre-update and finish steps. A key that is already stored is compared
        /// field by field and rewritten only when CheckForInvActionDifference finds a change. The
        /// caller's dates are negated for the database calls and set back to positive ticks on the
        /// RequestNotSuccessful paths, after a DB4Exception and on success.
        /// </summary>
        [EZMethodInfo("Adding/updating inventory action record")]
        public EZRC PutInvAction(ref sInvAction invAction, bool doPreIngrUpdate, bool doFinishIngrUpdate)
        {
            EZRC rc = EZRC.Successful;
            CheckMachineDateChanged(true);
            try
            {
                if (_database != null && _database.Connected)
                {
                    // These dates are captured before negation. They feed the error messages and
                    // restore the caller's dates if a DB4Exception interrupts.
                    DateTime dt = new DateTime(invAction.dateTime);
                    DateTime edt = new DateTime(invAction.editDateTime);
                    try
                    {
                        invAction.userID = this.UserID;
                        invAction.devicID = this.DeviceID;

                        invAction.dateTime *= -1;
                        invAction.editDateTime *= -1;

                        // A clone is read so that the lookup does not overwrite invAction's fields
                        // with the stored record.
                        sInvAction clone = (sInvAction)invAction.Clone();
                        DB4RC drc = _database.Read(clone, true);
                        try
                        {
                            // When no exact key exists, Next moves the clone to the following
                            // record. An end-of-file exception counts as not found and leaves drc
                            // unchanged; any other DB4Exception goes to the catch below.
                            if (drc != DB4RC.OK)
                                drc = _database.Next(clone, true);
                        }
                        catch (DB4Exception ex)
                        {
                            if (ex.ReturnCode != DB4RETCODES.EOF)
                                throw;
                        }


                        //For new records.
                        if (drc != DB4RC.OK)
                        {
                            drc = _database.Add(invAction);
                        }
                        else
                        {
                            // A true result means either the stored record differs in content, or
                            // Next landed on a neighbouring record whose date, ingredient or type
                            // differs, in which case the record is added. A false result leaves
                            // drc OK and skips the write.
                            bool bChanged = CheckForInvActionDifference(invAction, clone);
                            //For modified records, Check if the record has data changes, if it has changes process it, else ignore the record.
                            if (bChanged)
                            {
                                clone = (sInvAction)invAction.Clone();
                                // Add is tried first. A key violation means that exact key is
                                // already stored, so the refreshed clone is read and Update then
                                // writes invAction over it.
                                drc = _database.Add(invAction);

                                if (drc == DB4RC.KEYVIOLATION)
                                {
                                    drc = _database.Read(clone, true);
                                    if (drc == DB4RC.OK)
                                    {
                                        drc = _database.Update(invAction);
                                    }
                                }
                            }
                        }

                        // Any non-OK result, whether from Add, Read or Update, is logged with the
                        // readable dates, and the caller's dates are restored before
                        // RequestNotSuccessful is returned.
                        if (drc != DB4RC.OK)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                string.Format("Date: {0}, IngrID: {1}, Type: {2}, EditDateTime: {3}", 
                                dt.ToString("G"), invAction.ingrID, invAction.type, edt.ToString("G")), drc, EZErrorLevel.cCritical);
                            invAction.dateTime *= -1;
                            invAction.editDateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        // The dates are restored before the ingredient steps, which receive
                        // invAction in positive form.
                        invAction.dateTime *= -1;
                        invAction.editDateTime *= -1;

                        // The ingredient steps run only after the record is stored, so if they
                        // fail the method returns RequestNotSuccessful with the inventory action
                        // already written.
                        if (doPreIngrUpdate)
                        {
                            rc = IngrUpdate_PreUpdate(invAction);
                            if (rc != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                    string.Format("Date: {0}, IngrID: {1}, Type: {2}, EditDateTime: {3}",
                                dt.ToString("G"), invAction.ingrID, invAction.type, edt.ToString("G")), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }

                        // The finish step runs only if the pre-update step, when requested,
                        // succeeded.
                        if (doFinishIngrUpdate)
                        {
                            rc = IngrUpdate_FinishUpdate();
                            if (rc != EZRC.Successful)
                            {
                                Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace,
                                    string.Format("Date: {0}, IngrID: {1}, Type: {2}, EditDateTime: {3}",
                                dt.ToString("G"), invAction.ingrID, invAction.type, edt.ToString("G")), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), (String.Format("Date: {0}, IngrID: {1}, Type: {2}, EditDateTime: {3}", dt.ToString("G"), invAction.ingrID, invAction.type, edt.ToString("G"))), ex, EZErrorLevel.bException);
                        invAction.dateTime = dt.Ticks;
                        invAction.editDateTime = edt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Returns true when any listed field differs between the two records, and the key fields
        /// date, ingredient and type are included. editDateTime, userID and devicID are not
        /// compared. Both records must be in the same date form, either both negated or both
        /// positive, or the date test reports a change.
        /// </summary>
        public static bool CheckForInvActionDifference(sInvAction invAction, sInvAction invActionClone)
        {
            bool bChanged = false;

            if (invAction.dateTime != invActionClone.dateTime || invAction.ingrID != invActionClone.ingrID
                   || invAction.type != invActionClone.type
                   || invAction.actionDmPerc != invActionClone.actionDmPerc || invAction.shrinkPerc != invActionClone.shrinkPerc
                   || invAction.deliveryWeightShrunk != invActionClone.deliveryWeightShrunk || invAction.deliveryUnitCostShrunk
                   != invActionClone.deliveryUnitCostShrunk || invAction.brokerWeight != invActionClone.brokerWeight || invAction.
                   onsiteGross != invActionClone.onsiteGross || invAction.contractID != invActionClone.contractID || invAction.
                   brokerID != invActionClone.brokerID || invAction.version != invActionClone.version || invAction.invoice !=
                   invActionClone.invoice || invAction.comment != invActionClone.comment || invAction.dmBasisFlag != invActionClone.
                   dmBasisFlag || invAction.dmTypeFlag != invActionClone.dmTypeFlag || invAction.shrinkFlag != invActionClone.
                   shrinkFlag || invAction.deletedFlag != invActionClone.deletedFlag || invAction.onsiteTareDateTime != invActionClone.
                   onsiteTareDateTime || invAction.onsiteGrossDateTime != invActionClone.onsiteGrossDateTime || invAction.onsiteTare
                   != invActionClone.onsiteTare || invAction.surchargeShrunk != invActionClone.surchargeShrunk || invAction.
                   onsiteTicketNum != invActionClone.onsiteTicketNum || invAction.onsiteTareType != invActionClone.onsiteTareType
                   || invAction.onsiteGrossType != invActionClone.onsiteGrossType || invAction.reconciled != invActionClone.
                   reconciled || invAction.truckNum != invActionClone.truckNum || invAction.billOfLading != invActionClone.
                   billOfLading || invAction.transferIngrID != invActionClone.transferIngrID || invAction.surchargeType != invActionClone.
                   surchargeType || invAction.billed != invActionClone.billed || invAction.customComment1 != invActionClone.
                   customComment1 || invAction.customComment2 != invActionClone.customComment2 || invAction.customComment3 != invActionClone.
                   customComment3 || invAction.customComment4 != invActionClone.customComment4 || invAction.customComment5 !=
                   invActionClone.customComment5 || invAction.transferIngrDmPerc != invActionClone.transferIngrDmPerc || invAction.
                   hybridBasisCostDmPerc != invActionClone.hybridBasisCostDmPerc || invAction.numBales != invActionClone.numBales ||
                   invAction.purchaseOrder != invActionClone.purchaseOrder || invAction.ezWeightsLoadID != invActionClone.
                   ezWeightsLoadID || invAction.lastEZweightUpdate != invActionClone.lastEZweightUpdate || invAction.ezWeightsID !=
                   invActionClone.ezWeightsID)
            {
                bChanged = true;
            }
            return bChanged;
        }
        #endregion "Inventory Actions"

        #region "Users"
        /// <summary>
        /// A read at int.MaxValue places the cursor past the highest key, and Prev steps back to
        /// the last row, whose key plus one is returned. An empty table leaves UserID at 0 with
        /// Successful; a read that throws gives Failed.
        /// </summary>
        [EZMethodInfo("Retrieving next available database ID for a user record")]
        public EZRC GetNextAvailableUserID(out int UserID)
        {
            EZRC rc = EZRC.Successful;

            UserID = 0;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sUser user = new sUser();
                        user.userIDKey = int.MaxValue;
                        // The result of Read is overwritten; only Prev decides whether a last row
                        // exists.
                        DB4RC drc = _database.Read(user);

                        drc = _database.Prev(user);
                        if (drc == DB4RC.OK)
                        {
                            // For example, a highest stored userIDKey of 41 gives 42.
                            UserID = user.userIDKey + 1;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Looks up the version of sUsr.userIDKey in effect at dt, leaving out deleted versions. On
        /// failure it adds a log entry of its own on top of the one the core lookup writes.
        /// </summary>
        [EZMethodInfo("Retrieving user record")]
        public EZRC GetUser(DateTime dt, ref sUser sUsr)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                rc = GetUser(dt, ref sUsr, false);

                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Runs the same lookup with the caller choosing whether deleted versions count. The
        /// end-of-records flag from the core lookup is dropped.
        /// </summary>
        [EZMethodInfo("Retrieving user record")]
        public EZRC GetUser(DateTime dt, ref sUser sUsr, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                bool temp;
                rc = GetUser(dt, ref sUsr, returnDeletedRecords, out temp);

                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// This is the core user lookup. The caller sets sUsr.userIDKey, and the record is read at
        /// that ID with dt as negated ticks. An exact hit, or the next record with the same ID, is
        /// returned with positive ticks, and a deleted version is rejected unless
        /// returnDeletedRecords is set. bEndOfRecType reports that Next found nothing further or
        /// that a DB4Exception occurred. On failure, sUsr keeps whatever the database left in it,
        /// with its dates still negated.
        /// </summary>
        [EZMethodInfo("Retrieving user record")]
        private EZRC GetUser(DateTime dt, ref sUser sUsr, bool returnDeletedRecords, out bool bEndOfRecType)
        {
            EZRC rc = EZRC.Successful;

            bEndOfRecType = false;

            try
            {
                if (_database != null && _database.Connected)
                {
                    // The requested ID is saved because Read and Next overwrite sUsr, including
                    // its key.
                    int lastkey = sUsr.userIDKey;
                    try
                    {
                        sUsr.dateTime = dt.Ticks * -1;
                        DB4RC drc = _database.Read(sUsr);

                        //Data access treats the key that was passed in as the starting point when read is called
                        //in non-rollback mode.
                        if (drc == DB4RC.NotFound)
                        {
                            // Next lands on the record after the probe. For example, user 7 has
                            // versions at ticks 100 and 50 and dt is 80: keys (7,-100) and (7,-50)
                            // bracket the probe (7,-80), so Next returns the version at 50, which
                            // is the one in effect at dt. If the next record has another ID, the
                            // user has no version at or before dt.
                            drc = _database.Next(sUsr);
                            if (drc == DB4RC.OK && sUsr.userIDKey == lastkey )
                            {
                                if (returnDeletedRecords || sUsr.deletedFlag == 0)
                                {
                                    sUsr.dateTime *= -1;
                                    // The goto jumps past the NotFound mapping below with drc
                                    // still OK, so the found record is returned.
                                    goto _translateRC;
                                }
                            }

                            if (drc == DB4RC.OK)
                            {
                                //This means that this was the last record
                                drc = DB4RC.NotFound;
                            }
                            else
                            {
                                //There are no more records in this record sets, so stop
                                bEndOfRecType = true;
                            }
                        }
                        else if (drc == DB4RC.OK && !(returnDeletedRecords || sUsr.deletedFlag == 0))
                        {
                            drc = DB4RC.NotFound;
                        }
                        else if (drc == DB4RC.OK)
                        {
                            sUsr.dateTime *= -1;
                        }

                    // Every non-OK result is logged with the requested ID and date and becomes
                    // RequestNotSuccessful.
                    _translateRC:
                        if (drc != DB4RC.OK)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, 
                                (string.Format("Date: {0}, UserID: {1}", dt.ToString("G"), lastkey)), drc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), (string.Format("Date: {0}, UserID: {1}", dt.ToString("G"), lastkey)), ex, EZErrorLevel.cCritical);
                        // An exception is treated as the end of the records as well as a failure.
                        bEndOfRecType = true;
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Looks up a user by ID at dt, leaving out deleted versions. user is null only if an
        /// exception escapes before the inner call assigns it; after a failed lookup it holds
        /// whatever the read left.
        /// </summary>
        [EZMethodInfo("Retrieving user record")]
        public EZRC GetUser(DateTime dt, int userID, out sUser user)
        {
            EZRC rc = EZRC.Successful;

            user = null;
            try
            {
                rc =  GetUser(dt, userID, out user, false);
                 
                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Retrieving user record")]
        public EZRC GetUser(DateTime dt, int userID, out sUser user, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            user = null;
            try
            {
                // A fresh record keyed by userID is built, so the lookup never reuses a caller's
                // object.
                user = new sUser();
                user.userIDKey = userID;
                rc = GetUser(dt, ref user, returnDeletedRecords);

                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);

            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Retrieving user records")]
        public EZRC GetUsers(DateTime dt, ref ArrayList results)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // This wrapper leaves deleted versions out.
                rc = GetUsers(dt, ref results, false);

                if (rc != EZRC.Successful)
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Gathers, for each user ID, the version in effect at dt, walking IDs upward from 0 with a
        /// single reused record. Each pass probes (lastkey, dt negated): an exact hit is taken
        /// directly; otherwise Next lands on the following record, which is taken only if it is
        /// dated at or before dt. results is appended to, not cleared. The walk ends when Next
        /// finds nothing, when Read returns anything other than OK or NotFound, or on a
        /// DB4Exception, and only the exception gives Failed.
        /// </summary>
        [EZMethodInfo("Retrieving user records")]
        public EZRC GetUsers(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (_database != null && _database.Connected)
                {
                    int lastkey = 0;
                    sUser user = new sUser();
                    DB4RC drc = DB4RC.OK;

                    while (drc == DB4RC.OK)
                    {
                        try
                        {
                            user.userIDKey = lastkey;
                            user.dateTime = dt.Ticks * -1;
                            bool bAdded = false;

                            // An exact hit means a version dated at exactly dt.
                            drc = _database.Read(user);

                            if (drc == DB4RC.OK)
                            {
                                if (returnDeletedRecords || user.deletedFlag == 0)
                                {
                                    user.dateTime *= -1;

                                    results.Add(user.Clone());
                                }
                                // bAdded is set even when a deleted version is skipped, so lastkey
                                // moves past this user either way.
                                bAdded = true;
                            }
                            else if (drc == DB4RC.NotFound)
                            {
                                // The record after the probe is either this ID's version at or
                                // before dt, or the first record of a higher ID.
                                drc = _database.Next(user);

                                if (drc == DB4RC.OK)
                                {
                                    DateTime ctd = new DateTime(user.dateTime * -1);

                                    // A record dated after dt belongs to a higher ID whose first
                                    // version comes after dt. It is not taken, and the next pass
                                    // probes that ID at dt instead.
                                    if (ctd <= dt)
                                    {
                                        if (returnDeletedRecords || user.deletedFlag == 0)
                                        {
                                            user.dateTime *= -1;
                                            results.Add(user.Clone());
                                        }
                             
                                        bAdded = true;
                                    }
                                }
                                else
                                {
                                    //This is the last rec in the db
                                    break;
                                }
                            }

                            // For example, probing ID 4 when it has no records lands on ID 5 with
                            // a version dated after dt. Nothing is added, lastkey becomes 5, and
                            // the next pass reads ID 5 at dt, which finds its version at or before
                            // dt or moves past it. After a record is taken, lastkey is its ID plus
                            // one.
                            lastkey = user.userIDKey;

                            if (bAdded)
                                lastkey++;

                            if (lastkey == 0)
                                break;
                        }
                        catch (DB4Exception dbEx)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                            rc = EZRC.Failed;
                            // A DB4Exception ends the walk and is logged; the users gathered so far
                            // are kept and Failed is returned.
                            break;
                        }
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Writes user stamped with this instance's UserID and DeviceID. Add is tried first; on a
        /// key violation, the stored row is read into a clone, leaving user untouched, and Update
        /// overwrites it. Unlike PutInvAction there is no change check, so every call writes. After
        /// a successful write, CreateSyncUpdates is given the record while its date is still
        /// negated, its result becomes the return code, and user is set back to positive ticks.
        /// </summary>
        [EZMethodInfo("Adding/updating user record")]
        public EZRC PutUser(ref sUser user)
        {
            EZRC rc = EZRC.Successful;
            CheckMachineDateChanged(true); 
            try
            {
                if (_database != null && _database.Connected)
                {
                    // The positive date is captured before negation, for the messages and for
                    // restoring user.dateTime if a DB4Exception interrupts.
                    DateTime dt = new DateTime(user.dateTime);
                    try
                    {
                        user.userID = this.UserID;
                        user.devicID = this.DeviceID;

                        user.dateTime *= -1;

                        string s = user.name;
                        
                        DB4RC drc = _database.Add(user);
                        if (drc == DB4RC.KEYVIOLATION)
                        {
                            sUser tempUser = (sUser)user.Clone();
                            drc = _database.Read(tempUser, true);
                            if (drc == DB4RC.OK)
                            {
                                drc = _database.Update(user);
                            }
                        }
                        if (drc != DB4RC.OK)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, (string.Format("Date: {0}, UserID: {1}", dt.ToString("G"), user.userIDKey)), drc, EZErrorLevel.cCritical);
                            // The caller's date is restored before the failure return.
                            user.dateTime *= -1;
                            return EZRC.RequestNotSuccessful;
                        }

                        rc = CreateSyncUpdates(user);
                        // A failed sync step is logged but the user record stays written, and the
                        // failing code is what the method returns.
                        if (rc != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        }

                        user.dateTime *= -1;
                    }
                    catch (DB4Exception ex)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), (string.Format("Date: {0}, UserID: {1}", dt.ToString("G"), user.userIDKey)), ex, EZErrorLevel.bException);
                        user.dateTime = dt.Ticks;
                        return EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Builds a table keyed by userIDKey of the user versions in effect at end, obtained
        /// through GetUsers and optionally limited to feeders. A non-deleted version is kept, and a
        /// deleted one is kept only if its date is after start. If GetUsers fails, the table stays
        /// empty and its code is returned.
        /// </summary>
        [EZMethodInfo("Retrieving last active user records over a date range")]
        public EZRC GetUserRecs_LastActive(DateTime start, DateTime end, out Hashtable feeders, bool bFeedersOnly, bool returnDeletedRecords)
        {
            EZRC rc = EZRC.Successful;
            feeders = new Hashtable();

            try
            {
                if (_database != null && _database.Connected)
                {
                    //We find the "current" records for these users. If the record was set as deleted, we need to see if it was
                    //'currently' deleted (before end) or if it was undelete in another record (after end).
                    ArrayList users = new ArrayList();
                    // GetUsers hands back positive ticks, so usr.dateTime can be compared with
                    // start.Ticks directly. With returnDeletedRecords false no deleted versions
                    // arrive, so only the first half of the date test below matters.
                    rc = GetUsers(end, ref users, returnDeletedRecords);
                    if (rc == EZRC.Successful)
                    {
                        foreach (sUser usr in users)
                        {
                            // Each user has its own try: a duplicate userIDKey makes Hashtable.Add
                            // throw, which is logged, and the loop goes on with the next user.
                            try
                            {
                                if (bFeedersOnly ? usr.feederFlag == 1 : true)
                                {
                                    // For example, a user whose deleting version is dated after
                                    // start is kept, while one whose deleting version is at or
                                    // before start is dropped.
                                    if (usr.deletedFlag == 0 || usr.dateTime > start.Ticks)
                                        feeders.Add(usr.userIDKey, usr.Clone());
                                }
                            }
                            catch (Exception e1)
                            {
                                // Logging is wrapped again so that a failure while logging with
                                // the user's ID falls back to logging the exception alone.
                                try
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), (string.Format("UserID: {0}", usr.userIDKey)), e1, EZErrorLevel.bException);
                                }
                                catch (Exception)
                                {
                                    Errors.Add(MethodBase.GetCurrentMethod(), e1, EZErrorLevel.bException);
                                }
                                
                            }
                        }
                    }
                    else
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        /// <summary>
        /// Collects one version per user ID as of now, walking IDs upward from 0. There is no
        /// deletedFlag test, so deleted versions are included, and a record reached by Next is
        /// added without checking its date, so for an ID with no version at or before now, its
        /// latest-dated version is taken. The list is created fresh, and a DB4Exception stops the
        /// walk with Failed while keeping what was gathered.
        /// </summary>
        [EZMethodInfo("Retrieving all current user records")]
        public EZRC GetUserRecs_AllCurrent(out ArrayList results)
        {
            results = new ArrayList();

            EZRC rc = EZRC.Successful;
            try
            {
                if (_database != null && _database.Connected)
                {
                    try
                    {
                        sUser isr = new sUser();

                        int lastkey = 0;
                        DB4RC drc = DB4RC.OK;

                        while (drc == DB4RC.OK)
                        {
                            isr.userIDKey = lastkey;
                            isr.dateTime = DateTime.Now.Ticks * -1;

                            // An exact hit means a version stamped at the current tick. It is
                            // taken, and the increment below moves on to the next ID.
                            drc = _database.Read(isr);

                            if (drc == DB4RC.OK)
                            {
                                isr.dateTime *= -1;

                                results.Add(isr.Clone());
                            }
                            else if (drc == DB4RC.NotFound)
                            {
                                drc = _database.Next(isr);

                                if (drc == DB4RC.OK)
                                {
                                    // lastkey jumps to the ID landed on, so the increment below
                                    // moves past it.
                                    lastkey = isr.userIDKey;

                                    isr.dateTime *= -1;

                                    results.Add(isr.Clone());
                                }
                            }
                            // The increment runs after a failed Next too, but drc is then not OK
                            // and the loop ends.
                            lastkey++;
                            if (lastkey == 0)
                                break;
                        }
                    }
                    catch (DB4Exception dbEx)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), dbEx, EZErrorLevel.bException);
                        rc = EZRC.Failed;
                    }
                }
                else
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);
                    rc = EZRC.Failed;
                }
            }
            catch (Exception ex)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        #endregion "Users"
    }
}
