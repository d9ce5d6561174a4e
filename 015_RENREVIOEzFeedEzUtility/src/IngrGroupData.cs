/*
 * Keeps a per-day, in-memory cache of ingredient groups and lets callers read, add, edit,
 * merge-save and soft-delete them. The first static lookup for a date fills a shared hashtable
 * keyed by group ID with the database groups for that date. It also adds synthetic "auto" category
 * groups with negative IDs for viewable categories. The static Get overloads and AddIngrGroup
 * clear the cache when asked for a different calendar day and rebuild it before answering. Each
 * instance holds the current record plus a cloned baseline, and the setters mark it dirty so
 * UpdateDb can detect and merge concurrent edits. Add_AutoCatGroup and Remove_AutoCatGroup keep
 * the auto groups and IngrGroupItemData's item table in step as ingredients come and go.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	public class IngrGroupData : BaseUtility, IDispOrder
	{
		#region fields
		/// <summary>
		/// Date used by the instance Get and, once set through the dateTime property, by
		/// UpdateDb(UpdateRec) in place of the current time.
		/// </summary>
		private DateTime				_dateTime;
		/// <summary>
		/// Set only by the dateTime setter; UpdateDb(UpdateRec) clears it after a successful save,
		/// so the next save falls back to DateTime.Now.
		/// </summary>
		private	bool					_dateTimeChanged = false;

		/// <summary>
		/// Baseline taken at construction, after Refresh and after each successful write; UpdateDb
		/// compares it field by field with the current record and compares its dateTime with the
		/// database copy.
		/// </summary>
		private sIngrGroup				_sIngrGroupOrig;
		/// <summary>
		/// Dirty flag set by the Name, Name2 and DispOrder setters; UpdateDb(DateTime, UpdateRec)
		/// writes nothing while it is false, and the IngrGroupID setter does not set it.
		/// </summary>
		private bool					_updateSIngrGroup = false;
	
		//used for sorting
		private int						_dispOrderTmp;

		//retained here for use by functions that are shared by Associated Btn and other classes
		private EzDB					_ezDB;

		//structures		
		private sIngrGroup				_sIngrGroup;	

		/// <summary>
		/// Shared by every caller: maps an int group ID to its IngrGroupData, holding database
		/// groups and auto category groups alike; duplicate IDs are never added, the first entry
		/// wins.
		/// </summary>
		private static Hashtable		_allIngrGroupDatasHT = new Hashtable();
		/// <summary>
		/// Calendar day the cache was built for; only its Date part is compared, and ClearAll sets
		/// it to DateTime(0) before the callers store the requested day.
		/// </summary>
		private static DateTime			_hashDateTime = DateTime.Now;
		/// <summary>
		/// Becomes true only when Build reaches its end without an exception; ClearAll resets it,
		/// which makes the next lookup rebuild.
		/// </summary>
		private static bool				_haveAllData = false;
		/// <summary>
		/// Read by Build; ClearAll resets it to false, including the clear the lookups do on a date
		/// change, so it must be set after that clear to affect the next build.
		/// </summary>
		private static bool				_showUnusedAutoCatGroups = false;
		#endregion

		#region properties
		public static Hashtable AllIngrGroupDatasHT
		{
			get{return _allIngrGroupDatasHT;}
		}

		/// <summary>
		/// Setting the date also marks it as chosen, so UpdateDb(UpdateRec) stamps the save with
		/// this value instead of the current time.
		/// </summary>
		public DateTime dateTime
		{
			get{return _dateTime;}
			set
			{
				_dateTime = value;
				_dateTimeChanged = true;
			}
		}
		public EzDB ezDB
		{
			get{return _ezDB;}
		}
		public sIngrGroup SIngrGroup
		{
			get{ return _sIngrGroup;}
		}
		/// <summary>
		/// The setter changes the ID without setting the dirty flag, so on its own it does not
		/// trigger a save.
		/// </summary>
		public int IngrGroupID
		{
			get{ return SIngrGroup.ingrGroupID;}
			set{ SIngrGroup.ingrGroupID = value;}
		}
		public string Name
		{
			get{ return SIngrGroup.name;}
			set
			{
				SIngrGroup.name = value;
				_updateSIngrGroup = true;
			}
		}

		public string Name2
		{
			get{ return SIngrGroup.name2;}
			set
			{
				SIngrGroup.name2 = value;
				_updateSIngrGroup = true;
			}
		}

		public int DispOrder
		{
			get{ return _sIngrGroup.dispOrder;}
			set
			{
				_sIngrGroup.dispOrder = value;
				_updateSIngrGroup = true;
			}
		}
		public int DispOrderTmp
		{
			get{ return _dispOrderTmp;}
			set{ _dispOrderTmp = value;}
		}

		public byte DeleteFlagSIngrGroup
		{
			get { return SIngrGroup.deletedFlag; }
		}

		/// <summary>
		/// Auto groups get IDs of Int32.MinValue plus the category value, so any ID up to MinValue
		/// plus the number of IngrCategory members counts; with 10 members, IDs -2147483648 through
		/// -2147483638 qualify.
		/// </summary>
		public bool IsAutoCategoryGroup
		{
			get
			{
				if (_sIngrGroup.ingrGroupID <= (Int32.MinValue + Enum.GetValues(typeof(IngrCategory)).Length))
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
		/// Any negative ID is read-only, which covers every auto category group because their IDs
		/// sit near Int32.MinValue.
		/// </summary>
		public bool UserEditable
		{
			get
			{
				if (_sIngrGroup.ingrGroupID < 0)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		public static bool ShowUnusedAutoCatGroups
		{
			get { return _showUnusedAutoCatGroups; }
			set { _showUnusedAutoCatGroups = value;  }
		}
		#endregion
		internal static bool HaveAllData
		{
			get
			{
				return _haveAllData;
			}
		}

		#region Private Methods
		/// <summary>
		/// Only the factory paths in this class construct instances; the cloned baseline is what
		/// UpdateDb later compares edits against.
		/// </summary>
		private IngrGroupData(EzDB ezDB, DateTime dt, sIngrGroup ingrGroup)
		{
			_ezDB = ezDB;
			_sIngrGroup = ingrGroup;
			_dateTime = dt;
			_sIngrGroupOrig = (sIngrGroup)_sIngrGroup.Clone();
			_updateSIngrGroup = false;
		}
		#endregion
		#region Public Methods for preloading of all groups
		/// <summary>
		/// Empties the shared cache and resets its day, completeness flag and
		/// ShowUnusedAutoCatGroups; any failure is logged and reported as Failed.
		/// </summary>
		[EZMethodInfo("Clearing all ingredient group information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				_allIngrGroupDatasHT.Clear();
				_hashDateTime = new DateTime(0);
				_haveAllData = false;

				_showUnusedAutoCatGroups = false;
			}catch(Exception err){
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		/// <summary>
		/// Adds to the cache without clearing it first, so callers clear it on a day change before
		/// calling; returns RequestNotSuccessful if the groups cannot be read and Failed on an
		/// exception.
		/// </summary>
		[EZMethodInfo("Building/retrieving records for all ingr groups")]
		private static EZRC Build(EzDB ezDB, DateTime dt)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Get ingredient groups
				ArrayList ingrGroupDatas = new ArrayList();
				rc = ezDB.GetIngrGroups(dt, ref ingrGroupDatas);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Create User ingredient group hash table
				foreach(sIngrGroup s in ingrGroupDatas)
				{
					// Every record gets a fresh instance, but it is cached only if its ID is not
					// already present.
					IngrGroupData ingrGroupData = new IngrGroupData(ezDB, dt, s);

					// Add to all ingr group datas hashtable
					if (!_allIngrGroupDatasHT.ContainsKey(s.ingrGroupID))
					{
						_allIngrGroupDatasHT.Add(s.ingrGroupID, ingrGroupData);
					}
				}

				// Add Ingredients (Smart Grouping)
				ArrayList ingrs = new ArrayList();
				rc = ezDB.GetIngredients(ref ingrs, dt);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					// An ingredient read failure is logged but not fatal; the build goes on with
					// whatever ingrs holds, so only categories found there, or all viewable ones
					// when unused groups are shown, get auto groups.
					rc = EZRC.Successful; // Don't stop here.
				}

				// Used as a set of categories that at least one ingredient uses; the stored value
				// is never read.
				Hashtable inUseCatGroupsHT = new Hashtable();
				foreach(sIngr ingr in ingrs)
				{
					IngrCategory cat = (IngrCategory)ingr.category;

					if (!inUseCatGroupsHT.ContainsKey(cat))
					{
						inUseCatGroupsHT.Add(cat, 1); // Does not matter what value - only check Contains
					}
				}

				Array ingrCatValues = Enum.GetValues(typeof(IngrCategory));

				foreach(IngrCategory cat in ingrCatValues)
				{
					// A category gets an auto group only if its attribute marks it viewable and it
					// is either in use or unused groups are being shown.
					if (CustomAttrib.GetIngrCategoryAttribute(cat).IsViewable)
					{
						if (_showUnusedAutoCatGroups ||
							inUseCatGroupsHT.ContainsKey(cat))
						{
							// Category value 5 gives ID -2147483648 + 5 = -2147483643, far below
							// any ID GetNextAvailableIngrGroupID hands out for real groups in
							// practice.
							int autoGroupID = Int32.MinValue + (Int32)cat;

							if (!_allIngrGroupDatasHT.ContainsKey(autoGroupID))
							{
								sIngrGroup sIngrGroup = new sIngrGroup();
								sIngrGroup.ingrGroupID = autoGroupID;
								string groupName = CustomAttrib.GetIngrCategoryAttribute(cat).Name;
								// The trailing asterisk is appended to both names of every auto
								// group; display order comes from the category attribute, not the
								// database.
								sIngrGroup.name = groupName + "*";
								sIngrGroup.name2 = groupName + "*";
								sIngrGroup.dispOrder = CustomAttrib.GetIngrCategoryAttribute(cat).DispOrder;

								IngrGroupData autoIngrGroupData = new IngrGroupData(ezDB, dt, sIngrGroup);

								_allIngrGroupDatasHT.Add(autoGroupID, autoIngrGroupData);
							}
						}
					}
				}

				_haveAllData = true;}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}	
			return rc;
		}
		#endregion
		#region public methods - retrieving items
		/// <summary>
		/// Rebuilds the cache if the day changed or it is incomplete, then returns every cached
		/// group, database and auto, in a new list sorted by UtilityClassesSorter.
		/// </summary>
		[EZMethodInfo("Retrieving an ingr group")]
		public static EZRC Get(EzDB ezDB, DateTime dt, out ArrayList ingrGroupDatas)
		{
			ingrGroupDatas = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				if (!_haveAllData)
				{
					rc = Build(ezDB, dt);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// The list is new, but its items are the cached instances themselves, so edits to
				// them are seen by every other caller.
				ingrGroupDatas = new ArrayList(AllIngrGroupDatasHT.Values);
				UtilityClassesSorter sorter = new UtilityClassesSorter();
				ingrGroupDatas.Sort(sorter);
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), err, EZErrorLevel.bException);
				return EZRC.Failed;
			}	
			return rc;		
		}
		/// <summary>
		/// Same day check and rebuild as the list overload; an unknown ID is logged and returns
		/// RequestNotSuccessful with ingrGroupData left null.
		/// </summary>
		[EZMethodInfo("Retrieving an ingr group")]
		public static EZRC Get(EzDB ezDB, DateTime dt, int ingrGroupID,  out IngrGroupData ingrGroupData)
		{
			ingrGroupData=null;
			EZRC rc = EZRC.Successful;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				if (!_haveAllData)
				{
					rc = Build(ezDB, dt);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				if (_allIngrGroupDatasHT.ContainsKey(ingrGroupID))
				{
					ingrGroupData= (IngrGroupData)_allIngrGroupDatasHT[ingrGroupID];
				}
				else
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Not Found - Date: {"-"}, IngrGroupID: {ingrGroupID}", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), err, EZErrorLevel.bException);
				return EZRC.Failed;
			}	
			return rc;		
		}
		#endregion

		#region Public methods - Ingredient groups for an Ingridient


		/// <summary>
		/// Looks up the group items of one ingredient, then resolves each item's group through the
		/// cache; one unresolved group aborts the whole call.
		/// </summary>
		[EZMethodInfo("Retrieving a ingr groups for an ingr")]
		public static EZRC Get_ForIngr(EzDB ezDB, DateTime dt, int ingrID, out ArrayList ingrGroupDatas)
		{
			ingrGroupDatas = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				if (!_haveAllData)
				{
					rc = Build(ezDB, dt);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				ArrayList ingrGroupItemDatas;
				// This result code is replaced by the per-item lookups below, so it is only
				// returned when the item list comes back empty.
				rc = IngrGroupItemData.Get(dt, ezDB, ingrID, out ingrGroupItemDatas);

				foreach(IngrGroupItemData grpItem in ingrGroupItemDatas)
				{
					IngrGroupData ingrGroupData;
					rc = IngrGroupData.Get(ezDB, dt, grpItem.IngrGroupID, out ingrGroupData);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ingrGroupDatas.Add(ingrGroupData);
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), err, EZErrorLevel.bException);
				return EZRC.Failed;
			}	
			return rc;		
		}
		#endregion
		/// <summary>
		/// Lists this group's items for the instance's stored date through IngrGroupItemData.Get.
		/// </summary>
		[EZMethodInfo("Retrieving a ingr groups for an ingr")]
		public EZRC Get(out ArrayList ingrGroupItemDatas)
		{
			ingrGroupItemDatas = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				rc = IngrGroupItemData.Get(_ezDB, dateTime, IngrGroupID, out ingrGroupItemDatas);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), err, EZErrorLevel.bException);
				return EZRC.Failed;
			}	
			return rc;		
		}
		#region static public methods for Ingr CRUD operations
		/// <summary>
		/// Called when an ingredient is added: creates the in-memory auto group for its category if
		/// missing and registers the ingredient under it; nothing is written to the database and
		/// viewability is not checked.
		/// </summary>
		[EZMethodInfo("Adding a new auto ingr (category) group")]
		internal static EZRC Add_AutoCatGroup(EzDB ezDB, DateTime dt, sIngr ingrRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				IngrCategory cat = (IngrCategory)ingrRec.category;
				int autoGroupID = Int32.MinValue + (Int32)cat;

				if ((AllIngrGroupDatasHT != null) && (!AllIngrGroupDatasHT.ContainsKey(autoGroupID)))
				{
					sIngrGroup sAutoIngrGroup = new sIngrGroup();
					sAutoIngrGroup.ingrGroupID = autoGroupID;
					string groupName = CustomAttrib.GetIngrCategoryAttribute(cat).Name;
					sAutoIngrGroup.name = groupName + "*";
					sAutoIngrGroup.name2 = groupName + "*";
					sAutoIngrGroup.dispOrder = CustomAttrib.GetIngrCategoryAttribute(cat).DispOrder;

					IngrGroupData autoIngrGroupData = new IngrGroupData(ezDB, dt, sAutoIngrGroup);

					AllIngrGroupDatasHT.Add(autoGroupID, autoIngrGroupData);
				}

				// The item table maps a group ID to an inner hashtable of ingredient ID to item,
				// created on first use; an ingredient already present is left as is.
				if (IngrGroupItemData.AllIngrGroupItemDatasHT != null)
				{
					sIngrGroupItem sIngrGroupItem = new sIngrGroupItem();
					sIngrGroupItem.ingrGroupID = autoGroupID;
					sIngrGroupItem.ingrID = ingrRec.ingrID;

					IngrGroupItemData ingrGrpItemData = new IngrGroupItemData(ezDB, sIngrGroupItem);

					if (!IngrGroupItemData.AllIngrGroupItemDatasHT.ContainsKey(autoGroupID))
					{
						IngrGroupItemData.AllIngrGroupItemDatasHT.Add(autoGroupID, new Hashtable());
					}

					Hashtable itemData = (Hashtable)IngrGroupItemData.AllIngrGroupItemDatasHT[autoGroupID];

					if (!itemData.ContainsKey(ingrRec.ingrID))
					{
						itemData.Add(ingrRec.ingrID, ingrGrpItemData);
					}
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {dt.ToString()}, IngrID: {ingrRec.ingrID}", err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		/// <summary>
		/// Called when an ingredient is removed: re-reads the day's ingredients and drops the whole
		/// auto group if none still has the category, otherwise only this ingredient's item.
		/// </summary>
		[EZMethodInfo("Removing an auto ingr (category) group")]
		internal static EZRC Remove_AutoCatGroup(EzDB ezDB, DateTime dt, sIngr ingrRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if ((AllIngrGroupDatasHT == null) &&
					(AllIngrGroupDatasHT == null))
				{
					return rc;
				}

				int ingrID = ingrRec.ingrID;
				IngrCategory cat = (IngrCategory)ingrRec.category;

				ArrayList ingrs = new ArrayList();
				// The outcome depends on whether the ingredient being removed is still among those
				// returned for dt, since any match keeps the auto group.
				rc = ezDB.GetIngredients(ref ingrs, dt);

				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add (MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				bool foundIngrWCat = false;
				foreach(sIngr ingr in ingrs)
				{
					if (ingr.category == (int)cat)
					{
						foundIngrWCat = true;
					}
				}

				int AutoCatGroupID = Int32.MinValue + (Int32)cat;

				if (!foundIngrWCat)
				{
					if ((AllIngrGroupDatasHT != null) && (AllIngrGroupDatasHT.ContainsKey(AutoCatGroupID)))
					{
						AllIngrGroupDatasHT.Remove(AutoCatGroupID);
					}
					if ((IngrGroupItemData.AllIngrGroupItemDatasHT != null) && (IngrGroupItemData.AllIngrGroupItemDatasHT.ContainsKey(AutoCatGroupID)))
					{
						IngrGroupItemData.AllIngrGroupItemDatasHT.Remove(AutoCatGroupID);
					}
				}
				else
				{
					if ((IngrGroupItemData.AllIngrGroupItemDatasHT != null) && (IngrGroupItemData.AllIngrGroupItemDatasHT.ContainsKey(AutoCatGroupID)))
					{
						Hashtable itemHT = (Hashtable)IngrGroupItemData.AllIngrGroupItemDatasHT[AutoCatGroupID];
						if (itemHT.ContainsKey(ingrID))
						{
							itemHT.Remove(ingrID);
						}
					}
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {dt.ToString()}, IngrID: {ingrRec.ingrID}, IngrCategory: {((IngrCategory)ingrRec.category).ToString()}", err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion

		#region overrides of refresh and updateDb
		/// <summary>
		/// Re-reads the record at the baseline's own timestamp into _sIngrGroup by ref and takes a
		/// new baseline; the dirty flag is left untouched.
		/// </summary>
		[EZMethodInfo("Refreshing ingredient group information")]
		public override EZRC Refresh()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				rc = _ezDB.GetIngrGroup(new DateTime(_sIngrGroupOrig.dateTime), ref _sIngrGroup);
				if(rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"The record may have been deleted since last retrieved.  IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", EZErrorLevel.cCritical);						 
					return EZRC.RequestNotSuccessful;
				}

				_sIngrGroupOrig = (sIngrGroup)_sIngrGroup.Clone();
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		/// <summary>
		/// Optimistic save: runs only when dirty, reads the stored copy at dt and, if it was
		/// written after this instance's baseline, either rejects or merges by the updateRec
		/// policy.
		/// </summary>
		[EZMethodInfo("Saving changed ingredient group information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (_updateSIngrGroup)
				{
					sIngrGroup sDBIngrGroup = new sIngrGroup();
					sDBIngrGroup.ingrGroupID = _sIngrGroup.ingrGroupID;

					// The stored copy is looked up by this group's ID; its absence is treated as a
					// possible delete and stops the save.
					rc = _ezDB.GetIngrGroup(dt, ref sDBIngrGroup);
					
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"The record may have been deleted since last retrieved.  IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", EZErrorLevel.cCritical);						 
						return EZRC.RequestNotSuccessful;
					}

					// data has been changed by another user since this instance's last retrieve or update
					if (_sIngrGroupOrig.dateTime != sDBIngrGroup.dateTime)
					{	
						// IfNotChanged rejects any newer stored version outright, without looking
						// at which fields differ.
						if (updateRec == UpdateRec.IfNotChanged)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								$"The record may have been changed since last retrieved.  IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", EZErrorLevel.cCritical);						 
							return EZRC.RequestNotSuccessful;
						}

						// Each field edited locally (baseline differs from current) is copied onto
						// the stored copy; it is a conflict when the stored value also differs
						// from the local one. Example: baseline name "A", local "B", stored "C" is
						// a conflict; stored "B" is not.
						bool conflict = false;
						if (_sIngrGroupOrig.userID != _sIngrGroup.userID)
						{
							if (sDBIngrGroup.userID != _sIngrGroup.userID) 
							{
								conflict = true;
							}
							sDBIngrGroup.userID = _sIngrGroup.userID;
						}

						if  (_sIngrGroupOrig.dispOrder != _sIngrGroup.dispOrder)
						{
							if (sDBIngrGroup.dispOrder != _sIngrGroup.dispOrder) 
							{
								conflict = true;
							}
							sDBIngrGroup.dispOrder = _sIngrGroup.dispOrder;
						}

						if (_sIngrGroupOrig.version != _sIngrGroup.version)
						{
							if (sDBIngrGroup.version != _sIngrGroup.version) 
							{
								conflict = true;
							}
							sDBIngrGroup.version = _sIngrGroup.version;
						}

						if (_sIngrGroupOrig.devicID != _sIngrGroup.devicID)
						{
							if (sDBIngrGroup.devicID != _sIngrGroup.devicID) 
							{
								conflict = true;
							}
							sDBIngrGroup.devicID = _sIngrGroup.devicID;
						}

						if (_sIngrGroupOrig.name != _sIngrGroup.name)
						{
							if (sDBIngrGroup.name != _sIngrGroup.name) 
							{
								conflict = true;
							}
							sDBIngrGroup.name = _sIngrGroup.name;
						}

						if (_sIngrGroupOrig.name2 != _sIngrGroup.name2)
						{
							if (sDBIngrGroup.name2 != _sIngrGroup.name2) 
							{
								conflict = true;
							}
							sDBIngrGroup.name2 = _sIngrGroup.name2;
						}

						if (_sIngrGroupOrig.deletedFlag != _sIngrGroup.deletedFlag)
						{
							if (sDBIngrGroup.deletedFlag != _sIngrGroup.deletedFlag) 
							{
								conflict = true;
							}
							sDBIngrGroup.deletedFlag = _sIngrGroup.deletedFlag;
						}

						// Only IfNoConflicts stops on a conflict; any other policy keeps the
						// merged record, so local edits overwrite the other user's values for
						// those fields.
						if (conflict && (updateRec== UpdateRec.IfNoConflicts))
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
								$"The record may have been changed since last retrieved.  IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", EZErrorLevel.cCritical);						 
							return EZRC.RequestNotSuccessful;
						}

						// The merged copy keeps the stored values for every field not edited
						// locally and becomes the record to write.
						_sIngrGroup = sDBIngrGroup;
					}
					
					// Stamping dt here makes the saved record newer than the baseline other
					// instances hold, which is what their own merge check detects.
					_sIngrGroup.dateTime = dt.Ticks;

					rc = _ezDB.PutIngrGroup(ref _sIngrGroup);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Setting the baseline's dateTime after the clone keeps it at dt.Ticks even if
					// PutIngrGroup changed the record's dateTime through ref.
					_sIngrGroupOrig = (sIngrGroup)_sIngrGroup.Clone(); // 'refresh'
					_sIngrGroupOrig.dateTime = dt.Ticks;

					_updateSIngrGroup = false;					
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {dt.ToString()}, IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		/// <summary>
		/// Saves at the date set through the dateTime property if one was set, otherwise at the
		/// current time; the chosen-date flag is cleared only after success.
		/// </summary>
		[EZMethodInfo("Saving changed ingredient group information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if (_dateTimeChanged)
				{
					rc = UpdateDb(_dateTime, updateRec);					
				}
				else
				{
					rc = UpdateDb(DateTime.Now, updateRec);					
				}
				if (rc != EZRC.Successful)
				{						
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				_dateTimeChanged = false;
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion

		#region add and delete methods
		/// <summary>
		/// Ensures the day's cache, asks DispOrderCollection for a display order at the position
		/// after the last existing group, takes the next free ID, writes the record and then caches
		/// it.
		/// </summary>
		[EZMethodInfo("Adding a new ingredient group")]
		public static EZRC AddIngrGroup(EzDB ezDB, DateTime dt, string name, out IngrGroupData ingrGroupData)
		{
			ingrGroupData=null;
			EZRC rc = EZRC.Successful;
			try
			{
				if (dt.Date != _hashDateTime.Date)
				{
					ClearAll(ezDB);
					_hashDateTime = dt.Date;
				}

				if (!_haveAllData)
				{
					rc = Build(ezDB, dt);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				ArrayList oldIngrGroupDatas;
				rc = Get(ezDB, dt, out oldIngrGroupDatas);
				if (rc != EZRC.Successful)
				{						
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				DispOrderCollection dispOrderCol = new DispOrderCollection(ezDB, oldIngrGroupDatas);
				int newDispOrder;
				// The position passed is the current group count, auto groups included; with 4
				// groups it asks for position 4, one past the last index.
				rc = dispOrderCol.GetDispOrder(oldIngrGroupDatas.Count, out newDispOrder);
				if (rc != EZRC.Successful)
				{						
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int ingrGroupID;
				rc = ezDB.GetNextAvailableIngrGroupID(out ingrGroupID);
				if (rc != EZRC.Successful)
				{						
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The record is written to the database before it is cached, so a failed write
				// leaves the cache unchanged; Name2 is not set here.
				if (!AllIngrGroupDatasHT.ContainsKey(ingrGroupID))
				{
					sIngrGroup sIngrGroup = new sIngrGroup();
					sIngrGroup.ingrGroupID = ingrGroupID;
					sIngrGroup.dispOrder = newDispOrder;
					sIngrGroup.dateTime = dt.Ticks;
					sIngrGroup.name = name;
					rc = ezDB.PutIngrGroup(ref sIngrGroup);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					ingrGroupData = new IngrGroupData(ezDB, dt, sIngrGroup);

					AllIngrGroupDatasHT.Add(ingrGroupID, ingrGroupData);
				}
				else
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Can't add, already exists.", EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {dt.ToString()}, IngrGroup name: {name}", err, EZErrorLevel.bException);
				return EZRC.Failed;
			}	
			return rc;
		}
		/// <summary>
		/// okToDelete starts true and becomes false if any group item reports it cannot be deleted,
		/// but that does not stop the steps below; the message collects every related record.
		/// </summary>
		[EZMethodInfo("Deleting an ingredient group")]
		public EZRC DeleteIngrGroup(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC rc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg="";
			try
			{
				relatedDeletesMsg=" Records to be deleted:\n";

				// Get Ingredient Groups
				ArrayList ingrGroupItemDatas;
				// The group's items are processed with the same operation, so a non-Delete
				// operation can be used to gather okToDelete and the message.
				rc = Get(out ingrGroupItemDatas);
				if (rc != EZRC.Successful)
				{						
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Delete Ingredient Groups
				for (int i=0; i<ingrGroupItemDatas.Count; i++)
				{
					bool checkDelete=false;
					string deleteMsg="";
					IngrGroupItemData ingrGroupItemData = (IngrGroupItemData)ingrGroupItemDatas[i];
					rc = ingrGroupItemData.DeleteGroupItem(_ezDB, dt, operation, out checkDelete, out deleteMsg);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (checkDelete == false)
					{
						okToDelete = false;
					}
					
					relatedDeletesMsg += deleteMsg;
				}

				// Get Tolerance Identifiers
				ArrayList tolItems;
				rc = TolItemData.Get(ezDB, TolObjType.IngrGroup, IngrGroupID, out tolItems);
				if (rc != EZRC.Successful)
				{						
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Delete Tolerance Identifiers
				for (int i=0; i<tolItems.Count; i++)
				{
					TolItemData tolItem = (TolItemData)tolItems[i];
					// Tolerance items with an identifier of zero are left alone; the rest are
					// deleted only when operation is Delete.
					if (tolItem.TolIdentID != 0 && operation == Operation.Delete)
					{
						rc = tolItem.DeleteTolItem();
						if (rc != EZRC.Successful)
						{						
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}

				// Only a Delete operation flags the record as deleted, stamps it with dt, writes
				// it and drops it from the shared cache; the row itself stays in the database.
				if (operation == Operation.Delete)
				{
					// Set Delete Flag
					_sIngrGroup.deletedFlag = 1;
					_sIngrGroup.dateTime = dt.Ticks;

					rc = ezDB.PutIngrGroup(ref _sIngrGroup);
					if (rc != EZRC.Successful)
					{						
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					AllIngrGroupDatasHT.Remove(IngrGroupID);
				}

				// This line is added to the message for every operation, so a check run lists the
				// group record too.
				relatedDeletesMsg += $"IngrGroup record for groupID:{IngrGroupID}\n";  
			}
			catch(Exception err)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), $"Date: {dt.ToString()}, IngrGroupID: {_sIngrGroupOrig.ingrGroupID}, IngrGroup name: {_sIngrGroupOrig.name}", err, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		#endregion

	}
}
