/*
 * Derives report figures for an ingredient history summary from totals held on the object: per-day
 * and per-action averages, loading rates per second, minute and hour, and counts and totals for
 * excess deviations and alerts. Nearly every figure has a ChangefromPrev twin that subtracts the
 * same figure read from _prevSmry, so both summaries must hold their totals before a twin is read.
 * When there is no previous summary, the twin returns the MinValue of its own type as a marker
 * instead of a difference. Every getter computes its value on each read and sets no field, so the
 * properties can be read in any order.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class HistIngrSmry : HistSmry
	{
		#region Private declarations

		private Hashtable			_ingrDays					=new Hashtable();
		/// <summary>
		/// Only the Count of this table and of _rtnsFound is used by the properties below, as the
		/// two factors of NumRtnsAndDays.
		/// </summary>
		private Hashtable			_basertnDays				=new Hashtable();
		private Hashtable			_rtnsFound					=new Hashtable();
		/// <summary>
		/// Total loading time. It is the divisor of every per-second rate and the dividend of both
		/// time averages, so when it is zero the rates return 0 and the averages return a zero
		/// span.
		/// </summary>
		private TimeSpan			_lding_Time					=new TimeSpan(0);

		private Hashtable			_usageTgtPens				=new Hashtable();
		private Hashtable			_usageActPens				=new Hashtable();

        private Hashtable           _actLoadDays                =new Hashtable();
		#endregion
		#region Public properties

		//actual change: - means it BETTER, + means change- made it WORSE
		public double				ChangefromPrev_Lding_DmFedDev_AvgActionTtl
		{
			get 
			{
				// Gives current minus previous, e.g. 12.5 now against 10.0 before gives 2.5.
				// Callers must test for double.MinValue before showing or summing the result,
				// because otherwise the marker reads as a huge negative change.
				if(_prevSmry!=null)
					return this.Lding_DmFedDev_AvgActionTtl-_prevSmry.Lding_DmFedDev_AvgActionTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_DmFedPercDev_AvgActionTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_DmFedPercDev_AvgActionTtl-_prevSmry.Lding_DmFedPercDev_AvgActionTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_CostDev
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_CostDev-_prevSmry.Lding_CostDev;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_CostDev_AvgDailyTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_CostDev_AvgDailyTtl-_prevSmry.Lding_CostDev_AvgDailyTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_CostPercDev_AvgDailyTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_CostPercDev_AvgDailyTtl-_prevSmry.Lding_CostPercDev_AvgDailyTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_CostDev_AvgActionTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_CostDev_AvgActionTtl-_prevSmry.Lding_CostDev_AvgActionTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_CostPercDev_AvgActionTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_CostPercDev_AvgActionTtl-_prevSmry.Lding_CostPercDev_AvgActionTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_MCostDev
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_MCostDev-_prevSmry.Lding_MCostDev;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_MCostDev_AvgDailyTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_MCostDev_AvgDailyTtl-_prevSmry.Lding_MCostDev_AvgDailyTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_MCostPercDev_AvgDailyTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_MCostPercDev_AvgDailyTtl-_prevSmry.Lding_MCostPercDev_AvgDailyTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_MCostDev_AvgActionTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_MCostDev_AvgActionTtl-_prevSmry.Lding_MCostDev_AvgActionTtl;
				return double.MinValue;
			}
		}
		public double				ChangefromPrev_Lding_MCostPercDev_AvgActionTtl
		{
			get 
			{
				if(_prevSmry!=null)
					return this.Lding_MCostPercDev_AvgActionTtl-_prevSmry.Lding_MCostPercDev_AvgActionTtl;
				return double.MinValue;
			}
		}


		/// <summary>
		/// The excess figures form three groups: as-fed deviation, percent deviation and dry-matter
		/// deviation. Each group has an int action count and double totals, and each getter returns
		/// its field as stored, with no rounding.
		/// </summary>
		public int				ExcessAsFedDev_NumLdingActs
		{
			get{return this._excessAsFedDev_NumLdingActs;}
		}
		public double			ExcessAsFedDev_TtlExcessAsFedLbs
		{
			get{return this._excessAsFedDev_TtlExcessAsFedLbs;}
		}
		public double			ExcessAsFedDev_TtlExcessCost
		{
			get{return this._excessAsFedDev_TtlExcessCost;}
		}
		public double			ExcessAsFedDev_TtlExcessMcost
		{
			get{return this._excessAsFedDev_TtlExcessMcost;}
		}
		public int				ExcessPercDev_Perc_NumLdingActs
		{
			get{return this._excessPercDev_Perc_NumLdingActs;}
		}
		public double			ExcessPercDev_Perc_TtlExcessCost
		{
			get{return this._excessPercDev_Perc_TtlExcessCost;}
		}
		public double			ExcessPercDev_Perc_TtlExcessMcost
		{
			get{return this._excessPercDev_Perc_TtlExcessMcost;}
		}
		public double			ExcessPercDev_Perc_TtlExcessAsFedLbs
		{
			get{return this._excessPercDev_Perc_TtlExcessAsFedLbs;}
		}
		public double			ExcessPercDev_Perc_TtlExcessDmFedLbs
		{
			get{return this._excessPercDev_Perc_TtlExcessDmFedLbs;}
		}
		public int				ExcessDmFedDev_NumLdingActs
		{
			get{return this._excessDmFedDev_NumLdingActs;}
		}
		public double			ExcessDmFedDev_TtlExcessDmFedLbs
		{
			get{return this._excessDmFedDev_TtlExcessDmFedLbs;}
		}
		public double			ExcessDmFedDev_TtlExcessCost
		{
			get{return this._excessDmFedDev_TtlExcessCost;}
		}
		public double			ExcessDmFedDev_TtlExcessMcost
		{
			get{return this._excessDmFedDev_TtlExcessMcost;}
		}

		//actual change: - means it BETTER, + means change- made it WORSE
		public int				ChangefromPrev_ExcessAsFedDev_NumLdingActs
		{
			get 
			{
				// Count differences stay int and use int.MinValue as their marker; e.g. 7 actions
				// now against 4 before gives 3.
				if(_prevSmry!=null)
					return this.ExcessAsFedDev_NumLdingActs-_prevSmry.ExcessAsFedDev_NumLdingActs;
				return int.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessAsFedDev_TtlExcessAsFedLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessAsFedDev_TtlExcessAsFedLbs-_prevSmry.ExcessAsFedDev_TtlExcessAsFedLbs;
				return double.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessAsFedDev_TtlExcessCost
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessAsFedDev_TtlExcessCost-_prevSmry.ExcessAsFedDev_TtlExcessCost;
				return double.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessAsFedDev_TtlExcessMcost
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessAsFedDev_TtlExcessMcost-_prevSmry.ExcessAsFedDev_TtlExcessMcost;
				return double.MinValue;
			}
		}
		public int				ChangefromPrev_ExcessPercDev_Perc_NumLdingActs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessPercDev_Perc_NumLdingActs-_prevSmry.ExcessPercDev_Perc_NumLdingActs;
				return int.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessPercDev_Perc_TtlExcessCost
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessPercDev_Perc_TtlExcessCost-_prevSmry.ExcessPercDev_Perc_TtlExcessCost;
				return double.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessPercDev_Perc_TtlExcessMcost
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessPercDev_Perc_TtlExcessMcost-_prevSmry.ExcessPercDev_Perc_TtlExcessMcost;
				return double.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessPercDev_Perc_TtlExcessAsFedLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessPercDev_Perc_TtlExcessAsFedLbs-_prevSmry.ExcessPercDev_Perc_TtlExcessAsFedLbs;
				return double.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessPercDev_Perc_TtlExcessDmFedLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessPercDev_Perc_TtlExcessDmFedLbs-_prevSmry.ExcessPercDev_Perc_TtlExcessDmFedLbs;
				return double.MinValue;
			}
		}
		public int				ChangefromPrev_ExcessDmFedDev_NumLdingActs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessDmFedDev_NumLdingActs-_prevSmry.ExcessDmFedDev_NumLdingActs;
				return int.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessDmFedDev_TtlExcessDmFedLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessDmFedDev_TtlExcessDmFedLbs-_prevSmry.ExcessDmFedDev_TtlExcessDmFedLbs;
				return double.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessDmFedDev_TtlExcessCost
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessDmFedDev_TtlExcessCost-_prevSmry.ExcessDmFedDev_TtlExcessCost;
				return double.MinValue;
			}
		}
		public double			ChangefromPrev_ExcessDmFedDev_TtlExcessMcost
		{
			get 
			{
				if(_prevSmry!=null)
					return this.ExcessDmFedDev_TtlExcessMcost-_prevSmry.ExcessDmFedDev_TtlExcessMcost;
				return double.MinValue;
			}
		}


		/// <summary>
		/// The TtlLbs alert properties return the fields named TtlOf_MaxPerActions, so these totals
		/// are ints. LdingRate has only an action count and no total.
		/// </summary>
		public int			TransitionAlert_NumLdingActs
		{
			get{return this._alertAmt_Transition_NumLdingActs;}
		}
		public int			TransitionAlert_TtlLbs
		{
			get{return this._alertAmt_Transition_TtlOf_MaxPerActions;}
		}
		public int			WtSimAlert_NumLdingActs
		{
			get{return this._alertAmt_WtSim_NumLdingActs;}
		}
		public int			WtSimAlert_TtlLbs
		{
			get{return this._alertAmt_WtSim_TtlOf_MaxPerActions;}
		}
		public int			EarlyLdingAlert_NumLdingActs
		{
			get{return this._alertAmt_EarlyLding_NumLdingActs;}
		}
		public int			EarlyLdingAlert_TtlLbs
		{
			get{return this._alertAmt_EarlyLding_TtlOf_MaxPerActions;}
		}
		public int			LdingRateAlert_NumLdingActs
		{
			get{return this._alertAmt_LdingRate_NumLdingActs;}
		}
		public int			MovementAlert_NumLdingActs
		{
			get{return this._alertAmt_Movement_NumLdingActs;}
		}
		public int			MovementAlert_TtlLbs
		{
			get{return this._alertAmt_Movement_TtlOf_MaxPerActions;}
		}

		//actual change: - means it BETTER, + means change- made it WORSE
		public int				ChangefromPrev_TransitionAlert_NumLdingActs
		{
			get 
			{
				// As with the excess counts, an alert difference is an int, with int.MinValue
				// standing for a missing previous summary.
				if(_prevSmry!=null)
					return this.TransitionAlert_NumLdingActs-_prevSmry.TransitionAlert_NumLdingActs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_TransitionAlert_TtlLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.TransitionAlert_TtlLbs-_prevSmry.TransitionAlert_TtlLbs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_WtSimAlert_NumLdingActs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.WtSimAlert_NumLdingActs-_prevSmry.WtSimAlert_NumLdingActs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_WtSimAlert_TtlLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.WtSimAlert_TtlLbs-_prevSmry.WtSimAlert_TtlLbs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_EarlyLdingAlert_NumLdingActs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.EarlyLdingAlert_NumLdingActs-_prevSmry.EarlyLdingAlert_NumLdingActs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_EarlyLdingAlert_TtlLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.EarlyLdingAlert_TtlLbs-_prevSmry.EarlyLdingAlert_TtlLbs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_LdingRateAlert_NumLdingActs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.LdingRateAlert_NumLdingActs-_prevSmry.LdingRateAlert_NumLdingActs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_MovementAlert_NumLdingActs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.MovementAlert_NumLdingActs-_prevSmry.MovementAlert_NumLdingActs;
				return int.MinValue;
			}
		}
		public int				ChangefromPrev_MovementAlert_TtlLbs
		{
			get 
			{
				if(_prevSmry!=null)
					return this.MovementAlert_TtlLbs-_prevSmry.MovementAlert_TtlLbs;
				return int.MinValue;
			}
		}




		/// <summary>
		/// The product of the entry counts of _basertnDays and _rtnsFound, e.g. 5 and 3 give 15. It
		/// is a whole number held as a double, and it is zero whenever either table is empty.
		/// </summary>
		public double NumRtnsAndDays
		{
			get {return _basertnDays.Count * _rtnsFound.Count;}
		}
		public double BasertnAsFedUnits_DailyAvg
		{
			get
			{
				// Each daily average divides a base total by NumRtnsAndDays and returns 0 instead
				// of dividing by zero; e.g. 3000 as-fed units over 15 gives 200.
				if(NumRtnsAndDays==0)
					return 0;
				return _basertnAsfedUnits/NumRtnsAndDays;
			}
		}
		public double BasertnAsFedUnits_DailyAvg_Comparative
		{
			get
			{
				// Uses the same divisor as the plain as-fed average but divides the _Comparative
				// total, so the two averages are on the same footing and can be set side by side.
				if(NumRtnsAndDays==0)
					return 0;
				return _basertnAsfedUnits_Comparative/NumRtnsAndDays;
			}
		}
		public double BasertnDmFedUnits_DailyAvg
		{
			get
			{
				if(NumRtnsAndDays==0)
					return 0;
				return _basertnDmfedUnits/NumRtnsAndDays;
			}
		}
		public double BasertnCost_DailyAvg
		{
			get
			{
				if(NumRtnsAndDays==0)
					return 0;
				return _basertnCost/NumRtnsAndDays;
			}
		}
		public double BasertnMCost_DailyAvg
		{
			get
			{
				if(NumRtnsAndDays==0)
					return 0;
				return _basertnMcost/NumRtnsAndDays;
			}
		}

		public double ChangefromPrev_BasertnAsFedUnits_DailyAvg
		{
			get			
			{
				// The difference is taken between averages that have already been divided. A
				// change in either table count therefore moves the result even when the totals are
				// unchanged.
				if(_prevSmry!=null) 
					return  BasertnAsFedUnits_DailyAvg-_prevSmry.BasertnAsFedUnits_DailyAvg; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_BasertnAsFedUnits_DailyAvg_Comparative
		{
			get			
			{
				if(_prevSmry!=null) 
					return  BasertnAsFedUnits_DailyAvg_Comparative-_prevSmry.BasertnAsFedUnits_DailyAvg_Comparative; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_BasertnDmFedUnits_DailyAvg
		{
			get			
			{
				if(_prevSmry!=null) 
					return  BasertnDmFedUnits_DailyAvg-_prevSmry.BasertnDmFedUnits_DailyAvg; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_BasertnCost_DailyAvg
		{
			get			
			{
				if(_prevSmry!=null) 
					return  BasertnCost_DailyAvg-_prevSmry.BasertnCost_DailyAvg; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_BasertnMCost_DailyAvg
		{
			get			
			{
				if(_prevSmry!=null) 
					return  BasertnMCost_DailyAvg-_prevSmry.BasertnMCost_DailyAvg; 
				return double.MinValue;
			}
		}

		public TimeSpan Lding_Time_Ttl
		{
			get {return _lding_Time;}
		}

		public TimeSpan Lding_Time_AvgDailyTtl
		{
			get 
			{
				// Divides the ticks of the total loading time by NumActLoadDays using integer
				// division, so any leftover ticks are dropped; e.g. 90 minutes over 4 days gives
				// 22 minutes 30 seconds. With no load days it returns a zero span.
				if(this.NumActLoadDays==0)
					return new TimeSpan(0);
				return new TimeSpan(_lding_Time.Ticks/this.NumActLoadDays);
			}
		}

		public TimeSpan Lding_Time_AvgActionTtl
		{
			get
			{
				// Divides by _numLdingActs_NonExempt rather than by another action count; e.g. 10
				// minutes over 4 such actions gives 2 minutes 30 seconds. With zero such actions
				// it returns a zero span.
				if(_numLdingActs_NonExempt==0)
					return new TimeSpan(0);
				return new TimeSpan(_lding_Time.Ticks/_numLdingActs_NonExempt);
			}
		}

		public double Lding_AsFedAct_PerSec
		{
			get 
			{
				// Divides the WithTime amount by the total loading seconds; e.g. 1200 units over
				// 600 seconds gives 2 per second, which the next two properties turn into 120 per
				// minute and 7200 per hour.
				if(_lding_Time.TotalSeconds!=0)
					return _lding_AsFedActWithTime / _lding_Time.TotalSeconds;
				return 0;
			}
		}
		public double Lding_AsFedAct_PerMin
		{
			// The per-minute and per-hour rates scale the per-second rate, so they also return 0
			// when no loading time was recorded.
			get {return Lding_AsFedAct_PerSec * 60;}
		}
		public double Lding_AsFedAct_PerHr
		{
			get {return Lding_AsFedAct_PerSec * 60 * 60;}
		}


		public double Lding_DmFedAct_PerSec
		{
			get
			{
				// The dry-matter, cost and MCost rates follow the same pattern, each dividing its
				// own WithTime total by the same _lding_Time.
				if(_lding_Time.TotalSeconds!=0)
					return _lding_DmFedActWithTime / _lding_Time.TotalSeconds;
				return 0;
			}
		}
		public double Lding_DmFedAct_PerMin
		{
			get {return Lding_DmFedAct_PerSec * 60;}
		}
		public double Lding_DmFedAct_PerHr
		{
			get {return Lding_DmFedAct_PerSec * 60 * 60;}
		}



		public double Lding_CostAct_PerSec
		{
			get
			{
				if(_lding_Time.TotalSeconds!=0)
					return _lding_CostActWithTime / _lding_Time.TotalSeconds;
				return 0;
			}
		}
		public double Lding_CostAct_PerMin
		{
			get {return Lding_CostAct_PerSec * 60;}
		}
		public double Lding_CostAct_PerHr
		{
			get {return Lding_CostAct_PerSec * 60 * 60;}
		}

		public double Lding_MCostAct_PerSec
		{
			get
			{
				if(_lding_Time.TotalSeconds!=0)
					return _lding_MCostActWithTime / _lding_Time.TotalSeconds;
				return 0;
			}
		}
		public double Lding_MCostAct_PerMin
		{
			get {return Lding_MCostAct_PerSec * 60;}
		}
		public double Lding_MCostAct_PerHr
		{
			get {return Lding_MCostAct_PerSec * 60 * 60;}
		}

		public TimeSpan ChangefromPrev_Lding_Time_Ttl
		{
			get 
			{
				// TimeSpan subtraction gives a negative span when loading took less time than in
				// the previous summary. TimeSpan.MinValue marks a missing previous summary.
				if(_prevSmry!=null) 
					return  Lding_Time_Ttl-_prevSmry.Lding_Time_Ttl; 
				return TimeSpan.MinValue;
			}
		}
		public TimeSpan ChangefromPrev_Lding_Time_AvgDailyTtl
		{
			get 
			{
				if(_prevSmry!=null) 
					return  Lding_Time_AvgDailyTtl-_prevSmry.Lding_Time_AvgDailyTtl; 
				return TimeSpan.MinValue;
			}
		}
		public TimeSpan ChangefromPrev_Lding_Time_AvgActionTtl
		{
			get 
			{
				if(_prevSmry!=null) 
					return  Lding_Time_AvgActionTtl-_prevSmry.Lding_Time_AvgActionTtl; 
				return TimeSpan.MinValue;
			}
		}


		public double ChangefromPrev_Lding_AsFedAct_PerSec
		{
			get			
			{
				// The per-minute and per-hour differences equal this per-second difference times
				// 60 and 3600, apart from floating-point rounding.
				if(_prevSmry!=null) 
					return  Lding_AsFedAct_PerSec-_prevSmry.Lding_AsFedAct_PerSec; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_AsFedAct_PerMin
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_AsFedAct_PerMin-_prevSmry.Lding_AsFedAct_PerMin; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_AsFedAct_PerHr
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_AsFedAct_PerHr-_prevSmry.Lding_AsFedAct_PerHr; 
				return double.MinValue;
			}
		}



		public double ChangefromPrev_Lding_DmFedAct_PerSec
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_DmFedAct_PerSec-_prevSmry.Lding_DmFedAct_PerSec; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_DmFedAct_PerMin
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_DmFedAct_PerMin-_prevSmry.Lding_DmFedAct_PerMin; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_DmFedAct_PerHr
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_DmFedAct_PerHr-_prevSmry.Lding_DmFedAct_PerHr; 
				return double.MinValue;
			}
		}



		public double ChangefromPrev_Lding_CostAct_PerSec
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_CostAct_PerSec-_prevSmry.Lding_CostAct_PerSec; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_CostAct_PerMin
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_CostAct_PerMin-_prevSmry.Lding_CostAct_PerMin; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_CostAct_PerHr
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_CostAct_PerHr-_prevSmry.Lding_CostAct_PerHr; 
				return double.MinValue;
			}
		}


		
		public double ChangefromPrev_Lding_MCostAct_PerSec
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_MCostAct_PerSec-_prevSmry.Lding_MCostAct_PerSec; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_MCostAct_PerMin
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_MCostAct_PerMin-_prevSmry.Lding_MCostAct_PerMin; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Lding_MCostAct_PerHr
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Lding_MCostAct_PerHr-_prevSmry.Lding_MCostAct_PerHr; 
				return double.MinValue;
			}
		}





		public int TransitionTimeSecs_Ttl
		{
			// Total transition time held in whole seconds; TransitionTime_Ttl converts it through
			// HistSmry.GetTimeSpanFromSeconds.
			get {return this._transitionTimeSecs;}
		}

		public TimeSpan TransitionTime_Ttl
		{
			get {return HistSmry.GetTimeSpanFromSeconds(this._transitionTimeSecs);}
		}
		public int TransitionTimeSecs_Avg
		{
			// Integer average over the _numLdingActs_WithContResp actions, truncated; e.g. 125
			// seconds over 2 actions gives 62. With no such actions it returns 0.
			get { return (_numLdingActs_WithContResp>0)?(this._transitionTimeSecs/_numLdingActs_WithContResp):0; }
		}
		
		public TimeSpan TransitionTime_Avg
		{
			// Converts the already truncated average, so the span never holds a fraction of a
			// second.
			get {return HistSmry.GetTimeSpanFromSeconds(this.TransitionTimeSecs_Avg);}
		}
		public double ChangefromPrev_TransitionTimeSecs_Ttl
		{
			get			
			{
				// The int difference is widened to double, so the marker here is double.MinValue
				// even though the values are whole seconds.
				if(_prevSmry!=null) 
					return  TransitionTimeSecs_Ttl-_prevSmry.TransitionTimeSecs_Ttl; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_TransitionTimeSecs_Avg
		{
			get			
			{
				if(_prevSmry!=null) 
					return  TransitionTimeSecs_Avg-_prevSmry.TransitionTimeSecs_Avg; 
				return double.MinValue;
			}
		}


		
		public int Movement_Ttl
		{
			get {return this._movement_TtlLbs;}
		}
		public int Movement_Avg
		{
			// Uses the same divisor as the transition average and also truncates; e.g. 250 over 3
			// gives 83.
			get { return (_numLdingActs_WithContResp>0)?(this._movement_TtlLbs/_numLdingActs_WithContResp):0; }
		}
		public double ChangefromPrev_Movement_Ttl
		{
			get			
			{
				// The int totals are subtracted first and the difference is then widened to
				// double, so this result is always a whole number unless it is the marker.
				if(_prevSmry!=null) 
					return  Movement_Ttl-_prevSmry.Movement_Ttl; 
				return double.MinValue;
			}
		}
		public double ChangefromPrev_Movement_Avg
		{
			get			
			{
				if(_prevSmry!=null) 
					return  Movement_Avg-_prevSmry.Movement_Avg; 
				return double.MinValue;
			}
		}
		#endregion
		public HistIngrSmry(EzDB ezDB) : base (ezDB)
		{
			// HistSmry._ezDB is reached through the type name, so it is static. Each new summary
			// therefore replaces the database value that every other summary sees through that
			// field.
			HistSmry._ezDB = ezDB;
		} 
	}
}
