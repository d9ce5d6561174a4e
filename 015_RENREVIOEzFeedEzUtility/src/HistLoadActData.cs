/*
 * Wraps one stored load-action record together with the lists of its loading and unloading
 * sub-actions, and exposes that load's targets, actuals, costs, durations, gross weights, mixer
 * revolutions, status flags and alert totals as properties. Most values are computed on every read
 * from the record's start, loading-end and end fields, so the loading phase runs from start to
 * loading-end and the unloading phase from loading-end to end. Ratio properties return 0 instead
 * of dividing by zero. Setters that write into the record also raise _updateSLoadAct to mark it as
 * changed. Averages divide by the sizes of the sub-action lists, so those lists must be assigned
 * before the averages or counts are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LANNOLOR.DB4CLR;


using RENREVIO.EzFeed.EzRecs;


namespace RENREVIO.EzFeed.EzUtility {
	public partial class HistLoadActData
	{
		/// <summary>
		/// Database handle; the _Comparative per-ton properties read its Settings.unitOfMeas, so it
		/// must be set before any of them is read.
		/// </summary>
		EzDB _ezDB;

		/// <summary>
		/// The record behind most properties here: status, type, times, gross weights, revolutions,
		/// ids and names are all read from its fields on each get.
		/// </summary>
		sLoadAct _sLoadAct;
		sLoadAct _sLoadActOrig;
		/// <summary>
		/// Raised by every setter that writes into _sLoadAct (StartTime, EndTime, LdingEndTime,
		/// MixerID, FeederID, ActLoadStatus, Skipped, DevExempt); reads never touch it.
		/// </summary>
		bool _updateSLoadAct = false;


		
		// The last History load action's profile.
		// This is the only load of the bunch that is dumped directly from the DB 
		//    during normal operation.  The others are calcs.
		ArrayList _histLdingActDatas;
        /// <summary>
        /// Unloading sub-actions; its Count is the divisor for the unloading averages, and being
        /// non-empty is what gates the transferred-load unloading device and mixer ids.
        /// </summary>
        ArrayList _histUnldingActDatas;

		/// <summary>
		/// When set and this load IsAdd2Rfsl, DmPercTgt and DmPercTgt_Comparative fold this
		/// action's actual-minus-target amounts into the targets before dividing.
		/// </summary>
		HistLdingActData _firstLdingActData_Add2Rfsl; // used to combine Add2Rfsls with the first Ling

		/// <summary>
		/// Pause actions held for callers through the matching get/set properties; no calculation
		/// here reads them.
		/// </summary>
		HistLoadSeActData _seActPostLoadingMixingPause;
		HistLoadSeActData _seActPreUnloadingPause;
		HistLoadSeActData _seActPreUnloadingMixingPause;




		int _penCount;

		/// <summary>
		/// Target amounts; the per-unit and percentage properties divide by these and return 0 when
		/// the divisor is exactly 0.
		/// </summary>
		double _asFedTgt;
		double _asFedTgt_Comparative;
		double _dmFedTgt;

		double _costTgt;
		double _mCostTgt;

		/// <summary>
		/// Actual amounts, used the same way as the targets above on the actual side.
		/// </summary>
		double _asFedAct;
		double _asFedAct_Comparative;
		double _dmFedAct;

		double _costAct;
		double _mCostAct;


		int _alertAmt_WtSim_TtlOf_MaxPerLdingAction;
		int _alertAmt_EarlyLding_TtlOf_MaxPerLdingAction;
		int _alertAmt_Transition_TtlOf_MaxPerLdingAction;
		int _alertAmt_LdingRate_TtlOfMaxPerLdingAction;
		int _alertAmt_Movement_TtlOfMaxPerLdingAction;

		int _alertAmt_Transition_TtlOfMaxPerUnldingAction;
		int _alertAmt_Movement_TtlOfMaxPerUnldingAction;

		int _movement_TtlOfMaxPerLdingAction;
		int _movement_TtlOfMaxPerUnldingAction;

		int _lding_maxRecipeEndToNextStartDiff;
		int _unlding_maxRecipeEndToNextStartDiff;







		/// <summary>
		/// Plain flag kept separately from _contRespDatas; setting either one does not change the
		/// other.
		/// </summary>
		bool _hasContRespData;
		List<ContResponseData> _contRespDatas;




		/// <summary>
		/// Feeder ids with internal setters, so only code in this assembly can assign them.
		/// </summary>
		int _feederLoadingId;
		int _feederUnloadingId;





		//
		// Static HistLoadActData properties and methods
		//		

		public static Hashtable AllHistLoadActDatasHT { get { return _allHistLoadActDatasHT; } }


		/// <summary>
		/// Both return only the date part, so any time of day held in the backing fields is
		/// dropped.
		/// </summary>
		public static DateTime HtStartDate { get { return _htStartDate.Date; } }
		public static DateTime HtEndDate { get { return _htEndDate.Date; } }



		//
		// Sorting histLdingActDatas and histUnldingActDatas
		//
		public static HistLdingActDataSorter LdingActDataSorter { get { return _histLdingActDataSorter; } }
		public static HistUnldingActDataSorter UnldingActDataSorter { get { return _histUnldingActDataSorter; } }

		/// <summary>
		/// Instance-level read-only views of the build and recalc flags.
		/// </summary>
		internal bool BuildingNow { get { return _building; } }
		internal bool RecalcingNow { get { return _recalcing; } }





		//
		// HasCoreInfo
		//
		static internal bool HaveCoreInfo { get { return _haveCoreInfo; } }





		//
		// SortActions
		//		
		static internal bool HaveLdingUnldingInfo { get { return _haveLdingUnldingInfo; } }

		/// <summary>
		/// Static, so one value is shared by every instance.
		/// </summary>
		public static bool SortActions
		{
			get
			{
				return _sortActions;
			}
			set
			{
				_sortActions = value;
			}
		}





		//
		// ScaleEffectInfo
		//	
        public static bool GetScaleEffectInfo { get { return _getScaleEffectInfo; } }

		static internal bool HaveScaleEffectInfo { get { return _haveScaleEffectInfo; } }





		//
		// IngrInfo
		//
		static internal bool HaveIngrInfo { get { return _haveIngrInfo; } }





		//
		// HasContRespData()
		// 
		
		public bool HasContRespData { get { return _hasContRespData; } set { _hasContRespData = value; } }





		/// <summary>
		/// Read-only access to the database handle used for unit-of-measure settings.
		/// </summary>
		public EzDB ezDB 
		{
			get { return _ezDB; }
		}

		public int FeederLoadingId
		{
			get { return _feederLoadingId; }
			internal set { _feederLoadingId = value; }
		}

		public int FeederUnloadingId
		{
			get { return _feederUnloadingId; }
			internal set { _feederUnloadingId = value; }
		}

		/// <summary>
		/// Reads Count straight from the list, so it throws if the loading list has not been
		/// assigned; the loading averages depend on it.
		/// </summary>
		public int NumLdingActs
		{
			get { return this.HistLdingActDatas.Count; }
		}

		public int NumUnldingActs
		{
			get { return this.HistUnldingActDatas.Count; }
		}

		/// <summary>
		/// Returns the live list itself, so callers that add or remove entries change NumLdingActs
		/// and the loading averages.
		/// </summary>
		public ArrayList HistLdingActDatas
		{
			get { return _histLdingActDatas; }
		}

		public ArrayList HistUnldingActDatas
		{
			get { return _histUnldingActDatas; }
		}

		public List<ContResponseData> ContRespDatas
		{
			get { return _contRespDatas; }
			set { _contRespDatas = value; }
		}


		public HistLdingActData FirstLdingActData_Add2Rfsl
		{
			get { return _firstLdingActData_Add2Rfsl; }
			set { _firstLdingActData_Add2Rfsl = value; }
		}

		public HistLoadSeActData  SeActPostLoadingMixingPause
		{
			get { return _seActPostLoadingMixingPause; }
			set { _seActPostLoadingMixingPause = value; }
		}

		public HistLoadSeActData SeActPreUnloadingPause
		{
			get { return _seActPreUnloadingPause; }
			set { _seActPreUnloadingPause = value; }
		}

		public HistLoadSeActData SeActPreUnloadingMixingPause
		{
			get { return _seActPreUnloadingMixingPause; }
			set { _seActPreUnloadingMixingPause = value; }
		}

		public int PenCount
		{
			get { return _penCount; }
			set { _penCount = value; }
		}

		public double AsFedTgt
		{
			get { return _asFedTgt; }
			set { _asFedTgt = value; }
		}

		public double AsFedAct
		{
			get { return _asFedAct; }
			set { _asFedAct = value; }
		}

		public double AsFedTgt_Comparative
		{
			get { return _asFedTgt_Comparative; }
			set { _asFedTgt_Comparative = value; }
		}

		public double AsFedAct_Comparative
		{
			get { return _asFedAct_Comparative; }
			set { _asFedAct_Comparative = value; }
		}

		public double DmFedTgt
		{
			get { return _dmFedTgt; }
			set { _dmFedTgt = value; }
		}

		public double DmFedAct
		{
			get { return _dmFedAct; }
			set { _dmFedAct = value; }
		}

		public double CostTgt
		{
			get { return _costTgt; }
			set { _costTgt = value; }
		}

		public double CostAct
		{
			get { return _costAct; }
			set { _costAct = value; }
		}

		public double MCostTgt
		{
			get { return _mCostTgt; }
			set { _mCostTgt = value; }
		}

		public double MCostAct
		{
			get { return _mCostAct; }
			set { _mCostAct = value; }
		}

		/// <summary>
		/// An ordinary load returns dm/as-fed target. An Add2Rfsl load with a first loading action
		/// adds that action's actual-minus-target to both amounts. Example: targets 1000 as-fed and
		/// 500 DM, first action 2100/2000 as-fed and 1040/1000 DM, gives 540/1100 = 0.4909. A zero
		/// divisor gives 0.
		/// </summary>
		public double DmPercTgt
		{
			get
			{
				if (!IsAdd2Rfsl)
				{
					if (_asFedTgt != 0)
						return _dmFedTgt / _asFedTgt;
					else
						return 0;
				}
				else
				{
					double asFedTgt = _asFedTgt;
					double dmFedTgt = _dmFedTgt;
					if (this.FirstLdingActData_Add2Rfsl != null)
					{
						asFedTgt = _asFedTgt + this.FirstLdingActData_Add2Rfsl.AsFedAct - this.FirstLdingActData_Add2Rfsl.AsFedTgt;
						dmFedTgt = _dmFedTgt + this.FirstLdingActData_Add2Rfsl.DmFedAct - this.FirstLdingActData_Add2Rfsl.DmFedTgt;
					}
					if (asFedTgt != 0)
						return dmFedTgt / asFedTgt;
					else
						return 0;
				}
			}
		}

		/// <summary>
		/// Has no Add2Rfsl adjustment: it is always the actual dm over the actual as-fed, or 0 when
		/// the as-fed actual is 0.
		/// </summary>
		public double DmPercAct
		{
			get
			{
				if (_asFedAct != 0)
					return _dmFedAct / _asFedAct;
				else
					return 0;
			}
		}

		/// <summary>
		/// Follows DmPercTgt, but the as-fed side uses the _Comparative amounts while the DM side
		/// uses the same _dmFedTgt and first-action DM difference as the non-comparative version.
		/// </summary>
		public double DmPercTgt_Comparative
		{
			get
			{
				if (!IsAdd2Rfsl)
				{
					if (_asFedTgt_Comparative != 0)
						return _dmFedTgt / _asFedTgt_Comparative;
					else
						return 0;
				}
				else
				{
					double asFedTgt_Comparative = _asFedTgt_Comparative;
					double dmFedTgt = _dmFedTgt;
					if (this.FirstLdingActData_Add2Rfsl != null)
					{
						asFedTgt_Comparative = _asFedTgt_Comparative + this.FirstLdingActData_Add2Rfsl.AsFedAct_Comparative - this.FirstLdingActData_Add2Rfsl.AsFedTgt_Comparative;
						dmFedTgt = _dmFedTgt + this.FirstLdingActData_Add2Rfsl.DmFedAct - this.FirstLdingActData_Add2Rfsl.DmFedTgt;
					}
					if (asFedTgt_Comparative != 0)
						return dmFedTgt / asFedTgt_Comparative;
					else
						return 0;
				}
			}
		}

		/// <summary>
		/// Divides the ordinary _dmFedAct by the comparative as-fed actual, returning 0 when that
		/// is 0.
		/// </summary>
		public double DmPercAct_Comparative
		{
			get
			{
				if (_asFedAct_Comparative != 0)
					return _dmFedAct / _asFedAct_Comparative;
				else
					return 0;
			}
		}



		/// <summary>
		/// Cost per single unit of as-fed weight, e.g. a cost of 150 over 3000 as-fed gives 0.05; 0
		/// when nothing was fed.
		/// </summary>
		public double CostPerUnitAsFedAct
		{
			get
			{
				if (_asFedAct != 0)
					return _costAct / _asFedAct;
				else
					return 0;
			}
		}


		/// <summary>
		/// Scales by EzDB.LbsPerTon whatever the unit setting, unlike the _Comparative per-ton
		/// versions, which choose their factor from Settings.
		/// </summary>
		public double CostPerTonAsFedAct
		{
			get 
			{
				return this.CostPerUnitAsFedAct * EzDB.LbsPerTon;
			}
		}


		public double CostPerUnitAsFedAct_Comparative
		{
			get
			{
				if (_asFedAct_Comparative != 0)
					return _costAct / _asFedAct_Comparative;
				else
					return 0;
			}
		}


		/// <summary>
		/// Picks the factor from the unit setting: 0 multiplies by 2000, and any other value by
		/// 1000. Example: 0.05 per unit gives 100 or 50.
		/// </summary>
		public double CostPerTonAsFedAct_Comparative
		{
			get
			{
				//  0 = US/Pounds		1 = Metric/Kilograms
				if (_ezDB.Settings.unitOfMeas == 0)
					return this.CostPerUnitAsFedAct_Comparative * 2000F;
				else
					return this.CostPerUnitAsFedAct_Comparative * 1000F;
			}
		}


		/// <summary>
		/// Cost per unit of dry matter fed; 0 when the DM actual is 0.
		/// </summary>
		public double CostPerUnitDmFedAct
		{
			get
			{
				if (_dmFedAct != 0)
					return _costAct / _dmFedAct;
				else
					return 0;
			}
		}


		public double CostPerTonDmFedAct
		{
			get
			{
				return this.CostPerUnitDmFedAct * EzDB.LbsPerTon;
			}
		}




		/// <summary>
		/// The M-cost properties repeat the cost pattern with _mCostAct and _mCostTgt in place of
		/// _costAct and _costTgt.
		/// </summary>
		public double MCostPerUnitAsFedAct
		{
			get
			{
				if (_asFedAct != 0)
					return _mCostAct / _asFedAct;
				else
					return 0;
			}
		}


		public double MCostPerTonAsFedAct
		{
			get 
			{
				return MCostPerUnitAsFedAct * EzDB.LbsPerTon;
			}
		}


		public double MCostPerUnitAsFedAct_Comparative
		{
			get
			{
				if (_asFedAct_Comparative != 0)
					return _mCostAct / _asFedAct_Comparative;
				else
					return 0;
			}
		}


		/// <summary>
		/// Same 2000/1000 choice on unitOfMeas as the other _Comparative per-ton properties.
		/// </summary>
		public double MCostPerTonAsFedAct_Comparative
		{
			get
			{
				//  0 = US/Pounds		1 = Metric/Kilograms
				if (_ezDB.Settings.unitOfMeas == 0)
					return this.MCostPerUnitAsFedAct_Comparative * 2000F;
				else
					return this.MCostPerUnitAsFedAct_Comparative * 1000F;
			}
		}


		public double MCostPerUnitDmFedAct
		{
			get
			{
				if (_dmFedAct != 0)
					return _mCostAct / _dmFedAct;
				else
					return 0;
			}
		}


		public double MCostPerTonDmFedAct
		{
			get 
			{
				return MCostPerUnitDmFedAct * EzDB.LbsPerTon;
			}
		}



		/// <summary>
		/// The target-side mirror of the actual cost ratios, dividing _costTgt by the target
		/// amounts.
		/// </summary>
		public double CostPerUnitAsFedTgt
		{
			get 
			{
				if (_asFedTgt != 0)
					return _costTgt / _asFedTgt;
				else
					return 0;
			}
		}


		public double CostPerTonAsFedTgt
		{
			get 
			{
				return CostPerUnitAsFedTgt * EzDB.LbsPerTon;
			}
		}


		public double CostPerUnitAsFedTgt_Comparative
		{
			get
			{
				if (_asFedTgt_Comparative != 0)
					return _costTgt / _asFedTgt_Comparative;
				else
					return 0;
			}
		}


		/// <summary>
		/// Uses the unit setting for its factor, unlike CostPerTonAsFedTgt, which always uses
		/// EzDB.LbsPerTon.
		/// </summary>
		public double CostPerTonAsFedTgt_Comparative
		{
			get
			{
				//  0 = US/Pounds		1 = Metric/Kilograms
				if (_ezDB.Settings.unitOfMeas == 0)
					return this.CostPerUnitAsFedTgt_Comparative * 2000F;
				else
					return this.CostPerUnitAsFedTgt_Comparative * 1000F;
			}
		}


		public double CostPerUnitDmFedTgt
		{
			get
			{
				if (_dmFedTgt != 0)
					return _costTgt / _dmFedTgt;
				else
					return 0;
			}
		}


		public double CostPerTonDmFedTgt
		{
			get 
			{
				return CostPerUnitDmFedTgt * EzDB.LbsPerTon;
			}
		}


		/// <summary>
		/// M-cost target ratios, with the same zero-divisor rule.
		/// </summary>
		public double MCostPerUnitAsFedTgt
		{
			get 
			{
				if (_asFedTgt != 0)
					return _mCostTgt / _asFedTgt;
				else
					return 0;
			}
		}


		public double MCostPerTonAsFedTgt
		{
			get 
			{
				return MCostPerUnitAsFedTgt * EzDB.LbsPerTon;
			}
		}


		public double MCostPerUnitAsFedTgt_Comparative
		{
			get
			{
				if (_asFedTgt_Comparative != 0)
					return _mCostTgt / _asFedTgt_Comparative;
				else
					return 0;
			}
		}


		/// <summary>
		/// Same unit-setting factor choice as the other _Comparative per-ton properties.
		/// </summary>
		public double MCostPerTonAsFedTgt_Comparative
		{
			get
			{
				//  0 = US/Pounds		1 = Metric/Kilograms
				if (_ezDB.Settings.unitOfMeas == 0)
					return this.MCostPerUnitAsFedTgt_Comparative * 2000F;
				else
					return this.MCostPerUnitAsFedTgt_Comparative * 1000F;
			}
		}


		public double MCostPerUnitDmFedTgt
		{
			get
			{
				if (_dmFedTgt != 0)
					return _mCostTgt / _dmFedTgt;
				else
					return 0;
			}
		}


		public double MCostPerTonDmFedTgt
		{
			get 
			{
				return MCostPerUnitDmFedTgt * EzDB.LbsPerTon;
			}
		}

		
		




		/// <summary>
		/// True exactly when IsMissing or IsOther would be true.
		/// </summary>
		public bool IsMissingOrOther
		{
			get 
			{
				if (_sLoadAct.status == (int) ActLoadStatus.Missing || _sLoadAct.status == (int) ActLoadStatus.Other_1 || _sLoadAct.status == (int) ActLoadStatus.Other_2)
					return true;
				else 
					return false;
			}
		}

		public bool IsMissing
		{
			get 
			{
				if (_sLoadAct.status == (int) ActLoadStatus.Missing)
					return true;
				else 
					return false;
			}
		}

		public bool IsStarted
		{
			get 
			{
				if (_sLoadAct.status == (int) ActLoadStatus.Started)
					return true;
				else 
					return false;
			}
		}

		public bool IsAborted
		{
			get 
			{
				if (_sLoadAct.status == (int) ActLoadStatus.Aborted)
					return true;
				else 
					return false;
			}
		}

		public bool IsCompleted
		{
			get 
			{
				if (_sLoadAct.status == (int) ActLoadStatus.Completed)
					return true;
				else 
					return false;
			}
		}

		public bool IsAutoCompleted
		{
			get 
			{
				if (_sLoadAct.status == (int) ActLoadStatus.Autocompleted)
					return true;
				else 
					return false;
			}
		}

		public bool IsManualMade
		{
			get 
			{
                if (_sLoadAct.status == (int)ActLoadStatus.ManualMade)
					return true;
				else 
					return false;
			}
		}

		public bool IsOther
		{
			get 
			{
				if (_sLoadAct.status == (int) ActLoadStatus.Other_1 || _sLoadAct.status == (int) ActLoadStatus.Other_2)
					return true;
				else 
					return false;
			}
		}

		public bool IsPremix
		{
			get 
			{
				if (_sLoadAct.type == (int) LoadType.Premix)
					return true;
				else 
					return false;
			}
		}

		/// <summary>
		/// Covers two load types; this flag decides which branch DmPercTgt and
		/// DmPercTgt_Comparative take.
		/// </summary>
		public bool IsAdd2Rfsl
		{
			get 
			{
				if (_sLoadAct.type == (int) LoadType.RfslAdd || _sLoadAct.type == (int) LoadType.Rfsl_LD_Cont_AddSecond)
					return true;
				else 
					return false;
			}
		}

		/// <summary>
		/// Only ManualMade loads can qualify, and only if the end time-of-day is strictly past
		/// 23:59:59, i.e. inside the final second: 23:59:59.5 gives true, 23:59:59.0 gives false.
		/// </summary>
		public bool IsManualMadeLoadAtEndOfDay
		{
			get 
			{ 
				// Note that this detection will fail for Early Detected loads that did not start on a Day's Load 1.  
				// One work around will be to pass DayCycleStartTime in for the first load (or deprecate the function).

				if (this.ActLoadStatus == ActLoadStatus.ManualMade)
				{
					TimeSpan tsRef = new TimeSpan(23,59,59);
					TimeSpan tsEndTime = this.EndDateTime.TimeOfDay;

					if (tsEndTime > tsRef)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Any positive transfer count marks a transferred load, which also enables the
		/// TranferredLoad_ id properties.
		/// </summary>
		public bool IsTransferredLoad
		{
			get
			{
				if (_sLoadAct.numLdingActsForTransfer > 0)
					return true;
				else 
					return false;
			}
		}


		// Used for parsing and sorting
		public sLoadAct SLoadAct
		{
			get { return _sLoadAct; }
		}

		/// <summary>
		/// Uses the raw stored ticks; a negative value makes the DateTime constructor throw,
		/// whereas Date and DateTime below flip the sign first.
		/// </summary>
		public DateTime RecDateTime
		{
            get { return new DateTime(_sLoadAct.dateTime); }
        }

        public int LoadID {
	         get { return _sLoadAct.loadID; }
        }

        public DateTime AdjLoadDate {
	         get { return _adjLoadDate; }
        }

        /// <summary>
        /// Negative stored ticks are negated before conversion, so -N and N give the same date.
        /// </summary>
        public DateTime Date {
	         get {
		           long date = _sLoadAct.date;
		           if (date < 0)
			            date *= -1;

		           return new DateTime(date); 
		     }
        }

		public DateTime DateTime
		{
			get
			{
				long dateTime = _sLoadAct.dateTime;
				if (dateTime < 0)
					dateTime *= -1;

				return new DateTime(dateTime);
			}
		}

		/// <summary>
		/// The setter writes into the record and flags it as changed; the start time is also the
		/// loading start.
		/// </summary>
		public long StartTime
		{
			get {  return _sLoadAct.startTime;  }
			set 
			{ 
				_sLoadAct.startTime = value;
				_updateSLoadAct = true;
			}
		}

		public long EndTime
		{
			get {  return _sLoadAct.endTime;  }
			set 
			{ 
				_sLoadAct.endTime = value;
				_updateSLoadAct = true;
			}
		}

		/// <summary>
		/// Converts the raw ticks with no sign handling or zero check; a start of 0 gives
		/// DateTime.MinValue.
		/// </summary>
		public DateTime StartDateTime
		{
			get {  return new DateTime(_sLoadAct.startTime);  }
		}

		public DateTime EndDateTime
		{
			get {  return new DateTime(_sLoadAct.endTime);  }
        }


        /// <summary>
        /// Zero when the end is before the start, the start was never set (0), or the load is
        /// ManualMade; otherwise end minus start in ticks, e.g. 100 and 600 give 500 ticks. Any
        /// exception also yields zero.
        /// </summary>
        public TimeSpan Time 
        {
            get {
                try {
                    
                    if (_sLoadAct.endTime < _sLoadAct.startTime || _sLoadAct.startTime == 0 || this.ActLoadStatus == ActLoadStatus.ManualMade)
                        return TimeSpan.Zero;
                    
                    TimeSpan ts = new TimeSpan(_sLoadAct.endTime - _sLoadAct.startTime);
                    return ts;
                    
                } catch (Exception) {
                    return TimeSpan.Zero;
                }
            }
        }


		/// <summary>
		/// Same field as StartTime; the loading phase ends at ldingEndTime, which the unloading
		/// phase then uses as its start.
		/// </summary>
		public long LdingStartTime
		{
			get {  return _sLoadAct.startTime;  }
		}

		public long LdingEndTime
		{
			get {  return _sLoadAct.ldingEndTime;  }
			set 
			{ 
				_sLoadAct.ldingEndTime = value;
				_updateSLoadAct = true;
			}
		}


        /// <summary>
        /// Zero when loading never ended (ldingEndTime 0), ended before the start, or the load is
        /// ManualMade; the rates built on it then return 0.
        /// </summary>
        public TimeSpan LdingTime
        {
            get {
                try {
                    
                    if (_sLoadAct.ldingEndTime < _sLoadAct.startTime || _sLoadAct.ldingEndTime == 0 || this.ActLoadStatus == ActLoadStatus.ManualMade)
                        return TimeSpan.Zero;
                    
                    return new TimeSpan(_sLoadAct.ldingEndTime - _sLoadAct.startTime);
                    
                } catch (Exception) {
                    return TimeSpan.Zero;
                }
            }
        }


        /// <summary>
        /// Returns fixed explanatory text; each string.Format call has no arguments, so it just
        /// yields its literal.
        /// </summary>
        public string LdingTime_Tooltip {
            get {
                string tooltip = "";
                string time = FormatTime(this.AdjustedMixingTime);

                tooltip += string.Format("'Loading Time' is determined as follows:");
                tooltip += string.Format("\n  - The time starts when the load is started (when the LoadIt button is pressed).");
                tooltip += string.Format("\n  - The time stops at the end of the last ingredient (or at the end of a 'Load: Post-Loading Mixing Pause').");
                tooltip += string.Format("\n     - This time does not include the 'Load: Pause' or the 'Load: Pre-Unloading Mixing Pause'.");

                tooltip += string.Format("\n");

                return tooltip;
            }
        }

		/// <summary>
		/// Integer tick division, so remainders are truncated: 600 s over 3 loading actions gives
		/// 200 s, and an empty list gives zero.
		/// </summary>
		public TimeSpan LdingTime_Avg
		{
            get {
                if (this.NumLdingActs != 0)
                    return new TimeSpan(this.LdingTime.Ticks / this.NumLdingActs);
                else
                    return new TimeSpan(0);
            }
        }

        /// <summary>
        /// The unloading phase begins where loading ended, so this returns ldingEndTime.
        /// </summary>
        public long UnldingStartTime
		{
            get { return _sLoadAct.ldingEndTime; }
        }

		public long UnldingEndTime
		{
            get { return _sLoadAct.endTime; }
        }


        /// <summary>
        /// Zero under the same kinds of conditions as LdingTime, measured from ldingEndTime to
        /// endTime.
        /// </summary>
        public TimeSpan UnldingTime
        {
            get {
                try {
                    
                    if (_sLoadAct.endTime < _sLoadAct.ldingEndTime || _sLoadAct.ldingEndTime == 0 || this.ActLoadStatus == ActLoadStatus.ManualMade)
                        return TimeSpan.Zero;
                    
                    return new TimeSpan(_sLoadAct.endTime - _sLoadAct.ldingEndTime);
                    
                } catch (Exception) {
                    return TimeSpan.Zero;
                }
            }
        }



		/// <summary>
		/// Divides the unloading time by the unloading-action count with truncation; zero when the
		/// count is 0.
		/// </summary>
		public TimeSpan UnldingTime_Avg
		{
            get {
                if (this.NumUnldingActs != 0)
                    return new TimeSpan(this.UnldingTime.Ticks / this.NumUnldingActs);
                else
                    return new TimeSpan(0);
            }
        }



		public int StartGross
		{
			get { return _sLoadAct.startGross; }
		}

		public int EndGross
		{
			get { return _sLoadAct.endGross; }
		}

		/// <summary>
		/// Net change across the whole load; it is negative when the end reading is below the
		/// start, as when material leaves the mixer.
		/// </summary>
		public int Gross
		{
			get { return _sLoadAct.endGross - _sLoadAct.startGross; }
		}

		public long LdingStartGross
		{
			get { return _sLoadAct.startGross; }
		}

		public long LdingEndGross
		{
			get { return _sLoadAct.ldingEndGross; }
		}

		/// <summary>
		/// The difference is cast back to int.
		/// </summary>
		public int LdingGross
		{
			get { return (int) (_sLoadAct.ldingEndGross - _sLoadAct.startGross); }
		}

		/// <summary>
		/// Uses double division, so 1000 over 3 actions gives 333.33 rather than 333.
		/// </summary>
		public double LdingGross_Avg
		{
			get 
			{ 
				if (this.NumLdingActs != 0)
					return ((double)this.LdingGross / this.NumLdingActs);
				else
					return 0;
			}
		}

		public long UnldingStartGross
		{
            get { return _sLoadAct.ldingEndGross; }
        }

		public long UnldingEndGross
		{
            get { return _sLoadAct.endGross; }
        }


        /// <summary>
        /// Change from the end of loading to the end of the load.
        /// </summary>
        public int UnldingGross
        {
            get { return _sLoadAct.endGross - _sLoadAct.ldingEndGross; }
        }

        public double UnldingGross_Avg
        {
            get { 
                if (this.NumUnldingActs != 0)
                    return ((double)this.UnldingGross / this.NumUnldingActs);
                else
                    return 0;
            }
        }


		/// <summary>
		/// Gross over Time in seconds, e.g. 6000 over 300 s gives 20/s, 1200/min and 72000/hr;
		/// because Time is zero for ManualMade loads, all three rates are then 0.
		/// </summary>
		public double GrossPerSec
		{
			get 
			{ 
				if (this.Time.TotalSeconds != 0)
					return Gross / this.Time.TotalSeconds; 
				else
					return 0;
			}
		}

		public double GrossPerMin
		{
			get {  return GrossPerSec * 60;  }
		}

		public double GrossPerHr
		{
			get {  return GrossPerSec * 60 * 60;  }
        }




		public int StartRevs
		{
			get { return _sLoadAct.startRevs; }
		}

		public int EndRevs
		{
			get { return _sLoadAct.endRevs; }
		}


		/// <summary>
		/// Whole-load revolution count as end minus start.
		/// </summary>
		public int Revs
		{
			get { return _sLoadAct.endRevs - _sLoadAct.startRevs; }
		}

		public long LdingStartRevs
		{
			get { return _sLoadAct.startRevs; }
		}

		public long LdingEndRevs
		{
			get { return _sLoadAct.ldingEndRevs; }
		}

		/// <summary>
		/// Revolutions counted between the start and the end of loading.
		/// </summary>
		public int LdingRevs
		{
			get {  return _sLoadAct.ldingEndRevs - _sLoadAct.startRevs;  }
		}

		/// <summary>
		/// Double division by the loading-action count, or 0 with no loading actions.
		/// </summary>
		public double LdingRevs_Avg
		{
			get {
                if (this.NumLdingActs != 0)
                    return ((double)this.LdingRevs / this.NumLdingActs);
				else
					return 0;
            }
		}

		public long UnldingStartRevs
		{
            get { return _sLoadAct.ldingEndRevs; }
        }


		public long UnldingEndRevs
		{
            get { return _sLoadAct.endRevs; }
        }


		public int UnldingRevs
		{
			get {  return _sLoadAct.endRevs - _sLoadAct.ldingEndRevs;  }
		}

		/// <summary>
		/// Same averaging on the unloading side.
		/// </summary>
		public double UnldingRevs_Avg
		{
			get {
                if (this.NumUnldingActs != 0)
                    return ((double)this.UnldingRevs / this.NumUnldingActs);
				else
					return 0;
            }
		}


		

		/// <summary>
		/// Revolutions per second over the whole load; 0 whenever Time is zero.
		/// </summary>
		public double RevsPerSec
		{
			get 
			{ 
				if (this.Time.TotalSeconds != 0)
					return Revs / this.Time.TotalSeconds; 
				else
					return 0;
			}
		}

		public double RevsPerMin
		{
			get {  return RevsPerSec * 60;  }
		}

		public double RevsPerHr
		{
			get {  return RevsPerSec * 60 * 60;  }
		}


		/// <summary>
		/// Divides by LdingTime, so it is 0 when loading never ended or the load is ManualMade.
		/// </summary>
		public double LdingRevsPerSec
		{
			get 
			{ 
				if (this.LdingTime.TotalSeconds != 0)
					return LdingRevs / this.LdingTime.TotalSeconds; 
				else
					return 0;
			}
		}

		public double LdingRevsPerMin
		{
			get {  return LdingRevsPerSec * 60;  }
		}

		public double LdingRevsPerHr
		{
			get {  return LdingRevsPerSec * 60 * 60;  }
		}


		/// <summary>
		/// Divides by UnldingTime with the same zero rule.
		/// </summary>
		public double UnldingRevsPerSec
		{
			get 
			{ 
				if (this.UnldingTime.TotalSeconds != 0)
					return UnldingRevs / this.UnldingTime.TotalSeconds; 
				else
					return 0;
			}
		}

		public double UnldingRevsPerMin
		{
			get {  return UnldingRevsPerSec * 60;  }
		}

		public double UnldingRevsPerHr
		{
			get {  return UnldingRevsPerSec * 60 * 60;  }
        }





        /// <summary>
        /// A premix with no target id returns the negated load id, e.g. loadID 42 gives -42;
        /// otherwise the stored target id.
        /// </summary>
        public int TgtRtnID
        {
	         get {
		            if (_sLoadAct.tgtRtnID == 0 && this.IsPremix)
			             return (_sLoadAct.loadID * -1);
		            else
			             return _sLoadAct.tgtRtnID;
	         }
        }

        public double BaseRtnDmFed {
	         get { return _sLoadAct.baseRtnDmFed; }
        }






		/// <summary>
		/// The setter writes into the record and flags it as changed.
		/// </summary>
		public int MixerID
		{
			get {  return _sLoadAct.mixerID;  }
			set 
			{ 
                _sLoadAct.mixerID = value;
				_updateSLoadAct = true;
            }
		}


		public int DeviceID
		{
			get {  return _sLoadAct.devicID;  }
		}



		/// <summary>
		/// Taken from the first loading action, only when the load is a transfer and that list has
		/// entries; otherwise 0.
		/// </summary>
		public int TranferredLoad_Lding_DeviceID 
		{
			get 
			{
				int deviceID = 0;
				if (_sLoadAct.numLdingActsForTransfer > 0 && _histLdingActDatas != null && _histLdingActDatas.Count > 0)
				{
					HistLdingActData histLdingActData = (HistLdingActData) _histLdingActDatas[0];
					deviceID = histLdingActData.DeviceID;
				} 
				return deviceID;
			}
		}

		

		/// <summary>
		/// Same rule as the device id: the first loading action's mixer, or 0.
		/// </summary>
		public int TranferredLoad_Lding_MixerID 
		{
			get 
			{
				int mixerID = 0;
				if (_sLoadAct.numLdingActsForTransfer > 0 && _histLdingActDatas != null && _histLdingActDatas.Count > 0)
				{
					HistLdingActData histLdingActData = (HistLdingActData) _histLdingActDatas[0];
					mixerID = histLdingActData.MixerID;
				} 
				return mixerID;
			}
		}

		


		/// <summary>
		/// Taken from this record's own device, but only when the load is a transfer and the
		/// unloading list has entries; otherwise 0.
		/// </summary>
		public int TranferredLoad_UnLding_DeviceID 
		{
			get 
			{
				int deviceID = 0;
				if (_sLoadAct.numLdingActsForTransfer > 0 && _histUnldingActDatas != null && _histUnldingActDatas.Count > 0)
				{
					deviceID = _sLoadAct.devicID;
				} 
				return deviceID;
			}
		}


		/// <summary>
		/// Same gating as the unloading device id, returning this record's mixer id.
		/// </summary>
		public int TranferredLoad_UnLding_MixerID 
		{
			get 
			{
				int mixerID = 0;
				if (_sLoadAct.numLdingActsForTransfer > 0 && _histUnldingActDatas != null && _histUnldingActDatas.Count > 0)
				{
					mixerID = _sLoadAct.mixerID;
				} 
				return mixerID;
			}
		}










		public int FeederID
		{
			get {  return _sLoadAct.feederID;  }
			set 
			{ 
                _sLoadAct.feederID = value;
				_updateSLoadAct = true;
            }
		}




		/// <summary>
		/// Downtime and the two Rfsl_LD_Cont types get a "FlexLd: " prefix; other types return the
		/// stored name unchanged.
		/// </summary>
		public string Name
		{
			get 
			{
                if (_sLoadAct.type == (int) LoadType.Downtime || _sLoadAct.type == (int) LoadType.Rfsl_LD_Cont_AddSecond || _sLoadAct.type == (int) LoadType.Rfsl_LD_Cont)
					return "FlexLd: " + _sLoadAct.name;
				else
					return _sLoadAct.name;
			}	
		}

		public string Name2
		{
			get {  return _sLoadAct.name2;  }
		}
		



		public LoadType LoadType
		{
			get { return (LoadType) _sLoadAct.type;  }
		}

		public byte Expected
		{
			get {  return _sLoadAct.expected;  }
		}

		/// <summary>
		/// The getter casts the stored byte to the enum; the setter stores it back as a byte and
		/// flags the record as changed.
		/// </summary>
		public ActLoadStatus ActLoadStatus
		{
			get 
			{
				return (ActLoadStatus) _sLoadAct.status;
			}
			set
			{
				_sLoadAct.status = (byte) value;
				_updateSLoadAct = true;
			}
		}
		
		/// <summary>
		/// Skipped and DevExempt setters also flag the record as changed.
		/// </summary>
		public byte Skipped
		{
			get {  return _sLoadAct.skipped;  }
			set 
			{ 
                _sLoadAct.skipped = value;
				_updateSLoadAct = true;
            }
		}

		public byte DevExempt
		{
			get {  return _sLoadAct.devExempt;  }
			set 
			{ 
                _sLoadAct.devExempt = value;
				_updateSLoadAct = true;
			}
		}

		public byte AutoLdWait
		{
			get {  return _sLoadAct.autoLdWait;  }
		}
		
		public byte DeletedFlag
		{
			get {  return _sLoadAct.deletedFlag;  }
		}
		
		public string Comment
		{
			get { return _sLoadAct.comment; }
        }



		/// <summary>
		/// The alert totals are plain stored ints set by callers; nothing here derives them.
		/// </summary>
		public int AlertAmt_Transition_TtlOf_MaxPerLdingAction
		{
			get { return _alertAmt_Transition_TtlOf_MaxPerLdingAction; }
			set { _alertAmt_Transition_TtlOf_MaxPerLdingAction = value; }
		}

		public int AlertAmt_Transition_TtlOf_MaxPerUnldingAction
		{
			get { return _alertAmt_Transition_TtlOfMaxPerUnldingAction; }
			set { _alertAmt_Transition_TtlOfMaxPerUnldingAction = value; }
		}

		//  Generic Alert Tooltip for either a Lding or Unlding load.
		public static string AlertTooltip_Transition_Generic
		{
			get 
			{
				string tooltip = "";
			
				tooltip = string.Format("Transition Alert:");
				tooltip += string.Format("\n  - The gross weight changed between the end of one or more ingredients/pens and the beginning of the next ingredients/pens.");
				tooltip += string.Format("\n    - These amounts will not be accounted to any ingredient or pen.");

				tooltip += string.Format("\n");
				tooltip += string.Format("\n  - Please expand the loading or unloading section of this load to see more specific locations of these alerts.");
				tooltip += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the exact locations of these alerts.");
				tooltip += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");

				return tooltip;
			}
		}

		public int AlertAmt_EarlyLding_TtlOf_MaxPerLdingAction
		{
			get { return _alertAmt_EarlyLding_TtlOf_MaxPerLdingAction; }
			set { _alertAmt_EarlyLding_TtlOf_MaxPerLdingAction = value; }
		}

		/// <summary>
		/// Static fixed text; the same zero-argument string.Format pattern as the other tooltips.
		/// </summary>
		public static string AlertTooltip_EarlyLding_Generic
		{
			get 
			{
				string tooltip = "";
			
				tooltip += string.Format("Early Loading Alert:");
				tooltip += string.Format("\n  - One or more ingredients were loaded sooner than expected.  This could indicate that incorrect ingredients were loaded.");

				tooltip += string.Format("\n");
				tooltip += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				tooltip += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the exact locations of these alerts.");
				tooltip += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");
				
				return tooltip;
			}
		}
		
		/// <summary>
		/// Backed by _alertAmt_LdingRate_TtlOfMaxPerLdingAction; the property name adds an
		/// underscore that the field name lacks.
		/// </summary>
		public int AlertAmt_LdingRate_TtlOf_MaxPerLdingAction
		{
			get { return _alertAmt_LdingRate_TtlOfMaxPerLdingAction; }
			set { _alertAmt_LdingRate_TtlOfMaxPerLdingAction = value; }
		}

		public static string AlertTooltip_LdingRate_Generic
		{
			get 
			{
				string tooltip = "";
			
				tooltip = string.Format("LoadingRate Alert:");
				tooltip += string.Format("\n  - One or more ingredients were loaded faster than expected.  This could indicate that incorrect ingredients were loaded.");

				tooltip += string.Format("\n");
				tooltip += string.Format("\n  - Please expand the loading section of this load to see more specific locations of these alerts.");
				tooltip += string.Format("\n  - You can also open the 'Gross Change Detail' slide-out tab to the right for a more detailed explanation and the exact locations of these alerts.");
				tooltip += string.Format("\n  - Also available in the 'Gross Change Detail' slide-out tab are instructions on reducing these alerts and the settings that control these alerts .");

				return tooltip;
			}
		}

		/// <summary>
		/// Stored and returned unchanged, like the other alert totals.
		/// </summary>
		public int AlertAmt_WtSim_TtlOf_MaxPerLdingAction
		{
			get { return _alertAmt_WtSim_TtlOf_MaxPerLdingAction; }
			set { _alertAmt_WtSim_TtlOf_MaxPerLdingAction = value; }
		}
	}
}
