/*
 * Turns the saved history of ration ingredient amounts into readable change records. Each
 * RtnIngrChange pairs a newer ingredient record with the one just before it, and only pairs whose
 * dmPerHd moved by more than 0.05 are kept. GetNotesByDate groups these changes by day and ration
 * and writes one RtnChangeNote per group for NoteData.Build. GetTooltipsByRtn groups the last 90
 * days by ration and writes one history text per ration. The two sorters order changes by the
 * newer record's time, one oldest first and the other newest first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Media;


using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public class RtnIngrChange
    {
        /// <summary>
        /// The earlier and later versions of a record; every property reads the new one except
        /// OldDmPerHd.
        /// </summary>
        private sRtnIngr _sRtnIngr_Old;
        private sRtnIngr _sRtnIngr_New;
        public DateTime DateTime
        {
            get { return new DateTime(_sRtnIngr_New.dateTime); }
        }
        public DateTime Date
        {
            get { return new DateTime(_sRtnIngr_New.dateTime).Date; }
        }
        public int UserID
        {
            get { return (_sRtnIngr_New.userID); }
        }
        public int RtnID
        {
            get { return (_sRtnIngr_New.rtnID); }
        }
        public int IngrID
        {
            get { return (_sRtnIngr_New.ingrID); }
        }
        public int SubIngrID
        {
            get { return (_sRtnIngr_New.subRtnIngrID); }
        }
        public double OldDmPerHd
        {
            get { return (_sRtnIngr_Old.dmPerHd); }
        }
        /// <summary>
        /// A deleted new record counts as zero here, matching the comparison in both change scans.
        /// </summary>
        public double NewDmPerHd
        {
            get 
            {
                if (_sRtnIngr_New.deletedFlag == 0)
                {
                    return (_sRtnIngr_New.dmPerHd); 
                }
                else
                {
                    return (0.0);
                }
            }
        }
        /// <summary>
        /// Positive when the amount went up. It subtracts the raw stored amounts, so a deleted new
        /// record still contributes its stored dmPerHd.
        /// </summary>
        public double Change
        {
            get { return (_sRtnIngr_New.dmPerHd - _sRtnIngr_Old.dmPerHd); }
        }

        internal RtnIngrChange(sRtnIngr oldRtnIngr, sRtnIngr newRtnIngr)
        {
            _sRtnIngr_Old = oldRtnIngr;
            _sRtnIngr_New = newRtnIngr;
        }

        /// <summary>
        /// Finds every amount change whose newer record falls from startDate to endDate and turns
        /// each day-and-ration group into one RtnChangeNote. The end is stretched to the last tick
        /// of endDate, so a record at 18:30 on the final day is included.
        /// </summary>
        [EZMethodInfo("Building/retrieving historical rtnChange information.")]
        internal static EZRC GetNotesByDate(EzDB ezDB, DateTime startDate, DateTime endDate, out ArrayList rtnChangeNotesByDate)
        {
            rtnChangeNotesByDate = new ArrayList();
            EZRC rc = EZRC.Successful;
            try
            {
                //build a list of recs for each start date, sub ingrs in the start date, ration, DM
                Hashtable rtnRecs;
                rc = ezDB.GetRtnIngrRecs_All(startDate, endDate.AddDays(1).AddTicks(-1L), out rtnRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                Hashtable rtnChangesByDate = new Hashtable();
                sRtnIngr ri;
                sRtnIngr old_ri;
                double diff = 0.0;
                string strIngr = "";
                string strRtn = "";
                string strUser = "";
                // rtnRecs holds three levels of tables. The innermost lists hold successive
                // records that are compared pairwise, with element i as the newer record and
                // element i + 1 as the one it replaced.
                foreach (Hashtable dateRtnRecs in new ArrayList(rtnRecs.Values))
                {
                    foreach (Hashtable rtnRecs2 in new ArrayList(dateRtnRecs.Values))
                    {
                        foreach (ArrayList rtnRecs3 in new ArrayList(rtnRecs2.Values))
                        {
                            // A list with fewer than two records has nothing to compare.
                            if (rtnRecs3.Count >= 2)
                            {
                                for (int i = 0; i < rtnRecs3.Count - 1; i++)
                                {
                                    ri = (sRtnIngr)rtnRecs3[i];
                                    double temp1 = ri.dmPerHd;
                                    // A deleted newer record counts as 0, so removing an
                                    // ingredient shows as a drop to 0.
                                    if (ri.deletedFlag == 1)
                                    {
                                        temp1 = 0.0;
                                    }
                                    old_ri = (sRtnIngr)rtnRecs3[i + 1];
                                    double temp2 = old_ri.dmPerHd;

                                    diff = Math.Abs(temp1 - temp2);
                                    // Moves of 0.05 or less are ignored: 10.00 to 10.04 is
                                    // skipped, while 10.00 to 10.10 is kept.
                                    if (diff > 0.05)
                                    {
                                        DateTime dt = new DateTime(ri.dateTime);
                                        RtnIngrChange rtnIngrChange = new RtnIngrChange(old_ri, ri);

                                        // Changes are grouped by the newer record's day and then
                                        // by its ration, so each note covers one ration on one
                                        // day.
                                        if (!rtnChangesByDate.ContainsKey(dt.Date))
                                        {
                                            rtnChangesByDate.Add(dt.Date, new Hashtable());
                                        }
                                        Hashtable rtnChangesByRtn = (Hashtable)rtnChangesByDate[dt.Date];
                                        if (!rtnChangesByRtn.ContainsKey(ri.rtnID))
                                        {
                                            rtnChangesByRtn.Add(ri.rtnID, new ArrayList());
                                        }
                                        ArrayList rtnChanges = (ArrayList)rtnChangesByRtn[ri.rtnID];
                                        rtnChanges.Add(rtnIngrChange);
                                    }
                                }
                            }
                        }
                    }
                }

                RtnIngrChange.RtnChangeSorter rtnChangeSorter = new RtnIngrChange.RtnChangeSorter();
                StringBuilder sbRtnChange = new StringBuilder();
                StringBuilder sbRtnChange_Tooltip = new StringBuilder();
                int temp_rtnID = 0;
                DateTime temp_dateTime = new DateTime(0L);
                // Hashtable order is not defined, so notes are added in no set order;
                // NoteData.Build sorts them afterwards.
                foreach (Hashtable rtnChangesByRtns in new ArrayList(rtnChangesByDate.Values))
                {
                    foreach (ArrayList rtnChanges in new ArrayList(rtnChangesByRtns.Values))
                    {
                        strRtn = "";
                        sbRtnChange = new StringBuilder();
                        sbRtnChange_Tooltip = new StringBuilder();
                        string summary = "";
                        //foreach changed rtn
                        rtnChanges.Sort(rtnChangeSorter);
                        for (int i = 0; i < rtnChanges.Count; i++)
                        {
                            RtnIngrChange rtnIngrChange = (RtnIngrChange)rtnChanges[i];
                            // The first change supplies the ration name, the day and the ration id
                            // for the whole note; every change in a group shares that day and
                            // ration.
                            if (i == 0)
                            {
                                // Name lookup results are stored in rc, which the method returns,
                                // so the last lookup's result becomes the method's result.
                                rc = CurrentRecs.GetRtnName(ezDB, rtnIngrChange.RtnID, out strRtn);
                                temp_dateTime = rtnIngrChange.Date;
                                temp_rtnID = rtnIngrChange.RtnID;

                                sbRtnChange.AppendFormat("rtn:{0} --", strRtn);
                                sbRtnChange_Tooltip.AppendFormat("This 'rtn change' note was auto generated because the following DM changes were made to this ration:");
                            }

                            rc = CurrentRecs.GetIngrName(ezDB, rtnIngrChange.IngrID, out strIngr);
                            rc = CurrentRecs.GetUserName(ezDB, rtnIngrChange.UserID, out strUser);

                            if (i > 0)
                            {
                                sbRtnChange.AppendFormat(",");
                            }
                            // Example: a change from 12.5 to 14 reads " Hay: 12.50->14.00 lbs",
                            // and each entry after the first is preceded by a comma.
                            sbRtnChange.AppendFormat(" {0}: {1:F2}->{2:F2} lbs", strIngr, rtnIngrChange.OldDmPerHd, rtnIngrChange.NewDmPerHd);
                            sbRtnChange_Tooltip.AppendFormat("\n- {0}: {1:F2}->{2:F2} lbs (by:{3} @{4})", strIngr, rtnIngrChange.OldDmPerHd, rtnIngrChange.NewDmPerHd, strUser, rtnIngrChange.DateTime.ToLongTimeString());
                        }
                        // The count is of changes, not of distinct ingredients, so two edits to
                        // one ingredient count as 2.
                        summary = string.Format("{0} - {1} ingr changes", strRtn, rtnChanges.Count);
                        RtnChangeNote rtnChangeNote = new RtnChangeNote(temp_dateTime, RtnChangeNote.ChangeType.RtnIngrChange, temp_rtnID, sbRtnChange.ToString(), sbRtnChange_Tooltip.ToString(), summary);
                        rtnChangeNotesByDate.Add(rtnChangeNote);
                    }
                }
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Start: {0}, End: {1}", startDate.ToString("G"), endDate.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }

        /// <summary>
        /// Orders changes by the newer record's ticks, oldest first. Both objects are cast, so the
        /// list it sorts must hold only RtnIngrChange items.
        /// </summary>
        [EZMethodInfo("sorting RtnChange.")]
        public class RtnChangeSorter : IComparer
        {
            public RtnChangeSorter(){}
            public int Compare(object x, object y)
            {
                Int64 xTicks = ((RtnIngrChange)x)._sRtnIngr_New.dateTime;
                Int64 yTicks = ((RtnIngrChange)y)._sRtnIngr_New.dateTime;
                if (xTicks < yTicks) return (-1);
                if (xTicks > yTicks) return (1);
                return (0);
            }
        }

        /// <summary>
        /// Builds one history text per ration from changes over about the 90 days before date,
        /// newest first and capped at 30 lines.
        /// </summary>
        [EZMethodInfo("Building/retrieving historical rtnChange information.")]
        public static EZRC GetTooltipsByRtn(EzDB ezDB, DateTime date, out Dictionary<int, string> rtnChangeTooltipsByRtn)
        {
            rtnChangeTooltipsByRtn = new Dictionary<int, string>();
            EZRC rc = EZRC.Successful;
            try
            {
                // For 10 March at 14:00, endDate becomes 10 March 23:59:59.9999999 and startDate
                // becomes midnight 90 days before 10 March. The query end then adds one more day
                // less a tick.
                DateTime endDate = date.Date.AddDays(1).AddTicks(-1L);
                DateTime startDate = endDate.Date.AddDays(-90);
                //build a list of recs for each start date, sub ingrs in the start date, ration, DM
                Hashtable rtnRecs = new Hashtable();
                rc = ezDB.GetRtnIngrRecs_All(startDate, endDate.AddDays(1).AddTicks(-1L), out rtnRecs);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                Hashtable rtnChanges = new Hashtable();
                sRtnIngr ri;
                sRtnIngr old_ri;
                double diff = 0.0;
                string strIngr = "";
                string strUser = "";
                foreach (Hashtable rtnDateRecs in new ArrayList(rtnRecs.Values))
                {
                    foreach (Hashtable dateRecs in new ArrayList(rtnDateRecs.Values))
                    {
                        foreach (ArrayList recs in new ArrayList(dateRecs.Values))
                        {
                            if (recs.Count >= 2)
                            {
                                for (int i = 0; i < recs.Count - 1; i++)
                                {
                                    ri = (sRtnIngr)recs[i];
                                    double temp1 = ri.dmPerHd;
                                    if (ri.deletedFlag == 1)
                                    {
                                        temp1 = 0.0;
                                    }
                                    old_ri = (sRtnIngr)recs[i + 1];
                                    double temp2 = old_ri.dmPerHd;

                                    diff = Math.Abs(temp1 - temp2);
                                    if (diff > 0.05)
                                    {
                                        RtnIngrChange rtnIngrChange = new RtnIngrChange(old_ri, ri);

                                        // Unlike GetNotesByDate, changes are grouped by ration
                                        // only, so every day in the window goes into one list.
                                        if (!rtnChanges.ContainsKey(ri.rtnID))
                                        {
                                            rtnChanges.Add(ri.rtnID, new ArrayList());
                                        }
                                        ArrayList list = (ArrayList)rtnChanges[ri.rtnID];
                                        list.Add(rtnIngrChange);
                                    }
                                }
                            }
                        }
                    }
                }

                RtnChangeReverseSorter rrtnChangeReverseSorter = new RtnChangeReverseSorter();
                StringBuilder sbRtnChange = new StringBuilder();
                int rtnID = 0;
                // Each list holds at least one change, so its first entry always sets rtnID. Each
                // ration id is one group, so Add cannot hit a duplicate key.
                foreach (ArrayList recs in new ArrayList(rtnChanges.Values))
                {
                    sbRtnChange = new StringBuilder();

                    recs.Sort(rrtnChangeReverseSorter);
                    for (int i = 0; i < recs.Count; i++)
                    {
                        // Only the 30 newest changes are written; later entries are skipped,
                        // though the loop still walks them.
                        if (i < 30)
                        {
                            RtnIngrChange rtnIngrChange = (RtnIngrChange)recs[i];
                            if (i == 0)
                            {
                                rtnID = rtnIngrChange.RtnID;
                                sbRtnChange.AppendFormat("Recent Ration Change History (30 most recent changes in last 90 days)\n");
                            }

                            rc = CurrentRecs.GetIngrName(ezDB, rtnIngrChange.IngrID, out strIngr);
                            rc = CurrentRecs.GetUserName(ezDB, rtnIngrChange.UserID, out strUser);

                            if (i > 0)
                            {
                                sbRtnChange.Append("\n");
                            }
                            sbRtnChange.AppendFormat("- {0} @{1} - {2}: {3:F2}->{4:F2} lbs (by:{5})", rtnIngrChange.DateTime.ToShortDateString(), rtnIngrChange.DateTime.ToLongTimeString(), strIngr, rtnIngrChange.OldDmPerHd, rtnIngrChange.NewDmPerHd, strUser);
                        }
                    }
                    rtnChangeTooltipsByRtn.Add(rtnID, sbRtnChange.ToString());
                }
            }
            catch (System.Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return (rc);
        }

        /// <summary>
        /// Uses the same key as RtnChangeSorter with the signs flipped, so the newest change comes
        /// first.
        /// </summary>
        [EZMethodInfo("sorting RtnChange.")]
        public class RtnChangeReverseSorter : IComparer
        {
            public RtnChangeReverseSorter() { }
            public int Compare(object x, object y)
            {
                Int64 xTicks = ((RtnIngrChange)x)._sRtnIngr_New.dateTime;
                Int64 yTicks = ((RtnIngrChange)y)._sRtnIngr_New.dateTime;
                if (xTicks > yTicks) return (-1);
                if (xTicks < yTicks) return (1);
                return (0);
            }
        }
    }
}
