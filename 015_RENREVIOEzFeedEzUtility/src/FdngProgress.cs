/*
 * Builds a tree of feeding progress totals for one day by grouping each pen's feeding targets and
 * actual unloadings under up to four chosen levels, such as ration, pen, feeding or pen group.
 * Build(DateTime) loads the targets, and the day's actual unloadings when asked, once into a
 * nested cache keyed by pen, feeding and sub-feeding. It then clears the root node and passes
 * every cached entry to the recursive Add, which finds or creates a child node at each level and
 * calls AddValues to sum the entry into it. The cache stays valid until the date changes or
 * ClearAll runs, so calling Build again with new level types regroups the same data without
 * reloading it. Failures are logged to the database's error list and reported as result codes
 * rather than thrown.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Class containing a feeding progress data
    /// It is composed of mutliple classes containing progress data for each feeding type (ration, pen, load, etc.)
    /// </summary>
    public class FdngProgress
    {
        // Defining private fields
        #region Defining private fields

        private FdngProgData _baseFdngProgData;     // The parent FdngProgData that contains FdngProgDatas for the FdngProgType that it is a rtn, pen, fdng, or all

        // Data determining pen fdng requirements
        private bool _haveAllData = false;          // Determines whether data is current
        /// <summary>
        /// Database handle passed to every load and node; its Errors list receives every failure
        /// logged here.
        /// </summary>
        private EzDB _ezDB;                         // The database containing the data
        /// <summary>
        /// Held at midnight: the constructor and both date-changing Build paths store only the Date
        /// part, so comparing with date.Date detects a new day.
        /// </summary>
        private DateTime _date = DateTime.Now.Date;             // The date of the feeding progress
        /// <summary>
        /// When false, Build loads targets only and skips the historic unloading records, so no
        /// actual amounts are accumulated into the cached entries.
        /// </summary>
        private bool _getActualInfo = true;                     // Determines whether actual feeding data is retrieved
        /// <summary>
        /// Filled once per load with the unloadings of every historic load for the day; only
        /// ClearAll empties it.
        /// </summary>
        private ArrayList _unldingActDatas = new ArrayList();   // The actual unloading data for the date
        /// <summary>
        /// Three levels deep: a pen ID maps to a Hashtable of feeding IDs, and each of those maps
        /// to a Hashtable of sub-feeding IDs whose values are PenFdngInfo entries. Build fills this
        /// table and later walks it to rebuild the tree.
        /// </summary>
        private Hashtable _htPenFdngInfos = new Hashtable();    // The PenFdngInfos by pen, feeding and sub feeding

        // Selected feeding types
        private FdngProgType _type1 = FdngProgType.Ration;
        /// <summary>
        /// Add reads _type1 through _type4 as the grouping for levels 0 to 3 of the tree, and it
        /// stops descending at the first level whose type it does not handle, such as None.
        /// </summary>
        private FdngProgType _type2 = FdngProgType.Pen;
        private FdngProgType _type3 = FdngProgType.Feeding;
        private FdngProgType _type4;

        #endregion Defining private fields



        // Defining public properties
        #region Defining public properties

        // Get data for fdng progress data

        public FdngProgData BaseFdngProgData { get { return _baseFdngProgData; } }    // Base Fdng Progress Data

        /// <summary>
        /// Internal accessor that every method here uses for error logging; other types in the
        /// assembly can also reach it.
        /// </summary>
        internal EzDB ezDB { get { return _ezDB; } }

        // Selected feeding types
        public DateTime Date        // Date
        {
            get { return _date; }
            set { _date = value; }
        }
        /// <summary>
        /// Counts only the leading run of non-None types. For example, Ration, Pen, None, Feeding
        /// gives 2 because the checks stop at the first None. Add uses this count to tell each new
        /// node how many levels lie below it.
        /// </summary>
        public int NumSelectedTypes // The number of selected feeding types
        {
            get
            {
                if (_type1 == FdngProgType.None)
                    return 0;
                else if (_type2 == FdngProgType.None)
                    return 1;
                else if (_type3 == FdngProgType.None)
                    return 2;
                else if (_type4 == FdngProgType.None)
                    return 3;
                else
                    return 4;
            }
        }
        /// <summary>
        /// Unlike NumSelectedTypes, this collects every non-None type even after a gap, so Ration,
        /// None, Feeding, None yields two entries while NumSelectedTypes reports 1. A new list is
        /// built on each call, so changing it does not affect this object.
        /// </summary>
        public ArrayList SelectedTypes   // The selected feeding types
        {
            get
            {
                ArrayList selectedTypes = new ArrayList();
                if (_type1 != FdngProgType.None)
                    selectedTypes.Add(_type1);
                if (_type2 != FdngProgType.None)
                    selectedTypes.Add(_type2);
                if (_type3 != FdngProgType.None)
                    selectedTypes.Add(_type3);
                if (_type4 != FdngProgType.None)
                    selectedTypes.Add(_type4);
                return selectedTypes;
            }
        }
        /// <summary>
        /// Read-only from outside; the types change only through the Build overloads that take
        /// them.
        /// </summary>
        public FdngProgType Type1 { get { return _type1; } }
        public FdngProgType Type2 { get { return _type2; } }
        public FdngProgType Type3 { get { return _type3; } }
        public FdngProgType Type4 { get { return _type4; } }

        #endregion Defining public properties


        /// <summary>
        /// Class constructor
        /// </summary>
        [EZMethodInfo("Creating Feeding Progress Data")]
        public FdngProgress(EzDB ezDB, DateTime date, bool getActualInfo)
        {
            _ezDB = ezDB;
            _getActualInfo = getActualInfo;
            // The time of day is dropped so that the later date.Date comparisons in Build match.
            _date = date.Date;
            // The root node has type None, zero for its ID and level values, and no parent; Build
            // fills its FdngProgDatasHT with the first-level children.
            _baseFdngProgData = new FdngProgData(ezDB, _date, FdngProgType.None, getActualInfo, 0, 0, 0, null);
        }



        /// <summary>
        /// Clears all data as well as a feeding progress data
        /// </summary>
        [EZMethodInfo("Clearing a feeding progress data")]
        public EZRC ClearAll()
        {
            EZRC rc = EZRC.Successful;
            try
            {
                // Resets the tree root, marks the cache stale and empties both caches, so the next
                // Build reloads everything from the database.
                _baseFdngProgData.ClearAll();
                _haveAllData = false;
                _unldingActDatas.Clear();
                _htPenFdngInfos.Clear();
            }
            catch (Exception e)
            {
                // Any exception is logged and reported as Failed, and the clearing steps after the
                // failing one may not have run.
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }



        /// <summary>
        /// First layout will create BaseFdngProgData and then seperate FdngProgDatas for the first selected FdngProgType
        /// Then runs this method for FdngProgType
        /// </summary>
        [EZMethodInfo("Building Layout of Feeding Progress Data")]
        public EZRC Build(FdngProgType type1, FdngProgType type2, FdngProgType type3, FdngProgType type4)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // The new level types are stored before building because the recursive Add reads
                // them from the fields.
                _type1 = type1;
                _type2 = type2;
                _type3 = type3;
                _type4 = type4;
                // Uses the stored date, so nothing is cleared and any cached pen data is reused;
                // only the tree is regrouped.
                rc = this.Build(_date);

                if (rc != EZRC.Successful)
                {
                    // An inner failure is logged as critical and returned as RequestNotSuccessful,
                    // which is distinct from Failed, the code for an exception caught here.
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }



        /// <summary>
        /// First layout will create BaseFdngProgData and then seperate FdngProgDatas for the first selected FdngProgType
        /// Then runs this method for FdngProgType
        /// </summary>
        [EZMethodInfo("Building Layout of Feeding Progress Data")]
        public EZRC Build(DateTime date, FdngProgType type1, FdngProgType type2, FdngProgType type3, FdngProgType type4)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // A different day makes the cache stale, so it is cleared first. _date is set
                // after the clear so the inner Build(date) finds the days equal and does not clear
                // a second time.
                if (date.Date != _date)
                {
                    rc = this.ClearAll();
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    _date = date.Date;
                }

                // The types are stored only after a successful clear, because a failed clear
                // returns above.
                _type1 = type1;
                _type2 = type2;
                _type3 = type3;
                _type4 = type4;
                rc = this.Build(date);

                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// First layout will create BaseFdngProgData and then seperate FdngProgDatas for the first selected FdngProgType
        /// Then runs this method for FdngProgType
        /// </summary>
        [EZMethodInfo("Building Layout of Feeding Progress Data")]
        public EZRC Build(DateTime date)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // Same day check as in the overload that takes types; it does the work when only
                // the date is supplied.
                if (date.Date != _date)
                {
                    rc = this.ClearAll();
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    _date = date.Date;
                }

                // Database loading runs only while the cache is stale; with a current cache the
                // method skips straight to rebuilding the tree from the cached entries.
                if (!_haveAllData)
                {
                    DateTime tempDate = new DateTime();
                    ArrayList ar = new ArrayList();

                    // Defining data for pen/fdng loadings
                    tempDate = _date.AddDays(1);
                    // One tick before the next midnight is the last instant of the stored day:
                    // midnight plus one day minus one tick reads 23:59:59.9999999 of the same day.
                    // Targets are read as of that instant.
                    tempDate = tempDate.AddTicks(-1);
                    tempDate = new DateTime(tempDate.Ticks);
                    ar = new ArrayList();
                    bool getCostData = RtnData.GetCostData;
                    bool getMaxLdSizeData = RtnData.GetMaxLdSizeData;
                    bool getRiScaleEffectData = RtnData.GetRiScaleEffectData;
                    bool getRtnIngrData = RtnData.GetRtnIngrData;
                    bool getRtnScaleEffectData = RtnData.GetRtnScaleEffectData;
                    // The static GetRtnIngrData switch is turned on only for this call and put
                    // back right after, so other callers keep their own setting.
                    RtnData.GetRtnIngrData = true;
                    rc = RtnData.GetAllRtnDatas(ezDB, tempDate, ref ar);
                    RtnData.GetRtnIngrData = getRtnIngrData;
                    // Returning here leaves _haveAllData false, so the next Build tries the load
                    // again.
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    ArrayList penTgtDatas = new ArrayList();
                    bool getCountData = PenTgtData.GetCountData;
                    bool getPenFdngData = PenTgtData.GetPenFdngData;
                    // Count and pen-feeding details are forced on so that each PenTgtData carries
                    // the PenCount and PenFdngTgtDatas used below; the previous static settings
                    // are restored right after the call.
                    PenTgtData.GetCountData = true;
                    PenTgtData.GetPenFdngData = true;
                    rc = PenTgtData.GetAllPenTgtDatas(ezDB, tempDate, ref penTgtDatas);
                    PenTgtData.GetCountData = getCountData;
                    PenTgtData.GetPenFdngData = getPenFdngData;
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    Hashtable thFdngs = null;
                    Hashtable thSubFdngs = null;
                    // Builds the nested cache from the targets. Missing pen and feeding tables are
                    // created on demand, and only the first target for a given pen, feeding and
                    // sub-feeding is kept, so later duplicates are ignored.
                    foreach (PenTgtData penTgtData in penTgtDatas)
                    {
                        if (!_htPenFdngInfos.ContainsKey(penTgtData.PenID))
                        {
                            _htPenFdngInfos.Add(penTgtData.PenID, new Hashtable());
                        }
                        thFdngs = (Hashtable)_htPenFdngInfos[penTgtData.PenID];
                        foreach (PenFdngTgtData pfd in penTgtData.PenFdngTgtDatas)
                        {
                            if (!thFdngs.ContainsKey(pfd.FdngID))
                            {
                                thFdngs.Add(pfd.FdngID, new Hashtable());
                            }
                            thSubFdngs = (Hashtable)thFdngs[pfd.FdngID];
                            if (!thSubFdngs.ContainsKey(pfd.SubFdngID))
                            {
                                // The pen's head count from its target data is stored with every
                                // feeding entry of that pen.
                                PenFdngInfo pfi = new PenFdngInfo(pfd.PenID, pfd.FdngID, pfd.SubFdngID, pfd.RtnID, penTgtData.PenCount);
                                pfi.AsfedPerPen_Tgt = pfd.AsFedPerPen;
                                pfi.DmfedPerPen_Tgt = pfd.DmFedPerPen;
                                thSubFdngs.Add(pfd.SubFdngID, pfi);
                            }
                        }
                    }


                    // The actual-data pass runs after the target pass so that unloadings can be
                    // matched to the target entries already in the cache.
                    if (_getActualInfo)
                    {
                        // Attempt to get actual data if old date
                        ArrayList loadActDatas;
                        rc = HistLoadActData.Get(_date, _date, ezDB, _date, false, out loadActDatas);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // Flattens every unloading of every load into one list before matching.
                        foreach (HistLoadActData ld in loadActDatas)
                        {
                            foreach (HistUnldingActData ud in ld.HistUnldingActDatas)
                            {
                                _unldingActDatas.Add(ud);
                            }
                        }

                        // Each unloading is matched by pen, feeding and sub-feeding, and several
                        // unloadings for the same key all add into one entry.
                        foreach (HistUnldingActData ud in _unldingActDatas)
                        {
                            PenFdngInfo pfActInfo = null;
                            if (_htPenFdngInfos.ContainsKey(ud.PenID))
                            {
                                thFdngs = (Hashtable)_htPenFdngInfos[ud.PenID];
                                if (thFdngs.ContainsKey(ud.FdngID))
                                {
                                    thSubFdngs = (Hashtable)thFdngs[ud.FdngID];
                                    if (thSubFdngs.ContainsKey(ud.SubFdngID))
                                    {
                                        pfActInfo = (PenFdngInfo)thSubFdngs[ud.SubFdngID];
                                    }
                                }
                            }


                            // An unloading with no matching target is still counted. Its ration is
                            // looked up for the pen, feeding and sub-feeding, and a new entry is
                            // created using the target amounts recorded on the unloading itself.
                            if (pfActInfo == null)
                            {
                                tempDate = date.AddDays(1);
                                DateTime tempDate2 = tempDate.AddTicks(-1);
                                sPenFdngTgtRtn sPenFdngTgtRtn = new sPenFdngTgtRtn();
                                sPenFdngTgtRtn.penID = ud.PenID;
                                sPenFdngTgtRtn.fdngID = ud.FdngID;
                                sPenFdngTgtRtn.subFdngID = ud.SubFdngID;
                                rc = _ezDB.GetPenFdngTgtRtn(tempDate2, ref sPenFdngTgtRtn, true);
                                // If the ration lookup fails, the unloading is logged and skipped,
                                // and rc is reset so that neither the loop nor the final result is
                                // affected.
                                if (rc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    rc = EZRC.Successful;
                                    continue;
                                }
                                // The head count comes from the unloading record because no target
                                // entry supplied one.
                                pfActInfo = new PenFdngInfo(ud.PenID, ud.FdngID, ud.SubFdngID, sPenFdngTgtRtn.rtnID, ud.PenCount);
                                pfActInfo.AsfedPerPen_Tgt = ud.AsFedTgt;
                                pfActInfo.DmfedPerPen_Tgt = ud.DmFedTgt;
                                if (!_htPenFdngInfos.ContainsKey(ud.PenID))
                                {
                                    _htPenFdngInfos.Add(ud.PenID, new Hashtable());
                                }
                                thFdngs = (Hashtable)_htPenFdngInfos[ud.PenID];
                                if (!thFdngs.ContainsKey(ud.FdngID))
                                {
                                    thFdngs.Add(ud.FdngID, new Hashtable());
                                }
                                thSubFdngs = (Hashtable)thFdngs[ud.FdngID];
                                // Adding without a key check holds here: pfActInfo was null, so
                                // this sub-feeding had no entry, whether the pen, the feeding or
                                // only the sub-feeding was missing.
                                thSubFdngs.Add(ud.SubFdngID, pfActInfo);
                            }
                            // The unadjusted actual adds the recorded as-fed amount directly,
                            // without any split against the target.
                            pfActInfo.AsfedUnadjActualPerPen += ud.AsFedAct;

                            // Dry matter per head times head count gives the pen's dry matter; for
                            // example, 10 per head for 50 head is 500.
                            double dmFed = ud.DmFedAct_PerHd * pfActInfo.PenCount;
                            double estRtnSizeG = 0;
                            // The estimated as-fed size converts dry matter back through the
                            // target ration's dry matter fraction, for example 10 / 0.5 * 50 =
                            // 1000. A zero fraction leaves the estimate at 0 instead of dividing
                            // by zero.
                            if (pfActInfo.TgtRtnDmPerc != 0)
                            {
                                estRtnSizeG = ud.DmFedAct_PerHd / pfActInfo.TgtRtnDmPerc * pfActInfo.PenCount;
                            }
                            double asfed_AdjCompletedTgtPerPen = 0;
                            double asfed_AdjOverPerPen = 0;
                            double dmfed_AdjCompletedTgtPerPen = 0;
                            double dmfed_AdjOverPerPen = 0;
                            // Splits the estimate into the part that fills the remaining target
                            // and the part over it. With 500 remaining, an estimate of 620 gives
                            // 500 completed and 120 over, while 300 gives 300 completed and 0
                            // over.
                            if (estRtnSizeG < pfActInfo.AsfedPerPen_TgtRemaining)
                            {
                                asfed_AdjCompletedTgtPerPen = estRtnSizeG;
                            }
                            else
                            {
                                asfed_AdjCompletedTgtPerPen = pfActInfo.AsfedPerPen_TgtRemaining;
                                asfed_AdjOverPerPen = estRtnSizeG - pfActInfo.AsfedPerPen_TgtRemaining;
                            }
                            // Same split for dry matter, measured against the remaining dry matter
                            // target.
                            if (dmFed < pfActInfo.DmfedPerPen_TgtRemaining)
                            {
                                dmfed_AdjCompletedTgtPerPen = dmFed;
                            }
                            else
                            {
                                dmfed_AdjCompletedTgtPerPen = pfActInfo.DmfedPerPen_TgtRemaining;
                                dmfed_AdjOverPerPen = dmFed - pfActInfo.DmfedPerPen_TgtRemaining;
                            }

                            // The amounts are added rather than assigned, so several unloadings
                            // for one entry accumulate.
                            pfActInfo.AsfedPerPen_TgtCompleted += asfed_AdjCompletedTgtPerPen;
                            pfActInfo.AsfedPerPen_TgtOver += asfed_AdjOverPerPen;
                            pfActInfo.DmfedPerPen_TgtCompleted += dmfed_AdjCompletedTgtPerPen;
                            pfActInfo.DmfedPerPen_TgtOver += dmfed_AdjOverPerPen;
                        }
                    }
                }

                // Set before the tree is rebuilt, so later calls for the same day skip the
                // database and only regroup.
                _haveAllData = true;
                // Emptying the root first keeps repeated Build calls from adding the same entries
                // twice.
                _baseFdngProgData.ClearAll();
                foreach (Hashtable htPen in _htPenFdngInfos.Values)
                {
                    foreach (Hashtable htFdng in htPen.Values)
                    {
                        foreach (PenFdngInfo pfi in htFdng.Values)
                        {
                            // Each cached entry starts at level 0 under the root. A failing entry
                            // is logged and the rest are still added, and rc is reset so the build
                            // reports success.
                            rc = this.Add(pfi, 0, _baseFdngProgData);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// The method used by itself to add Pen Feeding information to FdngProgDatas
        /// </summary>
        [EZMethodInfo("Adding Pen Fdng Data to Feeding Progress Data")]
        private EZRC Add(PenFdngInfo pfi, int level, FdngProgData fpd)
        {
            EZRC rc = EZRC.Successful;
            try
            {
                FdngProgData newFpd;
                FdngProgType type;
                // Children take the parent's actual-data flag.
                bool getActualInfo = fpd.GetActualInfo;
                int fpdID = 0;
                // The level picks the grouping type from the stored fields, and past level 3 the
                // recursion ends without adding anything.
                if (level == 0)
                    type = _type1;
                else if (level == 1)
                    type = _type2;
                else if (level == 2)
                    type = _type3;
                else if (level == 3)
                    type = _type4;
                else
                    return rc;

                // Select the ID to be used as the base for a FdngProgData
                if (type == FdngProgType.Ration || type == FdngProgType.Pen || type == FdngProgType.Feeding)
                {
                    // For ration, pen or feeding grouping, the node key is the entry's target
                    // ration, pen or feeding ID, so each entry lands in exactly one child at this
                    // level.
                    if (type == FdngProgType.Ration)
                        fpdID = pfi.TgtRtnID;
                    else if (type == FdngProgType.Pen)
                        fpdID = pfi.PenID;
                    else
                        fpdID = pfi.FdngID;

                    // Children are keyed by ID within their parent, so entries sharing an ID, such
                    // as two pens on the same ration, add into one node. The last constructor
                    // values are the node's level, the number of levels below it (with 3 selected
                    // types, level 0 gets 2) and its parent.
                    if (!fpd.FdngProgDatasHT.ContainsKey(fpdID))
                    {
                        fpd.FdngProgDatasHT.Add(fpdID, new FdngProgData(ezDB, _date, type, getActualInfo, fpdID, level, this.NumSelectedTypes - level - 1, fpd));
                    }
                    newFpd = (FdngProgData)fpd.FdngProgDatasHT[fpdID];

                    // Defining the new FdngProgData
                    rc = newFpd.GetData();
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }

                    // Totals are added at this node before descending, so every node holds the sum
                    // of all entries that pass through it.
                    rc = AddValues(newFpd, pfi);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                    // Recurses one level down with the child as the parent; the chain stops when
                    // the next level's type is not handled.
                    rc = this.Add(pfi, level + 1, newFpd);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        rc = EZRC.Successful;
                    }
                }
                // Dealing with a lower level that is made up of lists (Pen Groups, LoadLists, RtnLists)
                else
                {
                    // List-based groupings can put one entry into several nodes. A pen in two pen
                    // groups adds its values to both, so sibling totals can exceed the parent's.
                    if (type == FdngProgType.PenGroup)
                    {
                        // Retrieving the pen groups that contain the pen
                        ArrayList penGroupIDs;
                        // On failure the error is logged and the loop runs over whatever list came
                        // back; GetPenGroups creates its out list first, so the list is never
                        // null.
                        rc = GetPenGroups(pfi.PenID, out penGroupIDs);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }

                        foreach (int penGroupID in penGroupIDs)
                        {
                            // Getting the FdngProgData ID for the PenGroup
                            fpdID = penGroupID;

                            if (!fpd.FdngProgDatasHT.ContainsKey(fpdID))
                            {
                                fpd.FdngProgDatasHT.Add(fpdID, new FdngProgData(ezDB, _date, type, getActualInfo, fpdID, level, this.NumSelectedTypes - level - 1, fpd));
                            }
                            newFpd = (FdngProgData)fpd.FdngProgDatasHT[fpdID];

                            // Defining the new FdngProgData
                            rc = newFpd.GetData();
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }

                            rc = AddValues(newFpd, pfi);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                            rc = this.Add(pfi, level + 1, newFpd);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                        }
                    }
                    else if (type == FdngProgType.RationList)
                    {
                        // Retrieving the ration lists that contain the ration
                        ArrayList rtnListIDs;
                        rc = GetRtnLists(pfi.TgtRtnID, pfi.FdngID, out rtnListIDs);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }

                        // Same steps as the pen-group branch, keyed by ration list ID.
                        foreach (int rtnListID in rtnListIDs)
                        {
                            // Getting the FdngProgData ID for the RationList
                            fpdID = rtnListID;

                            if (!fpd.FdngProgDatasHT.ContainsKey(fpdID))
                            {
                                fpd.FdngProgDatasHT.Add(fpdID, new FdngProgData(ezDB, _date, type, getActualInfo, fpdID, level, this.NumSelectedTypes - level - 1, fpd));
                            }
                            newFpd = (FdngProgData)fpd.FdngProgDatasHT[fpdID];

                            // Defining the new FdngProgData
                            rc = newFpd.GetData();
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }

                            rc = AddValues(newFpd, pfi);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                            rc = this.Add(pfi, level + 1, newFpd);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                        }
                    }
                    else if (type == FdngProgType.LoadList)
                    {
                        // Retrieving the load lists that contain the ration
                        ArrayList loadListIDs;
                        rc = GetLoadLists(pfi.PenID, pfi.FdngID, pfi.SubFdngID, out loadListIDs);
                        if (rc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            rc = EZRC.Successful;
                        }

                        // Same steps as the pen-group branch, keyed by load list ID.
                        foreach (int loadListID in loadListIDs)
                        {
                            // Getting the FdngProgData ID for the LoadList
                            fpdID = loadListID;

                            if (!fpd.FdngProgDatasHT.ContainsKey(fpdID))
                            {
                                fpd.FdngProgDatasHT.Add(fpdID, new FdngProgData(ezDB, _date, type, getActualInfo, fpdID, level, this.NumSelectedTypes - level - 1, fpd));
                            }
                            newFpd = (FdngProgData)fpd.FdngProgDatasHT[fpdID];

                            // Defining the new FdngProgData
                            rc = newFpd.GetData();
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }

                            rc = AddValues(newFpd, pfi);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                            rc = this.Add(pfi, level + 1, newFpd);
                            if (rc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                rc = EZRC.Successful;
                            }
                        }
                    }
                    else
                        return rc;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(""), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// Accumulating values from PenFdngInfos to FdngProgDatas)
        /// </summary>
        [EZMethodInfo("Accumulating Feeding Progress Data")]
        private EZRC AddValues(FdngProgData fpd, PenFdngInfo pfi)
        {
            // Targets are summed for every entry, but head count is added only once per pen per
            // node because PenIDsHT remembers the pens already counted. For example, pen 7
            // arriving with two feedings adds its targets twice and its count once.
            EZRC rc = EZRC.Successful;
            try
            {
                // Target Values
                fpd.AsfedTgtPerPen += pfi.AsfedPerPen_Tgt;
                fpd.DmfedTgtPerPen += pfi.DmfedPerPen_Tgt;
                // ActFdng Values
                if (!fpd.PenIDsHT.ContainsKey(pfi.PenID))
                {
                    fpd.Count += pfi.PenCount;
                    fpd.PenIDsHT.Add(pfi.PenID, pfi.PenCount);
                }
                // The unadjusted actual and the completed and over splits are summed for every
                // entry, like the targets.
                fpd.AsfedUnadjActualPerPen += pfi.AsfedUnadjActualPerPen;
                fpd.AsfedAdjCompletedTgtPerPen += pfi.AsfedPerPen_TgtCompleted;
                fpd.AsfedAdjOverPerPen += pfi.AsfedPerPen_TgtOver;
                fpd.DmfedAdjCompletedTgtPerPen += pfi.DmfedPerPen_TgtCompleted;
                fpd.DmfedAdjOverPerPen += pfi.DmfedPerPen_TgtOver;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format(""), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        #region Get Lists for waterfall

        /// <summary>
        /// Returns the penGroupIDs of the PenGroup(s) attached to the specified pen
        /// </summary>
        [EZMethodInfo("Retrieving Pen Groups for a specific pen")]
        private EZRC GetPenGroups(int penID, out ArrayList penGroupIDs)
        {
            // The out list is created before anything else, so callers get a list even when an
            // exception is caught.
            penGroupIDs = new ArrayList();
            EZRC rc = EZRC.Successful;
            try
            {
                // Same save, force and restore of the static flags as in Build; here the flags are
                // restored even when the constructor call reports failure.
                bool getCountData = PenTgtData.GetCountData;
                bool getPenFdngData = PenTgtData.GetPenFdngData;
                PenTgtData.GetCountData = true;
                PenTgtData.GetPenFdngData = true;
                PenTgtData penTgtData;
                // Pen data is read as of the last instant of the stored day, the same end-of-day
                // point that Build uses for targets.
                rc = PenTgtData.Constructor(_ezDB, _date.Date.AddDays(1).AddTicks(-1), penID, out penTgtData);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    rc = EZRC.Successful;
                }
                PenTgtData.GetCountData = getCountData;
                PenTgtData.GetPenFdngData = getPenFdngData;

                ArrayList ar = new ArrayList();
                // The group IDs are taken from the pen's group item data, one per group item.
                penTgtData.GetGroupItemDatas(ref ar);

                foreach (PenGroupItemData penGaD in ar)
                {
                    penGroupIDs.Add(penGaD.PenGroupID);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }


        /// <summary>
        /// Returns the loadListIDs of the LoadList(s) created by the specified pen
        /// </summary>
        [EZMethodInfo("Retrieving LoadLists for a specific pen/fdng")]
        private EZRC GetLoadLists(int penID, int fdngID, int subFdngID, out ArrayList loadListIDs)
        {
            loadListIDs = new ArrayList();
            EZRC rc = EZRC.Successful;
            return rc;
        }


        /// <summary>
        /// Returns the rtnListIDs of the RtnList(s) containing the specified rtn
        /// </summary>
        [EZMethodInfo("Retrieving RtnLists for a specific pen/fdng")]
        private EZRC GetRtnLists(int rtnID, int fdngID, out ArrayList rtnListIDs)
        {
            rtnListIDs = new ArrayList();
            EZRC rc = EZRC.Successful;
            return rc;
        }
        #endregion
    }
}
