/*
 * Post-processes a load's continuous-response records and finds the load a given response belongs
 * to. BuildContRespDatas_FinishBuild walks the response list from last to first. On the way it
 * settles alert eligibility, carries start-of-action values back onto earlier records, and writes
 * per-span maxima into matching loading or unloading records at each end-of-action record.
 * VerifyCrdForTransitionTime helps it by checking that a loading start holds steady.
 * GetContRespDatas returns the list and builds it first when absent. GetContRespParentLoad
 * searches the static date/load cache, after Build fills it, for the load whose device, mixer and
 * time window contain a response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using LANNOLOR.Database;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistLoadActData
    {
        #region Members (static, class-level)
        /// <summary>
        /// Cache read by GetContRespParentLoad: keys are midnight DateTime values, and each value
        /// is a Hashtable keyed by load ID whose values are HistLoadActData records. Being static,
        /// one table is shared by every instance.
        /// </summary>
        private static Hashtable _allHistLoadActDatasHT = new Hashtable();
        private static bool _building = false;
        private static bool _recalcing = false;
        /// <summary>
        /// Range passed to BuildContRespDatas by GetContRespDatas; it starts at tick zero, the same
        /// as DateTime.MinValue.
        /// </summary>
        private static DateTime _htStartDate = new DateTime(0);
        private static DateTime _htEndDate = new DateTime(0);
        private static DateTime _dtAdjStart = new DateTime(0);
        private static DateTime _dtAdjEnd = new DateTime(0);
        /// <summary>
        /// One shared instance of each comparer class defined below; the comparers hold no state,
        /// so a single instance can serve every sort.
        /// </summary>
        private static HistLoadActDataSorter _histLoadActDataSorter = new HistLoadActDataSorter();
        private static HistLdingActDataSorter _histLdingActDataSorter = new HistLdingActDataSorter();
        private static HistUnldingActDataSorter _histUnldingActDataSorter = new HistUnldingActDataSorter();
        private static bool _haveCoreInfo = false;
        private static bool _haveMissingLoadInfo = false;
        private static bool _sortActions = false;
        private static bool _haveLdingUnldingInfo = false;
        private static bool _getScaleEffectInfo = false;
        private static bool _haveScaleEffectInfo = false;
        private static bool _haveIngrInfo = false;
        private static DateTime _htContResp_StartDate = new DateTime(0);
        private static DateTime _htContResp_EndDate = new DateTime(0);
        private static bool _haveContRespCoreInfo = false;
        #endregion
        [EZMethodInfo("Retrieving continuous response information.")]
        private EZRC BuildContRespDatas_FinishBuild(EzDB ezDB)
        {
            // Stays Successful unless a transition-time check fails; every failure path returns
            // early with its own code.
            EZRC result = EZRC.Successful;

            try
            {
                // Key of the action whose End record was met last; a pen ID is stored negated, and
                // the pen lookup multiplies it back by -1 before comparing.
                int crdIngrPenID_Accumulator = 0;
                int crdSubID1_Accumulator = 0;
                int crdSubID2_Accumulator = 0;

                // Records matched at the End record processed most recently, which in this
                // backward pass is the later action in list order; a match sets one of the two and
                // clears the other.
                HistLdingActData correspondingHistLdingActData = null;
                HistUnldingActData correspondingHistUnldingActData = null;
                // Running maxima of each alert amount over the span since the last End record
                // processed; each is written out and reset to zero at the next End.
                int alertAmt_WtSim_TtlOf_MaxPerAction_Instance = 0;
                int alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance = 0;
                int alertAmt_LdingRate_TtlOf_MaxPerAction_Instance = 0;
                int alertAmt_Transition_TtlOf_MaxPerAction_Instance = 0;
                int alertAmt_Movement_TtlOf_MaxPerAction_Instance = 0;
                int movement_TtlOf_MaxPerAction_Instance = 0;
                ContResponseData crd = null;
                ContResponseData crdNext = null;
                ContResp_ActionInProgress actionInProgress = ContResp_ActionInProgress.None;
                ContResponseData recipeStart_ContRespData = null;
                ContResp_IngrPenFlag ingrPenFlag = ContResp_IngrPenFlag.Ingr;
                // Seconds from recipe end to the verified start of loading for the current span;
                // stays zero when no start verifies.
                int transitionTimeAccumulator = 0;
                // Index of the lowest loading record in the current span whose gross change
                // exceeds its allowed amount; the backward pass overwrites it, so the earliest
                // such record wins.
                int verifiedStartOfLoading = 0;
                bool startOfLoadingFound = false;
                // Gross change of the record being visited; both the eligibility scan and the
                // start-of-loading test compare against it.
                int grossChangeSinceRecipeEnd_InstanceValue = 0;
                bool firstUnld = false;
                int ingrMinTransitionTime = 0;
                int ingrMaxLoadingRate = 0;
                double diffInSeconds = 0.0;

                // Sorting uses ContResponseData's own comparison and happens only when the loading
                // device ID is nonzero. Otherwise the list keeps its existing order, and all the
                // logic below treats list order as time order.
                if (this.TranferredLoad_Lding_DeviceID != 0)
                {
                    _contRespDatas.Sort();
                }

                // Walking backward reaches each End record before the In and Start records that
                // precede it. The values gathered between two End records are therefore complete
                // by the time the earlier End flushes them.
                for (int crdIndex = _contRespDatas.Count - 1; crdIndex >= 0; crdIndex--) // loop thru contrespdata from bottom up
                {
                    crd = _contRespDatas[crdIndex];

                    // A tick count, like every dateTime compared in this file.
                    long crdDateTimeI = crd.SContResponse.dateTime;

                    ingrPenFlag = crd.IngrPenFlag;
                    actionInProgress = crd.ActionInProgress;

                    grossChangeSinceRecipeEnd_InstanceValue = crd.GrossChangeSinceRecipeEnd;

                    // Each eligibility flag is tested against the records that follow within the
                    // stability window. The inner scan stops one short of the list's last record,
                    // so that record is never compared. Example with StabiltySeconds 30 and gross
                    // change 500 here: a later record at 12 s with 540 clears WtSim, while one at
                    // 12 s with 480 clears EarlyLding and LdingRate.
                    if (crd.AlertEligible)
                    {
                        // verify this crd alerts: i.e. crd indicates 010 and following crd's indicate 015,015...215,010
                        for (int crdIndexSub = crdIndex + 1; crdIndexSub < _contRespDatas.Count - 1; crdIndexSub++)
                        {
                            crdNext = _contRespDatas[crdIndexSub];
                            int i_grossChangeSinceRecipeEnd_InstanceValue = crdNext.GrossChangeSinceRecipeEnd;

                            // A TimeSpan built from a tick difference gives elapsed seconds; for
                            // example, 150,000,000 ticks is 15 s.
                            TimeSpan comp = new TimeSpan(crdNext.SContResponse.dateTime - crdDateTimeI);
                            diffInSeconds = comp.TotalSeconds;

                            // Leave once a later record is past the stability window. When
                            // StabilityVerification_AgainstNextResponse is set, the immediately
                            // following record is still compared, however far away it is.
                            if (diffInSeconds > crd.StabiltySeconds && (!ContResponseData.StabilityVerification_AgainstNextResponse || crdIndexSub > crdIndex + 1))
                            {
                                break;
                            }
                            // WtSim eligibility requires the gross change not to rise afterwards;
                            // any later record in the window with a larger value clears it.
                            if (crd.AlertEligible_WtSim && i_grossChangeSinceRecipeEnd_InstanceValue > grossChangeSinceRecipeEnd_InstanceValue)
                            {
                                crd.AlertEligible_WtSim = false;
                            }
                            // EarlyLding and LdingRate require the opposite; any later record with
                            // a smaller gross change clears them.
                            if (crd.AlertEligible_EarlyLding && i_grossChangeSinceRecipeEnd_InstanceValue < grossChangeSinceRecipeEnd_InstanceValue)
                            {
                                crd.AlertEligible_EarlyLding = false;
                            }
                            if (crd.AlertEligible_LdingRate && i_grossChangeSinceRecipeEnd_InstanceValue < grossChangeSinceRecipeEnd_InstanceValue)
                            {
                                crd.AlertEligible_LdingRate = false;
                            }
                            if (!crd.AlertEligible)  // if AlertEligible_WtSim or AlertEligible_EarlyLding fails false then crd fails also
                            {
                                break;
                            }
                        }
                    }
                    // A Start record supplies the values that earlier records, visited after it,
                    // inherit. Because the pass runs backward, recipeStart_ContRespData is always
                    // the next Start after a record in list order.
                    if (actionInProgress == ContResp_ActionInProgress.Recipe_Start ||
                        actionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_Start ||
                        actionInProgress == ContResp_ActionInProgress.Add2Rfsl_Start)
                    {
                        firstUnld = crd.FirstUnld;
                        ingrMinTransitionTime = crd.IngrMinTransitionTime;
                        ingrMaxLoadingRate = crd.IngrMaxLoadingRate;
                        recipeStart_ContRespData = crd;
                    }
                    else if (actionInProgress != ContResp_ActionInProgress.Recipe_In &&
                             actionInProgress != ContResp_ActionInProgress.Recipe_End &&
                             actionInProgress != ContResp_ActionInProgress.SmallIngrNotInclude_In &&
                             actionInProgress != ContResp_ActionInProgress.SmallIngrNotInclude_End &&
                             actionInProgress != ContResp_ActionInProgress.Add2Rfsl_In &&
                             actionInProgress != ContResp_ActionInProgress.Add2Rfsl_End)
                    {
                        // Records that are neither Start, In nor End of the three action kinds
                        // take the values of the next Start. Records after the last Start in the
                        // list get false, 0, 0 and null, because nothing has been captured yet.
                        crd.FirstUnld = firstUnld;
                        crd.IngrMinTransitionTime = ingrMinTransitionTime;
                        crd.IngrMaxLoadingRate = ingrMaxLoadingRate;
                        crd.NextRecipeStartContResponseData = recipeStart_ContRespData;
                    }

                    // add alerts histograms to accumulators
                    int alertAmt_WtSim_TtlOf_MaxPerAction_Instance_I = crd.AlertAmt_WtSim;
                    int alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance_I = crd.AlertAmt_EarlyLding;
                    int alertAmt_LdingRate_TtlOf_MaxPerAction_Instance_I = crd.AlertAmt_LdingRate;
                    int alertAmt_Transition_TtlOf_MaxPerAction_Instance_I = crd.AlertAmt_Transition;
                    int alertAmt_Movement_TtlOf_MaxPerAction_Instance_I = crd.AlertAmt_Movement;
                    // Each amount keeps the largest value seen in the span rather than a sum;
                    // WtSim amounts 3, 7 and 5 across one span leave 7.
                    if (alertAmt_WtSim_TtlOf_MaxPerAction_Instance_I > alertAmt_WtSim_TtlOf_MaxPerAction_Instance)
                    {
                        alertAmt_WtSim_TtlOf_MaxPerAction_Instance = alertAmt_WtSim_TtlOf_MaxPerAction_Instance_I;
                    }
                    if (alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance_I > alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance)
                    {
                        alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance = alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance_I;
                    }
                    if (alertAmt_LdingRate_TtlOf_MaxPerAction_Instance_I > alertAmt_LdingRate_TtlOf_MaxPerAction_Instance)
                    {
                        alertAmt_LdingRate_TtlOf_MaxPerAction_Instance = alertAmt_LdingRate_TtlOf_MaxPerAction_Instance_I;
                    }
                    if (alertAmt_Transition_TtlOf_MaxPerAction_Instance_I > alertAmt_Transition_TtlOf_MaxPerAction_Instance)
                    {
                        alertAmt_Transition_TtlOf_MaxPerAction_Instance = alertAmt_Transition_TtlOf_MaxPerAction_Instance_I;
                    }
                    if (alertAmt_Movement_TtlOf_MaxPerAction_Instance_I > alertAmt_Movement_TtlOf_MaxPerAction_Instance)
                    {
                        alertAmt_Movement_TtlOf_MaxPerAction_Instance = alertAmt_Movement_TtlOf_MaxPerAction_Instance_I;
                    }

                    // if in the loading state (load or unloading) get and accumulate TransitionTime for histogram
                    if (crd.IsLoading && actionInProgress != ContResp_ActionInProgress.Recipe_End && actionInProgress != ContResp_ActionInProgress.Add2Rfsl_End && actionInProgress != ContResp_ActionInProgress.SmallIngrNotInclude_End)
                    {
                        int changeAmtAllowed = crd.ActiveAllowedChangeAmt;

                        // End records are excluded from this test. With an allowed amount of 50
                        // and gross changes 20, 60 and 90 at indices 4, 5 and 6, the backward
                        // visit sets 6, then 5, and leaves 5.
                        if (grossChangeSinceRecipeEnd_InstanceValue > changeAmtAllowed)
                        {
                            verifiedStartOfLoading = crdIndex;
                            startOfLoadingFound = true;
                        }
                    }

                    // add movement histogram to accumulator
                    if (crd.Movement > movement_TtlOf_MaxPerAction_Instance)
                    {
                        // Movement is also a maximum over the span, flushed at the next End
                        // record.
                        movement_TtlOf_MaxPerAction_Instance = crd.Movement;
                    }
                    if (crd.AlertAmt_Movement > alertAmt_Movement_TtlOf_MaxPerAction_Instance)
                    {
                        alertAmt_Movement_TtlOf_MaxPerAction_Instance = crd.AlertAmt_Movement;
                    }

                    // An End record closes the span. Transition time, LdingRate and movement
                    // values gathered since the previous End go to the record matched at that
                    // previous End, the later action in list order. This End's own record is then
                    // looked up and receives the EarlyLding, WtSim and Transition alert maxima of
                    // the same span.
                    if (actionInProgress == ContResp_ActionInProgress.Recipe_End || actionInProgress == ContResp_ActionInProgress.Add2Rfsl_End || actionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_End)
                    {
                        // Transition time is worked out only when this End record is loading and a
                        // candidate start was found in the span.
                        if (crd.IsLoading && startOfLoadingFound)
                        {
                            bool verified = true;
                            ContResponseData crdVerified = null;
                            // First try the candidate itself; the check reports false if any
                            // record within its stability window drops below its gross change.
                            result = this.VerifyCrdForTransitionTime(ezDB, verifiedStartOfLoading, out verified);
                            if (result != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }

                            if (verified)
                            {
                                // The candidate verified: mark it and take its
                                // SecondsSinceRecipeEnd as the transition time.
                                crdVerified = _contRespDatas[verifiedStartOfLoading];
                                crdVerified.VerifiedStartOfLoading = true;
                                transitionTimeAccumulator = crdVerified.SecondsSinceRecipeEnd;
                            }
                            else
                            {
                                // Otherwise step forward through later loading records until one
                                // passes the stability check, stopping at a record that is not
                                // loading or is an End. Each step compares against the allowed
                                // amount of the End record in crd. If none passes,
                                // transitionTimeAccumulator keeps its zero.
                                for (int i = verifiedStartOfLoading + 1; i < _contRespDatas.Count; i++)
                                {
                                    crdVerified = _contRespDatas[i];
                                    if (!crdVerified.IsLoading || crdVerified.ActionInProgress == ContResp_ActionInProgress.Recipe_End || crdVerified.ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_End || crdVerified.ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_End)
                                    {
                                        verified = false;
                                        break;
                                    }
                                    int changeAmtAllowed = crd.ActiveAllowedChangeAmt;
                                    if (crdVerified.GrossChangeSinceRecipeEnd > changeAmtAllowed)
                                    {
                                        verifiedStartOfLoading = i;
                                        result = this.VerifyCrdForTransitionTime(ezDB, verifiedStartOfLoading, out verified);
                                        if (result != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            return EZRC.RequestNotSuccessful;
                                        }
                                        if (verified)
                                        {
                                            crdVerified.VerifiedStartOfLoading = true;
                                            transitionTimeAccumulator = crdVerified.SecondsSinceRecipeEnd;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Written even when zero, so a span without a verified start sets
                        // TransitionTimeSecs to 0.
                        if (correspondingHistLdingActData != null)
                        {
                            correspondingHistLdingActData.TransitionTimeSecs = transitionTimeAccumulator;
                        }
                        // Reset for the next span, which the backward pass reaches next.
                        transitionTimeAccumulator = 0;
                        startOfLoadingFound = false;

                        // Loading-rate alerts are credited only when this End belongs to an
                        // ingredient and a loading record is matched; the maximum is also added to
                        // the parent load's total.
                        if (ingrPenFlag == ContResp_IngrPenFlag.Ingr && correspondingHistLdingActData != null && alertAmt_LdingRate_TtlOf_MaxPerAction_Instance > 0)
                        {
                            correspondingHistLdingActData.AlertAmt_LdingRate_MaxPerAction = alertAmt_LdingRate_TtlOf_MaxPerAction_Instance;
                            correspondingHistLdingActData.HistLoadActData.AlertAmt_LdingRate_TtlOf_MaxPerLdingAction += alertAmt_LdingRate_TtlOf_MaxPerAction_Instance; 
                        }
                        // Reset whether or not it was written, so the next span starts its maximum
                        // from zero.
                        alertAmt_LdingRate_TtlOf_MaxPerAction_Instance = 0;

                        // Movement maxima go to whichever record was matched at the previous End,
                        // and are added to the parent load's loading or unloading totals
                        // accordingly.
                        if (correspondingHistLdingActData != null)
                        {
                            correspondingHistLdingActData.Movement_MaxPerAction = movement_TtlOf_MaxPerAction_Instance;
                            correspondingHistLdingActData.HistLoadActData.Movement_TtlOf_MaxPerLdingAction += movement_TtlOf_MaxPerAction_Instance;
                            correspondingHistLdingActData.AlertAmt_Movement_MaxPerAction = alertAmt_Movement_TtlOf_MaxPerAction_Instance;
                            correspondingHistLdingActData.HistLoadActData.AlertAmt_Movement_TtlOf_MaxPerLdingAction += alertAmt_Movement_TtlOf_MaxPerAction_Instance;
                        }
                        else if (correspondingHistUnldingActData != null)
                        {
                            correspondingHistUnldingActData.Movement_MaxPerAction = movement_TtlOf_MaxPerAction_Instance;
                            correspondingHistUnldingActData.HistLoadActData.Movement_TtlOf_MaxPerUnldingAction += movement_TtlOf_MaxPerAction_Instance;
                            correspondingHistUnldingActData.AlertAmt_Movement_MaxPerAction = alertAmt_Movement_TtlOf_MaxPerAction_Instance;
                            correspondingHistUnldingActData.HistLoadActData.AlertAmt_Movement_TtlOf_MaxPerUnldingAction += alertAmt_Movement_TtlOf_MaxPerAction_Instance;
                        }
                        movement_TtlOf_MaxPerAction_Instance = 0;
                        alertAmt_Movement_TtlOf_MaxPerAction_Instance = 0;

                        // Build the lookup key from this End record. A pen's ID is negated here
                        // and negated back in the pen comparison, so the sign only marks which
                        // kind of key it is.
                        if (ingrPenFlag == ContResp_IngrPenFlag.Ingr)
                        {
                            crdIngrPenID_Accumulator = crd.IngrPenID;
                            crdSubID1_Accumulator = crd.SubID1;
                            crdSubID2_Accumulator = crd.SubID2;
                        }
                        else
                        {
                            crdIngrPenID_Accumulator = crd.IngrPenID * -1; // make neg
                            crdSubID1_Accumulator = crd.SubID1;
                            crdSubID2_Accumulator = crd.SubID2;
                        }
                        // Ingredient keys match a loading record on IngrID and SubRtnIngrID; pen
                        // keys match an unloading record on PenID, FdngID and SubFdngID. The first
                        // match wins and clears the other reference. If nothing matches, the
                        // references from the earlier End stay in place.
                        if (ingrPenFlag == ContResp_IngrPenFlag.Ingr)
                        {
                            foreach (HistLdingActData hlad in HistLdingActDatas)
                            {
                                if (hlad.IngrID == crdIngrPenID_Accumulator && hlad.SubRtnIngrID == crdSubID1_Accumulator)
                                {
                                    correspondingHistLdingActData = hlad;
                                    correspondingHistUnldingActData = null;
                                    break;
                                }
                            }
                        }
                        else if (ingrPenFlag == ContResp_IngrPenFlag.Pen)
                        {
                            foreach (HistUnldingActData huad in HistUnldingActDatas)
                            {
                                if (huad.PenID == crdIngrPenID_Accumulator * -1 && huad.FdngID == crdSubID1_Accumulator && huad.SubFdngID == crdSubID2_Accumulator)
                                {
                                    correspondingHistUnldingActData = huad;
                                    correspondingHistLdingActData = null;
                                    break;
                                }
                            }
                        }

                        // These three alert maxima go to the record just matched for this End;
                        // only positive values are written or added to the parent totals, but all
                        // three are reset.
                        if (correspondingHistLdingActData != null)
                        {
                            if (alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance > 0)
                            {
                                correspondingHistLdingActData.AlertAmt_EarlyLding_MaxPerAction = alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance;
                                correspondingHistLdingActData.HistLoadActData.AlertAmt_EarlyLding_TtlOf_MaxPerLdingAction += alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance;
                            }
                            alertAmt_EarlyLding_TtlOf_MaxPerAction_Instance = 0;

                            if (alertAmt_WtSim_TtlOf_MaxPerAction_Instance > 0)
                            {
                                correspondingHistLdingActData.AlertAmt_WtSim_MaxPerAction = alertAmt_WtSim_TtlOf_MaxPerAction_Instance;
                                correspondingHistLdingActData.HistLoadActData.AlertAmt_WtSim_TtlOf_MaxPerLdingAction += alertAmt_WtSim_TtlOf_MaxPerAction_Instance;
                            }
                            alertAmt_WtSim_TtlOf_MaxPerAction_Instance = 0;

                            if (alertAmt_Transition_TtlOf_MaxPerAction_Instance > 0)
                            {
                                correspondingHistLdingActData.AlertAmt_Transition_MaxPerAction = alertAmt_Transition_TtlOf_MaxPerAction_Instance;
                                correspondingHistLdingActData.HistLoadActData.AlertAmt_Transition_TtlOf_MaxPerLdingAction += alertAmt_Transition_TtlOf_MaxPerAction_Instance;
                            }
                            alertAmt_Transition_TtlOf_MaxPerAction_Instance = 0;
                        }
                        else if (correspondingHistUnldingActData != null)
                        {
                            // For an unloading match only the Transition maximum is recorded and
                            // reset; the EarlyLding and WtSim maxima are not reset here and carry
                            // into the next span.
                            if (alertAmt_Transition_TtlOf_MaxPerAction_Instance != 0)
                            {
                                correspondingHistUnldingActData.AlertAmt_Transition_MaxPerAction = alertAmt_Transition_TtlOf_MaxPerAction_Instance;
                                correspondingHistUnldingActData.HistLoadActData.AlertAmt_Transition_TtlOf_MaxPerUnldingAction += alertAmt_Transition_TtlOf_MaxPerAction_Instance;
                            }
                            alertAmt_Transition_TtlOf_MaxPerAction_Instance = 0;
                        }
                    }
                }

                // After the loop, the span before the first End record in the list is flushed to
                // the loading record matched at that End. The check starts from
                // verifiedStartOfLoading as the loop left it. Only transition time and movement
                // values are written here, and nothing is flushed when the last match was an
                // unloading record.
                if (correspondingHistLdingActData != null)
                {
                    bool verified = true;
                    ContResponseData crdVerified = null;
                    result = this.VerifyCrdForTransitionTime(ezDB, verifiedStartOfLoading, out verified);
                    if (result != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    if (verified)
                    {
                        // The candidate verified, exactly as inside the loop.
                        crdVerified = _contRespDatas[verifiedStartOfLoading];
                        crdVerified.VerifiedStartOfLoading = true;
                        transitionTimeAccumulator = crdVerified.SecondsSinceRecipeEnd;
                    }
                    else
                    {
                        // Same forward search as inside the loop; crd here is the last record
                        // visited, the one at index 0.
                        for (int i = verifiedStartOfLoading + 1; i < _contRespDatas.Count; i++)
                        {
                            crdVerified = _contRespDatas[i];
                            if (!crdVerified.IsLoading || crdVerified.ActionInProgress == ContResp_ActionInProgress.Recipe_End || crdVerified.ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_End || crdVerified.ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_End)
                            {
                                verified = false;
                                break;
                            }
                            int changeAmtAllowed = crd.ActiveAllowedChangeAmt;
                            if (crdVerified.GrossChangeSinceRecipeEnd > changeAmtAllowed)
                            {
                                verifiedStartOfLoading = i;
                                result = this.VerifyCrdForTransitionTime(ezDB, verifiedStartOfLoading, out verified);
                                if (result != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
                                if (verified)
                                {
                                    crdVerified.VerifiedStartOfLoading = true;
                                    transitionTimeAccumulator = crdVerified.SecondsSinceRecipeEnd;
                                    break;
                                }
                            }
                        }
                    }

                    // These values cover the records before the first End and are added to the
                    // parent load's loading totals.
                    correspondingHistLdingActData.TransitionTimeSecs = transitionTimeAccumulator;
                    correspondingHistLdingActData.Movement_MaxPerAction = movement_TtlOf_MaxPerAction_Instance;
                    correspondingHistLdingActData.HistLoadActData.Movement_TtlOf_MaxPerLdingAction += movement_TtlOf_MaxPerAction_Instance;
                    correspondingHistLdingActData.AlertAmt_Movement_MaxPerAction = alertAmt_Movement_TtlOf_MaxPerAction_Instance;
                    correspondingHistLdingActData.HistLoadActData.AlertAmt_Movement_TtlOf_MaxPerLdingAction += alertAmt_Movement_TtlOf_MaxPerAction_Instance;
                }

                return result;
            }
            catch (Exception e)
            {
                // Any exception is logged with the method and reported as Failed; changes already
                // made to records remain.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
        }

        /// <summary>
        /// Checks whether the record at crdIndex holds its gross change: every later record within
        /// its stability window must have a gross change at least as large. With StabiltySeconds 30
        /// and gross 500 at 0 s, records with 520 at 10 s and 490 at 25 s give bVerified false, and
        /// a record at 40 s ends the scan. bVerified starts true, so a window with no later records
        /// verifies.
        /// </summary>
        [EZMethodInfo("Retrieving continuous response information.")]
        private EZRC VerifyCrdForTransitionTime(EzDB ezDB, int crdIndex, out bool bVerified)
        {
            EZRC result = EZRC.Successful;
            bVerified = true;

            try
            {
                // The scan stops one short of the list's last record, so an index at or next to
                // the end verifies without any comparison.
                int crdIndexSub = crdIndex + 1;
                ContResponseData crdNext = null;
                long crdNextDateTimeI = 0;
                ContResponseData crd = _contRespDatas[crdIndex];
                long crdDateTimeI = crd.SContResponse.dateTime;
                for (; crdIndexSub < _contRespDatas.Count - 1; crdIndexSub++)
                {
                    crdNext = _contRespDatas[crdIndexSub];
                    crdNextDateTimeI = crdNext.SContResponse.dateTime - crdDateTimeI;

                    // Elapsed time stays in ticks, so the window is StabiltySeconds times
                    // TimeSpan.TicksPerSecond (10,000,000). The immediate neighbour is still
                    // checked when StabilityVerification_AgainstNextResponse is set.
                    if (crdNextDateTimeI > (crd.StabiltySeconds * TimeSpan.TicksPerSecond) && (!ContResponseData.StabilityVerification_AgainstNextResponse || crdIndexSub > crdIndex + 1))
                    {
                        break;
                    }
                    // A drop does not end the scan; the flag simply stays false.
                    if (crdNext.GrossChangeSinceRecipeEnd < crd.GrossChangeSinceRecipeEnd)
                    {
                        bVerified = false;
                    }
                }
            }
            catch (Exception e)
            {
                // An out-of-range crdIndex throws on the list access above and ends up here as
                // Failed, with bVerified keeping the value it had.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return result;
        }

        /// <summary>
        /// Returns this load's continuous-response list and builds it on first use; results is
        /// never null, and every early exit leaves it an empty list.
        /// </summary>
        [EZMethodInfo("Retrieving continuous response information.")]
        public EZRC GetContRespDatas(EzDB ezDB, out List<ContResponseData> results)
        {
            results = new List<ContResponseData>();
            EZRC result = EZRC.Successful;

            try
            {
                if (this.IsMissingOrOther)  // skip missing load, none contrespdata in the returns, or we get lots of redundent errors in here and where function is called
                {
                    return result;
                }
                // A load needs nonzero start and end ticks, and a transferred load checks
                // LdingEndTime in place of EndTime. Either being zero gives an empty list with
                // Successful.
                if (!this.IsTransferredLoad)
                {
                    if (this.StartTime == 0 || this.EndTime == 0)
                    {
                        return result;
                    }
                }
                else if (this.StartTime == 0 || this.LdingEndTime == 0)
                {
                    return result;
                }

                // HasContRespData skips the build once data exists. The build covers the
                // class-wide _htStartDate to _htEndDate range, not this load's own times, and is
                // skipped when NET20Compatible is set, in which case ContRespDatas is returned as
                // it stands.
                if (!this.HasContRespData)
                {
                    if (!ezDB.NET20Compatible)
                    {
                        result = BuildContRespDatas(ezDB, HistLoadActData._htStartDate, HistLoadActData._htEndDate);
                        // A failed build is logged and reported as RequestNotSuccessful, with
                        // results still empty.
                        if (result != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                }

                results = ContRespDatas;
            }
            catch (Exception e)
            {
                // The load name goes into the error message to identify which load failed.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Load: {0}", this.Name), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return result;
        }

        /// <summary>
        /// Finds the cached load that owns a response record; result is null with Successful when
        /// no load matches.
        /// </summary>
        [EZMethodInfo("Retrieving specific historical actual load information.")]
        static public EZRC GetContRespParentLoad(DateTime buildStart, DateTime buildEnd, EzDB ezDB, sContResponse contRespRec, out HistLoadActData result)
        {
            result = null;
            EZRC retCode = EZRC.Successful;

            try
            {
                // Build receives midnight values of both dates, and the error message below
                // reports these normalized values.
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                // dateTime is a tick count; its date picks the first cache bucket to search.
                DateTime contRespDateTime = new DateTime(contRespRec.dateTime);
                DateTime dt = contRespDateTime.Date;
                int deviceID = contRespRec.deviceID;
                int mixerID = contRespRec.mixerID;
                int loadID = contRespRec.loadID;

                // make sure cached
                retCode = HistLoadActData.Build(ezDB, buildStart, buildEnd, GetScaleEffectInfo, true);
                // A failed Build is logged and stops the search with RequestNotSuccessful.
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // check if date exists
                if (_allHistLoadActDatasHT.ContainsKey(dt))
                {
                    // Three-level lookup: the date bucket, then the load ID, then the load records
                    // under it, whose values are copied to an ArrayList before the loop.
                    Hashtable _contRespDataHistLoadActDatasHT = (Hashtable)_allHistLoadActDatasHT[dt];
                    if (_contRespDataHistLoadActDatasHT.ContainsKey(loadID))
                    {
                        Hashtable _loadIDHistLoadActDatasHT = (Hashtable)_contRespDataHistLoadActDatasHT[loadID];
                        ArrayList hladAL = new ArrayList(_loadIDHistLoadActDatasHT.Values);
                        foreach (HistLoadActData hlad in hladAL)
                        {
                            bool bIsMatch = false;
                            if (hlad != null)
                            {
                                // A plain load matches on its own device and mixer with StartTime
                                // ≤ dateTime ≤ EndTime, both ends inclusive.
                                if (!hlad.IsTransferredLoad)
                                {
                                    if (contRespRec.deviceID == hlad.DeviceID &&
                                        contRespRec.mixerID == hlad.MixerID &&
                                        contRespRec.dateTime >= hlad.StartTime && contRespRec.dateTime <= hlad.EndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                }
                                else
                                {
                                    // A transferred load has two halves: the loading device and
                                    // mixer from StartTime to LdingEndTime, and the unloading
                                    // device and mixer from LdingEndTime to EndTime. Both include
                                    // LdingEndTime, so a response at that tick matches whichever
                                    // half its device and mixer belong to.
                                    if (contRespRec.deviceID == hlad.TranferredLoad_Lding_DeviceID &&
                                        contRespRec.mixerID == hlad.TranferredLoad_Lding_MixerID &&
                                        contRespRec.dateTime >= hlad.StartTime && contRespRec.dateTime <= hlad.LdingEndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                    else if (contRespRec.deviceID == hlad.TranferredLoad_UnLding_DeviceID &&
                                        contRespRec.mixerID == hlad.TranferredLoad_UnLding_MixerID &&
                                        contRespRec.dateTime >= hlad.LdingEndTime && contRespRec.dateTime <= hlad.EndTime) // yes to >= from > - a crd at loading end time is alertable and will show in lding and unlding
                                    {
                                        bIsMatch = true;
                                    }
                                    else
                                    {
                                        bIsMatch = false;
                                    }
                                }
                            }

                            if (bIsMatch)
                            {
                                // The first match is returned at once, so when windows overlap the
                                // record enumerated first wins, and Hashtable gives no set order.
                                result = hlad;
                                return retCode;
                            }
                        }
                    }
                }

                // then we check dt -1 and +1 as well
                dt = contRespDateTime.Date.AddDays(-1);
                // The day before is searched next with the same rules, so a response whose load
                // sits under an adjacent date key is still found.
                if (_allHistLoadActDatasHT.ContainsKey(dt))
                {
                    Hashtable _contRespDataHistLoadActDatasHT = (Hashtable)_allHistLoadActDatasHT[dt];
                    if (_contRespDataHistLoadActDatasHT.ContainsKey(loadID))
                    {
                        Hashtable _loadIDHistLoadActDatasHT = (Hashtable)_contRespDataHistLoadActDatasHT[loadID];
                        ArrayList hladAL = new ArrayList(_loadIDHistLoadActDatasHT.Values);
                        foreach (HistLoadActData hlad in hladAL)
                        {
                            bool bIsMatch = false;
                            if (hlad != null)
                            {
                                if (!hlad.IsTransferredLoad)
                                {
                                    if (contRespRec.deviceID == hlad.DeviceID &&
                                        contRespRec.mixerID == hlad.MixerID &&
                                        contRespRec.dateTime >= hlad.StartTime && contRespRec.dateTime <= hlad.EndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                }
                                else
                                {
                                    if (contRespRec.deviceID == hlad.TranferredLoad_Lding_DeviceID &&
                                        contRespRec.mixerID == hlad.TranferredLoad_Lding_MixerID &&
                                        contRespRec.dateTime >= hlad.StartTime && contRespRec.dateTime <= hlad.LdingEndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                    else if (contRespRec.deviceID == hlad.TranferredLoad_UnLding_DeviceID &&
                                        contRespRec.mixerID == hlad.TranferredLoad_UnLding_MixerID &&
                                        contRespRec.dateTime >= hlad.LdingEndTime && contRespRec.dateTime <= hlad.EndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                    else
                                    {
                                        bIsMatch = false;
                                    }
                                }
                            }

                            if (bIsMatch)
                            {
                                result = hlad;
                                return retCode;
                            }
                        }
                    }
                }
                // The day after is searched last; a response that falls in no window on any of the
                // three dates leaves result null.
                dt = contRespDateTime.Date.AddDays(1);
                if (_allHistLoadActDatasHT.ContainsKey(dt))
                {
                    Hashtable _contRespDataHistLoadActDatasHT = (Hashtable)_allHistLoadActDatasHT[dt];
                    if (_contRespDataHistLoadActDatasHT.ContainsKey(loadID))
                    {
                        Hashtable _loadIDHistLoadActDatasHT = (Hashtable)_contRespDataHistLoadActDatasHT[loadID];
                        ArrayList hladAL = new ArrayList(_loadIDHistLoadActDatasHT.Values);
                        foreach (HistLoadActData hlad in hladAL)
                        {
                            bool bIsMatch = false;
                            if (hlad != null)
                            {
                                if (!hlad.IsTransferredLoad)
                                {
                                    if (contRespRec.deviceID == hlad.DeviceID &&
                                        contRespRec.mixerID == hlad.MixerID &&
                                        contRespRec.dateTime >= hlad.StartTime && contRespRec.dateTime <= hlad.EndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                }
                                else
                                {
                                    if (contRespRec.deviceID == hlad.TranferredLoad_Lding_DeviceID &&
                                        contRespRec.mixerID == hlad.TranferredLoad_Lding_MixerID &&
                                        contRespRec.dateTime >= hlad.StartTime && contRespRec.dateTime <= hlad.LdingEndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                    else if (contRespRec.deviceID == hlad.TranferredLoad_UnLding_DeviceID &&
                                        contRespRec.mixerID == hlad.TranferredLoad_UnLding_MixerID &&
                                        contRespRec.dateTime >= hlad.LdingEndTime && contRespRec.dateTime <= hlad.EndTime)
                                    {
                                        bIsMatch = true;
                                    }
                                    else
                                    {
                                        bIsMatch = false;
                                    }
                                }
                            }

                            if (bIsMatch)
                            {
                                result = hlad;
                                return retCode;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The message records every input so the failing response can be traced.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Build start: {buildStart.ToString("G")}, Build end: {buildEnd.ToString("G")}, DateTime: {new DateTime(contRespRec.dateTime).ToString("G")}, DeviceID: {contRespRec.deviceID}, MixerID: {contRespRec.mixerID}, LoadID: {contRespRec.loadID}", e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return retCode;
        }

        /// <summary>
        /// Orders HistLoadActData by StartTime ascending. Equal start times compare as 0, and
        /// ArrayList.Sort is not stable, so their relative order is not fixed. Both arguments must
        /// be non-null HistLoadActData; the casts throw on any other type.
        /// </summary>
        public class HistLoadActDataSorter : IComparer
        {
            public HistLoadActDataSorter()
            {
            }

            public int Compare(object x, object y)
            {
                long startTimeX = ((HistLoadActData)x).StartTime;
                long startTimeY = ((HistLoadActData)y).StartTime;
                if (startTimeX < startTimeY)
                {
                    return -1;
                }
                if (startTimeX > startTimeY)
                {
                    return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Orders loading actions by sqlMixOrder, then by startTime for ties, both ascending; mix
        /// orders 2, 1, 1 with start times 50, 90, 30 sort to (1,30), (1,90), (2,50).
        /// </summary>
        public class HistLdingActDataSorter : IComparer
        {
            public HistLdingActDataSorter()
            {
            }

            public int Compare(object x, object y)
            {
                sLdingAct ldingActX = ((HistLdingActData)x).SLdingAct;
                sLdingAct ldingActY = ((HistLdingActData)y).SLdingAct;
                long valueX = ldingActX.sqlMixOrder;
                long valueY = ldingActY.sqlMixOrder;
                if (valueX < valueY)
                {
                    return -1;
                }
                if (valueX > valueY)
                {
                    return 1;
                }
                // Start time only breaks ties in mix order; equal on both keys returns 0.
                valueX = ldingActX.startTime;
                valueY = ldingActY.startTime;
                if (valueX < valueY)
                {
                    return -1;
                }
                if (valueX > valueY)
                {
                    return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// The same two-key ordering as the loading sorter, applied to unloading actions through
        /// SUnldingAct; non-HistUnldingActData arguments make the casts throw.
        /// </summary>
        public class HistUnldingActDataSorter : IComparer
        {
            public HistUnldingActDataSorter()
            {
            }

            public int Compare(object x, object y)
            {
                sUnldingAct unldingActX = ((HistUnldingActData)x).SUnldingAct;
                sUnldingAct unldingActY = ((HistUnldingActData)y).SUnldingAct;
                long valueX = unldingActX.sqlMixOrder;
                long valueY = unldingActY.sqlMixOrder;
                if (valueX < valueY)
                {
                    return -1;
                }
                if (valueX > valueY)
                {
                    return 1;
                }
                // Reached only when mix orders are equal; equal start times as well return 0.
                valueX = unldingActX.startTime;
                valueY = unldingActY.startTime;
                if (valueX < valueY)
                {
                    return -1;
                }
                if (valueX > valueY)
                {
                    return 1;
                }
                return 0;
            }
        }
    }
}
