/*
 * Keeps a process-wide, date-keyed cache of pen groups as they stood on each day, built from
 * stored pen group records, pen records and pen feeding ration records. Build fills the cache for
 * a date range in a fixed order: stored groups, then HistPenGroupItemData.Build, then generated
 * classification groups from pens, then generated ration groups. The ration pass reads a milk-pen
 * map that the pen pass fills, so that order matters. Each static Get method calls Build first;
 * the cache is reused when the requested range fits inside the cached one, and otherwise ClearAll
 * wipes all static state before rebuilding. Instance methods total up pen data for one group on
 * one day through Get_PenIDs.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using System.Reflection;
using System.Collections.Generic;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Histrorical data for classes relating to pen groups.
    /// </summary>
    public class HistPenGroupData
    {
        // ***** Fields *****

        private static Hashtable _allHistPenGroupDatasHT = new Hashtable(); // histPenGroupData by dt, penGroupID                
        /// <summary>
        /// A date-keyed scratch map filled during the pen pass of Build. Each value is a Hashtable
        /// of penID to 1 for the pens classified Milking, Fresh or Hospital on that day. The ration
        /// pass reads it to mark ration groups fed to milk pens, and Build empties it before it
        /// returns normally, so outside a build it holds nothing.
        /// </summary>
        private static Hashtable _tmpHistPenGroupDatas_MilkPensHT = new Hashtable(); // contains milkpens by dt
        /// <summary>
        /// Negated ration IDs whose ration was fed, on some built day, to a pen listed in the
        /// milk-pen map. Only the ration overload of Add fills it, and each ID appears once.
        /// </summary>
        private static ArrayList _autoRtnMilk_PenGroupIDs = new ArrayList();
        /// <summary>
        /// Negated ration IDs for every nonzero ration in the fetched feeding records. They are
        /// collected before the day walk, so a ration appears here even when none of its days fall
        /// inside the built range.
        /// </summary>
        private static ArrayList _autoRtn_PenGroupIDs = new ArrayList();
        /// <summary>
        /// Classification group IDs (int.MinValue plus a classification value, or plus one of the
        /// fixed offsets in Build's switch). They are gathered from every pen record with a
        /// positive penID, each ID once, whether or not any of that pen's days lie in range.
        /// </summary>
        private static ArrayList _autoClass_PenGroupIDs = new ArrayList();
        /// <summary>
        /// Maps each built date to a List&lt;int&gt; of stored pen group IDs whose record has
        /// bulkTankFlag 1 on that day. Generated groups never land here, even the ones that count
        /// as bulk tank groups through IsBulkTankGroup.
        /// </summary>
        private static Hashtable _userDefBulkTankHT = new Hashtable();
        /// <summary>
        /// True for the span of a build. A nested Build call made while it is true returns
        /// Successful at once with whatever is cached. Every exit from Build after it is set,
        /// including the catch block, sets it back to false.
        /// </summary>
        private static bool _building = false;
        /// <summary>
        /// Bounds of the cached range. Both start at zero ticks, so the first Build call always
        /// finds its end beyond the cached end and takes over the range. Build stores only the date
        /// part of each bound.
        /// </summary>
        private static DateTime _htStartDate = new DateTime(0);
        private static DateTime _htEndDate = new DateTime(0);
        /// <summary>
        /// True once every pass of a build has finished. ClearAll resets it. While it is false,
        /// Build reruns all fetch passes; while it is true, Build does no more than the range
        /// check.
        /// </summary>
        private static bool _haveCoreInfo = false;

        /// <summary>
        /// The EzDB this object was created with. The instance methods pass it to the static
        /// lookups, and their errors are logged through the ezDB property, which returns it.
        /// </summary>
        private EzDB _ezDB;
        /// <summary>
        /// The day this snapshot describes. It is stored without a time so it matches the date keys
        /// of the cache.
        /// </summary>
        private DateTime _dtDate = new DateTime(0);
        /// <summary>
        /// The record that the group properties read from. For generated groups it is a new
        /// sPenGroup with only the ID, the name and possibly bulkTankFlag set, so flags such as
        /// hasShade keep whatever new sPenGroup() gives them.
        /// </summary>
        private sPenGroup _sPenGroup;
        /// <summary>
        /// An ArrayList of HistPenGroupItemData objects
        /// </summary>
        private ArrayList _penGroupItemDatas;
        /// <summary>
        /// The name taken when the object was made. For stored groups it comes from
        /// CurrentRecs.GetPenGroupName. For generated groups it is the Name property at creation,
        /// suffix included.
        /// </summary>
        private string _currentName = "";

        /// <summary>
        /// Gets the AllHistPenGroupItemDatasHT value.
        /// </summary>
        public static Hashtable AllHistPenGroupDatasHT
        {
            // Returns the live cache itself: date, then a Hashtable of penGroupID to
            // HistPenGroupData. Changes a caller makes appear in every later lookup, and ClearAll
            // empties this same object in place.
            get { return _allHistPenGroupDatasHT; }
        }
        /// <summary>
        /// First day of the cached build range, zero ticks until the first Build. Instance methods
        /// pass this bound and HtEndDate's field back into Get_PenIDs, so Build's range check
        /// passes without a rebuild.
        /// </summary>
        internal static DateTime HtStartDate
        {
            get { return _htStartDate.Date; }
        }
        internal static DateTime HtEndDate
        {
            get { return _htEndDate.Date; }
        }
        /// <summary>
        /// This hashtable holds the data.  The 1st key is the date,
        /// the 2nd key is the penGroupID.
        /// </summary>
        internal static Hashtable UserDefBulkTankHT
        {
            // Same object as _userDefBulkTankHT. Its keys are dates, and each value is a List<int>
            // of stored group IDs flagged as bulk tank on that date.
            get { return _userDefBulkTankHT; }
        }
        
        /// <summary>
        /// Gets the SPenGroup value.
        /// </summary>
        public sPenGroup SPenGroup
        {
            get
            {
                return _sPenGroup;                
            }
        }

        /// <summary>
        /// Gets and sets the PenGroupItemDatas value.
        /// </summary>
        public ArrayList PenGroupItemDatas
        {
            // The constructor starts this list empty, and nothing in this class adds to it. The
            // Get_PenIDs overloads and the totals methods read PenID from each entry to find a
            // group's pens.
            get { return _penGroupItemDatas; }
            set
            {
                _penGroupItemDatas = value;
            }
        }

        /// <summary>
        /// Gets and sets the PenGroupID value.
        /// </summary>
        public int PenGroupID
        {
            // The sign and size of the ID mark the kind of group. Positive IDs are stored groups,
            // a negated ration ID is an auto ration group, and int.MinValue plus a classification
            // value is an auto classification group.
            get { return _sPenGroup.penGroupID; }
        }

        /// <summary>
        /// Gets and sets the Name value.
        /// </summary>
        public string Name
        {
            get
            {
                // The bulk tank test runs first, so a classification group with bulkTankFlag set
                // (offsets 14 and 15 in Add) shows "***" rather than "*". Examples: a stored group
                // named North with bulkTankFlag 1 gives "North***", and a ration group with ID -25
                // gives its ration name plus "**".
                if (IsBulkTankGroup)
                {
                    return _sPenGroup.name + "***";
                }
                if (IsAutoClassificationGroup)
                {
                    return _sPenGroup.name + "*";
                }
                if (IsAutoRtnGroup)
                {
                    return _sPenGroup.name + "**";
                }                
                return _sPenGroup.name;
            }            
        }

        /// <summary>
        /// Gets the DispOrder value.
        /// </summary>
        public int DispOrder    
        {
            get { return _sPenGroup.dispOrder; }
        }

        /// <summary>
        /// Gets the original value that was used at the time.
        /// </summary>
        public string CurrentName
        {
            get { return _currentName; }
        }

        /// <summary>      
        /// Gets the IsBulkTankGroup value.
        /// </summary>
        public bool IsBulkTankGroup
        {
            get
            {
                // ID 0 counts as bulk tank whatever the flag says. No path in Build adds ID 0:
                // stored records need a positive ID, a ration ID of 0 ends coverage before Add is
                // reached, and classification IDs are always negative.
                if (_sPenGroup.bulkTankFlag == 1 || _sPenGroup.penGroupID == 0)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsHousingGroup
        {
            get
            {
                // Only an exact 1 counts. Any other value, including values above 1, gives false.
                if (_sPenGroup.housingGroupFlag == 1)
                {
                    return true;
                }
                return false;
            }
        }

        public byte HousingType
        {
            get { return SPenGroup.housingType; }
        }

        /// <summary>
        /// If 1, then pens in this group have shade.
        /// </summary>
        public bool HasShade
        {
            get
            {
                // Here and in HasEvapCooling, HasSoakers and HasFans, any nonzero value counts as
                // true. IsHousingGroup and IsBulkTankGroup, in contrast, need exactly 1.
                if (_sPenGroup.hasShade == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// If 1, then pens in this group have evaporative cooling.
        /// </summary>
        public bool HasEvapCooling
        {
            get
            {
                if (_sPenGroup.hasEvapCooling == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// If 1, then pens in this group have soakers.
        /// </summary>
        public bool HasSoakers
        {
            get
            {
                if (_sPenGroup.hasSoakers == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// If 1, then pens in this group have fans.
        /// </summary>
        public bool HasFans
        {
            get
            {
                if (_sPenGroup.hasFans == 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Gets the number of rows of stalls.
        /// </summary>
        public byte NumRowsOfStalls
        {
            get { return SPenGroup.numRowsOfStalls; }
        }

        /// <summary>
        /// Determines if this group is a "aut ration" auto-generated group.
        /// "Auto ration" groups are named based on the auto generated ration name.
        /// </summary>
        public bool IsAutoRtnGroup
        {
            get
            {
                // Let N be the number of PenClassification members. IDs from -1 down to
                // int.MinValue + N + 1 are ration groups; for example, -25 qualifies. The ID
                // int.MinValue + N itself falls to IsAutoClassificationGroup instead, and zero and
                // positive IDs are neither kind.
                if (_sPenGroup.penGroupID < 0 &&
                    _sPenGroup.penGroupID > int.MinValue + Enum.GetValues(typeof(PenClassification)).Length)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Determines of this group is a "auto classification" group.
        /// "Auto classification" groups are named based on pen classification."
        /// </summary>
        public bool IsAutoClassificationGroup
        {
            get
            {
                // Any ID at or below int.MinValue + N counts, where N is the number of
                // PenClassification members. Add builds classification IDs as int.MinValue plus
                // the classification value, so they land here as long as those values stay between
                // 0 and N.
                if (_sPenGroup.penGroupID <= int.MinValue + Enum.GetValues(typeof(PenClassification)).Length)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets and sets the Date value.
        /// </summary>
        public DateTime Date
        {
            // The date part only, the same value used as this object's key in the cache.
            get { return _dtDate.Date; }
        }

        /// <summary>
        /// Gets and sets the ezDB value.
        /// </summary>
        public EzDB ezDB
        {
            get { return _ezDB; }
        }

        // ***** Constructors *****

        internal HistPenGroupData(EzDB ezDB, DateTime dt, sPenGroup penGroup)
        {
            // The Add overloads create these objects. dt is cut to its date so that Date matches
            // the cache key the object is stored under. The item list starts empty rather than
            // null, so the foreach loops over PenGroupItemDatas never meet null.
            this._ezDB = ezDB;
            this._dtDate = dt.Date;            
            _sPenGroup = penGroup;
            this._penGroupItemDatas = new ArrayList();            
        }

        // ***** Static Methods *****

        /// <summary>
        /// Clears the _allHistPenGroupDatasHT Hashtable.
        /// </summary>
        [EZMethodInfo("Clearing all historical pen group information from memory.")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            // Resets the range to zero ticks, so the next Build takes over its own range and
            // reruns every pass. It also clears HistPenGroupItemData so the two caches stay in
            // step. The ID lists are cleared in place, so lists handed out earlier by
            // Get_AutoRtnGroupIDs and the like become empty as well.
            EZRC ezrc = EZRC.Successful;
            try
            {
                _building = false;
                _htStartDate = new DateTime(0);
                _htEndDate = new DateTime(0);
                _haveCoreInfo = false;

                _allHistPenGroupDatasHT.Clear();
                _tmpHistPenGroupDatas_MilkPensHT.Clear();
                HistPenGroupItemData.ClearAll(ezDB);
                _userDefBulkTankHT.Clear();
                _autoRtnMilk_PenGroupIDs.Clear();
                _autoRtn_PenGroupIDs.Clear();
                _autoClass_PenGroupIDs.Clear();
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Builds this object. 
        /// </summary>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Building/retrieving historical pen group information.")]
        internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
        {
            // All public lookups funnel through here. Build normalizes the range to dates, returns
            // early if already building, and resets the cache when the range falls outside the
            // cached one. When core info is missing, it runs the passes in order: stored pen
            // groups, item data, pens with their classification groups, then feeding ration
            // groups. A failed fetch returns RequestNotSuccessful, while a failed single Add is
            // logged and skipped.
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                start = start.Date;
                // Dates only, so the range comparisons and the day walks below move in whole days.
                end = end.Date;

                //************************
                // Avoid re-entrance
                //************************
                if (_building)
                {
                    // A nested call during a build gets Successful without any further work;
                    // whoever called it then reads a cache that may be only partly filled.
                    return ezrc;
                }

                //************************
                // Check authenticity of local data
                //************************
                if (start < _htStartDate || end > _htEndDate)
                {
                    // Example: with days 1 to 10 cached, a request for days 3 to 8 reuses the
                    // cache, while a request for days 5 to 15 clears it and rebuilds days 5 to 15
                    // only, so days 1 to 4 are gone. A failed ClearAll is logged, and the build
                    // goes on.
                    ezrc = ClearAll(ezDB);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                    _htStartDate = start;
                    _htEndDate = end;
                }

                //************************
                // Start Build
                //************************
                _building = true;
                // Only the first build, or one after ClearAll or after an interrupted pass, runs
                // the fetch passes. Otherwise the range check above has already decided
                // everything.
                if (!_haveCoreInfo)
                {
                    // The scratch maps and ID lists are reset here, but _allHistPenGroupDatasHT is
                    // not. Entries left by an interrupted pass stay, and the Add methods skip any
                    // date and group pair that is already present.
                    _userDefBulkTankHT.Clear();
                    _tmpHistPenGroupDatas_MilkPensHT.Clear();
                    _autoRtnMilk_PenGroupIDs.Clear();
                    _autoRtn_PenGroupIDs.Clear();
                    _autoClass_PenGroupIDs.Clear();

                    Hashtable ht_penGroupRecs;
                    // end.AddDays(1).AddTicks(-1) is the last tick of the end day, so a record
                    // stamped at any time on that day is fetched. For an end of day 10 at
                    // midnight, the upper bound becomes day 10 at 23:59:59.9999999.
                    ezrc = ezDB.GetPenGroupRecs_All(start, end.AddDays(1).AddTicks(-1), out ht_penGroupRecs);
                    if (ezrc != EZRC.Successful)
                    {
                        _building = false;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    //*******************
                    // historical pen group data                
                    //*******************
                    foreach (ArrayList ar_penGroupRecs in new ArrayList(ht_penGroupRecs.Values))
                    {
                        // Because recentInHist carries over between the records of one list, each
                        // record only fills days below where the previous record stopped. Example
                        // with start day 1 and end day 10: a record dated day 6 fills days 10 to 6
                        // and leaves recentInHist at day 5. A next record dated day 3 then fills
                        // days 5 to 3.
                        DateTime recentInHist = end;
                        foreach (sPenGroup s_penGroup in ar_penGroupRecs)
                        {
                            // Only positive IDs are taken as stored groups. Zero and negative IDs
                            // belong to generated groups (negated ration IDs and int.MinValue
                            // offsets), so a stored record cannot share an ID with them.
                            if (s_penGroup.penGroupID > 0)
                            {
                                DateTime dtRec = new DateTime(s_penGroup.dateTime);
                                DateTime dt = dtRec.Date;

                                // Determine the date range to use when looking at this record
                                if (s_penGroup.deletedFlag == 1)
                                {
                                    // A deleted record stops coverage. recentInHist moves to the
                                    // day before its date, and since dt is then later than
                                    // recentInHist, the record itself adds no days. Example with
                                    // end day 10: a deletion dated day 8 as the first record
                                    // leaves days 8 to 10 empty, and the next record fills from
                                    // day 7 down.
                                    dtRec = new DateTime(s_penGroup.dateTime);
                                    recentInHist = dtRec.Date;
                                    recentInHist = recentInHist.AddDays(-1);
                                }

                                // Put it into building range
                                while (recentInHist >= start && dt <= recentInHist)
                                {
                                    // A failed Add is logged, and the walk goes on with the next
                                    // day. The same pattern recurs throughout, so one bad day
                                    // never ends a build.
                                    ezrc = Add(ezDB, recentInHist, s_penGroup);
                                    if (ezrc != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        ezrc = EZRC.Successful;
                                    }
                                    recentInHist = recentInHist.AddDays(-1);
                                }//end while		
                            }
                        }
                    }


                    // Item data is built after the stored groups are in place and before the pen
                    // and ration passes, which add their own items through
                    // HistPenGroupItemData.Add. A failure here ends the build with _haveCoreInfo
                    // still false, so the next call tries again.
                    ezrc = HistPenGroupItemData.Build(ezDB);
                    if (ezrc != EZRC.Successful)
                    {
                        _building = false;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    //*******************
                    // historical auto classification pen groups
                    //*******************
                    Hashtable ht_penRecs;
                    // Pen records use the same fetch window as the pen group records: start
                    // through the last tick of the end day.
                    ezrc = ezDB.GetPenRecs_All(start, end.AddDays(1).AddTicks(-1), out ht_penRecs);
                    if (ezrc != EZRC.Successful)
                    {
                        _building = false;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (ArrayList ar_penRecs in new ArrayList(ht_penRecs.Values))
                    {
                        // The walk restarts at end for each list in the pen table, with the same
                        // carry-over and deletion rules as the pen group pass.
                        DateTime recentInHist = end;
                        foreach (sPen s_pen in ar_penRecs)
                        {
                            // A penID of zero or below is ignored entirely: its classification ID
                            // is not collected and no day is filled for it.
                            if (s_pen.penID > 0)
                            {
                                // Example: a pen whose classification value is 3 gives the ID
                                // int.MinValue + 3. The ID is collected before the day walk, so it
                                // is listed even when none of the pen's days lie in range.
                                int ag_penGroupID = int.MinValue + (short)s_pen.penClassification;                                
                                if (!_autoClass_PenGroupIDs.Contains(ag_penGroupID))
                                {
                                    _autoClass_PenGroupIDs.Add(ag_penGroupID);
                                }

                                // Besides the pen's own classification group, each case lists
                                // fixed offset IDs to collect, each added only once. Offsets 14
                                // and 15 are the IDs that the classification overload of Add names
                                // flushingWithDryPreFresh and flushingWithPreFresh and flags as
                                // bulk tank. A classification value with no case here adds only
                                // its own ID.
                                switch ((PenClassification)s_pen.penClassification)
                                {
                                    case PenClassification.Milking:
                                    case PenClassification.Fresh:
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 14))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 14);
                                        }
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 11))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 11);
                                        }
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 5))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 5);
                                        }
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 6))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 6);
                                        }
                                        break;
                                    case PenClassification.Hospital:
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 5))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 5);
                                        }
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 6))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 6);
                                        }
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 15))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 15);
                                        }
                                        break;
                                    case PenClassification.Faroff:
                                    case PenClassification.CloseUp:
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 12))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 12);
                                        }
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 6))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 6);
                                        }
                                        break;
                                    case PenClassification.HfrPreBreed:
                                    case PenClassification.HfrBreedAge:
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 13))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 13);
                                        }
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 6))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 6);
                                        }
                                        break;
                                    case PenClassification.Other:
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 6))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 6);
                                        }
                                        break;
                                    case PenClassification.None:
                                        if (!_autoClass_PenGroupIDs.Contains(int.MinValue + 6))
                                        {
                                            _autoClass_PenGroupIDs.Add(int.MinValue + 6);
                                        }
                                        break;                                        
                                }

                                // Same date handling as the pen group pass. dt is the record's
                                // day, and a deleted record only moves recentInHist to the day
                                // before it.
                                DateTime dtRec = new DateTime(s_pen.dateTime);
                                DateTime dt = dtRec.Date;

                                // Determine the date range to use when looking at this record
                                if (s_pen.deletedFlag == 1)
                                {
                                    dtRec = new DateTime(s_pen.dateTime);
                                    recentInHist = dtRec.Date;
                                    recentInHist = recentInHist.AddDays(-1);
                                }

                                // Put it into building range
                                while (recentInHist >= start && dt <= recentInHist)
                                {
                                    // Creates the pen's classification group for this day,
                                    // together with the wider groups that Add rolls it into.
                                    ezrc = Add(ezDB, recentInHist, (PenClassification) s_pen.penClassification);
                                    if (ezrc != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        ezrc = EZRC.Successful;
                                    }

                                    // The milk-pen map is filled here, for each day a Milking,
                                    // Fresh or Hospital pen covers. This has to happen before the
                                    // ration pass, which checks the map for each pen and day.
                                    if (s_pen.penClassification == (int)PenClassification.Milking || 
                                        s_pen.penClassification == (int)PenClassification.Fresh ||
                                        s_pen.penClassification == (int)PenClassification.Hospital)
                                    {
                                        if (!_tmpHistPenGroupDatas_MilkPensHT.ContainsKey(recentInHist))
                                        {
                                            _tmpHistPenGroupDatas_MilkPensHT.Add(recentInHist, new Hashtable());
                                        }
                                        Hashtable ht = (Hashtable)_tmpHistPenGroupDatas_MilkPensHT[recentInHist];
                                        if (!ht.ContainsKey(s_pen.penID))
                                        {
                                            ht.Add(s_pen.penID, 1);
                                        }
                                    }

                                    // The group object for this day already exists from the Add
                                    // call above, so the item added for the pen has a group to
                                    // belong to.
                                    ezrc = HistPenGroupItemData.Add(ezDB, recentInHist, s_pen, (PenClassification)s_pen.penClassification);
                                    if (ezrc != EZRC.Successful)
                                    {
                                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                        ezrc = EZRC.Successful;
                                    }

                                    recentInHist = recentInHist.AddDays(-1);
                                }//end while
                            }
                        }
                    }

                    //*******************
                    // historical auto ration generated pen groups
                    //*******************                
                    Hashtable ht_penFdngTgtRtnRecs;
                    // Feeding ration records use the same window, from start to the last tick of
                    // the end day.
                    ezrc = ezDB.GetPenFdngTgtRtnRecs_All(start, end.AddDays(1).AddTicks(-1), out ht_penFdngTgtRtnRecs);
                    if (ezrc != EZRC.Successful)
                    {
                        _building = false;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // The table nests three levels: outer values are Hashtables, their values are
                    // Hashtables per pen, and those hold lists of records. The day walk restarts
                    // for each innermost list.
                    foreach (Hashtable ht_dateHT in new ArrayList(ht_penFdngTgtRtnRecs.Values))
                    {
                        foreach (Hashtable penID_Ht in new ArrayList(ht_dateHT.Values))
                        {
                            foreach (ArrayList ar in new ArrayList(penID_Ht.Values))
                            {                                
                                // The walk starts from HtEndDate, the cached range end, rather
                                // than from the end argument. When the range check above has just
                                // reset the range, the two are the same day.
                                DateTime recentInHist = HtEndDate;
                                foreach (sPenFdngTgtRtn data in ar)
                                {
                                    // Example: rtnID 25 gives group ID -25. The ID is collected
                                    // before the day walk, so rations whose days all fall outside
                                    // the range are still listed.
                                    if (data.rtnID != 0 && !_autoRtn_PenGroupIDs.Contains(data.rtnID * -1))
                                    {
                                        _autoRtn_PenGroupIDs.Add(data.rtnID * -1);
                                    }

                                    DateTime dtRec = new DateTime(data.dateTime);
                                    DateTime dt = dtRec.Date;

                                    // Determine the date range to use when looking at this record
                                    if (data.deletedFlag == 1 || data.rtnID == 0)
                                    {
                                        // A record with rtnID 0 ends coverage the same way a
                                        // deleted record does. recentInHist drops to the day
                                        // before it and the record adds no days, so this pass
                                        // never produces a group with ID 0.
                                        dtRec = new DateTime(data.dateTime);
                                        recentInHist = dtRec.Date;
                                        recentInHist = recentInHist.AddDays(-1);
                                    }

                                    // Put it into building range
                                    while (recentInHist >= start && dt <= recentInHist)
                                    {
                                        // The group Add creates the ration group for the day and
                                        // checks the milk-pen map. The item Add then places the
                                        // pen under that group for the same day.
                                        ezrc = Add(ezDB, recentInHist, data);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            ezrc = EZRC.Successful;
                                        }

                                        ezrc = HistPenGroupItemData.Add(ezDB, recentInHist, data);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            ezrc = EZRC.Successful;
                                        }

                                        recentInHist = recentInHist.AddDays(-1);
                                    }//end while								
                                }
                            }
                        }
                    }

                    // Set only after every pass has succeeded. Any earlier return leaves it false,
                    // so the next call runs the passes again.
                    _haveCoreInfo = true;
                }

                _building = false;
                // The milk-pen map is only needed during a build, so it is emptied on each normal
                // exit, including the quick path taken when core info already exists.
                _tmpHistPenGroupDatas_MilkPensHT.Clear();
            }
            catch (Exception error)
            {
                // Clearing the flag in the catch block keeps later calls from falling into the
                // early return as if a build were still running.
                _building = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Start: {0}, End: {1}", start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Records a pen group record.
        /// </summary>
        /// <param name="putDate">The date that represents the validity period for data.</param>
        /// <param name="rec">An EZDataRecord_PenGroup object.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Adding a pen group record to historical pen group information.")]
        private static EZRC Add(EzDB ezDB, DateTime putDate, sPenGroup rec)
        {
            // Stores a stored pen group for one day. Bulk tank IDs go into the per-day list, and
            // the group object is made only if that date and group pair is not in the cache yet.
            EZRC ezrc = EZRC.Successful;

            try
            {
                putDate = putDate.Date;
                // The bulk tank list is updated even when the group object for that day already
                // exists. Each ID appears once per date.
                if (rec.bulkTankFlag == 1)
                {
                    if (!_userDefBulkTankHT.ContainsKey(putDate))
                    {
                        _userDefBulkTankHT.Add(putDate, new List<int>());
                    }
                    List<int> penGroupIDs = (List<int>)_userDefBulkTankHT[putDate];
                    if (!penGroupIDs.Contains(rec.penGroupID))
                    {
                        penGroupIDs.Add(rec.penGroupID);
                    }
                }
                if (!_allHistPenGroupDatasHT.ContainsKey(putDate))
                {
                    _allHistPenGroupDatasHT.Add(putDate, new Hashtable());
                }
                Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[putDate];
                // The first record added for a date and group wins, and later ones for the same
                // pair are ignored. So Build's walk order decides which record a day shows.
                if (!ht_by_penGroupID.ContainsKey(rec.penGroupID))
                {
                    HistPenGroupData histPenGroupData = new HistPenGroupData(ezDB, putDate, rec);
                    // GetPenGroupName writes straight into the new object's _currentName. A failed
                    // lookup is logged, and the object is still stored.
                    ezrc = CurrentRecs.GetPenGroupName(ezDB, rec.penGroupID, out histPenGroupData._currentName);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                    ht_by_penGroupID.Add(rec.penGroupID, histPenGroupData);
                }                
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Date: {0}, PenGroupID: {1}, PenGroup name: {2}", putDate.ToString("G"), rec.penGroupID, rec.name),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Records a pen feeding ration record.
        /// </summary>
        /// <param name="putDate">The date that represents the validity period for data.</param>
        /// <param name="rec">An sPenFdngTgtRtn record.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Adding a pen feeding ration used record to build historical auto ration pen group information.")]
        private static EZRC Add(EzDB ezDB, DateTime putDate, sPenFdngTgtRtn rec)
        {
            // Makes the auto ration group for one day, named after the ration, and marks its ID as
            // a milk ration group when the fed pen is in that day's milk-pen map.
            EZRC ezrc = EZRC.Successful;

            try
            {
                putDate = putDate.Date;

                if (!_allHistPenGroupDatasHT.ContainsKey(putDate))
                {
                    _allHistPenGroupDatasHT.Add(putDate, new Hashtable());
                }
                Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[putDate];
                // Negation keeps ration groups below zero, apart from the positive stored IDs;
                // rtnID 25 becomes -25.
                int penGroupID = rec.rtnID * -1;
                if (!ht_by_penGroupID.ContainsKey(penGroupID))
                {
                    string currentRtnName = "";
                    // A failed ration name lookup is logged, and the group is still created under
                    // whatever name the lookup left.
                    ezrc = CurrentRecs.GetRtnName(ezDB, rec.rtnID, out currentRtnName);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                    sPenGroup penGroupRec = new sPenGroup();
                    penGroupRec.penGroupID = penGroupID;
                    penGroupRec.name = currentRtnName;
                    HistPenGroupData histPenGroupData = new HistPenGroupData(ezDB, putDate, penGroupRec);
                    // For a ration group, Name returns the ration name plus "**", so that suffixed
                    // text becomes its CurrentName.
                    histPenGroupData._currentName = histPenGroupData.Name;
                    ht_by_penGroupID.Add(penGroupID, histPenGroupData);
                }

                // The milk check runs on every call, even when the group already existed, because
                // different pens can be fed the same ration on the same day. Example: pen 7 is in
                // the milk map on day 5 and is fed ration 25 that day, so -25 joins
                // _autoRtnMilk_PenGroupIDs.
                if (_tmpHistPenGroupDatas_MilkPensHT.ContainsKey(putDate))
                {
                    ht_by_penGroupID = (Hashtable)_tmpHistPenGroupDatas_MilkPensHT[putDate];
                    if (ht_by_penGroupID.ContainsKey(rec.penID))
                    {
                        if (!_autoRtnMilk_PenGroupIDs.Contains(penGroupID))
                        {
                            _autoRtnMilk_PenGroupIDs.Add(penGroupID);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", putDate.ToString("G"), rec.penID, rec.fdngID, rec.subFdngID),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Records a historical auto classification pen group record.
        /// </summary>
        /// <param name="putDate">The date that represents the validity period for data.</param>
        /// <param name="penClassification">A PenClassification.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Adding a pen record to build historical auto classification pen group information.")]
        private static EZRC Add(EzDB ezDB, DateTime putDate, PenClassification penClassification)
        {
            // Makes the auto classification group for one day, then recurses for the wider groups
            // the classification rolls into, so one pen fills several generated groups.
            EZRC ezrc = EZRC.Successful;

            try
            {
                // These two offsets get bulkTankFlag 1, so IsBulkTankGroup and the bulk tank
                // lookups include them and Name gives them "***".
                int flushingWithDryPreFreshGroupID = int.MinValue + 14;
                int flushingWithPreFreshGroupID = int.MinValue + 15;

                putDate = putDate.Date;

                // Example: a classification value of 3 gives int.MinValue + 3, which
                // IsAutoClassificationGroup accepts.
                int penGroupID = int.MinValue + (short)penClassification;

                if (!_allHistPenGroupDatasHT.ContainsKey(putDate))
                {
                    _allHistPenGroupDatasHT.Add(putDate, new Hashtable());
                }
                Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[(putDate)];
                if (!ht_by_penGroupID.ContainsKey(penGroupID))
                {
                    sPenGroup penGroupRecord = new sPenGroup();
                    penGroupRecord.penGroupID = penGroupID;
                    if (penGroupID == flushingWithDryPreFreshGroupID ||
                        penGroupID == flushingWithPreFreshGroupID)
                    {
                        penGroupRecord.bulkTankFlag = 1;
                    }
                    // The group name comes from the PenClassification attribute, not from any
                    // stored record.
                    penGroupRecord.name = CustomAttrib.GetPenClassificationAttribute(penClassification).Name;
                    HistPenGroupData histPenGroupData = new HistPenGroupData(ezDB, putDate, penGroupRecord);
                    histPenGroupData._currentName = histPenGroupData.Name;
                    ht_by_penGroupID.Add(penGroupID, histPenGroupData);
                }

                // Roll-ups: Milking and Fresh add MilkingWithFreshHosp, MilkingWithFresh, BulkTank
                // and AllPens. Hospital adds MilkingWithFreshHosp, AllPens and AllHosp. Faroff and
                // CloseUp add Dry and AllPens, the heifer classes add Heifers and AllPens, and
                // None and Other add AllPens. The recursion goes one level deep as long as those
                // wider members are not among these case values.
                switch (penClassification)
                {
                    case PenClassification.Milking:
                    case PenClassification.Fresh:
                        ezrc = Add(ezDB, putDate, PenClassification.MilkingWithFreshHosp);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        ezrc = Add(ezDB, putDate, PenClassification.MilkingWithFresh);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        ezrc = Add(ezDB, putDate, PenClassification.BulkTank);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        ezrc = Add(ezDB, putDate, PenClassification.AllPens);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        break;
                    case PenClassification.Hospital:
                        ezrc = Add(ezDB, putDate, PenClassification.MilkingWithFreshHosp);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        ezrc = Add(ezDB, putDate, PenClassification.AllPens);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        ezrc = Add(ezDB, putDate, PenClassification.AllHosp);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        break;
                    case PenClassification.Faroff:
                    case PenClassification.CloseUp:
                        ezrc = Add(ezDB, putDate, PenClassification.Dry);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        ezrc = Add(ezDB, putDate, PenClassification.AllPens);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        break;
                    case PenClassification.HfrPreBreed:
                    case PenClassification.HfrBreedAge:
                        ezrc = Add(ezDB, putDate, PenClassification.Heifers);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        ezrc = Add(ezDB, putDate, PenClassification.AllPens);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        break;
                    case PenClassification.None:
                    case PenClassification.Other:
                        ezrc = Add(ezDB, putDate, PenClassification.AllPens);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            ezrc = EZRC.Successful;
                        }
                        break;
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Date: {0}, PenClassification: {1}", putDate.ToString("G"), penClassification.ToString()),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        
        /// <summary>
        /// Returns a Hashtable containing historical HistPenGroupData objects.  The 1st 
        /// dimension or key is the date, the 2nd dimension of key is the penGroupID,
        /// and the value is a HistPenGroupData object.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="results">A Hashtable.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out Hashtable results)
        {
            // Builds for the build range, then returns the cached days between start and end that
            // hold at least one group.
            results = new Hashtable();           
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;


                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************                
                for (DateTime thisDt = start; thisDt <= end; thisDt = thisDt.AddDays(1))
                {
                    // Days with no group are skipped, so results can have fewer keys than the
                    // range has days. Each value is the cache's own inner Hashtable, so changing
                    // it changes the cache.
                    if (_allHistPenGroupDatasHT.ContainsKey(thisDt))
                    {
                        results.Add(thisDt, (Hashtable)_allHistPenGroupDatasHT[thisDt]);
                    }
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}",
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }


            return ezrc;
        }

        /// <summary>
        /// Returns a ArrayList containing historical HistPenGroupData objects.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="results">An ArrayList.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC GetActive(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out ArrayList results)
        {
            // Returns one object per group that appears anywhere in start to end, taking the
            // latest day on which the group appears.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************
                Hashtable htTmp = new Hashtable();
                // The walk runs backwards from end and the first object seen for a group wins.
                // Example: with days 1 to 7 and group 4 present on days 2 and 6, the day 6 object
                // is returned.
                for (DateTime thisDt = end; thisDt >= start; thisDt = thisDt.AddDays(-1))
                {
                    if (_allHistPenGroupDatasHT.ContainsKey(thisDt))
                    {
                        Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[thisDt];                        
                        ArrayList ar = new ArrayList(ht_by_penGroupID.Values);                        
                        foreach (HistPenGroupData data in ar)
                        {
                            if (!htTmp.ContainsKey(data.PenGroupID))
                            {
                                htTmp.Add(data.PenGroupID, data);
                            }
                        }
                    }
                }

                results = new ArrayList(htTmp.Values);
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, start: {2}, end: {3}",
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns an ArrayList containing HistPenGroupData objects for a specified date.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="dt">The date of interest.</param>
        /// <param name="results">An ArrayList.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out ArrayList results)
        {
            // Returns every group object cached for dt's date, as a new list. A date outside the
            // cache gives an empty list and Successful.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;


                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************                
                if (_allHistPenGroupDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[dt.Date];
                    foreach (HistPenGroupData histPenGroupData in new ArrayList(ht_by_penGroupID.Values))
                    {                        
                        results.Add(histPenGroupData);
                    }
                }                
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns a HistPenGroupData for a specified date.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="dt">The date of interest.</param>
        /// <param name="penGroupID">The historical pen group ID.</param>
        /// <param name="results">A HistPenGroupData object.  This paramater will be populated with data should the request succeed.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penGroupID, out HistPenGroupData results)
        {
            // A group missing on that date is logged as a critical error with the stack trace and
            // returns RequestNotSuccessful. Callers that expect misses turn SupressErrors on and
            // then call ClearLastStackTraceError.
            results = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************  
                if (_allHistPenGroupDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[dt.Date];
                    if (ht_by_penGroupID.ContainsKey(penGroupID))
                    {
                        HistPenGroupData histPenGroupData = (HistPenGroupData)ht_by_penGroupID[penGroupID];                        
                        results = histPenGroupData;
                        return EZRC.Successful;
                    }
                }
                // The found path returns early, so reaching this point means the date or the group
                // was absent.
                if (results == null)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                    string.Format("Data not found.  Build start: {0}, Build end: {1}, Date: {2}, PenGroupID: {3}",
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), penGroupID),
                    EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}, PenGroupID: {3}",
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), penGroupID),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns a HistPenGroupData for the specified date and PenID for a bulk tank group.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="dt">The date of interest.</param>
        /// <param name="penID">The PenID of interest.</param>
        /// <param name="results">A HistPenGroupData object.  This paramater will be populated with data should the request succeed.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_BulkTankGroup(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penID, out HistPenGroupData results)
        {
            // Finds the pen's entries in the item cache for dt, maps each one to its group ID, and
            // returns the first of those groups that counts as bulk tank on that date.
            results = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************  
                if (HistPenGroupItemData.AllHistPenGroupItemDatasHT.ContainsKey(dt))
                {
                    // dt is used as given, without .Date, so it must already be a midnight date to
                    // match the cache keys. Hashtable enumeration has no set order, so if the pen
                    // sits in several bulk tank groups that day, which one comes back depends on
                    // that order.
                    Hashtable ht_by_penID = (Hashtable)HistPenGroupItemData.AllHistPenGroupItemDatasHT[dt];
                    ArrayList ar = new ArrayList(ht_by_penID.Values);
                    foreach (Hashtable tempHt_by_penID in ar)
                    {
                        if (tempHt_by_penID.ContainsKey(penID))
                        {
                            HistPenGroupItemData hist_pen_item_data = (HistPenGroupItemData)tempHt_by_penID[penID];
                            int penGroupID = hist_pen_item_data.PenGroupID;
                            if (_allHistPenGroupDatasHT.ContainsKey(dt))
                            {
                                Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[dt];
                                if (ht_by_penGroupID.ContainsKey(penGroupID))
                                {
                                    HistPenGroupData histPenGroupData = (HistPenGroupData)ht_by_penGroupID[penGroupID];
                                    if (histPenGroupData.IsBulkTankGroup)
                                    {
                                        results = histPenGroupData;
                                        return EZRC.Successful;
                                    }
                                }
                            }
                        }
                    }
                } 
                // Reached when no bulk tank group holds the pen on dt, including when dt has no
                // entry at all. The error is logged and RequestNotSuccessful returned.
                results = null;
                ezrc = EZRC.RequestNotSuccessful;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
                    "This pen is not part of a Bulk Tank Pen Group.", EZErrorLevel.cCritical);
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}, PenID: {3}",
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), penID),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Return all available HistPenGroupDatas that are for bulk tank groups
        /// for a specified date.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="dt">The date of interest.</param>
        /// <param name="results">A List of HistPenGroupData objects.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_BulkTankGroups(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out List<HistPenGroupData> results)
        {
            // Returns every group on dt that passes IsBulkTankGroup: stored groups flagged as bulk
            // tank, ID 0, and the generated offset 14 and 15 groups. dt is used without .Date, so
            // it must already be a date.
            results = new List<HistPenGroupData>();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************              
                if (_allHistPenGroupDatasHT.ContainsKey(dt))
                {                    
                    Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[dt];
                    ArrayList ar = new ArrayList(ht_by_penGroupID.Values);
                    foreach (HistPenGroupData histPenGroupData in ar)
                    {
                        if (histPenGroupData.IsBulkTankGroup)
                        {
                            results.Add(histPenGroupData);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Return all available HistPenGroupDatas that are for bulk tank groups that have any 
        /// pens within the specified date range.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="results">An ArrayList of HistPenGroupData objects.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_AvailableBulkTankGroups(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out ArrayList results)
        {
            // Works like GetActive restricted to bulk tank groups: walking back from end, the
            // latest object per bulk tank group is kept. start and end are not cut to dates here,
            // so a time part shifts the days checked.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                Hashtable htTmp = new Hashtable();
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                for (DateTime dt = end; dt >= start; dt = dt.AddDays(-1))
                {
                    if (_allHistPenGroupDatasHT.ContainsKey(dt))
                    {
                        Hashtable ht_by_penGroupID = (Hashtable)_allHistPenGroupDatasHT[dt];
                        ArrayList ar = new ArrayList(ht_by_penGroupID.Values);
                        foreach (HistPenGroupData histPenGroupData in ar)
                        {
                            if (histPenGroupData.IsBulkTankGroup)
                            {
                                if (!htTmp.ContainsKey(histPenGroupData.PenGroupID))
                                {
                                    htTmp.Add(histPenGroupData.PenGroupID, histPenGroupData);
                                }
                            }
                        }
                    }
                }
                results = new ArrayList(htTmp.Values);
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }      

        /// <summary>
        /// Returns an ArrayList of PenIDs for a specified date and penGroupID.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="dt">The date of interest.</param>
        /// <param name="penGroupID">A penGroupID.</param>
        /// <param name="results">An ArrayList of PenIDs.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_PenIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penGroupID, out ArrayList results)
        {
            // Returns the pens of one group on one date. A group missing that day gives an empty
            // list with Successful, not an error.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;


                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************                
                ezDB.Errors.SupressErrors = true;
                HistPenGroupData histPenGroupData;
                ezrc = Get(buildStart, buildEnd, ezDB, dt.Date, penGroupID, out histPenGroupData);
                if (ezrc != EZRC.Successful)
                {
                    // The not-found error that Get logged is removed, and an empty list is
                    // returned as success. The finally block turns suppression off on this path
                    // too.
                    ezDB.Errors.ClearLastStackTraceError();
                    return EZRC.Successful;
                }                
                ezDB.Errors.SupressErrors = false;
                foreach (HistPenGroupItemData data in histPenGroupData.PenGroupItemDatas)
                {
                    results.Add(data.PenID);
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}, IngrGroupID: {3}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G"), penGroupID),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            finally
            {
                ezDB.Errors.SupressErrors = false;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns an ArrayList of penIDs for the specified date range that were in the
        /// specified pen group.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="penGroupID">The penGroupID used to refine results.</param>
        /// <param name="results">The ArrayList of penIDs which should not contain any duplicates.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_PenIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, int penGroupID, out ArrayList results)
        {
            // Returns the union of the group's pens over every cached day in the range, each pen
            // ID once.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************         
                Hashtable ht = new Hashtable();
                HistPenGroupData histPenGroupData;                
                ezDB.Errors.SupressErrors = true;
                for (DateTime dt = start; dt <= end; dt = dt.AddDays(1))
                {
                    if (_allHistPenGroupDatasHT.ContainsKey(dt))
                    {
                        // Each day's Get call reruns Build's range check. The range is unchanged,
                        // so it only reads the cache, and a day where the group is missing is
                        // cleared from the error log and skipped.
                        ezrc = Get(buildStart, buildEnd, ezDB, dt, penGroupID, out histPenGroupData);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.ClearLastStackTraceError();
                            ezrc = EZRC.Successful;
                        }
                        else
                        {                            
                            foreach (HistPenGroupItemData data in histPenGroupData.PenGroupItemDatas)
                            {
                                if (!ht.ContainsKey(data.PenID))
                                {
                                    ht.Add(data.PenID, 1);
                                }
                            }
                        }
                    }                                       
                }
                ezDB.Errors.SupressErrors = false;
                // The Hashtable keys give distinct pen IDs, in no set order.
                results = new ArrayList(ht.Keys);

            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}, IngrGroupID: {4}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G"), penGroupID),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns an arraylist of penIDs for the specified date range.  If penGroupIDs
        /// are specified, then only the penIDs that did at least 1 day in specified groups
        /// are returned.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="penGroupIDs">The penGroupIDs used to refine results.  If a penGroupID is not specified,
        /// than all penIDs are returned within the date range.
        /// </param>
        /// <param name="results">The ArrayList of penIDs which should not contain any duplicates.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_PenIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, ArrayList penGroupIDs, out ArrayList results)
        {
            // A null penGroupIDs means every group on each cached day. Otherwise only pens of
            // listed groups are returned, each once, in the order first seen.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************         
                Hashtable ht = new Hashtable();
                ArrayList ar;
                ezDB.Errors.SupressErrors = true;
                for (DateTime dt = start; dt <= end; dt = dt.AddDays(1))
                {
                    if (_allHistPenGroupDatasHT.ContainsKey(dt))
                    {                                                
                        ezrc = Get(buildStart, buildEnd, ezDB, dt, out ar);
                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.ClearLastStackTraceError();
                            ezrc = EZRC.Successful;
                        }
                        else
                        {
                            foreach (HistPenGroupData histPenGroupData in ar)
                            {
                                // A pen usually appears in several groups on the same day (its
                                // stored group and the generated ones), so the Contains check
                                // keeps it once. It scans the whole result list for each pen.
                                if (penGroupIDs == null ||
                                    penGroupIDs.Contains(histPenGroupData.PenGroupID))
                                {
                                    foreach (HistPenGroupItemData data in histPenGroupData.PenGroupItemDatas)
                                    {
                                        if (!results.Contains(data.PenID))
                                        {
                                            results.Add(data.PenID);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                ezDB.Errors.SupressErrors = false;
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
                   
        /// <summary>
        /// Returns an ArrayList of PenIDs for a specified date and penGroupIDs.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="dt">The date of interest.</param>
        /// <param name="penGroupIDs">penGroupIDs.</param>
        /// <param name="results">An ArrayList of PenIDs. </param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_PenIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList penGroupIDs, out ArrayList results)
        {           
            // Returns the distinct pens on one date, from every group when penGroupIDs is null or
            // from the listed groups otherwise.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************         
                Hashtable htTmp = new Hashtable();
                if (penGroupIDs == null)
                {
                    ArrayList ar_tmp;
                    // With no group filter, a failed read of the day's groups is treated as a hard
                    // failure rather than an empty result.
                    ezrc = Get(buildStart, buildEnd, ezDB, dt.Date, out ar_tmp);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    foreach (HistPenGroupData data in ar_tmp)
                    {
                        foreach (HistPenGroupItemData data2 in data.PenGroupItemDatas)
                        {
                            if (!htTmp.ContainsKey(data2.PenID))
                            {
                                htTmp.Add(data2.PenID, 1);
                            }
                        }
                    }
                }
                else
                {
                    ezDB.Errors.SupressErrors = true;
                    for (int i = 0; i < penGroupIDs.Count; i++)
                    {
                        // Each element must be a boxed int; anything else throws
                        // InvalidCastException, which the catch block turns into Failed.
                        int penGroupID = (int)penGroupIDs[i];
                        HistPenGroupData histPenGroupData;
                        ezrc = Get(buildStart, buildEnd, ezDB, dt.Date, penGroupID, out histPenGroupData);
                        if (ezrc == EZRC.Successful)
                        {
                            foreach (HistPenGroupItemData data in histPenGroupData.PenGroupItemDatas)
                            {
                                if (!htTmp.ContainsKey(data.PenID))
                                {
                                    htTmp.Add(data.PenID, 1);
                                }
                            }
                        }
                        else if (ezrc == EZRC.Failed)
                        {
                            // A thrown lookup (Failed) aborts the whole request, while a group
                            // missing that day (RequestNotSuccessful) is cleared from the log and
                            // skipped.
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        else if (ezrc == EZRC.RequestNotSuccessful)
                        {
                            ezDB.Errors.ClearLastStackTraceError();
                            ezrc = EZRC.Successful;
                        }
                    }
                    ezDB.Errors.SupressErrors = false;
                }
                results = new ArrayList(htTmp.Keys);
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            finally
            {
                ezDB.Errors.SupressErrors = false;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns an ArrayList of PenIDs for a specified date and penGroupIDs.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="dt">The date of interest.</param>
        /// <param name="penIDs">An ArrayList of penIDs.</param>
        /// <param name="penGrpIDs">An ArrayList of penGrpIDs.</param>
        /// <param name="results">An ArrayList of PenIDs.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_PenIDs_FromPenIDsAndGroupIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList penIDs, ArrayList penGrpIDs, out ArrayList results)
        {
            // Counts how often each pen turns up: once for each distinct ID in penIDs and once
            // more if the listed groups hold it on dt. When both lists are non-empty, only pens
            // counted twice survive, which is the overlap of the two sets. A null penIDs returns a
            // null result with Successful.
            results = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //*************************
                // Gather Data
                //*************************                
                if (penIDs == null)
                {
                    results = null;
                    return ezrc;
                }
                else
                {
                    Hashtable htResults = new Hashtable();
                    int penID = 0;
                    ArrayList ar_penIDs;                    
                    for (int i = 0; i < penIDs.Count; i++)
                    {
                        // Duplicates in penIDs collapse to a count of 1, so a pen listed twice
                        // cannot pass the overlap test on its own.
                        penID = (int)penIDs[i];
                        if (!htResults.ContainsKey(penID))
                        {
                            htResults.Add(penID, 1);
                        }
                    }                    
                    // A null penGrpIDs makes Get_PenIDs return every pen on dt, and an empty list
                    // returns none.
                    ezrc = Get_PenIDs(buildStart, buildEnd, ezDB, dt, penGrpIDs, out ar_penIDs);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }                    
                    for (int i = 0; i < ar_penIDs.Count; i++)
                    {
                        // Group pens come back as distinct keys, so each one raises a count by at
                        // most 1. A pen found only through the groups starts at 1.
                        int val = Convert.ToInt32(htResults.ContainsKey(ar_penIDs[i]) ? htResults[ar_penIDs[i]] : 0);
                        if (val == 0)
                        {
                            htResults.Add(ar_penIDs[i], ++val);    
                        }
                        else
                        {
                            htResults[ar_penIDs[i]] = ++val;
                        }
                    }
                    // Example: penIDs {1, 2} and groups holding {2, 3} give counts 1:1, 2:2, 3:1,
                    // so only 2 is kept. If either list is empty, this filter is skipped. The
                    // result is then the deduplicated penIDs when penGrpIDs is empty, or the group
                    // pens when penIDs is empty.
                    if (penIDs != null && penIDs.Count > 0 &&
                        penGrpIDs != null && penGrpIDs.Count > 0)
                    {
                        //remove all pens that were in 
                        ArrayList arKeys = new ArrayList(htResults.Keys);
                        foreach (int key in arKeys)
                        {
                            int val = (int)htResults[key];
                            if (val <= 1)
                            {
                                htResults.Remove(key);
                            }
                            else
                            {
                                Get_PenIDs(buildStart, buildEnd, ezDB, dt, penGrpIDs, out ar_penIDs);
                            }
                        }
                    }
                    results = new ArrayList(htResults.Keys);
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Date: {2}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), dt.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;        
        }

        /// <summary>
        /// Returns the auto ration penGroupIDs.  This method considers only 
        /// milk pens.
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="results">An ArrayList of penGroupIDs. </param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_AutoRtnGroupIDs_MilkPensOnly(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out ArrayList results)
        {
            // Returns the shared static list itself, not a copy, covering every date the cached
            // build spans. Changes by the caller alter the cache, and ClearAll empties the list
            // the caller holds.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;                
                start = start.Date;
                end = end.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************                
                results = _autoRtnMilk_PenGroupIDs;
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns the auto ration penGroupIDs.  
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="results">An ArrayList of penGroupIDs. </param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_AutoRtnGroupIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out ArrayList results)
        {
            // Same sharing as the milk-only list. This list holds every nonzero ration ID seen in
            // the fetched records, whether or not a milk pen was fed it.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************                
                results = _autoRtn_PenGroupIDs;
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Returns the auto classification penGroupIDs.  
        /// </summary>
        /// <param name="ezDB">An EzDB.</param>
        /// <param name="buildStart">Date that represents the start of the date range for which building should be started.</param>
        /// <param name="buildEnd">Date that represents the end of the date range for which building should be started.</param>
        /// <param name="start">Date that represents the start of the date range.</param>
        /// <param name="end">Date that represents the end of the date range.</param>
        /// <param name="results">An ArrayList of penGroupIDs. </param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving specific historical pen group information.")]
        public static EZRC Get_AutoClassGroupIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out ArrayList results)
        {
            // Same sharing as the ration lists. It holds the classification IDs and fixed offsets
            // collected from every pen record with a positive penID.
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                //************************
                // Set Up For Test
                //************************
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                //************************
                // Build Data
                //************************   
                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                //************************
                // Gather Data
                //************************                
                results = _autoClass_PenGroupIDs;
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    string.Format("Build start: {0}, Build end: {1}, Start: {2}, End: {3}", 
                    buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
                    error, EZErrorLevel.bException);

                return EZRC.Failed;
            }

            return ezrc;
        }

        // ***** Instance Methods *****
        
        /// <summary>
        /// Returns the data from the pens of this group on this date.
        /// </summary>
        /// <param name="count">The total number of penIDs reported on, this corresponds to data returned from this method.</param>
        /// <param name="avgDistanceToParlor">The average distance to the parlor.</param>
        /// <param name="avgMilkingsPerDay">The average number of milkings per day.</param>
        /// <param name="avgHoursInSun">The average hours in the sun.</param>
        /// <param name="avgDryMatterIntakeLbs">The average dry matter intake per head.</param>        
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving the count for a pen group.")]
        public EZRC GetPenDataTotals(out int count, 
            out int? avgDistanceToParlor, out int? avgMilkingsPerDay, out double? avgHoursInSun, out double? avgDryMatterIntakeLbs)
        {
            // Gathers this group's pens on its date, fetches their pen data for that day, and
            // forms head-weighted averages. Entries with a zero or negative value are left out of
            // that value's average, and an average stays null when no entry qualifies.
            avgDistanceToParlor = null;
            avgMilkingsPerDay = null;
            avgHoursInSun = null;
            avgDryMatterIntakeLbs = null;
            int? distanceToParlorTotal = null;
            int? milkingsTotal = null;
            double? hoursInSunTotal = null;
            double? dryMatterIntakeTotal = null;


            int distanceToParlorCountTotal = 0;
            int milkingsCountTotal = 0;
            int hoursInSunCountTotal = 0;
            int dryMatterIntakeCountTotal = 0;
            
            count = 0;
            EZRC ezrc = EZRC.Successful;
            
            try
            {                
                ArrayList ar_penIDs;
                // Passing the cached range bounds means Build's range check passes without a
                // rebuild. If the cache has since been rebuilt for a range that leaves out this
                // object's date, the pen list comes back empty and every average stays null.
                ezrc = HistPenGroupData.Get_PenIDs(_htStartDate, _htEndDate, _ezDB, _dtDate, PenGroupID, out ar_penIDs);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ArrayList ar_histPenDatas;
                ezrc = HistPenData.Get(_htStartDate, _htEndDate, _ezDB, _dtDate, ar_penIDs, true,  HistPenData.GetSpreadRfsl, out ar_histPenDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                foreach (HistPenData data in ar_histPenDatas)
                {
                    count += data.Count;
                    // Each value is weighted by the pen's head count. Only pens with a positive
                    // value add to that value's divisor, while count itself sums every pen.
                    if (data.DistanceToParlor > 0)
                    {
                        if (!distanceToParlorTotal.HasValue)
                        {
                            distanceToParlorTotal = 0;
                        }
                        distanceToParlorTotal += data.DistanceToParlor * data.Count;
                        distanceToParlorCountTotal += data.Count;
                    }
                    if (data.MilkingsPerDay > 0)
                    {
                        if (!milkingsTotal.HasValue)
                        {
                            milkingsTotal = 0;
                        }
                        milkingsTotal += data.MilkingsPerDay * data.Count;
                        milkingsCountTotal += data.Count;
                    }                    
                    if (data.HoursInSun > 0)
                    {
                        if (!hoursInSunTotal.HasValue)
                        {
                            hoursInSunTotal = 0;
                        }
                        hoursInSunTotal += data.HoursInSun * data.Count;
                        hoursInSunCountTotal += data.Count;
                    }
                    if (data.ActIntake_notinclRfslLeft_DmfedPerHd > 0)
                    {
                        if (!dryMatterIntakeTotal.HasValue)
                        {
                            dryMatterIntakeTotal = 0;
                        }
                        dryMatterIntakeTotal += data.ActIntake_notinclRfslLeft_DmfedPerHd * data.Count;
                        dryMatterIntakeCountTotal += data.Count;
                    }
                }

                if (distanceToParlorTotal.HasValue && distanceToParlorCountTotal > 0)
                {
                    // Integer division truncates. Example: distances of 100 for 10 head and 150
                    // for 5 head give 1750 / 15, which is 116 rather than 116.67. Milkings of 3
                    // for 20 head and 2 for 10 head give 80 / 30 = 2.
                    avgDistanceToParlor = distanceToParlorTotal / distanceToParlorCountTotal;
                }
                if (milkingsTotal.HasValue && milkingsCountTotal > 0)
                {
                    avgMilkingsPerDay = milkingsTotal / milkingsCountTotal;
                }
                if (hoursInSunTotal.HasValue && hoursInSunCountTotal > 0)
                {
                    // Hours in sun and dry matter intake are doubles, so these averages keep their
                    // fractions.
                    avgHoursInSun = hoursInSunTotal / hoursInSunCountTotal;
                }
                if (dryMatterIntakeTotal.HasValue && dryMatterIntakeCountTotal > 0)
                {
                    avgDryMatterIntakeLbs = dryMatterIntakeTotal / dryMatterIntakeCountTotal;
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;

        }

        /// <summary>
        /// Returns pen info averages from the pens of this group on this date.
        /// </summary>
        /// <param name="avgLact1Period1_Perc">The average lactation 1, period 1 percentage.</param>
        /// <param name="avgLact1Period2_Perc">The average lactation 1, period 2 percentage.</param>
        /// <param name="avgLact1Period3_Perc">The average lactation 1, period 3 percentage.</param>
        /// <param name="avgLact2Period1_Perc">The average lactation 2, period 1 percentage.</param>
        /// <param name="avgLact2Period2_Perc">The average lactation 2, period 2 percentage.</param>
        /// <param name="avgLact2Period3_Perc">The average lactation 2, period 3 percentage.</param>
        /// <param name="avgDcc191Perc">The average DCC 191 percentage.</param>
        /// <param name="avgAnimalWt">The average expected animal weight.</param>        
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving the count for a pen group.")]
        public EZRC GetPenInfoTotals(
            out double? avgLact1Period1_Perc, out double? avgLact1Period2_Perc, out double? avgLact1Period3_Perc,
            out double? avgLact2Period1_Perc, out double? avgLact2Period2_Perc, out double? avgLact2Period3_Perc,
            out double? avgDcc191Perc, out double? avgAnimalWt)
        {                        
            // Fetches pen info for this group's pens on its date and turns the per-pen counts into
            // shares of the total pen count, plus a head-weighted average animal weight.
            avgLact1Period1_Perc = null;
            avgLact1Period2_Perc = null;
            avgLact1Period3_Perc = null;
            avgLact2Period1_Perc = null;
            avgLact2Period2_Perc = null;
            avgLact2Period3_Perc = null;
            avgDcc191Perc = null;
            avgAnimalWt = null;

            int? count = null;     
            double? lact1Period1_Count = null;
            double? lact1Period2_Count = null;
            double? lact1Period3_Count = null;
            double? lact2Period1_Count = null;
            double? lact2Period2_Count = null;
            double? lact2Period3_Count = null;
            double? dcc191Lact1Count = null;
            double? animalWt_Expected = null;
            int? penCount = null;

            EZRC ezrc = EZRC.Successful;

            try
            {
                ArrayList ar_penIDs;
                ezrc = HistPenGroupData.Get_PenIDs(_htStartDate, _htEndDate, _ezDB, _dtDate, PenGroupID, out ar_penIDs);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                ArrayList ar_histPenInfoDatas;
                ezrc = HistPenInfoData.Get(_htStartDate, _htEndDate, true, false, HistPenInfoData.PenInfoDataScope.MilkPensOnly, _ezDB, _dtDate, ar_penIDs, out ar_histPenInfoDatas);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                foreach (HistPenInfoData data in ar_histPenInfoDatas)
                {
                    if (!count.HasValue)
                    {
                        count = 0;
                    }
                    // count sums PenCount over every entry, including entries whose percentages
                    // are skipped below, so it is the shared divisor for all share values.
                    count += data.PenCount;
                    // A percentage of -1 or less, or a null SPenInfo, marks the entry as having no
                    // value, and its count is left out of that total.
                    if (data.SPenInfo != null && data.Lact1Period1_Perc > -1)
                    {
                        if (!lact1Period1_Count.HasValue)
                        {
                            lact1Period1_Count = 0;
                        }
                        lact1Period1_Count += data.Lact1Period1_Count;
                    }
                    if (data.SPenInfo != null && data.Lact1Period2_Perc > -1)
                    {
                        if (!lact1Period2_Count.HasValue)
                        {
                            lact1Period2_Count = 0;
                        }
                        lact1Period2_Count += data.Lact1Period2_Count;
                    }
                    if (data.SPenInfo != null && data.Lact1Period3_Perc > -1)
                    {
                        if (!lact1Period3_Count.HasValue)
                        {
                            lact1Period3_Count = 0;
                        }
                        lact1Period3_Count += data.Lact1Period3_Count;
                    }
                    if (data.SPenInfo != null && data.Lact2Period1_Perc > -1)
                    {
                        if (!lact2Period1_Count.HasValue)
                        {
                            lact2Period1_Count = 0;
                        }
                        lact2Period1_Count += data.Lact2Period1_Count;
                    }
                    if (data.SPenInfo != null && data.Lact2Period2_Perc > -1)
                    {
                        if (!lact2Period2_Count.HasValue)
                        {
                            lact2Period2_Count = 0;
                        }
                        lact2Period2_Count += data.Lact2Period2_Count;
                    }
                    if (data.SPenInfo != null && data.Lact2Period3_Perc > -1)
                    {
                        if (!lact2Period3_Count.HasValue)
                        {
                            lact2Period3_Count = 0;
                        }
                        lact2Period3_Count += data.Lact2Period3_Count;
                    }
                    // The DCC total combines the lactation 1 and lactation 2 counts, and only from
                    // entries where both percentages are present.
                    if (data.SPenInfo != null && data.Dcc191Lact1_Perc > -1 && data.Dcc191Lact2_Perc > -1)
                    {
                        if (!dcc191Lact1Count.HasValue)
                        {
                            dcc191Lact1Count = 0;
                        }
                        dcc191Lact1Count += (data.Dcc191Lact1_Count + data.Dcc191Lact2_Count);
                    }
                    // Weight is weighted by PenCount and has its own divisor, penCount, which
                    // counts only entries that carry a weight.
                    if (data.AnimalWt_Expected > -1)
                    {
                        if (!animalWt_Expected.HasValue)
                        {
                            animalWt_Expected = 0;
                            penCount = 0;
                        }
                        animalWt_Expected += (data.AnimalWt_Expected * data.PenCount);
                        penCount += data.PenCount;
                    }                    
                }

                if (count.HasValue)
                {
                    if (count > 0)
                    {
                        if (lact1Period1_Count.HasValue)
                        {
                            // Example: entries with PenCount 50 and 30 and Lact1Period1_Count 10
                            // and 6 give 16 / 80 = 0.2. An entry whose percentage was skipped
                            // still adds its PenCount to the divisor.
                            avgLact1Period1_Perc = (lact1Period1_Count / (double)count);
                        }
                        if (lact1Period2_Count.HasValue)
                        {
                            avgLact1Period2_Perc = (lact1Period2_Count / (double)count);
                        }
                        if (lact1Period3_Count.HasValue)
                        {
                            avgLact1Period3_Perc = (lact1Period3_Count / (double)count);
                        }
                        if (lact2Period1_Count.HasValue)
                        {
                            avgLact2Period1_Perc = (lact2Period1_Count / (double)count);
                        }
                        if (lact2Period2_Count.HasValue)
                        {
                            avgLact2Period2_Perc = (lact2Period2_Count / (double)count);
                        }
                        if (lact2Period3_Count.HasValue)
                        {
                            avgLact2Period3_Perc = (lact2Period3_Count / (double)count);
                        }
                        if (dcc191Lact1Count.HasValue)
                        {
                            avgDcc191Perc = (dcc191Lact1Count / (double)count);
                        }                        
                    }
                }

                if (animalWt_Expected.HasValue && penCount.HasValue && penCount.Value > 0)
                {
                    // Example: weights of 1400 for 50 head and 1300 for 30 head give 109000 / 80 =
                    // 1362.5.
                    avgAnimalWt = (animalWt_Expected / (double)penCount);
                }
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), error, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Returns the count of penIDs for the instance object.
        /// </summary>
        /// <param name="count">Returns an integer of the number of pens within a pen group.</param>
        /// <returns>Returns an EZRC.</returns>
        [EZMethodInfo("Retrieving the count for a pen group.")]
        public EZRC GetCount(out int count)
        {
            // Gets the head count by running the full GetPenDataTotals and dropping the averages,
            // so it costs the same pen data fetch as that method.
            count = 0;
            EZRC ezrc = EZRC.Successful;

            try
            {
                int? avgDistanceToParlor, avgMilkingsPerDay;
                double? avgHoursInSun, avgDryMatterIntakeLbs;
                ezrc = GetPenDataTotals(out count, out avgDistanceToParlor, out avgMilkingsPerDay, out avgHoursInSun, out avgDryMatterIntakeLbs);
            }
            catch (Exception error)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), error, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }   
    }
}
