/*
 * Builds per-day pen summaries for a set of herd programs over a date range. The caller passes
 * results keyed by herd program id. The method loads historical pen records for the range as date
 * → pen id → record, replaces each entry's value with a new date-keyed table, and fills that table
 * day by day with a HistPenSmry for the pen the program occupied. The pen is first taken from a
 * map seeded by the start day's records. If that pen's record on a day belongs to another program,
 * the day's records are scanned for one that matches.
 */
using System;
using System.Collections;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        [EZMethodInfo("Retrieving pen summary information (by herd program id.")]
        public static EZRC Get_ByHerdProgID(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, ref Hashtable results)
        {
            // Stays Successful unless the initial load fails or an exception is caught, because
            // per-day failures reset it before continuing.
            EZRC ezrc = EZRC.Successful;

            try
            {
                ArrayList alPenIDs = new ArrayList();
                ArrayList alSrcMgtAct = new ArrayList();
                Hashtable htHistPenData;
                // Loads using the adjusted build window and whole-day bounds; a non-success return
                // aborts before results is touched, so the caller's table keeps its original
                // values.
                ezrc = HistPenData.Get(HistSmry.AdjBuildStart(buildStart), HistSmry.AdjBuildEnd(buildEnd), ezDB, start.Date, end.Date, true, true, out htHistPenData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                Hashtable htPenIDMap = (Hashtable)results.Clone();
                // Keys are copied first because results is written inside the loop, and setting a
                // Hashtable value while enumerating its Keys collection would throw.
                ArrayList keys = new ArrayList(results.Keys);

                for (int i = 0; i < keys.Count; i++)
                {
                    // Each program starts at pen id 0, and its results value becomes an empty
                    // table of date to HistPenSmry; keys must be boxed ints, as the later casts
                    // require.
                    htPenIDMap[keys[i]] = 0;
                    results[keys[i]] = new Hashtable();
                }

                //HistPenData has start date filter and no end date filter. pull out one before
                if (htHistPenData.ContainsKey(start))
                {
                    // Seeds each program's pen from the start day's records; programs with no
                    // record that day keep pen 0 and rely on the fallback scan below.
                    ArrayList alHistPenData = new ArrayList(((Hashtable)htHistPenData[start]).Values);
                    foreach (HistPenData penData in alHistPenData)
                    {
                        if (htPenIDMap.ContainsKey(penData.HerdProgID))
                            htPenIDMap[penData.HerdProgID] = penData.PenID;
                    }
                }

                DateTime recordEndDate = DateTime.MinValue;
                for (DateTime date = start.Date; date <= end.Date; date = date.AddDays(1))
                {
                    // Last tick of the day, e.g. midnight of a day becomes 23:59:59.9999999 of
                    // that same day, so the summary covers exactly one day.
                    recordEndDate = date.AddDays(1).AddTicks(-1);
                    if (htHistPenData.ContainsKey(date.Date))
                    {
                        Hashtable htPenResult = (Hashtable)htHistPenData[date.Date];
                        for (int i = 0; i < keys.Count; i++)
                        {
                            bool bResult = false;
                            int hpgID = (int)keys[i];
                            int penID = (int)htPenIDMap[hpgID];
                            Hashtable htPenHistory = (Hashtable)results[hpgID];

                            // Primary path: the remembered pen is accepted only if that pen's
                            // record for this day still carries the same herd program id.
                            if (htPenResult.ContainsKey(penID))
                            {
                                HistPenData histPenData = (HistPenData)htPenResult[penID];
                                if (histPenData.HerdProgID == hpgID)
                                {
                                    if (!htPenHistory.ContainsKey(date.Date))
                                    {
                                        HistPenSmry thisPenSmry = new HistPenSmry(ezDB);
                                        alPenIDs.Clear();
                                        alPenIDs.Add(histPenData.PenID);

                                        ArrayList _gnr = new ArrayList();
                                        // Summary for one pen over one day, with date and
                                        // recordEndDate passed as both ranges; one empty list
                                        // fills the other list arguments.
                                        ezrc = thisPenSmry.Get(buildStart, buildEnd, ezDB, date, recordEndDate, date, recordEndDate, _gnr, _gnr, alPenIDs, alSrcMgtAct, _gnr, _gnr, _gnr, _gnr, ActInfoTrimType.None, _gnr);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            ezrc = EZRC.Successful;//still continue if failed
                                            // This continue moves to the next herd program, so a
                                            // failed primary summary also skips the fallback scan
                                            // for this day.
                                            continue;
                                        }
                                        htPenHistory.Add(date.Date, thisPenSmry);
                                    }
                                    bResult = true;//result found said its found   
                                }
                            }

                            // Fallback when the remembered pen is absent or holds another program:
                            // the first record this day with this program id is used. htPenIDMap
                            // is not updated, so the next day tries the remembered pen first
                            // again.
                            if (!bResult)//in case pen id changed
                            {

                                ArrayList alHistPenData = new ArrayList(htPenResult.Values);
                                foreach (HistPenData penData in alHistPenData)
                                {
                                    if (penData.HerdProgID == hpgID)
                                    {
                                        if (htPenHistory.ContainsKey(date.Date))
                                            break;

                                        HistPenSmry thisPenSmry = new HistPenSmry(ezDB);
                                        alPenIDs.Clear();
                                        alPenIDs.Add(penData.PenID);

                                        ArrayList _gnr = new ArrayList();
                                        ezrc = thisPenSmry.Get(buildStart, buildEnd, ezDB, date, recordEndDate, date, recordEndDate, _gnr, _gnr, alPenIDs, alSrcMgtAct, _gnr, _gnr, _gnr, _gnr, ActInfoTrimType.None, _gnr);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            ezrc = EZRC.Successful;//still continue if failed
                                            // Here continue advances to the next record, so
                                            // another pen with the same program id can still be
                                            // tried.
                                            continue;
                                        }
                                        htPenHistory.Add(date.Date, thisPenSmry);
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }


            }
            catch (Exception e)
            {
                // Any exception ends the whole run with Failed; results may by then hold empty or
                // partly filled tables.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("buildStart: {0}, buildEnd: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
    }
}
