/*
 * Holds one stored ration record together with its ingredients, per-mixer maximum load sizes and
 * scale-effect targets, and keeps loaded instances in a static per-day cache keyed by ration ID.
 * The static Constructor overloads are the only way to get an instance: they reuse a cached object
 * or read the record through EzDB, then call GetData, which loads the optional parts according to
 * static Get... switches and recomputes the totals with ReCalc. Property setters edit the
 * in-memory record and raise dirty flags. UpdateDb later merges those edits with the stored record
 * against a snapshot taken at load, writes them back, and mirrors name and display order onto a
 * load target whose ID is the negated ration ID. Adding, copying, reordering and deleting rations
 * and their ingredients go through the same EzDB calls and refresh the in-memory lists and totals.
 * Most methods wrap their work in try/catch, log to ezDB.Errors and return an EZRC code.
 */
namespace RENREVIO.EzFeed.EzUtility
{
	using System;
	using System.Collections;
	using System.Reflection;
	using RENREVIO.EzFeed.EzRecs;
	using RENREVIO.EzFeed.EzUtility;
	using System.Windows.Forms;
	using System.ServiceProcess;
	using System.Diagnostics;

	/// <summary>
	/// IDispOrder is met through DispOrder and DispOrderTmp, and lists of RtnData are handed to
	/// DispOrderCollection for sorting and display-order assignment.
	/// </summary>
	public class RtnData : BaseUtility, IDispOrder
	{
		// Statics
		private static Hashtable _allRtnDatasHT = new Hashtable();
		/// <summary>
		/// Calendar date that the contents of the ration cache belong to. The cache maps a ration
		/// ID to its RtnData and is shared by all instances. Both Constructor overloads clear it
		/// when called with a dt on another date, and ClearAll resets this marker to DateTime(0).
		/// </summary>
		private static DateTime _hashDateTime = DateTime.Now;

		// Privates
		private EzDB _ezDB;

		/// <summary>
		/// Date used when loading child data (ingredients, max load sizes, scale effects) and the
		/// mixer load size. A cache hit in Constructor overwrites it directly without marking it
		/// changed.
		/// </summary>
		private DateTime _dateTime;
		/// <summary>
		/// Set only by the dateTime setter. UpdateDb(UpdateRec) then saves under _dateTime instead
		/// of DateTime.Now, and clears this flag only after a successful save.
		/// </summary>
		private bool _dateTimeChanged;
		/// <summary>
		/// Running totals filled by ReCalc from the loaded ingredients. While no ingredients are
		/// loaded, they keep their previous values, which is zero for a new instance.
		/// </summary>
		private double _ttlAsFed;
		private double _ttlDmFed;
		private double _ttlCost;
		private double _ttlMCost;
		/// <summary>
		/// Static load switches read by GetData on every instance. Each one enables one optional
		/// part of the load for any RtnData fetched while it is set.
		/// </summary>
		private static bool _getRtnIngrData = false;
		private static bool _getCostData = false;
		private static bool _getRiScaleEffectData = false;
		private static bool _getRtnScaleEffectData = false;
		/// <summary>
		/// Mixer applied by SetActiveMixer during each GetData. It is shared by all instances, so
		/// changing it for one ration changes the mixer that the next GetData of any ration uses.
		/// _loadedMixerID records the last mixer applied and starts at -1.
		/// </summary>
		private static int _activeMixerID = 0;
		private static int _loadedMixerID = -1;
		private ArrayList _rtnIngrDatas = new ArrayList();
		/// <summary>
		/// _sRtn is the working record that the setters edit. _sRtnOrig is the Clone() taken at
		/// load, after the last save or after a refresh, and UpdateDb compares the two field by
		/// field to find local edits.
		/// </summary>
		private sRtn _sRtn;
		private sRtn _sRtnOrig;
		/// <summary>
		/// Raised by every setter that touches _sRtn. UpdateDb only re-reads, merges and writes the
		/// record when it is set.
		/// </summary>
		private bool _updateSRtn;

		private RationType _rationType;

		/// <summary>
		/// Per-instance guards that stop GetData from reloading a part already loaded. Because
		/// instances are cached for the day, each part is read at most once per cached object.
		/// </summary>
		private bool _haveRtnIngrData;
		private bool _haveRtnScaleEffectData;
		private static bool _getMaxLdSizeData = false;
		private ArrayList _rtnMaxLdSizeDatas = new ArrayList();
		/// <summary>
		/// Maximum load size for the active mixer. SetActiveMixer sets it from a ration-specific
		/// record or, failing that, from the mixer's default load size.
		/// </summary>
		private double _maxLdSize;
		private bool _haveMaxLdSizeData;

		/// <summary>
		/// Scratch display order kept only in memory. This class neither writes it to the record
		/// nor reads it in its own methods.
		/// </summary>
		private int _dispOrderTmp;

		/// <summary>
		/// One flag per nutrient, raised by the matching setter. After the record is saved,
		/// UpdateDb calls the matching EzDB Update...Value method for each raised flag and then
		/// clears it. Initialize clears them all.
		/// </summary>
		private bool _updateCrudeProtienValue;
		private bool _updateNelValue;
		private bool _updateAdfValue;
		private bool _updateNdfValue;
		private bool _updateNfcValue;
		private bool _updateCalciumValue;
		private bool _updatePhosphorusValue;
		private bool _updateFatValue;
		private bool _updateMagnesiumValue;
		private bool _updatePotassiumValue;
		private bool _updateSodiumValue;
		private bool _updateNitrogenValue;

		// Properties
		public static Hashtable AllRtnDatasHT
		{
			get { return _allRtnDatasHT; }
		}
		public EzDB ezDB
		{
			get
			{
				return _ezDB;
			}
		}
		public DateTime dateTime
		{
			get
			{
				return _dateTime;
			}
			set
			{
				_dateTime = value;
				_dateTimeChanged = true;
			}
		}

		/// <summary>
		/// Returns the live working record, so writes through it change _sRtn. Writes made directly
		/// this way do not raise _updateSRtn, so UpdateDb will not save them unless some setter is
		/// also used.
		/// </summary>
		public sRtn SRtn
		{
			get
			{
				return _sRtn;
			}
		}
		public int RtnID
		{
			get
			{
				return _sRtn.rtnID;
			}
		}
		/// <summary>
		/// Name and Name2 go through SRtn, so they edit _sRtn in place and mark the record for
		/// saving.
		/// </summary>
		public string Name
		{
			get
			{
				return SRtn.name;
			}
			set
			{
				SRtn.name = value;
				_updateSRtn = true;
			}
		}
		public string Name2
		{
			get
			{
				return SRtn.name2;
			}
			set
			{
				SRtn.name2 = value;
				_updateSRtn = true;
			}
		}

		/// <summary>
		/// A changed DispOrder, like a changed Name, also makes UpdateDb rewrite the ration's load
		/// target with the new value.
		/// </summary>
		public int DispOrder
		{
			get
			{
				return _sRtn.dispOrder;
			}
			set
			{
				_sRtn.dispOrder = value;
				_updateSRtn = true;
			}
		}
		public int DispOrderTmp
		{
			set
			{
				_dispOrderTmp = value;
			}
			get
			{
				return _dispOrderTmp;
			}
		}

		public RationType RtnType
		{
			get
			{
				return _rationType;
			}
		}

		/// <summary>
		/// Every nutrient setter below follows the same pattern: store the value in _sRtn, mark the
		/// record dirty, and raise its own flag so UpdateDb also issues the nutrient-specific
		/// update call. The getters read _sRtn directly.
		/// </summary>
		public double CrudeProteinPerc
		{
			get
			{
				return _sRtn.crudeProteinPerc;
			}
			set
			{
				SRtn.crudeProteinPerc = value;
				_updateSRtn = true;
				_updateCrudeProtienValue = true;
			}
		}
		public double Nel
		{
			get
			{
				return _sRtn.nel;
			}
			set
			{
				SRtn.nel = value;
				_updateSRtn = true;
				_updateNelValue = true;
			}
		}
		public double Adf
		{
			get
			{
				return _sRtn.adf;
			}
			set
			{
				SRtn.adf = value;
				_updateSRtn = true;
				_updateAdfValue = true;
			}
		}
		public double Ndf
		{
			get
			{
				return _sRtn.ndf;
			}
			set
			{
				SRtn.ndf = value;
				_updateSRtn = true;
				_updateNdfValue = true;
			}
		}
		public double Nfc
		{
			get
			{
				return _sRtn.nfc;
			}
			set
			{
				SRtn.nfc = value;
				_updateSRtn = true;
				_updateNfcValue = true;
			}
		}
		public double Calcium
		{
			get
			{
				return _sRtn.calcium;
			}
			set
			{
				SRtn.calcium = value;
				_updateSRtn = true;
				_updateCalciumValue = true;
			}
		}
		public double Phosphorus
		{
			get
			{
				return _sRtn.phosphorus;
			}
			set
			{
				SRtn.phosphorus = value;
				_updateSRtn = true;
				_updatePhosphorusValue = true;
			}
		}
		public double Fat
		{
			get
			{
				return _sRtn.fat;
			}
			set
			{
				SRtn.fat = value;
				_updateSRtn = true;
				_updateFatValue = true;
			}
		}
		public double Magnesium
		{
			get
			{
				return _sRtn.magnesium;
			}
			set
			{
				SRtn.magnesium = value;
				_updateSRtn = true;
				_updateMagnesiumValue = true;
			}
		}
		public double Potassium
		{
			get
			{
				return _sRtn.potassium;
			}
			set
			{
				SRtn.potassium = value;
				_updateSRtn = true;
				_updatePotassiumValue = true;
			}
		}
		public double Sodium
		{
			get
			{
				return _sRtn.sodium;
			}
			set
			{
				SRtn.sodium = value;
				_updateSRtn = true;
				_updateSodiumValue = true;
			}
		}
		public double Nitrogen
		{
			get
			{
				return _sRtn.nitrogen;
			}
			set
			{
				SRtn.nitrogen = value;
				_updateSRtn = true;
				_updateNitrogenValue = true;
			}
		}

