using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Historical pen information: the pen record in effect on a day, its head count, its
    /// feedings (HistPenFdngData, with targets and, when asked for, actual unloadings) and the
    /// refusal picked up from it. Kept in a cache shared by the process, like the other Hist*Data
    /// classes: midnight date, then pen ID, then HistPenData.
    /// </summary>
    public class HistPenData : ICloneable
    {
        private static Hashtable _allHistPenDatasHT = new Hashtable();
        private static bool _building = false;
        private static DateTime _htStartDate = new DateTime(0);
        private static DateTime _htEndDate = new DateTime(0);
        private static bool _haveCoreInfo = false;

        /// <summary>Whether Build also loads the actual unloadings of each feeding.</summary>
        public static bool GetActualInfo = false;
        /// <summary>Whether the refusal picked up on a day is spread back to the day before.</summary>
        public static bool GetSpreadRfsl = false;
        /// <summary>Set once the cached range holds the actual unloadings.</summary>
        public static bool HaveActualInfo = false;
        /// <summary>Pens that have a refusal feeding or a refusal picked up in the cached range.</summary>
        internal static ArrayList _alPensWithRfsl = new ArrayList();

        private EzDB _ezDB;
        private DateTime _dtDate;
        private sPen _sPen;
        private int _count;
        private ArrayList _penFdngDatas = new ArrayList();
        private sPenInfo _sPenInfo;

        /// <summary>Sum of the non-negative per-head DM targets of the day's feedings.</summary>
        public double DmFedTgtPerHdTtl;
        /// <summary>As DmFedTgtPerHdTtl, of the feedings included in the daily total.</summary>
        public double DmFedTgtPerHdTtl_IncludeInDailyTtl;
        /// <summary>The refusal feeding (negative target) of the day, if any.</summary>
        public HistPenFdngData PfdRfsl;

        internal static DateTime HtStartDate { get { return _htStartDate.Date; } }
        internal static DateTime HtEndDate { get { return _htEndDate.Date; } }
        public static Hashtable AllHistPenDatasHT { get { return _allHistPenDatasHT; } }

        private HistPenData(EzDB ezDB, DateTime dt, sPen pen)
        {
            _ezDB = ezDB;
            _dtDate = dt.Date;
            _sPen = pen;
        }

        public object Clone()
        {
            HistPenData copy = (HistPenData)MemberwiseClone();
            copy._penFdngDatas = new ArrayList(_penFdngDatas);
            return copy;
        }

        #region Pen values

        public EzDB ezDB { get { return _ezDB; } }
        public DateTime Date { get { return _dtDate; } }
        public sPen SPen { get { return _sPen; } }
        public int PenID { get { return _sPen.penID; } }
        public string Name { get { return _sPen.name; } }
        /// <summary>The name of the pen's present version; Name is the version in effect on Date.</summary>
        public string CurrentName
        {
            get
            {
                sPen pen = new sPen();
                pen.penID = _sPen.penID;
                return _ezDB.GetPen(DateTime.Today, ref pen, false) == EZRC.Successful ? pen.name : Name;
            }
        }
        public int DispOrder { get { return _sPen.dispOrder; } }
        public int Count { get { return _count; } set { _count = value; } }
        public int Capacity { get { return _sPen.capacity; } }
        public int HerdProgID { get { return _sPen.herdProgPenID; } }
        public double ValuePerPen { get { return _sPen.valuePerHd * _count; } }
        public double YardagePerPen { get { return _sPen.yardagePerHd * _count; } }
        public int MilkingsPerDay { get { return _sPen.milkingsPerDay; } }
        public double HoursInSun { get { return _sPen.hoursInSun; } }
        public int DistanceToParlor { get { return _sPen.distanceToParlor; } }
        public bool DisAllowPenMilkWtEntry { get { return _sPen.disAllowPenMilkWtEntry != 0; } }
        public PenClassification Classification { get { return (PenClassification)_sPen.penClassification; } }

        /// <summary>Milking pens: every classification that milks.</summary>
        public bool IsMilkPen
        {
            get
            {
                PenClassification c = Classification;
                return c == PenClassification.Milking || c == PenClassification.MilkingWithFresh
                    || c == PenClassification.MilkingWithFreshHosp || c == PenClassification.Fresh;
            }
        }

        /// <summary>The day's feedings (HistPenFdngData).</summary>
        public ArrayList PenFdngDatas { get { return _penFdngDatas; } }

        /// <summary>The pen's herd information of the day (sPenInfo), null when none is kept.</summary>
        public sPenInfo SPenInfo
        {
            get
            {
                if (_sPenInfo == null)
                {
                    sPenInfo info;
                    if (_ezDB.GetPenInfo(PenID, _dtDate, out info, false) == EZRC.Successful)
                        _sPenInfo = info;
                    else
                        _ezDB.Errors.ClearLastStackTraceError();
                }
                return _sPenInfo;
            }
        }

        /// <summary>The same pen on the day before, from the cache (null when not cached).</summary>
        public HistPenData PrevDayHistPenData
        {
            get { return Find(_dtDate.AddDays(-1), PenID); }
        }

        private HistPenData NextDayHistPenData
        {
            get { return Find(_dtDate.AddDays(1), PenID); }
        }

        private static HistPenData Find(DateTime dt, int penID)
        {
            Hashtable pens = _allHistPenDatasHT[dt.Date] as Hashtable;
            return pens == null ? null : pens[penID] as HistPenData;
        }

        #endregion

        #region Refusal

        private double RfslSum(Func<HistUnldingActData, double> value)
        {
            double sum = 0;
            if (PfdRfsl != null && PfdRfsl.UnldingActDatas != null)
                foreach (HistUnldingActData hud in PfdRfsl.UnldingActDatas)
                    sum += value(hud);
            return sum;
        }

        // The refusal picked up from the pen on this day (negative amounts, as unloaded).
        public double RfslLeft_AsfedPerPen { get { return RfslSum(h => h.AsFedAct); } }
        public double RfslLeft_DmfedPerPen { get { return RfslSum(h => h.DmFedAct); } }
        public double RfslLeft_CostPerPen { get { return RfslSum(h => h.CostAct); } }
        public double RfslLeft_MCostPerPen { get { return RfslSum(h => h.MCostAct); } }
        public double RfslLeft_AsfedPerHd { get { return _count == 0 ? 0 : RfslLeft_AsfedPerPen / _count; } }
        public double RfslLeft_DmfedPerHd { get { return _count == 0 ? 0 : RfslLeft_DmfedPerPen / _count; } }
        public double RfslLeft_CostPerHd { get { return _count == 0 ? 0 : RfslLeft_CostPerPen / _count; } }
        public double RfslLeft_MCostPerHd { get { return _count == 0 ? 0 : RfslLeft_MCostPerPen / _count; } }

        // The refusal picked up the next morning, spread back over this day's head count
        // (only when GetSpreadRfsl is on).
        private double Spread(Func<HistPenData, double> perPen)
        {
            HistPenData next = GetSpreadRfsl ? NextDayHistPenData : null;
            return next == null || _count == 0 ? 0 : perPen(next) / _count;
        }
        public double SpreadRfsl_AsfedPerhdAct { get { return Spread(h => h.RfslLeft_AsfedPerPen); } }
        public double SpreadRfsl_DmfedPerhdAct { get { return Spread(h => h.RfslLeft_DmfedPerPen); } }
        public double SpreadRfsl_CostPerhdAct { get { return Spread(h => h.RfslLeft_CostPerPen); } }
        public double SpreadRfsl_McostPerhdAct { get { return Spread(h => h.RfslLeft_MCostPerPen); } }

        /// <summary>DM fed per head from the day's non-refusal feedings, before any refusal left is taken off.</summary>
        public double ActIntake_notinclRfslLeft_DmfedPerHd
        {
            get
            {
                double sum = 0;
                foreach (HistPenFdngData hpfd in _penFdngDatas)
                    if (hpfd != PfdRfsl && hpfd.DmFedTgtPerHd >= 0)
                        sum += hpfd.DmFedActPerHd;
                return sum;
            }
        }

        /// <summary>
        /// The day's actual unloadings into the pen, leaving out the refusal feeding and loads made
        /// by hand at the end of the day.
        /// </summary>
        public EZRC GetUnldingActs_NonRfsl_NonManualEndOfDay(out ArrayList results)
        {
            results = new ArrayList();
            foreach (HistPenFdngData hpfd in _penFdngDatas)
            {
                if (hpfd == PfdRfsl || hpfd.UnldingActDatas == null)
                    continue;
                foreach (HistUnldingActData hud in hpfd.UnldingActDatas)
                    if (!hud.IsManualMadeLoadAtEndOfDay)
                        results.Add(hud);
            }
            return EZRC.Successful;
        }

        #endregion

        #region Cache

        [EZMethodInfo("Clearing all historical pen information from memory.")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            try
            {
                _allHistPenDatasHT.Clear();
                _alPensWithRfsl.Clear();
                _htStartDate = new DateTime(0);
                _htEndDate = new DateTime(0);
                _haveCoreInfo = false;
                HaveActualInfo = false;
                HistPenFdngData.ClearAll(ezDB);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }

        /// <summary>
        /// Fills the cache for start to end (padded by a day on each side): each pen's record and
        /// head count per day, then the feedings. A range outside the cached one replaces it.
        /// </summary>
        [EZMethodInfo("Building/retrieving historical pen information.")]
        public static EZRC Build(EzDB ezDB, DateTime start, DateTime end, bool getActualInfo, bool getSpreadRfsl)
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                start = start.Date.AddDays(-1);
                end = end.Date.AddDays(1);
                if (_building)
                    return ezrc;
                if (start < _htStartDate || end > _htEndDate || (getActualInfo && !HaveActualInfo))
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
                GetActualInfo = getActualInfo;
                GetSpreadRfsl = getSpreadRfsl;
                if (_haveCoreInfo)
                    return ezrc;

                _building = true;
                Hashtable htRecs;
                ezrc = ezDB.GetPenRecs_All(start, end.AddDays(1).AddTicks(-1), out htRecs);
                if (ezrc != EZRC.Successful)
                {
                    _building = false;
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                foreach (ArrayList alRecs in htRecs.Values)
                {
                    // Newest record first: each one fills the days back to its own date.
                    DateTime currDate = end;
                    foreach (sPen rec in alRecs)
                    {
                        if (rec.penID <= 0)
                            continue;
                        DateTime d = new DateTime(Math.Abs(rec.dateTime)).Date;
                        if (rec.deletedFlag == 1)
                        {
                            currDate = d.AddDays(-1);
                            continue;
                        }
                        while (currDate >= start && d <= currDate)
                        {
                            Add(ezDB, currDate, rec);
                            currDate = currDate.AddDays(-1);
                        }
                    }
                }

                // Head counts per day.
                for (DateTime day = start; day <= end; day = day.AddDays(1))
                {
                    Hashtable pens = _allHistPenDatasHT[day] as Hashtable;
                    if (pens == null)
                        continue;
                    foreach (HistPenData hpd in pens.Values)
                    {
                        sPenTgtCount count = new sPenTgtCount();
                        count.penID = hpd.PenID;
                        if (ezDB.GetPenTgtCount(day.AddDays(1).AddTicks(-1), ref count, false) == EZRC.Successful)
                            hpd._count = count.count;
                        else
                            ezDB.Errors.ClearLastStackTraceError();
                    }
                }

                // Feedings (targets, and actual unloadings when asked for).
                ezrc = HistPenFdngData.Build(ezDB);
                _building = false;
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                HaveActualInfo = getActualInfo;
                _haveCoreInfo = true;
            }
            catch (Exception ex)
            {
                _building = false;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Start: " + start.ToString("G") + ", End: " + end.ToString("G"), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        private static void Add(EzDB ezDB, DateTime putDate, sPen rec)
        {
            putDate = putDate.Date;
            Hashtable pens = _allHistPenDatasHT[putDate] as Hashtable;
            if (pens == null)
                _allHistPenDatasHT[putDate] = pens = new Hashtable();
            if (!pens.ContainsKey(rec.penID))
                pens.Add(rec.penID, new HistPenData(ezDB, putDate, rec));
        }

        /// <summary>One pen on one day.</summary>
        [EZMethodInfo("Retrieving specific historical pen information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, int penID, bool getActualInfo, bool getSpreadRfsl, out HistPenData result)
        {
            result = null;
            EZRC ezrc = Build(ezDB, buildStart, buildEnd, getActualInfo, getSpreadRfsl);
            if (ezrc != EZRC.Successful)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            result = Find(dt, penID);
            if (result == null)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("No pen information. Date: {0}, PenID: {1}", dt.ToString("G"), penID), EZErrorLevel.dUnknown);
                return EZRC.RequestNotSuccessful;
            }
            return EZRC.Successful;
        }

        /// <summary>The given pens on one day (pens not on file that day are left out); a null list is every pen.</summary>
        [EZMethodInfo("Retrieving historical pen information for a list of pens.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, ArrayList penIDs, bool getActualInfo, bool getSpreadRfsl, out ArrayList results)
        {
            if (penIDs == null)
                return Get(buildStart, buildEnd, ezDB, dt, getActualInfo, getSpreadRfsl, out results);
            results = new ArrayList();
            EZRC ezrc = Build(ezDB, buildStart, buildEnd, getActualInfo, getSpreadRfsl);
            if (ezrc != EZRC.Successful)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            foreach (int penID in penIDs)
            {
                HistPenData hpd = Find(dt, penID);
                if (hpd != null)
                    results.Add(hpd);
            }
            return EZRC.Successful;
        }

        /// <summary>Every pen on one day.</summary>
        [EZMethodInfo("Retrieving historical pen information for a day.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, bool getActualInfo, bool getSpreadRfsl, out ArrayList results)
        {
            results = new ArrayList();
            EZRC ezrc = Build(ezDB, buildStart, buildEnd, getActualInfo, getSpreadRfsl);
            if (ezrc != EZRC.Successful)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            Hashtable pens = _allHistPenDatasHT[dt.Date] as Hashtable;
            if (pens != null)
                results.AddRange(pens.Values);
            return EZRC.Successful;
        }

        /// <summary>Every pen on every day of start to end: date, then pen ID, then HistPenData.</summary>
        [EZMethodInfo("Retrieving historical pen information for a date range.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, bool getActualInfo, bool getSpreadRfsl, out Hashtable results)
        {
            results = new Hashtable();
            EZRC ezrc = Build(ezDB, buildStart, buildEnd, getActualInfo, getSpreadRfsl);
            if (ezrc != EZRC.Successful)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            for (DateTime day = start.Date; day <= end.Date; day = day.AddDays(1))
            {
                Hashtable pens = _allHistPenDatasHT[day] as Hashtable;
                if (pens != null)
                    results.Add(day, pens);
            }
            return EZRC.Successful;
        }

        /// <summary>Every pen on every day of start to end, day after day.</summary>
        [EZMethodInfo("Retrieving historical pen information for a date range.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, bool getActualInfo, bool getSpreadRfsl, out ArrayList results)
        {
            Hashtable byDate;
            results = new ArrayList();
            EZRC ezrc = Get(buildStart, buildEnd, ezDB, start, end, getActualInfo, getSpreadRfsl, out byDate);
            for (DateTime day = start.Date; day <= end.Date; day = day.AddDays(1))
                if (byDate[day] is Hashtable pens)
                    results.AddRange(pens.Values);
            return ezrc;
        }

        /// <summary>The milking pens on one day.</summary>
        public static EZRC Get_AvailableMilkPens(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime dt, out ArrayList results)
        {
            ArrayList all;
            results = new ArrayList();
            EZRC ezrc = Get(buildStart, buildEnd, ezDB, dt, GetActualInfo, GetSpreadRfsl, out all);
            foreach (HistPenData hpd in all)
                if (hpd.IsMilkPen)
                    results.Add(hpd);
            return ezrc;
        }

        /// <summary>The IDs of every pen on file on some day of start to end.</summary>
        public static EZRC Get_AllPossiblePenIDs(DateTime start, DateTime end, EzDB ezDB, out ArrayList results)
        {
            return PenIDs(start, end, ezDB, false, out results);
        }

        /// <summary>The IDs of every milking pen on file on some day of start to end.</summary>
        public static EZRC Get_AllPossibleMilkPenIDs(DateTime start, DateTime end, EzDB ezDB, out ArrayList results)
        {
            return PenIDs(start, end, ezDB, true, out results);
        }

        private static EZRC PenIDs(DateTime start, DateTime end, EzDB ezDB, bool milkOnly, out ArrayList results)
        {
            results = new ArrayList();
            Hashtable byDate;
            EZRC ezrc = Get(start, end, ezDB, start, end, GetActualInfo, GetSpreadRfsl, out byDate);
            foreach (Hashtable pens in byDate.Values)
                foreach (HistPenData hpd in pens.Values)
                    if ((!milkOnly || hpd.IsMilkPen) && !results.Contains(hpd.PenID))
                        results.Add(hpd.PenID);
            results.Sort();
            return ezrc;
        }

        #endregion
    }
}
