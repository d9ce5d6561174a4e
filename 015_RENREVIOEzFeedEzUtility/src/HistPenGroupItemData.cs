/*
 * Builds and holds an in-memory, per-day index of which pens belong to which pen groups, ration
 * groups and pen classifications. Each membership carries the pen's historical data as of the end
 * of that day. Build loads pen group item records for the HistPenGroupData date window and calls
 * the private Add for each day a record covers. Add files a HistPenGroupItemData under date, group
 * key and pen ID in one static Hashtable and appends it to the owning HistPenGroupData's
 * PenGroupItemDatas. Two internal Add overloads file ration and classification memberships into
 * the same table under negative keys, and ClearAll empties it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// One pen's membership in one group key on one day; the Add overloads construct it and then
    /// assign Pen once the HistPenData lookup succeeds.
    /// </summary>
    public class HistPenGroupItemData
    {
        /// <summary>
        /// Returns the shared static table itself, not a copy. Its layout is date (midnight) to
        /// Hashtable of group key to Hashtable of pen ID to HistPenGroupItemData, so callers that
        /// modify it change the index every Add reads.
        /// </summary>
        public static Hashtable AllHistPenGroupItemDatasHT { get { return _allHistPenGroupItemDatasHT; } }

        private EzDB _ezDB = null;
        public EzDB ezDB { get { return _ezDB; } }
        /// <summary>
        /// The date is not stored here; it is read from the owning HistPenGroupData, so it always
        /// matches the group the item was filed under.
        /// </summary>
        public DateTime Date { get { return _histPenGroupData.Date; } }

        private static Hashtable _allHistPenGroupItemDatasHT = new Hashtable();

        /// <summary>
        /// Set while Build runs; a Build call that arrives meanwhile returns Successful at once
        /// instead of starting a second pass. Every exit path of Build resets it.
        /// </summary>
        private static bool _building = false;

        private HistPenGroupData _histPenGroupData = null;
        public HistPenGroupData HistPenGroupData { get { return _histPenGroupData; } }

        private sPenGroupItem _sPenGroupItem = new sPenGroupItem();
        public sPenGroupItem SPenGroupItem { get { return _sPenGroupItem; } }
        public int PenGroupID { get { return _sPenGroupItem.penGroupID; } }
        public int PenID { get { return _sPenGroupItem.penID; } }

        private HistPenData _histPenData = null;
        /// <summary>
        /// Null until Add assigns the HistPenData fetched for the last tick of the item's day.
        /// </summary>
        public HistPenData Pen { get { return _histPenData; } }

        internal HistPenGroupItemData(EzDB ezDB, HistPenGroupData hpgd, sPenGroupItem penGroupItem)
        {
            _histPenGroupData = hpgd;
            _ezDB = ezDB;
            _sPenGroupItem = penGroupItem;
        }

        /// <summary>
        /// Only this class's table is cleared here; items already appended to
        /// HistPenGroupData.PenGroupItemDatas lists are not touched. Any exception is logged at
        /// exception level and reported as Failed.
        /// </summary>
        [EZMethodInfo("Clearing all historical pen group membership information from memory.")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC eZRCRetVal = EZRC.Successful;

            try
            {
                AllHistPenGroupItemDatasHT.Clear();
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return eZRCRetVal;
        }

        /// <summary>
        /// Expands dated membership records into one entry per covered day by walking a date cursor
        /// backwards through the window. A failure in Add for a single day is logged and skipped,
        /// so one bad day does not stop the build. Only a failed record fetch or an exception ends
        /// it early.
        /// </summary>
        [EZMethodInfo("Building/retrieving historical pen group membership information.")]
        internal static EZRC Build(EzDB ezDB)
        {
            EZRC eZRCRetVal = EZRC.Successful;

            try
            {
                // Guards against re-entry. The flag is cleared on the early-failure return, after
                // the loops and in the catch, so a later call can rebuild.
                if (_building) { return eZRCRetVal; } else { _building = true; }

                Hashtable penGroupItemsHT = new Hashtable();

                // The upper bound is the last tick of the end day. For example, an HtEndDate of
                // Jan 10 00:00 gives Jan 10 23:59:59.9999999, so records stamped any time on Jan
                // 10 are included.
                eZRCRetVal = ezDB.GetPenGroupItemRecs_All(RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate.AddDays(1).AddTicks(-1), out penGroupItemsHT);

                // Any nonzero return code counts as failure. The flag is reset before returning so
                // the next Build is not skipped.
                if (eZRCRetVal != 0)
                {
                    _building = false;
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Both levels iterate over ArrayList copies of the Values, so changes to the
                // source tables during the loop cannot break the enumeration.
                foreach (Hashtable penGroupItemsForDateHT in new ArrayList(penGroupItemsHT.Values))
                {
                    foreach (ArrayList penGroupItemsList in new ArrayList(penGroupItemsForDateHT.Values))
                    {
                        // Each list gets its own cursor that starts at the window end and only
                        // moves backwards. Each record fills the days from the cursor down to its
                        // own date, and the next record continues from where the cursor stopped.
                        DateTime curDateTime = RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate;
                        foreach (sPenGroupItem penGroupItem in penGroupItemsList)
                        {
                            // Records with a zero or negative group ID are ignored. The negative
                            // key range is used by the ration and classification overloads of Add.
                            if (penGroupItem.penGroupID > 0)
                            {
                                DateTime penGroupItemDate = new DateTime(penGroupItem.dateTime).Date;

                                // A deleted record adds nothing but moves the cursor to the day
                                // before its own date. For example, a deletion dated Jan 5 leaves
                                // the cursor at Jan 4, so the membership is not filled for Jan 5
                                // or later by the records that follow.
                                if (penGroupItem.deletedFlag == 1)
                                {
                                    curDateTime = new DateTime(penGroupItem.dateTime).Date;
                                    curDateTime = curDateTime.AddDays(-1);
                                    continue;
                                }

                                // Trace with window Jan 1 to Jan 10: a record dated Jan 7 fills
                                // Jan 10, 9, 8 and 7 and leaves the cursor at Jan 6. A following
                                // record dated Jan 3 fills Jan 6 down to Jan 3. A record dated
                                // after the cursor breaks at once and adds nothing.
                                while (curDateTime >= RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate)
                                {
                                    if (penGroupItemDate > curDateTime) { break; }

                                    eZRCRetVal = Add(ezDB, curDateTime, penGroupItem);
                                    // Failure for this day is logged at critical level and the
                                    // code is reset to Successful, so the walk continues and
                                    // Build's final result is not affected by it.
                                    if (eZRCRetVal != 0)
                                    {
                                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        eZRCRetVal = EZRC.Successful;
                                    }

                                    curDateTime = curDateTime.AddDays(-1);
                                }
                            }
                        }
                    }
                }

                _building = false;
            }
            catch (Exception e)
            {
                _building = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return eZRCRetVal;
        }

        [EZMethodInfo("Adding a pen group item record to historical pen group information.")]
        private static EZRC Add(EzDB ezDB, DateTime putDate, sPenGroupItem rec)
        {
            EZRC eZRCRetVal = EZRC.Successful;

            try
            {
                // Strips the time of day so every entry for a calendar day shares one key; 14:30
                // on Jan 5 and midnight on Jan 5 both become Jan 5 00:00.
                putDate = putDate.Date;

                if(!_allHistPenGroupItemDatasHT.ContainsKey(putDate)) 
                { 
                    _allHistPenGroupItemDatasHT.Add(putDate, new Hashtable()); 
                }

                Hashtable penGroupItemHT = (Hashtable)_allHistPenGroupItemDatasHT[putDate];

                if (!penGroupItemHT.ContainsKey(rec.penGroupID))
                {
                    penGroupItemHT.Add(rec.penGroupID, new Hashtable());
                }

                Hashtable penItemHT = (Hashtable)penGroupItemHT[rec.penGroupID];

                // A pen already filed under this date and group is left as it is and the call
                // returns Successful. Repeated calls from Build's day loop or from overlapping
                // records therefore create no duplicates.
                if (!penItemHT.ContainsKey(rec.penID))
                {
                    HistPenGroupData hpgd;
                    // Fetches the group object for this date and group ID. It becomes the item's
                    // owner and receives the item in its PenGroupItemDatas list.
                    eZRCRetVal = HistPenGroupData.Get(RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate, ezDB, putDate, rec.penGroupID, out hpgd);
                    if (eZRCRetVal != 0)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    HistPenGroupItemData newData = new HistPenGroupItemData(ezDB, hpgd, rec);

                    HistPenData histPenData;
                    // Pen data is requested as of the last tick of the day. For example, putDate
                    // Jan 5 00:00 becomes Jan 6 00:00 minus one tick, which is Jan 5
                    // 23:59:59.9999999, so changes made during that day are included.
                    DateTime penDate = new DateTime(putDate.AddDays(1).Ticks - 1);
                    eZRCRetVal = HistPenData.Get(RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate, ezDB, penDate, rec.penID, HistPenData.GetActualInfo, HistPenData.GetSpreadRfsl, out histPenData);
                    if (eZRCRetVal != 0)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    newData._histPenData = histPenData;

                    penItemHT.Add(rec.penID, newData);

                    // Filing in the static table and appending to the group's list happen only
                    // after both lookups succeed, so neither holds an item whose Pen is unset.
                    hpgd.PenGroupItemDatas.Add(newData);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenGroupID: {1}, PenID: {2}", putDate.ToString("G"), rec.penGroupID, rec.penID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return eZRCRetVal;

        }

        /// <summary>
        /// Files a pen under a ration rather than a pen group, using the same nested tables,
        /// lookups and duplicate rule as the pen group overload. The group item is built from the
        /// pen ID and the derived key.
        /// </summary>
        [EZMethodInfo("Adding a pen feeding ration used record to historical pen group information.")]
        internal static EZRC Add(EzDB ezDB, DateTime putDate, sPenFdngTgtRtn rec)
        {
            EZRC eZRCRetVal = EZRC.Successful;

            try
            {
                putDate = putDate.Date;

                // The ration ID is negated so it can share the group-key table with pen groups. A
                // ration ID of 12 becomes key -12, which cannot clash with the positive group IDs
                // Build files.
                int rtnID = rec.rtnID * -1;
     
                if (!_allHistPenGroupItemDatasHT.ContainsKey(putDate))
                {
                    _allHistPenGroupItemDatasHT.Add(putDate, new Hashtable());
                }

                Hashtable penGroupItemHT = (Hashtable)_allHistPenGroupItemDatasHT[putDate];

                if (!penGroupItemHT.ContainsKey(rtnID))
                {
                    penGroupItemHT.Add(rtnID, new Hashtable());
                }

                Hashtable penItemHT = (Hashtable)penGroupItemHT[rtnID];

                if (!penItemHT.ContainsKey(rec.penID))
                {
                    HistPenGroupData hpgd;
                    eZRCRetVal = HistPenGroupData.Get(RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate, ezDB, putDate, rtnID, out hpgd);
                    if (eZRCRetVal != 0)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    sPenGroupItem sPenGroupItem = new sPenGroupItem();
                    sPenGroupItem.penID = rec.penID;
                    sPenGroupItem.penGroupID = rtnID;

                    HistPenGroupItemData newData = new HistPenGroupItemData(ezDB, hpgd, sPenGroupItem);

                    HistPenData histPenData;
                    DateTime penDate = new DateTime(putDate.AddDays(1).Ticks - 1);
                    eZRCRetVal = HistPenData.Get(RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate, ezDB, penDate, rec.penID, HistPenData.GetActualInfo, HistPenData.GetSpreadRfsl, out histPenData);
                    if (eZRCRetVal != 0)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    newData._histPenData = histPenData;

                    penItemHT.Add(rec.penID, newData);

                    hpgd.PenGroupItemDatas.Add(newData);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", putDate.ToString("G"), rec.penID, rec.fdngID, rec.subFdngID), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return eZRCRetVal;
        }

        /// <summary>
        /// Files a pen under its classification and then, through recursive calls, under the
        /// broader classifications that include it. Failures in those recursive calls are logged
        /// and reset to Successful, so they do not change this call's result.
        /// </summary>
        [EZMethodInfo("Adding a pen classification record to historical pen group information.")]
        internal static EZRC Add(EzDB ezDB, DateTime putDate, sPen rec, PenClassification penClassification)
        {
            EZRC eZRCRetVal = EZRC.Successful;

            try
            {
                putDate = putDate.Date;

                Hashtable penGroupItemHT = null;
                Hashtable penItemHT = null;

                // For the bulk-tank classification only, the pen is skipped if it is already filed
                // on this date under any group listed for that date in
                // HistPenGroupData.UserDefBulkTankHT. In that case the call returns Successful
                // without adding a classification entry.
                if (penClassification == PenClassification.BulkTank)
                {
                    bool rec_already_included = false;
                    if (HistPenGroupData.UserDefBulkTankHT.ContainsKey(putDate) && _allHistPenGroupItemDatasHT.ContainsKey(putDate))
                    {
                        penGroupItemHT = (Hashtable)_allHistPenGroupItemDatasHT[putDate];
                        List<int> penGroupList = (List<int>)HistPenGroupData.UserDefBulkTankHT[putDate];
                        foreach (int penGroupID in penGroupList)
                        {
                            if (penGroupItemHT.Contains(penGroupID))
                            {
                                penItemHT = (Hashtable)penGroupItemHT[penGroupID];
                                if (penItemHT.ContainsKey(rec.penID))
                                {
                                    rec_already_included = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (rec_already_included) { return eZRCRetVal; }
                }

                if (!_allHistPenGroupItemDatasHT.ContainsKey(putDate))
                {
                    _allHistPenGroupItemDatasHT.Add(putDate, new Hashtable());
                }

                penGroupItemHT = (Hashtable)_allHistPenGroupItemDatasHT[putDate];

                // Classification keys sit at the very bottom of the int range. A classification
                // whose value is 3 maps to int.MinValue + 3 = -2147483645, far below the negated
                // ration IDs and the positive pen group IDs.
                int idForPenClassification = int.MinValue + (short)(int)penClassification;

                if (!penGroupItemHT.ContainsKey(idForPenClassification))
                {
                    penGroupItemHT.Add(idForPenClassification, new Hashtable());
                }

                penItemHT = (Hashtable)penGroupItemHT[idForPenClassification];

                if (!penItemHT.ContainsKey(rec.penID))
                {
                    HistPenGroupData hpgd;
                    eZRCRetVal = HistPenGroupData.Get(RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate, ezDB, putDate, idForPenClassification, out hpgd);
                    if (eZRCRetVal != 0)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    sPenGroupItem sPenGroupItem = new sPenGroupItem();
                    sPenGroupItem.penID = rec.penID;
                    sPenGroupItem.penGroupID = idForPenClassification;

                    HistPenGroupItemData newData = new HistPenGroupItemData(ezDB, hpgd, sPenGroupItem);

                    HistPenData histPenData;
                    DateTime penDate = new DateTime(putDate.AddDays(1).Ticks - 1);
                    eZRCRetVal = HistPenData.Get(RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtStartDate, RENREVIO.EzFeed.EzUtility.HistPenGroupData.HtEndDate, ezDB, penDate, rec.penID, HistPenData.GetActualInfo, HistPenData.GetSpreadRfsl, out histPenData);
                    if (eZRCRetVal != 0)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    newData._histPenData = histPenData;

                    penItemHT.Add(rec.penID, newData);

                    hpgd.PenGroupItemDatas.Add(newData);
                }

                // Rolls the pen up into wider classifications. Milking and Fresh are added to
                // BulkTank, MilkingWithFreshHosp, MilkingWithFresh and AllPens; Hospital to
                // MilkingWithFreshHosp, AllPens and AllHosp. Faroff and CloseUp go to Dry and
                // AllPens, the heifer classes to Heifers and AllPens, and None and Other to
                // AllPens only.
                switch (penClassification)
                {
                    case PenClassification.Milking:
                    case PenClassification.Fresh:
                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.BulkTank);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }

                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.MilkingWithFreshHosp);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }

                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.MilkingWithFresh);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }

                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.AllPens);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }
                        break;

                    case PenClassification.Hospital:
                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.MilkingWithFreshHosp);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }

                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.AllPens);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }

                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.AllHosp);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }
                        break;
                    case PenClassification.Faroff:
                    case PenClassification.CloseUp:
                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.Dry);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }

                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.AllPens);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }
                        break;
                    case PenClassification.HfrPreBreed:
                    case PenClassification.HfrBreedAge:
                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.Heifers);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }

                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.AllPens);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }
                        break;
                    case PenClassification.None:
                    case PenClassification.Other:
                        eZRCRetVal = Add(ezDB, putDate, rec, PenClassification.AllPens);
                        if (eZRCRetVal != 0)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            eZRCRetVal = EZRC.Successful;
                        }
                        break;
                    // The broader classifications used in the roll-up are not listed as cases and
                    // land here, so each recursive call stops after filing its own entry.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, PenID: {1}, PenClassification: {2}", putDate.ToString("G"), rec.penID, rec.penClassification.ToString()), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return eZRCRetVal;
        }
    }
}
