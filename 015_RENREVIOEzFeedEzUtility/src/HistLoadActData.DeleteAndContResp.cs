/*
 * Handles two jobs for historical actual loads: soft-deleting a load with the records that hang
 * off it, and attaching continuous response readings to loads. DeleteActualLoad sets deletedFlag
 * on the load's loading and unloading records, its pause scale-effect records and finally the load
 * record. It also removes the matching entries from static nested Hashtable caches keyed by day
 * and load time. DeleteAllActualLoads runs it over a day range and makes a single
 * IngrUpdate_FinishUpdate call at the end instead of one per load. BuildContRespDatas reads every
 * continuous response record in a day range, groups the records by parent load and gives each one
 * a ContResponseData with links to earlier records, limits and derived flags; the result is cached
 * in static fields, so a repeat call inside the built range does no work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed;

namespace RENREVIO.EzFeed.EzUtility {
  public partial class HistLoadActData {

    /////////////
    // <summary>
    // Determines if the load can be deleted.  It should not be deleted if
    // the load is a missing or other load; otherwise the load and its
    // loading, unloading and scale effect records are marked as deleted.
    // </summary>
    // <param name="ezDB">Database</param>
    // <returns>Value of EZRC indicating result of operation</returns>
    [EZMethodInfo("Deleting an actual load.")]
    public EZRC DeleteActualLoad(EzDB ezDB, bool bSkip_IngrUpdate_FinishUpdate) {
      // retVal is reset to Successful after each non-fatal failure below, so the value returned is
      // normally that of the final PutLoadAct.
      EZRC retVal = EZRC.Successful;
      DateTime date;
      DateTime dt;
      bool isUpdated = false;
      sLoadSeAct loadSeActRec;

      try {
        // Only actual loads get past this check. DeleteAllActualLoads filters on the same two
        // flags before calling, so it never reaches this error.
        if (IsMissing || IsOther) {  // can't delete a missing or other load
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("A load cannot be deleted unless it is an actual load.  Date: {0}, LoadID: {1}, Load name: {2}", DateTime.ToString("G"), _sLoadActOrig.loadID, _sLoadActOrig.name), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
        // _sLoadAct.date and dateTime hold tick counts. date is the day key of every cache lookup
        // below and dt is the load-time key; both are also passed to the record reads.
        date = new DateTime(_sLoadAct.date);
        dt = new DateTime(_sLoadAct.dateTime);
        // Start makeHistoricalScaleAffectsDeleted
        isUpdated = false;
        // Each loading record is handled on its own. A failure logs a critical error and moves on
        // to the next record, so one bad record does not stop the rest of the load from being
        // deleted.
        foreach (HistLdingActData histLdingActData in _histLdingActDatas) {
          // Scale effects tied to this loading record are dealt with before the record itself is
          // marked.
          retVal = histLdingActData.DeleteScaleEffects(ezDB);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            continue;
          }

          // Set the records as deleted
          sLdingAct errorLdingActRec = new sLdingAct();
          // Only the key fields are copied into a fresh record, which is passed by ref to the read
          // below. The record written back is whatever that read leaves in it, with only
          // deletedFlag changed.
          errorLdingActRec.date = histLdingActData.SLdingAct.date;
          errorLdingActRec.dateTime = histLdingActData.SLdingAct.dateTime;
          errorLdingActRec.loadID = histLdingActData.SLdingAct.loadID;
          errorLdingActRec.ingrID = histLdingActData.SLdingAct.ingrID;
          errorLdingActRec.subRtnIngrID = histLdingActData.SLdingAct.subRtnIngrID;

          retVal = ezDB.GetLdingAct(date, dt, ref errorLdingActRec, true);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            continue;
          }
          // Records are soft-deleted: deletedFlag is set to 1 and the row is written back rather
          // than removed.
          errorLdingActRec.deletedFlag = 1;
          retVal = ezDB.PutLdingAct(errorLdingActRec, true, false);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            continue;
          }
          // Remove this load from the HT
          isUpdated = true;
          // isUpdated is set only after a successful write, so IngrUpdate_FinishUpdate runs only
          // if at least one loading record was marked. The static cache nests Hashtables by day,
          // ingredient ID, sub-routine ingredient ID, load ID and load time. Every level is
          // checked first because any of them may be absent. Only the innermost entry for dt is
          // removed; outer tables that become empty are left in place.
          if (HistLdingActData.AllHistLdingActDatasHT.ContainsKey(date)) {
            Hashtable allHT_byIngrIDsByLoadIDs = (Hashtable)HistLdingActData.AllHistLdingActDatasHT[date];
            if (allHT_byIngrIDsByLoadIDs.ContainsKey(histLdingActData.IngrID)) {
              Hashtable allHT_byLoadIDsByLoadDTs = (Hashtable)allHT_byIngrIDsByLoadIDs[histLdingActData.IngrID];
              if (allHT_byLoadIDsByLoadDTs.ContainsKey(histLdingActData.SubRtnIngrID)) {
                Hashtable specificAllHT_byLoadDTs = (Hashtable)allHT_byLoadIDsByLoadDTs[histLdingActData.SubRtnIngrID];
                if (specificAllHT_byLoadDTs.ContainsKey(histLdingActData.LoadID)) {
                  Hashtable specificAllHT = (Hashtable)specificAllHT_byLoadDTs[histLdingActData.LoadID];
                  if (specificAllHT.ContainsKey(dt)) {
                    specificAllHT.Remove(dt);
                  }
                }
              }
            }
          }
        }
        // The caller can pass true to skip this step. DeleteAllActualLoads does so and calls
        // IngrUpdate_FinishUpdate once after all loads. Unlike the per-record failures, a failure
        // here ends the method with RequestNotSuccessful.
        if (isUpdated && !bSkip_IngrUpdate_FinishUpdate) {
          retVal = ezDB.IngrUpdate_FinishUpdate();
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
        }
        // The in-memory loading list is emptied even when some records failed and were skipped
        // above.
        _histLdingActDatas.Clear();
        // make the unloading ActSeAffects deleted

        foreach (HistUnldingActData histUnldingActData in _histUnldingActDatas) {
          // Unloading records follow the same pattern as loading records. Their writes do not set
          // isUpdated, so unloading changes alone never trigger IngrUpdate_FinishUpdate.
          retVal = histUnldingActData.DeleteScaleEffects(ezDB);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            continue;
          }

          // Set the records as deleted
          sUnldingAct unldingActRec = new sUnldingAct();
          unldingActRec.date = histUnldingActData.SUnldingAct.date;
          unldingActRec.dateTime = histUnldingActData.SUnldingAct.dateTime;
          unldingActRec.loadID = histUnldingActData.SUnldingAct.loadID;
          unldingActRec.penID = histUnldingActData.SUnldingAct.penID;
          unldingActRec.fdngID = histUnldingActData.SUnldingAct.fdngID;
          unldingActRec.subFdngID = histUnldingActData.SUnldingAct.subFdngID;
          // The copied key fields identify the row for the ref read. The cache removal below uses
          // the record's fields as they stand after that read.
          retVal = ezDB.GetUnldingAct(date, dt, ref unldingActRec, true);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            continue;
          }
          unldingActRec.deletedFlag = 1;
          retVal = ezDB.PutUnldingAct(unldingActRec);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            continue;
          }
          // Remove this load from the HT
          if (HistUnldingActData.AllHistUnldingActDatasHT.ContainsKey(date)) {
            // This cache nests by day, pen ID, feeding ID, sub-feeding ID, load ID and load time,
            // one level deeper than the loading cache.
            Hashtable allHT_byPenIDsByLoadIDs = (Hashtable)HistUnldingActData.AllHistUnldingActDatasHT[date];
            if (allHT_byPenIDsByLoadIDs.ContainsKey(unldingActRec.penID)) {
              Hashtable allHT_byFdngIDsByLoadDTs = (Hashtable)allHT_byPenIDsByLoadIDs[unldingActRec.penID];
              if (allHT_byFdngIDsByLoadDTs.ContainsKey(unldingActRec.fdngID)) {
                Hashtable allHT_bySubFdngIDsByLoadDTs = (Hashtable)allHT_byFdngIDsByLoadDTs[unldingActRec.fdngID];
                if (allHT_bySubFdngIDsByLoadDTs.ContainsKey(unldingActRec.subFdngID)) {
                  Hashtable allHT_byLoadIDsByLoadDTs = (Hashtable)allHT_bySubFdngIDsByLoadDTs[unldingActRec.subFdngID];
                  if (allHT_byLoadIDsByLoadDTs.ContainsKey(unldingActRec.loadID)) {
                    Hashtable specificAllHT_byLoadDTs = (Hashtable)allHT_byLoadIDsByLoadDTs[unldingActRec.loadID];
                    if (specificAllHT_byLoadDTs.ContainsKey(dt)) {
                      specificAllHT_byLoadDTs.Remove(dt);
                    }
                  }
                }
              }
            }
          }
        }
        // The unloading list is cleared even when records were skipped after failures.
        _histUnldingActDatas.Clear();
        // End makeHistoricalScaleAffectsDeleted
        //  Start makeCompletedMixerLoadSeActDeleted
        if (_seActPreUnloadingMixingPause != null) {
          // Each of the three optional pause scale effects is looked up by load time, load ID and
          // its scaleEffectID, then marked deleted. A pause whose field is null is skipped. A
          // failed read or write is logged without stopping the deletion.
          retVal = ezDB.GetLoadSeAct(dt, LoadID, SeActPreUnloadingMixingPause.SLoadSeAct.scaleEffectID, out loadSeActRec);
          if (retVal == EZRC.Successful) {
            loadSeActRec.deletedFlag = 1;
            retVal = ezDB.PutLoadSeAct(ref loadSeActRec);
            if (retVal != EZRC.Successful) {
              ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            }
          }
          else {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;
          }
        }
        if (_seActPreUnloadingPause != null) {
          // Same handling as the pre-unloading mixing pause above.
          retVal = ezDB.GetLoadSeAct(dt, LoadID, SeActPreUnloadingPause.SLoadSeAct.scaleEffectID, out loadSeActRec);
          if (retVal == EZRC.Successful) {
            loadSeActRec.deletedFlag = 1;
            retVal = ezDB.PutLoadSeAct(ref loadSeActRec);
            if (retVal != EZRC.Successful) {
              ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            }
          }
          else {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;
          }
        }
        if (_seActPostLoadingMixingPause != null) {
          // Same handling again, for the post-loading mixing pause.
          retVal = ezDB.GetLoadSeAct(dt, LoadID, SeActPostLoadingMixingPause.SLoadSeAct.scaleEffectID, out loadSeActRec);
          if (retVal == EZRC.Successful) {
            loadSeActRec.deletedFlag = 1;
            retVal = ezDB.PutLoadSeAct(ref loadSeActRec);
            if (retVal != EZRC.Successful) {
              ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              retVal = EZRC.Successful;  // don't quit because we're deleting anyway, just continue on
            }
          }
          else {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            retVal = EZRC.Successful;
          }
        }
        // Remove these loadSeActs from the HT
        if (HistLoadSeActData.AllHistLoadSeActDatasHT.ContainsKey(date)) {
          // The load-level scale-effect cache is keyed by day, load ID and load time. One removal
          // therefore drops this load time's entry whichever of the three pauses existed, and it
          // runs even when none did.
          Hashtable allHT_byLoadIDsByLoadDTs = (Hashtable)HistLoadSeActData.AllHistLoadSeActDatasHT[date];
          if (allHT_byLoadIDsByLoadDTs.ContainsKey(LoadID)) {
            Hashtable specificAllHT_byLoadDTs = (Hashtable)allHT_byLoadIDsByLoadDTs[LoadID];
            if (specificAllHT_byLoadDTs.ContainsKey(dt)) {
              specificAllHT_byLoadDTs.Remove(dt);
            }
          }
        }
        // End makeCompletedMixerLoadSeActDeleted

        //Finally remove the load
        sLoadAct loadActRec = new sLoadAct();
        loadActRec.date = _sLoadAct.date;
        loadActRec.dateTime = _sLoadAct.dateTime;
        loadActRec.loadID = _sLoadAct.loadID;
        // The load record itself is marked last, after everything that depends on it. Unlike the
        // steps above, a failed read or write here returns RequestNotSuccessful, and the dependent
        // records stay marked deleted.
        retVal = ezDB.GetLoadAct(date, dt, LoadID, out loadActRec, true);
        if (retVal == EZRC.Successful) {
          loadActRec.deletedFlag = 1;
          retVal = ezDB.PutLoadAct(ref loadActRec);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
        }
        else {
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      }
      catch (Exception ex) {
        // Any exception is logged with the load's date, original ID and name and reported as
        // Failed. Records marked before the exception stay marked.
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, Load name: {2}", DateTime.ToString("G"), _sLoadActOrig.loadID, _sLoadActOrig.name), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    // This methods deletes all of the actual loads between
    //  buildStart and buildEnd based on the date dt.

    /////////////
    // <summary>
    // Deletes all actual loads for the buildStart to buildEnd date range, specified by dt
    // </summary>
    // <param name="buildStart">Start date to get loads from</param>
    // <param name="buildEnd">End date to get loads from</param>
    // <param name="ezDB">Database</param>
    // <param name="dt">Date used to search for that particular load.</param>
    // <returns>Value of EZRC indicating result of operation</returns>
    [EZMethodInfo("Deleting all actual loads.")]
    public static EZRC DeleteAllActualLoads(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt) {
      EZRC retVal = EZRC.Successful;
      ArrayList histLoadActDatas;
      try {
        // Both ends are cut to midnight so the range covers whole days, and dt is truncated the
        // same way for the lookup.
        buildStart = buildStart.Date;
        buildEnd = buildEnd.Date;
        retVal = Get(buildStart, buildEnd, ezDB, dt.Date, false, out histLoadActDatas);
        if (retVal != EZRC.Successful) {
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
        // Missing and other loads are skipped here rather than passed to DeleteActualLoad, which
        // would reject them and so abort this loop. The first load that fails stops the loop with
        // RequestNotSuccessful. Loads deleted before it stay deleted, and IngrUpdate_FinishUpdate
        // is not called.
        foreach (HistLoadActData histLoadActData in histLoadActDatas) {
          if (!histLoadActData.IsMissing && !histLoadActData.IsOther) {
            // Passing true defers the ingredient update so that it runs once below instead of once
            // per load.
            retVal = histLoadActData.DeleteActualLoad(ezDB, true);
            if (retVal != EZRC.Successful) {
              ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }
          }
        }
        // Runs once for the whole range, even when no load was deleted.
        retVal = ezDB.IngrUpdate_FinishUpdate();
        if (retVal != EZRC.Successful) {
          ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

      }
      catch (Exception ex) {
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Build start: {0}, Build end: {1}, Date: {2}", buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }

    // Used by each HistLoadActData to build/retrieve its
    // historical continuous response information.  Sets it
    // as a property of the class.
    //
    // Since continuous response information is organized by
    // continuous response record - not by actual load - the
    // method starts by interating through all the cont resp
    // records in the database between the start and end times,
    // assigning information to the containing HistLoadActData
    // objects, and then creating lists of ContResponseData
    // objects that are assigned to each HistLoadActData object.
    // From that point forward, it's back to normal.
    [EZMethodInfo("Building/retrieving historical continuous response information." )]
    internal static EZRC BuildContRespDatas(EzDB ezDB, DateTime start, DateTime end) {
      EZRC retVal = EZRC.Successful;
      try {
        // Ensure that start and end times are proper (proper meaning at end point of each day)
        start = start.Date;
        DateTime d = end.Date;
        d = d.AddDays(1);
        end = d.AddTicks(-1);
        // Check to see if we need to build the core info
        if (start < _htContResp_StartDate || end > _htContResp_EndDate) {
          _haveContRespCoreInfo = false;
          _htContResp_StartDate = start;
          _htContResp_EndDate = end;
        }
        if (!_haveContRespCoreInfo) {
          // Everything from here to prevIngrPenFlag describes the parent load currently being
          // filled. All of it is reset whenever the loop moves on to another load.
          int curLoadID = 0;
          int curDeviceID = 0;
          int curMixerID = 0;
          int curTranferredLoad_Lding_DeviceID = 0;
          int curTranferredLoad_Lding_MixerID = 0;
          int curTranferredLoad_UnLding_DeviceID = 0;
          int curTranferredLoad_UnLding_MixerID = 0;
          long curStartTime = 0L;
          long curLdingEndTime = 0L;
          long curEndTime = 0L;
          long drTime = 0L;
          HistLoadActData curHistLoadActData = null;
          sMixer curMixerRec = null;
          ContResp_ActionInProgress parent_ActionInProgress_prev = ContResp_ActionInProgress.None;
          ContResp_ActionInProgress parent_ActionInProgress = ContResp_ActionInProgress.None;
          ContResp_ActionInProgress parent_ActionInProgress_LastNonNull = ContResp_ActionInProgress.None;
          string parent_ActionName = "---";
          int ldingAlertMinTransitionTime = 0;
          int ldingAlertMaxLoadingRateAllowed = 0;
          int curIngrPenID = 0;
          int prevIngrPenID = 0;
          string ingrPenName = "---";
          int ldingAllowedGrossChange = 0;
          int unldingAllowedGrossChange = 0;
          int prePauseAllowedGrossChange = 0;
          int mixingPauseAllowedGrossChange = 0;
          int allowedMovement = 0;
          short stabiltySeconds = 0;
          ContResponseData prev_ContRespData = null;
          ContResponseData prev_recipeEnd_ContRespData = null;
          ContResponseData ContRespData = null;
          bool unldingVerified = false;
          bool firstUnld = false;
          bool prePauseOccured = false;
          bool mixingPauseOccured = false;
          ContResp_IngrPenFlag prevIngrPenFlag = ContResp_IngrPenFlag.Ingr;
          List<sContResponse> sContResponses;
          retVal = ezDB.GetContResponses(start, end, Int32.MinValue, Int32.MinValue, Int32.MinValue, out sContResponses, false);
          if (retVal != EZRC.Successful) {
            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          // Sorting by device, mixer, load and time makes the records of one load contiguous and
          // chronological. The grouping below compares each record only against the current
          // parent, and the forward scan for unloading verification walks this same ordered list.
          List<sContResponse> sortedContResponses = (from contRespRec in sContResponses
                                  orderby contRespRec.deviceID, contRespRec.mixerID, contRespRec.loadID, contRespRec.dateTime
                                  select contRespRec).ToList();
          for (int sContRespListIndex = 0; sContRespListIndex < sortedContResponses.Count; sContRespListIndex++) {
            sContResponse sContRespRec = sortedContResponses[sContRespListIndex];
            // curLdingEndTime is used here only as the current record's time in the range checks
            // below.
            curLdingEndTime = sContRespRec.dateTime;
            DateTime contRespDT = new DateTime(sContRespRec.dateTime);
            bool newParent = false;
            // Despite its name, newParent is true when the record belongs to the current parent
            // load. For an ordinary load, the device, mixer and load ID must match and the time
            // must lie within the load's start and end. A transferred load is split at drTime, the
            // parent's loading end: records from the loading device and mixer must fall in
            // start..drTime, and those from the unloading device and mixer in drTime..end. Both
            // bounds are inclusive, so a record exactly at drTime matches either side.
            if (curHistLoadActData != null) {
              if (!curHistLoadActData.IsTransferredLoad) {
                if (sContRespRec.deviceID == curDeviceID && sContRespRec.mixerID == curMixerID &&
                    sContRespRec.loadID == curLoadID && curLdingEndTime >= curStartTime && curLdingEndTime <= curEndTime) {
                  newParent = true;
                }
              }
              else if (sContRespRec.deviceID == curTranferredLoad_Lding_DeviceID && sContRespRec.mixerID == curTranferredLoad_Lding_MixerID &&
                       sContRespRec.loadID == curLoadID && curLdingEndTime >= curStartTime && curLdingEndTime <= drTime) {
                newParent = true;
              }
              else if (sContRespRec.deviceID == curTranferredLoad_UnLding_DeviceID && sContRespRec.mixerID == curTranferredLoad_UnLding_MixerID &&
                       sContRespRec.loadID == curLoadID && curLdingEndTime >= drTime && curLdingEndTime <= curEndTime) {
                newParent = true;
              }
              else {
                newParent = false;
              }
            }
            // A record outside the current load closes that load: its list is finished, all
            // per-load state is reset, and the record's own parent is looked up.
            if (curHistLoadActData == null || !newParent) {
              if (curHistLoadActData != null) {
                retVal = curHistLoadActData.BuildContRespDatas_FinishBuild(ezDB);
                if (retVal != EZRC.Successful) {
                  ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                  return EZRC.RequestNotSuccessful;
                }
              }
              curLoadID = 0;
              curDeviceID = 0;
              curMixerID = 0;
              curTranferredLoad_Lding_DeviceID = 0;
              curTranferredLoad_Lding_MixerID = 0;
              curTranferredLoad_UnLding_DeviceID = 0;
              curTranferredLoad_UnLding_MixerID = 0;
              curStartTime = 0L;
              curLdingEndTime = 0L;
              curEndTime = 0L;
              drTime = 0L;
              curHistLoadActData = null;
              curMixerRec = null;
              curIngrPenID = 0;
              prevIngrPenID = 0;
              ldingAllowedGrossChange = 0;
              unldingAllowedGrossChange = 0;
              prePauseAllowedGrossChange = 0;
              mixingPauseAllowedGrossChange = 0;
              allowedMovement = 0;
              stabiltySeconds = 0;
              prePauseOccured = false;
              mixingPauseOccured = false;
              unldingVerified = false;
              firstUnld = false;
              parent_ActionInProgress_prev = ContResp_ActionInProgress.None;
              parent_ActionInProgress = ContResp_ActionInProgress.None;
              parent_ActionInProgress_LastNonNull = ContResp_ActionInProgress.None;
              parent_ActionName = "---";
              ingrPenName = "---";
              ldingAlertMinTransitionTime = 0;
              ldingAlertMaxLoadingRateAllowed = 0;
              prev_ContRespData = null;
              prev_recipeEnd_ContRespData = null;
              ContRespData = null;
              prevIngrPenFlag = ContResp_IngrPenFlag.Ingr;
              // The parent search uses the class's build range _htStartDate.._htEndDate, not the
              // continuous response range. A record with no parent is logged but not fatal. If no
              // parent comes back, the record is skipped and the next record triggers a fresh
              // lookup, so a run of orphan records logs one error each.
              retVal = GetContRespParentLoad(_htStartDate, _htEndDate, ezDB, sContRespRec, out curHistLoadActData);
              if (retVal != EZRC.Successful) {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Unable to find parent load for contRespRec (dt:{0},deviceID:{1},mixerID:{2},loadID:{3}", new DateTime(sContRespRec.dateTime), sContRespRec.deviceID, sContRespRec.mixerID, sContRespRec.loadID), Environment.StackTrace, EZErrorLevel.cCritical);
                retVal = EZRC.Successful;
              }
              if (curHistLoadActData != null) {
                if (curHistLoadActData.ContRespDatas == null) {
                  curHistLoadActData.ContRespDatas = new List<ContResponseData>();
                }
                // These copies drive the membership test for every following record.
                curDeviceID = curHistLoadActData.DeviceID;
                curMixerID = curHistLoadActData.MixerID;
                curLoadID = curHistLoadActData.LoadID;
                curStartTime = curHistLoadActData.StartTime;
                drTime = curHistLoadActData.LdingEndTime;
                curEndTime = curHistLoadActData.EndTime;
                curTranferredLoad_Lding_DeviceID = curHistLoadActData.TranferredLoad_Lding_DeviceID;
                curTranferredLoad_Lding_MixerID = curHistLoadActData.TranferredLoad_Lding_MixerID;
                curTranferredLoad_UnLding_DeviceID = curHistLoadActData.TranferredLoad_UnLding_DeviceID;
                curTranferredLoad_UnLding_MixerID = curHistLoadActData.TranferredLoad_UnLding_MixerID;
                // Alert tolerances come from the mixer's current record and are copied onto each
                // record of this load. A failure to read that record aborts the whole build and
                // leaves the cache marked as not built.
                retVal = CurrentRecs.GetCurrentMixerRec(ezDB, curHistLoadActData.MixerID, out curMixerRec);
                if (retVal != EZRC.Successful) {
                  ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                  return EZRC.RequestNotSuccessful;
                }
                ldingAllowedGrossChange = curMixerRec.contRespLdingAlertAllowedGrossChange;
                unldingAllowedGrossChange = curMixerRec.contRespUnldingAlertAllowedGrossChange;
                prePauseAllowedGrossChange = curMixerRec.contRespPrepauseAlertAllowedGrossChange;
                mixingPauseAllowedGrossChange = curMixerRec.contRespMixingPauseAlertAllowedGrossChange;
                allowedMovement = curMixerRec.contRespMovementAllowedGrossChange;
                stabiltySeconds = curMixerRec.contRespStabilitySecs;
              }
            }
            if (curHistLoadActData != null) {
              ContRespData = new ContResponseData(ezDB, sContRespRec);
              curHistLoadActData.ContRespDatas.Add(ContRespData);
              // firstUnld turns on at each switch from ingredient records to pen records. It stays
              // on until the next Recipe, SmallIngrNotInclude or Add2Rfsl End record clears it.
              if (prevIngrPenFlag == ContResp_IngrPenFlag.Ingr && ContRespData.IngrPenFlag == ContResp_IngrPenFlag.Pen) {
                firstUnld = true;
              }
              prevIngrPenFlag = ContRespData.IngrPenFlag;
              parent_ActionInProgress = ContRespData.ActionInProgress;
              // The record receives the last non-None action seen before it, and only then is that
              // tracker advanced. A record therefore never sees its own action in this field.
              ContRespData.ActionInProgress_LastNonNull = parent_ActionInProgress_LastNonNull;
              if (parent_ActionInProgress != ContResp_ActionInProgress.None && parent_ActionInProgress != parent_ActionInProgress_LastNonNull) {
                parent_ActionInProgress_LastNonNull = parent_ActionInProgress;
              }
              // For the first record of a load this is null. The anchor is then set to that same
              // record, and the later assignment points the record at itself. Until the first End
              // record, every record points at the first one.
              ContRespData.PrevRecipeEndContResponseData = prev_recipeEnd_ContRespData;
              ContRespData.LdingAllowedGrossChange = ldingAllowedGrossChange;
              ContRespData.UnldingAllowedGrossChange = unldingAllowedGrossChange;
              ContRespData.PrePauseAllowedGrossChange = prePauseAllowedGrossChange;
              ContRespData.MixingPauseAllowedGrossChange = mixingPauseAllowedGrossChange;
              ContRespData.AllowedMovement = allowedMovement;
              ContRespData.StabiltySeconds = stabiltySeconds;
              ContRespData.FirstUnld = firstUnld;
              if (prev_recipeEnd_ContRespData == null) {
                prev_recipeEnd_ContRespData = ContRespData;
              }
              // Pen IDs are negated so ingredient and pen IDs cannot collide in the change test.
              // For example, ingredient 7 followed by pen 7 gives 7 then -7, which forces a new
              // lookup. prevIngrPenID starts at 0, so the first record of a load does a lookup
              // unless its ID is 0.
              if (ContRespData.IngrPenFlag == ContResp_IngrPenFlag.Ingr) {
                curIngrPenID = ContRespData.IngrPenID;
              }
              else {
                curIngrPenID = ContRespData.IngrPenID * -1;
              }
              sIngr curIngrRec = null;
              // Names and ingredient limits are looked up only when the ingredient or pen changes;
              // otherwise they are carried forward from earlier records.
              if (curIngrPenID != prevIngrPenID) {
                if (ContRespData.IngrPenFlag == ContResp_IngrPenFlag.Ingr) {
                  EZRC sCurrIngErrCode = CurrentRecs.GetCurrentIngrRec(ezDB, curIngrPenID, out curIngrRec);
                  if (sCurrIngErrCode != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    // A record whose ingredient cannot be read is removed and skipped.
                    // prevIngrPenID is not advanced, so the next record retries the lookup.
                    // firstUnld, prevIngrPenFlag and the action tracker, however, already reflect
                    // the removed record.
                    curHistLoadActData.ContRespDatas.Remove(ContRespData);
                    continue;
                  }
                  else {
                    ingrPenName = curIngrRec.name;
                    ldingAlertMinTransitionTime = curIngrRec.ldingAlertMinTransitionTime;
                    ldingAlertMaxLoadingRateAllowed = curIngrRec.ldingAlertMaxLoadingRateAllowed;
                  }
                }
                else if (ContRespData.IngrPenFlag == ContResp_IngrPenFlag.Pen) {
                  EZRC sCurrIngErrCode = CurrentRecs.GetPenName(ezDB, curIngrPenID * -1, out ingrPenName);
                  if (sCurrIngErrCode != EZRC.Successful) {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    curHistLoadActData.ContRespDatas.Remove(ContRespData);
                    continue;
                  }
                  // Pens carry no loading limits, so both ingredient limits are zeroed for pen
                  // records.
                  ldingAlertMinTransitionTime = 0;
                  ldingAlertMaxLoadingRateAllowed = 0;
                }
              }
              ContRespData.IngrPenName = ingrPenName;
              // manage when a recipe starts and ends
              if (parent_ActionInProgress != parent_ActionInProgress_prev) {
                if (parent_ActionInProgress == ContResp_ActionInProgress.Recipe_Start || parent_ActionInProgress == ContResp_ActionInProgress.Recipe_In || parent_ActionInProgress == ContResp_ActionInProgress.Recipe_End) {
                  if (ContRespData.IngrPenFlag == ContResp_IngrPenFlag.Ingr) {
                    parent_ActionName = string.Format("loading: {0}", ingrPenName);
                  }
                  else {
                    parent_ActionName = string.Format("unloading: {0}", ingrPenName);
                  }
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_Start || parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_In || parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_End ||
                         parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrIncludeWithNext_Start || parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrIncludeWithNext_In || parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrIncludeWithNext_End) {
                  parent_ActionName = string.Format("small ingr handling: {0}", ingrPenName);
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_Start || parent_ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_In || parent_ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_End) {
                  parent_ActionName = string.Format("add to refusal: {0}", ingrPenName);
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.PrePause_Start || parent_ActionInProgress == ContResp_ActionInProgress.PrePause_In || parent_ActionInProgress == ContResp_ActionInProgress.PrePause_End) {
                  parent_ActionName = string.Format("pre pause: {0}", ingrPenName);
                  prePauseOccured = true;
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.PreMixingPause_Start || parent_ActionInProgress == ContResp_ActionInProgress.PreMixingPause_In || parent_ActionInProgress == ContResp_ActionInProgress.PreMixingPause_End) {
                  parent_ActionName = string.Format("pre mixing pause: {0}", ingrPenName);
                  mixingPauseOccured = true;
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.PostMixingPause_Start || parent_ActionInProgress == ContResp_ActionInProgress.PostMixingPause_In || parent_ActionInProgress == ContResp_ActionInProgress.PostMixingPause_End) {
                  parent_ActionName = string.Format("post mixing pause: {0}", ingrPenName);
                  mixingPauseOccured = true;
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_Pre_Start || parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_Pre_In || parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_Pre_End) {
                  // Load-level pause names do not include the ingredient or pen name.
                  parent_ActionName = string.Format("load pause: ");
                  prePauseOccured = true;
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_PreUnloadingMixing_Start || parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_PreUnloadingMixing_In || parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_PreUnloadingMixing_End) {
                  parent_ActionName = string.Format("pre unloading mixing pause: ");
                  mixingPauseOccured = true;
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_PostLoadingMixing_Start || parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_PostLoadingMixing_In || parent_ActionInProgress == ContResp_ActionInProgress.LoadPause_PostLoadingMixing_End) {
                  parent_ActionName = string.Format("post loading mixing pause: ");
                  mixingPauseOccured = true;
                }
                else if (parent_ActionInProgress == ContResp_ActionInProgress.None) {
                  parent_ActionName = "---";
                }
              }
              ContRespData.ActionName = parent_ActionName;
              ContRespData.IngrMinTransitionTime = ldingAlertMinTransitionTime;
              ContRespData.IngrMaxLoadingRate = ldingAlertMaxLoadingRateAllowed;
              // For most things, it is now showing the next recipe starting
              // but mixing pauses should show on the recipe in which they occur
              // So shift the indicator back one record for the pauses that
              // happen prior to the recipe and just for the first actionInProgress record
              if (parent_ActionInProgress == ContResp_ActionInProgress.Recipe_Start || parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_Start || parent_ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_Start) {
                ContRespData.PrePauseOccured = prePauseOccured;
                ContRespData.MixingPauseOccured = mixingPauseOccured;
                prePauseOccured = false;
                mixingPauseOccured = false;
              }
              // At an End record, the record is first linked to the previous End, meaning the
              // anchor before this update. It then becomes the anchor itself, so later records
              // point back to this End.
              if (parent_ActionInProgress == ContResp_ActionInProgress.Recipe_End || parent_ActionInProgress == ContResp_ActionInProgress.SmallIngrNotInclude_End || parent_ActionInProgress == ContResp_ActionInProgress.Add2Rfsl_End) {
                if (firstUnld) {
                  firstUnld = false;
                }
                ContRespData.PrevRecipeEndContResponseData = prev_recipeEnd_ContRespData;
                prev_recipeEnd_ContRespData = ContRespData;
              }
              // The first record of a load gets no previous link here, because prev_ContRespData
              // is reset for each load.
              if (prev_ContRespData != null) {
                ContRespData.PrevContResponseData = prev_ContRespData;
              }
              // End records are excluded so they keep the link to the prior End set above instead
              // of pointing at themselves.
              if (parent_ActionInProgress != ContResp_ActionInProgress.Recipe_End && parent_ActionInProgress != ContResp_ActionInProgress.SmallIngrNotInclude_End && parent_ActionInProgress != ContResp_ActionInProgress.Add2Rfsl_End) {
                ContRespData.PrevRecipeEndContResponseData = prev_recipeEnd_ContRespData;
              }
              // Unloading is verified at most once per load, and the flag then stays true for all
              // later records of that load. A drop in gross since the recipe end is confirmed by
              // scanning forward through the sorted list within the stability window. A higher
              // gross anywhere in that window leaves the flag off, and the check repeats on the
              // next unloading record.
              if (ContRespData.IsUnloading && !unldingVerified && ContRespData.GrossChangeSinceRecipeEnd < 0) {
                // set the unldingVerified flag if all the following conditions are met:
                // 1. if the next stable gross is less than current gross
                long curTime = ContRespData.SContResponse.dateTime;
                int nTmp = sContRespListIndex + 1;
                bool isDone = true;
                for (; nTmp < sortedContResponses.Count; nTmp++) {
                  sContResponse sTmp = sortedContResponses[nTmp];
                  long timeDiff = sTmp.dateTime - curTime;
                  // The window is StabiltySeconds converted to ticks; 5 seconds is 50,000,000
                  // ticks. When StabilityVerification_AgainstNextResponse is set, the immediate
                  // next record is always examined even if it lies beyond the window. Example:
                  // current gross 1000, then 990 at +2 s and 995 at +4 s; a record at +7 s ends
                  // the scan and unloading is verified. A 1010 at +4 s would block it.
                  if (timeDiff > ContRespData.StabiltySeconds * TimeSpan.TicksPerSecond && (!ContResponseData.StabilityVerification_AgainstNextResponse || nTmp > (sContRespListIndex + 1))) break;
                  // The scan also stops at a record from a device other than the load's device or
                  // its transferred loading device, or with another mixer or load ID, or outside
                  // the load's times. Reaching the end of the list without finding a higher gross
                  // counts as verified.
                  if (sTmp.deviceID != curDeviceID && sTmp.deviceID != curTranferredLoad_Lding_DeviceID) break;
                  if (sTmp.mixerID != curMixerID || sTmp.loadID != curLoadID || sTmp.dateTime < curStartTime || sTmp.dateTime > curEndTime) break;
                  if (sTmp.gross > ContRespData.Gross) {
                    isDone = false;
                    break;
                  }
                }
                if (isDone) {
                  unldingVerified = true;
                }
              }
              ContRespData.UnldingVerified = unldingVerified;
              // A record whose alert flag is off is made ineligible for that alert. Records with
              // the flag on are left unchanged here.
              if (!ContRespData.AlertFlag_WtSim) {
                ContRespData.AlertEligible_WtSim = false;
              }
              if (!ContRespData.AlertFlag_EarlyLding) {
                ContRespData.AlertEligible_EarlyLding = false;
              }
              if (!ContRespData.AlertFlag_LdingRate) {
                ContRespData.AlertEligible_LdingRate = false;
              }
              // These trackers are updated only for records that finished processing. Records
              // removed after a failed lookup never reach this point.
              parent_ActionInProgress_prev = parent_ActionInProgress;
              prevIngrPenID = curIngrPenID;
              prev_ContRespData = ContRespData;
            }
          }
          // The last parent load is never followed by a record outside it, so its list is finished
          // here after the loop.
          if (curHistLoadActData != null) {
            retVal = curHistLoadActData.BuildContRespDatas_FinishBuild(ezDB);
            if (retVal != EZRC.Successful) {
              ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }
          }
          // The flag is set only after a full pass. Any early return or exception leaves it false,
          // so the next call rebuilds.
          _haveContRespCoreInfo = true;
        }
      }
      catch (Exception ex) {
        // An exception is logged and reported as Failed. The stored range may already have been
        // replaced, but the built flag stays false, which forces a rebuild on the next call.
        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
        return EZRC.Failed;
      }
      return retVal;
    }
  }
}
