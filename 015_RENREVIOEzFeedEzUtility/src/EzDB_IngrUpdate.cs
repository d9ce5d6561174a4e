/*
 * Collects ingredient changes (comparative dry-matter edits, loading actions and inventory
 * actions) into shared per-date tables, then replays them day by day to recalculate ingredient and
 * premix inventories. Each IngrUpdate_PreUpdate overload runs IngrUpdate_Initialize when
 * _htIngrsUpdatedSoFar is null and moves _dtStartDate back to the event's day. It then caches the
 * records the replay needs and registers an IngrUpdated entry under
 * _htIngrsUpdatedByDate[day][ingrID]. IngrUpdate_FinishUpdate must follow the PreUpdate calls: it
 * walks each day from _dtStartDate through today, recalculating ingredients and then premixes, and
 * finally calls IngrUpdate_ClearAll, which nulls the tables so the next PreUpdate starts a new
 * cycle. IngrUpdate_RecalcEndingInventories drives the same cycle for one ingredient or all of
 * them. Failed steps are logged through Errors and reported as EZRC.RequestNotSuccessful, and
 * caught exceptions give EZRC.Failed.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using EZfeed.Common;
using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class EzDB : IEZfeedSync
	{
        #region Update Ingredients

        #region Called by Client and Sync processes
        /// <summary>
        /// Records a comparative dry-matter change for one ingredient. Unlike the other overloads
        /// it builds only the comparative-record and inventory caches, not the plain dry-matter
        /// list, and it is the only overload that stores a record itself, through
        /// IngrUpdate_AddDm_ComparativeRec.
        /// </summary>
        [EZMethodInfo("Storing necessary information to update inventories... for a ingredient dry matter change.")]
        private EZRC IngrUpdate_PreUpdate(sIngrDm_Comparative ingrDm)
        {
            EZRC iReturn = EZRC.Successful;
            // The tick count is turned into a DateTime before the try block, so ticks outside
            // DateTime's range throw ArgumentOutOfRangeException to the caller instead of being
            // logged by the catch below.
            DateTime dtDateTime = new DateTime(ingrDm.dateTime);

            try
            {
                // _skipIngrUpdate switches the whole mechanism off: nothing is cached or
                // registered, and the call reports success.
                if (_skipIngrUpdate)
                {
                    return iReturn;
                }

                int iIngrID = ingrDm.ingrID;

                // A null _htIngrsUpdatedSoFar means no update cycle is open, either because none
                // has started or because IngrUpdate_ClearAll ended the last one;
                // IngrUpdate_Initialize then creates every shared table this method writes to.
                if (_htIngrsUpdatedSoFar == null)
                {
                    iReturn = IngrUpdate_Initialize();
                    if (iReturn != EZRC.Successful)
                    {
                        // Each failed step logs a critical entry naming this method and returns
                        // EZRC.RequestNotSuccessful at once, leaving any tables already filled in
                        // place for the open cycle.
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                // _dtStartDate only ever moves earlier, so after several calls it holds the
                // earliest day touched, and IngrUpdate_FinishUpdate replays from that day.
                // IngrUpdate_Initialize sets it to DateTime.Now with its time of day, so even a
                // change dated today lowers it to today's midnight.
                if (dtDateTime.Date < _dtStartDate)
                {
                    _dtStartDate = dtDateTime.Date;
                }

                //Build the Dm_ComparativeRecs hashtable for this ingrID
                iReturn = IngrUpdate_Build_htIngrDm_ComparativeRecs(iIngrID);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //Build the IngrInvRecs hashtable to be sure we have the right ending inventory amounts...
                iReturn = IngrUpdate_Build_htIngrInvRecs();
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //Store in the hashtable of changes by date...
                if (!_htIngrsUpdatedByDate.ContainsKey(dtDateTime.Date))
                {
                    // One inner Hashtable per calendar day, keyed by ingredient ID; the time of
                    // day is dropped so all changes on the same day share one inner table.
                    _htIngrsUpdatedByDate.Add(dtDateTime.Date, new Hashtable());
                }

                Hashtable htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtDateTime.Date];
                IngrUpdated structUpdated;
                // An ingredient is registered once per day; a second change on the same day reuses
                // the existing entry and skips the premix lookup.
                if (!htIngrsByDate.ContainsKey(iIngrID))
                {
                    structUpdated = new IngrUpdated();
                    structUpdated.ingrID = iIngrID;
                    // IngrUpdate_IngrIsPremix writes the premix ID straight into the new entry's
                    // preID; its bool result is not used here.
                    iReturn = IngrUpdate_IngrIsPremix(iIngrID, out bool bPremix, out structUpdated.preID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    htIngrsByDate.Add(iIngrID, structUpdated);
                }

                // The entry is read back from the day's table whether it was just added or was
                // already present, and bDm_ComparativeChange is then set on it.
                structUpdated = (IngrUpdated)htIngrsByDate[iIngrID];
                structUpdated.bDm_ComparativeChange = true;

                // The comparative record is handed over only after the caches for this ingredient
                // have been built and the ingredient registered for its day.
                iReturn = IngrUpdate_AddDm_ComparativeRec(ingrDm);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception exc)
            {
                // The log entry repeats the change's date, ingredient and comparative dry matter
                // so the failing input can be identified.
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, IngrID: {1}, DM: {2}", new DateTime(ingrDm.dateTime).ToString("G"), ingrDm.ingrID, ingrDm.comparativeDm), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // Reaching this point, iReturn is EZRC.Successful, because every failing step has
            // already returned.
            return iReturn;
        }

        /// <summary>
        /// Records an actual loading action of dAdjAmt for one ingredient. Besides registering the
        /// ingredient, it adds the dry-matter-weighted amount to the fed total of that day's
        /// inventory record. When the load is a premix, it also adds the amount to the misc total
        /// of the premix's own ingredient.
        /// </summary>
        [EZMethodInfo("Storing necessary information to update inventories... for an actual loading action.")]
        private EZRC IngrUpdate_PreUpdate(sLdingAct ldingAct, double dAdjAmt)
        {
            // As in the other overloads, the ticks are converted outside the try block, so an
            // out-of-range ldingAct.date is not caught here.
            DateTime dtDateTime = new DateTime(ldingAct.date);
            EZRC iReturn = EZRC.Successful;

            try
            {
                if (_skipIngrUpdate)
                {
                    return iReturn;
                }

                int iIngrID = ldingAct.ingrID;

                if (_htIngrsUpdatedSoFar == null)
                {
                    iReturn = IngrUpdate_Initialize();
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                if (dtDateTime.Date < _dtStartDate)
                {
                    _dtStartDate = dtDateTime.Date;
                }

                //Build all the necessary hashtables...
                iReturn = IngrUpdate_Build_htIngrDmRecs(iIngrID);
                // All three caches are built for the loaded ingredient before its inventory and
                // dry-matter records for the action's day are fetched further down.
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                iReturn = IngrUpdate_Build_htIngrDm_ComparativeRecs(iIngrID);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                iReturn = IngrUpdate_Build_htIngrInvRecs();
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //Store in the hashtable of changes by date...
                if (!_htIngrsUpdatedByDate.ContainsKey(dtDateTime.Date))
                {
                    _htIngrsUpdatedByDate.Add(dtDateTime.Date, new Hashtable());
                }
                Hashtable htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtDateTime.Date];
                IngrUpdated structUpdated;
                if (!htIngrsByDate.ContainsKey(iIngrID))
                {
                    bool bPremix = false;
                    structUpdated = new IngrUpdated();
                    structUpdated.ingrID = iIngrID;
                    iReturn = IngrUpdate_IngrIsPremix(iIngrID, out bPremix, out structUpdated.preID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    htIngrsByDate.Add(iIngrID, structUpdated);
                }

                //Need to update the inventory with the ingredient added...
                sIngrInv sInv;
                // Fetches the loaded ingredient's inventory record for the action's date into
                // sInv.
                iReturn = IngrUpdate_GetInvRec(dtDateTime, iIngrID, out sInv);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                sIngrDm sDm;
                // The dry-matter record for the same date supplies dataValue, the factor applied
                // to the loaded amount.
                iReturn = IngrUpdate_GetDmRec(dtDateTime, iIngrID, out sDm);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The amount added is weighted by dry matter: a dAdjAmt of 1000 with a dataValue
                // of 0.45 adds 450 to ttlFed.
                sInv.ttlFed += dAdjAmt * sDm.dataValue;

                //If this is a loaded premix, we need to update the inventory of its ingredients...
                bool bLoadIsPremix = false;
                // IngrUpdate_LoadIsPremix decides from the load ID alone whether this load
                // produced a premix.
                iReturn = IngrUpdate_LoadIsPremix(ldingAct.loadID, out bLoadIsPremix);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                if (bLoadIsPremix)
                {
                    // The premix ID is the load ID with its sign flipped, so a loadID of -12 gives
                    // an iPreID of 12, and 12 gives -12.
                    int iPreID = ldingAct.loadID * -1;

                    // iIngrID is overwritten here with the ingredient returned for the premix, so
                    // every step below works on that ingredient rather than on the one loaded.
                    iReturn = IngrUpdate_GetPremix_IngrID(iPreID, out iIngrID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    iReturn = IngrUpdate_Build_htIngrDmRecs(iIngrID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    iReturn = IngrUpdate_Build_htIngrDm_ComparativeRecs(iIngrID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    if (!_htIngrsUpdatedByDate.ContainsKey(dtDateTime.Date))
                    {
                        _htIngrsUpdatedByDate.Add(dtDateTime.Date, new Hashtable());
                    }

                    htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtDateTime.Date];
                    // The premix ingredient's entry takes iPreID directly instead of calling
                    // IngrUpdate_IngrIsPremix.
                    if (!htIngrsByDate.ContainsKey(iIngrID))
                    {
                        structUpdated = new IngrUpdated();
                        structUpdated.ingrID = iIngrID;
                        structUpdated.preID = iPreID;
                        htIngrsByDate.Add(iIngrID, structUpdated);
                    }

                    //Need to update the misc amounts in the inventory with the ingredient added...
                    iReturn = IngrUpdate_GetInvRec(dtDateTime, iIngrID, out sInv);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // ttlMisc of the premix ingredient's record grows by the same dAdjAmt times
                    // sDm.dataValue added to ttlFed above, because sDm still holds the loaded
                    // ingredient's dry-matter record.
                    sInv.ttlMisc += dAdjAmt * sDm.dataValue;
                }
            }
            catch (Exception exc)
            {
                // The log entry lists the load ID, ingredient, subRtnIngrID and actLoadedAct taken
                // from the action.
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, ActLoadedAct: {4}", new DateTime(ldingAct.dateTime).ToString("G"), ldingAct.loadID, ldingAct.ingrID, ldingAct.subRtnIngrID, ldingAct.actLoadedAct), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return iReturn;
        }

        /// <summary>
        /// Records an inventory action for one ingredient and, when a transfer partner is known,
        /// for that partner ingredient as well, flagging both for a unit-cost recalculation.
        /// </summary>
        [EZMethodInfo("Storing necessary information to update inventories... for an inventory action.")]
        private EZRC IngrUpdate_PreUpdate(sInvAction invAction)
        {
            EZRC iReturn = EZRC.Successful;
            DateTime dtDateTime = new DateTime(invAction.dateTime);

            try
            {
                if (_skipIngrUpdate)
                {
                    return iReturn;
                }

                int iIngrID = invAction.ingrID;
                // A transferIngrID of 0 means the action names no transfer partner; only positive
                // IDs are treated as transfers below.
                int iTransferIngrID = invAction.transferIngrID;

                if (_htIngrsUpdatedSoFar == null)
                {
                    iReturn = IngrUpdate_Initialize();
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                if (dtDateTime.Date < _dtStartDate)
                {
                    _dtStartDate = dtDateTime.Date;
                }

                iReturn = IngrUpdate_Build_htIngrDmRecs(iIngrID);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                iReturn = IngrUpdate_Build_htIngrDm_ComparativeRecs(iIngrID);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                iReturn = IngrUpdate_Build_htIngrInvRecs();
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //Store in the hashtable of changes by date...
                if (!_htIngrsUpdatedByDate.ContainsKey(dtDateTime.Date))
                {
                    _htIngrsUpdatedByDate.Add(dtDateTime.Date, new Hashtable());
                }

                Hashtable htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtDateTime.Date];
                IngrUpdated structUpdated;
                if (!htIngrsByDate.ContainsKey(iIngrID))
                {
                    structUpdated = new IngrUpdated();
                    structUpdated.ingrID = iIngrID;
                    iReturn = IngrUpdate_IngrIsPremix(iIngrID, out bool bPremix, out structUpdated.preID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // bUnitCostChange is set only when the entry is created here; an entry already
                    // registered for this day by another call keeps its flags unchanged.
                    structUpdated.bUnitCostChange = true;
                    htIngrsByDate.Add(iIngrID, structUpdated);
                }

                //If this is a new inventory amount and transfer ingredient...need to find the old transferIngrID to recalc
                if (invAction.type == (int)InvAdjType.NewAmt && iTransferIngrID == 0)
                {
                    sInvAction invActionNew;
                    DateTime dtStart = new DateTime(invAction.dateTime);
                    // The search window runs from the action's dateTime up to one tick before its
                    // editDateTime and matches the same ingredient and adjustment type.
                    DateTime dtEnd = new DateTime(invAction.editDateTime).AddTicks(-1);
                    bool bGetOverideAction = false;
                    // Only EZRC.Failed aborts. EZRC.RequestNotSuccessful means nothing matched,
                    // and a found action supplies its transferIngrID when that is positive.
                    iReturn = GetInvAction(dtStart, dtEnd, invAction.ingrID, invAction.type, out invActionNew, false, out bGetOverideAction);
                    if (iReturn == EZRC.Failed)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    else if (iReturn == EZRC.RequestNotSuccessful)
                    {
                        //No data found....this is the first inventory entry for the ingredient
                        Errors.ClearLastStackTraceError();
                        // ClearLastStackTraceError drops the entry GetInvAction logged for the
                        // empty search, and the result is reset so the method can still return
                        // success.
                        iReturn = EZRC.Successful;
                    }
                    else if (invActionNew.transferIngrID > 0)
                    {
                        // From here on, the earlier action's transfer partner is handled as this
                        // action's transfer ingredient.
                        iTransferIngrID = invActionNew.transferIngrID;
                    }
                }

                //If this is a transfer, update the transfer ingr...
                if (iTransferIngrID > 0)
                {
                    // The transfer ingredient gets its own dry-matter and comparative caches; the
                    // inventory cache built above is not built again for it.
                    iReturn = IngrUpdate_Build_htIngrDmRecs(iTransferIngrID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    iReturn = IngrUpdate_Build_htIngrDm_ComparativeRecs(iTransferIngrID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    if (!_htIngrsUpdatedByDate.ContainsKey(dtDateTime.Date))
                    {
                        _htIngrsUpdatedByDate.Add(dtDateTime.Date, new Hashtable());
                    }

                    htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtDateTime.Date];
                    if (!htIngrsByDate.ContainsKey(iTransferIngrID))
                    {
                        bool bPremix = false;
                        structUpdated = new IngrUpdated();
                        structUpdated.ingrID = iTransferIngrID;
                        iReturn = IngrUpdate_IngrIsPremix(iTransferIngrID, out bPremix, out structUpdated.preID);
                        if (iReturn != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // Like the main ingredient, the transfer ingredient is flagged for
                        // unit-cost recalculation only when it is first registered for the day.
                        structUpdated.bUnitCostChange = true;
                        htIngrsByDate.Add(iTransferIngrID, structUpdated);
                    }
                }
            }
            catch (Exception exc)
            {
                // The adjustment type is cast back to InvAdjType so the log shows its name rather
                // than the stored integer.
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, IngrID: {1}, Inventory action type: {2}, ", new DateTime(invAction.dateTime).ToString("G"), invAction.ingrID, ((InvAdjType)invAction.type).ToString()), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return iReturn;
        }

        /// <summary>
        /// Replays every registered change from _dtStartDate through today and then ends the cycle.
        /// It returns success at once when updates are skipped or no cycle is open. It returns
        /// EZRC.RequestNotSuccessful only if the premix-ingredient table cannot be built; failures
        /// inside the day loop and in IngrUpdate_ClearAll are logged but leave the result at
        /// success.
        /// </summary>
        [EZMethodInfo("Updating the inventories and recalculating premix values for changes made.")]
        public EZRC IngrUpdate_FinishUpdate()
        {
            EZRC iReturn = EZRC.Successful;

            try
            {
                if (_skipIngrUpdate)
                {
                    return iReturn;
                }

                // A null _htIngrsUpdatedSoFar means no PreUpdate has run since the last
                // IngrUpdate_ClearAll, so there is nothing to replay.
                if (_htIngrsUpdatedSoFar == null)
                {
                    return iReturn;
                }

                // The premix-ingredient table is built once, before the day loop. If this fails
                // the method returns without calling IngrUpdate_ClearAll, so the collected tables
                // remain for a later call.
                iReturn = IngrUpdate_Build_htPreIngrs();
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The loop runs one day at a time up to and including today's date: with
                // _dtStartDate at midnight three days ago it covers four days. If _dtStartDate
                // still holds DateTime.Now with its time of day, the first comparison fails and no
                // day is processed.
                DateTime dtIngrDateTime = _dtStartDate;
                while (dtIngrDateTime <= DateTime.Now.Date)
                {
                    // The loading and inventory action tables are dropped before each day's steps,
                    // so they are not carried from one day into the next.
                    iReturn = IngrUpdate_ClearDailyHashes();
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        continue;
                    }

                    // Three steps run per day in this order:
                    // IngrUpdate_Update_htIngrsUpdatedSoFar, IngrUpdate_RecalcIngrs and
                    // IngrUpdate_RecalcPremixes, each given the same day, so ingredients are
                    // recalculated before premixes.
                    iReturn = IngrUpdate_Update_htIngrsUpdatedSoFar(dtIngrDateTime);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        // A failing step is logged and the result reset to success, so the
                        // remaining steps and days still run.
                        iReturn = EZRC.Successful;
                    }

                    iReturn = IngrUpdate_RecalcIngrs(dtIngrDateTime);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        iReturn = EZRC.Successful;
                    }

                    iReturn = IngrUpdate_RecalcPremixes(dtIngrDateTime);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        iReturn = EZRC.Successful;
                    }

                    dtIngrDateTime = dtIngrDateTime.AddDays(1);
                }

                //All done
                iReturn = IngrUpdate_ClearAll();
                // IngrUpdate_ClearAll ends the cycle by nulling the shared tables, so the next
                // PreUpdate call initializes them again.
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    iReturn = EZRC.Successful;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format(""), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return iReturn;
        }
        #endregion

        /// <summary>
        /// Same as the three-argument overload with includeDeletedIngrRecords set to false.
        /// </summary>
        [EZMethodInfo("Recalculating the ending inventory amounts and unit costs of all ingredients.")]
		public EZRC IngrUpdate_RecalcEndingInventories(DateTime startDate, int ingredientID)
		{
            return IngrUpdate_RecalcEndingInventories(startDate, ingredientID, false);
        }

        /// <summary>
        /// Forces a full recalculation from startDate: each chosen ingredient is cached and
        /// registered under startDate's day with all three change flags set, then
        /// IngrUpdate_FinishUpdate replays from that day through today. An ingredientID of -1
        /// selects every current ingredient record between startDate and now; any other value
        /// selects just that ID.
        /// </summary>
        [EZMethodInfo("Recalculating the ending inventory amounts and unit costs of all ingredients.")]
		public EZRC IngrUpdate_RecalcEndingInventories(DateTime startDate, int ingredientID, bool includeDeletedIngrRecords)
		{
            DateTime dtDateTime = startDate;
            EZRC iReturn = EZRC.Successful;

            try
            {
                // This method does not check _skipIngrUpdate itself; IngrUpdate_FinishUpdate does,
                // and when the flag is set the tables built here stay in place until a later
                // FinishUpdate or ClearAll.
                if (_htIngrsUpdatedSoFar == null)
                {
                    iReturn = IngrUpdate_Initialize();
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                if (dtDateTime.Date < _dtStartDate)
                {
                    _dtStartDate = dtDateTime.Date;
                }

                ArrayList alIngrIDs = new ArrayList();
                if (ingredientID == -1)
                {
                    ArrayList intoalIngrs = new ArrayList();
                    // The ingredient list covers startDate up to the current moment and passes
                    // includeDeletedIngrRecords through unchanged.
                    iReturn = CurrentRecs.GetCurrentIngrRecs(this, startDate, DateTime.Now, includeDeletedIngrRecords, out intoalIngrs);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    foreach (sIngr ingr in intoalIngrs)
                    {
                        alIngrIDs.Add(ingr.ingrID);
                    }
                }
                else
                {
                    alIngrIDs.Add(ingredientID);
                }

                // A failure for any one ingredient stops the whole method before
                // IngrUpdate_FinishUpdate runs, so no day is recalculated.
                for (int i = 0; i < alIngrIDs.Count; i++)
                {
                    int iIngrID = (int)alIngrIDs[i];

                    //Build all the necessary hashtables...
                    iReturn = IngrUpdate_Build_htIngrDmRecs(iIngrID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    iReturn = IngrUpdate_Build_htIngrDm_ComparativeRecs(iIngrID);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    iReturn = IngrUpdate_Build_htIngrInvRecs();
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    //Store in the hashtable of changes by date...
                    if (!_htIngrsUpdatedByDate.ContainsKey(dtDateTime.Date))
                    {
                        _htIngrsUpdatedByDate.Add(dtDateTime.Date, new Hashtable());
                    }

                    Hashtable htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtDateTime.Date];
                    // Every ingredient is registered under startDate's day; one already registered
                    // for that day by an earlier call keeps its existing flags.
                    if (!htIngrsByDate.ContainsKey(iIngrID))
                    {
                        bool bPremix = false;
                        IngrUpdated structUpdated;
                        structUpdated = new IngrUpdated();
                        structUpdated.ingrID = iIngrID;
                        iReturn = IngrUpdate_IngrIsPremix(iIngrID, out bPremix, out structUpdated.preID);
                        if (iReturn != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // All three change flags are set so the replay treats unit cost, dry
                        // matter and comparative dry matter as changed.
                        structUpdated.bUnitCostChange = true;
                        structUpdated.bDmChange = true;
                        structUpdated.bDm_ComparativeChange = true;
                        htIngrsByDate.Add(iIngrID, structUpdated);
                    }
                }

                // The day-by-day replay and the clearing of the shared tables both happen inside
                // this call.
                iReturn = IngrUpdate_FinishUpdate();
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format("StartDate: {0}", startDate.ToString("G")), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            // IngrUpdate_FinishUpdate reports success even when daily steps fail, so this method
            // returns success unless a setup step, the premix-ingredient table build or an
            // exception fails.
            return iReturn;
        }



        #region Building/Retrieving/Sorting/Clearing Data
        /// <summary>
        /// Starts an update cycle: clears the CurrentRecs cache, loads the current ingredient
        /// records and creates the shared tables, sizing the per-ingredient ones by how many
        /// ingredients there are.
        /// </summary>
        [EZMethodInfo("Initializing all necessary IngrUpdate variables and hashtables.")]
        private EZRC IngrUpdate_Initialize()
        {
            EZRC iReturn = EZRC.Successful;

            try
            {
                CurrentRecs.ClearAll(this);
                Hashtable htIngrs;
                iReturn = CurrentRecs.GetCurrentIngrRecs(this, out htIngrs);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // The ingredient count is used only as the initial capacity of the per-ingredient
                // tables; a Hashtable still grows past it.
                _iMaxNumIngrs = htIngrs.Count;

                // Starting at the current moment means any change dated today or earlier moves
                // _dtStartDate back to that day's midnight.
                _dtStartDate = DateTime.Now;

                // _dtIngrInvRecs_StartDate starts at tomorrow's midnight, later than any day the
                // replay covers.
                _dtIngrInvRecs_StartDate = DateTime.Today.AddDays(1);

                // _htIngrsUpdatedSoFar is created only after the ingredient records load; if that
                // load fails the method returns first, the field stays null, and the next
                // PreUpdate tries to initialize again.
                _htIngrsUpdatedSoFar = new Hashtable(_iMaxNumIngrs);

                _htIngrsUpdatedByDate = new Hashtable();

                _htIngrDmRecs = new Hashtable(_iMaxNumIngrs);

                _htIngrDm_ComparativeRecs = new Hashtable(_iMaxNumIngrs);

                _htIngrInvRecs = new Hashtable(_iMaxNumIngrs);

                _htPremixesChanged = new Hashtable(11);

                // _htAllPreIDs, _htInvActions and _htLdingActs are not created here, which is why
                // IngrUpdate_ClearAll and IngrUpdate_ClearDailyHashes check them for null.
                _htPreIngrs = new Hashtable();
            }
            catch (Exception exc)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format(""), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return iReturn;
        }

        /// <summary>
        /// Ends an update cycle by resetting the start dates and emptying and nulling every shared
        /// table; a failure of CurrentRecs.ClearAll is logged but still returns success.
        /// </summary>
        [EZMethodInfo("Clearing all valriables and hashtables used to for the IngrUpdate functions.")]
        public EZRC IngrUpdate_ClearAll()
        {
            EZRC iReturn = EZRC.Successful;

            try
            {
                iReturn = CurrentRecs.ClearAll(this);
                if (iReturn != EZRC.Successful)
                {
                    Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    iReturn = EZRC.Successful;
                }

                //Zero these out for memory's sake...
                _iMaxNumIngrs = 0;

                // Both dates are reset to the same values IngrUpdate_Initialize gives them.
                _dtStartDate = DateTime.Now;

                _dtIngrInvRecs_StartDate = DateTime.Today.AddDays(1);

                // Each table is emptied before its field is nulled, so any other reference to the
                // same Hashtable object also sees it empty; the null checks let this run when no
                // cycle was ever started.
                if (_htIngrsUpdatedSoFar != null)
                {
                    _htIngrsUpdatedSoFar.Clear();
                }

                if (_htIngrsUpdatedByDate != null)
                {
                    _htIngrsUpdatedByDate.Clear();
                }

                if (_htIngrDmRecs != null)
                {
                    _htIngrDmRecs.Clear();
                }

                if (_htIngrDm_ComparativeRecs != null)
                {
                    _htIngrDm_ComparativeRecs.Clear();
                }

                if (_htIngrInvRecs != null)
                {
                    _htIngrInvRecs.Clear();
                }

                if (_htAllPreIDs != null)
                {
                    _htAllPreIDs.Clear();
                }

                if (_htPremixesChanged != null)
                {
                    _htPremixesChanged.Clear();
                }

                if (_htPreIngrs != null)
                {
                    _htPreIngrs.Clear();
                }

                if (_htInvActions != null)
                {
                    _htInvActions.Clear();
                }

                if (_htLdingActs != null)
                {
                    _htLdingActs.Clear();
                }

                // Nulling _htIngrsUpdatedSoFar makes the next PreUpdate or RecalcEndingInventories
                // call run IngrUpdate_Initialize again, and makes IngrUpdate_FinishUpdate return
                // without work.
                _htIngrsUpdatedSoFar = null;
                _htIngrsUpdatedByDate = null;
                _htIngrDmRecs = null;
                _htIngrDm_ComparativeRecs = null;
                _htIngrInvRecs = null;
                _htAllPreIDs = null;
                _htPremixesChanged = null;
                _htPreIngrs = null;
                _htInvActions = null;
                _htLdingActs = null;
            }
            catch (Exception exc)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format(""), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return iReturn;
        }

        /// <summary>
        /// Empties and nulls only the two per-day action tables; every other shared table is left
        /// untouched.
        /// </summary>
        [EZMethodInfo("Clearing temporary hashtables used to store loading actions and inventory actions for a day.")]
        private EZRC IngrUpdate_ClearDailyHashes()
        {
            EZRC iReturn = EZRC.Successful;

            try
            {
                if (_htInvActions != null)
                {
                    _htInvActions.Clear();
                    _htInvActions = null;
                }

                if (_htLdingActs != null)
                {
                    _htLdingActs.Clear();
                    _htLdingActs = null;
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format(""), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return iReturn;
        }

        /// <summary>
        /// Caches a list of the ingredient's dry-matter records, sorted by _dmRecsSorter, in
        /// _htIngrDmRecs, covering _dtStartDate through the end of today. For an ingredient already
        /// cached, it fetches only the records before the earliest one held, when _dtStartDate has
        /// since moved earlier, and then sorts again.
        /// </summary>
        [EZMethodInfo("Retrieving/building ingredient dry matter values for a specific ingredient.")]
        private EZRC IngrUpdate_Build_htIngrDmRecs(int ingrID)
        {
            EZRC iReturn = EZRC.Successful;

            try
            {
                if (!_htIngrDmRecs.ContainsKey(ingrID))
                {
                    ArrayList alRecs = new ArrayList();

                    DateTime dtStartDate = _dtStartDate;
                    // The window ends at today's midnight plus one day minus one tick, which is
                    // the last instant of today.
                    DateTime dtEndDate = DateTime.Now;
                    dtEndDate = dtEndDate.Date;
                    dtEndDate = dtEndDate.AddDays(1);
                    iReturn = GetIngrDmRecs_All(dtStartDate, dtEndDate.AddTicks(-1), ingrID, ref alRecs);
                    if (iReturn != EZRC.Successful)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // A list is cached only when it holds at least one record, which is why the
                    // else branch can read alRecs[0] without a count check.
                    if (alRecs.Count == 0)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("Comparative Dry matter records could not be found.  IngrID: {0}", ingrID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    try
                    {
                        alRecs.Sort(_dmRecsSorter);
                    }
                    catch (Exception exc)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Unabe to sort dry matter records.  IngrID: {0}", ingrID), exc, EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    _htIngrDmRecs.Add(ingrID, alRecs);
                }
                else
                {
                    ArrayList alRecs = (ArrayList)_htIngrDmRecs[ingrID];
                    ArrayList alNewRecs = new ArrayList();

                    // Index 0 of the sorted cached list is read as the earliest record already
                    // held.
                    sIngrDm sRec = (sIngrDm)alRecs[0];
                    DateTime dtSmallestDateTime = new DateTime(sRec.dateTime);
                    // Only the gap before the cached records is fetched: with records cached from
                    // day 10 at 08:00 and _dtStartDate moved to day 7 at midnight, the query
                    // covers day 7 at midnight up to one tick before day 10 at 08:00.
                    if (dtSmallestDateTime > _dtStartDate)
                    {
                        iReturn = GetIngrDmRecs_All(_dtStartDate, dtSmallestDateTime.AddTicks(-1), ingrID, ref alNewRecs);
                        if (iReturn != EZRC.Successful)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        if (alRecs.Count == 0)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("Additional dry matter records could not be found.  IngrID: {0}", ingrID), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        // The new records are appended to the cached list object itself, so
                        // _htIngrDmRecs already holds the merged list without being updated, and
                        // the sort that follows puts it back in order.
                        alRecs.AddRange(alNewRecs);

                        try
                        {
                            alRecs.Sort(_dmRecsSorter);
                        }
                        catch (Exception exc)
                        {
                            Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Unable to sort dry matter records.  IngrID: {0}", ingrID), exc, EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Errors.Add(MethodBase.GetCurrentMethod(), String.Format("IngrID: {0}", ingrID), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return iReturn;
        }
		#endregion
		#endregion
	}
}
