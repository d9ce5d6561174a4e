/*
 * Keeps one static cache of tolerance identifier records, keyed by ID, where each entry wraps a
 * working record plus a snapshot of its values as last read or written. The Get overloads,
 * AddTolIdent and DeleteTolIdent call Build to fill the cache from the database on first use, and
 * ClearAll empties it so the next such call reloads. Name and Name2 mark an instance dirty.
 * UpdateDb then rereads the stored record and compares its timestamp with the snapshot. Depending
 * on the UpdateRec mode it refuses, merges the changed fields, or writes. Each EZRC-returning
 * method catches exceptions, logs problems to ezDB.Errors and returns a code instead of throwing.
 */
using System;
using System.Collections;
using system = System.String;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

using EZfeed.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Wraps one tolerance identifier record for editing and saving. Instances are created only
	/// inside this class and shared through the static cache, so every caller asking for the same
	/// ID gets the same object.
	/// </summary>
	public class TolIdentData : BaseUtility
	{
		/// <summary>
		/// Snapshot of the record as last read or written. UpdateDb compares it with the working
		/// record to find which fields the caller changed, and its dateTime with the stored one to
		/// see whether someone else wrote in between.
		/// </summary>
		private sTolIdent  _sTolIdentOrig;
		/// <summary>
		/// Set only by the Name and Name2 setters. While it is false, UpdateDb writes nothing and
		/// returns Successful.
		/// </summary>
		private bool       _updateSTolIdent = false;

		/// <summary>
		/// Static, so it is shared by all instances and outlives any single EzDB passed in. It maps
		/// the int tolIdentID to a TolIdentData.
		/// </summary>
		static Hashtable   _allTolIdentDatasHT = new Hashtable();
		/// <summary>
		/// Becomes true only when Build completes and false again in ClearAll. The lazy-loading
		/// methods test it to decide whether to call Build.
		/// </summary>
		static bool        _haveAllData        = false;

		public static Hashtable AllTolIdentDatasHT
		{
			get {return _allTolIdentDatasHT;}
		}
		#region Properties

		private EzDB       _ezDB;

		public EzDB ezDB
		{
			get {return _ezDB;}
		}

		private sTolIdent _sTolIdent;
		public sTolIdent STolIdent
		{
			get {return _sTolIdent;}
		}
		public int TolIdentID
		{
			get {return STolIdent.tolIdentID;}
			// Unlike Name and Name2, this setter does not set the dirty flag.
			set {STolIdent.tolIdentID = value;}
		}
		public string Name
		{
			get {return STolIdent.name;}
			set {STolIdent.name = value;   _updateSTolIdent = true;}
		}
		public string Name2
		{
			get {return STolIdent.name2;}
			set {STolIdent.name2 = value;   _updateSTolIdent = true;}
		}
		public byte DeleteFlagSTolIdent
		{
			get {return STolIdent.deletedFlag;}
		}
		internal static bool HaveAllData
		{
			get {return _haveAllData;}
		}

		#endregion

		#region Constructors

		/// <summary>
		/// The snapshot is made with Clone instead of plain assignment, so UpdateDb has a record to
		/// compare the working record against.
		/// </summary>
		private TolIdentData(EzDB ezDB, sTolIdent tolIdent)
		{
			_ezDB            = ezDB;
			_sTolIdent       = tolIdent;
			_sTolIdentOrig   = (sTolIdent) tolIdent.Clone();
		   _updateSTolIdent = false;

		}
		#endregion
		
		#region Static (Class) Methods
		/// <summary>
		/// Loads all records as of now and adds only IDs not yet cached. This keeps existing
		/// instances and their unsaved edits, and if an ID repeats, the first record wins. If the
		/// read fails, _haveAllData stays false so the next caller tries again.
		/// </summary>
		[EZMethodInfo("Building/retrieving records for all tolerances")]
		private static EZRC Build(EzDB ezDB)
		{
			EZRC        rc             = EZRC.Successful;
			
			try
			{
				ArrayList          alTolIdentDatas   = new ArrayList();

				rc = ezDB.GetTolIdents(DateTime.Now, ref alTolIdentDatas, false);
					if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach(sTolIdent tolIDent in alTolIdentDatas)
				{
					if (!_allTolIdentDatasHT.ContainsKey(tolIDent.tolIdentID))
					{
						TolIdentData newTolIdentData = new TolIdentData(ezDB, tolIDent);
						_allTolIdentDatasHT.Add(tolIDent.tolIdentID, newTolIdentData);
					}
				}
				_haveAllData = true;

			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// After this, instances already held by callers are no longer in the cache. The next lazy
		/// call rebuilds it with new objects for the same IDs.
		/// </summary>
		[EZMethodInfo("Clearing all ingredient tolIdent information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC                 rc              = EZRC.Successful;

			try
			{
				_allTolIdentDatasHT.Clear();
				_haveAllData = false;
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		#endregion
		
		#region Instance Methods
		/// <summary>
		/// Reloads the working record and resets the snapshot on success. It does not clear
		/// _updateSTolIdent, so a flag set by an earlier edit stays set.
		/// </summary>
		[EZMethodInfo("Refreshing ingredient tolIdent information")]
		public override EZRC Refresh()
		{
			EZRC                 rc = EZRC.Successful;

			try
			{
				// Reads the record as of now. On failure the current record may already
				// be overwritten while the snapshot still holds the old values.
				rc = _ezDB.GetTolIdent(System.DateTime.Now, ref _sTolIdent);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					                string.Format("The record may have been deleted since last retrieved.  TolIdent name: {0}", _sTolIdentOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				_sTolIdentOrig  = (sTolIdent) _sTolIdent.Clone();
			}
			catch (Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
				                string.Format("TolIdentID: {0} TolIdent name: {1}", _sTolIdentOrig.tolIdentID, _sTolIdentOrig.name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion

		#region Data Retrieval Methods
		/// <summary>
		/// Builds the cache on first use, then returns the cached instance itself, not a copy. An
		/// unknown ID leaves tolIdentData null and returns RequestNotSuccessful.
		/// </summary>
		[EZMethodInfo("Retrieving tolerance identifier information")]
		public static EZRC Get(EzDB ezDB, int tolIdentID, out TolIdentData tolIdentData)
		{
			tolIdentData = null;
			EZRC                 rc              = EZRC.Successful;

			try
			{
				if (!_haveAllData)
				{
					rc = Build(ezDB);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				if (_allTolIdentDatasHT.ContainsKey(tolIdentID))
				{
					tolIdentData = (TolIdentData) _allTolIdentDatasHT[tolIdentID];
				}
				else
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Not Found - TolIdentID: {0}", tolIdentID), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				tolIdentData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("TolIdentID: {0}", tolIdentID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Returns a new list holding the cached instances, so adding to or removing from it does
		/// not touch the cache. The order follows the Hashtable and is not defined. A failed Build
		/// leaves an empty list, while an exception leaves null.
		/// </summary>
		[EZMethodInfo("Retrieving tolerance identifiers")]
		public static EZRC Get(EzDB ezDB, out ArrayList tolIdentDatas)
		{
			tolIdentDatas = new ArrayList();
			EZRC                 rc              = EZRC.Successful;

			try
			{
				if (!_haveAllData)
				{
					rc = Build(ezDB);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				tolIdentDatas = new ArrayList(_allTolIdentDatasHT.Values);
			}
			catch (Exception ex)
			{
				tolIdentDatas = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion

		#region Database Update Methods
			[EZMethodInfo("Saving changed ingredient tolIdent information to the database")]
			public EZRC UpdateDb(UpdateRec updateRec)
			{
				EZRC                 rc              = EZRC.Successful;
				
				try
				{
				DateTime            dtNow          = System.DateTime.Now;

				if (_updateSTolIdent)
				{
					// A new record with only the ID set serves as the lookup key, so reading the
					// current stored version does not overwrite the working record or the
					// snapshot.
					sTolIdent        sTolIdentDB   = new sTolIdent();

					sTolIdentDB.tolIdentID = _sTolIdent.tolIdentID;
					
					// Read the tolIdent information from the database 
					rc = _ezDB.GetTolIdent(dtNow, ref sTolIdentDB);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
						                string.Format("The record may have been deleted since last retrieved.  Date: {0}, ID: {1}, Name:{2}", dtNow.ToString("G"), TolIdentID, this.Name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// dateTime acts as a version stamp. If it still matches the snapshot, nobody
					// wrote since the last read, and the working record is written unchanged.
					if (_sTolIdentOrig.dateTime != sTolIdentDB.dateTime)
					{
						// The record has been updated since it was last read from the database 
						if (updateRec == UpdateRec.IfNoChange)
						{
							// The update is not to proceed -
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
							     string.Format("The record may have been changed since last retrieved.  TolIdent name: {0}", _sTolIdentOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Check for update conflcts
						bool   updateConflict = false;

						// Each field block applies the same rule. A field the caller changed
						// (working differs from snapshot) conflicts only if the stored value is
						// not already the caller's new value, and the caller's value is copied
						// into the stored copy either way. Example: snapshot name A, caller sets
						// B. Stored C is a conflict, stored B is not. Fields the caller did not
						// change keep the stored, newer values.
						if (_sTolIdentOrig.userID != _sTolIdent.userID) 
						{
							if (sTolIdentDB.userID != _sTolIdent.userID) 
								updateConflict = true;
							sTolIdentDB.userID = _sTolIdent.userID; 
						}

						if (_sTolIdentOrig.dispOrder != _sTolIdent.dispOrder) 
						{
							if (sTolIdentDB.dispOrder != _sTolIdent.dispOrder) 
								updateConflict = true;
							sTolIdentDB.dispOrder = _sTolIdent.dispOrder; 
						}

						if (_sTolIdentOrig.version != _sTolIdent.version) 
						{
							if (sTolIdentDB.version != _sTolIdent.version) 
								updateConflict = true;
							sTolIdentDB.version = _sTolIdent.version; 
						}

						if (_sTolIdentOrig.devicID != _sTolIdent.devicID) 
						{
							if (sTolIdentDB.devicID != _sTolIdent.devicID) 
								updateConflict = true;
							sTolIdentDB.devicID = _sTolIdent.devicID; 
						}

						if (_sTolIdentOrig.name != _sTolIdent.name) 
						{
							if (sTolIdentDB.name != _sTolIdent.name) 
								updateConflict = true;
							sTolIdentDB.name = _sTolIdent.name; 
						}

						if (_sTolIdentOrig.name2 != _sTolIdent.name2) 
						{
							if (sTolIdentDB.name2 != _sTolIdent.name2) 
								updateConflict = true;
							sTolIdentDB.name2 = _sTolIdent.name2; 
						}

						if (_sTolIdentOrig.deletedFlag != _sTolIdent.deletedFlag) 
						{
							if (sTolIdentDB.deletedFlag != _sTolIdent.deletedFlag) 
								updateConflict = true;
							sTolIdentDB.deletedFlag = _sTolIdent.deletedFlag; 
						}

						// Only IfNoConflicts stops on a conflict here. Any other mode that got
						// this far writes the merged record, with the caller's values winning.
						if (updateConflict && updateRec == UpdateRec.IfNoConflicts)
						{
							// The update is not to proceed -
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
							                string.Format("The record may have been changed since last retrieved.  TolIdent name: {0}", _sTolIdentOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						//  Set the tolIdent record to the "in database" version that has been updated from the user's update
						_sTolIdent = sTolIdentDB;
					}
					
					// Update tolIdent record
					_sTolIdent.dateTime = dtNow.Ticks;
					
					// The timestamp set just before becomes the new stored version that later
					// UpdateDb calls compare against.
					rc = _ezDB.PutTolIdent(ref _sTolIdent);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Update internal vars
					_sTolIdentOrig          = (sTolIdent) _sTolIdent.Clone();
					_sTolIdentOrig.dateTime = dtNow.Ticks;

					// Cleared only after a successful write, so after a failed write the edits
					// stay marked and a later call can retry.
					_updateSTolIdent        = false;
				}
				}
				catch (Exception ex)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					                string.Format("Date: {0}, TolIdentID: {1} TolIdent name: {2}", "-", _sTolIdentOrig.tolIdentID, _sTolIdentOrig.name), ex, EZErrorLevel.bException);
					return EZRC.Failed;
				}
				return rc;
			}

			/// <summary>
			/// The ID comes from GetNextAvailableTolIdentID and only the name is filled in. The
			/// record is written before the cache entry is added, so a failed write leaves the
			/// cache unchanged.
			/// </summary>
			[EZMethodInfo("Adding a new tolerance identifier")]
			public static EZRC AddTolIdent(EzDB ezDB, string name, out TolIdentData tolIdentData)
			{
				tolIdentData = null;
				EZRC                 rc              = EZRC.Successful;

				try
				{
					if (!_haveAllData)
					{
						rc = Build(ezDB);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					int         nextTolIdentID = 0;
					rc = ezDB.GetNextAvailableTolIdentID(out nextTolIdentID);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// If that ID is already cached, nothing is written, tolIdentData stays null
					// and the method still returns Successful.
					if (!_allTolIdentDatasHT.ContainsKey(nextTolIdentID))
					{
						sTolIdent addTolIdent   = new sTolIdent();
						addTolIdent.tolIdentID = nextTolIdentID;
						addTolIdent.dateTime   = System.DateTime.Now.Ticks;
						addTolIdent.name       = name;

						// Write the new tolIdent record
						rc = ezDB.PutTolIdent(ref addTolIdent);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						tolIdentData = new TolIdentData(ezDB, addTolIdent);
                                
						_allTolIdentDatasHT.Add(nextTolIdentID, tolIdentData);
					}
				}
				catch (Exception ex)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					                string.Format("Date: {0}, TolIdent name: {1}", "-", name), ex, EZErrorLevel.bException);
					return EZRC.Failed;
				}
				return rc;
			}
			#endregion


		#region Database Delete Methods
			/// <summary>
			/// ID 0 is refused. The item records for this identifier are deleted first, and only
			/// then is the identifier itself flagged.
			/// </summary>
			[EZMethodInfo("Deleting an ingredient tolIdent")]
			public EZRC DeleteTolIdent()
			{
				EZRC              rc              = EZRC.Successful;

				try
				{
					if (TolIdentID == 0)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Cannot delete a statndard tolerance."), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;					
					}

					if (!_haveAllData)
					{
						rc = Build(ezDB);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					ArrayList tolItemDatas;
					rc = TolItemData.Get(_ezDB, TolIdentID, out tolItemDatas);

					for (int tolItemCount = 0;  tolItemCount < tolItemDatas.Count;  tolItemCount++)
					{
						TolItemData tolItemData = (TolItemData) tolItemDatas[tolItemCount];

						// Stops at the first item that fails, and items deleted before it stay
						// deleted.
						rc = tolItemData.DeleteTolItem();
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					// Acts on the cached instance for this ID, which after a ClearAll and rebuild
					// need not be this object. The record is written back with deletedFlag 1
					// instead of being removed, and its entry then leaves the cache, so later Get
					// calls for this ID report not found while the cache lasts.
					if (_allTolIdentDatasHT.ContainsKey(TolIdentID))
					{
						TolIdentData tolIdentData = (TolIdentData) _allTolIdentDatasHT[TolIdentID];

						tolIdentData._sTolIdent.deletedFlag = 1;
						tolIdentData._sTolIdent.dateTime    = System.DateTime.Now.Ticks;

						// Write the tolIdent record to the database 
						rc = ezDB.PutTolIdent(ref tolIdentData._sTolIdent);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						_allTolIdentDatasHT.Remove(TolIdentID);
					}
				}
				catch (Exception ex)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					                string.Format("Date: {0}, TolIdentID: {1} TolIdent name: {2}", "-", TolIdentID, this.Name), ex, EZErrorLevel.bException);
					return EZRC.Failed;
				}
				return rc;
			}

			#endregion
	}
}
