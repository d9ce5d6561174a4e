using System;
using System.Collections;
using System.Reflection;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility {

	/// <summary>
	/// This EZfeed class provides access to a tolerance item.
	/// </summary>
	public class TolItemData:BaseUtility {
		
		/// <summary>
		/// Snapshot taken when the record was loaded or last saved. UpdateDb compares it with the
		/// live copy and the database copy to find local edits and concurrent changes.
		/// </summary>
		private sTolItem _sTolItemOrig;					// Original sTolItem
		/// <summary>
		/// Set by the HighValue and LowValue setters. While false, UpdateDb does no database work
		/// and returns Successful.
		/// </summary>
		private bool _updateSTolItem;					// Flag indicating if the sTolItem needs updating
		private EzDB _ezDB;								// The database used for this object
		/// <summary>
		/// Static cache shared by every caller, nested six levels deep: ezDataValue -&gt;
		/// tolIdentID -&gt; objType -&gt; objID -&gt; objSubID1 -&gt; objSubID2 -&gt; TolItemData.
		/// Keys are boxed values, so each level must be looked up with the same type that stored
		/// it. EzDataValues and TolObjType keys are enum values, and a boxed enum never equals a
		/// boxed int in a Hashtable. For example, passing (int)objType instead of objType finds
		/// nothing.
		/// </summary>
		private static Hashtable _allTolItemDatasHT = new Hashtable(); // All objects HashTable (static variable)
		/// <summary>
		/// Stays false until Build has walked every record, so every Get rebuilds until a load
		/// succeeds. ClearAll resets it to force a reload.
		/// </summary>
		private static bool _haveAllData = false;		// Flag indicating if we o have all the sTolItem records retrieved
		private sTolItem _sTolItem;						// The sTolItem for this object

		#region Public Properities
		/// <summary>
		/// Provides access to all TolItemData objects
		/// </summary>
		/// <remarks>
		/// Attempting to access this property before any other method
		/// will result in invalid data.  Please use 
		/// Get() to build/retrieve the data.</remarks>
		public static Hashtable AllTolItemDatasHT {			
			// Returns the live cache rather than a copy. Anything added or removed through it
			// changes what every Get returns.
			get { return _allTolItemDatasHT; }			
		}

		/// <summary>
		/// Provides access to the EzDB.
		/// </summary>
		public EzDB ezDB {			
			get	{ return _ezDB;	}			
		}		
		
		/// <summary>
		/// Provides access to the STolItem.
		/// </summary>
		public sTolItem STolItem {			
			get { return _sTolItem; }			
		}

		/// <summary>
		/// The high value of the tolerance setting.
		/// </summary>
		public double HighValue {			
			get { return _sTolItem.highValue;}
			// Marks the item dirty so that UpdateDb writes it.
			set {
				_sTolItem.highValue = value;
				_updateSTolItem = true;
			}
		}

		/// <summary>
		/// The low value of the tolerance setting.
		/// </summary>
		public double LowValue {			
			get { return _sTolItem.lowValue; }
			// Marks the item dirty so that UpdateDb writes it.
			set {
				_sTolItem.lowValue = value;
				_updateSTolItem = true;
			}
		}

		/// <summary>
		/// The ezDataValue object of this tolerance.
		/// </summary>
		public EzDataValues EzDataValue {			
			get { return (EzDataValues)_sTolItem.ezDataValueID; }			
		}

		/// <summary>
		/// The tolIdentID of this tolerance.
		/// </summary>
		public int TolIdentID {			
			get { return _sTolItem.tolIdentID; }			
		}

		/// <summary>
		/// The objType of this tolerance.
		/// </summary>
		public TolObjType ObjType {			
			get { return (TolObjType)_sTolItem.objType; }			
		}

		/// <summary>
		/// The objID of this tolerance.
		/// </summary>
		public int ObjID {			
			get { return _sTolItem.objID; }			
		}

		/// <summary>
		/// The objSubID1 of this tolerance.
		/// </summary>
		public int ObjSubID1 {			
			get { return _sTolItem.objSubID1; }			
		}

		/// <summary>
		/// The objSubID2 of this object.
		/// </summary>
		public int ObjSubID2 {			
			get { return _sTolItem.objSubID2; }			
		}

		/// <summary>
		/// The delete flag for this tolerance.
		/// </summary>
		public byte DeleteFlag {			
			get { return _sTolItem.deletedFlag; }			
		}

		/// <summary>
		/// Gets a flag indicating if we have all the records retreived
		/// </summary>
		internal static bool HaveAllData {
			get { return _haveAllData; }			
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new TolItemData object from an sTolItem record
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="tolItem">The sTolItem record to use.</param>
		public TolItemData(EzDB ezDB, sTolItem tolItem) {
			_ezDB = ezDB;
			_sTolItem = tolItem;
			// The clone becomes the baseline, so later edits to the live record do not alter it.
			_sTolItemOrig = (sTolItem)tolItem.Clone();
			_updateSTolItem = false;
		}
		#endregion

		/// <summary>
		/// Builds/retrieves all the TolItemData objects
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Building/retrieving records for all tolerance items")]
		private static EZRC Build(EzDB ezDB) {
			EZRC retVal = EZRC.Successful;
			try {				
				ArrayList tolItems = new ArrayList(); 

				// Loads every tolerance record as of the current time. The last argument is passed
				// as false.
				retVal = ezDB.GetTolItems(DateTime.Now, out tolItems, false); 

				if (retVal != EZRC.Successful) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
					return EZRC.RequestNotSuccessful;
				}

				// All "key" variables
				EzDataValues ezDataValue = EzDataValues.Ingr_ActUsageAsFedTons;
				// These starting values are overwritten for every record. They only give the
				// variables a value before the loop.
				TolObjType objType = TolObjType.IngrGroup;

				TolItemData tolItemData;
				// Each record is filed under its six key parts, and any missing intermediate table
				// is created on the way down.
				foreach (sTolItem tolItem in tolItems) {
					// Cast to the enum so the key type matches the lookups in Get and
					// DeleteTolItem.
					ezDataValue = (EzDataValues)tolItem.ezDataValueID;					
					objType = (TolObjType)tolItem.objType;					

					if (!_allTolItemDatasHT.ContainsKey(ezDataValue)) {
						_allTolItemDatasHT.Add(ezDataValue, new Hashtable());
					}
					Hashtable tIDHT = (Hashtable)_allTolItemDatasHT[ezDataValue];

					if (!tIDHT.ContainsKey(tolItem.tolIdentID)) {
						tIDHT.Add(tolItem.tolIdentID, new Hashtable());
					}
					Hashtable objType1HT = (Hashtable)tIDHT[tolItem.tolIdentID];

					if (!objType1HT.ContainsKey(objType)) {
						objType1HT.Add(objType, new Hashtable());
					}
					Hashtable objID1HT = (Hashtable)objType1HT[objType];

					if (!objID1HT.ContainsKey(tolItem.objID)) {
						objID1HT.Add(tolItem.objID, new Hashtable());
					}
					Hashtable objSubID1HT = (Hashtable)objID1HT[tolItem.objID];

					if (!objSubID1HT.ContainsKey(tolItem.objSubID1)) {
						objSubID1HT.Add(tolItem.objSubID1, new Hashtable());
					}
					Hashtable objSubID2HT = (Hashtable)objSubID1HT[tolItem.objSubID1];

					// When two records share all six keys, the first one read is kept and later
					// ones are ignored.
					if (!objSubID2HT.ContainsKey(tolItem.objSubID2)) {
						tolItemData = new TolItemData(ezDB, tolItem);
						objSubID2HT.Add(tolItem.objSubID2, tolItemData);
					}
				}
				// Set only after every record has been filed. An early return or an exception
				// leaves it false.
				_haveAllData = true;
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Clears all TolItemData objects
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Clearing all tolerance information")]
		public static EZRC ClearAll(EzDB ezDB) {
			EZRC retVal = EZRC.Successful;
			try {
				// Only the top-level table is emptied. TolItemData objects already handed out stay
				// usable but are no longer reachable through the cache.
				_allTolItemDatasHT.Clear();
				_haveAllData = false;
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Refreshes all member variables from the database.
		/// </summary>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Refreshing tolerance information")]
		public override EZRC Refresh() {
			EZRC retVal = EZRC.Successful;
			try {

				// Re-reads the record as of the current time, with the keys taken
				// from the live record passed by ref.
				retVal = _ezDB.GetTolItem(DateTime.Now, ref _sTolItem);

				if (retVal != EZRC.Successful) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
						string.Format("The record may have been deleted since last retrived.  Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
						"-",
						_sTolItemOrig.ezDataValueID,
						_sTolItemOrig.tolIdentID,
						((TolObjType)_sTolItemOrig.objType).ToString(),
						_sTolItemOrig.objID,
						_sTolItemOrig.objSubID1,
						_sTolItemOrig.objSubID2),
						EZErrorLevel.cCritical); 	
					return EZRC.RequestNotSuccessful;
				}
				// A successful refresh makes the re-read record the new baseline for conflict
				// checks.
				_sTolItemOrig = (sTolItem)_sTolItem.Clone();
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
					"-",
					_sTolItemOrig.ezDataValueID,
					_sTolItemOrig.tolIdentID,
					((TolObjType)_sTolItemOrig.objType).ToString(),
					_sTolItemOrig.objID,
					_sTolItemOrig.objSubID1,
					_sTolItemOrig.objSubID2),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Puts the by row information back into the database
		/// </summary>
		/// <param name="updateRec">A flag idicating what to do if there are conflicts.</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Saving changed ingredient tolerance information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec) {
            EZRC retVal = EZRC.Successful;
			sTolItem sTI;

			try {
				// One timestamp is used for the read, the stored dateTime and the new baseline, so
				// all three agree.
				DateTime currDateTime = DateTime.Now;
				if (_updateSTolItem) {
					// Retrieve record and compare
					sTI = new sTolItem();
					sTI.ezDataValueID = _sTolItem.ezDataValueID;
					sTI.tolIdentID = _sTolItem.tolIdentID;
					sTI.objType = _sTolItem.objType;
					sTI.objID = _sTolItem.objID;
					sTI.objSubID1 = _sTolItem.objSubID1;
					sTI.objSubID2 = _sTolItem.objSubID2;

					retVal = _ezDB.GetTolItem(currDateTime, ref sTI);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
							string.Format("The record may have been deleted since last retrived.  Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
							currDateTime.ToString("G"),
							_sTolItemOrig.ezDataValueID,
							_sTolItemOrig.tolIdentID,
							((TolObjType)_sTolItemOrig.objType).ToString(),						 
							_sTolItemOrig.objID,
							_sTolItemOrig.objSubID1,
							_sTolItemOrig.objSubID2),
							EZErrorLevel.cCritical); 

						return EZRC.RequestNotSuccessful;
					}

					// Check and see if something was changed since we started
					if (_sTolItemOrig.dateTime != sTI.dateTime) {
						// With IfNoChange any concurrent change rejects the save, even when it
						// touched fields that were not edited here.
						if (updateRec == UpdateRec.IfNoChange) {
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, 
								string.Format("The record may have been changed since last retrived.  Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
								currDateTime.ToString("G"),
								_sTolItemOrig.ezDataValueID,
								_sTolItemOrig.tolIdentID,
								((TolObjType)_sTolItemOrig.objType).ToString(),						 
								_sTolItemOrig.objID,
								_sTolItemOrig.objSubID1,
								_sTolItemOrig.objSubID2),
								EZErrorLevel.cCritical); 

							return EZRC.RequestNotSuccessful;
						}
						else {

							// Three-way merge. For each field edited here (live differs from
							// baseline), it is a conflict only if the database value has also
							// changed from the baseline and differs from ours. Example: baseline low 5, ours 6, database
							// 7 means a conflict; database 6 means none. Fields not edited here
							// keep the database value, so concurrent edits to other fields
							// survive.
							bool conflictFound = false;
							if (_sTolItemOrig.userID != _sTolItem.userID) {
								if (sTI.userID != _sTolItemOrig.userID && sTI.userID != _sTolItem.userID) {
									conflictFound = true;
								}
								sTI.userID = _sTolItem.userID;
							}

							if (_sTolItemOrig.lowValue != _sTolItem.lowValue) {
								if (sTI.lowValue != _sTolItemOrig.lowValue && sTI.lowValue != _sTolItem.lowValue) {
									conflictFound = true;
								}
								sTI.lowValue = _sTolItem.lowValue;
							}

							if (_sTolItemOrig.highValue != _sTolItem.highValue) {
								if (sTI.highValue != _sTolItemOrig.highValue && sTI.highValue != _sTolItem.highValue) {
									conflictFound = true;
								}
								sTI.highValue = _sTolItem.highValue;
							}

							if (_sTolItemOrig.version != _sTolItem.version) {
								if (sTI.version != _sTolItemOrig.version && sTI.version != _sTolItem.version) {
									conflictFound = true;
								}
								sTI.version = _sTolItem.version;
							}

							if (_sTolItemOrig.devicID != _sTolItem.devicID) {
								if (sTI.devicID != _sTolItemOrig.devicID && sTI.devicID != _sTolItem.devicID) {
									conflictFound = true;
								}
								sTI.devicID = _sTolItem.devicID;
							}

							if (_sTolItemOrig.deletedFlag != _sTolItem.deletedFlag) {
								if (sTI.deletedFlag != _sTolItemOrig.deletedFlag && sTI.deletedFlag != _sTolItem.deletedFlag) {
									conflictFound = true;
								}
								sTI.deletedFlag = _sTolItem.deletedFlag;
							}

							// IfNoConflicts rejects only real field clashes. Any other option goes
							// on and writes the merged record over the other writer's values.
							if (conflictFound && updateRec == UpdateRec.IfNoConflicts) {
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
									string.Format("The record may have been changed since last retrived.  Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
									currDateTime.ToString("G"),
									_sTolItemOrig.ezDataValueID,
									_sTolItemOrig.tolIdentID,
									((TolObjType)_sTolItemOrig.objType).ToString(),						 
									_sTolItemOrig.objID,
									_sTolItemOrig.objSubID1,
									_sTolItemOrig.objSubID2),
									EZErrorLevel.cCritical); 

								return EZRC.RequestNotSuccessful;
							}
							// Force update
							_sTolItem = sTI;
						}
					}
					
					// Do the update
					_sTolItem.dateTime = currDateTime.Ticks;
					// Passed by ref, so the database layer may update the live record.
					retVal = _ezDB.PutTolItem(ref _sTolItem); 					
					
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The new baseline is the record just written, with its stamp pinned to the
					// save time so the next conflict check compares against it.
					_sTolItemOrig = (sTolItem)_sTolItem.Clone();
					_sTolItemOrig.dateTime = currDateTime.Ticks;
					
					// Cleared only after a successful write. Any failed path leaves the item dirty
					// so a retry writes it again.
					_updateSTolItem = false;					
				}
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
					"-",
					_sTolItemOrig.ezDataValueID,
					_sTolItemOrig.tolIdentID,
					((TolObjType)_sTolItemOrig.objType).ToString(),
					_sTolItemOrig.objID,
					_sTolItemOrig.objSubID1,
					_sTolItemOrig.objSubID2),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Gets all TolItemData objects.
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="tolItemDatas">ArrayList containing all TolItemData objects.</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Retrieving tolerance items")]
		public static EZRC Get(EzDB ezDB, out ArrayList tolItemDatas) {
			tolItemDatas = new ArrayList();
			EZRC retVal = EZRC.Successful;
			
			try {
				
				if (!_haveAllData) {
					retVal = Build(ezDB);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
						return EZRC.RequestNotSuccessful;
					}
				}

				// Each Values collection is copied into an ArrayList before it is walked, so the
				// enumeration is not broken if the cache changes during the loop.
				foreach (Hashtable tIDHT in new ArrayList(_allTolItemDatasHT.Values)) {					
					foreach (Hashtable objType1HT in new ArrayList(tIDHT.Values)) {						
						foreach (Hashtable objID1HT in new ArrayList(objType1HT.Values)) {							
							foreach (Hashtable objSubID1HT in new ArrayList(objID1HT.Values)) {								
								foreach (Hashtable objSubID2HT in new ArrayList(objSubID1HT.Values)) {									
									// The result holds the cached objects themselves, not copies.
									// Edits through them change the cache.
									foreach (TolItemData tolItemData in new ArrayList(objSubID2HT.Values)) {
										tolItemDatas.Add(tolItemData);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Gets all TolItemData objects for a tolIdentID
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="tolIdentID">The DataValue tolerance id.</param>
		/// <param name="tolItemDatas">ArrayList containing all TolItemData objects</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Retrieving tolerance items")]
		public static EZRC Get(EzDB ezDB, int tolIdentID, out ArrayList tolItemDatas) {
			tolItemDatas = new ArrayList();
			EZRC retVal = EZRC.Successful;
			
			try {
				
				if (!_haveAllData) {
					retVal = Build(ezDB);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
						return EZRC.RequestNotSuccessful;
					}
				}

				// tolIdentID sits below ezDataValue, so every ezDataValue branch has to be scanned
				// for it.
				foreach (Hashtable tIDHT in new ArrayList(_allTolItemDatasHT.Values)) {					
					if (tIDHT.ContainsKey(tolIdentID)) {
						Hashtable objType1HT = (Hashtable)tIDHT[tolIdentID];
						foreach (Hashtable objID1HT in new ArrayList(objType1HT.Values)) {							
							foreach (Hashtable objSubID1HT in new ArrayList(objID1HT.Values)) {								
								foreach (Hashtable objSubID2HT in new ArrayList(objSubID1HT.Values)) {									
									foreach (TolItemData tolItemData in new ArrayList(objSubID2HT.Values)) {
										tolItemDatas.Add(tolItemData);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}
		

		/// <summary>
		/// Gets all TolItemData objects for an objType/objID
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="objType">The Type of Object.</param>
		/// <param name="objID">The Object ID.</param>
		/// <param name="tolItemDatas">ArrayList containing all TolItemData objects.</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Retrieving tolerance items")]
		public static EZRC Get(EzDB ezDB, TolObjType objType, int objID, out ArrayList tolItemDatas) {
			tolItemDatas = new ArrayList();
			EZRC retVal = EZRC.Successful;
			
			try {
				if (!_haveAllData) {
					retVal = Build(ezDB);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
						return EZRC.RequestNotSuccessful;
					}
				}

				// objType and objID sit two and three levels down, so every ezDataValue and
				// tolIdentID branch is scanned.
				foreach (Hashtable tIDHT in new ArrayList(_allTolItemDatasHT.Values)) {					
					foreach (Hashtable objType1HT in new ArrayList(tIDHT.Values)) {	
						if (objType1HT.ContainsKey(objType)) {
							Hashtable objID1HT = (Hashtable)objType1HT[objType];
							if (objID1HT.ContainsKey(objID)) {
								Hashtable objSubID1HT = (Hashtable)objID1HT[objID];
								foreach (Hashtable objSubID2HT in new ArrayList(objSubID1HT.Values)) {									
									foreach (TolItemData tolItemData in new ArrayList(objSubID2HT.Values)) {
										tolItemDatas.Add(tolItemData);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Gets all TolItemData objects for a ezDataValue/tolIdentID
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="ezDataValue">The ezDataValue Type.</param>
		/// <param name="tolIdentID">The DataValue tolerance identifier.</param>
		/// <param name="tolItemDatas">ArrayList containing all TolItemData objects.</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Retrieving tolerance items")]
		public static EZRC Get(EzDB ezDB, EzDataValues ezDataValue, int tolIdentID, out ArrayList tolItemDatas) {
			tolItemDatas = new ArrayList();
			EZRC retVal = EZRC.Successful;
			
			try {
				if (!_haveAllData) {
					retVal = Build(ezDB);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
						return EZRC.RequestNotSuccessful;
					}
				}

				// Both keys name the first two levels, so this is a direct lookup with no scan. An
				// absent key gives an empty list and Successful.
				if (_allTolItemDatasHT.ContainsKey(ezDataValue)) {
					Hashtable tIDHT = (Hashtable)_allTolItemDatasHT[ezDataValue];					
					if (tIDHT.ContainsKey(tolIdentID)) {
						Hashtable objType1HT = (Hashtable)tIDHT[tolIdentID];						
						foreach (Hashtable objID1HT in new ArrayList(objType1HT.Values)) {							
							foreach (Hashtable objSubID1HT in new ArrayList(objID1HT.Values)) {								
								foreach (Hashtable objSubID2HT in new ArrayList(objSubID1HT.Values)) {									
									foreach (TolItemData tolItemData in new ArrayList(objSubID2HT.Values)) {
										tolItemDatas.Add(tolItemData);
									}
								}
							}
						}
					}
				}
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}

		/// <summary>
		/// Gets a TolItemData object containing information about the specified tolerance.
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="ezDataValue">The ezDataValue Type.</param>
		/// <param name="tolIdentID">The DataValue tolerance identifier.</param>
		/// <param name="objType">The Type of Object.</param>
		/// <param name="objID">The Object ID.</param>
		/// <param name="tolItemTD">The TolItemData object containing the tolerance information.</param>
		/// <returns>EZRC.Successful, EZRC.Failed or EZRC.RequestNotSuccessful</returns>
		[EZMethodInfo("Retrieving tolerance information")]
		public static EZRC Get(EzDB ezDB, EzDataValues ezDataValue, int tolIdentID, TolObjType objType, int objID, out TolItemData tolItemTD) {
			try {
				// Forwards with both sub IDs set to 0, so it only finds items stored with
				// objSubID1 and objSubID2 of 0.
				return Get(ezDB,
					ezDataValue,
					tolIdentID,
					objType,
					objID,
					0,						/* objType - SubID1 */
					0,						/* objType - SubID2 */
					out tolItemTD);
			}
			catch(Exception ex) {
				tolItemTD = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
					"-",
					(int)ezDataValue,
					tolIdentID,
					((TolObjType)objType).ToString(),
					objID,
					0,
					0),
					ex,  
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Gets a TolItemData object containing information about the specified tolerance.
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="ezDataValue">The ezDataValue Type.</param>
		/// <param name="tolIdentID">The DataValue tolerance identifier.</param>
		/// <param name="objType">The Type of Object.</param>
		/// <param name="objID">The Object ID.</param>
		/// <param name="objSubID1">The Object Sub ID 1.</param>
		/// <param name="objSubID2">The Object Sub ID 2.</param>
		/// <param name="tolItemTD">The TolItemData object containing the tolerance information.</param>
		/// <returns>EZRC.Successful, EZRC.Failed or EZRC.RequestNotSuccessful</returns>
		[EZMethodInfo("Building/retrieving tolerance information")]
		public static EZRC Get(EzDB ezDB, EzDataValues ezDataValue, int tolIdentID, TolObjType objType, int objID, int objSubID1, int objSubID2, out TolItemData tolItemTD) {
			EZRC retVal = EZRC.Successful;
			tolItemTD = null;
			try {
				if (!_haveAllData) {
					retVal = Build(ezDB);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
						return EZRC.RequestNotSuccessful;
					}
				}
				// Each level is checked with ContainsKey before it is cast. Any missing level
				// falls through to the Not Found error with tolItemTD left null.
				Hashtable tolIDHT = AllTolItemDatasHT;

				if (tolIDHT.ContainsKey(ezDataValue)) {
					Hashtable eidHT = (Hashtable)tolIDHT[ezDataValue];
					if (eidHT.ContainsKey(tolIdentID)) {
						Hashtable objTypeHT = (Hashtable)eidHT[tolIdentID];
						if (objTypeHT.ContainsKey(objType)) {
							Hashtable objIDHT = (Hashtable)objTypeHT[objType];
							if (objIDHT.ContainsKey(objID)) {
								Hashtable objID1HT = (Hashtable)objIDHT[objID];
								if (objID1HT.ContainsKey(objSubID1)) {
									Hashtable objID2HT = (Hashtable)objID1HT[objSubID1];
									if (objID2HT.ContainsKey(objSubID2)) {
										// Returns the cached instance itself, shared with every
										// other caller.
										tolItemTD = (TolItemData)objID2HT[objSubID2];
										retVal = EZRC.Successful;
										return retVal;
									}
								}
							}
						}
					}
				}

				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Not Found - Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
					"-",
					(int)ezDataValue,
					tolIdentID,
					((TolObjType)objType).ToString(),
					objID,
					objSubID1,
					objSubID2),
					EZErrorLevel.cCritical);
				// A missing item is reported as RequestNotSuccessful, not Failed, so callers can
				// tell "not there" apart from an exception.
				retVal = EZRC.RequestNotSuccessful;
			}
			catch(Exception ex) {
				tolItemTD = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
					"-",
					(int)ezDataValue,
					tolIdentID,
					((TolObjType)objType).ToString(),
					objID,
					objSubID1,
					objSubID2),
					ex,  
					EZErrorLevel.bException);
				retVal = EZRC.Failed;
			}

			return retVal;
		}

		/// <summary>
		/// Adds a new tolerance item setting.
		/// </summary>
		/// <param name="ezDB">The database object used.</param>
		/// <param name="ezDataValue">The ezDataValue Type.</param>
		/// <param name="tolIdentID">The DataValue tolerance identifier.</param>
		/// <param name="objType">The Type of Object.</param>
		/// <param name="objID">The Object ID.</param>
		/// <param name="lowValue">The tolerance low value.</param>
		/// <param name="highValue">The tolerance high value.</param>
		/// <param name="tolItemData">The TolItemData object containing the tolerance information.</param>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Adding a tolerance item setting")]
		public static EZRC AddTolItem(EzDB ezDB, EzDataValues ezDataValue, int tolIdentID, TolObjType objType, int objID, int objSubID1, int objSubID2, double lowValue, double highValue, out TolItemData tolItemData) {
			tolItemData = null;
			EZRC retVal = EZRC.Successful;
			
			try {
				if (!_haveAllData) {
					retVal = Build(ezDB);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
						return EZRC.RequestNotSuccessful;
					}
				}

				DateTime currDT = DateTime.Now;

				Hashtable tolIDHT = AllTolItemDatasHT;

				// Missing intermediate tables are created here, as in Build, so a new key path can
				// be added below them.
				if (!tolIDHT.ContainsKey(ezDataValue)) {
					tolIDHT.Add(ezDataValue, new Hashtable());
				}

				Hashtable tolIdentIDHT = (Hashtable)tolIDHT[ezDataValue];
				if (!tolIdentIDHT.ContainsKey(tolIdentID)) {
					tolIdentIDHT.Add(tolIdentID, new Hashtable());
				}
			
				Hashtable objTypeRecHT = (Hashtable)tolIdentIDHT[tolIdentID];
				if (!objTypeRecHT.ContainsKey(objType)) {
					objTypeRecHT.Add(objType, new Hashtable());
				}
				
				Hashtable objIDRecHT = (Hashtable)objTypeRecHT[objType];
				if (!objIDRecHT.ContainsKey(objID)) {
					objIDRecHT.Add(objID, new Hashtable());
				}

				Hashtable objIDRecHT1 = (Hashtable)objIDRecHT[objID];
				if (!objIDRecHT1.ContainsKey(objSubID1)) {
					objIDRecHT1.Add(objSubID1, new Hashtable());
				}
				Hashtable objIDRecHT2 = (Hashtable)objIDRecHT1[objSubID1];
		
				// Only one item may exist per full key. An existing one is left untouched and
				// RequestNotSuccessful is returned without any database write.
				if (!objIDRecHT2.ContainsKey(objSubID2)) {
					sTolItem sti = new sTolItem();
					sti.ezDataValueID = (int)ezDataValue;
					// The creation time becomes the change stamp, so a later UpdateDb has a
					// baseline to compare with.
					sti.dateTime = currDT.Ticks;
					sti.tolIdentID = tolIdentID;
					sti.objType = (int)objType;
					sti.objID = objID;
					sti.objSubID1 = objSubID1;
					sti.objSubID2 = objSubID2;
					sti.highValue = highValue;
					sti.lowValue = lowValue;

					// The record is written to the database before it enters the cache. A failed
					// write returns before the item is added.
					retVal = ezDB.PutTolItem(ref sti);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					tolItemData = new TolItemData(ezDB, sti);
					objIDRecHT2.Add(objSubID2, tolItemData);
				}
				else {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
						"-",
						(int)ezDataValue,
						tolIdentID,
						((TolObjType)objType).ToString(),
						objID,
						objSubID1,
						objSubID2),
						EZErrorLevel.cCritical);
					
					retVal = EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
					"-",
					(int)ezDataValue,
					tolIdentID,
					((TolObjType)objType).ToString(),
					objID,
					objSubID1,
					objSubID2),
					ex,  
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}
		
		/// <summary>
		/// Deletes this tolerance item.
		/// </summary>
		/// <returns>EZRC.Successful or EZRC.Failed</returns>
		[EZMethodInfo("Deleting a tolerance setting")]
		public EZRC DeleteTolItem() {
			EZRC retVal = EZRC.Successful;
			
			try {
				// Items with tolIdentID 0 are the standard tolerances and are refused here.
				if (TolIdentID == 0) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
						string.Format("Cannot delete a statndard tolerance."),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				// Builds the cache first so the key path walked below exists.
				if (!_haveAllData) {
					retVal = Build(ezDB);
					if (retVal != EZRC.Successful) {
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);				
						return EZRC.RequestNotSuccessful;
					}
				}

				// This is a soft delete: the record is rewritten with deletedFlag 1 and a fresh
				// stamp, not removed from the database.
				_sTolItem.deletedFlag = 1;
				_sTolItem.dateTime = DateTime.Now.Ticks;

				// The cache is changed only after the write succeeds. A failed write leaves the
				// item both stored and cached.
				retVal = ezDB.PutTolItem(ref _sTolItem);

				if (retVal != EZRC.Successful) {
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Remove from hashtable hierarchy
				Hashtable tolIdentIDHT = AllTolItemDatasHT;
				// The path is walked with the enum-typed properties so the key types match those
				// stored by Build and AddTolItem.
				Hashtable objTypeRecHT = (Hashtable)tolIdentIDHT[EzDataValue];
				
				Hashtable objIDRecHT = (Hashtable)objTypeRecHT[TolIdentID];
				
				Hashtable objIDRecHT1 = (Hashtable)objIDRecHT[ObjType];

				Hashtable objIDRecHT2 = (Hashtable)objIDRecHT1[ObjID];

				Hashtable objIDRecHT3 = (Hashtable)objIDRecHT2[ObjSubID1];
				
				// Only the leaf is removed. Emptied intermediate tables stay, and later adds on
				// the same path reuse them.
				objIDRecHT3.Remove(ObjSubID2);
			}
			catch(Exception ex) {
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, EzDataValueID: {1}, TolIdentID: {2}, objType: {3}, ObjID: {4}, ObjSubID1: {5}, ObjSubID2: {6}", 
					"-",
					_sTolItemOrig.ezDataValueID,
					_sTolItemOrig.tolIdentID,
					((TolObjType)_sTolItemOrig.objType).ToString(),
					_sTolItemOrig.objID,
					_sTolItemOrig.objSubID1,
					_sTolItemOrig.objSubID2),
					ex,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return retVal;
		}
	}
}
