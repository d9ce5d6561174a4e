using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed;
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// This class encompasses manipulating load list data.
	/// </summary>
	public class LoadListData : BaseUtility, IDispOrder
	{
		// ***********************************************
		// ******      hashtable member variables  *******
		// ***********************************************

		/// <summary>
		/// This member variable contains all loadListData.
		/// </summary>
		static private Hashtable _allLoadListDatasHT = new Hashtable();
		/// <summary>
		/// This member variable is the datetime at which all loadListData are valid.
		/// </summary>
		static private DateTime _hashDateTime = DateTime.Now;

		/// <summary>
		/// Return <c>_allLoadListDatasHT</c>
		/// </summary>
		static public Hashtable AllLoadListDatasHT 
		{
			get{ return _allLoadListDatasHT;}
		}

        // ***********************************************
        // ******               public            ********
        // ***********************************************

		/// <summary>
		/// This member variable is the user requested datetime.
		/// </summary>
		private DateTime _dateTime;

		private bool    _dateTimeChanged;

		private sLoadList       _sLoadListOrig;
		private bool            _updateSLoadList;
		private EzDB            _ezDB;
			
		/// <summary>
		/// Return <c>_dateTime</c>.  This value is the last dateTime of the construction
		/// of any class attribute.
		/// </summary>
        public DateTime dateTime
        {
            get { return _dateTime; }
            set 
			{ 
				_dateTime =	value;
				_dateTimeChanged = true;
			}
        }

		/// <summary>
		/// Return <c>_ezDB</c>.
		/// </summary>
        public EzDB ezDB
        {
            get { return _ezDB; }
        }

		private sLoadList _sLoadList;

		/// <summary>
		/// Return <c>_sLoadList</c>.
		/// </summary>
		public sLoadList SLoadList
		{
			get{ return _sLoadList;}
		}

		/// <summary>
		/// Return <c>LoadListID</c>.
		/// </summary>
		public int LoadListID
		{
			get{ return _sLoadList.loadListID;}
		}

		/// <summary>
		/// Return <c>SLoadList.name,</c> get/set.
		/// </summary>
		public string Name
		{
			get{return SLoadList.name;}
			set{SLoadList.name = value; _updateSLoadList = true;}
		}

		/// <summary>
		/// Return <c>SLoadList.name2,</c> get/set.
		/// </summary>
		public string Name2
		{
			get{return SLoadList.name2;}
			set{SLoadList.name2 = value; _updateSLoadList = true;}
		}

		private ArrayList _loadListItemDatas;

		/// <summary>
		/// Return <c>_loadListItemDatas</c>.
		/// </summary>
		public ArrayList LoadListItemDatas
		{
			get{ return _loadListItemDatas;}
		}

		/// <summary>
		/// This member variable indicates whether the name data should be retrieved for the
		/// facilities, mixes, loads, etc.
		/// </summary>
		static private bool _getNameData = false;
		/// <summary>
		/// Return <c>_getNameData</c> get/set.
		/// </summary>
		static public bool GetNameData
		{
			get{ return _getNameData;}
			set{ _getNameData = value;}
		}

		/// <summary>
		/// This member variable is the display order of the load list.
		/// </summary>
		public int DispOrder
		{
			get
			{
				return SLoadList.dispOrder;
			}
			set
			{
				SLoadList.dispOrder = value;
				_updateSLoadList = true;
			}
		}
		private int _dispOrderTmp;

		/// <summary>
		/// Return <c>_dispOrderTmp</c> get/set.
		/// </summary>
		public int DispOrderTmp
		{
			get{ return _dispOrderTmp;}
			set{ _dispOrderTmp = value;}
		}

		/// <summary>
		///  This method constructs class from specified loadListID. All member variables that can be retrieved from the 
		///  database will be filled in after calling is method.
		/// </summary>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Building/retrieving load list information")]
		static public EZRC Constructor(EzDB ezDB, DateTime dt, int loadListID, out LoadListData loadListData)
		{
			loadListData = null;
			EZRC ezRc = EZRC.Successful;
			try
			{
				// If necessary, prepare hashtable(s) of data for retrieval.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllLoadListDatasHT.Clear();
				}

				// Both Constructor overloads share one static cache keyed by loadListID and valid
				// for a single calendar day, so a second request for the same list on the same day
				// returns the same instance, and an edit made through one caller is visible to
				// every other caller.
				if (_allLoadListDatasHT.ContainsKey(loadListID)) // Check to see if this data has been requested before.
				{
					// A cached instance is re-read here, so its item list is rebuilt from the
					// database for the requested time on every call; local item changes that were
					// not saved are replaced.
					loadListData = (LoadListData)_allLoadListDatasHT[loadListID];
					// GetData_LoadListItems reads the items as of _dateTime, so this must be set
					// before GetData runs. The field is set directly rather than through the
					// dateTime property, so _dateTimeChanged is left as it was and a later
					// UpdateDb(UpdateRec) still defaults to the current time.
					loadListData._dateTime = dt; // POSSIBLE GOTCHA - need to reset dateTime.
					ezRc = loadListData.GetData();
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					sLoadList sMix = new sLoadList();
					sMix.loadListID = loadListID;
					ezRc = ezDB.GetLoadList(dt, ref sMix);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					LoadListData loadListDataTmp = new LoadListData(ezDB, dt, sMix);
					ezRc = loadListDataTmp.GetData();
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					loadListData = loadListDataTmp;
					// A cache entry can already exist here if the same ID was added while this
					// instance was being built, so the check avoids the exception Hashtable.Add
					// throws on a duplicate key; the first instance stored is the one kept.
					if (!_allLoadListDatasHT.ContainsKey(loadListID))
					{
						_allLoadListDatasHT.Add(loadListID, loadListData);
					}
				}
			}
			catch (Exception exc)
			{
				loadListData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, LoadListID: {1}, LoadList name: {2}", dt.ToString("G"), loadListID, "unavailable"), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		///  This method constructs class from specified <c>sLoadList</c> record. All member variables that can be retrieved from 
		///  the database will be filled in after calling is method.
		/// </summary>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Building/retrieving load list information")]
		static public EZRC Constructor(EzDB ezDB, DateTime dt, sLoadList loadList, out LoadListData loadListData)
		{
			loadListData = null;
			EZRC ezRc = EZRC.Successful;
			try
			{
				// If necessary, prepare hashtable(s) of data for retrieval.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllLoadListDatasHT.Clear();
				}

				// Same cache rule as the ID overload. On a cache hit the passed loadList record is
				// ignored, and the cached instance keeps its own header record.
				if (_allLoadListDatasHT.ContainsKey(loadList.loadListID)) // Check to see if this data has been requested before.
				{
					loadListData = (LoadListData)_allLoadListDatasHT[loadList.loadListID];
					loadListData._dateTime = dt; // POSSIBLE GOTCHA - need to reset dateTime.
					ezRc = loadListData.GetData();
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					LoadListData loadListDataTmp = new LoadListData(ezDB, dt, loadList);
					ezRc = loadListDataTmp.GetData();
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					loadListData = loadListDataTmp;
					if (!_allLoadListDatasHT.ContainsKey(loadList.loadListID))
					{
						_allLoadListDatasHT.Add(loadList.loadListID, loadListData);
					}
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, LoadListID: {1}, LoadList name: {2}", dt.ToString("G"), loadList.loadListID, loadList.name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// Private constructor.  All LoadListData class instantiations must occur via the Constructor methods.
		/// </summary>
		private LoadListData(EzDB ezDB, DateTime dt, sLoadList loadList)
		{
			_ezDB           = ezDB;
			_sLoadList      = loadList;
			_loadListItemDatas = new ArrayList();

			_dateTime       = dt;
			
			// _sLoadListOrig is a copy of the header as read from the database, and UpdateDb
			// compares it with the edited header. If it shared the same record, edits would change
			// both copies at once and the field-by-field conflict check would never find a
			// difference.
			_sLoadListOrig = (sLoadList)loadList.Clone();
			_updateSLoadList = false;
		}

		/// <summary>
		/// This method clears all static member variables.  This should be invoked when
		/// the requested datetime changes.
		/// </summary>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		/// </returns>
		[EZMethodInfo("Clearing all load list information")]
		static public EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				_allLoadListDatasHT.Clear();
				// Tick 0 is a date that no real request uses, so the next Constructor call always
				// takes the clear-and-reset branch.
				_hashDateTime = new DateTime(0);
				_getNameData = false;
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// This method retrieves all information from the database for this date, for all load lists for this loadListID.
		/// </summary>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Refreshing load list information")]
		public override EZRC Refresh()
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				// The header is read again at the time of its last stored change, not at
				// _dateTime, and the fresh copy becomes the new baseline for the conflict check in
				// UpdateDb.
				ezRc = _ezDB.GetLoadList(new DateTime(_sLoadListOrig.dateTime), ref _sLoadList);
				if (ezRc!=EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
						string.Format("The record has been deleted since it was last retrieved.  LoadListID: {0}, LoadList name: {1}", 
						_sLoadListOrig.loadListID, _sLoadListOrig.name), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_sLoadListOrig = (sLoadList)_sLoadList.Clone();
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("LoadListID: {0}, LoadList name: {1}", _sLoadListOrig.loadListID, _sLoadListOrig.name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// This method retrieves all information from the database for all load lists during a specified time period.
		/// The load lists are ordered by <c>dispOrder</c>.
		/// </summary>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Building/retrieving information for all load lists")]
		static public EZRC GetAllLoadListDatas(EzDB ezDB, DateTime dt, ref ArrayList loadListDatas)
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				ArrayList sLoadLists = new ArrayList();
				ezRc = ezDB.GetLoadLists(dt, ref sLoadLists);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach (sLoadList sLoadList in sLoadLists)
				{
					LoadListData loadListData;
					ezRc = Constructor(ezDB, dt, sLoadList, out loadListData);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						// A list that cannot be built is logged and left out, so the caller gets a
						// shorter list and a Successful result rather than a failure.
						ezRc = EZRC.Successful;
						continue;
					}
					loadListDatas.Add(loadListData);
				}

				// order by dispOrder
				DispOrderCollection dispOrdCollection = new DispOrderCollection(ezDB, loadListDatas);
				dispOrdCollection.Sort();
				// Objects replaces the caller's list with one in dispOrder order, which is why the
				// parameter is passed by ref.
				loadListDatas = dispOrdCollection.Objects;
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}", dt.ToString("G")), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// This method initializes a new load list.
		/// </summary>
		/// <returns>
		///  EZRC.Successful 
		/// </returns>
		[EZMethodInfo("Initializing an load list")]
		public EZRC Initialize()
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				_sLoadList.Initialize();
				_loadListItemDatas.Clear();
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRc;
		}

		/// <summary>
		///  This method calls other methods that retrieve data from the database.  This method is similar to the
		///  Constructor except that the construction of the class member variables should occur via this method.
		/// </summary>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Retrieving load list information from the database")]
		public EZRC GetData()
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				// load list items
				ezRc = GetData_LoadListItems();
				if( ezRc!=EZRC.Successful )
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("LoadListID: {0}, LoadList name: {1}", 
					_sLoadListOrig.loadListID, _sLoadListOrig.name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezRc;
		}


		/// <summary>
		/// Method to retrieve load list item information from the database.
		/// </summary>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Retrieving load list item information from the database")]
		private EZRC GetData_LoadListItems()
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				// clear current
				_loadListItemDatas.Clear();

				// get all load list items for this load list
				ArrayList sLoadListItems = new ArrayList();
				DateTime dt = DateTime.Now;
				dt = _dateTime;
				ezRc = _ezDB.GetLoadListItems(dt, _sLoadList.loadListID, ref sLoadListItems);
				if (ezRc!=EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// load list itemData
				foreach (sLoadListItem sLoadListItem in sLoadListItems)
				{
					LoadListItemData loadListItemData;
					ezRc = LoadListItemData.Constructor(_ezDB, dt, 
						this, sLoadListItem, out loadListItemData);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezRc = EZRC.Successful;
						continue;
					}					
					_loadListItemDatas.Add(loadListItemData);
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("LoadListID: {0}, LoadList name: {1}", 
					_sLoadListOrig.loadListID, _sLoadListOrig.name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			
			return ezRc;
		}

		/// <summary>
		/// This method writes changed load list data to the database.
		/// </summary>
		/// <param name="updateRec">
		/// UpdateRec.Always: write to the DB regardless of changes via the APPS.
		/// UpdateRec.IfNoConflicts: check for changes via the APPS; if conflicts
		///     exist, do not write to the DB.  if no conflicts, write to the DB.
		/// </param>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Saving changed load list information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{   
			EZRC ezRc = EZRC.Successful;
			try
			{
				// The header is written only when a setter has marked it dirty. The items below
				// are always saved, whether the header was saved or not.
				if (_updateSLoadList)
				{
					// Check for changes by APPS.
					sLoadList sLoadListNow = new sLoadList();
					sLoadListNow.loadListID = _sLoadList.loadListID;
					ezRc = _ezDB.GetLoadList(dt, ref sLoadListNow);

					if (ezRc!=EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
							string.Format("The record has been deleted since it was last retrieved.  Date: {0}, LoadListID: {1}, LoadList name: {2}", 
							dt.ToString("G"), _sLoadListOrig.loadListID, _sLoadListOrig.name), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// This code checks for what would potentially appear as a conflict since _sLoadListOrig is updated
					// after each read, write and refresh, and if the user has any updates from an effective date prior to
					// the effective date of the updates in the database.
					// This might occur as follows:
					//     EZBatch user opens mix from effective date Monday, but someone changed the 
					//         mix on Sunday via APPS, and it's in memory
					//     EZBatch user tries to save mix on Monday - would not check APPS for changes because _sMixOrig is up to date,
					//         therefore there would be no error message that there is a conflict
					// This code checks for changed APPS data, and updates EzBatch data if needed, prior to doing an
					// actual difference compare on a field-by-field basis.
					if (_sLoadListOrig.dateTime != sLoadListNow.dateTime)
					{
						if (updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
								string.Format("The record has been changed since it was last retrieved.  Date: {0}, LoadListID: {1}, LoadList name: {2}", 
								dt.ToString("G"), _sLoadListOrig.loadListID, _sLoadListOrig.name), 
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Merge EzBatch updates with APPS updates.
						bool overrideApps = false;
						// A field counts as edited here only when it differs from the baseline.
						// overrideApps is set only when the other copy also holds a different
						// value, which is a real clash rather than the same change made on both
						// sides.
						if (_sLoadListOrig.userID != _sLoadList.userID)
						{
							// if the APPS varible is different from the original, the user changed
							// the Pc-Batch record; may need to override the APPS value if there is a conflict
							if (sLoadListNow.userID != _sLoadList.userID) // APPS <> EzBatch
							{
								overrideApps = true;
							}
							sLoadListNow.userID = _sLoadList.userID;
						}
						if (_sLoadListOrig.dispOrder != _sLoadList.dispOrder)
						{
							// if the APPS varible is different from the original, the user changed
							// the Pc-Batch record; may need to override the APPS value if there is a conflict
							if (sLoadListNow.dispOrder != _sLoadList.dispOrder) // APPS <> EzBatch
							{
								overrideApps = true;
							}
							sLoadListNow.dispOrder = _sLoadList.dispOrder;
						}
						if (_sLoadListOrig.version != _sLoadList.version)
						{
							// if the APPS varible is different from the original, the user changed
							// the Pc-Batch record; may need to override the APPS value if there is a conflict
							if (sLoadListNow.version != _sLoadList.version) // APPS <> EzBatch
							{
								overrideApps = true;
							}
							sLoadListNow.version = _sLoadList.version;
						}
						if (_sLoadListOrig.devicID != _sLoadList.devicID)
						{
							// if the APPS varible is different from the original, the user changed
							// the Pc-Batch record; may need to override the APPS value if there is a conflict
							if (sLoadListNow.devicID != _sLoadList.devicID) // APPS <> EzBatch
							{
								overrideApps = true;
							}
							sLoadListNow.devicID = _sLoadList.devicID;
						}
						if (_sLoadListOrig.name != _sLoadList.name)
						{
							// if the APPS varible is different from the original, the user changed
							// the Pc-Batch record; may need to override the APPS value if there is a conflict
							if (sLoadListNow.name != _sLoadList.name) // APPS <> EzBatch
							{
								overrideApps = true;
							}
							sLoadListNow.name = _sLoadList.name;
						}
						if (_sLoadListOrig.name2 != _sLoadList.name2)
						{
							// if the APPS varible is different from the original, the user changed
							// the Pc-Batch record; may need to override the APPS value if there is a conflict
							if (sLoadListNow.name2 != _sLoadList.name2) // APPS <> EzBatch
							{
								overrideApps = true;
							}
							sLoadListNow.name2 = _sLoadList.name2;
						}
						if (_sLoadListOrig.deletedFlag != _sLoadList.deletedFlag)
						{
							// if the APPS varible is different from the original, the user changed
							// the Pc-Batch record; may need to override the APPS value if there is a conflict
							if (sLoadListNow.deletedFlag != _sLoadList.deletedFlag) // APPS <> EzBatch
							{
								overrideApps = true;
							}
							sLoadListNow.deletedFlag = _sLoadList.deletedFlag;
						}
						// With IfNoConflicts, any clash has already returned at the dateTime check
						// above, so in practice this branch is reached only with Always, where the
						// merge goes ahead.
						if (overrideApps && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
								string.Format("The record has been changed since it was last retrieved.  Date: {0}, LoadListID: {1}, LoadList name: {2}", 
								dt.ToString("G"), _sLoadListOrig.loadListID, _sLoadListOrig.name), 
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						
						// if you got as far as the above "if", then override apps values with updates from this program.
						_sLoadList = sLoadListNow;
					}
					// Update record.
					_sLoadList.dateTime = dt.Ticks;
					ezRc = _ezDB.PutLoadList(ref _sLoadList);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Make a copy of the current record for checking for changes. 
					_sLoadListOrig = (sLoadList)_sLoadList.Clone();
					// This baseline dateTime must match the value just stored, so that the next
					// save does not see its own write as a change made by someone else.
					_sLoadListOrig.dateTime = dt.Ticks; // reset - cloning copies datetime.

					_updateSLoadList = false;
				}
                
				// Load list items
				foreach (LoadListItemData loadListItemData in _loadListItemDatas)
				{
					// Items are always written with Always, so they get no conflict check. An item
					// that fails to save is logged and skipped, and the method still returns
					// Successful.
					ezRc = loadListItemData.UpdateDb(dt, UpdateRec.Always);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezRc = EZRC.Successful;
					}
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, LoadListID: {1}, LoadList name: {2}", 
					dt.ToString("G"), _sLoadListOrig.loadListID, _sLoadListOrig.name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// This method writes changed load list data to the database, using the requested datetime
		/// if it was changed, otherwise the current time.
		/// </summary>
		[EZMethodInfo("Saving changed load list information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				// An explicit dateTime set is used once; after a successful save the flag is
				// cleared, so later saves use the current time.
				if (_dateTimeChanged)
				{
					ezRc = UpdateDb(_dateTime, updateRec);
				}
				else
				{
					ezRc = UpdateDb(DateTime.Now, updateRec);
				}
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_dateTimeChanged = false;
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("LoadListID: {0}, LoadList name: {1}", 
					_sLoadListOrig.loadListID, _sLoadListOrig.name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}
		
		/// <summary>
		/// This static method inserts a new load list.  <c>LoadListData</c> is instantiated
		/// as a result of calling this method.
		/// </summary>
		/// <param name="name">name of load list</param>
		/// <param name="loadListData">output parameter</param>
		/// <returns>
		///  EZRC.Successful
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Adding a new load list")]
		static public EZRC AddLoadList(EzDB ezDB, DateTime dt, 
			string name, out LoadListData loadListData)
		{
			loadListData = null;
			EZRC ezRc = EZRC.Successful;
			try
			{
				ArrayList loadListDatas = new ArrayList();
				ezRc = GetAllLoadListDatas(ezDB, dt, ref loadListDatas);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, loadListDatas);
				int dispOrder = 0;
				// Asking for the position equal to Count gives a display order after every
				// existing list, so the new list is added at the end.
				ezRc = dispOrderCollection.GetDispOrder(loadListDatas.Count, out dispOrder);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// since this is a set of unique values, don't need APPS help here
				int loadListID = 0;
				ezRc = ezDB.GetNextAvailableLoadListID(out loadListID);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sLoadList sLoadList	= new sLoadList();
				sLoadList.loadListID = loadListID;
				sLoadList.dispOrder = dispOrder;
				// The record is stamped with the requested time, so Constructor and later conflict
				// checks treat that moment as the last change.
				sLoadList.dateTime = dt.Ticks;
				sLoadList.name = name;

				ezRc = ezDB.PutLoadList(ref sLoadList);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// LoadListData
				ezRc = Constructor(ezDB, dt, sLoadList, out loadListData);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, LoadList name: {1}", 
					dt.ToString("G"), name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// This method deletes a load list.  If there are any related data, the user is warned of
		/// potential to have to also delete the related data.
		/// Note: the class should be destroyed after calling this routine.  Similarly, if the intent is to
		/// simply check to see what gets deleted, the data can be refreshed or else the recrords will be
		/// removed from the db, but remain in EzBatch memory.
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="dt"></param>
		/// <param name="operation">
		/// Operation.Check: Check what gets deleted.
		/// Operation.Delete: Delete the record and related records
		/// </param>
		/// <param name="okToDelete"></param>
		/// <param name="relatedDeletesMsg">Output message that tells what will be or was deleted.</param>
		/// <returns>
		///  EZRC.Successful 
		///  EZRC.Failed 
		/// </returns>
		[EZMethodInfo("Deleting a load list")]
		public EZRC DeleteLoadList(EzDB ezDB, DateTime dt, 
			Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezRc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				relatedDeletesMsg =  " Records to be deleted:\n";

				// With Delete, each item removes itself from _loadListItemDatas, so the index is
				// stepped back to avoid skipping the next item. With Check nothing is removed and
				// the loop moves forward as usual.
				for (int i=0; i < _loadListItemDatas.Count; i++)
				{
					LoadListItemData loadListItemData = (LoadListItemData)_loadListItemDatas[i];
					bool okToDeleteXFers = false;
					string relatedDeletesMsgXFers = "";
					ezRc = loadListItemData.DeleteLoadListItem(ezDB, dt, operation, 
						out okToDeleteXFers, out relatedDeletesMsgXFers);
					if (ezRc == EZRC.Successful)
					{
						if (operation == Operation.Delete)
						{
							// adjust for the data that were just deleted
							--i;
						}
					}
					else
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						ezRc = EZRC.Successful;
						continue;
					}

					if (!okToDeleteXFers)
					{
						okToDelete = false;
					}
					relatedDeletesMsg += relatedDeletesMsgXFers;
				}

				if (operation == Operation.Delete)
				{
					// The list is only marked deleted, not removed from the database, and is taken
					// out of the cache so later Constructor calls read it again.
					_sLoadList.deletedFlag = 1;
					_sLoadList.dateTime = dt.Ticks;
					ezRc = ezDB.PutLoadList(ref _sLoadList);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					AllLoadListDatasHT.Remove(LoadListID);
				}
				relatedDeletesMsg += string.Format("LoadList record for LoadListID:{0}\n", LoadListID);
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
					string.Format("Date: {0}, LoadListID: {1}, LoadList name: {2}", 
					dt.ToString("G"), _sLoadListOrig.loadListID, _sLoadListOrig.name), 
					exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		///  This method adds a load list item to the end of current list.
		/// </summary>
		/// <returns>
		///  EZRC.Successful 
		///  EZRC.Failed
		///  EZRC.RequestNotSuccessful
		/// </returns>
		[EZMethodInfo("Adding a new load list item definition to a load list")]
		public EZRC AddLoadListItem(DateTime dt, int insertPos,
			CombListItemDefType defType, int itemID, int subItemID)
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				sLoadListItem sLoadListItem = new sLoadListItem();
				sLoadListItem.loadListID = LoadListID;
				sLoadListItem.defType = (short)defType;
				sLoadListItem.itemID = itemID;
				sLoadListItem.subItemID = subItemID;
				sLoadListItem.dateTime = dt.Ticks;

				// All-premixes definitions carry no itemID, so whatever value the caller passed is
				// replaced by 0.
				if (sLoadListItem.defType == (short)CombListItemDefType.AllPremixes)
				{
					sLoadListItem.itemID = 0;
				}

				// For load-type definitions the caller's subItemID is ignored, and the database
				// supplies the next free one for this list and item.
				if (sLoadListItem.defType == (short)CombListItemDefType.Load || 
					sLoadListItem.defType == (short)CombListItemDefType.MixLoad) 
				{
					int subitemid = 0;
					ezRc = _ezDB.GetNextAvailableSubItemID(LoadListID, 
						defType, itemID, out subitemid);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					sLoadListItem.subItemID = subitemid;
				}

				// Determine disp order.
				DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, this._loadListItemDatas);
				int dispOrder = 0;
				ezRc = dispOrderCollection.GetDispOrder(insertPos, out dispOrder);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sLoadListItem.dispOrder = dispOrder;

				// Write to DB.
				ezRc = _ezDB.PutLoadListItem(ref sLoadListItem);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Instantiate LoadListItemData.
				LoadListItemData loadListItemData;
				// The object is built at _dateTime, while the record itself is stamped with the dt
				// passed in; these can differ.
				ezRc = LoadListItemData.Constructor(_ezDB, _dateTime,
					this, sLoadListItem, out loadListItemData);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Write dispOrder changes to db.
				ezRc = dispOrderCollection.Save();
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				this._loadListItemDatas.Add(loadListItemData);

				// Sort.
				try
				{
					// The list is sorted by display order so that list indexes match the order the
					// user sees. A failed sort is logged but does not fail the add.
					this._loadListItemDatas.Sort(new UtilityClassesSorter());
				}
				catch (Exception exc)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						string.Format("Unable to sort."), exc, EZErrorLevel.cCritical);
					ezRc = EZRC.Successful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// Reorder load list items in <c>_loadListItemDatas</c> and save the new display order.
		/// </summary>
		[EZMethodInfo("Reordering load list item definitions in a load list")]
		public EZRC ReorderLoadListItem(int oldIndex, int newIndex)
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				DispOrderCollection dispOrderCollection = new DispOrderCollection(ezDB, _loadListItemDatas);
				ezRc = dispOrderCollection.Reorder(oldIndex, newIndex);
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezRc = dispOrderCollection.Save();
				if (ezRc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Sort.
				try
				{
					this._loadListItemDatas.Sort(new UtilityClassesSorter());
				}
				catch (Exception exc)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						string.Format("Unable to sort."), exc, EZErrorLevel.cCritical);
					ezRc = EZRC.Successful;
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezRc;
		}

		/// <summary>
		/// This method converts <c>oldLLI</c> to another definition (or a number of definitions).
		/// Only LoadListItemData DefinitionTypes of CombListItemDefType.AllPremixes,
		/// CombListItemDefType.AllLdsInFdng or CombListItemDefType.AllLds can be converted.
		/// </summary>
		/// <param name="newType"></param>
		/// <returns></returns>
		[EZMethodInfo("Converting a load list item definition to another definition(s)")]
		public EZRC ConvertDef(LoadListItemData oldLLI, CombListItemDefType newType)
		{
			EZRC ezRc = EZRC.Successful;
			try
			{
				DateTime dt = DateTime.Now;
				dt = _dateTime;

				// Determine insert index (same as the oldLLI's index).
				int insertIndex = 0;

				// If oldLLI is not in the list, insertIndex stays 0 and the new definitions are
				// added at the top.
				for (int i=0; i < LoadListItemDatas.Count; i++)
				{
					LoadListItemData lli = (LoadListItemData)LoadListItemDatas[i];
					if (lli == oldLLI)
					{
						insertIndex = i;
						break;
					}
				}

				// Cannot convert these definition types.
				if (oldLLI.DefinitionType == CombListItemDefType.MixLoad) 
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,
						string.Format("Not a convertable definition.  LoadListID: {0}, LoadList name: {1}", 
						_sLoadListOrig.loadListID, _sLoadListOrig.name), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Cannot convert these definition types.
				if (oldLLI.DefinitionType == CombListItemDefType.PreMix)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,
						string.Format("Not a convertable definition.  LoadListID: {0}, LoadList name: {1}", 
						_sLoadListOrig.loadListID, _sLoadListOrig.name), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (oldLLI.DefinitionType == CombListItemDefType.AllPremixes)
				{
					if (newType != CombListItemDefType.PreMix)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							Environment.StackTrace,
							string.Format("Not a convertable definition.  LoadListID: {0}, LoadList name: {1}", 
							_sLoadListOrig.loadListID, _sLoadListOrig.name), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;						
					}

					// delete defintion
					bool okToDelete = false;
					string relatedDeletesMsg = "";
					ezRc = oldLLI.DeleteLoadListItem(_ezDB, dt, Operation.Check,
						out okToDelete, out relatedDeletesMsg);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// If the check says the item may not be deleted, the old definition is kept,
					// and the new definitions are still added beside it.
					if (okToDelete)
					{
						ezRc = oldLLI.DeleteLoadListItem(_ezDB, dt, Operation.Delete,
							out okToDelete, out relatedDeletesMsg);
						if (ezRc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					// insert new definitions of different type
					ArrayList preDatas = new ArrayList();
					ezRc = PreData.GetAllPreDatas(_ezDB, dt, ref preDatas);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Add in reverse order so the user sees them in order after the refresh.
					for (int i= preDatas.Count - 1; i >= 0; i--)
					{
						PreData preData = (PreData)preDatas[i];
						ezRc = this.AddLoadListItem(dt, insertIndex,
							CombListItemDefType.PreMix, preData.RtnID, 0);
						if (ezRc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
								EZErrorLevel.cCritical);
							ezRc = EZRC.Successful;
						}
					}
				}

				// After the AllPremixes branch, this check reads oldLLI again. The object is
				// expected to keep its definition type after deletion, so only one branch applies.
				if (oldLLI.DefinitionType == 
					CombListItemDefType.AllLdsInFdng)
				{
					if (newType != CombListItemDefType.MixLoad)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							Environment.StackTrace,
							string.Format("Not a convertable definition.  LoadListID: {0}, LoadList name: {1}", 
							_sLoadListOrig.loadListID, _sLoadListOrig.name), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// delete defintion
					bool okToDelete = false;
					string relatedDeletesMsg = "";
					ezRc = oldLLI.DeleteLoadListItem(_ezDB, dt, Operation.Check,
						out okToDelete, out relatedDeletesMsg);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					if (okToDelete)
					{
						ezRc = oldLLI.DeleteLoadListItem(_ezDB, dt, Operation.Delete,
							out okToDelete, out relatedDeletesMsg);
						if (ezRc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					// insert new definitions of different type
					ArrayList loadTgtDatas = new ArrayList();
					ezRc = LoadTgtData.GetLoadTgtDatas(_ezDB, dt,
						oldLLI.ItemID, ref loadTgtDatas);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Add in reverse order so the user sees them in order after the refresh.
					for (int i= loadTgtDatas.Count - 1; i >= 0; i--)
					{
						LoadTgtData loadTgtData = (LoadTgtData)loadTgtDatas[i];
						ezRc = this.AddLoadListItem(dt, insertIndex,
							CombListItemDefType.MixLoad, loadTgtData.LoadID, 0);
						if (ezRc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
								EZErrorLevel.cCritical);
							ezRc = EZRC.Successful;
						}
					}
				}

				if (oldLLI.DefinitionType == CombListItemDefType.AllLdsInOperation)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						Environment.StackTrace,
						string.Format("Not a convertable definition.  LoadListID: {0}, LoadList name: {1}", 
						_sLoadListOrig.loadListID, _sLoadListOrig.name), 
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (oldLLI.DefinitionType == CombListItemDefType.AllLds)
				{
					// Although two target types are accepted here, both produce AllLdsInFdng
					// entries, one for each FdngData.
					if (newType != CombListItemDefType.AllLdsInFdng &&
						newType != CombListItemDefType.MixLoad)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							Environment.StackTrace,
							string.Format("Not a convertable definition.  LoadListID: {0}, LoadList name: {1}", 
							_sLoadListOrig.loadListID, _sLoadListOrig.name), 
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;						
					}

					// delete defintion
					bool okToDelete = false;
					string relatedDeletesMsg = "";
					ezRc = oldLLI.DeleteLoadListItem(_ezDB, dt, Operation.Check,
						out okToDelete, out relatedDeletesMsg);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					if (okToDelete)
					{
						ezRc = oldLLI.DeleteLoadListItem(_ezDB, dt, Operation.Delete,
							out okToDelete, out relatedDeletesMsg);
						if (ezRc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					// insert new definitions of different type
					ArrayList fdngDatas = new ArrayList();
					ezRc = FdngData.GetAllFdngDatas(_ezDB, dt, ref fdngDatas);
					if (ezRc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Add in reverse order so the user sees them in order after the refresh.
					for (int i= fdngDatas.Count - 1; i >= 0; i--)
					{
						FdngData fdngData = (FdngData)fdngDatas[i];
						ezRc = this.AddLoadListItem(dt, insertIndex,
							CombListItemDefType.AllLdsInFdng, fdngData.FdngID, 0);
						if (ezRc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), 
								EZErrorLevel.cCritical);
							ezRc = EZRC.Successful;
						}
					}
				}
			}
			catch (Exception exc)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezRc;
		}
	}
}