		/// <summary>
		/// Meaningful only after SetActiveMixer has run, which GetData does on each load.
		/// </summary>
		public double MaxLdSize
		{
			get
			{
				return _maxLdSize;
			}
		}

		/// <summary>
		/// Maximum load expressed as dry matter. For example, MaxLdSize 8000 and DmPerc 0.7 give
		/// 5600. It is zero while no ingredients give an as-fed total.
		/// </summary>
		public double MaxDmLdSize
		{
			get
			{
				return MaxLdSize * DmPerc;
			}
		}
		/// <summary>
		/// Setting this alone does not change any instance's MaxLdSize. That happens on the next
		/// SetActiveMixer, which GetData calls.
		/// </summary>
		public static int ActiveMixerID
		{
			get
			{
				return _activeMixerID;
			}
			set
			{
				_activeMixerID = value;
			}
		}

		public double TtlAsFed
		{
			get
			{
				return _ttlAsFed;
			}
		}
		public double TtlDmFed
		{
			get
			{
				return _ttlDmFed;
			}
		}
		/// <summary>
		/// Dry-matter fraction of the ration. For example, 10.5 dry over 15 as-fed gives 0.7. It
		/// returns 0 instead of dividing by a zero as-fed total.
		/// </summary>
		public double DmPerc
		{
			get
			{
				if (TtlAsFed != 0) return TtlDmFed / TtlAsFed;
				else return 0;
			}
		}

		/// <summary>
		/// Cost per as-fed unit is the ingredient cost total over the as-fed total, e.g. 2.5 / 15 ≈
		/// 0.167. The per-ton variants multiply the per-unit figure by EzDB.LbsPerTon. Each divider
		/// here returns 0 when its total is zero.
		/// </summary>
		public double CostPerUnitAsFed
		{
			get
			{
				if (TtlAsFed != 0) return CostTtl / TtlAsFed;
				return 0;
			}
		}
		public double CostPerTonAsFed
		{
			get
			{
				return CostPerUnitAsFed * EzDB.LbsPerTon;
			}
		}
		/// <summary>
		/// Same as the as-fed figure but taken over dry matter, e.g. 2.5 / 10.5 ≈ 0.238.
		/// </summary>
		public double CostPerUnitDmFed
		{
			get
			{
				if (TtlDmFed != 0) return CostTtl / TtlDmFed;
				return 0;
			}
		}
		public double CostPerTonDmFed
		{
			get
			{
				return CostPerUnitDmFed * EzDB.LbsPerTon;
			}
		}
		public double CostTtl
		{
			get
			{
				return _ttlCost;
			}
		}

		/// <summary>
		/// The MCost figures repeat the cost calculations, using the total built from each
		/// ingredient's MCostPerUnitAsFed.
		/// </summary>
		public double MCostPerUnitAsFed
		{
			get
			{
				if (TtlAsFed != 0) return MCostTtl / TtlAsFed;
				return 0;
			}
		}
		public double MCostPerTonAsFed
		{
			get
			{
				return MCostPerUnitAsFed * EzDB.LbsPerTon;
			}
		}
		public double MCostPerUnitDmFed
		{
			get
			{
				if (TtlDmFed != 0) return MCostTtl / TtlDmFed;
				return 0;
			}
		}
		public double MCostPerTonDmFed
		{
			get
			{
				return MCostPerUnitDmFed * EzDB.LbsPerTon;
			}
		}
		public double MCostTtl
		{
			get
			{
				return _ttlMCost;
			}
		}

		/// <summary>
		/// The loaded ingredient wrappers, re-sorted with UtilityClassesSorter after adds and
		/// reorders. The list stays empty until GetData runs with GetRtnIngrData set.
		/// </summary>
		public ArrayList RtnIngrDatas
		{
			get
			{
				return _rtnIngrDatas;
			}
		}
		public bool HaveRtnIngrData
		{
			get
			{
				return _haveRtnIngrData;
			}
		}
		/// <summary>
		/// Setting this before a Constructor call makes GetData load the ingredients. DeleteRtn
		/// saves, sets and restores these switches around its own load so the caller's setting
		/// survives.
		/// </summary>
		public static bool GetRtnIngrData
		{
			get
			{
				return _getRtnIngrData;
			}
			set
			{
				_getRtnIngrData = value;
			}
		}
		public static bool GetCostData
		{
			get
			{
				return _getCostData;
			}
			set
			{
				_getCostData = value;
			}
		}
		public static bool GetRiScaleEffectData
		{
			get
			{
				return _getRiScaleEffectData;
			}
			set
			{
				_getRiScaleEffectData = value;
			}
		}
		public static bool GetRtnScaleEffectData
		{
			get
			{
				return _getRtnScaleEffectData;
			}
			set
			{
				_getRtnScaleEffectData = value;
			}
		}

		/// <summary>
		/// Filled by GetData_maxLdSizes when GetMaxLdSizeData is on. AddMaxLdSize does not add to
		/// it, and DeleteRtn removes entries from it under Operation.Delete.
		/// </summary>
		public ArrayList RtnMaxLdSizeDatas
		{
			get
			{
				return _rtnMaxLdSizeDatas;
			}
		}
		public bool HaveMaxLdSizeData
		{
			get
			{
				return _haveMaxLdSizeData;
			}
		}
		public static bool GetMaxLdSizeData
		{
			get
			{
				return _getMaxLdSizeData;
			}
			set
			{
				_getMaxLdSizeData = value;
			}
		}

