/*
 * Loads, caches and saves one pen/feeding-setting record of a feeding scenario, keyed by scenario,
 * feeding, sub-feeding and pen IDs. The two static Constructor overloads look the key up in a
 * static four-level Hashtable, which is emptied whenever a call arrives for a different calendar
 * day. A miss builds a new instance and a hit reuses the cached one; both then run GetData, which
 * fills the ration, feeding and pen names when FdngScenData.GetNameData is set. Edits made through
 * RtnID or UpdateFSPenFdng mark the record dirty. UpdateDb then merges them with the stored record
 * against a snapshot taken at load, writes the record and asks the owning FdngScenData to ReCalc.
 * DeleteFSPenFdng flags the record deleted and unlinks it from the cache and from the scenario.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Wraps one record together with a snapshot of it. Every public method reports through EZRC
    /// after adding an entry to ezDB.Errors: it returns RequestNotSuccessful when a step it calls
    /// fails, and Failed when an exception is caught.
    /// </summary>
    public class FSPenFdngData : BaseUtility
    {
        private EzDB _ezDB;
        /// <summary>
        /// Date used for the name lookups and, when _dateTimeChanged is set, as the save date in
        /// UpdateDb(UpdateRec).
        /// </summary>
        private DateTime _dateTime;
        /// <summary>
        /// Set only by the dateTime setter and cleared after a successful UpdateDb(UpdateRec). The
        /// Constructor overloads write _dateTime directly, so reusing a cached instance does not
        /// set it.
        /// </summary>
        private bool _dateTimeChanged;
        private sFSPenFdng _sFSPenFdng;
		/// <summary>
		/// Snapshot of the record as last loaded, refreshed or saved. UpdateDb compares its
		/// dateTime with the stored record to detect changes made elsewhere, and compares its
		/// fields with _sFSPenFdng to find which fields were edited here. Error messages also read
		/// their IDs from it.
		/// </summary>
		private sFSPenFdng _sFSPenFdngOrig;
        /// <summary>
        /// Dirty flag; while it is false, UpdateDb(DateTime, UpdateRec) returns Successful without
        /// touching the database.
        /// </summary>
        private bool _updateSFSPenFdng;
        /// <summary>
        /// Becomes true once GetData has fetched all three names; nothing here sets it back to
        /// false.
        /// </summary>
        private bool _haveNameData;
        /// <summary>
        /// Cache of instances nested as scenario ID, then feeding ID, then sub-feeding ID, then pen
        /// ID, each level a Hashtable keyed by boxed int. Being static, it is shared by every
        /// caller in the process.
        /// </summary>
        private static Hashtable _allFSPenFdngDatasHT = new Hashtable();
        /// <summary>
        /// Calendar day the cache belongs to; a Constructor call for any other day empties the
        /// cache first.
        /// </summary>
        private static DateTime _hashDateTime = DateTime.Now;
        /// <summary>
        /// Owning scenario, used for ReCalc after a save and for unlinking on delete.
        /// </summary>
        private FdngScenData _fdngScenData;
        /// <summary>
        /// The three names stay empty strings unless GetData runs with FdngScenData.GetNameData
        /// set.
        /// </summary>
        private string _rtnName = "";
        private string _penName = "";
        private string _fdngName = "";
		
		public static Hashtable AllFSPenFdngDatasHT
		{
			get { return _allFSPenFdngDatasHT; }
		}

        public EzDB ezDB
        {
            get { return _ezDB;}
        }

        public DateTime dateTime
        {
            get {return _dateTime;}
            // Assigning here, unlike the direct field writes in the Constructor overloads, makes
            // UpdateDb(UpdateRec) save under this date instead of DateTime.Now.
            set 
            {
                _dateTime = value;
                _dateTimeChanged = true;
            }
        }

        public sFSPenFdng SFSPenFdng
        {
            get { return _sFSPenFdng; }
        }

        public int FdngScenID
        {
            get { return _sFSPenFdng.fdngScnrID; }
        }

        public int FdngID
        {
            get { return _sFSPenFdng.fdngID; }
        }

        public int SubFdngID
        {
            get { return _sFSPenFdng.subFdngID; }
        }

        public int PenID
        {
            get { return _sFSPenFdng.penID; }
        }

        public int RtnID
        {
            get { return _sFSPenFdng.rtnID; }
            // Any assignment marks the record dirty so the next UpdateDb writes it, even when the
            // same ID is set again.
            set 
            {
                _sFSPenFdng.rtnID = value;
                _updateSFSPenFdng = true;
            }
        }

        /// <summary>
        /// Lets callers set or clear the dirty flag that UpdateDb checks before doing any work.
        /// </summary>
        public bool UpdateFSPenFdng
        {
            get {return _updateSFSPenFdng;}
            set {_updateSFSPenFdng = value;}
        }

        public bool HaveNameData 
        {
            get { return _haveNameData; }
        }

        public string RtnName
        {
            get { return _rtnName; }
        }

        public string FdngName
        {
            get { return _fdngName; }
        }

        public string PenName
        {
            get { return _penName; }
        }

        /// <summary>
        /// Finds or builds the instance for one pen/feeding setting of scenario fsd. On a hit, the
        /// cached instance gets dt as its date and reruns GetData. On a miss, the record is read
        /// from ezDB for dt with the four key IDs filled in, wrapped in a new instance, named by
        /// GetData and only then cached. Example: two calls on the same day for pen 4, feeding 2,
        /// sub-feeding 0 of scenario 7 read the record once; a third call dated on another day
        /// clears the cache and reads it again.
        /// </summary>
        [EZMethodInfo("Building/retrieving feeding scenario - pen/feeding setting information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, FdngScenData fsd, int fdngID, int subFdngID, 
                                            int penID, out FSPenFdngData fsPenFdngData)
        {
            // Stays null on every failure path except a failed GetData on a cache hit, where the
            // cached instance has already been assigned.
            fsPenFdngData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
			    // Only the day part is compared, so different times on one day share the cache. A
			    // call for any other day, earlier or later, drops every cached instance of every
			    // scenario.
			    if (dt.Date != FSPenFdngData._hashDateTime.Date)
                {
                    FSPenFdngData._hashDateTime = dt.Date;
                    FSPenFdngData.AllFSPenFdngDatasHT.Clear();
                }

                // Each level is created on first use, so the casts and lookups below never meet a
                // missing key.
                if (!FSPenFdngData.AllFSPenFdngDatasHT.ContainsKey(fsd.FdngScenID))
                {
                    FSPenFdngData.AllFSPenFdngDatasHT.Add(fsd.FdngScenID, new Hashtable());
                }

                Hashtable htF = (Hashtable)FSPenFdngData.AllFSPenFdngDatasHT[fsd.FdngScenID];

                if (!htF.ContainsKey(fdngID))
                {
                    htF.Add(fdngID, new Hashtable());
                }

                Hashtable htSF = (Hashtable)htF[fdngID];

                if (!htSF.ContainsKey(subFdngID))
                {
                    htSF.Add(subFdngID, new Hashtable());
                }

                Hashtable htPen = (Hashtable)htSF[subFdngID];

                if (htPen.ContainsKey(penID))
                {
                    fsPenFdngData = (FSPenFdngData)htPen[penID];
                    // Written to the field rather than through the dateTime setter, so
                    // _dateTimeChanged keeps its value.
                    fsPenFdngData._dateTime = dt;
                    ezrc = fsPenFdngData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {
                    // Only the key fields are set here; whatever else the record holds comes from
                    // GetFSPenFdng through the ref argument.
                    sFSPenFdng sFSPenFdng = new sFSPenFdng();
                    sFSPenFdng.fdngScnrID = fsd.FdngScenID;
                    sFSPenFdng.fdngID = fdngID;
                    sFSPenFdng.subFdngID = subFdngID;
                    sFSPenFdng.penID = penID;

                    ezrc = ezDB.GetFSPenFdng(dt, ref sFSPenFdng);

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The new instance takes its database and date from fsd (see the instance
                    // constructor), not from the ezDB and dt arguments.
                    FSPenFdngData fsPenFd = new FSPenFdngData(ezDB, dt, fsd, sFSPenFdng);

                    ezrc = fsPenFd.GetData();

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    fsPenFdngData = fsPenFd;

                    // Hashtable.Add throws ArgumentException for a key already present, so this
                    // check keeps any existing entry and keeps that case out of the catch block.
                    if (!htPen.ContainsKey(penID))
                    {
                        htPen.Add(penID, fsPenFdngData);
                    }
                }
			}
			catch (Exception exception)
			{
				fsPenFdngData = null;
				// The ration ID is logged as fixed text because the record may not have been read
				// when the exception occurred.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                                string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", 
                                                dt.ToString("G"), fsd.FdngScenID, penID, fdngID, subFdngID, "not available"), 
                                                exception, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
        }


        /// <summary>
        /// Same cache lookup as the other overload, but the caller supplies the record. A miss
        /// therefore does no database read, and the cache keys come from the record's own IDs
        /// rather than from fsd. On a hit, the supplied record is ignored and the cached instance
        /// keeps its own state, with only its date replaced by dt before GetData reruns.
        /// </summary>
        [EZMethodInfo("Building/retrieving feeding scenario - pen/feeding setting information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, FdngScenData fsd, sFSPenFdng fsPenFdng, 
                                       out FSPenFdngData fsPenFdngData)
        {
            fsPenFdngData = null;

            EZRC ezrc = EZRC.Successful;

            try
            {
                // Same day-based clearing as the other overload, using the fields directly.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    _allFSPenFdngDatasHT.Clear();
                }

                if (!_allFSPenFdngDatasHT.ContainsKey(fsPenFdng.fdngScnrID))
                {
                    _allFSPenFdngDatasHT.Add(fsPenFdng.fdngScnrID, new Hashtable());
                }

                Hashtable htF = (Hashtable)_allFSPenFdngDatasHT[fsPenFdng.fdngScnrID];

                if (!htF.ContainsKey(fsPenFdng.fdngID))
                {
                    htF.Add(fsPenFdng.fdngID, new Hashtable());
                }

                Hashtable htSF = (Hashtable)htF[fsPenFdng.fdngID];

                if (!htSF.ContainsKey(fsPenFdng.subFdngID))
                {
                    htSF.Add(fsPenFdng.subFdngID, new Hashtable());
                }

                Hashtable htPen = (Hashtable)htSF[fsPenFdng.subFdngID];

                if (htPen.ContainsKey(fsPenFdng.penID))
                {
                    fsPenFdngData = (FSPenFdngData)htPen[fsPenFdng.penID];
                    fsPenFdngData._dateTime = dt;
                    ezrc = fsPenFdngData.GetData();
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
                else
                {

                    // The passed record becomes the live record of the new instance, and its clone
                    // becomes the snapshot.
                    fsPenFdngData = new FSPenFdngData(ezDB, dt, fsd, fsPenFdng);

                    ezrc = fsPenFdngData.GetData();

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    if (!htPen.ContainsKey(fsPenFdng.penID))
                    {
                        htPen.Add(fsPenFdng.penID, fsPenFdngData);
                    }
                }
            }
            catch (Exception exception)
            {
                fsPenFdngData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}",
                                                dt.ToString("G"), fsd.FdngScenID, fsPenFdng.penID, fsPenFdng.fdngID, fsPenFdng.subFdngID, fsPenFdng.rtnID),
                                                exception, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

    		/// <summary>
    		/// Only ties the record to its scenario and takes the snapshot; there is no database
    		/// access, and the names come from a later GetData call. _ezDB and _dateTime are taken
    		/// from fsd, so the ezDB and dt arguments are not stored.
    		/// </summary>
    		public FSPenFdngData(EzDB ezDB, DateTime dt, FdngScenData fsd, sFSPenFdng fsPenFdng)
            {
			    _fdngScenData     = fsd;
			    _ezDB                = fsd.ezDB;
			    _dateTime            = fsd.dateTime;
    			_sFSPenFdng			 = fsPenFdng;
			    // The cloned copy is the snapshot that UpdateDb compares with the live record to
			    // tell which fields were edited.
			    _sFSPenFdngOrig    = (sFSPenFdng)fsPenFdng.Clone();
            }

            /// <summary>
            /// Empties the whole cache for all scenarios and forgets the cache day.
            /// </summary>
            [EZMethodInfo("Clearing all feeding scenario pen/feeding information")]
            public static EZRC ClearAll(EzDB ezDB)
            {
                EZRC ezrc = EZRC.Successful;

                try
                {
                    _allFSPenFdngDatasHT.Clear();
                    // Tick zero is the earliest DateTime, so the next Constructor call for any
                    // later day adopts its own day as the cache day.
                    _hashDateTime = new DateTime(0);
                }
                catch(Exception exception)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exception, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
                return ezrc;
            }

            /// <summary>
            /// Rereads the record to pick up changes made elsewhere, using the snapshot's timestamp
            /// (dateTime holds ticks) as the read date.
            /// </summary>
            [EZMethodInfo("Refreshing feeding scenario - pen/feeding information")]
            public override EZRC Refresh()
            {
                EZRC ezrc = EZRC.Successful;

                try
                {
                    // The live record is the ref argument, so the read writes straight into the
                    // variable this instance holds rather than into a copy.
                    ezrc = _ezDB.GetFSPenFdng(new DateTime(_sFSPenFdngOrig.dateTime), ref _sFSPenFdng);

                    // A failed read is reported as the record having been deleted, and the
                    // snapshot is left as it was.
                    if (ezrc != EZRC.Successful)
                    {
	  			        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                                        string.Format("The record was deleted since last retrieved.  Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", 
                                                        "-", _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                        EZErrorLevel.cCritical);
				        return EZRC.RequestNotSuccessful;
                    }

                    // Re-snapshotting makes the timestamp just read the new baseline, so a
                    // following UpdateDb does not take it as a change by someone else.
                    _sFSPenFdngOrig = (sFSPenFdng)_sFSPenFdng.Clone();
                }
                catch (Exception exception)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                                    string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", 
                                                    "-", _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                    exception, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
                return ezrc;
            }

            /// <summary>
            /// Fills RtnName, FdngName and PenName when the static FdngScenData.GetNameData switch
            /// is on; with it off, this returns Successful and changes nothing. The ration name
            /// comes from SetRtnNameData, the feeding name from FdngData for FdngID, and the pen
            /// name from PenTgtData for PenID, all for _dateTime.
            /// </summary>
            [EZMethodInfo("Retrieving feeding scenario pen/feeding information from the database")]
            public EZRC GetData ()
            {
                EZRC ezrc = EZRC.Successful;

                try
                {
                    if (FdngScenData.GetNameData)
                    {
                        ezrc = SetRtnNameData();

                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        FdngData fdngData;
                        ezrc = FdngData.Constructor(_ezDB, _dateTime, this.FdngID, out fdngData);

                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        _fdngName = fdngData.Name;

                        // The static PenTgtData switches are captured here and written back after
                        // PenTgtData.Constructor, so the caller's settings are what remain after
                        // the name lookup.
                        bool savedGetCost = PenTgtData.GetCostData;
                        bool savedGetCount = PenTgtData.GetCountData;
                        bool savedGetPenFdng = PenTgtData.GetPenFdngData;
                        bool savedGetPfFdng = PenTgtData.GetPfFdngData;
                        bool savedGetScaleEffect = PenTgtData.GetScaleEffectData;

                        PenTgtData penTgtData;
                        ezrc = PenTgtData.Constructor(_ezDB, _dateTime, this.PenID, out penTgtData);

                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        _penName = penTgtData.Name;

                        PenTgtData.GetCostData = savedGetCost;
                        PenTgtData.GetCountData = savedGetCount;
                        PenTgtData.GetPenFdngData = savedGetPenFdng;
                        PenTgtData.GetPfFdngData = savedGetPfFdng;
                        PenTgtData.GetScaleEffectData = savedGetScaleEffect;

                        // Set only after all three names were read. A failed step returns earlier
                        // and leaves the flag as it was.
                        _haveNameData = true;
                    }
                }
                catch (Exception exception)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                                    string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", 
                                                    "-", _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                    exception, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
                return ezrc;
            }

            /// <summary>
            /// Looks up the name of the ration in rtnID, as a Mix ration, for this instance's date.
            /// It checks GetNameData itself, so a direct call with the switch off does nothing.
            /// </summary>
            [EZMethodInfo("Retrieving ration names for feeding scenarios")]
            public EZRC SetRtnNameData()
            {
                EZRC ezrc = EZRC.Successful;

                try
                {
                    if (FdngScenData.GetNameData)
                    {
                        // Same save-and-restore of static switches as for PenTgtData in GetData,
                        // here for RtnData.
                        bool savedGetCost = RtnData.GetCostData;
                        bool savedRiScale = RtnData.GetRiScaleEffectData;
                        bool savedGetIngr = RtnData.GetRtnIngrData;

                        RtnData rtnData;
                        ezrc = RtnData.Constructor(_ezDB, this.dateTime, RationType.Mix, _sFSPenFdng.rtnID, out rtnData);

                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        _rtnName = rtnData.Name;

                        RtnData.GetCostData = savedGetCost;
                        RtnData.GetRiScaleEffectData = savedRiScale;
                        RtnData.GetRtnIngrData = savedGetIngr;
                    }
                }
                catch (Exception exception)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                    string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}",
                                                    "-", _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                    exception, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
                return ezrc;
            }

            /// <summary>
            /// Saves the record under date dt when it is dirty, merging it with changes made
            /// elsewhere since it was loaded. The stored record is reread; if its timestamp still
            /// matches the snapshot, the local record is written as is. Otherwise updateRec
            /// decides: DontUpdateAtAll refuses, IfNoConflicts refuses only when a field conflicts,
            /// and any other value writes the merged record. After a successful write, the snapshot
            /// and dirty flag are reset and the scenario is recalculated.
            /// </summary>
            [EZMethodInfo("Saving changed feeding scenario - pen/feeding information to the database")]
            public EZRC UpdateDb (DateTime dt, UpdateRec updateRec)
            {
                EZRC ezrc = EZRC.Successful;

                try
                {
                    if (_updateSFSPenFdng)
                    {
                        // A fresh record with only the key fields set, so the reread leaves
                        // _sFSPenFdng untouched until the merge decides whether to replace it.
                        sFSPenFdng sFSPenFdng = new sFSPenFdng();
                        sFSPenFdng.fdngScnrID = _sFSPenFdng.fdngScnrID;
                        sFSPenFdng.penID      = _sFSPenFdng.penID;
                        sFSPenFdng.subFdngID = _sFSPenFdng.subFdngID;
                        sFSPenFdng.fdngID    = _sFSPenFdng.fdngID;

                        ezrc = _ezDB.GetFSPenFdng(dt, ref sFSPenFdng);
                        
                        // A missing stored record is reported as deleted since it was retrieved.
                        if (ezrc != EZRC.Successful)
                        {
  			                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                                            string.Format("The record was deleted since last retrieved.  Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", 
                                                            dt.ToString("G"), _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                            EZErrorLevel.cCritical);
				            return EZRC.RequestNotSuccessful;
                        }

                        // The timestamp in dateTime, in ticks, is what detects another writer;
                        // equal timestamps skip the merge, and the whole local record is written.
                        if (_sFSPenFdngOrig.dateTime != sFSPenFdng.dateTime)
                        {
					        if (updateRec == UpdateRec.DontUpdateAtAll)
					        {
  			                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                                string.Format("The record was changed since last retrieved.  Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", 
                                                                dt.ToString("G"),  _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                                EZErrorLevel.cCritical);
				                return EZRC.RequestNotSuccessful;
					        }

					        // For each field edited here (the snapshot differs from the live
					        // record), the stored value is overwritten by the local one, while
					        // fields not edited here keep the stored value. A conflict is flagged
					        // when the stored value also differs from the local one.
					        bool conflictFlag = false;

					        // Example: with snapshot userID 1 and local userID 2, a stored 2 is no
					        // conflict, while a stored 3 or 1 is.
					        if (_sFSPenFdngOrig.userID != _sFSPenFdng.userID)
					        {
						        if (sFSPenFdng.userID != _sFSPenFdng.userID)
						        {
							        conflictFlag = true;
						        }
						        sFSPenFdng.userID = _sFSPenFdng.userID;
					        }
				
					        // The ration ID rule is looser: a conflict needs the stored value to
					        // differ from both the snapshot and the local value. Example: with
					        // snapshot 5 and local 7, a stored 5 or 7 passes, while a stored 9
					        // conflicts.
					        if (_sFSPenFdngOrig.rtnID != _sFSPenFdng.rtnID)
					        {
						        if (sFSPenFdng.rtnID != _sFSPenFdngOrig.rtnID && sFSPenFdng.rtnID != _sFSPenFdng.rtnID)
						        {
							        conflictFlag = true;
						        }
						        sFSPenFdng.rtnID = _sFSPenFdng.rtnID;
					        }

					        if (_sFSPenFdngOrig.version != _sFSPenFdng.version)
					        {
						        if (sFSPenFdng.version != _sFSPenFdng.version)
						        {
							        conflictFlag = true;
						        }
						        sFSPenFdng.version = _sFSPenFdng.version;
					        }
					
					        if (_sFSPenFdngOrig.devicID != _sFSPenFdng.devicID)
					        {
						        if (sFSPenFdng.devicID != _sFSPenFdng.devicID)
						        {
							        conflictFlag = true;
						        }
						        sFSPenFdng.devicID = _sFSPenFdng.devicID;
                            }
					
					        if (_sFSPenFdngOrig.deletedFlag != _sFSPenFdng.deletedFlag)
					        {
						        if (sFSPenFdng.deletedFlag != _sFSPenFdng.deletedFlag)
						        {
							        conflictFlag = true;
						        }
						        sFSPenFdng.deletedFlag = _sFSPenFdng.deletedFlag;
					        }

					        // Any mode other than DontUpdateAtAll and IfNoConflicts gets past this
					        // with conflicts and still writes, with the local values taking
					        // priority.
					        if (conflictFlag && updateRec == UpdateRec.IfNoConflicts)
					        {
  			                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
                                                string.Format("The record was changed since last retrieved.  Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", 
                                                                dt.ToString("G"),  _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                                EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
					
					        // The merged copy replaces the live record, bringing in the other
					        // writer's values for fields not edited here.
					        _sFSPenFdng = sFSPenFdng;
                        }

                        // The save date becomes the record's new timestamp, and the snapshot below
                        // takes the same value, so the next UpdateDb compares against it.
                        _sFSPenFdng.dateTime = dt.Ticks;

				        ezrc = _ezDB.PutFSPenFdng(_sFSPenFdng);

                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        _sFSPenFdngOrig = (sFSPenFdng)_sFSPenFdng.Clone();
                        _sFSPenFdngOrig.dateTime = dt.Ticks;
				        _updateSFSPenFdng = false;		// These lines must be here before ReCalc() is called

                        ezrc = _fdngScenData.ReCalc();

                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
					    }

                    }
                }
                catch (Exception exception)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                    string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}",
                                                    dt.ToString("G"), _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                    exception, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
                return ezrc;
            }

            /// <summary>
            /// Saves with the date given to the dateTime setter if one was set since the last
            /// successful save, otherwise with the current time.
            /// </summary>
            [EZMethodInfo("Saving changed feeding scenario - pen/feeding information to the database")]
            public EZRC UpdateDb(UpdateRec updateRec)
            {
                EZRC ezrc = EZRC.Successful;

                try
                {
                    if (_dateTimeChanged)
                    {
                        ezrc = UpdateDb(_dateTime, updateRec);
                    }
                    else
                    {
                        ezrc = UpdateDb(DateTime.Now, updateRec);
                    }

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Cleared only after success, so a failed save keeps the chosen date for the
                    // next attempt.
                    _dateTimeChanged = false;
                }
                catch (Exception exception)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                    string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}",
                                                    "-", _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                                    exception, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
                return ezrc;
            }

		    /// <summary>
		    /// Adds a new setting without an instance at hand: the scenario for fdngScenID is built
		    /// for dt through FdngScenData.Constructor, and the add is delegated to its
		    /// AddFSPenFdng.
		    /// </summary>
		    [EZMethodInfo("Adding a new pen/feeding setting to a feeding scenario")]
		    public static EZRC AddFSPenFdng (EzDB ezDB, DateTime dt, int fdngScenID, 
                                             int fdngID, int subFdngID, int penID, int rtnID)
		    {
			    EZRC ezrc = EZRC.Successful;

			    try
			    {
				    FdngScenData fsd;
				    ezrc = FdngScenData.Constructor(ezDB, dt, fdngScenID, out fsd);

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

				    ezrc = fsd.AddFSPenFdng(dt, fdngID, subFdngID, penID, rtnID);

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

			    }
			    catch(Exception exception)
			    {
				    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
                                    string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}",
                                                    dt.ToString("G"), fdngScenID, penID, fdngID, subFdngID, "not available"), 
                                                    exception, EZErrorLevel.bException);
				    return EZRC.Failed;
			    }
			    return ezrc;
            }

            /// <summary>
            /// Soft-deletes this record when operation is Delete and builds a message describing
            /// what is removed; for any other operation, only the message is built. okToDelete is
            /// set to true at the start and nothing here changes it.
            /// </summary>
            [EZMethodInfo("Deleting a pen/feeding setting from a feeding scenario")]
            public EZRC DeleteFSPenFdng (EzDB ezDB, DateTime dt, Operation operation, 
                                         out bool okToDelete, out string relatedDeletesMsg)
            {
                EZRC ezrc = EZRC.Successful;
                okToDelete = true;
                relatedDeletesMsg = "";

                try
                {
                    // Replaces the empty initial value; the line for this record is appended at
                    // the end whatever the operation.
                    relatedDeletesMsg = " Records to be deleted:\n";

                    if (operation == Operation.Delete)
                    {
                        // The record stays in the database with deletedFlag 1 and the delete date
                        // as its timestamp, and it is written through the ezDB argument rather
                        // than _ezDB.
                        _sFSPenFdng.deletedFlag = 1;
                        _sFSPenFdng.dateTime = dt.Ticks;
                        ezrc = ezDB.PutFSPenFdng(_sFSPenFdng);   // put back

                        if (ezrc != EZRC.Successful)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // Each cache level is checked before descending, because the entry may
                        // never have been cached or may have been dropped by a day change or by
                        // ClearAll.
                        if (_allFSPenFdngDatasHT.ContainsKey(this.FdngScenID))
                        {
                            Hashtable htF = (Hashtable)_allFSPenFdngDatasHT[this.FdngScenID];

                            if (htF.ContainsKey(this.FdngID))
                            {
                                Hashtable htSF = (Hashtable)htF[this.FdngID];

                                if (htSF.ContainsKey(this.SubFdngID))
                                {
                                    Hashtable htPen = (Hashtable)htSF[this.SubFdngID];

                                    if (htPen.ContainsKey(this.PenID))
                                    {
                                        htPen.Remove(this.PenID);
                                    }
                                }
                            }
                        }

                        _fdngScenData.FSPenFdngDatas.Remove(this);

                        // When the scenario also holds its possible pen/feeding list, the matching
                        // possible entry is found by the same four IDs and its link to this
                        // instance is cleared.
                        if (_fdngScenData.HavePossFSPenFdngDatas)
                        {
                            PossFSPenFdngData possFSPenFdng;
                            ezrc = PossFSPenFdngData.GetPossFSPenFdngData (_ezDB, _dateTime, this.FdngScenID, 
                                                            this.FdngID, this.SubFdngID, this.PenID, out possFSPenFdng);
                            if (ezrc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                            possFSPenFdng.FSPenFdngData = null;   
                        }
                    }

                    // Appended for every operation, so a call that is not Delete still returns the
                    // line naming this record.
                    relatedDeletesMsg += string.Format("FSPenFdng record for fdngID:{0} rtnID:{1}\n", this.FdngID, this.RtnID);
                }
                catch (Exception exception) 
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                                    string.Format("Date: {0}, FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}",
                                    dt.ToString("G"), _sFSPenFdngOrig.fdngScnrID, _sFSPenFdngOrig.penID, _sFSPenFdngOrig.fdngID, _sFSPenFdngOrig.subFdngID, _sFSPenFdngOrig.rtnID),
                                    exception, EZErrorLevel.bException);
                    return EZRC.Failed;
                }
                return ezrc;
            }
    }
}
