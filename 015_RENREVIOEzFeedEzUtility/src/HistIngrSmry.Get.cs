/*
 * Builds an ingredient summary for the range start to end by reading history records one calendar
 * day at a time and adding them into totals held in this partial class's fields. Get calls
 * Initialize, may build a second HistIngrSmry for an earlier comparison range, and removes
 * duplicates from every filter list. It can read beginning and ending inventory. Then, for each
 * day, it resolves that day's ingredient and pen lists and runs ingredient-value, ration, load,
 * target and delivery steps, each switched on by flags in _reqInfoAttrib. Per-record failures are
 * logged to ezDB.Errors and skipped; two failures abort with RequestNotSuccessful, and an
 * exception returns Failed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
     public partial class HistIngrSmry : HistSmry
    {
        #region Calculations
        
        #region Smry
        /// <summary>
        /// Get fills this object's totals for start to end. buildStart and buildEnd go through
        /// AdjBuildStart and AdjBuildEnd to bound nearly every history read. start and end pick the
        /// days summed, and prevRangeStart and prevRangeEnd pick the comparison range. The eight
        /// ArrayList arguments are ID filters. NAtrimType and NAtrimValues are only forwarded to
        /// the nested previous-range call. _reqInfoAttrib is read here but never set, and every
        /// step tests it for RequiredInfoDetail flags before doing any work.
        /// </summary>
        [EZMethodInfo("Retrieving ingredient summary information.")]
        public override EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB,
            DateTime start, DateTime end,
            DateTime prevRangeStart, DateTime prevRangeEnd,
            ArrayList ingrIDsX, ArrayList ingrGroupIDsX, ArrayList penIDsX, ArrayList penGroupIDsX,
            ArrayList rtnIDsX, ArrayList mixerIDsX, ArrayList feederIDsX, ArrayList loadIDsX,
            ActInfoTrimType NAtrimType, ArrayList NAtrimValues)
        {
            EZRC rc = EZRC.Successful;
            // The try covers the whole summary. An exception from a history read, an unboxing cast
            // or an Add lands in the catch at the end, which logs the range and returns Failed.
            try
            {
                // Initialize is called once, before _prevSmry is assigned and before any record is
                // added, so everything below works on an object that has already been through it.
                Initialize();

                #region Get Previous Range Data
                // The comparison summary is built only when change-from-previous values are
                // requested and the previous range lies strictly before the current one, with both
                // of its ends inside the adjusted build window. If either condition fails,
                // _prevSmry is never assigned here.
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.ChangeFromPrevValue) && 
                    prevRangeStart < start &&
                    prevRangeStart >= AdjBuildStart(buildStart) && prevRangeStart <= AdjBuildEnd(buildEnd) &&
                    prevRangeEnd < end &&
                    prevRangeEnd >= AdjBuildStart(buildStart) && prevRangeEnd <= AdjBuildEnd(buildEnd))
                {
                    // The nested summary gets its own previous range equal to its main range. That
                    // range can never be strictly earlier than itself, so the nested call cannot
                    // build a further comparison, and the recursion stops after one level.
                    _prevSmry = new HistIngrSmry(ezDB);
                    // Example: start the 8th, end the 14th, and a previous range of the 1st to the
                    // 7th, all inside the build window. The nested call gets start the 1st, end
                    // the 7th and a previous range of the 1st to the 7th. It receives the raw X
                    // filter lists, not the de-duplicated ones built below. Because it runs this
                    // same Get, it removes duplicates itself.
                    rc = _prevSmry.Get(buildStart, buildEnd, ezDB, prevRangeStart, prevRangeEnd, prevRangeStart, prevRangeEnd,
                        ingrIDsX, ingrGroupIDsX, penIDsX, penGroupIDsX,
                        rtnIDsX, mixerIDsX, feederIDsX, loadIDsX,
                        NAtrimType, NAtrimValues);
                    // A failed comparison is logged and then discarded. The error is not passed
                    // on, so the current-range summary still completes, just without
                    // previous-period values.
                    if (rc != EZRC.Successful)
                    {
                        // MethodInfo.GetCurrentMethod() uses reflection to return this Get, so
                        // every log entry written in this method names Get as its source. The same
                        // logging call is repeated at each failure point below.
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                        _prevSmry = null;
                    }
                }
                #endregion Get Previous Range Data

                // Duplicates are removed from every filter list up front, so an ID listed twice is
                // not matched or summed twice. Throughout this method a null list means "no
                // filter" and lets everything through.
                ArrayList ingrIDs = RemoveDuplicates(ezDB, ingrIDsX);
                // The X lists themselves stay as passed in. Only the nested previous-range call
                // above and the ration-trimming read inside the day loop use the raw forms.
                // Everything else reads these de-duplicated copies.
                ArrayList ingrGroupIDs = RemoveDuplicates(ezDB, ingrGroupIDsX);
                ArrayList penIDs = RemoveDuplicates(ezDB, penIDsX);
                ArrayList penGroupIDs = RemoveDuplicates(ezDB, penGroupIDsX);
                ArrayList rtnIDs = RemoveDuplicates(ezDB, rtnIDsX);
                // mixerIDs and loadIDs are only compared with each load's MixerID and LoadID in
                // the two load passes. feederIDs is compared with the load's three feeder fields
                // and then with the FeederID of each loading and unloading action. penIDs and
                // ingrIDs are only used to build the per-day pen and ingredient lists.
                ArrayList mixerIDs = RemoveDuplicates(ezDB, mixerIDsX);
                ArrayList feederIDs = RemoveDuplicates(ezDB, feederIDsX);
                ArrayList loadIDs = RemoveDuplicates(ezDB, loadIDsX);

                // A non-empty ration filter turns on ration-trimmed processing. This forces the
                // ration section to run later even when base ration info was not requested.
                if (rtnIDs != null && rtnIDs.Count > 0) _gettingRtnTrimmedData = true;

                // This working ingredient list is rebuilt for the beginning inventory, for the
                // ending inventory and again at the start of every day. Every later step in a day
                // reads that day's value. Null stands for all ingredients, and an empty list
                // passes none of the Contains tests.
                ArrayList ingrIDsFromIngrCatLoad = null;

                #region One Day Prior Summary: Selected Ingredient Beg End Inventory Values
                // This is the last tick of the day before start, for example 2:00 PM on the 10th
                // becomes 11:59:59.9999999 PM on the 9th. Inventory read at this instant gives the
                // beginning balance for the range.
                DateTime oneDayPrior = start.Date.AddTicks(-1);

                // The beginning and ending inventory reads run once, outside the day loop, so they
                // do not depend on how many days the range covers. They use their own ingredient
                // lookups at the two boundary instants, not the per-day lists.
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.BegEndInvInfo))
                {
                    #region Obtain Proper Ingredient IDs
                    ingrIDsFromIngrCatLoad = null;
                    // Note that a null group list also goes through the group lookup, not just a
                    // non-empty one. Only an empty group list skips it and uses the plain
                    // ingredient IDs. When ingrIDs is null as well, the list stays null and means
                    // all ingredients.
                    if (ingrGroupIDs == null || ingrGroupIDs.Count > 0)
                    {
                        // Group membership here is resolved as of oneDayPrior. The ending lookup
                        // below resolves it again as of oneDayPost. The ingredient sets used for
                        // the beginning and ending balances are therefore looked up separately and
                        // need not match.
                        rc = HistIngrGroupData.Get_IngrIDs_FromIngrIDsAndGroupIDs(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, oneDayPrior, ingrIDs, ingrGroupIDs, out ingrIDsFromIngrCatLoad);
                        // If the group lookup fails, the error is logged and the ingredient list
                        // stays null. In this beginning/ending step that means the inventory read
                        // that follows is not filtered by ingredient.
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                    }
                    else
                        if (ingrIDs != null)
                            ingrIDsFromIngrCatLoad = new ArrayList(ingrIDs);
                    #endregion Obtain Proper Ingredient IDs

                    #region Process Ingredient Info
                    ArrayList info;
                    // Reads the ingredient records as of oneDayPrior for the list just resolved.
                    // Every HistIngrData.Get call in this method passes the same two true flags.
                    rc = HistIngrData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, oneDayPrior, ingrIDsFromIngrCatLoad, true, true, out info);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                    // The true flag marks these records as beginning-inventory values. The
                    // post-range pass below passes false, which marks them as ending values.
                    foreach (HistIngrData objHistIngrData in info)
                    {
                        rc = Add(objHistIngrData, true, false);
                        // A failed Add is logged and skips only that record. The remaining records
                        // are still added.
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                    }

                    #endregion Process Ingredient Info

                    #region One Day Post Summary: Selected Ingredient Beg End Inventory Values
                    #region Obtain Proper Ingredient IDs
                    ingrIDsFromIngrCatLoad = null;
                    // This is the last tick of end's day, for example the 20th becomes
                    // 11:59:59.9999999 PM on the 20th, so the ending inventory includes all
                    // activity on the final day.
                    DateTime oneDayPost = end.Date.AddDays(1).AddTicks(-1);
                    // The same group rule as for the beginning lookup applies, now at the ending
                    // instant oneDayPost.
                    if (ingrGroupIDs == null || ingrGroupIDs.Count > 0)
                    {
                        rc = HistIngrGroupData.Get_IngrIDs_FromIngrIDsAndGroupIDs(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, oneDayPost, ingrIDs, ingrGroupIDs, out ingrIDsFromIngrCatLoad);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                    }
                    else
                        if (ingrIDs != null)
                            ingrIDsFromIngrCatLoad = new ArrayList(ingrIDs);
                    #endregion Obtain Proper Ingredient IDs

                    #region Process Ingredient Info
                    // The info variable from the beginning read is reused. The out argument
                    // replaces its list, so no beginning record is added a second time as an
                    // ending value.
                    rc = HistIngrData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, oneDayPost, ingrIDsFromIngrCatLoad, true, true, out info);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                    foreach (HistIngrData objHistIngrData in info)
                    {
                        rc = Add(objHistIngrData, false, false);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }
                    }
                    #endregion Process Ingredient Info
                    #endregion One Day Post Summary: Selected Ingredient Beg End Inventory Values
                }
                #endregion One Day Prior Summary: Selected Ingredient Beg End Inventory Values
                
                // The loop walks whole calendar days from start's date to end's date, inclusive,
                // ignoring the time parts. Each day's data is read as of its final tick.
                for (DateTime loopDate = start.Date; loopDate <= end.Date; loopDate = loopDate.AddDays(1))
                {

                    // Example: start on the 10th at 2:00 PM and end on the 12th at 8:00 AM give
                    // three passes, for the 10th, 11th and 12th. Each pass reads as of
                    // 11:59:59.9999999 PM on its own day. If end falls on an earlier calendar day
                    // than start, the loop body never runs, and only the inventory figures above
                    // can be filled.
                    DateTime loopDateLastTick = loopDate.AddDays(1).AddTicks(-1);

                    #region Obtain Proper Ingredient IDs
                    // The list is cleared before each day's lookup. A value from the previous day
                    // is therefore never carried into this one.
                    ingrIDsFromIngrCatLoad = null;
                    if (ingrGroupIDs == null || ingrGroupIDs.Count > 0)
                    {
                        // Group membership is looked up again for each day, as of that day's last
                        // tick, so each day can end up with its own ingredient set.
                        rc = HistIngrGroupData.Get_IngrIDs_FromIngrIDsAndGroupIDs(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, ingrIDs, ingrGroupIDs, out ingrIDsFromIngrCatLoad);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            // Inside the day loop, a failure in any lookup is logged and skips the
                            // rest of that day only. The following days are still summed.
                            continue;
                        }
                    }
                    else
                        if (ingrIDs != null)
                            ingrIDsFromIngrCatLoad = new ArrayList(ingrIDs);
                    #endregion Obtain Proper Ingredient IDs

                    #region Obtain Proper Ingredient IDs From Rtn ActLoad if _gettingRtnTrimmedData
                    // Ingredients are trimmed to those appearing in the rations active that day. A
                    // null ingredient list (meaning all ingredients) is left null here and is not
                    // narrowed.
                    if (rtnIDs != null && rtnIDs.Count > 0)
                    {
                        // Ration trimming reads the selected rations as they stand at the day's
                        // last tick and then keeps only the ingredients listed in them.
                        ArrayList objRtnList;
                        // This passes the raw rtnIDsX, not the de-duplicated list. Duplicates are
                        // harmless here because ingrsInActiveRtn ignores repeats.
                        rc = HistRtnData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, rtnIDsX, out objRtnList);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            continue;
                        }
                        // ingrsInActiveRtn collects each ingredient ID once across all returned
                        // rations. The Contains check keeps repeats out, so an ingredient such as
                        // ID 5 that appears in two rations is stored once.
                        List<int> ingrsInActiveRtn = new List<int>();
                        foreach (HistRtnData objHistRtnData in objRtnList)
                        {
                            foreach (HistRtnIngrData objHistRtnIngrData in objHistRtnData.RtnIngrDatas)
                            {
                                if (!ingrsInActiveRtn.Contains(objHistRtnIngrData.IngrID))
                                    ingrsInActiveRtn.Add(objHistRtnIngrData.IngrID);
                            }
                        }
                        if (ingrIDsFromIngrCatLoad != null)
                        {
                            // Example: the working list is {3, 5, 8} and the active rations hold
                            // {5, 9}. Index 0 holds 3, which is removed, and the index drops to
                            // -1, so the next pass reads 5 at index 0 and keeps it. Index 1 then
                            // holds 8, which is removed, and the loop ends with {5}. Ingredient 9
                            // is not added, because trimming only narrows the list.
                            for (int ingrIndex = 0; ingrIndex < ingrIDsFromIngrCatLoad.Count; ++ingrIndex)
                            {
                                // The element is unboxed with an int cast. The list must therefore
                                // hold boxed int IDs; any other type would throw into the catch.
                                int ingrID = (int)ingrIDsFromIngrCatLoad[ingrIndex];
                                if (!ingrsInActiveRtn.Contains(ingrID))
                                {
                                    // Remove deletes the first element equal to ingrID. Since the
                                    // list was de-duplicated, that is the element at ingrIndex,
                                    // and stepping the index back keeps the next element from
                                    // being skipped.
                                    ingrIDsFromIngrCatLoad.Remove(ingrID);
                                    //Move backwards as the counter increments each time
                                    --ingrIndex;
                                }
                            }
                        }
                    }
                    #endregion Obtain Proper Ingredient IDs From Rtn ActLoad if _gettingRtnTrimmedData
                    #region Obtain Proper Pen IDs
                    // The pen list is built once per day and is read by that day's ration, load,
                    // unloading and target steps.
                    ArrayList penIDsFromPenFdngCatLoad = null;
                    // The same null-versus-empty rule as ingredients applies: only an empty pen
                    // group list uses the pen IDs directly. A null result means all pens, and it
                    // also turns off the pen-specific paths further down.
                    if (penGroupIDs == null || penGroupIDs.Count > 0)
                    {
                        rc = HistPenGroupData.Get_PenIDs_FromPenIDsAndGroupIDs(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, penIDs, penGroupIDs, out penIDsFromPenFdngCatLoad);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            // A failed pen lookup skips every later step of this day: ingredient
                            // values, rations, loads, targets and deliveries.
                            continue;
                        }
                    }
                    else
                        if (penIDs != null)
                            penIDsFromPenFdngCatLoad = new ArrayList(penIDs);
                    //Remove duplicate entries in the list
                    if (penIDsFromPenFdngCatLoad != null)
                    {
                        // The Hashtable serves as a set. Only its keys are used, and the stored
                        // value 1 is never read. Example: {4, 7, 4} gives keys 4 and 7, and the
                        // rebuilt list holds those two in the table's order.
                        Hashtable penIDsHashList = new Hashtable();
                        for (int i = 0; i < penIDsFromPenFdngCatLoad.Count; ++i)
                        {
                            int penID = (int)penIDsFromPenFdngCatLoad[i];
                            if (!penIDsHashList.ContainsKey(penID))
                                penIDsHashList.Add(penID, 1);
                        }
                        // Rebuilding the list from the Hashtable keys removes duplicates but does
                        // not keep the original order. Only membership tests use this list
                        // afterward, so the order does not matter.
                        penIDsFromPenFdngCatLoad = new ArrayList(penIDsHashList.Keys);
                    }
                    #endregion Obtain Proper Pen IDs

                    #region Process Ingredient Info, if _reqInfoAttrib.Contains(RequiredInfoDetail.IngrValue)
                    // Ingredient values are a snapshot of each ingredient record at the day's last
                    // tick, taken once per day. When rations are filtered, the list used here has
                    // already been trimmed to the day's active rations.
                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.IngrValue))
                    {
                        ArrayList info;
                        rc = HistIngrData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, ingrIDsFromIngrCatLoad, true, true, out info);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            // This continue belongs to the day loop, so a failed read here also
                            // skips the ration, load, target and delivery steps of the day.
                            continue;
                        }
                        foreach (HistIngrData objHistIngrData in info)
                        {
                            // This overload takes the day's last tick, which ties each record to
                            // its day. It differs from the beginning and ending overload, which
                            // takes two booleans instead of a date.
                            rc = Add(loopDateLastTick, objHistIngrData, false);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                        }
                    }
                    #endregion Process Ingredient Info, if _reqInfoAttrib.Contains(RequiredInfoDetail.IngrValue)

                    #region Process Rtn Info, if _reqInfoAttrib.Contains(RequiredInfoDetail.BaseRtnInfo) || _gettingRtnTrimmedData
                    // The ration step runs when base ration info is requested or when a ration
                    // filter is set. It adds each ration ingredient, and premix contents where
                    // needed, for the day.
                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.BaseRtnInfo) || _gettingRtnTrimmedData)
                    {
                        // When no pens are filtered, the ration list is the selected rations, or
                        // null for all rations. With a pen filter, it is narrowed to rations that
                        // are actually fed to those pens.
                        ArrayList rtnIDsList = null;
                        // Copying keeps rtnIDs separate from rtnIDsList, which the code below may
                        // replace. The load filters later in the same day read rtnIDs unchanged.
                        if (rtnIDs != null)
                            rtnIDsList = new ArrayList(rtnIDs);
                        if (penIDsFromPenFdngCatLoad != null)
                        {
                            ArrayList rtnIDsFromPensList = new ArrayList();
                            #region Obtain Rtn IDs from Pens
                            ArrayList objList;
                            // Reads each filtered pen as of the day's last tick, with both flags
                            // false, to find which rations its feedings use.
                            rc = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, penIDsFromPenFdngCatLoad, false, false, out objList);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                                // This continue belongs to the day loop. A failed pen read skips
                                // not only this ration step but also the start-of-day, load,
                                // target and delivery steps of the day.
                                continue;
                            }
                            foreach (HistPenData objHistPenData in objList)
                            {
                                foreach (HistPenFdngData objHistPenFdngData in objHistPenData.PenFdngDatas)
                                {
                                    // A pen feeding with no target amount is logged and skipped.
                                    // Its ration is then not counted as in use for that pen.
                                    if (objHistPenFdngData.SPenFdngTgtAmt == null)
                                    {
                                        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("Missing PenFdngTgtAmt: Date:{0}, PenID:{1}, PenName:{2}, FdngID:{3}, SubFdngID:{4}", loopDateLastTick.ToString("G"), objHistPenData.PenID, objHistPenData.Name, objHistPenFdngData.FdngID, objHistPenFdngData.SubFdngID), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                    // Only feedings with a positive dry-matter target per head
                                    // count as using the ration. Zero-target feedings do not bring
                                    // their ration into the summary.
                                    if (
                                        (objHistPenFdngData.DmFedTgtPerHd > 0) &&
                                        (!rtnIDsFromPensList.Contains(objHistPenFdngData.RtnID))
                                        )
                                    {
                                        // The Contains test keeps each ration ID once, even when
                                        // several pens or feedings use it.
                                        rtnIDsFromPensList.Add(objHistPenFdngData.RtnID);
                                    }
                                }
                            }
                            #endregion Obtain Rtn IDs from Pens
                            
                            // Without a ration filter, the else branch takes every ration fed to
                            // the selected pens. If none of their feedings qualifies, the result
                            // is an empty list rather than null.
                            if (rtnIDs != null)
                            {
                                #region Remove Rtn IDs of Rtns that didn't contain any pen fdngs
                                // The result is the intersection of the selected rations and the
                                // rations fed to the filtered pens. If that intersection is empty,
                                // an empty list is passed on, not null.
                                rtnIDsList = new ArrayList();
                                // Example: selected rations {1, 2} and rations fed to the pens {2,
                                // 3} give {2}. The result follows the order of the pen rations,
                                // not the order of the selection.
                                for (int rtnIndex = 0; rtnIndex < rtnIDsFromPensList.Count; ++rtnIndex)
                                {
                                    // The ration ID is unboxed before the test. ArrayList.Contains
                                    // compares with Equals, so boxed int IDs match by value.
                                    int rtnID = (int)rtnIDsFromPensList[rtnIndex];
                                    if (rtnIDs.Contains(rtnID))
                                        rtnIDsList.Add(rtnID);
                                }
                                #endregion Remove Rtn IDs of Rtns that didn't contain any pen fdngs
                            }
                            else
                                rtnIDsList = new ArrayList(rtnIDsFromPensList);
                        }
                        ArrayList info;
                        // Reads the chosen rations at the day's last tick. rtnIDsList is null here
                        // only when neither rations nor pens are filtered.
                        rc = HistRtnData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, rtnIDsList, out info);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            // As with the pen read, this continue moves on to the next day and
                            // skips the load, target and delivery steps.
                            continue;
                        }
                        // Each ration's ingredient entries are visited in turn. An ingredient used
                        // in two rations is added once per ration.
                        foreach (HistRtnData objHistRtnData in info)
                        {
                            foreach (HistRtnIngrData objHistRtnIngrData in objHistRtnData.RtnIngrDatas)
                            {
                                // A ration ingredient is added when no ingredient filter is set or
                                // when it is in the day's list.
                                if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrData.IngrID))
                                {
                                    rc = Add(loopDateLastTick, objHistRtnIngrData, false);
                                    if (rc != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        rc = EZRC.Successful;
                                        // This continue only moves to the next ration ingredient.
                                        // The premix block below would not run for this one
                                        // anyway: it requires the ingredient to be outside a
                                        // non-null list, while this Add runs only for ingredients
                                        // inside the list or when the list is null.
                                        continue;
                                    }
                                }
#region Process PreMix Ingredients - Rtn Info
                                // A premix ingredient that is not itself selected is expanded into
                                // its own ration, so selected ingredients inside it are still
                                // counted. The expansion goes two levels deep only: a premix
                                // inside a premix is the deepest level followed.
                                if (objHistRtnIngrData.Ingr.PreID != 0 && ingrIDsFromIngrCatLoad != null && !ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrData.IngrID))
                                {
                                    HistRtnData objRtnInPreMix;
                                    // The premix's own ration is read by Ingr.PreID, a single ID,
                                    // through the overload that returns one HistRtnData instead of
                                    // a list.
                                    rc = HistRtnData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, objHistRtnIngrData.Ingr.PreID, out objRtnInPreMix);
                                    if (rc != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        // A failed premix lookup is logged. Only this premix is
                                        // left unexpanded, and the ration's other ingredients go
                                        // on.
                                        rc = EZRC.Successful;
                                    }
                                    else
                                    {

                                        #region Process Premix Ingredients
                                        // This loop and the nested one below have no null check on
                                        // the returned ration. They depend on a successful Get
                                        // always supplying one.
                                        foreach (HistRtnIngrData objHistRtnIngrInPreMixData in objRtnInPreMix.RtnIngrDatas)
                                        {
                                            if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrInPreMixData.IngrID))
                                            {
                                                // This overload is given the premix entry from the
                                                // ration, the selected ingredient found inside the
                                                // premix, and the day's last tick.
                                                rc = Add(loopDateLastTick, objHistRtnIngrData, objHistRtnIngrInPreMixData, false);
                                                if (rc != EZRC.Successful)
                                                {
                                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                    rc = EZRC.Successful;
                                                }

                                            }
                                            else
                                            {
                                                #region Process PreMix Ingredients - PreMix Ingredient in PreMixes
                                                // An unselected inner ingredient is expanded only
                                                // when it is itself a premix, that is, when its
                                                // PreID is non-zero. Other unselected inner
                                                // ingredients are dropped.
                                                if (objHistRtnIngrInPreMixData.Ingr.PreID != 0)
                                                {
                                                    HistRtnData objPreMixInPreMix;
                                                    rc = HistRtnData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, objHistRtnIngrInPreMixData.Ingr.PreID, out objPreMixInPreMix);
                                                    if (rc != EZRC.Successful)
                                                    {
                                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                        rc = EZRC.Successful;
                                                    }
                                                    else
                                                    {
                                                        foreach (HistRtnIngrData objHistRtnIngrInPremixInPreMixData in objPreMixInPreMix.RtnIngrDatas)
                                                        {
                                                            if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrInPremixInPreMixData.IngrID))
                                                            {
                                                                // The four-argument overload gets the outer premix
                                                                // entry, the inner premix entry and the selected
                                                                // ingredient found two levels down.
                                                                rc = Add(loopDateLastTick, objHistRtnIngrData, objHistRtnIngrInPreMixData, objHistRtnIngrInPremixInPreMixData, false);
                                                                if (rc != EZRC.Successful)
                                                                {
                                                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                    rc = EZRC.Successful;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion Process PreMix Ingredients - PreMix Ingredient in PreMixes
                                            }
                                        }
                                        #endregion Process Premix Ingredients
                                    }
                                }
#endregion Process PreMix Ingredients - Rtn Info
                            }
                        }
                    }
                    #endregion Process Rtn Info, if _reqInfoAttrib.Contains(RequiredInfoDetail.BaseRtnInfo)|| _gettingRtnTrimmedData

                    #region Is Start Of Day Transition
                    // The out parameters overwrite these initial values. The assignments only
                    // satisfy definite assignment before the call.
                    DateTime realLoadDate = loopDate;
                    // GetRealLoadDates receives buildStart and buildEnd as passed in. The history
                    // reads in this method pass them through AdjBuildStart and AdjBuildEnd
                    // instead.
                    DateTime oriDate = loopDate;
                    // Unlike the other per-day steps, a failure here stops the whole summary and
                    // returns RequestNotSuccessful. Totals gathered so far are left partly filled.
                    rc = StartOfDayAdjustments.GetRealLoadDates(ezDB, buildStart, buildEnd, loopDateLastTick, out realLoadDate, out oriDate);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // The flag starts false for each day and is set at most once. Every
                    // NotStartOfDayAdj update for this day reads it.
                    bool is_StartOfDayAdjusted = false;

                    // A day counts as start-of-day adjusted when either the real load date or the
                    // original date falls on a different calendar day than the loop day. For such
                    // days the NotStartOfDayAdj totals get extra handling below.
                    if (realLoadDate.Date != loopDateLastTick.Date || oriDate.Date != loopDateLastTick.Date)
                    {
                        // Example: for the loop day the 10th, a realLoadDate of the 11th at 5:00
                        // AM marks the day as adjusted. A realLoadDate and oriDate both on the
                        // 10th leave it unadjusted. The flag decides whether this day's loads also
                        // feed the NotStartOfDayAdj totals directly.
                        is_StartOfDayAdjusted = true;
                    }
                    #endregion Is Start Of Day Transition

                    // The load step runs when any of these six flags is set. The usage and
                    // per-head steps inside it are reached only through this check, so UsageInfo
                    // or PerHdInfo on their own do not cause loads to be read.
                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.ActInfo) ||
                        _reqInfoAttrib.Contains(RequiredInfoDetail.DeliveryInfo) ||
                        _reqInfoAttrib.Contains(RequiredInfoDetail.DevInfo) ||
                        _reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo) ||
                        _reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo_NotStartOfDayAdj) ||
                        _reqInfoAttrib.Contains(RequiredInfoDetail.PremixMakingInfo))
                    {
                        ArrayList loadObjs;
                        // Reads the day's loads as of its last tick. The NotStartOfDayAdj pass
                        // further down reads them again through Get_NotStartAdjusted.
                        rc = HistLoadActData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, false, out loadObjs);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            // A failed load read skips the NotStartOfDayAdj pass, the targets and
                            // the deliveries for this day.
                            continue;
                        }
                        foreach (HistLoadActData objHistLoadActData in loadObjs)
                        {
                            // Each load must pass every non-null filter. A feeder matches if it is
                            // the load's feeder, its loading feeder, or its unloading feeder.
                            if ((rtnIDs == null || rtnIDs.Contains(objHistLoadActData.TgtRtnID)) &&
                                (loadIDs == null || loadIDs.Contains(objHistLoadActData.LoadID)) &&
                                (mixerIDs == null || mixerIDs.Contains(objHistLoadActData.MixerID)) &&
                                (feederIDs == null ||
                                feederIDs.Contains(objHistLoadActData.FeederID) ||
                                feederIDs.Contains(objHistLoadActData.FeederLoadingId) ||
                                feederIDs.Contains(objHistLoadActData.FeederUnloadingId))
                                )
                            {
                                // Controller responses are loaded on demand, only when they are
                                // requested and the load does not already have them. A failure
                                // here aborts the whole summary.
                                if (!objHistLoadActData.HasContRespData && _reqInfoAttrib.Contains(RequiredInfoDetail.ContRespInfo))
                                {
                                    List<ContResponseData> contRes = null;
                                    // contRes is not read after this call anywhere in this method.
                                    rc = objHistLoadActData.GetContRespDatas(ezDB, out contRes);
                                    if (rc != EZRC.Successful)
                                    {
                                        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return EZRC.RequestNotSuccessful;
                                    }
                                }
                                // Premix loads go to the premix-making totals and their own
                                // deviation handling. Other loads go to the mixed totals and, when
                                // the condition further down holds, to the unloading and usage
                                // pass.
                                if (objHistLoadActData.IsPremix)
                                {
                                    // Premix making and premix deviations are counted only when no
                                    // pen filter is active. Premix loads are not tied to pens, so
                                    // they are left out entirely when pens are filtered.
                                    if ((penIDsFromPenFdngCatLoad == null) &&
                                        (
                                        _reqInfoAttrib.Contains(RequiredInfoDetail.PremixMakingInfo) ||
                                        _reqInfoAttrib.Contains(RequiredInfoDetail.DevInfo)
                                        ))
                                    {
                                        // The outer test also lets DevInfo in on its own. This
                                        // inner test limits the made-premix totals to
                                        // PremixMakingInfo, while the loading-action loop below
                                        // still runs for deviations.
                                        if (_reqInfoAttrib.Contains(RequiredInfoDetail.PremixMakingInfo))
                                        {
                                            sRtn objRtn;
                                            // The ration for a premix load is looked up under the
                                            // negated LoadID, for example LoadID 12 uses ration
                                            // key -12. The ingredient that ration makes is then
                                            // used to test the ingredient filter.
                                            rc = CurrentRecs.GetCurrentRtnRec(ezDB, objHistLoadActData.LoadID * -1, out objRtn);
                                            if (rc != EZRC.Successful)
                                            {
                                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                rc = EZRC.Successful;
                                                // This continue moves to the next load. A premix
                                                // load whose ration or made ingredient cannot be
                                                // read therefore also skips its loading actions
                                                // below.
                                                continue;
                                            }

                                            HistIngrData objIngrData;
                                            // The made ingredient is read as of the day's last
                                            // tick. Its DmPerc, DmPerc_Comparative,
                                            // CostPerUnitDmFed and MCostPerUnitDmFed drive the
                                            // target re-costing below.
                                            rc = HistIngrData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, objRtn.ingrID, true, true, out objIngrData);
                                            if (rc != EZRC.Successful)
                                            {
                                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                rc = EZRC.Successful;
                                                continue;
                                            }
                                            // The made-premix totals are filtered by the
                                            // ingredient the premix makes, not by the ingredients
                                            // loaded into it. Example: a premix that makes
                                            // ingredient 40 counts only when 40 is selected or no
                                            // filter is set.
                                            if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objIngrData.IngrID))
                                            {
                                                // _hasData turns true only for a non-zero dry
                                                // amount. A zero load still adds its zero amounts to
                                                // the totals.
                                                if (objHistLoadActData.DmFedAct != 0)
                                                    _hasData = true;
                                                // The made totals add the amounts of the whole load,
                                                // taken from the load record itself, not from its
                                                // loading actions.
                                                _mixedPremixMade_DmfedAct += objHistLoadActData.DmFedAct;
                                                _mixedPremixMade_AsfedAct += objHistLoadActData.AsFedAct;
                                                _mixedPremixMade_AsfedAct_Comparative += objHistLoadActData.AsFedAct_Comparative;
                                                _mixedPremixMade_CostAct += objHistLoadActData.CostAct;
                                                _mixedPremixMade_McostAct += objHistLoadActData.MCostAct;
                                                // On an unadjusted day, the same amounts also go
                                                // into the NotStartOfDayAdj totals here. On adjusted
                                                // days those totals are filled by the later
                                                // Get_NotStartAdjusted pass instead.
                                                if (!is_StartOfDayAdjusted)
                                                {
                                                    _mixedPremixMade_NotStartOfDayAdj_DmfedAct += objHistLoadActData.DmFedAct;
                                                    _mixedPremixMade_NotStartOfDayAdj_AsfedAct += objHistLoadActData.AsFedAct;
                                                    _mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative += objHistLoadActData.AsFedAct_Comparative;
                                                    _mixedPremixMade_NotStartOfDayAdj_CostAct += objHistLoadActData.CostAct;
                                                    _mixedPremixMade_NotStartOfDayAdj_McostAct += objHistLoadActData.MCostAct;
                                                }
                                                // This re-costs the made premix at its target dry
                                                // matter. For example, 500 dry lbs at DmPerc 0.5
                                                // gives 1000 as-fed lbs. A DmPerc of zero or less
                                                // skips the step. A zero DmPerc_Comparative skips
                                                // only the comparative amount.
                                                if (_reqInfoAttrib.Contains(RequiredInfoDetail.UseTgtDmAndCostInfo) && objIngrData.DmPerc > 0)
                                                {
                                                    _mixedPremixMade_AtTgtDmAndCost_AsfedAct += objHistLoadActData.DmFedAct / objIngrData.DmPerc;
                                                    _mixedPremixMade_AtTgtDmAndCost_DmfedAct += objHistLoadActData.DmFedAct;
                                                    if (objIngrData.DmPerc_Comparative != 0)
                                                        _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative += objHistLoadActData.DmFedAct / objIngrData.DmPerc_Comparative;
                                                    // Costs at target are the dry amount times the
                                                    // per-unit dry cost. Example: 500 dry lbs at 0.2 per
                                                    // lb give 100. MCost is built the same way.
                                                    _mixedPremixMade_AtTgtDmAndCost_CostAct += objHistLoadActData.DmFedAct * objIngrData.CostPerUnitDmFed;
                                                    _mixedPremixMade_AtTgtDmAndCost_McostAct += objHistLoadActData.DmFedAct * objIngrData.MCostPerUnitDmFed;
                                                }
                                            }
                                        }
                                        #region LdingActDatas
                                        foreach (HistLdingActData objHistLdingActData in objHistLoadActData.HistLdingActDatas)
                                        {
                                            // Each loading action in a premix load must pass the
                                            // ingredient filter and then the feeder filter on its
                                            // own FeederID. A load admitted through its unloading
                                            // feeder can still have loading actions dropped here.
                                            if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                            {
                                                // Here an empty feeder list lets every action
                                                // through, the same as null.
                                                if ((feederIDs == null || feederIDs.Count == 0) || feederIDs.Contains(objHistLdingActData.FeederID))
                                                {
                                                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.PremixMakingInfo))
                                                    {
                                                        // For loading actions, _hasData depends on the
                                                        // as-fed amount, unlike the made-premix totals,
                                                        // which test the dry amount.
                                                        if (objHistLdingActData.AsFedAct != 0)
                                                            _hasData = true;
                                                        // Premix-making totals add what went into the premix
                                                        // load, one loading action at a time. The made
                                                        // totals above add the finished load as a whole.
                                                        _mixedPremixMaking_AsfedAct += objHistLdingActData.AsFedAct;
                                                        _mixedPremixMaking_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative;
                                                        _mixedPremixMaking_DmfedAct += objHistLdingActData.DmFedAct;
                                                        _mixedPremixMaking_CostAct += objHistLdingActData.CostAct;
                                                        _mixedPremixMaking_McostAct += objHistLdingActData.MCostAct;
                                                        if (!is_StartOfDayAdjusted)
                                                        {
                                                            _mixedPremixMaking_NotStartOfDayAdj_AsfedAct += objHistLdingActData.AsFedAct;
                                                            _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative;
                                                            _mixedPremixMaking_NotStartOfDayAdj_DmfedAct += objHistLdingActData.DmFedAct;
                                                            _mixedPremixMaking_NotStartOfDayAdj_CostAct += objHistLdingActData.CostAct;
                                                            _mixedPremixMaking_NotStartOfDayAdj_McostAct += objHistLdingActData.MCostAct;
                                                        }
                                                    }

                                                    // Premix deviations follow the same rules as in the
                                                    // non-premix branch below: absolute values, counting
                                                    // of non-exempt actions only, and alert counters
                                                    // whatever the exemption.
                                                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.DevInfo))
                                                    {
                                                        if (objHistLdingActData.DevExempt == 0)
                                                        {
                                                            // _actLoadDays records the distinct loads for each
                                                            // load date. It counts loads that have non-exempt
                                                            // deviation, not loading actions.
                                                            if (!_actLoadDays.ContainsKey(objHistLdingActData.HistLoadActData.Date))
                                                                _actLoadDays.Add(objHistLdingActData.HistLoadActData.Date, new Hashtable());
                                                            Hashtable ht = (Hashtable)_actLoadDays[objHistLdingActData.HistLoadActData.Date];
                                                            // Example: two non-exempt loading actions of load 12
                                                            // on the same date leave one key 12 under that date,
                                                            // while _numLdingActs_NonExempt rises by two.
                                                            if (!ht.ContainsKey(objHistLdingActData.LoadID))
                                                                ht.Add(objHistLdingActData.LoadID, 1);
                                                            
                                                            _hasData = true;
                                                            // Absolute values are summed so that over- and
                                                            // under-loading do not cancel out. For example, +20
                                                            // and -20 add up to 40, not 0.
                                                            _lding_AsFedDev += Math.Abs(objHistLdingActData.AsFedDev);
                                                            _lding_DmFedDev += Math.Abs(objHistLdingActData.DmFedDev);
                                                            _lding_CostDev += Math.Abs(objHistLdingActData.CostDev);
                                                            _lding_MCostDev += Math.Abs(objHistLdingActData.MCostDev);
                                                            _lding_AsFedPercDev += Math.Abs(objHistLdingActData.AsFedPercDev);
                                                            _lding_DmFedPercDev += Math.Abs(objHistLdingActData.DmFedPercDev);
                                                            _lding_CostPercDev += Math.Abs(objHistLdingActData.CostPercDev);
                                                            _lding_MCostPercDev += Math.Abs(objHistLdingActData.MCostPercDev);

                                                            // This counter moves in step with the absolute
                                                            // deviation sums above, since both run only for
                                                            // non-exempt actions.
                                                            ++_numLdingActs_NonExempt;
                                                        }
                                                        // The excess-of-tolerance and alert counters sit
                                                        // outside the DevExempt check, so exempt loading
                                                        // actions still add to them.
                                                        if (objHistLdingActData.AsFedDev_ExcessOfTolerance > 0)
                                                        {
                                                            // Each alert block adds one to its action counter
                                                            // and adds the action's amount to a matching total,
                                                            // so each counter is the number of actions behind
                                                            // its total.
                                                            ++_excessAsFedDev_NumLdingActs;
                                                            _excessAsFedDev_TtlExcessAsFedLbs += objHistLdingActData.AsFedDev_ExcessOfTolerance;
                                                            _excessAsFedDev_TtlExcessCost += objHistLdingActData.AsFedDev_ExcessOfTolerance_Cost;
                                                            _excessAsFedDev_TtlExcessMcost += objHistLdingActData.AsFedDev_ExcessOfTolerance_MCost;
                                                        }
                                                        // The percent-deviation alert carries four excess
                                                        // totals, in cost, MCost, as-fed pounds and dry
                                                        // pounds. The as-fed and dry alerts carry three
                                                        // each.
                                                        if (objHistLdingActData.AsFedPercDev_ExcessOfTolerance > 0)
                                                        {
                                                            ++_excessPercDev_Perc_NumLdingActs;
                                                            _excessPercDev_Perc_TtlExcessCost += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_Cost;
                                                            _excessPercDev_Perc_TtlExcessMcost += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_MCost;
                                                            _excessPercDev_Perc_TtlExcessAsFedLbs += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_AsFedLbs;
                                                            _excessPercDev_Perc_TtlExcessDmFedLbs += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_DmFedLbs;
                                                        }
                                                        if (objHistLdingActData.DmFedDev_ExcessOfTolerance > 0)
                                                        {
                                                            ++_excessDmFedDev_NumLdingActs;
                                                            _excessDmFedDev_TtlExcessDmFedLbs += objHistLdingActData.DmFedDev_ExcessOfTolerance;
                                                            _excessDmFedDev_TtlExcessCost += objHistLdingActData.DmFedDev_ExcessOfTolerance_Cost;
                                                            _excessDmFedDev_TtlExcessMcost += objHistLdingActData.DmFedDev_ExcessOfTolerance_MCost;
                                                        }
                                                        if (objHistLdingActData.AlertAmt_Transition_MaxPerAction > 0)
                                                        {
                                                            ++_alertAmt_Transition_NumLdingActs;
                                                            _alertAmt_Transition_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_Transition_MaxPerAction;
                                                        }
                                                        if (objHistLdingActData.AlertAmt_WtSim_MaxPerAction > 0)
                                                        {
                                                            ++_alertAmt_WtSim_NumLdingActs;
                                                            _alertAmt_WtSim_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_WtSim_MaxPerAction;
                                                        }
                                                        if (objHistLdingActData.AlertAmt_EarlyLding_MaxPerAction > 0)
                                                        {
                                                            ++_alertAmt_EarlyLding_NumLdingActs;
                                                            _alertAmt_EarlyLding_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_EarlyLding_MaxPerAction;
                                                        }
                                                        if (objHistLdingActData.AlertAmt_LdingRate_MaxPerAction > 0)
                                                        {
                                                            // The loading-rate alert is only counted. Unlike the
                                                            // other alerts, no amount is summed for it.
                                                            ++_alertAmt_LdingRate_NumLdingActs;
                                                        }
                                                        if (objHistLdingActData.AlertAmt_Movement_MaxPerAction > 0)
                                                        {
                                                            ++_alertAmt_Movement_NumLdingActs;
                                                            _alertAmt_Movement_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_Movement_MaxPerAction;
                                                        }
                                                        if (objHistLdingActData.TransitionTimeSecs > 0)
                                                        {
                                                            // This counter covers loading actions with a
                                                            // positive TransitionTimeSecs, the same actions
                                                            // whose seconds go into _transitionTimeSecs.
                                                            ++_numLdingActs_WithContResp;
                                                            _transitionTimeSecs += objHistLdingActData.TransitionTimeSecs;
                                                        }
                                                        if (objHistLdingActData.Movement_MaxPerAction > 0)
                                                        {
                                                            // Movement amounts are summed without a counter of
                                                            // their own.
                                                            _movement_TtlLbs += objHistLdingActData.Movement_MaxPerAction;
                                                        }
                                                        // Loading actions without a recorded duration are
                                                        // left out of both the time total and the amounts
                                                        // paired with it. Both sides of any rate built from
                                                        // them therefore cover the same actions.
                                                        if (objHistLdingActData.Time.TotalSeconds > 0)
                                                        {
                                                            // Example: one action of 60 s with 1000 as-fed lbs
                                                            // and one with no time and 500 lbs leave _lding_Time
                                                            // at 60 s and _lding_AsFedActWithTime at 1000.
                                                            _lding_Time += objHistLdingActData.Time;
                                                            _lding_AsFedActWithTime += objHistLdingActData.AsFedAct;
                                                            _lding_DmFedActWithTime += objHistLdingActData.DmFedAct;
                                                            _lding_CostActWithTime += objHistLdingActData.CostAct;
                                                            _lding_MCostActWithTime += objHistLdingActData.MCostAct;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        #endregion LdingActDatas
                                    }
                                }
                                else
                                {
                                    #region LdingActDatas
                                    // Non-premix loads: each loading action is tested on its own
                                    // FeederID first and then on its ingredient. Both must pass,
                                    // so the order does not change the result.
                                    foreach (HistLdingActData objHistLdingActData in objHistLoadActData.HistLdingActDatas)
                                    {
                                        if ((feederIDs == null || feederIDs.Count == 0) || feederIDs.Contains(objHistLdingActData.FeederID))
                                        {
                                            if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                            {
                                                // Without a pen filter, mixed amounts come straight
                                                // from the loading actions. With a pen filter, they
                                                // come from the unloading branch below instead,
                                                // scaled by each pen's share.
                                                if (_reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo) && penIDsFromPenFdngCatLoad == null)
                                                {
                                                    // _hasData turns true only for a non-zero as-fed
                                                    // amount. Zero actions still add their zeros.
                                                    if (objHistLdingActData.AsFedAct != 0)
                                                        _hasData = true;
                                                    _mixedNonPremix_AsfedAct += objHistLdingActData.AsFedAct;
                                                    _mixedNonPremix_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative;
                                                    _mixedNonPremix_DmfedAct += objHistLdingActData.DmFedAct;
                                                    _mixedNonPremix_CostAct += objHistLdingActData.CostAct;
                                                    _mixedNonPremix_McostAct += objHistLdingActData.MCostAct;
                                                    // Unadjusted days feed the NotStartOfDayAdj totals
                                                    // here, the same rule as for premix totals.
                                                    if (!is_StartOfDayAdjusted)
                                                    {
                                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct += objHistLdingActData.AsFedAct;
                                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative;
                                                        _mixedNonPremix_NotStartOfDayAdj_DmfedAct += objHistLdingActData.DmFedAct;
                                                        _mixedNonPremix_NotStartOfDayAdj_CostAct += objHistLdingActData.CostAct;
                                                        _mixedNonPremix_NotStartOfDayAdj_McostAct += objHistLdingActData.MCostAct;
                                                    }
                                                }
                                                // Deviation and alert figures come straight from the
                                                // loading actions only when no pen filter is set.
                                                // With a pen filter, they are taken from the
                                                // unloading pass, scaled by each pen's share.
                                                if (_reqInfoAttrib.Contains(RequiredInfoDetail.DevInfo) && penIDsFromPenFdngCatLoad == null)
                                                {
                                                    if (objHistLdingActData.DevExempt == 0)
                                                    {
                                                        if (!_actLoadDays.ContainsKey(objHistLdingActData.HistLoadActData.Date))
                                                            _actLoadDays.Add(objHistLdingActData.HistLoadActData.Date, new Hashtable());
                                                        Hashtable ht = (Hashtable)_actLoadDays[objHistLdingActData.HistLoadActData.Date];
                                                        if (!ht.ContainsKey(objHistLdingActData.LoadID))
                                                            ht.Add(objHistLdingActData.LoadID, 1);


                                                        _hasData = true;
                                                        _lding_AsFedDev += Math.Abs(objHistLdingActData.AsFedDev);
                                                        _lding_DmFedDev += Math.Abs(objHistLdingActData.DmFedDev);
                                                        _lding_CostDev += Math.Abs(objHistLdingActData.CostDev);
                                                        _lding_MCostDev += Math.Abs(objHistLdingActData.MCostDev);
                                                        _lding_AsFedPercDev += Math.Abs(objHistLdingActData.AsFedPercDev);
                                                        _lding_DmFedPercDev += Math.Abs(objHistLdingActData.DmFedPercDev);
                                                        _lding_CostPercDev += Math.Abs(objHistLdingActData.CostPercDev);
                                                        _lding_MCostPercDev += Math.Abs(objHistLdingActData.MCostPercDev);

                                                        ++_numLdingActs_NonExempt;
                                                    }
                                                    // As in the premix branch, the excess and alert
                                                    // counters below sit outside the DevExempt check.
                                                    if (objHistLdingActData.AsFedDev_ExcessOfTolerance > 0)
                                                    {
                                                        ++_excessAsFedDev_NumLdingActs;
                                                        _excessAsFedDev_TtlExcessAsFedLbs += objHistLdingActData.AsFedDev_ExcessOfTolerance;
                                                        _excessAsFedDev_TtlExcessCost += objHistLdingActData.AsFedDev_ExcessOfTolerance_Cost;
                                                        _excessAsFedDev_TtlExcessMcost += objHistLdingActData.AsFedDev_ExcessOfTolerance_MCost;
                                                    }
                                                    if (objHistLdingActData.AsFedPercDev_ExcessOfTolerance > 0)
                                                    {
                                                        ++_excessPercDev_Perc_NumLdingActs;
                                                        _excessPercDev_Perc_TtlExcessCost += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_Cost;
                                                        _excessPercDev_Perc_TtlExcessMcost += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_MCost;
                                                        _excessPercDev_Perc_TtlExcessAsFedLbs += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_AsFedLbs;
                                                        _excessPercDev_Perc_TtlExcessDmFedLbs += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_DmFedLbs;
                                                    }
                                                    if (objHistLdingActData.DmFedDev_ExcessOfTolerance > 0)
                                                    {
                                                        ++_excessDmFedDev_NumLdingActs;
                                                        _excessDmFedDev_TtlExcessDmFedLbs += objHistLdingActData.DmFedDev_ExcessOfTolerance;
                                                        _excessDmFedDev_TtlExcessCost += objHistLdingActData.DmFedDev_ExcessOfTolerance_Cost;
                                                        _excessDmFedDev_TtlExcessMcost += objHistLdingActData.DmFedDev_ExcessOfTolerance_MCost;
                                                    }
                                                    if (objHistLdingActData.AlertAmt_Transition_MaxPerAction > 0)
                                                    {
                                                        ++_alertAmt_Transition_NumLdingActs;
                                                        _alertAmt_Transition_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_Transition_MaxPerAction;
                                                    }
                                                    if (objHistLdingActData.AlertAmt_WtSim_MaxPerAction > 0)
                                                    {
                                                        ++_alertAmt_WtSim_NumLdingActs;
                                                        _alertAmt_WtSim_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_WtSim_MaxPerAction;
                                                    }
                                                    if (objHistLdingActData.AlertAmt_EarlyLding_MaxPerAction > 0)
                                                    {
                                                        ++_alertAmt_EarlyLding_NumLdingActs;
                                                        _alertAmt_EarlyLding_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_EarlyLding_MaxPerAction;
                                                    }
                                                    if (objHistLdingActData.AlertAmt_LdingRate_MaxPerAction > 0)
                                                    {
                                                        ++_alertAmt_LdingRate_NumLdingActs;
                                                    }
                                                    if (objHistLdingActData.AlertAmt_Movement_MaxPerAction > 0)
                                                    {
                                                        ++_alertAmt_Movement_NumLdingActs;
                                                        _alertAmt_Movement_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_Movement_MaxPerAction;
                                                    }
                                                    if (objHistLdingActData.TransitionTimeSecs > 0)
                                                    {
                                                        ++_numLdingActs_WithContResp;
                                                        _transitionTimeSecs += objHistLdingActData.TransitionTimeSecs;
                                                    }
                                                    if (objHistLdingActData.Movement_MaxPerAction > 0)
                                                    {
                                                        _movement_TtlLbs += objHistLdingActData.Movement_MaxPerAction;
                                                    }
                                                    if (objHistLdingActData.Time.TotalSeconds > 0)
                                                    {
                                                        _lding_Time += objHistLdingActData.Time;
                                                        _lding_AsFedActWithTime += objHistLdingActData.AsFedAct;
                                                        _lding_DmFedActWithTime += objHistLdingActData.DmFedAct;
                                                        _lding_CostActWithTime += objHistLdingActData.CostAct;
                                                        _lding_MCostActWithTime += objHistLdingActData.MCostAct;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    #endregion LdingActDatas
                                    // Because && binds tighter than ||, this condition reads as
                                    // (pen filter and (DevInfo or MixedInfo)) or UsageInfo. Usage
                                    // info alone is enough to enter, even without a pen filter.
                                    if (penIDsFromPenFdngCatLoad != null && 
                                        (_reqInfoAttrib.Contains(RequiredInfoDetail.DevInfo) ||
                                        _reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo)) ||
                                        _reqInfoAttrib.Contains(RequiredInfoDetail.UsageInfo)
                                        )
                                    {
                                        #region HistUnldingActDatas
                                        // This flag lets the alert and excess counters be applied
                                        // at most once per load. Without it, a load unloaded to
                                        // several pens would repeat them for every pen and
                                        // ingredient.
                                        bool bProcessedAlertAmts = false;
                                        // The unloadings of this load are visited in turn. Each
                                        // must pass the feeder filter on its own FeederID and then
                                        // the pen filter.
                                        foreach (HistUnldingActData objHistUnldingActData in objHistLoadActData.HistUnldingActDatas)
                                        {
                                            // An empty feeder list lets every unloading through,
                                            // as it does for loading actions.
                                            if ((feederIDs == null || feederIDs.Count == 0) || feederIDs.Contains(objHistUnldingActData.FeederID))
                                            {
                                                // Without a pen filter every unloading passes. Given
                                                // the entry condition, that happens only when
                                                // UsageInfo is set.
                                                if (penIDsFromPenFdngCatLoad == null || penIDsFromPenFdngCatLoad.Contains(objHistUnldingActData.PenID))
                                                {
                                                    // Pen-share amounts are computed only with a pen
                                                    // filter. Without one, the unloading reaches only
                                                    // the usage step below.
                                                    if (penIDsFromPenFdngCatLoad != null)
                                                    {
                                                        #region ActPen
                                                        // The pen-share replay runs for DevInfo or
                                                        // MixedInfo. UsageInfo alone skips it and goes
                                                        // straight to the usage step.
                                                        if (_reqInfoAttrib.Contains(RequiredInfoDetail.DevInfo) ||
                                                            _reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo))
                                                        {
                                                            // The loading actions come from the load that owns
                                                            // this unloading, reached through HistLoadActData.
                                                            // Each selected pen that received part of the load
                                                            // replays the same actions at its own share.
                                                            // Example: 1000 lbs of one ingredient unloaded 0.25
                                                            // to pen A and 0.75 to pen B, both selected, adds
                                                            // 250 and 750, which is 1000 in all.
                                                            foreach (HistLdingActData objHistLdingActData in objHistUnldingActData.HistLoadActData.HistLdingActDatas)
                                                            {
                                                                // Only selected ingredients are replayed for the
                                                                // pen. With no ingredient list, every loading action
                                                                // is replayed.
                                                                if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                                                {
                                                                    // This is the unloading's share of the load's as-fed
                                                                    // amount. For example, 0.25 means a quarter of each
                                                                    // loading amount and deviation is charged to this
                                                                    // pen.
                                                                    double percOfLoad = objHistUnldingActData.AsFedAct_PercOfLoad;
                                                                    if (objHistLdingActData.DevExempt == 0)
                                                                    {
                                                                        // _actLoadDays is keyed by the load's date and holds
                                                                        // each LoadID once per date, however many pens or
                                                                        // actions repeat it.
                                                                        if (!_actLoadDays.ContainsKey(objHistUnldingActData.HistLoadActData.Date))
                                                                            _actLoadDays.Add(objHistUnldingActData.HistLoadActData.Date, new Hashtable());
                                                                        Hashtable ht = (Hashtable)_actLoadDays[objHistUnldingActData.HistLoadActData.Date];
                                                                        if (!ht.ContainsKey(objHistUnldingActData.LoadID))
                                                                            ht.Add(objHistUnldingActData.LoadID, 1);
                                                                        
                                                                        _hasData = true;
                                                                        // Example: a loading deviation of -40 lbs with a pen
                                                                        // share of 0.25 adds 10 to _lding_AsFedDev.
                                                                        _lding_AsFedDev += Math.Abs(objHistLdingActData.AsFedDev) * percOfLoad;
                                                                        _lding_DmFedDev += Math.Abs(objHistLdingActData.DmFedDev) * percOfLoad;
                                                                        _lding_CostDev += Math.Abs(objHistLdingActData.CostDev) * percOfLoad;
                                                                        _lding_MCostDev += Math.Abs(objHistLdingActData.MCostDev) * percOfLoad;
                                                                        // Percent deviations are not scaled by percOfLoad,
                                                                        // because a percentage is the same whatever share of
                                                                        // the load is taken.
                                                                        _lding_AsFedPercDev += Math.Abs(objHistLdingActData.AsFedPercDev);
                                                                        _lding_DmFedPercDev += Math.Abs(objHistLdingActData.DmFedPercDev);
                                                                        _lding_CostPercDev += Math.Abs(objHistLdingActData.CostPercDev);
                                                                        _lding_MCostPercDev += Math.Abs(objHistLdingActData.MCostPercDev);
                                                                        // The count rises once per selected unloading for
                                                                        // each non-exempt action. A load split over two
                                                                        // selected pens, both passing the filters, therefore
                                                                        // counts each of its actions twice, while its scaled
                                                                        // deviations are divided by share.
                                                                        ++_numLdingActs_NonExempt;
                                                                    }

                                                                    // Mixed amounts are added here for DevInfo as well
                                                                    // as MixedInfo, since either flag opens this block.
                                                                    _mixedNonPremix_AsfedAct += objHistLdingActData.AsFedAct * percOfLoad;
                                                                    _mixedNonPremix_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative * percOfLoad;
                                                                    _mixedNonPremix_DmfedAct += objHistLdingActData.DmFedAct * percOfLoad;
                                                                    _mixedNonPremix_CostAct += objHistLdingActData.CostAct * percOfLoad;
                                                                    _mixedNonPremix_McostAct += objHistLdingActData.MCostAct * percOfLoad;
                                                                    // On unadjusted days, the scaled amounts also go
                                                                    // into the NotStartOfDayAdj totals, as in the path
                                                                    // without a pen filter.
                                                                    if (!is_StartOfDayAdjusted)
                                                                    {
                                                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct += objHistLdingActData.AsFedAct * percOfLoad;
                                                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative * percOfLoad;
                                                                        _mixedNonPremix_NotStartOfDayAdj_DmfedAct += objHistLdingActData.DmFedAct * percOfLoad;
                                                                        _mixedNonPremix_NotStartOfDayAdj_CostAct += objHistLdingActData.CostAct * percOfLoad;
                                                                        _mixedNonPremix_NotStartOfDayAdj_McostAct += objHistLdingActData.MCostAct * percOfLoad;
                                                                    }

                                                                    // bProcessedAlertAmts is declared inside the
                                                                    // per-load block, so it starts false again for each
                                                                    // load.
                                                                    if (!bProcessedAlertAmts)
                                                                    {
                                                                        if (objHistLdingActData.AsFedDev_ExcessOfTolerance > 0)
                                                                        {
                                                                            ++_excessAsFedDev_NumLdingActs;
                                                                            _excessAsFedDev_TtlExcessAsFedLbs += objHistLdingActData.AsFedDev_ExcessOfTolerance;
                                                                            _excessAsFedDev_TtlExcessCost += objHistLdingActData.AsFedDev_ExcessOfTolerance_Cost;
                                                                            _excessAsFedDev_TtlExcessMcost += objHistLdingActData.AsFedDev_ExcessOfTolerance_MCost;
                                                                        }
                                                                        if (objHistLdingActData.AsFedPercDev_ExcessOfTolerance > 0)
                                                                        {
                                                                            ++_excessPercDev_Perc_NumLdingActs;
                                                                            _excessPercDev_Perc_TtlExcessCost += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_Cost;
                                                                            _excessPercDev_Perc_TtlExcessMcost += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_MCost;
                                                                            _excessPercDev_Perc_TtlExcessAsFedLbs += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_AsFedLbs;
                                                                            _excessPercDev_Perc_TtlExcessDmFedLbs += objHistLdingActData.AsFedPercDev_ExcessOfTolerance_DmFedLbs;
                                                                        }
                                                                        if (objHistLdingActData.DmFedDev_ExcessOfTolerance > 0)
                                                                        {
                                                                            ++_excessDmFedDev_NumLdingActs;
                                                                            _excessDmFedDev_TtlExcessDmFedLbs += objHistLdingActData.DmFedDev_ExcessOfTolerance;
                                                                            _excessDmFedDev_TtlExcessCost += objHistLdingActData.DmFedDev_ExcessOfTolerance_Cost;
                                                                            _excessDmFedDev_TtlExcessMcost += objHistLdingActData.DmFedDev_ExcessOfTolerance_MCost;
                                                                        }
                                                                        if (objHistLdingActData.AlertAmt_Transition_MaxPerAction > 0)
                                                                        {
                                                                            ++_alertAmt_Transition_NumLdingActs;
                                                                            _alertAmt_Transition_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_Transition_MaxPerAction;
                                                                        }
                                                                        if (objHistLdingActData.AlertAmt_WtSim_MaxPerAction > 0)
                                                                        {
                                                                            ++_alertAmt_WtSim_NumLdingActs;
                                                                            _alertAmt_WtSim_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_WtSim_MaxPerAction;
                                                                        }
                                                                        if (objHistLdingActData.AlertAmt_EarlyLding_MaxPerAction > 0)
                                                                        {
                                                                            ++_alertAmt_EarlyLding_NumLdingActs;
                                                                            _alertAmt_EarlyLding_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_EarlyLding_MaxPerAction;
                                                                        }
                                                                        if (objHistLdingActData.AlertAmt_LdingRate_MaxPerAction > 0)
                                                                        {
                                                                            ++_alertAmt_LdingRate_NumLdingActs;
                                                                        }
                                                                        if (objHistLdingActData.AlertAmt_Movement_MaxPerAction > 0)
                                                                        {
                                                                            ++_alertAmt_Movement_NumLdingActs;
                                                                            _alertAmt_Movement_TtlOf_MaxPerActions += objHistLdingActData.AlertAmt_Movement_MaxPerAction;
                                                                        }
                                                                        if (objHistLdingActData.TransitionTimeSecs > 0)
                                                                        {
                                                                            ++_numLdingActs_WithContResp;
                                                                            // Transition seconds are scaled by the pen's share
                                                                            // and rounded to an int. For example, 90 s × 0.25
                                                                            // gives 22.5, which rounds to 22 under banker's
                                                                            // rounding.
                                                                            _transitionTimeSecs += Convert.ToInt32(objHistLdingActData.TransitionTimeSecs*percOfLoad);
                                                                        }
                                                                        // Movement amounts are added in full here, without
                                                                        // the pen share, unlike the transition seconds
                                                                        // above.
                                                                        if (objHistLdingActData.Movement_MaxPerAction > 0)
                                                                        {
                                                                            _movement_TtlLbs += objHistLdingActData.Movement_MaxPerAction;
                                                                        }
                                                                        bProcessedAlertAmts = true;
                                                                    }
                                                                    // Time and the amounts paired with it are scaled by
                                                                    // the same share, so their ratio stays the same as
                                                                    // for the whole action, apart from rounding.
                                                                    if (objHistLdingActData.Time.TotalSeconds > 0)
                                                                    {
                                                                        percOfLoad = objHistUnldingActData.AsFedAct_PercOfLoad;
                                                                        // Ticks are scaled through a double and rounded back
                                                                        // to a long. For example, a 10 s load at 0.3 gives 3
                                                                        // s.
                                                                        double newTicks = (objHistLdingActData.Time.Ticks*percOfLoad);
                                                                        _lding_Time += new TimeSpan(Convert.ToInt64(newTicks));
                                                                        _lding_AsFedActWithTime += objHistLdingActData.AsFedAct * percOfLoad;
                                                                        _lding_DmFedActWithTime += objHistLdingActData.DmFedAct * percOfLoad;
                                                                        _lding_CostActWithTime += objHistLdingActData.CostAct * percOfLoad;
                                                                        _lding_MCostActWithTime += objHistLdingActData.MCostAct * percOfLoad;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        #endregion ActPen
                                                    }
                                                    // When no ingredient filter is set, usage is the
                                                    // whole unloaded amount. Otherwise it is split per
                                                    // ingredient using each loading action's share of
                                                    // the ration.
                                                    if (ingrIDsFromIngrCatLoad == null)
                                                    {
                                                        #region Usage Info
                                                        // The UsageInfo check is needed because this block
                                                        // is also entered for DevInfo or MixedInfo when a
                                                        // pen filter is set. Without it, those runs would
                                                        // add usage here.
                                                        if (_reqInfoAttrib.Contains(RequiredInfoDetail.UsageInfo))
                                                        {
                                                            if (objHistUnldingActData.AsFedAct != 0)
                                                                _hasData = true;
                                                            // With no ingredient filter, the selected totals and
                                                            // the all-ingredient totals receive the same
                                                            // unloaded dry, cost and MCost amounts.
                                                            _usageAsfedAct += objHistUnldingActData.AsFedAct;
                                                            _usageAsfedAct_Comparative += objHistUnldingActData.AsFedAct_Comparative;
                                                            _usageDmfedAct += objHistUnldingActData.DmFedAct;
                                                            _usageCostAct += objHistUnldingActData.CostAct;
                                                            _usageMcostAct += objHistUnldingActData.MCostAct;
                                                            _usageDmfedAct_AllIngrs += objHistUnldingActData.DmFedAct;
                                                            _usageCostAct_AllIngrs += objHistUnldingActData.CostAct;
                                                            _usageMcostAct_AllIngrs += objHistUnldingActData.MCostAct;

                                                            // useRfslSpread is passed as the last flag to the
                                                            // pen lookups below.
                                                            bool useRfslSpread = _reqInfoAttrib.Contains(RequiredInfoDetail.SpreadRfsl);

                                                            // Per-head handling adds the count-adjusted totals
                                                            // and records one head count per pen and date.
                                                            if (_reqInfoAttrib.Contains(RequiredInfoDetail.PerHdInfo))
                                                            {
                                                                // penCount starts as the count recorded on the
                                                                // unloading. If the lookup below fails it keeps that
                                                                // value, so the adjustment factor is one. Example: a
                                                                // recorded count of 100 with a failed lookup gives
                                                                // 1000 / 100 × 100 = 1000.
                                                                int penCount = objHistUnldingActData.PenCount;
                                                                
                                                                // penCountDate starts as the unloading's own Date.
                                                                // Refusal pickups and manually made loads keep it.
                                                                DateTime penCountDate = objHistUnldingActData.Date;
                                                                // Refusal pickups and manually made loads keep their
                                                                // own date. Other loads use the start-of-day
                                                                // adjusted date to find the pen's head count.
                                                                if (objHistUnldingActData.LoadType != LoadType.GetRfsl &&
                                                                    objHistUnldingActData.ActLoadStatus != ActLoadStatus.ManualMade &&
                                                                    StartOfDayAdjustments.RecsExist
                                                                    )
                                                                {
                                                                    // The load's DateTime is mapped to its start-of-day
                                                                    // adjusted date. On failure, the unloading's own
                                                                    // date is used, as for refusal and manual loads.
                                                                    rc = StartOfDayAdjustments.GetLoadDateAdjustment(_ezDB, objHistUnldingActData.HistLoadActData.DateTime, out penCountDate);
                                                                    if (rc != EZRC.Successful)
                                                                    {
                                                                        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to obtain LoadDateAdjustment from StartOfDayAdjustments.", EZErrorLevel.cCritical);
                                                                        rc = EZRC.Successful;
                                                                        penCountDate = objHistUnldingActData.Date;
                                                                    }
                                                                }
                                                                HistPenData objHistPenData;
                                                                // When the adjusted date falls after the build
                                                                // window, the window is stretched to that date so
                                                                // the pen record can still be found.
                                                                if (penCountDate > AdjBuildEnd(buildEnd))
                                                                {
                                                                    // Example: the build window ends on the 31st and
                                                                    // penCountDate is the 1st of the following month at
                                                                    // 6:00 AM. The pen is read with the window ending at
                                                                    // penCountDate instead of AdjBuildEnd.
                                                                    rc = HistPenData.Get(AdjBuildStart(buildStart), penCountDate, _ezDB, penCountDate, objHistUnldingActData.PenID, true, useRfslSpread, out objHistPenData);
                                                                    
                                                                }
                                                                else
                                                                {
                                                                    rc = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), _ezDB, penCountDate, objHistUnldingActData.PenID, true, useRfslSpread, out objHistPenData);
                                                                }
                                                                // On success, penCount becomes the looked-up head
                                                                // count. On failure, the recorded count stays.
                                                                if (rc == EZRC.Successful)
                                                                {
                                                                    penCount = objHistPenData.Count;
                                                                }
                                                                else
                                                                {
                                                                    _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to get day count for count adjusted calculations.", EZErrorLevel.cCritical);
                                                                    rc = EZRC.Successful;
                                                                }
                                                                // The first head count seen for each pen on each
                                                                // date is kept. Later unloadings for the same pen
                                                                // and date do not replace it.
                                                                if (!_usageActPens.ContainsKey(penCountDate))
                                                                {
                                                                    // _usageActPens is keyed by the full penCountDate
                                                                    // value, time included, and then by PenID. The
                                                                    // stored value is the head count.
                                                                    _usageActPens.Add(penCountDate, new Hashtable());
                                                                }
                                                                Hashtable eachPen = (Hashtable)_usageActPens[penCountDate];
                                                                if (!eachPen.ContainsKey(objHistUnldingActData.PenID))
                                                                    eachPen.Add(objHistUnldingActData.PenID, penCount);


                                                                // This rescales usage from the count recorded at
                                                                // unloading to the looked-up count. For example,
                                                                // 1000 lbs at 100 head with a looked-up count of 80
                                                                // gives 800. A recorded count of zero skips it, and
                                                                // a count of -1 is used as it stands.
                                                                if (objHistUnldingActData.PenCount != 0)
                                                                {

                                                                    //Per CEO's request (Nov 11, 2011) - use -1 pen count adjustment when -1 is the count.
                                                                    if (objHistUnldingActData.AsFedAct != 0)
                                                                        _hasData = true;
                                                                    _usageAsfedAct_CntAdj += (objHistUnldingActData.AsFedAct / objHistUnldingActData.PenCount) * penCount;
                                                                    _usageAsfedAct_CntAdj_Comparative += (objHistUnldingActData.AsFedAct_Comparative / objHistUnldingActData.PenCount) * penCount;
                                                                    _usageDmfedAct_CntAdj += (objHistUnldingActData.DmFedAct / objHistUnldingActData.PenCount) * penCount;
                                                                    _usageCostAct_CntAdj += (objHistUnldingActData.CostAct / objHistUnldingActData.PenCount) * penCount;
                                                                    _usageMcostAct_CntAdj += (objHistUnldingActData.MCostAct / objHistUnldingActData.PenCount) * penCount;
                                                                }
                                                            }
                                                        }
                                                        #endregion Usage Info
                                                    }
                                                    else 
                                                    {
                                                        #region Ingredients from ingredient category was selected
                                                        // asFedAct_comparative is reused for each loading
                                                        // action and reset to zero before each use.
                                                        double asFedAct_comparative = 0;
                                                        // Loading actions here are tested only by
                                                        // ingredient, and only further in. There is no
                                                        // feeder test on them in this loop.
                                                        foreach (HistLdingActData objHistLdingActData in objHistUnldingActData.HistLoadActData.HistLdingActDatas)
                                                        {
                                                            // The unloaded amount is split by this ingredient's
                                                            // share of the ration. For example, 2000 lbs
                                                            // unloaded × 0.15 gives 300 lbs.
                                                            double ratioForUnloadAct_AsFed = objHistUnldingActData.AsFedAct * objHistLdingActData.PercOfAsFedActRtn;
                                                            // The dry share uses PercOfDmFedActRtn, separately
                                                            // from the as-fed share. Example: 1200 dry lbs × 0.2
                                                            // give 240.
                                                            double ratioForUnloadAct_DmFed = objHistUnldingActData.DmFedAct * objHistLdingActData.PercOfDmFedActRtn;
                                                            asFedAct_comparative = 0;
                                                            // When there is no comparative dry matter, the
                                                            // comparative as-fed amount stays zero instead of
                                                            // dividing by zero.
                                                            if (objHistLdingActData.Ingr.DmPerc_Comparative != 0)
                                                            {
                                                                // Example: 240 dry lbs with a comparative DmPerc of
                                                                // 0.8 give 300 comparative as-fed lbs.
                                                                asFedAct_comparative = ratioForUnloadAct_DmFed / objHistLdingActData.Ingr.DmPerc_Comparative;
                                                            }
                                                            // Costs are built from the dry share, not from the
                                                            // loading action's own cost. Example: 240 dry lbs at
                                                            // 0.1 per unit give 24.
                                                            double costAct = ratioForUnloadAct_DmFed * objHistLdingActData.Ingr.CostPerUnitDmFed;
                                                            double mcostAct = ratioForUnloadAct_DmFed * objHistLdingActData.Ingr.MCostPerUnitDmFed;

                                                            // The all-ingredient totals take every ingredient in
                                                            // the load, selected or not. They give the base for
                                                            // the selected ingredients' share.
                                                            _usageAsfedAct_AllIngrs_Comparative += asFedAct_comparative;
                                                            _usageDmfedAct_AllIngrs += ratioForUnloadAct_DmFed;
                                                            _usageCostAct_AllIngrs += costAct;
                                                            _usageMcostAct_AllIngrs += mcostAct;

                                                            if (ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                                            {
                                                                // _hasData tests the loading action's own amount,
                                                                // not the split share.
                                                                if (objHistLdingActData.AsFedAct != 0)
                                                                    _hasData = true;
                                                                // The selected totals take the same split amounts
                                                                // that went into the all-ingredient totals just
                                                                // above.
                                                                _usageAsfedAct += ratioForUnloadAct_AsFed;
                                                                _usageAsfedAct_Comparative += asFedAct_comparative;
                                                                _usageDmfedAct += ratioForUnloadAct_DmFed;
                                                                _usageCostAct += costAct;
                                                                _usageMcostAct += mcostAct;

                                                                bool useRfslSpread = _reqInfoAttrib.Contains(RequiredInfoDetail.SpreadRfsl);

                                                                // The per-head step runs once for each selected
                                                                // ingredient of each unloading. _usageActPens keeps
                                                                // only the first count per pen and date, so repeats
                                                                // leave it unchanged.
                                                                if (_reqInfoAttrib.Contains(RequiredInfoDetail.PerHdInfo))
                                                                {
                                                                    int penCount = objHistUnldingActData.PenCount;
                                                                    DateTime penCountDate = objHistUnldingActData.Date;
                                                                    if (objHistUnldingActData.LoadType != LoadType.GetRfsl &&
                                                                        objHistUnldingActData.ActLoadStatus != ActLoadStatus.ManualMade &&
                                                                        StartOfDayAdjustments.RecsExist
                                                                        )
                                                                    {
                                                                        rc = StartOfDayAdjustments.GetLoadDateAdjustment(_ezDB, objHistUnldingActData.HistLoadActData.DateTime, out penCountDate);
                                                                        if (rc != EZRC.Successful)
                                                                        {
                                                                            _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to obtain LoadDateAdjustment from StartOfDayAdjustments.", EZErrorLevel.cCritical);
                                                                            rc = EZRC.Successful;
                                                                            penCountDate = objHistUnldingActData.Date;
                                                                        }
                                                                    }
                                                                    HistPenData objHistPenData;
                                                                    if (penCountDate > AdjBuildEnd(buildEnd))
                                                                    {
                                                                        rc = HistPenData.Get(AdjBuildStart(buildStart), penCountDate, _ezDB, penCountDate, objHistUnldingActData.PenID, true, useRfslSpread, out objHistPenData);
                                                                    }
                                                                    else
                                                                    {
                                                                        rc = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), _ezDB, penCountDate, objHistUnldingActData.PenID, true, useRfslSpread, out objHistPenData);
                                                                    }
                                                                    if (rc == EZRC.Successful)
                                                                    {
                                                                        penCount = objHistPenData.Count;
                                                                    }
                                                                    else
                                                                    {
                                                                        _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to get day count for count adjusted calculations.", EZErrorLevel.cCritical);
                                                                        rc = EZRC.Successful;
                                                                    }
                                                                    if (!_usageActPens.ContainsKey(penCountDate))
                                                                    {
                                                                        _usageActPens.Add(penCountDate, new Hashtable());
                                                                    }
                                                                    Hashtable eachPen = (Hashtable)_usageActPens[penCountDate];
                                                                    if (!eachPen.ContainsKey(objHistUnldingActData.PenID))
                                                                        eachPen.Add(objHistUnldingActData.PenID, penCount);

                                                                    // Each ingredient share is rescaled by the same
                                                                    // count ratio as in the whole-unloading case.
                                                                    if (objHistUnldingActData.PenCount != 0)
                                                                    {
                                                                        _usageAsfedAct_CntAdj += (ratioForUnloadAct_AsFed / objHistUnldingActData.PenCount) * penCount;
                                                                        _usageAsfedAct_CntAdj_Comparative += (asFedAct_comparative / objHistUnldingActData.PenCount) * penCount;
                                                                        _usageDmfedAct_CntAdj += (ratioForUnloadAct_DmFed / objHistUnldingActData.PenCount) * penCount;
                                                                        _usageCostAct_CntAdj += (costAct / objHistUnldingActData.PenCount) * penCount;
                                                                        _usageMcostAct_CntAdj += (mcostAct / objHistUnldingActData.PenCount) * penCount;
                                                                    }
                                                                }
                                                            }

                                                            #region PreMix Ingredients
                                                            // An unselected premix is broken down into its
                                                            // selected ingredients using the premix's own
                                                            // makeup.
                                                            if (_reqInfoAttrib.Contains(RequiredInfoDetail.UsageInfo) && objHistLdingActData.PreID != 0 && !ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                                            {
                                                                ArrayList preIngrActDatas;
                                                                // Reads the premix's ingredient records for this
                                                                // loading action, passing the day's ingredient list.
                                                                rc = HistPremixActData.GetSelected_HistPreIngrActDatas(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, objHistLdingActData, ingrIDsFromIngrCatLoad, out preIngrActDatas);
                                                                if (rc != EZRC.Successful)
                                                                {
                                                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                    // A failed read leaves this premix unexpanded, and
                                                                    // the loop goes on with the next loading action.
                                                                    rc = EZRC.Successful;
                                                                }
                                                                else
                                                                {
                                                                    // Each premix ingredient record adds its own share
                                                                    // of the unloading.
                                                                    foreach (HistPreIngrActData objHistPreIngrActData in preIngrActDatas)
                                                                    {
                                                                        if (objHistLdingActData.AsFedAct != 0)
                                                                            _hasData = true;

                                                                        #region Reprocess Ratio to be what the premix is made up of
                                                                        double rationToConvert = 0;
                                                                        // These assignments overwrite the premix's own
                                                                        // shares computed above. The variables are declared
                                                                        // inside the loading-action loop, so the next action
                                                                        // starts with fresh values and nothing later in this
                                                                        // pass reads the old ones.
                                                                        ratioForUnloadAct_AsFed = 0;
                                                                        if (objHistLdingActData.HistLoadActData.DmFedAct != 0)
                                                                        {
                                                                            // This is the ingredient's share of the premix
                                                                            // load's dry matter. For example, 50 out of 500
                                                                            // gives 0.1, and that is applied to the unloaded dry
                                                                            // amount. A load with zero dry matter leaves the
                                                                            // share at zero.
                                                                            rationToConvert = objHistPreIngrActData.DmfedTtl / objHistLdingActData.HistLoadActData.DmFedAct;
                                                                        }
                                                                        ratioForUnloadAct_DmFed = objHistUnldingActData.DmFedAct * rationToConvert;
                                                                        if (objHistPreIngrActData.DmPerc != 0)
                                                                        {
                                                                            // Example: 60 dry lbs with a DmPerc of 0.9 give
                                                                            // about 66.7 as-fed lbs. A DmPerc of zero leaves the
                                                                            // as-fed share at zero.
                                                                            ratioForUnloadAct_AsFed = ratioForUnloadAct_DmFed / objHistPreIngrActData.DmPerc;
                                                                        }
                                                                        #endregion Reprocess Ratio to be what the premix is made up of

                                                                        asFedAct_comparative = 0;
                                                                        // The comparative as-fed amount is recomputed from
                                                                        // the new dry share, or left at zero when there is
                                                                        // no comparative DmPerc.
                                                                        if (objHistPreIngrActData.DmPerc_Comparative != 0)
                                                                        {
                                                                            asFedAct_comparative = ratioForUnloadAct_DmFed / objHistPreIngrActData.DmPerc_Comparative;
                                                                        }

                                                                        // Example: 5 dry lbs at 2.0 per unit give a cost of
                                                                        // 10.
                                                                        costAct = ratioForUnloadAct_DmFed * objHistPreIngrActData.CostPerUnitDmFed;
                                                                        mcostAct = ratioForUnloadAct_DmFed * objHistPreIngrActData.MCostPerUnitDmFed;

                                                                        // Only the selected totals grow here. The premix as
                                                                        // a whole has already gone into the all-ingredient
                                                                        // totals above, so its parts are left out of them.
                                                                        _usageAsfedAct += ratioForUnloadAct_AsFed;
                                                                        _usageAsfedAct_Comparative += asFedAct_comparative;
                                                                        _usageDmfedAct += ratioForUnloadAct_DmFed;
                                                                        _usageCostAct += costAct;
                                                                        _usageMcostAct += mcostAct;

                                                                        bool useRfslSpread = _reqInfoAttrib.Contains(RequiredInfoDetail.SpreadRfsl);

                                                                        if (_reqInfoAttrib.Contains(RequiredInfoDetail.PerHdInfo))
                                                                        {
                                                                            // The per-head steps here match the ones above, now
                                                                            // applied to the premix ingredient's share.
                                                                            int penCount = objHistUnldingActData.PenCount;
                                                                            DateTime penCountDate = objHistUnldingActData.Date;
                                                                            if (objHistUnldingActData.LoadType != LoadType.GetRfsl &&
                                                                                objHistUnldingActData.ActLoadStatus != ActLoadStatus.ManualMade &&
                                                                                StartOfDayAdjustments.RecsExist
                                                                                )
                                                                            {
                                                                                rc = StartOfDayAdjustments.GetLoadDateAdjustment(_ezDB, objHistUnldingActData.HistLoadActData.DateTime, out penCountDate);
                                                                                if (rc != EZRC.Successful)
                                                                                {
                                                                                    _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to obtain LoadDateAdjustment from StartOfDayAdjustments.", EZErrorLevel.cCritical);
                                                                                    rc = EZRC.Successful;
                                                                                    penCountDate = objHistUnldingActData.Date;
                                                                                }
                                                                            }

                                                                            HistPenData objHistPenData;
                                                                            if (penCountDate > AdjBuildEnd(buildEnd))
                                                                            {
                                                                                rc = HistPenData.Get(AdjBuildStart(buildStart), penCountDate, _ezDB, penCountDate, objHistUnldingActData.PenID, true, useRfslSpread, out objHistPenData);
                                                                            }
                                                                            else
                                                                            {
                                                                                rc = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), _ezDB, penCountDate, objHistUnldingActData.PenID, true, useRfslSpread, out objHistPenData);
                                                                            }
                                                                            if (rc == EZRC.Successful)
                                                                            {
                                                                                penCount = objHistPenData.Count;
                                                                            }
                                                                            else
                                                                            {
                                                                                _ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to get day count for count adjusted calculations.", EZErrorLevel.cCritical);
                                                                                rc = EZRC.Successful;
                                                                            }
                                                                            if (!_usageActPens.ContainsKey(penCountDate))
                                                                            {
                                                                                _usageActPens.Add(penCountDate, new Hashtable());
                                                                            }
                                                                            Hashtable eachPen = (Hashtable)_usageActPens[penCountDate];
                                                                            if (!eachPen.ContainsKey(objHistUnldingActData.PenID))
                                                                                eachPen.Add(objHistUnldingActData.PenID, penCount);

                                                                            if (objHistUnldingActData.PenCount != 0)
                                                                            {
                                                                                _usageAsfedAct_CntAdj += (ratioForUnloadAct_AsFed / objHistUnldingActData.PenCount) * penCount;
                                                                                _usageAsfedAct_CntAdj_Comparative += (asFedAct_comparative / objHistUnldingActData.PenCount) * penCount;
                                                                                _usageDmfedAct_CntAdj += (ratioForUnloadAct_DmFed / objHistUnldingActData.PenCount) * penCount;
                                                                                _usageCostAct_CntAdj += (costAct / objHistUnldingActData.PenCount) * penCount;
                                                                                _usageMcostAct_CntAdj += (mcostAct / objHistUnldingActData.PenCount) * penCount;
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            #endregion PreMix Ingredients
                                                        }
                                                        #endregion Ingredients from ingredient category was selected
                                                    }
                                                }
                                            }
                                        }
                                        #endregion HistUnldingActDatas
                                    }
                                }
                            }
                        }
                        #region NotStartOfDayAdj
                        // On start-of-day adjusted days, the loads are read again as they were
                        // before adjustment to fill the NotStartOfDayAdj totals. On other days the
                        // pass above has already filled those totals.
                        if (_reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo_NotStartOfDayAdj) && is_StartOfDayAdjusted)
                        {
                            // loadObjs is replaced by this second read of the same day.
                            rc = HistLoadActData.Get_NotStartAdjusted(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, false, out loadObjs);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                                // This continue belongs to the day loop, so a failed read skips
                                // the target and delivery steps for this day.
                                continue;
                            }
                            foreach (HistLoadActData objHistLoadActData in loadObjs)                            
                            {
                                // The same load filters as in the main pass decide which loads
                                // count.
                                if ((rtnIDs == null || rtnIDs.Contains(objHistLoadActData.TgtRtnID)) &&
                                (loadIDs == null || loadIDs.Contains(objHistLoadActData.LoadID)) &&
                                (mixerIDs == null || mixerIDs.Contains(objHistLoadActData.MixerID)) &&
                                (feederIDs == null ||
                                feederIDs.Contains(objHistLoadActData.FeederID) ||
                                feederIDs.Contains(objHistLoadActData.FeederLoadingId) ||
                                feederIDs.Contains(objHistLoadActData.FeederUnloadingId))
                                )
                                {
                                    // Premix and non-premix loads are split the same way as in the
                                    // main pass.
                                    if (objHistLoadActData.IsPremix)
                                    {
                                        // Only PremixMakingInfo counts here. Deviations are not
                                        // gathered again in this pass.
                                        if ((penIDsFromPenFdngCatLoad == null) && (_reqInfoAttrib.Contains(RequiredInfoDetail.PremixMakingInfo)))
                                        {
                                            if (_reqInfoAttrib.Contains(RequiredInfoDetail.PremixMakingInfo))
                                            {
                                                sRtn objRtn;
                                                rc = CurrentRecs.GetCurrentRtnRec(ezDB, objHistLoadActData.LoadID * -1, out objRtn);
                                                if (rc != EZRC.Successful)
                                                {
                                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                    rc = EZRC.Successful;
                                                    // Moves to the next load and skips this load's
                                                    // loading actions.
                                                    continue;
                                                }

                                                HistIngrData objIngrData;
                                                rc = HistIngrData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, objRtn.ingrID, true, true, out objIngrData);
                                                if (rc != EZRC.Successful)
                                                {
                                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                    rc = EZRC.Successful;
                                                    continue;
                                                }
                                                // As in the main pass, the filter uses the
                                                // ingredient the premix makes.
                                                if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objIngrData.IngrID))
                                                {
                                                    if (objHistLoadActData.DmFedAct != 0)
                                                        _hasData = true;
                                                    // Only the NotStartOfDayAdj totals are added here.
                                                    // The regular totals for this day came from the main
                                                    // pass.
                                                    _mixedPremixMade_NotStartOfDayAdj_DmfedAct += objHistLoadActData.DmFedAct;
                                                    _mixedPremixMade_NotStartOfDayAdj_AsfedAct += objHistLoadActData.AsFedAct;
                                                    _mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative += objHistLoadActData.AsFedAct_Comparative;
                                                    _mixedPremixMade_NotStartOfDayAdj_CostAct += objHistLoadActData.CostAct;
                                                    _mixedPremixMade_NotStartOfDayAdj_McostAct += objHistLoadActData.MCostAct;
                                                }
                                            }
                                            #region LdingActDatas
                                            foreach (HistLdingActData objHistLdingActData in objHistLoadActData.HistLdingActDatas)
                                            {
                                                if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                                {
                                                    if ((feederIDs == null || feederIDs.Count == 0) || feederIDs.Contains(objHistLdingActData.FeederID))
                                                    {
                                                        if (_reqInfoAttrib.Contains(RequiredInfoDetail.PremixMakingInfo))
                                                        {
                                                            if (objHistLdingActData.AsFedAct != 0)
                                                                _hasData = true;
                                                            _mixedPremixMaking_NotStartOfDayAdj_AsfedAct += objHistLdingActData.AsFedAct;
                                                            _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative;
                                                            _mixedPremixMaking_NotStartOfDayAdj_DmfedAct += objHistLdingActData.DmFedAct;
                                                            _mixedPremixMaking_NotStartOfDayAdj_CostAct += objHistLdingActData.CostAct;
                                                            _mixedPremixMaking_NotStartOfDayAdj_McostAct += objHistLdingActData.MCostAct;
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion LdingActDatas
                                        }
                                    }
                                    else
                                    {
                                        #region LdingActDatas
                                        foreach (HistLdingActData objHistLdingActData in objHistLoadActData.HistLdingActDatas)
                                        {
                                            if ((feederIDs == null || feederIDs.Count == 0) || feederIDs.Contains(objHistLdingActData.FeederID))
                                            {
                                                if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                                {
                                                    // The same split as in the main pass applies:
                                                    // without a pen filter, the loading actions are used
                                                    // directly.
                                                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo) && penIDsFromPenFdngCatLoad == null)
                                                    {
                                                        if (objHistLdingActData.AsFedAct != 0)
                                                            _hasData = true;
                                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct += objHistLdingActData.AsFedAct;
                                                        _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative;
                                                        _mixedNonPremix_NotStartOfDayAdj_DmfedAct += objHistLdingActData.DmFedAct;
                                                        _mixedNonPremix_NotStartOfDayAdj_CostAct += objHistLdingActData.CostAct;
                                                        _mixedNonPremix_NotStartOfDayAdj_McostAct += objHistLdingActData.MCostAct;
                                                    }
                                                }
                                            }
                                        }
                                        #endregion LdingActDatas
                                        // With a pen filter, the mixed amounts are scaled by each
                                        // selected pen's share of the load, as in the main pass,
                                        // but only for MixedInfo.
                                        if (penIDsFromPenFdngCatLoad != null && _reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo))
                                        {
                                            #region HistUnldingActDatas
                                            // Only MixedInfo matters here, so unloadings are
                                            // visited only when a pen filter is set.
                                            foreach (HistUnldingActData objHistUnldingActData in objHistLoadActData.HistUnldingActDatas)
                                            {
                                                if ((feederIDs == null || feederIDs.Count == 0) || feederIDs.Contains(objHistUnldingActData.FeederID))
                                                {
                                                    if (penIDsFromPenFdngCatLoad == null || penIDsFromPenFdngCatLoad.Contains(objHistUnldingActData.PenID))
                                                    {
                                                        if (penIDsFromPenFdngCatLoad != null && _reqInfoAttrib.Contains(RequiredInfoDetail.MixedInfo))
                                                        {
                                                            #region ActPen
                                                            foreach (HistLdingActData objHistLdingActData in objHistUnldingActData.HistLoadActData.HistLdingActDatas)
                                                            {
                                                                if (ingrIDsFromIngrCatLoad == null || ingrIDsFromIngrCatLoad.Contains(objHistLdingActData.IngrID))
                                                                {
                                                                    // percOfLoad is the unloading's share, as in the
                                                                    // main pass. Deviations, alerts and usage are not
                                                                    // repeated here.
                                                                    double percOfLoad = objHistUnldingActData.AsFedAct_PercOfLoad;
                                                                    _mixedNonPremix_NotStartOfDayAdj_AsfedAct += objHistLdingActData.AsFedAct * percOfLoad;
                                                                    _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative += objHistLdingActData.AsFedAct_Comparative * percOfLoad;
                                                                    _mixedNonPremix_NotStartOfDayAdj_DmfedAct += objHistLdingActData.DmFedAct * percOfLoad;
                                                                    _mixedNonPremix_NotStartOfDayAdj_CostAct += objHistLdingActData.CostAct * percOfLoad;
                                                                    _mixedNonPremix_NotStartOfDayAdj_McostAct += objHistLdingActData.MCostAct * percOfLoad;
                                                                }
                                                            }
                                                            #endregion ActPen
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion HistUnldingActDatas
                                        }
                                    }
                                }
                            }
                        }
                        #endregion NotStartOfDayAdj
                    }

                    // Targets are gathered only when both target and usage info are requested.
                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.TgtInfo) && _reqInfoAttrib.Contains(RequiredInfoDetail.UsageInfo))
                    {
                        ArrayList objList;
                        // Target feedings are read as of the day's last tick for the day's pen
                        // list, or with null when pens are not filtered.
                        rc = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, penIDsFromPenFdngCatLoad, false, false, out objList);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            // A failed read skips only the delivery step still left for this day.
                            continue;
                        }
                        foreach (HistPenData objHistPenData in objList)
                        {
                            foreach (HistPenFdngData objHistPenFdngData in objHistPenData.PenFdngDatas)
                            {
                                // Only feedings marked for totals and linked to a ration add to
                                // the target. The daily dry-matter target is summed before the
                                // ration filter, so it covers every ration.
                                if (objHistPenFdngData.IncludeInTtls == 1 && objHistPenFdngData.RtnID != 0)
                                {
                                    // Example: two included feedings with targets of 300 and 500
                                    // per pen add 800, even if only the first one's ration is
                                    // selected.
                                    _dailyTtl_DmfedTgt += objHistPenFdngData.DmFedTgtPerPen;
                                    // Only the per-feeding adds below follow the ration filter.
                                    if (rtnIDs == null || rtnIDs.Contains(objHistPenFdngData.RtnID))
                                    {
                                        if (ingrIDsFromIngrCatLoad == null)
                                        {
                                            // With no ingredient filter, the whole feeding target
                                            // is added in one call.
                                            rc = Add(objHistPenFdngData, false);
                                            if (rc != EZRC.Successful)
                                            {
                                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                rc = EZRC.Successful;
                                            }
                                        }
                                        else
                                        {
                                            // With an ingredient filter, each ingredient of the
                                            // feeding's ration is tested instead, and the selected
                                            // ones are added together with the feeding.
                                            foreach (HistRtnIngrData objHistRtnIngrData in objHistPenFdngData.Rtn.RtnIngrDatas)
                                            {
                                                if (ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrData.IngrID))
                                                {
                                                    // This overload is given the selected ration
                                                    // ingredient together with the feeding it belongs
                                                    // to.
                                                    rc = Add(objHistRtnIngrData, objHistPenFdngData, false);
                                                    if (rc != EZRC.Successful)
                                                    {
                                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                        rc = EZRC.Successful;
                                                        // This continue moves to the next ingredient. The
                                                        // premix check below needs an unselected ingredient,
                                                        // so it would not apply to this one.
                                                        continue;
                                                    }
                                                }
#region Process PreMix Ingredients - Pen Rtn Info
                                                // This is the same premix expansion as in the ration
                                                // step, now tied to this feeding's target.
                                                if (objHistRtnIngrData.Ingr.PreID != 0 && !ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrData.IngrID))
                                                {
                                                    HistRtnData objRtnInPreMix;
                                                    // The premix's ration is read at the day's last
                                                    // tick, the same way as in the ration step.
                                                    rc = HistRtnData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, objHistRtnIngrData.Ingr.PreID, out objRtnInPreMix);
                                                    if (rc != EZRC.Successful)
                                                    {
                                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                        rc = EZRC.Successful;
                                                    }
                                                    else
                                                    {
    #region Process Premix Ingredients
                                                        foreach (HistRtnIngrData objHistRtnIngrInPreMixData in objRtnInPreMix.RtnIngrDatas)
                                                        {
                                                            if (ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrInPreMixData.IngrID))
                                                            {
                                                                // The feeding is passed along with the premix entry
                                                                // and its selected inner ingredient.
                                                                rc = Add(objHistRtnIngrData, objHistPenFdngData, objHistRtnIngrInPreMixData, false);
                                                                if (rc != EZRC.Successful)
                                                                {
                                                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                    rc = EZRC.Successful;
                                                                }
                                                                
                                                            }
                                                            else
                                                            {
    #region Process PreMix Ingredients - PreMix Ingredient in PreMixes
                                                                if (objHistRtnIngrInPreMixData.Ingr.PreID != 0)
                                                                {
                                                                    HistRtnData objPreMixInPreMix;
                                                                    rc = HistRtnData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, objHistRtnIngrInPreMixData.Ingr.PreID, out objPreMixInPreMix);
                                                                    if (rc != EZRC.Successful)
                                                                    {
                                                                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                        rc = EZRC.Successful;
                                                                    }
                                                                    else
                                                                    {
                                                                        foreach (HistRtnIngrData objHistRtnIngrInPremixInPreMixData in objPreMixInPreMix.RtnIngrDatas)
                                                                        {
                                                                            if (ingrIDsFromIngrCatLoad.Contains(objHistRtnIngrInPremixInPreMixData.IngrID))
                                                                            {
                                                                                // The expansion goes two levels down here, as in the
                                                                                // ration step, with the feeding passed as well.
                                                                                rc = Add(objHistRtnIngrData, objHistPenFdngData, objHistRtnIngrInPreMixData, objHistRtnIngrInPremixInPreMixData, false);
                                                                                if (rc != EZRC.Successful)
                                                                                {
                                                                                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                                    rc = EZRC.Successful;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
    #endregion Process PreMix Ingredients - PreMix Ingredient in PreMixes
                                                            }
                                                        }
    #endregion Process Premix Ingredients
                                                    }
                                                }
#endregion Process PreMix Ingredients - Pen Rtn Info
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Deliveries are the last step of each day and run whether or not the load or
                    // target flags are set.
                    if (_reqInfoAttrib.Contains(RequiredInfoDetail.DeliveryInfo))
                    {
                        ArrayList info;
                        // Deliveries are read for this single day, from its last tick to the same
                        // tick, using the day's ingredient list.
                        rc = InvActData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, loopDateLastTick, loopDateLastTick, ingrIDsFromIngrCatLoad, 0, true, true, true, out info);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                            // As this is the last step of the day, this continue only moves on to
                            // the next day.
                            continue;
                        }
                        foreach (InvActData objInvActData in info)
                        {
                            // Each delivery record is added on its own. A failed Add skips only
                            // that record.
                            rc = Add(objInvActData, false);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                        }
                    }
                }
            }
            catch (Exception excep)
            {
                // Any unexpected exception is logged along with the range and returns Failed.
                // Totals gathered up to that point stay in the object.
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                    string.Format("buildStart: {0}, buildEnd: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    excep, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            // Failures in the steps are logged and then reset to Successful, so a normal finish
            // returns Successful even when some days or items were skipped.
            return rc;
        }
        #endregion Smry
        #endregion Calculations
    }
}
