using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Represents all possible attributes of a decision in a feeding scenario.
	/// </summary>
	public class PossFSPenFdngData
	{
		private EzDB _ezDB;
		private DateTime _dateTime;
		private bool _dateTimeChanged = false;
		private FdngScenData _fdngScenData;
		private PenFdngTgtData _penFdngTgtData;
		/// <summary>
		/// Null means this pen/feeding setting is only possible and has no assignment in the
		/// scenario; the ThisScenario properties and Active depend on that.
		/// </summary>
		private FSPenFdngData _fsPenFdngData;	//in FdngScenData, _fsPenFdngData is null if not defined
		//Conflict here is with current constructing rations only.
		private LoadConflictStatus _loadConflict;
		/// <summary>
		/// Four-level cache keyed FdngScenID, then FdngID, then SubFdngID, then PenID, with a
		/// PossFSPenFdngData at the leaf. It is static, so all instances and scenarios share it.
		/// </summary>
		static Hashtable _allPossFSPenFdngDatasHT = new Hashtable();
		/// <summary>
		/// Day that the cache contents belong to. Starts at the current time, so the first call for
		/// any other day clears the cache.
		/// </summary>
		static DateTime _hashDateTime = DateTime.Now;
		///<summary>
		///Represents all possible pen/feeding setting information hashed to allow fast lookups
		///</summary>
		public static Hashtable AllPossFSPenFdngDatasHT
		{
			get{return _allPossFSPenFdngDatasHT;}
		}
		///<summary>
		///Global instance of the EzDB class. Immutable, defined in constructor.
		///</summary>
		public EzDB ezDB
		{
			get	{return _ezDB;}
		}
		/// <summary>
		/// Date/time that the possible feeding scenario record applies to.
		/// </summary>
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
		}	//end DateTime
		///<summary>
		///Immutable; feeding scenario data. In only the default EzFeed database's fdng scen grp,
		///contains a copy of the created record. In EzFeed/EzRation simulations, contains a link
		///to the original definition.
		///</summary>
		public FdngScenData FdngScenData
		{
			get	{return _fdngScenData;}
		}
		///<summary>
		///Represents pen/feeding setting information in the context of a feeding scenario.
		///For more detail, see <see cref="FSPenFdngData.FSPenFdngData"/>.
		///</summary>
		public FSPenFdngData FSPenFdngData
		{
			get
			{
				return _fsPenFdngData;
			}
			set
			{
				_fsPenFdngData = value;
			}
		}	//end FSPenFdngData
		///<summary>
		///Immutable; represents possible pen/feeding target information in the context of a possible
		///pen/feeding setting.
		///For more detail, see <see cref="PenFdngTgtData.PenFdngTgtData"/>.
		///</summary>
		public PenFdngTgtData PenFdngTgtData
		{
			get{return _penFdngTgtData;}
		}
		///<summary>
		///Identifies the feeding scenario; link to parent. Immutable.
		///</summary>
		public int FdngScenID
		{
			get{return _fdngScenData.FdngScenID;}
		}
		///<summary>
		///Immutable; FdngID that the possible pen/feeding setting states.
		///</summary>
		public int FdngID
		{
			get{return _penFdngTgtData.FdngID;}
		}
		///<summary>
		///Immutable; SubFdngID that the possible pen/feeding setting states.
		///</summary>
		public int SubFdngID
		{
			get{return _penFdngTgtData.SubFdngID;}
		}
		///<summary>
		///Immutable; PenID that the possible pen/feeding setting states.
		///</summary>
		public int PenID
		{
			get{return _penFdngTgtData.PenID;}
		}
		///<summary>
		///Immutable; returns the ID for the constructing rations.
		///</summary>
		public int RtnID_CurrentRtns
		{
			get{return _penFdngTgtData.RtnID;}
		}		
		///<summary>
		///Immutable; returns the name for the constructing rations.
		///</summary>
		public string RtnName_CurrentRtns
		{
			get{return _penFdngTgtData.RtnName;}
		}
		///<summary>
		///Immutable; returns the ration ID assigned in this scenario, or -1 if not assigned.
		///</summary>
		public int RtnID_ThisScenario
		{
			get
			{
				// -1 means no pen/feeding setting is defined in this scenario; it is never a real
				// ration ID.
				if (DefinedInThisScenario == true)
					return _fsPenFdngData.RtnID;
				return -1;
			}
		}
		/// <summary>
		/// Immutable; returns the ration name assigned in this scenario.
		/// </summary>
		public string RtnName_ThisScenario
		{
			get
			{
				if (DefinedInThisScenario == true)
					return _fsPenFdngData.RtnName;
				else
					return "Not Assigned";
			}
		}
		/// <summary>
		/// ReadOnly; Pen name for the PenID that the possible pen/feeding setting states.
		/// </summary>
		public string PenName
		{
			get
			{
				return _penFdngTgtData.PenName;
			}
		}
		/// <summary>
		/// ReadOnly; Gets the loadID for the constructing ration data of this loadable target.
		/// </summary>
		public int LoadID_CurrentRtns
		{
			get
			{
				return this._penFdngTgtData.LoadID;
			}
		}
		/// <summary>
		/// ReadOnly; Feeding name for the FdngID that the possible pen/feeding setting states.
		/// </summary>
		public string FdngName
		{
			get
			{
				return _penFdngTgtData.FdngName;
			}
		}
		///<summary>
		///Immutable; Returns true if the possible pen/feeding setting is defined in the parent feeding scenario.
		///Else, returns false.
		///</summary>
		public bool DefinedInThisScenario
		{
			get
			{
				if (_fsPenFdngData != null)
					return true;
				return false;
			}
		}		
		///<summary>
		///Immutable; Returns true if the ration assigned to the possible setting is the constructing ration.
		///Else, returns false.
		///</summary>
		public bool Active
		{
			get
			{
				if (DefinedInThisScenario == true)
				{
					// Active compares the scenario ration with the constructing ration from the
					// target data, not with another scenario.
					if (_penFdngTgtData.RtnID == _fsPenFdngData.RtnID)
						return true;
					return false;
				}
				return false;
			}
		}		
		///<summary>
		///Immutable; Returns load conflict status.
		///</summary>
		public LoadConflictStatus LoadConflict
		{
			get{return _loadConflict;}
		}

		[EZMethodInfo("Building/retrieving feeding scenario - possible pen/feeding setting information")]
		internal static EZRC Constructor(EzDB ezDB, DateTime dt, FdngScenData fsd, PenFdngTgtData pftd, out PossFSPenFdngData possFSPenFdngData)
		{
			possFSPenFdngData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{				
				// The cache holds one day only: the first call for a different calendar date
				// empties every scenario, so objects built for the previous day are never
				// returned. Only the date part is compared, so calls at different times of the
				// same day share entries.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllPossFSPenFdngDatasHT.Clear();
				}
				if (AllPossFSPenFdngDatasHT.ContainsKey(fsd.FdngScenID) == false)
					AllPossFSPenFdngDatasHT.Add(fsd.FdngScenID, new Hashtable());
				Hashtable fsIDHT = (Hashtable) AllPossFSPenFdngDatasHT[fsd.FdngScenID];
				if (fsIDHT.ContainsKey(pftd.FdngID) == false)
					fsIDHT.Add(pftd.FdngID, new Hashtable());
				Hashtable fdngIDHT = (Hashtable) fsIDHT[pftd.FdngID];
				//Add carefully, assuming that all subfeedings exist for all feedings; set up in PenFdngTgtData.
				if (fdngIDHT.ContainsKey(pftd.SubFdngID) == false)
					fdngIDHT.Add(pftd.SubFdngID, new Hashtable());
				Hashtable subFdngIDHT = (Hashtable) fdngIDHT[pftd.SubFdngID];
				// An existing entry is returned as is; its dateTime and ezDB are not updated, so
				// it keeps the values from the call that built it.
				if (subFdngIDHT.ContainsKey(pftd.PenID))
				{
					//OK, it is already here.
					possFSPenFdngData = (PossFSPenFdngData) subFdngIDHT[pftd.PenID];
				}
				else
				{
					//Build a new one
					PossFSPenFdngData fsPenFdngData1 = new PossFSPenFdngData(fsd, pftd);
					// Setting through the property marks the date as changed, so objects built
					// here always start with _dateTimeChanged set.
					fsPenFdngData1.dateTime = dt;
					fsPenFdngData1._ezDB = ezDB;
					possFSPenFdngData = fsPenFdngData1;
					//And put it back in
					if (subFdngIDHT.ContainsKey(pftd.PenID) == false)
						subFdngIDHT.Add(pftd.PenID, possFSPenFdngData);
				}
			}	//end try
			catch (Exception ex)
			{
				possFSPenFdngData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, FdngScenarioID: {1}, " +
					"PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", dt.ToString("G"), fsd.FdngScenID, pftd.PenID,
					pftd.FdngID, pftd.SubFdngID, pftd.RtnID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		/// <summary>
		/// Only sets the scenario and target; Constructor fills the date and database afterwards,
		/// so callers should use Constructor instead.
		/// </summary>
		internal PossFSPenFdngData(FdngScenData fsd, PenFdngTgtData pftd)
		{
			_fdngScenData = fsd;
			_penFdngTgtData = pftd;
		}
		[EZMethodInfo("Clearing all feeding scenario possible pen/feeding information")]
		public static EZRC ClearAll(EzDB ezDB)
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				_allPossFSPenFdngDatasHT.Clear();
				// Resetting to the default DateTime means the next Constructor or lookup call will
				// almost surely see a new date and clear again.
				_hashDateTime = new DateTime();
			}	//end try
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;		
		}		
				
		[EZMethodInfo("Determining load conflict status for a possible pen/feeding setting")]
		internal EZRC SetLoadConflictStatus()
		{
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Stays Not_Available when the farm setting turns conflict checking off.
				this._loadConflict = LoadConflictStatus.Not_Available;
				//In this scenario, determine load conflict status
				//before processing, check this specific farm setting
				if (RENREVIO.EzFeed.EzUtility.FdngScenData.GetLoadConflictData == true)
				{
					// A target with no sibling unloading targets shares its load with nobody, so
					// it cannot conflict.
					if (this.PenFdngTgtData.SiblingUnldTgts.Count < 1)
					{
						this._loadConflict = LoadConflictStatus.No_Conflict;
						return ezrc;
					}
					string siName = this.FdngScenData.Name;
					string penName = this.PenName;
					string fdngName = this.FdngName;
					string rtnName_Const = this.RtnName_CurrentRtns;
					string rtnName_ThisScen = this.RtnName_ThisScenario;
					int loadID_Const = this.LoadID_CurrentRtns;
					ArrayList siblingUnldTgtPossFdngDatas;
                    ezrc = this.GetSiblingPossFSPenFdngs(this._ezDB, this._dateTime, out siblingUnldTgtPossFdngDatas);
					if (ezrc != EZRC.Successful)
					{
						this.ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					// Any sibling with a different ration ID in this scenario is a conflict here.
					// Siblings with no assignment give -1, so an assigned pen paired with an
					// unassigned one counts as a conflict, and two unassigned pens do not.
					foreach (PossFSPenFdngData fsPenFdngData in siblingUnldTgtPossFdngDatas)
					{
						if (RtnID_ThisScenario != fsPenFdngData.RtnID_ThisScenario)
						{
							this._loadConflict = LoadConflictStatus.Conflict_This_Scenario;
							return ezrc;
						}
					}
					// Reached only when every sibling matches in this scenario; the target data
					// then decides whether the conflict lies in the constructing rations or
					// nowhere.
					LoadConflictStatus tempLoadConflict;
					// Determine if the ration conflict is within this scenario, or another.
					ezrc = this.PenFdngTgtData.GetLoadConflictStatus(out tempLoadConflict);
					if (ezrc != EZRC.Successful)
					{
						this.ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
							EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
					this._loadConflict = tempLoadConflict;
				}
			}	//end try
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, " +
					"FdngScenarioID: {1}, PenID: {2}, FdngID: {3}, SubFdngID: {4}, " +
					"RtnID: {5}", "-", this._fsPenFdngData.FdngScenID,
					this._fsPenFdngData.PenID, this._fsPenFdngData.FdngID,
					this._fsPenFdngData.SubFdngID, this._fsPenFdngData.RtnID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		[EZMethodInfo("Retrieving feeding scenario possible pen/feeding information")]
		internal static EZRC GetPossFSPenFdngData(EzDB ezDB, DateTime dt, int fsID, int fdngID,
			int subFdngID, int penID, out PossFSPenFdngData possFSPenFdngData)
		{
			possFSPenFdngData = null;
			EZRC ezrc = EZRC.Successful;
			try
			{
				// Same day check as in Constructor, so a lookup for a new day clears the cache and
				// then reports not found, even for entries built earlier.
				if (dt.Date != _hashDateTime.Date)
				{
					_hashDateTime = dt.Date;
					AllPossFSPenFdngDatasHT.Clear();
				}
				// Missing levels are created even on a lookup, so a failed search still leaves
				// empty tables behind for these IDs.
				if (AllPossFSPenFdngDatasHT.ContainsKey(fsID) == false)
					AllPossFSPenFdngDatasHT.Add(fsID, new Hashtable());
				Hashtable fsIDHT = (Hashtable) AllPossFSPenFdngDatasHT[fsID];
				if (fsIDHT.ContainsKey(fdngID) == false)
					fsIDHT.Add(fdngID, new Hashtable());
				Hashtable fdngIDHT = (Hashtable) fsIDHT[fdngID];
				if (fdngIDHT.ContainsKey(subFdngID) == false)
					fdngIDHT.Add(subFdngID, new Hashtable());
				Hashtable subFdngIDHT = (Hashtable) fdngIDHT[subFdngID];
				if (subFdngIDHT.ContainsKey(penID))
				{
					//OK, it is already here.
					possFSPenFdngData = (PossFSPenFdngData) subFdngIDHT[penID];
				}
				else
				{
					//It should already have been built before calling.
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, 
						String.Format("Not found."), 
						EZErrorLevel.cCritical);
					// A lookup never builds a missing entry; Constructor must have been called for
					// this key first.
					return EZRC.RequestNotSuccessful;
				}
			}	//end try
			catch (Exception ex)
			{
				possFSPenFdngData = null;
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, FdngScenarioID: {1}, " +
					"PenID: {2}, FdngID: {3}, SubFdngID: {4}", dt.ToString("G"), fsID, penID,
					fdngID, subFdngID), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}
		[EZMethodInfo("Deleting a possible pen/feeding setting from a feeding scenario")]
		internal EZRC DeletePossFSPenFdng(EzDB ezDB, DateTime dt, Operation operation,
			out bool okToDelete, out string relatedDeletesMsg)
		{
			EZRC ezrc = EZRC.Successful;			
			okToDelete = true;
			relatedDeletesMsg = "";
			try
			{
				relatedDeletesMsg = " Records to be deleted:\n";
				// Any operation other than Delete leaves both caches as they are and still returns
				// success with okToDelete true.
				if (operation == Operation.Delete)
				{
					// Each level is checked first, so deleting something not in the cache, or
					// already cleared for a new day, does nothing here.
					if (AllPossFSPenFdngDatasHT.ContainsKey(this.FdngScenID))
					{
						Hashtable fsIDHT = (Hashtable) AllPossFSPenFdngDatasHT[this.FdngScenID];
						if (fsIDHT.ContainsKey(this.FdngID))
						{
							Hashtable fdngIDHT = (Hashtable) fsIDHT[this.FdngID];
							if (fdngIDHT.ContainsKey(this.SubFdngID))
							{
								Hashtable subFIDHT = (Hashtable) fdngIDHT[this.SubFdngID];
								if (subFIDHT.ContainsKey(this.PenID))
								{
									subFIDHT.Remove(this.PenID);
								}
							}
						}
					}
					//remove itself from the cache object that it resides in
					_fdngScenData.PossFSPenFdngDatas.Remove(this);
				}
			}	//end try
			catch(Exception ex)
			{
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, FdngScenarioID: {1}, " +
					"PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", dt.ToString("G"), _fsPenFdngData.FdngScenID,
					_fsPenFdngData.PenID, _fsPenFdngData.FdngID, _fsPenFdngData.SubFdngID, _fsPenFdngData.RtnID),
					ex, EZErrorLevel.bException);				
				return EZRC.Failed;
			}
			return ezrc;
		}
        [EZMethodInfo("Retrieving possible pen/feeding siblings")]
        public EZRC GetSiblingPossFSPenFdngs(EzDB ezDB, DateTime dt,
            out ArrayList siblingPossFSPenFdngDatas)
        {
            EZRC ezrc = EZRC.Successful;
            siblingPossFSPenFdngDatas = new ArrayList();
            try
            {
                // Each sibling is resolved through the pen target, then the pen/feeding target,
                // then a cache lookup, all on this object's date. The first step that fails stops
                // the walk and returns no partial result.
                foreach (sUnldingTgt unldTgt in PenFdngTgtData.SiblingUnldTgts)
                {
                    PenTgtData unldPenTgtData;
                    ezrc = RENREVIO.EzFeed.EzUtility.PenTgtData.Constructor(
                        this._ezDB, this._dateTime, unldTgt.penID, out unldPenTgtData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    PenFdngTgtData unldPenFdngTgtData;
                    ezrc = RENREVIO.EzFeed.EzUtility.PenFdngTgtData.Constructor(
                        this._ezDB, this._dateTime, unldPenTgtData,
                        unldTgt.fdngID, unldTgt.subFdngID, out unldPenFdngTgtData);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }

                    PossFSPenFdngData unldPossFSPFD;
                    // Siblings are looked up in this object's scenario, so they must already have
                    // been built into the cache for it.
                    ezrc = RENREVIO.EzFeed.EzUtility.PossFSPenFdngData.GetPossFSPenFdngData(this._ezDB, this._dateTime,
                        this.FdngScenID, unldPenFdngTgtData.FdngID, unldPenFdngTgtData.SubFdngID,
                        unldPenFdngTgtData.PenID, out unldPossFSPFD);
                    if (ezrc != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(),
                            EZErrorLevel.cCritical);
                        return EZRC.RequestNotSuccessful;
                    }
                    siblingPossFSPenFdngDatas.Add(unldPossFSPFD);
                }
            }	//end try
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, FdngScenarioID: {1}, " +
                    "PenID: {2}, FdngID: {3}, SubFdngID: {4}, RtnID: {5}", dt.ToString("G"), _fsPenFdngData.FdngScenID,
                    _fsPenFdngData.PenID, _fsPenFdngData.FdngID, _fsPenFdngData.SubFdngID, _fsPenFdngData.RtnID),
                    ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return ezrc;
        }
    }	//end PossFSPenFdngData
}	//end namespace
