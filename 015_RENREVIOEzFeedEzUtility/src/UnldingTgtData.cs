using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for UnldingTgtData.
	/// </summary>
	public class UnldingTgtData : BaseUtility, IDispOrder
	{
		// HashTable Hack
		static DateTime _hashDateTime = DateTime.Now;

		//HashTable of HashTables of HashTables of HashTables, oh my!
		static Hashtable _allUnldingTgtDatasHT = new Hashtable();
		public static Hashtable AllUnldingTgtDatasHT
		{get {return _allUnldingTgtDatasHT;}}
		#region Local Data members

		DateTime           _dateTime;
		bool               _dateTimeChanged;
		EzDB               _ezDB;

		sUnldingTgt        _sUnldingTgtOrig;
		bool               _updateUnldingTgt;

		LoadTgtData        _loadTgtData;
		bool               _haveScaleEffectData;
		bool               _haveCostData;

		sUnldingTgt        _sUnldingTgt;
		int                _dispOrderTmp;

		PenTgtData         _penTgtData;
		PenFdngTgtData     _penFdngTgtData;
		string             _fdngName;
		#endregion
		#region Constructors


		[EZMethodInfo("Building/retrieving target unloading information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, LoadTgtData ltd, int penID, int fdngID,
			int subFdngID, out UnldingTgtData unldingTgtData)
		{
			unldingTgtData = null;
			EZRC ezrc = EZRC.Successful;

			//***************
			//HashTable Hack
			//***************
			try
			{
				// if the HashTable has not been used within the last 24 hours, clear it out
				// In the future we may want to reference the last ModLoadPref, but for now clear it
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllUnldingTgtDatasHT.Clear();
				}

				if (!AllUnldingTgtDatasHT.ContainsKey(ltd.LoadID))
				{
					AllUnldingTgtDatasHT.Add(ltd.LoadID, new Hashtable());
				}
				Hashtable unldingTgtDatasLvl1HT = (Hashtable)AllUnldingTgtDatasHT[ltd.LoadID];
				if (!unldingTgtDatasLvl1HT.ContainsKey(penID))
				{
					unldingTgtDatasLvl1HT.Add(penID, new Hashtable());
				}
				Hashtable unldingTgtDatasLvl2HT = (Hashtable)unldingTgtDatasLvl1HT[penID];
				if (!unldingTgtDatasLvl2HT.ContainsKey(fdngID))
				{
					unldingTgtDatasLvl2HT.Add(fdngID, new Hashtable());
				}
				Hashtable unldingTgtDatasLvl3HT = (Hashtable)unldingTgtDatasLvl2HT[fdngID];
				// A cached entry is reused but reloaded. Its date is reset to dt and GetData
				// rebuilds the pen and feeding links for that date.
				if (unldingTgtDatasLvl3HT.ContainsKey(subFdngID))
				{
					unldingTgtData = (UnldingTgtData)unldingTgtDatasLvl3HT[subFdngID];
					unldingTgtData._dateTime = dt;
					ezrc = unldingTgtData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
                    sUnldingTgt unldingTgt = new sUnldingTgt();
                    unldingTgt.loadID = ltd.LoadID;
                    unldingTgt.penID = penID;
                    unldingTgt.fdngID = fdngID;
                    unldingTgt.subFdngID = subFdngID;
                    ezrc = ezDB.GetUnldingTgt(dt, ref unldingTgt);
                    
                    if (ezrc != EZRC.Successful)
					{
                       
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					UnldingTgtData unldingTgtTmp = new UnldingTgtData(ezDB, dt, ltd, unldingTgt);
					ezrc = unldingTgtTmp.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					unldingTgtData = unldingTgtTmp;
					// This is checked again so an entry already under this sub-feeding key is
					// never overwritten and Add never throws on a duplicate key.
					if (!unldingTgtDatasLvl3HT.ContainsKey(subFdngID))
					{
						unldingTgtDatasLvl3HT.Add(subFdngID, unldingTgtData);
					}
				}
			}
			//***************
			//HashTable Hack
			//***************

			
			catch (Exception e)
			{
				unldingTgtData = null;
				// On any exception the out value is left null, so callers must not use it unless
				// the result is Successful.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}",
					dt.ToString("G"), ltd.LoadID, penID, fdngID, subFdngID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}


		/// <summary>
		/// UnldingTgtData constructor.
		/// </summary>
		[EZMethodInfo("Building/retrieving target unloading information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, LoadTgtData ltd,
			sUnldingTgt unldingTgt, out UnldingTgtData unldingTgtData)
		{
			unldingTgtData = null;
			EZRC ezrc = EZRC.Successful;

			//***************
			//HashTable Hack
			//***************
			try
			{
				// if the HashTable has not been used within the last 24 hours, clear it out
				// In the future we may want to reference the last ModLoadPref, but for now clear it
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllUnldingTgtDatasHT.Clear();
				}

				if (!AllUnldingTgtDatasHT.ContainsKey(unldingTgt.loadID))
				{
					AllUnldingTgtDatasHT.Add(unldingTgt.loadID, new Hashtable());
				}
				Hashtable unldingTgtDatasLvl1HT = (Hashtable)AllUnldingTgtDatasHT[unldingTgt.loadID];
				if (!unldingTgtDatasLvl1HT.ContainsKey(unldingTgt.penID))
				{
					unldingTgtDatasLvl1HT.Add(unldingTgt.penID, new Hashtable());
				}
				Hashtable unldingTgtDatasLvl2HT = (Hashtable)unldingTgtDatasLvl1HT[unldingTgt.penID];
				if (!unldingTgtDatasLvl2HT.ContainsKey(unldingTgt.fdngID))
				{
					unldingTgtDatasLvl2HT.Add(unldingTgt.fdngID, new Hashtable());
				}
				Hashtable unldingTgtDatasLvl3HT = (Hashtable)unldingTgtDatasLvl2HT[unldingTgt.fdngID];
				// Same cache walk as the overload above, but keyed from the record itself. The
				// caller's record is used as given and is not read from the database again.
				if (unldingTgtDatasLvl3HT.ContainsKey(unldingTgt.subFdngID))
				{
					unldingTgtData = (UnldingTgtData)unldingTgtDatasLvl3HT[unldingTgt.subFdngID];
					unldingTgtData._dateTime = dt;
					ezrc = unldingTgtData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					unldingTgtData = new UnldingTgtData(ezDB, dt, ltd, unldingTgt);
					ezrc = unldingTgtData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if (!unldingTgtDatasLvl3HT.ContainsKey(unldingTgt.subFdngID))
					{
						unldingTgtDatasLvl3HT.Add(unldingTgt.subFdngID, unldingTgtData);
					}
				}
			}
			//***************
			//HashTable Hack
			//***************

			
			catch (Exception e)
			{
				unldingTgtData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}",
					dt.ToString("G"), ltd.LoadID, unldingTgt.penID, unldingTgt.fdngID, unldingTgt.subFdngID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		public UnldingTgtData(EzDB ezDB, DateTime dt, LoadTgtData ltd, sUnldingTgt unldingTgt)
		{
			_loadTgtData          = ltd;
			_ezDB                 = ezDB;
			_sUnldingTgt          = unldingTgt;
			_fdngName             = "";

			_dateTime             = dt;
			// A clone of the record as loaded is kept apart from the working copy. UpdateDb
			// compares the two to find local changes and uses its timestamp to detect other users'
			// saves.
			_sUnldingTgtOrig      = (sUnldingTgt)unldingTgt.Clone();
			_updateUnldingTgt     = false;
		}
		#endregion

		#region Public Static Subroutines

		[EZMethodInfo("Clearing all target unloading information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				//***************
				//HashTable Hack
				//***************
				AllUnldingTgtDatasHT.Clear();
				// A date of zero ticks never matches a real date, so the next Constructor call
				// clears the cache again before use.
				_hashDateTime = new DateTime(0);
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		#endregion


		// Public Data-Only Properties

		public DateTime dateTime
		{
			get {return _dateTime;}
			// Setting this marks the date as chosen, so UpdateDb(UpdateRec) saves under this date
			// instead of the current time.
			set {_dateTime = value; _dateTimeChanged = true;}
		}

		public EzDB   ezDB
		{get {return _ezDB;}}

		public sUnldingTgt SUnldingTgt
		{
			get {return _sUnldingTgt;}
			set {_sUnldingTgt = value;}
		}

		public sUnldingTgt SUnldingTgtOrig
		{
			get {return _sUnldingTgtOrig;}
			set {_sUnldingTgtOrig = value;}
		}

		public LoadTgtData   loadTgtData
		{get {return _loadTgtData;}}

		public PenTgtData    penTgtData
		{get {return _penTgtData;}}

		public PenFdngTgtData penFdngTgtData
		{get {return _penFdngTgtData;}}

		public int        LoadID
		{get{return SUnldingTgt.loadID;}}

		public int        PenID
		{get {return SUnldingTgt.penID;}}

		public int        FdngID
		{get {return SUnldingTgt.fdngID;}}

		public int        SubFdngID
		{get {return SUnldingTgt.subFdngID;}}

		public string     FdngName
		{get{return _fdngName;}}
		
		// Properties that rely on other classes

		public string     Name
		{get{return PenName + " " + FdngName;}}

		public string     PenName
		{get {return penTgtData.Name;}}

		public string     PenShortName
		{get {return penTgtData.ShortName;}}

		public string     PenDescription
		{get {return penTgtData.Description;}}

		public int        PenCount
		{
			get {return penTgtData.PenCount;}
			set {penTgtData.PenCount = value;}
		}

		public double     DmFedPerHd
		{
			get {return penFdngTgtData.DmFedPerHd;}
			set {penFdngTgtData.DmFedPerHd = value;}
		}

		public double     DmFedPerPen
		{
			get {return DmFedPerHd * PenCount;}
			// This spreads a pen total over the head count, for example 250 over 100 head gives
			// 2.5 per head. With zero head the per-head amount is set to 0 rather than dividing by
			// zero.
			set {if (PenCount != 0) {DmFedPerHd = value / PenCount;} else {DmFedPerHd = 0;}}
		}

		public double     AsFedPerHd
		{
			// As-fed is dry matter divided by the ration's dry-matter fraction. For example, 10
			// dry with 0.5 gives 20 as-fed. A zero fraction gives 0.
			get {if (RtnDmPerc != 0) {return DmFedPerHd / RtnDmPerc;} else {return 0;}}
			// The inverse conversion: 20 as-fed times 0.5 stores 10 dry matter per head.
			set {DmFedPerHd = value * RtnDmPerc;}
		}

		public double     AsFedPerPen
		{
			get {return AsFedPerHd * PenCount;}
			// With zero head the per-head as-fed amount is set to 0.
			set {if (PenCount != 0) {AsFedPerHd = value / PenCount;} else {AsFedPerHd = 0;}}
		}

		public double     RtnDmPerc
		{get {return loadTgtData.RtnDmPerc;}}

		/// <summary>
		/// This is the share of the load's as-fed total going to this pen. For example, 500 of 2000
		/// gives 0.25. It is 0 when the load total is zero.
		/// </summary>
		public double     PercOfLoad
		{get {if (loadTgtData.AsFedTtl != 0) {return  AsFedPerPen / loadTgtData.AsFedTtl;} else {return 0;}}}

		public RtnData    rtnData
		{get {return _penFdngTgtData.RtnData;}}

		public string     RationName
		{get {return rtnData.Name;}}

		public int        RtnID
		{get {return rtnData.RtnID;}}
		
		public double     PercOfThisBaseRtn
		{
			get {return penFdngTgtData.PercOfThisBaseRtn;}
			set {penFdngTgtData.PercOfThisBaseRtn = value;}
		}

		public double     ThisBaseRtnAsFed
		{get {return rtnData.TtlAsFed;}}

		public double     ThisBaseRtnDmFed
		{get {return rtnData.TtlDmFed;}}
		
		public double     PercOfAllBaseRtns
		{
			get {return penFdngTgtData.PercOfAllBaseRtns;}
			set {penFdngTgtData.PercOfAllBaseRtns = value;}
		}

		public double     AllBaseRtnsAsFed
		{get {return penTgtData.AllBaseRtnsAsFed;}}

		public double     AllBaseRtnsDmFed
		{get {return penTgtData.AllBaseRtnsDmFed;}}
		
		public double     PercOfDailyTtlAsFed
		{get {return penFdngTgtData.PercOfDailyTtlAsFed;}}

		public double     PercOfDailyTtlDmFed
		{get {return penFdngTgtData.PercOfDailyTtlDmFed;}}

		public double     DailyTtlAsFed
		{get {return penTgtData.DailyTtlAsFedPerHd;}}

		public double     DailyTtlDmFed
		{get {return penTgtData.DailyTtlDmFedPerHd;}}

		internal bool     HaveScaleEffectData
		{
			get {return _haveScaleEffectData;}
		}

		internal bool     HaveCostData
		{
			get {return _haveCostData;}
		}

		public int     DispOrder
		{
			get {return _sUnldingTgt.dispOrder;}
			set
			{
				// The record is flagged for saving only when the value really changes, so setting
				// the same order does not force a database write.
				if (_sUnldingTgt.dispOrder != value)
				{
					_sUnldingTgt.dispOrder = value;
					_updateUnldingTgt = true;
				}
			}
		}

		public int         DispOrderTmp
		{
			get {return _dispOrderTmp;}
			set { _dispOrderTmp = value; }
		}

		public int        Position
		{
			// IndexOf returns -1 once this target is no longer in the load's list, for example
			// after it is deleted.
			get {return loadTgtData.UnldingTgtDatas.IndexOf(this);}
		}
		
		internal bool UpdateUnldingTgt
		{
			get {return _updateUnldingTgt;}
			set {_updateUnldingTgt = value;}
		}
		// Public Methods

		/// <summary>
		/// Refresh refreshes UnldingTgtData.
		/// </summary>
		[EZMethodInfo("Refreshing target unloading information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Refresh sUnldingTgt
                ezrc = ezDB.GetUnldingTgt(new DateTime(_sUnldingTgtOrig.dateTime), ref _sUnldingTgt);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format(
						"The record has been deleted since it was last retrieved.  LoadID: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
						_loadTgtData.LoadID, _sUnldingTgtOrig.penID, _sUnldingTgtOrig.fdngID, _sUnldingTgtOrig.subFdngID), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// After a successful reread, the working and original copies match again, so no
				// local change remains to be detected.
				_sUnldingTgtOrig = (sUnldingTgt)_sUnldingTgt.Clone();
				
				try
				{
					// The load's targets are re-sorted because the reread may change the display
					// order. A sort failure is logged, but the refresh still counts as successful.
					_loadTgtData.UnldingTgtDatas.Sort(new UtilityClassesSorter());
				}
				catch (Exception e)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format(
						"Unable to sort."), e, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("LoadID: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}",
					_loadTgtData.LoadID, _sUnldingTgtOrig.penID, _sUnldingTgtOrig.fdngID, _sUnldingTgtOrig.subFdngID),
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// GetData gets unloading target data.
		/// </summary>
		[EZMethodInfo("Retrieving target unloading information from the database")]
		public EZRC GetData()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Construct a PenTgtData
				
				DateTime dt = System.DateTime.Now;
				dt = _dateTime;

				// The feeding is looked up only when expanded data is wanted. Otherwise the
				// feeding name stays empty.
				if (LoadTgtData.GetExpandedData)
				{
					FdngData fdngData;
					ezrc = FdngData.Constructor(_ezDB, dt, FdngID, out fdngData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_fdngName = fdngData.Name;
				}

				// The static PenTgtData switches are shared settings. They are saved here, set for
				// this build, and put back when the build ends, so other callers see
				// their own settings again.
				bool savedHaveCostData = PenTgtData.GetCostData;
				bool savedGetPenData = PenTgtData.GetCountData;
				bool savedHaveExpandedData = PenTgtData.GetPenFdngData;
				bool savedGetPfLoadIdData = PenTgtData.GetPfLoadIdData;
				bool savedGetPfSiblings = PenTgtData.GetPfSiblingUnldTgtsData;
				PenTgtData.GetPfLoadIdData = true;
				PenTgtData.GetPfSiblingUnldTgtsData = true;
				PenTgtData.GetCostData = LoadTgtData.GetCostData;
				PenTgtData.GetCountData = true;
				PenTgtData.GetPenFdngData = LoadTgtData.GetExpandedData;
				try
				{
					// The pen must be built first because the pen-feeding constructor below takes the
					// pen object.
					ezrc = PenTgtData.Constructor(_ezDB, dt, PenID, out _penTgtData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// Construct a PenFdngTgtData
					ezrc = PenFdngTgtData.Constructor(_ezDB, dt, _penTgtData, FdngID, SubFdngID, out _penFdngTgtData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				finally
				{
					PenTgtData.GetPfLoadIdData = savedGetPfLoadIdData;
					PenTgtData.GetPfSiblingUnldTgtsData = savedGetPfSiblings;	
					PenTgtData.GetCostData = savedHaveCostData;
					PenTgtData.GetCountData = savedGetPenData;
					PenTgtData.GetPenFdngData = savedHaveExpandedData;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
	
		/// <summary>
		/// UpdateDb updates the UnldingTgt portion of UnldingTgtData if necessary.
		/// It then ensures that the children are updated.
		/// </summary>
		[EZMethodInfo("Saving changed target unloading information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if (_updateUnldingTgt)
				{
					// retrieve target record from database
					sUnldingTgt unldingTgt = new sUnldingTgt();
					unldingTgt.loadID = _sUnldingTgt.loadID;
					unldingTgt.penID = _sUnldingTgt.penID;
					unldingTgt.fdngID = _sUnldingTgt.fdngID;
					unldingTgt.subFdngID = _sUnldingTgt.subFdngID;
					ezrc = _ezDB.GetUnldingTgt(dt, ref unldingTgt);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format(
							"The record has been deleted since it was last retrieved.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}",
							dt.ToString("G"), _loadTgtData.LoadID, _sUnldingTgtOrig.penID, _sUnldingTgtOrig.fdngID, _sUnldingTgtOrig.subFdngID),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					
					// make sure that record has not changed
					// if it has, raise exception or update it as appropriate
					if (_sUnldingTgtOrig.dateTime != unldingTgt.dateTime)
					{
						// there is a conflict
						// raise exception or update it
						if (updateRec == UpdateRec.Never)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace,
								String.Format("The record has been changed since it was last retrieved.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}",
								dt.ToString("G"), _loadTgtData.LoadID, _sUnldingTgtOrig.penID, _sUnldingTgtOrig.fdngID, _sUnldingTgtOrig.subFdngID),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Update the parts that we want to update if they are different
						// in _sUnldingTgt and _sUnldingTgtOrig IF those values have also
						// changed in the db.
						// At some point this should be done on a per parameter basis where the parameter
						// is provided as part of an update record caller-defined structure
						bool metOtherUsersRequest = false;
						if (_sUnldingTgtOrig.userID != _sUnldingTgt.userID)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.userID != _sUnldingTgt.userID) {metOtherUsersRequest = true;}
							unldingTgt.userID = _sUnldingTgt.userID;
						}
						if (_sUnldingTgtOrig.dispOrder != _sUnldingTgt.dispOrder)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.dispOrder != _sUnldingTgt.dispOrder) {metOtherUsersRequest = true;}
							unldingTgt.dispOrder = _sUnldingTgt.dispOrder;
						}
						if (_sUnldingTgtOrig.version != _sUnldingTgt.version)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.version != _sUnldingTgt.version) {metOtherUsersRequest = true;}
							unldingTgt.version = _sUnldingTgt.version;
						}
						if (_sUnldingTgtOrig.devicID != _sUnldingTgt.devicID)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.devicID != _sUnldingTgt.devicID) {metOtherUsersRequest = true;}
							unldingTgt.devicID = _sUnldingTgt.devicID;
						}
						if (_sUnldingTgtOrig.skipUnloadPenFdngTgtID != _sUnldingTgt.skipUnloadPenFdngTgtID)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.skipUnloadPenFdngTgtID != _sUnldingTgt.skipUnloadPenFdngTgtID) {metOtherUsersRequest = true;}
							unldingTgt.skipUnloadPenFdngTgtID = _sUnldingTgt.skipUnloadPenFdngTgtID;
						}
						if (_sUnldingTgtOrig.skipped != _sUnldingTgt.skipped)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.skipped != _sUnldingTgt.skipped) {metOtherUsersRequest = true;}
							unldingTgt.skipped = _sUnldingTgt.skipped;
						}
						if (_sUnldingTgtOrig.devExempt != _sUnldingTgt.devExempt)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.devExempt != _sUnldingTgt.devExempt) {metOtherUsersRequest = true;}
							unldingTgt.devExempt = _sUnldingTgt.devExempt;
						}
						if (_sUnldingTgtOrig.deletedFlag != _sUnldingTgt.deletedFlag)
						{
							// update that parameter IF it was not the property for which the changes conflict
							if (unldingTgt.deletedFlag != _sUnldingTgt.deletedFlag) {metOtherUsersRequest = true;}
							unldingTgt.deletedFlag = _sUnldingTgt.deletedFlag;
						}

						// IfNoConflicts refuses the save when any locally changed field was also
						// changed differently in the database. Always, or no real clash, adopts
						// the merged record, which keeps the other user's edits to fields not
						// touched here.
						if (metOtherUsersRequest && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), System.Environment.StackTrace,
								String.Format("The record has been changed since it was last retrieved.  Date: {0}, LoadID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}",
								dt.ToString("G"), _loadTgtData.LoadID, _sUnldingTgtOrig.penID, _sUnldingTgtOrig.fdngID, _sUnldingTgtOrig.subFdngID),
								EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						else
						{
							// do updates all around
							_sUnldingTgt = unldingTgt;
						}
					}

					// The new timestamp is written before saving so the next conflict check on any
					// copy compares against this save.
					_sUnldingTgt.dateTime = dt.Ticks;
					ezrc = _ezDB.PutUnldingTgt(_sUnldingTgt);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// A fresh original snapshot and a cleared dirty flag make the next save start
					// its change detection from what was just written.
					_sUnldingTgtOrig = (sUnldingTgt)_sUnldingTgt.Clone();
					_sUnldingTgtOrig.dateTime = dt.Ticks;
					_updateUnldingTgt = false;

				}

				// The pen target is saved even when this record was unchanged. It always uses
				// Always, so pen-level changes never go through the conflict check here.
				ezrc = penTgtData.UpdateDb(dt, UpdateRec.Always);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		/// <summary>
		/// UpdateUnldingTgtDataDb updates the UnldingTgt portion of UnldingTgtData if necessary.
		/// It then ensures that the children are updated.
		/// </summary>
		[EZMethodInfo("Saving changed target unloading information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if (_dateTimeChanged)
				{
					// A date chosen by the caller takes precedence. Otherwise the save is stamped
					// with the current time. The chosen-date flag is cleared only after a
					// successful save.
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
				_dateTimeChanged = false;

			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}


		/// <summary>
		/// DeleteUnldingTgt deletes a target unload from a PenData object.
		/// </summary>
		[EZMethodInfo("Deleting a target unload from a load")]
		public EZRC DeleteUnldingTgt(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			
			try
			{
				// The message starts with a header even when the operation is not Delete, and the
				// method then returns success with okToDelete true.
				relatedDeletesMsg = " Records to be deleted:\n";
				if (operation == Operation.Delete)
				{
					// The pen feeding is unlinked from this load before the records are deleted.
					penFdngTgtData.TgtLoadID = 0;

					// Delete UnldingTgtRec using UnldingTgtRec.DeleteIt which calls delUnldingTgtAdj and UnldingTgtAdjRec.DeleteUnldingTgtAdjRec:
					ezrc =  UnldingTgtRec.DeleteUnldingTgtRec(ezDB, dt, LoadID, PenID, FdngID, SubFdngID);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// After the related records are removed, this record is kept but marked
					// deleted and re-stamped, so later reads see it as deleted.
					_sUnldingTgt.deletedFlag = 1;
					_sUnldingTgt.dateTime = dt.Ticks;
					ezrc = ezDB.PutUnldingTgt(_sUnldingTgt);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					//***************
					//HashTable Hack
					//***************
					// remove the entry in the HashTable if it is there
					if (AllUnldingTgtDatasHT.ContainsKey(LoadID))
					{
						Hashtable unldingTgtDatasLvl1HT = (Hashtable)AllUnldingTgtDatasHT[LoadID];
						if (unldingTgtDatasLvl1HT.ContainsKey(PenID))
						{
							Hashtable unldingTgtDatasLvl2HT = (Hashtable)unldingTgtDatasLvl1HT[PenID];
							if (unldingTgtDatasLvl2HT.ContainsKey(FdngID))
							{
								Hashtable unldingTgtDatasLvl3HT = (Hashtable)unldingTgtDatasLvl2HT[FdngID];
								if (unldingTgtDatasLvl3HT.ContainsKey(SubFdngID))
								{
									unldingTgtDatasLvl3HT.Remove(SubFdngID);
								}
							}
						}
					}
					// We no longer need to remove unldingTgt from _loadTgtData.unldingTgtData
					// but we will since we're dealign with objects in ram
					_loadTgtData.UnldingTgtDatas.Remove(this);

					// We must re-evaluate and update all other targets targets that share this load
					// by setting their AvlFdHd fields to null and recalculate them. 
					// Note that since we've deleted this one from lookup list through UnldingTgt DataSet 
					// methods called from
					// Ezdb.RemoveLoadFromSiblings(), the loop in Ezdb.
					// RemoveLoadFromSiblings() used to reset those 
					// targets' AvlFdHd fields will skip this one and get the other targets
					// based on the Loadinfo.

					ezrc = PenTgtData.ResetLoadSiblings(_ezDB);   
						
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The load is recalculated only after the siblings are reset, so its totals
					// reflect the remaining targets.
					ezrc = _loadTgtData.ReCalc(true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					 relatedDeletesMsg += String.Format("UnldingTgt record for penID:{0} fdngID:{1} subFdngID:{2} \n", PenID, FdngID, SubFdngID);
				}


			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return  ezrc;
		}

		/// <summary>
		/// GetScaleEffect gets the specified ScaleEffect from the pen target data.
		/// </summary>
		[EZMethodInfo("Retrieving a specific unloading scale effect")]
		public EZRC GetScaleEffect(int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE)
		{
			EZRC ezrc = EZRC.Successful;
			genSE = null;
			try
			{
				// This only forwards to the pen target. A failure there is logged again here at
				// this level.
				ezrc = penTgtData.GetScaleEffect(mixerID, type, requestedSeOnly, out genSE);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
	}
}
