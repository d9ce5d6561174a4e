/*
 * Keeps one in-memory object per pen, FdngID and SubFdngID for a single date, combining an
 * sPenFdngTgtAmt record (dmPerHd and flags) with an sPenFdngTgtRtn record (the RtnID used), and
 * derives amounts, percentages and costs from them, the owning PenTgtData and a RtnData. The
 * static Constructor overloads are the entry points: they look up a three-level Hashtable keyed by
 * pen, FdngID and SubFdngID that is emptied whenever a different date is asked for. On a hit they
 * rerun GetData on the cached object; otherwise they read both records from EzDB, build the
 * object, run GetData and cache it. GetData fills in the load ID, sibling unloadings, ration and
 * fdng name/order, mostly gated by static PenTgtData settings and per-object "have" flags. Several
 * property setters mark a record dirty and call PenTgtData.ReCalc and LoadTgtData.RecalcAll, and
 * UpdateDb later writes the dirty records, merging field by field with any newer database copy
 * according to UpdateRec.
 */
using System;
using System.Collections;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
public class PenFdngTgtData : BaseUtility
{

	#region member variables
	/// <summary>
	/// Holds objects for the date in _hashDateTime only: the Constructor overloads clear it on a
	/// date change, ClearAll empties it, and DeletePenFdng removes single entries. It is static, so
	/// every instance and caller shares it.
	/// </summary>
	static Hashtable _allPenFdngTgtDatasHT = new Hashtable(); //penID, subHT(fdngID, subHT(subFdngID, penFdngTgtData))
	/// <summary>
	/// The date whose objects the cache holds. Only the date part is compared, so any time on this
	/// day reuses the cache. ClearAll sets it to tick zero, so the next Constructor call with a
	/// real date clears the cache again.
	/// </summary>
	static DateTime _hashDateTime = DateTime.Now;
    /// <summary>
    /// Raised only while UpdateDb is saving the owning PenTgtData, and lowered after that call
    /// returns. Other code can read it through UpdatingPenFdngsNow.
    /// </summary>
    static bool _updatingPenFdngsNow = false;
    #endregion
    #region class PenFdngTgtDataSorter
    /// <summary>
    /// Comparer for ArrayList.Sort over PenFdngTgtData items. The result depends only on
    /// FdngDispOrder and SubFdngID, never on the pen.
    /// </summary>
    public class PenFdngTgtDataSorter : IComparer
    {
        public PenFdngTgtDataSorter() { }
        // sorted by feeding display order, then by sub feeding
        public int Compare(Object x, Object y)  
        {
            // The values are widened to long and compared with < and > rather than by subtraction,
            // so Compare returns only -1, 0 or 1.
            long xData = 0;
            long yData = 0;
            long xSubData = 0;
            long ySubData = 0;

            // determine what to sort
            if (x.GetType() == typeof(PenFdngTgtData))
            {
                // FdngDispOrder stays 0 unless GetData_FdngData ran with PenTgtData.GetPfFdngData
                // set. Without that setting, the items sort by SubFdngID alone.
                xData = ((PenFdngTgtData)x).FdngDispOrder;
                yData = ((PenFdngTgtData)y).FdngDispOrder;
                xSubData = ((PenFdngTgtData)x).SubFdngID;
                ySubData = ((PenFdngTgtData)y).SubFdngID;
            }
            else
            {
                throw new NotSupportedException("PenFdngTgtDataSorter: unsupported type");
            }

            // Example: x with order 2 and sub 5 against y with order 2 and sub 3 passes both outer
            // tests, reaches the tie branch and returns 1, so y sorts first.
            if (xData < yData)
            {
                return -1;
            }
            else if (xData > yData)
            {
                return 1;       // The 'x' variable appears after 'y' in sort order
            }
            else if (xData == yData)
            {
                if (xSubData < ySubData)
                {
                    return -1;                      // The 'x' variable appears before 'y' in sort order
                }
                else if (xSubData > ySubData)
                {
                    return 1;                       // The 'x' variable appears after 'y' in sort order
                }
            }

            return 0;  // Both 'x' and 'y' appear at equivalant locations in the sort order
        }
    }
    #endregion

	/// <summary>
	/// The date used for every lookup this object makes (load ID, siblings, ration, fdng data). The
	/// Constructor overloads overwrite it on each cache hit without setting _dateTimeChanged. The
	/// dateTime property setter does set that flag, so UpdateDb(UpdateRec) then saves with this
	/// date.
	/// </summary>
	DateTime _dateTime;
    /// <summary>
    /// When false, UpdateDb(UpdateRec) saves with DateTime.Now instead of _dateTime. It is cleared
    /// again only after a successful save.
    /// </summary>
    bool _dateTimeChanged = false;
	/// <summary>
	/// Snapshot of the Rtn record as last read or saved. UpdateDb compares its dateTime with the
	/// database copy to detect outside changes, and compares its fields with _sPenFdngTgtRtn to
	/// find which fields this object changed.
	/// </summary>
	sPenFdngTgtRtn _sPenFdngTgtRtnOrig;

	// derived data/variables
	bool _haveCostData = false;
    /// <summary>
    /// Per-object flags that stop GetData from reloading data it already has. _haveFdngData and
    /// _havePfLoadIdData skip their steps outright, and _haveRtnData skips the ration rebuild
    /// unless the cost setting differs. Nothing in this class sets any of them back to false.
    /// </summary>
    bool _haveFdngData = false;
    bool _havePfLoadIdData = false;
    bool _havePfLoadSiblingData = false;
    bool _haveRtnData = false;

	// derived data/variables
	RtnData _rtnData = null;
	/// <summary>
	/// The sUnldingTgt records on the same load, refilled in place by GetData_LoadSiblingData.
	/// GetLoadConflictStatus reads an empty list as "not on a load", and GetSiblingPenFdngsTgts
	/// turns each entry into a PenFdngTgtData.
	/// </summary>
	ArrayList _siblingUnldTgts;
	/// <summary>
	/// A value of 0 means no LoadTgtRec was found, or none was looked up, for this pen/fdng/subFdng
	/// on the date. GetPenFdngsToAddToLoadTgt treats 0 as unassigned. It is set by
	/// GetData_LoadIdData or through TgtLoadID.
	/// </summary>
	int _loadID = 0;
    /// <summary>
    /// Filled together with _fdngName from FdngData by GetData_FdngData. The sorter reads it.
    /// </summary>
    int _fdngDispOrder;
    string _fdngName = "";
	
	// tracking changed data
	bool _updateSPenFdngTgtRtn = false;

    // objects in memory
    PenTgtData _penTgtData = null;

    // user request - data members
    EzDB _ezDB;
	/// <summary>
	/// Working copy of the amount record. Setters edit it in place and raise _updateSPenFdngTgtAmt
	/// so that UpdateDb writes it.
	/// </summary>
	sPenFdngTgtAmt _sPenFdngTgtAmt;
	/// <summary>
	/// Snapshot of the amount record, taken with Clone in the constructor, Refresh and UpdateDb.
	/// Refresh rereads using its dateTime, and UpdateDb uses it to detect outside changes and to
	/// find which fields this object edited.
	/// </summary>
	sPenFdngTgtAmt _sPenFdngTgtAmtOrig;
	/// <summary>
	/// Dirty flags read by UpdateDb. Each is cleared only after its own save succeeds, so a failed
	/// save leaves it raised and the next UpdateDb tries again.
	/// </summary>
	bool _updateSPenFdngTgtAmt = false;
    bool _updatePenTgtData = false;
	/// <summary>
	/// Working copy of the Rtn record. Its penID, fdngID and subFdngID also fill every error
	/// message, and ChangeRtnUsed edits its rtnID through SPenFdngTgtRtn.
	/// </summary>
	sPenFdngTgtRtn _sPenFdngTgtRtn;

    #region INTERNAL PROPERTIES
    /// <summary>
    /// The owning pen object given to the constructor. PenCount and the daily totals that the
    /// per-pen and percentage properties use come from it.
    /// </summary>
    public PenTgtData PenTgtData
    {
        get { return _penTgtData; }
    }
    /// <summary>
    /// Exposes the shared static cache itself rather than a copy, so changes made by callers affect
    /// every lookup.
    /// </summary>
    static public Hashtable AllPenFdngTgtDatasHT
    {
        get { return _allPenFdngTgtDatasHT; }
    }
    /// <summary>
    /// Read-only view of the flag raised around PenTgtData.UpdateDb inside UpdateDb.
    /// </summary>
    static public bool UpdatingPenFdngsNow
    {
        get { return _updatingPenFdngsNow; }
    }
    #endregion

