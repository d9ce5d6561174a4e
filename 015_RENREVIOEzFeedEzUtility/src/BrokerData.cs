/*
 * Wraps one broker record as an editable object and keeps a static cache of these wrappers for one
 * day, keyed by broker ID. The two Constructor methods are the entry points. Each empties the
 * cache when asked for a day other than the cached one, then returns the cached wrapper or builds
 * a new one, either by reading the record from EzDB or by wrapping a record the caller already
 * holds. Each wrapper holds the live record, which property setters edit and mark dirty, and a
 * cloned baseline. UpdateDb compares both against a fresh database read to merge or reject
 * concurrent saves before writing. GetAllBrokerDatas, AddBroker and DeleteBroker build on the same
 * cache, and each EZRC-returning method catches exceptions and reports failure through its return
 * code, with details logged to the EzDB error list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Instances come only from the static Constructor methods, because the instance constructor is
    /// private. Callers that ask for the same broker ID on the same day therefore get the same
    /// object.
    /// </summary>
    public class BrokerData : BaseUtility, IDispOrder
    {
        #region Fields

        /// <summary>
        /// Shared cache of wrappers keyed by brokerID. It holds wrappers for the single calendar
        /// day in _hashDateTime, and both Constructor overloads empty it when asked for any other
        /// day.
        /// </summary>
        static Hashtable _allBrokerDatasHT = new Hashtable();
        /// <summary>
        /// Date used by UpdateDb(updateRec), but only after the dateTime property has set it. The
        /// value stored at construction alone is never used there.
        /// </summary>
        DateTime _dateTime;
        /// <summary>
        /// Set by the dateTime setter and cleared only after a successful UpdateDb(updateRec), so a
        /// failed save keeps using the chosen date when it is retried.
        /// </summary>
        bool _dateTimeChanged;
        /// <summary>
        /// Calendar day the cache belongs to; only its Date part is compared. Starting at
        /// DateTime.Now means the first request for any other day clears the still-empty cache.
        /// </summary>
        static DateTime _hashDateTime = DateTime.Now;
        /// <summary>
        /// Database handle the wrapper was built with. A cached wrapper keeps the handle of
        /// whichever call created it.
        /// </summary>
        EzDB _ezDB;
        /// <summary>
        /// Working display order kept apart from the record; its setter does not mark the record
        /// dirty, so UpdateDb never saves it.
        /// </summary>
        int _dispOrderTmp;
        /// <summary>
        /// Live record that the property setters edit in place and that UpdateDb saves.
        /// </summary>
        private sBroker _sBroker;
        /// <summary>
        /// Baseline clone of the record as last built, read or saved. UpdateDb detects local edits
        /// by comparing _sBroker field by field against it, and compares its dateTime stamp with
        /// the stored copy to detect saves made by others.
        /// </summary>
        private sBroker _sBrokerOrig;
        /// <summary>
        /// Dirty flag set by the field setters (not by BrokerID or DispOrderTmp). While it is
        /// false, UpdateDb writes nothing and returns success.
        /// </summary>
        private bool _updateSBroker;
        #endregion

        #region Constructors

        /// <summary>
        /// Returns the cached wrapper for brokerID on dt's day, or reads the record as of dt and
        /// caches a new wrapper. A failed read returns RequestNotSuccessful with brokerData left
        /// null, and an exception returns Failed; nothing is cached in either case.
        /// </summary>
        [EZMethodInfo("Building/retrieving broker information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, int brokerID, out BrokerData brokerData)
        {
            brokerData = null;

            EZRC ezRC = EZRC.Successful;
            try
            {
                // A new day drops every cached wrapper, so records are read again for that date.
                // The time of day is ignored: calls at 08:00 and at 17:00 on one date share the
                // cache.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    _allBrokerDatasHT.Clear();
                }

                // A hit returns the existing object without touching the database, so that
                // object's unsaved edits are shared with every other holder of it.
                if (_allBrokerDatasHT.ContainsKey(brokerID))
                {
                    brokerData = (BrokerData)_allBrokerDatasHT[brokerID];
                }
                else
                {
                    sBroker sBroker = new sBroker();
                    sBroker.brokerID = brokerID;

                    // Only brokerID is set before the read; the record that comes back through the
                    // ref parameter is what gets wrapped.
                    ezRC = ezDB.GetBroker(dt, ref sBroker);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    brokerData = new BrokerData(ezDB, dt, sBroker);
                    // The wrapper is cached only after a successful read.
                    _allBrokerDatasHT[brokerID] = brokerData;
                }
            }
            catch (Exception ex)
            {
                brokerData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, BrokerID: {1}", dt.ToString("G"), brokerID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }


        /// <summary>
        /// Uses the same day check and cache as the ID overload, but wraps a record the caller
        /// already holds instead of reading one. If a wrapper for broker.brokerID is already
        /// cached, the passed record is ignored and the cached wrapper is returned.
        /// </summary>
        [EZMethodInfo("Building/retrieving broker information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, sBroker broker, out BrokerData brokerData)
        {
            brokerData = null;

            EZRC ezRC = EZRC.Successful;
            try
            {
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    _allBrokerDatasHT.Clear();
                }

                if (_allBrokerDatasHT.ContainsKey(broker.brokerID))
                {
                    brokerData = (BrokerData)_allBrokerDatasHT[broker.brokerID];
                }
                else
                {
                    // The caller's record object becomes the live record, so later edits through
                    // the wrapper land in that same object.
                    brokerData = new BrokerData(ezDB, dt, broker);
                    _allBrokerDatasHT[broker.brokerID] = brokerData;
                }
            }
            catch (Exception ex)
            {
                brokerData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, BrokerID: {1}, Broker name:{2}", dt.ToString("G"), broker.brokerID, broker.name), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }


        /// <summary>
        /// Stores the record as the live copy and a clone as the baseline. The clone has to be
        /// taken here so that later setter edits on the live copy show up as differences in
        /// UpdateDb.
        /// </summary>
        BrokerData(EzDB ezDB, DateTime dt, sBroker broker)
        {
            _ezDB = ezDB;
            _dateTime = dt;

            _sBroker = broker;
            _sBrokerOrig = (sBroker)broker.Clone();
            _updateSBroker = false;
        }

        /// <summary>
        /// Empties the shared cache and resets its day to DateTime(0), so the next Constructor call
        /// for any later date starts a fresh day. Wrappers already handed out stay usable but are
        /// no longer shared through the cache.
        /// </summary>
        [EZMethodInfo("Clearing all broker information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                _allBrokerDatasHT.Clear();
                _hashDateTime = new DateTime(0);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Re-reads the record, using the baseline's stamp as the date, and on success makes the
        /// result the new baseline. A failed read is logged as a possible deletion and returns
        /// RequestNotSuccessful.
        /// </summary>
        [EZMethodInfo("Refreshing broker information")]
        public override EZRC Refresh()
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                // The baseline stamp holds ticks, so new DateTime(ticks) turns it back into a
                // date. The live record itself, not a copy, is the read target, and the dirty flag
                // is left as it was.
                ezRC = _ezDB.GetBroker(new DateTime(_sBrokerOrig.dateTime), ref _sBroker);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record may have been deleted since it was last retrieved.  Broker name: {0}", _sBrokerOrig.name), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The refreshed record becomes the baseline that the next UpdateDb compares
                // against.
                _sBrokerOrig = (sBroker)_sBroker.Clone();
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Broker name: {0} BrokerID: {1}", _sBrokerOrig.name, _sBrokerOrig.brokerID), ex, EZErrorLevel.cCritical);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Reads every broker for dt, wraps each one through the cache, appends the wrappers to
        /// brokerDatas and then replaces the list with a copy sorted by display order. The list is
        /// appended to, not cleared, so pass an empty list to get each broker once.
        /// </summary>
        [EZMethodInfo("Building/retrieving information for all brokers")]
        public static EZRC GetAllBrokerDatas(EzDB ezDB, DateTime dt, ref ArrayList brokerDatas)
        {

            EZRC ezRC = EZRC.Successful;
            try
            {

                ArrayList broker = new ArrayList();
                ezRC = ezDB.GetBrokers(dt, ref broker);
                #region error check
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                #endregion

                // Each record goes through the record overload, so a broker already cached for
                // this day keeps its existing wrapper, and the record just read for it is dropped.
                foreach (sBroker r in broker)
                {
                    BrokerData brokerDataNew;
                    ezRC = BrokerData.Constructor(ezDB, dt, r, out brokerDataNew);
                    #region error check
                    // A broker whose wrapper cannot be built is logged and skipped, and the code
                    // is reset to success, so one bad record does not fail the whole list.
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        ezRC = EZRC.Successful;
                    }

                    else
                    {
                        brokerDatas.Add(brokerDataNew);
                    }
                    #endregion
                }

                // Sorting is best effort: a failure is logged, the unsorted list is kept and the
                // method still reports success.
                try
                {
                    DispOrderCollection brokerDatasTemp = new DispOrderCollection(ezDB, brokerDatas);
                    brokerDatasTemp.Sort();
                    // The caller's list reference is replaced by the collection's own list, which
                    // is why brokerDatas is passed by ref.
                    brokerDatas = brokerDatasTemp.Objects;
                }
                catch (Exception ex)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to sort.", ex, EZErrorLevel.cCritical);
                    ezRC = EZRC.Successful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }


        #endregion

        #region Updaters

        /// <summary>
        /// Saves the live record if a setter has changed it, using dt both to read the stored copy
        /// and as the new stamp. When the stored stamp still equals the baseline stamp, the record
        /// is saved as is. When it differs, updateRec decides: IfNoChanges refuses; IfNoConflicts
        /// merges unless a locally edited field also changed differently in storage; any other
        /// value merges and lets local edits win. On success the saved record becomes the baseline
        /// and the dirty flag is cleared.
        /// </summary>
        [EZMethodInfo("Saving changed broker information to the database")]
        public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                if (_updateSBroker)
                {
                    sBroker brokerTmp = new sBroker();

                    brokerTmp.brokerID = _sBroker.brokerID;

                    // The stored copy is read into a fresh object, so the live record and the
                    // baseline stay untouched while they are compared.
                    ezRC = _ezDB.GetBroker(dt, ref brokerTmp);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record may have been deleted since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), BrokerID, Name), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Unequal stamps mean the stored copy was saved after this wrapper's baseline
                    // was taken.
                    if (_sBrokerOrig.dateTime != brokerTmp.dateTime)
                    {
                        if (updateRec != UpdateRec.IfNoChanges)
                        {
                            // Rule for each field below: a field counts as edited locally when the
                            // live record differs from the baseline, and only such fields are
                            // copied onto the stored copy. An edited field is a conflict when its
                            // stored value differs from the local one. Example: baseline name A,
                            // local B, stored C is a conflict and B is kept; stored B is no
                            // conflict. Fields not edited locally keep the stored value.
                            bool conflict = false;

                            if (this._sBrokerOrig.userID != this._sBroker.userID)
                            {
                                if (brokerTmp.userID != this._sBroker.userID)
                                {
                                    conflict = true;
                                }

                                brokerTmp.userID = this._sBroker.userID;
                            }

                            if (this._sBrokerOrig.dispOrder != this._sBroker.dispOrder)
                            {
                                if (brokerTmp.dispOrder != this._sBroker.dispOrder)
                                {
                                    conflict = true;
                                }

                                brokerTmp.dispOrder = this._sBroker.dispOrder;
                            }

                            if (this._sBrokerOrig.version != this._sBroker.version)
                            {
                                if (brokerTmp.version != this._sBroker.version)
                                {
                                    conflict = true;
                                }

                                brokerTmp.version = this._sBroker.version;
                            }

                            if (this._sBrokerOrig.devicID != this._sBroker.devicID)
                            {
                                if (brokerTmp.devicID != this._sBroker.devicID)
                                {
                                    conflict = true;
                                }

                                brokerTmp.devicID = this._sBroker.devicID;
                            }

                            if (this._sBrokerOrig.name != this._sBroker.name)
                            {
                                if (brokerTmp.name != this._sBroker.name)
                                {
                                    conflict = true;
                                }

                                brokerTmp.name = this._sBroker.name;
                            }

                            if (this._sBrokerOrig.name2 != this._sBroker.name2)
                            {
                                if (brokerTmp.name2 != this._sBroker.name2)
                                {
                                    conflict = true;
                                }

                                brokerTmp.name2 = this._sBroker.name2;
                            }

                            if (this._sBrokerOrig.address != this._sBroker.address)
                            {
                                if (brokerTmp.address != this._sBroker.address)
                                {
                                    conflict = true;
                                }

                                brokerTmp.address = this._sBroker.address;
                            }

                            if (this._sBrokerOrig.city != this._sBroker.city)
                            {
                                if (brokerTmp.city != this._sBroker.city)
                                {
                                    conflict = true;
                                }

                                brokerTmp.city = this._sBroker.city;
                            }

                            if (this._sBrokerOrig.state != this._sBroker.state)
                            {
                                if (brokerTmp.state != this._sBroker.state)
                                {
                                    conflict = true;
                                }

                                brokerTmp.state = this._sBroker.state;
                            }

                            if (this._sBrokerOrig.zip != this._sBroker.zip)
                            {
                                if (brokerTmp.zip != this._sBroker.zip)
                                {
                                    conflict = true;
                                }

                                brokerTmp.zip = this._sBroker.zip;
                            }

                            if (this._sBrokerOrig.contact1Name != this._sBroker.contact1Name)
                            {
                                if (brokerTmp.contact1Name != this._sBroker.contact1Name)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact1Name = this._sBroker.contact1Name;
                            }

                            if (this._sBrokerOrig.contact1Phone1 != this._sBroker.contact1Phone1)
                            {
                                if (brokerTmp.contact1Phone1 != this._sBroker.contact1Phone1)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact1Phone1 = this._sBroker.contact1Phone1;
                            }

                            if (this._sBrokerOrig.contact1Phone2 != this._sBroker.contact1Phone2)
                            {
                                if (brokerTmp.contact1Phone2 != this._sBroker.contact1Phone2)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact1Phone2 = this._sBroker.contact1Phone2;
                            }

                            if (this._sBrokerOrig.contact1Fax != this._sBroker.contact1Fax)
                            {
                                if (brokerTmp.contact1Fax != this._sBroker.contact1Fax)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact1Fax = this._sBroker.contact1Fax;
                            }

                            if (this._sBrokerOrig.contact1Email != this._sBroker.contact1Email)
                            {
                                if (brokerTmp.contact1Email != this._sBroker.contact1Email)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact1Email = this._sBroker.contact1Email;
                            }

                            if (this._sBrokerOrig.contact2Name != this._sBroker.contact2Name)
                            {
                                if (brokerTmp.contact2Name != this._sBroker.contact2Name)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact2Name = this._sBroker.contact2Name;
                            }

                            if (this._sBrokerOrig.contact2Phone1 != this._sBroker.contact2Phone1)
                            {
                                if (brokerTmp.contact2Phone1 != this._sBroker.contact2Phone1)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact2Phone1 = this._sBroker.contact2Phone1;
                            }

                            if (this._sBrokerOrig.contact2Phone2 != this._sBroker.contact2Phone2)
                            {
                                if (brokerTmp.contact2Phone2 != this._sBroker.contact2Phone2)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact2Phone2 = this._sBroker.contact2Phone2;
                            }

                            if (this._sBrokerOrig.contact2Fax != this._sBroker.contact2Fax)
                            {
                                if (brokerTmp.contact2Fax != this._sBroker.contact2Fax)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact2Fax = this._sBroker.contact2Fax;
                            }

                            if (this._sBrokerOrig.contact2Email != this._sBroker.contact2Email)
                            {
                                if (brokerTmp.contact2Email != this._sBroker.contact2Email)
                                {
                                    conflict = true;
                                }

                                brokerTmp.contact2Email = this._sBroker.contact2Email;
                            }

                            // The delete flag is merged like any other field, so a local change to
                            // it can conflict with a change made elsewhere.
                            if (this._sBrokerOrig.deletedFlag != this._sBroker.deletedFlag)
                            {
                                if (brokerTmp.deletedFlag != this._sBroker.deletedFlag)
                                {
                                    conflict = true;
                                }

                                brokerTmp.deletedFlag = this._sBroker.deletedFlag;
                            }

                            if (this._sBrokerOrig.exportToEZweights != this._sBroker.exportToEZweights)
                            {
                                if (brokerTmp.exportToEZweights != this._sBroker.exportToEZweights)
                                {
                                    conflict = true;
                                }

                                brokerTmp.exportToEZweights = this._sBroker.exportToEZweights;
                            }

                            // Conflicts block the save only under IfNoConflicts. Any other mode
                            // that reached this point saves the merged record anyway.
                            if (conflict && updateRec == UpdateRec.IfNoConflicts)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), BrokerID, Name), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }

                            // The merged stored copy, which carries the local edits, the other
                            // changes to untouched fields and the stored stamp, becomes the live
                            // record.
                            _sBroker = brokerTmp;
                        }
                        else
                        {
                            // IfNoChanges refuses once anyone else has saved, even if none of the
                            // edited fields overlap.
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("The record may have been changed since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), BrokerID, Name), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    
                    // The new stamp must differ from the stored one, so another wrapper whose
                    // baseline holds the old stamp will notice this save. Example: stored stamp
                    // 5000 with dt.Ticks 5000 gives 5001; stored 4000 with dt.Ticks 5000 gives
                    // 5000.
                    if (_sBroker.dateTime == dt.Ticks)
                    {
                        _sBroker.dateTime = _sBroker.dateTime + 1;
                    }
                    else
                    {
                        _sBroker.dateTime = dt.Ticks;
                    }

                    ezRC = _ezDB.PutBroker(ref _sBroker);

                    // A failed save leaves the dirty flag set and the baseline unchanged, so a
                    // later call compares against the old baseline again.
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The new baseline for later conflict checks is the saved record, with its
                    // stamp set to the stamp just saved.
                    _sBrokerOrig = (sBroker)_sBroker.Clone();
                    _sBrokerOrig.dateTime = _sBroker.dateTime;

                    // Cleared last, so any failure above leaves the record marked for a later
                    // save.
                    _updateSBroker = false;
                }
            }

            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, Broker name: {1} BrokerID: {2}", dt.ToString("G"), _sBrokerOrig.name, BrokerID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Saves with the date set through the dateTime property if one was set, otherwise with the
        /// current time. The chosen date is forgotten only after a successful save.
        /// </summary>
        [EZMethodInfo("Saving changed broker information to the database")]
        public EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                if (_dateTimeChanged)
                {
                    ezRC = UpdateDb(_dateTime, updateRec);
                }
                else
                {
                    // Without a set date, both the read of the stored copy and the new stamp use
                    // the current time.
                    ezRC = UpdateDb(DateTime.Now, updateRec);
                }
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                _dateTimeChanged = false;

            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Broker name: {0} BrokerID: {1}", _sBrokerOrig.name, _sBrokerOrig.brokerID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Returns a newly created BrokerData object. Creating a new BrokerData object also results in a new
        /// sBroker being saved to the database.
        /// </summary>
        [EZMethodInfo("Adding a new broker")]
        public static EZRC AddBroker(EzDB ezDB, DateTime dt, string name, out BrokerData brokerData)
        {
            brokerData = null;
            EZRC ezRC = EZRC.Successful;
            try
            {
                // Loading every broker first fills the cache for dt and gives the count used to
                // place the new broker in display order.
                ArrayList brokerDatas = new ArrayList();
                ezRC = GetAllBrokerDatas(ezDB, dt, ref brokerDatas);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }


                DispOrderCollection brokerDatasTemp = new DispOrderCollection(ezDB, brokerDatas);
                int dispOrder = 0;
                // The display order is requested for position brokerDatas.Count, the number of
                // brokers just loaded, so it depends on how many brokers exist for dt.
                ezRC = brokerDatasTemp.GetDispOrder(brokerDatas.Count, out dispOrder);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                int brokerID = 0;
                // The ID comes from the database, not from the loaded list.
                ezRC = ezDB.GetNextAvailableBrokerID(out brokerID);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                sBroker broker = new sBroker();
                broker.brokerID = brokerID;
                broker.dispOrder = dispOrder;
                // The record is stamped with dt and saved before the wrapper exists, so the
                // wrapper's baseline starts from the saved record and a first UpdateDb finds no
                // concurrent change.
                broker.dateTime = dt.Ticks;
                broker.name = name;
                // The export setting comes from the EzDB settings; name is the only field the
                // caller supplies.
                broker.exportToEZweights = ezDB.Settings.defaultExportBrokerInfoToEZweights;

                ezRC = ezDB.PutBroker(ref broker);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // Wrapping goes through the cache, so the new broker is shared like any other for
                // dt. If the save succeeds but wrapping fails, the record stays saved and
                // RequestNotSuccessful is returned.
                ezRC = BrokerData.Constructor(ezDB, dt, broker, out brokerData);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

            }
            catch (Exception ex)
            {
                brokerData = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, Broker name: {1}", dt, name), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Refuses when any bulk-tank import setting uses this broker's ID. Otherwise, for
        /// Operation.Delete it marks the record deleted, saves it stamped with dt and drops it from
        /// the cache; for any other operation nothing is written. In both cases relatedDeletesMsg
        /// names the broker record as what is, or would be, deleted.
        /// </summary>
        [EZMethodInfo("Deleting a broker")]
        public EZRC DeleteBroker(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        {
            EZRC ezRC = EZRC.Successful;
            okToDelete = true;
            relatedDeletesMsg = "";

            try
            {
                //check for import id's being used in this broker
                List<sBulkTankImport> bulkTankImports;
                ezRC = ezDB.GetBulkTankImportSettings(-1, out bulkTankImports);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), "Unable to check for related records", EZErrorLevel.cCritical);
                    // A failed lookup passes back GetBulkTankImportSettings' own code instead of
                    // RequestNotSuccessful.
                    return ezRC;
                }
                // Every returned import setting is checked, and the first one that matches this
                // broker's ID stops the delete.
                foreach (sBulkTankImport imp in bulkTankImports)
                {
                    if (imp.brokerID == this._sBroker.brokerID)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, "This broker is being used in the bulk tank import and cannot be deleted.", EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }

                relatedDeletesMsg = " Records to be deleted:\n";
                if (operation == Operation.Delete)
                {
                    // This is a soft delete: the record is written back with deletedFlag set to 1
                    // instead of being removed. The write goes straight to the live record through
                    // PutBroker and does not pass through UpdateDb's stamp comparison.
                    this._sBroker.deletedFlag = 1;
                    this._sBroker.dateTime = dt.Ticks;

                    ezRC = ezDB.PutBroker(ref this._sBroker);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // With the entry removed, the next Constructor call for this ID builds a new
                    // wrapper instead of returning this one.
                    BrokerData._allBrokerDatasHT.Remove(this.BrokerID);
                }
                relatedDeletesMsg += "Broker record for brokerID:" + string.Format("{0}", this.BrokerID) + "\n";
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Broker name: {0} BrokerID: {1}", _sBrokerOrig.name, _sBrokerOrig.brokerID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezRC;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the shared cache itself, so any change a caller makes to it skips the day check
        /// in Constructor.
        /// </summary>
        public static Hashtable AllBrokerDatasHT
        {
            get
            {
                return _allBrokerDatasHT;
            }
        }

        /// <summary>
        /// Setting this chooses the date that UpdateDb(updateRec) will use for its read and stamp.
        /// Until then, reading it returns the date given at construction.
        /// </summary>
        public DateTime dateTime
        {
            get
            {
                return _dateTime;
            }
            set
            {
                _dateTime = value;
                _dateTimeChanged = true;
            }
        }

        public EzDB ezDB
        {
            get
            {
                return _ezDB;
            }
        }


        /// <summary>
        /// Returns the live record itself. Changes made through it do not set the dirty flag, so
        /// UpdateDb does not save them by themselves.
        /// </summary>
        public sBroker SBroker
        {
            get
            {
                return _sBroker;
            }
        }

        /// <summary>
        /// Setting the ID edits the live record without marking it dirty, and the cache entry stays
        /// under the old ID.
        /// </summary>
        public int BrokerID
        {
            get
            {
                return SBroker.brokerID;
            }
            set
            {
                SBroker.brokerID = value;
            }
        }

        /// <summary>
        /// Each field setter from here on writes into the live record and sets the dirty flag,
        /// which is what makes UpdateDb save.
        /// </summary>
        public string Name
        {
            get
            {
                return SBroker.name;
            }

            set
            {
                SBroker.name = value;
                _updateSBroker = true;
            }
        }

        public string Name2
        {
            get
            {
                return SBroker.name2;
            }

            set
            {
                SBroker.name2 = value;
                _updateSBroker = true;
            }
        }

        /// <summary>
        /// Display order is saved, and merged in UpdateDb, like the other record fields, unlike
        /// DispOrderTmp.
        /// </summary>
        public int DispOrder
        {
            get
            {
                return _sBroker.dispOrder;
            }
            set
            {
                _sBroker.dispOrder = value;
                _updateSBroker = true;
            }
        }

        /// <summary>
        /// Working value that is never written to the record or marked for saving.
        /// </summary>
        public int DispOrderTmp
        {
            get
            {
                return _dispOrderTmp;
            }

            set
            {
                _dispOrderTmp = value;
            }
        }

        public string Address
        {
            get
            {
                return _sBroker.address;
            }

            set
            {
                SBroker.address = value;
                _updateSBroker = true;
            }
        }

        public string City
        {
            get
            {
                return _sBroker.city;
            }

            set
            {
                SBroker.city = value;
                _updateSBroker = true;
            }
        }

        public string State
        {
            get
            {
                return _sBroker.state;
            }

            set
            {
                SBroker.state = value;
                _updateSBroker = true;
            }
        }

        public string Zip
        {
            get
            {
                return _sBroker.zip;
            }

            set
            {
                SBroker.zip = value;
                _updateSBroker = true;
            }
        }

        public string Contact1Name
        {
            get
            {
                return _sBroker.contact1Name;
            }

            set
            {
                SBroker.contact1Name = value;
                _updateSBroker = true;
            }
        }


        public string Contact1Phone1
        {
            get
            {
                return _sBroker.contact1Phone1;
            }

            set
            {
                SBroker.contact1Phone1 = value;
                _updateSBroker = true;
            }
        }

        public string Contact1Phone2
        {
            get
            {
                return _sBroker.contact1Phone2;
            }

            set
            {
                SBroker.contact1Phone2 = value;
                _updateSBroker = true;
            }
        }


        public string Contact1Fax
        {
            get
            {
                return _sBroker.contact1Fax;
            }

            set
            {
                SBroker.contact1Fax = value;
                _updateSBroker = true;
            }
        }


        public string Contact1Email
        {
            get
            {
                return _sBroker.contact1Email;
            }

            set
            {
                SBroker.contact1Email = value;
                _updateSBroker = true;
            }
        }




        public string Contact2Name
        {
            get
            {
                return _sBroker.contact2Name;
            }

            set
            {
                SBroker.contact2Name = value;
                _updateSBroker = true;
            }
        }


        public string Contact2Phone1
        {
            get
            {
                return _sBroker.contact2Phone1;
            }

            set
            {
                SBroker.contact2Phone1 = value;
                _updateSBroker = true;
            }
        }

        public string Contact2Phone2
        {
            get
            {
                return _sBroker.contact2Phone2;
            }

            set
            {
                SBroker.contact2Phone2 = value;
                _updateSBroker = true;
            }
        }


        public string Contact2Fax
        {
            get
            {
                return _sBroker.contact2Fax;
            }

            set
            {
                SBroker.contact2Fax = value;
                _updateSBroker = true;
            }
        }


        public string Contact2Email
        {
            get
            {
                return _sBroker.contact2Email;
            }

            set
            {
                SBroker.contact2Email = value;
                _updateSBroker = true;
            }
        }


        /// <summary>
        /// The record holds a byte, so the setter narrows the enum with a cast and the getter
        /// widens it back.
        /// </summary>
        public EZfeedExportType ExportToEZweights
        {
            get
            {
                return (EZfeedExportType)_sBroker.exportToEZweights;
            }

            set
            {
                SBroker.exportToEZweights = (byte)value;
                _updateSBroker = true;
            }
        }


        /// <summary>
        /// Read-only view of the delete flag, which DeleteBroker sets to 1.
        /// </summary>
        public byte DeleteFlagSBroker
        {
            get
            {
                return SBroker.deletedFlag;
            }
        }



        #endregion

    }
}
