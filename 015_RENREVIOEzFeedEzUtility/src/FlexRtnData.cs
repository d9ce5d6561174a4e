/*
 * Builds per-day summaries of feed rations, with one object for each pairing of ration ID and
 * feeding ID. Each object holds the pen feeding entries that use that pairing, plus target and
 * actual amounts summed from those entries. Static tables cache the objects keyed by ration ID and
 * then feeding ID, along with the date they were built for and whether the last build finished.
 * GetFlexRtn and GetFlexRtns rebuild the whole cache through GetAllFlexRtnDatas whenever the date
 * changes or the last build did not finish. That rebuild reads pen targets, gets or creates an
 * object through Constructor for each pen feeding target, attaches historical unloading actuals to
 * the pen feeding entries, and then runs ReCalc on every object to total its amounts.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Flexible feed ration
    /// </summary>
    public class FlexRtnData
    {
        #region private fields
        /// <summary>
        /// Database handle supplied at creation. It is used for the feeding lookup in GetData and
        /// for logging errors from the instance methods.
        /// </summary>
        private EzDB _ezDB;
        /// <summary>
        /// Date this object was built for. The private constructor stores it, and Constructor
        /// stores it again through the property, which also sets _dateTimeChanged.
        /// </summary>
        private System.DateTime _dateTime;
        private bool _dateTimeChanged;

        /// <summary>
        /// Initialized here and again in the private constructor. Only GetAllFlexRtnDatas fills it,
        /// with the entries built from pen feeding targets that point at this object's ration and
        /// feeding.
        /// </summary>
        private ArrayList _flexPenFdngDatas = new ArrayList();

        private RtnData _rtnData;

        private int _fdngID;
        private string _fdngName;

        /// <summary>
        /// Totals that ReCalc sets as sums over the entries in _flexPenFdngDatas. They stay 0 until
        /// ReCalc has run.
        /// </summary>
        private double _asFedTgtPerHd;
        private double _asFedTgtPerPen;
        private double _dmFedTgtPerHd;
        private double _dmFedTgtPerPen;
        private double _asFedActPerHd;
        private double _asFedActPerPen;
        private double _dmFedActPerHd;
        private double _dmFedActPerPen;

        /// <summary>
        /// Shared by every caller in the process. It is cleared together with the pen feeding table
        /// of FlexPenFdngData whenever GetAllFlexRtnDatas starts a fresh build.
        /// </summary>
        private static Hashtable _allFlexRtnDatasHT = new Hashtable();     // Feed ration ID - (feeding ID - FlexRtnData)

        /// <summary>
        /// Date the caches were last built for. It starts at the current time, so the very first
        /// call for today rebuilds only because _haveAllData is still false.
        /// </summary>
        private static System.DateTime _hashDateTime = System.DateTime.Now;
        /// <summary>
        /// Set to true only when a build gets past both the pen target read and the history read.
        /// Any early return or exception leaves it false, so the next lookup rebuilds everything.
        /// </summary>
        private static bool _haveAllData = false;

        private static int _activeMixerID = 0;
        /// <summary>
        /// One comparer instance, reused for every sort of a returned list.
        /// </summary>
        private static UtilityClassesSorter _utilityClassesSorter = new UtilityClassesSorter();
        #endregion

        #region Properties
        /// <summary>
        /// Retrieve all flexible feed rations
        /// </summary>
        public static Hashtable AllFlexRtnDatasHT
        {
            // Returns the shared table itself rather than a copy, so any change a caller makes
            // affects every later lookup.
            get { return _allFlexRtnDatasHT; }
        }

        /// <summary>
        /// EzDB
        /// </summary>
        public EzDB ezDB
        {
            get { return _ezDB; }
        }

        /// <summary>
        /// Date/time
        /// </summary>
        public DateTime dateTime
        {
            get { return _dateTime; }
            // Besides storing the value, the setter records that the date was changed.
            set { _dateTime = value; _dateTimeChanged = true; }
        }

        /// <summary>
        /// Feed space ID
        /// </summary>
        public int FdngID
        {
            get { return _fdngID; }
        }

        /// <summary>
        /// Feed space name
        /// </summary>
        public string FdngName
        {
            get { return _fdngName; }
        }

        /// <summary>
        /// Feed ration data
        /// </summary>
        public RtnData RtnData
        {
            get { return _rtnData; }
        }

        /// <summary>
        /// Feed ration ID
        /// </summary>
        public int RtnID
        {
            // This property and the others that read _rtnData return the current values of the
            // RtnData passed at creation, not values copied when this object was built.
            get { return _rtnData.RtnID; }
        }

        /// <summary>
        /// Feed ration name
        /// </summary>
        public string RtnName
        {
            get { return _rtnData.Name; }
        }

        /// <summary>
        /// Maximum load size
        /// </summary>
        public double MaxLdSize
        {
            get { return _rtnData.MaxLdSize; }
        }

        /// <summary>
        /// Maximum dry matter load size
        /// </summary>
        public double MaxDmLdSize
        {
            get { return _rtnData.MaxDmLdSize; }
        }

        /// <summary>
        /// Active mixer
        /// </summary>
        public static int ActiveMixerID
        {
            get { return _activeMixerID; }
            set { _activeMixerID = value; }
        }

        /// <summary>
        /// Dry matter %
        /// </summary>
        public double DmPerc
        {
            get { return _rtnData.DmPerc; }
        }

        /// <summary>
        /// Flexible data
        /// </summary>
        public ArrayList FlexPenFdngDatas
        {
            get { return _flexPenFdngDatas; }
        }

        /// <summary>
        /// As fed target per head
        /// </summary>
        public double AsFedTgtPerHd
        {
            get { return _asFedTgtPerHd; }
        }

        /// <summary>
        /// As fed target per pen
        /// </summary>
        public double AsFedTgtPerPen
        {
            get { return _asFedTgtPerPen; }
        }

        /// <summary>
        /// Dry matter target per head
        /// </summary>
        public double DmFedTgtPerHd
        {
            get { return _dmFedTgtPerHd; }
        }

        /// <summary>
        /// Dry matter target per pen
        /// </summary>
        public double DmFedTgtPerPen
        {
            get { return _dmFedTgtPerPen; }
        }

        /// <summary>
        /// As fed actual per head
        /// </summary>
        public double AsFedActPerHd
        {
            get { return _asFedActPerHd; }
        }

        /// <summary>
        /// Dry matter actual per head
        /// </summary>
        public double DmFedActPerHd
        {
            get { return _dmFedActPerHd; }
        }

        /// <summary>
        /// As fed actual per pen
        /// </summary>
        public double AsFedActPerPen
        {
            get { return _asFedActPerPen; }
        }

        /// <summary>
        /// Dry matter actual per pen
        /// </summary>
        public double DmFedActPerPen
        {
            get { return _dmFedActPerPen; }
        }
        #endregion

        /// <summary>
        /// Build or retrieve a flexible feed ration
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">Date/time</param>
        /// <param name="rtnData">Feed ration</param>
        /// <param name="fdngID">Feed space</param>
        /// <param name="flexRtnData">Returned flexible data</param>
        /// <returns>EzRc</returns>
        [EZMethodInfo("Building/retrieving flex ration information")]
        internal static EZRC Constructor(EzDB ezDB, DateTime dt, RtnData rtnData, int fdngID, out FlexRtnData flexRtnData)
        {
            // Returns the cached object for this ration and feeding if one exists. Otherwise it
            // builds one, loads its feeding name through GetData, and caches it. On failure the
            // out value is null and nothing is cached for this feeding.
            flexRtnData = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Creates the inner table the first time a ration ID is seen, so the cast on the
                // next line always finds a table. The inner table is kept even if building the
                // object below fails.
                if (!_allFlexRtnDatasHT.ContainsKey(rtnData.RtnID))
                {
                    _allFlexRtnDatasHT.Add(rtnData.RtnID, new Hashtable());
                }
                Hashtable allFdngHT = (Hashtable)_allFlexRtnDatasHT[rtnData.RtnID];

                // A cached object is returned as it is, without checking its date. Clearing the
                // cache when the date changes is left to GetAllFlexRtnDatas.
                if (allFdngHT.ContainsKey(fdngID))
                {
                    flexRtnData = (FlexRtnData)allFdngHT[fdngID];
                }
                else
                {
                    flexRtnData = new FlexRtnData(ezDB, dt, rtnData, fdngID);
                    // Setting the date through the property also marks it as changed. The
                    // constructor has already stored the same value.
                    flexRtnData.dateTime = dt;
                    // GetData must succeed before the object is cached. A feeding that cannot be
                    // loaded is never cached, so a later call tries again.
                    ezrc = flexRtnData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        flexRtnData = null;
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // Hashtable.Add throws on a duplicate key, so the key is checked once more
                    // before adding.
                    if (!allFdngHT.ContainsKey(fdngID))
                    {
                        allFdngHT.Add(fdngID, flexRtnData);
                    }
                }

            }
            catch (Exception ex)
            {
                flexRtnData = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">Date/time</param>
        /// <param name="rtnData">Feed ration</param>
        /// <param name="fdngID">Feed space ID</param>
        private FlexRtnData(EzDB ezDB, DateTime dt, RtnData rtnData, int fdngID)
        {
            _ezDB = ezDB;
            _dateTime = dt;
            _fdngID = fdngID;
            _rtnData = rtnData;
            _flexPenFdngDatas = new ArrayList();
        }

        /// <summary>
        /// Retrieve all flexible feed rations
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">Date/time</param>
        /// <param name="flexRtnDatas">Flexible feed rations</param>
        /// <returns>EzRc</returns>
        [EZMethodInfo("Building/retrieving information for all flex rations")]
        private static EZRC GetAllFlexRtnDatas(EzDB ezDB, DateTime dt, out ArrayList flexRtnDatas)
        {
            // The out list is created up front, so callers always get a list, even an empty one
            // when the cache was already complete or the build returned early.
            flexRtnDatas = new ArrayList();
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Moving to a different day, or rebuilding after an incomplete build, drops both
                // static caches together. Stale pen-feeding data would otherwise be joined to the
                // new day's rations.
                if (dt.Date != _hashDateTime.Date || !_haveAllData)
                {
                    // Only the date part is kept, so later checks compare calendar days rather
                    // than times within a day.
                    _hashDateTime = dt.Date;
                    AllFlexRtnDatasHT.Clear();
                    FlexPenFdngData.AllFlexPenFdngDatasHT.Clear();
                    _haveAllData = false;
                }


                // Skipped when the cache is already complete for this day. In that case the out
                // list stays empty, and callers read the static table instead.
                if (!_haveAllData)
                {
                    ArrayList flexTgtDatas = new ArrayList();

                    // Saves the two static switches on PenTgtData, turns both on so pen targets
                    // come back with counts and pen feeding targets, and then puts the saved
                    // values back after the call.
                    bool getCountData = PenTgtData.GetCountData;
                    bool getPenFdngData = PenTgtData.GetPenFdngData;

                    PenTgtData.GetCountData = true;
                    PenTgtData.GetPenFdngData = true;
                    ezrc = PenTgtData.GetAllPenTgtDatas(ezDB, dt, ref flexTgtDatas);

                    PenTgtData.GetCountData = getCountData;
                    PenTgtData.GetPenFdngData = getPenFdngData;

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // For each pen feeding target, this gets or creates the object for its ration
                    // and feeding, builds a pen feeding entry, and adds the entry to that object's
                    // list. A failure on one target is logged and skipped so the rest of the build
                    // continues.
                    foreach (PenTgtData flexTgtData in flexTgtDatas)
                    {
                        foreach (PenFdngTgtData penFdngTgtData in flexTgtData.PenFdngTgtDatas)
                        {

                            FlexRtnData flexRtnData;
                            ezrc = FlexRtnData.Constructor(ezDB, dt,
                                        penFdngTgtData.RtnData, penFdngTgtData.FdngID,
                                        out  flexRtnData);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);
                                // Resetting to Successful keeps a skipped entry from becoming the
                                // method's return code.
                                ezrc = EZRC.Successful;
                                continue;
                            }
                            FlexPenFdngData flexPenFdngData;
                            ezrc = FlexPenFdngData.Constructor(ezDB, dt, flexRtnData,
                                        penFdngTgtData, out flexPenFdngData);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);
                                ezrc = EZRC.Successful;
                                continue;
                            }
                            flexRtnData._flexPenFdngDatas.Add(flexPenFdngData);
                        }
                    }

                    ArrayList histLoadActDatas;
                    // Reads historical load actuals for dt. If the read fails, the build is
                    // abandoned with _haveAllData still false.
                    ezrc = HistLoadActData.Get(dt, dt, ezDB, dt, false, out histLoadActDatas);

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Each unloading record is looked up by its pen, feeding and sub-feeding IDs
                    // and appended to the matching pen feeding entry. When the lookup fails, the
                    // record is logged and left out of the totals.
                    foreach (HistLoadActData histData in histLoadActDatas)
                    {
                        foreach (HistUnldingActData histUnldingActData in histData.HistUnldingActDatas)
                        {
                            FlexPenFdngData flexPenFdngData;
                            ezrc = FlexPenFdngData.GetFlexPenFdng(ezDB, dt,
                                                        histUnldingActData.PenID,
                                                        histUnldingActData.FdngID,
                                                        histUnldingActData.SubFdngID,
                                                        out flexPenFdngData);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);
                                ezrc = EZRC.Successful;
                                continue;
                            }
                            flexPenFdngData.HistUnldingActDatas.Add(histUnldingActData);
                        }
                    }

                    // The Values collections are copied into ArrayLists before looping over them.
                    // Each cached object is recalculated once, and an object whose ReCalc fails is
                    // logged and left out of the returned list.
                    ArrayList flexRtnHTArray = new ArrayList(_allFlexRtnDatasHT.Values);
                    foreach (Hashtable flexRtnHT in flexRtnHTArray)
                    {
                        ArrayList flexRtnDataArray = new ArrayList(flexRtnHT.Values);
                        foreach (FlexRtnData flexRtnData in flexRtnDataArray)
                        {
                            ezrc = flexRtnData.ReCalc();
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                    EZErrorLevel.cCritical);
                                ezrc = EZRC.Successful;
                                continue;
                            }
                            flexRtnDatas.Add(flexRtnData);
                        }
                    }

                    try
                    {
                        // A sorting failure is logged but not reported as an error, so the caller
                        // gets the list unsorted.
                        flexRtnDatas.Sort(_utilityClassesSorter);
                    }
                    catch (Exception ex)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Unable to sort."), ex, EZErrorLevel.cCritical);
                        ezrc = EZRC.Successful;
                    }
                }
                // Reached both after a completed build and when the cache was already complete for
                // this day.
                _haveAllData = true;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Retrieve flexible feed ration information
        /// </summary>
        /// <returns>EzRc</returns>
        [EZMethodInfo("Retrieving flex ration information from the database")]
        private EZRC GetData()
        {
            // Looks up the feeding for this object's date with FdngData.Constructor and keeps only
            // its name.
            EZRC ezrc = EZRC.Successful;
            try
            {
                FdngData fdngData;
                ezrc = FdngData.Constructor(_ezDB, _dateTime, FdngID, out fdngData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                        EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                _fdngName = fdngData.Name;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Recalculate totals
        /// </summary>
        /// <returns>EzRc</returns>
        [EZMethodInfo("Calculating flex ration totals")]
        private EZRC ReCalc()
        {
            EZRC ezrc = EZRC.Successful;
            try
            {
                // The totals are zeroed first, so calling ReCalc again rebuilds them instead of
                // adding to them. For example, two entries with AsFedTgtPerHd of 10 and 12 give a
                // total of 22.
                _asFedTgtPerHd = 0;
                _asFedTgtPerPen = 0;
                _dmFedTgtPerHd = 0;
                _dmFedTgtPerPen = 0;
                _asFedActPerHd = 0;
                _asFedActPerPen = 0;
                _dmFedActPerHd = 0;
                _dmFedActPerPen = 0;
                foreach (FlexPenFdngData flexPenFdngData in FlexPenFdngDatas)
                {
                    // Each entry is recalculated before its amounts are added. The first failure
                    // returns at once and leaves the totals only partly summed.
                    ezrc = flexPenFdngData.Recalc();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    _asFedTgtPerHd += flexPenFdngData.AsFedTgtPerHd;
                    _asFedTgtPerPen += flexPenFdngData.AsFedTgtPerPen;
                    _dmFedTgtPerHd += flexPenFdngData.DmFedTgtPerHd;
                    _dmFedTgtPerPen += flexPenFdngData.DmFedTgtPerPen;
                    _asFedActPerHd += flexPenFdngData.AsFedActPerHd;
                    _asFedActPerPen += flexPenFdngData.AsFedActPerPen;
                    _dmFedActPerHd += flexPenFdngData.DmFedActPerHd;
                    _dmFedActPerPen += flexPenFdngData.DmFedActPerPen;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Retrieve a specific flexible feed ration
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">Date/time</param>
        /// <param name="rtnID">Feed ration</param>
        /// <param name="fdngID">Feed space</param>
        /// <param name="flexRtnData">Flexible data</param>
        /// <returns>EzRc</returns>
        [EZMethodInfo("Retrieve a specific flex ration")]
        public static EZRC GetFlexRtn(EzDB ezDB, System.DateTime dt, int rtnID, int fdngID, out FlexRtnData flexRtnData)
        {
            flexRtnData = null;
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Rebuilds the whole cache when the calendar day differs from the cached one or
                // the last build did not finish. Any time on the same day uses the cache.
                if (dt.Date != _hashDateTime.Date || !_haveAllData)
                {
                    ArrayList flexRtnDatas;
                    ezrc = FlexRtnData.GetAllFlexRtnDatas(ezDB, dt, out flexRtnDatas);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                // Looks up by ration ID first and then by feeding ID. A missing level at either
                // step leaves the out value null.
                if (_allFlexRtnDatasHT.ContainsKey(rtnID))
                {
                    Hashtable allFdngHT = (Hashtable)_allFlexRtnDatasHT[rtnID];
                    if (allFdngHT.ContainsKey(fdngID))
                    {
                        flexRtnData = (FlexRtnData)allFdngHT[fdngID];
                    }
                }
                // A pairing that is still missing after the rebuild is logged with the current
                // stack trace and reported as RequestNotSuccessful, with the out value null.
                if (flexRtnData == null)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                        System.Environment.StackTrace, EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                flexRtnData = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Retrieve all flexible feed rations for a date
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">Date/time</param>
        /// <param name="flexRtnDatas">Flexible feed rations</param>
        /// <returns>EzRc</returns>
        [EZMethodInfo("Retrieve all flex rations for a date")]
        public static EZRC GetFlexRtns(EzDB ezDB, System.DateTime dt, out ArrayList flexRtnDatas)
        {
            flexRtnDatas = new ArrayList();
            EZRC ezrc = EZRC.Successful;
            try
            {
                // Uses the same rebuild test as GetFlexRtn. The list the rebuild returns is
                // ignored, because the result is gathered from the cache below.
                if (dt.Date != _hashDateTime.Date || !_haveAllData)
                {
                    ArrayList allFlexRtnDatas;
                    ezrc = FlexRtnData.GetAllFlexRtnDatas(ezDB, dt, out allFlexRtnDatas);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                // Collects every cached object across all rations from the static table. This
                // works the same whether or not this call just rebuilt the cache.
                ArrayList flexRtnHTArray = new ArrayList(AllFlexRtnDatasHT.Values);
                foreach (Hashtable flexRtnHT in flexRtnHTArray)
                {
                    ArrayList flexRtnDataArray = new ArrayList(flexRtnHT.Values);
                    foreach (FlexRtnData flexRtnData in flexRtnDataArray)
                    {
                        flexRtnDatas.Add(flexRtnData);
                    }
                }
                try
                {
                    // As in the build, a sorting failure is logged and the list is returned
                    // unsorted with a successful code.
                    flexRtnDatas.Sort(_utilityClassesSorter);
                }
                catch (Exception ex)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Unable to sort.", null), ex, EZErrorLevel.cCritical);
                    ezrc = EZRC.Successful;
                }


            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
    }
}
