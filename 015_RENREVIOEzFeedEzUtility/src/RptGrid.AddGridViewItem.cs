/*
 * Builds the rows of the report grid for one level of the report's grouping, either as a single
 * group heading row or as one detail row per history record. When the column index is still inside
 * the grouping levels, it adds one labelled row and returns it, so the caller can nest deeper rows
 * under it. Past the last grouping level, it loads history records for the report type
 * (feeder/mixer loads, pens, rations or ingredients) and drops records that fail the ID and group
 * filters kept in the control's fields. For each record left it fills one cell per filter column
 * (a column whose Tag is an HdFilterType), fills the summary cells and attaches the row, then
 * returns null. The pen and ingredient paths use up entries from the shared resolve hashtables, so
 * running the same path twice sees different group lists.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.ServiceProcess;
using System.Web.Services;

using RENREVIO.Common;
using RENREVIO.ClientProdValidate;
using RENREVIO.Ctrls.CustGridCtrl;
using RENREVIO.Ctrls.DateRangePicker;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class RptGrid : System.Windows.Forms.UserControl
    {
        #region Methods

        #region Methods - Private

        /// <summary>
        /// Adds one grid row at the level given by nColIndex, under gvi or at the grid's top level
        /// when gvi is null. Returns the new group row at a grouping level. Returns null at the
        /// detail level, on any data error and on any exception, and each failure is first logged
        /// in _ezDb.Errors.
        /// </summary>
        [EZMethodInfo("Adding grid item")]
        private GridViewItem AddGridViewItem(GridViewItem gvi, int nColIndex, DateRange dateRange, string sText)
        {
            // Holds the row under construction; at the detail level it is rebuilt for each record
            // and reset to null before returning.
            GridViewItem dtGVI = null;
            ArrayList alItems;
            EZRC ezrc = EZRC.Successful;

            // Any exception thrown below, including a failed cast or a missing hashtable entry, is
            // caught at the end of the method, logged at exception level, and turns into a null
            // result.
            try
            {
                dtGVI = null;
                ezrc = EZRC.Successful;
                // Columns before Grouping.Count are grouping columns. For example, with two
                // grouping levels, indexes 0 and 1 produce heading rows and index 2 produces
                // detail rows.
                if (nColIndex < _rso.Grouping.Count)
                {
                    // The heading text goes in the first cell, which is the column at nColIndex.
                    dtGVI = new GridViewItem(sText);

                    // Move index to next column.
                    ++nColIndex;
                    // Every filter column to the right of this grouping column gets an empty cell,
                    // so the summary cells added next line up with the grid's summary columns. The
                    // walk stops at the first column whose Tag is not an HdFilterType.
                    while ((nColIndex < _rptGrid.Columns.Count) && (_rptGrid.Columns[nColIndex].Tag is HdFilterType))
                    {
                        dtGVI.SubItems.Add("", false);
                        ++nColIndex;
                    }

                    // A null parent means this is a top-level row; otherwise the row is nested
                    // inside the parent so it expands under it.
                    if (gvi == null)
                    {
                        _rptGrid.Items.Add(dtGVI);
                    }
                    else
                    {
                        gvi.EmbeddedItems.Add(dtGVI);
                    }
                    // Rows labelled as the individual pen or ingredient buckets get no summary
                    // cells. Any other heading takes its totals from whichever summary field
                    // (_loadSmry, _penSmry, _ingrSmry or _rtnSmry) was filled before this call.
                    if ((sText != "Individual Pens") && (sText != "Individual Ingredients"))
                    {
                        if (_rso.ReportType == ReportGraphSubTypes.FeederMixerLoad)
                        {
                            AddSmryLoad(dtGVI, _loadSmry);
                        }
                        else if (_rso.ReportType == ReportGraphSubTypes.Pen)
                        {
                            AddSmryPen(dtGVI, _penSmry);
                        }
                        else if (_rso.ReportType == ReportGraphSubTypes.InvIngr)
                        {
                            AddSmryIngr(dtGVI, _ingrSmry);
                        }
                        else if (_rso.ReportType == ReportGraphSubTypes.Ration)
                        {
                            AddSmryRation(dtGVI, _rtnSmry);
                        }
                    }
                }
                else
                {
                    // Detail level: each report type loads its own history records and produces
                    // one row per record that passes the filters.
                    if (_rso.ReportType == ReportGraphSubTypes.FeederMixerLoad)
                    {
                        // A range that begins and ends on the same calendar day uses the
                        // single-date overload; otherwise both ends of the range are passed. Times
                        // of day are ignored in the comparison.
                        if (dateRange.Beginning.Date != dateRange.Ending.Date)
                        {
                            ezrc = HistLoadActData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning,
                                dateRange.Ending, true, out alItems);
                        }
                        else
                        {
                            ezrc = HistLoadActData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning, true, out alItems);
                        }
                        // A failed load logs a critical error and aborts the whole call, so no
                        // detail rows are added for this group.
                        if (ezrc != EZRC.Successful)
                        {
                            _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return null;
                        }
                        // No records means no rows. The parent row stays in place without
                        // children.
                        if (alItems.Count == 0)
                        {
                            return null;
                        }
                        ArrayList alstLoadIDs = null;
                        ArrayList alstMixerIDs = null;
                        ArrayList alstFeederIDs = null;

                        // Each hashtable that is non-null limits records to its keys. A null
                        // hashtable leaves that ID unfiltered.
                        if (_htLoads != null)
                        {
                            alstLoadIDs = new ArrayList(_htLoads.Keys);
                        }
                        if (_htMixers != null)
                        {
                            alstMixerIDs = new ArrayList(_htMixers.Keys);
                        }
                        if (_htFeeders != null)
                        {
                            alstFeederIDs = new ArrayList(_htFeeders.Keys);
                        }
                        // Debug.WriteLine output appears only in builds compiled with DEBUG
                        // defined.
                        Debug.WriteLine("************************");
                        Debug.WriteLine("alItems.Count - " + alItems.Count);

                        // Each record is a HistLoadActData; a record of any other type in the list
                        // would throw an InvalidCastException and end the method through the
                        // catch.
                        foreach (HistLoadActData hdatTmp in alItems)
                        {
                            dtGVI = null;
                            // At the detail level the walk starts at nColIndex itself, not the
                            // next column. The first filter column at or after it becomes the
                            // row's text cell.
                            int nNextCol = nColIndex;
                            // Int32.MaxValue in _nLoadID, _nFeederID or _nMixerID means no
                            // single-ID filter. Otherwise the record's ID must match exactly. All
                            // six tests must pass before a row is built.
                            if ((_nLoadID == Int32.MaxValue) || (_nLoadID == hdatTmp.LoadID))
                            {
                                if ((_nFeederID == Int32.MaxValue) || (_nFeederID == hdatTmp.FeederID))
                                {
                                    if ((_nMixerID == Int32.MaxValue) || (_nMixerID == hdatTmp.MixerID))
                                    {
                                        if ((alstLoadIDs == null) || (alstLoadIDs.Contains(hdatTmp.LoadID)))
                                        {
                                            if ((alstFeederIDs == null) || (alstFeederIDs.Contains(hdatTmp.FeederID)))
                                            {
                                                if ((alstMixerIDs == null) || (alstMixerIDs.Contains(hdatTmp.MixerID)))
                                                {

                                                    // Walks the contiguous run of filter columns. The
                                                    // first match creates the row with the value as its
                                                    // text; each later match appends a cell, so cell
                                                    // order follows column order.
                                                    while ((nNextCol < _rptGrid.Columns.Count) && (_rptGrid.Columns[nNextCol].Tag is HdFilterType))
                                                    {
                                                        HdFilterType eHdFilterType = (HdFilterType)_rptGrid.Columns[nNextCol++].Tag;
                                                        switch (eHdFilterType)
                                                        {
                                                            // A date cell is a link whose Tag holds the record's
                                                            // DateTime, which a link click handler can use to
                                                            // drill into that day.
                                                            case HdFilterType.Date:
                                                                // Add subitem to this dtGVI (if it exists), otherwise
                                                                // create dtGVI, then add subitem (using date as the 
                                                                // subitem's text.
                                                                if (dtGVI == null)
                                                                {
                                                                    dtGVI = new GridViewItem(hdatTmp.Date.ToShortDateString());
                                                                    dtGVI.SubItems[0].IsLinkLabel = true;
                                                                    dtGVI.SubItems[0].Tag = hdatTmp.Date;
                                                                }
                                                                else
                                                                {
                                                                    GridSubItem gsiTmp = dtGVI.SubItems.Add(hdatTmp.Date.ToShortDateString(), false);
                                                                    gsiTmp.IsLinkLabel = true;
                                                                    gsiTmp.Tag = hdatTmp.Date;
                                                                }
                                                                break;
                                                            // A load cell is a link whose Tag is the whole
                                                            // history record, not just its ID.
                                                            case HdFilterType.Load:
                                                                if (dtGVI == null)
                                                                {
                                                                    dtGVI = new GridViewItem(hdatTmp.Name);
                                                                    dtGVI.SubItems[0].IsLinkLabel = true;
                                                                    dtGVI.SubItems[0].Tag = hdatTmp;
                                                                }
                                                                else
                                                                {
                                                                    GridSubItem gsiTmp = dtGVI.SubItems.Add(hdatTmp.Name, false);
                                                                    gsiTmp.IsLinkLabel = true;
                                                                    gsiTmp.Tag = hdatTmp;
                                                                }
                                                                break;
                                                            // The feeder name is looked up from the database for
                                                            // each row. A failed lookup is logged as critical
                                                            // but does not stop the row; the cell is left blank
                                                            // and is not a link.
                                                            case HdFilterType.Feeder:
                                                                String sFName = "";
                                                                ezrc = hdatTmp.GetCurrentFeederName(_rso.EzDB, out sFName);
                                                                if (ezrc != EZRC.Successful)
                                                                {
                                                                    sFName = "";
                                                                    _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                }
                                                                if (dtGVI == null)
                                                                {
                                                                    dtGVI = new GridViewItem(sFName);
                                                                }
                                                                else
                                                                {
                                                                    dtGVI.SubItems.Add(sFName, false);
                                                                }
                                                                break;
                                                            // Mixer cells follow the feeder rules: looked up per
                                                            // row, blank on failure, and never a link.
                                                            case HdFilterType.Mixer:
                                                                string sMName = "";
                                                                ezrc = hdatTmp.GetCurrentMixerName(_rso.EzDB, out sMName);
                                                                if (ezrc != EZRC.Successful)
                                                                {
                                                                    sMName = "";
                                                                    _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                                }
                                                                if (dtGVI == null)
                                                                {
                                                                    dtGVI = new GridViewItem(sMName);
                                                                }
                                                                else
                                                                {
                                                                    dtGVI.SubItems.Add(sMName, false);
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    // The record's summary overwrites the shared
                                                    // _loadSmry field, so after the loop that field
                                                    // holds the last record's totals. A failure here
                                                    // abandons the remaining records.
                                                    ezrc = hdatTmp.GetHistLoadSmry(out _loadSmry);
                                                    if (ezrc != EZRC.Successful)
                                                    {
                                                        _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                        return null;
                                                    }

                                                    // Summary cells are appended after the filter cells,
                                                    // which is why the filter walk must run first.
                                                    AddSmryLoad(dtGVI, _loadSmry);

                                                    // Each detail row goes under the same parent as its
                                                    // siblings, or at the grid's top level when there is
                                                    // no parent.
                                                    if (gvi == null)
                                                    {
                                                        _rptGrid.Items.Add(dtGVI);
                                                    }
                                                    else
                                                    {
                                                        gvi.EmbeddedItems.Add(dtGVI);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (_rso.ReportType == ReportGraphSubTypes.Pen)
                    {
                        // The pen path loads records the same way as the load path, with one more
                        // boolean flag passed to HistPenData.Get.
                        if (dateRange.Beginning.Date != dateRange.Ending.Date)
                        {
                            ezrc = HistPenData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning,
                                dateRange.Ending, true, true, out alItems);
                        }
                        else
                        {
                            ezrc = HistPenData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning,
                                true, true, out alItems);
                        }
                        if (ezrc != EZRC.Successful)
                        {
                            _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return null;
                        }
                        if (alItems.Count == 0)
                        {
                            return null;
                        }
                        // _htPen is read without a null check, so it must be set before a pen
                        // report reaches the detail level.
                        ArrayList alPenIDs = new ArrayList(_htPen.Keys);
                        //Resolves single pen - grp because _htPen will 
                        //  only contain studied pen if longitudal
                        ArrayList alResolved = ResolveIDs(dateRange);
                        // ResolveIDs returns a one-element list holding Int32.MaxValue to mean
                        // every pen passes. For example, [MaxValue] sets the flag, while [4, 9]
                        // limits the loop to pens 4 and 9.
                        bool bAllResolved = false;
                        if ((alResolved.Count == 1) && ((int)alResolved[0] == Int32.MaxValue))
                        {
                            bAllResolved = true;
                        }
                        // Prints the size of the group table and the current group filter before
                        // the loop.
                        Debug.WriteLine("_htPenGrp - " + _htPenGrp.Count + "; _nPenGrpID - " + _nPenGrpID);
                        for (int i = 0; i < alItems.Count; ++i)
                        {
                            HistPenData hpdTmp = (HistPenData)alItems[i];
                            // Outside the all-pass case, a record whose pen is not in the resolved
                            // list is skipped before any row is started.
                            if (!(bAllResolved) && (alResolved != null) && (!alResolved.Contains(hpdTmp.PenID)))
                            {
                                continue;
                            }
                            bool bContinue = true;
                            dtGVI = null;
                            int iNextCol = nColIndex;
                            if ((_nPenID == Int32.MaxValue) || (_nPenID == hpdTmp.PenID))
                            {
                                // A nonzero _nPenGrpID means a group is being studied. MaxValue
                                // accepts any group; any other value requires the pen's resolve
                                // list to still contain that group ID. The pen must have an entry
                                // in _htResolvePenIDs, or the null list throws and the catch ends
                                // the call.
                                if (_nPenGrpID != 0)
                                {
                                    if ((_nPenGrpID != Int32.MaxValue) &&
                                        (!((ArrayList)_htResolvePenIDs[hpdTmp.PenID]).Contains(_nPenGrpID)))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Group ID 0 means individual pens, so the pen must be one of
                                    // _htPen's keys unless everything resolved.
                                    if (!(bAllResolved) && !(alPenIDs.Contains(hpdTmp.PenID)))
                                    {
                                        continue;
                                    }
                                }

                                // Set when the pen belongs to more groups than the one used for
                                // this row, so the same record is processed again.
                                bool bOtherPenGrps = false;
                                while ((iNextCol < _rptGrid.Columns.Count) && (_rptGrid.Columns[iNextCol].Tag is HdFilterType))
                                {
                                    HdFilterType eHdFilterType = (HdFilterType)_rptGrid.Columns[iNextCol++].Tag;
                                    switch (eHdFilterType)
                                    {
                                        case HdFilterType.Date:
                                            // Add subitem to this dtGVI (if it exists), otherwise
                                            // create dtGVI, then add subitem (using date as the 
                                            // subitem's text.
                                            if (dtGVI == null)
                                            {
                                                dtGVI = new GridViewItem(hpdTmp.Date.ToShortDateString());
                                                dtGVI.SubItems[0].IsLinkLabel = true;
                                                dtGVI.SubItems[0].Tag = hpdTmp.Date;
                                            }
                                            else
                                            {
                                                GridSubItem gsiTmp = dtGVI.SubItems.Add(hpdTmp.Date.ToShortDateString(), false);
                                                gsiTmp.IsLinkLabel = true;
                                                gsiTmp.Tag = hpdTmp.Date;
                                            }
                                            break;
                                        case HdFilterType.Pen:
                                            if (dtGVI == null)
                                            {
                                                dtGVI = new GridViewItem(hpdTmp.Name);
                                                dtGVI.SubItems[0].IsLinkLabel = true;
                                                dtGVI.SubItems[0].Tag = hpdTmp;
                                            }
                                            else
                                            {
                                                GridSubItem gsiTmp = dtGVI.SubItems.Add(hpdTmp.Name, false);
                                                gsiTmp.IsLinkLabel = true;
                                                gsiTmp.Tag = hpdTmp;
                                            }
                                            break;
                                        // Takes the pen's next group from its resolve list and
                                        // removes it, so the list shrinks by one for each row
                                        // built. The removal changes the shared _htResolvePenIDs
                                        // entry for any later use.
                                        case HdFilterType.PenGrp:
                                            bool bResolvedGrp = false;
                                            HistPenGroupData hpgdTmp = null;
                                            if (hpgdTmp == null)
                                            {
                                                ArrayList alResolve = (ArrayList)_htResolvePenIDs[hpdTmp.PenID];
                                                if (alResolve.Count > 0)
                                                {
                                                    int iNewPGID = (int)alResolve[0];
                                                    alResolve.RemoveAt(0);
                                                    // Group IDs still left after the removal mean this
                                                    // record needs another row for the next group.
                                                    if (alResolve.Count > 0)
                                                    {
                                                        bOtherPenGrps = true;
                                                    }
                                                    ezrc = HistPenGroupData.Get(_rso.BeginningDate, _rso.EndingDate,
                                                                        _rso.EzDB, dateRange.Beginning, iNewPGID, 
                                                                        out hpgdTmp);
                                                    // A failed group load, or a missing group, stops the
                                                    // column walk and skips the row. The record is not
                                                    // repeated, because the repeat happens only after a
                                                    // row is added.
                                                    if (ezrc != EZRC.Successful)
                                                    {
                                                        _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                        bContinue = false;
                                                        break;
                                                    }
                                                    if (hpgdTmp == null)
                                                    {
                                                        bContinue = false;
                                                        break;
                                                    }
                                                }
                                                bResolvedGrp = true;
                                            }

                                            // The group cell shows the group's name with the group
                                            // object as its Tag. Under the individual pens
                                            // heading, or when the pen had no group left, it shows
                                            // the individual pens label instead.
                                            if (dtGVI == null)
                                            {
                                                if (hpgdTmp != null)
                                                {
                                                    if (sText != "Individual Pens")
                                                    {
                                                        dtGVI = new GridViewItem(hpgdTmp.Name);
                                                        dtGVI.SubItems[0].Tag = hpgdTmp;
                                                    }
                                                    else
                                                    {
                                                        dtGVI = new GridViewItem("Individual Pens");
                                                    }
                                                }
                                                else
                                                {
                                                    dtGVI = new GridViewItem("Individual Pens");
                                                }
                                            }
                                            else
                                            {
                                                if (hpgdTmp != null)
                                                {
                                                    if (sText != "Individual Pens")
                                                    {
                                                        GridSubItem gsiTmp = dtGVI.SubItems.Add(hpgdTmp.Name, false);
                                                        gsiTmp.Tag = hpgdTmp;
                                                    }
                                                    else
                                                    {
                                                        dtGVI = new GridViewItem("Individual Pens");
                                                    }
                                                }
                                                else
                                                {
                                                    dtGVI.SubItems.Add("Individual Pens", false);
                                                }
                                            }

                                            // The group looked up here applies only to this cell
                                            // and is not kept for the next column.
                                            if (bResolvedGrp)
                                            {
                                                hpgdTmp = null;
                                            }

                                            break;
                                    }
                                    // The break inside the switch leaves only the switch, so this
                                    // check is what ends the column walk.
                                    if (!bContinue)
                                    {
                                        break;
                                    }
                                }
                                // Only a record whose column walk finished without failure gets a
                                // summary and a row.
                                if (bContinue)
                                {
                                    // The summary is computed for this single pen over the whole
                                    // date range. Its ID goes in the list slot the pen summary
                                    // reads pen IDs from, and every other filter list is empty.
                                    ArrayList alPens = new ArrayList();
                                    alPens.Add(hpdTmp.PenID);

                                    ArrayList alStuded = new ArrayList();
                                    alStuded.Add(_nPenGrpID);
                                    //A pen group comes up if _nPenGrpID == 0, but _nPenGrpID=-1, 
                                    //  brings up pens not in any groups - alStuded will contain 0 then
                                    if ((_htPenGrp != null) && (_htPenGrp.Count == 0))
                                    {
                                        alStuded = new ArrayList();
                                    }
                                    ArrayList alBlank = new ArrayList();
                                    ezrc = _penSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, 
                                                dateRange.Beginning, dateRange.Ending, dateRange.Beginning, dateRange.Ending, 
                                                alBlank, alBlank,
                                                alPens, alBlank, alBlank, alBlank,
                                                alBlank, alBlank, ActInfoTrimType.None, alBlank);
                                    // A summary failure logs a critical error and stops the whole
                                    // call, leaving any rows already added in place.
                                    if (ezrc != EZRC.Successful)
                                    {
                                        _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return null;
                                    }

                                    AddSmryPen(dtGVI, _penSmry);

                                    if (gvi == null)
                                    {
                                        _rptGrid.Items.Add(dtGVI);
                                    }
                                    else
                                    {
                                        gvi.EmbeddedItems.Add(dtGVI);
                                    }
                                    // Stepping i back makes the loop reprocess this same record,
                                    // which then takes the next group from the shrunken list. For
                                    // example, pen 7 with groups [3, 5] gives a row for group 3,
                                    // the list becomes [5], and a second row for group 5 follows.
                                    // That pass empties the list, so it does not repeat again.
                                    if (bOtherPenGrps)
                                    {
                                        bOtherPenGrps = false;
                                        --i;
                                    }
                                }
                            }
                        }
                    }
                    else if (_rso.ReportType == ReportGraphSubTypes.Ration)
                    {
                        // Rations are read for the range's start date only; the single-date call
                        // takes no range end.
                        ezrc = HistRtnData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning, out alItems);
                        if (ezrc != EZRC.Successful)
                        {
                            _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return null;
                        }
                        if (alItems.Count == 0)
                        {
                            return null;
                        }
                        ArrayList alstRationIDs = null;

                        // A non-null _htRations limits records to its keys; _nRationID equal to
                        // Int32.MaxValue means no single-ration filter.
                        if (_htRations != null)
                        {
                            alstRationIDs = new ArrayList(_htRations.Keys);
                        }
                        foreach (HistRtnData rtnTmp in alItems)
                        {
                            dtGVI = null;
                            int nNextCol = nColIndex;
                            if ((_nRationID == Int32.MaxValue) || (_nRationID == rtnTmp.RtnID))
                            {
                                if ((alstRationIDs == null) || (alstRationIDs.Contains(rtnTmp.RtnID)))
                                {
                                    // Only date and ration filter columns produce cells here. A
                                    // filter column of another type is passed over without a cell,
                                    // which shifts the later cells one column to the left.
                                    while ((nNextCol < _rptGrid.Columns.Count) && (_rptGrid.Columns[nNextCol].Tag is HdFilterType))
                                    {
                                        HdFilterType eHdFilterType = (HdFilterType)_rptGrid.Columns[nNextCol++].Tag;
                                        switch (eHdFilterType)
                                        {
                                            case HdFilterType.Date:
                                                // Add subitem to this dtGVI (if it exists), otherwise
                                                // create dtGVI, then add subitem (using date as the 
                                                // subitem's text.
                                                if (dtGVI == null)
                                                {
                                                    dtGVI = new GridViewItem(rtnTmp.Date.ToShortDateString());
                                                    dtGVI.SubItems[0].IsLinkLabel = true;
                                                    dtGVI.SubItems[0].Tag = rtnTmp.Date;
                                                }
                                                else
                                                {
                                                    GridSubItem gsiTmp = dtGVI.SubItems.Add(rtnTmp.Date.ToShortDateString(), false);
                                                    gsiTmp.IsLinkLabel = true;
                                                    gsiTmp.Tag = rtnTmp.Date;
                                                }
                                                break;
                                            // A ration cell is a link whose Tag is the whole
                                            // ration history record.
                                            case HdFilterType.Rtn:
                                                if (dtGVI == null)
                                                {
                                                    dtGVI = new GridViewItem(rtnTmp.Name);
                                                    dtGVI.SubItems[0].IsLinkLabel = true;
                                                    dtGVI.SubItems[0].Tag = rtnTmp;
                                                }
                                                else
                                                {
                                                    GridSubItem gsiTmp = dtGVI.SubItems.Add(rtnTmp.Name, false);
                                                    gsiTmp.IsLinkLabel = true;
                                                    gsiTmp.Tag = rtnTmp;
                                                }
                                                break;
                                        }
                                    }
                                    // The ration summary covers just this ration on the record's
                                    // own date, passed as all four dates, and uses the record's
                                    // database rather than the report's. Two of the list slots get
                                    // null instead of empty lists.
                                    ArrayList alRations = new ArrayList();
                                    alRations.Add(rtnTmp.RtnID);
                                    ArrayList alBlank = new ArrayList();
                                    ezrc = _rtnSmry.Get(_rso.BeginningDate, _rso.EndingDate, rtnTmp.ezDB, 
                                            rtnTmp.Date, rtnTmp.Date, rtnTmp.Date, rtnTmp.Date, alBlank, alBlank, null, null, alRations,
                                            alBlank, alBlank, alBlank, ActInfoTrimType.None, alBlank);
                                    if (ezrc != EZRC.Successful)
                                    {
                                        _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return null;
                                    }

                                    // The shared _rtnSmry field ends up holding the last ration's
                                    // totals, the same way the load summary does.
                                    AddSmryRation(dtGVI, _rtnSmry);

                                    if (gvi == null)
                                    {
                                        _rptGrid.Items.Add(dtGVI);
                                    }
                                    else
                                    {
                                        gvi.EmbeddedItems.Add(dtGVI);
                                    }
                                }
                            }
                        }
                    }
                    else if (_rso.ReportType == ReportGraphSubTypes.InvIngr)
                    {
                        // Ingredient records are read for the range's start date only, with two
                        // boolean flags set.
                        ezrc = HistIngrData.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, dateRange.Beginning, true, true, out alItems);
                        if (ezrc != EZRC.Successful)
                        {
                            _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return null;
                        }
                        if (alItems.Count == 0)
                        {
                            return null;
                        }
                        // _htIngr must be non-null here, because its keys are copied without a
                        // check.
                        ArrayList alIngrIDs = new ArrayList(_htIngr.Keys);
                        ArrayList alResolved = ResolveIDs(dateRange);

                        // An index loop rather than foreach is needed so the same record can be
                        // revisited when an ingredient belongs to several groups.
                        for (int i = 0; i < alItems.Count; ++i)
                        {
                            HistIngrData hdtaTmp = (HistIngrData)alItems[i];
                            //Only process history items in the ResolveIDs
                            //  This will mean if we've detected change for
                            //  IngrID we won't process the row until we get
                            //  to the second IngrID which matches
                            if ((alResolved != null)&&(!alResolved.Contains(hdtaTmp.IngrID)))
                            {
                                continue;
                            }
                            bool bContinue = true;
                            dtGVI = null;
                            int iNextCol = nColIndex;
                            if ((_nIngrID == Int32.MaxValue) || (_nIngrID == hdtaTmp.IngrID))
                            {
                                // A nonzero _nIngrGrpID selects a group view. Int32.MaxValue
                                // accepts every group; any other value requires the ingredient's
                                // current resolve list to contain it. The ingredient must have an
                                // entry in _htResolveIngrIDs.
                                if (_nIngrGrpID != 0)
                                {
                                    //if we've not milled into change, then currIngrID list (_htIngr) is good
                                    //  it will only contain one ingredient and will match the
                                    //  history item we're processing
                                    if ((_nIngrGrpID != Int32.MaxValue) &&
                                        (!((ArrayList)_htResolveIngrIDs[hdtaTmp.IngrID]).Contains(_nIngrGrpID)))
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // With group 0, only ingredients that are keys of _htIngr get
                                    // rows.
                                    if (!(alIngrIDs.Contains(hdtaTmp.IngrID)))
                                    {
                                        //Work through individual Ingredients (IngrGrpID=0)
                                        continue;
                                    }
                                }

                                // Set when the ingredient's resolve list still holds further
                                // groups after this row's group is taken, which triggers a second
                                // pass over the same record.
                                bool bOtherIngrGrps = false;
                                while ((iNextCol < _rptGrid.Columns.Count) && (_rptGrid.Columns[iNextCol].Tag is HdFilterType))
                                {
                                    HdFilterType eHdFilterType = (HdFilterType)_rptGrid.Columns[iNextCol++].Tag;
                                    switch (eHdFilterType)
                                    {
                                        case HdFilterType.Date:
                                            // Add subitem to this dtGVI (if it exists), otherwise
                                            // create dtGVI, then add subitem (using date as the 
                                            // subitem's text.
                                            if (dtGVI == null)
                                            {
                                                dtGVI = new GridViewItem(hdtaTmp.Date.ToShortDateString());
                                                dtGVI.SubItems[0].IsLinkLabel = true;
                                                dtGVI.SubItems[0].Tag = hdtaTmp.Date;
                                            }
                                            else
                                            {
                                                GridSubItem gsiTmp = dtGVI.SubItems.Add(hdtaTmp.Date.ToShortDateString(), false);
                                                gsiTmp.IsLinkLabel = true;
                                                gsiTmp.Tag = hdtaTmp.Date;
                                            }
                                            break;
                                        case HdFilterType.Ingr:
                                            if (dtGVI == null)
                                            {
                                                dtGVI = new GridViewItem(hdtaTmp.Name);
                                                dtGVI.SubItems[0].IsLinkLabel = true;
                                                dtGVI.SubItems[0].Tag = hdtaTmp;
                                            }
                                            else
                                            {
                                                GridSubItem gsiTmp = dtGVI.SubItems.Add(hdtaTmp.Name, false);
                                                gsiTmp.IsLinkLabel = true;
                                                gsiTmp.Tag = hdtaTmp;
                                            }
                                            break;
                                        case HdFilterType.IngrGrp:
                                            bool bResolvedGrp = false;
                                            HistIngrGroupData higdTmp = null;
                                            // The group chosen as the filter is looked up first.
                                            // When it exists, its name labels the cell and the
                                            // resolve list is left untouched.
                                            ezrc = HistIngrGroupData.Get(_rso.BeginningDate, _rso.EndingDate,
                                                                _rso.EzDB, dateRange.Beginning, _nIngrGrpID, 
                                                                out higdTmp);
                                            //We just need to know if we've milled into our resolve...
                                            //  we're exhausting the list here while we're still showing
                                            //  all ingredients (_nFilterIngrGrpID == 0)
                                            if (higdTmp == null)
                                            {
                                                // When no group matches the filter, the ingredient's
                                                // next group ID is taken from its resolve list and
                                                // removed, as on the pen path.
                                                ArrayList alResolve = 
                                                    (ArrayList)_htResolveIngrIDs[hdtaTmp.IngrID];
                                                if (alResolve.Count > 0)
                                                {
                                                    int iNewIGID = (int)alResolve[0];
                                                    alResolve.RemoveAt(0);
                                                    if (alResolve.Count > 0)
                                                    {
                                                        bOtherIngrGrps = true;
                                                    }
                                                    ezrc = HistIngrGroupData.Get(_rso.BeginningDate, _rso.EndingDate,
                                                                        _rso.EzDB, dateRange.Beginning, iNewIGID, 
                                                                        out higdTmp);
                                                    // A failed or missing group stops the column walk
                                                    // for this record, so it gets no row and is not
                                                    // repeated.
                                                    if (ezrc != EZRC.Successful)
                                                    {
                                                        _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                                        bContinue = false;
                                                        break;
                                                    }
                                                    if (higdTmp == null)
                                                    {
                                                        bContinue = false;
                                                        break;
                                                    }
                                                }
                                                bResolvedGrp = true;
                                            }

                                            // The group's name and object fill the cell unless the
                                            // row sits under the individual ingredients heading.
                                            // An ingredient with no group left is shown under the
                                            // individual ingredients label.
                                            if (dtGVI == null)
                                            {
                                                if (higdTmp != null)
                                                {
                                                    if (sText != "Individual Ingredients")
                                                    {
                                                        dtGVI = new GridViewItem(higdTmp.Name);
                                                        dtGVI.SubItems[0].Tag = higdTmp;
                                                    }
                                                    else
                                                    {
                                                        dtGVI = new GridViewItem("Individual Ingredients");
                                                    }
                                                }
                                                else
                                                {
                                                    dtGVI = new GridViewItem("Individual Ingredients");
                                                }
                                            }
                                            else
                                            {
                                                if (higdTmp != null)
                                                {
                                                    if (sText != "Individual Ingredients")
                                                    {
                                                        GridSubItem gsiTmp = dtGVI.SubItems.Add(higdTmp.Name, false);
                                                        gsiTmp.Tag = higdTmp;
                                                    }
                                                    else
                                                    {
                                                        dtGVI = new GridViewItem("Individual Ingredients");
                                                    }
                                                }
                                                else
                                                {
                                                    dtGVI.SubItems.Add("Individual Ingredients", false);
                                                }
                                            }
                                            // Drops a group that was taken from the resolve list,
                                            // so the next filter column starts without it.
                                            if (bResolvedGrp)
                                            {
                                                higdTmp = null;
                                            }
                                            break;
                                    }
                                    if (!bContinue)
                                    {
                                        break;
                                    }
                                }
                                // The summary and row are produced only when every filter column
                                // was filled.
                                if (bContinue)
                                {
                                    ArrayList alIngrs = new ArrayList();
                                    alIngrs.Add(hdtaTmp.IngrID);

                                    ArrayList alStuded = new ArrayList();
                                    alStuded.Add(_nIngrGrpID);
                                    if ((_htIngrGrp != null) && (_htIngrGrp.Count == 0))
                                    {
                                        alStuded = new ArrayList();
                                    }
                                    ArrayList alBlank = new ArrayList();
                                    // The ingredient summary is for this one ingredient over the
                                    // whole range; its ID goes in the first list slot, and all
                                    // other filters are empty.
                                    ezrc = _ingrSmry.Get(_rso.BeginningDate, _rso.EndingDate, _rso.EzDB, 
                                                dateRange.Beginning, dateRange.Ending, dateRange.Beginning, dateRange.Ending, 
                                                alIngrs, alBlank, alBlank, alBlank,
                                                alBlank, alBlank,
                                                alBlank, alBlank, ActInfoTrimType.None, alBlank);
                                    if (ezrc != EZRC.Successful)
                                    {
                                        _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        return null;
                                    }

                                    // Each call overwrites _ingrSmry, so the field holds the most
                                    // recent ingredient's totals.
                                    AddSmryIngr(dtGVI, _ingrSmry);

                                    if (gvi == null)
                                    {
                                        _rptGrid.Items.Add(dtGVI);
                                    }
                                    else
                                    {
                                        gvi.EmbeddedItems.Add(dtGVI);
                                    }
                                    // Revisits this record to take the ingredient's next group.
                                    // Each pass removes one group ID, so the number of rows per
                                    // ingredient equals the number of groups in its list at the
                                    // start.
                                    if (bOtherIngrGrps)
                                    {
                                        bOtherIngrGrps = false;
                                        --i;
                                    }
                                }
                            }
                        }
                    }

                    // Detail rows are attached to the grid already, so the detail level returns
                    // null. This tells the caller there is no deeper level to build.
                    dtGVI = null;
                }

                // At a grouping level this is the heading row just attached, which the caller
                // passes back as the parent for the next level.
                return dtGVI;
            }
            catch (Exception ex)
            {
                // Any exception is logged with its details at exception level; rows added before
                // the failure stay in the grid.
                _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }

            // Reached only after an exception was caught and logged.
            return null;

        }
        #endregion

        #endregion

    }
}