		// Constructors, etc.
		[EZMethodInfo("Building/retrieving ration information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, RationType rt, int rtnID, out RtnData rtnData)
		{
			// Fetches the ration for rtnID on date dt. A cached instance is reused and reloaded
			// through GetData. Otherwise the record is read with ezDB.GetRation, wrapped, loaded
			// and cached. The rt argument only matters on a cache miss. A lookup or load failure
			// gives RequestNotSuccessful, and an exception gives Failed with rtnData null.
			rtnData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// See if we switch hash tables.
				if (dt.Date != _hashDateTime.Date)
				{
					// Example: with the cache built for one day, a call dated the next day empties
					// it, so every ration is read again from EzDB. Later times on the same day
					// reuse it.
					_hashDateTime = dt.Date;
					AllRtnDatasHT.Clear();
				}
				if (_allRtnDatasHT.ContainsKey(rtnID))
				{
					rtnData = (RtnData)_allRtnDatasHT[rtnID];
					// The cached object takes the caller's date, so GetData uses dt for any part
					// it still has to load. This bypasses the dateTime setter, so _dateTimeChanged
					// is not raised.
					rtnData._dateTime = dt;
					rc = rtnData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					return rc;
				}
				else
				{
					sRtn rtn = new sRtn();
					// The ID travels inside rtn, which GetRation receives by ref.
					rtn.rtnID = rtnID;
					rc = ezDB.GetRation(dt, rt, ref rtn);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
										
					RtnData newRtnData = new RtnData(ezDB, dt, rt, rtn);

					rc = newRtnData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					rtnData = newRtnData;
					// Hashtable.Add throws on a key already present, so the add is guarded. If the
					// key is already there, the existing entry stays and the new instance is
					// returned without being cached.
					if (!_allRtnDatasHT.ContainsKey(rtnID))
						_allRtnDatasHT.Add(rtnID, rtnData);
				}
			}
			catch (Exception e)
			{
				rtnData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + rtnID.ToString() + ", Rtn name: " + "-", e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Building/retrieving ration information")]
		public static EZRC Constructor(EzDB ezDB, DateTime dt, RationType rt, sRtn rtn, out RtnData rtnData)
		{
			// Same flow as the ID overload, but it takes an already-read record, so a cache miss
			// skips GetRation and wraps rtn directly. AddRtn uses this right after writing a new
			// record. A cache hit uses only the passed record's ID.
			rtnData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// See if we switch hash tables.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllRtnDatasHT.Clear();
				}
				if (_allRtnDatasHT.ContainsKey(rtn.rtnID))
				{
					rtnData = (RtnData)_allRtnDatasHT[rtn.rtnID];
					rtnData._dateTime = dt;
					rc = rtnData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					return rc;
				}
				else
				{
					RtnData newRtnData = new RtnData(ezDB, dt, rt, rtn);

					rc = newRtnData.GetData();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					rtnData = newRtnData;
					if (!_allRtnDatasHT.ContainsKey(rtn.rtnID))
						_allRtnDatasHT.Add(rtn.rtnID, rtnData);
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + rtn.rtnID.ToString() + ", Rtn name: " + rtn.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		// Constructor
		private RtnData(EzDB ezDB, DateTime dt, RationType rt, sRtn rtn)
		{
			// Only the static factories call this. It stores the record and snapshots it into
			// _sRtnOrig, and it starts with no pending edits and no loaded child data.
			_ezDB = ezDB;
			_dateTime = dt;
			_sRtn = rtn;
			_sRtnOrig = (sRtn)rtn.Clone();
			_updateSRtn = false;
			_rationType = rt;
			_rtnIngrDatas = new ArrayList();
		}

		[EZMethodInfo("Clearing all ration information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Empties the ration cache and resets the shared mixer along with GetCostData,
				// GetMaxLdSizeData, GetRiScaleEffectData and GetRtnIngrData. The DateTime(0)
				// marker means the next Constructor call, on any later date, clears the
				// already-empty cache again before using it.
				_allRtnDatasHT.Clear();
				_hashDateTime = new DateTime(0);
				ActiveMixerID = 0;
				GetCostData = false;
				GetMaxLdSizeData = false;
				GetRiScaleEffectData = false;
				GetRtnIngrData = false;
				ActiveMixerID = 0;
				_loadedMixerID = -1;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Refreshing ration information")]
		public override EZRC Refresh()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Re-reads the record dated by the snapshot's stored ticks, always as
				// RationType.Mix, straight into _sRtn, so unsaved edits in _sRtn are overwritten.
				// The snapshot is then retaken so later merges start from the fresh values. The
				// dirty flags are left as they were.
				rc = _ezDB.GetRation(new DateTime(_sRtnOrig.dateTime), RationType.Mix, ref _sRtn);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "The record was deleted since last retrieved.  Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				_sRtnOrig = (sRtn)_sRtn.Clone();
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Building/retrieving information for all rations")]
		public static EZRC GetAllRtnDatas(EzDB ezDB, DateTime dt, ref ArrayList rtnDatas)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Lists the Mix rations for dt, then builds each one through Constructor by ID.
				// The listed record only supplies the ID, and cached instances are reused. Results
				// are appended to the caller's list, which is not cleared first.
				ArrayList rtns = new ArrayList();
				rc = ezDB.GetRations(dt, RationType.Mix, rtns);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach (sRtn rtn in rtns)
				{
					RtnData rtnData;
					rc = RtnData.Constructor(ezDB, dt, RationType.Mix, rtn.rtnID, out rtnData);
					// A ration that fails to load is logged and left out, and the method still
					// reports success for the rest.
					if (rc != EZRC.Successful)
					{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							rc = EZRC.Successful;
					}
					else
					{
						rtnDatas.Add(rtnData);
					}
				}

				// Sorting by display order is best effort. If it throws, the error is logged,
				// rtnDatas keeps load order and the result stays Successful.
				try
				{
					DispOrderCollection rtnDatasDoc = new DispOrderCollection(ezDB, rtnDatas);
					rtnDatasDoc.Sort();
					rtnDatas = rtnDatasDoc.Objects;
				}
				catch (Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Unable to sort.", e, EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G"), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Initializing a ration")]
		public EZRC Initialize()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Resets the working record through its own Initialize, empties the ingredient
				// list and clears the nutrient flags. _haveRtnIngrData is left untouched, so when
				// it is already set GetData will not reload the ingredients, and ReCalc sums the
				// empty list to zero totals.
				_sRtn.Initialize();
				_rtnIngrDatas.Clear();
				_updateCrudeProtienValue = false;
				_updateNelValue = false;
				_updateAdfValue = false;
				_updateNdfValue = false;
				_updateNfcValue = false;
				_updateCalciumValue = false;
				_updatePhosphorusValue = false;
				_updateFatValue = false;
				_updateMagnesiumValue = false;
				_updatePotassiumValue = false;
				_updateSodiumValue = false;
				_updateNitrogenValue = false;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		
		[EZMethodInfo("Retrieving ration information from the database")]
		public EZRC GetData()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Order matters here. Ingredients are loaded first because ReCalc sums them, then
				// the mixer load size, max load sizes and scale effects follow. Each optional part
				// loads only when its static switch is on and this instance has not loaded it yet.
				// Any failing step stops the rest and returns RequestNotSuccessful.
				if (GetRtnIngrData && !HaveRtnIngrData)
				{
					rc = GetData_RtnIngrs();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				rc = ReCalc();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Refreshes _maxLdSize for the shared ActiveMixerID on each GetData, cache hits
				// included.
				rc = SetActiveMixer(ActiveMixerID);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				if (GetMaxLdSizeData && !HaveMaxLdSizeData)
				{
					rc = GetData_maxLdSizes();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}

				if (GetRtnScaleEffectData && !_haveRtnScaleEffectData)
				{
					rc = GetData_RtnSeTgts();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Checking for the existance of a default refusal ration")]
		public static EZRC HaveDefaultRefusalRation(EzDB ezDB, DateTime dt, out bool bHaveRtnRefusal, out RtnData RefusalRtn)
		{
			RefusalRtn = null;
			bHaveRtnRefusal = false; 
			EZRC rc = EZRC.Successful;
			try
			{
				// Loads every Mix ration for dt and returns the first, in the order GetAllRtnDatas
				// gives, whose Name equals "Refusal Ration" under case-sensitive string equality.
				// Not finding one returns RequestNotSuccessful with bHaveRtnRefusal false and
				// nothing logged; only a failed ration load is logged.
				bHaveRtnRefusal = false;
				ArrayList rtnDatas = new ArrayList();
				rc = RtnData.GetAllRtnDatas(ezDB, dt, ref rtnDatas);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				for (int rtnIdx = 0; rtnIdx < rtnDatas.Count; rtnIdx++)
				{
					RtnData _rtnData = (RtnData)rtnDatas[rtnIdx];
					if (_rtnData.Name == "Refusal Ration")
					{
						bHaveRtnRefusal = true;
						RefusalRtn = _rtnData;
						return rc = EZRC.Successful;
					}
				}
				return rc = EZRC.RequestNotSuccessful;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G"), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
		}

		[EZMethodInfo("Retrieving ration ingredient information from the database")]
		private EZRC GetData_RtnIngrs()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Replaces the ingredient list with fresh wrappers for _dateTime, passing this
				// ration as the owner of each RtnIngrData. A record that cannot be wrapped is
				// logged and skipped. The list still counts as loaded, so it is not retried on a
				// later GetData.
				_rtnIngrDatas.Clear();
				ArrayList riS = new ArrayList();
				rc = _ezDB.GetRtnIngrs(_dateTime, _sRtn.rtnID, ref riS);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sRtnIngr sri in riS)
				{
					RtnIngrData rid;
					rc = RtnIngrData.Constructor(_ezDB, _dateTime, this, sri, out rid);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
					else
					{
						_rtnIngrDatas.Add(rid);
					}
				}
				_haveRtnIngrData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving flex rtn scale effect information from the database")]
		private EZRC GetData_RtnSeTgts()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// The ration's scale-effect targets are keyed by load ID, the negated ration ID;
				// the query receives that load ID, e.g. RtnID 12 gives loadID -12.
				int loadID = RtnID * -1;
				ArrayList seTs = new ArrayList();
				rc = _ezDB.GetLoadSeTgts(_dateTime, loadID, ref seTs);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Each target record is wrapped through FlexRtnSeTgtData.Constructor. The object
				// is not kept here; GetSeTgtDatas later reads
				// FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT instead. Wrapping failures are logged
				// and skipped.
				foreach (sLoadSeTgt seT in seTs)
				{
					FlexRtnSeTgtData frsetd;
					rc = FlexRtnSeTgtData.Constructor(_ezDB, _dateTime, seT, out frsetd);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
				_haveRtnScaleEffectData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Calculating ration totals")]
		internal EZRC ReCalc()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Without loaded ingredients the totals are left untouched. A ration fetched with
				// GetRtnIngrData off therefore keeps zero totals, and the derived cost and
				// dry-matter properties return 0.
				if (!_haveRtnIngrData)
					return rc;

				// Totals restart at zero so repeated calls do not accumulate. Cost is the per-unit
				// as-fed cost times the as-fed amount. For example, ingredients of 10 at 0.2 and 5
				// at 0.1 give _ttlAsFed 15 and _ttlCost 2.0 + 0.5 = 2.5, while _ttlDmFed sums
				// their dry-matter amounts, say 6 + 4.5 = 10.5.
				_ttlAsFed = 0;
				_ttlDmFed = 0;
				_ttlCost = 0;
				_ttlMCost = 0;
				foreach (RtnIngrData rtnIngrData in _rtnIngrDatas)
				{
					_ttlAsFed += rtnIngrData.AsFedPerHd;
					_ttlDmFed += rtnIngrData.DmFedPerHd;
					_ttlCost += rtnIngrData.CostPerUnitAsFed * rtnIngrData.AsFedPerHd;
					_ttlMCost += rtnIngrData.MCostPerUnitAsFed * rtnIngrData.AsFedPerHd;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		
		[EZMethodInfo("Recalculating all ration totals")]
		public static EZRC ReCalcAll(EzDB ezDB)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Iterates a copy of the cached instances, so only rations now in the per-day
				// cache are recalculated and the loop never enumerates the live Hashtable. The
				// first failure stops the loop.
				ArrayList allRtns = new ArrayList(RtnData.AllRtnDatasHT.Values);
				foreach(RtnData rtnData in allRtns)
				{
					rc = rtnData.ReCalc();
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		
		[EZMethodInfo("Saving changed ration information to the database")]
		public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Record-level work happens only when a setter raised _updateSRtn. The ingredient
				// saves at the end run on every call.
				if (_updateSRtn)
				{
					// Reads the stored version into a separate record so it can be compared with
					// the local snapshot. A failed read is reported as a deleted record.
					sRtn rtn = new sRtn();
					rtn.rtnID = _sRtn.rtnID;
					rc = _ezDB.GetRation(dt, RationType.Mix, ref rtn);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "The record was deleted since last retrieved.  Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Captured from the local edit against the snapshot. These two flags decide
					// below whether the ration's load target is rewritten.
					bool bNameChg = false;
					if (_sRtn.name != _sRtnOrig.name)
						bNameChg = true;
					bool bDispOrderChg = false;
					if (_sRtn.dispOrder != _sRtnOrig.dispOrder)
						bDispOrderChg = true;

					// A differing stored timestamp means someone saved the record after it was
					// read. Under IfNoChange this aborts outright; otherwise each field is merged
					// below.
					if (_sRtnOrig.dateTime != rtn.dateTime)
					{
						if (updateRec == UpdateRec.IfNoChange)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "The record was changed since last retrieved.  Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						else  // UpdateRec.IfNoConflicts or Always
						{
							// Three-way merge: a field is copied from the local record only when
							// it was edited locally (it differs from the snapshot), and it
							// conflicts when the stored value also differs from the local one.
							// Example: snapshot name "A", local "B", stored "C" is a conflict, and
							// under Always the stored copy gets "B". Stored "B" is no conflict.
							// Fields not edited locally keep the stored values.
							bool bConflict = false;
							if (_sRtnOrig.userID != _sRtn.userID)
							{
								if (rtn.userID != _sRtn.userID)
									bConflict = true;
								rtn.userID = _sRtn.userID;
							}
							if (_sRtnOrig.ingrID != _sRtn.ingrID)
							{
								if (rtn.ingrID != _sRtn.ingrID)
									bConflict = true;
								rtn.ingrID = _sRtn.ingrID;
							}
							if (_sRtnOrig.preAutoLdMinInv != _sRtn.preAutoLdMinInv)
							{
								if (rtn.preAutoLdMinInv != _sRtn.preAutoLdMinInv)
									bConflict = true;
								rtn.preAutoLdMinInv = _sRtn.preAutoLdMinInv;
							}
							if (_sRtnOrig.dispOrder != _sRtn.dispOrder)
							{
								if (rtn.dispOrder != _sRtn.dispOrder)
									bConflict = true;
								rtn.dispOrder = _sRtn.dispOrder;
							}
							if (_sRtnOrig.version != _sRtn.version)
							{
								if (rtn.version != _sRtn.version)
									bConflict = true;
								rtn.version = _sRtn.version;
							}
							if (_sRtnOrig.devicID != _sRtn.devicID)
							{
								if (rtn.devicID != _sRtn.devicID)
									bConflict = true;
								rtn.devicID = _sRtn.devicID;
							}
							if (_sRtnOrig.name != _sRtn.name)
							{
								if (rtn.name != _sRtn.name)
									bConflict = true;
								rtn.name = _sRtn.name;
							}
							if (_sRtnOrig.name2 != _sRtn.name2)
							{
								if (rtn.name2 != _sRtn.name2)
									bConflict = true;
								rtn.name2 = _sRtn.name2;
							}
							if (_sRtnOrig.type != _sRtn.type)
							{
								if (rtn.type != _sRtn.type)
									bConflict = true;
								rtn.type = _sRtn.type;
							}
							if (_sRtnOrig.saprDaysBack != _sRtn.saprDaysBack)
							{
								if (rtn.saprDaysBack != _sRtn.saprDaysBack)
									bConflict = true;
								rtn.saprDaysBack = _sRtn.saprDaysBack;
							}
							if (_sRtnOrig.saprDay1Comp != _sRtn.saprDay1Comp)
							{
								if (rtn.saprDay1Comp != _sRtn.saprDay1Comp)
									bConflict = true;
								rtn.saprDay1Comp = _sRtn.saprDay1Comp;
							}
							if (_sRtnOrig.saprDay2Comp != _sRtn.saprDay2Comp)
							{
								if (rtn.saprDay2Comp != _sRtn.saprDay2Comp)
									bConflict = true;
								rtn.saprDay2Comp = _sRtn.saprDay2Comp;
							}
							if (_sRtnOrig.saprDay3Comp != _sRtn.saprDay3Comp)
							{
								if (rtn.saprDay3Comp != _sRtn.saprDay3Comp)
									bConflict = true;
								rtn.saprDay3Comp = _sRtn.saprDay3Comp;
							}
							if (_sRtnOrig.saprDay4Comp != _sRtn.saprDay4Comp)
							{
								if (rtn.saprDay4Comp != _sRtn.saprDay4Comp)
									bConflict = true;
								rtn.saprDay4Comp = _sRtn.saprDay4Comp;
							}
							if (_sRtnOrig.saprDay5Comp != _sRtn.saprDay5Comp)
							{
								if (rtn.saprDay5Comp != _sRtn.saprDay5Comp)
									bConflict = true;
								rtn.saprDay5Comp = _sRtn.saprDay5Comp;
							}
							if (_sRtnOrig.preAutoLdWait != _sRtn.preAutoLdWait)
							{
								if (rtn.preAutoLdWait != _sRtn.preAutoLdWait)
									bConflict = true;
								rtn.preAutoLdWait = _sRtn.preAutoLdWait;
							}
							if (_sRtnOrig.deletedFlag != _sRtn.deletedFlag)
							{
								if (rtn.deletedFlag != _sRtn.deletedFlag)
									bConflict = true;
								rtn.deletedFlag = _sRtn.deletedFlag;
							}
							if (_sRtnOrig.crudeProteinPerc != _sRtn.crudeProteinPerc)
							{
								if (rtn.crudeProteinPerc != _sRtn.crudeProteinPerc)
									bConflict = true;
								rtn.crudeProteinPerc = _sRtn.crudeProteinPerc;
							}
							if (_sRtnOrig.nel != _sRtn.nel)
							{
								if (rtn.nel != _sRtn.nel)
									bConflict = true;
								rtn.nel = _sRtn.nel;
							}
							if (_sRtnOrig.adf != _sRtn.adf)
							{
								if (rtn.adf != _sRtn.adf)
									bConflict = true;
								rtn.adf = _sRtn.adf;
							}
							if (_sRtnOrig.ndf != _sRtn.ndf)
							{
								if (rtn.ndf != _sRtn.ndf)
									bConflict = true;
								rtn.ndf = _sRtn.ndf;
							}
							if (_sRtnOrig.nfc != _sRtn.nfc)
							{
								if (rtn.nfc != _sRtn.nfc)
									bConflict = true;
								rtn.nfc = _sRtn.nfc;
							}
							if (_sRtnOrig.calcium != _sRtn.calcium)
							{
								if (rtn.calcium != _sRtn.calcium)
									bConflict = true;
								rtn.calcium = _sRtn.calcium;
							}
							if (_sRtnOrig.phosphorus != _sRtn.phosphorus)
							{
								if (rtn.phosphorus != _sRtn.phosphorus)
									bConflict = true;
								rtn.phosphorus = _sRtn.phosphorus;
							}
							if (_sRtnOrig.fat != _sRtn.fat)
							{
								if (rtn.fat != _sRtn.fat)
									bConflict = true;
								rtn.fat = _sRtn.fat;
							}
							if (_sRtnOrig.magnesium != _sRtn.magnesium)
							{
								if (rtn.magnesium != _sRtn.magnesium)
									bConflict = true;
								rtn.magnesium = _sRtn.magnesium;
							}
							if (_sRtnOrig.potassium != _sRtn.potassium)
							{
								if (rtn.potassium != _sRtn.potassium)
									bConflict = true;
								rtn.potassium = _sRtn.potassium;
							}
							if (_sRtnOrig.sodium != _sRtn.sodium)
							{
								if (rtn.sodium != _sRtn.sodium)
									bConflict = true;
								rtn.sodium = _sRtn.sodium;
							}
							if (_sRtnOrig.nitrogen != _sRtn.nitrogen)
							{
								if (rtn.nitrogen != _sRtn.nitrogen)
									bConflict = true;
								rtn.nitrogen = _sRtn.nitrogen;
							}
							// Under IfNoConflicts any conflicting field aborts the whole save and
							// nothing is written; under Always the local values win.
							if (bConflict && updateRec == UpdateRec.IfNoConflicts)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, "The record was changed since last retrieved.  Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
							// The merged stored record becomes the working record, so values saved
							// by others in fields not edited locally are kept.
							_sRtn = rtn;
						}
					}
					// Stamps the record with the save date. The snapshot below carries the same
					// stamp, so the next UpdateDb compares against it to detect a later save by
					// someone else.
					_sRtn.dateTime = dt.Ticks;
					rc = _ezDB.PutRation(_sRtn);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// The snapshot is retaken only after a successful write, so a failed write
					// leaves the edits pending for another attempt.
					_sRtnOrig = (sRtn)_sRtn.Clone();
					_sRtnOrig.dateTime = dt.Ticks;
					_updateSRtn = false;


					// Nutrient updates run after the record is written. A failed call is only
					// logged, and its flag is cleared anyway, so a later save does not attempt it
					// again.
					if (_updateCrudeProtienValue)
					{
						rc = _ezDB.UpdateCrudeProtienValue(dt, _sRtn.rtnID, _sRtn.crudeProteinPerc);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateCrudeProtienValue = false;
					}
					if (_updateNelValue)
					{
						rc = _ezDB.UpdateNelValue(dt, _sRtn.rtnID, _sRtn.nel);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateNelValue = false;
					}
					if (_updateAdfValue)
					{
						rc = _ezDB.UpdateAdfValue(dt, _sRtn.rtnID, _sRtn.adf);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateAdfValue = false;
					}
					if (_updateNdfValue)
					{
						rc = _ezDB.UpdateNdfValue(dt, _sRtn.rtnID, _sRtn.ndf);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateNdfValue = false;
					}
					if (_updateNfcValue)
					{
						rc = _ezDB.UpdateNfcValue(dt, _sRtn.rtnID, _sRtn.nfc);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateNfcValue = false;
					}
					if (_updateCalciumValue)
					{
						rc = _ezDB.UpdateCalciumValue(dt, _sRtn.rtnID, _sRtn.calcium);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateCalciumValue = false;
					}
					if (_updatePhosphorusValue)
					{
						rc = _ezDB.UpdatePhosphorusValue(dt, _sRtn.rtnID, _sRtn.phosphorus);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePhosphorusValue = false;
					}
					if (_updateFatValue)
					{
						rc = _ezDB.UpdateFatValue(dt, _sRtn.rtnID, _sRtn.fat);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateFatValue = false;
					}
					if (_updateMagnesiumValue)
					{
						rc = _ezDB.UpdateMagnesiumValue(dt, _sRtn.rtnID, _sRtn.magnesium);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateMagnesiumValue = false;
					}
					if (_updatePotassiumValue)
					{
						rc = _ezDB.UpdatePotassiumValue(dt, _sRtn.rtnID, _sRtn.potassium);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updatePotassiumValue = false;
					}
					if (_updateSodiumValue)
					{
						rc = _ezDB.UpdateSodiumValue(dt, _sRtn.rtnID, _sRtn.sodium);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateSodiumValue = false;
					}
					if (_updateNitrogenValue)
					{
						rc = _ezDB.UpdateNitrogenValue(dt, _sRtn.rtnID, _sRtn.nitrogen);
						if (rc != EZRC.Successful)
						{
							_ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
						_updateNitrogenValue = false;
					}

					// The ration's load target has ID -RtnID (e.g. -7 for ration 7) and mirrors
					// the ration's name and display order. Either change rewrites it under the
					// same date.
					if (bNameChg || bDispOrderChg)
					{
						sLoadTgt loadTgt = new sLoadTgt();
						loadTgt.loadID = RtnID * -1;
						rc = _ezDB.GetLoadTgt(dt, ref loadTgt);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						loadTgt.name = this.Name;
						loadTgt.dispOrder = this.DispOrder;
						loadTgt.dateTime = dt.Ticks;
						rc = _ezDB.PutLoadTgt(ref loadTgt);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				}

				// Every loaded ingredient is saved with UpdateRec.Always. A failure is logged and
				// the loop goes on.
				foreach (RtnIngrData rid in _rtnIngrDatas)
				{
					rc = rid.UpdateDb(dt, UpdateRec.Always);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;

		}

		[EZMethodInfo("Saving changed ration information to the database")]
		public EZRC UpdateDb(UpdateRec updateRec)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Saves under the date set through the dateTime property if there was one, else
				// under the current time.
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
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Adding a new ration")]
		public static EZRC AddRtn(EzDB ezDB, DateTime dt, string name, RationType rt, out RtnData rtnData)
		{
			rtnData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// Loading all rations supplies the count used to place the new one after them, and
				// it also fills the cache.
				ArrayList rtnDatas = new ArrayList();
				rc = RtnData.GetAllRtnDatas(ezDB, dt, ref rtnDatas);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				DispOrderCollection rtnDatasDoc = new DispOrderCollection(ezDB, rtnDatas);
				int dispOrder = 0;
				// Asks for the display order of position rtnDatas.Count, one past the last ration.
				// With 4 rations that is position 4.
				rc = rtnDatasDoc.GetDispOrder(rtnDatas.Count, out dispOrder);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				int nextRtnID = 0;
				rc = ezDB.GetNextAvailableRtnID(out nextRtnID);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				
				// Only ID, display order, timestamp, name and type are set; every other field
				// keeps the sRtn default.
				sRtn rtn = new sRtn();
				rtn.rtnID = nextRtnID;
				rtn.dispOrder = dispOrder;
				rtn.dateTime = dt.Ticks;
				rtn.name = name;
				rtn.type = (byte)rt;
				rc = ezDB.PutRation(rtn);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Wraps the written record through the record overload, so it is not read back
				// from the database and the instance enters the cache.
				rc = RtnData.Constructor(ezDB, dt, rt, rtn, out rtnData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// Creates the companion load target with ID -rtnID that UpdateDb and DeleteRtn
				// later look up; for ration 7 that is -7.
				sLoadTgt loadTgt = new sLoadTgt();
				loadTgt.name = rtnData.Name;
				loadTgt.loadID = rtnData.RtnID * -1;
				loadTgt.type = 5;
				loadTgt.expected = 0;
				loadTgt.dateTime = dt.Ticks;
				rc = ezDB.PutLoadTgt(ref loadTgt);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", Ration name: " + name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Deleting a ration")]
		public EZRC DeleteRtn(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC rc = EZRC.Successful;
			// This method writes deletions only under Operation.Delete. For any other operation
			// its own writes are skipped, while the checks and the messages in relatedDeletesMsg
			// are still produced, and the child delete calls receive the same operation. Callers
			// must read okToDelete as well as the return code, because a ration still in use
			// returns Successful with okToDelete false.
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				// Check for rtns being used in pen targets, loads and feeding scenarios.
				string noDeletesMsg = "";
				relatedDeletesMsg = " Records to be deleted:\n";
				ArrayList penTgtDatas = new ArrayList();
				// The shared PenTgtData switch is forced on for this one call and then restored,
				// so the caller's setting is unchanged afterwards.
				bool bGetPenFdngDataSave = PenTgtData.GetPenFdngData;
				PenTgtData.GetPenFdngData = true;
				rc = PenTgtData.GetAllPenTgtDatas(ezDB, dt, ref penTgtDatas);
				PenTgtData.GetPenFdngData = bGetPenFdngDataSave;
				if (rc != EZRC.Successful)
				{
					okToDelete = false;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}	
				foreach (PenTgtData penTgtData in penTgtDatas)
				{
					foreach (PenFdngTgtData penFdngTgtData in penTgtData.PenFdngTgtDatas)
					{
						if (penFdngTgtData.RtnID == RtnID)
						{
							okToDelete = false;
							noDeletesMsg += "     pen feeding amount - fdngID:" + penFdngTgtData.FdngID.ToString() +  "\n";
						}
					}
				}
				ArrayList loadTgtDatas = new ArrayList();
				rc = LoadTgtData.GetAllLoadTgtDatas(ezDB, dt, ref loadTgtDatas);
				if (rc != EZRC.Successful)
				{
					okToDelete = false;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}	
				foreach (LoadTgtData loadTgtData in loadTgtDatas)
				{
					// Only load targets with a positive LoadID count as uses. This ration's own
					// target, with ID -RtnID, is excluded by that test.
					if (loadTgtData.LoadID > 0 && loadTgtData.RtnID == RtnID)
					{
						okToDelete = false;
						noDeletesMsg += "     load: " + loadTgtData.Name + " \n";
					}
				}

				ArrayList fss = new ArrayList();
				rc = FdngScenData.GetAllFdngScenDatas(ezDB, dt, ref fss);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}	
				foreach (FdngScenData fs in fss)
				{
					foreach (FSPenFdngData fsPenFdngData in fs.FSPenFdngDatas)
					{
						if (fsPenFdngData.RtnID == RtnID)
						{
							okToDelete = false;
							noDeletesMsg += "     feeding scenario: " + fs.Name + " penID:" + fsPenFdngData.PenID.ToString() + " fdngID:" + fsPenFdngData.FdngID.ToString() +  "\n";
						}
					}
				}

				// Any use found above blocks the delete before anything is changed, and all uses
				// are listed in one message.
				if (!okToDelete)
				{
					relatedDeletesMsg = " The rtn cannot be deleted because it is used in the following:\n" + noDeletesMsg;
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, relatedDeletesMsg, EZErrorLevel.cCritical);
					return rc;
				}

				// Delete ingredients contained in this rtn.
				bool bSaveRiScaleEffectData = RtnData.GetRiScaleEffectData;
				// The static load switches are forced on so GetData fills the ingredient and
				// max-load-size lists, then restored. Parts already loaded on this instance are
				// not read again.
				bool bSaveGetRtnIngrData = RtnData.GetRtnIngrData;
				bool bSaveGetMaxLdSizeData = RtnData.GetMaxLdSizeData;
				RtnData.GetRiScaleEffectData = true;
				RtnData.GetRtnIngrData = true;
				RtnData.GetMaxLdSizeData = true;
				rc = this.GetData();
				RtnData.GetRiScaleEffectData = bSaveRiScaleEffectData;
				RtnData.GetRtnIngrData = bSaveGetRtnIngrData;
				RtnData.GetMaxLdSizeData = bSaveGetMaxLdSizeData;
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}					
				for (int rtnIngrIdx = 0; rtnIngrIdx < this.RtnIngrDatas.Count; rtnIngrIdx++)
				{
					RtnIngrData rtnIngrData = (RtnIngrData)this.RtnIngrDatas[rtnIngrIdx];

					bool bOkToDelete = false;
					string rid_relatedDeletesMsg = "";
					rc = rtnIngrData.DeleteRtnIngr(ezDB, dt, operation, out bOkToDelete, out rid_relatedDeletesMsg);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}					
					// Under Delete the index steps back because DeleteRtnIngr takes the item out
					// of RtnIngrDatas, so the next item has moved into this slot.
					if (operation == Operation.Delete)
						rtnIngrIdx--;
					if (!bOkToDelete) okToDelete = false;
					relatedDeletesMsg += rid_relatedDeletesMsg;
				}

				for (int rmlIdx = 0; rmlIdx < this.RtnMaxLdSizeDatas.Count; rmlIdx++)
				{
					RtnMaxLdSizeData rlsData = (RtnMaxLdSizeData)this.RtnMaxLdSizeDatas[rmlIdx];

					bool bOkToDelete = false;
					string mls_relatedDeletesMsg = "";
					rc = rlsData.DeleteMaxLdSize(ezDB, dt, operation, out bOkToDelete, out mls_relatedDeletesMsg);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}					
					// A deleted max load size does not take itself out of this list, so it is
					// removed here before the index steps back.
					if (operation == Operation.Delete)
						this.RtnMaxLdSizeDatas.RemoveAt(rmlIdx--);
					if (!bOkToDelete) okToDelete = false;
					relatedDeletesMsg += mls_relatedDeletesMsg;
				}

				// Remove this rtn from rtn lists.
				ArrayList rtnLDs = new ArrayList();
				// Every ration list and load list for dt is scanned for items that refer to this
				// ration.
				rc = RtnListData.GetAllRtnListDatas(ezDB, dt, ref rtnLDs);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}	
				foreach (RtnListData rld in rtnLDs)
				{
					// Items defined as this ration or as its feeding (RtnFdng) both match on
					// ItemID and are deleted. Under Delete the index steps back one, so the same
					// slot is read again after the item leaves the list.
					for (int rliiIdx = 0; rliiIdx < rld.RtnListItemDatas.Count; rliiIdx++)
					{
						bool bRemoveRtnListItem = false;
						RtnListItemData rliid = (RtnListItemData)rld.RtnListItemDatas[rliiIdx];
						if (rliid.DefinitionType == RLIDefType.Rtn && rliid.ItemID == this.RtnID)
						{
							bRemoveRtnListItem = true;
						} 
						else if (rliid.DefinitionType == RLIDefType.RtnFdng && rliid.ItemID == this.RtnID)
						{
							bRemoveRtnListItem = true;
						}
						if (bRemoveRtnListItem)
						{
							bool bOkToDelete = false;
							string rli_relatedDeletesMsg = "";
							rc = rliid.DeleteRtnListItem(ezDB, dt, operation, out bOkToDelete, out rli_relatedDeletesMsg);
							if (rc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}					
							if (operation == Operation.Delete)
								rliiIdx--;
							if (!bOkToDelete) okToDelete = false;
							relatedDeletesMsg += rli_relatedDeletesMsg;
						}
					}
				}

				ArrayList loadLDs = new ArrayList();
				rc = LoadListData.GetAllLoadListDatas(ezDB, dt, ref loadLDs);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}	
				foreach (LoadListData ld in loadLDs)
				{
					// Same matching and index handling as for the ration lists, using the
					// CombListItemDefType values.
					for (int lliiIdx = 0; lliiIdx < ld.LoadListItemDatas.Count; lliiIdx++)
					{
						bool bRemoveLoadListItem = false;
						LoadListItemData lliid = (LoadListItemData)ld.LoadListItemDatas[lliiIdx];
						if (lliid.DefinitionType == CombListItemDefType.Rtn && lliid.ItemID == this.RtnID)
						{
							bRemoveLoadListItem = true;
						} 
						else if (lliid.DefinitionType == CombListItemDefType.RtnFdng && lliid.ItemID == this.RtnID)
						{
							bRemoveLoadListItem = true;
						}
						if (bRemoveLoadListItem)
						{
							bool bOkToDelete = false;
							string lli_relatedDeletesMsg = "";
							rc = lliid.DeleteLoadListItem(ezDB, dt, operation, out bOkToDelete, out lli_relatedDeletesMsg);
							if (rc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}					
							if (operation == Operation.Delete)
								lliiIdx--;
							if (!bOkToDelete) okToDelete = false;
							relatedDeletesMsg += lli_relatedDeletesMsg;
						}
					}
				}

				// Mark sLoadTgt record for this Rtn as deleted.
				if (operation == Operation.Delete)
				{
					// The companion load target is flagged deleted and restamped rather than
					// removed.
					sLoadTgt loadTgt = new sLoadTgt();
					loadTgt.loadID = RtnID * -1;
					rc = ezDB.GetLoadTgt(dt, ref loadTgt);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					loadTgt.deletedFlag = 1;
					loadTgt.dateTime = dt.Ticks;
					rc = ezDB.PutLoadTgt(ref loadTgt);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				// These message lines are added for every operation, so a run without
				// Operation.Delete still lists the load target and ration that a delete would
				// mark.
				relatedDeletesMsg += "sLoadTgt record for loadID:" + (RtnID * -1).ToString() + "\n";
				
				// Mark the rtn as deleted.
				if (operation == Operation.Delete)
				{
					// The ration itself is soft-deleted the same way. The cached instance in
					// AllRtnDatasHT is not removed here.
					_sRtn.deletedFlag = 1;
					_sRtn.dateTime = dt.Ticks;
					rc = ezDB.PutRation(_sRtn);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				relatedDeletesMsg += "Rtn record for rtnID:" + (RtnID).ToString() + "\n";
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Adding a ration ingredient")]
		public EZRC AddRtnIngr(DateTime dt, int ingrID, int insertPos, double dmPerHd)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Convenience form that discards the created wrapper.
				RtnIngrData rid;
				rc = AddRtnIngr(dt, ingrID, insertPos, dmPerHd, out rid);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name + ", IngrID: " + ingrID.ToString(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Adding a ration ingredient")]
		public EZRC AddRtnIngr(DateTime dt, int ingrID, int insertPos, double dmPerHd, out RtnIngrData rid)
		{
			rid = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// The new ingredient record takes this ration's ID, the given dry-matter amount
				// per head and the save date.
				sRtnIngr sri = new sRtnIngr();
				sri.rtnID = this._sRtn.rtnID;
				sri.ingrID = ingrID;
				sri.dmPerHd = dmPerHd;
				sri.dateTime = dt.Ticks;
				int subRtnIngrID = 0;
				// The sub ID comes from EzDB for this ration and ingredient pair.
				rc = _ezDB.GetNextAvailableSubRtnIngrID(this._sRtn.rtnID, ingrID, out subRtnIngrID);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sri.subRtnIngrID = subRtnIngrID;

				// The display order for insertPos is worked out against the current list before
				// the new item joins it. riDoc.Save below writes the orders the collection holds.
				DispOrderCollection riDoc = new DispOrderCollection(_ezDB, _rtnIngrDatas);
				int dispOrder = 0;
				rc = riDoc.GetDispOrder(insertPos, out dispOrder);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				sri.dispOrder = dispOrder;

				rc = _ezDB.PutRtnIngr(sri, true, true);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				RtnIngrData newRid;
				// The wrapper is built with the ration's own _dateTime, not dt.
				rc = RtnIngrData.Constructor(_ezDB, this._dateTime, this, sri, out newRid);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				this._rtnIngrDatas.Add(newRid);
				
				// Using an inactive ingredient reactivates it and saves that change with
				// UpdateRec.Always.
				if (newRid.IngrData.Inactive)
				{
					newRid.IngrData.Inactive = false;
					rc = newRid.IngrData.UpdateDb(UpdateRec.Always);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				
				rc = riDoc.Save();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				try
				{
					// Re-sorts the list after the new item was appended at its end. A sort failure
					// is logged and ignored.
					this._rtnIngrDatas.Sort(new UtilityClassesSorter());
				}
				catch (Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Unable to sort.", e, EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
				// Refreshes the totals with the new ingredient. If the list was never loaded,
				// ReCalc returns early and the totals stay unchanged.
				rc = this.ReCalc();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// rid is set only after every step succeeded, so it stays null on any failure.
				rid = newRid;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name + ", IngrID: " + ingrID.ToString(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Reording ration ingredients")]
		public EZRC ReorderIngr(int oldIndex, int newIndex)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// oldIndex and newIndex are positions in the current ingredient list. The
				// collection reassigns display orders and saves them, and the list is then
				// re-sorted to match. A sort failure is logged and ignored.
				DispOrderCollection riDoc = new DispOrderCollection(ezDB, _rtnIngrDatas);
				rc = riDoc.Reorder(oldIndex, newIndex);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				rc = riDoc.Save();
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				try
				{
					_rtnIngrDatas.Sort(new UtilityClassesSorter());
				}
				catch (Exception e)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Unable to sort.", e, EZErrorLevel.cCritical);
					rc = EZRC.Successful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Removing all ration ingredients")]
		public EZRC RemoveAllRtnIngrs(DateTime dt)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Each DeleteRtnIngr call removes item 0 from this list. A failed delete may leave
				// it there, so that failure ends the loop and is returned.
				while (this.RtnIngrDatas.Count > 0)
				{
					bool okToDelete = false;
					string relatedDeletesMsg = "";
					// The okToDelete answer and message from each delete are not used here.
					rc = ((RtnIngrData)this.RtnIngrDatas[0]).DeleteRtnIngr(_ezDB, dt, Operation.Delete, out okToDelete, out relatedDeletesMsg);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						break;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Copying ration ingredients")]
		public EZRC Copy(DateTime dt, string newRtnName, ArrayList rtnIngrDatasToCopy, out RtnData newRtnData)
		{
			newRtnData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// Creates a new ration of the same type named newRtnName and appends the given
				// ingredients to it. newRtnData stays set even if the copy step then fails.
				rc = RtnData.AddRtn(_ezDB, dt, newRtnName, this.RtnType, out newRtnData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				rc = this.Copy(dt, rtnIngrDatasToCopy, newRtnData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Copying ration ingredients")]
		public EZRC Copy(DateTime dt, ArrayList rtnIngrDatasToCopy, RtnData destRtnData)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				foreach (RtnIngrData rid in rtnIngrDatasToCopy)
				{
					// Each ingredient is appended at the end of the destination with the source's
					// IngrID, and its DmFedPerHd becomes the dry-matter amount. No other source
					// field is carried over. Failures are logged and skipped.
					rc = destRtnData.AddRtnIngr(dt, rid.IngrID, destRtnData.RtnIngrDatas.Count, rid.DmFedPerHd);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Copying ration ingredients")]
		public EZRC Copy(DateTime dt, ArrayList rtnIngrDatasToCopy, int insertPos, RtnData destRtnData)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				ArrayList newRids = null;
				rc = Copy(dt, rtnIngrDatasToCopy, insertPos, destRtnData, out newRids);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Copying ration ingredients")]
		public EZRC Copy(DateTime dt, ArrayList rtnIngrDatasToCopy, int insertPos, RtnData destRtnData, out ArrayList newRtnIngrs)
		{
			newRtnIngrs = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				// The insert position advances only after a successful add, so a failed item
				// leaves no gap. Inserting three items at 2, where the second fails, puts the
				// others at 2 and 3. newRtnIngrs returns only the added wrappers.
				int nextInsertPos = insertPos;
				foreach (RtnIngrData rid in rtnIngrDatasToCopy)
				{
					RtnIngrData newRid = null;
					rc = destRtnData.AddRtnIngr(dt, rid.IngrID, nextInsertPos, rid.DmFedPerHd, out newRid);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						rc = EZRC.Successful;
					}
					else
					{
						newRtnIngrs.Add(newRid);
						nextInsertPos++;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Copying ration ingredients")]
		public EZRC Copy(DateTime dt, ArrayList rtnIngrDatasToCopy, int destRtnID)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				RtnData destRtnData;
				// Loads or reuses the destination ration by ID through the cache, using this
				// ration's type, then appends the ingredients to it.
				rc = RtnData.Constructor(_ezDB, dt, this.RtnType, destRtnID, out destRtnData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				rc = this.Copy(dt, rtnIngrDatasToCopy, destRtnData);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		
		[EZMethodInfo("Setting the active mixer for this current ration")]
		public EZRC SetActiveMixer(int mixerID)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Writes the shared mixer ID, so the choice holds for every RtnData, not only this
				// one.
				_activeMixerID = mixerID;

				// Get active mixer load size.
				DateTime dt = DateTime.Now;
				dt = _dateTime;

				// Errors from the ration-specific lookup are suppressed because a missing record
				// is handled by the fallback below.
				_ezDB.Errors.SupressErrors = true;
				RtnMaxLdSizeData rlsData;
				rc = RtnMaxLdSizeData.Constructor(_ezDB, dt, this.RtnID, ActiveMixerID, out rlsData);
				if (rc == EZRC.Successful)
				{
					// A ration-specific value takes precedence over the mixer default.
					this._maxLdSize = rlsData.MaxLdSize;
				}
				else
				{
					// A hard failure is logged. Any other outcome, such as no record for this
					// ration and mixer, clears the last stack-trace error the lookup left.
					if (rc == EZRC.Failed)
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					else
						ezDB.Errors.ClearLastStackTraceError();
					
					// Suppression ends before the fallback, so a failure to read the mixer is
					// logged normally. Example: ration 5 with no max load size for mixer 3 takes
					// mixer 3's DefaultLoadSize.
					_ezDB.Errors.SupressErrors = false;
					MixerData mixerData;
					rc = MixerData.Constructor(_ezDB, dt, mixerID, out mixerData);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					this._maxLdSize = mixerData.DefaultLoadSize;
				}
				_ezDB.Errors.SupressErrors = false;

				// Recorded only after a load size was found by one of the two routes.
				_loadedMixerID = _activeMixerID;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name + ", MixerID: " + mixerID.ToString(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving ration maximum load size information from the database")]
		private EZRC GetData_maxLdSizes()
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Unlike the ingredient loader, a single record that cannot be wrapped aborts this
				// load and leaves _haveMaxLdSizeData false, so a later GetData tries again.
				_rtnMaxLdSizeDatas.Clear();
				ArrayList rlss = new ArrayList();
				rc = _ezDB.GetRtnMaxLdSizes(_dateTime, _sRtn.rtnID, ref rlss);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				foreach(sRtnMaxLdSize sri in rlss)
				{
					RtnMaxLdSizeData rid;
					rc = RtnMaxLdSizeData.Constructor(_ezDB, _dateTime, sri, out rid);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					_rtnMaxLdSizeDatas.Add(rid);
				}
				_haveMaxLdSizeData = true;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Adding a maximum load size for a ration")]
		public EZRC AddMaxLdSize(DateTime dt, int mixerID, double newMaxLdSize, out RtnMaxLdSizeData rlsData)
		{
			rlsData = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// Writes a new max load size record for this ration and mixer, wraps it directly,
				// and registers it in the shared two-level cache
				// AllRtnMaxLdSizeDatasHT[rtnID][mixerID].
				sRtnMaxLdSize newSrm = new sRtnMaxLdSize();
				newSrm.rtnID = RtnID;
				newSrm.mixerID = mixerID;
				newSrm.dataValue = newMaxLdSize;
				newSrm.dateTime = dt.Ticks;

				rc = _ezDB.PutRtnMaxLdSize(ref newSrm);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				RtnMaxLdSizeData newRlsd = new RtnMaxLdSizeData(_ezDB, _dateTime, newSrm);

				if (!RtnMaxLdSizeData.AllRtnMaxLdSizeDatasHT.ContainsKey(newSrm.rtnID))
				{
					RtnMaxLdSizeData.AllRtnMaxLdSizeDatasHT.Add(newSrm.rtnID, new Hashtable());
				}
				Hashtable rtnMxts = (Hashtable)RtnMaxLdSizeData.AllRtnMaxLdSizeDatasHT[newSrm.rtnID];
				// An existing entry for the mixer is replaced, since Hashtable.Add would throw on
				// the duplicate key.
				if (rtnMxts.ContainsKey(newSrm.mixerID))
				{
					rtnMxts.Remove(newSrm.mixerID);
				}
				rtnMxts.Add(newSrm.mixerID, newRlsd);

				rlsData = newRlsd;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name + ", MixerID: " + mixerID.ToString(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Changing a load size for a ration")]
		public EZRC ChangeMaxLdSize(DateTime dt, int mixerID, double newMaxLdSize, out RtnMaxLdSizeData rtnMaxLdSize)
		{
			// Updates the cached RtnMaxLdSizeData for this ration and mixer in place and saves it
			// with UpdateRec.Always. A new record is added instead when the ration has no inner
			// table, the mixer is missing, or the inner value is not a RtnMaxLdSizeData.
			rtnMaxLdSize = null;
			EZRC rc = EZRC.Successful;
			try
			{
				// Edit the existing record
				if (RtnMaxLdSizeData.AllRtnMaxLdSizeDatasHT.ContainsKey(RtnID))
				{
					Hashtable rtnMxts = (Hashtable)RtnMaxLdSizeData.AllRtnMaxLdSizeDatasHT[RtnID];

					if (rtnMxts.ContainsKey(mixerID))
					{
						object maxLdSizeDataOrItemAlreadyExistsFlag = rtnMxts[mixerID];
						if (maxLdSizeDataOrItemAlreadyExistsFlag is RtnMaxLdSizeData)
						{
							rtnMaxLdSize = (RtnMaxLdSizeData)rtnMxts[mixerID];
							rtnMaxLdSize.MaxLdSize = newMaxLdSize;
							rtnMaxLdSize.dateTime = dt;
							rc = rtnMaxLdSize.UpdateDb(UpdateRec.Always);
							if (rc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
						else
						{
							rc = this.AddMaxLdSize(dt, mixerID, newMaxLdSize, out rtnMaxLdSize);
							if (rc != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
								return EZRC.RequestNotSuccessful;
							}
						}
					} 
					else
					{
						rc = this.AddMaxLdSize(dt, mixerID, newMaxLdSize, out rtnMaxLdSize);
						if (rc != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
				} 
				else
				{
					rc = this.AddMaxLdSize(dt, mixerID, newMaxLdSize, out rtnMaxLdSize);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name + ", MixerID: " + mixerID.ToString(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving possible ration maximum load size information from the database")]
		public EZRC GetMaxLdSizeDatas(ref ArrayList rtnMaxLdSizeTDs)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Appends every RtnMaxLdSizeData cached for this ration to the caller's list and
				// skips values of other types. Nothing is read from the database, the list is not
				// cleared, and the order follows Hashtable enumeration.
				if (RtnMaxLdSizeData.AllRtnMaxLdSizeDatasHT.ContainsKey(RtnID))
				{
					Hashtable rrmtHT = (Hashtable)RtnMaxLdSizeData.AllRtnMaxLdSizeDatasHT[RtnID];
					ArrayList rrmtsOrHT = new ArrayList(rrmtHT.Values);

					for (int rlstsIdx = 0; rlstsIdx < rrmtsOrHT.Count; rlstsIdx++)
					{
						object maxLdSizeDataOrHT = rrmtsOrHT[rlstsIdx];
						if (maxLdSizeDataOrHT is RtnMaxLdSizeData)
						{
							rtnMaxLdSizeTDs.Add((RtnMaxLdSizeData)maxLdSizeDataOrHT);
						}
					}
				}
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", Rtn name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving a specific rtn load scale effect")]
		public EZRC GetScaleEffect(int mixerID, ScaleEffects type, bool requestedSeOnly, out GenericScaleEffect genSE, bool bGetDeletedRec)
		{
			EZRC rc = EZRC.Successful;
			genSE = null;
			try
			{
                int loadID = this.RtnID * -1;

				DateTime dt = DateTime.Now;
                dt = this._dateTime;

                // First try the requested mixer.
				_ezDB.Errors.SupressErrors = true;
                FlexRtnSeTgtData frsetd1;
                // Looks up the exact ration, mixer and type, passing bGetDeletedRec through to the
                // lookup.
                rc = FlexRtnSeTgtData.Constructor(_ezDB, dt, this.RtnID, mixerID, type, out frsetd1, bGetDeletedRec);
				if (rc == EZRC.Successful)
				{
                    genSE = frsetd1;
					_ezDB.Errors.SupressErrors = false;
					return rc;
				}
				else
				{
					if (rc == EZRC.Failed)
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}

				// Fallback to the mixer-0 entry is allowed unless requestedSeOnly is set or the
				// request already was for mixer 0. Example: a type missing for mixer 4 with
				// requestedSeOnly false returns the mixer-0 record; with requestedSeOnly true,
				// genSE stays null and RequestNotSuccessful is returned.
				if (!requestedSeOnly && mixerID != 0)
				{
					if (rc == EZRC.RequestNotSuccessful)
						ezDB.Errors.ClearLastStackTraceError();
					
					// Suppression ends so that a failed default lookup is logged.
					_ezDB.Errors.SupressErrors = false;
					FlexRtnSeTgtData frsetd;
					rc = FlexRtnSeTgtData.Constructor(_ezDB, dt, this.RtnID, 0, type, out frsetd, bGetDeletedRec);
					if (rc != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					genSE = frsetd;
				}
				else if (rc == EZRC.RequestNotSuccessful)
				{
					// With no fallback, the miss is logged and rc stays RequestNotSuccessful with
					// genSE null.
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
				_ezDB.Errors.SupressErrors = false;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", name: " + _sRtnOrig.name+ ", MixerID: " + mixerID.ToString() + ", ScaleEffect type: " + type.ToString(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}

		[EZMethodInfo("Retrieving a flex rtn load scale effects")]
		public EZRC GetSeTgtDatas(ref ArrayList seTDs)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				// Flattens the shared three-level cache
				// AllFlexRtnSeTgtDatasHT[loadID][mixerID][scaleEffectID] for this ration's load ID
				// into the caller's list, without reading the database. The typed foreach casts
				// would throw on a value of another type, and the catch turns that into Failed.
				int loadID = RtnID * -1;

				if (FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT.ContainsKey(loadID))
				{
					Hashtable maxLdSeTHT1 = (Hashtable)FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT[loadID];
					ArrayList mxts1 = new ArrayList(maxLdSeTHT1.Values);

					foreach(Hashtable maxLdSeTHT2 in mxts1)
					{
						ArrayList mxts2 = new ArrayList(maxLdSeTHT2.Values);
						foreach(FlexRtnSeTgtData frlsd in mxts2)
						{
							seTDs.Add(frlsd);
						}
					}	
				}	
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + "-" + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", name: " + _sRtnOrig.name, e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
		
		[EZMethodInfo("Adding a flex ration scale effect")]
		public EZRC AddScaleEffect(DateTime dt, int mixerID, ScaleEffects seType, out GenericScaleEffect genSE)
		{
			genSE = null;
			EZRC rc = EZRC.Successful;
			try
			{
				int loadID = RtnID * -1;

				// Writes a target for this ration's load ID, mixer and scale-effect type, then
				// registers the wrapper in the same three-level cache, creating inner tables as
				// needed.
				sLoadSeTgt newSrm = new sLoadSeTgt();
				newSrm.loadID = loadID;
				newSrm.mixerID = mixerID;
				newSrm.scaleEffectID = (int)seType;
				newSrm.dateTime = dt.Ticks;
				rc = _ezDB.PutLoadSeTgt(ref newSrm);
				if (rc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				FlexRtnSeTgtData frlsd = new FlexRtnSeTgtData(_ezDB, _dateTime, newSrm);

				if (!FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT.ContainsKey(newSrm.loadID))
				{
					FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT.Add(newSrm.loadID, new Hashtable());
				}
				Hashtable maxLdSeTHT1 = (Hashtable)FlexRtnSeTgtData.AllFlexRtnSeTgtDatasHT[newSrm.loadID];
				if (!maxLdSeTHT1.ContainsKey(newSrm.mixerID))
				{
					maxLdSeTHT1.Add(newSrm.mixerID, new Hashtable());
				}
				Hashtable maxLdSeTHT2 = (Hashtable)maxLdSeTHT1[newSrm.mixerID];
				// An entry already cached for this type is left in place; genSE still receives the
				// newly created wrapper.
				if (!maxLdSeTHT2.ContainsKey(newSrm.scaleEffectID))
				{
					maxLdSeTHT2.Add(newSrm.scaleEffectID, frlsd);
				}
				genSE = frlsd;
			}
			catch (Exception e)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), "Date: " + dt.ToString("G") + ", RtnID: " + _sRtnOrig.rtnID.ToString() + ", name: " + _sRtnOrig.name + ", MixerID: " + mixerID.ToString() + ", ScaleEffect type: " + seType.ToString(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return rc;
		}
	}
}
