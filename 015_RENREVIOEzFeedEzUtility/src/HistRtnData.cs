/*
 * Keeps a shared in-memory table of ration records, keyed by day and ration ID, for a date window
 * padded by one day on each side of what callers request. Each public Get or GetIDs first calls
 * Build with its build window. Build clears and reloads when the padded window reaches outside the
 * cached one, and loads ration records once per window. Through Add, it spreads each record over
 * the days it was in force, and then builds HistRtnIngrData. The Get overloads then read the table
 * for one day or a range of days. Instances also carry as-fed, dry-matter and cost totals set from
 * outside, from which the per-unit and per-ton figures are computed on each read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using RENREVIO.EzFeed;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Historical ration information.
    /// </summary>
    public class HistRtnData
    {
        /// <summary>
        /// The range Get hands out these inner tables themselves, so a caller that changes one
        /// changes the cache.
        /// </summary>
        private static Hashtable _allHistRtnDatasHT = new Hashtable();// Hashtable: key = Date (midnight); item = Hashtable: key = RtnID; item = HistRtnData 
        /// <summary>
        /// Set while Build loads; a call made during that time returns Successful without loading
        /// anything.
        /// </summary>
        private static bool _building = false;
        /// <summary>
        /// Hold the padded window. Both start at zero ticks, so the first Build finds the padded
        /// end beyond the stored end and sets a window.
        /// </summary>
        private static DateTime _htStartDate = new DateTime(0);
        private static DateTime _htEndDate = new DateTime(0);
        /// <summary>
        /// True once rations and HistRtnIngrData are loaded for the current window; ClearAll resets
        /// it so the next Build reloads.
        /// </summary>
        private static bool _haveCoreInfo = false;

        private EzDB _ezDB;
        private DateTime _dtDate = new DateTime(0);
        private sRtn _sRtn;	
        /// <summary>
        /// Filled by Add from CurrentRecs.GetRtnName, whereas Name reads the stored historical
        /// record.
        /// </summary>
        private string _currentName = "";

        private RationType _rationType;
        private ArrayList _rtnIngrDatas = new ArrayList();//HistRtnIngrData  

        /// <summary>
        /// These totals are not computed in this class, only assigned through the public setters;
        /// every derived figure below reads them.
        /// </summary>
        private double _asFedUnits;
        private double _asFedUnits_Comparative;
        private double _dmFedUnits;
        private double _cost;
        private double _mCost;//Medicated cost excluding premix

        public static Hashtable AllHistRtnDatasHT { get { return _allHistRtnDatasHT; } }
        internal static DateTime HtStartDate { get { return _htStartDate.Date; } }
        /// <summary>
        /// These two properties undo Build's one-day padding: a request for Mar 1 to Mar 31 is
        /// stored as Feb 28 to Apr 1, and these return Mar 1 and Mar 31.
        /// </summary>
        internal static DateTime HtStartDate_OriginalRequested { get { return _htStartDate.Date.AddDays(1); } }
        internal static DateTime HtEndDate { get { return _htEndDate.Date; } }
        internal static DateTime HtEndDate_OriginalRequested { get { return _htEndDate.Date.AddDays(-1); } }
        public EzDB ezDB { get { return this._ezDB; } }
        public DateTime Date
        {
            get { return this._dtDate.Date; }
        }
        public sRtn SRtn
        {
            get { return this._sRtn; }
        }		
        public ArrayList RtnIngrDatas
        {
            get { return this._rtnIngrDatas; }
            set { this._rtnIngrDatas = value; }
        }
        public int RtnID
        {
            get { return this._sRtn.rtnID; }
        }
        public string Name
        {
            get { return this._sRtn.name; }
        }
        public double CrudeProtein
        {
            get { return this._sRtn.crudeProteinPerc; }
        }
        public double Nel
        {
            get { return this._sRtn.nel; }
        }
        public double Adf
        {
            get { return this._sRtn.adf; }
        }
        public double Ndf
        {
            get { return this._sRtn.ndf; }
        }
        public double Nfc
        {
            get { return this._sRtn.nfc; }
        }
        public double Calcium
        {
            get { return this._sRtn.calcium; }
        }
        public double Phosphorus
        {
            get { return this._sRtn.phosphorus; }
        }
        public double Fat
        {
            get { return this._sRtn.fat; }
        }
        public double Magnesium
        {
            get { return this._sRtn.magnesium; }
        }
        public double Potassium
        {
            get { return this._sRtn.potassium; }
        }
        public double Sodium
        {
            get { return this._sRtn.sodium; }
        }
        public double Nitrogen
        {
            get { return this._sRtn.nitrogen; }
        }		
        public int DispOrder
        {
            get { return this._sRtn.dispOrder; }
        }		
        public string CurrentName
        {
            get { return this._currentName; }
        }
        public double AsFedUnits
        {
            get { return this._asFedUnits; }
            set { this._asFedUnits = value; }
        }		
        public double AsFedTons
        {
            // The plain ton figures divide by EzDB.LbsPerTon.
            get { return this._asFedUnits / EzDB.LbsPerTon; }
        }		
        public double AsFedUnits_Comparative
        {
            get { return this._asFedUnits_Comparative; }
            set { this._asFedUnits_Comparative = value; }
        }		
        public double AsFedTons_Comparative
        {
            get
            {
                // Unlike AsFedTons, the divisor comes from the unit setting: 2000 when unitOfMeas
                // is 0, otherwise 1000. So 5000 comparative units give 2.5 or 5.
                if (_ezDB.Settings.unitOfMeas == 0)
                {
                    return this._asFedUnits_Comparative / 2000;
                }
                else
                {
                    return this._asFedUnits_Comparative / 1000;
                }
            }
        }		
        public double DmFedUnits
        {
            get { return this._dmFedUnits; }
            set { this._dmFedUnits = value; }
        }		
        public double DmFedTons
        {
            get { return this._dmFedUnits / EzDB.LbsPerTon; }
        }		
        public double Cost
        {
            get { return this._cost; }
            set { this._cost = value; }
        }		
        public double MCost//Medicated cost excluding premix
        {
            get { return this._mCost; }
            set { this._mCost = value; }
        }		
        public double DmPerc
        {
            // A ratio, not multiplied by 100: 450 dry over 1000 as fed gives 0.45. An as-fed
            // amount of zero gives 0 instead of a division by zero.
            get { if (this.AsFedUnits != 0) { return this.DmFedUnits / this.AsFedUnits; } else { return 0; } }
        }		
        public double DmPerc_Comparative
        {
            // Divides the ordinary dry-matter amount by the comparative as-fed amount.
            get { if (this.AsFedUnits_Comparative != 0) { return this.DmFedUnits / this.AsFedUnits_Comparative; } else { return 0; } }
        }		
        public double CostPerUnitAsFed
        {
            // Each per-unit cost returns 0 when its divisor is 0; a cost of 150 over 3000 units
            // gives 0.05 per unit.
            get { if (this.AsFedUnits != 0) { return this.Cost / this.AsFedUnits; } else { return 0; } }
        }		
        /// <summary>
        /// Per-unit cost times EzDB.LbsPerTon.
        /// </summary>
        public double CostPerTonAsFed
        {
            get { return this.CostPerUnitAsFed * EzDB.LbsPerTon; }
        }		
        public double CostPerUnitAsFed_Comparative
        {
            get { if (this.AsFedUnits_Comparative != 0) { return this.Cost / this.AsFedUnits_Comparative; } else { return 0; } }
        }		
        public double CostPerTonAsFed_Comparative
        {
            get
            {
                // Same 2000 or 1000 choice as AsFedTons_Comparative, applied as a multiplier: 0.05
                // per unit becomes 100 or 50 per ton.
                if (_ezDB.Settings.unitOfMeas == 0)
                {
                    return this.CostPerUnitAsFed_Comparative * 2000;
                }
                else
                {
                    return this.CostPerUnitAsFed_Comparative * 1000;
                }
            }
        }		
        public double CostPerUnitDmFed
        {
            get { if (this.DmFedUnits != 0) { return this.Cost / this.DmFedUnits; } else { return 0; } }
        }		
        public double CostPerTonDmFed
        {
            get { return this.CostPerUnitDmFed * EzDB.LbsPerTon; }
        }		
        /// <summary>
        /// The MCost figures repeat the Cost formulas, including the zero-divisor rule, with MCost
        /// in place of Cost.
        /// </summary>
        public double MCostPerUnitAsFed
        {
            get { if (this.AsFedUnits != 0) { return this.MCost / this.AsFedUnits; } else { return 0; } }
        }		
        public double MCostPerTonAsFed
        {
            get { return this.MCostPerUnitAsFed * EzDB.LbsPerTon; }
        }		
        public double MCostPerUnitAsFed_Comparative
        {
            get { if (this.AsFedUnits_Comparative != 0) { return this.MCost / this.AsFedUnits_Comparative; } else { return 0; } }
        }		
        public double MCostPerTonAsFed_Comparative
        {
            get
            {
                if (_ezDB.Settings.unitOfMeas == 0)
                {
                    return this.MCostPerUnitAsFed_Comparative * 2000;
                }
                else
                {
                    return this.MCostPerUnitAsFed_Comparative * 1000;
                }
            }
        }		
        public double MCostPerUnitDmFed
        {
            get { if (this.DmFedUnits != 0) { return this.MCost / this.DmFedUnits; } else { return 0; } }
        }		
        public double MCostPerTonDmFed
        {
            get { return this.MCostPerUnitDmFed * EzDB.LbsPerTon; }
        }		

        /// <summary> 
        /// Return instance of HistRtnData class. 
        /// </summary> 
        internal HistRtnData(EzDB ezDB, DateTime dt, sRtn rtn)
        {
            // Only the midnight of dt is kept, so Date matches the day key the entry is filed
            // under.
            this._ezDB = ezDB;
            this._dtDate = dt.Date;
            this._sRtn = rtn;
            this._rtnIngrDatas = new ArrayList();
        }

        /// <summary> 
        /// Clearing all historical ration information from memory.
        /// </summary> 
        [EZMethodInfo("Clearing all historical ration information from memory.")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Resetting the window to zero ticks and clearing _haveCoreInfo makes the next
                // Build set a fresh window and reload. The ingredient data built from these
                // rations is cleared as well.
                _allHistRtnDatasHT.Clear();
                _htStartDate = new DateTime(0);
                _htEndDate = new DateTime(0);
                _haveCoreInfo = false;
                RENREVIO.EzFeed.EzUtility.HistRtnIngrData.ClearAll(ezDB);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Building/retrieving historical ration information.
        /// </summary> 
        [EZMethodInfo("Building/retrieving historical ration information.")]
        internal static EZRC Build(EzDB ezDB, DateTime start, DateTime end)
        {
            EZRC ezrc = EZRC.Successful;
            bool setBuilding = false;

            try
            {
                // Pads by one day on each side: Mar 1 to Mar 31 becomes Feb 28 to Apr 1, and these
                // are the values stored in _htStartDate and _htEndDate.
                start = start.Date.AddDays(-1);
                end = end.Date.AddDays(1);

                // Checked after padding but before any state changes, so a call during a running
                // build alters nothing.
                if (_building == true)
                {
                    return ezrc;
                }

                // The cache is kept only if the padded window lies inside the stored one.
                // Otherwise everything is cleared and the window is replaced, not merged. After
                // Feb 28 to Apr 1, a request for Apr 5 to Apr 10 leaves only Apr 4 to Apr 11
                // cached.
                if ((start < _htStartDate) || (end > _htEndDate))
                {
                    ezrc = ClearAll(ezDB);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    _htStartDate = start;
                    _htEndDate = end;
                }

                _building = true;
                // Records that this call set the flag, so the catch clears it only when this call
                // owns it.
                setBuilding = true;

                // Rations load once per window; later calls inside the same window skip straight
                // to clearing the flag.
                if (!_haveCoreInfo)
                {
                    Hashtable htRecs;

                    // The upper bound is the last tick of the padded end day.
                    ezrc = ezDB.GetRtnRecs_All(start, end.AddDays(1).AddTicks(-1), out htRecs);
                    if (ezrc != EZRC.Successful)
                    {
                        _building = false;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    foreach (ArrayList alRecs in new ArrayList(htRecs.Values))
                    {
                        // The cursor starts at the padded end and only moves backwards. Each
                        // record fills from the cursor down to its own date, then leaves the
                        // cursor on the day before that date.
                        DateTime currDate_PrevDayEnd = end;
                        foreach (sRtn rec in alRecs)
                        {
                            if (rec.rtnID > 0)
                            {
                                DateTime d = new DateTime(rec.dateTime).Date;
                                // Unlike ingredient-group deletions, a ration deletion fills one
                                // day, its deletion date, if that is within the window. With the
                                // cursor at Apr 1 and a deletion on Mar 8, Apr 1 to Mar 9 stay
                                // empty and Mar 8 gets the deletion record. The next older record
                                // then fills from Mar 7.
                                if (rec.deletedFlag == 1)
                                {
                                    currDate_PrevDayEnd = new DateTime(rec.dateTime).Date;
                                    if (currDate_PrevDayEnd >= start)
                                    {
                                        ezrc = Add(ezDB, currDate_PrevDayEnd, rec);
                                        if (ezrc != EZRC.Successful)
                                        {
                                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            ezrc = EZRC.Successful;//Keep going
                                        }
                                    }
                                    currDate_PrevDayEnd = currDate_PrevDayEnd.AddDays(-1);
                                    continue;
                                }

                                // Stops at the padded start or once the cursor falls below the
                                // record's date; a record dated after the cursor fills nothing.
                                while (currDate_PrevDayEnd >= start)
                                {
                                    if (!(d <= currDate_PrevDayEnd))
                                    {
                                        break;
                                    }

                                    // A failed day is logged and skipped; the cursor still steps
                                    // back.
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

                    // Ingredient data is built after all ration days are filed. On failure
                    // _haveCoreInfo stays false, so the next Build loads again; Add's first-wins
                    // rule skips days already present.
                    ezrc = RENREVIO.EzFeed.EzUtility.HistRtnIngrData.Build(ezDB);
                    if (ezrc != EZRC.Successful)
                    {
                        _building = false;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    _haveCoreInfo = true;
                }

                _building = false;
            }
            catch (Exception ex)
            {
                if (setBuilding)
                {
                    _building = false;
                }
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Start: " + start.ToString("G") + ", End: " + end.ToString("G"), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Adding an ration record to historical ration information.
        /// </summary> 
        [EZMethodInfo("Adding an ration record to historical ration information.")]
        private static EZRC Add(EzDB ezDB, DateTime putDate, sRtn rec)
        {

            EZRC ezrc = EZRC.Successful;

            try
            {
                // Dropping the time keeps the key on midnight, matching the Get lookups.
                putDate = putDate.Date;
                if (!_allHistRtnDatasHT.ContainsKey(putDate))
                {
                    _allHistRtnDatasHT.Add(putDate, new Hashtable());
                }
                Hashtable htDateElements = (Hashtable)_allHistRtnDatasHT[putDate];
                // The first record for a day and ration wins; a second Add for the same pair
                // changes nothing and returns Successful.
                if (!htDateElements.ContainsKey(rec.rtnID))
                {
                    HistRtnData histRtnData = new HistRtnData(ezDB, putDate, rec);
                    // A failed name lookup is logged, but the entry is still stored.
                    ezrc = RENREVIO.EzFeed.EzUtility.CurrentRecs.GetRtnName(ezDB, rec.rtnID, out histRtnData._currentName);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;//Keep going
                    }
                    htDateElements.Add(rec.rtnID, histRtnData);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + putDate.ToString("G") + ", RtnID: " + rec.rtnID + ", Rtn name: " + rec.name, ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Retrieving specific historical ration information.
        /// </summary> 
        [EZMethodInfo("Retrieving specific historical ration information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out Hashtable results)//Key=date
        {
            results = new Hashtable();
            EZRC ezrc = EZRC.Successful;

            try
            {
                // The build window only controls what is cached; start and end pick the days
                // returned. Days outside the padded build window are not in a freshly built table,
                // so they yield nothing.
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Days with no rations are left out of results; if end is before start, the result
                // is empty.
                for (DateTime dt = start; dt <= end; dt = dt.AddDays(1))
                {
                    if (_allHistRtnDatasHT.ContainsKey(dt))
                    {
                        // Stores the cached inner table itself (ration ID to HistRtnData), keyed
                        // by the day.
                        results.Add(dt, (Hashtable)_allHistRtnDatasHT[dt]);
                    }
                }

            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Build start: " + buildStart.ToString("G") + ", Build end: " + buildEnd.ToString("G") + ", start: " + start.ToString("G") + ", end: " + end.ToString("G"), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Retrieving specific historical ration information.
        /// </summary> 
        [EZMethodInfo("Retrieving specific historical ration information.")]
        public static EZRC GetIDs(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, out List<int> results)
        {
            results = new List<int>();
            EZRC ezrc = EZRC.Successful;

            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;
                start = start.Date;
                end = end.Date;

                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Gathers every ration ID seen on any day of the range once, in the order first
                // met. Within a day, the order follows the hashtable's key order.
                for (DateTime dt = start; dt <= end; dt = dt.AddDays(1))
                {
                    if (_allHistRtnDatasHT.ContainsKey(dt))
                    {
                        Hashtable ht = (Hashtable)_allHistRtnDatasHT[dt];//key = rtnID, item = HistRtnData
                        ArrayList alKeys = new ArrayList(ht.Keys);//Key = rtnID
                        for (int i = 0; i < alKeys.Count; i++)
                        {
                            int rtnID = (int)alKeys[i];
                            // List.Contains searches linearly, so this check grows with the number
                            // of IDs already collected.
                            if (!results.Contains(rtnID))
                            {
                                results.Add(rtnID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Build start: " + buildStart.ToString("G") + ", Build end: " + buildEnd.ToString("G") + ", start: " + start.ToString("G") + ", end: " + end.ToString("G"), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Retrieving specific historical ration information.
        /// </summary> 
        [EZMethodInfo("Retrieving specific historical ration information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out ArrayList results)
        {
            results = new ArrayList();
            EZRC ezrc = EZRC.Successful;

            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Only the date part of dt is used; a day with no rations gives an empty list and
                // Successful.
                if (_allHistRtnDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable ht = (Hashtable)_allHistRtnDatasHT[dt.Date];
                    // Order follows the hashtable's value order.
                    foreach (HistRtnData histRtnData in new ArrayList(ht.Values))
                    {
                        results.Add(histRtnData);
                    }
                }

            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Build start: " + buildStart.ToString("G") + ", Build end: " + buildEnd.ToString("G") + ", Date: " + dt.ToString("G"), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Retrieving specific historical ration information.
        /// </summary> 
        [EZMethodInfo("Retrieving specific historical ration information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int rtnID, out HistRtnData results)
        {
            results = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // A missing day or ration is logged as critical, and the call returns
                // RequestNotSuccessful with results left null.
                if (_allHistRtnDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable ht = (Hashtable)_allHistRtnDatasHT[dt.Date];
                    if (ht.ContainsKey(rtnID))
                    {
                        HistRtnData histRtnData = (HistRtnData)ht[rtnID];
                        results = histRtnData;
                        return EZRC.Successful;
                    }
                }

                if (results == null)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Ration data not found.  Build start: " + buildStart.ToString("G") + ", Build end: " + buildEnd.ToString("G") + ", Date: " + dt.ToString("G"), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Build start: " + buildStart.ToString("G") + ", Build end: " + buildEnd.ToString("G") + ", Date: " + dt.ToString("G") + ", RtnID: " + rtnID, ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary> 
        /// Retrieving specific historical ration information.
        /// </summary> 
        [EZMethodInfo("Retrieving specific historical ration information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList rtnIDs, out ArrayList results)
        {
            results = new ArrayList();//HistRtnData 
            EZRC ezrc = EZRC.Successful;

            try
            {
                buildStart = buildStart.Date;
                buildEnd = buildEnd.Date;

                ezrc = Build(ezDB, buildStart, buildEnd);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                if (_allHistRtnDatasHT.ContainsKey(dt.Date))
                {
                    Hashtable ht = (Hashtable)_allHistRtnDatasHT[dt.Date];
                    // A null list returns every ration on the day. Otherwise, results follow the
                    // order of rtnIDs, IDs not found are skipped, and a repeated ID yields the
                    // same instance twice.
                    if (rtnIDs == null)
                    {
                        results = new ArrayList(ht.Values);
                    }
                    else
                    {
                        int rtnID;
                        for (int i = 0; i < rtnIDs.Count; i++)
                        {
                            // Each element must be a boxed int; any other type throws, and the
                            // call returns Failed.
                            rtnID = (int)rtnIDs[i];
                            if (ht.ContainsKey(rtnID))
                            {
                                HistRtnData histRtnData = (HistRtnData)ht[rtnID];
                                results.Add(histRtnData);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Build start: " + buildStart.ToString("G") + ", Build end: " + buildEnd.ToString("G") + ", Date: " + dt.ToString("G"), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
    }
}
