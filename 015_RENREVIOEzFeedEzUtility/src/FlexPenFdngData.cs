/*
 * Caches one feeding record per pen, feeding and sub-feeding in a process-wide three-level table.
 * Constructor finds or builds the record for a target and stamps it with the given time.
 * GetFlexPenFdng only looks an existing record up and returns RequestNotSuccessful when none is
 * there. Recalc sums the per-head actuals of the unloading list, and the per-pen actuals scale
 * those sums by the target's pen count. Since the table is static, every lookup of the same keys
 * returns the same shared instance.
 */
using System;
using System.Reflection;
using System.Collections;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The flex pen feeding data object.
    /// </summary>
    public class FlexPenFdngData
    {
        /// <summary>
        /// Maps pen ID to a table of feeding ID, which maps to a table of sub-feeding ID to record.
        /// Both lookups create the missing inner levels on demand, so even an unmatched
        /// GetFlexPenFdng call leaves empty tables behind.
        /// </summary>
        private static Hashtable _allFlexPenFdngDatasHT = new Hashtable();
        private static DateTime _hashDateTime = DateTime.Now;
        /// <summary>
        /// Run-time functions will not work without this properly set
        /// </summary>
        private EzDB _ezDB;
        private DateTime _dateTime;
        /// <summary>
        /// Set to true by every assignment through dateTime, which both lookups make on the record
        /// they return.
        /// </summary>
        private bool _dateTimeChanged;

        private FlexRtnData _flexRtnData;
        private PenFdngTgtData _penFdngTgtData;
        /// <summary>
        /// Holds HistUnldingActData items whose per-head values Recalc totals. It starts empty and
        /// is filled by callers through HistUnldingActDatas, so the actuals stay zero until items
        /// are added and Recalc runs.
        /// </summary>
        private ArrayList _unldingActDatas;
        private double _asFedActPerHd;
        private double _dmFedActPerHd;

        public PenFdngTgtData PenFdngTgtData
        {
            get { return _penFdngTgtData; }
        }
        public static Hashtable AllFlexPenFdngDatasHT
        {
            get { return _allFlexPenFdngDatasHT; }
        }

        public DateTime dateTime
        {
            get { return _dateTime; }
            set
            {
                _dateTime = value;
                _dateTimeChanged = true;
            }
        }
        public EzDB ezDB
        {
            get { return _ezDB; }
        }


        public int RtnID
        {
            get { return _flexRtnData.RtnID; }
        }
        public int PenID
        {
            get { return _penFdngTgtData.PenID; }
        }
        public string PenName
        {
            get { return _penFdngTgtData.PenName; }
        }
        public int PenCount
        {
            get { return _penFdngTgtData.PenCount; }
        }

        public int FdngID
        {
            get { return _penFdngTgtData.FdngID; }
        }
        public int SubFdngID
        {
            get { return _penFdngTgtData.SubFdngID; }
        }
        public ArrayList HistUnldingActDatas
        {
            get { return _unldingActDatas; }
        }

        public double DmFedTgtPerHd
        {
            get { return _penFdngTgtData.DmFedPerHd; }
        }
        public double DmFedTgtPerPen
        {
            get { return _penFdngTgtData.DmFedPerPen; }
        }
        public double AsFedTgtPerHd
        {
            get { return _penFdngTgtData.AsFedPerHd; }
        }
        public double AsFedTgtPerPen
        {
            get { return _penFdngTgtData.AsFedPerPen; }
        }

        public double AsFedActPerHd
        {
            get { return _asFedActPerHd; }
        }
        public double DmFedActPerHd
        {
            get { return _dmFedActPerHd; }
        }
        /// <summary>
        /// For example, 12.5 per head in a pen of 40 gives 500 per pen; a pen count of zero gives
        /// zero.
        /// </summary>
        public double AsFedActPerPen
        {
            get { return _asFedActPerHd * PenCount; }
        }
        public double DmFedActPerPen
        {
            get { return _dmFedActPerHd * PenCount; }
        }
        public double RtnDmPerc
        {
            get { return _penFdngTgtData.RtnDmPerc; }
        }

        [EZMethodInfo("Building/retrieving flex ration feeding information")]
        internal static EZRC Constructor(EzDB ezDB, DateTime dt,
            FlexRtnData frd, PenFdngTgtData pftd, out FlexPenFdngData flexPenFdngData)
        {
            EZRC rc = EZRC.Successful;
            flexPenFdngData = null;
            try
            {
                // Walks the same find-or-create path as GetFlexPenFdng, adding an empty table for
                // a missing pen or feeding level so the casts below never see null.
                if (!_allFlexPenFdngDatasHT.ContainsKey(pftd.PenID))
                {
                    _allFlexPenFdngDatasHT.Add(pftd.PenID, new Hashtable());
                }
                Hashtable fdngCycleHT = (Hashtable)_allFlexPenFdngDatasHT[pftd.PenID];
                if (!fdngCycleHT.ContainsKey(pftd.FdngID))
                {
                    fdngCycleHT.Add(pftd.FdngID, new Hashtable());
                }
                Hashtable subFdngHT = (Hashtable)fdngCycleHT[pftd.FdngID];
                if (subFdngHT.ContainsKey(pftd.SubFdngID))
                {
                    // An existing record is reused unchanged apart from its time: the frd and pftd
                    // passed in are not applied, so it keeps the target data of the call that
                    // created it.
                    flexPenFdngData = (FlexPenFdngData)subFdngHT[pftd.SubFdngID];
                    flexPenFdngData.dateTime = dt;
                }
                else
                {
                    flexPenFdngData = new FlexPenFdngData(ezDB, dt, frd, pftd);
                    flexPenFdngData.dateTime = dt;
                    if (!subFdngHT.ContainsKey(pftd.SubFdngID))
                    {
                        subFdngHT.Add(pftd.SubFdngID, flexPenFdngData);
                    }
                }
            }
            catch (Exception e)
            {
                // Clears the out value so a failed call hands back no record, and logs the
                // exception on ezDB's error list.
                flexPenFdngData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
        /// <summary>
        /// Private, so records come only through Constructor, which keeps one cached instance per
        /// key.
        /// </summary>
        private FlexPenFdngData(EzDB ezDB, DateTime dt, FlexRtnData frd, PenFdngTgtData pftd)
        {
            _flexRtnData = frd;
            _penFdngTgtData = pftd;
            _ezDB = ezDB;
            _dateTime = dt;
            _unldingActDatas = new ArrayList();
        }


        [EZMethodInfo("Calculate flex pen feeding totals")]
        internal EZRC Recalc()
        {
            EZRC rc = EZRC.Successful;
            try
            {
				// The totals are reset first so that repeated Recalc calls replace rather than add
				// to the previous sums. An element that is not HistUnldingActData makes the
				// foreach cast throw, which returns Failed with partial totals.
				_asFedActPerHd = 0;
				_dmFedActPerHd = 0;
				foreach (HistUnldingActData u in _unldingActDatas)
				{
					_asFedActPerHd += u.AsFedAct_PerHd;
					_dmFedActPerHd += u.DmFedAct_PerHd;
				}
			}
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }

        [EZMethodInfo("Retrieve a specific flex pen/feeding")]
        public static EZRC GetFlexPenFdng(
            EzDB ezDB, DateTime dt, int penID, int fdngID, int subFdngID, out FlexPenFdngData flexPenFdngData)
        {
            flexPenFdngData = null;
            EZRC rc = EZRC.Successful;
            try
            {
                // Get complete PENFDNG structure
                if (!_allFlexPenFdngDatasHT.ContainsKey(penID))
                {
                    _allFlexPenFdngDatasHT.Add(penID, new Hashtable());
                }
                Hashtable fdngCycleHT = (Hashtable)_allFlexPenFdngDatasHT[penID];

                // Get all feedings for a pen
                if (!fdngCycleHT.ContainsKey(fdngID))
                {
                    fdngCycleHT.Add(fdngID, new Hashtable());
                }
                Hashtable subFdngHT = (Hashtable)fdngCycleHT[fdngID];

                // Get a specific feeding
                if (subFdngHT.ContainsKey(subFdngID))
                {
                    flexPenFdngData = (FlexPenFdngData)subFdngHT[subFdngID];
                    flexPenFdngData.dateTime = dt;
                }
                // A missing sub-feeding is logged as critical with the current stack trace. No
                // record is created because this method has no ration or target data to build one
                // from.
                if (flexPenFdngData == null)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace, EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                flexPenFdngData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return rc;
        }
    }
}
