/*
 * Caches and edits the per-mixer scale effect target records of loads, wrapping each sLoadSeTgt
 * record in an instance that tracks pending changes. The static Constructor overloads look up a
 * three-level Hashtable keyed by load ID, mixer ID and scale effect ID. They build and store a new
 * instance only on a miss, and the whole cache is dropped when a call arrives with a calendar date
 * other than the one it was filled for. Property setters change the wrapped record and mark it
 * dirty; UpdateDb then rereads the stored record, merges changes against the baseline copy taken
 * at load or last save, and writes it back stamped with the save time. DeleteScaleEffect marks the
 * record deleted in the database and removes the instance from the cache.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// FlexRtnSeTgtData
	/// </summary>
	public class FlexRtnSeTgtData : GenericScaleEffect
	{
        /// <summary>
        /// Save time used by the parameterless UpdateDb once the dateTime setter has run; the
        /// constructor also sets it from its dt argument.
        /// </summary>
        private DateTime _dateTime;
        /// <summary>
        /// True from the moment the dateTime setter runs until a successful parameterless UpdateDb,
        /// and chooses _dateTime over DateTime.Now for that save.
        /// </summary>
        private bool _dateTimeChanged = false;
		/// <summary>
		/// Baseline copy of the record as last read or saved. UpdateDb compares its fields and
		/// dateTime with the live record and the database record to detect concurrent changes, and
		/// error messages take their IDs from it.
		/// </summary>
		private RENREVIO.EzFeed.EzRecs.sLoadSeTgt _sLoadSeTgtOrig;
		/// <summary>
		/// Dirty flag set by every overridden setter. UpdateDb(dt, ...) touches the database only
		/// while it is true and clears it after a successful write.
		/// </summary>
		private bool _updateSLoadSeTgt = false;
        private EzDB _ezDB;
        /// <summary>
        /// Live record that the properties read and write; UpdateDb replaces it with the merged
        /// record when it resolves a concurrent change.
        /// </summary>
        private RENREVIO.EzFeed.EzRecs.sLoadSeTgt _sLoadSeTgt;
		/// <summary>
		/// Cache of instances: a load ID maps to a Hashtable of mixer IDs, and each mixer ID maps
		/// to a Hashtable of scale effect ID to FlexRtnSeTgtData. It is static, so all callers in
		/// the process share it.
		/// </summary>
		private static Hashtable _allFlexRtnSeTgtDatasHT = new Hashtable();
		/// <summary>
		/// Calendar date the cache belongs to. Only its Date part is compared, so a call at any
		/// time on the same day reuses the cache.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;

        /// <summary>
        /// Returns the live table, not a copy, so changes made through it affect the cache that the
        /// constructors read.
        /// </summary>
        public static Hashtable AllFlexRtnSeTgtDatasHT
        {
            get
            {
                return _allFlexRtnSeTgtDatasHT;
            }
        }
        /// <summary>
        /// Setting this, even to the same value, makes the parameterless UpdateDb save with it
        /// instead of the current time.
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
        public sLoadSeTgt SLoadSeTgt
        {
            get
            {
                return _sLoadSeTgt;
            }
        }
        public override SeDerivedClassType DerivedClassType
        {
            get
            {
                return SeDerivedClassType.RtnSe;
            }
        }
		/// <summary>
		/// Each setter below writes into the live record and sets the dirty flag, so nothing
		/// reaches the database until UpdateDb runs.
		/// </summary>
		public override byte OnOff
		{
			get
			{
                return _sLoadSeTgt.onOff;
			}
			set
			{
                _sLoadSeTgt.onOff = value;
                _updateSLoadSeTgt = true;
			}
		}
        public override int Length
        {
            get
            {
                return _sLoadSeTgt.length;
            }
            set
            {
                _sLoadSeTgt.length = value;
                _updateSLoadSeTgt = true;
            }
        }
        public override byte LenType
        {
            get
            {
                return _sLoadSeTgt.LenType;
            }
            set
            {
                _sLoadSeTgt.LenType = value;
                _updateSLoadSeTgt = true;
            }
        }
        public override byte AutoAdvance
        {
            get
            {
                return _sLoadSeTgt.autoAdvance;
            }
            set
            {
                _sLoadSeTgt.autoAdvance = value;
                _updateSLoadSeTgt = true;
            }
        }
        public override byte Overridable
        {
            get
            {
                return _sLoadSeTgt.overridable;
            }
            set
            {
                _sLoadSeTgt.overridable = value;
                _updateSLoadSeTgt = true;
            }
        }

        /// <summary>
        /// Stored in the record's Extra1 field, which UpdateDb merges like the other tracked
        /// fields.
        /// </summary>
        public override byte IncludeWithNextIngr
        {
            get
            {
                return _sLoadSeTgt.Extra1;
            }
            set
            {
                _sLoadSeTgt.Extra1 = value;
                _updateSLoadSeTgt = true;
            }
        }
        /// <summary>
        /// Key for the first cache level. For records reached through the rtnID overloads it is the
        /// negated rtnID.
        /// </summary>
        public Int32 LoadID
        {
            get
            {
                return SLoadSeTgt.loadID;
            }
        }
        public override Int32 MixerID
        {
            get
            {
                return SLoadSeTgt.mixerID;
            }
        }
        public Int32 ScaleEffectID
        {
            get
            {
                return SLoadSeTgt.scaleEffectID;
            }
        }
        public override byte DeletedFlag
        {
            get
            {
                return _sLoadSeTgt.deletedFlag;
            }
        }
        /// <summary>
        /// Casts the stored ID straight to the enum, so an ID with no matching member yields an
        /// unnamed enum value rather than an error.
        /// </summary>
        public override ScaleEffects ScaleEffect
        {
            get
            {
                return (ScaleEffects)SLoadSeTgt.scaleEffectID;
            }
        }
        /// <summary>
        /// This class carries no external system data: both getters return 0 and both setters
        /// discard the value.
        /// </summary>
        public override byte ExternalSystemStartType
        {
            get { return 0; }
            set { return; }
        }
        public override int ExternalSystemId
        {
            get { return 0; }
            set { return; }
        }
        /// <summary>
        /// This method builds/retrieves flex rtn scale effect informare based on the parameters.
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">DateTime, the date used in some of data constraints in the database</param>
        /// <param name="loadSeTgt">sLoadSeTgt, record that has all information on the scale effect</param>
        /// <param name="seTD">FlexRtnSeTgtData</param>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Building/retrieving flex rtn scale effect information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, sLoadSeTgt loadSeTgt, out FlexRtnSeTgtData seTD)
        {
            // Reads nothing from the database. On a cache miss the given record itself is wrapped;
            // on a hit the cached instance is returned and the loadSeTgt and dt arguments are
            // ignored.
            EZRC ezrc = EZRC.Successful;
            seTD = null;

            try
            {
                // Moving to another day empties the whole cache. For example, a cache filled at
                // 9:00 is kept for a call at 17:00 the same day but is cleared by any call for the
                // next day.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllFlexRtnSeTgtDatasHT.Clear();
                }

                // Missing levels are created on the way down, so after this block the load and
                // mixer tables exist even if the later lookup or construction fails.
                if (AllFlexRtnSeTgtDatasHT.ContainsKey(loadSeTgt.loadID) == false)
                {
                    AllFlexRtnSeTgtDatasHT.Add(loadSeTgt.loadID, new Hashtable());
                }
                Hashtable mixerHT = (Hashtable)AllFlexRtnSeTgtDatasHT[loadSeTgt.loadID];
                if (mixerHT.ContainsKey(loadSeTgt.mixerID) == false)
                {
                    mixerHT.Add(loadSeTgt.mixerID, new Hashtable());
                }
                Hashtable seTDsHT = (Hashtable)mixerHT[loadSeTgt.mixerID];
                // A hit returns the instance already in use, so edits made by one caller are seen
                // by every other caller using the same keys.
                if (seTDsHT.ContainsKey(loadSeTgt.scaleEffectID) == true)
                {
                    seTD = (FlexRtnSeTgtData)seTDsHT[loadSeTgt.scaleEffectID];
                }
                else
                {
                    seTD = new FlexRtnSeTgtData(ezDB, dt, loadSeTgt);
                    seTDsHT.Add(loadSeTgt.scaleEffectID, seTD);
                }
            }
            catch (Exception ex)
            {
                // On any exception the out value is reset, so a caller gets EZRC.Failed with a
                // null instance rather than a half-built one.
                seTD = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                    dt.ToString("G"), loadSeTgt.loadID, loadSeTgt.mixerID, ((ScaleEffects)loadSeTgt.scaleEffectID).ToString()), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// This method builds/retrieves flex rtn scale effect informare based on the parameters.
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">DateTime, the date used in some of data constraints in the database</param>
        /// <param name="rtnID">integer, rtnID</param>
        /// <param name="mixerID">integer, mixerID</param>
        /// <param name="type">ScaleEffects</param>
        /// <param name="seTD">FlexRtnSeTgtData</param>
        /// <param name="bGetDeletedRecord">bool</param>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Building/retrieving flex rtn scale effect information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, Int32 rtnID, Int32 mixerID, ScaleEffects type, out FlexRtnSeTgtData seTD, bool bGetDeletedRecord)
        {
            EZRC ezrc = EZRC.Successful;
            seTD = null;
            // Records for a rtn are stored under the negated rtnID as load ID. For example, rtnID
            // 42 is looked up and cached under -42.
            Int32 embedLoadID = rtnID * -1;

            try
            {
                // Uses the same date-based cache reset as the other overload, so both overloads
                // work on one cache.
                if (dt.Date != _hashDateTime.Date)
                {
                    _hashDateTime = dt.Date;
                    AllFlexRtnSeTgtDatasHT.Clear();
                }

                if (AllFlexRtnSeTgtDatasHT.ContainsKey(embedLoadID) == false)
                {
                    AllFlexRtnSeTgtDatasHT.Add(embedLoadID, new Hashtable());
                }
                Hashtable mixerHT = (Hashtable)AllFlexRtnSeTgtDatasHT[embedLoadID];
                if (mixerHT.ContainsKey(mixerID) == false)
                {
                    mixerHT.Add(mixerID, new Hashtable());
                }
                Hashtable seTDsHT = (Hashtable)mixerHT[mixerID];
                // The enum is cast to int because a Hashtable key compares by Equals, and a boxed
                // enum never equals a boxed Int32; without the cast a lookup would miss entries
                // stored under integer IDs.
                if (seTDsHT.ContainsKey((int)type) == true)
                {
                    seTD = (FlexRtnSeTgtData)seTDsHT[(int)type];
                }
                else
                {
                    sLoadSeTgt loadSeTgt = new sLoadSeTgt();
                    // Only a cache miss reads the database. bGetDeletedRecord is passed through to
                    // GetLoadSeTgt for that read.
                    ezrc = ezDB.GetLoadSeTgt(dt, embedLoadID, mixerID, type, ref loadSeTgt, bGetDeletedRecord);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        // A failed read returns RequestNotSuccessful with seTD still null and
                        // nothing added to the scale effect table, although the load and mixer
                        // tables created above remain.
                        return EZRC.RequestNotSuccessful;
                    }
                    seTD = new FlexRtnSeTgtData(ezDB, dt, loadSeTgt);
                    seTDsHT.Add((int)type, seTD);
                }
            }
            catch (Exception ex)
            {
                seTD = null;
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                    dt.ToString("G"), rtnID, mixerID, type.ToString()), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// Takes the record as the live state and a Clone of it as the concurrency baseline. The
        /// instance starts clean, so it writes nothing until a setter runs.
        /// </summary>
        public FlexRtnSeTgtData(EzDB ezDB, DateTime dt, sLoadSeTgt loadSeTgt)
        {
            _ezDB = ezDB;
            _sLoadSeTgt = loadSeTgt;
            _sLoadSeTgtOrig = (sLoadSeTgt)loadSeTgt.Clone();
            _dateTime = dt;
            _updateSLoadSeTgt = false;
        }
        /// <summary>
        /// This method clears all information on instances of this class.
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Clearing all flex rtn scale effect information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            // Besides emptying the cache, this sets the cache date to tick 0, so the next
            // constructor call with any real date sees a mismatch and adopts that date.
            EZRC ezrc = EZRC.Successful;

            try
            {
                _allFlexRtnSeTgtDatasHT.Clear();
                _hashDateTime = new DateTime(0);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// This method refreshes information on an instance of this class from the database.
        /// </summary>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Refreshing flex rtn scale effect information")]
        public override EZRC Refresh()
        {
            // Rereads the record, using the baseline's stored dateTime ticks as the date, then
            // makes the reread record the new baseline. The dirty flag is left as it was.
            EZRC ezrc = EZRC.Successful;

            try
            {

                ezrc = _ezDB.GetLoadSeTgt(new DateTime(_sLoadSeTgtOrig.dateTime), ref _sLoadSeTgt);
                if (ezrc != EZRC.Successful)
                {
                    // A failed read is reported as a deleted record and returns
                    // RequestNotSuccessful, keeping the old baseline.
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                        "-", _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                _sLoadSeTgtOrig = (sLoadSeTgt)_sLoadSeTgt.Clone();
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                    "-", _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// This method saves changed premix scale effect informare to the database.
        /// </summary>
        /// <param name="dt">DateTime, the date used in some of data constraints in the database</param>
        /// <param name="updateRec">UpdateRec</param>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Saving changed premix scale effect information to the database")]
        public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            // With no pending changes the method returns Successful at once, without reading the
            // database.
            EZRC ezrc = EZRC.Successful;

            try
            {
                if (_updateSLoadSeTgt == true)
                {
                    // A fresh record holding only the three key IDs is filled from the database
                    // for dt, giving the currently stored version to compare against.
                    sLoadSeTgt loadSeTgt = new sLoadSeTgt();
                    loadSeTgt.loadID = _sLoadSeTgt.loadID;
                    loadSeTgt.mixerID = _sLoadSeTgt.mixerID;
                    loadSeTgt.scaleEffectID = _sLoadSeTgt.scaleEffectID;
                    ezrc = _ezDB.GetLoadSeTgt(dt, ref loadSeTgt);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                            dt.ToString("G"), _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // The stored dateTime works as a version stamp: every save writes the save
                    // time's ticks. A difference from the baseline therefore means another save
                    // has happened since this instance last read or wrote the record.
                    if (_sLoadSeTgtOrig.dateTime != loadSeTgt.dateTime)
                    {
                        if (updateRec == UpdateRec.Cancel)
                        {
                            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                dt.ToString("G"), _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                        else
                        {
                            // The merge repeats per field: only fields this instance changed
                            // (baseline differs from live) are copied onto the database record,
                            // and unchanged fields keep the stored values. A conflict is flagged
                            // when the stored value differs from ours. For example, with baseline
                            // length 100 and ours 120, a stored 120 is no conflict, but a stored
                            // 110 or 100 is.
                            bool conflictExist = false;
                            if (_sLoadSeTgtOrig.userID != _sLoadSeTgt.userID)
                            {
                                if (loadSeTgt.userID != _sLoadSeTgt.userID) conflictExist = true;
                                loadSeTgt.userID = _sLoadSeTgt.userID;
                            }
                            if (_sLoadSeTgtOrig.length != _sLoadSeTgt.length)
                            {
                                if (loadSeTgt.length != _sLoadSeTgt.length) conflictExist = true;
                                loadSeTgt.length = _sLoadSeTgt.length;
                            }
                            if (_sLoadSeTgtOrig.Extra4 != _sLoadSeTgt.Extra4)
                            {
                                if (loadSeTgt.Extra4 != _sLoadSeTgt.Extra4) conflictExist = true;
                                loadSeTgt.Extra4 = _sLoadSeTgt.Extra4;
                            }
                            if (_sLoadSeTgtOrig.Extra5 != _sLoadSeTgt.Extra5)
                            {
                                if (loadSeTgt.Extra5 != _sLoadSeTgt.Extra5) conflictExist = true;
                                loadSeTgt.Extra5 = _sLoadSeTgt.Extra5;
                            }
                            if (_sLoadSeTgtOrig.version != _sLoadSeTgt.version)
                            {
                                if (loadSeTgt.version != _sLoadSeTgt.version) conflictExist = true;
                                loadSeTgt.version = _sLoadSeTgt.version;
                            }
                            if (_sLoadSeTgtOrig.devicID != _sLoadSeTgt.devicID)
                            {
                                if (loadSeTgt.devicID != _sLoadSeTgt.devicID) conflictExist = true;
                                loadSeTgt.devicID = _sLoadSeTgt.devicID;
                            }
                            if (_sLoadSeTgtOrig.onOff != _sLoadSeTgt.onOff)
                            {
                                if (loadSeTgt.onOff != _sLoadSeTgt.onOff) conflictExist = true;
                                loadSeTgt.onOff = _sLoadSeTgt.onOff;
                            }
                            if (_sLoadSeTgtOrig.autoAdvance != _sLoadSeTgt.autoAdvance)
                            {
                                if (loadSeTgt.autoAdvance != _sLoadSeTgt.autoAdvance) conflictExist = true;
                                loadSeTgt.autoAdvance = _sLoadSeTgt.autoAdvance;
                            }
                            if (_sLoadSeTgtOrig.overridable != _sLoadSeTgt.overridable)
                            {
                                if (loadSeTgt.overridable != _sLoadSeTgt.overridable) conflictExist = true;
                                loadSeTgt.overridable = _sLoadSeTgt.overridable;
                            }
                            if (_sLoadSeTgtOrig.LenType != _sLoadSeTgt.LenType)
                            {
                                if (loadSeTgt.LenType != _sLoadSeTgt.LenType) conflictExist = true;
                                loadSeTgt.LenType = _sLoadSeTgt.LenType;
                            }
                            if (_sLoadSeTgtOrig.Extra1 != _sLoadSeTgt.Extra1)
                            {
                                if (loadSeTgt.Extra1 != _sLoadSeTgt.Extra1) conflictExist = true;
                                loadSeTgt.Extra1 = _sLoadSeTgt.Extra1;
                            }
                            if (_sLoadSeTgtOrig.Extra2 != _sLoadSeTgt.Extra2)
                            {
                                if (loadSeTgt.Extra2 != _sLoadSeTgt.Extra2) conflictExist = true;
                                loadSeTgt.Extra2 = _sLoadSeTgt.Extra2;
                            }
                            if (_sLoadSeTgtOrig.deletedFlag != _sLoadSeTgt.deletedFlag)
                            {
                                if (loadSeTgt.deletedFlag != _sLoadSeTgt.deletedFlag) conflictExist = true;
                                loadSeTgt.deletedFlag = _sLoadSeTgt.deletedFlag;
                            }
                            // With IfNoConflicts, any conflict aborts without writing. Any other
                            // mode except Cancel writes the merged record, so our values win on
                            // conflicting fields.
                            if (conflictExist == true && updateRec == UpdateRec.IfNoConflicts)
                            {
                                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                                    dt.ToString("G"), _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                            else
                            {
                                // The merged record replaces the live one, so the database values
                                // of fields we did not touch become part of this instance's state.
                                _sLoadSeTgt = loadSeTgt;
                            }
                        }
                    }
                    // The save time becomes the new stamp that later saves compare against.
                    _sLoadSeTgt.dateTime = dt.Ticks;
                    ezrc = _ezDB.PutLoadSeTgt(ref _sLoadSeTgt);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // After a successful write, the baseline follows the saved record, its stamp
                    // is set to dt.Ticks explicitly, and the dirty flag is cleared. On a failed
                    // write all three stay unchanged, so a retry still writes.
                    _sLoadSeTgtOrig = (sLoadSeTgt)_sLoadSeTgt.Clone();
                    _sLoadSeTgtOrig.dateTime = dt.Ticks;
                    _updateSLoadSeTgt = false;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                    dt.ToString("G"), _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// This method saves changed flex rtn scale effect informare to the database.
        /// </summary>
        /// <param name="updateRec">UpdateRec</param>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Saving changed flex rtn scale effect information to the database")]
        public override EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC ezrc = EZRC.Successful;

            try
            {
                // Uses the time assigned through the dateTime property if it was set since the
                // last successful save; otherwise it uses the current local time.
                if (_dateTimeChanged == true)
                {
                    ezrc = this.UpdateDb(_dateTime, updateRec);
                }
                else
                {
                    ezrc = this.UpdateDb(DateTime.Now, updateRec);
                }
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // Cleared only after success, so a retry after a failed save still uses the
                // assigned time.
                _dateTimeChanged = false;
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                    "-", _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// This method adds a flex rtn scale effect
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">DateTime, the date used in some of data constraints in the database</param>
        /// <param name="rtnID">integer, rtnID</param>
        /// <param name="mixerID">integer, mixerID</param>
        /// <param name="seType">ScaleEffects</param>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Adding a flex rtn scale effect")]
        public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, Int32 rtnID, Int32 mixerID, ScaleEffects seType)
        {
            // Creation goes through the mix ration's RtnData rather than through this class, and
            // the effect it creates is not returned to the caller.
            EZRC ezrc = EZRC.Successful;

            try
            {
                Int32 embedLoadID = rtnID * -1;

                RtnData rtnData;
                // The ration is loaded by rtnID as RationType.Mix. If it fails to load, the method
                // stops before any scale effect is added.
                ezrc = RtnData.Constructor(ezDB, dt, RationType.Mix, rtnID, out rtnData);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                GenericScaleEffect seTD;
                ezrc = rtnData.AddScaleEffect(dt, mixerID, seType, out seTD);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                    dt.ToString("G"), rtnID, mixerID, seType.ToString()), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
        /// <summary>
        /// This method deletes a flex rtn scale effect
        /// </summary>
        /// <param name="ezDB">EzDB</param>
        /// <param name="dt">DateTime, the date used in some of data constraints in the database</param>
        /// <param name="operation">Operation, for now only operation.Delete is supported.  Undelete isn't implemented</param>
        /// <param name="okToDelete">out bool</param>
        /// <param name="relatedDeletesMsg">out string</param>
        /// <returns>EZRC, EZRC.Successful or EZRC.Failed</returns>
        [EZMethodInfo("Deleting a flex rtn scale effect")]
        public override EZRC DeleteScaleEffect(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        {
            // okToDelete is always left true. relatedDeletesMsg starts with a header and gets one
            // line naming the load ID.
            EZRC ezrc = EZRC.Successful;
            okToDelete = true;
            relatedDeletesMsg = "";

            try
            {
                relatedDeletesMsg = " Records to be deleted:\n";
                // Only Operation.Delete changes anything. Any other operation writes nothing, yet
                // still returns Successful with the message built.
                if (operation == Operation.Delete)
                {
                    // Deletion sets a flag on the record and writes it through the ezDB argument,
                    // stamped with dt's ticks; no row is removed. The dirty flag and baseline are
                    // not updated.
                    _sLoadSeTgt.deletedFlag = (byte)IsDeleted.Deleted;
                    _sLoadSeTgt.dateTime = dt.Ticks;
                    ezrc = ezDB.PutLoadSeTgt(ref _sLoadSeTgt);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // After a successful write, the instance is removed from the cache under its
                    // own keys, so a later constructor call builds or reads a new one. A failed
                    // write returns before the cache is touched.
                    Hashtable mixerHT = null;
                    Hashtable seTDsHT = null;
                    if (FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT.ContainsKey(this.LoadID))
                    {
                        mixerHT = (Hashtable)FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT[this.LoadID];
                        if (mixerHT.ContainsKey(this.MixerID))
                        {
                            seTDsHT = (Hashtable)mixerHT[this.MixerID];
                            if (seTDsHT.ContainsKey(this.ScaleEffectID))
                            {
                                seTDsHT.Remove(this.ScaleEffectID);
                            }
                        }
                    }
                }
                // Appended for every operation. For example, load ID -42 gives " Records to be
                // deleted:\nLoadSeTgt record for rtnID:-42\n".
                relatedDeletesMsg = relatedDeletesMsg + string.Format("LoadSeTgt record for rtnID:{0}\n",
                    this.LoadID);
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, MixerID: {2}, ScaleEffect type: {3}",
                    dt.ToString("G"), _sLoadSeTgtOrig.loadID, _sLoadSeTgtOrig.mixerID, ((ScaleEffects)_sLoadSeTgtOrig.scaleEffectID).ToString()), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
    }
}
