using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Class providing all information about a target load.
	/// </summary>
	public class LoadTgtData : BaseUtility, IDispOrder
	{
		/// <summary>
		/// Set by the dateTime setter and cleared after a successful UpdateDb(UpdateRec). It
		/// decides whether saves use _dateTime or DateTime.Now.
		/// </summary>
		private bool	_dateTimeChanged;
		/// <summary>
		/// Process-wide cache keyed by LoadID, holding one instance per load. It is emptied when
		/// the requested date moves to another day, by ClearAll, and per entry when a load is
		/// deleted.
		/// </summary>
		private static Hashtable _allLoadTgtDatasHT = new Hashtable();
		private int		_numFdngsIn;
		private ArrayList _maxLdSizeDatas = new ArrayList();
		private bool	_haveLdingTgtData;
		private bool	_haveUnldingTgtData;
		private bool	_haveExpandedData;
		private bool	_haveScaleEffectData;
		private bool	_haveCostData;
		/// <summary>
		/// Snapshot of the record as last read or saved. UpdateDb compares it with the edited
		/// record and the current database record to merge field by field.
		/// </summary>
		private sLoadTgt	_sLoadTgtOrig;
		/// <summary>
		/// Set by any setter that edits the record. While it is false, UpdateDb does not write the
		/// load record itself.
		/// </summary>
		private bool	_updateSLoadTgt;
		private EzDB	_ezDB;
		private DateTime		_dateTime;
		/// <summary>
		/// Only the date part matters. It is the day the cache was built for, and the Constructors
		/// clear the cache when a different day is requested.
		/// </summary>
		private static DateTime	_hashDateTime = DateTime.Now;
		private bool	_haveMaxLdSizeData;
		private bool	_premix;
		/// <summary>
		/// The static _get* flags are process-wide switches read by GetData. They affect every
		/// instance built or refreshed while they are set.
		/// </summary>
		private static bool	_getMaxLdSizeData = false;
		private static bool	_getScaleEffectData = false;
		private static bool	_getCostData = false;
		private static bool	_getExpandedData = false;
		/// <summary>
		/// True only while ChangeRtnForLoadAndUnloads is between its first ration change and its
		/// RecalcAll. Internal so other classes can read it during that window.
		/// </summary>
		internal static bool	_willRecalcAllLoadsLater = false;
		private sLoadTgt	_sLoadTgt;
		private RtnData			_rtnData;
		private ArrayList		_ldingTgtDatas;
		private ArrayList		_unldingTgtDatas;
		private double			_asFedTtl;
		private double			_dmFedTtl;
		private int				_countTtl;
		private double			_maxLdSize;
		private int				_activeMixerID;
		private int				_dispOrderTmp;

		/// <summary>
		/// Properties.
		/// </summary>
		public ArrayList MaxLdSizeDatas
		{
			get{return _maxLdSizeDatas;}
		}
		public static bool GetMaxLdSizeData
		{
			get{return _getMaxLdSizeData;}
			set{_getMaxLdSizeData = value;}
		}
		public EzDB ezDB
		{
			get{return _ezDB;}
		}
		public sLoadTgt SLoadTgt
		{
			get{return _sLoadTgt;}
		}
		public int LoadID
		{
			get{return _sLoadTgt.loadID;}
		}
		public string Name
		{
			get
			{
				return _sLoadTgt.name;
			}
			set
			{
				// Loads with LoadID 0 or less ignore renames, which matches IsRenameable.
				if(LoadID > 0)
				{
					_sLoadTgt.name = value;
					_updateSLoadTgt = true;
				}
			}
		}
		public string Name2
		{
			get
			{
				return _sLoadTgt.name2;
			}
			set
			{
				if(LoadID > 0)
				{
					_sLoadTgt.name2 = value;
					_updateSLoadTgt = true;
				}
			}
		}
		public bool IsRenameable
		{
			get
			{
				if(LoadID > 0)
				{
					return true;
				}
				return false;
			}
		}
		#region IDispOrder Members
		public int DispOrder
		{
			get{return _sLoadTgt.dispOrder;}
			set
			{
				_sLoadTgt.dispOrder = value;
				_updateSLoadTgt = true;
			}
		}
		public int DispOrderTmp
		{
			get{return _dispOrderTmp;}
			set{_dispOrderTmp = value;}
		}
		#endregion
		public byte Type
		{
			get{return _sLoadTgt.type;}
			set
			{
				_sLoadTgt.type = value;
				_updateSLoadTgt = true;
			}
		}
		public byte MissingLoadBasis
		{
			get{return _sLoadTgt.missingLoadBasis;}
			set
			{
				_sLoadTgt.missingLoadBasis = value;
				_updateSLoadTgt = true;
			}
		}
		public double DesiredPremixInventory
		{
			get{return _sLoadTgt.desiredInventory;}
			set
			{
				_sLoadTgt.desiredInventory = value;
				_updateSLoadTgt = true;
			}
		}
		public byte Expected
		{
			get{return _sLoadTgt.expected;}
			set
			{
				_sLoadTgt.expected = value;
				_updateSLoadTgt = true;
			}
		}
		/// <summary>
		/// The load takes its ration from the first unloading act after sorting. With no unloads it
		/// is 0, the value AddUnload treats as no ration chosen yet.
		/// </summary>
		public int RtnID
		{
			get
			{
				if(_unldingTgtDatas.Count > 0)
				{
					return ((UnldingTgtData)_unldingTgtDatas[0]).penFdngTgtData.RtnID;
				}
				return 0;
			}
		}
		public double MaxLdSize
		{
			get{return _maxLdSize;}
			set{_maxLdSize = value;}
		}
		public double MaxLdSizeUnused
		{
			// Negative when the unloads add up to more than the maximum load size. Example:
			// MaxLdSize 10000, AsFedTtl 10400 gives -400.
			get{return MaxLdSize - AsFedTtl;}
		}
		public int ActiveMixerID
		{
			get{return _activeMixerID;}
			set{_activeMixerID = value;}
		}
		public ArrayList LdingTgtDatas
		{
			get{return _ldingTgtDatas;}
		}
		public ArrayList UnldingTgtDatas
		{
			get{return _unldingTgtDatas;}
		}
		public RtnData RtnData
		{
			get{return _rtnData;}
		}
		public string RtnName
		{
			get{return RtnData.Name;}
		}
		public double RtnDmPerc
		{
			get{return RtnData.DmPerc;}
		}
		public double AsFedTtl
		{
			get{return _asFedTtl;}
		}
		public double DmFedTtl
		{
			get{return _dmFedTtl;}
		}
		public int NumUnldingActs
		{
			get{return UnldingTgtDatas.Count;}
		}
		public double CountTtl
		{
			get{return _countTtl;}
		}
		public static bool GetScaleEffectData
		{
			get{return _getScaleEffectData;}
			set{_getScaleEffectData = value;}
		}
		public static bool GetCostData
		{
			get{return _getCostData;}
			set{_getCostData = value;}
		}

		/// <summary>
		/// If true, some extra data will be gotten for the related ration.
		/// </summary>
		public static bool GetExpandedData
		{
			get{return _getExpandedData;}
			set{_getExpandedData = value;}
		}
		public bool HaveMaxLdSizeData
		{
			get{return _haveMaxLdSizeData;}
		}
		public DateTime dateTime
		{
			get{return _dateTime;}
			set
			{
				// The backing field is written directly here. The Constructors set _dateTime
				// without raising the changed flag.
				_dateTime = value;  
				_dateTimeChanged = true;
			}
		}
		public double NumFdngsIn
		{
			get{return _numFdngsIn;}
		}
		public bool HaveLdingTgtData
		{
			get{return _haveLdingTgtData;}
		}
		public bool HaveUnldingTgtData
		{
			get{return _haveUnldingTgtData;}
		}
		public static Hashtable AllLoadTgtDatasHT
		{
			get{return _allLoadTgtDatasHT;}
		}
		public bool HaveScaleEffectData
		{
			get{return _haveScaleEffectData;}
		}
		public bool HaveCostData
		{
			get{return _haveCostData;}
		}

		/// <summary>
		/// Returns a LoadTgtData object.  The LoadTgtData constructor is private;
		/// this method must be used to work with LoadTgtData objects, since for
		/// each LoadID there should be only a single LoadTgtData object.  If
		/// a LoadTgtData object for the specified LoadID exists in the
		/// LoadTgtDatasHT the LoadTgtData object is retrieved from that.
		/// If the record doesn't exist in the hashtable it is built, added to the
		/// hashtable, and returned.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to build the object.</param>
		/// <param name="loadID">The LoadID for which the object is to be built.</param>
		/// <param name="loadTgtData">The method returns the built object through this parameter.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Building/Retrieve target load information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, int loadID, out LoadTgtData loadTgtData)
		{
			loadTgtData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				//If the date has changed, these hashtables are no longer valid.
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllLoadTgtDatasHT.Clear();
				}

				//Already exists?
				if(_allLoadTgtDatasHT.ContainsKey(loadID))
				{
					loadTgtData = (LoadTgtData)_allLoadTgtDatasHT[loadID];
					//Ensure that dt is up to date.
					loadTgtData._dateTime = dt;
					//Refresh the data.
					ezrc = loadTgtData.GetData();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					return ezrc;
				}

				//Doesn't exist, so build a new one.
				LoadTgtRec ltr;
				ezrc = LoadTgtRec.Constructor(ezDB, dt, loadID, out ltr);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				LoadTgtData ltd = new LoadTgtData(ezDB, dt, ltr.SLoadTgt);
				ezrc = ltd.GetData();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				loadTgtData = ltd;

				// GetData builds child objects that may call back into this cache, so the key is
				// checked again before adding to avoid a duplicate-key exception.
				if(!_allLoadTgtDatasHT.ContainsKey(loadID))
				{
					_allLoadTgtDatasHT.Add(loadID, loadTgtData);
				}
			}
			catch(Exception e)
			{
				loadTgtData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}", dt.ToString("G"), loadID, "not available"),
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Returns a LoadTgtData object.  The LoadTgtData constructor is private;
		/// this method must be used to work with LoadTgtData objects, since for
		/// each LoadID there should be only a single LoadTgtData object.  If
		/// a LoadTgtData object for the specified LoadID exists in the
		/// LoadTgtDatasHT the LoadTgtData object is retrieved from that.
		/// If the record doesn't exist in the hashtable it is built, added to the
		/// hashtable, and returned.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to build the object.</param>
		/// <param name="loadTgt">The load record for which the object is to be built.</param>
		/// <param name="loadTgtData">The method returns the built object through this parameter.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Building/Retrieve target load information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, sLoadTgt loadTgt, out LoadTgtData loadTgtData)
		{
			loadTgtData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				//If the date has changed, these hashtables are no longer valid.
				if(dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllLoadTgtDatasHT.Clear();
				}

				//Already exists?
				if(_allLoadTgtDatasHT.ContainsKey(loadTgt.loadID))
				{
					loadTgtData = (LoadTgtData)_allLoadTgtDatasHT[loadTgt.loadID];
					//Ensure that dt is up to date.
					loadTgtData._dateTime = dt;
					//Refresh the data.
					ezrc = loadTgtData.GetData();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					return ezrc;
				}

				//Doesn't exist, so build a new one.
				LoadTgtData ltd = new LoadTgtData(ezDB, dt, loadTgt);
				ezrc = ltd.GetData();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				loadTgtData = ltd;

				if(!_allLoadTgtDatasHT.ContainsKey(loadTgt.loadID))
				{
					_allLoadTgtDatasHT.Add(loadTgt.loadID, loadTgtData);
				}
			}
			catch(Exception e)
			{
				loadTgtData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}", dt.ToString("G"), loadTgt.loadID, loadTgt.name),
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Constructor for private use.  Note that this constructor does not retrieve
		/// any of the child information.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to build the object.</param>
		/// <param name="loadTgt">The loadTgt record on which this object will be built.</param>
		private LoadTgtData(EzDB ezDB, DateTime dt, sLoadTgt loadTgt)
		{
			_ezDB = ezDB;
			_sLoadTgt = loadTgt;
			_dateTime = dt;
			// The snapshot is cloned so that edits to _sLoadTgt do not change the merge baseline.
			_sLoadTgtOrig = (sLoadTgt)loadTgt.Clone();
			_updateSLoadTgt = false;
			// The premix flag is fixed here from the type at build time. Changing Type later does
			// not change how the unloads and totals are handled.
			if(loadTgt.type == (byte)LoadType.Premix)
			{
				_premix = true;
			}
			else
			{
				_premix = false;
			}
			_ldingTgtDatas = new ArrayList();
			_unldingTgtDatas = new ArrayList();
		}
		/// <summary>
		/// Clears all the objects in the LoadTgtDatasHT cache.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Clearing all target load information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_allLoadTgtDatasHT.Clear();
				//Block of code to make sure these hashtables get recreated.
				_hashDateTime = new DateTime(0);
				_getMaxLdSizeData = false;
				_getScaleEffectData = false;
				_getCostData = false;
				_getExpandedData = false;
				_willRecalcAllLoadsLater = false;
				LoadTgtRec.ClearAll(ezDB);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Refreshes all the target load information.  This can be used if it is known that
		/// this object has been changed by a seperate process and if this instance
		/// does not have any unsaved changes.
		/// </summary>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Refreshing target load information")]
		public override EZRC Refresh()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The record is re-read at the time of the last read or save, not at _dateTime.
				ezrc = _ezDB.GetLoadTgt(new DateTime(_sLoadTgtOrig.dateTime), ref _sLoadTgt);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
						string.Format("The record has been deleted since last retrieved.  Date: {0}, LoadID: {1}, Load name: {2}",
						"-", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_sLoadTgtOrig = (sLoadTgt)_sLoadTgt.Clone();
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves LoadTgtData objects for all loads defined.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to build the objects.</param>
		/// <param name="loadTgtDatas">The method populates an ArrayList with the found LoadTgtDatas and returns it.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Building/retrieving information for all target loads")]
		public static EZRC GetAllLoadTgtDatas(EzDB ezDB, DateTime dt, ref ArrayList loadTgtDatas)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList ltlrs;
				ezrc = LoadTgtRec.GetAllLoadTgtRecs(ezDB, dt, out ltlrs);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach(LoadTgtRec ltr in ltlrs)
				{
					sLoadTgt loadTgt = ltr.SLoadTgt;

					//Pre-mixes, flush loads, gain loads are considered special processing loads and not included here
					if((loadTgt.type != (byte)LoadType.Premix) && (loadTgt.type != (byte)LoadType.Flush) &&
						(loadTgt.type != (byte)LoadType.Gain) && (loadTgt.type != (byte)LoadType.MicroIngr))
					{
						LoadTgtData ltd;
						ezrc = Constructor(ezDB, dt, loadTgt, out ltd);
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							// One load that fails to build is logged and left out, so the rest of
							// the list is still returned and the call reports success.
							ezrc = EZRC.Successful;	//Let loop continue to process later records.
						}
						else
						{
							loadTgtDatas.Add(ltd);
						}
					}
				}

				#region Sort
				try
				{
					// This list is reordered by display order, while GetLoadTgtDatas sorts with
					// UtilityClassesSorter. The two lists may come out in different orders.
					DispOrderCollection doc = new DispOrderCollection(ezDB, loadTgtDatas);
					doc.Sort();
					loadTgtDatas = doc.Objects;
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), e, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
				#endregion
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}", dt.ToString("G")),
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves LoadTgtData objects for all loads defined that feed (because they
		/// contain an unloading act) the specified fdngID.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to build the objects.</param>
		/// <param name="fdngID">The fdngID the loads must feed.</param>
		/// <param name="loadTgtDatas">The method populates an ArrayList with the found LoadTgtDatas and returns it.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Building/retrieving information for all target loads (fed in a specific feeding)")]
		public static EZRC GetLoadTgtDatas(EzDB ezDB, DateTime dt, int fdngID, ref ArrayList loadTgtDatas)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList ltlrs;
				ezrc = LoadTgtRec.GetLoadTgtRecs(ezDB, dt, fdngID, out ltlrs);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				foreach(LoadTgtRec ltr in ltlrs)
				{
					sLoadTgt loadTgt = ltr.SLoadTgt;

					//Pre-mixes, flush loads, gain loads, are considered "special" and not included here.
					if((loadTgt.type != (byte)LoadType.Premix) && (loadTgt.type != (byte)LoadType.Flush) &&
						(loadTgt.type != (byte)LoadType.Gain) && (loadTgt.type != (byte)LoadType.MicroIngr))
					{
						LoadTgtData ltd;
						ezrc = Constructor(ezDB, dt, loadTgt, out ltd);
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful;	//Let loop continue to process later records.
						}
						else
						{
							loadTgtDatas.Add(ltd);
						}
					}
				}

				#region Sort
				try
				{
					loadTgtDatas.Sort(new UtilityClassesSorter());
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."),e, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;	//Let loop continue to process later records.
				}
				#endregion
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, FdngID: {1}", dt.ToString("G"), fdngID),
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves all LoadTgtData objects, which are returned in a hashtable, keyed
		/// by a feeding ID containing an ArrayList of LoadTgtDatas.
		/// </summary>
		/// <param name="results">The method returns the hashtable of LoadTgtDatas keyed by feeding ID.</param>
		[EZMethodInfo("Building/retrieving information for all target loads")]
		public static EZRC GetLoadTgtDatas_ByFeeding(EzDB ezDB, DateTime dt, out Hashtable results)
		{
			results = new Hashtable();
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList loadTgtDatas = new ArrayList();
				ezrc = GetAllLoadTgtDatas(ezDB, dt, ref loadTgtDatas);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(LoadTgtData ltd in loadTgtDatas)
				{
					foreach(UnldingTgtData utd in ltd.UnldingTgtDatas)
					{
						if(!results.ContainsKey(utd.FdngID))
						{
							results.Add(utd.FdngID, new ArrayList());
						}
						ArrayList ltds = (ArrayList)results[utd.FdngID];
						//Note: a single load can have multiple unloading acts from the same feeding, so
						//check for duplicates before adding.
						if(!ltds.Contains(ltd))
						{
							ltds.Add(ltd);
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}", dt.ToString("G")),
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Clears the properties of an object that build the fdg/dist matrix.
		/// </summary>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Initializing target load information")]
		public EZRC Initialize()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// This empties the lists and totals but leaves the loaded flags set, so GetData
				// will not reload them on its own afterwards.
				_ldingTgtDatas.Clear();
				_unldingTgtDatas.Clear();
				_asFedTtl = 0.0;
				_dmFedTtl = 0.0;
				_countTtl = 0;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves all data defined for the load from the database.
		/// </summary>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving target load information from the database")]
		public EZRC GetData()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				ezrc = GetData_UnldingTgts();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				#region Sort
				try
				{
					_unldingTgtDatas.Sort(new UtilityClassesSorter());
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."), 
						e, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;	//Let loop continue to process later records.
				}
				#endregion

				DateTime dt = DateTime.Now;
				dt = _dateTime;

				bool saveGetCost = RtnData.GetCostData;
				// Ration cost and ingredient data are forced on, because the loading acts are
				// built from the ration's ingredients.
				RtnData.GetCostData = true;
				bool saveGetRtnIngrData = RtnData.GetRtnIngrData;
				RtnData.GetRtnIngrData = true;
				//This sets the RtnData.
				ezrc = RtnData.Constructor(ezDB, dt, RationType.All, RtnID, out _rtnData);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				if(GetCostData)
				{
					_haveCostData = true;
				}
				RtnData.GetCostData = saveGetCost;
				// Only the cost flag is restored. The ingredient-data flag is left set to true
				// whatever it was before.
				RtnData.GetRtnIngrData = true;

				// Scale effects are loaded once per instance, and only while the static switch is
				// on.
				if(GetScaleEffectData && !_haveScaleEffectData)
				{
					//This gets the LoadSeTgt objs not the GenericSE objs.
					ezrc = GetData_SeTgts();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// Max sizes are loaded once per instance. After that, SetActiveMixer must be
				// called directly to change MaxLdSize.
				if(GetMaxLdSizeData && !HaveMaxLdSizeData)
				{
					ezrc = GetData_MaxLdSizes();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					//This sets the MaxLdSize property.
					ezrc = SetActiveMixer(ActiveMixerID);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				// Loading acts and totals are recalculated only on the first load, or after a
				// caller has cleared _haveLdingTgtData.
				if(!_haveLdingTgtData)
				{
					ezrc = GetData_LdingTgts();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					//This runs ReCalc with preRatCalc.
					ezrc = ReCalc(true);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Checks for existence of a refusal load.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to retrieve values.</param>
		/// <param name="bHaveLoadRefusal">Returns true if a refusal load was found, false if not.</param>
		/// <param name="RefusalLoad">If a refusal load was found, this returns the refusal LoadTgtData object.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Checking for the existence of a refusal target load")]
		public static EZRC HaveDefaultRefusalLoad(EzDB ezDB, DateTime dt, out bool bHaveLoadRefusal, out LoadTgtData RefusalLoad)
		{
			EZRC ezrc = EZRC.Successful;
			bHaveLoadRefusal = false;
			RefusalLoad = null;
			try
			{
				ArrayList ldTgtDatas = new ArrayList();
				ezrc = GetAllLoadTgtDatas(ezDB,dt, ref ldTgtDatas);
				if(ezrc != EZRC.Successful)
				{
					bHaveLoadRefusal = false;
					RefusalLoad = null;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				for(int m = 0; m < ldTgtDatas.Count; m++)
				{
					LoadTgtData loadTgtData = (LoadTgtData)ldTgtDatas[m];
					// A refusal load is recognised only by this exact name, and only among the
					// load types GetAllLoadTgtDatas returns.
					if(loadTgtData.Name == "Refusal Load")
					{
						bHaveLoadRefusal = true;
						RefusalLoad = loadTgtData;
						return EZRC.Successful;
					}
				}
				bHaveLoadRefusal = false;
				RefusalLoad = null;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves all load scale effect data from the database
		/// </summary>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving target load scale effect information from the database")]
		private EZRC GetData_SeTgts()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				DateTime dt = DateTime.Now;
				dt = _dateTime;

				ArrayList lstds = new ArrayList();
				ezrc = _ezDB.GetLoadSeTgts(dt, LoadID, ref lstds);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// The built objects are not kept here. GetSeTgtDatas reads them back from
				// LoadSeTgtData's static cache, which its Constructor is expected to fill.
				foreach(sLoadSeTgt lstd in lstds)
				{
					LoadSeTgtData loadSeTgtData;
					ezrc = LoadSeTgtData.Constructor(_ezDB, dt, lstd, out loadSeTgtData);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				_haveScaleEffectData = true;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves all target unload data from database.
		/// </summary>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving target unload information from the database")]
		private EZRC GetData_UnldingTgts()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Premix loads have no unloading acts, so the list stays empty and RtnID returns
				// 0.
				if(_premix)
				{
					return ezrc;
				}

				DateTime dt = DateTime.Now;
				dt = _dateTime;

				// When the unloads are already loaded they are refreshed in place. They are
				// rebuilt from the database only after a caller has cleared _haveUnldingTgtData.
				if(!_haveUnldingTgtData)
				{
					//New or gone-somewhere-else-and-come-back-again.
					LoadTgtRec ltr;
					ezrc = LoadTgtRec.Constructor(_ezDB, dt, LoadID, out ltr);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ArrayList lutls;
					ezrc = ltr.GetUnldTgts(_ezDB, dt, out lutls);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					int ctr = 0;
					_unldingTgtDatas.Clear();
					foreach(UnldingTgtRec utr in lutls)
					{
						sUnldingTgt ut = utr.SUnldingTgt;
						UnldingTgtData utd;
						ezrc = UnldingTgtData.Constructor(_ezDB, dt, this, ut, out utd);
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						//Since these are new ut info tables, must create new pfltgt tables.  These are never used directly for
						//intelli-fdging, but are used for pftgt recs & display.
						ezrc = utd.GetData();
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						ctr++;
						_unldingTgtDatas.Add(utd);
					}
					_haveUnldingTgtData = true;
				}
				else
				{
					//Been here before, refresh existing.
					foreach(UnldingTgtData utd in UnldingTgtDatas)
					{
						ezrc = utd.GetData();
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves target load loading information from database.
		/// </summary>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving target loading information from the database")]
		private EZRC GetData_LdingTgts()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				DateTime dt = DateTime.Now;
				dt = _dateTime;
				// Loading acts are rebuilt from scratch, one per ingredient of the current ration.
				_ldingTgtDatas.Clear();
				foreach(RtnIngrData rid in _rtnData.RtnIngrDatas)
				{
					LdingTgtData ltd;
					ezrc = LdingTgtData.Constructor(_ezDB, dt, this, rid, out ltd);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ezrc = ltd.GetData();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_ldingTgtDatas.Add(ltd);
				}
				_haveLdingTgtData = true;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Recalcs subordinate objects and fill loads where necessary.
		/// </summary>
		/// <param name="doPreCalc">true/false = RatCalc to do/don't do first.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Calculating target load information")]
		internal EZRC ReCalc(bool doPreCalc)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Totals are reset only when unloads are loaded. Otherwise the old totals stay,
				// unless this is a premix.
				if(_haveUnldingTgtData)
				{

					if(doPreCalc)
					{
						ezrc = _rtnData.ReCalc();
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}

					_asFedTtl = 0.0;
					_dmFedTtl = 0.0;
					_numFdngsIn = 0;
					_countTtl = 0;
					ArrayList lstdIDs = new ArrayList();
					if(!_premix)
					{
						foreach(UnldingTgtData utd in _unldingTgtDatas)
						{
							_asFedTtl += utd.AsFedPerPen;
							_dmFedTtl += utd.DmFedPerPen;
							// Example: unloads in feedings 1, 1 and 2 give _numFdngsIn = 2.
							// As-fed, dry matter and pen counts still add up over all three
							// unloads.
							if(!lstdIDs.Contains(utd.FdngID))
							{
								lstdIDs.Add(utd.FdngID);
							}
							_countTtl += utd.PenCount;
						}
					}
					_numFdngsIn = lstdIDs.Count;
				}
				// A premix is sized by the mixer's maximum load rather than by unloads. Example:
				// MaxLdSize 5000 and RtnDmPerc 0.6 give a dry matter total of 3000.
				if(_premix)
				{
					_asFedTtl = MaxLdSize;
					_dmFedTtl = MaxLdSize * RtnDmPerc;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Recalcs all subordinate objects for all loads - based on _dateTime.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Recalculating all target load information")]
		public static EZRC RecalcAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The values are copied first so the loop does not break if the cache changes
				// during a recalc.
				ArrayList ltds = new ArrayList(AllLoadTgtDatasHT.Values);
				foreach(LoadTgtData ltd in ltds)
				{
					//false means to NOT do RatCalcs, since that was already
					//done in the method this is designed to be used for usage of method.
					ezrc = ltd.ReCalc(false);	
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Saves any changes for any subordinate objects, and updates the
		/// records in the database.
		/// </summary>
		/// <param name="dt">The date/time to be used to save the record.</param>
		/// <param name="updateRec">
		/// UpdateRec.Always = overwrite the database record even if versions are different.
		/// UpdateRec.IfNoConflicts = overwrite the database record only if versions are the same,
		/// and changes are possible to merge.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Saving changed target load information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				#region LoadTgt object
				if(_updateSLoadTgt)
				{
					sLoadTgt sLoadTgtTmp = new sLoadTgt();
					sLoadTgtTmp.loadID = _sLoadTgt.loadID;
					ezrc = _ezDB.GetLoadTgt(dt, ref sLoadTgtTmp);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							string.Format("The record has been deleted since last retrieved.  Date: {0}, LoadID: {1}, Load name: {2}",
							dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The stored record's dateTime differs from the one read when this object was
					// built or last saved, so another writer saved it in between.
					if(_sLoadTgtOrig.dateTime != sLoadTgtTmp.dateTime)
					{
						// Three-way merge per field: original snapshot, this object's edits, and
						// the record just read. A field this object never changed keeps the
						// database value. A field changed here is written over the database value,
						// and only counts as a conflict when the database also holds a different
						// value.
						bool couldNotMerge = false;
						//Check for variable values that changed.  If the changed value is the same as the first value, nothing changed.
						//If the changed value is only different from the record we read from the database, and not the orignal, don't stomp it.
						if(_sLoadTgtOrig.userID != _sLoadTgt.userID)
						{
							if(sLoadTgtTmp.userID != _sLoadTgt.userID)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.userID = _sLoadTgt.userID;
						}
						if(_sLoadTgtOrig.dispOrder != _sLoadTgt.dispOrder)
						{
							if(sLoadTgtTmp.dispOrder != _sLoadTgt.dispOrder)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.dispOrder = _sLoadTgt.dispOrder;
						}
						if(_sLoadTgtOrig.version != _sLoadTgt.version)
						{
							if(sLoadTgtTmp.version != _sLoadTgt.version)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.version = _sLoadTgt.version;
						}
						if(_sLoadTgtOrig.devicID != _sLoadTgt.devicID)
						{
							if(sLoadTgtTmp.devicID != _sLoadTgt.devicID)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.devicID = _sLoadTgt.devicID;
						}
						if(_sLoadTgtOrig.name != _sLoadTgt.name)
						{
							if(sLoadTgtTmp.name != _sLoadTgt.name)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.name = _sLoadTgt.name;
						}
						if(_sLoadTgtOrig.name2 != _sLoadTgt.name2)
						{
							if(sLoadTgtTmp.name2 != _sLoadTgt.name2)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.name2 = _sLoadTgt.name2;
						}
						if(_sLoadTgtOrig.type != _sLoadTgt.type)
						{
							if(sLoadTgtTmp.type != _sLoadTgt.type)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.type = _sLoadTgt.type;
						}
						if(_sLoadTgtOrig.expected != _sLoadTgt.expected)
						{
							if(sLoadTgtTmp.expected != _sLoadTgt.expected)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.expected = _sLoadTgt.expected;
						}
						if(_sLoadTgtOrig.skipped != _sLoadTgt.skipped)
						{
							if(sLoadTgtTmp.skipped != _sLoadTgt.skipped)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.skipped = _sLoadTgt.skipped;
						}
						if(_sLoadTgtOrig.devExempt != _sLoadTgt.devExempt)
						{
							if(sLoadTgtTmp.devExempt != _sLoadTgt.devExempt)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.devExempt = _sLoadTgt.devExempt;
						}
						if(_sLoadTgtOrig.autoLdWait != _sLoadTgt.autoLdWait)
						{
							if(sLoadTgtTmp.autoLdWait != _sLoadTgt.autoLdWait)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.autoLdWait = _sLoadTgt.autoLdWait;
						}
						if(_sLoadTgtOrig.deletedFlag != _sLoadTgt.deletedFlag)
						{
							if(sLoadTgtTmp.deletedFlag != _sLoadTgt.deletedFlag)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.deletedFlag = _sLoadTgt.deletedFlag;
						}
						if(_sLoadTgtOrig.missingLoadBasis != _sLoadTgt.missingLoadBasis)
						{
							if(sLoadTgtTmp.missingLoadBasis != _sLoadTgt.missingLoadBasis)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.missingLoadBasis = _sLoadTgt.missingLoadBasis;
						}
						if(_sLoadTgtOrig.desiredInventory != _sLoadTgt.desiredInventory)
						{
							if(sLoadTgtTmp.desiredInventory != _sLoadTgt.desiredInventory)
							{
								couldNotMerge = true;
							}
							sLoadTgtTmp.desiredInventory = _sLoadTgt.desiredInventory;
						}
						// Every field has been compared before any conflict is reported, so
						// sLoadTgtTmp already carries this object's edits. Under any mode other
						// than IfNoConflicts the merged record is saved even when a conflict was
						// found.
						if(couldNotMerge && (updateRec == UpdateRec.IfNoConflicts))
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
								string.Format("The record has been changed since last retrieved.  Date: {0}, LoadID: {1}, Load name: {2}",
								dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// From here the merged record replaces the in-memory one, so database-side
						// changes to fields not edited here are kept.
						_sLoadTgt = sLoadTgtTmp;
					}

					// Stamping the record with dt.Ticks makes dt the version the next save
					// compares against.
					_sLoadTgt.dateTime = dt.Ticks;
					ezrc = _ezDB.PutLoadTgt(ref _sLoadTgt);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The snapshot is taken only after a successful put, so a failed save leaves
					// _updateSLoadTgt set and the merge baseline unchanged.
					_sLoadTgtOrig = (sLoadTgt)_sLoadTgt.Clone();
					// PutLoadTgt takes the record by ref. This sets the snapshot's dateTime to
					// dt.Ticks even if the put altered the record's own value.
					_sLoadTgtOrig.dateTime = dt.Ticks;
					_updateSLoadTgt = false;
				}
				#endregion

				#region LdingTgts
				// Loading and unloading records are saved even when the load record itself is
				// unchanged, and even after a load-record conflict has been skipped.
				foreach(LdingTgtData ltd in LdingTgtDatas)
				{
					//Should not need to do a merge here since UpdateRec.Always.
					ezrc = ltd.UpdateDb(dt, UpdateRec.Always);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						// A child that fails to save is logged and skipped, so the remaining
						// children are still written and the method reports success.
						ezrc = EZRC.Successful;	//Let loop continue to process later records.
					}
				}
				#endregion

				#region UnldingTgts
				foreach(UnldingTgtData utd in UnldingTgtDatas)
				{
					//Should not need to do a merge here since UpdateRec.Always.
					ezrc = utd.UpdateDb(dt, UpdateRec.Always);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;	//Let loop continue to process later records.
					}
				}
				#endregion
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}", dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Saves any changes for any subordinate objects, and updates the
		/// records in the database.  Uses the same date/time as specified when this object
		/// was built.
		/// </summary>
		/// <param name="updateRec">
		/// UpdateRec.Always = overwrite the database record even if versions are different.
		/// UpdateRec.IfNoConflicts = overwrite the database record only if versions are the same,
		/// and changes are possible to merge.</param>
		/// <returns>Returns EZRC.Successful if operation was successful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Saving changed target load information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The stored date is used only when it was set through the dateTime property.
				// Otherwise the save is stamped with the current time.
				if(_dateTimeChanged)
				{
					// The updateRec argument is forwarded in both branches.
					ezrc = UpdateDb(_dateTime, updateRec);
				}
				else
				{
					ezrc = UpdateDb(DateTime.Now, updateRec);
				}
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// The flag is cleared only after a successful save, so a retry still uses the
				// explicitly set date.
				_dateTimeChanged = false;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Adds a target load.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to perform the operation.</param>
		/// <param name="name">The name of the load to be added.</param>
		/// <param name="loadTgtData">The method returns a LoadTgtData object through this variable.</param>
		/// <param name="loadType">Used to specify the load's type.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Adding a new target load")]
		public static EZRC AddLoadTgt(EzDB ezDB, DateTime dt, string name, out LoadTgtData loadTgtData, LoadType loadType)
		{
			loadTgtData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				#region Find next available dispOrder
				ArrayList lltds = new ArrayList();
				ezrc = GetAllLoadTgtDatas(ezDB, dt, ref lltds);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				//Now resort to get at end of list.
				DispOrderCollection doc = new DispOrderCollection(ezDB, lltds);
				int dispOrder = 0;
				// Asking for a position equal to the count puts the new load after every existing
				// one.
				ezrc = doc.GetDispOrder(lltds.Count, out dispOrder);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				#endregion

				int loadID = 0;
				ezrc = ezDB.GetNextAvailableLoadTgtID(out loadID);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sLoadTgt _sLoadTgt = new sLoadTgt();
				_sLoadTgt.loadID = loadID;
				_sLoadTgt.dateTime = dt.Ticks;
				_sLoadTgt.name = name;
				_sLoadTgt.dispOrder = dispOrder;
				_sLoadTgt.type = (byte)loadType;
				// New loads start with expected set to 1.
				_sLoadTgt.expected = 1;
				ezrc = ezDB.PutLoadTgt(ref _sLoadTgt);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The load record is written first and then registered in LoadTgtRec's cache, so
				// that Constructor can build the object.
				ezrc = LoadTgtRec.AddLoadTgtRec(ezDB, dt, _sLoadTgt);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = Constructor(ezDB, dt, _sLoadTgt, out loadTgtData);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, Load name: {1}",
					dt.ToString("G"),name), 
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// The method adds a target load to the database.
		/// </summary>
		/// <param name="ezDB">The current ezDB object.</param>
		/// <param name="dt">The date/time to be used to add the load.</param>
		/// <param name="name">The name of the load to be added.</param>
		/// <param name="loadTgtData">The method returns the newly created load object through this parameter.</param>
		[EZMethodInfo("Adding a new target load")]
		public static EZRC AddLoadTgt(EzDB ezDB, DateTime dt, string name, out LoadTgtData loadTgtData)
		{
			EZRC ezrc = EZRC.Successful;
			loadTgtData = null;
			try
			{
				LoadType loadType = LoadType.Standard;
				ezrc = AddLoadTgt(ezDB, dt, name, out loadTgtData, loadType);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, Load name: {1}",
					dt.ToString("G"),name), 
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Deletes a target load; regardless of operation value, OkToDelete value is always set.
		/// </summary>
		/// <param name="dt">The date/time to be used to perform the operation.</param>
		/// <param name="operation">
		/// Operation.Delete = Delete the target load from the database.
		/// Otherwise = Do not delete it.</param>
		/// <param name="okToDelete">
		/// true = it is ok to delete the load.
		/// false = it is not ok to delete the load (the target load has been used somewhere else).
		/// </param>
		/// <param name="relatedDeletesMsg">
		/// Contains a message describing the related deletes that were done.  This message is useful
		/// when not performing the actual delete.</param>
		[EZMethodInfo("Deleting a target load")]
		public EZRC DeleteLoadTgt(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				// The message lists every related record, even when Operation is not Delete, so
				// callers can preview what a delete would remove.
				relatedDeletesMsg = " Records to be deleted:\n";

				#region LoadLists
				ArrayList llstds = new ArrayList();
				ezrc = LoadListData.GetAllLoadListDatas(ezDB, dt, ref llstds);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(LoadListData lstd in llstds)
				{
					for(int i = 0; i < lstd.LoadListItemDatas.Count; i++)
					{
						bool isLoadToDelete = false;
						LoadListItemData llitd = (LoadListItemData)lstd.LoadListItemDatas[i];
						if((llitd.DefinitionType == CombListItemDefType.LoadTgt) && (llitd.ItemID == LoadID))
						{
							isLoadToDelete = true;
						}
						if(isLoadToDelete)
						{
							bool _OkToDelete = false;
							string _RelatedDeletesMsg = "";
							ezrc = llitd.DeleteLoadListItem(ezDB, dt, operation, out _OkToDelete, out _RelatedDeletesMsg);
							if(ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							if(!_OkToDelete)
							{
								okToDelete = false;
							}
							relatedDeletesMsg = relatedDeletesMsg + _RelatedDeletesMsg;
						}
					}
				}
				#endregion

				bool svgetScaleEffectData = GetScaleEffectData;
				GetScaleEffectData = true;
				// Scale effects are forced on for this one reload, so that GetSeTgtDatas below
				// finds them in the cache.
				ezrc = GetData();
				GetScaleEffectData = svgetScaleEffectData;
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				#region UnldingTgts
				for(int i = 0; i < UnldingTgtDatas.Count; i++)
				{
					UnldingTgtData utd = (UnldingTgtData)UnldingTgtDatas[i];
					bool _OkToDelete = false;
					string _RelatedDeletesMsg = "";
					ezrc = utd.DeleteUnldingTgt(ezDB, dt, operation, out _OkToDelete, out _RelatedDeletesMsg);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if(operation == Operation.Delete)
					{
						// Under Operation.Delete the index is stepped back on the assumption that
						// the delete removes the item from UnldingTgtDatas. The loop relies on
						// that to reach the next item.
						i--;
					}

					if(!_OkToDelete)
					{
						okToDelete = false;
					}
					relatedDeletesMsg = relatedDeletesMsg + _RelatedDeletesMsg;
				}
				#endregion

				#region SeTgts
				ArrayList lstdsTmp = new ArrayList();
				ezrc = GetSeTgtDatas(ref lstdsTmp);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				for(int i = 0; i < lstdsTmp.Count; i++)
				{
					LoadSeTgtData lstd = (LoadSeTgtData)lstdsTmp[i];
					bool _OkToDelete = false;
					string _RelatedDeletesMsg = "";
					ezrc = lstd.DeleteScaleEffect(ezDB, dt, operation, out _OkToDelete, out _RelatedDeletesMsg);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if(!_OkToDelete)
					{
						okToDelete = false;
					}
					relatedDeletesMsg = relatedDeletesMsg + _RelatedDeletesMsg;
				}
				#endregion

				if(operation == Operation.Delete)
				{
					//ltg
					ezrc = LoadTgtRec.DeleteLoadTgtRec(ezDB, dt, LoadID);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The record is soft-deleted by setting deletedFlag and saving it with a new
					// timestamp, rather than being removed.
					_sLoadTgt.deletedFlag = 1;
					_sLoadTgt.dateTime = dt.Ticks;
					ezrc = ezDB.PutLoadTgt(ref _sLoadTgt);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Removing the entry from the cache stops later Constructor calls from
					// returning this deleted instance.
					AllLoadTgtDatasHT.Remove(LoadID);
				}
				relatedDeletesMsg = relatedDeletesMsg + string.Format("LoadTgt record for loadID:{0}\n", LoadID);
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}", dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), 
					e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Renames the target load.
		/// </summary>
		/// <param name="newName">The new name for the target load.</param>
		[EZMethodInfo("Renaming a target load")]
		internal EZRC Rename(string newName)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_sLoadTgt.name = newName;
				_updateSLoadTgt = true;
				// The save uses UpdateRec.Always, so a rename is saved even if another writer changed
				// the record since it was read.
				ezrc = UpdateDb(UpdateRec.Always);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("LoadID: {0}, old name: {1}, new name: {2}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, newName), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Sets the mixerID to be used for the load, and sets the property MaxLdSize.
		/// </summary>
		/// <param name="mixerID">The MixerID to be set for the load.</param>
		/// <returns>Returns EZRC.Successful if operation was successful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Setting the active mixer for a target load")]
		public EZRC SetActiveMixer(int mixerID)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_activeMixerID = mixerID;

				DateTime dt = DateTime.Now;
				dt = _dateTime;

				//Try first with specific mixer.
				_ezDB.Errors.SupressErrors = true;
				LoadTgtMaxLdSizeData ltlsData;
				ezrc = LoadTgtMaxLdSizeData.Constructor(_ezDB, dt, RtnID, ActiveMixerID, out ltlsData);
				if(ezrc == EZRC.Successful)
				{
					// The mixer-specific size for this ration takes precedence over the mixer's
					// default load size.
					_maxLdSize = ltlsData.MaxLdSize;
				}
				else if(ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
				else
				{
					//ErrorHandler would have gotten the record not found error on the above record if it was important.
					ezDB.Errors.ClearLastStackTraceError();
				}
				_ezDB.Errors.SupressErrors = false;
				//Now fall back to the mixer's default load size.
				if(ezrc != EZRC.Successful)
				{
					MixerData md;
					ezrc = MixerData.Constructor(_ezDB, dt, mixerID, out md);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_maxLdSize = md.DefaultLoadSize;
				}
				_ezDB.Errors.SupressErrors = false;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}, MixerID: {2}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, mixerID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves all max load size data from the database
		/// </summary>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving target load - maximum load size information from the database")]
		private EZRC GetData_MaxLdSizes()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_maxLdSizeDatas.Clear();
				ArrayList lrmlsds = new ArrayList();
				ezrc = _ezDB.GetRtnMaxLdSizes(_dateTime, RtnID, ref lrmlsds);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sRtnMaxLdSize mlsd in lrmlsds)
				{
					LoadTgtMaxLdSizeData ltmlsd;
					ezrc = LoadTgtMaxLdSizeData.Constructor(_ezDB, _dateTime, mlsd, out ltmlsd);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;	//Let loop continue to process later records.
					}
					else
					{
						_maxLdSizeDatas.Add(ltmlsd);
					}
				}
				_haveMaxLdSizeData = true;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Adds a new load maximum size.
		/// </summary>
		/// <param name="dt">The date/time to be used to add the load.</param>
		/// <param name="mixerID">The mixerID for the specified load.</param>
		/// <param name="newMaxLdSize">The value for the new load maximum size.</param>
		/// <param name="ltlsData">The method returns the newly created load max size data object through this parameter.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Adding a maximum load size to a target load")]
		public EZRC AddMaxLdSize(DateTime dt, int mixerID, double newMaxLdSize, out LoadTgtMaxLdSizeData ltlsData)
		{
			ltlsData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				sRtnMaxLdSize _sRtnMaxLdSize = new sRtnMaxLdSize();
				_sRtnMaxLdSize.rtnID = RtnID;
				_sRtnMaxLdSize.mixerID = mixerID;
				_sRtnMaxLdSize.dataValue = newMaxLdSize;
				_sRtnMaxLdSize.dateTime = dt.Ticks;
				ezrc = _ezDB.PutRtnMaxLdSize(ref _sRtnMaxLdSize);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//Create a new one.
				LoadTgtMaxLdSizeData ltmlsd = new LoadTgtMaxLdSizeData(_ezDB, _dateTime, _sRtnMaxLdSize);
				//Add the new one to the cache.
				if(!LoadTgtMaxLdSizeData.AllLoadTgtMaxLdSizeDatasHT.ContainsKey(_sRtnMaxLdSize.rtnID))
				{
					LoadTgtMaxLdSizeData.AllLoadTgtMaxLdSizeDatasHT.Add(_sRtnMaxLdSize.rtnID, new Hashtable());
				}
				Hashtable htTmp = (Hashtable)LoadTgtMaxLdSizeData.AllLoadTgtMaxLdSizeDatasHT[_sRtnMaxLdSize.rtnID];
				if(!htTmp.ContainsKey(_sRtnMaxLdSize.mixerID))
				{
					htTmp.Add(_sRtnMaxLdSize.mixerID, ltmlsd);
				}
				//Return it.
				ltlsData = ltmlsd;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}, MixerID: {3}",
					dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, mixerID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Retrieves LoadTgtMaxLdSizeData objects for the object.
		/// </summary>
		/// <param name="rtnMaxLdSizeTDs">Returns a list of all load max size data objects for this TgtLoad.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving target load - maximum load size information")]
		public EZRC GetMaxLdSizeDatas(ref ArrayList rtnMaxLdSizeTDs)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if(LoadTgtMaxLdSizeData.AllLoadTgtMaxLdSizeDatasHT.ContainsKey(RtnID))
				{
					Hashtable ltmlsd = (Hashtable)LoadTgtMaxLdSizeData.AllLoadTgtMaxLdSizeDatasHT[RtnID];
					ArrayList ltmlsds = new ArrayList(ltmlsd.Values);
					foreach(LoadTgtMaxLdSizeData obj in ltmlsds)
					{
						rtnMaxLdSizeTDs.Add(obj);
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Changes the rtnID being used for a load (and the subordinate unloads).
		/// </summary>
		/// <param name="dt">The date/time to be used to do the processing.</param>
		/// <param name="rtnID">The new rtnID to be used.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Changing the ration used for a target load")]
		public EZRC ChangeRtnForLoadAndUnloads(DateTime dt, int rtnID)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// A load with no unloads has no feeding amounts to reassign, so nothing changes.
				if(UnldingTgtDatas.Count > 0)
				{
					//This to ensure that there are no objects hanging around in the cache w/ old rations assigned.
					if(LdingTgtData.AllLdingTgtDatasHT.ContainsKey(LoadID))
					{
						Hashtable ldingTgtDatasHT = (Hashtable)LdingTgtData.AllLdingTgtDatasHT[LoadID];
						ArrayList akeys = new ArrayList(ldingTgtDatasHT.Keys);
						for(int i = 0; i < akeys.Count; i++)
						{
							ldingTgtDatasHT.Remove(akeys[i]);
						}
					}

					for(int i = 0; i < UnldingTgtDatas.Count; i++)
					{
						UnldingTgtData utd = (UnldingTgtData)UnldingTgtDatas[i];
						//Construct pft.
						PenTgtData penTgtData;
						ezrc = PenTgtData.Constructor(_ezDB, dt, utd.PenID, out penTgtData);
						if(ezrc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful;	//Let loop continue to process later records.
						}
						else
						{
							//Construct pfft.
							PenFdngTgtData pftd;
							ezrc = PenFdngTgtData.Constructor(_ezDB, dt, penTgtData, utd.FdngID, utd.SubFdngID, out pftd);
							if(ezrc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								ezrc = EZRC.Successful;	//Let loop continue to process later records.
							}
							else
							{
								// Set before the first ration change. It stays true if GetData or
								// RecalcAll fails and the method returns early.
								_willRecalcAllLoadsLater = true;
								//ChangeRtnUsed for pft.
								ezrc = pftd.ChangeRtnUsed(dt, rtnID);
								if(ezrc != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
									ezrc = EZRC.Successful;	//Let loop continue to process later records.
								}
							}
						}
					}
					//Get new RtnData for load.
					_haveLdingTgtData = false;
					_haveUnldingTgtData = false;
					// Both loaded flags are cleared so GetData rebuilds the unloads, picks up the
					// ration from the first unload again, and rebuilds the loading acts.
					ezrc = GetData();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Every cached load is recalculated, because changing a pen feeding's ration
					// can change totals on other loads too.
					ezrc = RecalcAll(_ezDB);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_willRecalcAllLoadsLater = false;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}, RtnID: {3}",
					dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, rtnID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Adds an unload to the load.
		/// </summary>
		/// <param name="dt">The date/time to be used to perform the operation.</param>
		/// <param name="pftd">The PenFdngTgtData object to be unloaded.</param>
		/// <param name="insertPos">The position in the unloading order to place the new unloading act.</param>
		/// <param name="userMsg">Used to capture an user's message.</param>
		/// <param name="unldingTgtData">Returns a new UnldingTgtData object.</param>
		/// <returns>Returns EZRC.Successful if operation was successful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Adding an unload to a target load")]
		public EZRC AddUnload(DateTime dt, PenFdngTgtData pftd, int insertPos, out string userMsg, out UnldingTgtData unldingTgtData) 
		{
			unldingTgtData = null;
			userMsg = "";
			EZRC ezrc = EZRC.Successful;
			try
			{
				sUnldingTgt sUnldingTgt = new sUnldingTgt();
				sUnldingTgt.loadID = LoadID;
				sUnldingTgt.penID = pftd.PenID;
				sUnldingTgt.fdngID = pftd.FdngID;
				sUnldingTgt.subFdngID = pftd.SubFdngID;
				sUnldingTgt.dateTime = dt.Ticks;

				#region Find disp order
				DispOrderCollection doc = new DispOrderCollection(ezDB, _unldingTgtDatas);
				int dispOrder = 0;
				ezrc = doc.GetDispOrder(insertPos, out dispOrder);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sUnldingTgt.dispOrder = dispOrder;
				#endregion

				//The pft must be gotten to check if it is already used (in which case we can't move it) and to
				//potentially use the old ration (if we're not overriding w/ a new one).
				bool importAll = PenTgtData.GetPfLoadIdData;


				PenTgtData.GetPfLoadIdData = true;
				ezrc = pftd.GetData();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				PenTgtData.GetPfLoadIdData = importAll;
				// A feeding amount can belong to only one load, so a non-zero LoadID rejects the
				// add.
				if(pftd.LoadID != 0)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						string.Format("The fdnging amount is already on a load.  Date: {0}, LoadID: {1}, Load name: {2}, PenID: {3}, FdngID: {4}",
						dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, pftd.PenID, pftd.FdngID), EZErrorLevel.cCritical);
					userMsg = "This fdng amt is already on a load.  You must remove it from that load before it can be added to this load.";
					return EZRC.RequestNotSuccessful;
				}
				if((RtnID == 0) && (pftd.RtnID == 0))
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						string.Format("A ration must be defined for the feeding amount before it can be added to a load.  Date: {0}, LoadID: {1}, Load name: {2}, PenID: {3}, FdngID: {4}",
						dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, pftd.PenID, pftd.FdngID), EZErrorLevel.cCritical);
					userMsg = "A ration must be chosen for the fdng amount before it can be added to the load.";
					return EZRC.RequestNotSuccessful;
				}
				// A feeding amount without a ration takes the load's ration. One that already has
				// a ration keeps it, even if it differs from the load's.
				if((RtnID != 0) && (pftd.RtnID == 0))
				{
					ezrc = pftd.ChangeRtnUsed(dt, RtnID);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				ezrc = _ezDB.PutUnldingTgt(sUnldingTgt);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				UnldingTgtRec utr;
				ezrc = UnldingTgtRec.AddUnldingTgtRec(ezDB, dt, sUnldingTgt, out utr);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = UnldingTgtData.Constructor(_ezDB, dt, this, sUnldingTgt, out unldingTgtData);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// The feeding amount is tied to this load in memory as well, to match the new
				// unloading record.
				unldingTgtData.penFdngTgtData.TgtLoadID = LoadID;
				_unldingTgtDatas.Add(unldingTgtData);
				// The collection saves any display-order shifts on the existing unloads that were
				// needed to make room at insertPos.
				ezrc = doc.Save();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				#region Sort
				try
				{
					_unldingTgtDatas.Sort(new UtilityClassesSorter());
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."),e, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;	//Let loop continue to process later records.
				}
				#endregion
				// ResetLoadSiblings is called after every add.
				ezrc = PenTgtData.ResetLoadSiblings(_ezDB);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// The first unload sets the load's ration, so everything is rebuilt against it.
				if(UnldingTgtDatas.Count == 1)
				{
					//New ration assignments.
					_haveLdingTgtData = false;
					_haveUnldingTgtData = false;
					ezrc = GetData();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				//This runs ReCalc with preRatCalc.
				ezrc = ReCalc(true);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}, PenID: {3}, FdngID: {4}",
					dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, pftd.PenID, pftd.FdngID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Adds an unload to the load.
		/// </summary>
		/// <param name="dt">The date/time to be used to perform the operation.</param>
		/// <param name="penID">The specific PenID to be added.</param>
		/// <param name="fdngID">The specific FdngID to be added.</param>
		/// <param name="rtnID">The RtnID for the specific FdngID to be added.</param>
		/// <param name="type">UnldAmtType.DmfdXX or UnldAmtType.AsfdXX.</param>
		/// <param name="amt">The amount of the specified type to be added.</param>
		/// <param name="insertPos">The position in the unloading order to place the new unloading act.</param>
		/// <param name="userMsg">Used to capture an user's message.</param>
		/// <param name="unldingTgtData">Returns a new UnldingTgtData object.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Adding an unload to a target load")]
		public EZRC AddUnload(DateTime dt, int penID, int fdngID, int rtnID, UnldAmtType type, double amt, int insertPos, 
			out string userMsg, out UnldingTgtData unldingTgtData) 
		{
			unldingTgtData = null;
			userMsg = "";
			EZRC ezrc = EZRC.Successful;
			try
			{
				double dmfdPerPen = 0.0;
				int subFdngID = 0;
				// A new sub-feeding ID is used so this amount does not collide with an existing
				// feeding amount for the same pen and feeding.
				ezrc = _ezDB.GetNextAvailableSubFdngID(penID, fdngID, out subFdngID);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sUnldingTgt sUnldingTgt = new sUnldingTgt();
				sUnldingTgt.loadID = LoadID;
				sUnldingTgt.penID = penID;
				sUnldingTgt.fdngID = fdngID;
				sUnldingTgt.subFdngID = subFdngID;
				sUnldingTgt.dateTime = dt.Ticks;

				#region Find disp order
				DispOrderCollection doc = new DispOrderCollection(ezDB, _unldingTgtDatas);
				int dispOrder = 0;
				ezrc = doc.GetDispOrder(insertPos, out dispOrder);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sUnldingTgt.dispOrder = dispOrder;
				#endregion

				if((RtnID == 0) && (rtnID == 0))
				{
					userMsg = "A ration must be chosen for the fdng amount before it can be added to the load.";
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace,
						string.Format("A ration must be chosen for the feding amount before it can be added to a load.  Date: {0}, LoadID: {1}, Load name: {2}, PenID: {3}, FdngID: {4}",
						dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, penID, fdngID), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//Get the PftData.
				PenTgtData penTgtData;
				ezrc = PenTgtData.Constructor(_ezDB, dt, penID, out penTgtData);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				double rtnDmPerc = RtnDmPerc;
				// A load without a ration adopts rtnID here, and its loading acts are built before
				// the amount is converted below.
				if(RtnID == 0)
				{
					//Get ration now.
					ezrc = RtnData.Constructor(_ezDB, dt, RationType.Mix, rtnID, out _rtnData);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ezrc = GetData_LdingTgts();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// The amount is converted to dry matter per head. Example: 20 as-fed per pen with
				// RtnDmPerc 0.5 and 10 head gives 1.0.
				switch(type)
				{
					case UnldAmtType.AsfedPerHd:
						dmfdPerPen = amt * RtnDmPerc;
						break;
					case UnldAmtType.AsfedPerPen:
						// A pen with PenCount 0 makes the per-pen cases divide by zero, giving
						// infinity or NaN instead of throwing.
						dmfdPerPen = amt * RtnDmPerc / penTgtData.PenCount;
						break;
					case UnldAmtType.DmfedPerHd:
						dmfdPerPen = amt;
						break;
					case UnldAmtType.DmfedPerPen:
						dmfdPerPen = amt / penTgtData.PenCount;
						break;
				}

				ezrc = _ezDB.PutUnldingTgt(sUnldingTgt);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				UnldingTgtRec utr;
				ezrc = UnldingTgtRec.AddUnldingTgtRec(ezDB, dt, sUnldingTgt, out utr);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// When the load already has a ration, that ration wins over the rtnID passed in.
				if(RtnID != 0)
				{
					ezrc = penTgtData.AddPenFdng(dt, fdngID, dmfdPerPen, RtnID);
				}
				else
				{
					ezrc = penTgtData.AddPenFdng(dt, fdngID, dmfdPerPen, rtnID);
				}
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				ezrc = UnldingTgtData.Constructor(_ezDB, dt, this, sUnldingTgt, out unldingTgtData);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				unldingTgtData.penFdngTgtData.TgtLoadID = LoadID;
				_unldingTgtDatas.Add(unldingTgtData);
				ezrc = doc.Save();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				#region Sort
				try
				{
					_unldingTgtDatas.Sort(new UtilityClassesSorter());
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."),e, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;	//Let loop continue to process later records.
				}
				#endregion
				ezrc = PenTgtData.ResetLoadSiblings(_ezDB);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if(UnldingTgtDatas.Count == 1)
				{
					//New ration assignments.
					_haveLdingTgtData = false;
					_haveUnldingTgtData = false;
					ezrc = GetData();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				//This runs ReCalc with preRatCalc.
				ezrc = ReCalc(true);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}, PenID: {3}, FdngID: {4}",
					dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, penID, fdngID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Removes an unload from the load.
		/// </summary>
		/// <param name="dt">The date/time to be used to perform the operation.</param>
		/// <param name="pftd">The PenFdngTgtData object to be removed.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Removing an unload from a target load")]
		public EZRC RemoveUnload(DateTime dt, PenFdngTgtData pftd) 
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				UnldingTgtData utd;
				// The unload is found by pen, feeding and sub-feeding. This does not remove the
				// item from _unldingTgtDatas or recalculate totals here.
				ezrc = UnldingTgtData.Constructor(_ezDB, dt, this, pftd.PenID, pftd.FdngID, pftd.SubFdngID, out utd);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				bool okToDelete = true;
				string relatedDeletesMsg = "";
				ezrc = utd.DeleteUnldingTgt(_ezDB, dt, Operation.Delete, out okToDelete, out relatedDeletesMsg);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}, PenID: {3}, FdngID: {4}",
					dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, pftd.PenID, pftd.FdngID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Moves an existing unloading act to a new unloading order.
		/// </summary>
		/// <param name="oldIndex">The old, current position in the unloading order.</param>
		/// <param name="newIndex">The new position in the unloading order.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Changing the unload order of a target load")]
		public EZRC ReorderUnload(int oldIndex, int newIndex)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				DispOrderCollection doc = new DispOrderCollection(ezDB, _unldingTgtDatas);
				ezrc = doc.Reorder(oldIndex, newIndex);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = doc.Save();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				#region Sort
				try
				{
					_unldingTgtDatas.Sort(new UtilityClassesSorter());
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Unable to sort."),e, EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;	//Let loop continue to process later records.
				}
				#endregion
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("LoadID: {0}, Load name: {1}",
					_sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		#region ------------------------------ SCALE EFFECT CODE BELOW --------------------------------------------------
		/// <summary>
		/// Retrieves the load scale effect for this load, the specified mixerID and scale effect type.
		/// If none is found and requestedSeOnly is false, the load scale effect for mixerID 0 is retrieved instead.
		/// </summary>
		/// <param name="mixerID">MixerID to be used to look for the load-specific record</param>
		/// <param name="type">Type of scale effect to return</param>
		/// <param name="requestedSeOnly">If true, do not fall back to mixerID 0</param>
		/// <param name="genSE">GenericSE obj that is built</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving a specific load scale effect")]
		public EZRC GetScaleEffect(int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE)
		{
			EZRC ezrc = EZRC.Successful;
			genSE = null;
			try
			{
				DateTime dt = DateTime.Now;
				dt = _dateTime;

				// Errors are suppressed during the load-specific lookup so that a not-found result
				// can be discarded if the mixer-0 fallback succeeds.
				_ezDB.Errors.SupressErrors = true;
				LoadSeTgtData lstd;
				ezrc = LoadSeTgtData.Constructor(_ezDB, dt, LoadID, mixerID, type, out lstd);
				if(ezrc == EZRC.Successful)
				{
					genSE = lstd;
					_ezDB.Errors.SupressErrors = false;
					return ezrc;
				}
				else if(ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
				//Now try with mixerID 0
				if((!requestedSeOnly) && (mixerID != 0))
				{
					//See if we didn't find the record, in which case we clear the stack trace, since
					//the error is not important.  If we found the record but could not build it (Failed),
					//the stack trace will already be logged.
					if(ezrc == EZRC.RequestNotSuccessful)
					{
						ezDB.Errors.ClearLastStackTraceError();
					}
					_ezDB.Errors.SupressErrors = false;
					// Errors are no longer suppressed here, so a failed fallback is logged.
					ezrc = LoadSeTgtData.Constructor(_ezDB, dt, LoadID, 0, type, out lstd);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					genSE = lstd;
				}
				else if(ezrc == EZRC.RequestNotSuccessful)
				{
					//RequestNotSuccessful error occurred immediately above - report it.
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
				_ezDB.Errors.SupressErrors = false;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}, MixerID: {2}, ScaleEffects type: {3}",
					_sLoadTgtOrig.loadID, _sLoadTgtOrig.name, mixerID, type.ToString()), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Builds an array of defined LoadTgtScaleEffect objects.
		/// </summary>
		/// <param name="lSeTDs">Returns an array of defined LoadTgtScaleEffect objects.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Retrieving scale effect for a target load")]
		public EZRC GetSeTgtDatas(ref ArrayList lSeTDs)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if(LoadSeTgtData.AllLoadSeTgtDatasHT.ContainsKey(LoadID))
				{
					Hashtable htLoadID = (Hashtable)LoadSeTgtData.AllLoadSeTgtDatasHT[LoadID];
					ArrayList alLsetds = new ArrayList(htLoadID.Values);
					// The cache is nested by load, then mixer, then scale effect type. This
					// flattens both inner levels into one list.
					foreach(object obj in alLsetds)
					{
						Hashtable htTmp = (Hashtable)obj;
						ArrayList alLsetdsTmp = new ArrayList(htTmp.Values);
						foreach(LoadSeTgtData lstdTmp in alLsetdsTmp)
						{
							lSeTDs.Add(lstdTmp);
						}
					}
				}
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
					string.Format("LoadID: {0}, Load name: {1}", _sLoadTgtOrig.loadID, _sLoadTgtOrig.name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Adds a new load scale effect.
		/// </summary>
		/// <param name="dt">The date/time the load was added.</param>
		/// <param name="mixerID">The mixerID to added.</param>
		/// <param name="seType">The scale effect type to be added.</param>
		/// <param name="genSE">Returns the new GenericSE object.</param>
		/// <returns>Returns EZRC.Successful if operation was sucessful or EZRC.Failed if it was not.</returns>
		[EZMethodInfo("Adding a load scale effect to a target load")]
		public EZRC AddScaleEffect(DateTime dt, int mixerID, ScaleEffects seType, out GenericScaleEffect genSE)
		{
			genSE = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				sLoadSeTgt _sLoadSeTgt = new sLoadSeTgt();
				_sLoadSeTgt.loadID = LoadID;
				_sLoadSeTgt.mixerID = mixerID;
				_sLoadSeTgt.scaleEffectID = (int)seType;
				_sLoadSeTgt.dateTime = dt.Ticks;
				ezrc = _ezDB.PutLoadSeTgt(ref _sLoadSeTgt);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				//Create a new one.
				LoadSeTgtData lstd = new LoadSeTgtData(_ezDB, _dateTime, _sLoadSeTgt);
				//Add the new one to the cache.
				if(!LoadSeTgtData.AllLoadSeTgtDatasHT.ContainsKey(_sLoadSeTgt.loadID))
				{
					LoadSeTgtData.AllLoadSeTgtDatasHT.Add(_sLoadSeTgt.loadID, new Hashtable());
				}
				Hashtable htTmp = (Hashtable)LoadSeTgtData.AllLoadSeTgtDatasHT[_sLoadSeTgt.loadID];
				if(!htTmp.ContainsKey(_sLoadSeTgt.mixerID))
				{
					htTmp.Add(_sLoadSeTgt.mixerID, new Hashtable());
				}
				Hashtable htTmp1 = (Hashtable)htTmp[_sLoadSeTgt.mixerID];
				// An effect already cached for this mixer and type is kept, and the new object is
				// only returned.
				if(!htTmp1.ContainsKey(_sLoadSeTgt.scaleEffectID))
				{
					htTmp1.Add(_sLoadSeTgt.scaleEffectID, lstd);
				}
				//Return it.
				genSE = lstd;
			}
			catch(Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
					string.Format("Date: {0}, LoadID: {1}, Load name: {2}, MixerID: {3}, ScaleEffects type: {4}",
					dt.ToString("G"), _sLoadTgtOrig.loadID, _sLoadTgtOrig.name, mixerID, seType.ToString()), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		#endregion ------------------------------ SCALE EFFECT CODE ABOVE --------------------------------------------------
	}
}
