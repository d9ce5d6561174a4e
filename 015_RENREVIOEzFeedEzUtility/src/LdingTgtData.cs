/*
 * Pairs one target load with one routine ingredient and gives the per-load amounts for that
 * ingredient, scaling the load totals by the ingredient's share of the routine. The static
 * Constructor looks objects up in a three-level Hashtable cache keyed by LoadID, then IngrID, then
 * SubRtnIngrID, and drops the whole cache when asked for a different calendar day. Saving and
 * scale-effect lookups are forwarded to the wrapped RtnIngrData. The methods that call out report
 * trouble by adding an entry to ezDB.Errors and returning an EZRC code instead of throwing.
 * UpdateDb(UpdateRec) saves at the date set through the dateTime property if there is one, else at
 * the current time.
 */
using System;
using System.Reflection;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    #region LdingTgtData Class
	public class LdingTgtData:BaseUtility
    {
        #region Class Members

        /// <summary>
        /// Date the object works at; the public setter also raises _dateTimeChanged, while a cache
        /// hit in Constructor overwrites it directly without raising the flag.
        /// </summary>
        private DateTime _dateTime;
	    /// <summary>
	    /// True once dateTime has been set through the property; UpdateDb(UpdateRec) then saves at
	    /// _dateTime instead of DateTime.Now.
	    /// </summary>
	    bool _dateTimeChanged = false;
        private bool _haveScaleEffectData;
        private bool _haveCostData;
        private EzDB _ezDB;
        private LoadTgtData _loadTgtData;
        private RtnIngrData _rtnIngrData;

        /// <summary>
        /// Cache shared by all instances: LoadID maps to a Hashtable of IngrID, which maps to a
        /// Hashtable of SubRtnIngrID, which maps to the LdingTgtData.
        /// </summary>
        private static Hashtable _allLdingTgtDatasHT = new Hashtable();
        /// <summary>
        /// Calendar day the cache belongs to; it starts as today, so the first call for today keeps
        /// the empty cache instead of clearing it.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;

        #endregion

        #region Class Constructors

        [EZMethodInfo("Building/retrieving target loading information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, 
                                        LoadTgtData ltd, RtnIngrData rid, 
                                        out LdingTgtData ldingTgtData)
        {
            ldingTgtData = null;
            EZRC ezrc = EZRC.Successful;

            try
            {
                #region validate input arguments

                // Only the Date parts are compared, so any time on the same day keeps the cache. A
                // call for another day, e.g. yesterday 23:00 after today 08:00, empties the cache
                // and binds it to that day.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    _allLdingTgtDatasHT.Clear();
                }

                // Missing inner tables are created on demand, so the casts below always find a
                // Hashtable at each level.
                if (!_allLdingTgtDatasHT.ContainsKey(ltd.LoadID))
                    _allLdingTgtDatasHT.Add(ltd.LoadID, new Hashtable());

                Hashtable loadHT = (Hashtable)_allLdingTgtDatasHT[ltd.LoadID];

                if (!loadHT.ContainsKey(rid.IngrID))
                    loadHT.Add(rid.IngrID, new Hashtable());

                Hashtable ingrHT = (Hashtable)loadHT[rid.IngrID];
        
                #endregion

                // Cache hit: reuse the object, take the caller's date-time and rerun GetData.
                if (ingrHT.ContainsKey(rid.SubRtnIngrID))
                {
                    ldingTgtData = (LdingTgtData)ingrHT[rid.SubRtnIngrID];
                    ldingTgtData._dateTime = dt;
                    ezrc = ldingTgtData.GetData();

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // Cache miss: build and load a new object, and cache it only after GetData
                    // succeeds, so a failed load leaves no entry behind.
                    LdingTgtData ldingTgtDataTemp = new LdingTgtData(ezDB, dt, ltd, rid );

                    ezrc = ldingTgtDataTemp.GetData();

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical );
                        return EZRC.RequestNotSuccessful;
                    }

                    ldingTgtData = ldingTgtDataTemp;

                    // Checked again before Add, because Hashtable.Add throws on a duplicate key.
                    if ( ! ingrHT.ContainsKey(rid.SubRtnIngrID))
                        ingrHT.Add(rid.SubRtnIngrID, ldingTgtData);
                }
            }
            catch(Exception exc)  
            {
                // The out value is reset to null on Failed, and the log entry carries the date and
                // the three keys that were being looked up.
                ldingTgtData = null ;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                   dt.ToString("G"), ltd.LoadID, rid.IngrID, rid.SubRtnIngrID),
                                   exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        public LdingTgtData(EzDB ezDB, DateTime dt, LoadTgtData ltd, RtnIngrData rid )
        {
            _loadTgtData = ltd;
            _ezDB = ltd.ezDB;
            _rtnIngrData = rid;
            _dateTime = ltd.dateTime;
        }

        #endregion
        #region Class Destructor
        #endregion

        #region Properties

        public static Hashtable AllLdingTgtDatasHT { get { return _allLdingTgtDatasHT; } }

        public DateTime dateTime
        {
            get { return _dateTime; }
            set
            {
                _dateTime = value;
                _dateTimeChanged = true;
            }
        }
        public EzDB ezDB { get { return _ezDB; } }

        public LoadTgtData loadTgtData { get { return _loadTgtData; } }

        public int LoadID { get { return _loadTgtData.LoadID; } }

        public int RtnID { get { return rtnIngrData.RtnID; } }

        public int IngrID { get { return rtnIngrData.IngrID; } }

        public int SubRtnIngrID { get { return rtnIngrData.SubRtnIngrID; } }
        
        public RtnIngrData rtnIngrData { get { return _rtnIngrData; } }

        public string IngrName { get { return rtnIngrData.IngrName; } }

        public string IngrShortName { get { return rtnIngrData.IngrData.ShortName; } }

        public string IngrDescription { get { return rtnIngrData.IngrData.Description; } }

        public double IngrDm
        {
            get { return rtnIngrData.IngrDm; }
            set { rtnIngrData.IngrDm = value; }
        }

        public double DmFedPerHd { get { return rtnIngrData.DmFedPerHd; } }

        /// <summary>
        /// Load share of dry matter is the load total times this ingredient's share of the routine,
        /// e.g. DmFedTtl 2000 with DmFedPercOfRtn 0.25 gives 500.
        /// </summary>
        public double DmFedPerLd { get { return loadTgtData.DmFedTtl * this.rtnIngrData.DmFedPercOfRtn; } }

        public double AsFedPerHd { get { return rtnIngrData.AsFedPerHd; } }

        public double AsFedPerLd { get { return loadTgtData.AsFedTtl * this.rtnIngrData.AsFedPercOfRtn; } }

        public double AsFedPercOfLdTtl
        {
            get
            {
                // A zero load total returns 0.0 instead of dividing by zero. Otherwise this
                // reduces to AsFedPercOfRtn, e.g. 1200 × 0.1 / 1200 = 0.1.
                return (loadTgtData.AsFedTtl != 0.0) ? AsFedPerLd / loadTgtData.AsFedTtl : 0.0;
            }
        }

        internal bool HaveScaleEffectData { get { return _haveScaleEffectData; } }

        internal bool HaveCostData { get { return _haveCostData; } }

        #endregion

        #region Class Methods

        /// <summary>
        /// Empties the whole cache and resets the cache day to the DateTime default, so the next
        /// Constructor call for any real date rebinds the cache to that day.
        /// </summary>
        [EZMethodInfo("Clearing all target loading information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                _allLdingTgtDatasHT.Clear();
                _hashDateTime = new DateTime();
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        [EZMethodInfo("Refreshing target loading information")]
        public override EZRC Refresh()
        {
            return EZRC.Successful;
        }

        [EZMethodInfo("Retrieving target loading information from the database")]
        public EZRC GetData()
        {
            return EZRC.Successful;
        }

        /// <summary>
        /// The save goes to the wrapped RtnIngrData at dt. A non-success result from it becomes
        /// RequestNotSuccessful, and an exception becomes Failed with the keys logged.
        /// </summary>
        [EZMethodInfo("Saving changed target loading information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                ezrc = rtnIngrData.UpdateDb(dt, UpdateRec.Always);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                  dt.ToString("G"), 
                                  _loadTgtData.LoadID, _rtnIngrData.IngrID, _rtnIngrData.SubRtnIngrID),
                                  exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        [EZMethodInfo("Saving changed target loading information to the database")]
        public EZRC UpdateDb( UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // The flag is cleared only after a successful save, so a retry after a failure
                // still uses the date set earlier.
                if (_dateTimeChanged)
                    ezrc = UpdateDb( _dateTime, updateRec  );
                else
                    ezrc = UpdateDb(DateTime.Now, updateRec);

			    if (ezrc != EZRC.Successful)
			    {
				    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				    return EZRC.RequestNotSuccessful;
			    }

			    _dateTimeChanged = false;
            }
            catch (Exception exc) //catch exceptions
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                     String.Format("LoadID: {0}, IngrID: {1}, SubRtnIngrID: {2}",
                    _loadTgtData.LoadID, _rtnIngrData.IngrID, _rtnIngrData.SubRtnIngrID ),
                    exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Overload that supplies this object's own database handle to the overload below, turning
        /// its failures into a critical entry under this method as well.
        /// </summary>
        [EZMethodInfo("Retrieving a specific target loading scale effect for a specific mixer")]
        public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE, Boolean bGetDeletedRec)
        {
            EZRC ezrc = EZRC.Successful;
            genSE = null;

            try
            {
                ezrc = GetScaleEffect(dt, mixerID, type, requestedSeOnly, out genSE, bGetDeletedRec, _ezDB);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                 String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, mixerID: {4}, ScaleEffect type: {5}",
                                                dt.ToString("G"), _loadTgtData.LoadID, _rtnIngrData.IngrID, _rtnIngrData.SubRtnIngrID, mixerID, type.ToString()),
                                                exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        [EZMethodInfo("Retrieving a specific target loading scale effect for a specific mixer")]
        public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE, Boolean bGetDeletedRec, EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;
            string msg;
            genSE = null;

            try
            {
                // The routine ingredient fills genSE. genSE stays null if this call throws before
                // setting it, because it was cleared above.
                ezrc = rtnIngrData.GetScaleEffect(dt, mixerID, type, requestedSeOnly, out genSE, bGetDeletedRec, ezDB, out msg);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                 String.Format("Date: {0}, LoadID: {1}, IngrID: {2}, SubRtnIngrID: {3}, mixerID: {4}, ScaleEffect type: {5}",
                                                dt.ToString("G"), _loadTgtData.LoadID, _rtnIngrData.IngrID, _rtnIngrData.SubRtnIngrID, mixerID, type.ToString()),
                                                exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        #endregion
    }
    #endregion
}
