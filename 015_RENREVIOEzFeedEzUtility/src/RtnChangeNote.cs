/*
 * Builds dated notes that describe changes in ration dry-matter percentage and ration analysis
 * values over a date range, and holds each note as a read-only RtnChangeNote. With no summary
 * dictionary to use, GetRtnChangeNotesByDate fetches history records starting the day before the
 * range and walks them day by day. It compares each ration's record against a per-ration baseline
 * kept in a dictionary, and a difference above 0.005 in a fraction yields a note. Each note's
 * text, summary and tooltip are formatted here, and the ration name comes from
 * CurrentRecs.GetRtnName. Notes dated before the start date only move baselines and are not
 * returned; errors go to ezDB.Errors and are reported through the EZRC result.
 */
using System;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;

namespace RENREVIO.EzFeed.EzUtility
{
    public class RtnChangeNote
    {
        /// <summary>
        /// Kind of change a note records; GetRtnChangeNotesByDate creates RtnDmChange and
        /// RtnAnalysisChange notes.
        /// </summary>
        public enum ChangeType : int
        {
            RtnIngrChange = 0,
            RtnDmChange = 1,
            RtnAnalysisChange = 2,
        }

        /// <summary>
        /// Timestamp given by the creator; DateTime exposes it whole, while Date strips the time of
        /// day for grouping by calendar day.
        /// </summary>
        private DateTime _dateTime;
        private ChangeType _rtnChangeType;
        private int _rtnID;

        public DateTime DateTime { get { return _dateTime; } }
        public DateTime Date { get { return _dateTime.Date; } }
        public int RtnID { get { return _rtnID; } }
        public ChangeType RtnChangeType { get { return _rtnChangeType; } }
        /// <summary>
        /// Full note text, for example "rtn dm%: Name - 50.00% -&gt; 51.00% dm"; Summary is the
        /// same text without the leading label.
        /// </summary>
        public string Text { get { return _rtnChangeNote; } }
        public string Summary { get { return _summary; } }
        public string Tooltip { get { return _tooltip; } }

        /// <summary>
        /// These start as empty strings, but the constructor overwrites them with whatever it is
        /// passed, including null.
        /// </summary>
        string _rtnChangeNote = "";
        string _summary = "";
        string _tooltip = "";
        //***************************************************************
        internal RtnChangeNote(
            DateTime dt, ChangeType rtnChangeType, int rtnID,
            string note, string tooltip, string summary)
        {
            // The constructor is internal, so only code in this assembly creates notes, and no
            // member changes these fields afterwards.
            this._dateTime = dt;
            this._rtnChangeType = rtnChangeType;
            this._rtnID = rtnID;
            _rtnChangeNote = note;
            this._tooltip = tooltip;
            this._summary = summary;
        }

