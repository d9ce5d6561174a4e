/*
 * Keeps one ration-ingredient record in memory, identified by ration ID, ingredient ID and sub ID,
 * and exposes its feed amounts and costs in several units. The static Constructor overloads return
 * a cached instance when one exists for the key. Otherwise they read or accept the record, build
 * an instance, load its ingredient data through GetData, and cache it only after that load
 * succeeds. Setting DmFedPerHd marks the record dirty and recalculates the ration, then pen
 * targets, then load targets. UpdateDb writes dirty records back with a timestamp check and a
 * per-field merge, then saves the ingredient and the cached scale-effect targets. GetScaleEffect
 * searches ration-specific and ingredient-default scale effects, first for the given mixer and
 * then for mixer 0.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;

using RENREVIO.Common;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
  /// <summary>
  /// Instances are shared through the static cache, so one object stands for a given
  /// ration/ingredient/sub key for the current cache day. Edits made through one reference are seen
  /// by every holder.
  /// </summary>
  public class RtnIngrData : BaseUtility, IDispOrder
  {
  // Static class scope variables:
    private static Hashtable _allRtnIngrDatasHT = new Hashtable();
    /// <summary>
    /// Only the date part is compared. A Constructor call whose dt falls on a different day empties
    /// the whole cache, for every ration, before it looks anything up.
    /// </summary>
    private static DateTime _hashDateTime = DateTime.Now;

    /// <summary>
    /// Nested tables: ration ID maps to a table keyed by ingredient ID, which maps to a table keyed
    /// by sub ID, whose values are RtnIngrData instances.
    /// </summary>
    public static Hashtable AllRtnIngrDatasHT
    {
      get {return _allRtnIngrDatasHT;}
    }

  // Object scope variables:
    private EzDB _ezDB = null;
    /// <summary>
    /// Date used to load the ingredient and scale-effect data. A cache hit in Constructor
    /// overwrites it with the caller's date.
    /// </summary>
    private DateTime _dateTime = DateTime.Now;
    /// <summary>
    /// Set only by the dateTime property setter and cleared after a successful UpdateDb(UpdateRec).
    /// It decides whether a save is stamped with _dateTime or with DateTime.Now.
    /// </summary>
    private bool _dateTimeChanged = false;
    /// <summary>
    /// Working copy of the record. Setters edit it, and UpdateDb may replace it with the merged
    /// record read back from the database.
    /// </summary>
    private sRtnIngr _sRtnIngr;
    /// <summary>
    /// Snapshot of the record as last read or saved. UpdateDb compares it with the working copy to
    /// find this object's own edits, and its timestamp with the stored one to detect other writers.
    /// </summary>
    private sRtnIngr _sRtnIngrOrig;
    /// <summary>
    /// Dirty flag. UpdateDb writes the record only while it is true and clears it after a
    /// successful write.
    /// </summary>
    private bool _updateSRtnIngr = false;
    private RtnData _rtnData = null;
    private IngrData _ingrData = null;

    /// <summary>
    /// Set once scale-effect targets have loaded and never cleared, so GetData loads them at most
    /// once per instance.
    /// </summary>
    private bool _haveScaleEffectData = false;
    private bool _haveCostData = false;
    /// <summary>
    /// False until the first successful ingredient load. While false, GetData loads the ingredient
    /// whatever the inventory setting is.
    /// </summary>
    private bool _haveIngrData = false;
    /// <summary>
    /// Scratch value kept apart from DispOrder. Changing it does not mark the record dirty.
    /// </summary>
    private int _dispOrderTmp;

  // Properties:
    public EzDB ezDB
    {
      get {return _ezDB;}
    }

    public DateTime dateTime
    {
      get {return _dateTime;}
      // Setting the date also makes the next UpdateDb(UpdateRec) save at this time instead of at
      // the current time.
      set {_dateTime = value; _dateTimeChanged = true;}
    }
    
    public DateTime RecDateTime
    {
      // The record holds its timestamp as ticks, so this rebuilds a DateTime from that long value.
      get {return new DateTime(_sRtnIngr.dateTime);}
    }
    public sRtnIngr SRtnIngr
    {
      get {return _sRtnIngr;}
    }
    
    public int RtnID
    {
      get {return _sRtnIngr.rtnID;}
    }

    public int IngrID
    {
      get {return _sRtnIngr.ingrID;}
    }

    public int SubRtnIngrID
    {
      get {return _sRtnIngr.subRtnIngrID;}
    }

    public IngrData IngrData
    {
      get {return _ingrData;}
    }

    /// <summary>
    /// Reads through _ingrData, which stays null until GetData has succeeded. Before that, this
    /// throws NullReferenceException, as do the cost and DM properties.
    /// </summary>
    public string IngrName
    {
      get {return _ingrData.Name;}
    }

    public string Name
    {
      get {return IngrName;}
    }

    public double IngrDm
    {
      get {return _ingrData.DmPerc;}
      // Writes into the shared IngrData object and does not set this record's dirty flag. The
      // change is saved by the _ingrData.UpdateDb call inside UpdateDb.
      set {_ingrData.DmPerc = value;}
    }

    public int DispOrder
    {
      get {return _sRtnIngr.dispOrder;}
      // Marks the record dirty but does not reorder the ration's list. Refresh re-sorts it.
      set {_sRtnIngr.dispOrder = value; _updateSRtnIngr = true;}
    }

    public int DispOrderTmp
    {
      get {return _dispOrderTmp;}
      set {_dispOrderTmp = value;}
    }

    public int Position
    {
      // Position is the index of this object in the owning ration's ingredient list, so it changes
      // whenever that list is sorted or edited.
      get {return _rtnData.RtnIngrDatas.IndexOf(this);}
    }

    public bool UpdateRtnIngr
    {
      get {return _updateSRtnIngr;}
      set {_updateSRtnIngr = value;}
    }

    public double AsFedPerHd
    {
      get
      {
        // Converts dry matter to as fed by dividing by the ingredient's DM value. For example,
        // DmFedPerHd 10 with IngrDm 0.5 gives 20. A zero DM value returns 0 instead of dividing.
        if (IngrDm != 0.0) return DmFedPerHd / IngrDm;
        return 0.0;
      }
      // Goes through the DmFedPerHd setter, so the record is marked dirty and the recalculations
      // run. Setting 20 with IngrDm 0.5 stores 10.
      set {DmFedPerHd = value * IngrDm;}
    }
    public double DmFedPerHd
    {
      get {return _sRtnIngr.dmPerHd;}
      set
      {
        // Ration totals are recomputed first, before the pen and load target recalculations.
        _sRtnIngr.dmPerHd = value;
        _updateSRtnIngr = true;
        _rtnData.ReCalc();
        PenTgtData.ReCalcAll(_ezDB); // This order matters, because LoadTgtData relies on PenData to build labels
        LoadTgtData.RecalcAll(_ezDB);
      }
    }

    public double AsFedPerLd
    {
      // This ingredient's share of the ration's as-fed total, scaled to the ration's maximum load.
      // For example, a share of 0.25 and MaxLdSize 4000 give 1000.
      get {return AsFedPercOfRtn * _rtnData.MaxLdSize;}
    }
    public double DmFedPerLd
    {
      // Converts the per-load as-fed amount to dry matter. Continuing the example, 1000 with
      // IngrDm 0.5 gives 500.
      get {return AsFedPerLd * IngrDm;}
    }

    public double CostPerUnitDmFed
    {
      get {return _ingrData.CostPerUnitDmFed;}
      set {_ingrData.CostPerUnitDmFed = value;}
    }
    public double CostPerTonDmFed
    {
      // Per-ton values are per-unit values multiplied by EzDB.LbsPerTon. The setter divides by the
      // same constant, so setting and then reading returns the same figure.
      get {return CostPerUnitDmFed * EzDB.LbsPerTon;}
      set {CostPerUnitDmFed = value / EzDB.LbsPerTon;}
    }
    public double CostPerUnitAsFed
    {
      // The as-fed unit cost is the DM unit cost times the DM value. For example, 0.10 per DM unit
      // with IngrDm 0.5 gives 0.05 as fed.
      get {return CostPerUnitDmFed * IngrDm;}
      set
      {
        // The setter reverses the conversion, so 0.05 with IngrDm 0.5 stores 0.10. When DM is
        // zero, it stores 0 instead.
        if (IngrDm != 0.0) CostPerUnitDmFed = value / IngrDm;
        else CostPerUnitDmFed = 0.0;
      }
    }
    public double CostPerTonAsFed
    {
      get {return CostPerUnitAsFed * EzDB.LbsPerTon;}
      set {CostPerUnitAsFed = value / EzDB.LbsPerTon;}
    }
    /// <summary>
    /// Cost per head for this ingredient: DM fed per head times the DM unit cost, for example 10 ×
    /// 0.10 = 1.0.
    /// </summary>
    public double CostPerRtn
    {
      get {return DmFedPerHd * CostPerUnitDmFed;}
    }

    /// <summary>
    /// The M-prefixed cost properties below follow the same conversions as the ones above, but work
    /// on the ingredient's MCostPerUnitDmFed value.
    /// </summary>
    public double MCostPerUnitDmFed
    {
      get {return _ingrData.MCostPerUnitDmFed;}
      set {_ingrData.MCostPerUnitDmFed = value;}
    }
    public double MCostPerTonDmFed
    {
      get {return MCostPerUnitDmFed * EzDB.LbsPerTon;}
      set {MCostPerUnitDmFed = value / EzDB.LbsPerTon;}
    }
    public double MCostPerUnitAsFed
    {
      get {return MCostPerUnitDmFed * IngrDm;}
      set
      {
        if (IngrDm != 0.0) MCostPerUnitDmFed = value / IngrDm;
        else MCostPerUnitDmFed = 0.0;
      }
    }
    public double MCostPerTonAsFed
    {
      get {return MCostPerUnitAsFed * EzDB.LbsPerTon;}
      set {MCostPerUnitAsFed = value / EzDB.LbsPerTon;}
    }
    public double MCostPerRtn
    {
      get {return DmFedPerHd * MCostPerUnitDmFed;}
    }

    public double AsFedPercOfRtn
    {
      get
      {
        // This ingredient's fraction of the ration's as-fed total. For example, 20 of a total of
        // 80 gives 0.25. A zero total returns 0.
        if (_rtnData.TtlAsFed != 0.0) return AsFedPerHd / _rtnData.TtlAsFed;
        return 0.0;
      }
    }
    public double DmFedPercOfRtn
    {
      get
      {
        // Same idea on a dry-matter basis. For example, 10 of a DM total of 50 gives 0.2. A zero
        // total returns 0.
        if (_rtnData.TtlDmFed != 0.0) return DmFedPerHd / _rtnData.TtlDmFed;
        return 0.0;
      }
    }

    public bool HaveScaleEffectData
    {
      get {return _haveScaleEffectData;}
    }

    public bool HaveCostData
    {
      get {return _haveCostData;}
    }


    /// <summary>
    /// Returns the cached instance for the ration, ingredient and sub ID, or reads the record for
    /// dt and builds one. A cache hit does not re-read the record itself; it only reruns GetData.
    /// In the cache-hit branch the out value is already set if GetData then fails. A new instance
    /// is cached only after its GetData succeeds.
    /// </summary>
    [EZMethodInfo("Building/retrieving ration ingredient information")]
    public static EZRC Constructor(EzDB ezDB, DateTime dt,
                                   RtnData rd, int ingrID, int subRtnIngrID,
                                   out RtnIngrData rtnIngrData)
    {
      rtnIngrData = null;
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // Example: an entry cached on one day and then requested with a dt on the next day is
        // dropped, together with every other entry, and read again.
        if (dt.Date != _hashDateTime.Date)
        {
          _hashDateTime = dt.Date;
          AllRtnIngrDatasHT.Clear();
        }
        if (!AllRtnIngrDatasHT.ContainsKey(rd.RtnID))
        {
          AllRtnIngrDatasHT.Add(rd.RtnID, new Hashtable());
        }
        // Missing intermediate tables are created on the way down, so an empty table can remain
        // even if the load below fails.
        Hashtable rtnIngrDataIDsHT = (Hashtable)AllRtnIngrDatasHT[rd.RtnID];
        if (!rtnIngrDataIDsHT.ContainsKey(ingrID))
        {
          rtnIngrDataIDsHT.Add(ingrID, new Hashtable());
        }
        Hashtable rtnIngrDataIDsHT2 = (Hashtable)rtnIngrDataIDsHT[ingrID];
        if (rtnIngrDataIDsHT2.ContainsKey(subRtnIngrID))
        {
          rtnIngrData = (RtnIngrData)rtnIngrDataIDsHT2[subRtnIngrID];
          // The cached object takes the caller's date, so the ingredient and scale-effect loads
          // that follow use dt.
          rtnIngrData._dateTime = dt;
          eZStatus = rtnIngrData.GetData();
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
        }
        else
        {
          // Only the key fields are filled in here. GetRtnIngr fills the rest of the record as of
          // dt.
          sRtnIngr rtnIngr = new sRtnIngr();
          rtnIngr.rtnID = rd.RtnID;
          rtnIngr.ingrID = ingrID;
          rtnIngr.subRtnIngrID = subRtnIngrID;
          eZStatus = ezDB.GetRtnIngr(dt, ref rtnIngr);
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          RtnIngrData newRtnIngrData = new RtnIngrData(ezDB, dt, rd, rtnIngr);

          eZStatus = newRtnIngrData.GetData();
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          rtnIngrData = newRtnIngrData;

          // The key is tested again before Add, because Hashtable.Add throws on a duplicate key.
          if (!rtnIngrDataIDsHT2.ContainsKey(subRtnIngrID))
          {
            rtnIngrDataIDsHT2.Add(subRtnIngrID, rtnIngrData);
          }
        }
      } // try...
      catch (Exception eException)
      {
        // Any exception leaves the out value null and returns Failed after logging the key values.
        rtnIngrData = null;
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      dt.ToString("G"), rd.RtnID, ingrID, subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Takes a record the caller already has, so the record is not read from the database. Keys
    /// come from the record's own fields, not from rd.RtnID. On a cache hit, the passed record is
    /// not used and the cached working copy stays.
    /// </summary>
    [EZMethodInfo("Building/retrieving ration ingredient information")]
    public static EZRC Constructor(EzDB ezDB, DateTime dt,
                                   RtnData rd, sRtnIngr rtnIngr,
                                   out RtnIngrData rtnIngrData)
    {
      rtnIngrData = null;
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        if (dt.Date != _hashDateTime.Date)
        {
          _hashDateTime = dt.Date;
          AllRtnIngrDatasHT.Clear();
        }
        if (!AllRtnIngrDatasHT.ContainsKey(rtnIngr.rtnID))
        {
          AllRtnIngrDatasHT.Add(rtnIngr.rtnID, new Hashtable());
        }
        Hashtable rtnIngrDataIDsHT = (Hashtable)AllRtnIngrDatasHT[rtnIngr.rtnID];
        if (!rtnIngrDataIDsHT.ContainsKey(rtnIngr.ingrID))
        {
          rtnIngrDataIDsHT.Add(rtnIngr.ingrID, new Hashtable());
        }
        Hashtable rtnIngrDataIDsHT2 = (Hashtable)rtnIngrDataIDsHT[rtnIngr.ingrID];
        // The cached branch only refreshes the date and derived data. It does not copy fields from
        // the passed record into the cached object.
        if (rtnIngrDataIDsHT2.ContainsKey(rtnIngr.subRtnIngrID))
        {
          rtnIngrData = (RtnIngrData)rtnIngrDataIDsHT2[rtnIngr.subRtnIngrID];
          rtnIngrData._dateTime = dt;
          eZStatus = rtnIngrData.GetData();
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
        }
        else
        {
          rtnIngrData = new RtnIngrData(ezDB, dt, rd, rtnIngr);

          eZStatus = rtnIngrData.GetData();
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          if (!rtnIngrDataIDsHT2.ContainsKey(rtnIngr.subRtnIngrID))
          {
            rtnIngrDataIDsHT2.Add(rtnIngr.subRtnIngrID, rtnIngrData);
          }
        }
      } // try...
      catch (Exception eException)
      {
        rtnIngrData = null;
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      dt.ToString("G"), rd.RtnID, rtnIngr.ingrID, rtnIngr.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// The database and date are taken from the ration passed in.
    /// </summary>
    public RtnIngrData(EzDB ezDB, DateTime dt, RtnData rd, sRtnIngr rtnIngr)
    {
      _rtnData = rd;
      _ezDB = rd.ezDB;
      _dateTime = rd.dateTime;
      _sRtnIngr = rtnIngr;
      // A separate clone, so later edits to the working copy do not change the baseline that
      // UpdateDb compares against.
      _sRtnIngrOrig = (sRtnIngr)rtnIngr.Clone();
    }

    /// <summary>
    /// Empties the shared cache of instances, for every ration.
    /// </summary>
    [EZMethodInfo("Clearing all ration ingredient information")]
    public static EZRC ClearAll(EzDB ezDB)
    {
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // Instances still held elsewhere keep working, but later Constructor calls will build new
        // ones.
        _allRtnIngrDatasHT.Clear();
        _hashDateTime = new DateTime(); // 12:00 AM, January 1, 0001
      }
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), eException, EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return eZStatus;
    }
    /// <summary>
    /// Reloads the record and rebuilds the dependent totals. The read uses the snapshot's timestamp
    /// into the working copy, and the snapshot is then re-cloned from it. After that the ration
    /// list is sorted, and the ration, pen targets and load targets are recalculated in that order.
    /// </summary>
    [EZMethodInfo("Refreshing ration ingredient information")]
		public override EZRC Refresh()
		{
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // A failed read at the snapshot's timestamp is reported as the record having been deleted
        // since it was last read.
        eZStatus = _ezDB.GetRtnIngr(new DateTime(_sRtnIngrOrig.dateTime), ref _sRtnIngr);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          String.Format("The record was deleted since last read.  Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                        "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
        // The working copy and snapshot match again, so fields filled by the read count as
        // unchanged in a later merge.
        _sRtnIngrOrig = (sRtnIngr)_sRtnIngr.Clone();

        try // to...
        {
          // Sorting with UtilityClassesSorter brings the list in line with current DispOrder
          // values. A failure here is logged as critical, but the refresh goes on.
          _rtnData.RtnIngrDatas.Sort(new UtilityClassesSorter());
        }
        catch (Exception eException)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
					                String.Format("Unable to sort."),
                          eException,
                          EZErrorLevel.cCritical);
          eZStatus = EZRC.Successful;
        } // catch (Exception eException)

        // This assignment replaces the status set in the sort catch. From here on, each
        // recalculation stops the refresh on failure.
        eZStatus = _rtnData.ReCalc();
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        eZStatus = PenTgtData.ReCalcAll(_ezDB);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
        eZStatus = LoadTgtData.RecalcAll(_ezDB);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Loads what the record's derived properties depend on: the ingredient object and, when
    /// enabled, the scale-effect targets. The Constructor overloads call it after building or
    /// reusing an instance, and DeleteRtnIngr calls it with scale effects switched on.
    /// </summary>
    [EZMethodInfo("Retrieving ration ingredient information from the database")]
    public EZRC GetData()
    {
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // The ingredient is reloaded when it has never loaded, or when IngrData's static inventory
        // setting differs from RtnData's cost setting.
        if (!_haveIngrData || IngrData.GetInventoryData != RtnData.GetCostData)
        {
          // The global IngrData.GetInventoryData is set to match RtnData.GetCostData only for the
          // constructor call, then restored afterwards.
          bool haveInventoryData = IngrData.GetInventoryData;
          IngrData.GetInventoryData = RtnData.GetCostData;
          eZStatus = IngrData.Constructor(_ezDB, _dateTime, IngrID, out _ingrData);
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          _haveIngrData = true;
 
          // The cost flag is raised only when cost data was requested for a successful load, and
          // nothing here clears it.
          if (RtnData.GetCostData)
          {
            _haveCostData = true;
          }
          IngrData.GetInventoryData = haveInventoryData;
        }

        // Scale-effect targets are loaded only while RtnData.GetRiScaleEffectData is on and only
        // if they have not been loaded before.
        if (RtnData.GetRiScaleEffectData && !HaveScaleEffectData)
        {
          eZStatus = GetData_SeTgts();
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Reads every scale-effect target row for this key at _dateTime and builds a RtnIngrSeTgtData
    /// for each. The objects built are not held by this method.
    /// </summary>
    [EZMethodInfo("Retrieving ration ingredient scale effect information from the database")]
    private EZRC GetData_SeTgts()
    {
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        ArrayList ingrSeTgts = new ArrayList();
        // The list starts empty, and GetRtnIngrSeTgts fills it through ref. With no rows the loop
        // does nothing, and the flag is still set.
        eZStatus = _ezDB.GetRtnIngrSeTgts(_dateTime, RtnID, IngrID, SubRtnIngrID, ref ingrSeTgts);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        // Stops at the first row that fails to build. The flag then stays false, so the next
        // GetData tries again.
        foreach (sRtnIngrSeTgt sIst in ingrSeTgts)
        {
          RtnIngrSeTgtData rtnIngrSeTgtData;
          eZStatus = RtnIngrSeTgtData.Constructor(_ezDB, _dateTime, sIst, out rtnIngrSeTgtData);
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
        }
        // Set only after every row has been built successfully.
        _haveScaleEffectData = true;
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Saves the working record stamped with dt, if it is dirty, and then saves the ingredient and
    /// this key's cached scale-effect targets. The record is first re-read as of dt. If its stored
    /// timestamp differs from the snapshot, updateRec decides whether the save fails or merges this
    /// object's changed fields into the fresh copy.
    /// </summary>
    [EZMethodInfo("Saving changed ration ingredient information to the database")]
    public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
    {
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // A clean record skips the read, check and write, but the ingredient and scale-effect
        // saves below still run.
        if (_updateSRtnIngr)
        {
          // A fresh read of the stored record as of dt. It is used both to detect other writers
          // and as the base for the merge.
          sRtnIngr rtnIngr2 = new sRtnIngr();
          rtnIngr2.rtnID = _sRtnIngr.rtnID;
          rtnIngr2.ingrID = _sRtnIngr.ingrID;
          rtnIngr2.subRtnIngrID = _sRtnIngr.subRtnIngrID;
          eZStatus = _ezDB.GetRtnIngr(dt, ref rtnIngr2);
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                            String.Format("The record was deleted since last read.  Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                          dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                            EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // A different stored timestamp means another writer saved this record after it was last
          // read. With IfNoChange that alone fails the save, and nothing is merged.
          if (_sRtnIngrOrig.dateTime != rtnIngr2.dateTime)
          {
            // IfNoChange refuses the save on any intervening write, even one that touched
            // different fields.
            if (updateRec == UpdateRec.IfNoChange)
            {
              ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                              Environment.StackTrace,
                              String.Format("The record was changed since last read.  Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                            dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                              EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }
            // Fields this object did not change keep the stored values. Each field it did change
            // is written over the stored value, and the change counts as a conflict only when the
            // stored value differs from the new one.
            bool changesConflict = false;
            if (_sRtnIngrOrig.userID != _sRtnIngr.userID)
            {
              if (rtnIngr2.userID != _sRtnIngr.userID)
              {
                changesConflict = true;
              }
              rtnIngr2.userID = _sRtnIngr.userID;
            }
            // Example: snapshot dmPerHd 10, working 12, stored 11 is a conflict. Stored 12 is not,
            // because both writers agree.
            if (_sRtnIngrOrig.dmPerHd != _sRtnIngr.dmPerHd)
            {
              if (rtnIngr2.dmPerHd != _sRtnIngr.dmPerHd)
              {
                changesConflict = true;
              }
              rtnIngr2.dmPerHd = _sRtnIngr.dmPerHd;
            }
            if (_sRtnIngrOrig.dispOrder != _sRtnIngr.dispOrder)
            {
              if (rtnIngr2.dispOrder != _sRtnIngr.dispOrder)
              {
                changesConflict = true;
              }
              rtnIngr2.dispOrder = _sRtnIngr.dispOrder;
            }
            if (_sRtnIngrOrig.version != _sRtnIngr.version)
            {
              if (rtnIngr2.version != _sRtnIngr.version)
              {
                changesConflict = true;
              }
              rtnIngr2.version = _sRtnIngr.version;
            }
            if (_sRtnIngrOrig.devicID != _sRtnIngr.devicID)
            {
              if (rtnIngr2.devicID != _sRtnIngr.devicID)
              {
                changesConflict = true;
              }
              rtnIngr2.devicID = _sRtnIngr.devicID;
            }
            if (_sRtnIngrOrig.deletedFlag != _sRtnIngr.deletedFlag)
            {
              if (rtnIngr2.deletedFlag != _sRtnIngr.deletedFlag)
              {
                changesConflict = true;
              }
              rtnIngr2.deletedFlag = _sRtnIngr.deletedFlag;
            }
            // Only IfNoConflicts rejects a conflicting merge. Any other updateRec that reaches
            // here writes this object's values over the other writer's.
            if (changesConflict && updateRec == UpdateRec.IfNoConflicts)
            {
              ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                              Environment.StackTrace,
                              String.Format("The record was changed since last read.  Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                            dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                              EZErrorLevel.cCritical);
              return EZRC.RequestNotSuccessful;
            }
            // The merged record becomes the working copy, so other writers' changes to untouched
            // fields show in this object after the save.
            _sRtnIngr = rtnIngr2;
          }
          // The new record timestamp is dt. Per the existing note, the write needs this key to
          // differ from the stored one, so saving twice with the same dt fails.
          _sRtnIngr.dateTime = dt.Ticks;

          // Will throw an error if date/time key does not change.
          eZStatus = _ezDB.PutRtnIngr(_sRtnIngr, true, true);
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          // The snapshot is taken only after a successful write, so it carries the saved values
          // and timestamp for the next comparison.
          _sRtnIngrOrig = (sRtnIngr)_sRtnIngr.Clone();
          _sRtnIngrOrig.dateTime = dt.Ticks;
          _updateSRtnIngr = false;
        }

        // The ingredient is saved with UpdateRec.Always on every call, whether or not this record
        // was dirty.
        _ingrData.UpdateDb(dt, UpdateRec.Always);

        // Walks the scale-effect cache down through ration, ingredient and sub ID, then through
        // each mixer's table keyed by scale-effect ID. It saves every target object found with
        // UpdateRec.Always.
        if (RtnIngrSeTgtData.AllRtnIngrSeTgtDatasHT.ContainsKey(RtnID))
        {
          Hashtable ingredDataIDsHT = (Hashtable)RtnIngrSeTgtData.AllRtnIngrSeTgtDatasHT[RtnID];
          if (ingredDataIDsHT.ContainsKey(IngrID))
          {
            Hashtable modelRtnIngrDataIDsHT = (Hashtable)ingredDataIDsHT[IngrID];
            if (modelRtnIngrDataIDsHT.ContainsKey(SubRtnIngrID))
            {
              Hashtable scaleEffectIDsHT = (Hashtable)modelRtnIngrDataIDsHT[SubRtnIngrID];
              // Each level's Values collection is copied into an ArrayList and the loop runs over
              // that copy.
              ArrayList rtnIngrSeTgtDataIDsAL = new ArrayList(scaleEffectIDsHT.Values);
              foreach (Hashtable hashtable in rtnIngrSeTgtDataIDsAL)
              {
                ArrayList rtnIngrSeTgtDatasAL = new ArrayList(hashtable.Values);
                foreach (RtnIngrSeTgtData rtnIngrSeTgtData in rtnIngrSeTgtDatasAL)
                {
                  rtnIngrSeTgtData.UpdateDb(dt, UpdateRec.Always);
                }
              }
            }
          }
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Saves using the date set through the dateTime property, if one was set since the last
    /// successful save, or otherwise the current time.
    /// </summary>
    [EZMethodInfo("Saving changed ration ingredient information to the database")]
    public EZRC UpdateDb(UpdateRec updateRec)
    {
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // The stamp decides the stored record timestamp, so two saves within the same clock tick
        // would give the same key.
        if (_dateTimeChanged)
        {
          eZStatus = UpdateDb(_dateTime, updateRec);
        }
        else
        {
          eZStatus = UpdateDb(DateTime.Now, updateRec);
        }
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
        // The explicit date is dropped only after a successful save. A failed save keeps it for
        // the next attempt.
        _dateTimeChanged = false;
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Builds or fetches the ration for dt and leaves the insertion to RtnData.AddRtnIngr. No
    /// RtnIngrData is created directly here.
    /// </summary>
    [EZMethodInfo("Adding a ration ingredient to a ration")]
    public static EZRC AddRtnIngr(EzDB ezDB, DateTime dt, RationType rt,
                                  int rtnID, int ingrID, int insertPos, double dmPerHd)
    {
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        RtnData rd;
        eZStatus = RtnData.Constructor(ezDB, dt, rt, rtnID, out rd);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        // insertPos and dmPerHd are passed through unchanged, and their handling belongs to
        // RtnData.
        eZStatus = rd.AddRtnIngr(dt, ingrID, insertPos, dmPerHd);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}",
                                      dt.ToString("G"), rtnID, ingrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Works through this ingredient's scale-effect targets and builds a message listing the
    /// records involved. okToDelete turns false if any target refuses. For Operation.Delete it also
    /// marks this record deleted, writes it stamped with dt, drops it from the cache and the
    /// ration's list, and recalculates the ration.
    /// </summary>
    [EZMethodInfo("Deleting a ration ingredient")]
    public EZRC DeleteRtnIngr(EzDB ezDB, DateTime dt, Operation operation,
                              out bool okToDelete, out String relatedDeletesMsg)
    {
      EZRC eZStatus = EZRC.Successful;
      okToDelete = true;

      relatedDeletesMsg = "";

      try // to...
      {

        relatedDeletesMsg += " Records to be deleted:\n";

        // Both RtnData load flags are forced on so GetData loads the scale-effect targets, then
        // restored straight after, before its result is checked.
        bool oldGetRiScaleEffectData = RtnData.GetRiScaleEffectData;
        bool oldGetRtnIngrData       = RtnData.GetRtnIngrData;
        RtnData.GetRiScaleEffectData = true;
        RtnData.GetRtnIngrData       = true;
        eZStatus = GetData();
        RtnData.GetRiScaleEffectData = oldGetRiScaleEffectData;
        RtnData.GetRtnIngrData = oldGetRtnIngrData;
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        ArrayList seTgtDatas = new ArrayList();
        // Targets are gathered from the scale-effect cache that GetData has just filled. Targets
        // that are not cached are not visited.
        eZStatus = GetSeTgtDatas(ref seTgtDatas);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        for (int i = 0; i < seTgtDatas.Count; i++)
        {
          RtnIngrSeTgtData rtnIngrSeTgtData = (RtnIngrSeTgtData)seTgtDatas[i];
          bool lOkToDelete;
          String seDeleteMsg;
          // Each target gets the same operation and date and appends its own lines to the message.
          eZStatus = rtnIngrSeTgtData.DeleteScaleEffect(ezDB, dt, operation,
                                                        out lOkToDelete, out seDeleteMsg);
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
          // One refusing target is enough to clear okToDelete. The remaining targets are still
          // visited.
          if (!lOkToDelete)
          {
            okToDelete = false;
          }
          relatedDeletesMsg += seDeleteMsg;
        }

        // Operations other than Delete only collect the message and okToDelete, then recalculate.
        if (operation == Operation.Delete)
        {
          // The record is kept but flagged as deleted, and it gets a new timestamp so the write
          // creates a new keyed entry.
          _sRtnIngr.deletedFlag = 1;
          _sRtnIngr.dateTime = dt.Ticks;

          // Will throw an error if date/time key does not change.
          eZStatus = ezDB.PutRtnIngr(_sRtnIngr, true, true);
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }

          // The entry is removed from the cache so that a later Constructor call for this key
          // builds a new object.
          if (AllRtnIngrDatasHT.ContainsKey(RtnID))
          {
            Hashtable rtnIngrDataIDsHT = (Hashtable)AllRtnIngrDatasHT[RtnID];
            if (rtnIngrDataIDsHT.ContainsKey(IngrID))
            {
              Hashtable rtnIngrDataIDsHT2 = (Hashtable)rtnIngrDataIDsHT[IngrID];
              if (rtnIngrDataIDsHT2.ContainsKey(SubRtnIngrID))
              {
                rtnIngrDataIDsHT2.Remove(SubRtnIngrID);
              }
            }
          }
          relatedDeletesMsg += String.Format("rtnIngr record for ingrID:{0} subIngrID:{1}\n",
                                             IngrID, SubRtnIngrID);
          // The object is removed from the ration's list before the recalculation, so the ration
          // totals no longer include it.
          _rtnData.RtnIngrDatas.Remove(this);

          eZStatus = _rtnData.ReCalc();
          if (eZStatus != EZRC.Successful)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            return EZRC.RequestNotSuccessful;
          }
        }

        eZStatus = _rtnData.ReCalc();
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Shortcut for the full search that excludes deleted records and discards the message saying
    /// which level matched.
    /// </summary>
    [EZMethodInfo("Retrieving a specific ration ingredient scale effect")]
    public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly,
                               out GenericScaleEffect genSE)
    {
      EZRC eZStatus = EZRC.Successful;

      genSE = null;

      try // to...
      {
        eZStatus = GetScaleEffect(dt, mixerID, type, requestedSeOnly,
                                  out genSE, false);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                                      dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID, mixerID, type.ToString()),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return eZStatus;
    }
    /// <summary>
    /// Shortcut for the full search that excludes deleted records but returns the matched level in
    /// sDisplayMsg.
    /// </summary>
    [EZMethodInfo("Retrieving a specific ration ingredient scale effect")]
    public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly,
                               out GenericScaleEffect genSE, out String sDisplayMsg)
    {
      EZRC eZStatus = EZRC.Successful;

      sDisplayMsg = "";

      genSE = null;

      try // to...
      {
        eZStatus = GetScaleEffect(dt, mixerID, type, requestedSeOnly,
                                  out genSE, false, _ezDB, out sDisplayMsg);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                                      dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID, mixerID, type.ToString()),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return eZStatus;
    }
    /// <summary>
    /// Shortcut for the full search with a choice about deleted records and no message.
    /// </summary>
    [EZMethodInfo("Retrieving a specific ration ingredient scale effect")]
    public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly,
                               out GenericScaleEffect genSE, bool bGetDeletedRec)
    {
      EZRC eZStatus = EZRC.Successful;

      genSE = null;

      try // to...
      {
        String sDisplayMsg = "";
        eZStatus = GetScaleEffect(dt, mixerID, type, requestedSeOnly,
                                  out genSE, bGetDeletedRec, _ezDB, out sDisplayMsg);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                          EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                                      dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID, mixerID, type.ToString()),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      }

      return eZStatus;
    }
    /// <summary>
    /// Looks for a scale effect in four steps and returns the first match. The order is: this
    /// ration's entry for mixerID, the ingredient default for mixerID, this ration's entry for
    /// mixer 0, and the ingredient default for mixer 0. sDisplayMsg names the step that matched.
    /// Example: mixerID 5 with only an ingredient default for mixer 5 returns "this ingr (default)
    /// - this mixer".
    /// </summary>
    [EZMethodInfo("Retrieving a specific ration ingredient scale effect")]
    public EZRC GetScaleEffect(DateTime dt, int mixerID, ScaleEffects type, bool requestedSeOnly,
                               out GenericScaleEffect genSE, bool bGetDeletedRec, EzDB ezDB, out String sDisplayMsg)
    {
      sDisplayMsg = "";

      EZRC eZStatus = EZRC.Successful;

      genSE = null;

      try // to...
      {
        IngrSeTgtData ingrSeTgtData = null;
        RtnIngrSeTgtData rtnIngrSeTgtData = null;

        _ezDB.Errors.SupressErrors = true; // Turns function(hide and restore) into variable(save and restore)
        // The error list is muted around each lookup, so an expected miss at one level does not
        // surface as an error before the next level is tried.
        eZStatus = RtnIngrSeTgtData.Constructor(ezDB, dt, RtnID, IngrID, SubRtnIngrID, mixerID, type,
                                                out rtnIngrSeTgtData, bGetDeletedRec);
        if (eZStatus == EZRC.Successful)
        {
          sDisplayMsg = "this ingr (this ration) - this mixer";
          genSE = rtnIngrSeTgtData;
          _ezDB.Errors.SupressErrors = false;
          return EZRC.Successful;
        }
        else if (eZStatus == EZRC.Failed)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
        // With requestedSeOnly set, only the first, most specific lookup is tried. Its outcome is
        // then reported as RequestNotSuccessful.
        if (requestedSeOnly)
        {
          _ezDB.Errors.SupressErrors = false;
          return EZRC.RequestNotSuccessful;
        }
        else if (eZStatus == EZRC.RequestNotSuccessful)
        {
          // A plain miss has its logged entry removed. A Failed result has already been logged as
          // critical and is kept.
          ezDB.Errors.ClearLastStackTraceError();
        }
        _ezDB.Errors.SupressErrors = false;

        // Second step: the ingredient's default scale effect for the same mixer, not tied to this
        // ration.
        _ezDB.Errors.SupressErrors = true;
        eZStatus = IngrSeTgtData.Constructor(ezDB, dt, IngrID, mixerID, type, out ingrSeTgtData,
                                             bGetDeletedRec);
        if (eZStatus == EZRC.Successful)
        {
          sDisplayMsg = "this ingr (default) - this mixer";
          genSE = ingrSeTgtData;
          _ezDB.Errors.SupressErrors = false;
          return EZRC.Successful;
        }
        else if (eZStatus == EZRC.Failed)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
        }
        else
        {
          ezDB.Errors.ClearLastStackTraceError();
        }
        _ezDB.Errors.SupressErrors = false;

        // With mixerID 0, the third step is skipped because it would repeat the first lookup. A
        // Failed result in this step ends the search at once.
        if (mixerID != 0)
        {
          _ezDB.Errors.SupressErrors = true;
          eZStatus = RtnIngrSeTgtData.Constructor(ezDB, dt, RtnID, IngrID, SubRtnIngrID, 0, type,
                                                  out rtnIngrSeTgtData, bGetDeletedRec);
          if (eZStatus == EZRC.Successful)
          {
            sDisplayMsg = "this ingr (this ration) - default mixer";
            genSE = rtnIngrSeTgtData;
            _ezDB.Errors.SupressErrors = false;
            return EZRC.Successful;
          }
          else if (eZStatus == EZRC.Failed)
          {
            ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
            _ezDB.Errors.SupressErrors = false;
            return EZRC.Failed;
          }
          ezDB.Errors.ClearLastStackTraceError();
          _ezDB.Errors.SupressErrors = false;
        }

        // Last resort: the ingredient default for mixer 0. This lookup runs with errors not muted,
        // and a miss here is logged and returns RequestNotSuccessful.
        eZStatus = IngrSeTgtData.Constructor(ezDB, dt, IngrID, 0, type, out ingrSeTgtData,
                                             bGetDeletedRec);
        if (eZStatus == EZRC.Successful)
        {
          sDisplayMsg = "this ingr (default) - default mixer";
          genSE = ingrSeTgtData;
          return EZRC.Successful;
        }
        // Reached only when all the lookups that were tried have missed.
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
        return EZRC.RequestNotSuccessful;
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                                      dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID, mixerID, type.ToString()),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      }
    }
    /// <summary>
    /// Adds to riSeTDs every RtnIngrSeTgtData cached for this key, across all mixers and types. The
    /// list is appended to, not cleared, and nothing is read from the database.
    /// </summary>
    [EZMethodInfo("Retrieving scale effects for a ration ingredient")]
    public EZRC GetSeTgtDatas(ref ArrayList riSeTDs)
    {
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // If any level of the cache is missing, the list is left as it was and the method still
        // returns Successful.
        if (RtnIngrSeTgtData.AllRtnIngrSeTgtDatasHT.ContainsKey(RtnID))
        {
          Hashtable ingredDataIDsHT = (Hashtable)RtnIngrSeTgtData.AllRtnIngrSeTgtDatasHT[RtnID];
          if (ingredDataIDsHT.ContainsKey(IngrID))
          {
            Hashtable rtnIngrSeTgtIDsHT = (Hashtable)ingredDataIDsHT[IngrID];
            if (rtnIngrSeTgtIDsHT.ContainsKey(SubRtnIngrID))
            {
              Hashtable scaleEffectIDsHT = (Hashtable)rtnIngrSeTgtIDsHT[SubRtnIngrID];
              // The sub-ID level holds one table per mixer, and each of those maps scale-effect
              // IDs to target objects.
              ArrayList rtnIngrSeTgtsAL = new ArrayList(scaleEffectIDsHT.Values);
              foreach (Hashtable hashtable in rtnIngrSeTgtsAL)
              {
                ArrayList seTgtDatasAL = new ArrayList(hashtable.Values);
                foreach (RtnIngrSeTgtData ID in seTgtDatasAL)
                {
                  riSeTDs.Add(ID);
                }
              }
            }
          }
        }
      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}",
                                      "-", _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }
    /// <summary>
    /// Writes a new scale-effect target row for this key, mixer and type stamped with dt. It then
    /// wraps the row in a RtnIngrSeTgtData, registers it in the shared scale-effect cache, and
    /// returns it as genSE.
    /// </summary>
    [EZMethodInfo("Adding a ration ingredient scale effect")]
    public EZRC AddScaleEffect(DateTime dt, int mixerID, ScaleEffects seType, out GenericScaleEffect genSE)
    {
      genSE = null;
 
      EZRC eZStatus = EZRC.Successful;

      try // to...
      {
        // Only the key fields and timestamp are filled in here. The record goes to PutRtnIngrSeTgt
        // by ref, so that call may fill in more before the object is built.
        sRtnIngrSeTgt sRSeTgt = new sRtnIngrSeTgt();
        sRSeTgt.rtnID = RtnID;
        sRSeTgt.ingrID = IngrID;
        sRSeTgt.subRtnIngrID = SubRtnIngrID;
        sRSeTgt.mixerID = mixerID;
        // The cache and the record key scale effects by the enum's integer value.
        sRSeTgt.scaleEffectID = (int)seType;
        sRSeTgt.dateTime = dt.Ticks;

        // A failed write returns before anything is cached, and genSE stays null.
        eZStatus = _ezDB.PutRtnIngrSeTgt(ref sRSeTgt);
        if (eZStatus != EZRC.Successful)
        {
          ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
          return EZRC.RequestNotSuccessful;
        }

        // The object is built with this ingredient's _dateTime, while the stored row carries dt.
        RtnIngrSeTgtData rtnIngrSeTgt = new RtnIngrSeTgtData(_ezDB, _dateTime, sRSeTgt);

        // Missing levels are created down the cache path: ration, ingredient, sub ID, mixer, then
        // scale-effect ID.
        if (!RtnIngrSeTgtData.AllRtnIngrSeTgtDatasHT.ContainsKey(sRSeTgt.rtnID))
        {
          RtnIngrSeTgtData.AllRtnIngrSeTgtDatasHT.Add(sRSeTgt.rtnID, new Hashtable());
        }
        Hashtable ingredDataIDsHT = (Hashtable)RtnIngrSeTgtData.AllRtnIngrSeTgtDatasHT[sRSeTgt.rtnID];
        if (!ingredDataIDsHT.ContainsKey(sRSeTgt.ingrID))
        {
          ingredDataIDsHT.Add(sRSeTgt.ingrID, new Hashtable());
        }
        Hashtable modelRtnIngrDataIDsHT = (Hashtable)ingredDataIDsHT[sRSeTgt.ingrID];
        if (!modelRtnIngrDataIDsHT.ContainsKey(sRSeTgt.subRtnIngrID))
        {
          modelRtnIngrDataIDsHT.Add(sRSeTgt.subRtnIngrID, new Hashtable());
        }
        Hashtable scaleEffectIDsHT = (Hashtable)modelRtnIngrDataIDsHT[sRSeTgt.subRtnIngrID];
        if (!scaleEffectIDsHT.ContainsKey(sRSeTgt.mixerID))
        {
          scaleEffectIDsHT.Add(sRSeTgt.mixerID, new Hashtable());
        }
        Hashtable TSIDsAndRtnIngrSeTgtDatas = (Hashtable)scaleEffectIDsHT[sRSeTgt.mixerID];

        // If an entry for this scale-effect ID already exists, the cached entry stays in place and
        // the new object is not cached.
        if (!TSIDsAndRtnIngrSeTgtDatas.ContainsKey(sRSeTgt.scaleEffectID))
        {
          TSIDsAndRtnIngrSeTgtDatas.Add(sRSeTgt.scaleEffectID, rtnIngrSeTgt);
        }
        // The caller receives the new object even when a duplicate left the cache unchanged.
        genSE = rtnIngrSeTgt;

      } // try...
      catch (Exception eException)
      {
        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
                        String.Format("Date: {0}, RtnD: {1}, IngrID: {2}, SubRtnIngrID: {3}, MixerID: {4}, ScaleEffect type: {5}",
                                      dt.ToString("G"), _sRtnIngrOrig.rtnID, _sRtnIngrOrig.ingrID, _sRtnIngrOrig.subRtnIngrID, mixerID, seType.ToString()),
                        eException,
                        EZErrorLevel.bException);
        return EZRC.Failed;
      } // catch (Exception eException)

      return eZStatus;
    }

  } // public class RtnIngrData
} // namespace RENREVIO.EzFeed.EzUtility
