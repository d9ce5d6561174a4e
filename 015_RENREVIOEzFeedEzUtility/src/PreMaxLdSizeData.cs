/*
 * Caches and saves maximum load size records, one for each ration ID and mixer ID pair, keeping a
 * copy of each record's last known database state so that writes can detect changes made by
 * others. The static Constructor overloads look in a shared two-level hashtable and build and
 * cache an instance on a miss; the int overload reads the record from EzDB first. The whole cache
 * is emptied whenever a call's calendar date differs from the stored one. Setting MaxLdSize marks
 * an instance dirty, and UpdateDb then re-reads the row, compares timestamps, merges by UpdateRec
 * mode and writes with the transaction time as the new timestamp. Failures are logged to
 * ezDB.Errors and returned as EZRC codes rather than thrown.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class PreMaxLdSizeData : BaseUtility
	{
		/// <summary>
		/// Shared by every instance and both Constructor overloads; the outer key is the ration ID
		/// and each value is an inner Hashtable mapping mixer ID to the cached instance.
		/// </summary>
		private static Hashtable _allPreMaxLdSizeDatasHT = new Hashtable(); //RtnID  ->    (Mixer ID -> PreMaxLdSizeData)
		/// <summary>
		/// Calendar date the cached entries belong to; only its Date part is compared, and ClearAll
		/// resets it to tick 0 so the next Constructor call re-dates the cache.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;
		/// <summary>
		/// Transaction time used by the parameterless UpdateDb, but only after the setter has
		/// flagged it; the value stored by the instance constructor alone is never used there.
		/// </summary>
		private DateTime _dateTime;
		private bool _dateTimeChanged = false;
		/// <summary>
		/// Baseline copy taken at construction, after Refresh and after a successful write; its
		/// dateTime is the database timestamp that UpdateDb compares to detect concurrent writes.
		/// </summary>
		private sRtnMaxLdSize _sRtnMaxLdSizeOrig;
        /// <summary>
        /// Dirty flag; UpdateDb(DateTime, UpdateRec) writes nothing and returns Successful while it
        /// is false.
        /// </summary>
        private bool _updateSRtnMaxLdSize;

		private EzDB _ezDB;
		/// <summary>
		/// Working copy that edits go into and that PutRtnMaxLdSize writes.
		/// </summary>
		private sRtnMaxLdSize _sRtnMaxLdSize;

		#region Public Properties
		public static Hashtable AllPreMaxLdSizeDatasHT 
		{
			get { return _allPreMaxLdSizeDatasHT; }
		}

		public DateTime dateTime
		{
			get {return _dateTime;}
			// Setting this makes UpdateDb(UpdateRec) use this time instead of DateTime.Now until a
			// save succeeds.
			set 
			{
				_dateTime = value; 
				_dateTimeChanged = true;
			}
		}

		public EzDB ezDB 
		{
			get {return _ezDB;}
		}
		public sRtnMaxLdSize SRtnMaxLdSize
		{
			get{return _sRtnMaxLdSize;}
		}
		public int RtnID 
		{
			get {return _sRtnMaxLdSize.rtnID;}
        }
        public int MixerID
        {
            get {return _sRtnMaxLdSize.mixerID;}
        }
        /// <summary>
        /// Lets code in the same assembly set or clear the dirty flag without touching the value.
        /// </summary>
        internal bool UpdateRtnMaxLdSize
        {
            get{return _updateSRtnMaxLdSize;}
            set{_updateSRtnMaxLdSize = value;}
        }
        public double MaxLdSize
        {
            get{return _sRtnMaxLdSize.dataValue;}
            // Marks the record dirty even when the new value equals the old one, so a save will
            // still write it.
            set
            {
                _sRtnMaxLdSize.dataValue = value;
                _updateSRtnMaxLdSize = true;
            }
        }
		#endregion Public Properties

		#region Constructors
		/// <summary>
		/// On a cache hit the cached instance is returned as is and the supplied record and dt are
		/// ignored; on a miss the supplied record is wrapped without any database read.
		/// </summary>
		[EZMethodInfo("Building/retrieving premix maximum load size information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sRtnMaxLdSize preMaxLdSize, out PreMaxLdSizeData plsData)
		{
			EZRC err = EZRC.Successful;
			plsData = null;

			try 
			{
				//clear hashtable if date has changed
				if (dt.Date != _hashDateTime.Date) 
				{
					// Calls at 08:00 and 17:00 on the same day share the cache, but a call for any
					// other date drops every cached instance, though callers still holding one
					// keep it.
					_hashDateTime = dt.Date;
					AllPreMaxLdSizeDatasHT.Clear();
				}
				//determine if the ration already exists in structure
				if (AllPreMaxLdSizeDatasHT.ContainsKey(preMaxLdSize.rtnID) == false)
				{
					AllPreMaxLdSizeDatasHT.Add(preMaxLdSize.rtnID, new Hashtable());
				}

				Hashtable rtnPreMaxLdSizeDatasHT = (Hashtable) AllPreMaxLdSizeDatasHT[preMaxLdSize.rtnID];

				//determine if already created this mixer structure
				if (rtnPreMaxLdSizeDatasHT.ContainsKey(preMaxLdSize.mixerID))
				{
					plsData = (PreMaxLdSizeData) rtnPreMaxLdSizeDatasHT[preMaxLdSize.mixerID];
				}
				else
				{
					plsData = new PreMaxLdSizeData(ezDB, dt, preMaxLdSize);
					rtnPreMaxLdSizeDatasHT.Add(preMaxLdSize.mixerID, plsData);
				}

			} 
			catch (Exception err2) 
			{
				// Callers must check the return code, as plsData is null after any exception.
				plsData = null;
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),  
					string.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), preMaxLdSize.rtnID, preMaxLdSize.mixerID), 
					err2, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return err;
		}
		/// <summary>
		/// Like the other overload, but on a miss it loads the record for the given date from the
		/// database before caching it.
		/// </summary>
		[EZMethodInfo("Building/retrieving premix maximum load size information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int rtnID, int mixerID, out PreMaxLdSizeData plsData)
		{
			EZRC err = EZRC.Successful;
			plsData = null;

			try 
			{
				//clear hashtable if date has changed
				if (dt.Date != _hashDateTime.Date) 
				{
					_hashDateTime = dt.Date;
					AllPreMaxLdSizeDatasHT.Clear();
				}
				//determine if the ration already exists in structure
				if (AllPreMaxLdSizeDatasHT.ContainsKey(rtnID) == false)
				{
					AllPreMaxLdSizeDatasHT.Add(rtnID, new Hashtable());
				}

				Hashtable rtnPreMaxLdSizeDatasHT = (Hashtable) AllPreMaxLdSizeDatasHT[rtnID];

				if (rtnPreMaxLdSizeDatasHT.ContainsKey(mixerID))
				{
					plsData = (PreMaxLdSizeData) rtnPreMaxLdSizeDatasHT[mixerID];
				}
				else
				{
					sRtnMaxLdSize preMaxLdSize = new sRtnMaxLdSize();
					preMaxLdSize.rtnID = rtnID;
					preMaxLdSize.mixerID = mixerID;

					// The keys are set first because GetRtnMaxLdSize fills the rest of the record
					// by ref; on failure nothing is cached, though the inner table for rtnID stays
					// added.
					err = ezDB.GetRtnMaxLdSize(dt, ref preMaxLdSize);
					if (err != EZRC.Successful) 
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					plsData = new PreMaxLdSizeData(ezDB, dt, preMaxLdSize);
					rtnPreMaxLdSizeDatasHT.Add(mixerID, plsData);
				}
			} 
			catch (Exception err2) 
			{
				plsData = null;
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),  
					string.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), rtnID, mixerID), 
					err2, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return err;
		}
		#endregion Constructors

		#region Constructors
		/// <summary>
		/// Does not touch the static cache, so instances built here directly are not returned by
		/// Constructor.
		/// </summary>
		public PreMaxLdSizeData(EzDB ezDB, DateTime dt, sRtnMaxLdSize preMaxLdSize) 
		{
	
			_ezDB = ezDB;
			_sRtnMaxLdSize = preMaxLdSize;
			// The clone kept here is the baseline UpdateDb compares against to tell local edits
			// from database changes.
			_sRtnMaxLdSizeOrig = (sRtnMaxLdSize)preMaxLdSize.Clone();
			_dateTime = dt;
			_updateSRtnMaxLdSize = false;
		}
		#endregion Constructors

		#region Public Operations
		/// <summary>
		/// Leaves cached instances held by callers alive but detached, so later Constructor calls
		/// build new ones.
		/// </summary>
		[EZMethodInfo("Clearing all premix maximum load size information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC err = EZRC.Successful;
			try 
			{
				AllPreMaxLdSizeDatasHT.Clear();
				_hashDateTime = new DateTime(0);
			} 
			catch (Exception err2) 
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod( ), err2, EZErrorLevel.bException );
				return EZRC.Failed;
			}


			return err;
		}
		#endregion Public Operations

		#region Public Overrides
		/// <summary>
		/// Reloads the working copy using the baseline's timestamp as the date, discarding local
		/// edits, but leaves the dirty flag as it was.
		/// </summary>
		[EZMethodInfo("Refreshing premix maximum load size information")]
		public override EZRC  Refresh() 
		{
			EZRC err = EZRC.Successful;
			try 
			{
				// The stored timestamp is a tick count, so new DateTime(ticks) turns it back into
				// the date used for the lookup.
				err = _ezDB.GetRtnMaxLdSize(new DateTime(_sRtnMaxLdSizeOrig.dateTime), ref _sRtnMaxLdSize);
				if (err != EZRC.Successful) 
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
						string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}", 
						"-", _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), EZErrorLevel.cCritical);

					return EZRC.RequestNotSuccessful;
				}

				_sRtnMaxLdSizeOrig = (sRtnMaxLdSize)_sRtnMaxLdSize.Clone();
				} 
			catch (Exception err2) 
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod( ), 
					string.Format("Date: {0}, RtnID: {1}, MixerID: {2}", 
					"-", _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
					err2, EZErrorLevel.bException );
				return EZRC.Failed;
			}

			return err;
		}
		#endregion Public Overrides

		#region Public Update Operations
		/// <summary>
		/// Writes only when dirty: it re-reads the row at dt, and if its timestamp still matches
		/// the baseline the working copy is written as is; otherwise the UpdateRec mode decides
		/// whether to refuse or merge.
		/// </summary>
		[EZMethodInfo("Saving changed premix load size information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC err = EZRC.Successful;
			try 
			{
                if (_updateSRtnMaxLdSize)
                {
                    // Only the keys are set; the read below fills in the current database values.
                    sRtnMaxLdSize srtPreMaxLdSizeDb = new sRtnMaxLdSize();
                    srtPreMaxLdSizeDb.rtnID = _sRtnMaxLdSize.rtnID;
                    srtPreMaxLdSizeDb.mixerID = _sRtnMaxLdSize.mixerID;

                    //retrieve database record and compare to original record
                    err = _ezDB.GetRtnMaxLdSize(dt, ref srtPreMaxLdSizeDb);
                    if (err != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                            string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}",
                            dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), EZErrorLevel.cCritical);

                        return EZRC.RequestNotSuccessful;
                    }

                    // Equal timestamps mean no one has written since the baseline was taken, so
                    // the merge is skipped.
                    if (_sRtnMaxLdSizeOrig.dateTime != srtPreMaxLdSizeDb.dateTime)
                    {
                        //database changed since last retrieved
                        if (updateRec == UpdateRec.IfNoChange)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                                Environment.StackTrace,
                                string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}",
                                dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }

                        // For each of the five fields edited locally (working value differs from
                        // baseline), the local value is copied onto the database record, and it is
                        // a conflict if the database also holds a different value; e.g. baseline
                        // 500, local 600, database 550 gives a conflict, while database 600 does
                        // not. Fields not edited locally keep the database values.
                        bool conflictFlag = false;
                        if (_sRtnMaxLdSizeOrig.userID != _sRtnMaxLdSize.userID)
                        {
                            //edited version has a change not in the database
                            if (srtPreMaxLdSizeDb.userID != _sRtnMaxLdSize.userID)
                            {
                                //a conflict
                                conflictFlag = true;
                            }
                            srtPreMaxLdSizeDb.userID = _sRtnMaxLdSize.userID;
                        }
                        if (_sRtnMaxLdSizeOrig.dataValue != _sRtnMaxLdSize.dataValue)
                        {
                            //edited version has a change not in the database
                            if (srtPreMaxLdSizeDb.dataValue != _sRtnMaxLdSize.dataValue)
                            {
                                //a conflict
                                conflictFlag = true;
                            }
                            srtPreMaxLdSizeDb.dataValue = _sRtnMaxLdSize.dataValue;
                        }
                        if (_sRtnMaxLdSizeOrig.version != _sRtnMaxLdSize.version)
                        {
                            //edited version has a change not in the database
                            if (srtPreMaxLdSizeDb.version != _sRtnMaxLdSize.version)
                            {
                                //a conflict
                                conflictFlag = true;
                            }
                            srtPreMaxLdSizeDb.version = _sRtnMaxLdSize.version;
                        }
                        if (_sRtnMaxLdSizeOrig.devicID != _sRtnMaxLdSize.devicID)
                        {
                            //edited version has a change not in the database
                            if (srtPreMaxLdSizeDb.devicID != _sRtnMaxLdSize.devicID)
                            {
                                //a conflict
                                conflictFlag = true;
                            }
                            srtPreMaxLdSizeDb.devicID = _sRtnMaxLdSize.devicID;
                        }
                        if (_sRtnMaxLdSizeOrig.deletedFlag != _sRtnMaxLdSize.deletedFlag)
                        {
                            //edited version has a change not in the database
                            if (srtPreMaxLdSizeDb.deletedFlag != _sRtnMaxLdSize.deletedFlag)
                            {
                                //a conflict
                                conflictFlag = true;
                            }
                            srtPreMaxLdSizeDb.deletedFlag = _sRtnMaxLdSize.deletedFlag;
                        }

                        // Only IfNoConflicts refuses here; in any other mode that reaches this
                        // point, local edits overwrite the database values.
                        if (conflictFlag && updateRec == UpdateRec.IfNoConflicts)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(),
                                Environment.StackTrace, 
                                string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, MixerID: {2}",
                                dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID), EZErrorLevel.cCritical);

                            return EZRC.RequestNotSuccessful;
                        }

                        // The merged record becomes the working copy, so the write keeps other
                        // writers' changes to fields not edited here.
                        _sRtnMaxLdSize = srtPreMaxLdSizeDb;
                    }

                    //set the transaction number
                    _sRtnMaxLdSize.dateTime = dt.Ticks;

                    //update the record
                    err = _ezDB.PutRtnMaxLdSize(ref _sRtnMaxLdSize);
                    // PutRtnMaxLdSize takes the record by ref, so the working copy reflects
                    // whatever it returns.
                    if (err != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    //update the original record to the last good state
                    _sRtnMaxLdSizeOrig = (sRtnMaxLdSize)_sRtnMaxLdSize.Clone();
                    // Forces the baseline timestamp to dt.Ticks, the value the next UpdateDb
                    // compares with the stored row.
                    _sRtnMaxLdSizeOrig.dateTime = dt.Ticks;

                    // Cleared only after a successful write, so any failed or refused save stays
                    // dirty and can be retried.
                    _updateSRtnMaxLdSize = false;
                }
			} 
			catch (Exception err2) 
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
					string.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
					err2, EZErrorLevel.bException );
				return EZRC.Failed;
			}

			return err;
		}
		/// <summary>
		/// Chooses the transaction time, which is the explicitly set dateTime if the setter was
		/// used and otherwise the current time, then delegates to the other overload.
		/// </summary>
		[EZMethodInfo("Saving changed premix load size information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC err = EZRC.Successful;
			try 
			{
				//update the last changed time if something has been changed since the 
				//last time the database has been written to.
				if (_dateTimeChanged)
				{
					//the transaction number is being explicitly defined
					err = UpdateDb(_dateTime, updateRec);
				}
				else 
				{
					//the current system date and time is being used for the transaction 
					//number
					err = UpdateDb(DateTime.Now, updateRec);
				}

				if (err != EZRC.Successful) 
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Reset only on success, so an explicitly set time is reused on retry; after
				// success later saves use DateTime.Now until the setter is used again.
				_dateTimeChanged = false;
			} 
			catch (Exception err2) 
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
					string.Format("Date: {0}, RtnID: {1}, MixerID: {2}", "-", _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
					err2, EZErrorLevel.bException );
				return EZRC.Failed;
			}

			return err;
		}

		/// <summary>
		/// Loads the premix ration through PreData's cache and lets it create the new record; the
		/// resulting instance is not returned, so callers who need it must fetch it through
		/// Constructor.
		/// </summary>
		public static EZRC AddMaxLdSize(EzDB ezDB, DateTime dt, int rtnID, int mixerID, double newMaxLdSize)
		{
			EZRC err = EZRC.Successful;
			try 
			{
				//retrieve the PRE
				PreData preData;
                err = PreData.Constructor(ezDB, dt, RationType.PreMix, rtnID, 
					out preData);
				if (err != EZRC.Successful) 
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				//add the maximum load size
				PreMaxLdSizeData preMaxLdSizeData;
				err = preData.AddMaxLdSize(dt, mixerID, newMaxLdSize, out preMaxLdSizeData);
				if (err != EZRC.Successful) 
				{
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			} 
			catch (Exception err2) 
			{
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
					string.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), rtnID, mixerID),
					err2, EZErrorLevel.bException );
				return EZRC.Failed;
			}

			return err;
		}
		#endregion Public Update Operations
		#region Public Delete Operations
		/// <summary>
		/// Writes only when operation is Delete; any other operation just builds the message as a
		/// preview. okToDelete is always true here.
		/// </summary>
		public EZRC DeleteMaxLdSize(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC err = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try 
			{
				relatedDeletesMsg = " Records to be deleted:\n";
				if (operation == Operation.Delete) 
				{
					// Soft delete: the flag and timestamp are written straight through
					// PutRtnMaxLdSize, skipping the baseline comparison UpdateDb does, and the
					// baseline is not updated.
					_sRtnMaxLdSize.deletedFlag = 1;
					_sRtnMaxLdSize.dateTime = dt.Ticks;
					err = ezDB.PutRtnMaxLdSize(ref _sRtnMaxLdSize);
					if (err != EZRC.Successful) 
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					//remove it from the hashtable
					if (_allPreMaxLdSizeDatasHT.ContainsKey(this.RtnID))
					{
						// Removed from the cache so that a later Constructor call builds a fresh
						// instance instead of returning this deleted one.
						Hashtable mixerDataHT = (Hashtable)_allPreMaxLdSizeDatasHT[this.RtnID];
						if (mixerDataHT.ContainsKey(this.MixerID))
						{
							mixerDataHT.Remove(this.MixerID);
						}
					}

					//recall the PreData constructor to pick up the changes in any PreMaxLdSizeDatas and 
					//other relevant data
                    err = PreData.Constructor(ezDB, dt, RationType.PreMix, 
						this.RtnID, out PreData  preData);
					if (err != EZRC.Successful) 
					{
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					//find and delete it from the PreMaxLdSizeDatas 
					for (int i = 0; i < preData.PreMaxLdSizeDatas.Count; i++)
					{
						// Removes only the first entry with this mixer ID, and the break stops the
						// scan because RemoveAt shifts the later indices.
						if (((PreMaxLdSizeData)preData.PreMaxLdSizeDatas[i]).MixerID == this.MixerID) 
						{
							preData.PreMaxLdSizeDatas.RemoveAt(i);
							break;
						}
					}
				}

				// Appended in both modes, so a preview lists the same record a real delete would
				// remove.
				relatedDeletesMsg = 
					relatedDeletesMsg + string.Format("RtnMaxLdSize record for rtnID:{0} mixerID:{1}\n", 
					this.RtnID, this.MixerID);


			} 
			catch (Exception err2) 
			{
				// Logs with the baseline's keys; okToDelete stays true even though Failed is
				// returned.
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), 
					string.Format("Date: {0}, RtnID: {1}, MixerID: {2}", dt.ToString("G"), _sRtnMaxLdSizeOrig.rtnID, _sRtnMaxLdSizeOrig.mixerID),
					err2, EZErrorLevel.bException );
				return EZRC.Failed;
			}


			return err;
		}
		#endregion Public Delete Operations
	}
}
