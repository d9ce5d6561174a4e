using System;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;

using RENREVIO.EzFeed.EzRecs;

using EZfeed.Common;
using EZfeed.Common.Interfaces;
using RENREVIO.ClientProdValidate;

using RENREVIO.EzFeed.EzUtility;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class EzDB : IEZfeedSync
    {
        #region Update Local Methods

            #region Recalculate Ingredients

                /// <summary>
                /// Returns Successful unless an exception escapes (Failed) or a transfer's
                /// bookkeeping fails (RequestNotSuccessful). Every other failure is logged through
                /// Errors at cCritical and retCode is reset, so the next step or entry still runs.
                /// </summary>
                [EZMethodInfo("Recalculating the ending inventory amounts and unit costs of changed ingredients for a specific date.")]
                private EZRC IngrUpdate_RecalcIngrs(DateTime date)
                {
                    EZRC retCode = EZRC.Successful;
                    try
                    {
                        sIngrInv ingrInv;
                        sIngrInv prevDayIngrInv;
                        // Running on-hand amount while actions are replayed in order; it becomes
                        // the record's endInv at the end.
                        double invOnhand = 0;
                        // endInvValue does not hold a money value here: for plain ingredients it
                        // keeps the opening unit cost from the previous day, so the check after
                        // the replay can tell whether the unit cost moved.
                        double endInv = 0, unitCost = 0, endInvValue = 0;
                        // Both lists are declared outside the entry loop and are assigned only
                        // where a full replay runs.
                        ArrayList actions = null;
                        ArrayList loadingActions = null;
                        // True when the day's record could not simply be read: it was missing and
                        // could not be created, or the ingredient itself was not found. It forces
                        // the record through the calculation and the write.
                        bool false2Return = false;
                        // Emptied on every call; IngrUpdate_Update_htPremixesChanged refills it
                        // for each processed entry, and IngrUpdate_RecalcPremixes reads it
                        // afterwards.
                        _htPremixesChanged.Clear();
                        // Chooses which entries a pass handles: false takes entries with preID 0,
                        // true takes entries with a nonzero preID.
                        bool previousDay = false;
                        // Set when a transfer or a dry matter rewrite has queued another
                        // ingredient; without it the loop ends after the premix pass.
                        bool next2RecalcPrvs = false;
                        Hashtable updatedIngrs = _htIngrInvRecs;
                        // currDayCntr counts completed pairs of passes. recursionDays is always
                        // one ahead of currDayCntr when they are compared, so the recursionEndDays
                        // cap of 3 is what ends a loop that keeps asking for passes: after pairs 1
                        // and 2 the loop goes on, and after pair 3, 3 >= 3 stops it.
                        int currDayCntr = 0;
                        int recursionDays = 1;
                        int recursionEndDays = 3;


                        // Each iteration is one pass, first over plain ingredients and then over
                        // premixes; after the premix pass the loop either ends or refreshes the
                        // entry set and starts again.
                        while (true)
                        {

                            // The values are copied into a list, so the enumeration runs over a
                            // fixed set even if the table is rebuilt between pairs of passes.
                            ArrayList sortableObjs = new ArrayList(_htIngrsUpdatedSoFar.Values);

                            foreach (IngrUpdated entry in sortableObjs)
                            {
                                // Example: an entry with preID 0 is handled only while previousDay
                                // is false, and one with preID 5 only while it is true.
                                if ((previousDay == true && entry.preID != 0) || (previousDay == false && entry.preID == 0))
                                {
                                    bool invOnhandDm2Recalc = false;

                                    #region Recalc AsFed OnhandDM InvActions
                                        // A dry matter change first rewrites this ingredient's
                                        // stored on-hand-DM actions for the date, so the replay
                                        // below reads the corrected weights and costs.
                                        if (entry.bDmChange) 
                                        {
                                            retCode = IngrUpdate_RecalcAsFedOnhandDmInvActions(date, entry, out invOnhandDm2Recalc);
                                            if (retCode != EZRC.Successful)
                                            {
                                                // A failed rewrite is logged, and the ingredient is
                                                // still recalculated from whatever actions are
                                                // stored.
                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                retCode = EZRC.Successful;
                                            }

                                            // The rewrite queued a transfer partner in
                                            // _htIngrsUpdatedByDate, so another pair of passes is
                                            // requested.
                                            if (invOnhandDm2Recalc)
                                            {
                                                next2RecalcPrvs = true;
                                            }
                                        }
                                    #endregion

                                    false2Return = true;
                                    // Errors are suppressed around this lookup because a missing
                                    // record is expected here and is handled by creating one.
                                    Errors.SupressErrors = true;
                                    retCode = IngrUpdate_GetInvRec(date, entry.ingrID, out ingrInv);
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.ClearLastStackTraceError();
                                        sIngr ingr = new sIngr();
                                        ingr.ingrID = entry.ingrID;
                                        // The ingredient is looked up as of the last tick of the
                                        // date (date + 1 day - 1 tick), so a change made at any
                                        // time that day counts.
                                        retCode = GetIngredient(date.AddDays(1).AddTicks(-1), ref ingr);
                                        if (retCode == EZRC.Successful)
                                        {
                                            // A fresh record for the date is made with inventory
                                            // tracking on and written at once; the calculation
                                            // below then fills in its totals.
                                            ingrInv = new sIngrInv();
                                            ingrInv.ingrID = entry.ingrID;
                                            ingrInv.date = date.Date.Ticks;
                                            ingrInv.trackInventoryFlag = 1;
                                            retCode = PutIngredientInventory(ref ingrInv);
                                            if (retCode != EZRC.Successful)
                                            {
                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                retCode = EZRC.Successful;
                                            }
                                            else
                                            {
                                                // Once the record exists in storage, the normal
                                                // change check below decides whether it is written
                                                // again.
                                                false2Return = false;
                                            }
                                        }
                                        else
                                        {
                                            // The ingredient itself was not found. The error is
                                            // dropped and false2Return stays true, so the
                                            // calculation and the write still run on the record
                                            // the lookup put out.
                                            Errors.ClearLastStackTraceError();
                                            retCode = EZRC.Successful;
                                            false2Return = true;
                                        }
                                    }
                                    else
                                    {
                                        false2Return = false;
                                    }
                                    // Reporting is switched back on so failures in the calculation
                                    // below are recorded.
                                    Errors.SupressErrors = false;

                                    // Snapshot taken before any change; after the calculation each
                                    // field is compared with it to decide whether the record must
                                    // be written.
                                    sIngrInv origIngrInv = (sIngrInv)ingrInv.Clone();

                                    // The non-short-circuit | evaluates both operands; either a
                                    // tracked record or a forced one goes through the full
                                    // calculation.
                                    if (ingrInv.trackInventoryFlag == 1 | false2Return)
                                    {
                                        endInv = endInvValue = 0;
                                        invOnhand = 0;
                                        // Only plain ingredients start from a zero cost. Premix
                                        // entries keep the cost stored on their record, because
                                        // IngrUpdate_RecalcAndUpdatePremix_UnitCost sets it from
                                        // the components and this replay never changes it.
                                        if (entry.preID == 0)
                                        {
                                            unitCost = 0;
                                        }
                                        else
                                        {
                                            unitCost = origIngrInv.unitCost;
                                        }

                                        // The previous day's closing record supplies the opening
                                        // on-hand amount and, for plain ingredients, the opening
                                        // unit cost; if it is missing, both start at zero.
                                        retCode = IngrUpdate_GetInvRec(date.AddDays(-1), entry.ingrID, out prevDayIngrInv);
                                        if (retCode == EZRC.Successful)
                                        {
                                            invOnhand = endInv = prevDayIngrInv.endInv;
                                            if (entry.preID == 0)
                                            {
                                                // The opening cost is also kept in endInvValue for
                                                // the changed-cost test after the replay; for
                                                // premixes endInvValue stays 0.
                                                unitCost = endInvValue = prevDayIngrInv.unitCost;
                                            }
                                        }
                                        else
                                        {
                                            invOnhand = endInv = 0;
                                            if (entry.preID == 0)
                                            {
                                                unitCost = endInvValue = 0;
                                            }
                                        }

                                        // Fast path: when neither the stored record nor the entry
                                        // shows a cost or dry matter change, the stored day totals
                                        // are reused, so closing = opening - ttlFed + ttlMisc.
                                        // Example: an opening of 500, ttlFed 120 and ttlMisc 20
                                        // give 400.
                                        if (ingrInv.unitCostChanged == 0 && entry.bUnitCostChange == false && entry.bDmChange == false && entry.bDm_ComparativeChange == false)
                                        {
                                            invOnhand = endInv - ingrInv.ttlFed + ingrInv.ttlMisc;
                                            if (entry.preID == 0)
                                            {
                                                // With no cost change, a plain ingredient carries
                                                // the previous day's unit cost forward unchanged.
                                                unitCost = endInvValue;
                                            }
                                        }
                                        else
                                        {
                                            // Right now, we will recalculate everything to take into account the premix being a ingr.
                                            ArrayList invActions = new ArrayList();

                                            // Loading actions that touch this entry on the date.
                                            // If the lookup fails, the null checks below let the
                                            // replay go on with whatever was found.
                                            retCode = IngrUpdate_GetLdingActs(date, entry, out loadingActions);
                                            if (retCode != EZRC.Successful)
                                            {
                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                retCode = EZRC.Successful;
                                            }

                                            // The ingredient's own inventory adjustments for the
                                            // date, handled the same way on failure.
                                            retCode = IngrUpdate_GetInvActions(date, entry.ingrID, out actions);
                                            if (retCode != EZRC.Successful)
                                            {
                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                retCode = EZRC.Successful;
                                            }

                                            // Both kinds of action go into one list so they can be
                                            // replayed in a single order.
                                            if (loadingActions != null)
                                            {
                                                invActions.AddRange((ArrayList)loadingActions.Clone());
                                            }
                                            if (actions != null)
                                            {
                                                invActions.AddRange((ArrayList)actions.Clone());
                                            }
                                            try
                                            {
                                                // _invActionSorter must order a list that mixes
                                                // sInvAction and sLdingAct entries. A sort failure
                                                // is logged, and the list is replayed in whatever
                                                // order it has at that point.
                                                invActions.Sort(_invActionSorter);
                                            }
                                            catch (Exception e)
                                            {
                                                Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", date.ToString("G")), e, EZErrorLevel.cCritical);
                                                retCode = EZRC.Successful;
                                            }

                                            // The totals are rebuilt from the replayed actions, so
                                            // the stored values are cleared first; otherwise they
                                            // would be counted twice.
                                            ingrInv.ttlFed = 0;
                                            ingrInv.ttlMisc = 0;
                                            for (int i = 0; i < invActions.Count; i++)
                                            {
                                                // The combined list holds two types: sInvAction
                                                // entries are inventory adjustments, and any other
                                                // entry is cast to sLdingAct.
                                                if (invActions[i].GetType() == typeof(sInvAction))
                                                {
                                                    sInvAction invAction = (sInvAction)invActions[i];

                                                    // The stored type is cast straight to InvAdjType,
                                                    // and a value of 0 is handled as a delivery below.
                                                    InvAdjType adjType = (InvAdjType)invAction.type;
                                                    // if we have an old action (0) and we have a transfer ingr, it is a transfer inv now.
                                                    if (invAction.type == 0 && invAction.transferIngrID > 0)
                                                    {
                                                        // When the action is recorded on a different
                                                        // ingredient than this entry, it is handled as
                                                        // TransferFrom; when it is this entry's own action,
                                                        // it is handled as TransferTo.
                                                        if (entry.ingrID != invAction.ingrID)
                                                        {
                                                            adjType = InvAdjType.TransferFrom;
                                                        }
                                                        else
                                                        {
                                                            adjType = InvAdjType.TransferTo;
                                                        }
                                                    }

                                                    #region Sold on Lot
                                                            // A sale adds the shrunk weight to both ttlMisc and
                                                            // on hand, so the sign stored on the action decides
                                                            // whether stock goes up or down; the unit cost is
                                                            // untouched.
                                                            if (adjType == InvAdjType.InvSold)
                                                            {
                                                                ingrInv.ttlMisc += invAction.deliveryWeightShrunk;
                                                                invOnhand += invAction.deliveryWeightShrunk;
                                                            }
                                                    #endregion

                                                    #region Delivery
                                                            else if (adjType == 0)
                                                            {
                                                                #region LoadIn Cost Calc
                                                                // Per-unit surcharge: with surchargeType 0,
                                                                // surchargeShrunk is already per unit. Any other
                                                                // type is a total spread over the delivered weight,
                                                                // and the surcharge is 0 when that weight is 0.
                                                                // Example: a total of 20 on 50 units gives 0.40 per
                                                                // unit.
                                                                double unitSurchargeShrunk = 0;
                                                                if (invAction.surchargeType == 0)           // unitCost
                                                                {
                                                                    unitSurchargeShrunk = invAction.surchargeShrunk;
                                                                }
                                                                else if (invAction.deliveryWeightShrunk != 0)
                                                                {
                                                                    unitSurchargeShrunk = (invAction.surchargeShrunk / invAction.deliveryWeightShrunk);
                                                                }

                                                                // Weighted-average cost built from absolute amounts,
                                                                // so a negative on-hand balance still weighs in by
                                                                // its size. Example: 100 on hand at 2.00 plus 50
                                                                // delivered at 3.00 with a 0.10 unit surcharge gives
                                                                // (200 + 155) / 150 = 2.3667.
                                                                double dblPrevValue = Math.Abs(invOnhand) * unitCost;
                                                                double dblToBoughtValue = Math.Abs(invAction.deliveryWeightShrunk) * (invAction.deliveryUnitCostShrunk + unitSurchargeShrunk);
                                                                dblPrevValue = dblPrevValue + dblToBoughtValue;

                                                                double dblTotal = Math.Abs(invOnhand) + Math.Abs(invAction.deliveryWeightShrunk);

                                                                // On hand moves by the signed weight, while the
                                                                // average above used the absolute weight.
                                                                invOnhand = invOnhand + invAction.deliveryWeightShrunk;

                                                                // Only plain ingredients take the blended cost, and
                                                                // a premix keeps its stored cost. A zero total gives
                                                                // a cost of 0 instead of a division by zero.
                                                                if (entry.preID == 0)
                                                                {
                                                                    if (dblTotal != 0)
                                                                    {
                                                                        unitCost = dblPrevValue / dblTotal;
                                                                    }
                                                                    else
                                                                    {
                                                                        unitCost = 0;
                                                                    }
                                                                }
                                                                #endregion
                                                            }
                                                    #endregion

                                                    #region TransferTo
                                                            else if (adjType == InvAdjType.TransferTo)
                                                            {
                                                                // Transferring side: ttlMisc grows by the weight
                                                                // while on hand falls by it.
                                                                ingrInv.ttlMisc += invAction.deliveryWeightShrunk;
                                                                invOnhand -= invAction.deliveryWeightShrunk;

                                                                #region ?? This point in processing ??
                                                                // The action's cost is compared with the running
                                                                // unit cost at this point of the sorted replay. When
                                                                // they differ, the action is rewritten with that
                                                                // cost, and a TransferFrom replay of the same action
                                                                // then blends in the updated deliveryUnitCostShrunk.
                                                                if (unitCost != invAction.deliveryUnitCostShrunk)
                                                                {
                                                                    // I am recording the unitCost because it CAN change on hand.
                                                                    invAction.deliveryUnitCostShrunk = unitCost;
                                                                    retCode = PutInvAction(ref invAction, false, false);
                                                                    if (retCode != EZRC.Successful)
                                                                    {
                                                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                        retCode = EZRC.Successful;
                                                                    }

                                                                    // Handle Transfers separately.
                                                                    if (invAction.transferIngrID > 0)
                                                                    {
                                                                        int transferIngrID = invAction.transferIngrID;
                                                                        retCode = IngrUpdate_Build_htIngrDmRecs(transferIngrID);
                                                                        // Unlike most failures in this method, a failed
                                                                        // rebuild ends the whole method with
                                                                        // RequestNotSuccessful.
                                                                        if (retCode != EZRC.Successful)
                                                                        {
                                                                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                            return EZRC.RequestNotSuccessful;
                                                                        }

                                                                        retCode = IngrUpdate_Build_htIngrInvRecs();
                                                                        if (retCode != EZRC.Successful)
                                                                        {
                                                                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                            return EZRC.RequestNotSuccessful;
                                                                        }

                                                                        // The partner is queued under the action's own date,
                                                                        // which can differ from date; a date not yet present
                                                                        // gets an empty table first.
                                                                        DateTime dtTemp = new DateTime(invAction.dateTime);
                                                                        if (!_htIngrsUpdatedByDate.ContainsKey(dtTemp.Date))
                                                                        {
                                                                            _htIngrsUpdatedByDate.Add(dtTemp.Date, new Hashtable());
                                                                        }

                                                                        Hashtable htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtTemp.Date];
                                                                        // A partner already queued for that date is left as
                                                                        // it is, so its existing flags are not overwritten.
                                                                        if (!htIngrsByDate.ContainsKey(transferIngrID))
                                                                        {
                                                                            IngrUpdated tempIngrs = new IngrUpdated();
                                                                            tempIngrs.ingrID = transferIngrID;

                                                                            bool blnTempIngrsIsPremix;
                                                                            // The partner's preID is filled from
                                                                            // IngrUpdate_IngrIsPremix, so a later pass handles
                                                                            // it as a plain ingredient or as a premix.
                                                                            retCode = IngrUpdate_IngrIsPremix(transferIngrID, out blnTempIngrsIsPremix, out tempIngrs.preID);
                                                                            if (retCode != EZRC.Successful)
                                                                            {
                                                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                                return EZRC.RequestNotSuccessful;
                                                                            }

                                                                            tempIngrs.bUnitCostChange = true;
                                                                            htIngrsByDate.Add(transferIngrID, tempIngrs);
                                                                        }

                                                                        // Set whenever a partner is named and the cost
                                                                        // differed, even if the partner was already queued,
                                                                        // which asks for another pair of passes up to the
                                                                        // cap.
                                                                        next2RecalcPrvs = true;
                                                                    }
                                                                }
                                                                #endregion
                                                            }
                                                    #endregion

                                                    #region TransferFrom
                                                            else if (adjType == InvAdjType.TransferFrom)
                                                            {
                                                                #region LoadIn Cost Calc
                                                                // An incoming transfer is costed like a delivery:
                                                                // the transferred weight is blended in at the
                                                                // action's unit cost plus surcharge, with the same
                                                                // absolute-value averaging.
                                                                double unitSurchargeShrunk = 0;
                                                                if (invAction.surchargeType == 0)           // unitCost
                                                                {
                                                                    unitSurchargeShrunk = invAction.surchargeShrunk;
                                                                }
                                                                else if (invAction.deliveryWeightShrunk != 0)
                                                                {
                                                                    unitSurchargeShrunk = (invAction.surchargeShrunk / invAction.deliveryWeightShrunk);
                                                                }

                                                                double dblPrevValue = Math.Abs(invOnhand) * unitCost;
                                                                double dblToBoughtValue = Math.Abs(invAction.deliveryWeightShrunk) * (invAction.deliveryUnitCostShrunk + unitSurchargeShrunk);
                                                                dblPrevValue = dblPrevValue + dblToBoughtValue;

                                                                double dblTotal = Math.Abs(invOnhand) + Math.Abs(invAction.deliveryWeightShrunk);

                                                                invOnhand = invOnhand + invAction.deliveryWeightShrunk;

                                                                if (entry.preID == 0)
                                                                {
                                                                    if (dblTotal != 0)
                                                                    {
                                                                        unitCost = dblPrevValue / dblTotal;
                                                                    }
                                                                    else
                                                                    {
                                                                        unitCost = 0;
                                                                    }
                                                                }
                                                                #endregion
                                                            }
                                                    #endregion

                                                    #region InvAdj_ConstResult_WtAndCost
                                                            else if (adjType == InvAdjType.InvAdj_ConstResult_WtAndCost)
                                                            {
                                                                // These are absolute results: on hand becomes the
                                                                // action's weight, and a plain ingredient's cost
                                                                // becomes the action's cost, whatever came before.
                                                                if (entry.preID == 0)
                                                                {
                                                                    unitCost = invAction.deliveryUnitCostShrunk;
                                                                }
                                                                invOnhand = invAction.deliveryWeightShrunk;
                                                            }
                                                    #endregion

                                                    #region InvAdj_ConstResult_CostOnly
                                                            else if (adjType == InvAdjType.InvAdj_ConstResult_CostOnly)
                                                            {
                                                                // Only the cost is reset, and on hand carries on
                                                                // from its running value.
                                                                if (entry.preID == 0)
                                                                {
                                                                    unitCost = invAction.deliveryUnitCostShrunk;
                                                                }
                                                            }
                                                    #endregion

                                                    #region InvAdj_ConstResult_WtOnly
                                                            else if (adjType == InvAdjType.InvAdj_ConstResult_WtOnly)
                                                            {
                                                                // Only on hand is reset, and the unit cost carries
                                                                // on.
                                                                invOnhand = invAction.deliveryWeightShrunk;
                                                            }
                                                    #endregion

                                                    #region InvAdj_Misc_AtNoCost
                                                            else if (adjType == InvAdjType.InvAdj_Misc_AtNoCost)
                                                            {
                                                                // Stock is added or removed at no cost, so the total
                                                                // value stays the same and is spread over the new
                                                                // amount. Example: 100 at 2.00 (value 200) plus 25
                                                                // gives 125 at 1.60, and a result of 0 on hand gives
                                                                // a cost of 0.
                                                                double prevValue = invOnhand * unitCost;
                                                                invOnhand = invOnhand + invAction.deliveryWeightShrunk;
                                                                if (entry.preID == 0)
                                                                {
                                                                    if (invOnhand != 0)
                                                                    {
                                                                        unitCost = prevValue / invOnhand;
                                                                    }
                                                                    else
                                                                    {
                                                                        unitCost = 0;
                                                                    }
                                                                }
                                                            }
                                                    #endregion

                                                    #region InvAdj_Misc_AtOnHandCost
                                                            else if (adjType == InvAdjType.InvAdj_Misc_AtOnHandCost)
                                                            {
                                                                // The quantity changes at the current cost, so the
                                                                // unit cost stays as it is.
                                                                invOnhand = invOnhand + invAction.deliveryWeightShrunk;
                                                            }
                                                    #endregion
                                                }
                                                else
                                                {
                                                    // A loading action: the loaded amount is converted
                                                    // with the ingredient's dry matter value at the load
                                                    // time.
                                                    sLdingAct loadingAct = (sLdingAct)invActions[i];

                                                    Errors.SupressErrors = true;
                                                    // The cached dry matter record is tried first with
                                                    // errors suppressed. A miss is cleared, and the
                                                    // value is then read with GetIngredientDryMatter
                                                    // instead.
                                                    retCode = IngrUpdate_GetDmRec(new DateTime(loadingAct.dateTime), loadingAct.ingrID, out sIngrDm ingrDm);
                                                    if (retCode != EZRC.Successful)
                                                    {
                                                        Errors.ClearLastStackTraceError();
                                                        Errors.SupressErrors = false;
                                                        retCode = EZRC.Successful;

                                                        // The out value can be null after a miss, so a
                                                        // record is created before its ingrID is set.
                                                        if (ingrDm == null)
                                                        {
                                                            ingrDm = new sIngrDm();
                                                        }

                                                        ingrDm.ingrID = loadingAct.ingrID;
                                                        retCode = GetIngredientDryMatter(loadingAct.ingrID, new DateTime(loadingAct.dateTime), ref ingrDm, true);
                                                        if (retCode != EZRC.Successful)
                                                        {
                                                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                            retCode = EZRC.Successful;
                                                            // Without a dry matter value the load cannot be
                                                            // converted, so it is left out of the totals.
                                                            continue;
                                                        }
                                                    }
                                                    // Reached after either lookup succeeds; this also
                                                    // restores reporting after a hit on the first try.
                                                    Errors.SupressErrors = false;

                                                    // A load of this ingredient counts as fed and lowers
                                                    // on hand, and a load of another ingredient in the
                                                    // list counts as misc and raises it. Example: an
                                                    // actLoadedAct of 1000 with a dataValue of 0.5 moves
                                                    // 500.
                                                    if (loadingAct.ingrID == entry.ingrID)
                                                    {
                                                        ingrInv.ttlFed += loadingAct.actLoadedAct * ingrDm.dataValue;
                                                        invOnhand -= loadingAct.actLoadedAct * ingrDm.dataValue;
                                                    }
                                                    else
                                                    {
                                                        ingrInv.ttlMisc += loadingAct.actLoadedAct * ingrDm.dataValue;
                                                        invOnhand += loadingAct.actLoadedAct * ingrDm.dataValue;
                                                    }
                                                }
                                            }
                                        }

                                        // endInvValue is the opening unit cost for plain
                                        // ingredients and 0 for premixes, so a premix with a
                                        // nonzero cost is marked changed here. Setting
                                        // entry.bUnitCostChange lets
                                        // IngrUpdate_Update_htPremixesChanged pass the change on
                                        // to parent premixes.
                                        if (unitCost == endInvValue)
                                        {
                                            ingrInv.unitCostChanged = 0;
                                        }
                                        else
                                        {
                                            ingrInv.unitCostChanged = 1;
                                            entry.bUnitCostChange = true;
                                        }

                                        // An actions list holding any entry also marks the cost as
                                        // changed.
                                        if (actions != null && actions.Count != 0)
                                        {
                                            ingrInv.unitCostChanged = 1;
                                            entry.bUnitCostChange = true;
                                        }

                                        ingrInv.unitCost = unitCost;
                                        ingrInv.endInv = invOnhand;
                                    }
                                    else
                                    {
                                        // With tracking off and no forced rebuild, the quantities
                                        // are cleared but the stored unit cost is kept.
                                        ingrInv.endInv = 0;
                                        ingrInv.ttlFed = 0;
                                        ingrInv.ttlMisc = 0;
                                    }

                                    // The record is written only when a field differs from the
                                    // snapshot, when a record had to be forced through, or when
                                    // deletedFlag is 3.
                                    bool blnUpdate = false;
                                    if (origIngrInv.endInv != ingrInv.endInv)
                                    {
                                        blnUpdate = true;
                                    }
                                    if (origIngrInv.ttlFed != ingrInv.ttlFed)
                                    {
                                        blnUpdate = true;
                                    }
                                    if (origIngrInv.ttlMisc != ingrInv.ttlMisc)
                                    {
                                        blnUpdate = true;
                                    }
                                    if (origIngrInv.unitCost != ingrInv.unitCost)
                                    {
                                        blnUpdate = true;
                                    }
                                    if (origIngrInv.unitCostChanged != ingrInv.unitCostChanged)
                                    {
                                        blnUpdate = true;
                                    }
                                    if (origIngrInv.unitValue != ingrInv.unitValue)
                                    {
                                        blnUpdate = true;
                                    }

                                    if (blnUpdate | false2Return | ingrInv.deletedFlag == 3)
                                    {
                                        // A record with deletedFlag 2 is never written here, and
                                        // deletedFlag 3 is reset to 0 before the write.
                                        if (ingrInv.deletedFlag != 2)
                                        {
                                            if (ingrInv.deletedFlag == 3)
                                            {
                                                ingrInv.deletedFlag = 0;
                                            }
                                            retCode = PutIngredientInventory(ref ingrInv);
                                            if (retCode != EZRC.Successful)
                                            {
                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                retCode = EZRC.Successful;
                                            }
                                        }
                                    }

                                    // Every entry in the pass, whether its record was written or
                                    // not, registers its parent premixes together with its change
                                    // flags.
                                    retCode = IngrUpdate_Update_htPremixesChanged(date, entry);
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        retCode = EZRC.Successful;
                                    }
                                }
                            }

                            // The premix pass is done: count one pair and decide whether to run
                            // again.
                            if (previousDay)
                            {
                                currDayCntr++;
                                if (!next2RecalcPrvs)
                                {
                                    break;
                                }
                                ++recursionDays;
                                if (recursionDays <= currDayCntr || currDayCntr >= recursionEndDays)
                                {
                                    break;
                                }

                                // _htIngrsUpdatedSoFar is refreshed for date before the next pair,
                                // and the next pass takes a new snapshot of it.
                                retCode = IngrUpdate_Update_htIngrsUpdatedSoFar(date);
                                if (retCode != EZRC.Successful)
                                {
                                    Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    retCode = EZRC.Successful;
                                }
                                previousDay = false;
                                next2RecalcPrvs = false;
                            }
                            else
                            {
                                // The plain pass is done, so the next iteration handles premix
                                // entries.
                                previousDay = true;
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        // Suppression can still be on if the exception came from a suppressed
                        // lookup, so it is switched off before logging.
                        Errors.SupressErrors = false;
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", date.ToString("G")), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                    return retCode;
                }
                
                /// <summary>
                /// Rewrites this ingredient's stored on-hand-DM inventory actions for date to the
                /// current dry matter value, holding their dry matter amount constant, and saves
                /// each action whose DM% changed. recalcThisDay comes back true only when a
                /// TransferTo partner was newly queued in _htIngrsUpdatedByDate. A failure to read
                /// actions or to rebuild tables returns RequestNotSuccessful; a missing or zero dry
                /// matter value is logged and that action is skipped.
                /// </summary>
                [EZMethodInfo("Recalculating any onhandDM based inventory actions that are affected by an ingredient dry matter change.")]
                private EZRC IngrUpdate_RecalcAsFedOnhandDmInvActions(DateTime date, IngrUpdated ingr, out bool recalcThisDay)
                {
                    recalcThisDay = false;
                    EZRC retCode = EZRC.Successful;
                    try
                    {
                        // The guard is repeated here so the method does nothing for an entry
                        // without a dry matter change.
                        if (ingr.bDmChange)
                        {
                            ArrayList invActions;
                            retCode = IngrUpdate_GetInvActions(date, ingr.ingrID, out invActions);
                            if (retCode != EZRC.Successful)
                            {
                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                            // With no actions for the day there is nothing to rewrite.
                            if (invActions == null) { return retCode; }

                            for (int indx = 0; indx < invActions.Count; indx++)
                            {
                                sInvAction invAction = (sInvAction)invActions[indx];
                                InvAdjType adjType = (InvAdjType)invAction.type;

                                // This is the same legacy-transfer mapping as in
                                // IngrUpdate_RecalcIngrs, so both methods agree on which side an
                                // old type-0 transfer is on.
                                if (invAction.type == 0 && invAction.transferIngrID > 0)
                                {
                                    if (ingr.ingrID != invAction.ingrID)
                                    {
                                        adjType = InvAdjType.TransferFrom;
                                    }
                                    else
                                    {
                                        adjType = InvAdjType.TransferTo;
                                    }
                                }

                                // We are only concerned with onhand DM actions
                                if (invAction.dmTypeFlag == 1)
                                {
                                    sIngrDm newDM;

                                    // For TransferFrom the relevant dry matter is the transferring
                                    // ingredient's; otherwise it is the action's own ingredient's.
                                    // Both are read at the action's time.
                                    if (adjType == InvAdjType.TransferFrom)
                                    {
                                        retCode = IngrUpdate_GetDmRec(new DateTime(invAction.dateTime), invAction.transferIngrID, out newDM);
                                    }
                                    else
                                    {
                                        retCode = IngrUpdate_GetDmRec(new DateTime(invAction.dateTime), invAction.ingrID, out newDM);
                                    }

                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        retCode = EZRC.Successful;
                                    }
                                    else
                                    {
                                        // A zero value would be a divisor below, so the action is
                                        // skipped with a logged error.
                                        if (newDM.dataValue == 0)
                                        {
                                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), Environment.StackTrace,
                                                string.Format("Invalid 0 dry matter value.  Date: {0}, IngrID: {1}, PremixID: {2}, DryMatterChange: {3}, PremixRationChange: {4}, UnitCostChange: {5}",
                                                date.ToString("G"), ingr.ingrID, ingr.preID, ingr.bDmChange, ingr.bPremixRtnChange, ingr.bUnitCostChange), EZErrorLevel.cCritical);
                                            retCode = EZRC.Successful;
                                        }
                                        else
                                        {
                                            // Nothing is rewritten when the recorded DM% already
                                            // matches the current value.
                                            if (invAction.actionDmPerc != newDM.dataValue)
                                            {
                                                // Quantities are rescaled only when dmBasisFlag is
                                                // 0; otherwise only the recorded DM% and the edit
                                                // time change below.
                                                if (invAction.dmBasisFlag == 0)
                                                {
                                                    #region As Fed
                                                        // The deliveryWeightShrunk was calculated based on the old AF DM %...so now we need to recalc that by using the new AF DM %
                                                        if (adjType == 0)
                                                        {
                                                            // Delivery: the dry matter amount (weight / old DM%)
                                                            // and the total cost stay constant. Example: 1000 at
                                                            // 0.5 and 2.00 is 2000 dry matter units and 2000
                                                            // total cost; at 0.6 the weight becomes 1200 and the
                                                            // unit cost 2000 / 1200 = 1.6667.
                                                            double deliveryWtInDM = invAction.deliveryWeightShrunk / invAction.actionDmPerc;
                                                            double totalDeliveryCost = invAction.deliveryWeightShrunk * invAction.deliveryUnitCostShrunk;
                                                            invAction.deliveryWeightShrunk = deliveryWtInDM * newDM.dataValue;

                                                            // The deliveryUnitCostShrunk also changes since the totalDeliveryCost stays the same
                                                            if (adjType == 0)
                                                            {
                                                                if (invAction.deliveryWeightShrunk != 0)
                                                                {
                                                                    invAction.deliveryUnitCostShrunk = (totalDeliveryCost / invAction.deliveryWeightShrunk);
                                                                }
                                                                else
                                                                {
                                                                    invAction.deliveryUnitCostShrunk = 0;
                                                                }
                                                            }
                                                        }
                                                        else if (adjType == InvAdjType.TransferFrom)
                                                        {
                                                            // CR 4598: this now only applies to transfers
                                                            if (invAction.surchargeType == 0)
                                                            {
                                                                // A per-unit surcharge is scaled by old transfer DM%
                                                                // / new DM%, and the transfer DM% is then updated.
                                                                // Example: 0.30 at 0.5 becomes 0.25 at 0.6.
                                                                double dblTotalSurheargeWt = invAction.deliveryWeightShrunk * invAction.surchargeShrunk;
                                                                invAction.surchargeShrunk = (invAction.surchargeShrunk * invAction.transferIngrDmPerc) / newDM.dataValue;
                                                            }
                                                            invAction.transferIngrDmPerc = newDM.dataValue;
                                                        }

                                                        #region For TransferTo, need to recalc the AF DM quantity for the original transfer
                                                        // we are dealing with a transferTo, and need to recalc the amt transferred
                                                        if (adjType == InvAdjType.TransferTo)
                                                        {
                                                            // Transferring side: the weight is rescaled the same
                                                            // way. The partner's tables are then rebuilt, and
                                                            // the partner is queued for the action's date with
                                                            // bUnitCostChange, as in IngrUpdate_RecalcIngrs.
                                                            double deliveryWtInDM = invAction.deliveryWeightShrunk / invAction.actionDmPerc;
                                                            invAction.deliveryWeightShrunk = deliveryWtInDM * newDM.dataValue;
                                                            int transferIngrID = invAction.transferIngrID;
                                                            retCode = IngrUpdate_Build_htIngrDmRecs(transferIngrID);
                                                            if (retCode != EZRC.Successful)
                                                            {
                                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                return EZRC.RequestNotSuccessful;
                                                            }

                                                            retCode = IngrUpdate_Build_htIngrInvRecs();
                                                            if (retCode != EZRC.Successful)
                                                            {
                                                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                return EZRC.RequestNotSuccessful;
                                                            }

                                                            DateTime dtTemp = new DateTime(invAction.dateTime);
                                                            if (!_htIngrsUpdatedByDate.ContainsKey(dtTemp.Date))
                                                            {
                                                                _htIngrsUpdatedByDate.Add(dtTemp.Date, new Hashtable());
                                                            }

                                                            Hashtable htIngrsByDate = (Hashtable)_htIngrsUpdatedByDate[dtTemp.Date];

                                                            if (!htIngrsByDate.ContainsKey(transferIngrID))
                                                            {
                                                                IngrUpdated tempIngrs = new IngrUpdated();
                                                                tempIngrs.ingrID = transferIngrID;

                                                                bool blnTempIngrsIsPremix;
                                                                retCode = IngrUpdate_IngrIsPremix(transferIngrID, out blnTempIngrsIsPremix, out tempIngrs.preID);
                                                                if (retCode != EZRC.Successful)
                                                                {
                                                                    Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                    return EZRC.RequestNotSuccessful;
                                                                }

                                                                tempIngrs.bUnitCostChange = true;
                                                                htIngrsByDate.Add(transferIngrID, tempIngrs);
                                                                // Only a newly queued partner asks the caller for
                                                                // another pass.
                                                                recalcThisDay = true;
                                                            }
                                                        }
                                                        #endregion

                                                        #region Handle a LoadIn
                                                            else if (invAction.type == (int)InvAdjType.LoadIn)
                                                            {
                                                                // LoadIn, LoadOut, Remix and Issued keep their dry
                                                                // matter amount and only have their weight rescaled.
                                                                double deliveryWtInDM = invAction.deliveryWeightShrunk / invAction.actionDmPerc;
                                                                invAction.deliveryWeightShrunk = deliveryWtInDM * newDM.dataValue;
                                                            }
                                                        #endregion

                                                        #region Handle a LoadOut
                                                            else if (invAction.type == (int)InvAdjType.LoadOut || invAction.type == (int)InvAdjType.Remix)
                                                            {
                                                                double delWtInDM = invAction.deliveryWeightShrunk / invAction.actionDmPerc;
                                                                invAction.deliveryWeightShrunk = delWtInDM * newDM.dataValue;
                                                            }
                                                        #endregion

                                                        #region Handle a LoadIn-OnHand Cost
                                                            else if (invAction.type == (int)InvAdjType.LoadInAtOnHandCost)
                                                            {
                                                                // Weight and cost both rescale, so the total cost is
                                                                // kept. Example: 1000 at 2.00 and 0.5 becomes 800 at
                                                                // 2.50 at 0.4, still 2000 in total.
                                                                double delWtInDM = invAction.deliveryWeightShrunk / invAction.actionDmPerc;
                                                                double dblDlvryCostInDM = invAction.deliveryUnitCostShrunk * invAction.actionDmPerc;
                                                                invAction.deliveryWeightShrunk = delWtInDM * newDM.dataValue;
                                                                invAction.deliveryUnitCostShrunk = dblDlvryCostInDM / newDM.dataValue;
                                                            }
                                                        #endregion

                                                        #region Handle an InvAdj_ConstResult_CostOnly
                                                            else if (invAction.type == (int)InvAdjType.InvAdj_ConstResult_CostOnly)
                                                            {
                                                                // Cost only: the cost per dry matter unit (cost ×
                                                                // old DM%) is kept. Example: 2.00 at 0.5 becomes
                                                                // 2.50 at 0.4.
                                                                double dblDlvryCostInDM = invAction.deliveryUnitCostShrunk * invAction.actionDmPerc;
                                                                invAction.deliveryUnitCostShrunk = dblDlvryCostInDM / newDM.dataValue;
                                                            }
                                                        #endregion

                                                        #region Handle an Issued
                                                            else if (invAction.type == (int)InvAdjType.Issued)
                                                            {
                                                                double delWtInDM = invAction.deliveryWeightShrunk / invAction.actionDmPerc;
                                                                invAction.deliveryWeightShrunk = delWtInDM * newDM.dataValue;
                                                            }
                                                        #endregion
                                                    #endregion
                                                }

                                                // A TransferFrom keeps its actionDmPerc, because its
                                                // transfer DM% was updated instead.
                                                if (adjType != InvAdjType.TransferFrom)
                                                {
                                                    invAction.actionDmPerc = newDM.dataValue;
                                                }

                                                // Every action whose DM% changed, rescaled or not,
                                                // gets the current time as its edit time and is
                                                // saved.
                                                invAction.editDateTime = DateTime.Now.Ticks;
                                                retCode = PutInvAction(ref invAction, false, false);
                                                if (retCode != EZRC.Successful)
                                                {
                                                    Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                    retCode = EZRC.Successful;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, PremixID: {2}, DryMatterChange: {3}, PremixRationChange: {4}, UnitCostChange: {5}",
                            date.ToString("G"), ingr.ingrID, ingr.preID, ingr.bDmChange, ingr.bPremixRtnChange, ingr.bUnitCostChange), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                    return retCode;
                }
            
                /// <summary>
                /// Registers every premix that uses ingr on date in _htPremixesChanged, merges
                /// ingr's change flags into it, and recurses for each newly registered premix so
                /// premixes inside premixes are reached too. Flags are only ever set, never
                /// cleared, so a premix reached through several ingredients carries the union of
                /// their flags. The recursion runs only on a first registration, which stops
                /// repeats and cycles, so flags merged into an already registered premix are not
                /// passed further up by this call. A failed parent lookup or table rebuild returns
                /// RequestNotSuccessful.
                /// </summary>
                [EZMethodInfo("Building necessary information to identify changed premixes for recalculation later.")]
                private EZRC IngrUpdate_Update_htPremixesChanged(DateTime date, IngrUpdated ingr)
                {
                    EZRC retCode = EZRC.Successful;
                    try
                    {
                        #region Get a List of the Premixes that are affected
                            ArrayList preIDs;
                            retCode = IngrUpdate_GetParentPreIDs(date, ingr.ingrID, out preIDs);
                            if (retCode != EZRC.Successful)
                            {
                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        #endregion

                        IngrUpdated premix;
                        bool newPremixAdded = false;
                        if (preIDs.Count > 0)
                        {
                            for (int i = 0; i < preIDs.Count; i++)
                            {
                                int preID = (int)preIDs[i];
                                newPremixAdded = false;

                                // A premix seen for the first time gets an empty IngrUpdated, and
                                // later calls reuse the same object.
                                if (!_htPremixesChanged.ContainsKey(preID))
                                {
                                    _htPremixesChanged.Add(preID, new IngrUpdated());
                                    newPremixAdded = true;
                                }

                                premix = (IngrUpdated)_htPremixesChanged[preID];
                                premix.preID = preID;
                                // The premix's own ingredient ID identifies the inventory record
                                // that holds its cost; without it the premix is skipped.
                                retCode = IngrUpdate_GetPremix_IngrID(preID, out premix.ingrID);
                                if (retCode != EZRC.Successful)
                                {
                                    Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    retCode = EZRC.Successful;
                                    continue;
                                }

                                #region Set Change Flags
                                    if (ingr.bDmChange)
                                    {
                                        premix.bDmChange = true;
                                    }

                                    if (ingr.bDm_ComparativeChange)
                                    {
                                        premix.bDm_ComparativeChange = true;
                                    }

                                    if (ingr.bUnitCostChange)
                                    {
                                        premix.bUnitCostChange = true;
                                    }

                                    if (ingr.bPremixRtnChange)
                                    {
                                        premix.bPremixRtnChange = true;
                                    }
                                #endregion

                                #region Build Supporting Ingr/Premix Records
                                    // The dry matter, comparative dry matter and inventory tables
                                    // are built for the premix ingredient before its own parents
                                    // are searched.
                                    retCode = IngrUpdate_Build_htIngrDmRecs(premix.ingrID);
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return EZRC.RequestNotSuccessful;
                                    }

                                    retCode = IngrUpdate_Build_htIngrDm_ComparativeRecs(premix.ingrID);
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return EZRC.RequestNotSuccessful;
                                    }

                                    retCode = IngrUpdate_Build_htIngrInvRecs();
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return EZRC.RequestNotSuccessful;
                                    }
                                #endregion

                                if (newPremixAdded)
                                {
                                    // A recursion error is logged, and the loop goes on with the
                                    // next premix.
                                    retCode = IngrUpdate_Update_htPremixesChanged(date, premix);
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        retCode = EZRC.Successful;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, PremixID: {2}, DryMatterChange: {3}, PremixRationChange: {4}, UnitCostChange: {5}",
                            date.ToString("G"), ingr.ingrID, ingr.preID, ingr.bDmChange, ingr.bPremixRtnChange, ingr.bUnitCostChange), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                    return retCode;
                }

            #endregion

            #region Recalculate Premixes
                /// <summary>
                /// Recalculates the unit cost of each registered premix whose ration or unit cost
                /// changed, then the premix dry matter values for date. It reads _htPremixesChanged
                /// as filled by IngrUpdate_RecalcIngrs. Errors are logged and the method goes on,
                /// and only an exception returns Failed.
                /// </summary>
                [EZMethodInfo("Recalculating changed premixes.")]
                private EZRC IngrUpdate_RecalcPremixes(DateTime date)
                {
                    EZRC retCode = EZRC.Successful;
                    try
                    {
                        // IngrUpdated must be a reference type, because its fields are assigned
                        // through the foreach variable below, so changes made through this list
                        // reach the same objects held in _htPremixesChanged.
                        ArrayList sortableObjs = new ArrayList(_htPremixesChanged.Values);

                        #region Set Flags
                            // The per-run flags and component lists are reset, so state left over
                            // from a previous run cannot cause premixes to be skipped.
                            foreach (IngrUpdated item in sortableObjs)
                            {
                                item.bUnitCostAlreadyRecalced = false;
                                item.bDmAlreadyRecalced = false;
                                item.bDm_ComparativeAlreadyRecalced = false;
                                item.preIngrs = new ArrayList();
                            }
                        #endregion

                        // The last tick of the date; for example, midnight becomes
                        // 23:59:59.9999999 of the same day.
                        DateTime day = date.Date.AddDays(1).AddTicks(-1);
                        for (int i = 0; i < sortableObjs.Count; i++)
                        {
                            IngrUpdated premix = (IngrUpdated)sortableObjs[i];
                            if (premix.bPremixRtnChange || premix.bUnitCostChange)
                            {
                                #region Recalc UnitCost
                                // A premix already recalculated as a component of an earlier
                                // premix is skipped here.
                                if (!premix.bUnitCostAlreadyRecalced)
                                {
                                    retCode = IngrUpdate_RecalcAndUpdatePremix_UnitCost(day, ref premix);
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        retCode = EZRC.Successful;
                                    }
                                }
                                #endregion
                            }
                        }

                        #region Recalc Premix Dms
                        // Dry matter is recalculated only after the unit cost loop has finished.
                        retCode = IngrUpdate_RecalcPremix_Dms(date);
                        if (retCode != EZRC.Successful)
                        {
                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            retCode = EZRC.Successful;
                        }
                        #endregion
                    }
                    catch (Exception e)
                    {
                        // An exception is logged with the date and returns Failed.
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", date.ToString("G")), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                    return retCode;
                }

                /// <summary>
                /// Builds the premix's ration into premix.preIngrs, sums its components' inventory
                /// records weighted by dmPerHd, and writes the resulting unit cost and unit value
                /// into the premix's own inventory record for date. Example: components with
                /// dmPerHd 2 at 1.00 and 3 at 2.00 give (2 + 6) / 5 = 1.60. On success it sets
                /// bUnitCostAlreadyRecalced.
                /// </summary>
                [EZMethodInfo("Recalculating the 'premix' ingredient unit cost information for changes made to the premix or it's ingredients.")]
                private EZRC IngrUpdate_RecalcAndUpdatePremix_UnitCost(DateTime date, ref IngrUpdated premix)
                {
                    EZRC retCode = EZRC.Successful;
                    try
                    {
                        #region Build the Premix
                        // Without a built ration there is nothing to sum, so the method stops.
                        retCode = IngrUpdate_BuildPremix(date, ref premix);
                        if (retCode != EZRC.Successful)
                        {
                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        #endregion

                        // Running sums: the dmPerHd weight, weight × unit cost, and weight × unit
                        // value.
                        double dmPerHd = 0, dmPerHdValue = 0, qty = 0;
                        sIngrInv ingrInv, ingrInvPremix;
                        #region Await Ingredients premix
                        foreach (sRtnIngr ingr in premix.preIngrs)
                        {
                            #region sIngr
                            // If the ingr was deleted then it doesn't count in this premix...no matter what !
                            if (ingr.deletedFlag != 1)
                            {
                                sIngr ing;
                                // The current ingredient record shows whether the component is
                                // itself a premix.
                                retCode = CurrentRecs.GetCurrentIngrRec(this, ingr.ingrID, out ing);
                                if (retCode != EZRC.Successful)
                                {
                                    Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    retCode = EZRC.Successful;
                                }
                                else
                                {
                                    // A nested premix listed in _htPremixesChanged is recalculated
                                    // first; an unlisted one is summed below with its stored cost.
                                    if(ing.preID != 0 && _htPremixesChanged.ContainsKey(ing.preID))
                                    {
                                        if(!_htPremixesChanged.ContainsKey(ing.preID))
                                        {
                                            continue;
                                        }

                                        IngrUpdated thisPremix = (IngrUpdated)_htPremixesChanged[ing.preID];
                                        // The recursion recomputes the nested premix each time it
                                        // appears as a component, whether or not it is already
                                        // marked as recalculated, so its stored cost is current
                                        // before it is read below.
                                        retCode = IngrUpdate_RecalcAndUpdatePremix_UnitCost(date, ref thisPremix);
                                        if (retCode != EZRC.Successful)
                                        {
                                            Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            retCode = EZRC.Successful;
                                            // A nested premix whose recalculation fails is left
                                            // out of the sums.
                                            continue;
                                        }
                                    }
                                    
                                    // The component's inventory record for date supplies its unit
                                    // cost and unit value; if that record is missing, the
                                    // component is left out.
                                    retCode = IngrUpdate_GetInvRec(date, ingr.ingrID, out ingrInv);
                                    if (retCode != EZRC.Successful)
                                    {
                                        Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        retCode = EZRC.Successful;
                                    }
                                    else
                                    {
                                        dmPerHd = dmPerHd + ingr.dmPerHd;
                                        dmPerHdValue = dmPerHdValue + (ingr.dmPerHd * ingrInv.unitCost);
                                        qty = qty + (ingr.dmPerHd * ingrInv.unitValue);
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion

                        #region Update the Ingredient Inventory Record, since this premix is an ingredient itself.
                            // A lookup failure is only logged, and the write below still uses the
                            // record the lookup put out.
                            retCode = IngrUpdate_GetInvRec(date, premix.ingrID, out ingrInvPremix);
                            if (retCode != EZRC.Successful)
                            {
                                Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                retCode = EZRC.Successful;
                            }

                            // A total dmPerHd of zero, as with no usable components, leaves the
                            // cost and value at 0 instead of dividing.
                            ingrInvPremix.unitCost = 0;
                            ingrInvPremix.unitValue = 0;
                            if (dmPerHd != 0)
                            {
                                ingrInvPremix.unitCost = dmPerHdValue / dmPerHd;
                            }

                            if (dmPerHd != 0)
                            {
                                ingrInvPremix.unitValue = qty / dmPerHd;
                            }

                            // A record with deletedFlag 2 is left unwritten, as in
                            // IngrUpdate_RecalcIngrs; a failed write stops the method without
                            // marking the premix recalculated.
                            if (ingrInvPremix.deletedFlag != 2)
                            {
                                retCode = PutIngredientInventory(ref ingrInvPremix);
                                if (retCode != EZRC.Successful)
                                {
                                    Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
                            }
                        #endregion 

                        // Marks the premix so the loop in IngrUpdate_RecalcPremixes does not
                        // recalculate it again.
                        premix.bUnitCostAlreadyRecalced = true;
                    }
                    catch (Exception e)
                    {
                        Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}, PremixID: {2}, DryMatterChange: {3}, PremixRationChange: {4}, UnitCostChange: {5}",
                            date.ToString("G"), premix.ingrID, premix.preID, premix.bDmChange, premix.bPremixRtnChange, premix.bUnitCostChange), e, EZErrorLevel.bException);
                        return EZRC.Failed;
                    }
                    return retCode;
                }

            #endregion
        #endregion
    }
}
