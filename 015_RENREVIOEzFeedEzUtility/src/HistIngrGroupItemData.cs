/*
 * Keeps a shared in-memory table, by day, of which ingredients belonged to which ingredient group,
 * over the date window that HistIngrGroupData exposes as HtStartDate and HtEndDate. Build loads
 * every group-item record in that window. It walks each record list backwards in time from the
 * window's end and, through the private Add, turns each record into one entry per day it was in
 * force. Each entry is linked to its day's HistIngrGroupData, where it is also added to
 * IngrGroupItemDatas, and to its ingredient's HistIngrData as of the end of that day. The second
 * Add files ingredients under negative keys derived from an ingredient category, so category
 * groupings sit in the same table beside real groups. Failures are logged to ezDB.Errors and
 * returned as EZRC codes, not thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Historical ingredient group membership information.
    /// </summary>
    public class HistIngrGroupItemData
    {
        /// <summary>
        /// Group-ID keys are positive for real groups, because Build skips IDs of zero or less, and
        /// negative for the category groupings made by the second Add.
        /// </summary>
        private static Hashtable _allHistIngrGroupItemDatasHT = new Hashtable();// Hashtable: key = Date (at midnight); item = Hashtable: key = IngrGroupID; item = Hashtable: key = IngrID; item = HistIngrGroupItemData
        /// <summary>
        /// Set while Build runs; a call that arrives while it is set returns Successful at once and
        /// adds nothing.
        /// </summary>
        private static bool _building = false;

        private EzDB _ezDB;
        private HistIngrGroupData _histIngrGroupData;
        private sIngrGroupItem _sIngrGroupItem;

        /// <summary>
        /// The constructor leaves this null; Add sets it right after looking the ingredient up and
        /// before storing the entry.
        /// </summary>
        private HistIngrData _histIngrData;

        public static Hashtable AllHistIngrGroupItemDatasHT { get { return _allHistIngrGroupItemDatasHT; } }
        public EzDB ezDB { get { return _ezDB; } }
        public DateTime Date
        {
            get { return this._histIngrGroupData.Date; }
        }
        public HistIngrGroupData HistIngrGroupData
        {
            get { return this._histIngrGroupData; }
        }
        public sIngrGroupItem SIngrGroupItem
        {
            get { return this._sIngrGroupItem; }
        }
        public int IngrGroupID
        {
            get { return this._sIngrGroupItem.ingrGroupID; }
        }
        public int IngrID
        {
            get { return this._sIngrGroupItem.ingrID; }
        }
        public HistIngrData Ingr
        {
            get { return _histIngrData; }
        }

        /// <summary>
        /// Does not register the instance or set Ingr; Add does both after constructing it.
        /// </summary>
        internal HistIngrGroupItemData(EzDB ezDB, HistIngrGroupData higd, sIngrGroupItem ingrGroupItem)
        {
            this._histIngrGroupData = higd;
            this._ezDB = ezDB;
            this._sIngrGroupItem = ingrGroupItem;
        }

        /// <summary> 
        /// Clearing all historical ingredient group membership information from memory.
        /// </summary> 
        [EZMethodInfo("Clearing all historical ingredient group membership information from memory.")]
        internal static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Only this table is emptied; HistIngrGroupData objects and their
                // IngrGroupItemDatas lists are not touched here.
                _allHistIngrGroupItemDatasHT.Clear();
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Building/retrieving historical ingredient group information.
        /// </summary> 
        [EZMethodInfo("Building/retrieving historical ingredient group information.")]
        internal static EZRC Build(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Re-entry guard: a nested or overlapping call gets Successful without loading
                // anything.
                if (_building == true)
                {
                    return ezrc;
                }

                _building = true;

                Hashtable htRecs = new Hashtable();
                // The upper bound is the last tick of HtEndDate's day (next midnight minus one
                // tick), so records stamped at any time on the final day are included.
                ezrc = ezDB.GetIngrGroupItemRecs_All(RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtEndDate.AddDays(1).AddTicks(-1), out htRecs);
                if (ezrc != EZRC.Successful)
                {
                    _building = false;
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Values are copied into new ArrayLists before enumeration, so the loops run over
                // a snapshot of htRecs; each outer value is itself a table whose values are record
                // lists.
                foreach (Hashtable htGroupRecs in new ArrayList(htRecs.Values))
                {
                    foreach (ArrayList alRecs in new ArrayList(htGroupRecs.Values))
                    {
                        // The cursor is the latest day not yet filled for this list and only moves
                        // backwards. Each record fills from the cursor down to its own date, then
                        // leaves the cursor on the day before. With a window of Mar 1 to Mar 10, a
                        // record dated Mar 7 fills Mar 10 to Mar 7 and leaves the cursor on Mar 6;
                        // a record dated Mar 3 then fills Mar 6 to Mar 3.
                        DateTime currDate_PrevDayEnd = RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtEndDate;
                        foreach (sIngrGroupItem rec in alRecs)
                        {
                            // Records with a group ID of zero or less are skipped, so the negative
                            // keys stay reserved for category groupings.
                            if (rec.ingrGroupID > 0)
                            {
                                DateTime d = new DateTime(rec.dateTime).Date;
                                // A deletion record fills no day; it only moves the cursor to the
                                // day before the deletion. With the cursor at Mar 10, a deletion
                                // on Mar 8 leaves Mar 10 to Mar 8 empty for this item, and the
                                // next older record starts filling at Mar 7.
                                if (rec.deletedFlag == 1)
                                {
                                    currDate_PrevDayEnd = new DateTime(rec.dateTime).Date.AddDays(-1);
                                    continue;
                                }

                                // Stops at the window's start or once the cursor falls below the
                                // record's date, whichever comes first; a record dated after the
                                // cursor fills nothing.
                                while (currDate_PrevDayEnd >= RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtStartDate)
                                {
                                    if (!(d <= currDate_PrevDayEnd))
                                    {
                                        break;
                                    }

                                    // A failed day is logged and skipped; the cursor still steps
                                    // back, so the walk goes on.
                                    ezrc = Add(ezDB, currDate_PrevDayEnd, rec);
                                    if (ezrc != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        ezrc = EZRC.Successful;//Keep going
                                    }
                                    currDate_PrevDayEnd = currDate_PrevDayEnd.AddDays(-1);
                                }
                            }
                        }
                    }
                }

                // Cleared only after every list is walked; the catch below clears it too, so an
                // exception cannot leave later builds blocked.
                _building = false;
            }
            catch (Exception ex)
            {
                _building = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Adding an ingredient group item record to historical ingredient group information.
        /// </summary> 
        [EZMethodInfo("Adding an ingredient group item record to historical ingredient group information.")]
        private static EZRC Add(EzDB ezDB, DateTime putDate, sIngrGroupItem rec)
        {

            EZRC ezrc = EZRC.Successful;

            try
            {
                // Time of day is dropped so the key matches the midnight keys Build passes in.
                putDate = putDate.Date;
                // The date and group tables are created before any lookup, so they remain,
                // possibly empty, if a later lookup fails.
                if (!_allHistIngrGroupItemDatasHT.ContainsKey(putDate))
                {
                    _allHistIngrGroupItemDatasHT.Add(putDate, new Hashtable());
                }
                Hashtable htIngrGroupIDElements = (Hashtable)_allHistIngrGroupItemDatasHT[putDate];
                if (!htIngrGroupIDElements.ContainsKey(rec.ingrGroupID))
                {
                    htIngrGroupIDElements.Add(rec.ingrGroupID, new Hashtable());
                }
                Hashtable htIngrIDElements = (Hashtable)htIngrGroupIDElements[rec.ingrGroupID];
                // Only the first record for a given day, group and ingredient is kept; a later one
                // with the same keys is ignored, and the call still returns Successful.
                if (!htIngrIDElements.ContainsKey(rec.ingrID))
                {
                    HistIngrGroupData histIngrGroupData;
                    ezrc = RENREVIO.EzFeed.EzUtility.HistIngrGroupData.Get(RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtEndDate, ezDB, putDate, rec.ingrGroupID, out histIngrGroupData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    HistIngrGroupItemData histIngrGroupItemData = new HistIngrGroupItemData(ezDB, histIngrGroupData, rec);
                    HistIngrData histIngrData;
                    // The last tick of putDate's day: for Mar 5 this is Mar 5 23:59:59.9999999, so
                    // the ingredient is looked up as of the end of that day rather than its start.
                    DateTime dt = new DateTime(putDate.AddDays(1).Ticks - 1);
                    ezrc = HistIngrData.Get(RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtEndDate, ezDB, dt, rec.ingrID, true, true, out histIngrData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // Links the ingredient, then registers the same instance both in this table
                    // and in the group snapshot's list.
                    histIngrGroupItemData._histIngrData = histIngrData;
                    htIngrIDElements.Add(rec.ingrID, histIngrGroupItemData);
                    histIngrGroupData.IngrGroupItemDatas.Add(histIngrGroupItemData);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + putDate.ToString("G") + ", IngrGroupID: " + rec.ingrGroupID + ", IngrID: " + rec.ingrID, ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Adding a ingr category record to historical ingr group information.
        /// </summary> 
        [EZMethodInfo("Adding a ingr category record to historical ingr group information.")]
        internal static EZRC Add(EzDB ezDB, DateTime putDate, RENREVIO.EzFeed.EzRecs.sIngr rec, IngrCategory ingrCategory)
        {

            EZRC ezrc = EZRC.Successful;

            try
            {
                putDate = putDate.Date;
                if (!_allHistIngrGroupItemDatasHT.ContainsKey(putDate))
                {
                    _allHistIngrGroupItemDatasHT.Add(putDate, new Hashtable());
                }
                Hashtable htIngrGroupIDElements = (Hashtable)_allHistIngrGroupItemDatasHT[putDate];
                // int.MinValue plus the category's value: a category value of 3 gives -2147483648
                // + 3 = -2147483645, far below the positive IDs Build stores.
                int fakeIngrGroupID = int.MinValue + (int)ingrCategory;
                if (!htIngrGroupIDElements.ContainsKey(fakeIngrGroupID))
                {
                    htIngrGroupIDElements.Add(fakeIngrGroupID, new Hashtable());
                }
                Hashtable htIngrIDElements = (Hashtable)htIngrGroupIDElements[fakeIngrGroupID];
                // Same first-wins rule as the other Add: an ingredient already filed under this
                // category on this day is left as it is.
                if (!htIngrIDElements.ContainsKey(rec.ingrID))
                {
                    HistIngrGroupData histIngrGroupData;
                    ezrc = RENREVIO.EzFeed.EzUtility.HistIngrGroupData.Get(RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtEndDate, ezDB, putDate, fakeIngrGroupID, out histIngrGroupData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // A synthetic membership record: only ingrID and ingrGroupID are set, and
                    // every other field keeps its default.
                    sIngrGroupItem ingrGroupItem = new sIngrGroupItem();
                    ingrGroupItem.ingrID = rec.ingrID;
                    ingrGroupItem.ingrGroupID = fakeIngrGroupID;
                    HistIngrGroupItemData histIngrGroupItemData = new HistIngrGroupItemData(ezDB, histIngrGroupData, ingrGroupItem);
                    HistIngrData histIngrData;
                    // End of putDate's day, as in the other Add, for the ingredient lookup.
                    DateTime dt = new DateTime(putDate.AddDays(1).Ticks - 1);
                    ezrc = HistIngrData.Get(RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistIngrGroupData.HtEndDate, ezDB, dt, rec.ingrID, true, true, out histIngrData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    histIngrGroupItemData._histIngrData = histIngrData;
                    htIngrIDElements.Add(rec.ingrID, histIngrGroupItemData);
                    // Registered in both places, so the category grouping's HistIngrGroupData
                    // lists its ingredients like a real group does.
                    histIngrGroupData.IngrGroupItemDatas.Add(histIngrGroupItemData);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + putDate.ToString("G") + ", IngrID: " + rec.ingrID + ", IngrCategory: " + rec.category.ToString(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
    }
}
