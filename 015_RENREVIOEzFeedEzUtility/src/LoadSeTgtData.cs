/*
 * Wraps one stored sLoadSeTgt record, a scale effect for one load and mixer, as a
 * GenericScaleEffect, tracks edits to it and writes them back with a check for changes made
 * elsewhere. Instances come from two static Constructor overloads that share a day-scoped cache
 * keyed by loadID, then mixerID, then scale effect ID. One overload takes a record already in
 * hand, and the other reads it through ezDB.GetLoadSeTgt. Property setters edit a working copy of
 * the record and mark it dirty. UpdateDb compares a snapshot taken at load or at the last save
 * with the currently stored record, then merges, writes or rejects according to UpdateRec.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    #region LoadSeTgtData Class

    public class LoadSeTgtData : GenericScaleEffect
    {
        #region Class Members

        private DateTime _dateTime;
        bool _dateTimeChanged = false;
        /// <summary>
        /// Raised by the setters that edit record fields; UpdateDb(DateTime, UpdateRec) writes
        /// nothing while it is false.
        /// </summary>
        bool _updateSLoadSeTgt;
        /// <summary>
        /// Copy of the record as last read or saved. Its dateTime is the stamp compared with the
        /// database to spot saves made by someone else, and its field values show which fields this
        /// object has edited.
        /// </summary>
        sLoadSeTgt _sLoadSeTgtOrig;
        /// <summary>
        /// Cache shared by all instances: loadID maps to a Hashtable of mixerID, which maps to a
        /// Hashtable of scale effect ID (an int), which maps to the LoadSeTgtData. A call naming
        /// another calendar day empties it.
        /// </summary>
        private static Hashtable _allLoadSeTgtDatasHT = new Hashtable();
        private static DateTime _hashDateTime = DateTime.Now;
        private EzDB _ezDB;
        /// <summary>
        /// Working record that the properties read and edit; UpdateDb replaces it with the merged
        /// stored copy when it finds a newer save.
        /// </summary>
        sLoadSeTgt _sLoadSeTgt;

        #endregion

        #region Class Constructors

        /// <summary>
        /// Returns the cached object for a record the caller already holds, or wraps and caches
        /// that record. On a hit the cached object comes back unchanged and the passed record is
        /// not used.
        /// </summary>
        [EZMethodInfo("Building/retrieving load scale effect information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, 
                                                    sLoadSeTgt loadSeTgt,
                                                    out LoadSeTgtData lSeTD)
        {
            EZRC ezrc = EZRC.Successful;
            lSeTD = null;

            try
            {
                #region validate input arguments

                // A different calendar day empties the whole cache before the lookup, as in the
                // other overload.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    _allLoadSeTgtDatasHT.Clear();
                }

                if (!_allLoadSeTgtDatasHT.ContainsKey(loadSeTgt.loadID))
                    _allLoadSeTgtDatasHT.Add(loadSeTgt.loadID, new Hashtable());

                Hashtable loadHT = (Hashtable)_allLoadSeTgtDatasHT[loadSeTgt.loadID];

                if (!loadHT.ContainsKey(loadSeTgt.mixerID))
                    loadHT.Add(loadSeTgt.mixerID, new Hashtable());

                Hashtable mixerHT = (Hashtable)loadHT[loadSeTgt.mixerID];

                #endregion

                // The innermost key is the record's scaleEffectID.
                if (mixerHT.ContainsKey(loadSeTgt.scaleEffectID))
                {
                    lSeTD = (LoadSeTgtData)mixerHT[loadSeTgt.scaleEffectID];
                }
                else
                {
                    LoadSeTgtData loadSeTgtData = new LoadSeTgtData(ezDB,
                                                                    dt,
                                                                    loadSeTgt);

                    mixerHT.Add(loadSeTgt.scaleEffectID, loadSeTgtData);
                    lSeTD = loadSeTgtData;
                }
            }
            catch(Exception exc)
            {
                lSeTD = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Uses the same cache keyed by (int)type, so both overloads find the same entry, since
        /// scaleEffectID is the numeric ScaleEffects value (see ScaleEffect). On a miss the record
        /// is read from the database for dt and is cached only after a successful read.
        /// </summary>
        [EZMethodInfo("Building/retrieving load scale effect information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, 
                                        int loadID, int mixerID, ScaleEffects type, 
                                        out LoadSeTgtData lSeTD)
        {
            EZRC ezrc = EZRC.Successful;
            lSeTD = null;

            try
            {
                #region validate input arguments

                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    _allLoadSeTgtDatasHT.Clear();
                }

                if ( ! _allLoadSeTgtDatasHT.ContainsKey(loadID))
                    _allLoadSeTgtDatasHT.Add( loadID, new Hashtable());

                Hashtable loadHT = (Hashtable)_allLoadSeTgtDatasHT[loadID];

                if ( ! loadHT.ContainsKey(mixerID))
                    loadHT.Add(mixerID, new Hashtable());

                Hashtable mixerHT = (Hashtable)loadHT[mixerID];

                #endregion

                if (mixerHT.ContainsKey((int)type))
                {
                    lSeTD = (LoadSeTgtData)mixerHT[(int)type];
                }
                else
                {
                    // Empty record passed by ref for GetLoadSeTgt to fill.
                    sLoadSeTgt loadSeTgt = new sLoadSeTgt();

                    ezrc = ezDB.GetLoadSeTgt(dt, loadID, mixerID, type, ref loadSeTgt);

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    LoadSeTgtData loadSeTgtData = new LoadSeTgtData(ezDB, dt, loadSeTgt);

                    mixerHT.Add((int)type, loadSeTgtData);

                    lSeTD = loadSeTgtData;
                }
            }
            catch (Exception exc)
            {
                lSeTD = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Keeps a clone of the record as the original for later change checks, and starts with no
        /// pending edits.
        /// </summary>
        public LoadSeTgtData(EzDB ezDB, DateTime dt, sLoadSeTgt loadSeTgt)
        {
            _ezDB = ezDB;
            _sLoadSeTgt = loadSeTgt;
            _dateTime = dt;
            _sLoadSeTgtOrig = (sLoadSeTgt)loadSeTgt.Clone();
            _updateSLoadSeTgt = false;
        }

        #endregion
        #region Class Destructor
        #endregion

        #region Properties

        public static Hashtable AllLoadSeTgtDatasHT { get { return _allLoadSeTgtDatasHT; } }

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

        public sLoadSeTgt SLoadSeTgt { get { return _sLoadSeTgt; } }

        public override SeDerivedClassType DerivedClassType { get { return SeDerivedClassType.LoadSe; } }

        /// <summary>
        /// Each record-editing setter below writes into the working record and raises
        /// _updateSLoadSeTgt so that the next UpdateDb saves it.
        /// </summary>
        public override byte OnOff
        {
            get { return _sLoadSeTgt.onOff; }
            set
            {
                _sLoadSeTgt.onOff = value;
                _updateSLoadSeTgt = true;
            }
        }

        public override int Length
        {
            get { return _sLoadSeTgt.length; }
            set
            {
                _sLoadSeTgt.length = value;
                _updateSLoadSeTgt = true;
            }
        }

        public override byte LenType
        {
            get { return _sLoadSeTgt.LenType; }
            set
            {
                _sLoadSeTgt.LenType = value;
                _updateSLoadSeTgt = true;
            }
        }

        public override byte AutoAdvance
        {
            get { return _sLoadSeTgt.autoAdvance; }
            set
            {
                _sLoadSeTgt.autoAdvance = value;
                _updateSLoadSeTgt = true;
            }
        }

        public override byte Overridable
        {
            get { return _sLoadSeTgt.overridable; }
            set
            {
                _sLoadSeTgt.overridable = value;
                _updateSLoadSeTgt = true;
            }
        }

        /// <summary>
        /// Kept in the record's Extra1 field.
        /// </summary>
        public override byte IncludeWithNextIngr
        {
            get { return _sLoadSeTgt.Extra1; }

            set
            {
                _sLoadSeTgt.Extra1 = value;
                _updateSLoadSeTgt = true;

            }
        }

        public int LoadID { get { return SLoadSeTgt.loadID; } }

        public override int MixerID { get { return SLoadSeTgt.mixerID; } }

        public int ScaleEffectID { get { return SLoadSeTgt.scaleEffectID; } }

        public override byte DeletedFlag
        {
            get { return _sLoadSeTgt.deletedFlag; }
        }

        /// <summary>
        /// The scale effect ID is cast straight to ScaleEffects, which is why (int)type works as
        /// the cache key.
        /// </summary>
        public override ScaleEffects ScaleEffect { get { return (ScaleEffects)SLoadSeTgt.scaleEffectID; } }

        /// <summary>
        /// Load scale effects carry no external-system settings: reads give 0 and writes are
        /// discarded.
        /// </summary>
        public override byte ExternalSystemStartType { get { return 0; } set { } }

        public override int ExternalSystemId { get { return 0; } set { } }

        #endregion

        #region Class Methods

        /// <summary>
        /// Empties the cache and resets the cache day to the DateTime default, so the next
        /// Constructor call rebinds the cache to its own date.
        /// </summary>
        [EZMethodInfo("Clearing all target load scale effect information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                _allLoadSeTgtDatasHT.Clear();
                _hashDateTime = new DateTime();
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Rereads the record into _sLoadSeTgt by ref and then retakes the snapshot from it;
        /// _updateSLoadSeTgt is left as it was. A failed read is reported as the record having been
        /// deleted.
        /// </summary>
        [EZMethodInfo("Refreshing target load scale effect information")]
        public override EZRC Refresh()
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // new DateTime(ticks) turns the snapshot's stored tick count back into the date
                // used for the read.
                ezrc = _ezDB.GetLoadSeTgt(new DateTime(_sLoadSeTgtOrig.dateTime), ref _sLoadSeTgt);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                                    String.Format("The record has been deleted since it was last retrieved.  " +
                                                    "LoadID: {0}" +
                                                    ", ScaleEffect type: {1}" +
                                                    ", MixerID: {2}", 
                                                     _sLoadSeTgtOrig.loadID, 
                                                    ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                                     _sLoadSeTgtOrig.mixerID), 
                                    EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                _sLoadSeTgtOrig = (sLoadSeTgt)_sLoadSeTgt.Clone();
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("LoadID: {0}" +
                                              ", ScaleEffect type: {1}" +
                                              ", MixerID: {2}",
                                              _sLoadSeTgtOrig.loadID,
                                              ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                              _sLoadSeTgtOrig.mixerID),
                                              exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        [EZMethodInfo("Saving changed target load scale effect information to the database")]
        public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // An object with no edits returns Successful without touching the database.
                if (_updateSLoadSeTgt)
                {
                    // Reads the currently stored copy by its key fields into a fresh record, which
                    // becomes the base of the write if it was saved elsewhere in the meantime.
                    sLoadSeTgt s;

                    s = new sLoadSeTgt();

                    s.loadID = _sLoadSeTgt.loadID;
                    s.scaleEffectID = _sLoadSeTgt.scaleEffectID;
                    s.mixerID = _sLoadSeTgt.mixerID;

                    ezrc = _ezDB.GetLoadSeTgt(dt, ref s);

                    // A failed read is taken to mean the record no longer exists.
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                        String.Format("The record has been deleted since it was last retrieved.  " +
                                                      "LoadID: {0}" +
                                                      ", ScaleEffect type: {1}" +
                                                      ", MixerID: {2}",
                                                       _sLoadSeTgtOrig.loadID,
                                                      ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                                       _sLoadSeTgtOrig.mixerID),
                                        EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // A stamp that differs from the snapshot's means the stored record was saved
                    // after this object read it.
                    if (_sLoadSeTgtOrig.dateTime != s.dateTime)
                    {
                        // NotAllowed rejects any such save outright, before any field is compared.
                        if (updateRec == UpdateRec.NotAllowed)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                            Environment.StackTrace,
                                            String.Format("The record has been changed since it was last retrieved.  " +
                                                          "LoadID: {0}" +
                                                          ", ScaleEffect type: {1}" +
                                                          ", MixerID: {2}",
                                                           _sLoadSeTgtOrig.loadID,
                                                          ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                                           _sLoadSeTgtOrig.mixerID),
                                            EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        #region set any changed fields in the record to be stored to the database

                        // Merge: only fields this object edited (working differs from snapshot)
                        // are copied onto the stored copy, so other fields keep the other writer's
                        // values. valueChanged rises when writing an edited field would alter the
                        // stored value, e.g. snapshot length 10, ours 15: stored 10 or 12 raises
                        // it, stored 15 does not.
                        bool valueChanged = false;

                        if (_sLoadSeTgtOrig.userID != _sLoadSeTgt.userID)
                        {
                            if (s.userID != _sLoadSeTgt.userID)
                                valueChanged = true;

                            s.userID = _sLoadSeTgt.userID;
                        }

                        if (_sLoadSeTgtOrig.length != _sLoadSeTgt.length)
                        {
                            if (s.length != _sLoadSeTgt.length)
                                valueChanged = true;

                            s.length = _sLoadSeTgt.length;
                        }

                        if (_sLoadSeTgtOrig.Extra4 != _sLoadSeTgt.Extra4)
                        {
                            if (s.Extra4 != _sLoadSeTgt.Extra4)
                                valueChanged = true;

                            s.Extra4 = _sLoadSeTgt.Extra4;
                        }

                        if (_sLoadSeTgtOrig.Extra5 != _sLoadSeTgt.Extra5)
                        {
                            if (s.Extra5 != _sLoadSeTgt.Extra5)
                                valueChanged = true;

                            s.Extra5 = _sLoadSeTgt.Extra5;
                        }

                        if (_sLoadSeTgtOrig.version != _sLoadSeTgt.version)
                        {
                            if (s.version != _sLoadSeTgt.version)
                                valueChanged = true;

                            s.version = _sLoadSeTgt.version;
                        }

                        if (_sLoadSeTgtOrig.devicID != _sLoadSeTgt.devicID)
                        {
                            if (s.devicID != _sLoadSeTgt.devicID)
                                valueChanged = true;

                            s.devicID = _sLoadSeTgt.devicID;
                        }

                        if (_sLoadSeTgtOrig.onOff != _sLoadSeTgt.onOff)
                        {
                            if (s.onOff != _sLoadSeTgt.onOff)
                                valueChanged = true;

                            s.onOff = _sLoadSeTgt.onOff;
                        }

                        if (_sLoadSeTgtOrig.autoAdvance != _sLoadSeTgt.autoAdvance)
                        {
                            if (s.autoAdvance != _sLoadSeTgt.autoAdvance)
                                valueChanged = true;

                            s.autoAdvance = _sLoadSeTgt.autoAdvance;
                        }

                        if (_sLoadSeTgtOrig.overridable != _sLoadSeTgt.overridable)
                        {
                            if (s.overridable != _sLoadSeTgt.overridable)
                                valueChanged = true;

                            s.overridable = _sLoadSeTgt.overridable;
                        }

                        if (_sLoadSeTgtOrig.LenType != _sLoadSeTgt.LenType)
                        {
                            if (s.LenType != _sLoadSeTgt.LenType)
                                valueChanged = true;

                            s.LenType = _sLoadSeTgt.LenType;
                        }

                        if (_sLoadSeTgtOrig.Extra1 != _sLoadSeTgt.Extra1)
                        {
                            if (s.Extra1 != _sLoadSeTgt.Extra1)
                                valueChanged = true;

                            s.Extra1 = _sLoadSeTgt.Extra1;
                        }

                        if (_sLoadSeTgtOrig.Extra2 != _sLoadSeTgt.Extra2)
                        {
                            if (s.Extra2 != _sLoadSeTgt.Extra2)
                                valueChanged = true;

                            s.Extra2 = _sLoadSeTgt.Extra2;
                        }

                        if (_sLoadSeTgtOrig.deletedFlag != _sLoadSeTgt.deletedFlag)
                        {
                            if (s.deletedFlag != _sLoadSeTgt.deletedFlag)
                                valueChanged = true;

                            s.deletedFlag = _sLoadSeTgt.deletedFlag;
                        }

                        // IfNoConflicts stops when any edited field would change the stored copy;
                        // other UpdateRec values go on and write the merged record.
                        if (valueChanged && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                            Environment.StackTrace,
                                            String.Format("The record has been changed since it was last retrieved.  " +
                                                          "LoadID: {0}" +
                                                          ", ScaleEffect type: {1}" +
                                                          ", MixerID: {2}",
                                                           _sLoadSeTgtOrig.loadID,
                                                          ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                                           _sLoadSeTgtOrig.mixerID),
                                            EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }

                        #endregion

                        // The merged stored copy becomes the working record, carrying the other
                        // writer's fields plus this object's edits.
                        _sLoadSeTgt = s;
                    }

                    // The record is stamped with the save time, which becomes the snapshot stamp
                    // for the next change check.
                    _sLoadSeTgt.dateTime = dt.Ticks;

                    ezrc = _ezDB.PutLoadSeTgt(ref _sLoadSeTgt);

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // The snapshot is retaken only after a successful write; on failure the flag
                    // and the old snapshot remain, so a later UpdateDb compares against the same
                    // base again.
                    _sLoadSeTgtOrig = (sLoadSeTgt)_sLoadSeTgt.Clone();
                    // The stamp is set explicitly so the snapshot carries dt's ticks, whatever the
                    // write did to the working record's stamp.
                    _sLoadSeTgtOrig.dateTime = dt.Ticks;

                    _updateSLoadSeTgt = false;
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}" +
                                              ", LoadID: {1}" +
                                              ", ScaleEffect type: {2}" +
                                              ", MixerID: {3}",
                                              dt.ToString("G"),
                                              _sLoadSeTgtOrig.loadID,
                                              ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                              _sLoadSeTgtOrig.mixerID),
                                              exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Picks the save time: the date set through dateTime if any, else DateTime.Now. The flag
        /// is cleared only after a successful save.
        /// </summary>
        [EZMethodInfo("Saving changed target load scale effect information to the database")]
        public override EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_dateTimeChanged)
                    ezrc = UpdateDb(_dateTime, updateRec);
                else
                    ezrc = UpdateDb(DateTime.Now, updateRec);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                _dateTimeChanged = false;
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    String.Format("LoadID: {0}" +
                                  ", ScaleEffect type: {1}" +
                                  ", MixerID: {2}",
                                  _sLoadSeTgtOrig.loadID,
                                  ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                  _sLoadSeTgtOrig.mixerID),
                                  exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// The effect is added through the load: the LoadTgtData for loadID and the day is built or
        /// fetched, then asked to add the effect for the mixer. The resulting GenericScaleEffect is
        /// not passed back to the caller.
        /// </summary>
        [EZMethodInfo("Adding a load scale effect to a target load")]
        public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, int loadID, int mixerID, ScaleEffects seType)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                LoadTgtData ltd;

                ezrc = LoadTgtData.Constructor(ezDB, dt, loadID, out ltd);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                GenericScaleEffect gse;

                ezrc = ltd.AddScaleEffect(dt, mixerID, seType, out gse);

                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                                    String.Format("Date: {0}" +
                                                  ", LoadID: {1}" +
                                                  ", ScaleEffect type: {2}" +
                                                  ", MixerID: {3}", 
                                                  dt.ToString("G"), 
                                                  loadID, 
                                                  seType.ToString(), 
                                                  mixerID), 
                                exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }

        /// <summary>
        /// Only Operation.Delete changes anything: the record is flagged, stamped with dt and
        /// written, and only after a successful write is it dropped from the cache. okToDelete is
        /// set true and left so, and relatedDeletesMsg lists this record for any operation.
        /// </summary>
        [EZMethodInfo("Deleting a target load")]
        public override EZRC DeleteScaleEffect(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        {
            EZRC ezrc = EZRC.Successful;
            okToDelete = true;
            relatedDeletesMsg = "";

            try
            {
                relatedDeletesMsg = " Records to be deleted:\n";

                if (operation == Operation.Delete)
                {
                    // The record is kept with deletedFlag set to 1, not removed from the store.
                    _sLoadSeTgt.deletedFlag = 1;

                    _sLoadSeTgt.dateTime = dt.Ticks;

                    ezrc = ezDB.PutLoadSeTgt(ref _sLoadSeTgt);

                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    Hashtable loadSst = null;
                    Hashtable ldgSst = null;

                    // Each cache level is checked before the cast, because the entry may be gone
                    // if the cache was cleared or moved to another day.
                    if (AllLoadSeTgtDatasHT.ContainsKey(LoadID))
                    {
                        loadSst = (Hashtable)AllLoadSeTgtDatasHT[LoadID];

                        if (loadSst.ContainsKey(MixerID))
                        {
                            ldgSst = (Hashtable)loadSst[MixerID];

                            if (ldgSst.ContainsKey(ScaleEffectID))
                                ldgSst.Remove(ScaleEffectID);
                        }
                    }
                }

                relatedDeletesMsg += String.Format("LoadSeTgt record for loadID:{0}\n", LoadID);
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                String.Format("Date: {0}" +
                                              ", LoadID: {1}" +
                                              ", ScaleEffect type: {2}" +
                                              ", MixerID: {3}",
                                              dt.ToString("G"),
                                              _sLoadSeTgtOrig.loadID,
                                              ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString(),
                                              _sLoadSeTgtOrig.mixerID),
                                              exc, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return ezrc;
        }
        #endregion
    }
    #endregion
}
