/*
 * Wraps one mixer record (sMixer) for editing and keeps a static cache of wrappers keyed by mixer
 * ID that belongs to one calendar day. Instances come only from the static Constructor overloads.
 * These clear the cache when the requested day differs from the cached day, then return the cached
 * wrapper or build a new one, reading the record from EzDB when only an ID is given. Property
 * setters write straight into the held record and raise a dirty flag. UpdateDb later re-reads the
 * stored record, merges or rejects changes made by others against the snapshot taken at load or
 * last save, and writes with PutMixer. AddMixer creates a record, and DeleteMixer walks related
 * scale-effect and max-load-size targets before flagging the mixer deleted, with failures logged
 * to ezDB.Errors and reported as EZRC codes rather than thrown.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Mixer Data
	/// </summary>
	public class MixerData : BaseUtility, IDispOrder
	{
		#region Fields (9) 

		/// <summary>
		/// Cache of MixerData wrappers keyed by mixer ID and shared by all callers. Both
		/// Constructor overloads fill it. It is emptied when a request arrives for a different
		/// calendar day than _hashDateTime, or by ClearAll.
		/// </summary>
		private static Hashtable _allMixerDatasHT = new Hashtable();
		/// <summary>
		/// Calendar day the cache contents belong to; only its Date part is compared. ClearAll sets
		/// it to tick zero, so the next request for any later day clears the already empty cache
		/// and records the new day.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;
		/// <summary>
		/// Date that the UpdateDb(UpdateRec) overload saves with when _dateTimeChanged is set;
		/// without that flag it saves with the current time.
		/// </summary>
		private DateTime _dateTime;
		/// <summary>
		/// Raised only by the dateTime setter and cleared only after a successful save through
		/// UpdateDb(UpdateRec).
		/// </summary>
		private bool _dateTimeChanged;
		/// <summary>
		/// Clone of the record as last loaded, refreshed or saved. UpdateDb compares its dateTime
		/// with the stored record's to detect saves by others, and compares each field with _sMixer
		/// to find what this instance edited.
		/// </summary>
		private sMixer _sMixerOrig;
		/// <summary>
		/// Raised by the setters that change _sMixer; UpdateDb reads and writes nothing while it is
		/// false.
		/// </summary>
		private bool _updateSMixer;
		/// <summary>
		/// Backing value for DispOrderTmp, kept only in memory and never written to the database.
		/// </summary>
		private int _dispOrderTmp;
		private EzDB _ezDB;
		/// <summary>
		/// Working copy that the properties read and write. Refresh reads into it, and UpdateDb
		/// replaces it with the merged record when it merges.
		/// </summary>
		private sMixer _sMixer;

		#endregion Fields 

		#region Constructors (1) 

		/// <summary>
		/// Initialize an instance of the <see cref="MixerData"/> class.
		/// </summary>
		[EZMethodInfo("Building/retrieving mixer information")]
		public static EZRC Constructor(
			EzDB ezDB,
			DateTime dt,
			int mixerID,
			out MixerData mixerData)
		{
			// The out value must be set before any return, so callers get null on every failure
			// path.
			mixerData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The cache is valid for one calendar day only, and a request for any other day,
				// earlier or later, empties it. Example: cached day D, dt on day D at any hour
				// matches and keeps the cache; dt on day D+1 clears it and moves _hashDateTime to
				// midnight of D+1.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					// AllMixerDatasHT returns the same table as _allMixerDatasHT, so this empties
					// the shared cache.
					AllMixerDatasHT.Clear();
				}

				// A cache hit returns the existing wrapper as it is, including unsaved edits made
				// through it by any caller. It does not read the database again, and dt is not
				// applied to that wrapper.
				if (_allMixerDatasHT.ContainsKey(mixerID))
				{
					mixerData = (MixerData)_allMixerDatasHT[mixerID];
				}
				else
				{
					// Only the ID is set before GetMixer, which fills the rest of the record as of
					// dt through the ref argument.
					sMixer sMixer = new sMixer();
					sMixer.mixerID = mixerID;
					ezrc = ezDB.GetMixer(dt, ref sMixer);
					if (ezrc != EZRC.Successful)
					{
						// The read failed, so nothing is cached for this ID and a later call tries
						// the read again.
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					mixerData = new MixerData(ezDB, dt, sMixer);
					_allMixerDatasHT.Add(mixerID, mixerData);
				}
			}
			catch (Exception e)
			{
				// The catch resets the out value so a half-built wrapper never reaches the caller.
				// The mixer name is reported as unavailable because the record may not have been
				// read.
				mixerData = null;
				ezDB.Errors.Add
					(MethodBase.GetCurrentMethod(),
					"Date: " + dt.ToString("G") +
					", MixerID: " + mixerID.ToString() +
					", Mixer name: " + ("not available"),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Initialize an instance of the <see cref="MixerData"/> class.
		/// </summary>
		[EZMethodInfo("Building/retrieving mixer information")]
		public static EZRC Constructor(
			EzDB ezDB,
			DateTime dt,
			sMixer mixer,
			out MixerData mixerData)
		{
			// Uses the same day-scoped cache as the ID overload, but the caller supplies the
			// record, so this overload reads nothing from the database.
			mixerData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllMixerDatasHT.Clear();
				}

				// On a cache hit the supplied record is ignored and the cached wrapper is returned
				// unchanged.
				if (_allMixerDatasHT.ContainsKey(mixer.mixerID))
				{
					mixerData = (MixerData)_allMixerDatasHT[mixer.mixerID];
				}
				else
				{
					// The supplied record becomes the working copy and its clone becomes the
					// baseline.
					mixerData = new MixerData(ezDB, dt, mixer);
					_allMixerDatasHT.Add(mixer.mixerID, mixerData);
				}
			}
			catch (Exception e)
			{
				mixerData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					"Date: " + dt.ToString("G") +
					", MixerID: " + mixer.mixerID +
					", Mixer name: "+ mixer.name,
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Initialize an instance of the <see cref="MixerData"/> class.
		/// </summary>
		private MixerData(
			EzDB ezDB,
			DateTime dt,
			sMixer mixer)
		{
			// The wrapper keeps the EzDB it was built with; Refresh and UpdateDb use it rather
			// than any EzDB passed later.
			_ezDB = ezDB;
			_sMixer = mixer;
			_dateTime = dt;
			// Baseline snapshot for change detection: until a save or refresh, UpdateDb treats
			// differences between it and _sMixer as this instance's edits.
			_sMixerOrig = (sMixer)mixer.Clone();
			// A new wrapper starts clean, so calling UpdateDb before any setter writes nothing.
			_updateSMixer = false;
		}

		#endregion Constructors 

		#region Properties (35) 

		/// <summary>
		/// Gets the all mixer datas ht.
		/// </summary>
		/// <value>The all mixer datas ht.</value>
		public static Hashtable AllMixerDatasHT
		{
			// Returns the live cache, not a copy, so clearing it from outside has the same effect
			// as a day change but leaves _hashDateTime as it was.
			get
			{
				return _allMixerDatasHT;
			}
		}

		/// <summary>
		/// Gets or sets the date time.
		/// </summary>
		/// <value>The date time.</value>
		public DateTime dateTime
		{
			get
			{
				return _dateTime;
			}

			// Setting the date marks it for UpdateDb(UpdateRec) to save with. It does not set
			// _updateSMixer, so a date change alone writes nothing.
			set
			{
				_dateTime = value;
				_dateTimeChanged = true;
			}
		}

		/// <summary>
		/// Gets the ez DB.
		/// </summary>
		/// <value>The ez DB.</value>
		public EzDB ezDB
		{
			get
			{
				return _ezDB;
			}
		}

		/// <summary>
		/// Gets the S mixer.
		/// </summary>
		/// <value>The S mixer.</value>
		public sMixer SMixer
		{
			get
			{
				return _sMixer;
			}
		}

		/// <summary>
		/// Gets the MixerID.
		/// </summary>
		/// <value>The MixerID.</value>
		public int MixerID
		{
			get
			{
				// Read-only; the ID stays as loaded for the wrapper's lifetime, which keeps the
				// cache key valid.
				return _sMixer.mixerID;
			}
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get
			{
				return _sMixer.name;
			}
			set
			{
				_sMixer.name = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the name2.
		/// </summary>
		/// <value>The name2.</value>
		public string Name2
		{
			get
			{
				return _sMixer.name2;
			}
			set
			{
				_sMixer.name2 = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the indicator units.
		/// </summary>
		/// <value>The indicator units.</value>
		public IndicatorUnits IndicatorUnits
		{
			get
			{
				// The record stores units as a single byte, cast to and from the IndicatorUnits
				// enum here.
				return (IndicatorUnits)_sMixer.indicatorUnits;
			}
			set
			{
				_sMixer.indicatorUnits = (byte)value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the indicator model.
		/// </summary>
		/// <value>The indicator model.</value>
		public byte IndicatorModel
		{
			get
			{
				return _sMixer.indicatorModel;
			}
			// Choosing the 320 model also forces continuous response off (contRespOn = 0). Other
			// models leave contRespOn as it was, and switching away from 320 does not restore it.
			set
			{
				_sMixer.indicatorModel = value;
				_updateSMixer = true;
				IndicatorType indicatorModel = (IndicatorType)_sMixer.indicatorModel;
				if (indicatorModel == IndicatorType.INDICATOR_320)
				{
					_sMixer.contRespOn = 0;
				}
			}
		}

		/// <summary>
		/// Gets if the mixer 320 or not.
		/// </summary>
		/// <value>The is 320 or not.</value>
		public bool Is320
		{
			// Reads the stored model byte directly, so it reflects an unsaved IndicatorModel
			// change immediately.
			get
			{
				if (_sMixer.indicatorModel == (byte)IndicatorType.INDICATOR_320)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Gets or sets the score M.
		/// </summary>
		/// <value>The score M.</value>
		public string ScoreM
		{
			// The stored scoreM uses 0 for "no score" and short.MinValue for a real score of zero.
			// Traced: MinValue gives "0", 0 gives "", and 7 gives "7".
			get
			{
				string scoreMStr = string.Empty;
				short score = _sMixer.scoreM;
				if (score == short.MinValue)
				{
					scoreMStr = "0";
				}
				else if (score == 0)
				{
					scoreMStr = string.Empty;
				}
				else
				{
					score = _sMixer.scoreM;
					scoreMStr = score.ToString();
				}

				return scoreMStr;
			}
			// Empty or null text clears the score by storing 0, "0" stores short.MinValue, and
			// "12" stores 12. Text that does not parse as a short, such as "abc" or "40000",
			// leaves scoreM null, so nothing changes and the mixer is not marked dirty.
			set
			{
				short? scoreM = null;
				if (string.IsNullOrEmpty(value))
				{
					scoreM = 0;
				}
				else
				{
					short score;
					if (short.TryParse(value, out score))
					{
						if (score == 0)
						{
							scoreM = short.MinValue;
						}
						else
						{
							scoreM = score;
						}
					}
				}

				if (scoreM != null)
				{
					_sMixer.scoreM = (short)scoreM;
					_updateSMixer = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the score M.
		/// </summary>
		/// <value>The score M.</value>
		public short? ScoreMValue
		{
			// Same encoding as ScoreM, as a nullable value: stored 0 gives null, MinValue gives 0,
			// and any other value is returned as it is.
			get
			{
				short? score = null;
				if (_sMixer.scoreM != 0)
				{
					score = _sMixer.scoreM == short.MinValue ? (short)0 : _sMixer.scoreM;
				}

				return score;
			}
			// Null stores 0 (no score) and 0 stores short.MinValue. Unlike the ScoreM setter,
			// every assignment here marks the mixer dirty.
			set
			{
				short scoreM = 0;
				if (value != null)
				{
					scoreM = value == 0 ? short.MinValue : (short)value;
				}

				_sMixer.scoreM = scoreM;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp on.
		/// </summary>
		/// <value>The cont resp on.</value>
		public byte ContRespOn
		{
			get
			{
				return _sMixer.contRespOn;
			}
			// Assigning this directly is allowed even for the 320 model; only the IndicatorModel
			// setter forces it to 0.
			set
			{
				_sMixer.contRespOn = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp settle timespan.
		/// </summary>
		/// <value>The cont resp settle timespan.</value>
		public short TOFIXContRespInrecipeCheat1Timespan
		{
			get
			{
				return 0;
			}
			set
			{
				int dummy = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp stability secs.
		/// </summary>
		/// <value>The cont resp stability secs.</value>
		public short ContRespStabiltySecs
		{
			get
			{
				return _sMixer.contRespStabilitySecs;
			}
			// Stored as a short in the record; UpdateDb merges this field like the others.
			set
			{
				_sMixer.contRespStabilitySecs = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp relevant gross change to save.
		/// </summary>
		/// <value>The cont resp relevant gross change to save.</value>
		public int ContRespRelevantGrossChangeToSave
		{
			get
			{
				return _sMixer.contRespRelevantGrossChangeToSave;
			}
			set
			{
				_sMixer.contRespRelevantGrossChangeToSave = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp lding alert allowed gross change.
		/// </summary>
		/// <value>The cont resp lding alert allowed gross change.</value>
		public int ContRespLdingAlertAllowedGrossChange
		{
			get
			{
				return _sMixer.contRespLdingAlertAllowedGrossChange;
			}
			set
			{
				_sMixer.contRespLdingAlertAllowedGrossChange = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp unlding alert allowed gross change.
		/// </summary>
		/// <value>The cont resp unlding alert allowed gross change.</value>
		public int ContRespUnldingAlertAllowedGrossChange
		{
			get
			{
				return _sMixer.contRespUnldingAlertAllowedGrossChange;
			}
			set
			{
				_sMixer.contRespUnldingAlertAllowedGrossChange = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp prepause alert allowed gross change.
		/// </summary>
		/// <value>The cont resp prepause alert allowed gross change.</value>
		public int ContRespPrepauseAlertAllowedGrossChange
		{
			get
			{
				return _sMixer.contRespPrepauseAlertAllowedGrossChange;
			}
			set
			{
				_sMixer.contRespPrepauseAlertAllowedGrossChange = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp mixing pause alert allowed gross change.
		/// </summary>
		/// <value>The cont resp mixing pause alert allowed gross change.</value>
		public int ContRespMixingPauseAlertAllowedGrossChange
		{
			get
			{
				return _sMixer.contRespMixingPauseAlertAllowedGrossChange;
			}
			set
			{
				_sMixer.contRespMixingPauseAlertAllowedGrossChange = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the cont resp allowed movement.
		/// </summary>
		/// <value>The cont resp allowed movement.</value>
		public int ContRespAllowedMovement
		{
			get
			{
				// Maps to the record field contRespMovementAllowedGrossChange, whose name differs
				// from this property's name.
				return _sMixer.contRespMovementAllowedGrossChange;
			}
			set
			{
				_sMixer.contRespMovementAllowedGrossChange = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets a value indicating whether [delete flag S mixer].
		/// </summary>
		/// <value><c>true</c> if [delete flag S mixer]; otherwise, <c>false</c>.</value>
		public byte DeleteFlagSMixer
		{
			// Raw byte from the record, read-only here. DeleteMixer sets it to 1 when the
			// operation is Delete.
			get
			{
				return _sMixer.deletedFlag;
			}
		}

		/// <summary>
		/// Gets or sets the default motion.
		/// </summary>
		/// <value>The default motion.</value>
		public int DefaultMotion
		{
			get
			{
				return _sMixer.defaultMotion;
			}
			set
			{
				_sMixer.defaultMotion = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets the default pre length.
		/// </summary>
		/// <value>The default pre length.</value>
		public int DefaultPreLength
		{
			get
			{
				return _sMixer.defaultPreLength;
			}
			set
			{
				_sMixer.defaultPreLength = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the length of the default post.
		/// </summary>
		/// <value>The length of the default post.</value>
		public int DefaultPostLength
		{
			get
			{
				return _sMixer.defaultPostLength;
			}
			set
			{
				_sMixer.defaultPostLength = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Gets or sets the size of the default load.
		/// </summary>
		/// <value>The size of the default load.</value>
		public double DefaultLoadSize
		{
			get
			{
				return _sMixer.defaultLoadSize;
			}
			set
			{
				_sMixer.defaultLoadSize = value;
				_updateSMixer = true;
			}
		}

		/// <summary>
		/// Display order kept in the record; setting it marks the mixer for saving.
		/// </summary>
		public int DispOrder
		{
			get { return _sMixer.dispOrder; }
			set { _sMixer.dispOrder = value; _updateSMixer = true; }
		}
		/// <summary>
		/// Scratch order held only in memory. Setting it does not raise _updateSMixer, and UpdateDb
		/// never writes it.
		/// </summary>
		public int DispOrderTmp
		{
			get { return _dispOrderTmp; }
			set { _dispOrderTmp = value; }
		}

		#endregion Properties 

		#region Methods (5) 

		// Public Methods (1) 

		/// <summary>
		/// Clears all.
		/// </summary>
		[EZMethodInfo("Clearing all mixer information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Empties the shared cache and resets the cached day. Wrappers already held by
				// callers then stay detached, and later Constructor calls build new instances for
				// the same IDs.
				_allMixerDatasHT.Clear();
				_hashDateTime = new DateTime(0);
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Refreshes this instance.
		/// </summary>
		[EZMethodInfo("Refreshing mixer information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Reads the record again into _sMixer, using the baseline's stored timestamp in
				// ticks as the as-of date.
				ezrc = _ezDB.GetMixer(new DateTime(_sMixerOrig.dateTime), ref _sMixer);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						"The record has been deleted since last retrieved.  " +
						"Date: " + "-" +
						", MixerID: " + _sMixerOrig.mixerID.ToString() +
						", Mixer name: " + _sMixerOrig.name,
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Takes a new baseline only after a successful read, so UpdateDb's change
				// detection starts from the values just read.
				_sMixerOrig = (sMixer)_sMixer.Clone();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					"Date: " + "-" +
					", MixerID: " + _sMixerOrig.mixerID.ToString() +
					", Mixer name: " + _sMixerOrig.name,
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		// Public Methods (4) 

		/// <summary>
		/// Gets all mixer datas.
		/// </summary>
		/// <param name="ezDB">The ez library.</param>
		/// <param name="dt">The dt.</param>
		/// <param name="mixerDatas">The mixer datas.</param>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving records for all mixers")]
		public static EZRC GetAllMixerDatas(EzDB ezDB, DateTime dt, ref ArrayList mixerDatas)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList sMixers = new ArrayList();
				// Reads every mixer record as of dt. The records are used only for their IDs,
				// because each wrapper comes from the ID Constructor, which returns the cached
				// wrapper or reads the mixer again.
				ezrc = ezDB.GetMixers(dt, ref sMixers);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sMixer sMixer in sMixers)
				{
					MixerData mixerData;
					// A mixer that fails to load is logged and skipped, and the code is reset, so
					// one bad mixer does not make the whole call fail.
					ezrc = Constructor(ezDB, dt, sMixer.mixerID, out mixerData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					// Appends to the caller's list, keeping any entries already in it, so pass an
					// empty list to get only these mixers.
					mixerDatas.Add(mixerData);
				}
				// The whole list, including entries the caller passed in, goes through
				// DispOrderCollection.Sort, and the caller's reference is replaced with its
				// Objects list.
				DispOrderCollection dispOrderColl = new DispOrderCollection(ezDB, mixerDatas);
				dispOrderColl.Sort();
				mixerDatas = dispOrderColl.Objects;

			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),"Date: " + dt.ToString("G"),
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Updates the database.
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Saving changed mixer information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Unless a setter marked the record changed, nothing is read or written and the
				// call returns Successful.
				if (_updateSMixer == true)
				{
					// Fresh read of the stored record as of dt, used to find saves made by others
					// since the baseline was taken.
					sMixer sMixer = new sMixer();
					sMixer.mixerID = _sMixer.mixerID;
					ezrc = _ezDB.GetMixer(dt, ref sMixer);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							"The record has been deleted since last retrieved.  " +
							"Date: " + dt.ToString("G") +
							", MixerID: " + _sMixerOrig.mixerID.ToString() +
							", Mixer name: " + _sMixerOrig.name,
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// A stored timestamp that differs from the baseline's means the record was
					// saved after this instance loaded it. Under IfNotChanged that alone aborts
					// the save; otherwise edits are merged onto the stored record.
					if (_sMixerOrig.dateTime != sMixer.dateTime)
					{
						if (updateRec == UpdateRec.IfNotChanged)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
								Environment.StackTrace,
								"The record has been changed since last retrieved.  " +
								"Date: " + dt.ToString("G") +
								", MixerID: " + _sMixerOrig.mixerID.ToString() +
								", Mixer name: " + _sMixerOrig.name,
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						else
						{
							// For each field this instance changed (baseline differs from working
							// copy), the new value is copied onto the freshly read record, and
							// fields left alone keep what is stored. For these fields a conflict
							// is flagged whenever the stored value differs from ours. Example:
							// baseline A, ours B, stored C or stored A gives a conflict; stored B
							// gives none.
							bool htConflict = false;
							if (_sMixerOrig.userID != _sMixer.userID)
							{
								if (sMixer.userID != _sMixer.userID) htConflict = true;
								sMixer.userID = _sMixer.userID;
							}
							if (_sMixerOrig.dispOrder != _sMixer.dispOrder)
							{
								if (sMixer.dispOrder != _sMixer.dispOrder) htConflict = true;
								sMixer.dispOrder = _sMixer.dispOrder;
							}
							if (_sMixerOrig.defaultMotion != _sMixer.defaultMotion)
							{
								if (sMixer.defaultMotion != _sMixer.defaultMotion) htConflict = true;
								sMixer.defaultMotion = _sMixer.defaultMotion;
							}
							if (_sMixerOrig.defaultPreLength != _sMixer.defaultPreLength)
							{
								if (sMixer.defaultPreLength != _sMixer.defaultPreLength) htConflict = true;
								sMixer.defaultPreLength = _sMixer.defaultPreLength;
							}
							if (_sMixerOrig.defaultPostLength != _sMixer.defaultPostLength)
							{
								if (sMixer.defaultPostLength != _sMixer.defaultPostLength) htConflict = true;
								sMixer.defaultPostLength = _sMixer.defaultPostLength;
							}
							if (_sMixerOrig.defaultLoadSize != _sMixer.defaultLoadSize)
							{
								if (sMixer.defaultLoadSize != _sMixer.defaultLoadSize) htConflict = true;
								sMixer.defaultLoadSize = _sMixer.defaultLoadSize;
							}
							if (_sMixerOrig.version != _sMixer.version)
							{
								if (sMixer.version != _sMixer.version) htConflict = true;
								sMixer.version = _sMixer.version;
							}
							if (_sMixerOrig.devicID != _sMixer.devicID)
							{
								if (sMixer.devicID != _sMixer.devicID) htConflict = true;
								sMixer.devicID = _sMixer.devicID;
							}
							if (_sMixerOrig.name != _sMixer.name)
							{
								if (sMixer.name != _sMixer.name) htConflict = true;
								sMixer.name = _sMixer.name;
							}
							if (_sMixerOrig.name2 != _sMixer.name2)
							{
								if (sMixer.name2 != _sMixer.name2) htConflict = true;
								sMixer.name2 = _sMixer.name2;
							}
							if (_sMixerOrig.indicatorModel != _sMixer.indicatorModel)
							{
								if (sMixer.indicatorModel !=
									_sMixer.indicatorModel) htConflict = true;
								sMixer.indicatorModel = _sMixer.indicatorModel;
							}
							if (_sMixerOrig.indicatorUnits != _sMixer.indicatorUnits)
							{
								if (sMixer.indicatorUnits != _sMixer.indicatorUnits) htConflict = true;
								sMixer.indicatorUnits = _sMixer.indicatorUnits;
							}
							if (_sMixerOrig.deletedFlag != _sMixer.deletedFlag)
							{
								if (sMixer.deletedFlag != _sMixer.deletedFlag) htConflict = true;
								sMixer.deletedFlag = _sMixer.deletedFlag;
							}

							if (_sMixerOrig.contRespOn != _sMixer.contRespOn)
							{
								if (sMixer.contRespOn != _sMixer.contRespOn) htConflict = true;
								sMixer.contRespOn = _sMixer.contRespOn;
							}
							if (_sMixerOrig.contRespStabilitySecs != _sMixer.contRespStabilitySecs)
							{
								if (sMixer.contRespStabilitySecs !=
									_sMixer.contRespStabilitySecs) htConflict = true;
								sMixer.contRespStabilitySecs = _sMixer.contRespStabilitySecs;
							}
							if (_sMixerOrig.contRespRelevantGrossChangeToSave !=
								_sMixer.contRespRelevantGrossChangeToSave)
							{
								if (sMixer.contRespRelevantGrossChangeToSave !=
									_sMixer.contRespRelevantGrossChangeToSave)
									htConflict = true;
								sMixer.contRespRelevantGrossChangeToSave =
									_sMixer.contRespRelevantGrossChangeToSave;
							}
							if (_sMixerOrig.contRespLdingAlertAllowedGrossChange !=
								_sMixer.contRespLdingAlertAllowedGrossChange)
							{
								if (sMixer.contRespLdingAlertAllowedGrossChange !=
									_sMixer.contRespLdingAlertAllowedGrossChange)
									htConflict = true;
								sMixer.contRespLdingAlertAllowedGrossChange =
									_sMixer.contRespLdingAlertAllowedGrossChange;
							}
							if (_sMixerOrig.contRespUnldingAlertAllowedGrossChange !=
								_sMixer.contRespUnldingAlertAllowedGrossChange)
							{
								if (sMixer.contRespUnldingAlertAllowedGrossChange !=
									_sMixer.contRespUnldingAlertAllowedGrossChange)
									htConflict = true;
								sMixer.contRespUnldingAlertAllowedGrossChange =
									_sMixer.contRespUnldingAlertAllowedGrossChange;
							}
							if (_sMixerOrig.contRespPrepauseAlertAllowedGrossChange !=
								_sMixer.contRespPrepauseAlertAllowedGrossChange)
							{
								if (sMixer.contRespPrepauseAlertAllowedGrossChange !=
									_sMixer.contRespPrepauseAlertAllowedGrossChange)
									htConflict = true;
								sMixer.contRespPrepauseAlertAllowedGrossChange =
									_sMixer.contRespPrepauseAlertAllowedGrossChange;
							}
							if (_sMixerOrig.contRespMixingPauseAlertAllowedGrossChange !=
								_sMixer.contRespMixingPauseAlertAllowedGrossChange)
							{
								if (sMixer.contRespMixingPauseAlertAllowedGrossChange !=
									_sMixer.contRespMixingPauseAlertAllowedGrossChange)
									htConflict = true;
								sMixer.contRespMixingPauseAlertAllowedGrossChange =
									_sMixer.contRespMixingPauseAlertAllowedGrossChange;
							}
							if (_sMixerOrig.contRespMovementAllowedGrossChange != _sMixer.contRespMovementAllowedGrossChange)
							{
								if (sMixer.contRespMovementAllowedGrossChange != _sMixer.contRespMovementAllowedGrossChange) htConflict = true;
								sMixer.contRespMovementAllowedGrossChange = _sMixer.contRespMovementAllowedGrossChange;
							}
							if (_sMixerOrig.scoreM != _sMixer.scoreM)
							{
								// scoreM is the one field that also accepts a stored value still
								// equal to the baseline. Example: baseline 5, ours 7, stored 5
								// gives no conflict; stored 6 gives a conflict.
								if (sMixer.scoreM != _sMixerOrig.scoreM && sMixer.scoreM != _sMixer.scoreM) htConflict = true;
								sMixer.scoreM = _sMixer.scoreM;
							}

							// A conflict stops the save only under IfNoConflicts. Under other
							// modes the merged record is saved anyway, overwriting the other
							// writer's values for the fields this instance changed.
							if (htConflict == true &&
								updateRec == UpdateRec.IfNoConflicts)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
									Environment.StackTrace,
									"The record has been changed since last retrieved.  " +
									"Date: " + dt.ToString("G") +
									", MixerID: " + _sMixerOrig.mixerID.ToString() +
									", Mixer name: " + _sMixerOrig.name,
									EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							// The merged record replaces the working copy, so fields changed
							// elsewhere now show the stored values.
							_sMixer = sMixer;
						}
					}

					// The save date in ticks becomes the record's timestamp, and the next UpdateDb
					// compares the stored timestamp against it.
					_sMixer.dateTime = dt.Ticks;
					ezrc = _ezDB.PutMixer(ref _sMixer);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// No need to refresh since we have the items.
					_sMixerOrig = (sMixer)_sMixer.Clone();
					// The baseline carries the saved timestamp, so a later save by this instance
					// is not mistaken for someone else's change.
					_sMixerOrig.dateTime = dt.Ticks;
					// Cleared only after a successful write; on any failure the edits stay pending
					// for another try.
					_updateSMixer = false;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					"Date: " + dt.ToString("G") +
					", MixerID: " + _sMixerOrig.mixerID.ToString() +
					", Mixer name: " + _sMixerOrig.name,
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// Updates the database.
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Saving changed mixer information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// An explicitly set date wins. Without one the save is stamped with the current
				// time, which also becomes the as-of date for the re-read inside UpdateDb.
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
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Cleared only on success, so a failed save keeps using the same explicit date on
				// the next call.
				_dateTimeChanged = false;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					"Date: " + "-" +
					", MixerID: " + _sMixerOrig.mixerID.ToString() +
					", Mixer name: " + _sMixerOrig.name,
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		[EZMethodInfo("Adding a new mixer")]
		public static EZRC AddMixer(
			EzDB ezDB,
			DateTime dt,
			string name,
			byte indicatorModel,
			double defLdSize,
			int defaultMotion,
			byte contRespOn,
			int contRespRelevantGrossChangeToSave,
			int contRespLdingAlertAllowedGrossChange,
			int contRespUnldingAlertAllowedGrossChange,
			int contRespPrepauseAlertAllowedGrossChange,
			int contRespMixingPauseAlertAllowedGrossChange,
			out MixerData mixerData)
		{
			mixerData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				int mixerID = 0;
				// The new ID is taken from the database before the record is built.
				ezrc = ezDB.GetNextAvailableMixerID(out mixerID);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sMixer sMixer = new sMixer();
				sMixer.mixerID = mixerID;
				sMixer.dateTime = dt.Ticks;
				sMixer.name = name;
				sMixer.indicatorModel = indicatorModel;
				// New mixers always start in pounds. Fields not assigned here keep the defaults of
				// a new sMixer.
				sMixer.indicatorUnits =
					(byte)IndicatorUnits.INDICATOR_UNITS_LB;
				sMixer.defaultLoadSize = defLdSize;
				sMixer.defaultMotion = defaultMotion;
				sMixer.contRespOn = contRespOn;
				sMixer.contRespRelevantGrossChangeToSave =
					contRespRelevantGrossChangeToSave;
				sMixer.contRespLdingAlertAllowedGrossChange =
					contRespLdingAlertAllowedGrossChange;
				sMixer.contRespUnldingAlertAllowedGrossChange =
					contRespUnldingAlertAllowedGrossChange;
				sMixer.contRespPrepauseAlertAllowedGrossChange =
					contRespPrepauseAlertAllowedGrossChange;
				sMixer.contRespMixingPauseAlertAllowedGrossChange =
					contRespMixingPauseAlertAllowedGrossChange;
				// The record is written before it is wrapped, so a failure here leaves nothing in
				// the cache.
				ezrc = ezDB.PutMixer(ref sMixer);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Wraps the record through the record overload so it enters the day cache without
				// another read. If the cache already holds this ID for the day, that entry is
				// returned instead.
				ezrc = Constructor(ezDB,
					dt,
					sMixer,
					out mixerData);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					"Date: " + dt.ToString("G") +
					", Mixer name: " + name,
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		

		[EZMethodInfo("Deleting a new mixer")]
		public EZRC DeleteMixer(EzDB ezDB,
			DateTime dt,
			Operation operation,
			out bool okToDelete,
			out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			// okToDelete starts true and turns false when any related delete reports false.
			// relatedDeletesMsg collects each related delete's text.
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				// The header replaces the empty start value; each related delete appends after it,
				// and the mixer line comes last.
				relatedDeletesMsg = " Records to be deleted:\n";

				//ingredient scale effect targets & OneScale SE gross targets
				bool prevValue = IngrData.GetScaleEffectData;
				// Turns on loading of scale-effect data so the ingredient read includes it; the
				// prior value is put back after a successful read.
				IngrData.GetScaleEffectData = true;

				ArrayList ingrDatas = new ArrayList();
				ezrc = IngrData.GetAllIngrDatas(
					ezDB,
					dt,
					ref ingrDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				IngrData.GetScaleEffectData = prevValue;

				foreach (IngrData ingrData in ingrDatas)
				{
					ArrayList ingrSeTgtDatas = new ArrayList();
					// An ingredient whose targets fail to load is logged and skipped, and the code
					// is reset so the final result is not a failure.
					ezrc = ingrData.GetSeTgtDatas(ref ingrSeTgtDatas);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					for (int ix = 0; ix < ingrSeTgtDatas.Count; ix++)
					{
						IngrSeTgtData ingrSeTgtData = (IngrSeTgtData)ingrSeTgtDatas[ix];
						// Only targets for this mixer are passed to DeleteScaleEffect with the
						// caller's operation, and each result is folded into this method's two
						// outputs.
						if (ingrSeTgtData.MixerID == MixerID)
						{
							bool okToDelete2 = false;
							string relatedDeletes = "";
							ezrc = ingrSeTgtData.DeleteScaleEffect(
								ezDB,
								dt,
								operation,
								out okToDelete2,
								out relatedDeletes);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
									EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;
								// The continue skips only this target; the loop goes on with the
								// next one.
								continue;
							}

							if (okToDelete2 == false)
							{
								okToDelete = false;
							}

							relatedDeletesMsg += relatedDeletes;
						}
					}
				}

				//load & SmartLoad scale effects
				prevValue = LoadTgtData.GetScaleEffectData;
				// Same pattern for load targets: enable scale-effect loading for the read, restore
				// it, then handle this mixer's targets.
				LoadTgtData.GetScaleEffectData = true;

				ArrayList ltgtDatas = new ArrayList();
				ezrc = LoadTgtData.GetAllLoadTgtDatas(
					ezDB,
					dt,
					ref ltgtDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				LoadTgtData.GetScaleEffectData = prevValue;

				foreach (LoadTgtData ltgtData in ltgtDatas)
				{
					ArrayList ltgtSeTgtDatas = new ArrayList();
					ezrc = ltgtData.GetSeTgtDatas(ref ltgtSeTgtDatas);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					for (int ix = 0; ix < ltgtSeTgtDatas.Count; ix++)
					{
						LoadSeTgtData ltgtSeTgtData = (LoadSeTgtData)ltgtSeTgtDatas[ix];
						if (ltgtSeTgtData.MixerID == MixerID)
						{
							bool okToDelete2 = false;
							string relatedDeletes = "";
							ezrc = ltgtSeTgtData.DeleteScaleEffect(
								ezDB,
								dt,
								operation,
								out okToDelete2,
								out relatedDeletes);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
									EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;
								continue;
							}

							if (okToDelete2 == false)
							{
								okToDelete = false;
							}

							relatedDeletesMsg += relatedDeletes;
						}
					}
				}

				//regrind scale effects, max LdSize targets and SmartLoad
				bool prevValue1 = RtnData.GetRiScaleEffectData;
				bool prevValue2 = RtnData.GetRtnIngrData;
				bool prevValue3 = RtnData.GetMaxLdSizeData;
				// Routine reads need regrind-ingredient scale effects, the ingredient lists and
				// the max-load-size data, so all three flags are turned on for the read.
				RtnData.GetRiScaleEffectData = true;
				RtnData.GetRtnIngrData = true;
				RtnData.GetMaxLdSizeData = true;

				ArrayList rtnDatas = new ArrayList();
				ezrc = RtnData.GetAllRtnDatas(
					ezDB,
					dt,
					ref rtnDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				RtnData.GetRiScaleEffectData = prevValue1;
				RtnData.GetRtnIngrData = prevValue2;
				RtnData.GetMaxLdSizeData = prevValue3;

				foreach (RtnData rtnData in rtnDatas)
				{
					// Each routine's regrind ingredients are checked for scale-effect targets that
					// belong to this mixer.
					foreach (RtnIngrData rtnIngrData
						in rtnData.RtnIngrDatas)
					{
						ArrayList rtnIngrSeTgtDatas =
							new ArrayList();
						ezrc = rtnIngrData.GetSeTgtDatas(
							ref rtnIngrSeTgtDatas);
						if (ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
								EZErrorLevel.cCritical);
							ezrc = EZRC.Successful;
							// The continue skips only this ingredient; the routine's other
							// ingredients and its max-load-size targets are still checked.
							continue;
						}
						for (int ix = 0; ix < rtnIngrSeTgtDatas.Count; ix++)
						{
							RtnIngrSeTgtData rtnIngrSeTgtData =
								(RtnIngrSeTgtData)rtnIngrSeTgtDatas[ix];
							if (rtnIngrSeTgtData.MixerID == MixerID)
							{
								bool okToDelete2 = false;
								string relatedDeletes = "";
								ezrc = rtnIngrSeTgtData.DeleteScaleEffect(
									ezDB,
									dt,
									operation,
									out okToDelete2,
									out relatedDeletes);
								if (ezrc != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
										EZErrorLevel.cCritical);
									ezrc = EZRC.Successful;
									continue;
								}

								if (okToDelete2 == false)
								{
									okToDelete = false;
								}

								relatedDeletesMsg += relatedDeletes;
							}
						}
					}

					ArrayList rtnMaxLdSizeDatas = new ArrayList();
					ezrc = rtnData.GetMaxLdSizeDatas(
						ref rtnMaxLdSizeDatas);
					// Unlike the other per-item reads, a failure here returns RequestNotSuccessful
					// at once instead of skipping the routine.
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					for (int ix = 0; ix < rtnMaxLdSizeDatas.Count; ix++)
					{
						RtnMaxLdSizeData rtnMaxLdSizeData = (RtnMaxLdSizeData)rtnMaxLdSizeDatas[ix];
						// Max-load-size targets for this mixer go through DeleteMaxLdSize rather
						// than DeleteScaleEffect; the results are folded in the same way.
						if (rtnMaxLdSizeData.MixerID == MixerID)
						{
							bool okToDelete2 = false;
							string relatedDeletes = "";
							ezrc = rtnMaxLdSizeData.DeleteMaxLdSize(
								ezDB,
								dt,
								operation,
								out okToDelete2,
								out relatedDeletes);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
									EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;
								continue;
							}

							if (okToDelete2 == false)
							{
								okToDelete = false;
							}

							relatedDeletesMsg += relatedDeletes;
						}
					}
				}

				//premix scale effects
				prevValue = PenTgtData.GetScaleEffectData;
				// Same pattern for premix pen targets and their scale effects.
				PenTgtData.GetScaleEffectData = true;

				ArrayList ptgtDatas = new ArrayList();
				ezrc = PenTgtData.GetAllPenTgtDatas(
					ezDB,
					dt,
					ref ptgtDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				PenTgtData.GetScaleEffectData = prevValue;

				foreach (PenTgtData ptgtData in ptgtDatas)
				{
					ArrayList ptgtSeTgtDatas = new ArrayList();
					ezrc = ptgtData.GetSeTgtDatas(ref ptgtSeTgtDatas);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					for (int ix = 0; ix < ptgtSeTgtDatas.Count; ix++)
					{
						PenSeTgtData ptgtSeTgtData = (PenSeTgtData)ptgtSeTgtDatas[ix];
						if (ptgtSeTgtData.MixerID == MixerID)
						{
							bool okToDelete2 = false;
							string relatedDeletes = "";
							ezrc = ptgtSeTgtData.DeleteScaleEffect(
								ezDB,
								dt,
								operation,
								out okToDelete2,
								out relatedDeletes);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
									EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;
								continue;
							}

							if (okToDelete2 == false)
							{
								okToDelete = false;
							}

							relatedDeletesMsg += relatedDeletes;
						}
					}
				}

				//premix max LdSize targets
				prevValue = PreData.GetMaxLdSizeData;
				// Premix max-load-size targets need GetMaxLdSizeData turned on for the read; the
				// prior value is restored after it.
				PreData.GetMaxLdSizeData = true;

				ArrayList preDatas = new ArrayList();
				ezrc = PreData.GetAllPreDatas(
					ezDB,
					dt,
					ref preDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				PreData.GetMaxLdSizeData = prevValue;

				foreach (PreData preData in preDatas)
				{
					ArrayList preMaxLdSizeDatas = new ArrayList();
					ezrc = preData.GetMaxLdSizeDatas(ref preMaxLdSizeDatas);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					for (int ix = 0; ix < preMaxLdSizeDatas.Count; ix++)
					{
						PreMaxLdSizeData preMaxLdSizeData = (PreMaxLdSizeData)preMaxLdSizeDatas[ix];
						if (preMaxLdSizeData.MixerID == MixerID)
						{
							bool okToDelete2 = false;
							string relatedDeletes = "";
							ezrc = preMaxLdSizeData.DeleteMaxLdSize(
								ezDB,
								dt,
								operation,
								out okToDelete2,
								out relatedDeletes);
							if (ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
									EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;
								continue;
							}

							if (okToDelete2 == false)
							{
								okToDelete = false;
							}

							relatedDeletesMsg += relatedDeletes;
						}
					}
				}

				//the mixer itself
				if (operation == Operation.Delete)
				{
					// Only Operation.Delete changes the mixer itself: the record is written again
					// with deletedFlag 1 and timestamp dt. Any other operation leaves the record
					// untouched.
					_sMixer.deletedFlag = 1;
					_sMixer.dateTime = dt.Ticks;
					ezrc = ezDB.PutMixer(ref _sMixer);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// The mixer line is added for every operation, so a call that does not delete
				// still lists the mixer among the records.
				relatedDeletesMsg += "Mixer record for mixerID:" +
					MixerID.ToString() + "\n";
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					"Date: " + dt.ToString("G") +
					", MixerID: " + _sMixerOrig.mixerID.ToString() +
					", Mixer name: " + _sMixerOrig.name,
					e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		#endregion Methods 

	}
}