    #region PROPERTIES
    /// <summary>
    /// Setting this records that the caller chose a save date, and UpdateDb(UpdateRec) then uses
    /// it. The Constructor overloads write _dateTime directly and do not count as a choice.
    /// </summary>
    public DateTime dateTime 
    { 
        get { return _dateTime; } 
        set { _dateTime = value; _dateTimeChanged = true; }   
    }
    /// <summary>
    /// The date part of _dateTime. It can differ from RecDate, which is read from the ticks stored
    /// in the amount record.
    /// </summary>
    public DateTime Date
    {
        get { return _dateTime.Date; }
    }
    /// <summary>
    /// The database handle given to the constructor. Error logging in the instance methods goes
    /// through it.
    /// </summary>
    public EzDB ezDB
    {
        get { return _ezDB; }
    }
    /// <summary>
    /// Replacing the record through this setter does not raise _updateSPenFdngTgtAmt or retake the
    /// original snapshot, so UpdateDb writes the new record only if some other setter also marks it
    /// dirty.
    /// </summary>
    public sPenFdngTgtAmt SPenFdngTgtAmt
    {
        get { return _sPenFdngTgtAmt; }
        set { _sPenFdngTgtAmt = value; }
    }
	/// <summary>
	/// Reads the ticks held in the amount record. UpdateDb and DeletePenFdng overwrite them with
	/// the save date, so this changes after each write.
	/// </summary>
	public DateTime RecDate
	{	// this field is ignored when saving - is returned with the last save
		get { return (new DateTime(_sPenFdngTgtAmt.dateTime)).Date; }
	}
	/// <summary>
	/// As with SPenFdngTgtAmt, assigning here does not raise _updateSPenFdngTgtRtn. ChangeRtnUsed
	/// changes the record through the getter and raises the flag itself.
	/// </summary>
	public sPenFdngTgtRtn SPenFdngTgtRtn
	{
		get {	return _sPenFdngTgtRtn; }
        set { _sPenFdngTgtRtn = value; }
	}
	/// <summary>
	/// Returns the live list, which is cleared and refilled by each GetData run that loads
	/// siblings.
	/// </summary>
	public ArrayList SiblingUnldTgts
	{
		get {	return _siblingUnldTgts; }
	}
    /// <summary>
    /// The key fields PenID, FdngID and SubFdngID come from the amount record, the same record
    /// whose keys the second Constructor overload uses for the cache.
    /// </summary>
    public int PenID
    {
        get { return this.SPenFdngTgtAmt.penID; }
    }
    /// <summary>
    /// PenName and PenCount go straight to the owning PenTgtData.
    /// </summary>
    public string PenName
    {
        get { return this._penTgtData.Name; }
    }
    /// <summary>
    /// The setter writes through to the owning PenTgtData and marks it for saving. UpdateDb saves
    /// it through PenTgtData.UpdateDb before the amount and Rtn records. No recalculation runs
    /// here.
    /// </summary>
    public int PenCount
    {
        get { return _penTgtData.PenCount; }
        set { _penTgtData.PenCount = value; _updatePenTgtData = true; }
    }
    public int FdngID
    {
        get { return SPenFdngTgtAmt.fdngID; }
    }
    /// <summary>
    /// Empty string until GetData_FdngData has run with PenTgtData.GetPfFdngData set.
    /// </summary>
    public string FdngName
    {
        get { return _fdngName; }
    }
    public int FdngDispOrder
    {
        get { return _fdngDispOrder; }
    }
    public int SubFdngID
    {
        get { return SPenFdngTgtAmt.subFdngID; }
    }
    /// <summary>
    /// Assigning a RtnData here does not set _haveRtnData, so the next GetData can still rebuild
    /// the ration and replace it.
    /// </summary>
    public RtnData RtnData
    {
        get { return _rtnData; }
        set { _rtnData = value; }
    }
    /// <summary>
    /// Stored as a number: any nonzero value reads as true. Setting writes 1 or 0 and marks the
    /// amount record for saving.
    /// </summary>
    public bool AcceptedSuggestedChange 
    {
        get 
        { 
            if(_sPenFdngTgtAmt.acceptedSuggestedChange == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        set 
        {
            if(value == true)
            {
                _sPenFdngTgtAmt.acceptedSuggestedChange = 1;
            }
            else
            {
                _sPenFdngTgtAmt.acceptedSuggestedChange = 0;
            }
            _updateSPenFdngTgtAmt = true;
        }
    }

    /// <summary>
    /// dmPerHd is the one stored amount. The per-pen, AsFed and percentage properties derive from
    /// it or write through it.
    /// </summary>
    public double DmFedPerHd
    {
        get { return SPenFdngTgtAmt.dmPerHd; }
        // Order matters: the record changes first so that PenTgtData.ReCalc(false) sees the new
        // amount, and LoadTgtData.RecalcAll then runs after the pen totals are updated.
        set 
        {
            SPenFdngTgtAmt.dmPerHd = value;
            _updateSPenFdngTgtAmt = true;
            _penTgtData.ReCalc(false);
            LoadTgtData.RecalcAll(_ezDB);
        }
    }
    /// <summary>
    /// Per pen equals per head times PenCount. For example, 12.5 per head with 40 head reads as
    /// 500.
    /// </summary>
    public double DmFedPerPen
    {
        get {return DmFedPerHd * _penTgtData.PenCount;}
        // Example: setting 500 with 40 head stores 12.5 per head. A PenCount of 0 stores 0 instead
        // of dividing. This setter writes dmPerHd directly, so unlike DmFedPerHd it does not call
        // ReCalc or RecalcAll.
        set
        {
            if (_penTgtData.PenCount == 0)
            {
                this.SPenFdngTgtAmt.dmPerHd = 0;
            }
            else
            {
                this.SPenFdngTgtAmt.dmPerHd = value / _penTgtData.PenCount;
            }
            _updateSPenFdngTgtAmt = true;
        }
    }

    /// <summary>
    /// Converts through RtnDmPerc. For example, 10 per head with a RtnDmPerc of 0.5 reads as 20,
    /// and a RtnDmPerc of 0 reads as 0. The setter multiplies back (20 × 0.5 = 10) and goes through
    /// DmFedPerHd, so the pen and load recalculation runs.
    /// </summary>
    public double AsFedPerHd
    {
        get { if (this.RtnDmPerc != 0) { return DmFedPerHd / this.RtnDmPerc; } else { return 0; } }
        set { DmFedPerHd = value*this.RtnDmPerc; _updateSPenFdngTgtAmt = true; }
    }
    /// <summary>
    /// AsFedPerHd times PenCount. When PenCount is 0 the setter leaves the amount unchanged but
    /// still marks the record dirty.
    /// </summary>
    public double AsFedPerPen
    {
        get { return this.AsFedPerHd * _penTgtData.PenCount; }
        set
        {
            if (_penTgtData.PenCount != 0)
            {
                AsFedPerHd = value / _penTgtData.PenCount;
            }
            _updateSPenFdngTgtAmt = true;
        }
    }
    public int LoadID
    {
        get { return _loadID; }
    }
    /// <summary>
    /// Internal write path that sets the load ID directly, without GetData_LoadIdData and without
    /// setting _havePfLoadIdData.
    /// </summary>
    internal int TgtLoadID
    {
        set { _loadID = value; }
    }

    /// <summary>
    /// Flag byte. SetPercOfDailyTtlAmt rebalances the other feedings only when this is 1. Setting
    /// it marks the record and recalculates the pen and loads, as DmFedPerHd does.
    /// </summary>
    public byte IncludeInTtls
    {
        get { return this.SPenFdngTgtAmt.includeInTtls; }
        set 
        {   
            this.SPenFdngTgtAmt.includeInTtls = value;
            _updateSPenFdngTgtAmt = true;
            _penTgtData.ReCalc(false);
            LoadTgtData.RecalcAll(_ezDB);
        }
    }
    /// <summary>
    /// Flag byte. In SetPercOfDailyTtlAmt, other feedings holding 1 here are the ones that absorb a
    /// change. Setting it marks the record and recalculates the pen and loads.
    /// </summary>
    public byte ChangeWithTtls
    {
        get { return this.SPenFdngTgtAmt.changeWithTtls; }
        set 
        {   
            this.SPenFdngTgtAmt.changeWithTtls = value;
            if(value == 1)  // don't allow to change without changing ChangeWithTtls to 1 also
            {
                this.SPenFdngTgtAmt.changeWithTtls = 1; 
            }
            _updateSPenFdngTgtAmt = true;
            _penTgtData.ReCalc(false);
            LoadTgtData.RecalcAll(_ezDB);
        }
    }
 
    // base ration info
    public int RtnID
	{
		// Read from the Rtn record, so it reflects ChangeRtnUsed at once. GetData and
		// ChangeRtnUsed build RtnData from this ID.
		get { return this.SPenFdngTgtRtn.rtnID; }
	}
	/// <summary>
	/// These ration properties dereference RtnData, which stays null until GetData or ChangeRtnUsed
	/// has built it, so reading them earlier throws NullReferenceException.
	/// </summary>
	public string RtnName
	{
		get {return this.RtnData.SRtn.name; }
	}
    /// <summary>
    /// Divisor in the AsFedPerHd getter and multiplier in its setter.
    /// </summary>
    public double RtnDmPerc
    {
        get { return this.RtnData.DmPerc; }
    }
    public double RtnCostPerUnitAsFed
    {
        get { return this.RtnData.CostPerUnitAsFed; }
    }
    /// <summary>
    /// The per-ton values multiply the matching per-unit cost by EzDB.LbsPerTon.
    /// </summary>
    public double RtnCostPerTonAsFed
    {
        get { return (this.RtnData.CostPerUnitAsFed) * EzDB.LbsPerTon; }
    }
    /// <summary>
    /// Per-unit cost on the DmFed basis. CostPerHd multiplies it by DmFedPerHd.
    /// </summary>
    public double RtnCostPerUnitDmFed
    {
        get { return this.RtnData.CostPerUnitDmFed; }
    }
    public double RtnCostPerTonDmFed
    {
        get { return (this.RtnData.CostPerUnitDmFed) * EzDB.LbsPerTon; }
    }
    /// <summary>
    /// The MCost variants follow the same per-unit and per-ton pattern using RtnData's MCost
    /// values.
    /// </summary>
    public double RtnMCostPerUnitAsFed
    {
        get { return this.RtnData.MCostPerUnitAsFed; }
    }
    public double RtnMCostPerTonAsFed
    {
        get { return (this.RtnData.MCostPerUnitAsFed) * EzDB.LbsPerTon; }
    }
    public double RtnMCostPerUnitDmFed
    {
        get { return this.RtnData.MCostPerUnitDmFed; }
    }
    public double RtnMCostPerTonDmFed
    {
        get { return (this.RtnData.MCostPerUnitDmFed) * EzDB.LbsPerTon; }
    }
    /// <summary>
    /// This feeding's share of the ration's TtlDmFed. For example, 5 against a TtlDmFed of 20 reads
    /// 0.25, and a TtlDmFed of 0 reads 0. Setting 0.25 with TtlDmFed 20 stores 5 per head and
    /// recalculates through DmFedPerHd.
    /// </summary>
    public double PercOfThisBaseRtn
    {
        get {   if (this.RtnData.TtlDmFed != 0)
                {
                    return DmFedPerHd / this.RtnData.TtlDmFed;
                }
                else
                {
                    return 0;
                }
            }
        set {DmFedPerHd = value*this.RtnData.TtlDmFed; _updateSPenFdngTgtAmt = true;}
    }
    /// <summary>
    /// Share of the pen's AllBaseRtnsDmFed. For example, 5 of 25 reads 0.2, and setting 0.2 stores
    /// 5 per head through DmFedPerHd.
    /// </summary>
    public double PercOfAllBaseRtns
    {
        get {   if (this._penTgtData.AllBaseRtnsDmFed != 0)
                {
                    return DmFedPerHd / this._penTgtData.AllBaseRtnsDmFed;
                }
                else
                {
                    return 0;
                }
            }
        set { this.DmFedPerHd = value * this._penTgtData.AllBaseRtnsDmFed; _updateSPenFdngTgtAmt = true; }
    }
    /// <summary>
    /// Read-only fractions of the pen's daily per-head totals, each returning 0 when its total is
    /// 0. SetPercOfDailyTtlAmt is the write path for the DmFed version.
    /// </summary>
    public double PercOfDailyTtlAsFed
    {
        get { if (this._penTgtData.DailyTtlAsFedPerHd != 0) { return this.AsFedPerHd / this._penTgtData.DailyTtlAsFedPerHd; } else { return 0; } }
    }
    public double PercOfDailyTtlDmFed
    {
        get { if (this._penTgtData.DailyTtlDmFedPerHd != 0) { return this.DmFedPerHd / this._penTgtData.DailyTtlDmFedPerHd; } else { return 0; } }
    }
    /// <summary>
    /// The NonRfsl variants divide by PenTgtData's NonRfsl daily totals instead of the full ones.
    /// </summary>
    public double PercOfDailyTtlNonRfslAsFed
    {
        get { if (this._penTgtData.DailyTtlNonRfslAsFedPerHd != 0) { return this.AsFedPerHd / this._penTgtData.DailyTtlNonRfslAsFedPerHd; } else { return 0; } }
    }
    public double PercOfDailyTtlNonRfslDmFed
    {
        get { if (this._penTgtData.DailyTtlNonRfslDmFedPerHd != 0) { return this.DmFedPerHd / this._penTgtData.DailyTtlNonRfslDmFedPerHd; } else { return 0; } }
    }
    /// <summary>
    /// CostPerUnitDmFed times DmFedPerHd. For example, 0.1 per unit at 12 per head gives 1.2, and
    /// CostPerPen multiplies that by PenCount.
    /// </summary>
    public double CostPerHd
    {
        get { return this.RtnData.CostPerUnitDmFed * this.DmFedPerHd; }
    }
    public double CostPerPen
    {
        get { return this.CostPerHd * this._penTgtData.PenCount; }
    }
    /// <summary>
    /// Same calculation using MCostPerUnitDmFed; MCostPerPen multiplies by PenCount.
    /// </summary>
    public double MCostPerHd
    {
        get { return this.RtnData.MCostPerUnitDmFed * this.DmFedPerHd; }
    }
    public double MCostPerPen
    {
        get { return this.MCostPerHd * this._penTgtData.PenCount; }
    }
    /// <summary>
    /// True once a RtnData was built while PenTgtData.GetCostData was set. Later builds without
    /// cost data leave it true.
    /// </summary>
    internal bool HaveCostData { get { return _haveCostData; } }
    /// <summary>
    /// Exposes the per-object load-ID and sibling flags. The sibling flag is set on every GetData
    /// run, whether or not the lookup ran.
    /// </summary>
    internal bool HavePfLoadIdData
    {
        get { return _havePfLoadIdData; }
    }
    internal bool HavePfLoadSiblingData
    {
        get { return _havePfLoadSiblingData; }
    }
    /// <summary>
    /// The ration's own totals, not this feeding's share of them.
    /// </summary>
    public double BaseRtnAsFedPerHd
    {
        get { return this.RtnData.TtlAsFed; }
    }
    public double BaseRtnDmFedPerHd
    {
        get { return this.RtnData.TtlDmFed; }
    }
    #endregion

    #region METHODS
    // -------------------------------------------------------------------------------------------
	/// <summary>
	/// returns if successful
	/// </summary>
	[EZMethodInfo("Building/retrieving pen feeding information")]
	static public EZRC Constructor(EzDB ezDB, DateTime dt, PenTgtData ptd, int fdngID, int subFdngID, out PenFdngTgtData penFdngTgtData)
	{
        // Returns Successful with a cached or new object, RequestNotSuccessful when a record read
        // or GetData fails, or Failed after logging an exception. The out value is null on these
        // paths, except when GetData fails on a cached object; it then still holds that object.
        penFdngTgtData = null;
        EZRC retCode = EZRC.Successful;
		
		try
		{
            // to limit the size of the cached data, the cache will only cache the given date 
            // once one of the methods is called for a new date
            // if there is HT data, then clear it and switch to the new date
			if (dt.Date != _hashDateTime.Date)
			{
				_hashDateTime = dt.Date;
				AllPenFdngTgtDatasHT.Clear();
			}

            // is there no existing hash table for this date & pen?, if so, add one
            if (AllPenFdngTgtDatasHT.ContainsKey(ptd.PenID) == false)
            {
                AllPenFdngTgtDatasHT.Add(ptd.PenID, new Hashtable());
            }
            Hashtable penHT = (Hashtable)AllPenFdngTgtDatasHT[ptd.PenID];

            // is there no existing hash table for this date, pen & this fdng?, if so, add one
            if (penHT.ContainsKey(fdngID) == false)
            {
                penHT.Add(fdngID, new Hashtable());
            }
            Hashtable penFdngHT = (Hashtable)penHT[fdngID];

            // did the record already exist in the hash table?
            if (penFdngHT.ContainsKey(subFdngID) == true)
            {
                penFdngTgtData = (PenFdngTgtData)penFdngHT[subFdngID];
                // A hit reuses the object but moves its _dateTime to the requested time. GetData
                // then reloads only what its have-flags and the PenTgtData settings allow. The
                // amount and Rtn records are not reread here; Refresh does that.
                penFdngTgtData._dateTime = dt;

                retCode = penFdngTgtData.GetData();
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                return retCode;
            }

            // Get all necessary objects to 'construct' the PenFdngTgtData object
			sPenFdngTgtAmt penFdngTgtAmt = new sPenFdngTgtAmt();
            penFdngTgtAmt.penID = ptd.PenID;
            penFdngTgtAmt.fdngID = fdngID;
            penFdngTgtAmt.subFdngID = subFdngID;
			retCode = ezDB.GetPenFdngTgtAmt(dt, ref penFdngTgtAmt);
			if (retCode != EZRC.Successful)
			{
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
			}

			// Both record reads must succeed before any object is built, so a key whose records
			// can't be read leaves nothing in the cache.
			sPenFdngTgtRtn penFdngTgtRtn = new sPenFdngTgtRtn();
            penFdngTgtRtn.penID = ptd.PenID;
            penFdngTgtRtn.fdngID = fdngID;
            penFdngTgtRtn.subFdngID = subFdngID;
			retCode = ezDB.GetPenFdngTgtRtn(dt, ref penFdngTgtRtn);
			if (retCode != EZRC.Successful)
			{
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
			}

            // Use the 'constructor' method to construct the PenFdngTgtData object
			PenFdngTgtData pftd = new PenFdngTgtData(ezDB, dt, ptd, penFdngTgtAmt, penFdngTgtRtn);
            // GetData runs before caching, so a failed load leaves this key out of the cache and
            // the next call starts over.
            retCode = pftd.GetData();
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }

            penFdngTgtData = pftd;

            // add to the hash table of PenFdngTgtDatas
            if (penFdngHT.ContainsKey(subFdngID) == false)
            {
                penFdngHT.Add(subFdngID, penFdngTgtData);
            }

        }
		catch (Exception e)
		{
            penFdngTgtData = null;
            // The error text carries the date and the three keys, and the out value is reset so
            // the caller gets null on this path.
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), ptd.PenID, fdngID, subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}

		return retCode;
	}
   
