/*
 * Wraps one sUser record in a UserData object that tracks in-memory edits and writes them back
 * through EzDB, merging with any change made in the database meanwhile. The static Constructor
 * overloads, GetAllUserDatas, GetAllFeeders, AddUser and AddFeeder produce UserData objects,
 * consulting a static Hashtable keyed by user ID that is emptied when a call arrives for a
 * different calendar day or by ClearAll. Property setters mark the object dirty; UpdateDb then
 * re-reads the stored record, compares timestamps against a snapshot taken at load time, and
 * merges field by field before PutUser. Methods that return EZRC catch exceptions and report
 * failure through the code plus an entry in ezDB.Errors instead of throwing.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// UserData provides methods for providing user information.
	/// It references the low level entity, sUser.
	/// </summary>
	public class UserData : BaseUtility, IDispOrder
	{
		/// <summary>
		/// Set only by the dateTime setter; it tells the UpdateDb overload without a date to stamp
		/// the record with _dateTime instead of DateTime.Now, and is cleared after a successful
		/// save.
		/// </summary>
		private DateTime _dateTime;
		private bool _dateTimeChanged;
		/// <summary>
		/// Baseline snapshot cloned when the record is loaded, refreshed or saved. UpdateDb
		/// compares its dateTime with the stored record's to detect outside writes, and compares
		/// its fields with _sUser to find which values were edited in memory.
		/// </summary>
		sUser _sUserOrig;
		/// <summary>
		/// Dirty flag raised by most property setters; while it is false, UpdateDb(DateTime,
		/// UpdateRec) returns Successful without touching the database.
		/// </summary>
		bool _updateSUser;
		/// <summary>
		/// Scratch value behind DispOrderTmp; it is never copied into the sUser record.
		/// </summary>
		int _dispOrderTmp;
		EzDB _ezDB;
		/// <summary>
		/// Working copy that the property getters and setters read and write; UpdateDb replaces it
		/// with the merged record when it finds an outside change.
		/// </summary>
		sUser _sUser;

		/// <summary>
		/// Cache of UserData objects keyed by the integer user ID, shared by every instance.
		/// </summary>
		private static Hashtable _allUserDatasHT = new Hashtable();
		/// <summary>
		/// Calendar day the cache belongs to; Constructor compares dt.Date with its Date and clears
		/// the cache when they differ.
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;

		/// <summary>
		/// AllUserDatasHT holds the Hashtable containing all the users included in this run.
		/// </summary>
		public static Hashtable AllUserDatasHT
		{get {return _allUserDatasHT;}}

        /// <summary>
        /// dateTime is the property for the data and time associated with the user data.
        /// </summary>
        public DateTime dateTime
		{
			get {return _dateTime;}
			set {_dateTime = value; _dateTimeChanged = true;}
		}

		/// <summary>
		/// ezDB is the property for the EzDB object.
		/// </summary>
		public EzDB ezDB
		{
			get {return _ezDB;}
		}

		/// <summary>
		/// sUser is the read-only property for the sUser entity
		/// </summary>
		public sUser SUser
		{
			get {return _sUser;}
		}
		
		/// <summary>
		/// UserID is the property for user ID
		/// </summary>
		public int UserID
		{
			// Unlike the other setters, assigning here leaves the dirty flag unchanged, so a key
			// change alone does not make UpdateDb save.
			get {return SUser.userIDKey;}
			set {SUser.userIDKey = value;}
		}

		/// <summary>
		/// User Name
		/// </summary>
		public string Name
		{
			get {return SUser.name;}
			set {SUser.name = value; _updateSUser = true;}
		}

		/// <summary>
		/// User short name
		/// </summary>
		public string ShortName
		{
					
			get {return SUser.shortName;}
			set {SUser.shortName = value; _updateSUser = true;}
		}


		/// <summary>
		/// Address
		/// </summary>
		public string Address
		{
		
			get {return SUser.address;}
			set {SUser.address = value; _updateSUser = true;}
		}

		/// <summary>
		/// City
		/// </summary>
		public string City
		{
	
			get {return SUser.city;}
			set {SUser.city = value; _updateSUser = true;}
		}

		/// <summary>
		/// State
		/// </summary>
		public string State
		{
	
			get {return SUser.state;}
			set {SUser.state = value; _updateSUser = true;}
		}

		/// <summary>
		/// ZIP code
		/// </summary>
		public string Zip
		{

			get {return SUser.zip;}
			set {SUser.zip = value; _updateSUser = true;}
		}

		/// <summary>
		/// Telephone number primary
		/// </summary>
		public string Phone1
		{

			get {return SUser.phone1;}
			set {SUser.phone1 = value; _updateSUser = true;}
		}

		/// <summary>
		/// Telephone number 2
		/// </summary>
		public string Phone2
		{
					
			get {return SUser.phone2;}
			set {SUser.phone2 = value; _updateSUser = true;}
		}

		/// <summary>
		/// Fax (FAX) number 
		/// </summary>
		public string Fax
		{
					
			get {return SUser.fax;}
			set {SUser.fax = value; _updateSUser = true;}
		}

		/// <summary>
		/// Email address
		/// </summary>
		public string Email
		{
					
			get {return SUser.email;}
			set {SUser.email = value; _updateSUser = true;}
		}

		/// <summary>
		/// SecurityAdminFlag
		/// </summary>
		public bool SecurityAdminFlag
		{
					
			// Any nonzero byte reads as true; the setter stores exactly 1 or 0.
			get {return (SUser.securityAdminFlag != 0);}
			set {SUser.securityAdminFlag = Convert.ToByte(value ? 1 : 0);  _updateSUser = true;}
		}

		/// <summary>
		/// Hashed password
		/// </summary>
		public byte[] PasswordHash
		{
			
			// UpdateDb compares passwords element by element with SequenceEqual, so an array with
			// the same contents does not count as an edit there.
			get {return SUser.password;}
			set {SUser.password = value; _updateSUser = true;}
		}

		/// <summary>
		/// FeederFlag
		/// </summary>
		public byte FeederFlag
		{

			get {return SUser.feederFlag;}
			set {SUser.feederFlag = value; _updateSUser = true;}
		}

		/// <summary>
		/// Deleted 
		/// </summary>
		public byte DeleteFlagSUser
		{
			// Read-only here; DeleteUser is the method in this class that sets the underlying
			// flag, and UpdateDb carries it through its merge.
			get {return SUser.deletedFlag;}
		}

		/// <summary>
		/// DispOrder is the property for the display order.
		/// </summary>
		public int DispOrder
		{
			get {return SUser.dispOrder;}
			set {SUser.dispOrder = value; _updateSUser = true;}
		}

		/// <summary>
		/// Temporary display order kept only in this object; setting it neither changes the sUser
		/// record nor raises the dirty flag.
		/// </summary>
		public int DispOrderTmp
		{
			get {return _dispOrderTmp;}
			set {_dispOrderTmp = value;}
		}

		/// <summary>
		/// Constructor builds or retrieves the user data information from a hashtable
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="userID"></param>
		/// <param name="userData"></param>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving user and feeder information")]
		static public EZRC Constructor(EzDB ezDB, DateTime dt, int userID, out UserData userData)
		{
			userData = null;
			EZRC ezrc = EZRC.Successful;

			// Looks in the cache first; on a miss it reads the record for dt through ezDB.GetUser
			// and wraps it, leaving userData null and returning RequestNotSuccessful if the read
			// fails.
			try{

				// check for new date
				if (dt.Date != _hashDateTime.Date)
				{
					// Only the calendar day matters: a call on another day, earlier or later,
					// empties the cache, while calls on the same day at any hour reuse it.
					_hashDateTime = dt.Date;
					AllUserDatasHT.Clear();
				}

				if (_allUserDatasHT.ContainsKey(userID))
				{
					// A hit returns the existing object, including any unsaved edits it holds, and
					// its record may carry a different dateTime than dt.
					userData = (UserData) _allUserDatasHT[userID];
				}
				else
				{
					sUser user = new sUser();
					user.userIDKey = userID;

					ezrc = ezDB.GetUser(dt, ref user);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					userData = new UserData(ezDB, dt, user);
				}
			}
			catch (Exception ex)
			{
				// Any exception yields Failed with userData null; the name is logged as not
				// available because no record has been read at this point.
				userData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, UserID: {1}, User name:{2}", dt.ToString("G"), userID, "not available"),  ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		
		/// <summary>
		/// Constructor builds or retrieves the user data information from a hashtable
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="user"></param>
		/// <param name="userData"></param>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving user and feeder information")]
		static public EZRC Constructor(EzDB ezDB, DateTime dt, sUser user, out UserData userData)
		{
			userData = null;
			EZRC ezrc = EZRC.Successful;

			// Same day check and cache lookup as the ID overload, but on a miss the given sUser is
			// wrapped as is with no database read, so its fields and dateTime become the baseline.
			try{

				// check for new date
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllUserDatasHT.Clear();
				}

				if (_allUserDatasHT.ContainsKey(user.userIDKey))
				{
					userData = (UserData) _allUserDatasHT[user.userIDKey];
				}
				else
				{
					userData = new UserData(ezDB, dt, user);
				}
			}
			catch (Exception ex)
			{
				userData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, UserID: {1}, User name:{2}", dt.ToString("G"), 
					user.userIDKey, user.name),  ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}

		private UserData(EzDB ezDB, DateTime dt, sUser user)
		{
			_ezDB = ezDB;
			_sUser = user;
			_dateTime = dt;
			// The clone taken here is the baseline that UpdateDb compares _sUser against to find
			// edited fields and outside writes.
			_sUserOrig = (sUser) user.Clone();
			_updateSUser = false;
		}

		/// <summary>
		/// ClearAll clears out the Hashtable of all UserData information
		/// </summary>
		/// <param name="ezDB"></param>
		/// <returns></returns>
		[EZMethodInfo("Clearing all user/feeder information")]
		static public EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				AllUserDatasHT.Clear();
				// Resetting to tick zero makes the next Constructor call compare against the
				// minimum DateTime day, so it starts from an empty cache.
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
		/// Refresh obtains another sUser entity from the database presumably because another
		/// db client has changed the record since the original one was obtained
		/// </summary>
		/// <returns></returns>
		[EZMethodInfo("Refreshing user information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Reads the record again into the working copy, using the baseline's stored
				// timestamp converted back from ticks as the date.
				ezrc = _ezDB.GetUser(new DateTime(_sUserOrig.dateTime), ref _sUser);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record has been deleted since it was last retrieved.  Date: {0}, UserID: {1}, User name:{2}", "-", 
						_sUserOrig.userIDKey, _sUserOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// The reloaded record becomes the new baseline, so a later UpdateDb compares
				// against what was just read.
				_sUserOrig = (sUser) _sUser.Clone();
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, UserID: {1}, User name:{2}", "-", _sUserOrig.userIDKey, _sUserOrig.name), ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}
		
		/// <summary>
		/// Static method to obtain all userData objects.  Note that sUsers with userIDKey = -2 are eliminated
		/// because they are process only sUsers.
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="userDatas"></param>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving records for all users")]
		static public EZRC GetAllUserDatas(EzDB ezDB, DateTime dt, ref ArrayList userDatas)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList sUsers = new ArrayList();
				// GetUsers fills the list for dt; a failure aborts before any UserData objects are
				// built.
				ezrc = ezDB.GetUsers(dt, ref sUsers);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}


				foreach (sUser sUserAr in sUsers)
				{
					// skip the process flags
					if (sUserAr.userIDKey == -2)
					{
						continue;
					}

					UserData userData;
					// Wraps each record without a further database read, reusing a cached object
					// for the same key when one exists.
					ezrc = UserData.Constructor(ezDB, dt, sUserAr, out userData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						// A user that fails is logged and dropped while the loop continues, so the
						// method can still return Successful.
						ezrc = EZRC.Successful;
						continue;
					}
					// Entries are appended to the caller's list, so anything already in it is kept
					// and sorted along with the new ones.
					userDatas.Add(userData);
				}

				DispOrderCollection orderCollection = new DispOrderCollection(ezDB, userDatas);
				orderCollection.Sort();
				// The caller's reference is replaced by the collection's sorted list.
				userDatas = orderCollection.Objects;		
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")),  ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Static method to obtain all the feeder userData objects
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="userDatas"></param>
		/// <returns></returns>
		[EZMethodInfo("Building/retrieving records for all feeders")]
		static public EZRC GetAllFeeders(EzDB ezDB, DateTime dt, ref ArrayList userDatas)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				ArrayList sUsers = new ArrayList();
				ezrc = ezDB.GetUsers(dt, ref sUsers);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}


				foreach (sUser sUserAr in sUsers)
				{
					// only the feeders
					if (sUserAr.feederFlag != 1)
					{
						continue;
					}

					UserData userData;
					ezrc = UserData.Constructor(ezDB, dt, sUserAr, out userData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
						continue;
					}
					userDatas.Add(userData);
				}

				DispOrderCollection orderCollection = new DispOrderCollection(ezDB, userDatas);
				orderCollection.Sort();
				userDatas = orderCollection.Objects;			
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// UpdateDb updates the entity in the Db if it it altered in memory
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="updateRec"></param>
		/// <returns></returns>
		[EZMethodInfo("Saving changed user/feeder information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// No flagged setter has run since construction or the last successful save, so
				// there is nothing to write.
				if (_updateSUser == false)
				{
					return EZRC.Successful;
				}

				// Reads the stored record into a fresh sUser rather than into _sUser, so the
				// in-memory edits survive for the merge below.
				sUser userAr = new sUser();
				userAr.userIDKey = _sUser.userIDKey;

				ezrc = _ezDB.GetUser(dt, ref userAr);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("The record has been deleted since it was last retrieved.  Date: {0}, UserID: {1}, User name:{2}", dt.ToString("G"), 
						_sUserOrig.userIDKey, _sUserOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Differing timestamps mean the record was written since the baseline was taken;
				// equal ones skip the merge and _sUser is written as is.
				if (_sUserOrig.dateTime != userAr.dateTime)
				{
				
					// see if data has changed from database
					if (updateRec == UpdateRec.AbortAlways)
					{
						// AbortAlways refuses the save on any outside write, even one that touched
						// only fields not edited here.
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
							string.Format("The record has been changed since it was last retrieved.  Date: {0}, UserID: {1}, User name:{2}", dt.ToString("G"), 
						_sUserOrig.userIDKey, _sUserOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Three-way merge: userAr starts as the stored record, each field edited in
					// memory (baseline differs from _sUser) is copied over it, and fields edited
					// only in the database keep their stored values. A conflict is a field edited
					// on both sides to different values. Example: baseline city A, memory B,
					// stored C is a conflict; stored A or B is not, and city ends as B whenever
					// the save goes ahead.
					bool conflicts = false;

					if (_sUserOrig.userID != _sUser.userID)
					{
						if (userAr.userID != _sUserOrig.userID && userAr.userID != _sUser.userID) conflicts = true;
						userAr.userID = _sUser.userID;
					}
					if (_sUserOrig.dispOrder != _sUser.dispOrder)
					{
						if (userAr.dispOrder != _sUserOrig.dispOrder && userAr.dispOrder != _sUser.dispOrder) conflicts = true;
						userAr.dispOrder = _sUser.dispOrder;
					}
					if (_sUserOrig.profileID != _sUser.profileID)
					{
						if (userAr.profileID != _sUserOrig.profileID && userAr.profileID != _sUser.profileID) conflicts = true;
						userAr.profileID = _sUser.profileID;
					}
					if (_sUserOrig.version != _sUser.version)
					{
						if (userAr.version != _sUserOrig.version && userAr.version != _sUser.version) conflicts = true;
						userAr.version = _sUser.version;
					}
					if (_sUserOrig.devicID != _sUser.devicID)
					{
						if (userAr.devicID != _sUserOrig.devicID && userAr.devicID != _sUser.devicID) conflicts = true;
						userAr.devicID = _sUser.devicID;
					}
					if (_sUserOrig.name != _sUser.name)
					{
						if (userAr.name != _sUserOrig.name && userAr.name != _sUser.name) conflicts = true;
						userAr.name = _sUser.name;
					}
					if (_sUserOrig.address != _sUser.address)
					{
						if (userAr.address != _sUserOrig.address && userAr.address != _sUser.address) conflicts = true;
						userAr.address = _sUser.address;
					}
					if (_sUserOrig.city != _sUser.city)
					{
						if (userAr.city != _sUserOrig.city && userAr.city != _sUser.city) conflicts = true;
						userAr.city = _sUser.city;
					}
					if (_sUserOrig.state != _sUser.state)
					{
						if (userAr.state != _sUserOrig.state && userAr.state != _sUser.state) conflicts = true;
						userAr.state = _sUser.state;
					}
					if (_sUserOrig.zip != _sUser.zip)
					{
						if (userAr.zip != _sUserOrig.zip && userAr.zip != _sUser.zip) conflicts = true;
						userAr.zip = _sUser.zip;
					}
					if (_sUserOrig.phone1 != _sUser.phone1)
					{
						if (userAr.phone1 != _sUserOrig.phone1 && userAr.phone1 != _sUser.phone1) conflicts = true;
						userAr.phone1 = _sUser.phone1;
					}
					if (_sUserOrig.phone2 != _sUser.phone2)
					{
						if (userAr.phone2 != _sUserOrig.phone2 && userAr.phone2 != _sUser.phone2) conflicts = true;
						userAr.phone2 = _sUser.phone2;
					}
					if (_sUserOrig.fax != _sUser.fax)
					{
						if (userAr.fax != _sUserOrig.fax && userAr.fax != _sUser.fax) conflicts = true;
						userAr.fax = _sUser.fax;
					}
					if (_sUserOrig.email != _sUser.email)
					{
						if (userAr.email != _sUserOrig.email && userAr.email != _sUser.email) conflicts = true;
						userAr.email = _sUser.email;
					}
					if (_sUserOrig.feederFlag != _sUser.feederFlag)
					{
						if (userAr.feederFlag != _sUserOrig.feederFlag && userAr.feederFlag != _sUser.feederFlag) conflicts = true;
						userAr.feederFlag = _sUser.feederFlag;
					}
					if (_sUserOrig.deletedFlag != _sUser.deletedFlag)
					{
						if (userAr.deletedFlag != _sUserOrig.deletedFlag && userAr.deletedFlag != _sUser.deletedFlag) conflicts = true;
						userAr.deletedFlag = _sUser.deletedFlag;
					}
					if (_sUserOrig.shortName != _sUser.shortName)
					{
						if (userAr.shortName != _sUserOrig.shortName && userAr.shortName != _sUser.shortName) conflicts = true;
						userAr.shortName = _sUser.shortName;
					}
					if (_sUserOrig.securityAdminFlag != _sUser.securityAdminFlag)
					{
						if (userAr.securityAdminFlag != _sUserOrig.securityAdminFlag && userAr.securityAdminFlag != _sUser.securityAdminFlag) conflicts = true;
						userAr.securityAdminFlag = _sUser.securityAdminFlag;
					}
					// Password arrays are compared by content with SequenceEqual rather than by
					// reference.
					if (!System.Linq.Enumerable.SequenceEqual(_sUserOrig.password, _sUser.password))
					{
						if (!System.Linq.Enumerable.SequenceEqual(userAr.password, _sUserOrig.password) && !System.Linq.Enumerable.SequenceEqual(userAr.password, _sUser.password)) conflicts = true;
						userAr.password = _sUser.password;
					}

					{
						// IfNoConflicts refuses the save only when some field conflicts; any other
						// mode reaching here writes the merged record, with in-memory values
						// winning conflicts.
						if (conflicts && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
								string.Format("The record has been changed since it was last retrieved.  Date: {0}, UserID: {1}, User name:{2}", dt.ToString("G"), 
								_sUserOrig.userIDKey, _sUserOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					// The merged record becomes the working copy that is stamped and saved below.
					_sUser = userAr;

				}

				// change the timestamp to match the one used by the recData
				if (_sUser.userIDKey == 1)
				{
					// The record with userIDKey 1 is stamped with this fixed date in place of dt,
					// and because dt is reassigned the baseline timestamp set after the save
					// matches it.
					dt = new DateTime(1980,1,1);
				}

				// This timestamp is what the next UpdateDb compares against the baseline to detect
				// outside writes.
				_sUser.dateTime = dt.Ticks;

				ezrc = _ezDB.PutUser(ref _sUser);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// After a successful write the saved record becomes the new baseline with the
				// timestamp just written and the dirty flag drops; if PutUser fails, baseline and
				// flag stay as they were, so a retry merges again.
				_sUserOrig = (sUser) _sUser.Clone();
				_sUserOrig.dateTime = dt.Ticks;
				_updateSUser = false;
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, UserID: {1}, User name:{2}", dt.ToString("G"), 
					_sUserOrig.userIDKey, _sUserOrig.name), ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}
		
		/// <summary>
		/// UpdateDb updates the Db with altered DateTime
		/// </summary>
		/// <param name="updateRec"></param>
		/// <returns></returns>
		[EZMethodInfo("Saving changed user/feeder information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;

			try
			{
				// Uses the time given through the dateTime property if it was set, else the
				// current time.
				if (_dateTimeChanged == true)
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
				// Reset only on success, so a failed save keeps using the chosen _dateTime on
				// retry.
				_dateTimeChanged = false;
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, UserID: {1}, User name:{2}", "-", _sUserOrig.userIDKey, _sUserOrig.name), ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Adds a new user to the Db
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="name"></param>
		/// <param name="shortName"></param>
		/// <param name="userData"></param>
		/// <returns></returns>
		[EZMethodInfo("Adding a new user")]
		static public EZRC AddUser(EzDB ezDB, DateTime dt, string name, string shortName, out UserData userData)
		{
			userData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				// All users are loaded and sorted here only to choose a display order for the new
				// one.
				ArrayList userDatas = new ArrayList();
				ezrc = UserData.GetAllUserDatas(ezDB, dt, ref userDatas);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DispOrderCollection orderCollection = new DispOrderCollection(ezDB, userDatas);
				int dispOrder = 0;
				// Passes the count of loaded users, one past the last zero-based index, to
				// GetDispOrder.
				ezrc = orderCollection.GetDispOrder(userDatas.Count, out dispOrder);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int nextAvaiableUserID = 0;
				ezrc = ezDB.GetNextAvailableUserID(out nextAvaiableUserID);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Only key, timestamp, names and display order are assigned; other fields keep
				// whatever a new sUser holds.
				sUser sUserAr = new sUser();
				sUserAr.userIDKey = nextAvaiableUserID;
				sUserAr.dateTime = dt.Ticks;
				sUserAr.name = name;
				sUserAr.shortName = shortName;
				sUserAr.dispOrder = dispOrder;

				ezrc = ezDB.PutUser(ref sUserAr);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Wraps the record just written without reading it back; if the cache already held
				// an object for the new ID, that object is returned instead.
				ezrc = UserData.Constructor(ezDB, dt, sUserAr, out userData);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, User name:{1}", dt.ToString("G"), name), ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Adds a new feeder to the Db
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="name"></param>
		/// <param name="shortName"></param>
		/// <param name="userData"></param>
		/// <returns></returns>
		[EZMethodInfo("Adding a new feeder")]
		static public EZRC AddFeeder(EzDB ezDB, DateTime dt, string name, string shortName, out UserData userData)
		{
			userData = null;
			EZRC ezrc = EZRC.Successful;

			try
			{
				int nextAvaiableUserID = 0;
				ezrc = ezDB.GetNextAvailableUserID(out nextAvaiableUserID);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sUser sUserAr = new sUser();
				sUserAr.userIDKey = nextAvaiableUserID;
				// Marks the record as a feeder, the value GetAllFeeders filters on.
				sUserAr.feederFlag = 1;
				sUserAr.dateTime = dt.Ticks;
				sUserAr.name = name;
				sUserAr.shortName = shortName;
				// Text fields get a single space rather than staying unset; dispOrder is not
				// assigned here, unlike AddUser.
				sUserAr.address = " ";
				sUserAr.state = " ";
				sUserAr.city = " ";
				sUserAr.zip = " ";
				sUserAr.phone1 = " ";
				sUserAr.phone2 = " ";
				sUserAr.email = " ";
				sUserAr.fax = " ";

				ezrc = ezDB.PutUser(ref sUserAr);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezrc = UserData.Constructor(ezDB, dt, sUserAr, out userData);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, User name:{1}", dt.ToString("G"), name), ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Handles deleting a user/feeder.
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="operation"></param>
		/// <param name="okToDelete"></param>
		/// <param name="relatedDeletesMsg"></param>
		/// <returns></returns>
		[EZMethodInfo("Deleting a user")]
		public EZRC DeleteUser(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			// okToDelete starts true and the message gets a header line; any operation other than
			// Delete returns Successful without writing anything.
			okToDelete = true;
			relatedDeletesMsg = "";

			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";

				if (operation == Operation.Delete)
				{
					// The record is rewritten with deletedFlag 1 and a timestamp of dt rather than
					// being removed by this method.
					_sUser.deletedFlag = 1;
					_sUser.dateTime = dt.Ticks;
					ezrc = ezDB.PutUser(ref _sUser);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// remove from hashtable so that it won't be written to the Db a second time
					AllUserDatasHT.Remove(UserID);
				}
			}

			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, UserID: {1}, User name:{2}", dt.ToString("G"), 
					_sUserOrig.userIDKey, _sUserOrig.name), ex, EZErrorLevel.bException); 
				return EZRC.Failed;
			}
			return ezrc;
		}
	}
}
