/*
 * Keeps one BunkProfileData per bunk profile ID for one calendar day at a time, loads records
 * through EzDB and returns the same object to later requests on that day. The two static
 * Constructor overloads share a static hashtable, which is emptied when a request names a
 * different date from _hashDateTime and when ClearAll runs. Property setters edit the working
 * record and raise a dirty flag. UpdateDb rereads the stored row, compares its stamp with the
 * snapshot taken at load time, merges or refuses according to UpdateRec, then writes a row stamped
 * with the save time. AddBunkProfile assigns a display order and a new ID before writing, and
 * DeleteBunkProfile refuses while any pen refers to the profile.
 */
using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// A class to handle aspects of a BunkProfile
	/// </summary>
	public class BunkProfileData:BaseUtility, IDispOrder
	{
		/* variables with a leading underscore correspond to the properties with the same
			name minus the underscore (when they differ in name).*/
		private DateTime _dateTime;
		/// <summary>
		/// Only the dateTime property setter sets this. UpdateDb(UpdateRec) reads it to choose
		/// _dateTime or DateTime.Now as the save stamp, and clears it after a successful save.
		/// </summary>
		private bool _dateTimeChanged;
		/// <summary>
		/// Baseline copy taken at construction, after Refresh and after each successful save.
		/// UpdateDb compares its dateTime with the stored row to find another writer, and compares
		/// its fields with _sBunkProfile to find the fields this object changed.
		/// </summary>
		private sBunkProfile _sBunkProfileOrig;
		/// <summary>
		/// Dirty flag raised by the property setters. UpdateDb writes nothing while it is false and
		/// lowers it again after a successful write.
		/// </summary>
		private bool _updateSBunkProfile;
		/// <summary>
		/// The EzDB this object was built with. Refresh and UpdateDb use it, while the static
		/// methods and DeleteBunkProfile use the EzDB passed to them.
		/// </summary>
		private EzDB _ezDB;
		/// <summary>
		/// Working record that the properties read and write, and that UpdateDb and
		/// DeleteBunkProfile pass to PutBunkProfile.
		/// </summary>
		private sBunkProfile _sBunkProfile;
		/// <summary>
		/// Maps a bunkProfileID to its BunkProfileData and is shared by every caller in the
		/// process. An entry stays until the date changes, ClearAll runs or DeleteBunkProfile
		/// removes it.
		/// </summary>
		private static Hashtable _allBunkProfileDatasHT = new Hashtable();
		//The _allBunkProfileDatasHT variable is the hashtable of all BunkProfileDatas.
		private static DateTime _hashDateTime = DateTime.Now;
		//_hashDateTime is the date used for the _allBunkProfileDatasHT.  
		private int _dispOrderTmp;

		/// <summary>Get the _allBunkProfileDatasHT hashtable</summary>
		public static Hashtable AllBunkProfileDatasHT {get {return _allBunkProfileDatasHT;}}

		/* constructors */
		#region Constructors
		/// <summary>
		/// Creates bunkProfileData given the bunkProfileID (or -1 for an empty bunkProfileData)
		/// </summary>
		[EZMethodInfo("Building/retrieving BunkProfile information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int bunkProfileID, out BunkProfileData bunkProfileData)
		{
			// The out parameter is set first so that every early return, including a failed read,
			// leaves the caller holding null.
			bunkProfileData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Only the date parts are compared, so 08:00 and 17:00 on the same day share the
				// cache. A request for any other day empties the whole table. Calls that alternate
				// between two days therefore reload from the database on every call.
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					// Clears the same table as _allBunkProfileDatasHT; the property only returns
					// the static field.
					AllBunkProfileDatasHT.Clear();
				}
				// Return the appropriate record, creating it if necessary.
				if(_allBunkProfileDatasHT.ContainsKey(bunkProfileID))
				{
					// On a hit, the object cached earlier in the day is returned as it is. It
					// keeps the _dateTime and the edits of whoever built or changed it first, even
					// if dt has another time of day.
					bunkProfileData = (BunkProfileData)_allBunkProfileDatasHT[bunkProfileID];
				}
				else
				{
					// Only the ID is set before the read; GetBunkProfile fills the record by ref
					// as it stands at dt.
					sBunkProfile sBunkProfile = new sBunkProfile();
					sBunkProfile.bunkProfileID = bunkProfileID;
					ezrc = ezDB.GetBunkProfile(dt, ref sBunkProfile);
					// If the read fails, nothing is cached and the caller gets
					// RequestNotSuccessful with a null object.
					if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
					// The private constructor keeps both this record and a clone of it as the
					// baseline for later conflict checks.
					bunkProfileData = new BunkProfileData(ezDB, dt, sBunkProfile);

					// Make sure we save it in the _allBunkProfileDatasHT
					if(!_allBunkProfileDatasHT.ContainsKey(bunkProfileID))
					{
						// Hashtable.Add throws on a key that is already present. The check just
						// above prevents a second insert from turning into an exception.
						_allBunkProfileDatasHT.Add(bunkProfileID, bunkProfileData);
					}
				}
			}
			catch(Exception e)
			{
				bunkProfileData = null;
				// Exceptions are logged with the date and ID and reported as Failed with a null
				// object, so callers test the return code rather than catching.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, BunkProfileID: {1}", dt.ToString("G"), bunkProfileID), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			// Reaching this line means either a cache hit or a successful read, so the result is
			// Successful.
			return(ezrc);
		}

		/// <summary>
		/// Creates bunkProfileData given the sBunkProfile
		/// </summary>
		[EZMethodInfo("Building/retrieving BunkProfile information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sBunkProfile bunkProfile, out BunkProfileData bunkProfileData)
		{
			// Same caching rules as the ID overload. However, the record comes from the caller and
			// no database read is made.
			bunkProfileData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Same date rule as the ID overload: a request for a different day empties the
				// whole table first.
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllBunkProfileDatasHT.Clear();
				}
				// Return the appropriate record, creating it if necessary.
				if(_allBunkProfileDatasHT.ContainsKey(bunkProfile.bunkProfileID))
				{
					// On a hit, the supplied record is ignored. For example, if
					// GetAllBunkProfileDatas passes a newer copy of profile 7 after another user
					// saved it, the object cached earlier today is still returned and its values
					// are not refreshed.
					bunkProfileData = (BunkProfileData)_allBunkProfileDatasHT[bunkProfile.bunkProfileID];
				}
				else
				{
					// On a miss, the caller's record becomes the working record of a new cached
					// object without any check against the database.
					bunkProfileData = new BunkProfileData(ezDB, dt, bunkProfile);

					// Make sure we save it in the _allBunkProfileDatasHT
					if(!_allBunkProfileDatasHT.ContainsKey(bunkProfile.bunkProfileID))
					{
						_allBunkProfileDatasHT.Add(bunkProfile.bunkProfileID, bunkProfileData);
					}
				}
			}
			catch(Exception e)
			{
				bunkProfileData = null;
				// The profile name is added to the logged context because the record is already in
				// hand, unlike in the ID overload.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, BunkProfileID: {1}, BunkProfile name:{2}", dt.ToString("G"), bunkProfile.bunkProfileID, bunkProfile.name), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// This constructor sets all properties.
		/// </summary>
		private BunkProfileData(EzDB ezDB, DateTime dt, sBunkProfile bunkProfile)
		{
			// Stored so that Refresh and UpdateDb, which take no EzDB argument, can reach the
			// database later.
			_ezDB = ezDB;

			_dateTime = dt;
			_sBunkProfile = bunkProfile;

			// A separate clone is kept as the baseline, so later property edits to _sBunkProfile
			// leave the copy that UpdateDb compares against unchanged.
			_sBunkProfileOrig = (sBunkProfile)bunkProfile.Clone();
			// A new object starts clean; only a property setter makes UpdateDb write anything.
			_updateSBunkProfile = false;
		}
		#endregion Constructors

		/* Static functions */
		#region Static functions

		/// <summary>
		/// Clear all BunkProfile information
		/// </summary>
		[EZMethodInfo("Clearing all BunkProfile information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Drops the cached objects for every profile, whatever the date. The next
				// Constructor call rebuilds its entry from the database or from the record it is
				// given.
				_allBunkProfileDatasHT.Clear();
				// A tick-0 date (1 January 0001) differs from any real request date. The next
				// Constructor call therefore records its own date, and the clear it performs finds
				// an empty table.
				_hashDateTime = new DateTime(0);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}
		#endregion Static functions

		/* Public functions and operators */
		#region Public functions and properties
		/// <summary>
		/// Refreshes the bunkProfile object with the database
		/// </summary>
		[EZMethodInfo("Refreshing BunkProfile information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Reads the record again, using the stamp kept in the baseline (ticks turned back
				// into a DateTime) as the date. The read fills _sBunkProfile by ref, so pending
				// edits held there are replaced by what the read returns.
				ezrc = _ezDB.GetBunkProfile(new DateTime(_sBunkProfileOrig.dateTime), ref _sBunkProfile);
				// The ezDB used here is the property, which returns _ezDB. A failed read is
				// reported as a possible deletion, and the baseline is left as it was.
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("The record may have been deleted since it was last retrieved.  BunkProfile name: {0}", this._sBunkProfileOrig.name), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				// The freshly read record becomes the new baseline, so the next UpdateDb compares
				// against the stamp just read.
				_sBunkProfileOrig = (sBunkProfile)_sBunkProfile.Clone();
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("BunkProfile name: {0} BunkProfileID: {1}", _sBunkProfileOrig.name, _sBunkProfileOrig.bunkProfileID), e, EZErrorLevel.cCritical);
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// Build and return all bunkProfileDatas in the bunkProfileDatas ArrayList and a status of EZRC.Successful, or another status if there's a problem
		/// </summary>
		[EZMethodInfo("Building/retrieving information for all BunkProfiles")]
		public static EZRC GetAllBunkProfileDatas(EzDB ezDB, DateTime dt, ref ArrayList bunkProfileDatas)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// A scratch list for the raw records. The wrapped objects go into the caller's
				// list instead.
				ArrayList bunkProfileRecs = new ArrayList();
				// Fetches every bunk profile record stored for dt. If this fails, the method
				// returns before the caller's list is touched.
				ezrc = ezDB.GetBunkProfiles(dt, ref bunkProfileRecs);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				// Each record goes through the record overload of Constructor. Profiles already
				// cached today come back as their existing objects, and the others are wrapped and
				// cached.
				foreach(sBunkProfile bp in bunkProfileRecs)
				{
					BunkProfileData bunkProfileData;
					ezrc = BunkProfileData.Constructor(ezDB, dt, bp, out bunkProfileData);
					// A failure for one record is logged and that record is skipped. ezrc is reset
					// to Successful so that one bad record does not fail the whole list.
					if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); ezrc = EZRC.Successful; }
					else { bunkProfileDatas.Add(bunkProfileData); }
				}
				try
				{
					// Items are appended to whatever the caller's list already held, and all of
					// them go to DispOrderCollection. The caller's reference is then replaced by
					// the collection's Objects after Sort.
					DispOrderCollection doc = new DispOrderCollection(ezDB, bunkProfileDatas);
					doc.Sort();
					bunkProfileDatas = doc.Objects;
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Unable to sort.", e, EZErrorLevel.cCritical);
					// If sorting throws, the reassignment above never runs. The caller keeps the
					// unsorted list in read order, and the method still reports Successful.
					ezrc = EZRC.Successful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
				// An exception outside the sort step is logged with the date and returned as
				// Failed. Objects already appended stay in the caller's list.
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// Updates the bunkProfile object with the database
		/// </summary>
		[EZMethodInfo("Saving changed bunkProfile information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			// If no property setter has run since the last load or save, the block below is
			// skipped and Successful is returned without touching the database.
			EZRC ezrc = EZRC.Successful;
			try
			{
				// First update the sBunkProfile if necessary.
				if(_updateSBunkProfile == true)
				{
					// Make sure that the bunkProfile was not deleted or updated since it was last retrieved.
					sBunkProfile bunkProfileChk = new sBunkProfile();
					// A fresh record is built holding only the ID, so the check reads the stored
					// version rather than reusing this object's fields.
					bunkProfileChk.bunkProfileID = _sBunkProfile.bunkProfileID;
					// This reads the row as stored at dt. If the read fails, the method reports
					// that the record may have been deleted and writes nothing.
					ezrc = _ezDB.GetBunkProfile(dt, ref bunkProfileChk);
					if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("The record may have been deleted since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), this.BunkProfileID, this.Name), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
					// A stamp that differs from the baseline means the stored row at dt is not the
					// one this object loaded or last saved, so someone else has written since.
					if(this._sBunkProfileOrig.dateTime != bunkProfileChk.dateTime)
					{
						// With Confirm, any change by another writer refuses the save, whatever
						// fields it touched. The caller's edits stay pending in _sBunkProfile.
						if(updateRec == UpdateRec.Confirm) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("The record may have been changed since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), this.BunkProfileID, this.Name), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
						else
						{ // Since the record has been changed, we see if there's really a conflict.  If so, we
							// cancel.  If not, we update bunkProfileChk to have our updates, but still apply the update.
							bool conflict = false;
							// Each line follows the same rule. A field counts only if this object
							// changed it from the baseline. It is a conflict when the stored value
							// is also different from ours. Our value is then copied into the
							// stored record, and fields we did not change keep the other writer's
							// values.
							if(_sBunkProfileOrig.userID != _sBunkProfile.userID) { if(bunkProfileChk.userID != _sBunkProfile.userID) { conflict = true; } bunkProfileChk.userID = _sBunkProfile.userID; }
							if(_sBunkProfileOrig.prevIntake_Custom0DayAgoPerc != _sBunkProfile.prevIntake_Custom0DayAgoPerc) { if(bunkProfileChk.prevIntake_Custom0DayAgoPerc != _sBunkProfile.prevIntake_Custom0DayAgoPerc) { conflict = true; }	bunkProfileChk.prevIntake_Custom0DayAgoPerc = _sBunkProfile.prevIntake_Custom0DayAgoPerc; }
							if(_sBunkProfileOrig.prevIntake_Custom1DayAgoPerc != _sBunkProfile.prevIntake_Custom1DayAgoPerc) { if(bunkProfileChk.prevIntake_Custom1DayAgoPerc != _sBunkProfile.prevIntake_Custom1DayAgoPerc) { conflict = true; }	bunkProfileChk.prevIntake_Custom1DayAgoPerc = _sBunkProfile.prevIntake_Custom1DayAgoPerc; }
							if(_sBunkProfileOrig.prevIntake_Custom2DayAgoPerc != _sBunkProfile.prevIntake_Custom2DayAgoPerc) { if(bunkProfileChk.prevIntake_Custom2DayAgoPerc != _sBunkProfile.prevIntake_Custom2DayAgoPerc) { conflict = true; }	bunkProfileChk.prevIntake_Custom2DayAgoPerc = _sBunkProfile.prevIntake_Custom2DayAgoPerc; }
							if(_sBunkProfileOrig.prevIntake_Custom3DayAgoPerc != _sBunkProfile.prevIntake_Custom3DayAgoPerc) { if(bunkProfileChk.prevIntake_Custom3DayAgoPerc != _sBunkProfile.prevIntake_Custom3DayAgoPerc) { conflict = true; }	bunkProfileChk.prevIntake_Custom3DayAgoPerc = _sBunkProfile.prevIntake_Custom3DayAgoPerc; }
							if(_sBunkProfileOrig.prevIntake_Custom4DayAgoPerc != _sBunkProfile.prevIntake_Custom4DayAgoPerc) { if(bunkProfileChk.prevIntake_Custom4DayAgoPerc != _sBunkProfile.prevIntake_Custom4DayAgoPerc) { conflict = true; }	bunkProfileChk.prevIntake_Custom4DayAgoPerc = _sBunkProfile.prevIntake_Custom4DayAgoPerc; }
							if(_sBunkProfileOrig.requireActualFed_MinPercOfTgt != _sBunkProfile.requireActualFed_MinPercOfTgt) { if(bunkProfileChk.requireActualFed_MinPercOfTgt != _sBunkProfile.requireActualFed_MinPercOfTgt) { conflict = true; }	bunkProfileChk.requireActualFed_MinPercOfTgt = _sBunkProfile.requireActualFed_MinPercOfTgt; }
							if(_sBunkProfileOrig.appetiteAdjustment_MaxAmtToChange != _sBunkProfile.appetiteAdjustment_MaxAmtToChange) { if(bunkProfileChk.appetiteAdjustment_MaxAmtToChange != _sBunkProfile.appetiteAdjustment_MaxAmtToChange) { conflict = true; } bunkProfileChk.appetiteAdjustment_MaxAmtToChange = _sBunkProfile.appetiteAdjustment_MaxAmtToChange; }
							if(_sBunkProfileOrig.globalAdjustment_MaxAmtToChange != _sBunkProfile.globalAdjustment_MaxAmtToChange) { if(bunkProfileChk.globalAdjustment_MaxAmtToChange != _sBunkProfile.globalAdjustment_MaxAmtToChange) { conflict = true; } bunkProfileChk.globalAdjustment_MaxAmtToChange = _sBunkProfile.globalAdjustment_MaxAmtToChange; }
							// Example: the baseline maxIncreasePerc is 0.015 and ours is 0.02. A
							// stored value of 0.025 is a conflict. A stored value of 0.02 means
							// both sides made the same change, which is not a conflict. A stored
							// 0.015 means only we changed it, so no conflict either.
							if(_sBunkProfileOrig.maxIncreasePerc != _sBunkProfile.maxIncreasePerc) { if(bunkProfileChk.maxIncreasePerc != _sBunkProfile.maxIncreasePerc) { conflict = true; } bunkProfileChk.maxIncreasePerc = _sBunkProfile.maxIncreasePerc; }
							if(_sBunkProfileOrig.maxDecreasePerc != _sBunkProfile.maxDecreasePerc) { if(bunkProfileChk.maxDecreasePerc != _sBunkProfile.maxDecreasePerc) { conflict = true; } bunkProfileChk.maxDecreasePerc = _sBunkProfile.maxDecreasePerc; }
							if(_sBunkProfileOrig.prevIntake_NumAvgDays != _sBunkProfile.prevIntake_NumAvgDays) { if(bunkProfileChk.prevIntake_NumAvgDays != _sBunkProfile.prevIntake_NumAvgDays) { conflict = true; }	bunkProfileChk.prevIntake_NumAvgDays = _sBunkProfile.prevIntake_NumAvgDays; }
							if(_sBunkProfileOrig.adjustForTgtActDiff_NumAvgDays != _sBunkProfile.adjustForTgtActDiff_NumAvgDays) { if(bunkProfileChk.adjustForTgtActDiff_NumAvgDays != _sBunkProfile.adjustForTgtActDiff_NumAvgDays) { conflict = true; }  bunkProfileChk.adjustForTgtActDiff_NumAvgDays = _sBunkProfile.adjustForTgtActDiff_NumAvgDays; }
							if(_sBunkProfileOrig.dispOrder != _sBunkProfile.dispOrder) { if(bunkProfileChk.dispOrder != _sBunkProfile.dispOrder) { conflict = true; } bunkProfileChk.dispOrder = _sBunkProfile.dispOrder; }
							if(_sBunkProfileOrig.devicID != _sBunkProfile.devicID) { if(bunkProfileChk.devicID != _sBunkProfile.devicID) { conflict = true; } bunkProfileChk.devicID = _sBunkProfile.devicID; }
							if(_sBunkProfileOrig.version != _sBunkProfile.version) { if(bunkProfileChk.version != _sBunkProfile.version) { conflict = true; } bunkProfileChk.version = _sBunkProfile.version; }
							if(_sBunkProfileOrig.actionID != _sBunkProfile.actionID) { if(bunkProfileChk.actionID != _sBunkProfile.actionID) { conflict = true; } bunkProfileChk.actionID = _sBunkProfile.actionID; }
							// Strings are compared with the != operator, which compares their
							// contents, so an identical name set by both writers is not a
							// conflict.
							if(_sBunkProfileOrig.name != _sBunkProfile.name) { if(bunkProfileChk.name != _sBunkProfile.name) { conflict = true; } bunkProfileChk.name = _sBunkProfile.name; }
							if(_sBunkProfileOrig.prevIntake_Method != _sBunkProfile.prevIntake_Method) { if(bunkProfileChk.prevIntake_Method != _sBunkProfile.prevIntake_Method) { conflict = true; } bunkProfileChk.prevIntake_Method = _sBunkProfile.prevIntake_Method; }
							if(_sBunkProfileOrig.adjustForRfslLeft != _sBunkProfile.adjustForRfslLeft) { if(bunkProfileChk.adjustForRfslLeft != _sBunkProfile.adjustForRfslLeft) { conflict = true; } bunkProfileChk.adjustForRfslLeft = _sBunkProfile.adjustForRfslLeft; }
							if(_sBunkProfileOrig.adjustForTgtRfsl != _sBunkProfile.adjustForTgtRfsl) { if(bunkProfileChk.adjustForTgtRfsl != _sBunkProfile.adjustForTgtRfsl) { conflict = true; } bunkProfileChk.adjustForTgtRfsl = _sBunkProfile.adjustForTgtRfsl; }
							if(_sBunkProfileOrig.adjustForTgtActDiff != _sBunkProfile.adjustForTgtActDiff) { if(bunkProfileChk.adjustForTgtActDiff != _sBunkProfile.adjustForTgtActDiff) { conflict = true; } bunkProfileChk.adjustForTgtActDiff = _sBunkProfile.adjustForTgtActDiff; }
							if(_sBunkProfileOrig.increaseLimitsUseDailyTtlTgtFromXHoursAgo != _sBunkProfile.increaseLimitsUseDailyTtlTgtFromXHoursAgo) { if(bunkProfileChk.increaseLimitsUseDailyTtlTgtFromXHoursAgo != _sBunkProfile.increaseLimitsUseDailyTtlTgtFromXHoursAgo) { conflict = true; } bunkProfileChk.increaseLimitsUseDailyTtlTgtFromXHoursAgo = _sBunkProfile.increaseLimitsUseDailyTtlTgtFromXHoursAgo; }
							if(_sBunkProfileOrig.adjustForAppetiteAdjustments != _sBunkProfile.adjustForAppetiteAdjustments) { if(bunkProfileChk.adjustForAppetiteAdjustments != _sBunkProfile.adjustForAppetiteAdjustments) { conflict = true; } bunkProfileChk.adjustForAppetiteAdjustments = _sBunkProfile.adjustForAppetiteAdjustments; }
							if(_sBunkProfileOrig.adjustForGlobalAdjustments != _sBunkProfile.adjustForGlobalAdjustments) { if(bunkProfileChk.adjustForGlobalAdjustments != _sBunkProfile.adjustForGlobalAdjustments) { conflict = true; } bunkProfileChk.adjustForGlobalAdjustments = _sBunkProfile.adjustForGlobalAdjustments; }
							if(_sBunkProfileOrig.requireRfslOrRfslLeft != _sBunkProfile.requireRfslOrRfslLeft) { if(bunkProfileChk.requireRfslOrRfslLeft != _sBunkProfile.requireRfslOrRfslLeft) { conflict = true; } bunkProfileChk.requireRfslOrRfslLeft = _sBunkProfile.requireRfslOrRfslLeft; }
							if(_sBunkProfileOrig.requireAppetiteEntry != _sBunkProfile.requireAppetiteEntry) { if(bunkProfileChk.requireAppetiteEntry != _sBunkProfile.requireAppetiteEntry) { conflict = true; } bunkProfileChk.requireAppetiteEntry = _sBunkProfile.requireAppetiteEntry; }
							// The deletion flag is merged like any other field, so a deletion
							// saved by another writer survives unless this object changed the flag
							// itself.
							if(_sBunkProfileOrig.deletedFlag != _sBunkProfile.deletedFlag) { if(bunkProfileChk.deletedFlag != _sBunkProfile.deletedFlag) { conflict = true; } bunkProfileChk.deletedFlag = _sBunkProfile.deletedFlag; }
							// Only IfNoConflicts refuses here. Any other value except Confirm
							// (handled above) writes the merged record even when conflicts exist,
							// and our value wins each contested field.
							if(conflict == true && updateRec == UpdateRec.IfNoConflicts) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, String.Format("The record may have been changed since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dt.ToString("G"), this.BunkProfileID, this.Name), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
							// The merged record becomes the working record, so the row written
							// below carries both the other writer's edits and ours. Its stamp is
							// the one just read from the database.
							_sBunkProfile = bunkProfileChk;
						}
					}
					// Now, update the database.
					if(_sBunkProfile.dateTime == dt.Ticks) { _sBunkProfile.dateTime += 1; } // Make sure that we add a record, don't replace one.
					else { _sBunkProfile.dateTime = dt.Ticks; }
					// Before this Put, the stamp becomes dt.Ticks. If it already equals that
					// value, it moves one tick later instead, so two saves at the same dt give
					// stamps T and T+1.
					ezrc = _ezDB.PutBunkProfile(ref _sBunkProfile);
					// If the write fails, the dirty flag stays raised and the baseline is
					// unchanged, so a later UpdateDb call retries the same edits against the same
					// baseline.
					if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
					// Orig takes the stamp just saved, bumped or not, so the check at the next save
					// compares against the stamp of the row written here.
					_sBunkProfileOrig = (sBunkProfile)_sBunkProfile.Clone();
					_sBunkProfileOrig.dateTime = _sBunkProfile.dateTime;
					// After a successful write, the object is clean until the next property set.
					_updateSBunkProfile = false;
				}
			}
			catch(Exception e)
			{
				// The name is taken from the baseline, and the ID from the working record through
				// the property.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, BunkProfile name: {1} BunkProfileID: {2}", dt.ToString("G"), _sBunkProfileOrig.name, BunkProfileID), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}
		/// <summary>
		/// Updates the bunkProfile object with the database
		/// </summary>
		[EZMethodInfo("Saving changed BunkProfile information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// After a caller sets the dateTime property, the save is stamped with that moment.
				// Otherwise the current clock time is used.
				if(_dateTimeChanged == true) { ezrc = UpdateDb(_dateTime, updateRec); }
				else { ezrc = UpdateDb(DateTime.Now, updateRec); }
				// On failure, _dateTimeChanged stays set, so a retry uses the same chosen date.
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				// Cleared after any successful call, including one that wrote nothing because no
				// fields were dirty. Later saves then use the current time until dateTime is set
				// again.
				_dateTimeChanged = false;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("BunkProfile name: {0} BrokerID: {1}", _sBunkProfileOrig.name, _sBunkProfileOrig.bunkProfileID), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// Adds the new bunkProfile to the database
		/// </summary>
		[EZMethodInfo("Adding a new BunkProfile")]
		public static EZRC AddBunkProfile(EzDB ezDB, DateTime dt, sBunkProfile bunkProfileRec, out BunkProfileData bunkProfileData)
		{
			bunkProfileData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Get all the bunkProfiles to work out the next display order.
				ArrayList bunkProfileDatas = new ArrayList();
				// Loads every profile for dt so that DispOrderCollection can see the existing
				// display orders. As a side effect, the day's cache fills with all of them.
				ezrc = GetAllBunkProfileDatas(ezDB, dt, ref bunkProfileDatas);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				DispOrderCollection doc = new DispOrderCollection(ezDB, bunkProfileDatas);

				// Get the next dispOrder
				int dispOrderTmp = 0;
				// Passes the count of existing profiles, for example 4 when four exist, and takes
				// back the display order to give the new record.
				ezrc = doc.GetDispOrder(bunkProfileDatas.Count, out dispOrderTmp);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }

				// Now, get the new bunkProfileID and initialize data
				int bunkProfileID = 0;
				// The new ID comes from the database rather than from the caller's record, so
				// whatever bunkProfileID the caller supplied is overwritten.
				ezrc = ezDB.GetNextAvailableBunkProfileID(out bunkProfileID);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				// Only the ID, display order and stamp are set here. Every other field is written
				// exactly as the caller supplied it.
				bunkProfileRec.bunkProfileID = bunkProfileID;
				bunkProfileRec.dispOrder = dispOrderTmp;
				bunkProfileRec.dateTime = dt.Ticks;
				// The record is written directly with PutBunkProfile. This path has no dirty flag
				// and no conflict check, because the ID is new.
				ezrc = ezDB.PutBunkProfile(ref bunkProfileRec);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				// Because the ID was just issued, the record overload misses the cache and builds
				// and caches a new object from this record.
				ezrc = BunkProfileData.Constructor(ezDB, dt, bunkProfileRec, out bunkProfileData);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
			}
			catch(Exception e)
			{
				bunkProfileData = null;
				// The date is formatted with its default string here, unlike the "G" pattern used
				// elsewhere.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, BunkProfile name: {1}", dt, bunkProfileRec.name), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}
		/// <summary>
		/// Adds the new bunkProfile to the database
		/// </summary>
		[EZMethodInfo("Adding a new BunkProfile")]
		public static EZRC AddBunkProfile(EzDB ezDB, DateTime dt, string name, out BunkProfileData bunkProfileData)
		{
			// Same sequence as the record overload, except that the whole record is built here
			// from the name and fixed starting values.
			bunkProfileData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Get all the bunkProfiles to work out the next display order.
				ArrayList bunkProfileDatas = new ArrayList();
				// Reads all profiles for dt so that the new display order accounts for every
				// existing one.
				ezrc = GetAllBunkProfileDatas(ezDB, dt, ref bunkProfileDatas);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				DispOrderCollection doc = new DispOrderCollection(ezDB, bunkProfileDatas);

				// Get the next dispOrder
				int dispOrderTmp = 0;
				// The count of existing profiles decides the display order given to the new one.
				ezrc = doc.GetDispOrder(bunkProfileDatas.Count, out dispOrderTmp);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }

				// Now, get the new bunkProfileID and initialize data
				int bunkProfileID = 0;
				// Takes a fresh ID from the database before the record is filled.
				ezrc = ezDB.GetNextAvailableBunkProfileID(out bunkProfileID);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				// Starts from a new record, so any field not set below keeps the default of its
				// type.
				sBunkProfile bunkProfileRec = new sBunkProfile();
				bunkProfileRec.bunkProfileID = bunkProfileID;
				bunkProfileRec.dateTime = dt.Ticks;
				bunkProfileRec.name = name;
				bunkProfileRec.dispOrder = dispOrderTmp;
				bunkProfileRec.prevIntake_Method = 0;
				bunkProfileRec.prevIntake_NumAvgDays = 3;
				// The five per-day weights start at 0.5, 0.3, 0.2, 0 and 0, which sum to 1.0. Only
				// the first three days carry weight.
				bunkProfileRec.prevIntake_Custom0DayAgoPerc = 0.5;
				bunkProfileRec.prevIntake_Custom1DayAgoPerc = 0.3;
				bunkProfileRec.prevIntake_Custom2DayAgoPerc = 0.2;
				bunkProfileRec.prevIntake_Custom3DayAgoPerc = 0;
				bunkProfileRec.prevIntake_Custom4DayAgoPerc = 0;
				bunkProfileRec.requireActualFed_MinPercOfTgt = 0.9;
				// The byte fields below start at either 1 or 0.
				bunkProfileRec.requireRfslOrRfslLeft = 0;
				bunkProfileRec.adjustForRfslLeft = 1;
				bunkProfileRec.adjustForTgtRfsl = 1;
				bunkProfileRec.adjustForTgtActDiff = 1;
				bunkProfileRec.adjustForTgtActDiff_NumAvgDays = 3;
				bunkProfileRec.adjustForAppetiteAdjustments = 1;
				bunkProfileRec.appetiteAdjustment_MaxAmtToChange = 0.03;
				bunkProfileRec.requireAppetiteEntry = 0;
				bunkProfileRec.adjustForGlobalAdjustments = 1;
				bunkProfileRec.globalAdjustment_MaxAmtToChange = 0.03;
				// New profiles start with an increase limit of 0.015, which is half of the 0.03
				// decrease limit.
				bunkProfileRec.maxIncreasePerc = 0.015;
				bunkProfileRec.maxDecreasePerc = 0.03;
				bunkProfileRec.increaseLimitsUseDailyTtlTgtFromXHoursAgo = 12;
				// Written directly with PutBunkProfile. The object built next starts clean, with
				// this record as its baseline.
				ezrc = ezDB.PutBunkProfile(ref bunkProfileRec);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				// The new ID misses the cache, so this builds and caches an object from the record
				// just written.
				ezrc = BunkProfileData.Constructor(ezDB, dt, bunkProfileRec, out bunkProfileData);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
			}
			catch(Exception e)
			{
				bunkProfileData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, BunkProfile name: {1}", dt, name), e, EZErrorLevel.bException);
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		/// <summary>
		/// Deletes the bunkProfile from the database
		/// </summary>
		[EZMethodInfo("Deleting a BunkProfile")]
		public EZRC DeleteBunkProfile(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			// okToDelete starts true, and any pen that refers to this profile turns it false.
			okToDelete = true;
			relatedDeletesMsg = "";
			// Collects one line per referring pen, so the caller can be told every place the
			// profile is used.
			string relatedMsg = "";
			try
			{
				ArrayList pens = new ArrayList();
				// Reads all pens for dt. Only pens present at that date are checked for a
				// reference.
				ezrc = ezDB.GetPens(dt, ref pens);
				if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
				foreach(sPen pen in pens)
				{
					// Each matching pen adds a line made of five spaces, the pen's name and a
					// newline. For example, pens North and South produce two lines.
					if(pen.bunkProfileID == this.BunkProfileID) { okToDelete = false; relatedMsg += String.Format("     pen:{0} \n", pen.name); }
				}
				if(!okToDelete)
				{
					// The message starts with a fixed sentence, followed by the list of pens.
					relatedDeletesMsg = " The bunk management profile cannot be deleted because it is used in the following:\n" + relatedMsg;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, relatedDeletesMsg, EZErrorLevel.cCritical);
					// This refusal happens whatever the operation is. A check-only call also
					// returns RequestNotSuccessful, with okToDelete false and the pen list in
					// relatedDeletesMsg.
					return(EZRC.RequestNotSuccessful);
				}
				// Only Operation.Delete writes to the database. Any other operation stops after
				// the reference check and the message below.
				if(operation == Operation.Delete)
				{
					// The row is kept and its deletion flag is set, stamped with dt, and written
					// with PutBunkProfile. UpdateDb's conflict check is not used, and the baseline
					// and dirty flag are left as they were.
					_sBunkProfile.deletedFlag = 1;
					_sBunkProfile.dateTime = dt.Ticks;
					ezrc = ezDB.PutBunkProfile(ref _sBunkProfile);
					if(ezrc != EZRC.Successful) { ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical); return(EZRC.RequestNotSuccessful); }
					// Removing the cache entry makes the next Constructor call for this ID build a
					// new object from the database instead of reusing this one.
					AllBunkProfileDatasHT.Remove(this.BunkProfileID);
				}
				// This line is added in every mode, so a check-only call still describes the
				// record that a delete would remove.
				relatedDeletesMsg += String.Format("BunkProfile record for bunkProfileID:{0}\n", this.BunkProfileID);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("BunkProfile name: {0} BunkProfileID: {1}", _sBunkProfileOrig.name, _sBunkProfileOrig.bunkProfileID), e, EZErrorLevel.bException);
				// Exceptions are logged with the baseline name and ID and reported as Failed. The
				// okToDelete and message values set so far stay with the caller.
				return(EZRC.Failed);
			}
			return(ezrc);
		}

		#endregion Public functions

		#region Public Properties
		/// <summary>
		/// Gets/Sets the DateTime
		/// </summary>
		public DateTime dateTime {get {return(_dateTime);} set {_dateTime = value; _dateTimeChanged = true; } }

		/// <summary>
		/// Gets a pointer to the EzDB
		/// </summary>
		public EzDB ezDB { get{return(_ezDB);}}

		/// <summary>
		/// Gets the record for the sBunkProfile
		/// </summary>
		public sBunkProfile SBunkProfile {get {return(_sBunkProfile);}}

		/// <summary>
		/// Gets/sets the bunkProfileID
		/// </summary>
		public int BunkProfileID { get{return(_sBunkProfile.bunkProfileID);}  set{_sBunkProfile.bunkProfileID = value;} }

		/// <summary>
		/// Gets/Sets the PrevIntake_Custom0DayAgoPerc
		/// </summary>
		public double PrevIntake_Custom0DayAgoPerc { get{return(_sBunkProfile.prevIntake_Custom0DayAgoPerc);} set{_sBunkProfile.prevIntake_Custom0DayAgoPerc = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the PrevIntake_Custom1DayAgoPerc
		/// </summary>
		public double PrevIntake_Custom1DayAgoPerc { get{return(_sBunkProfile.prevIntake_Custom1DayAgoPerc);} set{_sBunkProfile.prevIntake_Custom1DayAgoPerc = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the PrevIntake_Custom2DayAgoPerc
		/// </summary>
		public double PrevIntake_Custom2DayAgoPerc { get{return(_sBunkProfile.prevIntake_Custom2DayAgoPerc);} set{_sBunkProfile.prevIntake_Custom2DayAgoPerc = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the PrevIntake_Custom3DayAgoPerc
		/// </summary>
		public double PrevIntake_Custom3DayAgoPerc { get{return(_sBunkProfile.prevIntake_Custom3DayAgoPerc);} set{_sBunkProfile.prevIntake_Custom3DayAgoPerc = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the PrevIntake_Custom4DayAgoPerc
		/// </summary>
		public double PrevIntake_Custom4DayAgoPerc { get{return(_sBunkProfile.prevIntake_Custom4DayAgoPerc);} set{_sBunkProfile.prevIntake_Custom4DayAgoPerc = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the RequireActualFed_MinPercOfTgt
		/// </summary>
		public double RequireActualFed_MinPercOfTgt { get{return(_sBunkProfile.requireActualFed_MinPercOfTgt);} set{_sBunkProfile.requireActualFed_MinPercOfTgt = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the AppetiteAdjustment_MaxAmtToChange
		/// </summary>
		public double AppetiteAdjustment_MaxAmtToChange { get{return(_sBunkProfile.appetiteAdjustment_MaxAmtToChange);} set{_sBunkProfile.appetiteAdjustment_MaxAmtToChange = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the GlobalAdjustment_MaxAmtToChange
		/// </summary>
		public double GlobalAdjustment_MaxAmtToChange { get{return(_sBunkProfile.globalAdjustment_MaxAmtToChange);} set{_sBunkProfile.globalAdjustment_MaxAmtToChange = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the MaxIncreasePerc
		/// </summary>
		public double MaxIncreasePerc { get{return(_sBunkProfile.maxIncreasePerc);} set{_sBunkProfile.maxIncreasePerc = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the MaxDecreasePerc
		/// </summary>
		public double MaxDecreasePerc { get{return(_sBunkProfile.maxDecreasePerc);} set{_sBunkProfile.maxDecreasePerc = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the IncreaseLimitsUseDailyTtlTgtFromXHoursAgo
		/// </summary>
		public int IncreaseLimitsUseDailyTtlTgtFromXHoursAgo { get{return(_sBunkProfile.increaseLimitsUseDailyTtlTgtFromXHoursAgo);} set{_sBunkProfile.increaseLimitsUseDailyTtlTgtFromXHoursAgo = value; _updateSBunkProfile = true;} }
		/// <summary>
		/// Gets/Sets the PrevIntake_NumAvgDays
		/// </summary>
		public int PrevIntake_NumAvgDays { get{return(_sBunkProfile.prevIntake_NumAvgDays);} set{_sBunkProfile.prevIntake_NumAvgDays = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the AdjustForTgtActDiff_NumAvgDays
		/// </summary>
		public int AdjustForTgtActDiff_NumAvgDays { get{return(_sBunkProfile.adjustForTgtActDiff_NumAvgDays);} set{_sBunkProfile.adjustForTgtActDiff_NumAvgDays = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/sets the dispOrder
		/// </summary>
		public int DispOrder { get{return(_sBunkProfile.dispOrder);} set{_sBunkProfile.dispOrder = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/sets the dispOrderTmp
		/// </summary>
		public int DispOrderTmp { get{return(_dispOrderTmp);} set{_dispOrderTmp = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/sets the name
		/// </summary>
		public string Name { get{return(_sBunkProfile.name);} set{_sBunkProfile.name = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the prevIntake_Method
		/// </summary>
		public byte PrevIntake_Method { get{return(_sBunkProfile.prevIntake_Method);} set{_sBunkProfile.prevIntake_Method = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the AdjustForRfslLeft
		/// </summary>
		public byte AdjustForRfslLeft { get{return(_sBunkProfile.adjustForRfslLeft);} set{_sBunkProfile.adjustForRfslLeft = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the AdjustForTgtRfsl
		/// </summary>
		public byte AdjustForTgtRfsl  { get{return(_sBunkProfile.adjustForTgtRfsl);} set{_sBunkProfile.adjustForTgtRfsl = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the AdjustForTgtActDiff
		/// </summary>
		public byte AdjustForTgtActDiff  { get{return(_sBunkProfile.adjustForTgtActDiff);} set{_sBunkProfile.adjustForTgtActDiff = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the AdjustForAppetiteAdjustments
		/// </summary>
		public byte AdjustForAppetiteAdjustments { get{return(_sBunkProfile.adjustForAppetiteAdjustments);} set{_sBunkProfile.adjustForAppetiteAdjustments = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the AdjustForGlobalAdjustments
		/// </summary>
		public byte AdjustForGlobalAdjustments { get{return(_sBunkProfile.adjustForGlobalAdjustments);} set{_sBunkProfile.adjustForGlobalAdjustments = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the RequireRfslOrRfslLeft
		/// </summary>
		public byte RequireRfslOrRfslLeft { get{return(_sBunkProfile.requireRfslOrRfslLeft);} set{_sBunkProfile.requireRfslOrRfslLeft = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets/Sets the RequireAppetiteEntry
		/// </summary>
		public byte RequireAppetiteEntry { get{return(_sBunkProfile.requireAppetiteEntry);} set{_sBunkProfile.requireAppetiteEntry = value; _updateSBunkProfile = true;} }

		/// <summary>
		/// Gets the delete flag.
		/// </summary>
		public byte DeleteFlagSBunkProfile{ get{return(SBunkProfile.deletedFlag);} }
		#endregion Public Properties
	}
}