	[EZMethodInfo("Building/retrieving pen feeding information")]
    static public EZRC Constructor(EzDB ezDB, DateTime dt, PenTgtData ptd, sPenFdngTgtAmt penFdngTgtAmt, sPenFdngTgtRtn penFdngTgtRtn, out PenFdngTgtData penFdngTgtData)
	{
        // Overload for callers that already hold both records, as GetPenFdngs does. The keys come
        // from penFdngTgtAmt rather than ptd, and on a cache hit the passed records are ignored in
        // favour of the cached object's own.
        penFdngTgtData = null;
        EZRC retCode = EZRC.Successful;

 		try
		{
            // to limit the size of the cached data, the cache will only cache the given date 
            // once one of the methods is called for a new date
            // if there is HT data, then clear it and switch to the new date
			if (dt.Date != _hashDateTime.Date)
			{
				_hashDateTime = dt.Date;
				AllPenFdngTgtDatasHT.Clear();
			}

            // is there no existing hash table for this date & pen?, if so, add one
            if (AllPenFdngTgtDatasHT.ContainsKey(penFdngTgtAmt.penID) == false)
            {
                AllPenFdngTgtDatasHT.Add(penFdngTgtAmt.penID, new Hashtable());
            }
            Hashtable penHT = (Hashtable)AllPenFdngTgtDatasHT[penFdngTgtAmt.penID];

            // is there no existing hash table for this date, pen & this fdng?, if so, add one
            if (penHT.ContainsKey(penFdngTgtAmt.fdngID) == false)
            {
                penHT.Add(penFdngTgtAmt.fdngID, new Hashtable());
            }
            Hashtable penFdngHT = (Hashtable)penHT[penFdngTgtAmt.fdngID];
 
            // did the record already exist in the hash table?
            if (penFdngHT.ContainsKey(penFdngTgtAmt.subFdngID) == true)
            {
                penFdngTgtData = (PenFdngTgtData)penFdngHT[penFdngTgtAmt.subFdngID];
                // Only _dateTime moves on a hit, and GetData reloads what its flags allow. A
                // failed GetData returns RequestNotSuccessful with the cached object still in the
                // out parameter.
                penFdngTgtData._dateTime = dt;
                retCode = penFdngTgtData.GetData();
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
            else
            {
                // Use the 'constructor' method to construct the PenFdngTgtData object
		        penFdngTgtData = new PenFdngTgtData(ezDB, dt, ptd, penFdngTgtAmt, penFdngTgtRtn);
                // As in the first overload, the object enters the cache only after GetData
                // succeeds.
                retCode = penFdngTgtData.GetData();
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // add to the hash table of PenFdngTgtDatas
                if (penFdngHT.ContainsKey(penFdngTgtAmt.subFdngID) == false)
                {
                    penFdngHT.Add(penFdngTgtAmt.subFdngID, penFdngTgtData);
                }
            }
		}
		catch (Exception e)
		{
            penFdngTgtData = null;
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), ptd.PenID, penFdngTgtAmt.fdngID, penFdngTgtAmt.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}

		return retCode;
	}

