/*
 * Builds a nested summary grid by recursing over the report's columns, with one grouping dimension
 * per level. At each level, the column's Tag chooses what to enumerate: trim values, configured
 * date ranges, single days, ingredients, pens, their groups, rations, loads, users or mixers. For
 * each value, the method narrows the matching filter list or date window to that one value and
 * calls GetSmryData, which leaves its result in the shared _smry field rather than returning it.
 * Values whose summary has data get a row from AddReportItem under the parent row, followed by a
 * recursive call one level deeper with the narrowed arguments. The rows under any row are
 * therefore restricted by every ancestor's value. Query and recursion failures are recorded in
 * _ezDB.Errors, and the loop moves on to the next value instead of stopping.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker;
using EZfeedConversion;

namespace RENREVIO.EzFeed.EzUtility {
	/// <summary>
	/// A control for viewing Report Graphs.
	/// </summary>
	public partial class ReportGraphCtrl : System.Windows.Forms.Form {

        /*
        EFFECT: This method builds the smry report recursively...
        With the report type of the column at nLevel, we grab the smry from the db for every value of that type
        and add a grid item for each value that has data.
        recursive as long as level < the number of columns
        (Dates, DateRanges, Trims, Ingrs, IngrGrps, Pens, PenGrps, Loads, Users, Mixers, Rtns)
        */
        [EZMethodInfoAttribute("Building report")]
        private EZRC BuildReport(Int32 nLevel, GridViewItem gvi, DateTime BegDate, DateTime EndDate, 
                                ArrayList alIngrs, ArrayList alIngrGrps, ArrayList alPens, ArrayList alPenGrps, 
                                ArrayList alRtns, ArrayList alLoads, ArrayList alFeeders, ArrayList alMixers, 
                                ArrayList alTrimValues, DateTime dtBegComparison, DateTime dtEndComparison) {

            // ezrc starts as Successful, so a call whose nLevel is past the last usable column
            // returns success without touching the grid; that is what ends the recursion. Inside
            // the loops, every GetSmryData call, group lookup, filter lookup and recursive call
            // overwrites ezrc. The value returned therefore reflects only the last of those calls,
            // while earlier failures survive only as entries in _ezDB.Errors.
            EZRC ezrc = EZRC.Successful;
            // Any exception thrown below is caught at the end, logged and turned into EZRC.Failed.
            // This includes an InvalidCastException from unboxing a column Tag or a list element
            // of the wrong type. Rows already added to the grid by that point stay in place.
            try {
                //STEP 1: show the comparison date range used for 'change' values
                if ((gvi != null) && (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ChangeFromPrevValue))) {
                    // The tooltip is set on the parent row passed into this call, using the
                    // comparison window the parent had when it called down. Under a date or
                    // date-range row, this is the window that SetComparisonDateRange computed for
                    // that row just before the recursive call. A null gvi skips the tooltip
                    // entirely.
                    gvi.ItemToolTip = string.Format("Previous date range: {0} - {1}\nUsed as comparison for 'change' values.", dtBegComparison.ToShortDateString(), dtEndComparison.ToShortDateString());
                }

                //STEP 2: Since we will not have specdata for all columns
                if (nLevel < (_specData.SubTotals.Count + _specData.NonSubTotals.Count) && (nLevel < _gridReport.Columns.Count)) {
                    // Recursion continues only while nLevel is below both the spec's sub-total
                    // plus non-sub-total count and the grid's column count, so the smaller of the
                    // two decides the depth. For example, with 2 sub-totals, 1 non-sub-total and 4
                    // grid columns, levels 0 to 2 add rows and the call made at level 3 returns
                    // Successful at once. The column at nLevel must carry a boxed EzRecType in its
                    // Tag.
                    EzRecType currType = (EzRecType)_gridReport.Columns[nLevel].Tag;
                    // There is no default branch: a column whose type matches none of these cases
                    // adds no rows, and its branch of the tree ends there with ezrc still
                    // Successful.
                    switch (currType) {
                        case EzRecType.ActInfoTrimType: {
                                // Each trim value becomes a one-element list, so the summary query
                                // and every deeper level are restricted to that one trim.
                                // alTrimValues itself is left unchanged for the following
                                // iterations and for sibling rows.
                                for (int iTrim = 0; iTrim < alTrimValues.Count; iTrim++) {
                                    ArrayList listOfTrims = new ArrayList();
                                    // The element is unboxed as Int32. A trim value stored as any
                                    // other type throws here, and the outer handler abandons the
                                    // rest of this call, including the remaining trim values.
                                    Int32 nTrimInt = (Int32)alTrimValues[iTrim];
                                    listOfTrims.Add(nTrimInt);

                                    // GetSmryData stores its result in the shared _smry field
                                    // rather than returning it. HasData must therefore be read
                                    // right after this call and before the recursive call below,
                                    // because the recursion queries again and replaces _smry.
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders,
                                        alMixers, listOfTrims, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        // A failed query is logged against this method and the
                                        // value is skipped: no row is added for it and nothing is
                                        // built beneath it.
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                    // Values with no data get no row, which keeps trims that never
                                    // occurred in the window out of the grid.
                                    if (_smry.HasData == false) continue;

                                    string sDescpJITRCd = "";
                                    // The same integer is read through a different enum depending
                                    // on the report-wide _trimType, and that enum's display name
                                    // becomes the row text. A _trimType not listed here leaves the
                                    // text empty, but the row is still added.
                                    switch (_trimType) {
                                        case ActInfoTrimType.PercFed: {
                                                ActInfoTrim_PercFedValues percFedValue = (ActInfoTrim_PercFedValues)nTrimInt;
                                                sDescpJITRCd = percFedValue.GetDisplayName();
                                            }
                                            break;
                                        case ActInfoTrimType.TimeOfDay: {
                                                ActInfoTrim_FedBeforeValues timeOfDayValue = (ActInfoTrim_FedBeforeValues)nTrimInt;
                                                sDescpJITRCd = timeOfDayValue.GetDisplayName();
                                            }
                                            break;
                                        case ActInfoTrimType.UnldFrequency: {
                                                ActInfoTrim_UnldFreqValues unldFreqValue = (ActInfoTrim_UnldFreqValues)nTrimInt;
                                                sDescpJITRCd = unldFreqValue.GetDisplayName();
                                            }
                                            break;

                                    }
                                    GridViewItem gvi2;
                                    // The new row is created under the parent gvi at this level's
                                    // column and carries the raw trim integer. It then becomes the
                                    // parent for everything the recursive call adds.
                                    gvi2 = this.AddReportItem(gvi, nLevel, sDescpJITRCd, nTrimInt, false);

                                    // The narrowed trim list is passed down, so rows under this
                                    // one summarise that trim only. The date window, the
                                    // comparison window and all other filter lists pass through
                                    // unchanged.
                                    ezrc = BuildReport(nLevel + 1, gvi2, BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps,
                                        alRtns, alLoads, alFeeders, alMixers, listOfTrims, dtBegComparison, dtEndComparison);

                                    // A failed subtree is logged and the loop continues with the
                                    // next trim; rows the subtree managed to add before failing
                                    // remain in the grid.
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }

                        case EzRecType.DateRange: {
                                // Unlike the other cases, the values here do not come from the
                                // incoming BegDate and EndDate. Every range configured in
                                // _specData.DateRanges is tried, and the range's own bounds
                                // replace the date window for the query and for every level below.
                                foreach (DateRange range in _specData.DateRanges) {
                                    //EffectS: update ComparisonDateRange
                                    //change is always the *comparison value from the one before it. store in ETooltip/Pgs==
                                    SetComparisonDateRange(range, ref dtBegComparison, ref dtEndComparison);

                                    ezrc = GetSmryData(range.Beginning, range.Ending, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders,
                                        alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                    if (_smry.HasData == false) continue; 
                                    // The row text defaults to the range's short start and end
                                    // dates joined by a dash. A range whose Tag holds a
                                    // ReportGraphBasicDates value shows that value's display name
                                    // instead.
                                    string strDateRange = string.Format("{0} - {1}", range.Beginning.ToShortDateString(), range.Ending.ToShortDateString());
                                    //we want to show description if it exists
                                    if (range.Tag != null && range.Tag is ReportGraphBasicDates) {
                                        ReportGraphBasicDates rgbd = (ReportGraphBasicDates)range.Tag;
                                        strDateRange = rgbd.GetDisplayName();
                                    }
                                    GridViewItem gvi3; //write range
                                    // The DateRange object itself is attached to the row, and the
                                    // child call receives range.Beginning and range.Ending as its
                                    // window. Deeper day or trim levels therefore stay inside this
                                    // range.
                                    gvi3 = AddReportItem(gvi, nLevel, strDateRange, range, false);
                                    //build range at the next level
                                    ezrc = BuildReport(nLevel + 1, gvi3, range.Beginning, range.Ending, alIngrs, alIngrGrps, 
                                        alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        case EzRecType.Date: {
                                //each day starts at midnight and ends just before the next midnight
                                DateTime dtBeginningDay = BegDate;
                                // The first window starts at BegDate and ends one tick before the
                                // same time on the next day, so consecutive windows neither
                                // overlap nor leave gaps. For a BegDate at midnight, the window
                                // runs from 00:00:00 to 23:59:59.9999999. The time of day of
                                // BegDate is kept, so windows start at midnight only when BegDate
                                // does.
                                DateTime dtEndingDay = BegDate.AddDays(1);
                                dtEndingDay = dtEndingDay.AddTicks(-1);
                                // Both ends advance one day per pass, and the loop runs while the
                                // window start is on or before EndDate. With BegDate at midnight
                                // of day D and EndDate at midnight of D+2, that gives three
                                // windows (D, D+1 and D+2), and the last window ends almost a full
                                // day after EndDate. If EndDate is earlier than BegDate, the loop
                                // never runs and no rows are added.
                                while (dtBeginningDay <= EndDate) {
                                    //EffectS: udpate ComparisonDateRange
                                    //change is always the *comparison value from the one before it. store in ETooltip/Pgs==
                                    SetComparisonDateRange(dtBeginningDay, ref dtBegComparison, ref dtEndComparison);

                                    ezrc = GetSmryData(dtBeginningDay, dtEndingDay, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns,
                                        alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        // Every path through the loop body must advance both dates
                                        // before continuing, as these two skip branches, the
                                        // failed-subtree branch and the end of the body all do. A
                                        // continue that skipped the increments would query the
                                        // same day forever.
                                        dtBeginningDay = dtBeginningDay.AddDays(1);
                                        dtEndingDay = dtEndingDay.AddDays(1);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        dtBeginningDay = dtBeginningDay.AddDays(1);
                                        dtEndingDay = dtEndingDay.AddDays(1);
                                        continue; //empty rows created without this check
                                    }

                                    GridViewItem gviSmryGrpt;
                                    // Day rows show the short date and carry the DateTime of the
                                    // day's start.
                                    gviSmryGrpt = AddReportItem(gvi, nLevel, dtBeginningDay.ToShortDateString(), dtBeginningDay, true);
                                    //recursive step - add this instance of smry with curr trims and selections
                                    ezrc = BuildReport(nLevel + 1, gviSmryGrpt, dtBeginningDay, dtEndingDay, alIngrs, alIngrGrps, alPens, 
                                        alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    // The child level has already received the one-day window, so
                                    // everything under this row is limited to that day; a failure
                                    // below it is logged and the next day is still processed.
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        dtBeginningDay = dtBeginningDay.AddDays(1);
                                        dtEndingDay = dtEndingDay.AddDays(1);
                                        continue;
                                    }
                                    dtBeginningDay = dtBeginningDay.AddDays(1);
                                    dtEndingDay = dtEndingDay.AddDays(1);
                                }
                                break;
                            }
                        case EzRecType.Ingr: {
                                //---- add other params into the existing selections (just ingrs in this case) -------

                                ArrayList listOfIngrIDs = alIngrs != null ? (ArrayList)alIngrs.Clone() : null;
                                //add the ingrs from other selection, ingrgrp list to get the actual ingredient ID's that we will ultimately build this report on 
                                if (_specData.Selections.ContainsKey(EzRecType.IngrGrp) == true) {
                                    // Group expansion runs only when the spec has an
                                    // ingredient-group selection. Each selected group is resolved
                                    // to the ingredients it covered in the current window, and
                                    // those IDs are merged into the copied ingredient list. The
                                    // Contains check ensures that an ingredient selected directly
                                    // and also reached through a group appears once. The copy made
                                    // just above keeps these additions out of the caller's list,
                                    // which sibling rows still use.
                                    for (int iIngrGrp = 0; iIngrGrp < alIngrGrps.Count; iIngrGrp++) { // here, we try to get the items in the groups selected and break them into their parts again
                                        Int32 nIngrGrp = (Int32)alIngrGrps[iIngrGrp];
                                        ArrayList listOfIngrGrpIDs = null; // list of Ingredient groups to check for
                                        // The 'all' entry, ID int.MaxValue - 1, is not sent as a
                                        // group; Get_IngrIDs receives a null group list for it.
                                        // Any other ID is sent as a one-element list.
                                        if (nIngrGrp != int.MaxValue - 1) {
                                            listOfIngrGrpIDs = new ArrayList();
                                            listOfIngrGrpIDs.Add(nIngrGrp);
                                        }
                                        //effect> listOfIngrGrpIDs is the subset of ingrids derived from the selected groups.
                                        ezrc = HistIngrGroupData.Get_IngrIDs(_specData.BeginningDate, _specData.EndingDate, _ezDB, BegDate, EndDate, listOfIngrGrpIDs, out listOfIngrGrpIDs);
                                        if (ezrc != EZRC.Successful) {
                                            // A failed lookup for one group is logged and that
                                            // group contributes no ingredients; the remaining
                                            // groups are still expanded.
                                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            listOfIngrGrpIDs = new ArrayList();
                                            continue;
                                        }
                                        for (int iIngrGrpID = 0; iIngrGrpID < listOfIngrGrpIDs.Count; iIngrGrpID++) { //here, we loop through the derived set of ingr ids
                                            Int32 nIIngrGrpID = (Int32)listOfIngrGrpIDs[iIngrGrpID];
                                            if (listOfIngrIDs.Contains(nIIngrGrpID) == false) {
                                                listOfIngrIDs.Add(nIIngrGrpID);
                                            }
                                        }
                                    }
                                    // Sorting applies only to the merged list built in this
                                    // branch. A sort failure is logged, and the list is then used
                                    // in whatever order it is in.
                                    ezrc = SortByDisplayOrder(EzRecType.Ingr, listOfIngrIDs);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                } 

                                //if there is no [used] ingrgroup list
                                if (listOfIngrIDs == null) {
                                    // This branch runs only when neither a direct ingredient list
                                    // nor a group expansion produced a list. The candidates are
                                    // then every ingredient the filter reports as selectable in
                                    // the current window, taken from the Hashtable keys in no
                                    // guaranteed order. If the lookup fails, the list is empty, no
                                    // ingredient rows are added, and the Failed code is what this
                                    // call returns.
                                    HdFilter ingrFilter = new HdFilter(_ezDB);
                                    ingrFilter.Type = HdFilterType.Ingr;
                                    Hashtable htIngrs;
                                    ezrc = ingrFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htIngrs);
                                    if (ezrc == EZRC.Successful) {
                                        listOfIngrIDs = new ArrayList(htIngrs.Keys);

                                    } else {
                                        listOfIngrIDs = new ArrayList();
                                    }
                                }

                                for (int iIngr = 0; iIngr < listOfIngrIDs.Count; iIngr++) {
                                    ArrayList listOfIngrsForRec = new ArrayList();
                                    // Candidate IDs, whether from the spec, a group expansion or
                                    // the filter's keys, are unboxed as Int32 here.
                                    Int32 nIngr = (Int32)listOfIngrIDs[iIngr];
                                    listOfIngrsForRec.Add(nIngr);
                                    // Each ingredient row gets its own copy of the incoming group
                                    // list, so nothing beneath one row can change the list its
                                    // siblings use. A null or empty incoming list becomes a new
                                    // empty list. Deeper levels therefore always see a non-null
                                    // group list, which an ingredient-group level below uses as
                                    // given instead of querying the possible groups.
                                    ArrayList listOfIngrGrpsForRec = alIngrGrps != null && alIngrGrps.Count > 0 ? (ArrayList)alIngrGrps.Clone() : new ArrayList();
                                    // The query filters on this single ingredient ID, even when
                                    // the ID arrived through group expansion rather than direct
                                    // selection.
                                    ezrc = GetSmryData(BegDate, EndDate, listOfIngrsForRec, listOfIngrGrpsForRec, alPens, alPenGrps, alRtns, alLoads, alFeeders,
                                     alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strIngr = "";
                                    // The 'all' ID gets a fixed label. Other IDs are named from
                                    // the _htPossSelections table for ingredients; an ID missing
                                    // from that table still gets a row, but with empty text.
                                    if (nIngr == int.MaxValue - 1) { //matches this : NILL_ID
                                        strIngr = "All Ingredients";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.Ingr) == true) {
                                        Hashtable htIngrs = (Hashtable)_htPossSelections[EzRecType.Ingr];
                                        if (htIngrs.ContainsKey(nIngr) == true) {
                                            strIngr = (string)htIngrs[nIngr];
                                        }
                                    }
                                    GridViewItem gviIngr;
                                    gviIngr = AddReportItem(gvi, nLevel, strIngr, nIngr, true);
                                    // The child level receives the one-ingredient list and the
                                    // copied group list, so its rows summarise this ingredient
                                    // alone within the current window.
                                    ezrc = BuildReport(nLevel + 1, gviIngr, BegDate, EndDate, listOfIngrsForRec, listOfIngrGrpsForRec, 
                                        alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        case EzRecType.IngrGrp: {
                                // The incoming group list is used without a copy, since it is only
                                // read here. A null list means no restriction and is replaced by
                                // every group selectable in the current window; an empty list
                                // yields no rows.
                                ArrayList listOfIngrGrpIDs = alIngrGrps;
                                if (listOfIngrGrpIDs == null) {
                                    HdFilter ingrGrpFilter = new HdFilter(_ezDB);
                                    ingrGrpFilter.Type = HdFilterType.IngrGrp;
                                    Hashtable htIngrGrps;
                                    ezrc = ingrGrpFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htIngrGrps);
                                    if (ezrc == EZRC.Successful) {
                                        listOfIngrGrpIDs = new ArrayList(htIngrGrps.Keys);

                                    } else {
                                        listOfIngrGrpIDs = new ArrayList();
                                    }
                                }
                                for (int iIngrGrp = 0; iIngrGrp < listOfIngrGrpIDs.Count; iIngrGrp++) {
                                    ArrayList listOfIngrGrpsForRec = new ArrayList();
                                    Int32 nIngrGrp = (Int32)listOfIngrGrpIDs[iIngrGrp];
                                    // Each group is queried and recursed on by itself, while
                                    // alIngrs passes through unchanged, so an ingredient narrowed
                                    // at a higher level still filters these rows.
                                    listOfIngrGrpsForRec.Add(nIngrGrp);
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, listOfIngrGrpsForRec, alPens, alPenGrps, alRtns, alLoads, alFeeders,
                                     alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strIngrGrp = "";
                                    if (nIngrGrp == int.MaxValue - 1) { //matches this : NILL_ID
                                        strIngrGrp = "All Ingredient Groups";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.IngrGrp) == true) {
                                        Hashtable htIngrGrps = (Hashtable)_htPossSelections[EzRecType.IngrGrp];
                                        if (htIngrGrps.ContainsKey(nIngrGrp) == true) {
                                            strIngrGrp = (string)htIngrGrps[nIngrGrp];
                                        }
                                    }
                                    GridViewItem gviIngrGrp;
                                    // As in the other ID cases, the row carries the raw group ID,
                                    // and its text is either the fixed 'all' label, the name from
                                    // _htPossSelections or empty.
                                    gviIngrGrp = AddReportItem(gvi, nLevel, strIngrGrp, nIngrGrp, true);
                                    ezrc = BuildReport(nLevel + 1, gviIngrGrp, BegDate, EndDate, alIngrs, listOfIngrGrpsForRec, alPens,
                                               alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        case EzRecType.Pen: {
                                //---- add other params into the existing selections (just pens in this case) -------
                                ArrayList listOfPenIDs = alPens != null ? (ArrayList)alPens.Clone() : null;
                                // Pens follow the same pattern as ingredients. A copy of alPens is
                                // extended with the pens of each selected pen group, and the 'all'
                                // group ID int.MaxValue - 1 is sent to Get_PenIDs as a null list.
                                // Duplicates are skipped, and the merged list is sorted by display
                                // order.
                                if (_specData.Selections.ContainsKey(EzRecType.PenGrp) == true) {
                                    for (int iPenGrp = 0; iPenGrp < alPenGrps.Count; iPenGrp++) {
                                        Int32 nPenGrp = (Int32)alPenGrps[iPenGrp];
                                        ArrayList listOfPenGrpIDs = null; // list of Pen groups to check for
                                        if (nPenGrp != int.MaxValue - 1) {
                                            listOfPenGrpIDs = new ArrayList();
                                            listOfPenGrpIDs.Add(nPenGrp);
                                        }
                                        // As with ingredients, the out result overwrites the input
                                        // variable, replacing the group IDs with the pen IDs found
                                        // for the current window.
                                        ezrc = HistPenGroupData.Get_PenIDs(_specData.BeginningDate, _specData.EndingDate, _ezDB, BegDate, EndDate, listOfPenGrpIDs, out listOfPenGrpIDs);
                                        if (ezrc != EZRC.Successful) {
                                            _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            listOfPenGrpIDs = new ArrayList();
                                            continue;
                                        } else {
                                            for (int iPenGrpID = 0; iPenGrpID < listOfPenGrpIDs.Count; iPenGrpID++) {
                                                Int32 nIPenGrpID = (Int32)listOfPenGrpIDs[iPenGrpID];
                                                if (listOfPenIDs.Contains(nIPenGrpID) == false) {
                                                    listOfPenIDs.Add(nIPenGrpID);
                                                }
                                            }
                                        } 
                                    }
                                    ezrc = SortByDisplayOrder(EzRecType.Pen, listOfPenIDs);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                } 

                                // Pen candidates come from the filter only when no pen list exists
                                // after the steps above. A failed lookup leaves an empty list, and
                                // the call then returns that failure.
                                if (listOfPenIDs == null) {
                                    HdFilter penFilter = new HdFilter(_ezDB); 
                                    penFilter.Type = HdFilterType.Pen;
                                    Hashtable htPens;
                                    ezrc = penFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htPens);
                                    if (ezrc == EZRC.Successful) {
                                        listOfPenIDs = new ArrayList(htPens.Keys);
                                        
                                    } else {
                                        listOfPenIDs = new ArrayList();
                                    }
                                }
                                for (int iPen = 0; iPen < listOfPenIDs.Count; iPen++) {
                                    ArrayList listOfPensForRec = new ArrayList();
                                    Int32 nPen = (Int32)listOfPenIDs[iPen];
                                    listOfPensForRec.Add(nPen);

                                    // Each pen row gets its own copy of the pen-group list, with a
                                    // null or empty list turned into a new empty one, exactly as
                                    // for ingredients.
                                    ArrayList listOfPenGrpsForRec = alPenGrps != null && alPenGrps.Count > 0 ? (ArrayList)alPenGrps.Clone() : new ArrayList();
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, alIngrGrps, listOfPensForRec, listOfPenGrpsForRec, alRtns, alLoads, alFeeders,
                                     alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strPen = "";
                                    if (nPen == int.MaxValue - 1) { //matches this : NILL_ID
                                        strPen = "All Pens";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.Pen) == true) {
                                        Hashtable htPens = (Hashtable)_htPossSelections[EzRecType.Pen];
                                        if (htPens.ContainsKey(nPen) == true) {
                                            strPen = (string)htPens[nPen];
                                        }
                                    }

                                    GridViewItem gviPen;
                                    gviPen = AddReportItem(gvi, nLevel, strPen, nPen, true);
                                    // The child level receives the one-pen list and the copied
                                    // pen-group list, while ingredient, ration, load, feeder,
                                    // mixer and trim filters pass through unchanged.
                                    ezrc = BuildReport(nLevel + 1, gviPen, BegDate, EndDate, alIngrs, alIngrGrps, listOfPensForRec,
                                                listOfPenGrpsForRec, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        case EzRecType.PenGrp: {

                                // This case has the same structure as the ingredient-group case,
                                // applied to pen groups. The incoming list is read without
                                // copying, and a null list is replaced by the selectable pen
                                // groups for the current window.
                                ArrayList listOfPenGrpIDs = alPenGrps;
                                if (listOfPenGrpIDs == null) {
                                    HdFilter penGrpFilter = new HdFilter(_ezDB); 
                                    penGrpFilter.Type = HdFilterType.PenGrp;
                                    Hashtable htPenGrps;
                                    ezrc = penGrpFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htPenGrps);
                                    if (ezrc == EZRC.Successful) {
                                        listOfPenGrpIDs = new ArrayList(htPenGrps.Keys);
                                        
                                    } else {
                                        listOfPenGrpIDs = new ArrayList();
                                    }
                                }
                                for (int iPenGrp = 0; iPenGrp < listOfPenGrpIDs.Count; iPenGrp++) {
                                    ArrayList listOfPenGrpsForRec = new ArrayList();
                                    Int32 nPenGrp = (Int32)listOfPenGrpIDs[iPenGrp];
                                    listOfPenGrpsForRec.Add(nPenGrp);
                                    // Only the pen-group argument is narrowed here, so a pen
                                    // filter set at a higher level still applies to the query.
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, alIngrGrps, alPens, listOfPenGrpsForRec, alRtns, alLoads, alFeeders,
                                     alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strPenGrp = "";

                                    if (nPenGrp == int.MaxValue - 1) { //matches this : NILL_ID
                                        strPenGrp = "All Pen Groups";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.PenGrp) == true) {
                                        Hashtable htPenGrps = (Hashtable)_htPossSelections[EzRecType.PenGrp];
                                        if (htPenGrps.ContainsKey(nPenGrp) == true) {
                                            strPenGrp = (string)htPenGrps[nPenGrp];
                                        }
                                    }
                                    GridViewItem gviPenGrp;
                                    gviPenGrp = AddReportItem(gvi, nLevel, strPenGrp, nPenGrp, true);
                                    ezrc = BuildReport(nLevel + 1, gviPenGrp, BegDate, EndDate, alIngrs, alIngrGrps, alPens,
                                               listOfPenGrpsForRec, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        case EzRecType.Rtn: {
                                // The ration, load, user and mixer levels share one shape. Each
                                // uses the incoming list if there is one, otherwise every value
                                // the matching HdFilter reports for the current window. It then
                                // queries, labels and recurses on each value alone, replacing only
                                // its own dimension's list in the arguments.
                                ArrayList listOfRtnIDs = alRtns;
                                if (listOfRtnIDs == null) {
                                    HdFilter rtnFilter = new HdFilter(_ezDB); 
                                    rtnFilter.Type = HdFilterType.Rtn;
                                    Hashtable htRtns;
                                    ezrc = rtnFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htRtns);
                                    if (ezrc == EZRC.Successful) {
                                        listOfRtnIDs = new ArrayList(htRtns.Keys);
                                       
                                    } else {
                                        listOfRtnIDs = new ArrayList();
                                    }
                                }
                                for (int iRtn = 0; iRtn < listOfRtnIDs.Count; iRtn++) {
                                    ArrayList listOfRtnsForRec = new ArrayList();
                                    Int32 nRtn = (Int32)listOfRtnIDs[iRtn];
                                    listOfRtnsForRec.Add(nRtn);
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps, listOfRtnsForRec, alLoads, alFeeders,
                                     alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strRtn = "";
                                    // int.MaxValue - 1 is treated as the 'all' entry here as well
                                    // and receives a fixed label instead of a lookup.
                                    if (nRtn == int.MaxValue - 1) {
                                        strRtn = "All Rations";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.Rtn) == true) {
                                        Hashtable htRtns = (Hashtable)_htPossSelections[EzRecType.Rtn];
                                        if (htRtns.ContainsKey(nRtn) == true) {
                                            strRtn = (string)htRtns[nRtn];
                                        }
                                    }

                                    GridViewItem gviRtn;
                                    gviRtn = AddReportItem(gvi, nLevel, strRtn, nRtn, true);
                                    // Only the ration list is narrowed for the child; all other
                                    // lists and both date windows are passed down as received.
                                    ezrc = BuildReport(nLevel + 1, gviRtn, BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps,
                                               listOfRtnsForRec, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }

                                }
                                break;
                            }
                        case EzRecType.LoadTgt: {
                                // The load level is keyed by EzRecType.LoadTgt, but its candidates
                                // come from HdFilterType.Load. Its labels come from the LoadTgt
                                // entry of _htPossSelections, and the narrowed value replaces
                                // alLoads.
                                ArrayList listOfLoadIDs = alLoads;
                                if (listOfLoadIDs == null) {
                                    HdFilter loadFilter = new HdFilter(_ezDB);
                                    loadFilter.Type = HdFilterType.Load;
                                    Hashtable htLoads;
                                    ezrc = loadFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htLoads);
                                    if (ezrc == EZRC.Successful) {
                                        listOfLoadIDs = new ArrayList(htLoads.Keys);
                                        
                                    } else {
                                        listOfLoadIDs = new ArrayList();
                                    }
                                }

                                for (int iLoad = 0; iLoad < listOfLoadIDs.Count; iLoad++) {
                                    ArrayList listOfLoadsForRec = new ArrayList();
                                    Int32 nLoad = (Int32)listOfLoadIDs[iLoad];
                                    listOfLoadsForRec.Add(nLoad);
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, listOfLoadsForRec, alFeeders,
                                     alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strLoad = "";
                                    if (nLoad == int.MaxValue - 1) {
                                        strLoad = "All Loads";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.LoadTgt) == true) {
                                        Hashtable htLoads = (Hashtable)_htPossSelections[EzRecType.LoadTgt];
                                        if (htLoads.ContainsKey(nLoad) == true) {
                                            strLoad = (string)htLoads[nLoad];
                                        }
                                    }

                                    GridViewItem gviLoad;
                                    gviLoad = AddReportItem(gvi, nLevel, strLoad, nLoad, true);
                                    ezrc = BuildReport(nLevel + 1, gviLoad, BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps,
                                               alRtns, listOfLoadsForRec, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        case EzRecType.User: {
                                // The User column enumerates feeders. Candidates come from
                                // HdFilterType.Feeder, labels from the User entry of
                                // _htPossSelections, and the narrowed value replaces alFeeders in
                                // the query and the recursion.
                                ArrayList listOfFeederIDs = alFeeders;
                                if (listOfFeederIDs == null) {
                                    HdFilter feederFilter = new HdFilter(_ezDB); 
                                    feederFilter.Type = HdFilterType.Feeder;
                                    Hashtable htFeeders;
                                    ezrc = feederFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htFeeders);
                                    if (ezrc == EZRC.Successful) {
                                        listOfFeederIDs = new ArrayList(htFeeders.Keys);
                                        
                                    } else {
                                        listOfFeederIDs = new ArrayList();
                                    }
                                }
                                for (int iFeeder = 0; iFeeder < listOfFeederIDs.Count; iFeeder++) {

                                    ArrayList listOfFeedersForRec = new ArrayList();

                                    Int32 nFeeder = (Int32)listOfFeederIDs[iFeeder];
                                    listOfFeedersForRec.Add(nFeeder);
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, listOfFeedersForRec,
                                     alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strFeeder = "";
                                    if (nFeeder == int.MaxValue - 1) {
                                        strFeeder = "All Feeders";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.User) == true) {
                                        Hashtable htFeeders = (Hashtable)_htPossSelections[EzRecType.User];
                                        if (htFeeders.ContainsKey(nFeeder) == true) {
                                            strFeeder = (string)htFeeders[nFeeder];
                                        }
                                    }

                                    GridViewItem gviFeeder;
                                    gviFeeder = AddReportItem(gvi, nLevel, strFeeder, nFeeder, true);
                                    // Rows below a feeder row are summarised for that single
                                    // feeder within whatever window and filters the ancestors have
                                    // set.
                                    ezrc = BuildReport(nLevel + 1, gviFeeder, BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps,
                                               alRtns, alLoads, listOfFeedersForRec, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        case EzRecType.Mixer: {

                                // Mixers narrow alMixers, the last filter list before the trim
                                // values. A null list is again replaced by the mixers selectable
                                // in the current window.
                                ArrayList listOfMixerIDs = alMixers;
                                if (listOfMixerIDs == null) {
                                    HdFilter mixerFilter = new HdFilter(_ezDB);
                                    mixerFilter.Type = HdFilterType.Mixer;
                                    Hashtable htMixers;
                                    ezrc = mixerFilter.GetPossibleSelections(_ezDB, BegDate, EndDate, out htMixers);
                                    if (ezrc == EZRC.Successful) {
                                        listOfMixerIDs = new ArrayList(htMixers.Keys);
                                        
                                    } else {
                                        listOfMixerIDs = new ArrayList();
                                    }
                                }

                                for (int iMixer = 0; iMixer < listOfMixerIDs.Count; iMixer++) {

                                    ArrayList listOfMixersForRec = new ArrayList();
                                    Int32 nMixer = (Int32)listOfMixerIDs[iMixer];
                                    listOfMixersForRec.Add(nMixer);
                                    ezrc = GetSmryData(BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders,
                                     listOfMixersForRec, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    } else if (_smry.HasData == false) {
                                        continue;
                                    }

                                    string strMixer = "";
                                    if (nMixer == int.MaxValue - 1) {
                                        strMixer = "All Mixers";
                                    } else if (_htPossSelections.ContainsKey(EzRecType.Mixer) == true) {
                                        Hashtable htMixers = (Hashtable)_htPossSelections[EzRecType.Mixer];
                                        if (htMixers.ContainsKey(nMixer) == true) {
                                            strMixer = (string)htMixers[nMixer];
                                        }
                                    }

                                    GridViewItem gviMixer;
                                    gviMixer = AddReportItem(gvi, nLevel, strMixer, nMixer, true);
                                    // The recursive call for the mixer row receives the one-mixer
                                    // list, with every other argument unchanged.
                                    ezrc = BuildReport(nLevel + 1, gviMixer, BegDate, EndDate, alIngrs, alIngrGrps, alPens, alPenGrps,
                                               alRtns, alLoads, alFeeders, listOfMixersForRec, alTrimValues, dtBegComparison, dtEndComparison);
                                    if (ezrc != EZRC.Successful) {
                                        _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        continue;
                                    }
                                }
                                break;
                            }
                        }
                    }
                } catch (Exception exp) {
                // The exception is recorded with this method at the exception level. The Failed
                // result then lets the calling level log its own critical entry for the subtree
                // that was cut short.
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exp, EZErrorLevel.bException);
                ezrc = EZRC.Failed;
            }
            // Callers see Failed only when an exception occurred or the last recorded call failed.
            // Failures for individual values inside the loops are visible only through
            // _ezDB.Errors.
            return ezrc;
        }

    }
}
