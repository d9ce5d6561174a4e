using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
  /// <summary>
  /// Premix information with its ingredients, load target, maximum load sizes and scale effects.
  /// </summary>
  public class PreData : BaseUtility, IDispOrder
  {

    /// <summary>
    /// Hashtable for holding already constructed premix datas
    /// </summary>
    private static Hashtable _allPreDatasHT = new Hashtable();
    public static Hashtable AllPreDatasHT { get { return PreData._allPreDatasHT; } }

		/// <summary>
		/// Used to save the date time this premix is building for
		/// </summary>
		private static DateTime _hashDateTime = System.DateTime.Now;
		
		
    /// <summary>
    /// Used to save the date time information for this premix
    /// </summary>
    private DateTime _dateTime = System.DateTime.Now;
    public DateTime dateTime { get { return _dateTime; } set { _dateTime = value; _dateTimeChanged = true; } }
    private bool _dateTimeChanged = false;


    /// <summary>
    /// Premix database information.
    /// </summary>
    private EzDB _ezDB;
    public EzDB ezDB { get { return _ezDB; } }

    /// <summary>
    /// Premix database information.
    /// </summary>
    private sRtn _sRtn;
    public sRtn SRtn { get { return _sRtn; } }
    public int RtnID { get { return _sRtn.rtnID; } }

    /// <summary>
    /// Original premix database information used for determing when a field has changed.
    /// </summary>
    private sRtn _sRtnOrig;
    private bool _updateSRtn = false;

    /// <summary>
    /// Premix database information.
    /// </summary>
    private sLoadTgt _sLoadTgt;

    /// <summary>
    /// Original premix database information used for determing when a field has changed.
    /// </summary>
    private sLoadTgt _sLoadTgtOrig;
    private bool _updateSLoadTgt = false;

    public byte Expected { get { return _sLoadTgt.expected; } set { _sLoadTgt.expected = value; _updateSLoadTgt = true; } }
    public byte MissingLoadsBasis { get { return _sLoadTgt.missingLoadBasis; } set { _sLoadTgt.missingLoadBasis = value; _updateSLoadTgt = true; } }
    public double DesiredInventory { get { return _sLoadTgt.desiredInventory; } set { _sLoadTgt.desiredInventory = value; _updateSLoadTgt = true; } }
    



    /// <summary>
    /// Has premix child.
    /// </summary>
    private bool _hasPremixChild = false;

    /// <summary>
    /// Has premix parent.
    /// </summary>
    private bool _hasPremixParent = false;

    /// <summary>
    /// True when information has been obtained from the database on ingredients in the premix.
    /// </summary>
    private bool _haveIngrData = false;

    /// <summary>
    /// True when information has been obtained from the database on ingredients in the premix.
    /// </summary>
    private bool _havePreIngrData = false;

    /// <summary>
    /// True when information has been obtained from the database scale effects for the premix.
    /// </summary>
    private bool _haveScaleEffectData = false;

    /// <summary>
    /// True when information has been obtained from the database on maximum load sizes for the premix.
    /// </summary>
    private bool _haveMaxLdSizeData = false;

    /// <summary>
    /// Maximum load size for the premix.
    /// </summary>
    private double _maxLdSize;
    public double MaxLdSize { get { return _maxLdSize; } }
    /// <summary>
    /// This is the dry matter share of the load. A 10000 load at 60% dry matter gives 6000.
    /// </summary>
    public double MaxDmLdSize { get { return this.MaxLdSize * this.DmPerc; } }

    private static int _activeMixerID = 0;
    public static int ActiveMixerID { get { return _activeMixerID; } set { _activeMixerID = value; } }




    /// <summary>
    /// Ingredient database information for this premix if it is tracking inventory, (See ComboFlag of sIngr.)
    /// </summary>
    private IngrData _ingrData;

    /// <summary>
    /// Rations database information.
    /// </summary>
    private RationType _rationType;

		public string Name { get { return _sRtn.name; } set { _sRtn.name = value; _updateSRtn = true; } }
		public string Name2 { get { return _sRtn.name2; } set { _sRtn.name2 = value; _updateSRtn = true; } }

    public int DispOrder { get { return _sRtn.dispOrder; } set { _sRtn.dispOrder = value; _updateSRtn = true; } }

    private int _dispOrderTmp = 0;
    public int DispOrderTmp { get { return _dispOrderTmp; } set { _dispOrderTmp = value; } }

    public int IngrID { get { return _sRtn.ingrID; } set { _sRtn.ingrID = value; _updateSRtn = true; } }

    public IngrData IngrData { get { return _ingrData; } }
    public RationType RtnType { get { return _rationType; } }

    /// <summary>
    /// The total as fed this premix sums the "as fed" from all premix ingredients.
    /// </summary>
    private double _ttlAsFed;
    public double TtlAsFedPerHd { get { return _ttlAsFed; } }

    /// <summary>
    /// The total dry matter fed this premix sums the "dry matter" from all premix ingredients.
    /// </summary>
    private double _ttlDmFed;
    public double TtlDmFedPerHd { get { return _ttlDmFed; } }

    /// <summary>
    /// The percent DM = TtlDmFedPerHd / TtlAsFedPerHd.
    /// </summary>
    public double DmPerc { get { if (this.TtlAsFedPerHd != 0) { return this.TtlDmFedPerHd / this.TtlAsFedPerHd; } else { return 0; } } }

    #region Cost info
    /// <summary>
    /// The total cost per unit as fed for this premix.
    /// </summary>
    public double CostPerUnitAsFed { get { if (TtlAsFedPerHd != 0) { return this.CostTtlPerHd / TtlAsFedPerHd; } else { return 0; } } }

    /// <summary>
    /// The total cost per ton as fed for this premix.
    /// </summary>
    public double CostPerTonAsFed { get { return CostPerUnitAsFed * EzDB.LbsPerTon; } }

    /// <summary>
    /// The total cost per unit dry matter fed for this premix.
    /// </summary>
    public double CostPerUnitDmFed { get { if (this.TtlDmFedPerHd != 0) { return this.CostTtlPerHd / this.TtlDmFedPerHd; } else { return 0; } } }

    /// <summary>
    /// The total cost per ton dry matter fed for this premix.
    /// </summary>
    public double CostPerTonDmFed { get { return CostPerUnitDmFed * EzDB.LbsPerTon; } }

    /// <summary>
    /// The total cost for this premix.
    /// </summary>
    private double _ttlCost;
    public double CostTtlPerHd { get { return _ttlCost; } }
    #endregion


    #region Market cost info
    /// <summary>
    /// The total market cost per unit as fed for this premix.
    /// </summary>
    public double MCostPerUnitAsFed { get { if (this.TtlAsFedPerHd != 0) { return this.MCostTtlPerHd / this.TtlAsFedPerHd; } else { return 0; } } }

    /// <summary>
    /// The total market cost per ton as fed for this premix.
    /// </summary>
    public double MCostPerTonAsFed { get { return MCostPerUnitAsFed * EzDB.LbsPerTon; } }

    /// <summary>
    /// The total market cost per unit dry matter fed for this premix.
    /// </summary>
    public double MCostPerUnitDmFed { get { if (this.TtlDmFedPerHd != 0) { return this.MCostTtlPerHd / this.TtlDmFedPerHd; } else { return 0; } } }

    /// <summary>
    /// The total market cost per ton dry matter fed for this premix.
    /// </summary>
    public double MCostPerTonDmFed { get { return MCostPerUnitDmFed * EzDB.LbsPerTon; } }

    /// <summary>
    /// The total market cost for this premix.
    /// </summary>
    private double _ttlMCost;
    public double MCostTtlPerHd { get { return _ttlMCost; } }
    #endregion


		/// <summary>
		/// This is an array list of premix ingredients in this ration.
		/// </summary>
		private ArrayList _preIngrDatas;
    public ArrayList PreIngrDatas { get { return _preIngrDatas; } }
    internal bool HaveIngrData { get { return _haveIngrData; } }
    private static bool _getScaleEffectData = false;
    public static bool GetScaleEffectData { get { return _getScaleEffectData; } set { _getScaleEffectData = value; } }


    private static bool _getIngrData = false;
		/// <summary>
		/// True if premix inventory data is to be obtained.
		/// </summary>
		public static bool GetIngrData { get { return _getIngrData; } set { _getIngrData = value; } }

    private static bool _getPreIngrData = false;
    /// <summary>
    /// True if premix ingredient information is to be obtained.
    /// </summary>
    public static bool GetPreIngrData { get { return _getPreIngrData; } set { _getPreIngrData = value; } }

    private static bool _recalcingPremixesNow = false;
    internal static bool RecalcingPremixesNow { get { return _recalcingPremixesNow; } set { _recalcingPremixesNow = value; } }

    private static bool _refreshingPremixesNow = false;
    internal static bool RefreshingPremixesNow { get { return _refreshingPremixesNow; } set { _refreshingPremixesNow = value; } }

    internal bool HavePreIngrData { get { return _havePreIngrData; } }

    private static bool _getCostData = false;
		/// <summary>
		/// True if premix cost data is to be obtained.
		/// </summary>
    public static bool GetCostData { get { return _getCostData; } set { _getCostData = value; } }
    internal bool HaveScaleEffectData { get { return _haveScaleEffectData; } }
    internal bool HaveMaxLdSizeData { get { return _haveMaxLdSizeData; } }


    /// <summary>
    /// This is an array list of premix max ld size in this ration.
    /// </summary>
    private ArrayList _preMaxLdSizeDatas;
    public ArrayList PreMaxLdSizeDatas { get { return _preMaxLdSizeDatas; } }


    private static bool _getMaxLdSizeData = false;
    /// <summary>
    /// True if premix maximum load size information is to be obtained.
    /// </summary>
    public static bool GetMaxLdSizeData { get { return _getMaxLdSizeData; } set { _getMaxLdSizeData = value; } }



		[EZMethodInfo("Building/retrieving premix information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, RationType rt, int rtnID, out PreData preData)
    {
			preData = null;
			EZRC ret = EZRC.Successful;
			try
			{
				//
				// need to clear the hash table if the date time changes
				// the hash table is used to save data for this date for all premixes so that we do not always get the data from the database.
				//
				if (dt.Date != PreData._hashDateTime.Date) 
				{
					PreData._hashDateTime = dt.Date;
					PreData.AllPreDatasHT.Clear();
				}
				
				//
				// if it is already hashed then we use the hashed value
				//
				if (PreData._allPreDatasHT.ContainsKey(rtnID)) 
				{	preData = (PreData)PreData._allPreDatasHT[rtnID]; 
					// A cached premix is reused as-is, and GetData only fills in the parts whose
					// flags are still false, so data already loaded is not read again.
					preData._dateTime = dt; 
					ret = preData.GetData(); 
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;} 
				}
				else
				{
					//
					// otherwise we have to get get the data from the database
					//
					sRtn sRtnLcl = new sRtn();
					sRtnLcl.rtnID = rtnID;

					ret = ezDB.GetRation(dt, rt, ref sRtnLcl);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

					PreData preDataLcl = new PreData(ezDB, dt, rt, sRtnLcl);
					ret = preDataLcl.GetData();
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}


					preData = preDataLcl;
					//
					// and hash it for future use
					//
					if (!PreData._allPreDatasHT.ContainsKey(rtnID)) {PreData._allPreDatasHT.Add(rtnID, preData);}
				}
			} catch(Exception e) {preData = null; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), rtnID, "not available"), e, EZErrorLevel.bException); return EZRC.Failed;}
			
			return ret;
		}




		[EZMethodInfo("Building/retrieving premix information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, RationType rt, sRtn pre, out PreData preData)
    {
			preData = null;
      EZRC ret = EZRC.Successful;
      try
      {
        //
        // need to clear the hash table if the date time changes
        // the hash table is used to save data for this date for all premixes so that we do not always get the data from the database.
        //
				if (dt.Date != PreData._hashDateTime.Date) 
				{
					PreData._hashDateTime = dt.Date;
					PreData.AllPreDatasHT.Clear();
				}
				
				//
        // if it is already hashed then we use the hashed value
        //
        if (PreData._allPreDatasHT.ContainsKey(pre.rtnID)) 
				{	preData = (PreData)PreData._allPreDatasHT[pre.rtnID]; 
					preData._dateTime = dt; 
					ret = preData.GetData(); 
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;} 
				}
        else
        {
          //
          // otherwise we have to get the data from the database above... hashlocal the newly created premix
          //
          PreData preDataLcl = new PreData(ezDB, dt, rt, pre);
					ret = preDataLcl.GetData(); 
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

					preData = preDataLcl;

					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

					//
					// and hash it for future use
					//
					if (!PreData._allPreDatasHT.ContainsKey(pre.rtnID)) {PreData._allPreDatasHT.Add(pre.rtnID, preData);}
				}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), pre.rtnID, pre.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			
			return ret;
		}




		/// <summary>
		/// Main constructor.
		/// </summary>
		private PreData(EzDB ezDB, DateTime dt, RationType rt, sRtn pre)
		{
			_ezDB = ezDB;
			_sRtn = pre;

			_rationType = rt;
			_preIngrDatas = new ArrayList();
      _preMaxLdSizeDatas = new ArrayList();


      _dateTime = dt;
      _sRtnOrig = (sRtn)pre.Clone();
      _updateSRtn = false;
    }




		[EZMethodInfo("Clearing all premix information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ret = EZRC.Successful;
			try 
			{
				PreData.AllPreDatasHT.Clear();
				// Tick 0 will not match any real date, so the next Constructor call clears the
				// cache and starts over.
				PreData._hashDateTime = new DateTime(0);
				PreData._activeMixerID = 0;
				PreData._getCostData = false;
				PreData._getIngrData = false;
				PreData._getMaxLdSizeData = false;
				PreData._getPreIngrData = false;
        PreData._getScaleEffectData = false;
        PreData._recalcingPremixesNow = false;
        PreData._refreshingPremixesNow = false;
      } catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}


		/// <summary>
		/// Refresh premix data from the database with information that might have been changed by another operator or different job.
		/// 
		/// -security item
		/// </summary>
		[EZMethodInfo("Refreshing premix information")]
		public override EZRC Refresh()
		{
			EZRC ret = EZRC.Successful;
			try 
			{
				// The reload uses the timestamp of the last read or save, and the original copy is
				// reset, so later saves compare against the refreshed record.
				ret = _ezDB.GetRation(new DateTime(_sRtnOrig.dateTime), RationType.PreMix, ref _sRtn);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;} 
				_sRtnOrig = (sRtn)_sRtn.Clone();
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}




		/// <summary>
		/// Get an array of premix data objects.
		/// </summary>
		[EZMethodInfo("Building/retrieving information for all premixes")]
		public static EZRC GetAllPreDatas(EzDB ezDB, DateTime dt, ref ArrayList preDatas)
    {
      EZRC ret = EZRC.Successful;
			try
			{
				//
				// get the pretMixes
				//
				ArrayList preMixRecords = new ArrayList();
				ret = ezDB.GetRations(dt, RationType.PreMix, preMixRecords);
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				//
				// build premixes based on record retrieved
				//
				foreach(sRtn pre in preMixRecords)
				{
					PreData preData;
					ret = Constructor(ezDB, dt, RationType.PreMix, pre.rtnID, out preData);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful;} 
					else {preDatas.Add(preData);}
				}

				//
				// sort the array list
				//
				try {DispOrderCollection dispOrders = new DispOrderCollection(ezDB, preDatas); dispOrders.Sort();  preDatas = dispOrders.Objects;}
				catch(Exception e) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Unable to sort."), e, EZErrorLevel.cCritical); ret = EZRC.Successful;}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException); return EZRC.Failed;}
      return ret;
    }





    #region Methods


    /// <summary>
    /// Used to initialize a premix
    /// 
    /// -security item
    /// </summary>
    [EZMethodInfo("Initializing an premix")]
    public EZRC Initialize()
    {
      EZRC ret = EZRC.Successful;
      try
      {
        _sRtn.Initialize();
        _preIngrDatas.Clear();
        _preMaxLdSizeDatas.Clear();
      } catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}

		/// <summary>
		/// Get the data associated with this premix
		/// </summary>
		[EZMethodInfo("Retrieving premix information from the database")]
    public EZRC GetData()
    {
      EZRC ret = EZRC.Successful;
			try
			{
				DateTime dt = this._dateTime;

				// get load target data if it has not been done already
				if (_sLoadTgt == null)
				{
					_sLoadTgt = new sLoadTgt();
					// The load target record for a premix is keyed by the negated ration ID, so
					// rtnID 42 reads load record -42; every load and scale effect lookup in this
					// class follows the same rule.
					_sLoadTgt.loadID = this.RtnID*-1; // return id's are negative load target id's

					ret = _ezDB.GetLoadTgt(dt, ref _sLoadTgt);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

					_sLoadTgtOrig = (sLoadTgt)_sLoadTgt.Clone();
				}



				if (PreData.GetIngrData && !this.HaveIngrData)
				{
					// turn on getting inv data, restoring the previous setting afterwards
					bool gidTmp = IngrData.GetInventoryData; IngrData.GetInventoryData = true;

					ret = IngrData.Constructor(_ezDB, dt, this.IngrID, out _ingrData);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

					IngrData.GetInventoryData = gidTmp;

					this._haveIngrData = true;
				}


				if (PreData.GetPreIngrData && !this.HavePreIngrData)
				{
					ret = GetData_PreIngrs();
					if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
				}
				ret = ReCalc();
				if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }


				if (GetMaxLdSizeData && !this.HaveMaxLdSizeData)
				{
					ret = GetData_maxLdSizes();
					if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
				}


				//
				// set the active mixer
				// 
				ret = SetActiveMixer(PreData.ActiveMixerID);
				if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }



				if (GetScaleEffectData && !this._haveScaleEffectData)
				{
					ret = GetData_SeTgts();
					if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
				}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}


		/// <summary>
		/// Get the premix scale effect data associated with this premix
		/// </summary>
		[EZMethodInfo("Retrieving premix scale effect information from the database")]
		private EZRC GetData_SeTgts()
		{
			EZRC ret = EZRC.Successful;
			try
			{
				int loadID = this.RtnID*-1;   // premix return ids are negative load ids in eztgts
				ArrayList seTgtRecs = new ArrayList();
				ret = _ezDB.GetLoadSeTgts(this._dateTime, loadID, ref seTgtRecs);
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				foreach(sLoadSeTgt seTgt in seTgtRecs)
				{
					PreSeTgtData preSeTgtData;
					ret = PreSeTgtData.Constructor(_ezDB, this._dateTime, seTgt, out preSeTgtData);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful;} 
				}

				this._haveScaleEffectData = true;
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed; }
			return ret;
		}


		/// <summary>
		/// Set active mixer for this premix
		/// </summary>
		[EZMethodInfo("Setting active mixer for this ration")]
    public EZRC SetActiveMixer(int mixerID)
    {
			EZRC ret = EZRC.Successful;
			try
			{
				_activeMixerID = mixerID;

				DateTime dt = System.DateTime.Now;
				dt = this._dateTime;
			
				//
				// try to get load size data
				//
				PreMaxLdSizeData preMaxLdSize;

				// Errors are suppressed because a missing per-mixer load size is expected. A
				// non-failure miss has its error cleared, and the mixer's default load size is
				// used instead.
				_ezDB.Errors.SupressErrors = true;
				ret = PreMaxLdSizeData.Constructor(_ezDB, dt, this.RtnID, PreData.ActiveMixerID, out preMaxLdSize);
				if (ret == EZRC.Successful) { _maxLdSize = preMaxLdSize.MaxLdSize; }
				else 
				{ 
					if (ret == EZRC.Failed) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); }
					else { ezDB.Errors.ClearLastStackTraceError(); }
					_ezDB.Errors.SupressErrors = false; 

					MixerData mixerData;
					ret = MixerData.Constructor(_ezDB, dt, mixerID, out mixerData);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
					_maxLdSize = mixerData.DefaultLoadSize;
				}
				// Suppression is turned off on every path except an exception, which would leave
				// errors suppressed.
				_ezDB.Errors.SupressErrors = false;



			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}, MixerID: {3}", "-", _sRtnOrig.rtnID, _sRtnOrig.name, mixerID), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
    }


		/// <summary>
		/// Used to get the data associated with this premix
		/// </summary>
		[EZMethodInfo("Retrieving premix ingredient information from the database")]
		private EZRC GetData_PreIngrs()
		{
			EZRC ret = EZRC.Successful;
			try
			{
				DateTime dt = this._dateTime;

				_preIngrDatas.Clear();
				ArrayList rtnIngrs = new ArrayList();
				ret = _ezDB.GetRtnIngrs(dt, this._sRtn.rtnID, ref rtnIngrs);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				foreach(sRtnIngr ri in rtnIngrs)
				{
					PreIngrData preIngrData;
					ret = PreIngrData.Constructor(_ezDB, dt, this, ri, out preIngrData);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful;} 
					else {_preIngrDatas.Add(preIngrData);}
				}

				ret = ReCalc();
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				this._havePreIngrData = true;
      } catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}

    [EZMethodInfo("Retrieving premix maximum load size from the database")]
    private EZRC GetData_maxLdSizes()
    {
      EZRC ret = EZRC.Successful;
      try
      {
        DateTime dt = this._dateTime;
        _preMaxLdSizeDatas.Clear();
        ArrayList rtnMaxLdSizes = new ArrayList();
        ret = _ezDB.GetRtnMaxLdSizes(dt, this._sRtn.rtnID, ref rtnMaxLdSizes);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }

        foreach (sRtnMaxLdSize rcd in rtnMaxLdSizes)
        {
          PreMaxLdSizeData maxLdSizeData;
          ret = PreMaxLdSizeData.Constructor(_ezDB, dt, rcd, out maxLdSizeData);
          if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful; }
          else { _preMaxLdSizeDatas.Add(maxLdSizeData); }
        }

        this._haveMaxLdSizeData = true;
      }
      catch (Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed; }
      return ret;
    }



    /// <summary>
    /// Recalculate ration totals
    /// </summary>
    [EZMethodInfo("Recalculating the ration totals")]
    internal EZRC ReCalc()
    {
      EZRC ret = EZRC.Successful;
			try
			{
				// Totals stay at their last values until ingredient data has been loaded, so costs
				// read as 0 before then.
				if (!_havePreIngrData) { return ret; }

				_ttlAsFed = 0;
				_ttlDmFed = 0;
				_ttlCost = 0;
				_ttlMCost = 0;
				foreach(PreIngrData preIngrData in _preIngrDatas)
				{
					_ttlAsFed += preIngrData.AsFedPerHd;
					_ttlDmFed += preIngrData.DmFedPerHd;
					// Cost is the price per unit times the amount fed. For example, 2 units at 0.5
					// plus 3 units at 1.0 gives a total of 4.0, and CostPerUnitAsFed is then 4.0/5
					// = 0.8.
					_ttlCost += preIngrData.CostPerUnitAsFed*preIngrData.AsFedPerHd;
					_ttlMCost += preIngrData.MCostPerUnitAsFed*preIngrData.AsFedPerHd;
				}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}


		/// <summary>
		/// Recalc all ration totals
		/// (This is useful when ration ingredient amounts are changed from other forms to recalculate totals for all rations without forcing a database read of all rations.)
		/// </summary>
		[EZMethodInfo("Recalculating all ration totals")]
		public static EZRC ReCalcAll(EzDB ezDB)
		{
			EZRC ret = EZRC.Successful;
			try
			{
				//
				// need to recalculate each ration to make sure the ProdTtl on the ingredient is correct from any ration changes made
				// 
				ArrayList rations = new ArrayList(PreData.AllPreDatasHT.Values);
				foreach(PreData preData in rations)
				{
					ret = preData.ReCalc();
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful;} 
				}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}


		/// <summary>
		/// Used to determine if the premixes are child and/or parent
		/// </summary>
		[EZMethodInfo("Determining parent/child statuses of the premixes")]
		internal static EZRC SetParentChildStatuses(EzDB ezDB, DateTime dt)
		{
			EZRC ret = EZRC.Successful;
			try
			{
				ArrayList preDatas = null;

				//
				// refresh them all to make sure we have current data
				//
				preDatas = new ArrayList();
				GetIngrData = true;
				GetPreIngrData = true;
				ret = GetAllPreDatas(ezDB, dt, ref preDatas);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				// Flags are cleared first because cached premixes keep their old values between
				// calls, and a removed ingredient would otherwise leave a stale parent or child
				// mark.
				foreach(PreData preData1 in preDatas) { preData1._hasPremixParent = preData1._hasPremixChild = false; }


				//
				// it is neccessary to check if the premix has premix children so we can disallow premix parents with premix children below them.  This premix checking is necessary to stop recursive loops when building datas.
				//
				foreach(PreData preData1 in preDatas)
				{
					foreach(PreIngrData preIngrData in preData1.PreIngrDatas)
					{
						if (preIngrData.IngrData.PreID != 0)
						{
							preData1._hasPremixChild = true;

							//
							// note that we only set has child in the one premix, we just get it for convenience though

							PreData preData2;
							ret = PreData.Constructor(ezDB, dt, RationType.PreMix, preIngrData.IngrData.PreID, out preData2);
							if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful;} 
							else {preData2._hasPremixParent = true;}
						}
					}
				}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}", dt.ToString("G")), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}




		[EZMethodInfo("Saving changed premix information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec) 
		{ 
      EZRC ret = EZRC.Successful;
      try
			{
				if (_updateSRtn)
				{
					//
					// get the current database record for the premix
					//
					sRtn sRtnCurrent = new sRtn();
					sRtnCurrent.rtnID = _sRtn.rtnID;
					ret = _ezDB.GetRation(dt, RationType.PreMix, ref sRtnCurrent);
					if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }


					//
					// see if we have actual changes.
					//
					bool premixNameChanged = false;
					if (this._sRtn.name != this._sRtnOrig.name) { premixNameChanged = true; }
					bool premixDispOrderChanged = false;
					if (this._sRtn.dispOrder != this._sRtnOrig.dispOrder) { premixDispOrderChanged = true; }


					// A differing timestamp means someone saved the record after it was read.
					// UpdateRec.IfNoChange then refuses the save outright, while the other modes go on
					// to a field-by-field merge.
					if(_sRtnOrig.dateTime != sRtnCurrent.dateTime)
					{
						if(updateRec == UpdateRec.IfNoChange) 
						{
							//
							// a change was made since it was retrieved, and we do not have override rights, so user must manually override the update.
							//
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						} 
						else 
						{
							//
							// when we have override rights, attempt to update based on the changed field values
							// if a changed field value still does not match the database, then it is a conflict still.
							//

							bool conflict = false;

							
							// Only fields this operator changed are copied onto the current
							// database record. It is a conflict only if the database also holds a
							// different value for that field, so a change made elsewhere to an
							// untouched field is kept.
							if( this._sRtnOrig.userID != this._sRtn.userID) { if( sRtnCurrent.userID != this._sRtn.userID){ conflict = true;} sRtnCurrent.userID = this._sRtn.userID;}

							

							
							if( this._sRtnOrig.ingrID != this._sRtn.ingrID) { if( sRtnCurrent.ingrID != this._sRtn.ingrID){ conflict = true;} sRtnCurrent.ingrID = this._sRtn.ingrID;}
							if( this._sRtnOrig.preAutoLdMinInv != this._sRtn.preAutoLdMinInv) { if( sRtnCurrent.preAutoLdMinInv != this._sRtn.preAutoLdMinInv){ conflict = true;} sRtnCurrent.preAutoLdMinInv = this._sRtn.preAutoLdMinInv;}
							if( this._sRtnOrig.dispOrder != this._sRtn.dispOrder) { if( sRtnCurrent.dispOrder != this._sRtn.dispOrder){ conflict = true;} sRtnCurrent.dispOrder = this._sRtn.dispOrder;}
							if( this._sRtnOrig.version != this._sRtn.version) { if( sRtnCurrent.version != this._sRtn.version){ conflict = true;} sRtnCurrent.version = this._sRtn.version;}
							if( this._sRtnOrig.devicID != this._sRtn.devicID) { if( sRtnCurrent.devicID != this._sRtn.devicID){ conflict = true;} sRtnCurrent.devicID = this._sRtn.devicID;}
							
							if( this._sRtnOrig.name != this._sRtn.name) { if( sRtnCurrent.name != this._sRtn.name){ conflict = true;} sRtnCurrent.name = this._sRtn.name;}
							if( this._sRtnOrig.name2 != this._sRtn.name2) { if( sRtnCurrent.name2 != this._sRtn.name2){ conflict = true;} sRtnCurrent.name2 = this._sRtn.name2;}

							if( this._sRtnOrig.type != this._sRtn.type) { if( sRtnCurrent.type != this._sRtn.type){ conflict = true;} sRtnCurrent.type = this._sRtn.type;}

							if( this._sRtnOrig.saprDaysBack != this._sRtn.saprDaysBack) { if( sRtnCurrent.saprDaysBack != this._sRtn.saprDaysBack){ conflict = true;} sRtnCurrent.saprDaysBack = this._sRtn.saprDaysBack;}
							if( this._sRtnOrig.saprDay1Comp != this._sRtn.saprDay1Comp) { if( sRtnCurrent.saprDay1Comp != this._sRtn.saprDay1Comp){ conflict = true;} sRtnCurrent.saprDay1Comp = this._sRtn.saprDay1Comp;}
							if( this._sRtnOrig.saprDay2Comp != this._sRtn.saprDay2Comp) { if( sRtnCurrent.saprDay2Comp != this._sRtn.saprDay2Comp){ conflict = true;} sRtnCurrent.saprDay2Comp = this._sRtn.saprDay2Comp;}
							if( this._sRtnOrig.saprDay3Comp != this._sRtn.saprDay3Comp) { if( sRtnCurrent.saprDay3Comp != this._sRtn.saprDay3Comp){ conflict = true;} sRtnCurrent.saprDay3Comp = this._sRtn.saprDay3Comp;}
							if( this._sRtnOrig.saprDay4Comp != this._sRtn.saprDay4Comp) { if( sRtnCurrent.saprDay4Comp != this._sRtn.saprDay4Comp){ conflict = true;} sRtnCurrent.saprDay4Comp = this._sRtn.saprDay4Comp;}
							if( this._sRtnOrig.saprDay5Comp != this._sRtn.saprDay5Comp) { if( sRtnCurrent.saprDay5Comp != this._sRtn.saprDay5Comp){ conflict = true;} sRtnCurrent.saprDay5Comp = this._sRtn.saprDay5Comp;}

							if( this._sRtnOrig.preAutoLdWait != this._sRtn.preAutoLdWait) { if( sRtnCurrent.preAutoLdWait != this._sRtn.preAutoLdWait){ conflict = true;} sRtnCurrent.preAutoLdWait = this._sRtn.preAutoLdWait;}

							if( this._sRtnOrig.deletedFlag != this._sRtn.deletedFlag) { if( sRtnCurrent.deletedFlag != this._sRtn.deletedFlag){ conflict = true;} sRtnCurrent.deletedFlag = this._sRtn.deletedFlag;}





							// With conflicts under IfNoConflicts the save is dropped. In any other
							// mode the merged record wins, and the operator's values
							// override the other changes.
							if(conflict && updateRec == UpdateRec.IfNoConflicts)
							{
								//
								// we attempted to update, but there were conflicts
								//    so give up, this update cannot be done as expected by someone with admin priviledge
								//
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), EZErrorLevel.cCritical); 
								return EZRC.RequestNotSuccessful;
							} 
							else 
							{
								//
								// we attempted to update without blocking conflicts
								//    partial update is required, so we are updating the original record with the record that gives preference to this operators changes
								//
								_sRtn = sRtnCurrent;
							}
						}
					}


					//
					// update the date of the premix record if any of the values changed.
					//
					this._sRtn.dateTime = dt.Ticks;
					ret = _ezDB.PutRation(this._sRtn);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
					

					//
					// refresh the orig premix record
					//
					_sRtnOrig = (sRtn)_sRtn.Clone();
					_sRtnOrig.dateTime = dt.Ticks;
					_updateSRtn = false;



          //
          // if the premix name or disp order changed, then update premix load record as well
          //
          if (premixNameChanged || premixDispOrderChanged)
          {
            sLoadTgt premixLoadSRecLocal = new sLoadTgt();
            premixLoadSRecLocal.loadID = this.RtnID * -1;

            ret = _ezDB.GetLoadTgt(dt, ref premixLoadSRecLocal);
            if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }

						premixLoadSRecLocal.name = this.Name;
						premixLoadSRecLocal.dispOrder = this.DispOrder;
						premixLoadSRecLocal.dateTime = dt.Ticks;

            ret = _ezDB.PutLoadTgt(ref premixLoadSRecLocal);
            if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }


						//
						// if the premix name changed, then update the ingredient table to change the premix's name that is stored in the
						//		"inactive" ingredient record that is associated with the premix.  This name is used for reporting purposes only, but
						//		it is displayed in a list of premixes and the user may think they misnamed a premix.
						//
						if (premixNameChanged)
						{
							ret = this.IngrData.Rename(this.Name);
							if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
						}
          }
				}



				//
	  		// update all of the premix ingredients, this is done no matter what, instead of just if the ration has changed because they can have different dm% and amounts in this premix
				//
				foreach(PreIngrData preIngrData in _preIngrDatas)
				{
					ret = preIngrData.UpdateDb(dt, UpdateRec.Always);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful;}							
				}
				



				
				//
				// update the premix load record
				//

				if (_updateSLoadTgt)
				{
					//
					// get the current database record for the premix
					//
					sLoadTgt premixLoadSRecLocal = new sLoadTgt();
					premixLoadSRecLocal.loadID = _sRtn.rtnID * -1;
          ret = _ezDB.GetLoadTgt(dt, ref premixLoadSRecLocal);
          if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("The load record was deleted since last retrieved.  Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }


					// This conflict check on the load record works the same way as the one on the
					// premix record above, but it uses the load record's own timestamp.
					if(_sLoadTgtOrig.dateTime != premixLoadSRecLocal.dateTime)
					{
						if(updateRec == UpdateRec.IfNoChange) 
						{
							//
							// a change was made since it was retrieved, and we do not have override rights, so user must manually override the update.
							//
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("The load record was changed since last retrieved.  Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;						} 
						else 
						{
							//
							// when we have override rights, attempt to update based on the changed field values
							// if a changed field value still does not match the database, then it is a conflict still.
							//

							bool conflict = false;


							if( this._sLoadTgtOrig.userID != this._sLoadTgt.userID) { if( premixLoadSRecLocal.userID != this._sLoadTgt.userID){ conflict = true;} premixLoadSRecLocal.userID = this._sLoadTgt.userID;}
							if( this._sLoadTgtOrig.dispOrder != this._sLoadTgt.dispOrder) { if( premixLoadSRecLocal.dispOrder != this._sLoadTgt.dispOrder){ conflict = true;} premixLoadSRecLocal.dispOrder = this._sLoadTgt.dispOrder;}
							if( this._sLoadTgtOrig.version != this._sLoadTgt.version) { if( premixLoadSRecLocal.version != this._sLoadTgt.version){ conflict = true;} premixLoadSRecLocal.version = this._sLoadTgt.version;}
							if( this._sLoadTgtOrig.devicID != this._sLoadTgt.devicID) { if( premixLoadSRecLocal.devicID != this._sLoadTgt.devicID){ conflict = true;} premixLoadSRecLocal.devicID = this._sLoadTgt.devicID;}
							if( this._sLoadTgtOrig.name != this._sLoadTgt.name) { if( premixLoadSRecLocal.name != this._sLoadTgt.name){ conflict = true;} premixLoadSRecLocal.name = this._sLoadTgt.name;}
							if( this._sLoadTgtOrig.name2 != this._sLoadTgt.name2) { if( premixLoadSRecLocal.name2 != this._sLoadTgt.name2){ conflict = true;} premixLoadSRecLocal.name2 = this._sLoadTgt.name2;}
							if( this._sLoadTgtOrig.type != this._sLoadTgt.type) { if( premixLoadSRecLocal.type != this._sLoadTgt.type){ conflict = true;} premixLoadSRecLocal.type = this._sLoadTgt.type;}
							if( this._sLoadTgtOrig.expected != this._sLoadTgt.expected) { if( premixLoadSRecLocal.expected != this._sLoadTgt.expected){ conflict = true;} premixLoadSRecLocal.expected = this._sLoadTgt.expected;}
							if( this._sLoadTgtOrig.skipped != this._sLoadTgt.skipped) { if( premixLoadSRecLocal.skipped != this._sLoadTgt.skipped){ conflict = true;} premixLoadSRecLocal.skipped = this._sLoadTgt.skipped;}
							if( this._sLoadTgtOrig.devExempt != this._sLoadTgt.devExempt) { if( premixLoadSRecLocal.devExempt != this._sLoadTgt.devExempt){ conflict = true;} premixLoadSRecLocal.devExempt = this._sLoadTgt.devExempt;}

							if( this._sLoadTgtOrig.autoLdWait != this._sLoadTgt.autoLdWait) { if( premixLoadSRecLocal.autoLdWait != this._sLoadTgt.autoLdWait){ conflict = true;} premixLoadSRecLocal.autoLdWait = this._sLoadTgt.autoLdWait;}

							if( this._sLoadTgtOrig.deletedFlag != this._sLoadTgt.deletedFlag) { if( premixLoadSRecLocal.deletedFlag != this._sLoadTgt.deletedFlag){ conflict = true;} premixLoadSRecLocal.deletedFlag = this._sLoadTgt.deletedFlag;}


							if(conflict && updateRec == UpdateRec.IfNoConflicts)
							{
								//
								// we attempted to update, but there were conflicts, the date time changed, but only as a result to operator not checking for
								//    updates during the job... so this attempted update fails.
								//    (maybe we need separate date times for ration and load or we need to come back to compare field by field, the latter is
								//    probably better so we don't have to have separate date times in databse
								//
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("The load record was changed since last retrieved.  Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), EZErrorLevel.cCritical); 
								return EZRC.RequestNotSuccessful;
							} 
							else 
							{
								//
								// we attempted to update without blocking conflicts
								//    partial update is required, so we are updating the original record with the record that gives preference to this operators changes
								//
								_sLoadTgt = premixLoadSRecLocal;
							}
						}
					}


					//
					// update the premix load record is any of the values changed.
					//
					this._sLoadTgt.dateTime = dt.Ticks;
					ret = _ezDB.PutLoadTgt(ref _sLoadTgt);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}


					//
					// note that we don't need to update all the premix load scale effects, they are updated separately


					//
					// refresh the orig premix record
					//
					_sLoadTgtOrig = (sLoadTgt)_sLoadTgt.Clone();
					_sLoadTgtOrig.dateTime = dt.Ticks;
					this._updateSLoadTgt = false;
				}
      } catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}


    /// <summary>
    /// Update premix
    /// </summary>
		[EZMethodInfo("Saving changed premix information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ret = EZRC.Successful;
			try
			{
				// An explicitly set date is used once as the save stamp; otherwise the current
				// time is used. The flag clears only after a successful save, so a failed save
				// keeps the chosen date for a retry.
				if (this._dateTimeChanged) { ret = UpdateDb(_dateTime, updateRec); }else { ret = UpdateDb(System.DateTime.Now, updateRec);}
        if (ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
        _dateTimeChanged = false;
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}



		/// <summary>
		/// Used to add a premix
		/// 
		/// -security item
		/// </summary>
		[EZMethodInfo("Adding a premix")]
		public static EZRC AddPre(EzDB ezDB, DateTime dt, string name, string scaleName, RationType rt, out PreData preData)
    {
			preData = null;
			EZRC ret = EZRC.Successful;
			try 
			{
				//
				//	get a disp order to use for the new premix.
				//	 the dispOrder needs to be a dispOrder that assures the premix will stay in last pos after 
				//		the save is done and the order is reset by the RedisplayPointPly routine.  If there is no
				//		order, then the premix will stay in this pos and not be moved to the bottom of the points ply.
				//
				ArrayList preDatasTmp = new ArrayList();
				ret = GetAllPreDatas(ezDB, dt, ref preDatasTmp);
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
				DispOrderCollection dispOrders = new DispOrderCollection(ezDB, preDatasTmp);
				int dispOrder = 0;
				ret = dispOrders.GetDispOrder(preDatasTmp.Count, out dispOrder);
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

        
        //
				// add the ingredient for the premix
				//
				IngrData ingrData = null;
				// The premix is backed by an ingredient record. At this point it has no premix ID,
				// because the ration ID does not exist yet; the link is written once the ration is
				// saved.
				ret = IngrData.AddIngr(ezDB, dt, name, scaleName, 0.0, (byte)SpecialIngrCatgs.Premix, out ingrData);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }

				ingrData.PreID = 0;
				ingrData.TrackInventoryFlag = 1;



				//
				// add the premix 
				//
        int rtnID = 0;
        ret = ezDB.GetNextAvailableRtnID(out rtnID);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
				sRtn preSRec = new sRtn();
        preSRec.rtnID = rtnID;
				preSRec.dispOrder = dispOrder;
				preSRec.ingrID = ingrData.IngrID;
				// The premix and its load start at midnight of the given day and not at the exact
				// time.
				preSRec.dateTime = dt.Date.Ticks;
				preSRec.name = name;
				preSRec.type = (byte)rt;
				ret = ezDB.PutRation(preSRec);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}



				// 
				// update ingredient to point to the premix
				//
				ingrData.PreID = preSRec.rtnID;
				// The ingredient is linked to the new ration ID only after PutRation succeeds. A
				// failure before this point leaves an ingredient with PreID 0 and no premix.
				ingrData.DmLocked = 1; // lock the dm% field for premixes
				ret = ingrData.UpdateDb(UpdateRec.Always);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}


				//
				// add the premix load target using the premix name
				//
				sLoadTgt premixLoadSRec = new sLoadTgt();
				premixLoadSRec.name = preSRec.name;
				// The load target has to exist before Constructor runs, because GetData reads the
				// load record at -rtnID and fails without it.
				premixLoadSRec.loadID = preSRec.rtnID*-1;
				premixLoadSRec.type = (byte)LoadType.PreMix;
				premixLoadSRec.expected = (byte)LoadExpected.False;
				premixLoadSRec.dateTime = dt.Date.Ticks;
				ret = ezDB.PutLoadTgt(ref premixLoadSRec);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }



				//
				// Construct a premix and hash it for future use
				// 
				ret = Constructor(ezDB, dt, rt, preSRec, out preData);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, Premix name: {1}", dt.ToString("G"), name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}

    
    #endregion




    #region Ingredient related methods


		[EZMethodInfo("Deleting a premix")]
		public EZRC DeletePre(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg) 
		{ 
			EZRC ret = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				//		If for some reason it is decided that the premix load gets deleted when premix is deleted instead of just being hidden,
				//			then we need to add the delete load to iret concern if the load has already been used 
				//			(so we can not delete the load because it would remove premix from reporting...) for the few jobs since ld is displayed in premix load list.
				//			Option 1: Can disallow the deletion of the premix load in this case, but this could result in a premix not being deleted and deleted loads 
				//				will accumulate in the data base over time.
				//			Option 2: Can disallow the premix from being deleted, but then would have to provide a way to remove 
				//				the load from the load list in ezConfig.  This can be difficult to determine a good mechanism for this process.

				//	This should not happen since the premix has been marked as lock because it was used in the ration.
				//		If someone retrieves premix after lock is set to prevent deletion, then lock will prevent the delete... unless the old record is deleted by the form.
				ret = this.IngrData.DeleteIngr(ezDB, dt, operation, out okToDelete, out relatedDeletesMsg);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}



    /// <summary>
    /// Add a premix ingredient
    /// 
    /// -security item
    /// </summary>
		[EZMethodInfo("Adding a premix ingredient")]
		public EZRC AddPreIngr(DateTime dt, int ingrID, int insertPos, double dmPerHd, out bool okToAdd)
    {
			okToAdd = true;
			EZRC ret = EZRC.Successful;
      try
      {
				//
				// refresh them all to make sure we have current data
				//
				ret = SetParentChildStatuses(_ezDB, dt); 
				if (ret != EZRC.Successful){ okToAdd = false; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}



				//
				// check to make sure ingredient is not a premix or if it is one, then this premix cannot have a premix child below it
				//
				IngrData ingrData;
				// Inventory loading is switched on only for this lookup and restored afterwards,
				// but an early return on failure leaves it switched on.
				bool giTmp = IngrData.GetInventoryData; IngrData.GetInventoryData = true;							
				ret = IngrData.Constructor(ezDB, dt, ingrID, out ingrData);
				if(ret != EZRC.Successful) {okToAdd = false; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
				IngrData.GetInventoryData = giTmp;
        

				if(ingrData.PreID != 0)
				{
					PreData preDataCst;
					ret = Constructor(ezDB, dt, RationType.PreMix, ingrData.PreID, out preDataCst);
					if(ret != EZRC.Successful) {okToAdd = false; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
					
					// These checks keep premix nesting one level deep: a premix may contain
					// premixes only if nothing contains it, and may be contained only if it holds
					// no premixes, which stops recursive loops when ingredient data is built.
					if (ingrID == this.IngrID) { okToAdd = false; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Can not add a premix to itself."), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
					if (this._hasPremixParent) { okToAdd = false; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Can not add a premix to a premix that is a member of another premix."), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
					if (preDataCst._hasPremixChild) { okToAdd = false; ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace, String.Format("Can not add a premix that contains other premixes to a premix."), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
				}



				//
				// add the ingredient on the ration for the ingredient
				//
				sRtnIngr rtnIngr = new sRtnIngr();
				rtnIngr.rtnID = _sRtn.rtnID;
				rtnIngr.ingrID = ingrID;
				rtnIngr.dmPerHd = dmPerHd;
				rtnIngr.dateTime = dt.Ticks;


				int subRtnIngrID = 0;
				// The sub ID lets the same ingredient appear more than once in one premix, with
				// each occurrence keyed separately.
				ret = _ezDB.GetNextAvailableSubRtnIngrID(_sRtn.rtnID, ingrID, out subRtnIngrID);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
				rtnIngr.subRtnIngrID = subRtnIngrID;



        //
        // We only keep count of ingrs/axis in the premix, no sub or child concept of dispOrder in premixes.
        //
				DispOrderCollection dispOrders = new DispOrderCollection(_ezDB, _preIngrDatas);
				int dispOrder = 0;				
				// The display order is worked out from the list before the new item is added, so
				// insertPos is an index into the current ingredients; Count appends at the end.
				ret = dispOrders.GetDispOrder(insertPos, out dispOrder);
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
				rtnIngr.dispOrder = dispOrder;


				ret = _ezDB.PutRtnIngr(rtnIngr, true/*Save to the database*/, true/*Compare with database, make merges, and check vs the locally saved data */);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }


				PreIngrData preIngrData;
				ret = PreIngrData.Constructor(_ezDB, _dateTime, this, rtnIngr, out preIngrData);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
				_preIngrDatas.Add(preIngrData);


				//
				//		need to make sure the premix inactive record is active
				//
				if (preIngrData.IngrData.Inactive)
				{
					preIngrData.IngrData.Inactive = false;
					ret = preIngrData.IngrData.UpdateDb(UpdateRec.Always);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
				}
			

				// Display orders are saved, and the list is then sorted, after the new item is
				// added, so the in-memory order matches what was stored.
				ret = dispOrders.Save();
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				try {_preIngrDatas.Sort(new RENREVIO.EzFeed.EzUtility.UtilityClassesSorter());}
				catch(Exception e) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Unable to sort."), e, EZErrorLevel.cCritical); ret = EZRC.Successful;}

 				// All ingredient data is refreshed because adding an ingredient changes the totals
 				// that other ingredients report.
 				ret = IngrData.RefreshAll(_ezDB, true/*really big speed up*/, dt);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
      }
      catch (Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}, IngrID: {3}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name, ingrID), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
    }
    

		/// <summary>
		/// Logical reorder of premix ingredients in the ArrayList
		/// </summary>
		[EZMethodInfo("Reording the premix ingredients")]
		public EZRC ReorderIngr(int oldIndex, int newIndex)
		{
			EZRC ret = EZRC.Successful;
			try
			{
				DispOrderCollection dispOrders = new DispOrderCollection(ezDB, _preIngrDatas);
				ret = dispOrders.Reorder(oldIndex, newIndex);
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}


				ret = dispOrders.Save();
				if(ret != EZRC.Successful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				try {_preIngrDatas.Sort(new RENREVIO.EzFeed.EzUtility.UtilityClassesSorter());}
				catch(Exception e) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Unable to sort."), e, EZErrorLevel.cCritical); ret = EZRC.Successful;}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}



    /// <summary>
    /// Add premix max load size
    /// </summary>
    [EZMethodInfo("Adding a premix load size")]
    public EZRC AddMaxLdSize(DateTime dt, int mixerID, double newMaxLdSize, out PreMaxLdSizeData plsData)
    {
      plsData = null;
      EZRC ret = EZRC.Successful;
      try
      {
        sRtnMaxLdSize sRec = new sRtnMaxLdSize();
        sRec.rtnID = this.RtnID;
        sRec.mixerID = mixerID;
        sRec.dataValue = newMaxLdSize;
        sRec.dateTime = dt.Ticks;
        ret = _ezDB.PutRtnMaxLdSize(ref sRec);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }

        PreMaxLdSizeData preMaxLdSize = new PreMaxLdSizeData(_ezDB, _dateTime, sRec);

        // Cache layout is rtnID, then mixerID, then the load size entry. An existing entry is
        // never replaced, so an add for a mixer already cached leaves the old cached object in
        // place.
        if (!PreMaxLdSizeData.AllPreMaxLdSizeDatasHT.ContainsKey(sRec.rtnID)) { PreMaxLdSizeData.AllPreMaxLdSizeDatasHT.Add(sRec.rtnID, new Hashtable()); }
        Hashtable pmlsHT = (Hashtable)PreMaxLdSizeData.AllPreMaxLdSizeDatasHT[sRec.rtnID];

        if (!pmlsHT.ContainsKey(sRec.mixerID)) { pmlsHT.Add(sRec.mixerID, preMaxLdSize); }



        plsData = preMaxLdSize;
      }
      catch (Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}, MixerID: {3}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name, mixerID), e, EZErrorLevel.bException); return EZRC.Failed; }
      return ret;
    }

    /// <summary>
    /// Change premix max load size
    /// </summary>
    [EZMethodInfo("Changing a premix load size")]
    public EZRC ChangeMaxLdSize(DateTime dt, int mixerID, double newMaxLdSize, out PreMaxLdSizeData preMaxLdSize)
    {
      preMaxLdSize = null;
      EZRC ret = EZRC.Successful;
      try
      {
        // if a load size for this premix and mixer is already hashed then change it, otherwise add a new one
        if (PreMaxLdSizeData.AllPreMaxLdSizeDatasHT.ContainsKey(this.RtnID))
        {
          Hashtable pmlsHT = (Hashtable)PreMaxLdSizeData.AllPreMaxLdSizeDatasHT[this.RtnID];
          if (pmlsHT.ContainsKey(mixerID))
          {
            // The cached object is changed and saved in place, so every holder of this load size
            // sees the new value.
            preMaxLdSize = (PreMaxLdSizeData)pmlsHT[mixerID];
            preMaxLdSize.MaxLdSize = newMaxLdSize;

            preMaxLdSize.dateTime = dt;
            ret = preMaxLdSize.UpdateDb(UpdateRec.Always);
            if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }            
          }
          else
          {
            ret = AddMaxLdSize(dt ,mixerID, newMaxLdSize, out preMaxLdSize);
            if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
          }
        }
        else
        {
          ret = AddMaxLdSize(dt, mixerID, newMaxLdSize, out preMaxLdSize);
          if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
        }
      }
      catch (Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}, MixerID: {3}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name, mixerID), e, EZErrorLevel.bException); return EZRC.Failed; }
      return ret;
    }




    /// <summary>
    /// Get premixes max load sizes
    /// </summary>
    [EZMethodInfo("Retrieving premix load sizes")]
    public EZRC GetMaxLdSizeDatas(ref ArrayList rtnMaxLdSizeTDs)
    {
      EZRC ret = EZRC.Successful;
      try
      {

        if(PreMaxLdSizeData.AllPreMaxLdSizeDatasHT.ContainsKey(this.RtnID)) 
        {
          Hashtable all = (Hashtable)PreMaxLdSizeData.AllPreMaxLdSizeDatasHT[this.RtnID];
          ArrayList srmlsts = new ArrayList(all.Values);
          foreach(PreMaxLdSizeData preMaxLdSizeData in srmlsts) {rtnMaxLdSizeTDs.Add(preMaxLdSizeData);}
        }
      } catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
      return ret;
    }




		/// <summary>
		/// Get pre scale effect
		/// </summary>
		[EZMethodInfo("Retrieving a specific premix load scale effect")]
		public EZRC GetScaleEffect(int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE, bool bGetDeletedRec)
		{ 
			EZRC ret = EZRC.Successful;
			genSE = null;
			try
			{ 
        int loadID = this.RtnID*-1; // load target id's are negative return ids

				DateTime dt = System.DateTime.Now;
				dt = this._dateTime;

				// retrieving pre scale effect
				PreSeTgtData preSeTgtData;

				// The mixer-specific scale effect is tried quietly first. If it is missing and
				// other mixers are allowed, the mixer 0 record is used as a fallback with errors
				// reported again.
				_ezDB.Errors.SupressErrors = true;
				ret = PreSeTgtData.Constructor(_ezDB, dt, this.RtnID, mixerID, type, out preSeTgtData, bGetDeletedRec);
				if (ret == EZRC.Successful) { genSE = preSeTgtData; _ezDB.Errors.SupressErrors = false; return ret; }
				if (ret == EZRC.Failed) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); }

				// A mixerID of 0 already is the fallback, so it has nothing further to fall back
				// to.
				if (!requestedSeOnly && mixerID != 0) 
				{
					if(ret == EZRC.RequestNotSuccessful){ezDB.Errors.ClearLastStackTraceError();}
					_ezDB.Errors.SupressErrors = false; // now report this error
          ret = PreSeTgtData.Constructor(_ezDB, dt, this.RtnID, 0, type, out preSeTgtData, bGetDeletedRec);
          if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
					genSE = preSeTgtData;

				}
				else
				{
					if(ret == EZRC.RequestNotSuccessful){ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);}
				}

				_ezDB.Errors.SupressErrors = false; // since we are supressing errors above at times, need to make sure on again
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}, MixerID: {3}, ScaleEffect type: {4}", "-", _sRtnOrig.rtnID, _sRtnOrig.name, mixerID, type.ToString()), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}

    /// <summary>
    /// Get premixes scale effects
    /// </summary>
    [EZMethodInfo("Retrieving a premix load scale effects")]
    public EZRC GetSeTgtDatas(ref ArrayList pSeTDs)
    {
      EZRC ret = EZRC.Successful;
      try
      {
				int loadID = this.RtnID*-1; // load target id's are negative return ids
        if(PreSeTgtData.AllPreSeTgtDatasHT.ContainsKey(loadID)) 
        {
          Hashtable mixerPSTHT = (Hashtable)PreSeTgtData.AllPreSeTgtDatasHT[loadID];
          ArrayList mixers = new ArrayList(mixerPSTHT.Values);
          foreach(Hashtable pSeTHT in mixers)
          {
						ArrayList pSeTs = new ArrayList(pSeTHT.Values);
						foreach(PreSeTgtData preSeTgtData in pSeTs)
						{
							pSeTDs.Add(preSeTgtData);
						}
          }
        }
      } catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", "-", _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
      return ret;
    }

    /// <summary>
    /// Add a scale effect for this premix
    /// </summary>
		[EZMethodInfo("Adding a premix load scale effect")]
		public EZRC AddScaleEffect(DateTime dt, int mixerID, ScaleEffects seType, out GenericScaleEffect genSE)
		{ 
			genSE = null;
			EZRC ret = EZRC.Successful;
      try
      {
        int loadID = this.RtnID*-1; // load target id's are negative return ids

        sLoadSeTgt sRec = new sLoadSeTgt();
        sRec.loadID = loadID;
        sRec.mixerID = mixerID;
        sRec.scaleEffectID = (int)seType;
        sRec.dateTime = dt.Ticks;
        ret = _ezDB.PutLoadSeTgt(ref sRec);
        if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

        PreSeTgtData preSeTgtData = new PreSeTgtData(_ezDB, _dateTime, sRec);

        // Cache layout is loadID (-rtnID), then mixerID, then scale effect type, then the entry.
        // The first entry stored for a key stays in place.
        if (!PreSeTgtData.AllPreSeTgtDatasHT.ContainsKey(sRec.loadID)) { PreSeTgtData.AllPreSeTgtDatasHT.Add(sRec.loadID, new Hashtable()); }
        Hashtable pstHT = (Hashtable)PreSeTgtData.AllPreSeTgtDatasHT[sRec.loadID];
        if (!pstHT.ContainsKey(sRec.mixerID)) { pstHT.Add(sRec.mixerID, new Hashtable()); }
        Hashtable typHT = (Hashtable)pstHT[sRec.mixerID];
        if (!typHT.ContainsKey(sRec.scaleEffectID)) { typHT.Add(sRec.scaleEffectID, preSeTgtData); }

        genSE = preSeTgtData;
      }
      catch (Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}, MixerID: {3}, ScaleEffect type: {4}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name, mixerID, seType.ToString()), e, EZErrorLevel.bException); return EZRC.Failed; }
			return ret;
    }


    #endregion




    /// <summary>
    /// Remove all premix ingredients from a premix
    /// </summary>
		[EZMethodInfo("Removing all premix ingredients from a premix")]
		public EZRC RemoveAllPreIngrs(DateTime dt)
    {
      EZRC ret = EZRC.Successful;
			try
			{
				// Each delete is expected to remove the first item from PreIngrDatas. If a failed
				// delete left it there, this loop would never end.
				while(PreIngrDatas.Count > 0)
				{
					bool okToDelete;
					string relatedDeletesMsg = "";
					ret = ((PreIngrData)PreIngrDatas[0]).DeletePreIngr(_ezDB, dt, Operation.Delete, out okToDelete, out relatedDeletesMsg);
					if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); ret = EZRC.Successful;}
				}

			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}


		/// <summary>
		/// Copy premix to a new premix
		/// </summary>
		[EZMethodInfo("Copying premix ingredients to another premix")]
		public EZRC Copy(DateTime dt, string newPreName, string newScaleName, ArrayList preIngrDatasToCopy, out PreData newPreData)
    {
			newPreData = null;
			EZRC ret = EZRC.Successful;
			try
			{
				ret = PreData.AddPre(_ezDB, dt, newPreName, newScaleName, this.RtnType, out newPreData); 
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}


				ret = Copy(dt, preIngrDatasToCopy, newPreData);
        if (ret != EZRC.Successful) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful; }
      }
      catch (Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
      return ret;
    }

		/// <summary>
		/// Copy premix ingredients to another premix
		/// </summary>
		[EZMethodInfo("Copying premix ingredients to another premix")]
		public EZRC Copy(DateTime dt, ArrayList preIngrDatasToCopy, PreData destPreData)
    {
			EZRC ret = EZRC.Successful;
			try
			{
				foreach(PreIngrData preIngrData in preIngrDatasToCopy)
				{
					bool okToAdd;
					// Each ingredient is appended at the end and keeps its dry matter per head.
					// The copy stops at the first one refused by the nesting checks, so the ones
					// already added stay.
					ret = destPreData.AddPreIngr(dt, preIngrData.IngrID, destPreData.PreIngrDatas.Count, preIngrData.DmFedPerHd, out okToAdd); 
					if(ret != EZRC.Successful || !okToAdd) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
				}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}

		/// <summary>
		/// Copy premix ingredients to another premix
		/// </summary>
		[EZMethodInfo("Copying premix ingredients to another premix")]
		public EZRC Copy(DateTime dt, ArrayList preIngrDatasToCopy, int destPreID)
    {
			EZRC ret = EZRC.Successful;
			try
			{
				PreData destPreData = null;
				ret = PreData.Constructor(_ezDB, dt, this.RtnType, destPreID, out destPreData);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}

				ret = Copy(dt, preIngrDatasToCopy, destPreData);
				if(ret != EZRC.Successful) {ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical); return EZRC.RequestNotSuccessful;}
			} catch(Exception e) { ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), String.Format("Date: {0}, RtnID: {1}, Premix name: {2}", dt.ToString("G"), _sRtnOrig.rtnID, _sRtnOrig.name), e, EZErrorLevel.bException); return EZRC.Failed;}
			return ret;
		}


  }
}
