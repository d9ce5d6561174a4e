/*
 * Keeps one in-memory object per premix ingredient scale-effect record. The objects are cached in
 * a static five-level Hashtable keyed by rtnID, ingrID, subRtnIngrID, mixerID and scaleEffectID,
 * and the cache is emptied whenever a caller asks for a different calendar date. The static
 * Constructor overloads return the cached object or build one, either from a supplied record or by
 * reading it through EzDB.GetRtnIngrSeTgt. Property setters edit a working record and mark it
 * dirty; UpdateDb then rereads the stored row, merges or refuses according to UpdateRec when the
 * row's timestamp has moved, writes with PutRtnIngrSeTgt and takes a new baseline. Refresh reloads
 * the working record, DeleteScaleEffect writes a deleted flag and drops the cache entry, and
 * AddScaleEffect hands creation to PreData and PreIngrData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Each instance wraps one sRtnIngrSeTgt row plus a cloned baseline of it, and the
	/// GenericScaleEffect overrides read and write that row, so code holding only the base type
	/// still reaches these values.
	/// </summary>
	public class PreIngrSeTgtData : GenericScaleEffect
	{
		#region Private Fields

        // Comments: Premix items
		private static Hashtable _allPreIngrSeTgtDatasHT = new Hashtable();

		/// <summary>
		/// Only its Date part is compared: a request for another day clears the whole cache and
		/// moves this value to that day. ClearAll sets it to tick zero, so the next request with
		/// any later date resets it again.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;    // The date time of the hash table source items.

		/// <summary>
		/// Used by UpdateDb(UpdateRec) as the write timestamp only when it has been set through the
		/// dateTime property; the value given to the instance constructor alone is not used there.
		/// </summary>
		private DateTime _dateTime;
		/// <summary>
		/// Set by the dateTime setter and cleared after a successful UpdateDb(UpdateRec); while it
		/// is false, that overload stamps the write with DateTime.Now.
		/// </summary>
		private bool _dateTimeChanged = false;
		/// <summary>
		/// Baseline copy of the row as last read or written. UpdateDb compares its fields with the
		/// working record to find local edits, and compares its dateTime with the stored row to
		/// detect outside writes.
		/// </summary>
		private sRtnIngrSeTgt _sRtnIngrSeTgtOrig;
        /// <summary>
        /// Dirty flag raised by each setter that writes into the working record; UpdateDb does
        /// nothing at all while it is false.
        /// </summary>
        private bool _updateSRtnIngrSeTgt = false;
		private EzDB _ezDB;
		/// <summary>
		/// Working record that the setters edit and that gets written to the database; Refresh and
		/// a merging UpdateDb can replace its contents.
		/// </summary>
		private sRtnIngrSeTgt _sRtnIngrSeTgt;

		#endregion   /* end Private Fields */

		#region Public Properties

		public static Hashtable AllPreIngrSeTgtDatasHT { get { return _allPreIngrSeTgtDatasHT; } }

		/// <summary>
		/// Setting this, even to the same value, makes the next UpdateDb(UpdateRec) use it as the
		/// write timestamp instead of the current time.
		/// </summary>
		public DateTime dateTime
		{
			get { return _dateTime; }
			set { _dateTime = value; _dateTimeChanged = true; }
		}
		public EzDB ezDB { get { return _ezDB; } }
		public sRtnIngrSeTgt SRtnIngrSeTgt { get { return _sRtnIngrSeTgt; } }

		public override SeDerivedClassType DerivedClassType
		{
            // Comments: PremixIngrSE type
			get { return SeDerivedClassType.RtnIngrSe; }
		}
		/// <summary>
		/// Each setter below writes straight into the working record and raises the dirty flag, so
		/// nothing reaches the database until UpdateDb runs.
		/// </summary>
		public override byte OnOff
		{
			get { return _sRtnIngrSeTgt.onOff; }
			set { _sRtnIngrSeTgt.onOff = value; _updateSRtnIngrSeTgt = true; }
		}
		public override int Length
		{
			get { return _sRtnIngrSeTgt.length; }
			set { _sRtnIngrSeTgt.length = value; _updateSRtnIngrSeTgt = true; }
		}
		public override byte LenType
		{
			get { return _sRtnIngrSeTgt.LenType; }
			set { _sRtnIngrSeTgt.LenType = value;  _updateSRtnIngrSeTgt = true; }
		}
		public override byte AutoAdvance
		{
			get { return _sRtnIngrSeTgt.autoAdvance; }
			set { _sRtnIngrSeTgt.autoAdvance = value; _updateSRtnIngrSeTgt = true; }
		}
		public override byte Overridable
		{
			get { return _sRtnIngrSeTgt.overridable; }
			set { _sRtnIngrSeTgt.overridable = value; _updateSRtnIngrSeTgt = true; }
		}
		public override byte IncludeWithNextIngr
		{
			get { return _sRtnIngrSeTgt.includeWNextIngr; }
			set { _sRtnIngrSeTgt.includeWNextIngr = value; _updateSRtnIngrSeTgt = true; }
		}
        /// <summary>
        /// The key properties have no setters, because the five IDs fix both the cache slot and the
        /// row that GetRtnIngrSeTgt rereads.
        /// </summary>
        public int RtnID
        {
            get { return _sRtnIngrSeTgt.rtnID; }
        }
        public int IngrID
        {
            get { return _sRtnIngrSeTgt.ingrID; }
        }
        public int SubRtnIngrID
        {                                                           
            get { return _sRtnIngrSeTgt.subRtnIngrID; }
        }                                                           
        public override int MixerID
        {
            get { return _sRtnIngrSeTgt.mixerID; }
        }
        public int ScaleEffectID
        {
            get { return _sRtnIngrSeTgt.scaleEffectID; }
        }
		/// <summary>
		/// No setter here; within this class the working copy's flag is set to 1 only by
		/// DeleteScaleEffect.
		/// </summary>
		public override byte DeletedFlag
		{
			get { return _sRtnIngrSeTgt.deletedFlag; }
		}

		/// <summary>
		/// Casts the raw scaleEffectID to the ScaleEffects enum. The second Constructor overload
		/// keys the cache by the reverse cast, so both name the same slot.
		/// </summary>
		public override ScaleEffects ScaleEffect { get { return (ScaleEffects)_sRtnIngrSeTgt.scaleEffectID; } }
        public override byte ExternalSystemStartType
        {
            get { return _sRtnIngrSeTgt.externalSystemStartType; }
            set { _sRtnIngrSeTgt.externalSystemStartType = value; _updateSRtnIngrSeTgt = true; }
        }
        public override int ExternalSystemId
        {
            get { return _sRtnIngrSeTgt.externalSystemId; }
            set { _sRtnIngrSeTgt.externalSystemId = value; _updateSRtnIngrSeTgt = true; }
        }
		#endregion   /* end Public Properties */

		#region Public Methods

        /// <summary>
        /// Returns the cached object for the five IDs in preIngrSeTgt, or creates and caches one
        /// from that record on a miss. On a hit the supplied record is ignored and replaces no
        /// cached values. Any exception sets piSeTD to null, logs the keys and yields EZRC.Failed.
        /// </summary>
        [EZMethodInfo("Building/retrieving premix ingredient scale effect information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, sRtnIngrSeTgt preIngrSeTgt, out PreIngrSeTgtData piSeTD)
        {
            EZRC rc = EZRC.Successful;
            piSeTD = null;

            try
            {
                //remove all datas if date is different
                if (dt.Date != _hashDateTime.Date)
                {
                    // Example: the cache was built on Monday and this call carries any Tuesday
                    // time, so every cached entry is dropped and each later lookup on Tuesday
                    // builds fresh objects; different times within the same day reuse the entries.
                    _hashDateTime = dt.Date;
                    PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.Clear();
                }

                // Each level is created if absent, so the walk down to the scale-effect table
                // never meets a missing key.
                if (!PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.ContainsKey(preIngrSeTgt.rtnID))
                    PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.Add(preIngrSeTgt.rtnID, new Hashtable());
                Hashtable rtnIdHT = (Hashtable)PreIngrSeTgtData.AllPreIngrSeTgtDatasHT[preIngrSeTgt.rtnID];

                if (!rtnIdHT.ContainsKey(preIngrSeTgt.ingrID))
                    rtnIdHT.Add(preIngrSeTgt.ingrID, new Hashtable());
                Hashtable ingrIdHT = (Hashtable)rtnIdHT[preIngrSeTgt.ingrID];

                if (!ingrIdHT.ContainsKey(preIngrSeTgt.subRtnIngrID))
                    ingrIdHT.Add(preIngrSeTgt.subRtnIngrID, new Hashtable());
                Hashtable subRtnIngrIdHT = (Hashtable)ingrIdHT[preIngrSeTgt.subRtnIngrID];

                if (!subRtnIngrIdHT.ContainsKey(preIngrSeTgt.mixerID))
                    subRtnIngrIdHT.Add(preIngrSeTgt.mixerID, new Hashtable());
                Hashtable mixerIdHT = (Hashtable)subRtnIngrIdHT[preIngrSeTgt.mixerID];

                // Keyed by the int scaleEffectID, which matches the (int)type key used by the
                // other overload.
                if (mixerIdHT.ContainsKey(preIngrSeTgt.scaleEffectID))
                    piSeTD = (PreIngrSeTgtData)mixerIdHT[preIngrSeTgt.scaleEffectID];
                else
                {
                    // On a miss the new object's baseline is a clone of preIngrSeTgt, so UpdateDb
                    // later treats that record's dateTime as the last known database state.
                    piSeTD = new PreIngrSeTgtData(ezDB, dt, preIngrSeTgt);
                    mixerIdHT.Add(preIngrSeTgt.scaleEffectID, piSeTD);
                }

            }
            catch (Exception e)
            {
                piSeTD = null;
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), preIngrSeTgt.rtnID, preIngrSeTgt.ingrID, preIngrSeTgt.subRtnIngrID, preIngrSeTgt.mixerID, ((ScaleEffects)preIngrSeTgt.scaleEffectID).ToString()), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }

        /// <summary>
        /// Performs the same cache lookup, but on a miss reads the row dated dt from the database
        /// and passes bGetDeletedRecord through to GetRtnIngrSeTgt. A failed read returns
        /// RequestNotSuccessful with piSeTD null and nothing stored at the scale-effect level, so
        /// the next call retries the read. The empty intermediate tables created on the way stay in
        /// the cache.
        /// </summary>
        [EZMethodInfo("Building/retrieving premix ingredient scale effect information")]
        public static EZRC Constructor(EzDB ezDB, DateTime dt, int rtnID, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects type, out PreIngrSeTgtData piSeTD, bool bGetDeletedRecord)
        {
            EZRC rc = EZRC.Successful;
            piSeTD = null;
            
            try
            {
                //remove all datas if date is different
                if (dt.Date != _hashDateTime.Date)
                {
                   _hashDateTime = dt.Date;
                   PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.Clear();
                }

                if (!PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.ContainsKey(rtnID))
                    PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.Add(rtnID, new Hashtable());
                Hashtable rtnIdHT = (Hashtable)PreIngrSeTgtData.AllPreIngrSeTgtDatasHT[rtnID];

                if (!rtnIdHT.ContainsKey(ingrID))
                    rtnIdHT.Add(ingrID, new Hashtable());
                Hashtable ingrIdHT = (Hashtable)rtnIdHT[ingrID];

                if (!ingrIdHT.ContainsKey(subRtnIngrID))
                    ingrIdHT.Add(subRtnIngrID, new Hashtable());
                Hashtable subRtnIngrIdHT = (Hashtable)ingrIdHT[subRtnIngrID];

                if (!subRtnIngrIdHT.ContainsKey(mixerID))
                    subRtnIngrIdHT.Add(mixerID, new Hashtable());
                Hashtable mixerIdHT = (Hashtable)subRtnIngrIdHT[mixerID];

                if (mixerIdHT.ContainsKey(((int)type)))
                    piSeTD = (PreIngrSeTgtData)mixerIdHT[((int)type)];
                else
                {
                    // Fresh record filled by reference; only a successful read is cached, so a
                    // failed lookup never stores a blank row.
                    sRtnIngrSeTgt preIngrSeTgt = new sRtnIngrSeTgt();
                    rc = ezDB.GetRtnIngrSeTgt(dt, rtnID, ingrID, subRtnIngrID, mixerID, type, ref preIngrSeTgt, bGetDeletedRecord);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return (EZRC.RequestNotSuccessful);
                    }

                    piSeTD = new PreIngrSeTgtData(ezDB, dt, preIngrSeTgt);
                    mixerIdHT.Add(((int)type), piSeTD);
                }
            }
            catch (Exception e)
            {
                piSeTD = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), rtnID, ingrID, subRtnIngrID, mixerID, type.ToString()), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }
        /// <summary>
        /// Builds an uncached object; only the Constructor overloads register instances in the
        /// shared table. The record is kept as the working copy and cloned as the baseline. The
        /// dirty flag starts false, so UpdateDb writes nothing until a setter runs.
        /// </summary>
        public PreIngrSeTgtData(EzDB ezDB, DateTime dt, sRtnIngrSeTgt preIngrSeTgt)
        {
            this._ezDB = ezDB;
            this._sRtnIngrSeTgt = preIngrSeTgt;
            this._sRtnIngrSeTgtOrig = (sRtnIngrSeTgt)preIngrSeTgt.Clone();
            this._dateTime = dt;
            this._updateSRtnIngrSeTgt = false;
        }
        /// <summary>
        /// Empties every cached entry and resets the day marker to tick zero. Objects already
        /// handed out stay usable but are no longer found by lookups, so a later Constructor call
        /// for the same keys builds a second, separate object.
        /// </summary>
        [EZMethodInfo("Clearing all premix ingredient scale effect information")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.Clear();
                _hashDateTime = new DateTime(0);
                
            }
            catch (Exception e)
            {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }

        /// <summary>
        /// Rereads the row at the timestamp held in the baseline, not the current time, and writes
        /// the result over the working record, replacing values set through the setters; the dirty
        /// flag is left as it was. A failed read is reported as a deleted record and leaves the
        /// baseline unchanged.
        /// </summary>
        [EZMethodInfo("Refreshing premix ingredient scale effect information")]
        public override EZRC Refresh()
        {
            EZRC rc = EZRC.Successful;

            try
            {
                // new DateTime(ticks) rebuilds the date from the tick count stored in the record's
                // dateTime field, the same form that UpdateDb writes with dt.Ticks.
                rc = this._ezDB.GetRtnIngrSeTgt(new DateTime(this._sRtnIngrSeTgtOrig.dateTime), this.RtnID, this.IngrID, this.SubRtnIngrID, this.MixerID, (ScaleEffects)this.ScaleEffectID, ref this._sRtnIngrSeTgt);

                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", "-", this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                // Re-baselining makes the next UpdateDb compare against the row just read, so
                // outside writes made before this refresh no longer count as changes.
                this._sRtnIngrSeTgtOrig = (sRtnIngrSeTgt)this._sRtnIngrSeTgt.Clone();
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", "-", this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }

        /// <summary>
        /// When the dirty flag is set, writes the working record stamped with dt; otherwise returns
        /// Successful without touching the database. It first rereads the stored row for the same
        /// five IDs at dt. If that row's dateTime equals the baseline's, no one else has written
        /// since, and the working record is saved as it is. Otherwise updateRec decides: IfNoChange
        /// refuses, IfNoConflicts refuses when a locally edited field also differs in the database,
        /// and any other mode saves a merge.
        /// </summary>
        [EZMethodInfo("Saving changed premix ingredient scale effect information to the database")]
        public override EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (this._updateSRtnIngrSeTgt == true)
                {
                    // Use a copy of the original sRtnIngrTgt so that any changes to the database after this object was
                    // constructed can be detected and handled based on the updateRec setting
                    sRtnIngrSeTgt ingrSeTgt = new sRtnIngrSeTgt();
                    // Only the key fields are set before the read; the read supplies the rest,
                    // including the stored dateTime used for change detection.
                    ingrSeTgt.rtnID = this._sRtnIngrSeTgt.rtnID;
                    ingrSeTgt.ingrID = this._sRtnIngrSeTgt.ingrID;
                    ingrSeTgt.subRtnIngrID = this._sRtnIngrSeTgt.subRtnIngrID;
                    ingrSeTgt.mixerID = this._sRtnIngrSeTgt.mixerID;
                    ingrSeTgt.scaleEffectID = this._sRtnIngrSeTgt.scaleEffectID;

                    // now update the copy with values from the Database
                    rc = this._ezDB.GetRtnIngrSeTgt(dt, ingrSeTgt.rtnID, ingrSeTgt.ingrID, ingrSeTgt.subRtnIngrID, ingrSeTgt.mixerID, (ScaleEffects)ingrSeTgt.scaleEffectID, ref ingrSeTgt);

                    // A failed read is reported as a deletion, and the dirty flag stays set, so
                    // the edits are still pending for a later call.
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                        return (EZRC.RequestNotSuccessful);
                    }

                    // if the Db record has changed since it was constructed then handle the different update options
                    if (this._sRtnIngrSeTgtOrig.dateTime != ingrSeTgt.dateTime)
                    {
                        // check the operation mode
                        if (updateRec == UpdateRec.IfNoChange)
                        {
                            // IfNoChange rejects any outside write, even one that touched none of
                            // the fields edited here.
                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                            return (EZRC.RequestNotSuccessful);
                        }
                        else
                        {
                            // assume no field conflicts with the current database values until one is found
                            bool bUpdateIsNecessary = true;

                            // user id
                            if (this._sRtnIngrSeTgtOrig.userID != this._sRtnIngrSeTgt.userID)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.userID != this._sRtnIngrSeTgt.userID)
                                    bUpdateIsNecessary = false;

                                // Same rule in every block of this merge: a field counts as edited
                                // locally when its working value differs from the baseline. If the
                                // database now holds yet another value, the flag drops to false,
                                // and either way the local value is copied into the merged record.
                                // Example: length has baseline 10 and is set locally to 12; a
                                // stored 11 marks a conflict, while a stored 12 does not. An
                                // unedited field, such as onOff with baseline 0, local 0 and
                                // stored 1, keeps the stored 1.
                                ingrSeTgt.userID = this._sRtnIngrSeTgt.userID;
                            }

                            // length
                            if (this._sRtnIngrSeTgtOrig.length != this._sRtnIngrSeTgt.length)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.length != this._sRtnIngrSeTgt.length)
                                    bUpdateIsNecessary = false;

                                // Length is compared against the baseline first, so an unedited
                                // length never conflicts even if the stored value moved.
                                ingrSeTgt.length = this._sRtnIngrSeTgt.length;
                            }

                            // externalSystemId
                            if (this._sRtnIngrSeTgtOrig.externalSystemId != this._sRtnIngrSeTgt.externalSystemId)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.externalSystemId != this._sRtnIngrSeTgt.externalSystemId)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.externalSystemId = this._sRtnIngrSeTgt.externalSystemId;
                            }

                            // In this class userID, extra5, version and devicID are assigned only
                            // inside this merge, so a difference from the baseline comes from code
                            // elsewhere writing the working record. Any field not compared in
                            // these blocks keeps the value read from the database.
                            if (this._sRtnIngrSeTgtOrig.extra5 != this._sRtnIngrSeTgt.extra5)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.extra5 != this._sRtnIngrSeTgt.extra5)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.extra5 = this._sRtnIngrSeTgt.extra5;
                            }

                            if (this._sRtnIngrSeTgtOrig.version != this._sRtnIngrSeTgt.version)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.version != this._sRtnIngrSeTgt.version)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.version = this._sRtnIngrSeTgt.version;
                            }

                            if (this._sRtnIngrSeTgtOrig.devicID != this._sRtnIngrSeTgt.devicID)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.devicID != this._sRtnIngrSeTgt.devicID)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.devicID = this._sRtnIngrSeTgt.devicID;
                            }

                            if (this._sRtnIngrSeTgtOrig.onOff != this._sRtnIngrSeTgt.onOff)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.onOff != this._sRtnIngrSeTgt.onOff)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.onOff = this._sRtnIngrSeTgt.onOff;
                            }

                            if (this._sRtnIngrSeTgtOrig.autoAdvance != this._sRtnIngrSeTgt.autoAdvance)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.autoAdvance != this._sRtnIngrSeTgt.autoAdvance)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.autoAdvance = this._sRtnIngrSeTgt.autoAdvance;
                            }

                            if (this._sRtnIngrSeTgtOrig.overridable != this._sRtnIngrSeTgt.overridable)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.overridable != this._sRtnIngrSeTgt.overridable)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.overridable = this._sRtnIngrSeTgt.overridable;
                            }

                            if (this._sRtnIngrSeTgtOrig.LenType != this._sRtnIngrSeTgt.LenType)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.LenType != this._sRtnIngrSeTgt.LenType)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.LenType = this._sRtnIngrSeTgt.LenType;
                            }

                            if (this._sRtnIngrSeTgtOrig.includeWNextIngr != this._sRtnIngrSeTgt.includeWNextIngr)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.includeWNextIngr != this._sRtnIngrSeTgt.includeWNextIngr)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.includeWNextIngr = this._sRtnIngrSeTgt.includeWNextIngr;
                            }

                            if (this._sRtnIngrSeTgtOrig.externalSystemStartType != this._sRtnIngrSeTgt.externalSystemStartType)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.externalSystemStartType != this._sRtnIngrSeTgt.externalSystemStartType)
                                    bUpdateIsNecessary = false;

                                ingrSeTgt.externalSystemStartType = this._sRtnIngrSeTgt.externalSystemStartType;
                            }

                            if (this._sRtnIngrSeTgtOrig.deletedFlag != this._sRtnIngrSeTgt.deletedFlag)
                            {
                                // need to do a direct compare against the current DB value because this._sRtnIngrSeTgtOrig could contain either the original value or
                                // an updated value based on a previous call to UpdateDb()
                                if (ingrSeTgt.deletedFlag != this._sRtnIngrSeTgt.deletedFlag)
                                    bUpdateIsNecessary = false;

                                // DeleteScaleEffect sets deletedFlag on the working record without
                                // refreshing the baseline, so a later save treats it as a local
                                // edit and carries 1 into the merge.
                                ingrSeTgt.deletedFlag = this._sRtnIngrSeTgt.deletedFlag;
                            }

                            // a changed field that also differs from the current database value is a conflict
                            if (bUpdateIsNecessary == false && updateRec == UpdateRec.IfNoConflicts)
                            {
                                // Reached only with IfNoConflicts; other modes fall through and
                                // let local edits win over stored values.
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), EZErrorLevel.cCritical);
                                return (EZRC.RequestNotSuccessful);
                            }

                            // at this point the copy is different then this and we should save this     
                            this._sRtnIngrSeTgt = ingrSeTgt;                       

                        } // end else - check operation mode
                    } // end if - compare dateTime to detect a change

                    // by the time we reach here we are deciding to save this
                    this._sRtnIngrSeTgt.dateTime = dt.Ticks;
                    // The write carries dt.Ticks as the row's dateTime, and other instances
                    // compare their baselines against that value to detect this save. If the put
                    // fails, the baseline and dirty flag keep their old values, so the call can be
                    // repeated.
                    rc = this._ezDB.PutRtnIngrSeTgt(ref this._sRtnIngrSeTgt);
                    if (rc != EZRC.Successful)
                    {
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
		                return (EZRC.RequestNotSuccessful);
                    }

                    // The new baseline equals what was just written, so the next UpdateDb sees no
                    // outside change unless another writer stamps the row again.
                    this._sRtnIngrSeTgtOrig = (sRtnIngrSeTgt)this._sRtnIngrSeTgt.Clone();
                    this._sRtnIngrSeTgtOrig.dateTime = dt.Ticks;

                    this._updateSRtnIngrSeTgt = false;
                }

            }
            catch (Exception e)
            {
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }

        /// <summary>
        /// Picks the timestamp: the value set through dateTime if that setter ran since the last
        /// successful call, otherwise the current time. The inner call also returns Successful when
        /// nothing is dirty, so _dateTimeChanged is cleared even when nothing was written. On
        /// failure both the dirty flag and _dateTimeChanged stay set.
        /// </summary>
        [EZMethodInfo("Saving changed premix ingredient scale effect information to the database")]
        public override EZRC UpdateDb(UpdateRec updateRec)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                if (this._dateTimeChanged == true) 
                {
                    rc = this.UpdateDb(this._dateTime, updateRec);
                }
                else
                {
                    rc = this.UpdateDb(DateTime.Now, updateRec);
                }

				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return (EZRC.RequestNotSuccessful);
				}

                this._dateTimeChanged = false;
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", "-", this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }

        /// <summary>
        /// Creation goes through the owning objects: PreData.Constructor obtains a PreData for rt
        /// and rtnID, PreIngrData.Constructor obtains the ingredient within it, and
        /// PreIngrData.AddScaleEffect adds the mixerID and seType effect. A failure at any step is
        /// logged and returned as RequestNotSuccessful, stopping the chain.
        /// </summary>
        [EZMethodInfo("Adding a premix ingredient scale effect")]
        public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, RationType rt, int rtnID, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects seType)
        {
            EZRC rc = EZRC.Successful;

            try
            {
                PreData preData;
                rc = PreData.Constructor(ezDB, dt, rt, rtnID, out preData);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }

                PreIngrData pi;
                rc = PreIngrData.Constructor(ezDB, dt, preData, ingrID, subRtnIngrID, out pi);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }
                
                GenericScaleEffect gse;
                // gse is not handed back to the caller; only the return code reports the outcome.
                rc = pi.AddScaleEffect(dt, mixerID, seType, out gse);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), rtnID, ingrID, subRtnIngrID, mixerID, seType.ToString()), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }

        /// <summary>
        /// Works like the other AddScaleEffect but starts from a PreData the caller already holds,
        /// skipping its lookup; preData.RtnID supplies the RtnID for the error text.
        /// </summary>
        [EZMethodInfo("Adding a premix ingredient scale effect")]
        public static EZRC AddScaleEffect(EzDB ezDB, DateTime dt, PreData preData, int ingrID, int subRtnIngrID, int mixerID, ScaleEffects seType)
        {
			EZRC rc = EZRC.Successful;
            try
            {
                PreIngrData pi;
                rc = PreIngrData.Constructor(ezDB, dt, preData, ingrID, subRtnIngrID, out pi);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }
                
                GenericScaleEffect gse;
                rc = pi.AddScaleEffect(dt, mixerID, seType, out gse);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return (EZRC.RequestNotSuccessful);
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), preData.RtnID, ingrID, subRtnIngrID, mixerID, seType.ToString()), e, EZErrorLevel.bException);
				return (EZRC.Failed);
            }
            return (rc);
		}

        /// <summary>
        /// Soft delete: with Operation.Delete, sets deletedFlag to 1, stamps dt, writes the working
        /// record directly with PutRtnIngrSeTgt, and then removes this object from the cache. The
        /// write bypasses UpdateDb, so no outside-change check runs and the baseline is not
        /// updated. okToDelete is true on every path.
        /// </summary>
        [EZMethodInfo("Deleting a premix ingredient scale effect")]
		public override EZRC DeleteScaleEffect(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
        {
            EZRC rc = EZRC.Successful;
            okToDelete = true;
			relatedDeletesMsg = "";

            try
            {
                relatedDeletesMsg = " Records to be deleted:\n";
				if (operation == Operation.Delete)
				{
					this._sRtnIngrSeTgt.deletedFlag = 1;
                    this._sRtnIngrSeTgt.dateTime = dt.Ticks;

                    // A failed write returns before the cache is touched, so the object stays
                    // findable with deletedFlag already set to 1 on its working record.
                    rc = ezDB.PutRtnIngrSeTgt(ref this._sRtnIngrSeTgt);
                    if (rc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return (EZRC.RequestNotSuccessful);
                    }

                    Hashtable rtnIdHT = null;
                    Hashtable ingrIdHT = null;
                    Hashtable subRtnIngrIdHT = null;
                    Hashtable mixerIdHT = null;
                    // Each level is checked before descending because ClearAll or a date change
                    // may have emptied the cache since this object was created; only the leaf
                    // entry is removed.
                    if (PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.ContainsKey(RtnID))
                    {
                        rtnIdHT = (Hashtable)PreIngrSeTgtData.AllPreIngrSeTgtDatasHT[RtnID];
                        if (rtnIdHT.ContainsKey(IngrID))
                        {
                            ingrIdHT = (Hashtable)rtnIdHT[IngrID];
                            if (ingrIdHT.ContainsKey(SubRtnIngrID))
                            {
                                subRtnIngrIdHT = (Hashtable)ingrIdHT[SubRtnIngrID];
                                if (subRtnIngrIdHT.ContainsKey(MixerID))
                                {
                                    mixerIdHT = (Hashtable)subRtnIngrIdHT[MixerID];
                                    if (mixerIdHT.ContainsKey(ScaleEffectID))
                                        mixerIdHT.Remove(ScaleEffectID);
                                }
                            }
                        }
                    }
				}
				// Appended whatever the operation, so the message names this record's rtnID and
				// mixerID even when nothing was deleted.
				relatedDeletesMsg += string.Format("RtnIngrSeTgt record for rtnID:{0} mixerID:{1}\n", RtnID, MixerID);
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}", dt.ToString("G"), this._sRtnIngrSeTgtOrig.rtnID, this._sRtnIngrSeTgtOrig.ingrID, this._sRtnIngrSeTgtOrig.subRtnIngrID, this._sRtnIngrSeTgtOrig.mixerID, ((ScaleEffects)this._sRtnIngrSeTgtOrig.scaleEffectID).ToString()), e, EZErrorLevel.bException);
                return (EZRC.Failed);
            }
            return (rc);
        }
		#endregion   /* end Public Methods */
	}
}
