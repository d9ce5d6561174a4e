/*
 * Builds the report grid in two steps: laying out its columns, then gathering the ID lists and
 * display names for the chosen report type and handing them to the matching Build*Act method.
 * AddColumns reads the report options in _rso. For each grouping entry it adds a blank text column
 * followed by one of the prebuilt headers (_gch*), then adds one column pair per data value.
 * BuildRpt also reads _rso, fills the shared name tables (_htLoads, _htPen, _htIngr, _htRations
 * and their siblings), resets the _n*ID fields and _bBoth, and passes either ID lists or null to
 * the builder. Failures are logged to _ezDb.Errors rather than thrown, so both methods run to the
 * end after a logged error.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Reflection;

using RENREVIO.Common;
using RENREVIO.Ctrls.CustGridCtrl;


namespace RENREVIO.EzFeed.EzUtility {
    public partial class RptGrid : UserControl {
        /// <summary>
        /// Rebuilds the grid layout from scratch for the current _rso. Rows and columns are cleared
        /// together, so any existing items are dropped whenever the layout changes.
        /// </summary>
        [EZMethodInfo("Adding columns to report")]
        private void AddColumns()
        {
            // An exception anywhere in here is logged, and the columns added before it stay in the
            // grid, so the layout can be left partly built.
            try {
            // Items are cleared before columns, so no row is left pointing at a column that has
            // just been removed.
            _rptGrid.Items.Clear();
            _rptGrid.Columns.Clear();

            // Every prebuilt grouping header gets the same -3 width before it may be re-added
            // below. The data columns further down pass the same -3 width when they are created.
            _gchDateRange.Width = -3;
            _gchDate.Width = -3;
            _gchLoad.Width = -3;
            _gchFeeder.Width = -3;
            _gchMixer.Width = -3;
            _gchPenGrp.Width = -3;
            _gchPen.Width = -3;
            _gchIngrGrp.Width = -3;
            _gchIngr.Width = -3;
            _gchRation.Width = -3;

            // Only one report type is handled per call. A ReportType outside these four cases gets
            // no grouping columns at all, only the data columns.
            if (_rso.ReportType == ReportGraphSubTypes.FeederMixerLoad) {
                #region Feeder/Mixer/Load Grouping Columns
                //Adding Grouping Columns
                for (int i = 0; i < _rso.Grouping.Count; i++) {
                    // Each grouping entry always adds this blank left-aligned text column, even
                    // when the switch below matches nothing. For example, Grouping [Date, Feeder]
                    // gives four columns: blank, Date, blank, Feeder. A Pen entry in this report
                    // type gives only the blank one.
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);

                    // Grouping stores untyped values, so each one is cast to HdFilterType. Types
                    // that belong to other report kinds fall through without adding a header.
                    switch ((HdFilterType)_rso.Grouping[i]) {
                        case HdFilterType.Load: {
                                _rptGrid.Columns.Add(_gchLoad);
                                break;
                            }
                        case HdFilterType.Feeder: {
                                _rptGrid.Columns.Add(_gchFeeder);
                                break;
                            }
                        case HdFilterType.Mixer: {
                                _rptGrid.Columns.Add(_gchMixer);
                                break;
                            }
                        case HdFilterType.Date: {
                                _rptGrid.Columns.Add(_gchDate);
                                break;
                            }
                        case HdFilterType.DateRange: {
                                // DateRange is accepted here but not in the non-embedded loop
                                // below.
                                _rptGrid.Columns.Add(_gchDateRange);
                                break;
                            }
                    }
                }//End For

                //Adding GroupingNotEmbedded Columns
                for (int i = 0; i < _rso.GroupingNotEmbedded.Count; i++) {
                    // The second loop covers the grouping levels listed as not embedded, using the
                    // same blank-then-header pattern.
                    HdFilterType e = (HdFilterType)_rso.GroupingNotEmbedded[i];
                    // The blank column is added even when the header after it is skipped, so a
                    // level that was already present still adds one extra blank column.
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);
                    // GridCtrl being null is the test for "this header is not yet on a grid". It
                    // stops a header that the Grouping loop already added from being added a
                    // second time.
                    if (e == HdFilterType.Load && _gchLoad.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchLoad);
                    }
                    else if (e == HdFilterType.Feeder && _gchFeeder.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchFeeder);
                    }
                    else if (e == HdFilterType.Mixer && _gchMixer.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchMixer);
                    }
                    else if (e == HdFilterType.Date && _gchDate.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchDate);
                    }
                }
                #endregion
            }
            else if (_rso.ReportType == ReportGraphSubTypes.Pen) {
                #region Pen/Pen Group Grouping Columns
                //Adding Grouping Columns
                for (int i = 0; i < _rso.Grouping.Count; i++) {
                    // This is the same blank-plus-header layout as the feeder branch, restricted
                    // to pen group, pen, date and date range.
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);
                    switch ((HdFilterType)_rso.Grouping[i]) {
                        case HdFilterType.PenGrp: {
                                _rptGrid.Columns.Add(_gchPenGrp);
                                break;
                            }
                        case HdFilterType.Pen: {
                                _rptGrid.Columns.Add(_gchPen);
                                break;
                            }
                        case HdFilterType.Date: {
                                _rptGrid.Columns.Add(_gchDate);
                                break;
                            }
                        case HdFilterType.DateRange: {
                                _rptGrid.Columns.Add(_gchDateRange);
                                break;
                            }
                    }
                }//End For

                //Adding GroupingNotEmbedded Columns
                for (int i = 0; i < _rso.GroupingNotEmbedded.Count; i++) {
                    HdFilterType e = (HdFilterType)_rso.GroupingNotEmbedded[i];
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);
                    // Pen and pen group are each added only if the Grouping loop has not already
                    // placed them.
                    if (e == HdFilterType.Pen && _gchPen.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchPen);
                    }
                    else if (e == HdFilterType.PenGrp && _gchPenGrp.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchPenGrp);
                    }
                    else if (e == HdFilterType.Date && _gchDate.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchDate);
                    }
                }
                #endregion
            }
            else if (_rso.ReportType == ReportGraphSubTypes.InvIngr) {
                #region Ingr/Ingr Group Grouping Columns
                //Adding Grouping Columns
                for (int i = 0; i < _rso.Grouping.Count; i++) {
                    // For ingredient reports, only ingredient group, ingredient, date and date
                    // range map to headers.
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);
                    switch ((HdFilterType)_rso.Grouping[i]) {
                        case HdFilterType.IngrGrp: {
                                _rptGrid.Columns.Add(_gchIngrGrp);
                                break;
                            }
                        case HdFilterType.Ingr: {
                                _rptGrid.Columns.Add(_gchIngr);
                                break;
                            }
                        case HdFilterType.Date: {
                                _rptGrid.Columns.Add(_gchDate);
                                break;
                            }
                        case HdFilterType.DateRange: {
                                _rptGrid.Columns.Add(_gchDateRange);
                                break;
                            }
                    }
                }//End For

                //Adding GroupingNotEmbedded Columns
                for (int i = 0; i < _rso.GroupingNotEmbedded.Count; i++) {
                    HdFilterType e = (HdFilterType)_rso.GroupingNotEmbedded[i];
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);
                    // This uses the same not-yet-attached check, so an ingredient level shared
                    // with Grouping does not appear twice.
                    if (e == HdFilterType.Ingr && _gchIngr.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchIngr);
                    }
                    else if (e == HdFilterType.IngrGrp && _gchIngrGrp.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchIngrGrp);
                    }
                    else if (e == HdFilterType.Date && _gchDate.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchDate);
                    }
                }
                #endregion
            }
            else if (_rso.ReportType == ReportGraphSubTypes.Ration) {
                #region Ration Grouping Columns
                //Adding Grouping Columns
                for (int i = 0; i < _rso.Grouping.Count; i++) {
                    // Ration reports have a single entity level (Rtn) besides the date columns.
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);
                    switch ((HdFilterType)_rso.Grouping[i]) {
                        case HdFilterType.Rtn: {
                                _rptGrid.Columns.Add(_gchRation);
                                break;
                            }
                        case HdFilterType.Date: {
                                _rptGrid.Columns.Add(_gchDate);
                                break;
                            }
                        case HdFilterType.DateRange: {
                                _rptGrid.Columns.Add(_gchDateRange);
                                break;
                            }
                    }
                }//End For

                //Adding GroupingNotEmbedded Columns
                for (int i = 0; i < _rso.GroupingNotEmbedded.Count; i++) {
                    HdFilterType e = (HdFilterType)_rso.GroupingNotEmbedded[i];
                    _rptGrid.Columns.Add("", GridColumnType.Text, HorizontalAlignment.Left, true);
                    // Only Rtn and Date are considered here. Any other non-embedded entry leaves
                    // just its blank column.
                    if (e == HdFilterType.Rtn && _gchRation.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchRation);
                    }
                    else if (e == HdFilterType.Date && _gchDate.GridCtrl == null) {
                        _rptGrid.Columns.Add(_gchDate);
                    }
                }
                #endregion
            }

            //Adding Data Columns
            for (int i = 0; i < _rso.DataValues.Count; i++) {
                // The heading comes from an attribute on the data value. A null result means the
                // value is skipped entirely and adds no columns.
                HeadingAttribute ha = CustomAttrib.GetReportHeading(_rso.DataValues[i]);
                if (ha != null) {
                    // Each data value takes two columns: a centered text column carrying the top
                    // heading, then the value column carrying the bottom heading.
                    _rptGrid.Columns.Add(ha.TopHeading, GridColumnType.Text, HorizontalAlignment.Center, true);
                    // The value column is right-aligned and uses the column type declared in the
                    // heading attribute, with the same -3 width used for the grouping headers.
                    GridColumnHeader col = _rptGrid.Columns.Add(ha.BottomHeading, -3, HorizontalAlignment.Right, ha.ColumnType);
                    // The auto formatting uses the decimal count from the attribute, so the number
                    // of places shown is set per data value rather than per grid.
                    col.UseAutoFormatting = true;
                    col.NumberDecimals = ha.NumberDecimals;
                    // Tag keeps the original data value on the column, so the column can later be
                    // matched back to what it displays.
                    col.Tag = _rso.DataValues[i];
                    col.ToolTip = CustomAttrib.GetTooltip(_rso.DataValues[i]);
                }
            }
            }//End try
            catch (Exception ex) {
                // Logged at exception level. The method returns nothing, so callers get no signal
                // that the layout is incomplete.
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }//End AddColumns

        /// <summary>
        /// Returns Failed only when an exception reaches the outer catch. Every non-successful code
        /// from the data and filter calls is logged and the build continues.
        /// </summary>
        [EZMethodInfo("Building report")]
        private EZRC BuildRpt() {
            EZRC rc = EZRC.Successful;
            
            try {
            // Each branch follows the same plan. It walks the selection records, collects IDs and
            // names into the shared tables, falls back to every possible selection where nothing
            // or "all" was chosen, then calls the branch's builder.
            if (_rso.ReportType == ReportGraphSubTypes.FeederMixerLoad) {
                #region Performing FeederMixerLoadAct Report
                #region Getting Possible Ids
                // The hashtable returned by this call is discarded. Only its return code is
                // checked, and a failure is logged as critical without stopping the build.
                rc = HistLoadActData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, _rso.BeginningDate, _rso.EndingDate, true, out Hashtable _);
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

                // Each flag becomes true once a record of that type is found with an explicit ID
                // list. It is set back to false when the record holds the single "all" marker. A
                // false flag later means "no restriction" for that level.
                bool loadID = false, feedID = false, mixerID = false;
                int ndx = 0;
                string txt = "";
                // One HdFilter is reused for every lookup, so Type must be set before each
                // GetPossibleSelections call.
                var fltr = new HdFilter(_ezDb);
                foreach (SelectionObj so in _rso.SelectionRecs) {
                    // The per-record try logs an exception and moves on to the next selection
                    // record, instead of letting it abort the whole report.
                    try {
                        switch (so.FilterType) {
                            case HdFilterType.Load: {
                                    // The table is recreated for each Load record, so when several
                                    // Load records are present only the last one's IDs survive.
                                    _htLoads = new Hashtable();
                                    fltr.Type = HdFilterType.Load;
                                    ArrayList aID = so.IDs;
                                    // ht2 maps each ID that is possible within the report's date
                                    // range to its display text. The text is used to label the
                                    // selected IDs below.
                                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out var ht2);
                                    if (rc != EZRC.Successful) {
                                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    loadID = true;
                                    // A list holding exactly one int equal to int.MaxValue means
                                    // "all". It is swapped for every possible key, and the flag is
                                    // cleared so the ID list is not passed as a restriction.
                                    if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                        aID = new ArrayList(ht2.Keys);
                                        loadID = false;
                                    }

                                    // Duplicate IDs are added once, and an ID missing from ht2
                                    // gets empty text. For example, IDs [3, 3, 7] with ht2 {3:
                                    // "A"} give _htLoads {3: "A", 7: ""}.
                                    for (ndx = 0; ndx < aID.Count; ndx++) {
                                        if (!_htLoads.ContainsKey(aID[ndx])) {
                                            txt = "";
                                            if (ht2.ContainsKey(aID[ndx])) {
                                                txt = (string)ht2[aID[ndx]];
                                            }
                                            _htLoads.Add(aID[ndx], txt);
                                        }
                                    }//End For
                                    break;
                                }
                            case HdFilterType.Feeder: {
                                    feedID = true;
                                    _htFeeders = new Hashtable();
                                    fltr.Type = HdFilterType.Feeder;
                                    ArrayList aID = so.IDs;
                                    // This follows the same steps as the Load case, but fills
                                    // _htFeeders and sets feedID.
                                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out var ht2);
                                    if (rc != EZRC.Successful) {
                                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                        aID = new ArrayList(ht2.Keys);
                                        feedID = false;
                                    }

                                    for (ndx = 0; ndx < aID.Count; ndx++) {
                                        if (!_htFeeders.ContainsKey(aID[ndx])) {
                                            txt = "";
                                            if (ht2.ContainsKey(aID[ndx])) {
                                                txt = (string)ht2[aID[ndx]];
                                            }
                                            _htFeeders.Add(aID[ndx], txt);
                                        }
                                    }//End For
                                    break;
                                }
                            case HdFilterType.Mixer: {
                                    mixerID = true;
                                    _htMixers = new Hashtable();
                                    fltr.Type = HdFilterType.Mixer;
                                    ArrayList aID = so.IDs;
                                    // This follows the same steps again for mixers, filling
                                    // _htMixers.
                                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out var ht2);
                                    if (rc != EZRC.Successful) {
                                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    }
                                    if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                        aID = new ArrayList(ht2.Keys);
                                        mixerID = false;
                                    }

                                    for (ndx = 0; ndx < aID.Count; ndx++) {
                                        if (!_htMixers.ContainsKey(aID[ndx])) {
                                            txt = "";
                                            if (ht2.ContainsKey(aID[ndx])) {
                                                txt = (string)ht2[aID[ndx]];
                                            }
                                            _htMixers.Add(aID[ndx], txt);
                                        }
                                    }//End For
                                    break;
                                }
                        }//end case filter type
                    }//End Try
                    catch (Exception ex) {
                        // Only the current record is abandoned. The flags and tables keep whatever
                        // state they had reached.
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                    }
                }//End foreach

                // When no Load record restricted the selection, the whole table is replaced by
                // every possible load. This also replaces a table that the "all" path above had
                // already filled from the same lookup.
                if (loadID == false) {
                    fltr.Type = HdFilterType.Load;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htLoads);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                }
                if (feedID == false) {
                    fltr.Type = HdFilterType.Feeder;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htFeeders);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                }
                if (mixerID == false) {
                    fltr.Type = HdFilterType.Mixer;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htMixers);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                }

                // No current row exists yet, so the builder is given null as its starting item.
                RENREVIO.Ctrls.CustGridCtrl.GridViewItem gvi = null;
                // int.MaxValue is the value these current-ID fields start from before the builder
                // runs.
                _nFeederID = int.MaxValue;
                _nMixerID = int.MaxValue;
                _nLoadID = int.MaxValue;

                // The keys are copied into lists, so the builder receives lists separate from the
                // hashtables.
                ArrayList mixerIDs = new ArrayList(_htMixers.Keys);
                ArrayList feedIDs = new ArrayList(_htFeeders.Keys);
                ArrayList loadIDs = new ArrayList(_htLoads.Keys);

                // A level is passed as null, meaning unrestricted, when its flag is false or its
                // only key is the int.MaxValue marker. Otherwise its explicit keys are passed.
                if ((mixerIDs.Count == 1 && mixerIDs[0] is int && (int)mixerIDs[0] == int.MaxValue) || mixerID == false) {
                    mixerIDs = null;
                }
                if ((feedIDs.Count == 1 && feedIDs[0] is int && (int)feedIDs[0] == int.MaxValue) || feedID == false) {
                    feedIDs = null;
                }
                if ((loadIDs.Count == 1 && loadIDs[0] is int && (int)loadIDs[0] == int.MaxValue) || loadID == false) {
                    loadIDs = null;
                }

                //Getting FeederMixerLoadAct Data
                rc = BuildLoadAct(gvi, _rso.BeginningDate, _rso.EndingDate, feedIDs, mixerIDs, loadIDs);
                // A failed load build is logged as critical and does not change the final return
                // code.
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                #endregion
                #endregion
            }//End if FeederMixerLoadAct
            else if (_rso.ReportType == ReportGraphSubTypes.Pen) {
                #region Performing PenAct Report
                // Both pen tables are cleared and then recreated below, so they never carry over
                // state from an earlier build.
                _htPen = null;
                _htPenGrp = null;
                #region Getting Possible Ids
                // As in the feeder branch, only the return code of this history fetch is used.
                rc = HistPenData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, _rso.BeginningDate, _rso.EndingDate, true, true, out Hashtable _);
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                bool penGrpID = false, penID = false;
                // In this branch, "all" is tracked separately from "selected", so a record holding
                // the marker still counts as a selection of that type.
                bool getAllPenGrPs = false, getAllPens = false;
                int ndx = 0;
                Hashtable ht = new Hashtable();
                string txt = "";
                var fltr = new HdFilter(_ezDb);
                _htPen = new Hashtable();
                _htPenGrp = new Hashtable();
                foreach (SelectionObj so in _rso.SelectionRecs) {
                    // There is no per-record try in this branch, so an exception here skips
                    // straight to the outer catch, and the method returns Failed.
                    switch (so.FilterType) {
                        case HdFilterType.Pen: {
                                penID = true;
                                fltr.Type = HdFilterType.Pen;
                                ArrayList aID = so.IDs;
                                rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out ht);
                                if (rc != EZRC.Successful) {
                                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                // The "all" marker empties the ID list, so nothing is copied into
                                // _htPen for this record. getAllPens makes the step after the loop
                                // load every pen instead.
                                if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                    aID = new ArrayList();
                                    getAllPens = true;
                                }
                                // Pens accumulate across records, with duplicates skipped, and IDs
                                // unknown to ht get empty text.
                                for (ndx = 0; ndx < aID.Count; ndx++) {
                                    if (!_htPen.ContainsKey(aID[ndx])) {
                                        txt = "";
                                        if (ht.ContainsKey(aID[ndx])) {
                                            txt = (string)ht[aID[ndx]];
                                        }
                                        _htPen.Add(aID[ndx], txt);
                                    }
                                }//End For
                                break;
                            }
                        case HdFilterType.PenGrp: {
                                penGrpID = true;
                                fltr.Type = HdFilterType.PenGrp;
                                ArrayList aID = so.IDs;
                                rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out ht);
                                if (rc != EZRC.Successful) {
                                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                    aID = new ArrayList();
                                    getAllPenGrPs = true;
                                }
                                // Pen groups accumulate the same way into _htPenGrp.
                                for (ndx = 0; ndx < aID.Count; ndx++) {
                                    if (!_htPenGrp.ContainsKey(aID[ndx])) {
                                        txt = "";
                                        if (ht.ContainsKey(aID[ndx])) {
                                            txt = (string)ht[aID[ndx]];
                                        }
                                        _htPenGrp.Add(aID[ndx], txt);
                                    }
                                }//End For
                                break;
                            }
                    }//end switch
                }//End foreach
                // Each list ends up either null, meaning unrestricted, or the collected keys. The
                // collected keys can be an empty list when that level had no records.
                ArrayList penGrpIDs = new ArrayList();
                ArrayList penIDs = new ArrayList();
                // Choosing all pen groups replaces the table with every possible group and passes
                // null as the group restriction.
                if (getAllPenGrPs) {
                    fltr.Type = HdFilterType.PenGrp;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htPenGrp);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    penGrpIDs = null;
                }
                else {
                    penGrpIDs = new ArrayList(_htPenGrp.Keys);
                }
                // Pens are unrestricted when all pens were chosen, or when neither pens nor pen
                // groups were selected. Choosing only groups keeps penIDs as the collected list,
                // which is then empty.
                if ((penID == false && penGrpID == false) || getAllPens) {
                    fltr.Type = HdFilterType.Pen;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htPen);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    penIDs = null;
                }
                else {
                    penIDs = new ArrayList(_htPen.Keys);
                }
                // If no pen names were collected, for example when only pen groups were selected,
                // _htPen is filled with every possible pen. penIDs keeps its earlier value, so the
                // lookup table and the restriction list can differ.
                if (_htPen.Count == 0) {
                    fltr.Type = HdFilterType.Pen;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htPen);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                }
                _bBoth = false;
                // _bBoth is set only when both levels carry a non-empty explicit list whose first
                // ID is not the marker. For example, groups [2] with pens [5, 6] gives true, and a
                // null group list gives false. The casts assume the first elements are ints.
                if (penGrpIDs != null && penGrpIDs.Count > 0 && (int)penGrpIDs[0] != int.MaxValue && penIDs != null && penIDs.Count > 0 && (int)penIDs[0] != int.MaxValue) {
                    _bBoth = true;
                }

                // The builder again starts with no current row, and both current-ID fields are
                // reset to the int.MaxValue start value.
                RENREVIO.Ctrls.CustGridCtrl.GridViewItem gvi = null;
                _nPenGrpID = int.MaxValue;
                _nPenID = int.MaxValue;
                //Getting PenAct Data
                rc = BuildPenAct(gvi, _rso.BeginningDate, _rso.EndingDate, penGrpIDs, penIDs);
                // As in the other branches, a failed pen build is only logged.
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                #endregion
                #endregion
            }//End if PenAct
            else if (_rso.ReportType == ReportGraphSubTypes.InvIngr) {
                #region Performing IngrAct Report
                #region Getting Possible Ingr IDs
                // The ingredient history result is discarded too. Only a failing return code
                // matters, and it is just logged.
                rc = HistIngrData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, _rso.BeginningDate, _rso.EndingDate, true, true, out _);
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

                bool ingrGrpID = false, ingrID = false;
                // This branch mirrors the pen branch: the "all" marker leaves the table empty for
                // that record and sets a get-all flag, which is handled after the loop.
                bool getAllIngrGrPs = false, getAllIngrs = false;
                int ndx = 0;
                Hashtable ht = new Hashtable();
                string txt = "";
                var fltr = new HdFilter(_ezDb);
                _htIngr = new Hashtable();
                _htIngrGrp = new Hashtable();
                foreach (SelectionObj so in _rso.SelectionRecs) {
                    // Like the pen branch, this loop has no per-record try, so an exception aborts
                    // the branch and the method returns Failed.
                    switch (so.FilterType) {
                        case HdFilterType.Ingr: {
                                ingrID = true;
                                fltr.Type = HdFilterType.Ingr;
                                ArrayList aID = so.IDs;
                                rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out ht);
                                if (rc != EZRC.Successful) {
                                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                // The "all" marker empties the ID list, so the wider lookup after
                                // the loop fills the ingredient table.
                                if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                    aID = new ArrayList();
                                    getAllIngrs = true;
                                }
                                for (ndx = 0; ndx < aID.Count; ndx++) {
                                    if (!_htIngr.ContainsKey(aID[ndx])) {
                                        txt = "";
                                        if (ht.ContainsKey(aID[ndx])) {
                                            txt = (string)ht[aID[ndx]];
                                        }
                                        _htIngr.Add(aID[ndx], txt);
                                    }
                                }//End For
                                break;
                            }
                        case HdFilterType.IngrGrp: {
                                ingrGrpID = true;
                                fltr.Type = HdFilterType.IngrGrp;
                                ArrayList aID = so.IDs;
                                rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out ht);
                                if (rc != EZRC.Successful) {
                                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                    aID = new ArrayList();
                                    getAllIngrGrPs = true;
                                }
                                for (ndx = 0; ndx < aID.Count; ndx++) {
                                    // Ingredient groups are de-duplicated across records, with
                                    // empty text for IDs that are not possible in the date range.
                                    if (!_htIngrGrp.ContainsKey(aID[ndx])) {
                                        txt = "";
                                        if (ht.ContainsKey(aID[ndx])) {
                                            txt = (string)ht[aID[ndx]];
                                        }
                                        _htIngrGrp.Add(aID[ndx], txt);
                                    }
                                }//End For
                                break;
                            }
                    }//end switch
                }//End foreach
                ArrayList ingrGrpIDs = new ArrayList();
                ArrayList ingrIDs = new ArrayList();
                // All groups gives a full group table and a null group restriction. Otherwise the
                // collected keys, possibly none, are passed.
                if (getAllIngrGrPs) {
                    fltr.Type = HdFilterType.IngrGrp;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htIngrGrp);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    ingrGrpIDs = null;
                }
                else {
                    ingrGrpIDs = new ArrayList(_htIngrGrp.Keys);
                }
                // Ingredients are unrestricted when all were chosen or when neither level was
                // selected. Selecting only groups passes an empty ingredient list.
                if ((ingrID == false && ingrGrpID == false) || getAllIngrs) {
                    fltr.Type = HdFilterType.Ingr;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htIngr);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    ingrIDs = null;
                }
                else {
                    ingrIDs = new ArrayList(_htIngr.Keys);
                }
                // An empty ingredient table is filled with every possible ingredient, so names are
                // available even when only groups were selected. ingrIDs itself is left unchanged.
                if (_htIngr.Count == 0) {
                    fltr.Type = HdFilterType.Ingr;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htIngr);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                }
                _bBoth = false;
                // Both ingredient levels must be explicit, non-empty and not start with the marker
                // before _bBoth is set.
                if (ingrGrpIDs != null && ingrGrpIDs.Count > 0 && (int)ingrGrpIDs[0] != int.MaxValue && ingrIDs != null && ingrIDs.Count > 0 && (int)ingrIDs[0] != int.MaxValue) {
                    _bBoth = true;
                }

                // The builder starts with no current row, and both current ingredient IDs are
                // reset to int.MaxValue.
                RENREVIO.Ctrls.CustGridCtrl.GridViewItem gvi = null;
                _nIngrGrpID = int.MaxValue;
                _nIngrID = int.MaxValue;
                //Getting IngrAct Data
                rc = BuildIngrAct(gvi, _rso.BeginningDate, _rso.EndingDate, ingrIDs, ingrGrpIDs, null, null, null);
                // The builder takes the ingredient list before the group list, the reverse of the
                // pen call, and null for its last three arguments.
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                #endregion
                #endregion
            }//End if IngrAct
            else if (_rso.ReportType == ReportGraphSubTypes.Ration) {
                #region Performing RtnAct Report
                #region Getting Possible Ration IDs
                // As in the other branches, the ration history data is discarded, and only its
                // return code is checked.
                rc = HistRtnData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _);
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                bool rationID = false;
                int ndx = 0;
                Hashtable ht = new Hashtable();
                string txt = "";
                var fltr = new HdFilter(_ezDb);
                // Rtn is the only selection type this branch reacts to. Records of any other
                // filter type are ignored.
                foreach (SelectionObj so in _rso.SelectionRecs) {
                    switch (so.FilterType) {
                        case HdFilterType.Rtn: {
                                rationID = true;
                                // The ration table is recreated for each Rtn record, so only the
                                // last Rtn record's IDs are kept.
                                _htRations = new Hashtable();
                                fltr.Type = HdFilterType.Rtn;
                                ArrayList aID = so.IDs;
                                rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out ht);
                                if (rc != EZRC.Successful) {
                                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                }
                                // The "all" marker clears rationID and empties the list, so the
                                // table is filled with every possible ration after the loop.
                                if (aID.Count == 1 && aID[0] is int && (int)aID[0] == int.MaxValue) {
                                    aID = new ArrayList();
                                    rationID = false;
                                }

                                // Selected ration IDs are de-duplicated, and each takes its text
                                // from ht, or empty text when the ID is not possible in the range.
                                for (ndx = 0; ndx < aID.Count; ndx++) {
                                    if (!_htRations.ContainsKey(aID[ndx])) {
                                        txt = "";
                                        if (ht.ContainsKey(aID[ndx])) {
                                            txt = (string)ht[aID[ndx]];
                                        }
                                        _htRations.Add(aID[ndx], txt);
                                    }
                                }//End For
                                break;
                            }
                    }//End Switch
                }//End foreach

                ArrayList rtnIDs = new ArrayList();
                // With no Rtn record, or with "all" chosen, every possible ration is loaded and
                // null is passed, meaning no ration restriction.
                if (rationID == false) {
                    fltr.Type = HdFilterType.Rtn;
                    rc = fltr.GetPossibleSelections(_rso.EzDB, _rso.BeginningDate, _rso.EndingDate, out _htRations);
                    if (rc != EZRC.Successful) {
                        _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    rtnIDs = null;
                }
                else {
                    rtnIDs = new ArrayList(_htRations.Keys);
                }
                // Ration reports have only one entity level, so _bBoth is always false here.
                _bBoth = false;

                RENREVIO.Ctrls.CustGridCtrl.GridViewItem gvi = null;
                // The builder starts with no current row, gets the current ration ID reset to
                // int.MaxValue, and takes null for its last two arguments.
                _nRationID = int.MaxValue;
                //Getting RtnAct Data
                rc = BuildRtnAct(gvi, _rso.BeginningDate, _rso.EndingDate, rtnIDs, null, null);
                // A failed ration build is logged as critical, like the other builders.
                if (rc != EZRC.Successful) {
                    _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
                #endregion
                #endregion
            }//End if RtnAct
            // Any non-successful code from the branch above is replaced here. Those failures were
            // logged and the build went on.
            rc = EZRC.Successful;
            }//End try
            catch (Exception ex) {
                // An exception from any branch, including the pen and ingredient loops that lack
                // an inner try, ends up here. It is the only path that returns Failed.
                rc = EZRC.Failed;
                _ezDb.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            return rc; 
        }//End BuildRpt
    }//End RptGrid Class
}//End RENREVIO.EzFeed.EzUtility Namespace
