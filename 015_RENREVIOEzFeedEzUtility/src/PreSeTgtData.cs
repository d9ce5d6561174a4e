using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

using RENREVIO.Common;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Class containing data for premix scale effects. This class is used
    /// to retrieve and save data 
    /// in the database. The standard way of using this class is to first 
    /// call methods to retrieve the information and then call methods to get and/or set 
    /// fields in this class. If the information is changed, methods must be called to save 
    /// the information. 
    /// 
    /// An object of this class is typically retrieved using the methods defined in the
    /// GenericScaleEffect class.
    /// </summary>
    public class PreSeTgtData :GenericScaleEffect
    {
        private static Hashtable _allPreSeTgtDatasHT = new Hashtable();
        private static DateTime  _hashDateTime = DateTime.Now;

        private DateTime              _dateTime;
        private bool                  _dateTimeChanged;
        private sLoadSeTgt      _sLoadSeTgtOrig;
        private bool                  _updateSLoadSeTgt;
        private EzDB                  _ezDB;
        private sLoadSeTgt      _sLoadSeTgt;

        /// <summary>
        /// Gets a Hashtable of all premix scale effect data that has been retrieved.
        /// The Hashtable is keyed by:
        ///     1) rtnID*-1 (Hashtable)
        ///     2) mixerID  (Hashtable)
        ///     3) seType   (PreSeTgtData object)
        /// </summary>
        public static Hashtable  AllPreSeTgtDatasHT { get { return _allPreSeTgtDatasHT; }}

        /// <summary>
        /// Gets or sets the dateTime for an object. When dateTime
        /// is set, the next time the UpdateDb method is called, the record will be  
        /// updated. 
        /// </summary>
        public DateTime               dateTime { get {return _dateTime;} set {_dateTime = value; _dateTimeChanged = true;}}

        /// <summary>
        /// Gets the EzDB object for an object.
        /// </summary>
        public EzDB                   ezDB { get {return _ezDB;} }

        /// <summary>
        /// Returns the working record, including unsaved edits.
        /// </summary>
        public            sLoadSeTgt SLoadSeTgt { get {return _sLoadSeTgt;}}

        // methods derived from abstract class GenericScaleEffect
        /// <summary>
        /// See DerivedClassType in GenericScaleEffect class.
        /// </summary>
        public override SeDerivedClassType DerivedClassType { get { return SeDerivedClassType.RtnSe;}}
        /// <summary>
        /// See OnOff in GenericScaleEffect class.
        /// </summary>
        public override byte    OnOff        {get {return _sLoadSeTgt.onOff;} set { _sLoadSeTgt.onOff = value; _updateSLoadSeTgt = true;}}
        /// <summary>
        /// See Length in GenericScaleEffect class.
        /// </summary>
        public override int     Length       {get {return _sLoadSeTgt.length;} set { _sLoadSeTgt.length = value; _updateSLoadSeTgt = true;}}
        /// <summary>
        /// See LenType in GenericScaleEffect class.
        /// </summary>
        public override byte    LenType      {get {return _sLoadSeTgt.LenType;} set { _sLoadSeTgt.LenType = value; _updateSLoadSeTgt = true;}}
        /// <summary>
        /// See AutoAdvance in GenericScaleEffect class.
        /// </summary>
        public override byte    AutoAdvance  {get {return _sLoadSeTgt.autoAdvance;} set { _sLoadSeTgt.autoAdvance = value; _updateSLoadSeTgt = true;}}
        /// <summary>
        /// See Overridable in GenericScaleEffect class.
        /// </summary>
        public override byte    Overridable  {get {return _sLoadSeTgt.overridable;} set { _sLoadSeTgt.overridable = value; _updateSLoadSeTgt = true;}}
        /// <summary>
        /// See IncludeWithNextIngr in GenericScaleEffect class.
        /// </summary>
        public override byte    IncludeWithNextIngr {get {return _sLoadSeTgt.Extra1;} set { _sLoadSeTgt.Extra1 = value; _updateSLoadSeTgt = true;}}
        /// <summary>
        /// Gets the loadID for an object. In this class, the loadID is the
        /// rtnID * -1.
        /// </summary>
        public            int     LoadID { get {return SLoadSeTgt.loadID;} }
        /// <summary>
        /// See MixerID in GenericScaleEffect class.
        /// </summary>
        public override int     MixerID {get {return SLoadSeTgt.mixerID;} }
        /// <summary>
        /// See ScaleEffectID in GenericScaleEffect class.
        /// </summary>
        public            int   ScaleEffectID { get { return SLoadSeTgt.scaleEffectID; } }
        /// <summary>
        /// See DeletedFlag in GenericScaleEffect class.
        /// </summary>
        public override byte    DeletedFlag  {get {return _sLoadSeTgt.deletedFlag;} }
        /// <summary>
        /// See ScaleEffect in GenericScaleEffect class.
        /// </summary>
        public override ScaleEffects ScaleEffect { get {return (ScaleEffects)SLoadSeTgt.scaleEffectID; }}
        /// <summary>
        /// See ExternalSystemStartType in GenericScaleEffect class.  
        /// NOTE: PreSeTgtData derived class does not have the property.
        /// </summary>
        public override byte    ExternalSystemStartType {get {return 0;} set {} }
        /// <summary>
        /// See ExternalSystemId in GenericScaleEffect class.
        /// NOTE: PreSeTgtData derived class does not have the property.
        /// </summary>
        public override int     ExternalSystemId {get {return 0;} set {}}
        /// <summary>
        /// Returns a new object of this type. If the object was successfully retrieved,
        /// pSeTD is set to the object and EZRC.Successful is returned.  Otherwise,
        /// pSeTD is set to null and an EZRC value (i.e. EZRC.Failed) 
        /// is returned.
        /// </summary>
        /// <param name="ezDB">EzDB object used to retrieve the data.</param>
        /// <param name="dt">The date and time of the data.</param>
        /// <param name="loadSeTgt">Data from the database. Must be sLoadSeTgt type.</param>
        /// <param name="pSeTD">The object that was created.</param>
        /// <returns>Return status. EZRC.Successful is returned after successfully creating
        /// the object, otherwise an EZRC value (i.e. EZRC.Failed) is returned and is the
        /// value of pSeTD is set to null.</returns>
        [EZMethodInfo("Building/retrieving premix scale effect information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, sLoadSeTgt loadSeTgt, out PreSeTgtData pSeTD)
        {
            EZRC retStat  = EZRC.Successful;
            pSeTD  = null;
            try
            {
                // The cache holds one day only. A dt on any other calendar day empties the whole
                // cache before lookup, so objects from the earlier day are no longer returned or
                // managed.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllPreSeTgtDatasHT.Clear();
                }
                // Three-level cache: loadID, then mixerID, then scaleEffectID. Missing inner
                // tables are created on the way down so the final lookup always has a table to
                // search.
                if (!AllPreSeTgtDatasHT.ContainsKey(loadSeTgt.loadID))
                    AllPreSeTgtDatasHT.Add(loadSeTgt.loadID, new Hashtable());
                Hashtable hashLoad = (Hashtable) AllPreSeTgtDatasHT[loadSeTgt.loadID];
                if (!hashLoad.ContainsKey(loadSeTgt.mixerID))
                    hashLoad.Add(loadSeTgt.mixerID, new Hashtable());
                Hashtable hashMixer = (Hashtable) hashLoad[loadSeTgt.mixerID];
                // An already cached object wins: the record passed in is ignored when the key
                // exists, so callers always share one object per key and its unsaved edits are
                // kept.
                if (hashMixer.ContainsKey(loadSeTgt.scaleEffectID))
                {
                    pSeTD = (PreSeTgtData)hashMixer[loadSeTgt.scaleEffectID];
                }
                else
                {
                    pSeTD = new PreSeTgtData(ezDB, dt, loadSeTgt);
                    hashMixer.Add(loadSeTgt.scaleEffectID, pSeTD);
                }
            }
            catch (Exception ex) 
            {
                pSeTD = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                                String.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}", 
                                              dt.ToString("G"), 
                                              loadSeTgt.loadID, 
                                              loadSeTgt.mixerID, 
                                              ((ScaleEffects)loadSeTgt.scaleEffectID).ToString()),
                                ex, 
                                EZErrorLevel.bException);
                // On any exception no object is returned and nothing new is assumed cached.
                return EZRC.Failed;
            }
            return retStat;
        } // Constructor - takes sLoadSeTgt record

        /// <summary>
        /// Returns a new object of this type. If the object was successfully retrieved,
        /// pSeTD is set to the object and EZRC.Successful is returned.  Otherwise,
        /// pSeTD is set to null and an EZRC value (i.e. EZRC.Failed) 
        /// is returned.
        /// </summary>
        /// <param name="ezDB">EzDB object used to retrieve the data.</param>
        /// <param name="dt">The date and time of the data.</param>
        /// <param name="rtnID">The rtnID of the data to be retrieved.</param>
        /// <param name="mixerID">The mixer of the data to be retrieved.</param>
        /// <param name="type">The type (ScaleEffect) of the data to be retrieved.</param>
        /// <param name="pSeTD">The object that was created.</param>
        /// <param name="bGetDeletedRecord">
        /// If true, and the record is deleted, and there is no active record for the criteria specified,
        /// then the deleted record will be retrieved. If true and the record is not deleted, the status
        /// will return as EZRC.NotFound.
        /// 
        /// If false, and the record is not deleted, the status will returned as EZRC.Successful; if the
        /// record is deleted, the status will return as EZRC.NotFound.
        /// </param>
        /// <returns>Return status. EZRC.Successful is returned after successfully creating 
        /// the object, otherwise an EZRC value (i.e. EZRC.Failed) is returned and is the
        /// value of pSeTD is set to null.</returns>
        [EZMethodInfo("Building/retrieving premix scale effect information")]
        public static EZRC Constructor(EzDB ezDB, 
                                       DateTime dt, 
                                       int rtnID, 
                                       int mixerID,
                                       ScaleEffects type,
                                       out PreSeTgtData pSeTD,
                                       bool bGetDeletedRecord)
        {
            EZRC retStat  = EZRC.Successful;
            pSeTD  = null;
            sLoadSeTgt loadSeTgt  = new sLoadSeTgt();
            try
            {
                // The cache and database key premix records by the negated rtnID; for example
                // rtnID 42 is stored under loadID -42.
                int loadID = rtnID * -1;
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllPreSeTgtDatasHT.Clear();
                }
                if (!AllPreSeTgtDatasHT.ContainsKey(loadID))
                    AllPreSeTgtDatasHT.Add(loadID, new Hashtable());
                Hashtable hashLoad = (Hashtable) AllPreSeTgtDatasHT[loadID];
                if (!hashLoad.ContainsKey(mixerID))
                    hashLoad.Add(mixerID, new Hashtable());
                Hashtable hashMixer = (Hashtable) hashLoad[mixerID];
                // The ScaleEffects value is cast to int so the key matches the scaleEffectID
                // integers used by the other overload and by DeleteScaleEffect.
                if (hashMixer.ContainsKey((int)type))
                {
                    pSeTD = (PreSeTgtData)hashMixer[(int)type];
                }
                else
                {
                    // Only on a cache miss is the database read; a failed read leaves nothing
                    // cached, so a later call tries the database again.
                    retStat = ezDB.GetLoadSeTgt(dt, loadID, mixerID, type, ref loadSeTgt, bGetDeletedRecord);
                    if (retStat != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        // A failed database read is reported as RequestNotSuccessful, and pSeTD
                        // stays null.
                        return EZRC.RequestNotSuccessful;
                    }
                    pSeTD = new PreSeTgtData(ezDB, dt, loadSeTgt);
                    hashMixer.Add((int)type, pSeTD);
                }
            }
            catch (Exception ex) 
            {
                pSeTD = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                                String.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}", 
                                              dt.ToString("G"), 
                                              rtnID, 
                                              mixerID, 
                                              type.ToString()),
                                ex, 
                                EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retStat;
        } // Constructor - takes date, rtnID, mixerID, and scaleEffect

		public PreSeTgtData(EzDB ezDB, DateTime dt, sLoadSeTgt loadSeTgt)
        {
            _ezDB              = ezDB;
            _sLoadSeTgt  = loadSeTgt;
            // A separate copy of the loaded record is kept as the original, so UpdateDb can tell
            // which fields this object changed and which stamp it last saw.
            _sLoadSeTgtOrig  = (sLoadSeTgt)loadSeTgt.Clone();
            _dateTime          = dt;
            // A new object starts with no pending changes, so UpdateDb writes nothing until a
            // setter is used.
            _updateSLoadSeTgt  = false;
        } // constructor

        /// <summary>
        /// Clears any previously retrieved and saved PreSeTgtData objects. If some PreSeTgtData objects are 
        /// still in use by client code, client code needs to be aware that these objects
        /// are no longer being managed and EZRC.DataNotCached is returned for any calls to 
        /// the Refresh and UpdateDb methods.
        /// </summary>
        /// <param name="ezDB">EzDB object.</param>
        /// <returns>Return status.</returns>
        [EZMethodInfo("Clearing all premix scale effect information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC retStat  = EZRC.Successful;
            try 
            {
                _allPreSeTgtDatasHT.Clear();
                // Resetting the cache date to tick zero makes the next Constructor call see a
                // different day and start from an empty cache with its own date.
                _hashDateTime = new DateTime(0);
            }
            catch (Exception ex) 
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retStat;
        } // ClearAll

        // Methods derived from abstract class GenericScaleEffect
        /// <summary>
        /// See Refresh in GenericScaleEffect class.
        /// </summary>
        /// <returns cref="EZRC">EZRC.Successful if the record is 
        /// still there. Otherwise, EZRC.RequestNotSuccessful is returned indicating 
        /// the original record was deleted.
        /// </returns>
        [EZMethodInfo("Refreshing premix scale effect information")]
        public override EZRC Refresh()
        {
            EZRC retStat  = EZRC.Successful;
            try
            {
                // The record is read again using the stamp of the original copy; on success the
                // local record, including any unsaved edits, is replaced by the database values.
                retStat = _ezDB.GetLoadSeTgt(new DateTime(_sLoadSeTgtOrig.dateTime), ref _sLoadSeTgt);
                if (retStat != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                        String.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                      "-",
                                      _sLoadSeTgtOrig.loadID, 
                                      _sLoadSeTgtOrig.mixerID, 
                                      ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                                      EZErrorLevel.cCritical);
                    // A failed read is reported as the record having been deleted since it was
                    // loaded; the local record is left as it was read.
                    return EZRC.RequestNotSuccessful;
                }
                // After a refresh the original copy matches the database again, so the earlier
                // edits no longer count as changes.
                _sLoadSeTgtOrig = (sLoadSeTgt)_sLoadSeTgt.Clone();
            }
            catch (Exception ex) 
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                 "-",
                                 _sLoadSeTgtOrig.loadID, 
                                 _sLoadSeTgtOrig.mixerID, 
                                 ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                                 ex,
                                 EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retStat;
        } // Refresh

        /// <summary>
        /// See UpdateDb(DateTime dt) in GenericScaleEffect class.
        /// </summary>
        /// <param name="dt">The date and time used to save the record.</param>
        /// <param name="updateRec">Tells the database how to save the record if the record has been changed by another client.</param>
        /// <returns>Return status.</returns>
        [EZMethodInfo("Saving changed premix scale effect information to the database")]
		public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC retStat = EZRC.Successful;
            try 
            {
                // Nothing is read or written unless a field setter ran since the last successful
                // save. Setting dateTime alone only changes the time used for the save; it does
                // not cause a write.
                if (_updateSLoadSeTgt)
                {
                    // Only the key fields are filled in; the current database record for that key
                    // is read into this copy.
                    sLoadSeTgt loadSeTgt  = new sLoadSeTgt();
                    loadSeTgt.loadID       = _sLoadSeTgt.loadID;
                    loadSeTgt.mixerID      = _sLoadSeTgt.mixerID;
                    loadSeTgt.scaleEffectID = _sLoadSeTgt.scaleEffectID; 
                    retStat = _ezDB.GetLoadSeTgt(dt, ref loadSeTgt);
                    if (retStat != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            String.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                          dt.ToString("G"),
                                          _sLoadSeTgtOrig.loadID, 
                                          _sLoadSeTgtOrig.mixerID, 
                                          ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                                          EZErrorLevel.cCritical);
                        // If the record can no longer be read, nothing is written and the pending
                        // changes stay flagged.
                        return EZRC.RequestNotSuccessful;
                    }
                    // The stored dateTime ticks act as the record's version stamp: if the database
                    // copy's stamp differs from the one remembered at load or last save, someone
                    // else has written the record since, and the save must either refuse or merge.
                    if (_sLoadSeTgtOrig.dateTime != loadSeTgt.dateTime) // original record was changed since last GetLoadSeTgt or PutLoadSeTgt
                    {
                        if (updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                String.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                              dt.ToString("G"),
                                              _sLoadSeTgtOrig.loadID, 
                                              _sLoadSeTgtOrig.mixerID, 
                                              ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                                              EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        // Merge step: only the fields this object changed against its original
                        // copy are laid over the fresh database record, so edits another user made
                        // to other fields are kept. changes is set when the other user also holds
                        // a different value in a field we changed, meaning both sides edited the
                        // same field.
                        bool changes = false;
                        if (_sLoadSeTgtOrig.userID != _sLoadSeTgt.userID)        {if (loadSeTgt.userID != _sLoadSeTgt.userID)           changes = true; loadSeTgt.userID = _sLoadSeTgt.userID;} 
                        if (_sLoadSeTgtOrig.length != _sLoadSeTgt.length)        {if (loadSeTgt.length != _sLoadSeTgt.length)           changes = true; loadSeTgt.length = _sLoadSeTgt.length;} 
                        if (_sLoadSeTgtOrig.Extra4 != _sLoadSeTgt.Extra4) {if (loadSeTgt.Extra4 != _sLoadSeTgt.Extra4)           changes = true; loadSeTgt.Extra4 = _sLoadSeTgt.Extra4;} 
                        if (_sLoadSeTgtOrig.Extra5 != _sLoadSeTgt.Extra5) {if (loadSeTgt.Extra5 != _sLoadSeTgt.Extra5)           changes = true; loadSeTgt.Extra5 = _sLoadSeTgt.Extra5;} 
                        if (_sLoadSeTgtOrig.version != _sLoadSeTgt.version)      {if (loadSeTgt.version != _sLoadSeTgt.version)         changes = true; loadSeTgt.version = _sLoadSeTgt.version;} 
                        if (_sLoadSeTgtOrig.devicID != _sLoadSeTgt.devicID)      {if (loadSeTgt.devicID != _sLoadSeTgt.devicID)         changes = true; loadSeTgt.devicID = _sLoadSeTgt.devicID;} 
                        if (_sLoadSeTgtOrig.onOff != _sLoadSeTgt.onOff)          {if (loadSeTgt.onOff != _sLoadSeTgt.onOff)             changes = true; loadSeTgt.onOff = _sLoadSeTgt.onOff;} 
                        if (_sLoadSeTgtOrig.autoAdvance != _sLoadSeTgt.autoAdvance) {if (loadSeTgt.autoAdvance != _sLoadSeTgt.autoAdvance) changes = true; loadSeTgt.autoAdvance = _sLoadSeTgt.autoAdvance;} 
                        if (_sLoadSeTgtOrig.overridable != _sLoadSeTgt.overridable) {if (loadSeTgt.overridable != _sLoadSeTgt.overridable) changes = true; loadSeTgt.overridable = _sLoadSeTgt.overridable;} 
                        if (_sLoadSeTgtOrig.LenType != _sLoadSeTgt.LenType) {if (loadSeTgt.LenType != _sLoadSeTgt.LenType) changes = true; loadSeTgt.LenType = _sLoadSeTgt.LenType;} 
                        if (_sLoadSeTgtOrig.Extra1 != _sLoadSeTgt.Extra1) {if (loadSeTgt.Extra1 != _sLoadSeTgt.Extra1) changes = true; loadSeTgt.Extra1 = _sLoadSeTgt.Extra1;} 
                        if (_sLoadSeTgtOrig.Extra2 != _sLoadSeTgt.Extra2) {if (loadSeTgt.Extra2 != _sLoadSeTgt.Extra2) changes = true; loadSeTgt.Extra2 = _sLoadSeTgt.Extra2;} 
                        if (_sLoadSeTgtOrig.deletedFlag != _sLoadSeTgt.deletedFlag) {if (loadSeTgt.deletedFlag != _sLoadSeTgt.deletedFlag) changes = true; loadSeTgt.deletedFlag = _sLoadSeTgt.deletedFlag;} 
                      
                        // The IfNoConflicts mode has already returned above, so on this path the
                        // merged record replaces the local one and the local values win in every
                        // field both sides touched.
                        if (changes && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                String.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                              dt.ToString("G"),
                                              _sLoadSeTgtOrig.loadID, 
                                              _sLoadSeTgtOrig.mixerID, 
                                              ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                                              EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        else _sLoadSeTgt = loadSeTgt;
                    }
                    // The save time is written as the new version stamp; the next save compares
                    // against it.
                    _sLoadSeTgt.dateTime    = dt.Ticks;
                    retStat = _ezDB.PutLoadSeTgt(ref _sLoadSeTgt);
                    if (retStat != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // The original copy is taken after the write so it matches what is now stored,
                    // and its stamp is set to the saved ticks so a later UpdateDb by this object
                    // is not taken as a conflict with itself.
                    _sLoadSeTgtOrig  = (sLoadSeTgt)_sLoadSeTgt.Clone();
                    _sLoadSeTgtOrig.dateTime    = dt.Ticks;
                    _updateSLoadSeTgt = false;
                }
            }
            catch (Exception ex) 
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                 dt.ToString("G"),
                                 _sLoadSeTgtOrig.loadID, 
                                 _sLoadSeTgtOrig.mixerID, 
                                 ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                                 ex,
                                 EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retStat;
        } // UpdateDb(date, UpdateRec)

        /// <summary>
        /// See UpdateDb(UpdateRec updateRec) in GenericScaleEffect class.
        /// </summary>
        /// <param name="updateRec">Tells the database how to save the record if the record has been changed by another client.</param>
        /// <returns>Return status.</returns>
        [EZMethodInfo("Saving changed premix scale effect information to the database")]
        public override EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC retStat  = EZRC.Successful;
            try 
            {
                // A time set through dateTime is used for the save; otherwise the current time
                // becomes the record's stamp.
                if (_dateTimeChanged)
                    retStat = UpdateDb(_dateTime, updateRec);
                else
                    retStat = UpdateDb(DateTime.Now, updateRec);
                if (retStat != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The flag is cleared only after a successful save, so a failed save keeps the
                // chosen time for the next try.
                _dateTimeChanged  = false;
            }
            catch (Exception ex) 
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                        "-",
                        _sLoadSeTgtOrig.loadID, 
                        _sLoadSeTgtOrig.mixerID, 
                        ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                        ex,
                        EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retStat;
        } // UpdateDb(UpdateRec)

        /// <summary>
        /// Add a premix ingredient scale effect record. The new record is saved
        /// in the database.
        /// </summary>
        /// <param name="ezDB">EzDB object.</param>
        /// <param name="dt">The date and time of the record.</param>
        /// <param name="rtnID">The ID of the premix ingredient.</param>
        /// <param name="mixerID">The mixer number.</param>
        /// <param name="seType">The type (ScaleEffect) of the premix ingredient scale effect record to add.</param>
        /// <returns>Return status.</returns>
        [EZMethodInfo("Adding a premix ingredient scale effect")]
        public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, int rtnID, int mixerID, ScaleEffects seType)
        {
            EZRC retStat  = EZRC.Successful;
            try 
            {
                // AddScaleEffect works through the premix record itself; the new scale effect is
                // created and saved by PreData, not by this class.
                int loadID      = rtnID * -1;
                PreData premixData;
                retStat = PreData.Constructor(ezDB, dt, RationType.PreMix, loadID, out premixData);
                if (retStat != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                GenericScaleEffect genSeDef;
                // genSeDef is not used further here; a caller wanting the new object can fetch it
                // with Constructor.
                retStat = premixData.AddScaleEffect(dt, mixerID, seType, out genSeDef);
                if (retStat != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex) 
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                                String.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}", 
                                              dt.ToString("G"), 
                                              rtnID, 
                                              mixerID, 
                                              seType.ToString()),
                                ex, 
                                EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retStat;
        } // AddScaleEffect(ezDB, dt, rtnID, mixerID, seType)

        /// <summary>
        /// See DeleteScaleEffect in GenericScaleEffect class.
        /// </summary>
        /// <param name="ezDB">EzDB object.</param>
        /// <param name="dt">The date and time used to save the deleted record.</param>
        /// <param name="operation">The operation to be performed.</param>
        /// <param name="okToDelete">(In Preview/Delete) Specifies whether the record is okToDelete</param>
        /// <param name="relatedDeletesMsg">Additional records that will be affected if the operation specified is completed.</param>
        /// <returns>Return status.</returns>
        [EZMethodInfo("Deleting a premix ingredient scale effect")]
        public override EZRC DeleteScaleEffect(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        {
            EZRC retStat  = EZRC.Successful;
            // okToDelete is always true here: no related records block deleting a premix scale
            // effect.
            okToDelete = true;
            relatedDeletesMsg = "";
            try 
            {
                relatedDeletesMsg = " Records to be deleted:\n";
                // Any operation other than Delete only builds the message of affected records and
                // changes nothing.
                if (operation == Operation.Delete)
                {
                    // Deleting marks the record instead of removing it, stamped with dt, and
                    // writes it directly without the conflict check used by UpdateDb.
                    _sLoadSeTgt.deletedFlag = 1;
                    _sLoadSeTgt.dateTime    = dt.Ticks;
                    retStat = ezDB.PutLoadSeTgt(ref _sLoadSeTgt);
                    if (retStat != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // After the write the object is dropped from the cache, so a later Constructor
                    // call reads the database again instead of returning this deleted object.
                    Hashtable hashLoad    = null;
                    Hashtable hashMixer   = null;
                    if (AllPreSeTgtDatasHT.ContainsKey(LoadID))
                    {
                        hashLoad = (Hashtable)AllPreSeTgtDatasHT[LoadID];
                        if (hashLoad.ContainsKey(MixerID))
                        {
                            hashMixer = (Hashtable)hashLoad[MixerID];
                            if (hashMixer.ContainsKey(ScaleEffectID))
                                hashMixer.Remove(ScaleEffectID);
                        }
                    }
                }
                // The message names the record for both Preview and Delete, so a preview shows
                // what a delete would affect.
                relatedDeletesMsg += String.Format("RtnSeTgt record for loadID:{0}\n", LoadID);
            }
            catch (Exception ex) 
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                    String.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                  dt.ToString("G"),
                                  _sLoadSeTgtOrig.loadID, 
                                  _sLoadSeTgtOrig.mixerID, 
                                  ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), 
                                  ex,
                                  EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return retStat;
        } // DeleteScaleEffect

    } // class PreSeTgtData
}