    // -------------------------------------------------------------------------------------------
    public PenFdngTgtData(EzDB ezDB, DateTime dt, PenTgtData ptd, sPenFdngTgtAmt penFdngTgtAmt, sPenFdngTgtRtn penFdngTgtRtn)
	{
        // Only stores the inputs and takes Clone snapshots as originals. Nothing is read from the
        // database: RtnData, the load ID, siblings and fdng data stay empty until GetData runs.
        _penTgtData = ptd;
        _ezDB = ezDB;
        this._loadID = 0;

        _sPenFdngTgtAmt = penFdngTgtAmt;
		_sPenFdngTgtRtn = penFdngTgtRtn;
		this._siblingUnldTgts = new ArrayList();
        this._dateTime = dt;

        // The originals start equal to the working records with both dirty flags false, so
        // UpdateDb writes neither record until a setter or ChangeRtnUsed marks a change.
        this._sPenFdngTgtAmtOrig = (sPenFdngTgtAmt)penFdngTgtAmt.Clone();
        this._updateSPenFdngTgtAmt = false;
        this._sPenFdngTgtRtnOrig = (sPenFdngTgtRtn)penFdngTgtRtn.Clone();
        this._updateSPenFdngTgtRtn = false;
    }
	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// clears all cached data
	/// </summary>
    [EZMethodInfo("Clearing all pen feeding information")]
    static public EZRC ClearAll(EzDB ezDB)
    {
        // Returns Failed only if clearing throws. Objects callers already hold are no longer
        // returned by Constructor afterwards.
        EZRC retCode = EZRC.Successful;
        try
        {
            _allPenFdngTgtDatasHT.Clear();
            // With tick zero stored, the next Constructor call for any other date clears the cache
            // again before adding to it.
            _hashDateTime = new DateTime(0);
        }
        catch (Exception e)
        {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
        return retCode;
    }

	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// called if DB fields have changed from who knows where
	/// </summary>
    [EZMethodInfo("Refreshing pen feeding information")]
    public override EZRC Refresh()
	{
        // Rereads both records using the dates held in the originals, overwriting unsaved edits in
        // the working copies, then retakes the originals and recalculates the pen and loads. The
        // dirty flags are left as they were.
        EZRC retCode = EZRC.Successful; 
		try
        {
            // PenFdngTgtAmt ------------------
            retCode = _ezDB.GetPenFdngTgtAmt(new DateTime(_sPenFdngTgtAmtOrig.dateTime), ref this._sPenFdngTgtAmt);
			if (retCode != EZRC.Successful)
			{
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
			}
            this._sPenFdngTgtAmtOrig = (sPenFdngTgtAmt)this._sPenFdngTgtAmt.Clone();

            // PenFdngTgtRtn ------------------------

            retCode = _ezDB.GetPenFdngTgtRtn(new DateTime(_sPenFdngTgtRtnOrig.dateTime), ref this._sPenFdngTgtRtn);
			if (retCode != EZRC.Successful)
			{
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
			}
			this._sPenFdngTgtRtnOrig = (sPenFdngTgtRtn)this._sPenFdngTgtRtn.Clone();

            // now recalc everything, feeding amounts have changed
            retCode = _penTgtData.ReCalc(false);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }

            LoadTgtData.RecalcAll(_ezDB);
            if (retCode != EZRC.Successful)
			{
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
			}
        }
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}

	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// retreives and combines the pen feedTarget record and ingredient records for a date into memory
	/// </summary>
	[EZMethodInfo("Retrieving pen feeding information from the database")]
	public EZRC GetData()
	{
        // The steps run in a fixed order: load ID, sibling unloadings, ration, then fdng
        // name/order. The first step that fails stops the rest and returns RequestNotSuccessful.
        EZRC retCode = EZRC.Successful;
		try
        {
			DateTime tmpDt = DateTime.Now;
			
			// save the caller settings, but always take the given date
            //--------------
            tmpDt = _dateTime;
            //--------------
            
            //--------------
            retCode = GetData_LoadIdData();
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            //--------------
            retCode = GetData_LoadSiblingData();
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            //--------------
            if (_haveRtnData == false || RtnData.GetCostData != PenTgtData.GetCostData)
            {
                // The static RtnData settings are saved, set for this build (cost data as
                // PenTgtData asks, ingredient data on), and put back after a successful build so
                // later RtnData callers see their own settings.
                bool retBhvrCost = RtnData.GetCostData;
                RtnData.GetCostData = PenTgtData.GetCostData;
                bool retBhrRtnIngr = RtnData.GetRtnIngrData;
                RtnData.GetRtnIngrData = true;
                // Built as RationType.Mix for RtnID at tmpDt, and stored straight into _rtnData
                // through out.
                retCode = RtnData.Constructor(_ezDB, tmpDt, RationType.Mix, this.RtnID, out _rtnData);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                RtnData.GetRtnIngrData = retBhrRtnIngr;
                // _haveCostData only ever turns true here, never back to false.
                if (PenTgtData.GetCostData == true)
                {
                    _haveCostData = true;
                }
                RtnData.GetCostData = retBhvrCost;
                _haveRtnData = true;
            }
            //--------------
            retCode = GetData_FdngData();
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            //--------------
		}
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
    // -------------------------------------------------------------------------------------------
	/// <summary>
	/// retreives/constructs target pen load data into memory
	/// </summary>
	[EZMethodInfo("Retrieving pen feeding - target load information from the database")]
	internal EZRC GetData_LoadIdData()
	{
       // Runs at most once per object, and only while PenTgtData.GetPfLoadIdData is set. A missing
       // LoadTgtRec leaves _loadID at 0 and is not treated as an error.
       EZRC retCode = EZRC.Successful;
		try
        {
            // retrieve load ID data used to create link the reference to the object - would like to do all this in the GetTgtLoadData_AllPens_AllLoads function but need both pen & load in 1 object name
			if ((RENREVIO.EzFeed.EzUtility.PenTgtData.GetPfLoadIdData == true) && (this.HavePfLoadIdData == false))
			{
				this._loadID = 0;
                LoadTgtRec loadTgtRec;          
                // Errors are suppressed around the lookup because a missing record is an expected
                // outcome. Each return path after the call switches suppression off again.
                this._ezDB.Errors.SupressErrors = true;
				retCode = LoadTgtRec.GetLoadTgtRec(_ezDB, _dateTime, this.PenID, this.FdngID, this.SubFdngID, out loadTgtRec);
				// There are three outcomes: Failed aborts; Successful takes the record's LoadID;
				// any other code (record absent) clears the logged stack-trace error and counts as
				// success.
				if (retCode == EZRC.Failed)
				{
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    _ezDB.Errors.SupressErrors = false;
                    return EZRC.RequestNotSuccessful;
				}
				else if (retCode == EZRC.Successful) // record exists
				{
                    this._loadID = loadTgtRec.LoadID;
				}
				else
				{
                    ezDB.Errors.ClearLastStackTraceError();
                    retCode = EZRC.Successful;
				}
                _ezDB.Errors.SupressErrors = false;

                // Marked done even when no record was found, so later GetData calls won't look
                // again.
                this._havePfLoadIdData = true;
			}
        }
		//------------------
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// retreives/constructs target pen sibling unlodings for a date into memory
	/// </summary>
	[EZMethodInfo("Retrieving pen feeding - target load sibling information from the database")]
	internal EZRC GetData_LoadSiblingData()
	{
        // Needs both GetPfLoadIdData and GetPfSiblingUnldTgtsData. When both are set, the list is
        // cleared and refilled on every call, since _havePfLoadSiblingData is not checked here.
        EZRC retCode = EZRC.Successful;
		try
        {
            // note: following data is not need unless the siblings are needed, in which case this routine would be called anyway
			if (RENREVIO.EzFeed.EzUtility.PenTgtData.GetPfLoadIdData == true && RENREVIO.EzFeed.EzUtility.PenTgtData.GetPfSiblingUnldTgtsData == true)
			{
				DateTime tmpDt = _dateTime;
                // Cleared first so that a lookup finding nothing leaves an empty list, which
                // GetLoadConflictStatus reads as not being on a load.
                _siblingUnldTgts.Clear();
                ArrayList siblings;
                this._ezDB.Errors.SupressErrors = true;
				retCode = LoadTgtRec.GetLoadSiblings(_ezDB, tmpDt, this.PenID, this.FdngID, this.SubFdngID, out siblings);
				if (retCode  == EZRC.Failed)
				{
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    _ezDB.Errors.SupressErrors = false;
                    return EZRC.RequestNotSuccessful;
				}
				else if (retCode == EZRC.Successful)
				{
                    // Only the sUnldingTgt record of each UnldingTgtRec is kept.
                    // GetLoadConflictStatus and GetSiblingPenFdngsTgts read its penID, fdngID and
                    // subFdngID.
                    foreach (UnldingTgtRec unldingTgtRec in siblings)
                    {
                        _siblingUnldTgts.Add(unldingTgtRec.SUnldingTgt);
                    }
				}
                else
                {
                    ezDB.Errors.ClearLastStackTraceError();
                    retCode = EZRC.Successful;
                }
                _ezDB.Errors.SupressErrors = false;
            }
            // Set whether or not the lookup ran, so HavePfLoadSiblingData does not show whether
            // the list was filled.
            _havePfLoadSiblingData = true;
       }
		//------------------
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}

    // -------------------------------------------------------------------------------------------
	/// <summary>
	/// retrieves the feeding name and display order into memory
	/// </summary>
	[EZMethodInfo("Retrieving pen feeding - feeding name information from the database")]
	internal EZRC GetData_FdngData()
	{
        // Gated by PenTgtData.GetPfFdngData and _haveFdngData. It fills FdngName and FdngDispOrder
        // from a FdngData built for FdngID at _dateTime, and the sorter depends on the display
        // order.
        EZRC retCode = EZRC.Successful;
        try
        {
            // Optionally get the name info
            if (RENREVIO.EzFeed.EzUtility.PenTgtData.GetPfFdngData == true && _haveFdngData == false)
            {
                FdngData fd; // not cached since not changable by the user
                retCode = FdngData.Constructor(_ezDB, _dateTime, this.FdngID, out fd);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                this._fdngName = fd.Name;
                this._fdngDispOrder = fd.DispOrder;
                _haveFdngData = true;
            }
        }

        //------------------
        catch (Exception e)
        {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
        return retCode;
    }
	// -------------------------------------------------------------------------------------------
    /// <summary>
	/// updates/adds/deletes current PfTgtAmt & PfTgtRtn for user message only, NO need to call ReCalc to Calc dependent data nodes
	/// </summary>
	[EZMethodInfo("Saving changed pen feeding information to the database")]
	public EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
    {
        // Saves in a fixed order: the owning PenTgtData if PenCount changed, then the amount
        // record, then the Rtn record, then each PenFdngTolItemData cached for this pen. A failure
        // at any stage returns before the later stages, leaving their dirty flags raised.
        EZRC retCode = EZRC.Successful;
        try
        {
            // updates the object in the DB and then to the object in memory if need be
            if (_updatePenTgtData == true)
            {
                // The flag is raised only around PenTgtData.UpdateDb and can be read through
                // UpdatingPenFdngsNow while that call runs.
                _updatingPenFdngsNow = true;
                retCode = _penTgtData.UpdateDb(dt, updateRec);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                    _updatingPenFdngsNow = false;
                    return EZRC.RequestNotSuccessful;
                }
                _updatePenTgtData = false;
                _updatingPenFdngsNow = false;
            }
            // -------------------
            if (_updateSPenFdngTgtAmt == true)
            {
                // The current database version is reread by key for dt to detect changes made
                // elsewhere since this object last read or saved. If it can't be read, the save
                // fails before anything is written.
                sPenFdngTgtAmt penFdngTgtAmt = new sPenFdngTgtAmt();
                penFdngTgtAmt.penID = _sPenFdngTgtAmt.penID;
                penFdngTgtAmt.fdngID = _sPenFdngTgtAmt.fdngID;
                penFdngTgtAmt.subFdngID = _sPenFdngTgtAmt.subFdngID;
                retCode = _ezDB.GetPenFdngTgtAmt(dt, ref penFdngTgtAmt);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // see if fields data conficts with the version we are modifying 
                if(_sPenFdngTgtAmtOrig.dateTime != penFdngTgtAmt.dateTime)
                {
                    // if updateRecords is set to 'Always', no problem
                    if (updateRec == UpdateRec.NoOverride)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, String.Format("The record was changed since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    // Merge rule per field: if this object changed a field (working differs from
                    // original), its value wins, and a conflict is flagged when the database holds
                    // a third value. Fields this object didn't change keep the database value. For
                    // example, original dmPerHd 10, ours 12 and database 11 flags a conflict and
                    // keeps 12; database 10 keeps 12 with no conflict.
                    bool conflict = false;
                    // if property is changed and it is not the same as the data that changed, REPORT a conflict
                    if (_sPenFdngTgtAmtOrig.userID != _sPenFdngTgtAmt.userID)
                    {
                        if (penFdngTgtAmt.userID != _sPenFdngTgtAmt.userID)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.userID = _sPenFdngTgtAmt.userID;
                    }
                    if (_sPenFdngTgtAmtOrig.dmPerHd != _sPenFdngTgtAmt.dmPerHd)
                    {
                        if (penFdngTgtAmt.dmPerHd != _sPenFdngTgtAmt.dmPerHd)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.dmPerHd = _sPenFdngTgtAmt.dmPerHd;
                    }
                    if (_sPenFdngTgtAmtOrig.mixerID != _sPenFdngTgtAmt.mixerID)
                    {
                        if (penFdngTgtAmt.mixerID != _sPenFdngTgtAmt.mixerID)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.mixerID = _sPenFdngTgtAmt.mixerID;
                    }
                    if (_sPenFdngTgtAmtOrig.notUsedID != _sPenFdngTgtAmt.notUsedID)
                    {
                        if (penFdngTgtAmt.notUsedID != _sPenFdngTgtAmt.notUsedID)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.notUsedID = _sPenFdngTgtAmt.notUsedID;
                    }
                    if (_sPenFdngTgtAmtOrig.version != _sPenFdngTgtAmt.version)
                    {
                        if (penFdngTgtAmt.version != _sPenFdngTgtAmt.version)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.version = _sPenFdngTgtAmt.version;
                    }
                    if (_sPenFdngTgtAmtOrig.devicID != _sPenFdngTgtAmt.devicID)
                    {
                        if (penFdngTgtAmt.devicID != _sPenFdngTgtAmt.devicID)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.devicID = _sPenFdngTgtAmt.devicID;
                    }
                    if (_sPenFdngTgtAmtOrig.includeInTtls != _sPenFdngTgtAmt.includeInTtls)
                    {
                        if (penFdngTgtAmt.includeInTtls != _sPenFdngTgtAmt.includeInTtls)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.includeInTtls = _sPenFdngTgtAmt.includeInTtls;
                    }
                    if (_sPenFdngTgtAmtOrig.changeWithTtls != _sPenFdngTgtAmt.changeWithTtls)
                    {
                        if (penFdngTgtAmt.changeWithTtls != _sPenFdngTgtAmt.changeWithTtls)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.changeWithTtls = _sPenFdngTgtAmt.changeWithTtls;
                    }
                    if (_sPenFdngTgtAmtOrig.deletedFlag != _sPenFdngTgtAmt.deletedFlag)
                    {
                        if (penFdngTgtAmt.deletedFlag != _sPenFdngTgtAmt.deletedFlag)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.deletedFlag = _sPenFdngTgtAmt.deletedFlag;
                    }
                    if (_sPenFdngTgtAmtOrig.acceptedSuggestedChange != _sPenFdngTgtAmt.acceptedSuggestedChange)
                    {
                        // Unlike the other fields, a database value still equal to the original is
                        // not a conflict here; only a value different from both the original and
                        // ours counts.
                        if (penFdngTgtAmt.acceptedSuggestedChange != _sPenFdngTgtAmtOrig.acceptedSuggestedChange && penFdngTgtAmt.acceptedSuggestedChange != _sPenFdngTgtAmt.acceptedSuggestedChange)
                        {
                            conflict = true;
                        }
                        penFdngTgtAmt.acceptedSuggestedChange = _sPenFdngTgtAmt.acceptedSuggestedChange;
                    }
                    // A conflict blocks the save only under IfNoConflicts. Under the other modes
                    // that reach this point, the merged record is written anyway.
                    if (conflict == true && updateRec == UpdateRec.IfNoConflicts)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, String.Format("The record was changed since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    // The merged database copy replaces the working record, so the fields left
                    // unchanged here now carry the other writer's values.
                    _sPenFdngTgtAmt = penFdngTgtAmt;
                }
                // The save date's ticks become the record's version stamp. When the dateTime
                // values matched above, the merge was skipped and the working record is written as
                // it stands.
                this._sPenFdngTgtAmt.dateTime = dt.Ticks;
                retCode = _ezDB.PutPenFdngTgtAmt(ref this._sPenFdngTgtAmt);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The original is retaken after the put and stamped with the same ticks, so the
                // next UpdateDb compares against this save.
                this._sPenFdngTgtAmtOrig = (sPenFdngTgtAmt)this._sPenFdngTgtAmt.Clone();          // retrieve this for the exts
                this._sPenFdngTgtAmtOrig.dateTime = dt.Ticks;
                _updateSPenFdngTgtAmt = false;
            }


            // -------------------
            // if the ration is changed, then all the dynamic target fields affected and need to updated
            // now allowing the user to delete this, will do the right thing on download
            // (all dynamic target fields are just this object & the target added/deleted over the day)
            if (_updateSPenFdngTgtRtn == true)  // if the ration is changed, then all the dynamic target fields affected and need to updated
            {
                // The same reread, version check and per-field merge as for the amount record,
                // applied to the Rtn record's fields; rtnID is the field ChangeRtnUsed edits.
                sPenFdngTgtRtn penFdngTgtRtn = new sPenFdngTgtRtn();
                penFdngTgtRtn.penID = this._sPenFdngTgtRtn.penID;
                penFdngTgtRtn.fdngID = this._sPenFdngTgtRtn.fdngID;
                penFdngTgtRtn.subFdngID = this._sPenFdngTgtRtn.subFdngID;
                retCode = _ezDB.GetPenFdngTgtRtn(dt, ref penFdngTgtRtn);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("The record was deleted since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }

                // see if fields data conficts with the version we are modifying 
                if (_sPenFdngTgtRtnOrig.dateTime != penFdngTgtRtn.dateTime)
                {
                    // if updateRecords is set to 'Always', no problem
                    if (updateRec == UpdateRec.NoOverride)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, String.Format("The record was changed since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    bool conflict = false;
                    // if property is changed and it is not the same as the data that changed, REPORT a conflict
                    if (_sPenFdngTgtRtnOrig.userID != _sPenFdngTgtRtn.userID)
                    {
                        if (penFdngTgtRtn.userID != _sPenFdngTgtRtn.userID)
                        {
                            conflict = true;
                        }
                        penFdngTgtRtn.userID = _sPenFdngTgtRtn.userID;
                    }
                    if (_sPenFdngTgtRtnOrig.rtnID != _sPenFdngTgtRtn.rtnID)
                    {
                        if (penFdngTgtRtn.rtnID != _sPenFdngTgtRtn.rtnID)
                        {
                            conflict = true;
                        }
                        penFdngTgtRtn.rtnID = _sPenFdngTgtRtn.rtnID;
                    }
                    if (_sPenFdngTgtRtnOrig.mixerID != _sPenFdngTgtRtn.mixerID)
                    {
                        if (penFdngTgtRtn.mixerID != _sPenFdngTgtRtn.mixerID)
                        {
                            conflict = true;
                        }
                        penFdngTgtRtn.mixerID = _sPenFdngTgtRtn.mixerID;
                    }
                    if (_sPenFdngTgtRtnOrig.notUsedID != _sPenFdngTgtRtn.notUsedID)
                    {
                        if (penFdngTgtRtn.notUsedID != _sPenFdngTgtRtn.notUsedID)
                        {
                            conflict = true;
                        }
                        penFdngTgtRtn.notUsedID = _sPenFdngTgtRtn.notUsedID;
                    }
                    if (_sPenFdngTgtRtnOrig.version != _sPenFdngTgtRtn.version)
                    {
                        if (penFdngTgtRtn.version != _sPenFdngTgtRtn.version)
                        {
                            conflict = true;
                        }
                        penFdngTgtRtn.version = _sPenFdngTgtRtn.version;
                    }
                    if (_sPenFdngTgtRtnOrig.devicID != _sPenFdngTgtRtn.devicID)
                    {
                        if (penFdngTgtRtn.devicID != _sPenFdngTgtRtn.devicID)
                        {
                            conflict = true;
                        }
                        penFdngTgtRtn.devicID = _sPenFdngTgtRtn.devicID;
                    }
                    if (_sPenFdngTgtRtnOrig.deletedFlag != _sPenFdngTgtRtn.deletedFlag)
                    {
                        if (penFdngTgtRtn.deletedFlag != _sPenFdngTgtRtn.deletedFlag)
                        {
                            conflict = true;
                        }
                        penFdngTgtRtn.deletedFlag = _sPenFdngTgtRtn.deletedFlag;
                    }
                    if (conflict == true && updateRec == UpdateRec.IfNoConflicts)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, String.Format("The record was changed since last retrieved.  Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    _sPenFdngTgtRtn = penFdngTgtRtn;
                }
                this._sPenFdngTgtRtn.dateTime = dt.Ticks;
                retCode = _ezDB.PutPenFdngTgtRtn(ref this._sPenFdngTgtRtn);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                this._sPenFdngTgtRtnOrig = (sPenFdngTgtRtn)this._sPenFdngTgtRtn.Clone(); // retrieve this for the exts
                this._sPenFdngTgtRtnOrig.dateTime = dt.Ticks;
                _updateSPenFdngTgtRtn = false;
            }


            // After both records, each PenFdngTolItemData cached for this pen is saved with
            // UpdateRec.Always, whether or not anything above was dirty. The loop walks a copied
            // list of the Hashtable's values rather than the Hashtable itself.
            if (PenFdngTolItemData.AllPenFdngTolItemDatasHT.ContainsKey(this.PenID))
            {
                Hashtable ht = (Hashtable) PenFdngTolItemData.AllPenFdngTolItemDatasHT[this.PenID];

                ArrayList al = new ArrayList(ht.Values);
                foreach(PenFdngTolItemData pdi in al)
                {
                    retCode = pdi.UpdateDb(dt, UpdateRec.Always);
                    if (retCode != EZRC.Successful)
                    {
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                }
            }
                
        }
 		//------------------
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
    // -------------------------------------------------------------------------------------------
    [EZMethodInfo("Saving changed pen feeding information to the database")]
    public EZRC UpdateDb(UpdateRec updateRec)
    {
        // Picks the save date: _dateTime if a caller set the dateTime property, otherwise the
        // current time. For example, an object read for yesterday that was never given a dateTime
        // is stamped now.
        EZRC retCode = EZRC.Successful;
        try
        {
            // dt updated to current date if not explicitly set by caller
            if (_dateTimeChanged)
            {
                retCode = this.UpdateDb(_dateTime, updateRec);
            }
            else
            {
                retCode = this.UpdateDb(DateTime.Now, updateRec);
            }
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            // Cleared only on success, so a failed save retries with the same chosen date.
            _dateTimeChanged = false;
        }
        //------------------
        catch (Exception e)
        {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
        return retCode;
    }
    #region NON-CACHE METHODS

	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// adds a new pen fdng target
	/// </summary>
	[EZMethodInfo("Adding a feeding amount for a pen")]
    static public EZRC AddPenFdng(EzDB ezDB, DateTime dt, int penID, int fdngID, double dmPerHd, int rtnID)
	{
		// Static helper: gets or builds the PenTgtData for penID on dt and hands the add to
		// PenTgtData.AddPenFdng. This method itself does not touch this class's cache.
		EZRC retCode  = EZRC.Successful;
		try
		{
            PenTgtData pd;
            retCode = RENREVIO.EzFeed.EzUtility.PenTgtData.Constructor(ezDB, dt, penID, out pd);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            retCode = pd.AddPenFdng(dt, fdngID, dmPerHd, rtnID);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
        }
        catch(Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, RtnID: {3}", dt.ToString("G"), penID, fdngID, rtnID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
    // -------------------------------------------------------------------------------------------
    [EZMethodInfo("Adding a feeding amount for a pen")]
    static public EZRC AddPenFdng(EzDB ezDB, DateTime dt, int penID, int fdngID, double dmPerHd, int rtnID, out PenFdngTgtData pftd)
    {
        // Same as the overload above, but also returns the PenFdngTgtData that
        // PenTgtData.AddPenFdng produces; pftd stays null if the pen can't be built.
        pftd = null;
        EZRC retCode = EZRC.Successful;
        try
        {
            PenTgtData pd;
            retCode = RENREVIO.EzFeed.EzUtility.PenTgtData.Constructor(ezDB, dt, penID, out pd);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            retCode = pd.AddPenFdng(dt, fdngID, dmPerHd, rtnID, out pftd);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
        }
        catch (Exception e)
        {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, RtnID: {3}", dt.ToString("G"), penID, fdngID, rtnID), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
        return retCode;
    }
    // -------------------------------------------------------------------------------------------
	/// <summary>
	/// returns if successful
	/// </summary>
	[EZMethodInfo("Deleting a feeding amount from a pen")]
	public EZRC DeletePenFdng(EzDB ezDB, DateTime dt, Operation operation, out bool okToDelete, out string relatedDeletesMsg)
	{
		// Cascades in order: reload this object with the load lookup forced on, delete the
		// matching UnldingTgtData on each LoadTgtData for dt, then the matching FSPenFdngData in
		// each FdngScenData. Only for Operation.Delete does it then flag both records deleted,
		// drop this object from the cache and the pen, recalc, and update pen groups. Other
		// operations make the same cascade calls with that operation and report through okToDelete
		// and relatedDeletesMsg.
		EZRC retCode  = EZRC.Successful;
        okToDelete = true;
		relatedDeletesMsg = "";
        try
        {
            // populate the objects to be deleted along with this
            relatedDeletesMsg = " Records to be deleted:\n";

            // to find the object to delete ----------------------
            bool donNotCheckInDB = RENREVIO.EzFeed.EzUtility.PenTgtData.GetPfLoadIdData;
            RENREVIO.EzFeed.EzUtility.PenTgtData.GetPfLoadIdData = true;
            retCode = this.GetData();
            RENREVIO.EzFeed.EzUtility.PenTgtData.GetPfLoadIdData = donNotCheckInDB;
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            // to find associated LoadTgt & UnldingTgt objects ----------------------
            ArrayList loadTgtDatas = new ArrayList();
            // If the load list can't be read, the unloading step is skipped rather than failing
            // the whole delete.
            retCode = LoadTgtData.GetAllLoadTgtDatas(ezDB, dt, ref loadTgtDatas);
            if (retCode == EZRC.Successful)
            {
                foreach (LoadTgtData ltdItem in loadTgtDatas)
                {
                    UnldingTgtData utd;
                    // A load without an unloading for this pen/fdng/subFdng only has its logged
                    // error cleared. Only a failed DeleteUnldingTgt aborts.
                    retCode = UnldingTgtData.Constructor(ezDB, dt, ltdItem, this.PenID, this.FdngID, this.SubFdngID, out utd);
                    if (retCode == EZRC.Successful)
                    {
                        retCode = utd.DeleteUnldingTgt(ezDB, dt, operation, out okToDelete, out relatedDeletesMsg);
                        if (retCode != EZRC.Successful)
                        {
                            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                            return EZRC.RequestNotSuccessful;
                        }
                    }
                    else
                    {
                        ezDB.Errors.ClearLastStackTraceError();
                    }
                }
            }
            // to find the associated unposted FdngScen object, add its children & pen-fdngs  ----------------------
            ArrayList fdngScenDatas = new ArrayList();
            // Unlike the load list, failing to read the scenarios aborts the delete.
            retCode = FdngScenData.GetAllFdngScenDatas(ezDB, dt, ref fdngScenDatas);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            // Each scenario for dt is visited, and a problem in one does not stop the others.
            for (int i = 0; i < fdngScenDatas.Count; i++)
            {
                FdngScenData fsd = (FdngScenData)fdngScenDatas[i];
                FSPenFdngData fspfd;
                bool okToDeleteFf;
                string deleteMsgFf = "";

                // get the specific object reference
                retCode = FSPenFdngData.Constructor(ezDB, dt, fsd, this.FdngID, this.SubFdngID, this.PenID, out fspfd);
                // Per scenario: Failed is logged and then ignored, RequestNotSuccessful has its
                // logged error cleared, and a found object is deleted. A refusal from that object
                // turns okToDelete false, and its message is appended.
                if (retCode == EZRC.Failed)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    retCode = EZRC.Successful;
                }
                else if (retCode == EZRC.RequestNotSuccessful)
                {
                    ezDB.Errors.ClearLastStackTraceError();
                    retCode = EZRC.Successful;
                }
                else   // delete the object & add msg to for dependencies
                {
                    retCode = fspfd.DeleteFSPenFdng(ezDB, dt, operation, out okToDeleteFf, out deleteMsgFf);
                    if (retCode != EZRC.Successful)
                    {
                        retCode = EZRC.Successful;
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    else
                    {
                        if (okToDeleteFf == false)
                        {
                            okToDelete = false;
                        }
                        relatedDeletesMsg += deleteMsgFf;
                    }

                }
            }
            // to delete or say can't  ----------------------
            if (operation == Operation.Delete) // we are saying it is OK
            {
                // now delete the object
                this._sPenFdngTgtAmt.deletedFlag = 1;
                // With deletedFlag set just above, the record is stamped with dt and written back
                // rather than removed. The Rtn record gets the same treatment next.
                this._sPenFdngTgtAmt.dateTime = dt.Ticks;
                retCode = ezDB.PutPenFdngTgtAmt(ref this._sPenFdngTgtAmt);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // A message line is added only after its record has been written.
                relatedDeletesMsg += string.Format("PenFdngTgtAmt record for penID:{0} fdngID:{1} subFdngID:{2}\n ", this.PenID, this.FdngID, this.SubFdngID);
                //--------------------- related object

                this._sPenFdngTgtRtn.deletedFlag = 1;
                this._sPenFdngTgtRtn.dateTime = dt.Ticks;
                retCode = ezDB.PutPenFdngTgtRtn(ref this._sPenFdngTgtRtn);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                relatedDeletesMsg += string.Format("PenFdngTgtRtn record for penID:{0} fdngID:{1} subFdngID:{2}\n ", this.PenID, this.FdngID, this.SubFdngID);

                // remove the object from memory
                
                // get from the penID/fdngID// hashtable
                if ( _allPenFdngTgtDatasHT.ContainsKey(this.PenID) == true)
                {
                    // Each cache level is checked before descending, so a missing pen or fdng
                    // entry just skips the removal. After this, Constructor no longer returns this
                    // object.
                    Hashtable penHT = (Hashtable) _allPenFdngTgtDatasHT[this.PenID];
                    if ( penHT.ContainsKey(this.FdngID) == true)
                    {
                        Hashtable fdngHT = (Hashtable) penHT[this.FdngID];
                        if (fdngHT.ContainsKey(this.SubFdngID))
                            fdngHT.Remove(this.SubFdngID);
                    }
                }

                // Removing the object from the pen's list before ReCalc(true) keeps its amount out
                // of the pen totals.
                _penTgtData.PenFdngTgtDatas.Remove(this);
                retCode = _penTgtData.ReCalc(true);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }

            // if pen group there, remove the sRtn from it if it is there
            if (operation == Operation.Delete && PenGroupData.AllPenGroupDatasHT != null)
            {
                // Runs only when PenGroupData's cache exists, and passes the Rtn record that is
                // now flagged deleted.
                retCode = PenGroupData.Remove_AutoRtnGroup(ezDB, dt, SPenFdngTgtRtn);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
        }
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// retrieves the pen feeding targets that are on the same load
	/// </summary>
	[EZMethodInfo("Retrieve a pen/feeding amounts that are on the same load")]
	public EZRC GetSiblingPenFdngsTgts(EzDB ezDB, DateTime dt, out ArrayList siblingPenFdngTgtDatas)
	{
		// Builds a PenFdngTgtData for each entry in SiblingUnldTgts, using this object's _ezDB and
		// _dateTime rather than the ezDB and dt arguments; those are used only for error logging.
		// A sibling that fails is logged and skipped, so the result can be shorter than the list.
		EZRC retCode  = EZRC.Successful;
		// Created before the try so that callers receive a list even on the failure paths.
		siblingPenFdngTgtDatas = new ArrayList();
        try
        {
            // created the pen-fdng item for each item on the same load
            foreach (sUnldingTgt sut in this.SiblingUnldTgts)
            {
                PenTgtData penTgtData;
                // Each sibling's pen is built first, because Constructor needs its PenTgtData. The
                // objects come from the shared cache, so building them can move the cached
                // objects' _dateTime.
                retCode = RENREVIO.EzFeed.EzUtility.PenTgtData.Constructor(this._ezDB, this._dateTime, sut.penID, out penTgtData);

                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    retCode = EZRC.Successful;
                }
                else
                {
                    PenFdngTgtData siblingPFTD;
                    retCode = PenFdngTgtData.Constructor(this._ezDB, this._dateTime, 
                        penTgtData, sut.fdngID, sut.subFdngID, out siblingPFTD);
                    if (retCode != EZRC.Successful)
                    {
                        retCode = EZRC.Successful;
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    else
                    {
                        siblingPenFdngTgtDatas.Add(siblingPFTD);
                    }
                }
            }
        }
        //------------------
        catch (Exception e)
        {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
        return retCode;
 	}
    // -------------------------------------------------------------------------------------------
    [EZMethodInfo("Setting the feeding amount for a pen (% of DailyTtl)")]
    public EZRC SetPercOfDailyTtlAmt(PercOfDailyTtlChange type, double newAmt, out string userMessage)
    {
        // Sets this feeding's dmPerHd to a fraction of the pen's DailyTtlDmFedPerHd. When
        // IncludeInTtls is 1, it spreads the difference over the pen's other feedings whose
        // ChangeWithTtls is 1, in proportion to their current amounts.
        userMessage = "";
        EZRC retCode = EZRC.Successful;
        try
        {
            // newAmt is a fraction from -1 to 1, so 0.25 means 25%. Values outside that range fail
            // with a user message.
            if ((newAmt > 1) || (newAmt < -1))
            {
                userMessage = "% of Daily total cannot be grater than 100%";
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace,String.Format("Not a valid adjustment.  PenID: {0}, FdngID: {1}, SubFdngID: {2} PercOfDailyTtlChange type: {3}",_sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID, type.ToString()), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            double amtChg = 0;
            double amtUnlocked = 0;
            int penFdngsUnlocked = 0;
            int penFdngsUnlockedWithZeroAmt = 0;
            // Only the DmFed form can be adjusted; the AsFed type is rejected.
            if (type == PercOfDailyTtlChange.PercOfDailyTtlAsFed)
            {
                userMessage = "Not Supported - Cannot adjust % of AsFed Daily Ttl.";
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace,String.Format("Cannot adjust % of AsFed Daily Ttl.  PenID: {0}, FdngID: {1}, SubFdngID: {2} PercOfDailyTtlChange type: {3}",_sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID, type.ToString()), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }

            // figure out the amount needed to change the remaining contributors
            amtChg = this.PenTgtData.DailyTtlDmFedPerHd * newAmt;
            double amtNeedToLock = this.DmFedPerHd - amtChg;

            if (IncludeInTtls == 1)
            {
                // tally the amount & number of the unlocked contributors
                foreach (PenFdngTgtData pftd in this._penTgtData.PenFdngTgtDatas)
                {
                    // Feedings other than this one with ChangeWithTtls 1 are the adjustable ones.
                    // Their amounts are summed, and those at zero are counted separately because a
                    // proportional share would give them nothing.
                    if ((this != pftd) && (pftd.ChangeWithTtls == 1))
                    {
                        amtUnlocked += pftd.DmFedPerHd;
                        if (pftd.DmFedPerHd == 0)
                        {
                            penFdngsUnlockedWithZeroAmt++;
                        }
                        else
                        {
                            penFdngsUnlocked++;
                        }
                    }
                }

                // see if it is even possible to acheve the requested limit
                if ((amtUnlocked + amtNeedToLock) < 0)
                {
                    userMessage = "The requested change cannot be made because it exceeds the available unlocked feed amount for this daily total!";
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, String.Format("Not a valid adjustment.  PenID: {0}, FdngID: {1}, SubFdngID: {2} PercOfDailyTtlChange type: {3}", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID, type.ToString()), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }

            // Assigning through DmFedPerHd runs ReCalc and RecalcAll for this change, and again
            // for each feeding adjusted below.
            this.DmFedPerHd = amtChg;

            if (IncludeInTtls == 1)
            {
                // add to the amount more to the unlocked contributors
                double percOfAmountToAdd = 0;
                foreach (PenFdngTgtData pftd in this._penTgtData.PenFdngTgtDatas)
                {
                    if ((this != pftd) && (pftd.ChangeWithTtls == 1))   // don't add to itself
                    {
                        // Share rule: proportional to the current amounts, so amounts 3 and 1 with
                        // amtNeedToLock 2 receive 1.5 and 0.5. If every adjustable feeding is at
                        // zero, the amount is split evenly, so 2 over 4 feedings gives 0.5 each.
                        // Each share uses the feeding's amount before its own update, against the
                        // amtUnlocked summed earlier.
                        if ((penFdngsUnlocked == 0) && (penFdngsUnlockedWithZeroAmt > 0))
                        {
                            percOfAmountToAdd = 1.0 / penFdngsUnlockedWithZeroAmt;
                        }
                        else
                        {
                            percOfAmountToAdd = pftd.DmFedPerHd / amtUnlocked;
                        }
                        pftd.DmFedPerHd += ((amtNeedToLock) * percOfAmountToAdd);
                    }
                }
            }
        //------------------
        }
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, PercOfDailyTtlChange type: {4}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID, type.ToString()), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// returns the LoadTgtData & UnldingTgtData objects that match the current penFdngTgtData object
	/// </summary>
	[EZMethodInfo("Retrieving a the target load and the target unloading objects")]
	public EZRC GetLoadTgtDataObjects(out LoadTgtData lTD, out UnldingTgtData unldingTD)
	{
        // Builds the LoadTgtData for LoadID at _dateTime, then the UnldingTgtData for this
        // pen/fdng/subFdng on that load. LoadID is 0 unless GetData_LoadIdData ran and found a
        // record. If the second step fails, lTD can be set while unldingTD stays null.
        lTD = null;
        unldingTD = null;

        EZRC retCode  = EZRC.Successful;
        try
        {
            DateTime tmpDt = DateTime.Now;
	            
            // save the caller settings, but always take the given date
            tmpDt = _dateTime;
            retCode = LoadTgtData.Constructor(this._ezDB, tmpDt, this.LoadID, out lTD);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            retCode = UnldingTgtData.Constructor(this._ezDB, tmpDt, lTD, this.PenID, this.FdngID, this.SubFdngID, out unldingTD);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
        //------------------
		}
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, LoadID: {4}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID, lTD.LoadID), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
    // -------------------------------------------------------------------------------------------
    [EZMethodInfo("Changing the ration used for a pen feeding amount")]
    public EZRC ChangeRtnUsed(DateTime dt, int rtnID)
    {
        // Sequence: save the Rtn record with the new rtnID, rebuild RtnData for it, recalc the
        // pen, recalc loads unless deferred, recalc feeding scenarios when called from another
        // assembly, then move the pen-group entry from the old Rtn record to the new one.
        EZRC retCode = EZRC.Successful;
        try
        {
            // save current version for move comparison to see if there are Calc updates needed to be done after update
            // they will be the same if no changes are made with the update
            sPenFdngTgtRtn oldSPenFdngTgtRtn = (sPenFdngTgtRtn)SPenFdngTgtRtn.Clone();
            SPenFdngTgtRtn.rtnID = rtnID;
            _updateSPenFdngTgtRtn = true;         // if the ration is changed, then all the dynamic target fields affected and need to updated
            // Always makes this save win even if another writer changed the record; the rtnID edit
            // is merged onto the database copy.
            retCode = UpdateDb(dt, UpdateRec.Always);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }

            // reset the ration object
            bool retGetRtnIngrData = RtnData.GetRtnIngrData;
            RtnData.GetRtnIngrData = true;
            DateTime tmpDt = DateTime.Now;
            bool retBhvrCost = RtnData.GetCostData;
            RtnData.GetCostData = PenTgtData.GetCostData;
            tmpDt = _dateTime;
            retCode = RtnData.Constructor(_ezDB, tmpDt, RationType.Mix, rtnID, out _rtnData);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            if (PenTgtData.GetCostData == true)
            {
                _haveCostData = true;
            }
            RtnData.GetCostData = retBhvrCost;
            RtnData.GetRtnIngrData = retGetRtnIngrData;
            _haveRtnData = true;

            // now recalc everything, feeding amounts have changed
            retCode = _penTgtData.ReCalc(false);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            // now updated all load targets that use this pen
            if (LoadTgtData._willRecalcAllLoadsLater == false)
            {
                retCode = LoadTgtData.RecalcAll(_ezDB);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }

            // GetCallingAssembly gives the immediate caller's assembly. Calls from inside this
            // assembly skip FdngScenData.ReCalcAll.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetCallingAssembly();
            if (assembly != System.Reflection.Assembly.GetExecutingAssembly())
            {
                // if a feed name was changed, it will also affect any feeding scenarios that has the ration set to 'Any'
                retCode = FdngScenData.ReCalcAll(_ezDB);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }

            // Runs only when PenGroupData's cache exists. The old entry is removed before the new
            // one is added.
            if (PenGroupData.AllPenGroupDatasHT != null)
            {
                // remove the old sRtn
                retCode = PenGroupData.Remove_AutoRtnGroup(_ezDB, dt, oldSPenFdngTgtRtn);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // add the new sRtn
                retCode = PenGroupData.Add_AutoRtnGroup(_ezDB, dt, this.SPenFdngTgtRtn);
                if (retCode != EZRC.Successful)
                {
                    ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
        }
        //------------------
        catch (Exception e)
        {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, RtnID: {4}", dt.ToString("G"), _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID, rtnID), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
        return retCode;
    }
	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// returns the PenFdngTgtDatas for a pen
	/// </summary>
	[EZMethodInfo("Retrieving the pen/feeding amounts for a pen")]
	static public EZRC GetPenFdngs(EzDB ezDB, DateTime dt, PenTgtData pen, out ArrayList results)
	{
        // Pairs amtRecs[i] with rtnRecs[i], so the two lists must come back in matching order. A
        // shorter rtnRecs ends in the exception path with Failed. Each pair goes through the
        // second Constructor overload, so cached objects are reused. Pairs that fail are logged
        // and left out while the method still returns Successful.
        results = new ArrayList();
		EZRC retCode = EZRC.Successful;
		try
        { 
			ArrayList rtnRecs = new ArrayList();
			ArrayList amtRecs = new ArrayList();
			// Both lists are filled by a single database call for the pen on dt.
			retCode = ezDB.GetPenFdngTgtRtnsAndAmts(dt, pen.PenID, ref rtnRecs, ref amtRecs);
			if (retCode != EZRC.Successful)
			{
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
			}
			else
			{
				for (int i = 0; i < amtRecs.Count; i++)
				{
					PenFdngTgtData pd;
					retCode = PenFdngTgtData.Constructor(ezDB, dt, pen, ((sPenFdngTgtAmt)amtRecs[i]), ((sPenFdngTgtRtn)rtnRecs[i]), out pd);
					if (retCode != EZRC.Successful)
					{
						retCode = EZRC.Successful;
                        ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
					else
					{
                        results.Add(pd);
					}
				}
			}
        //------------------
		}
		catch (Exception e)
		{
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, Pen name: {2}", dt.ToString("G"), pen.PenID, pen.Name), e, EZErrorLevel.bException);
            return EZRC.Failed;
		}
		return retCode;
	}
	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// Retrieves pens that are not loaded to an Rtn/Mix on a date (loadObj = null) OR 
	/// Retrieves pens that are not loaded to an Rtn/Mix & this loadd on a from this Rtn/mix (loadObj != null)
	/// </summary>
	[EZMethodInfo("Retrieving pen/feeding amounts that could be added to a load")]
    static public EZRC GetPenFdngsToAddToLoadTgt(EzDB ezDB, DateTime dt, PenFdngType type, int loadID, out ArrayList results)
    {
        // Lists pen feedings on dt that are candidates for load loadID. PenFdngType.AllPens is
        // rejected before anything is read.
        results = new ArrayList();
        EZRC retCode = EZRC.Successful;
        try
        {
            if (type == PenFdngType.AllPens)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), System.Environment.StackTrace, String.Format("The enum PenFdngType.AllPens not supported for this function"), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            LoadTgtData load = null;
            // The load must exist on dt; its RtnID drives the ThisRtn filters.
            retCode = LoadTgtData.Constructor(ezDB, dt, loadID, out load);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }

            if (type == PenFdngType.AssignedThisRtn || type == PenFdngType.UnassignedThisRtn)
            {
                // A load with RtnID 0 turns AssignedThisRtn into AssignedAllRtns and
                // UnassignedThisRtn into UnassignedAllRtns.
                if (load.RtnID == 0)                 // if rationType not assigned, can not check so will return all
                {
                    if (type == PenFdngType.AssignedThisRtn)
                    {
                        type = PenFdngType.AssignedAllRtns;
                    }
                    else
                    {
                        type = PenFdngType.UnassignedAllRtns;
                    }
                }
            }
            ArrayList penTgtDatas = new ArrayList();

            // use caching to speed this up (no user interaction to get wait for - this is not a user initiated call, do all the caching
            bool retBhvrCountData = PenTgtData.GetCountData;
            bool retBhvrPenFdngData = PenTgtData.GetPenFdngData;
            bool retBhvrpfFdngData = PenTgtData.GetPfFdngData;
            bool retBhvrPfLoadData = PenTgtData.GetPfLoadIdData;
            PenTgtData.GetCountData = true;
            PenTgtData.GetPenFdngData = true;
            PenTgtData.GetPfFdngData = true;
            PenTgtData.GetPfLoadIdData = true;
            // The loop below relies on each pen's PenFdngTgtDatas and each feeding's LoadID, which
            // the settings switched on above cause to be loaded.
            retCode = RENREVIO.EzFeed.EzUtility.PenTgtData.GetAllPenTgtDatas(ezDB, dt, ref penTgtDatas);
            if (retCode != EZRC.Successful)
            {
                ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                return EZRC.RequestNotSuccessful;
            }
            foreach (PenTgtData pen in penTgtDatas)
            {
                foreach (PenFdngTgtData pftd in pen.PenFdngTgtDatas)
                {

                    // pen fdng must not be on the load and then have additional criteria -> pen rtn, pen has other fdngs
                    switch (type)
                    {
                        // UnassignedAllRtns takes feedings on no load (LoadID 0);
                        // UnassignedThisRtn adds a match on the load's RtnID. AssignedAllRtns
                        // takes anything not already on this load, unassigned ones included;
                        // AssignedThisRtn adds the RtnID match. For example, a feeding on load 7
                        // with the load's RtnID is listed for AssignedThisRtn when loadID is 9 but
                        // not when it is 7.
                        case PenFdngType.UnassignedAllRtns:
                            if (pftd.LoadID == 0)
                            {
                                results.Add(pftd);
                            }
                            break;
                        case PenFdngType.UnassignedThisRtn:
                            if ((pftd.LoadID == 0)
                                && (pftd.RtnID == load.RtnID))
                            {
                                results.Add(pftd);
                            }
                            break;
                        case PenFdngType.AssignedAllRtns:
                            if (pftd.LoadID != loadID)
                            {
                                results.Add(pftd);
                            }
                            break;
                        case PenFdngType.AssignedThisRtn:
                            if ((pftd.RtnID == load.RtnID)
                                && (pftd.LoadID != loadID))
                            {
                                results.Add(pftd);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // reset back to saved settings
            PenTgtData.GetCountData = retBhvrCountData;
            PenTgtData.GetPenFdngData = retBhvrPenFdngData;
            PenTgtData.GetPfFdngData = retBhvrpfFdngData;
            PenTgtData.GetPfLoadIdData = retBhvrPfLoadData;
        }
        //------------------
        catch (Exception e)
        {
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, PenFdngType: {2}", dt.ToString("G"), loadID, type.ToString()), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
        return retCode;
    }
	// -------------------------------------------------------------------------------------------
	/// <summary>
	/// returns if a pen is on a conflicted load  (based on itself & its sister loadedFeedings
	/// </summary>
	[EZMethodInfo("Checking if a feeding amount is on a conflicted load")]
	public EZRC GetLoadConflictStatus(out LoadConflictStatus conflict)
	{
		// Reports Conflict_In_Active_Rtns as soon as one sibling unloading belongs to a feeding
		// whose RtnID differs from this one's, and No_Conflict otherwise. Not_Available is the
		// value left on any error.
		EZRC retCode  = EZRC.Successful;
		conflict = LoadConflictStatus.Not_Available;
		try
        {
			DateTime reqDate = this._dateTime;
			// An empty sibling list, including one never filled because the PenTgtData sibling
			// settings were off, also gives No_Conflict.
			if (this._siblingUnldTgts.Count < 1) // can not be on a mixer as it is not on a load
			{
				conflict = LoadConflictStatus.No_Conflict;
				return retCode;
			}			

			for (int i = 0; i < this._siblingUnldTgts.Count; i++)
			{
				// Entries are the sUnldingTgt records added by GetData_LoadSiblingData.
				sUnldingTgt sut = (sUnldingTgt)this._siblingUnldTgts[i];
                PenTgtData penTgtData;
				retCode = RENREVIO.EzFeed.EzUtility.PenTgtData.Constructor(ezDB, reqDate, sut.penID, out penTgtData);
				if (retCode != EZRC.Successful)
				{
					conflict = LoadConflictStatus.Not_Available;
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;

				}
				PenFdngTgtData penFdngTgtData;
				// Siblings come through the shared cache, so building them can run GetData on
				// cached objects and move their _dateTime to reqDate.
				retCode = Constructor(ezDB, reqDate, penTgtData, sut.fdngID, sut.subFdngID, out penFdngTgtData);
				if (retCode != EZRC.Successful)
				{
					conflict = LoadConflictStatus.Not_Available;
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
				// Example: with this RtnID at 4 and siblings at 4, 4 and 5, the loop stops at the
				// third sibling with Conflict_In_Active_Rtns.
				if (penFdngTgtData.RtnID != this.RtnID)
				{
					conflict =  LoadConflictStatus.Conflict_In_Active_Rtns;
					return retCode;
				}
			}
			conflict = LoadConflictStatus.No_Conflict;
        }
        //------------------
        catch (Exception e)
        {
            conflict = LoadConflictStatus.Not_Available;
            ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}", "-", _sPenFdngTgtRtn.penID, _sPenFdngTgtRtn.fdngID, _sPenFdngTgtRtn.subFdngID), e, EZErrorLevel.bException);
            return EZRC.Failed;
        }
		return retCode;
	}
    #endregion     // end regions
    #endregion     // end region methods 
	
}
}
