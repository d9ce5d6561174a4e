/*
 * Builds the chart's data by walking every record type in the spec's selections and, for each
 * selected ID of that type, loading summary figures and plotting them once per configured date
 * range. For each ID, the matching filter list is narrowed to a one-item list holding just that
 * ID, while all other filter lists pass through whole. Outside preview, GetSmryData first runs
 * over the whole spec period, and the ID is skipped when the shared _smry reports no data.
 * GetSmryData then runs again per range before AddGraphItems plots it. Pens and pen groups are
 * further split into one call per trim value. In preview no data is loaded and a Random is handed
 * to AddGraphItems instead. The bAddNewSeries flag is passed by reference between consecutive
 * AddGraphItems calls.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using Dundas.Charting.WinControl;

using LANNOLOR.DB4CLR;

using RENREVIO.Ctrls;
using RENREVIO.Ctrls.DateRangePicker;

using RENREVIO.Common;
using RENREVIO;



namespace RENREVIO.EzFeed.EzUtility
{
    public partial class ReportGraphCtrl : Form
    {
        /// <summary>
        /// Turns the spec's selections into chart items, one AddGraphItems call per selected ID and
        /// date range (and per trim value for pens and pen groups). The returned code is whatever
        /// the last GetSmryData or AddGraphItems call set, so an earlier failure is only seen
        /// through the error log. It returns Failed only when an exception escapes. The comparison
        /// dates are changed by reference inside the loops, so each call after the first sees the
        /// values left by the previous range.
        /// </summary>
        [EZMethodInfo("Building graph information")]
        private EZRC BuildGraph(ArrayList alIngrs, 
            ArrayList alIngrGrps, ArrayList alPens, ArrayList alPenGrps, ArrayList alRtns, 
            ArrayList alLoads, ArrayList alFeeders, ArrayList alMixers, ArrayList alTrimValues, DateTime dtBegComparison, DateTime dtEndComparison)
        {
            // Stays Successful when no selection produces any call, for example when every
            // selected type has an empty list.
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Only preview mode creates a generator, and outside preview AddGraphItems
                // receives null. Every AddGraphItems call in the method gets this same instance.
                Random rand = null;
                if (_bPreview)
                    rand = new Random();

                // Every selected ID is plotted once over each range in this collection, in
                // collection order, so the number of points per ID equals its count (times the
                // trim count for pens).
                DateRangeCollection rngColl = _specData.DateRanges;

                // Copies the selection keys into a list so they can be walked by index. The keys
                // must be EzRecType values, because each one is cast on the next step.
                ArrayList alSelIDs = new ArrayList(_specData.Selections.Keys);
                for (int ixSel = 0; ixSel < alSelIDs.Count; ixSel++)
                {
                    EzRecType curEzRecType = (EzRecType)alSelIDs[ixSel];

                    // Starts as an empty list, so a record type not handled by the switch below
                    // runs the inner loop zero times instead of failing.
                    ArrayList ids = new ArrayList();
                    // Maps the record type to the caller's list of selected IDs for that type. The
                    // User type reads the feeder list.
                    switch (curEzRecType)
                    {
                        case EzRecType.Ingr:
                            ids = alIngrs;
                            break;
                        case EzRecType.IngrGrp:
                            ids = alIngrGrps;
                            break;
                        case EzRecType.Pen:
                            ids = alPens;
                            break;
                        case EzRecType.PenGrp:
                            ids = alPenGrps;
                            break;
                        case EzRecType.Rtn:
                            ids = alRtns;
                            break;
                        case EzRecType.LoadTgt:
                            ids = alLoads;
                            break;
                        case EzRecType.User:
                            ids = alFeeders;
                            break;
                        case EzRecType.Mixer:
                            ids = alMixers;
                            break;
                    }
                    // Guards against a caller passing null for the chosen type's list.
                    if (ids != null)
                    {
                        // Each entry must be a boxed int; the cast on the next line throws
                        // otherwise, and the outer catch then ends the whole build with Failed.
                        for (int id = 0; id < ids.Count; id++)
                        {
                            // Resets for every ID, so the first AddGraphItems call for each
                            // selection always starts with the flag true, whatever the previous ID
                            // left behind.
                            bool bAddNewSeries = true;      // reset to true
                            int iSelectionID = (int)ids[id];
                            // One-item list that replaces the current type's filter in every
                            // GetSmryData call for this ID. For example, pen 12 sends [12] in the
                            // pen slot while the ingredient, group and other lists are passed
                            // unchanged.
                            ArrayList ids1 = new ArrayList(1);
                            ids1.Add(iSelectionID);
                            string sSelectionName = "";
                            // The value int.MaxValue - 1 is handled as a special ID whose label is
                            // built from the type's display name. A display name "Pen" gives "All
                            // Pens".
                            if (iSelectionID == int.MaxValue - 1)
                            {
                                sSelectionName = string.Format("All {0}s", CustomAttrib.GetDisplayName(curEzRecType));
                            }
                            else
                            {
								// Looks the name up in the per-type table of possible selections.
								// If the type or the ID is missing, the name stays empty and the
								// item is still plotted.
								if (_htPossSelections.ContainsKey(curEzRecType))
								{
									Hashtable ht = (Hashtable)_htPossSelections[curEzRecType];
									if (ht.ContainsKey(iSelectionID))
										sSelectionName = (string)ht[iSelectionID];
								}
                            }
                            string sRange = "";

                            // Each case below follows the same pattern, differing only in which
                            // GetSmryData argument slot receives ids1. Pen and PenGrp add an inner
                            // loop over trim values.
                            switch (curEzRecType)
                            {
                                // The ingredient ID goes into the first filter slot; all other
                                // lists are passed whole.
                                case EzRecType.Ingr:
                                    // Whole-period check: the summary for the full spec dates
                                    // decides whether this ID has anything to plot.
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            ids1, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            // A failed load is only logged. The HasData check is
                                            // skipped in that case, so the ID still goes on to be
                                            // plotted per range.
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            // This continue applies to the enclosing for loop over
                                            // IDs, so an ID with no data in the whole period
                                            // produces no chart items at all.
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    // Builds a label for each range, reloads the summary for that
                                    // range, then plots it.
                                    foreach (DateRange rng in rngColl)
                                    {
                                        // Default label is both dates in MM/dd/yy joined by " - ".
                                        // The "/" in a custom .NET format is replaced by the
                                        // current culture's date separator.
                                        sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                        // A range tagged with a ReportGraphBasicDates value uses
                                        // that value's display name in place of the dates.
                                        if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                        {
                                            ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                            sRange = CustomAttrib.GetDisplayName(basicDate);
                                        }
                                        else
                                        {
                                            // An untagged range whose start and end fall on the
                                            // same calendar day shows only that one date, so the
                                            // label is not repeated.
                                            if (rng.Beginning.Date == rng.Ending.Date)
                                                sRange = rng.Beginning.ToString("MM/dd/yy");
                                        }

                                        if (_bPreview == false)
                                        {
                                            // Sets the comparison dates for this range before
                                            // loading it. The values are written back through ref,
                                            // so they also feed the next range and the next ID's
                                            // whole-period check.
                                            SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                            ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                ids1, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                            // On a failed range load the error is logged and
                                            // AddGraphItems is still called for that range.
                                            if (ezrc != EZRC.Successful)
                                            {
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            }
                                        }

                                        ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries);       // Start a new Series, since we are on a new Ingredient
                                        if (ezrc != EZRC.Successful)
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    break;
                                // Same steps as the ingredient case, with the group ID in the
                                // second filter slot and the full ingredient list in the first.
                                case EzRecType.IngrGrp:
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            alIngrs, ids1, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            // Skips this group ID entirely when the whole-period
                                            // summary is empty.
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    foreach (DateRange rng in rngColl)
                                    {
                                        sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                        if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                        {
                                            ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                            sRange = CustomAttrib.GetDisplayName(basicDate);
                                        }
                                        else
                                        {
                                            if (rng.Beginning.Date == rng.Ending.Date)
                                                sRange = rng.Beginning.ToString("MM/dd/yy");
                                        }

                                        if (_bPreview == false)
                                        {
                                            // Comparison dates are recalculated per range exactly
                                            // as in the ingredient case.
                                            SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                            ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                alIngrs, ids1, alPens, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                            if (ezrc != EZRC.Successful)
                                            {
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            }
                                        }

                                        ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries);       // Start a new Series, since we are on a new Ingredient
                                        if (ezrc != EZRC.Successful)
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    break;
                                // Pen ID goes in the third filter slot. Unlike the cases above,
                                // each range is also split by trim value.
                                case EzRecType.Pen:
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            alIngrs, alIngrGrps, ids1, alPenGrps, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            // Skips the pen when the whole-period summary, loaded
                                            // with the full trim list, has no data.
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    // Saves the flag as it stands before the first range, so each
                                    // trim value within that range can start from the same state.
                                    // This variable is declared in this section but is in scope
                                    // for the whole switch block, which is why PenGrp assigns it
                                    // without declaring it.
                                    bool prevAdd = bAddNewSeries;
                                    foreach (DateRange rng in rngColl)
                                    {
                                        // Runs once when the trim list is null or empty (ix 0
                                        // passes through the ix == 0 test), and otherwise once per
                                        // trim value. Three trims run ix 0, 1 and 2; a null list
                                        // runs ix 0 only.
                                        for (int ix = 0; ix == 0 || (alTrimValues != null && ix < alTrimValues.Count); ix++)
                                        {
                                            // Stays empty when no trim applies. Because this list,
                                            // not alTrimValues, goes to the per-range load, an
                                            // untrimmed pen is loaded per range with an empty trim
                                            // list.
                                            ArrayList iTrimValues = new ArrayList(1);
                                            string sTrimDesc = "";
                                            // A trim value is used only when a trim type is set
                                            // and ix indexes a real entry. With NoTrim, the loop
                                            // still runs once per trim value but each pass plots
                                            // the untrimmed data.
                                            if (_trimType != ActInfoTrimType.NoTrim && alTrimValues != null && ix < alTrimValues.Count)
                                            {
                                                // The raw int is cast to the enum that matches the
                                                // trim type, so its display name can be shown after
                                                // the pen name.
                                                int iCurTrimValue = (int)alTrimValues[ix];
                                                switch (_trimType)
                                                {
                                                    // Each case gives a suffix such as " (name)", with a
                                                    // leading space and parentheses so it can be
                                                    // appended directly to the label.
                                                    case ActInfoTrimType.PercFed:
                                                        ActInfoTrim_PercFedValues pp = (ActInfoTrim_PercFedValues)iCurTrimValue;
                                                        sTrimDesc = string.Format(" ({0})", CustomAttrib.GetDisplayName(pp));
                                                        break;
                                                    case ActInfoTrimType.TimeOfDay:
                                                        ActInfoTrim_FedBeforeValues fb = (ActInfoTrim_FedBeforeValues)iCurTrimValue;
                                                        sTrimDesc = string.Format(" ({0})", CustomAttrib.GetDisplayName(fb));
                                                        break;
                                                    case ActInfoTrimType.UnldFrequency:
                                                        ActInfoTrim_UnldFreqValues uf = (ActInfoTrim_UnldFreqValues)iCurTrimValue;
                                                        sTrimDesc = string.Format(" ({0})", CustomAttrib.GetDisplayName(uf));
                                                        break;
                                                }
                                                // A trim type not matched above leaves the suffix
                                                // empty but still filters the load by this value.
                                                iTrimValues.Add(iCurTrimValue);
                                                bAddNewSeries = prevAdd;    // set back so that each trim gets its own bar
                                            }

                                            // The range label is rebuilt on every trim pass; the
                                            // result is the same for every trim in one range.
                                            sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                            if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                            {
                                                ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                                sRange = CustomAttrib.GetDisplayName(basicDate);
                                            }
                                            else
                                            {
                                                if (rng.Beginning.Date == rng.Ending.Date)
                                                    sRange = rng.Beginning.ToString("MM/dd/yy");
                                            }

                                            if (_bPreview == false)
                                            {
                                                // Comparison dates are reset for every trim pass, so
                                                // each trim's load sees the same dates for this
                                                // range.
                                                SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                                // The one-item trim list replaces alTrimValues here,
                                                // so each trim pass loads data for only its own trim
                                                // value.
                                                ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                    alIngrs, alIngrGrps, ids1, alPenGrps, alRtns, alLoads, alFeeders, alMixers, iTrimValues, dtBegComparison, dtEndComparison);
                                                if (ezrc != EZRC.Successful)
                                                {
                                                    _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                }
                                            }

                                            // Passes the trim suffix to the six-argument overload;
                                            // untrimmed passes send an empty string.
                                            ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries, sTrimDesc);       // Continue on the same Series
                                            if (ezrc != EZRC.Successful)
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        // After all trims for this range, the saved flag takes
                                        // whatever the last call left, so the next range's trims
                                        // all start from that state.
                                        prevAdd = bAddNewSeries;
                                    }
                                    break;
                                // Same as the pen case, with the pen-group ID in the fourth filter
                                // slot and the full pen list in the third.
                                case EzRecType.PenGrp:
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            alIngrs, alIngrGrps, alPens, ids1, alRtns, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    // Reuses the variable declared in the Pen section; it is
                                    // assigned here before any read.
                                    prevAdd = bAddNewSeries;
                                    foreach (DateRange rng in rngColl)
                                    {
                                        // Same trim-loop bounds as for pens: one pass when there
                                        // are no trim values, otherwise one pass per value.
                                        for (int ix = 0; ix == 0 || (alTrimValues != null && ix < alTrimValues.Count); ix++)
                                        {
                                            ArrayList iTrimValues = new ArrayList(1);
                                            string sTrimDesc = "";
                                            if (_trimType != ActInfoTrimType.NoTrim && alTrimValues != null && ix < alTrimValues.Count)
                                            {
                                                int iCurTrimValue = (int)alTrimValues[ix];
                                                switch (_trimType)
                                                {
                                                    case ActInfoTrimType.PercFed:
                                                        ActInfoTrim_PercFedValues pp = (ActInfoTrim_PercFedValues)iCurTrimValue;
                                                        sTrimDesc = string.Format(" ({0})", CustomAttrib.GetDisplayName(pp));
                                                        break;
                                                    case ActInfoTrimType.TimeOfDay:
                                                        ActInfoTrim_FedBeforeValues fb = (ActInfoTrim_FedBeforeValues)iCurTrimValue;
                                                        sTrimDesc = string.Format(" ({0})", CustomAttrib.GetDisplayName(fb));
                                                        break;
                                                    case ActInfoTrimType.UnldFrequency:
                                                        ActInfoTrim_UnldFreqValues uf = (ActInfoTrim_UnldFreqValues)iCurTrimValue;
                                                        sTrimDesc = string.Format(" ({0})", CustomAttrib.GetDisplayName(uf));
                                                        break;
                                                }
                                                iTrimValues.Add(iCurTrimValue);
                                                // Each trim in a range starts again from the flag
                                                // saved before that range.
                                                bAddNewSeries = prevAdd;    // set back so that each trim gets its own bar
                                            }

                                            sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                            if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                            {
                                                ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                                sRange = CustomAttrib.GetDisplayName(basicDate);
                                            }
                                            else
                                            {
                                                if (rng.Beginning.Date == rng.Ending.Date)
                                                    sRange = rng.Beginning.ToString("MM/dd/yy");
                                            }

                                            if (_bPreview == false)
                                            {
                                                SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                                // Loads this pen group for one range and one trim
                                                // value; an empty trim list means untrimmed.
                                                ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                     alIngrs, alIngrGrps, alPens, ids1, alRtns, alLoads, alFeeders, alMixers, iTrimValues, dtBegComparison, dtEndComparison);
                                                if (ezrc != EZRC.Successful)
                                                {
                                                    _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                }
                                            }

                                            ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries, sTrimDesc);       // Continue on the same Series
                                            if (ezrc != EZRC.Successful)
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        // Carries the flag left by the last trim into the next
                                        // range.
                                        prevAdd = bAddNewSeries;
                                    }
                                    break;
                                // The route ID goes in the fifth filter slot. There is no trim
                                // split; the full trim list is passed as it is.
                                case EzRecType.Rtn:
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            alIngrs, alIngrGrps, alPens, alPenGrps, ids1, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            // Skips the route when the whole-period summary is
                                            // empty.
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    foreach (DateRange rng in rngColl)
                                    {
                                        sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                        if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                        {
                                            ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                            sRange = CustomAttrib.GetDisplayName(basicDate);
                                        }
                                        else
                                        {
                                            if (rng.Beginning.Date == rng.Ending.Date)
                                                sRange = rng.Beginning.ToString("MM/dd/yy");
                                        }

                                        if (_bPreview == false)
                                        {
                                            SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                            ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                alIngrs, alIngrGrps, alPens, alPenGrps, ids1, alLoads, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                            if (ezrc != EZRC.Successful)
                                            {
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            }
                                        }

                                        ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries);       // Start a new Series, since we are on a new Ingredient
                                        if (ezrc != EZRC.Successful)
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    break;
                                // The load target ID goes in the sixth filter slot, with the same
                                // single pass per range as routes.
                                case EzRecType.LoadTgt:
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, ids1, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            // Skips the load target when the whole-period summary
                                            // is empty.
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    foreach (DateRange rng in rngColl)
                                    {
                                        sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                        if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                        {
                                            ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                            sRange = CustomAttrib.GetDisplayName(basicDate);
                                        }
                                        else
                                        {
                                            if (rng.Beginning.Date == rng.Ending.Date)
                                                sRange = rng.Beginning.ToString("MM/dd/yy");
                                        }

                                        if (_bPreview == false)
                                        {
                                            SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                            ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, ids1, alFeeders, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                            if (ezrc != EZRC.Successful)
                                            {
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            }
                                        }

                                        ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries);       // Start a new Series, since we are on a new Ingredient
                                        if (ezrc != EZRC.Successful)
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    break;
                                // The user ID is placed in the feeder slot, matching the earlier
                                // switch that reads alFeeders for this type.
                                case EzRecType.User:
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, ids1, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            // Skips the user when the whole-period summary is
                                            // empty.
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    foreach (DateRange rng in rngColl)
                                    {
                                        sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                        if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                        {
                                            ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                            sRange = CustomAttrib.GetDisplayName(basicDate);
                                        }
                                        else
                                        {
                                            if (rng.Beginning.Date == rng.Ending.Date)
                                                sRange = rng.Beginning.ToString("MM/dd/yy");
                                        }

                                        if (_bPreview == false)
                                        {
                                            SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                            ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, ids1, alMixers, alTrimValues, dtBegComparison, dtEndComparison);
                                            if (ezrc != EZRC.Successful)
                                            {
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            }
                                        }

                                        ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries);       // Start a new Series, since we are on a new Ingredient
                                        if (ezrc != EZRC.Successful)
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    break;
                                // The mixer ID goes in the eighth filter slot, just before the
                                // trim list.
                                case EzRecType.Mixer:
                                    if (_bPreview == false)
                                    {
                                        ezrc = GetSmryData(_specData.BeginningDate, _specData.EndingDate,
                                            alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, ids1, alTrimValues, dtBegComparison, dtEndComparison);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        }
                                        else
                                        {
                                            // Skips the mixer when the whole-period summary is
                                            // empty.
                                            if (_smry.HasData == false)
                                                continue;
                                        }
                                    }
                                    foreach (DateRange rng in rngColl)
                                    {
                                        sRange = string.Format("{0} - {1}", rng.Beginning.ToString("MM/dd/yy"), rng.Ending.ToString("MM/dd/yy"));
                                        if (rng.Tag != null && rng.Tag is ReportGraphBasicDates)
                                        {
                                            ReportGraphBasicDates basicDate = (ReportGraphBasicDates)rng.Tag;
                                            sRange = CustomAttrib.GetDisplayName(basicDate);
                                        }
                                        else
                                        {
                                            if (rng.Beginning.Date == rng.Ending.Date)
                                                sRange = rng.Beginning.ToString("MM/dd/yy");
                                        }

                                        if (_bPreview == false)
                                        {
                                            SetComparisonDateRange(rng, ref dtBegComparison, ref dtEndComparison);
                                            // Loads this mixer's summary for the current range
                                            // with the comparison dates just set.
                                            ezrc = GetSmryData(rng.Beginning, rng.Ending,
                                                alIngrs, alIngrGrps, alPens, alPenGrps, alRtns, alLoads, alFeeders, ids1, alTrimValues, dtBegComparison, dtEndComparison);
                                            if (ezrc != EZRC.Successful)
                                            {
                                                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                // Only the mixer case skips plotting a range whose
                                                // load failed. The continue moves to the next range,
                                                // so that range gets no AddGraphItems call.
                                                continue;
                                            }
                                        }

                                        // Reached only after a successful range load, or in
                                        // preview mode.
                                        ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries);       // Start a new Series, since we are on a new Ingredient
                                        if (ezrc != EZRC.Successful)
                                            _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a bad cast of a selection key or ID, stops the whole
                // build. Items already added by earlier AddGraphItems calls are left in place.
                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Convenience overload for callers without a trim label. It forwards to the six-argument
        /// version with an empty suffix. The flag is passed through by ref, so a change made by the
        /// callee reaches BuildGraph's loop.
        /// </summary>
        [EZMethodInfo("Adding graph items")]
        private EZRC AddGraphItems(Random rand, int iSelectionID, string sSelectionName, string sRange, ref bool bAddNewSeries)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // The empty string is the same suffix the trim loops use for untrimmed passes.
                ezrc = AddGraphItems(rand, iSelectionID, sSelectionName, sRange, ref bAddNewSeries, "");
            }
            catch (Exception ex)
            {
                // Only an exception thrown by the forwarded call reaches here. A non-success code
                // from it is returned unchanged instead.
                _ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
    }
}