        //***************************************************************
        [EZMethodInfo("Building/retrieving historical rtnChange information.")]
        internal static EZRC GetRtnChangeNotesByDate(EzDB ezDB, DateTime startDate, DateTime endDate, out ArrayList rtnChangeNotesByDate)
        {
            // The list is created before anything can fail, so the caller always receives a
            // non-null list, possibly holding notes added before an error.
            rtnChangeNotesByDate = new ArrayList();

            // rc is overwritten by HistRtnData.Get and then by each GetRtnName call, so the value
            // returned at the end is the last of those results.
            EZRC rc = EZRC.Successful;

            try
            {
                StringBuilder sb = new StringBuilder();

                Dictionary<DateTime, List<RENREVIO.EzFeed.EzRecs.sEzSmry>> smryDM = null;


                //use the "rtn dm change" data object when available.
                if ((smryDM != null) && (smryDM.Count > 0))
                {
                    Dictionary<int, RENREVIO.EzFeed.EzRecs.sEzSmry> lastDMs = new Dictionary<int, RENREVIO.EzFeed.EzRecs.sEzSmry>();

                    RENREVIO.EzFeed.EzRecs.sEzSmry lastDM = null;
                    double changeDM = 0.0;
                    List<RENREVIO.EzFeed.EzRecs.sEzSmry> curDMs = null;

                    string dmName = "";
                    string note = "";
                    string noteTooltip = "";
                    string noteSummary = "";

                    for (DateTime dt = startDate; dt <= endDate; dt = dt.AddDays(1))
                    {
                        if (smryDM.ContainsKey(dt.Date))
                        {
                            curDMs = smryDM[dt.Date];

                            foreach (RENREVIO.EzFeed.EzRecs.sEzSmry curDM in curDMs)
                            {
                                if (!lastDMs.ContainsKey(curDM.objID))
                                {
                                    lastDMs.Add(curDM.objID, curDM);
                                    continue;
                                }
                                lastDM = lastDMs[curDM.objID];

                                changeDM = Math.Abs(curDM.dataValue - lastDM.dataValue);
                                if (changeDM > .005)
                                {
                                    rc = CurrentRecs.GetRtnName(ezDB, curDM.objID, out dmName);

                                    note = string.Format("rtn dm%: {0} - {1:F2}% -> {2:F2}% dm", dmName, (lastDM.dataValue * 100), (curDM.dataValue * 100));

                                    noteTooltip = "This 'rtn dm change' note was auto generated because the 'End of Day' Ration DM % changed.";

                                    noteSummary = string.Format("{0} - {1:F2}% -> {2:F2}% dm", dmName, (lastDM.dataValue * 100), (curDM.dataValue * 100));

                                    var dmChange = new RtnChangeNote(dt.Date, ChangeType.RtnDmChange, curDM.objID, note, noteTooltip, noteSummary);

                                    rtnChangeNotesByDate.Add(dmChange);

                                    lastDMs[curDM.objID] = curDM;
                                }
                            }
                        }
                    }
                }
                else
                {
                    /*use the "history data building" data object to locate changes.
                     */
                    //Fetch HistBuild RTN data
                    Hashtable AllHistData = new Hashtable();

                    // Fetching from one day before startDate lets each ration's record on that day
                    // become the baseline for the first day of the range.
                    rc = HistRtnData.Get(startDate.AddDays(-1), endDate, ezDB, startDate.AddDays(-1), endDate, out AllHistData);

                    if (rc != EZRC.Successful)
                    {
                        // A failed fetch is logged as critical and returns RequestNotSuccessful,
                        // with the out list still empty.
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    UtilityClassesSorter wcc = new UtilityClassesSorter();

                    // Per-ration baseline: the first record seen for a RtnID, replaced only when a
                    // DM or analysis note is made for it. Drifts below the threshold therefore add
                    // up. With DmPerc of 0.500, 0.503 and 0.506 on three days, the second day
                    // makes no note (0.003), but the third does (0.006) and reads "50.00% ->
                    // 50.60%".
                    Dictionary<int, HistRtnData> lastRtnLead = new Dictionary<int, HistRtnData>();

                    HistRtnData curRtn = null;
                    HistRtnData lastRtn = null;

                    double changeDM = 0.0;
                    Hashtable rtnsData = null;
                    ArrayList rtnsList = null;

                    string rtnIngr = "";
                    string note = "";
                    string noteTooltip = "";
                    string noteSummary = "";

                    // Walks each calendar day from the extra leading day through endDate
                    // inclusive; days with no history entry are skipped.
                    for (DateTime dt = startDate.AddDays(-1); dt <= endDate; dt = dt.AddDays(1))
                    {
                        if (AllHistData.ContainsKey(dt.Date))
                        {
                            rtnsData = (Hashtable)AllHistData[dt.Date];

                            // One day's records are copied out of the hashtable and ordered by the
                            // sorter, so they are processed in that order rather than in the
                            // hashtable's unspecified order.
                            rtnsList = new ArrayList(rtnsData.Values);
                            rtnsList.Sort(wcc);

                            foreach (HistRtnData curDateRtn in rtnsList)
                            {
                                // A ration seen for the first time only records its baseline; no
                                // comparison or note is made for that record.
                                if (!lastRtnLead.ContainsKey(curDateRtn.RtnID))
                                {
                                    lastRtnLead.Add(curDateRtn.RtnID, curDateRtn);
                                    continue;
                                }
                                lastRtn = lastRtnLead[curDateRtn.RtnID];

                                // Values are fractions, so 0.005 is half a percentage point once
                                // multiplied by 100 for display.
                                changeDM = Math.Abs(curDateRtn.DmPerc - lastRtn.DmPerc);
                                if (changeDM > .005)
                                {
                                    rc = CurrentRecs.GetRtnName(ezDB, curDateRtn.RtnID, out rtnIngr);

                                    note = string.Format("rtn dm%: {0} - {1:F2}% -> {2:F2}% dm", rtnIngr, (lastRtn.DmPerc * 100), (curDateRtn.DmPerc * 100));

                                    noteTooltip = "This 'rtn dm change' note was auto generated because the 'End of Day' Ration DM % changed.";

                                    noteSummary = string.Format("{0} - {1:F2}% -> {2:F2}% dm", rtnIngr, (lastRtn.DmPerc * 100), (curDateRtn.DmPerc * 100));

                                    var dmChange = new RtnChangeNote(curDateRtn.Date, ChangeType.RtnDmChange, curDateRtn.RtnID, note, noteTooltip, noteSummary);

                                    // Notes dated before startDate are dropped, yet the baseline
                                    // below is still moved to this record.
                                    if (curDateRtn.Date >= startDate)
                                        rtnChangeNotesByDate.Add(dmChange);

                                    lastRtnLead[curDateRtn.RtnID] = curDateRtn;
                                }

                                // build rtn analysis string
                                sb = new StringBuilder();

                                // lastRtn still holds the baseline from before any DM update
                                // above, so one record can yield both a DM note and an analysis
                                // note measured from the same baseline. Each nutrient that moved
                                // more than 0.005 adds a "label:old%->new%, " segment. For
                                // example, CrudeProtein going from 0.160 to 0.170 adds
                                // "CP%:16.00%->17.00%, ".
                                if (Math.Abs(curDateRtn.CrudeProtein - lastRtn.CrudeProtein) > .005)
                                {
                                    sb.AppendFormat("CP%:{0:F2}%->{1:F2}%, ",
                                        (lastRtn.CrudeProtein * 100), (curDateRtn.CrudeProtein * 100));
                                }
                                if (Math.Abs(curDateRtn.Nel - lastRtn.Nel) > .005)
                                {
                                    sb.AppendFormat("NEL%:{0:F2}%->{1:F2}%, ", (lastRtn.Nel * 100), (curDateRtn.Nel * 100));
                                }
                                if (Math.Abs(curDateRtn.Adf - lastRtn.Adf) > .005)
                                {
                                    sb.AppendFormat("ADF%:{0:F2}%->{1:F2}%, ", (lastRtn.Adf * 100), (curDateRtn.Adf * 100));
                                }
                                if (Math.Abs(curDateRtn.Ndf - lastRtn.Ndf) > .005)
                                {
                                    sb.AppendFormat("NDF%:{0:F2}%->{1:F2}%, ", (lastRtn.Ndf * 100), (curDateRtn.Ndf * 100));
                                }
                                if (Math.Abs(curDateRtn.Nfc - lastRtn.Nfc) > .005)
                                {
                                    sb.AppendFormat("NFC%:{0:F2}%->{1:F2}%, ", (lastRtn.Nfc * 100), (curDateRtn.Nfc * 100));
                                }
                                if (Math.Abs(curDateRtn.Calcium - lastRtn.Calcium) > .005)
                                {
                                    sb.AppendFormat("Ca%:{0:F2}%->{1:F2}%, ", (lastRtn.Calcium * 100), (curDateRtn.Calcium * 100));
                                }
                                if (Math.Abs(curDateRtn.Phosphorus - lastRtn.Phosphorus) > .005)
                                {
                                    sb.AppendFormat("P%:{0:F2}%->{1:F2}%, ", (lastRtn.Phosphorus * 100), (curDateRtn.Phosphorus * 100));
                                }
                                if (Math.Abs(curDateRtn.Fat - lastRtn.Fat) > .005)
                                {
                                    sb.AppendFormat("Fat%:{0:F2}%->{1:F2}%, ", (lastRtn.Fat * 100), (curDateRtn.Fat * 100));
                                }
                                if (Math.Abs(curDateRtn.Magnesium - lastRtn.Magnesium) > .005)
                                {
                                    sb.AppendFormat("Mg%:{0:F2}%->{1:F2}%, ", (lastRtn.Magnesium * 100), (curDateRtn.Magnesium * 100));
                                }
                                if (Math.Abs(curDateRtn.Potassium - lastRtn.Potassium) > .005)
                                {
                                    sb.AppendFormat("K%:{0:F2}%->{1:F2}%, ", (lastRtn.Potassium * 100), (curDateRtn.Potassium * 100));
                                }
                                if (Math.Abs(curDateRtn.Sodium - lastRtn.Sodium) > .005)
                                {
                                    sb.AppendFormat("Na%:{0:F2}%->{1:F2}%, ", (lastRtn.Sodium * 100), (curDateRtn.Sodium * 100));
                                }
                                if (Math.Abs(curDateRtn.Nitrogen - lastRtn.Nitrogen) > .005)
                                {
                                    sb.AppendFormat("N%:{0:F2}%->{1:F2}%, ", (lastRtn.Nitrogen * 100), (curDateRtn.Nitrogen * 100));
                                }
                                // An analysis note is built only when at least one nutrient
                                // segment was added.
                                if (sb.Length > 0)
                                {
                                    rc = CurrentRecs.GetRtnName(ezDB, curDateRtn.RtnID, out rtnIngr);

                                    // Drops the trailing ", " left by the last segment.
                                    sb.Remove(sb.Length - 2, 2);

                                    note = string.Format("rtn analysis change: {0} - {1}", rtnIngr, sb.ToString());

                                    noteTooltip = "This 'rtn analysis change' note was auto generated because a new ration analysis value was entered.";

                                    noteSummary = string.Format("{0} - {1}", rtnIngr, sb.ToString());

                                    var analysisChange = new RtnChangeNote(curDateRtn.Date, ChangeType.RtnAnalysisChange,
                                        curDateRtn.RtnID, note, noteTooltip, noteSummary);

                                    if (curDateRtn.Date >= startDate)
                                        rtnChangeNotesByDate.Add(analysisChange);

                                    // After this, every nutrient, whether it changed or not, is
                                    // next compared against this record, as is DmPerc.
                                    lastRtnLead[curDateRtn.RtnID] = curDateRtn;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the requested range and reported as Failed; notes
                // already added stay in the out list.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Start: {0}, End: {1}", startDate.ToString("G"), endDate.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
    }
}
