/*
 * Wraps one ration-ingredient record of a premix (PreData) and derives per-head, per-drum,
 * percentage and cost figures from its dry matter per head and the linked IngrData. Instances are
 * cached in a static three-level Hashtable keyed by ration ID, ingredient ID and sub ID. Callers
 * obtain them through the static Constructor overloads, which fill ingredient data and, when
 * PreData asks for it, scale-effect data via GetData. Setters mark the record dirty, and UpdateDb
 * writes it back, merging with the stored row when its timestamp no longer matches the snapshot
 * taken at load. Scale effects are resolved through a fallback chain from ration- and
 * mixer-specific records to the ingredient's defaults.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using RENREVIO.Common;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	#region PreIngrData class
	/// <summary>
	/// Represents an EZfeed premix ingredient data, including scale effects.
	/// </summary>
	public class PreIngrData : BaseUtility,IDispOrder 
	{
        #region Data Member Declarations
        /// <summary>
        /// Cache of ration ID to a Hashtable of ingredient ID, which maps to a Hashtable of sub ID
        /// and then to a PreIngrData. It is shared by every instance: both Constructor overloads
        /// add to it, DeletePreIngr removes from it and ClearAll empties it.
        /// </summary>
        private static Hashtable 	_allPreIngrDatasHT = new Hashtable();
		/// <summary>
		/// Day the cache belongs to; only its Date part is compared, so any Constructor call on a
		/// different calendar day empties the whole cache before looking anything up.
		/// </summary>
		private static DateTime		_hashDateTime = System.DateTime.Now;
		/// <summary>
		/// Date used for ingredient and scale-effect lookups; it starts as the premix's date and is
		/// replaced by each Constructor call that returns a cached instance.
		/// </summary>
		private System.DateTime		_dateTime;
		/// <summary>
		/// Set by the dateTime setter so that UpdateDb(UpdateRec) stamps the save with _dateTime
		/// instead of DateTime.Now; cleared only after a successful save.
		/// </summary>
		private bool				_dateTimeChanged;
		/// <summary>
		/// Load flags that let repeated GetData calls skip work already done; _haveCostData is set
		/// together with _haveIngrData because costs come from the same IngrData.
		/// </summary>
		private bool				_haveScaleEffectData;
		private bool				_haveCostData;
		private bool				_haveIngrData;
		private EzDB				_ezDB;
		/// <summary>
		/// Working copy of the record; every property edit lands here, not in the snapshot.
		/// </summary>
		private sRtnIngr			_sRtnIngr;
		private PreData				_preData;
		private IngrData			_ingrData;	
		/// <summary>
		/// Snapshot of the record as last read or written, taken with Clone. UpdateDb compares its
		/// dateTime with the stored row to detect changes made elsewhere, and compares its fields
		/// with _sRtnIngr to find which ones were edited locally.
		/// </summary>
		private	sRtnIngr			_sRtnIngrOrig;
		/// <summary>
		/// Dirty flag raised by the DispOrder and DmFedPerHd setters; UpdateDb writes the record
		/// only while it is set and clears it after a successful write.
		/// </summary>
		private bool				_updateSRtnIngr;
		private int					_dispOrderTmp;

		#endregion Data Member Declarations

		/// <summary>
		/// Hashtable containing all PreIngrData currently in memory.  Used with the PreData.
		/// </summary>
		public static Hashtable AllPreIngrDatasHT
		{ 
			get{return _allPreIngrDatasHT;} 
		}
		/// <summary>
		/// The premix ingredient Date.
		/// </summary>
		public System.DateTime dateTime
		{ 
			get{return _dateTime;}
			// Besides storing the date, marks it as chosen by the caller so the next save uses it.
			set{_dateTime = value;
				_dateTimeChanged = true;}
		}
		/// <summary>
		/// The EzDB object associated with this premix ingredient data.
		/// </summary>
		public EzDB ezDB
		{
			get {return _ezDB;}
		}
		/// <summary>
		/// sRtnIngr structure containing premix ingredient data.
		/// </summary>
		public sRtnIngr SRtnIngr
		{
			get{return _sRtnIngr;}
		}
		/// <summary>
		/// Premix Ingredient data belongs to this ration.
		/// </summary>
		public int RtnID
		{
			get{return _sRtnIngr.rtnID;}
		}
		/// <summary>
		/// ID of this ingredient.
		/// </summary>
		public int IngrID
		{
			get{return _sRtnIngr.ingrID;}
		}
		/// <summary>
		/// SubRtnIngrID of this ingredient.
		/// </summary>
		public int SubRtnIngrID
		{
			get{return _sRtnIngr.subRtnIngrID;}
		}
		/// <summary>
		/// Gets the ingredient data.
		/// </summary>
		public IngrData IngrData
		{
			get{return _ingrData;}
		}
		/// <summary>
		/// Name of this ingredient.
		/// </summary>
		public string				IngrName
		{
			// Reads through _ingrData, which stays null until GetData has loaded it; the static
			// Constructor overloads load it before handing out an instance.
			get{return _ingrData.Name;}
		}

    /// <summary>
    /// Name of this item.
    /// </summary>
    public string Name
    {
        get { return IngrName; }
    }

    /// <summary>
    ///  The dry matter percent of this premix.
    /// </summary>
    public double IngrDm
		{
			get{return _ingrData.DmPerc;}
			// Writes through to the IngrData object rather than the premix record, so it is
			// persisted by the IngrData.UpdateDb call at the end of UpdateDb, not by PutRtnIngr.
			set{_ingrData.DmPerc = value;}
		}
		/// <summary>
		/// Display order of this ingredient in this premix.
		/// </summary>
		public int DispOrder
		{
			get{return _sRtnIngr.dispOrder;}
			// Changing the display order marks the record dirty so UpdateDb will write it.
			set{_sRtnIngr.dispOrder = value;
				_updateSRtnIngr = true;}
		}
		/// <summary>
		/// Temporary display order of this ingredient in this premix used when recalculating dispOrder. 
		/// </summary>
		public int DispOrderTmp
		{
			get{return _dispOrderTmp;}
			// Unlike DispOrder, this setter does not mark the record dirty and is never saved.
			set{_dispOrderTmp = value;}
		}
		/// <summary>
		/// Position of ingredient in from 0 to length of rtnIngrArrayList.
		/// </summary>
		public int Position
		{
			// Linear search of the premix's list on every read, so the value follows reorders such
			// as the sort in Refresh.
			get{return _preData.PreIngrDatas.IndexOf(this);}
		}
		/// <summary>
		/// Flag to update db.
		/// </summary>
		internal bool UpdateRtnIngr
		{
			get{return _updateSRtnIngr;}
			set{_updateSRtnIngr = value;}
		}
		/// <summary>
		/// The as fed quantity of this ingredient per head.
		/// </summary>
		public double AsFedPerHd
		{
			// IngrDm is used as a fraction: with DmFedPerHd 2 and IngrDm 0.8, the result is 2 /
			// 0.8 = 2.5. A dry matter of zero returns 0 instead of dividing by zero.
			get{ if(IngrDm != 0)
					   return DmFedPerHd/IngrDm;
				   return 0;}
			// Stores dry matter, not as-fed: setting 2.5 with IngrDm 0.8 stores 2.0 and marks the
			// record dirty through DmFedPerHd. With IngrDm 0 it stores 0.
			set{DmFedPerHd = value*IngrDm;}
		}
		/// <summary>
		/// The as fed quantity of this ingredient per large drum.  (based on max large drum size)
		/// </summary>
		public double AsFedPerLd
		{
			// This ingredient's share of the premix times the largest drum: a share of 0.25 and
			// MaxLdSize 1000 give 250.
			get{return AsFedPercOfPre*_preData.MaxLdSize;}
		}
		/// <summary>
		/// The dry matter quantity of this ingredient fed per large drum.  (based on max large drum size)
		/// </summary>
		public double DmFedPerLd
		{
			// Continuing the example, 250 as fed at IngrDm 0.8 is 200 dry matter per drum.
			get{return AsFedPerLd*IngrDm;}
		}
		/// <summary>
		/// The dry matter quantity of this ingredient fed per head.  (The unit of measure will depend on the Ingr measurement)
		/// </summary>
		public double DmFedPerHd
		{
			get{return _sRtnIngr.dmPerHd;}
			// The only per-head quantity actually stored; every other quantity and percentage
			// property is derived from it.
			set{_sRtnIngr.dmPerHd = value;
				_updateSRtnIngr = true;}
		}
		/// <summary>
		/// Cost per dry matter unit of measure of this ingredient.
		/// </summary>
		public double CostPerUnitDmFed
		{
			get{return _ingrData.CostPerUnitDmFed;}
			set{_ingrData.CostPerUnitDmFed = value;}
		}
		/// <summary>
		/// Cost per ton of this ingredient.
		/// </summary>
		public double CostPerTonDmFed
		{
			// Per-ton values are the per-unit values scaled by EzDB.LbsPerTon, and the setter
			// divides by the same factor, so the stored value is always the per-unit dry matter
			// cost.
			get{return CostPerUnitDmFed*EzDB.LbsPerTon;}
			set{CostPerUnitDmFed = value/EzDB.LbsPerTon;}
		}
		/// <summary>
		/// Cost per as fed unit of measure of this ingredient.
		/// </summary>
		public double CostPerUnitAsFed
		{
			// As-fed cost is the dry matter cost scaled by the dry matter fraction: 0.10 per dry
			// unit at IngrDm 0.8 gives 0.08 per as-fed unit.
			get{return CostPerUnitDmFed*IngrDm;}
			// Inverse of the getter: 0.08 at IngrDm 0.8 stores 0.10. When IngrDm is 0, stores 0
			// instead of dividing by zero.
			set{if(IngrDm != 0)
					CostPerUnitDmFed = value/IngrDm;
				else
					CostPerUnitDmFed = 0;}
		}
		/// <summary>
		/// Cost per tonAsFed of this ingredient.
		/// </summary>
		public double CostPerTonAsFed
		{
			get{return CostPerUnitAsFed*EzDB.LbsPerTon;}
			set{CostPerUnitAsFed = value/EzDB.LbsPerTon;}
		}
		/// <summary>
		/// Cost per premix of this ingredient.
		/// </summary>
		public double CostPerPre
		{
			// Dry matter fed per head times cost per dry unit: 2 × 0.10 = 0.20.
			get{return DmFedPerHd*CostPerUnitDmFed;}
		}

    /// <summary>
    /// Meter cost per unit dry matter fed of this ingredient.
    /// </summary>
    public double MCostPerUnitDmFed
		{
			// The M-cost properties mirror the cost chain above but read and write
			// IngrData.MCostPerUnitDmFed.
			get{return _ingrData.MCostPerUnitDmFed;}
			set{_ingrData.MCostPerUnitDmFed = value;}
		}

    /// <summary>
    /// Meter cost per dry matter ton of this ingredient.
    /// </summary>
    public double MCostPerTonDmFed
		{
			get{return MCostPerUnitDmFed*EzDB.LbsPerTon;}
			set{MCostPerUnitDmFed = value/EzDB.LbsPerTon;}
		}

    /// <summary>
    /// Meter cost per as fed unit of this ingredient.
    /// </summary>
    public double MCostPerUnitAsFed
		{
			// Same conversion as CostPerUnitAsFed: multiply by IngrDm, divide on set, and store 0
			// when IngrDm is 0.
			get{return MCostPerUnitDmFed*IngrDm;}
			set{if(IngrDm != 0)
					MCostPerUnitDmFed = value/IngrDm;
				else
					MCostPerUnitDmFed = 0;}
		}
		/// <summary>
		/// Meter cost per tonAsFed of this ingredient.
		/// </summary>
		public double MCostPerTonAsFed
		{
			get{return MCostPerUnitAsFed*EzDB.LbsPerTon;}
			set{MCostPerUnitAsFed = value/EzDB.LbsPerTon;}
		}
		/// <summary>
		/// Meter cost per premix of this ingredient.
		/// </summary>
		public double MCostPerPre
		{
			// Dry matter fed per head times the meter cost per dry unit, matching CostPerPre.
			get{return DmFedPerHd*MCostPerUnitDmFed;}
		}
		/// <summary>
		/// The as fed percent of this ingredient per premix.
		/// </summary>
		public double AsFedPercOfPre
		{
			// Share of the premix's total as-fed per head: 2.5 of 10 gives 0.25. A total of zero
			// or less returns 0.
			get{ if(_preData.TtlAsFedPerHd > 0)
					   return AsFedPerHd/_preData.TtlAsFedPerHd;
				   return 0;}
			// Sets only this ingredient: a share of 0.3 against a total of 10 stores 3 as fed,
			// converted to dry matter. Other ingredients are not rescaled, so the shares no longer
			// sum to the old total until the premix recalculates.
			set{AsFedPerHd = value*_preData.TtlAsFedPerHd;}
		}
		/// <summary>
		/// The dry matter percent of this ingredient per premix.
		/// </summary>
		public double DmFedPercOfPre
		{
			// Dry matter share of the premix total, 0 when the total is zero or less; the setter
			// scales the current total the same way as AsFedPercOfPre.
			get{if(_preData.TtlDmFedPerHd > 0)
					return DmFedPerHd/_preData.TtlDmFedPerHd;
				return 0;}
			set{DmFedPerHd = value*_preData.TtlDmFedPerHd;}
		}
		/// <summary>
		/// True if scale effect data has been requested.
		/// </summary>
		internal bool HaveScaleEffectData
		{
			// True once GetData_SeTgts has finished, even if some individual scale effects failed
			// to build.
			get{return _haveScaleEffectData;}
		}
		/// <summary>
		/// True if cost data has been requested.
		/// </summary>
		internal bool HaveCostData
		{
			get{return _haveCostData;}
		}

        /// <summary>
        /// Looks the record up by key. It resets the cache on a new day, builds any missing levels,
        /// and then either reuses the cached instance or reads the row with GetRtnIngr, builds a
        /// new instance and caches it. Both paths run GetData. On failure the out value may still
        /// hold a cached instance, so callers should check the return code.
        /// </summary>
        [EZMethodInfoAttribute("Building/retrieving premix ingredient information")]
		public static EZRC Constructor(EzDB ezDB,System.DateTime dt,PreData pd,int ingrID,int subRtnIngrID,out PreIngrData preIngrData) 
		{
			preIngrData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Example: an instance cached on day 5 is dropped when a call arrives for day 6 at
				// 10:00, and a second call on day 6 at 14:00 reuses the instance rebuilt by the
				// first.
				if(dt.Date != PreIngrData._hashDateTime.Date)
				{
					PreIngrData._hashDateTime = dt.Date;
					PreIngrData.AllPreIngrDatasHT.Clear();
				}
				if(!PreIngrData.AllPreIngrDatasHT.ContainsKey(pd.RtnID))
				{
					PreIngrData.AllPreIngrDatasHT.Add(pd.RtnID,new Hashtable());
				}
				Hashtable ingrHT = (Hashtable)PreIngrData.AllPreIngrDatasHT[pd.RtnID];
				if(!ingrHT.ContainsKey(ingrID))
				{
					ingrHT.Add(ingrID,new Hashtable());
				}
				Hashtable subRtnIngrHT = (Hashtable)ingrHT[ingrID];
				if(subRtnIngrHT.ContainsKey(subRtnIngrID))
				{
					preIngrData = (PreIngrData)subRtnIngrHT[subRtnIngrID];
					// The cached instance is rebound to this call's date and premix. GetData then
					// skips the ingredient load it already did and fetches only scale-effect data
					// not yet loaded.
					preIngrData._dateTime = dt;
					preIngrData._preData = pd;
					ezrc = preIngrData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					// Only the key fields are filled here; GetRtnIngr fills in the rest of the
					// record by reference for date dt.
					sRtnIngr preIngr = new sRtnIngr();
					preIngr.rtnID = pd.RtnID;
					preIngr.ingrID = ingrID;
					preIngr.subRtnIngrID = subRtnIngrID;
					ezrc = ezDB.GetRtnIngr(dt,ref preIngr);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					PreIngrData lPreIngrData = new PreIngrData(ezDB,dt,pd,preIngr);
					ezrc = lPreIngrData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					preIngrData = lPreIngrData;
					// Checked again before adding because Hashtable.Add throws on a duplicate key.
					if(!subRtnIngrHT.ContainsKey(subRtnIngrID))
					{
						subRtnIngrHT.Add(subRtnIngrID,preIngrData);
					}
				}
			}
			catch (Exception e)
			{
				// Any exception clears the out value and returns Failed, which callers can tell
				// apart from the RequestNotSuccessful returned on logged lookup failures.
				preIngrData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
					dt.ToString("G"),pd.RtnID,ingrID,subRtnIngrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Variant for a record already read by the caller, so no GetRtnIngr call is made, and the
        /// keys come from preIngr rather than pd. On a cache hit the passed record is not applied:
        /// the cached instance keeps its own record and premix, and only its date changes.
        /// </summary>
        [EZMethodInfo("Building/retrieving premix ingredient information")]
		public static EZRC Constructor(EzDB ezDB,System.DateTime dt,PreData pd,sRtnIngr preIngr,out PreIngrData preIngrData) 
		{
			preIngrData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				if(dt.Date != PreIngrData._hashDateTime.Date)
				{
					PreIngrData._hashDateTime = dt.Date;
					PreIngrData.AllPreIngrDatasHT.Clear();
				}
				if(!PreIngrData.AllPreIngrDatasHT.ContainsKey(preIngr.rtnID))
				{
					PreIngrData.AllPreIngrDatasHT.Add(preIngr.rtnID,new Hashtable());
				}
				Hashtable ingrHT = (Hashtable)PreIngrData.AllPreIngrDatasHT[preIngr.rtnID];
				if(!ingrHT.ContainsKey(preIngr.ingrID))
				{
					ingrHT.Add(preIngr.ingrID,new Hashtable());
				}
				Hashtable subRtnIngrHT = (Hashtable)ingrHT[preIngr.ingrID];
				if(subRtnIngrHT.ContainsKey(preIngr.subRtnIngrID))
				{
					preIngrData = (PreIngrData)subRtnIngrHT[preIngr.subRtnIngrID];
					preIngrData._dateTime = dt;
					ezrc = preIngrData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					preIngrData = new PreIngrData(ezDB,dt,pd,preIngr);
					ezrc = preIngrData.GetData();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if(!subRtnIngrHT.ContainsKey(preIngr.subRtnIngrID))
					{
						subRtnIngrHT.Add(preIngr.subRtnIngrID,preIngrData);
					}
				}
			}
			catch (Exception e)
			{
				preIngrData = null;
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
					dt.ToString("G"),pd.RtnID,preIngr.ingrID,preIngr.subRtnIngrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Takes its database handle and date from pd. The snapshot is made with Clone so later
        /// edits to _sRtnIngr leave it unchanged for UpdateDb's comparison.
        /// </summary>
        public PreIngrData(EzDB ezDB, DateTime dt, PreData pd, sRtnIngr preIngr)
		{
			_preData = pd;
			_ezDB = pd.ezDB;
			_sRtnIngr = preIngr;
			_dateTime = pd.dateTime;
			_sRtnIngrOrig = (sRtnIngr)preIngr.Clone();
		}

        /// <summary>
        /// Empties the cache and sets its date to tick zero. Instances already handed out stay
        /// usable but are no longer found by Constructor. The PreIngrSeTgtData cache is not
        /// touched.
        /// </summary>
        [EZMethodInfo("Clearing all premix ingredient information")]
		public static EZRC ClearAll(EzDB ezDB) 
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				PreIngrData._allPreIngrDatasHT.Clear();
				PreIngrData._hashDateTime = new DateTime(0);
				return ezrc;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),e,
					EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		/// <summary>
		/// Refreshes premix ingredient information from the database.
		/// </summary>
		/// <returns>EZRC.Successful - successful operation
		/// EZRC.Failed - exception occurred while accessing the database</returns>
		[EZMethodInfo("Refreshing premix ingredient information")]
		public override EZRC Refresh()
		{
			// Reloads the record, takes a new snapshot, re-sorts the premix list, and then
			// recalculates the premix, all rations, pen targets and load targets in that order.
			// The first recalculation that fails stops the chain.
			EZRC ezrc = EZRC.Successful;
			try
			{
				// The snapshot stores its date as ticks, so it is turned back into a DateTime to
				// read the row at the time it was last read or saved.
				ezrc = _ezDB.GetRtnIngr(new DateTime(_sRtnIngrOrig.dateTime),ref _sRtnIngr);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
						"-",_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_sRtnIngrOrig = (sRtnIngr)_sRtnIngr.Clone();
				try
				{
					// A sort failure is logged but does not stop the recalculations that follow.
					_preData.PreIngrDatas.Sort(new UtilityClassesSorter());
				}
				catch(Exception e)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
						string.Format("Unable to sort."),
						e,
						EZErrorLevel.cCritical);
					ezrc = EZRC.Successful;
				}
				ezrc = _preData.ReCalc();
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = RtnData.ReCalcAll(_ezDB);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = PenTgtData.ReCalcAll(_ezDB);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = LoadTgtData.RecalcAll(_ezDB);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
					"-",_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		/// <summary>
		/// Gets premix ingredient data from the database, based on the parameters set for PreData.
		/// (example: GetScaleEffectData)
		/// </summary>
		/// <returns>EZRC.Successful - successful operation
		/// EZRC.Failed - exception occurred while accessing the database</returns>
		[EZMethodInfo("Retrieving premix ingredient information from the database")]
		public EZRC GetData()
		{
			// Loads the ingredient once, with inventory data switched on, and then loads scale
			// effects when the static PreData.GetScaleEffectData switch asks for them and they are
			// not yet loaded.
			EZRC ezrc = EZRC.Successful;
			try
			{
				DateTime dt = System.DateTime.Now;
				dt = _dateTime;
				if(!_haveIngrData)
				{
					// IngrData.GetInventoryData is a static switch, so its previous value is saved
					// and put back once the ingredient has been built with inventory data.
					bool saveGetInventoryData = IngrData.GetInventoryData;
					IngrData.GetInventoryData = true;
					ezrc = IngrData.Constructor(_ezDB,dt,IngrID,out _ingrData);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_haveIngrData = true;
					_haveCostData = true;
					IngrData.GetInventoryData = saveGetInventoryData;
				}

				// Because the switch is static and global, DeletePreIngr turns it on around its
				// own GetData call to force the scale effects to load.
				if(PreData.GetScaleEffectData && !HaveScaleEffectData)
				{
					ezrc = GetData_SeTgts();
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
                    "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
		}

		/// <summary>
		/// Gets premix ingredient scale effect data from the database.
		/// </summary>
		/// <returns>EZRC.Successful - successful operation
		/// EZRC.Failed - exception occurred while accessing the database</returns>
		[EZMethodInfo("Retrieving premix ingredient scale effect information from the database")]
		private EZRC GetData_SeTgts()
		{
			// Reads every scale-effect row for this ration, ingredient and sub ID at _dateTime and
			// builds a PreIngrSeTgtData for each. The local out values are discarded, and a row
			// that fails to build is logged and skipped without failing the call.
			EZRC ezrc = EZRC.Successful;
			try
			{
				ArrayList sRtnIngrSeTgts = new ArrayList();
				ezrc = _ezDB.GetRtnIngrSeTgts(_dateTime,RtnID,IngrID,SubRtnIngrID,ref sRtnIngrSeTgts);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sRtnIngrSeTgt preIngrSeTgt in sRtnIngrSeTgts)
				{
					PreIngrSeTgtData preIngrSeTgtData;
					ezrc = PreIngrSeTgtData.Constructor(_ezDB,_dateTime,preIngrSeTgt,out preIngrSeTgtData);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
				}
				_haveScaleEffectData = true;
			}
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
                    "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
		}

        /// <summary>
        /// Saves to the database only when the record is dirty. It re-reads the stored row first;
        /// if that row's timestamp differs from the snapshot, the result depends on updateRec.
        /// Scale effects cached for this key and the ingredient data are saved afterwards, even
        /// when the record itself was not dirty.
        /// </summary>
        [EZMethodInfo("Saving changed premix ingredient information to the database")]
		public EZRC UpdateDb(System.DateTime dt,UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if(_updateSRtnIngr)
				{
					sRtnIngr dbPreIngr = new sRtnIngr();
					dbPreIngr.rtnID = _sRtnIngr.rtnID;
					dbPreIngr.ingrID = _sRtnIngr.ingrID;
					dbPreIngr.subRtnIngrID = _sRtnIngr.subRtnIngrID;
					ezrc = _ezDB.GetRtnIngr(dt,ref dbPreIngr);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
							string.Format("The record was deleted since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
							dt.ToString("G"),_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// When the timestamps differ, the stored row becomes the base. Each field
					// edited locally is copied onto it, and a conflict is counted only when the
					// stored value differs from the new local value. Example: dmPerHd is edited
					// from 2 to 3 and the row now holds 2.5, which is a conflict; if the row
					// already holds 3, it is not.
					if(_sRtnIngrOrig.dateTime != dbPreIngr.dateTime)
					{	// another device is connected
						// With UpdateRec.Never, any change made elsewhere rejects the save, even
						// when it touched none of the fields edited here.
						if(updateRec == UpdateRec.Never)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,
								string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
								dt.ToString("G"),_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						bool reallyUpdated = false;
						if(_sRtnIngrOrig.userID != _sRtnIngr.userID)
						{
							if(dbPreIngr.userID != _sRtnIngr.userID)
							{
								reallyUpdated = true;
							}
							dbPreIngr.userID = _sRtnIngr.userID;
						}
						if(_sRtnIngrOrig.dmPerHd != _sRtnIngr.dmPerHd)
						{
							if(dbPreIngr.dmPerHd != _sRtnIngr.dmPerHd)
							{
								reallyUpdated = true;
							}
							dbPreIngr.dmPerHd = _sRtnIngr.dmPerHd;
						}
						if(_sRtnIngrOrig.dispOrder != _sRtnIngr.dispOrder)
						{
							if(dbPreIngr.dispOrder != _sRtnIngr.dispOrder)
							{
								reallyUpdated = true;
							}
							dbPreIngr.dispOrder = _sRtnIngr.dispOrder;
						}
						if(_sRtnIngrOrig.version != _sRtnIngr.version)
						{
							if(dbPreIngr.version != _sRtnIngr.version)
							{
								reallyUpdated = true;
							}
							dbPreIngr.version = _sRtnIngr.version;
						}
						if(_sRtnIngrOrig.devicID != _sRtnIngr.devicID)
						{
							if(dbPreIngr.devicID != _sRtnIngr.devicID)
							{
								reallyUpdated = true;
							}
							dbPreIngr.devicID = _sRtnIngr.devicID;
						}
						if(_sRtnIngrOrig.deletedFlag != _sRtnIngr.deletedFlag)
						{
							if(dbPreIngr.deletedFlag != _sRtnIngr.deletedFlag)
							{
								reallyUpdated = true;
							}
							dbPreIngr.deletedFlag = _sRtnIngr.deletedFlag;
						}
						// IfNoConflicts rejects only real conflicts; any other mode goes on and
						// writes the merged row, with the local values winning.
						if(reallyUpdated && updateRec == UpdateRec.IfNoConflicts)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),Environment.StackTrace,
								string.Format("The record was changed since last retrieved.  Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
								dt.ToString("G"),_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Fields not edited locally keep the values from the stored row.
						_sRtnIngr = dbPreIngr;
					}
					// Stamps the save with dt's ticks, and then re-reads all ingredient data once
					// the write succeeds.
					_sRtnIngr.dateTime = dt.Ticks;
					ezrc = _ezDB.PutRtnIngr(_sRtnIngr,true,true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					ezrc = IngrData.RefreshAll(_ezDB,true,dt);
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}

					// The new snapshot carries dt's ticks so the next save's conflict check
					// compares against this write.
					_sRtnIngrOrig = (sRtnIngr)_sRtnIngr.Clone();
					_sRtnIngrOrig.dateTime = dt.Ticks;
					_updateSRtnIngr = false;
				}
				// The premix ingredient scale effects need updating
				if(PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.ContainsKey(RtnID))
				{
					Hashtable preHT = (Hashtable)PreIngrSeTgtData.AllPreIngrSeTgtDatasHT[RtnID];
					if(preHT.ContainsKey(IngrID))
					{
						Hashtable ingrHT = (Hashtable)preHT[IngrID];
						if(ingrHT.ContainsKey(SubRtnIngrID))
						{
							Hashtable subRtnIngrHT = (Hashtable)ingrHT[SubRtnIngrID];
							// Values are copied into lists before the loops so the iteration does
							// not run over the live Hashtable collections. Each scale effect is
							// saved with UpdateRec.Always, whatever mode the caller passed.
							ArrayList mixerHTs = new ArrayList(subRtnIngrHT.Values);
							foreach(Hashtable mixerHT in mixerHTs)
							{
								ArrayList seTypeHTs = new ArrayList(mixerHT.Values);
								foreach(PreIngrSeTgtData preIngrSe in seTypeHTs)
								{
									preIngrSe.UpdateDb(dt,UpdateRec.Always);
								}
							}
						}
					}
				}
				// Ingredient-level fields, such as DmPerc and costs set through this object, are
				// saved with the caller's dt and updateRec.
				ezrc = IngrData.UpdateDb(dt,updateRec);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
					dt.ToString("G"),_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Saves with the date set through the dateTime property if there is one, otherwise
        /// DateTime.Now. The flag is cleared only when the save succeeds.
        /// </summary>
        [EZMethodInfo("Saving changed premix ingredient information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if(_dateTimeChanged)
				{
					ezrc = UpdateDb(this._dateTime,updateRec);
				}
				else
				{
					ezrc = UpdateDb(DateTime.Now,updateRec);
				}
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_dateTimeChanged = false;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
					"-",_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Builds or reuses the PreData for the ration and lets it insert the ingredient at
        /// insertPos with dmPerHd. okToAdd is the premix's answer, and it is forced to false when
        /// the insert call fails.
        /// </summary>
        [EZMethodInfo("Adding a premix ingredient")]
		public static EZRC AddPreIngr(EzDB ezDB,DateTime dt,RationType rt,int rtnID,int ingrID,int insertPos,double dmPerHd,out bool okToAdd)
		{
			EZRC ezrc = EZRC.Successful;
			okToAdd = false;
			try
			{
				okToAdd = true;
				PreData preData;
				ezrc = PreData.Constructor(ezDB,dt,rt,rtnID,out preData);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ezrc = preData.AddPreIngr(dt,ingrID,insertPos,dmPerHd,out okToAdd);
				if(ezrc != EZRC.Successful)
				{
					okToAdd = false;
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}",
					dt.ToString("G"),rtnID,ingrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Forces scale effects to load, then asks each cached scale effect to delete itself, or
        /// only to check, depending on operation. It collects their messages and clears okToDelete
        /// if any refuses. With Operation.Delete it then soft-deletes the record; okToDelete does
        /// not gate that step.
        /// </summary>
        [EZMethodInfo("Deleting a premix ingredient")]
		public EZRC DeletePreIngr(EzDB ezDB,DateTime dt,Operation operation,out bool okToDelete,out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";
				// The three static PreData switches are saved, turned on for this GetData call,
				// and restored right after it, before its result is checked.
				bool saveScaleEffect  = PreData.GetScaleEffectData;
				bool saveGetIngrData = PreData.GetIngrData;
				bool saveGetPreIngrData = PreData.GetPreIngrData;
				PreData.GetScaleEffectData = true;
				PreData.GetIngrData = true;
				PreData.GetPreIngrData = true;
				ezrc = this.GetData();
				PreData.GetScaleEffectData = saveScaleEffect;
				PreData.GetIngrData = saveGetIngrData;
				PreData.GetPreIngrData = saveGetPreIngrData;
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				ArrayList preIngrSeTgts = new ArrayList();
				ezrc = this.GetSeTgtDatas(ref preIngrSeTgts);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				for(int i=0;i<preIngrSeTgts.Count;i++)
				{
					PreIngrSeTgtData preIngrSeTgtd = (PreIngrSeTgtData)preIngrSeTgts[i];
					bool lokToDelete = false;
					string lRelatedDeletesMsg = "";
					// A scale effect whose call fails is logged and skipped; its refusal and
					// message are then not counted.
					ezrc = preIngrSeTgtd.DeleteScaleEffect(ezDB,dt,operation,out lokToDelete,out lRelatedDeletesMsg);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
					else
					{
						if(!lokToDelete)
						{
							okToDelete = false;
						}
						relatedDeletesMsg = relatedDeletesMsg + lRelatedDeletesMsg;
					}
				}
				if(operation == Operation.Delete)
				{
					// Soft delete: the record is kept with deletedFlag 1 and stamped with dt, then
					// dropped from the cache so Constructor will not return it.
					this._sRtnIngr.deletedFlag = 1;
					this._sRtnIngr.dateTime = dt.Ticks;
					ezrc = ezDB.PutRtnIngr(this._sRtnIngr,true,true);
					if (ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					if(PreIngrData.AllPreIngrDatasHT.ContainsKey(RtnID))
					{
						Hashtable preHT = (Hashtable)PreIngrData.AllPreIngrDatasHT[RtnID];
						if(preHT.ContainsKey(IngrID))
						{
							Hashtable IngrHT = (Hashtable)preHT[IngrID];
							if(IngrHT.ContainsKey(SubRtnIngrID))
							{
								IngrHT.Remove(SubRtnIngrID);
							}
						}
					}
					relatedDeletesMsg = relatedDeletesMsg + string.Format("rtnIngr record for ingrID:{0} subIngrID:{1}\n",IngrID,SubRtnIngrID);
					// Removed from the premix list before ReCalc so the premix totals no longer
					// include it.
					_preData.PreIngrDatas.Remove(this);
					ezrc = _preData.ReCalc();
					if(ezrc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// Ingredient data is refreshed for every operation, including one that only
				// checks.
				ezrc = IngrData.RefreshAll(ezDB,true,dt);
				if(ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
					dt.ToString("G"),_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Gets the scale effect. This considers which scale effect this scale effect inherits.
        /// </summary>
        /// <param name="mixerID">The mixer ID.</param>
        /// <param name="type">The scale effect type.</param>
        /// <param name="requestedSeOnly">if set to <c>true</c> only the requested scale effect is looked up.</param>
        /// <param name="genSE">The scale effect.</param>
        /// <returns>A status code</returns>
        [EZMethodInfo("Retrieving a specific premix ingredient scale effect")]
        public EZRC GetScaleEffect(int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE)
        {
            // Shortest form: excludes deleted records and discards the message naming which stage
            // matched.
            EZRC ezrc = EZRC.Successful;
            genSE = null;
            try
            {
                ezrc = GetScaleEffect(mixerID, type, requestedSeOnly, out genSE, false);
                if (ezrc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                    string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}, MixerID: {4}, ScaleEffect type: {5}",
                    "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID, mixerID, type.ToString()),
                    e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }

        /// <summary>
        /// Same lookup as above but also returns the message naming the fallback stage that
        /// matched.
        /// </summary>
        [EZMethodInfo("Retrieving a specific premix ingredient scale effect")]
		public EZRC GetScaleEffect(int mixerID,ScaleEffects type,bool requestedSeOnly,out GenericScaleEffect genSE,out string sDisplayMsg)
		{
			EZRC ezrc = EZRC.Successful;
			genSE = null;
			sDisplayMsg = "";
			try
			{
				ezrc = GetScaleEffect(mixerID,type,requestedSeOnly,out genSE,false,_ezDB,out sDisplayMsg);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}, MixerID: {4}, ScaleEffect type: {5}",
					"-",_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID,mixerID,type.ToString()),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}


        /// <summary>
        /// Lets the caller include deleted records; the stage message is discarded.
        /// </summary>
        [EZMethodInfo("Retrieving a specific premix ingredient scale effect")]
		public EZRC GetScaleEffect(int mixerID,ScaleEffects type,bool requestedSeOnly,out GenericScaleEffect genSE,bool bGetDeletedRec)
		{
			EZRC ezrc = EZRC.Successful;
			genSE = null;
            string sDisplayMsg;
			try
			{
				ezrc = GetScaleEffect(mixerID,type,requestedSeOnly,out genSE,bGetDeletedRec,_ezDB,out sDisplayMsg);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}, MixerID: {4}, ScaleEffect type: {5}",
					"-",_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID,mixerID,type.ToString()),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
        /// <summary>
        /// Resolves a scale effect in four stages: this ration and mixer; the ingredient default
        /// for this mixer; this ration with default mixer 0, skipped when mixerID is already 0; and
        /// the ingredient default with mixer 0. sDisplayMsg names the stage that matched. Example:
        /// mixer 7 with only an ingredient default for mixer 0 falls through to the last stage.
        /// </summary>
        [EZMethodInfo("Retrieving a specific premix ingredient scale effect")]
		public EZRC GetScaleEffect(int mixerID,ScaleEffects type,bool requestedSeOnly,out GenericScaleEffect genSE,bool bGetDeletedRec,EzDB ezDB,out string sDisplayMsg)
		{
            sDisplayMsg = "";
			EZRC ezrc = EZRC.Successful;
			genSE = null;
			try
			{
				DateTime dt = System.DateTime.Now;
				dt = _dateTime;
				IngrSeTgtData ingrSeTgtd = null;
				PreIngrSeTgtData preIngrSeTgtd = null;

				// Errors are suppressed around each lookup so that a missing record in an early
				// stage is not shown. Suppression is switched off again before each return and
				// between stages.
				_ezDB.Errors.SupressErrors = true;
				ezrc = PreIngrSeTgtData.Constructor(_ezDB,dt,RtnID,IngrID,SubRtnIngrID,mixerID,type,out preIngrSeTgtd,bGetDeletedRec);
				if (ezrc == EZRC.Successful)
				{
                    sDisplayMsg = "this ingr (this ration) - this mixer";
					genSE = preIngrSeTgtd;
					_ezDB.Errors.SupressErrors = false;
					return ezrc;
				}
				if (ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
				}
				// With requestedSeOnly, only the first, most specific stage is tried, and its
				// absence is reported as RequestNotSuccessful.
				if(requestedSeOnly)
				{
					_ezDB.Errors.SupressErrors = false;
                    return EZRC.RequestNotSuccessful;
				}
				if (ezrc == EZRC.RequestNotSuccessful)
				{       // don't want to show the error if its a record does not exist in db and it is not the
                        // last stage of resolving the scale effect
					ezDB.Errors.ClearLastStackTraceError();
				}
				_ezDB.Errors.SupressErrors = false;

				_ezDB.Errors.SupressErrors = true;
				ezrc = IngrSeTgtData.Constructor(ezDB,dt,IngrID,mixerID,type,out ingrSeTgtd,bGetDeletedRec);
				if (ezrc == EZRC.Successful)
				{
                    sDisplayMsg = "this ingr (default) - this mixer";
                    genSE = ingrSeTgtd;
					_ezDB.Errors.SupressErrors = false;
					return EZRC.Successful;
				}
				if (ezrc == EZRC.Failed)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
				}
				else
				{       // don't want to show the error if its a record does not exist in db
					ezDB.Errors.ClearLastStackTraceError();
				}
				_ezDB.Errors.SupressErrors = false;

				if(mixerID != 0)
				{
					_ezDB.Errors.SupressErrors = true;
					ezrc = PreIngrSeTgtData.Constructor(_ezDB,dt,RtnID,IngrID,SubRtnIngrID,0,type,out preIngrSeTgtd,bGetDeletedRec);
					if (ezrc == EZRC.Successful)
					{
						sDisplayMsg = "this ingr (this ration) - default mixer";
						genSE = preIngrSeTgtd;
						_ezDB.Errors.SupressErrors = false;
						return EZRC.Successful;
					}
					// In this stage a Failed lookup ends the search, while in the first two stages
					// it is only logged and the search goes on.
					if (ezrc == EZRC.Failed)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
						_ezDB.Errors.SupressErrors = false;
						return EZRC.Failed;
					}
					ezDB.Errors.ClearLastStackTraceError();
					_ezDB.Errors.SupressErrors = false;
				}

				// Last stage, run without suppression, so a failure here leaves its error logged
				// along with this method's own error.
				ezrc = IngrSeTgtData.Constructor(_ezDB,dt,IngrID,0,type,out ingrSeTgtd,bGetDeletedRec);
				if (ezrc == EZRC.Successful)
				{
					sDisplayMsg = "this ingr (default) - default mixer";
					genSE = ingrSeTgtd;
					return EZRC.Successful;
				}
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
				return EZRC.Failed;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}, MixerID: {4}, ScaleEffect type: {5}",
					"-",_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID,mixerID,type.ToString()),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

        /// <summary>
        /// Appends to piSeTDs, which is not cleared, every cached scale effect for this key across
        /// all mixers and types. Nothing is added, and Successful is still returned, when scale
        /// effects were never loaded or added.
        /// </summary>
        [EZMethodInfo("Retrieving scale effects for a premix ingredient")]
		public EZRC GetSeTgtDatas(ref ArrayList piSeTDs)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				if(PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.ContainsKey(RtnID))
				{
					Hashtable ingrHT = (Hashtable)PreIngrSeTgtData.AllPreIngrSeTgtDatasHT[RtnID];
					if(ingrHT.ContainsKey(IngrID))
					{
						Hashtable subRtnIngrHT = (Hashtable)ingrHT[IngrID];
						if(subRtnIngrHT.ContainsKey(SubRtnIngrID))
						{
							Hashtable mixerHT = (Hashtable)subRtnIngrHT[SubRtnIngrID];
							ArrayList seTypeHTs = new ArrayList(mixerHT.Values);
							foreach(Hashtable seTypeHT in seTypeHTs)
							{
								ArrayList scaleEffects = new ArrayList(seTypeHT.Values);
								foreach(PreIngrSeTgtData scaleEffect in scaleEffects)
								{
									piSeTDs.Add(scaleEffect);
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}",
					"-",_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID),
					e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

        /// <summary>
        /// Writes a new scale-effect row stamped with dt, then caches an object for it, built with
        /// this instance's _dateTime, under ration, ingredient, sub ID, mixer and type.
        /// </summary>
        [EZMethodInfo("Adding a premix ingredient scale effect")]
		public EZRC AddScaleEffect(System.DateTime dt,int mixerID,ScaleEffects seType,out GenericScaleEffect genSE)
		{
			genSE = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				sRtnIngrSeTgt piSE = new sRtnIngrSeTgt();
				piSE.rtnID = RtnID;
				piSE.ingrID = IngrID;
				piSE.subRtnIngrID = SubRtnIngrID;
				piSE.mixerID = mixerID;
				piSE.scaleEffectID = (int)seType;
				piSE.dateTime = dt.Ticks;

				// Passed by reference so the database layer can fill in fields of the new row
				// before it is cached.
				ezrc = _ezDB.PutRtnIngrSeTgt(ref piSE);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				PreIngrSeTgtData preIngrSeTgtData = new PreIngrSeTgtData(_ezDB,_dateTime,piSE);
				if(!PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.ContainsKey(piSE.rtnID))
				{
					PreIngrSeTgtData.AllPreIngrSeTgtDatasHT.Add(piSE.rtnID,new Hashtable());
				}
				Hashtable ingrHT = (Hashtable)PreIngrSeTgtData.AllPreIngrSeTgtDatasHT[piSE.rtnID];
				if(!ingrHT.ContainsKey(piSE.ingrID))
				{
					ingrHT.Add(piSE.ingrID,new Hashtable());
				}
				Hashtable subRtnIngrHT = (Hashtable)ingrHT[piSE.ingrID];
				if(!subRtnIngrHT.ContainsKey(piSE.subRtnIngrID))
				{
					subRtnIngrHT.Add(piSE.subRtnIngrID,new Hashtable());
				}
				Hashtable mixerHT = (Hashtable)subRtnIngrHT[piSE.subRtnIngrID];
				if(!mixerHT.ContainsKey(piSE.mixerID))
				{
					mixerHT.Add(piSE.mixerID,new Hashtable());
				}
				Hashtable scaleEffectHT = (Hashtable)mixerHT[piSE.mixerID];
				// If this type is already cached for the mixer, the cached entry is kept, but
				// genSE still returns the newly built object.
				if(!scaleEffectHT.ContainsKey(piSE.scaleEffectID))
				{
					scaleEffectHT.Add(piSE.scaleEffectID,preIngrSeTgtData);
				}
				genSE = preIngrSeTgtData;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID:{3}, MixerID: {4}, ScaleEffect type: {5}",
					dt.ToString("G"),_sRtnIngrOrig.rtnID,_sRtnIngrOrig.ingrID,_sRtnIngrOrig.subRtnIngrID,mixerID,seType.ToString()),e,EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
	}
	#endregion PreIngrData class
}
