/*
 * Builds a statistical summary of actual feed loads by folding each load record's loading and
 * unloading actions into running sums and counters, then deriving totals, averages, per-time
 * rates, deviation ratios and load-level alert counts from those sums through read-only
 * properties. The public Get overloads are the entry points: each resets the state through
 * Initialize, then passes one load, a list of loads, or the loads fetched for a date range into
 * the private Add methods, which do all the accumulation. The date-range Get can also build a
 * second summary over an earlier range and keep it in _prevSmry. Every ChangefromPrev property
 * subtracts that summary's value from this one, returning a MinValue sentinel when it is absent.
 * The database handle and the set of required-info flags live in static members of HistSmry, so
 * every summary object shares them, including the nested previous one.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace RENREVIO.EzFeed.EzUtility {
	/// <summary>
	/// Loading and unloading figures are kept in parallel field sets with the prefixes _lding_ and
	/// _unlding_, and the Smry_ properties combine them. A new measure needs its field, its reset
	/// in Initialize, its accumulation in Add and, if wanted, a matching ChangefromPrev property,
	/// because none of these is derived from the others automatically.
	/// </summary>
	public class HistLoadSmry : HistSmry {
		/// <summary>
		/// Summary of the earlier comparison range. Only the date-range Get sets it, and only when
		/// the previous-range flag is required and the range passes its checks. Initialize clears
		/// it, so any Get that initializes drops it, and every ChangefromPrev property then returns
		/// its sentinel.
		/// </summary>
		HistLoadSmry _prevSmry;

		/// <summary>
		/// Set of distinct load dates seen by Add. Only its keys matter: NumDays reads its Count,
		/// and the stored value 1 is not read in this class. Per-day averages therefore divide by
		/// the days that had at least one load passed to Add, not by the days in the requested
		/// range.
		/// </summary>
		Hashtable _days;
		/// <summary>
		/// Static flag exposed through GetScaleEffectInfo; because it is static, setting it through
		/// any instance changes it for every HistLoadSmry in the process.
		/// </summary>
		static bool _getScaleEffectInfo = false;

		/// <summary>
		/// Start-time extremes and total, in ticks measured from the load's reference date, so each
		/// value is an offset into that day rather than an absolute moment. Earliest starts at
		/// TimeSpan.MaxValue ticks and Latest at TimeSpan.MinValue ticks, so the first qualifying
		/// load replaces both. The total also starts at MinValue ticks, and Add swaps that sentinel
		/// for the first value instead of adding to it.
		/// </summary>
		long _lLoadStartTime_Earliest;
		long _lLoadStartTime_Latest;
		long _lLoadStartTime_Ttl;
		/// <summary>
		/// Per-day extremes, keyed by the load's AdjLoadDate with long tick values. The Earliest
		/// table holds the smallest start offset seen on each day and the Latest table the largest.
		/// The AvgEarliest and AvgLatest properties average these per-day values across days.
		/// </summary>
		Hashtable _htLoadStartTime_Earliest_Ttl;
		Hashtable _htLoadStartTime_Latest_Ttl;

		/// <summary>
		/// End-time counterparts of the start-time fields, filled by the same qualifying loads and
		/// using the same MaxValue and MinValue sentinels.
		/// </summary>
		long _lLoadEndTime_Earliest;
		long _lLoadEndTime_Latest;
		long _lLoadEndTime_Ttl;
		Hashtable _htLoadEndTime_Earliest_Ttl;
		Hashtable _htLoadEndTime_Latest_Ttl;

		/// <summary>
		/// Counts of loading actions. _lding_NumActions leaves out actions of missing or other
		/// loads, while the exempt count and the alert and tolerance counts include every action
		/// that passes the feeder filter.
		/// </summary>
		int _lding_NumActions;
		int _lding_NumExemptActions;
		int _lding_NumActions_TransitionAlert;
		int _lding_NumActions_WtSimAlert;
		int _lding_NumActions_EarlyLoadingAlert;
		int _lding_NumActions_ExceedMaxLdingRateAlert;
		int _lding_NumActions_MovementAlert;
		int _lding_NumActions_HasContRespInfo;
		int _lding_NumActions_AsFedDev_ExcessOfTolerance;
		int _lding_NumActions_AsFedPercDev_ExcessOfTolerance;
		int _lding_NumActions_DmFedDev_ExcessOfTolerance;

		/// <summary>
		/// Loading amount sums. Tgt, Adj and Act add every filtered action's signed value. The
		/// fields marked abs add the absolute deviation or absolute percentage deviation of
		/// non-exempt actions only, so over-feeding and under-feeding cannot cancel each other out
		/// across actions.
		/// </summary>
		double _lding_AsFedTgt;
		double _lding_AsFedAdj;
		double _lding_AsFedAct;
		double _lding_AsFedDev; //abs
		double _lding_AsFedPercDev; //abs
		double _lding_DmFedTgt;
		double _lding_DmFedAdj;
		double _lding_DmFedAct;
		double _lding_DmFedDev; //abs
		double _lding_DmFedPercDev; //abs
		double _lding_CostTgt;
		double _lding_CostAdj;
		double _lding_CostAct;
		double _lding_CostDev; //abs
		double _lding_CostPercDev; //abs
		double _lding_MCostTgt;
		double _lding_MCostAdj;
		double _lding_MCostAct;
		double _lding_MCostDev; //abs
		double _lding_MCostPercDev; //abs
		/// <summary>
		/// Adjusted amounts of non-exempt loading actions only. They are the denominators of the
		/// _Ttl percentage-deviation properties, which keeps exempt actions out of both numerator
		/// and denominator.
		/// </summary>
		double _lding_AsFedAdj_NonDevExempt;
		double _lding_DmFedAdj_NonDevExempt;
		double _lding_CostAdj_NonDevExempt;
		double _lding_MCostAdj_NonDevExempt;
		/// <summary>
		/// Actual amounts taken only from actions whose own Time is positive. These are the
		/// numerators of the PerSec rates, so amounts from actions with no recorded duration are
		/// left out of the rates.
		/// </summary>
		double _lding_AsFedActWithTime;
		double _lding_DmFedActWithTime;
		double _lding_CostActWithTime;
		double _lding_MCostActWithTime;
		/// <summary>
		/// _lding_Time adds each load's LdingTime, while _lding_Time_NonDevExempt adds the Time of
		/// each non-exempt loading action. The first feeds the rates and time averages; the second
		/// feeds only the FeederEfficiency properties.
		/// </summary>
		TimeSpan _lding_Time;
		TimeSpan _lding_Time_NonDevExempt;
		int _lding_Revs;
		double _lding_Gross;

		/// <summary>
		/// Mixing-pause sums in seconds and in revolutions: target lengths, absolute deviations,
		/// and the number of pauses with a target. They collect per-action pause values plus the
		/// post-loading and pre-unloading pauses of each load. The _Ttl getters report int.MaxValue
		/// while the matching count is zero.
		/// </summary>
		int _lding_Se_All_TgtLengthSecs;
		int _lding_Se_All_TgtLengthRevs;
		int _lding_Se_All_DevSecs; //abs
		int _lding_Se_All_DevRevs; //abs
		int _lding_Se_All_NumWithTgtsSecs;
		int _lding_Se_All_NumWithTgtsRevs;

		/// <summary>
		/// Sums of absolute per-action alert amounts for loading; each nonzero amount also raises
		/// the matching _lding_NumActions_*Alert count by one.
		/// </summary>
		int _lding_Alert_MaxTransitionError;
		int _lding_Alert_MaxWtSimError;
		int _lding_Alert_MaxEarlyLoading;
		int _lding_Alert_MaxMovementError;

		/// <summary>
		/// Excess-of-tolerance sums, added only for actions whose excess amount is positive.
		/// AsFedPercDev has Cost and MCost sums but no amount sum of its own.
		/// </summary>
		public double _lding_AsFedDev_ExcessOfTolerance; //abs
		public double _lding_AsFedDev_ExcessOfTolerance_Cost; //abs
		public double _lding_AsFedDev_ExcessOfTolerance_MCost; //abs
		public double _lding_AsFedPercDev_ExcessOfTolerance_Cost; //abs
		public double _lding_AsFedPercDev_ExcessOfTolerance_MCost; //abs

		public double _lding_DmFedDev_ExcessOfTolerance;
		public double _lding_DmFedDev_ExcessOfTolerance_Cost; //abs
		public double _lding_DmFedDev_ExcessOfTolerance_MCost; //abs

		/// <summary>
		/// Container-response sums over loading actions, accumulated only when container-response
		/// info is required. The transition total is averaged over all loading actions, and the
		/// movement total over actions with a positive transition time.
		/// </summary>
		public int _lding_TransitionTimeSecs;
		public int _lding_MaxMovement;

		/// <summary>
		/// Load-level mixing totals. Adjusted mixing time is added only when container-response
		/// info is required, whereas mixing-pause length is added for every summarized load.
		/// </summary>
		TimeSpan _load_AdjustedMixingTime;
		TimeSpan _load_MixingPauses_TtlLength;

		/// <summary>
		/// Unloading counterparts of the loading counters. _unlding_Count sums each unloading
		/// action's PenCount rather than counting actions.
		/// </summary>
		int _unlding_NumActions;
		int _unlding_NumExemptActions;
		int _unlding_NumActions_TransitionAlert;
		int _unlding_NumActions_MovementAlert;
		int _unlding_NumActions_HasContRespInfo;
		int _unlding_Count;

		double _unlding_AsFedTgt;
		double _unlding_AsFedAdj;
		double _unlding_AsFedAct;
		double _unlding_AsFedDev; //abs
		double _unlding_AsFedPercDev; //abs
		double _unlding_DmFedTgt;
		double _unlding_DmFedAdj;
		double _unlding_DmFedAct;
		double _unlding_DmFedDev; //abs
		double _unlding_DmFedPercDev; //abs
		double _unlding_CostTgt;
		double _unlding_CostAdj;
		double _unlding_CostAct;
		double _unlding_CostDev; //abs
		double _unlding_CostPercDev; //abs
		double _unlding_MCostTgt;
		double _unlding_MCostAdj;
		double _unlding_MCostAct;
		double _unlding_MCostDev; //abs
		double _unlding_MCostPercDev; //abs
		double _unlding_AsFedAdj_NonDevExempt;
		double _unlding_DmFedAdj_NonDevExempt;
		double _unlding_CostAdj_NonDevExempt;
		double _unlding_MCostAdj_NonDevExempt;

		double _unlding_AsFedActWithTime;
		double _unlding_DmFedActWithTime;
		double _unlding_CostActWithTime;
		double _unlding_MCostActWithTime;
		TimeSpan _unlding_Time;
		TimeSpan _unlding_Time_NonDevExempt;
		/// <summary>
		/// Unloading revolutions are summed as a double, whereas loading revolutions are an int, so
		/// Smry_Revs_Ttl combines both as a double.
		/// </summary>
		double _unlding_Revs;
		double _unlding_Gross;

		int _unlding_Alert_MaxTransitionError;
		int _unlding_Alert_MaxMovementError;

		public int _unlding_MaxMovement;

		public int NumDays { get { return _days.Count; } }
		/// <summary>
		/// Difference in distinct-day counts from the previous range, or int.MinValue when there is
		/// no previous summary; callers must test for that sentinel before treating the value as a
		/// count.
		/// </summary>
		public int ChangefromPrev_NumDays { get { if (_prevSmry != null) return NumDays - _prevSmry.NumDays; return int.MinValue; } }

		public static bool GetScaleEffectInfo { get { return _getScaleEffectInfo; } set { _getScaleEffectInfo = value; } }

		/// <summary>
		/// Load-level counters. _smry_NumLds counts summarized loads that are neither missing nor
		/// other, and _smry_NumLds_ForTimeValues only those that also qualify for start and end
		/// time statistics. The alert and tolerance counters count loads with at least one such
		/// action, not actions.
		/// </summary>
		int _smry_NumLds;
		int _smry_NumLds_ForTimeValues;
		int _smry_NumLds_Missing;
		int _smry_NumLds_TransitionAlert;
		int _smry_NumLds_MovementAlert;
		int _smry_NumLds_WtSimAlert;
		int _smry_NumLds_EarlyLoadingAlert;
		int _smry_NumLds_ExceedMaxLdingRateAlert;
		int _smry_NumLds_AsFedDev_ExcessOfTolerance;
		int _smry_NumLds_AsFedPercDev_ExcessOfTolerance;
		int _smry_NumLds_DmFedDev_ExcessOfTolerance;
		int _smry_NumLds_Started;
		int _smry_NumLds_Aborted;
		int _smry_NumLds_Completed;
		int _smry_NumLds_AutoCompleted;
		int _smry_NumLds_ManualMade;

		public long Smry_LoadStartTime_Earliest { get { return _lLoadStartTime_Earliest; } }
		public long Smry_LoadStartTime_Latest { get { return _lLoadStartTime_Latest; } }
		/// <summary>
		/// Mean start offset across the loads that qualified for time statistics. For example,
		/// loads starting at 6:00 and 8:00 after their day's start average to 7:00. With no
		/// qualifying load it returns TimeSpan.MinValue ticks, the sentinel that
		/// ChangefromPrev_Smry_LoadStartTime_Avg checks for.
		/// </summary>
		public long Smry_LoadStartTime_Avg { get { if (_smry_NumLds_ForTimeValues != 0) return _lLoadStartTime_Ttl / _smry_NumLds_ForTimeValues; return TimeSpan.MinValue.Ticks; } }
		/// <summary>
		/// Averages the per-day earliest start offsets. If the earliest start was 6:00 on one day
		/// and 7:00 on another, the result is 6:30 in ticks. Unlike Smry_LoadStartTime_Earliest,
		/// one unusual day moves this result only by its share.
		/// </summary>
		public long Smry_LoadStartTime_AvgEarliest {
			get { 
				long ttl = 0;
				ArrayList dates = new ArrayList(_htLoadStartTime_Earliest_Ttl.Keys);
				foreach (DateTime day in dates) {
					ttl += (long)_htLoadStartTime_Earliest_Ttl[day];
				}
				// With no days recorded it returns TimeSpan.MaxValue ticks, matching the sentinel
				// ChangefromPrev_Smry_LoadStartTime_AvgEarliest compares against. The
				// earliest-style properties use MaxValue as their no-data value and the
				// latest-style ones use MinValue.
				if (_htLoadStartTime_Earliest_Ttl.Count > 0) return ttl / _htLoadStartTime_Earliest_Ttl.Count;
				return TimeSpan.MaxValue.Ticks;
			}
		}
		/// <summary>
		/// Averages each day's latest start offset over the days in the table, and returns
		/// TimeSpan.MinValue ticks when the table is empty.
		/// </summary>
		public long Smry_LoadStartTime_AvgLatest { get { 
				long ttl = 0;
				ArrayList dates = new ArrayList(_htLoadStartTime_Latest_Ttl.Keys);
				foreach (DateTime day in dates) {
					ttl += (long)_htLoadStartTime_Latest_Ttl[day];
				}
				if (_htLoadStartTime_Latest_Ttl.Count > 0) return ttl / _htLoadStartTime_Latest_Ttl.Count;
				return TimeSpan.MinValue.Ticks;
			}
		}
			 
		public long Smry_LoadEndTime_Earliest { get { return _lLoadEndTime_Earliest; } }
		public long Smry_LoadEndTime_Latest { get { return _lLoadEndTime_Latest; } }
		/// <summary>
		/// Same rule as the start-time average: the end-offset total divided by the loads counted
		/// for time values, or MinValue ticks when there are none.
		/// </summary>
		public long Smry_LoadEndTime_Avg { get { if (_smry_NumLds_ForTimeValues != 0) return _lLoadEndTime_Ttl / _smry_NumLds_ForTimeValues; return TimeSpan.MinValue.Ticks; } }
		public long Smry_LoadEndTime_AvgEarliest {
			get { 
				long ttl = 0;
				ArrayList dates = new ArrayList(_htLoadEndTime_Earliest_Ttl.Keys);
				foreach (DateTime day in dates) {
					ttl += (long)_htLoadEndTime_Earliest_Ttl[day];
				}
				if (_htLoadEndTime_Earliest_Ttl.Count > 0) return ttl / _htLoadEndTime_Earliest_Ttl.Count;
				return TimeSpan.MaxValue.Ticks;
			}
		}
		public long Smry_LoadEndTime_AvgLatest { get { 
				long ttl = 0;
				ArrayList dates = new ArrayList(_htLoadEndTime_Latest_Ttl.Keys);
				foreach (DateTime day in dates) {
					ttl += (long)_htLoadEndTime_Latest_Ttl[day];
				}
				if (_htLoadEndTime_Latest_Ttl.Count > 0) return ttl / _htLoadEndTime_Latest_Ttl.Count;
				return TimeSpan.MinValue.Ticks;
			}
		}

		public int Lding_NumActions { get { return _lding_NumActions; } }
		/// <summary>
		/// Loading actions not marked deviation-exempt; this is the divisor of every loading _Avg
		/// deviation property below.
		/// </summary>
		public int Lding_NumNonExemptActions { get { return _lding_NumActions - _lding_NumExemptActions; } }
		public int Lding_NumExemptActions { get { return _lding_NumExemptActions; } }
		public int Lding_NumActions_TransitionAlert { get { return _lding_NumActions_TransitionAlert; } }
		public int Lding_NumActions_MovementAlert { get { return _lding_NumActions_MovementAlert; } }
		public int Lding_NumActions_HasContRespInfo { get { return _lding_NumActions_HasContRespInfo; } }
		public int Lding_NumActions_WtSimAlert { get { return _lding_NumActions_WtSimAlert; } }
		public int Lding_NumActions_EarlyLoadingAlert { get { return _lding_NumActions_EarlyLoadingAlert; } }
		public int Lding_NumActions_ExceedMaxLdingRateAlert { get { return _lding_NumActions_ExceedMaxLdingRateAlert; } }
		public int Lding_NumActions_AsFedDev_ExcessOfTolerance { get { return _lding_NumActions_AsFedDev_ExcessOfTolerance; } }
		public int Lding_NumActions_AsFedPercDev_ExcessOfTolerance { get { return _lding_NumActions_AsFedPercDev_ExcessOfTolerance; } }
		public int Lding_NumActions_DmFedDev_ExcessOfTolerance { get { return _lding_NumActions_DmFedDev_ExcessOfTolerance; } }

		public double Lding_AsFedTgt_Units { get { return _lding_AsFedTgt; } }
		public double Lding_AsFedAdj_Units { get { return _lding_AsFedAdj; } }
		public double Lding_AsFedAct_Units { get { return _lding_AsFedAct; } }
		public double Lding_AsFedDev_Units { get { return _lding_AsFedDev; } }
		/// <summary>
		/// The Tons properties divide the unit sums by EzDB.LbsPerTon, so the ChangefromPrev
		/// differences of them are in tons too.
		/// </summary>
		public double Lding_AsFedTgt_Tons { get { return Lding_AsFedTgt_Units / EzDB.LbsPerTon; } }
		public double Lding_AsFedAdj_Tons { get { return Lding_AsFedAdj_Units / EzDB.LbsPerTon; } }
		public double Lding_AsFedAct_Tons { get { return Lding_AsFedAct_Units / EzDB.LbsPerTon; } }
		public double Lding_AsFedDev_Tons { get { return Lding_AsFedDev_Units / EzDB.LbsPerTon; } }
		/// <summary>
		/// Mean absolute deviation per non-exempt loading action. For example, absolute deviations
		/// totalling 120 over 10 actions, 2 of them exempt, give 120 / 8 = 15. Returns 0, not a
		/// sentinel, when every action is exempt or there are no actions.
		/// </summary>
		public double Lding_AsFedDev_Avg { get { if (_lding_NumActions - _lding_NumExemptActions != 0) return _lding_AsFedDev / (_lding_NumActions - _lding_NumExemptActions); return 0; } }
		/// <summary>
		/// Mean of the per-action absolute percentage deviations over non-exempt actions. Each
		/// action weighs the same regardless of its size, unlike Lding_AsFedPercDev_Ttl.
		/// </summary>
		public double Lding_AsFedPercDev_Avg { get { 
				int numActions = _lding_NumActions - _lding_NumExemptActions;
				if (numActions != 0) return _lding_AsFedPercDev / numActions; return 0; } 
		}
		/// <summary>
		/// Ratio of summed absolute deviation to the summed adjusted amount of non-exempt actions,
		/// so large actions weigh more. For example, 50 units of deviation over 1000 adjusted units
		/// gives 0.05. The plain quotient is returned with no scaling by 100, and the result is 0
		/// when the non-exempt adjusted total is 0.
		/// </summary>
		public double Lding_AsFedPercDev_Ttl {
			get {
				if (_lding_AsFedAdj_NonDevExempt == 0) return 0;
				return (double)(Lding_AsFedDev_Units / _lding_AsFedAdj_NonDevExempt);
			}
		}
		/// <summary>
		/// Actual amount per second of loading time, using only amounts from actions with a
		/// positive duration. For example, 6000 units over a 600-second total gives 10 per second,
		/// which the next two properties scale to 600 per minute and 36000 per hour. Returns 0 when
		/// there is no loading time.
		/// </summary>
		public double Lding_AsFedAct_PerSec { get { if (_lding_Time.TotalSeconds != 0) return _lding_AsFedActWithTime / _lding_Time.TotalSeconds; return 0; } }
		public double Lding_AsFedAct_PerMin { get { return Lding_AsFedAct_PerSec * 60; } }
		public double Lding_AsFedAct_PerHr { get { return Lding_AsFedAct_PerSec * 60 * 60; } }
		/// <summary>
		/// Score from deviation, adjusted amount and non-exempt time. With 60000 ms of non-exempt
		/// time, 20 units of deviation and 2000 adjusted units, 100 × 60000 × 20 / 2000 / 2000 =
		/// 30, giving 1000 − 30 = 970. The divisor is the total adjusted amount, exempt actions
		/// included. The result is 0 when there is no non-exempt time.
		/// </summary>
		public double Lding_AsFed_FeederEfficiency { 
			get {
				if (_lding_Time_NonDevExempt.TotalMilliseconds != 0) return (1000 - (100 * _lding_Time_NonDevExempt.TotalMilliseconds * _lding_AsFedDev / _lding_AsFedAdj / _lding_AsFedAdj));
				return 0; }
		}

		public double Lding_DmFedTgt_Units { get { return _lding_DmFedTgt; } }
		public double Lding_DmFedAdj_Units { get { return _lding_DmFedAdj; } }
		public double Lding_DmFedAct_Units { get { return _lding_DmFedAct; } }
		public double Lding_DmFedDev_Units { get { return _lding_DmFedDev; } }
		public double Lding_DmFedTgt_Tons { get { return Lding_DmFedTgt_Units / EzDB.LbsPerTon; } }
		public double Lding_DmFedAdj_Tons { get { return Lding_DmFedAdj_Units / EzDB.LbsPerTon; } }
		public double Lding_DmFedAct_Tons { get { return Lding_DmFedAct_Units / EzDB.LbsPerTon; } }
		public double Lding_DmFedDev_Tons { get { return Lding_DmFedDev_Units / EzDB.LbsPerTon; } }
		public double Lding_DmFedDev_Avg { get { if (_lding_NumActions - _lding_NumExemptActions != 0) return _lding_DmFedDev / (_lding_NumActions - _lding_NumExemptActions); return 0; } }
		public double Lding_DmFedPercDev_Avg { get { 
				int numActions = _lding_NumActions - _lding_NumExemptActions; 
				if (numActions != 0) return _lding_DmFedPercDev / numActions; return 0; } 
		}
		public double Lding_DmFedPercDev_Ttl {
			get {
				if (_lding_DmFedAdj_NonDevExempt == 0) return 0;
				return (double)(Lding_DmFedDev_Units / _lding_DmFedAdj_NonDevExempt);
			}
		}
		public double Lding_DmFedAct_PerSec { get { if (_lding_Time.TotalSeconds != 0) return _lding_DmFedActWithTime / _lding_Time.TotalSeconds; return 0; } }
		public double Lding_DmFedAct_PerMin { get { return Lding_DmFedAct_PerSec * 60; } }
		public double Lding_DmFedAct_PerHr { get { return Lding_DmFedAct_PerSec * 60 * 60; } }
		/// <summary>
		/// Same formula as the loading as-fed score, applied to the dry-matter deviation and
		/// adjusted sums.
		/// </summary>
		public double Lding_DmFed_FeederEfficiency { 
			get {
				if (_lding_Time_NonDevExempt.TotalMilliseconds != 0) return (1000 - (100 * _lding_Time_NonDevExempt.TotalMilliseconds * _lding_DmFedDev / _lding_DmFedAdj / _lding_DmFedAdj));
				return 0; }
		}

		public double Lding_CostTgt { get { return _lding_CostTgt; } }
		public double Lding_CostAdj { get { return _lding_CostAdj; } }
		public double Lding_CostAct { get { return _lding_CostAct; } }
		public double Lding_CostDev { get { return _lding_CostDev; } }
		public double Lding_CostDev_Avg { get { if (_lding_NumActions - _lding_NumExemptActions != 0) return (_lding_CostDev) / (_lding_NumActions - _lding_NumExemptActions); return 0; } }
		public double Lding_CostPercDev_Avg { get { 
				int numActions = _lding_NumActions - _lding_NumExemptActions; 
				if (numActions != 0) return _lding_CostPercDev / numActions; return 0; } 
		}
		public double Lding_CostPercDev_Ttl {
			get {
				if (_lding_CostAdj_NonDevExempt == 0) return 0;
				return (double)(Lding_CostDev / _lding_CostAdj_NonDevExempt);
			}
		}
		public double Lding_CostAct_PerSec { get { if (_lding_Time.TotalSeconds != 0) return _lding_CostActWithTime / _lding_Time.TotalSeconds; return 0; } }
		public double Lding_CostAct_PerMin { get { return Lding_CostAct_PerSec * 60; } }
		public double Lding_CostAct_PerHr { get { return Lding_CostAct_PerSec * 60 * 60; } }
		/// <summary>
		/// The cost score uses a different formula from the loading as-fed and dry-matter scores:
		/// non-exempt adjusted cost per millisecond, divided by the mean percentage cost deviation.
		/// For 500 cost over 250000 ms and a mean percentage deviation of 0.04, 0.002 / 0.04 =
		/// 0.05. A zero mean deviation returns 0 rather than dividing.
		/// </summary>
		public double Lding_Cost_FeederEfficiency {
			get {
				double ret = 0;
				if (_lding_Time_NonDevExempt.TotalMilliseconds != 0) ret = _lding_CostAdj_NonDevExempt / _lding_Time_NonDevExempt.TotalMilliseconds;
				if (Lding_CostPercDev_Avg != 0) return (ret / Lding_CostPercDev_Avg);
				return 0;
			}
		}

		public double Lding_MCostTgt { get { return _lding_MCostTgt; } }
		public double Lding_MCostAdj { get { return _lding_MCostAdj; } }
		public double Lding_MCostAct { get { return _lding_MCostAct; } }
		public double Lding_MCostDev { get { return _lding_MCostDev; } }
		public double Lding_MCostDev_Avg { get { if (_lding_NumActions - _lding_NumExemptActions != 0) return (_lding_MCostDev) / (_lding_NumActions - _lding_NumExemptActions); return 0; } }
		public double Lding_MCostPercDev_Avg { get { 
				int numActions = _lding_NumActions - _lding_NumExemptActions; 
				if (numActions != 0) return _lding_MCostPercDev / numActions; return 0; } 
		}
		public double Lding_MCostPercDev_Ttl {
			get {
				if (_lding_MCostAdj_NonDevExempt == 0) return 0;
				return (double)(Lding_MCostDev / _lding_MCostAdj_NonDevExempt);
			}
		}
		public double Lding_MCostAct_PerSec { get { if (_lding_Time.TotalSeconds != 0) return _lding_MCostActWithTime / _lding_Time.TotalSeconds; return 0; } }
		public double Lding_MCostAct_PerMin { get { return Lding_MCostAct_PerSec * 60; } }
		public double Lding_MCostAct_PerHr { get { return Lding_MCostAct_PerSec * 60 * 60; } }
		/// <summary>
		/// Same ratio form as the cost score, applied to the MCost sums: non-exempt adjusted MCost
		/// per millisecond of non-exempt time, divided by the mean MCost percentage deviation.
		/// </summary>
		public double Lding_MCost_FeederEfficiency {
			get {
				double ret = 0;
				if (_lding_Time_NonDevExempt.TotalMilliseconds != 0) ret = _lding_MCostAdj_NonDevExempt / _lding_Time_NonDevExempt.TotalMilliseconds;
				if (Lding_MCostPercDev_Avg != 0) return (ret / Lding_MCostPercDev_Avg);
				return 0;
			}
		}

		public TimeSpan Lding_Time_Ttl { get { return _lding_Time; } }
		/// <summary>
		/// Loading time averaged over distinct load days, computed on ticks. For example, 10 hours
		/// across 4 days gives 2 hours 30 minutes. Returns zero duration when no day has been
		/// recorded.
		/// </summary>
		public TimeSpan Lding_Time_AvgDailyTtl { get { if (NumDays != 0) return new TimeSpan(_lding_Time.Ticks / NumDays); return new TimeSpan(0); } }
		/// <summary>
		/// Divides by all loading actions counted, which excludes those of missing and other loads,
		/// and returns zero duration when there are none.
		/// </summary>
		public TimeSpan Lding_Time_AvgActionTtl { get { if (_lding_NumActions != 0) return new TimeSpan(_lding_Time.Ticks / _lding_NumActions); return new TimeSpan(0); } }

		public TimeSpan Load_AdjustedMixingTime_Ttl { get { return _load_AdjustedMixingTime; } }
		public TimeSpan Load_AdjustedMixingTime_AvgDailyTtl { get { if (NumDays != 0) return new TimeSpan(_load_AdjustedMixingTime.Ticks / NumDays); return new TimeSpan(0); } }
		/// <summary>
		/// Mixing time per summarized load divides by _smry_NumLds, which excludes missing and
		/// other loads.
		/// </summary>
		public TimeSpan Load_AdjustedMixingTime_AvgLoadTtl { get { if (_smry_NumLds != 0) return new TimeSpan(_load_AdjustedMixingTime.Ticks / _smry_NumLds); return new TimeSpan(0); } }

		public TimeSpan Load_MixingPauses_Ttl { get { return _load_MixingPauses_TtlLength; } }
		public TimeSpan Load_MixingPauses_AvgDailyTtl { get { if (NumDays != 0) return new TimeSpan(_load_MixingPauses_TtlLength.Ticks / NumDays); return new TimeSpan(0); } }
		public TimeSpan Load_MixingPauses_AvgLoadTtl { get { if (_smry_NumLds != 0) return new TimeSpan(_load_MixingPauses_TtlLength.Ticks / _smry_NumLds); return new TimeSpan(0); } }

		public double Lding_Revs_Ttl { get { return _lding_Revs; } }
		public double Lding_Revs_AvgDailyTtl { get { if (NumDays != 0) return _lding_Revs / NumDays; return 0; } }
		public double Lding_Revs_AvgActionTtl { get { if (_lding_NumActions != 0) return _lding_Revs / _lding_NumActions; return 0; } }
		/// <summary>
		/// Revolutions per second of loading time. The per-minute and per-hour variants multiply by
		/// 60 and 3600, so 0.5 rev/s becomes 30 rev/min and 1800 rev/h.
		/// </summary>
		public double Lding_Revs_PerSec { get { if (_lding_Time.TotalSeconds != 0) return _lding_Revs / _lding_Time.TotalSeconds; return 0; } }
		public double Lding_Revs_PerMin { get { return Lding_Revs_PerSec * 60; } }
		public double Lding_Revs_PerHr { get { return Lding_Revs_PerSec * 60 * 60; } }

		public double Lding_Gross_Units { get { return _lding_Gross; } }
		public double Lding_Gross_Tons { get { return Lding_Gross_Units / EzDB.LbsPerTon; } }
		/// <summary>
		/// Gross weight per loading action; the Tons variant divides this average by
		/// EzDB.LbsPerTon.
		/// </summary>
		public double Lding_Gross_Avg { get { if (_lding_NumActions != 0) return _lding_Gross / _lding_NumActions; return 0; } }
		public double Lding_Gross_Avg_Tons { get { return Lding_Gross_Avg / EzDB.LbsPerTon; } }

		/// <summary>
		/// Returns int.MaxValue when no pause with a seconds target was recorded, so a real zero
		/// total can be told apart from no data.
		/// </summary>
		public int Lding_Se_All_TgtLength_TtlSecs { get { int ret = int.MaxValue; if (_lding_Se_All_NumWithTgtsSecs > 0) ret = _lding_Se_All_TgtLengthSecs; return ret; } }
		public int Lding_Se_All_TgtLength_TtlRevs { get { int ret = int.MaxValue; if (_lding_Se_All_NumWithTgtsRevs > 0) ret = _lding_Se_All_TgtLengthRevs; return ret; } }
		/// <summary>
		/// Converts the raw seconds total without the no-target check. An empty summary therefore
		/// yields a zero-length TimeSpan here, while the _TtlSecs property gives int.MaxValue.
		/// </summary>
		public TimeSpan Lding_Se_All_TgtLengthSecs { get { return TimeSpan.FromSeconds(_lding_Se_All_TgtLengthSecs); } }
		public int Lding_Se_All_Dev_TtlSecs { get { int ret = int.MaxValue; if (_lding_Se_All_NumWithTgtsSecs > 0) ret = _lding_Se_All_DevSecs; return ret; } }
		public int Lding_Se_All_Dev_TtlRevs { get { int ret = int.MaxValue; if (_lding_Se_All_NumWithTgtsRevs > 0) ret = _lding_Se_All_DevRevs; return ret; } }
		public TimeSpan Lding_Se_All_Dev { get { return HistSmry.GetTimeSpanFromSeconds(_lding_Se_All_DevSecs); } }
		/// <summary>
		/// Mean absolute pause deviation in seconds per pause with a target. ret is an int, so the
		/// division truncates: 90 seconds over 4 pauses gives 22, returned as 22.0. With no pauses
		/// that have targets it returns int.MaxValue converted to double.
		/// </summary>
		public double Lding_Se_All_Dev_Avg_TtlSecs { get { int ret = int.MaxValue; if (_lding_Se_All_NumWithTgtsSecs > 0) ret = Lding_Se_All_Dev_TtlSecs / _lding_Se_All_NumWithTgtsSecs; return ret; } }
		public double Lding_Se_All_Dev_Avg_TtlRevs { get { int ret = int.MaxValue; if (_lding_Se_All_NumWithTgtsRevs > 0) ret = Lding_Se_All_Dev_TtlRevs / _lding_Se_All_NumWithTgtsRevs; return ret; } }
		public TimeSpan Lding_Se_All_Dev_Avg { get { return HistSmry.GetTimeSpanFromSeconds(Lding_Se_All_Dev_Avg_TtlSecs); } }

		public int Lding_Alert_MaxTransitionError_Ttl { get { return _lding_Alert_MaxTransitionError; } }
		public int Lding_Alert_MaxMovementError_Ttl { get { return _lding_Alert_MaxMovementError; } }
		public int Lding_Alert_MaxEarlyLoading_Ttl { get { return _lding_Alert_MaxEarlyLoading; } }
		public int Lding_Alert_MaxWtSimError_Ttl { get { return _lding_Alert_MaxWtSimError; } }

		public double Lding_AsFedDev_ExcessOfTolerance { get { return _lding_AsFedDev_ExcessOfTolerance; } }
		public double Lding_AsFedDev_ExcessOfTolerance_Cost { get { return _lding_AsFedDev_ExcessOfTolerance_Cost; } }
		public double Lding_AsFedDev_ExcessOfTolerance_MCost { get { return _lding_AsFedDev_ExcessOfTolerance_MCost; } }
		public double Lding_AsFedPercDev_ExcessOfTolerance_Cost { get { return _lding_AsFedPercDev_ExcessOfTolerance_Cost; } }
		public double Lding_AsFedPercDev_ExcessOfTolerance_MCost { get { return _lding_AsFedPercDev_ExcessOfTolerance_MCost; } }

		public double Lding_DmFedDev_ExcessOfTolerance { get { return _lding_DmFedDev_ExcessOfTolerance; } }
		public double Lding_DmFedDev_ExcessOfTolerance_Cost { get { return _lding_DmFedDev_ExcessOfTolerance_Cost; } }
		public double Lding_DmFedDev_ExcessOfTolerance_MCost { get { return _lding_DmFedDev_ExcessOfTolerance_MCost; } }

		public int Lding_TransitionTimeSecs_Ttl { get { return _lding_TransitionTimeSecs; } }
		/// <summary>
		/// Integer mean of the summed transition seconds over all counted loading actions, which
		/// truncates: 125 seconds over 4 actions gives 31.
		/// </summary>
		public int Lding_TransitionTimeSecs_Avg { get { if (_lding_NumActions > 0) return _lding_TransitionTimeSecs/_lding_NumActions; return 0;} }

		public int Lding_MaxMovement_Ttl { get { return _lding_MaxMovement; } }
		/// <summary>
		/// Averages movement only over actions that reported a positive transition time, not over
		/// all actions. Integer division truncates, and 0 is returned when no action qualified.
		/// </summary>
		public int Lding_MaxMovement_Avg { get { if (_lding_NumActions_HasContRespInfo > 0) return _lding_MaxMovement/_lding_NumActions_HasContRespInfo; return 0; } }

		public int Unlding_NumActions { get { return _unlding_NumActions; } }
		public int Unlding_NumNonExemptActions { get { return _unlding_NumActions - _unlding_NumExemptActions; } }
		public int Unlding_NumExemptActions { get { return _unlding_NumExemptActions; } }
		public int Unlding_NumActions_TransitionAlert { get { return _unlding_NumActions_TransitionAlert; } }
		public int Unlding_NumActions_MovementAlert { get { return _unlding_NumActions_MovementAlert; } }
		public int Unlding_NumActions_HasContRespInfo { get { return _unlding_NumActions_HasContRespInfo; } }
		/// <summary>
		/// Total of PenCount across unloading actions, not a count of actions.
		/// </summary>
		public int Unlding_Count { get { return _unlding_Count; } }

		public double Unlding_AsFedTgt_Units { get { return _unlding_AsFedTgt; } }
		public double Unlding_AsFedAdj_Units { get { return _unlding_AsFedAdj; } }
		public double Unlding_AsFedAct_Units { get { return _unlding_AsFedAct; } }
		public double Unlding_AsFedDev_Units { get { return _unlding_AsFedDev; } }
		public double Unlding_AsFedTgt_Tons { get { return Unlding_AsFedTgt_Units / EzDB.LbsPerTon; } }
		public double Unlding_AsFedAdj_Tons { get { return Unlding_AsFedAdj_Units / EzDB.LbsPerTon; } }
		public double Unlding_AsFedAct_Tons { get { return Unlding_AsFedAct_Units / EzDB.LbsPerTon; } }
		public double Unlding_AsFedDev_Tons { get { return Unlding_AsFedDev_Units / EzDB.LbsPerTon; } }
		public double Unlding_AsFedDev_Avg { get { if (_unlding_NumActions - _unlding_NumExemptActions != 0) return _unlding_AsFedDev / (_unlding_NumActions - _unlding_NumExemptActions); return 0; } }
		public double Unlding_AsFedPercDev_Avg { get { 
				int numActions = _unlding_NumActions - _unlding_NumExemptActions; 
				if (numActions != 0) return _unlding_AsFedPercDev / numActions; return 0; } 
		}
		public double Unlding_AsFedPercDev_Ttl {
			get {
				if (_unlding_AsFedAdj_NonDevExempt == 0) return 0;
				return (double)(Unlding_AsFedDev_Units / _unlding_AsFedAdj_NonDevExempt);
			}
		}
		public double Unlding_AsFedAct_PerSec { get { if (_unlding_Time.TotalSeconds != 0) return _unlding_AsFedActWithTime / _unlding_Time.TotalSeconds; return 0; } }
		public double Unlding_AsFedAct_PerMin { get { return Unlding_AsFedAct_PerSec * 60; } }
		public double Unlding_AsFedAct_PerHr { get { return Unlding_AsFedAct_PerSec * 60 * 60; } }
		/// <summary>
		/// Unlike the loading as-fed score, the unloading as-fed score uses the ratio form. It
		/// divides the non-exempt adjusted amount per millisecond of non-exempt time by the mean
		/// percentage deviation, and returns 0 when that mean is 0.
		/// </summary>
		public double Unlding_AsFed_FeederEfficiency {
			get {
				double ret = 0;
				if (_unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = _unlding_AsFedAdj_NonDevExempt / _unlding_Time_NonDevExempt.TotalMilliseconds;
				if (Unlding_AsFedPercDev_Avg != 0) return (ret / Unlding_AsFedPercDev_Avg);
				return 0;
			}
		}

		public double Unlding_DmFedTgt_Units { get { return _unlding_DmFedTgt; } }
		public double Unlding_DmFedAdj_Units { get { return _unlding_DmFedAdj; } }
		public double Unlding_DmFedAct_Units { get { return _unlding_DmFedAct; } }
		public double Unlding_DmFedDev_Units { get { return _unlding_DmFedDev; } }
		public double Unlding_DmFedTgt_Tons { get { return Unlding_DmFedTgt_Units / EzDB.LbsPerTon; } }
		public double Unlding_DmFedAdj_Tons { get { return Unlding_DmFedAdj_Units / EzDB.LbsPerTon; } }
		public double Unlding_DmFedAct_Tons { get { return Unlding_DmFedAct_Units / EzDB.LbsPerTon; } }
		public double Unlding_DmFedDev_Tons { get { return Unlding_DmFedDev_Units / EzDB.LbsPerTon; } }
		public double Unlding_DmFedDev_Avg { get { if (_unlding_NumActions - _unlding_NumExemptActions != 0) return _unlding_DmFedDev / (_unlding_NumActions - _unlding_NumExemptActions); return 0; } }
		public double Unlding_DmFedPercDev_Avg { get { 
				int numActions = _unlding_NumActions - _unlding_NumExemptActions; 
				if (numActions != 0) return _unlding_DmFedPercDev / numActions; return 0; } 
		}
		public double Unlding_DmFedPercDev_Ttl {
			get {
				if (_unlding_DmFedAdj_NonDevExempt == 0) return 0;
				return (double)(Unlding_DmFedDev_Units / _unlding_DmFedAdj_NonDevExempt);
			}
		}
		public double Unlding_DmFedAct_PerSec { get { if (_unlding_Time.TotalSeconds != 0) return _unlding_DmFedActWithTime / _unlding_Time.TotalSeconds; return 0; } }
		public double Unlding_DmFedAct_PerMin { get { return Unlding_DmFedAct_PerSec * 60; } }
		public double Unlding_DmFedAct_PerHr { get { return Unlding_DmFedAct_PerSec * 60 * 60; } }
		public double Unlding_DmFed_FeederEfficiency {
			get {
				double ret = 0;
				if (_unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = _unlding_DmFedAdj_NonDevExempt / _unlding_Time_NonDevExempt.TotalMilliseconds;
				if (Unlding_DmFedPercDev_Avg != 0) return (ret / Unlding_DmFedPercDev_Avg);
				return 0;
			}
		}


		public double Unlding_CostTgt { get { return _unlding_CostTgt; } }
		public double Unlding_CostAdj { get { return _unlding_CostAdj; } }
		public double Unlding_CostAct { get { return _unlding_CostAct; } }
		public double Unlding_CostDev { get { return _unlding_CostDev; } }
		public double Unlding_CostDev_Avg { get { if (_unlding_NumActions - _unlding_NumExemptActions != 0) return (_unlding_CostDev) / (_unlding_NumActions - _unlding_NumExemptActions); return 0; } }
		public double Unlding_CostPercDev_Avg { get { 
				int numActions = _unlding_NumActions - _unlding_NumExemptActions; 
				if (numActions != 0) return _unlding_CostPercDev / numActions; return 0; } 
		}
		public double Unlding_CostPercDev_Ttl {
			get {
				if (_unlding_CostAdj_NonDevExempt == 0) return 0;
				return (double)(Unlding_CostDev / _unlding_CostAdj_NonDevExempt);
			}
		}
		public double Unlding_CostAct_PerSec { get { if (_unlding_Time.TotalSeconds != 0) return _unlding_CostActWithTime / _unlding_Time.TotalSeconds; return 0; } }
		public double Unlding_CostAct_PerMin { get { return Unlding_CostAct_PerSec * 60; } }
		public double Unlding_CostAct_PerHr { get { return Unlding_CostAct_PerSec * 60 * 60; } }
		public double Unlding_Cost_FeederEfficiency {
			get {
				double ret = 0;
				if (_unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = _unlding_CostAdj_NonDevExempt / _unlding_Time_NonDevExempt.TotalMilliseconds;
				if (Unlding_CostPercDev_Avg != 0) return (ret / Unlding_CostPercDev_Avg);
				return 0;
			}
		}

		
		public double Unlding_MCostTgt { get { return _unlding_MCostTgt; } }
		public double Unlding_MCostAdj { get { return _unlding_MCostAdj; } }
		public double Unlding_MCostAct { get { return _unlding_MCostAct; } }
		public double Unlding_MCostDev { get { return _unlding_MCostDev; } }
		public double Unlding_MCostDev_Avg { get { if (_unlding_NumActions - _unlding_NumExemptActions != 0) return (_unlding_MCostDev) / (_unlding_NumActions - _unlding_NumExemptActions); return 0; } }
		public double Unlding_MCostPercDev_Avg { get { 
				int numActions = _unlding_NumActions - _unlding_NumExemptActions; 
				if (numActions != 0) return _unlding_MCostPercDev / numActions; return 0; } 
		}
		public double Unlding_MCostPercDev_Ttl {
			get {
				if (_unlding_MCostAdj_NonDevExempt == 0) return 0;
				return (double)(Unlding_MCostDev / _unlding_MCostAdj_NonDevExempt);
			}
		}
		public double Unlding_MCostAct_PerSec { get { if (_unlding_Time.TotalSeconds != 0) return _unlding_MCostActWithTime / _unlding_Time.TotalSeconds; return 0; } }
		public double Unlding_MCostAct_PerMin { get { return Unlding_MCostAct_PerSec * 60; } }
		public double Unlding_MCostAct_PerHr { get { return Unlding_MCostAct_PerSec * 60 * 60; } }
		public double Unlding_MCost_FeederEfficiency {
			get {
				double ret = 0;
				if (_unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = _unlding_MCostAdj_NonDevExempt / _unlding_Time_NonDevExempt.TotalMilliseconds;
				if (Unlding_MCostPercDev_Avg != 0) return (ret / Unlding_MCostPercDev_Avg);
				return 0;
			}
		}

		public TimeSpan Unlding_Time_Ttl { get { return _unlding_Time; } }
		public TimeSpan Unlding_Time_AvgDailyTtl { get { if (NumDays != 0) return new TimeSpan(_unlding_Time.Ticks / NumDays); return new TimeSpan(0); } }
		public TimeSpan Unlding_Time_AvgActionTtl { get { if (_unlding_NumActions != 0) return new TimeSpan(_unlding_Time.Ticks / _unlding_NumActions); return new TimeSpan(0); } }

		public double Unlding_Revs_Ttl { get { return (double)_unlding_Revs; } }
		public double Unlding_Revs_AvgDailyTtl { get { if (NumDays != 0) return _unlding_Revs / NumDays; return 0; } }
		public double Unlding_Revs_AvgActionTtl { get { if (_unlding_NumActions != 0) return _unlding_Revs / _unlding_NumActions; return 0; } }
		public double Unlding_Revs_PerSec { get { if (_unlding_Time.TotalSeconds != 0) return _unlding_Revs / _unlding_Time.TotalSeconds; return 0; } }
		public double Unlding_Revs_PerMin { get { return Unlding_Revs_PerSec * 60; } }
		public double Unlding_Revs_PerHr { get { return Unlding_Revs_PerSec * 60 * 60; } }

		public double Unlding_Gross_Units { get { return _unlding_Gross; } }
		public double Unlding_Gross_Tons { get { return Unlding_Gross_Units / EzDB.LbsPerTon; } }
		public double Unlding_Gross_Avg { get { if (Unlding_NumActions != 0) return _unlding_Gross / _unlding_NumActions; return 0; } }
		public double Unlding_Gross_Avg_Tons { get { return Unlding_Gross_Avg / EzDB.LbsPerTon; } }

		public int Unlding_Alert_MaxTransitionError_Ttl { get { return _unlding_Alert_MaxTransitionError; } }
		public int Unlding_Alert_MaxMovementError_Ttl { get { return _unlding_Alert_MaxMovementError; } }
		
		public int Unlding_MaxMovement_Ttl { get { return _unlding_MaxMovement; } }
		public int Unlding_MaxMovement_Avg { get { if (_unlding_NumActions_HasContRespInfo > 0) return _unlding_MaxMovement/_unlding_NumActions_HasContRespInfo; return 0; } }

		/// <summary>
		/// Unlike the other counters, these two have public setters, so code outside this class can
		/// overwrite the counts that the per-load averages and the start and end time averages
		/// divide by.
		/// </summary>
		public int Smry_NumLds { get { return _smry_NumLds; } set { _smry_NumLds = value; } }
		public int Smry_NumLds_ForTimeValues { get { return _smry_NumLds_ForTimeValues; } set { _smry_NumLds_ForTimeValues = value; } }
		public int Smry_NumLds_Missing { get { return _smry_NumLds_Missing; } }
		public int Smry_NumLds_Started { get { return _smry_NumLds_Started; } }
		public int Smry_NumLds_Aborted { get { return _smry_NumLds_Aborted; } }
		public int Smry_NumLds_Completed { get { return _smry_NumLds_Completed; } }
		public int Smry_NumLds_AutoCompleted { get { return _smry_NumLds_AutoCompleted; } }
		public int Smry_NumLds_ManualMade { get { return _smry_NumLds_ManualMade; } }

		/// <summary>
		/// Combined action counts add the loading and unloading counters, so a load contributes
		/// once for each of its actions on both sides.
		/// </summary>
		public int Smry_NumActions { get { return _lding_NumActions + _unlding_NumActions; } }
		public int Smry_NumExemptActions { get { return _lding_NumExemptActions + _unlding_NumExemptActions; } }
		public int Smry_NumNonExemptActions { get { return Smry_NumActions - Smry_NumExemptActions; } }
		public int Smry_NumLds_TransitionAlert { get { return _smry_NumLds_TransitionAlert; } }
		public int Smry_NumLds_MovementAlert { get { return _smry_NumLds_MovementAlert; } }
		public int Smry_NumLds_WtSimAlert { get { return _smry_NumLds_WtSimAlert; } }
		public int Smry_NumLds_EarlyLoadingAlert { get { return _smry_NumLds_EarlyLoadingAlert; } }
		public int Smry_NumLds_ExceedMaxLdingRateAlert { get { return _smry_NumLds_ExceedMaxLdingRateAlert; } }
		public int Smry_NumLds_AsFedDev_ExcessOfTolerance { get { return _smry_NumLds_AsFedDev_ExcessOfTolerance; } }
		public int Smry_NumLds_AsFedPercDev_ExcessOfTolerance { get { return _smry_NumLds_AsFedPercDev_ExcessOfTolerance; } }
		public int Smry_NumLds_DmFedDev_ExcessOfTolerance { get { return _smry_NumLds_DmFedDev_ExcessOfTolerance; } }
		/// <summary>
		/// Total of loading and unloading time; the daily and per-load averages below divide it by
		/// distinct days and by summarized loads.
		/// </summary>
		public TimeSpan Smry_Time_Ttl { get { return _lding_Time + _unlding_Time; } }
		public TimeSpan Smry_Time_AvgDailyTtl { get { if (NumDays != 0) return new TimeSpan(Smry_Time_Ttl.Ticks / NumDays); return new TimeSpan(0); } }
		public TimeSpan Smry_Time_AvgLoadTtl { get { if (_smry_NumLds != 0) return new TimeSpan(Smry_Time_Ttl.Ticks / _smry_NumLds); return new TimeSpan(0); } }

		public double Smry_Revs_Ttl { get { return _lding_Revs + _unlding_Revs; } }
		public double Smry_Revs_AvgDailyTtl { get { if (NumDays != 0) return Smry_Revs_Ttl / NumDays; return 0; } }
		public double Smry_Revs_AvgLoadTtl { get { if (_smry_NumLds != 0) return Smry_Revs_Ttl / _smry_NumLds; return 0; } }
		/// <summary>
		/// Combined revolutions per minute of combined time: 300 revolutions in 25 minutes gives
		/// 12.
		/// </summary>
		public double Smry_Revs_AvgPerMin { get { if (Smry_Time_Ttl.TotalMinutes != 0) return Smry_Revs_Ttl / Smry_Time_Ttl.TotalMinutes; return 0; } }

		public double Smry_AsFedDev_Units { get { return _lding_AsFedDev + _unlding_AsFedDev; } }
		public double Smry_AsFedDev_Tons { get { return Smry_AsFedDev_Units / EzDB.LbsPerTon; } }
		/// <summary>
		/// Combined absolute deviation over combined non-exempt actions: 120 loading plus 30
		/// unloading over 10 non-exempt actions gives 15.
		/// </summary>
		public double Smry_AsFedDev_Avg { get { if (Smry_NumNonExemptActions != 0) return Smry_AsFedDev_Units / Smry_NumNonExemptActions; return 0; } }
		public double Smry_AsFedPercDev_Avg { get {
				if (Smry_NumNonExemptActions != 0) return (_lding_AsFedPercDev + _unlding_AsFedPercDev) / Smry_NumNonExemptActions;
				return 0;
			}
		}
		/// <summary>
		/// Uses the absolute value of the unloading adjusted total, so an unloading total recorded
		/// with a negative sign adds to the denominator. For example, loading 1000 and unloading
		/// −980 give a denominator of 1980, and 99 units of combined deviation give 0.05.
		/// </summary>
		public double Smry_AsFedPercDev_Ttl { 
			get {
				double denom = _lding_AsFedAdj_NonDevExempt + System.Math.Abs(_unlding_AsFedAdj_NonDevExempt);
				if (denom == 0) return 0;
				return (double)(Smry_AsFedDev_Units / denom); }
		}
		public double Smry_AsFedAct_PerSec { get { if (Smry_Time_Ttl.TotalSeconds != 0) return _lding_AsFedActWithTime / Smry_Time_Ttl.TotalSeconds; return 0; } }
		public double Smry_AsFedAct_PerMin { get { return Smry_AsFedAct_PerSec * 60; } }
		public double Smry_AsFedAct_PerHr { get { return Smry_AsFedAct_PerSec * 60 * 60; } }
		/// <summary>
		/// Sums the non-exempt adjusted amounts and the non-exempt times of both sides before
		/// dividing, then divides by the combined mean percentage deviation, returning 0 when that
		/// mean is 0. Here the unloading adjusted total is added with its sign, unlike in
		/// Smry_AsFedPercDev_Ttl.
		/// </summary>
		public double Smry_AsFed_FeederEfficiency { 
			get {
				double ret = 0;
				if (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = (_lding_AsFedAdj_NonDevExempt + _unlding_AsFedAdj_NonDevExempt) / (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds);
				if (Smry_AsFedPercDev_Avg != 0) return (ret / Smry_AsFedPercDev_Avg);
				return 0;
			}
		}
		public double Smry_DmFedDev_Units { get { return _lding_DmFedDev + _unlding_DmFedDev; } }
		public double Smry_DmFedDev_Tons { get { return Smry_DmFedDev_Units / EzDB.LbsPerTon; } }
		public double Smry_DmFedDev_Avg { get { if (Smry_NumNonExemptActions != 0) return Smry_DmFedDev_Units / Smry_NumNonExemptActions; return 0; } }
		public double Smry_DmFedPercDev_Avg { get {
				if (Smry_NumNonExemptActions != 0) return (_lding_DmFedPercDev + _unlding_DmFedPercDev) / Smry_NumNonExemptActions;
				return 0;
			}
		}
		public double Smry_DmFedPercDev_Ttl { 
			get {
				double denom = _lding_DmFedAdj_NonDevExempt + System.Math.Abs(_unlding_DmFedAdj_NonDevExempt);
				if (denom == 0) return 0;
				return (double)(Smry_DmFedDev_Units / denom); }
		}
		public double Smry_DmFedAct_PerSec { get { if (Smry_Time_Ttl.TotalSeconds != 0) return _lding_DmFedActWithTime / Smry_Time_Ttl.TotalSeconds; return 0; } }
		public double Smry_DmFedAct_PerMin { get { return Smry_DmFedAct_PerSec * 60; } }
		public double Smry_DmFedAct_PerHr { get { return Smry_DmFedAct_PerSec * 60 * 60; } }
		public double Smry_DmFed_FeederEfficiency { 
			get {
				double ret = 0;
				if (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = (_lding_DmFedAdj_NonDevExempt + _unlding_DmFedAdj_NonDevExempt) / (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds);
				if (Smry_DmFedPercDev_Avg != 0) return (ret / Smry_DmFedPercDev_Avg);
				return 0;
			}
		}
		public double Smry_CostDev { get { return _lding_CostDev + _unlding_CostDev; } }
		public double Smry_CostDev_Avg { get { if (Smry_NumNonExemptActions != 0) return Smry_CostDev / Smry_NumNonExemptActions; return 0; } }
		public double Smry_CostPercDev_Avg { get {
				if (Smry_NumNonExemptActions != 0) return (_lding_CostPercDev + _unlding_CostPercDev) / Smry_NumNonExemptActions;
				return 0;
			}
		}
		public double Smry_CostPercDev_Ttl { 
			get {
				double denom = _lding_CostAdj_NonDevExempt + System.Math.Abs(_unlding_CostAdj_NonDevExempt); 
				if (denom == 0) return 0;
				return (double)(Smry_CostDev / denom); }
		}
		public double Smry_CostAct_PerSec { get { if (Smry_Time_Ttl.TotalSeconds != 0) return _lding_CostActWithTime / Smry_Time_Ttl.TotalSeconds; return 0; } }
		public double Smry_CostAct_PerMin { get { return Smry_CostAct_PerSec * 60; } }
		public double Smry_CostAct_PerHr { get { return Smry_CostAct_PerSec * 60 * 60; } }
		public double Smry_Cost_FeederEfficiency { 
			get {
				double ret = 0;
				if (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = (_lding_CostAdj_NonDevExempt + _unlding_CostAdj_NonDevExempt) / (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds);
				if (Smry_CostPercDev_Avg != 0) return (ret / Smry_CostPercDev_Avg);
				return 0;
			}
		}
		public double Smry_MCostDev { get { return _lding_MCostDev + _unlding_MCostDev; } }
		public double Smry_MCostDev_Avg { get { if (Smry_NumNonExemptActions != 0) return Smry_MCostDev / Smry_NumNonExemptActions; return 0; } }
		public double Smry_MCostPercDev_Avg { get {
				if (Smry_NumNonExemptActions != 0) return (_lding_MCostPercDev + _unlding_MCostPercDev) / Smry_NumNonExemptActions;
				return 0;
			}
		}
		public double Smry_MCostPercDev_Ttl { 
			get {
				double denom = _lding_MCostAdj_NonDevExempt + System.Math.Abs(_unlding_MCostAdj_NonDevExempt);
				if (denom == 0) return 0;
				return (double)(Smry_MCostDev / denom); }
		}
		public double Smry_MCostAct_PerSec { get { if (Smry_Time_Ttl.TotalSeconds != 0) return _lding_MCostActWithTime / Smry_Time_Ttl.TotalSeconds; return 0; } }
		public double Smry_MCostAct_PerMin { get { return Smry_MCostAct_PerSec * 60; } }
		public double Smry_MCostAct_PerHr { get { return Smry_MCostAct_PerSec * 60 * 60; } }
		public double Smry_MCost_FeederEfficiency { 
			get {
				double ret = 0;
				if (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds != 0) ret = (_lding_MCostAdj_NonDevExempt + _unlding_MCostAdj_NonDevExempt) / (_lding_Time_NonDevExempt.TotalMilliseconds + _unlding_Time_NonDevExempt.TotalMilliseconds);
				if (Smry_MCostPercDev_Avg != 0) return (ret / Smry_MCostPercDev_Avg);
				return 0;
			}
		}

		/// <summary>
		/// Alert sums add both sides. Early-loading and weight-simulation alerts exist only for
		/// loading, so their Smry_ totals below return the loading figures alone.
		/// </summary>
		public int Smry_Alert_MaxTransitionError_Ttl { get { return _lding_Alert_MaxTransitionError + _unlding_Alert_MaxTransitionError; } }

		public int Smry_MaxMovement_Ttl { get { return _lding_MaxMovement + _unlding_MaxMovement; } }
		/// <summary>
		/// Combined movement per action that reported container-response info on either side;
		/// integer division truncates.
		/// </summary>
		public int Smry_MaxMovement_Avg { get { int denom = _lding_NumActions_HasContRespInfo + _unlding_NumActions_HasContRespInfo; if (denom != 0) return (_lding_MaxMovement + _unlding_MaxMovement)/denom; return 0; } }
		public int Smry_Alert_MaxMovementError_Ttl { get { return _lding_Alert_MaxMovementError + _unlding_Alert_MaxMovementError; } }
		public int Smry_Alert_MaxEarlyLoading_Ttl { get { return _lding_Alert_MaxEarlyLoading; } }
		public int Smry_Alert_MaxWtSimError_Ttl { get { return _lding_Alert_MaxWtSimError; } }

		/// <summary>
		/// Returns the tick difference only when both summaries have a real earliest start, testing
		/// each against the MaxValue sentinel. Otherwise, and when there is no previous summary, it
		/// returns TimeSpan.MinValue. For example, 6:30 now against 6:45 before gives −15 minutes.
		/// </summary>
		public TimeSpan ChangefromPrev_Smry_LoadStartTime_Earliest { get { if (_prevSmry != null) if (Smry_LoadStartTime_Earliest != TimeSpan.MaxValue.Ticks && _prevSmry.Smry_LoadStartTime_Earliest != TimeSpan.MaxValue.Ticks) return new TimeSpan(Smry_LoadStartTime_Earliest - _prevSmry.Smry_LoadStartTime_Earliest); return TimeSpan.MinValue; } }
		/// <summary>
		/// Latest-style values use MinValue ticks as their no-data sentinel, so this difference is
		/// taken only when neither summary holds TimeSpan.MinValue ticks.
		/// </summary>
		public TimeSpan ChangefromPrev_Smry_LoadStartTime_Latest { get { if (_prevSmry != null) if (Smry_LoadStartTime_Latest != TimeSpan.MinValue.Ticks && _prevSmry.Smry_LoadStartTime_Latest != TimeSpan.MinValue.Ticks) return new TimeSpan(Smry_LoadStartTime_Latest - _prevSmry.Smry_LoadStartTime_Latest); return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_LoadStartTime_Avg { get { if (_prevSmry != null) if (Smry_LoadStartTime_Avg != TimeSpan.MinValue.Ticks && _prevSmry.Smry_LoadStartTime_Avg != TimeSpan.MinValue.Ticks) return new TimeSpan(Smry_LoadStartTime_Avg - _prevSmry.Smry_LoadStartTime_Avg); return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_LoadStartTime_AvgEarliest { get { if (_prevSmry != null) if (Smry_LoadStartTime_AvgEarliest != TimeSpan.MaxValue.Ticks && _prevSmry.Smry_LoadStartTime_AvgEarliest != TimeSpan.MaxValue.Ticks) return new TimeSpan(Smry_LoadStartTime_AvgEarliest - _prevSmry.Smry_LoadStartTime_AvgEarliest); return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_LoadStartTime_AvgLatest { get { if (_prevSmry != null) if (Smry_LoadStartTime_AvgLatest != TimeSpan.MinValue.Ticks && _prevSmry.Smry_LoadStartTime_AvgLatest != TimeSpan.MinValue.Ticks) return new TimeSpan(Smry_LoadStartTime_AvgLatest - _prevSmry.Smry_LoadStartTime_AvgLatest); return TimeSpan.MinValue; } }

		public TimeSpan ChangefromPrev_Smry_LoadEndTime_Earliest { get { if (_prevSmry != null) if (Smry_LoadEndTime_Earliest != TimeSpan.MaxValue.Ticks && _prevSmry.Smry_LoadEndTime_Earliest != TimeSpan.MaxValue.Ticks) return new TimeSpan(Smry_LoadEndTime_Earliest - _prevSmry.Smry_LoadEndTime_Earliest); return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_LoadEndTime_Latest { get { if (_prevSmry != null) if (Smry_LoadEndTime_Latest != TimeSpan.MinValue.Ticks && _prevSmry.Smry_LoadEndTime_Latest != TimeSpan.MinValue.Ticks) return new TimeSpan(Smry_LoadEndTime_Latest - _prevSmry.Smry_LoadEndTime_Latest); return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_LoadEndTime_Avg { get { if (_prevSmry != null) if (Smry_LoadEndTime_Avg != TimeSpan.MinValue.Ticks && _prevSmry.Smry_LoadEndTime_Avg != TimeSpan.MinValue.Ticks) return new TimeSpan(Smry_LoadEndTime_Avg - _prevSmry.Smry_LoadEndTime_Avg); return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_LoadEndTime_AvgEarliest { get { if (_prevSmry != null) if (Smry_LoadEndTime_AvgEarliest != TimeSpan.MaxValue.Ticks && _prevSmry.Smry_LoadEndTime_AvgEarliest != TimeSpan.MaxValue.Ticks) return new TimeSpan(Smry_LoadEndTime_AvgEarliest - _prevSmry.Smry_LoadEndTime_AvgEarliest); return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_LoadEndTime_AvgLatest { get { if (_prevSmry != null) if (Smry_LoadEndTime_AvgLatest != TimeSpan.MinValue.Ticks && _prevSmry.Smry_LoadEndTime_AvgLatest != TimeSpan.MinValue.Ticks) return new TimeSpan(Smry_LoadEndTime_AvgLatest - _prevSmry.Smry_LoadEndTime_AvgLatest); return TimeSpan.MinValue; } }

		/// <summary>
		/// Integer differences from the previous summary. int.MinValue marks that no previous
		/// summary exists; callers must test for it, since it is also a value a real difference
		/// could take.
		/// </summary>
		public int ChangefromPrev_Lding_NumActions { get { if (_prevSmry != null) return Lding_NumActions - _prevSmry.Lding_NumActions; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumNonExemptActions { get { if (_prevSmry != null) return Lding_NumNonExemptActions - _prevSmry.Lding_NumNonExemptActions; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumExemptActions { get { if (_prevSmry != null) return Lding_NumExemptActions - _prevSmry.Lding_NumExemptActions; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_TransitionAlert { get { if (_prevSmry != null) return Lding_NumActions_TransitionAlert - _prevSmry.Lding_NumActions_TransitionAlert; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_MovementAlert { get { if (_prevSmry != null) return Lding_NumActions_MovementAlert - _prevSmry.Lding_NumActions_MovementAlert; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_WtSimAlert { get { if (_prevSmry != null) return Lding_NumActions_WtSimAlert - _prevSmry.Lding_NumActions_WtSimAlert; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_EarlyLoadingAlert { get { if (_prevSmry != null) return Lding_NumActions_EarlyLoadingAlert - _prevSmry.Lding_NumActions_EarlyLoadingAlert; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_ExceedMaxLdingRateAlert { get { if (_prevSmry != null) return Lding_NumActions_ExceedMaxLdingRateAlert - _prevSmry.Lding_NumActions_ExceedMaxLdingRateAlert; return int.MinValue; } }
		public int ChangefromPrev_Lding_Alert_MaxTransitionError_Ttl { get { if (_prevSmry != null) return Lding_Alert_MaxTransitionError_Ttl - _prevSmry.Lding_Alert_MaxTransitionError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Lding_Alert_MaxMovementError_Ttl { get { if (_prevSmry != null) return Lding_Alert_MaxMovementError_Ttl - _prevSmry.Lding_Alert_MaxMovementError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Lding_Alert_MaxEarlyLoading_Ttl { get { if (_prevSmry != null) return Lding_Alert_MaxEarlyLoading_Ttl - _prevSmry.Lding_Alert_MaxEarlyLoading_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Lding_Alert_MaxWtSimError_Ttl { get { if (_prevSmry != null) return Lding_Alert_MaxWtSimError_Ttl - _prevSmry.Lding_Alert_MaxWtSimError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_AsFedDev_ExcessOfTolerance { get { if (_prevSmry != null) return Lding_NumActions_AsFedDev_ExcessOfTolerance - _prevSmry.Lding_NumActions_AsFedDev_ExcessOfTolerance; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_AsFedPercDev_ExcessOfTolerance { get { if (_prevSmry != null) return Lding_NumActions_AsFedPercDev_ExcessOfTolerance - _prevSmry.Lding_NumActions_AsFedPercDev_ExcessOfTolerance; return int.MinValue; } }
		public int ChangefromPrev_Lding_NumActions_DmFedDev_ExcessOfTolerance { get { if (_prevSmry != null) return Lding_NumActions_DmFedDev_ExcessOfTolerance - _prevSmry.Lding_NumActions_DmFedDev_ExcessOfTolerance; return int.MinValue; } }

		/// <summary>
		/// These double differences return int.MinValue, converted to −2147483648.0, when there is
		/// no previous summary. The double differences further down return double.MinValue instead,
		/// so a caller testing for a sentinel has to know which one applies.
		/// </summary>
		public double ChangefromPrev_Lding_AsFedDev_ExcessOfTolerance { get { if (_prevSmry != null) return Lding_AsFedDev_ExcessOfTolerance - _prevSmry.Lding_AsFedDev_ExcessOfTolerance; return int.MinValue; } }
		public double ChangefromPrev_Lding_AsFedDev_ExcessOfTolerance_Cost { get { if (_prevSmry != null) return Lding_AsFedDev_ExcessOfTolerance_Cost - _prevSmry.Lding_AsFedDev_ExcessOfTolerance_Cost; return int.MinValue; } }
		public double ChangefromPrev_Lding_AsFedDev_ExcessOfTolerance_MCost { get { if (_prevSmry != null) return Lding_AsFedDev_ExcessOfTolerance_MCost - _prevSmry.Lding_AsFedDev_ExcessOfTolerance_MCost; return int.MinValue; } }
		public double ChangefromPrev_Lding_AsFedPercDev_ExcessOfTolerance_Cost { get { if (_prevSmry != null) return Lding_AsFedPercDev_ExcessOfTolerance_Cost - _prevSmry.Lding_AsFedPercDev_ExcessOfTolerance_Cost; return int.MinValue; } }
		public double ChangefromPrev_Lding_AsFedPercDev_ExcessOfTolerance_MCost { get { if (_prevSmry != null) return Lding_AsFedPercDev_ExcessOfTolerance_MCost - _prevSmry.Lding_AsFedPercDev_ExcessOfTolerance_MCost; return int.MinValue; } }

		public double ChangefromPrev_Lding_DmFedDev_ExcessOfTolerance { get { if (_prevSmry != null) return Lding_DmFedDev_ExcessOfTolerance - _prevSmry.Lding_DmFedDev_ExcessOfTolerance; return int.MinValue; } }
		public double ChangefromPrev_Lding_DmFedDev_ExcessOfTolerance_Cost { get { if (_prevSmry != null) return Lding_DmFedDev_ExcessOfTolerance_Cost - _prevSmry.Lding_DmFedDev_ExcessOfTolerance_Cost; return int.MinValue; } }
		public double ChangefromPrev_Lding_DmFedDev_ExcessOfTolerance_MCost { get { if (_prevSmry != null) return Lding_DmFedDev_ExcessOfTolerance_MCost - _prevSmry.Lding_DmFedDev_ExcessOfTolerance_MCost; return int.MinValue; } }

		public int ChangefromPrev_Lding_TransitionTimeSecs_Ttl { get { if (_prevSmry != null) return Lding_TransitionTimeSecs_Ttl - _prevSmry.Lding_TransitionTimeSecs_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Lding_TransitionTimeSecs_Avg { get { if (_prevSmry != null) return Lding_TransitionTimeSecs_Avg - _prevSmry.Lding_TransitionTimeSecs_Avg; return int.MinValue; } }
		public int ChangefromPrev_Lding_MaxMovement_Ttl { get { if (_prevSmry != null) return Lding_MaxMovement_Ttl - _prevSmry.Lding_MaxMovement_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Lding_MaxMovement_Avg { get { if (_prevSmry != null) return Lding_MaxMovement_Avg - _prevSmry.Lding_MaxMovement_Avg; return int.MinValue; } }

		/// <summary>
		/// Double differences return double.MinValue when there is no previous summary. Averages
		/// that returned 0 from an empty divisor in both summaries give a plain 0 difference.
		/// </summary>
		public double ChangefromPrev_Lding_AsFedTgt_Units { get { if (_prevSmry != null) return Lding_AsFedTgt_Units - _prevSmry.Lding_AsFedTgt_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedAdj_Units { get { if (_prevSmry != null) return Lding_AsFedAdj_Units - _prevSmry.Lding_AsFedAdj_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedAct_Units { get { if (_prevSmry != null) return Lding_AsFedAct_Units - _prevSmry.Lding_AsFedAct_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedDev_Units { get { if (_prevSmry != null) return Lding_AsFedDev_Units - _prevSmry.Lding_AsFedDev_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedTgt_Tons { get { if (_prevSmry != null) return Lding_AsFedTgt_Tons - _prevSmry.Lding_AsFedTgt_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedAdj_Tons { get { if (_prevSmry != null) return Lding_AsFedAdj_Tons - _prevSmry.Lding_AsFedAdj_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedAct_Tons { get { if (_prevSmry != null) return Lding_AsFedAct_Tons - _prevSmry.Lding_AsFedAct_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedDev_Tons { get { if (_prevSmry != null) return Lding_AsFedDev_Tons - _prevSmry.Lding_AsFedDev_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedDev_Avg { get { if (_prevSmry != null) return Lding_AsFedDev_Avg - _prevSmry.Lding_AsFedDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedPercDev_Avg { get { if (_prevSmry != null) return Lding_AsFedPercDev_Avg - _prevSmry.Lding_AsFedPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedPercDev_Ttl { get { if (_prevSmry != null) return Lding_AsFedPercDev_Ttl - _prevSmry.Lding_AsFedPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedAct_PerSec { get { if (_prevSmry != null) return Lding_AsFedAct_PerSec - _prevSmry.Lding_AsFedAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedAct_PerMin { get { if (_prevSmry != null) return Lding_AsFedAct_PerMin - _prevSmry.Lding_AsFedAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFedAct_PerHr { get { if (_prevSmry != null) return Lding_AsFedAct_PerHr - _prevSmry.Lding_AsFedAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Lding_AsFed_FeederEfficiency { get { if (_prevSmry != null) return Lding_AsFed_FeederEfficiency - _prevSmry.Lding_AsFed_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Lding_DmFedTgt_Units { get { if (_prevSmry != null) return Lding_DmFedTgt_Units - _prevSmry.Lding_DmFedTgt_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedAdj_Units { get { if (_prevSmry != null) return Lding_DmFedAdj_Units - _prevSmry.Lding_DmFedAdj_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedAct_Units { get { if (_prevSmry != null) return Lding_DmFedAct_Units - _prevSmry.Lding_DmFedAct_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedDev_Units { get { if (_prevSmry != null) return Lding_DmFedDev_Units - _prevSmry.Lding_DmFedDev_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedTgt_Tons { get { if (_prevSmry != null) return Lding_DmFedTgt_Tons - _prevSmry.Lding_DmFedTgt_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedAdj_Tons { get { if (_prevSmry != null) return Lding_DmFedAdj_Tons - _prevSmry.Lding_DmFedAdj_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedAct_Tons { get { if (_prevSmry != null) return Lding_DmFedAct_Tons - _prevSmry.Lding_DmFedAct_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedDev_Tons { get { if (_prevSmry != null) return Lding_DmFedDev_Tons - _prevSmry.Lding_DmFedDev_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedDev_Avg { get { if (_prevSmry != null) return Lding_DmFedDev_Avg - _prevSmry.Lding_DmFedDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedPercDev_Avg { get { if (_prevSmry != null) return Lding_DmFedPercDev_Avg - _prevSmry.Lding_DmFedPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedPercDev_Ttl { get { if (_prevSmry != null) return Lding_DmFedPercDev_Ttl - _prevSmry.Lding_DmFedPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedAct_PerSec { get { if (_prevSmry != null) return Lding_DmFedAct_PerSec - _prevSmry.Lding_DmFedAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedAct_PerMin { get { if (_prevSmry != null) return Lding_DmFedAct_PerMin - _prevSmry.Lding_DmFedAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFedAct_PerHr { get { if (_prevSmry != null) return Lding_DmFedAct_PerHr - _prevSmry.Lding_DmFedAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Lding_DmFed_FeederEfficiency { get { if (_prevSmry != null) return Lding_DmFed_FeederEfficiency - _prevSmry.Lding_DmFed_FeederEfficiency; return double.MinValue; } }


		public double ChangefromPrev_Lding_CostTgt { get { if (_prevSmry != null) return Lding_CostTgt - _prevSmry.Lding_CostTgt; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostAdj { get { if (_prevSmry != null) return Lding_CostAdj - _prevSmry.Lding_CostAdj; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostAct { get { if (_prevSmry != null) return Lding_CostAct - _prevSmry.Lding_CostAct; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostDev { get { if (_prevSmry != null) return Lding_CostDev - _prevSmry.Lding_CostDev; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostDev_Avg { get { if (_prevSmry != null) return Lding_CostDev_Avg - _prevSmry.Lding_CostDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostPercDev_Avg { get { if (_prevSmry != null) return Lding_CostPercDev_Avg - _prevSmry.Lding_CostPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostPercDev_Ttl { get { if (_prevSmry != null) return Lding_CostPercDev_Ttl - _prevSmry.Lding_CostPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostAct_PerSec { get { if (_prevSmry != null) return Lding_CostAct_PerSec - _prevSmry.Lding_CostAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostAct_PerMin { get { if (_prevSmry != null) return Lding_CostAct_PerMin - _prevSmry.Lding_CostAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Lding_CostAct_PerHr { get { if (_prevSmry != null) return Lding_CostAct_PerHr - _prevSmry.Lding_CostAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Lding_Cost_FeederEfficiency { get { if (_prevSmry != null) return Lding_Cost_FeederEfficiency - _prevSmry.Lding_Cost_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Lding_MCostTgt { get { if (_prevSmry != null) return Lding_MCostTgt - _prevSmry.Lding_MCostTgt; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostAdj { get { if (_prevSmry != null) return Lding_MCostAdj - _prevSmry.Lding_MCostAdj; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostAct { get { if (_prevSmry != null) return Lding_MCostAct - _prevSmry.Lding_MCostAct; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostDev { get { if (_prevSmry != null) return Lding_MCostDev - _prevSmry.Lding_MCostDev; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostDev_Avg { get { if (_prevSmry != null) return Lding_MCostDev_Avg - _prevSmry.Lding_MCostDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostPercDev_Avg { get { if (_prevSmry != null) return Lding_MCostPercDev_Avg - _prevSmry.Lding_MCostPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostPercDev_Ttl { get { if (_prevSmry != null) return Lding_MCostPercDev_Ttl - _prevSmry.Lding_MCostPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostAct_PerSec { get { if (_prevSmry != null) return Lding_MCostAct_PerSec - _prevSmry.Lding_MCostAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostAct_PerMin { get { if (_prevSmry != null) return Lding_MCostAct_PerMin - _prevSmry.Lding_MCostAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCostAct_PerHr { get { if (_prevSmry != null) return Lding_MCostAct_PerHr - _prevSmry.Lding_MCostAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Lding_MCost_FeederEfficiency { get { if (_prevSmry != null) return Lding_MCost_FeederEfficiency - _prevSmry.Lding_MCost_FeederEfficiency; return double.MinValue; } }

		/// <summary>
		/// TimeSpan differences subtract the previous range's value, and TimeSpan.MinValue is
		/// returned when there is no previous summary. Both ranges' averages fall back to zero
		/// duration when empty, so those yield an ordinary difference.
		/// </summary>
		public TimeSpan ChangefromPrev_Lding_Time_Ttl { get { if (_prevSmry != null) return Lding_Time_Ttl - _prevSmry.Lding_Time_Ttl; return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Lding_Time_AvgDailyTtl { get { if (_prevSmry != null) return Lding_Time_AvgDailyTtl - _prevSmry.Lding_Time_AvgDailyTtl; return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Lding_Time_AvgActionTtl { get { if (_prevSmry != null) return Lding_Time_AvgActionTtl - _prevSmry.Lding_Time_AvgActionTtl; return TimeSpan.MinValue; } }

		public double ChangefromPrev_Lding_Revs_Ttl { get { if (_prevSmry != null) return (double)(Lding_Revs_Ttl - _prevSmry.Lding_Revs_Ttl); return double.MinValue; } }
		public double ChangefromPrev_Lding_Revs_AvgDailyTtl { get { if (_prevSmry != null) return Lding_Revs_AvgDailyTtl - _prevSmry.Lding_Revs_AvgDailyTtl; return double.MinValue; } }
		public double ChangefromPrev_Lding_Revs_AvgActionTtl { get { if (_prevSmry != null) return Lding_Revs_AvgActionTtl - _prevSmry.Lding_Revs_AvgActionTtl; return double.MinValue; } }
		public double ChangefromPrev_Lding_Revs_PerSec { get { if (_prevSmry != null) return (double)(Lding_Revs_PerSec - _prevSmry.Lding_Revs_PerSec); return double.MinValue; } }
		public double ChangefromPrev_Lding_Revs_PerMin { get { if (_prevSmry != null) return (double)(Lding_Revs_PerMin - _prevSmry.Lding_Revs_PerMin); return double.MinValue; } }
		public double ChangefromPrev_Lding_Revs_PerHr { get { if (_prevSmry != null) return (double)(Lding_Revs_PerHr - _prevSmry.Lding_Revs_PerHr); return double.MinValue; } }

		public double ChangefromPrev_Lding_Gross_Units { get { if (_prevSmry != null) return Lding_Gross_Units - _prevSmry.Lding_Gross_Units; return double.MinValue; } }
		public double ChangefromPrev_Lding_Gross_Tons { get { if (_prevSmry != null) return Lding_Gross_Tons - _prevSmry.Lding_Gross_Tons; return double.MinValue; } }
		public double ChangefromPrev_Lding_Gross_Avg { get { if (_prevSmry != null) return Lding_Gross_Avg - _prevSmry.Lding_Gross_Avg; return double.MinValue; } }
		public double ChangefromPrev_Lding_Gross_Avg_Tons { get { if (_prevSmry != null) return Lding_Gross_Avg_Tons - _prevSmry.Lding_Gross_Avg_Tons; return double.MinValue; } }

		public int ChangefromPrev_Lding_Se_All_TgtLength { get { if (_prevSmry != null) return Lding_Se_All_TgtLength_TtlSecs - _prevSmry.Lding_Se_All_TgtLength_TtlSecs; return int.MinValue; } }
		public int ChangefromPrev_Lding_Se_All_Dev { get { if (_prevSmry != null) return Lding_Se_All_Dev_TtlSecs - _prevSmry.Lding_Se_All_Dev_TtlSecs; return int.MinValue; } }
		public double ChangefromPrev_Lding_Se_All_Dev_Avg { get { if (_prevSmry != null) return Lding_Se_All_Dev_Avg_TtlSecs - _prevSmry.Lding_Se_All_Dev_Avg_TtlSecs; return double.MinValue; } }

		public int ChangefromPrev_Unlding_NumActions { get { if (_prevSmry != null) return Unlding_NumActions - _prevSmry.Unlding_NumActions; return int.MinValue; } }
		public int ChangefromPrev_Unlding_NumNonExemptActions { get { if (_prevSmry != null) return Unlding_NumNonExemptActions - _prevSmry.Unlding_NumNonExemptActions; return int.MinValue; } }
		public int ChangefromPrev_Unlding_NumExemptActions { get { if (_prevSmry != null) return Unlding_NumExemptActions - _prevSmry.Unlding_NumExemptActions; return int.MinValue; } }
		public int ChangefromPrev_Unlding_Count { get { if (_prevSmry != null) return Unlding_Count - _prevSmry.Unlding_Count; return int.MinValue; } }
		public int ChangefromPrev_Unlding_NumActions_TransitionAlert { get { if (_prevSmry != null) return Unlding_NumActions_TransitionAlert - _prevSmry.Unlding_NumActions_TransitionAlert; return int.MinValue; } }
		public int ChangefromPrev_Unlding_NumActions_MovementAlert { get { if (_prevSmry != null) return Unlding_NumActions_MovementAlert - _prevSmry.Unlding_NumActions_MovementAlert; return int.MinValue; } }
		public int ChangefromPrev_Unlding_Alert_MaxTransitionError_Ttl { get { if (_prevSmry != null) return Unlding_Alert_MaxTransitionError_Ttl - _prevSmry.Unlding_Alert_MaxTransitionError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Unlding_Alert_MaxMovementError_Ttl { get { if (_prevSmry != null) return Unlding_Alert_MaxMovementError_Ttl - _prevSmry.Unlding_Alert_MaxMovementError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Unlding_MaxMovement_Ttl { get { if (_prevSmry != null) return Unlding_MaxMovement_Ttl - _prevSmry.Unlding_MaxMovement_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Unlding_MaxMovement_Avg { get { if (_prevSmry != null) return Unlding_MaxMovement_Avg - _prevSmry.Unlding_MaxMovement_Avg; return int.MinValue; } }

		public double ChangefromPrev_Unlding_AsFedTgt_Units { get { if (_prevSmry != null) return Unlding_AsFedTgt_Units - _prevSmry.Unlding_AsFedTgt_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedAdj_Units { get { if (_prevSmry != null) return Unlding_AsFedAdj_Units - _prevSmry.Unlding_AsFedAdj_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedAct_Units { get { if (_prevSmry != null) return Unlding_AsFedAct_Units - _prevSmry.Unlding_AsFedAct_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedDev_Units { get { if (_prevSmry != null) return Unlding_AsFedDev_Units - _prevSmry.Unlding_AsFedDev_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedTgt_Tons { get { if (_prevSmry != null) return Unlding_AsFedTgt_Tons - _prevSmry.Unlding_AsFedTgt_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedAdj_Tons { get { if (_prevSmry != null) return Unlding_AsFedAdj_Tons - _prevSmry.Unlding_AsFedAdj_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedAct_Tons { get { if (_prevSmry != null) return Unlding_AsFedAct_Tons - _prevSmry.Unlding_AsFedAct_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedDev_Tons { get { if (_prevSmry != null) return Unlding_AsFedDev_Tons - _prevSmry.Unlding_AsFedDev_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedDev_Avg { get { if (_prevSmry != null) return Unlding_AsFedDev_Avg - _prevSmry.Unlding_AsFedDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedPercDev_Avg { get { if (_prevSmry != null) return Unlding_AsFedPercDev_Avg - _prevSmry.Unlding_AsFedPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedPercDev_Ttl { get { if (_prevSmry != null) return Unlding_AsFedPercDev_Ttl - _prevSmry.Unlding_AsFedPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedAct_PerSec { get { if (_prevSmry != null) return Unlding_AsFedAct_PerSec - _prevSmry.Unlding_AsFedAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedAct_PerMin { get { if (_prevSmry != null) return Unlding_AsFedAct_PerMin - _prevSmry.Unlding_AsFedAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFedAct_PerHr { get { if (_prevSmry != null) return Unlding_AsFedAct_PerHr - _prevSmry.Unlding_AsFedAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Unlding_AsFed_FeederEfficiency { get { if (_prevSmry != null) return Unlding_AsFed_FeederEfficiency - _prevSmry.Unlding_AsFed_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Unlding_DmFedTgt_Units { get { if (_prevSmry != null) return Unlding_DmFedTgt_Units - _prevSmry.Unlding_DmFedTgt_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedAdj_Units { get { if (_prevSmry != null) return Unlding_DmFedAdj_Units - _prevSmry.Unlding_DmFedAdj_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedAct_Units { get { if (_prevSmry != null) return Unlding_DmFedAct_Units - _prevSmry.Unlding_DmFedAct_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedDev_Units { get { if (_prevSmry != null) return Unlding_DmFedDev_Units - _prevSmry.Unlding_DmFedDev_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedTgt_Tons { get { if (_prevSmry != null) return Unlding_DmFedTgt_Tons - _prevSmry.Unlding_DmFedTgt_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedAdj_Tons { get { if (_prevSmry != null) return Unlding_DmFedAdj_Tons - _prevSmry.Unlding_DmFedAdj_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedAct_Tons { get { if (_prevSmry != null) return Unlding_DmFedAct_Tons - _prevSmry.Unlding_DmFedAct_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedDev_Tons { get { if (_prevSmry != null) return Unlding_DmFedDev_Tons - _prevSmry.Unlding_DmFedDev_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedDev_Avg { get { if (_prevSmry != null) return Unlding_DmFedDev_Avg - _prevSmry.Unlding_DmFedDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedPercDev_Avg { get { if (_prevSmry != null) return Unlding_DmFedPercDev_Avg - _prevSmry.Unlding_DmFedPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedPercDev_Ttl { get { if (_prevSmry != null) return Unlding_DmFedPercDev_Ttl - _prevSmry.Unlding_DmFedPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedAct_PerSec { get { if (_prevSmry != null) return Unlding_DmFedAct_PerSec - _prevSmry.Unlding_DmFedAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedAct_PerMin { get { if (_prevSmry != null) return Unlding_DmFedAct_PerMin - _prevSmry.Unlding_DmFedAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFedAct_PerHr { get { if (_prevSmry != null) return Unlding_DmFedAct_PerHr - _prevSmry.Unlding_DmFedAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Unlding_DmFed_FeederEfficiency { get { if (_prevSmry != null) return Unlding_DmFed_FeederEfficiency - _prevSmry.Unlding_DmFed_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Unlding_CostTgt { get { if (_prevSmry != null) return Unlding_CostTgt - _prevSmry.Unlding_CostTgt; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostAdj { get { if (_prevSmry != null) return Unlding_CostAdj - _prevSmry.Unlding_CostAdj; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostAct { get { if (_prevSmry != null) return Unlding_CostAct - _prevSmry.Unlding_CostAct; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostDev { get { if (_prevSmry != null) return Unlding_CostDev - _prevSmry.Unlding_CostDev; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostDev_Avg { get { if (_prevSmry != null) return Unlding_CostDev_Avg - _prevSmry.Unlding_CostDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostPercDev_Avg { get { if (_prevSmry != null) return Unlding_CostPercDev_Avg - _prevSmry.Unlding_CostPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostPercDev_Ttl { get { if (_prevSmry != null) return Unlding_CostPercDev_Ttl - _prevSmry.Unlding_CostPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostAct_PerSec { get { if (_prevSmry != null) return Unlding_CostAct_PerSec - _prevSmry.Unlding_CostAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostAct_PerMin { get { if (_prevSmry != null) return Unlding_CostAct_PerMin - _prevSmry.Unlding_CostAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Unlding_CostAct_PerHr { get { if (_prevSmry != null) return Unlding_CostAct_PerHr - _prevSmry.Unlding_CostAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Cost_FeederEfficiency { get { if (_prevSmry != null) return Unlding_Cost_FeederEfficiency - _prevSmry.Unlding_Cost_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Unlding_MCostTgt { get { if (_prevSmry != null) return Unlding_MCostTgt - _prevSmry.Unlding_MCostTgt; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostAdj { get { if (_prevSmry != null) return Unlding_MCostAdj - _prevSmry.Unlding_MCostAdj; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostAct { get { if (_prevSmry != null) return Unlding_MCostAct - _prevSmry.Unlding_MCostAct; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostDev { get { if (_prevSmry != null) return Unlding_MCostDev - _prevSmry.Unlding_MCostDev; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostDev_Avg { get { if (_prevSmry != null) return Unlding_MCostDev_Avg - _prevSmry.Unlding_MCostDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostPercDev_Avg { get { if (_prevSmry != null) return Unlding_MCostPercDev_Avg - _prevSmry.Unlding_MCostPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostPercDev_Ttl { get { if (_prevSmry != null) return Unlding_MCostPercDev_Ttl - _prevSmry.Unlding_MCostPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostAct_PerSec { get { if (_prevSmry != null) return Unlding_MCostAct_PerSec - _prevSmry.Unlding_MCostAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostAct_PerMin { get { if (_prevSmry != null) return Unlding_MCostAct_PerMin - _prevSmry.Unlding_MCostAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCostAct_PerHr { get { if (_prevSmry != null) return Unlding_MCostAct_PerHr - _prevSmry.Unlding_MCostAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Unlding_MCost_FeederEfficiency { get { if (_prevSmry != null) return Unlding_MCost_FeederEfficiency - _prevSmry.Unlding_MCost_FeederEfficiency; return double.MinValue; } }

		public TimeSpan ChangefromPrev_Unlding_Time_Ttl { get { if (_prevSmry != null) return Unlding_Time_Ttl - _prevSmry.Unlding_Time_Ttl; return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Unlding_Time_AvgDailyTtl { get { if (_prevSmry != null) return Unlding_Time_AvgDailyTtl - _prevSmry.Unlding_Time_AvgDailyTtl; return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Unlding_Time_AvgActionTtl { get { if (_prevSmry != null) return Unlding_Time_AvgActionTtl - _prevSmry.Unlding_Time_AvgActionTtl; return TimeSpan.MinValue; } }

		public double ChangefromPrev_Unlding_Revs_Ttl { get { if (_prevSmry != null) return Unlding_Revs_Ttl - _prevSmry.Unlding_Revs_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Revs_AvgDailyTtl { get { if (_prevSmry != null) return Unlding_Revs_AvgDailyTtl - _prevSmry.Unlding_Revs_AvgDailyTtl; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Revs_AvgActionTtl { get { if (_prevSmry != null) return Unlding_Revs_AvgActionTtl - _prevSmry.Unlding_Revs_AvgActionTtl; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Revs_PerSec { get { if (_prevSmry != null) return Unlding_Revs_PerSec - _prevSmry.Unlding_Revs_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Revs_PerMin { get { if (_prevSmry != null) return Unlding_Revs_PerMin - _prevSmry.Unlding_Revs_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Revs_PerHr { get { if (_prevSmry != null) return Unlding_Revs_PerHr - _prevSmry.Unlding_Revs_PerHr; return double.MinValue; } }

		public double ChangefromPrev_Unlding_Gross_Units { get { if (_prevSmry != null) return Unlding_Gross_Units - _prevSmry.Unlding_Gross_Units; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Gross_Tons { get { if (_prevSmry != null) return Unlding_Gross_Tons - _prevSmry.Unlding_Gross_Tons; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Gross_Avg { get { if (_prevSmry != null) return Unlding_Gross_Avg - _prevSmry.Unlding_Gross_Avg; return double.MinValue; } }
		public double ChangefromPrev_Unlding_Gross_Avg_Tons { get { if (_prevSmry != null) return Unlding_Gross_Avg_Tons - _prevSmry.Unlding_Gross_Avg_Tons; return double.MinValue; } }

		public int ChangefromPrev_Smry_NumLds { get { if (_prevSmry != null) return Smry_NumLds - _prevSmry.Smry_NumLds; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_Missing { get { if (_prevSmry != null) return Smry_NumLds_Missing - _prevSmry.Smry_NumLds_Missing; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_Started { get { if (_prevSmry != null) return Smry_NumLds_Started - _prevSmry.Smry_NumLds_Started; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_Aborted { get { if (_prevSmry != null) return Smry_NumLds_Aborted - _prevSmry.Smry_NumLds_Aborted; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_Completed { get { if (_prevSmry != null) return Smry_NumLds_Completed - _prevSmry.Smry_NumLds_Completed; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_AutoCompleted { get { if (_prevSmry != null) return Smry_NumLds_AutoCompleted - _prevSmry.Smry_NumLds_AutoCompleted; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_ManualMade { get { if (_prevSmry != null) return Smry_NumLds_ManualMade - _prevSmry.Smry_NumLds_ManualMade; return int.MinValue; } }

		public int ChangefromPrev_Smry_NumActions { get { if (_prevSmry != null) return Smry_NumActions - _prevSmry.Smry_NumActions; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumExemptActions { get { if (_prevSmry != null) return Smry_NumExemptActions - _prevSmry.Smry_NumExemptActions; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumNonExemptActions { get { if (_prevSmry != null) return Smry_NumNonExemptActions - _prevSmry.Smry_NumNonExemptActions; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_TransitionAlert { get { if (_prevSmry != null) return Smry_NumLds_TransitionAlert - _prevSmry.Smry_NumLds_TransitionAlert; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_MovementAlert { get { if (_prevSmry != null) return Smry_NumLds_MovementAlert - _prevSmry.Smry_NumLds_MovementAlert; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_WtSimAlert { get { if (_prevSmry != null) return Smry_NumLds_WtSimAlert - _prevSmry.Smry_NumLds_WtSimAlert; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_EarlyLoadingAlert { get { if (_prevSmry != null) return Smry_NumLds_EarlyLoadingAlert - _prevSmry.Smry_NumLds_EarlyLoadingAlert; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_ExceedMaxLdingRateAlert { get { if (_prevSmry != null) return Smry_NumLds_ExceedMaxLdingRateAlert - _prevSmry.Smry_NumLds_ExceedMaxLdingRateAlert; return int.MinValue; } }
		public int ChangefromPrev_Smry_Alert_MaxTransitionError_Ttl { get { if (_prevSmry != null) return Smry_Alert_MaxTransitionError_Ttl - _prevSmry.Smry_Alert_MaxTransitionError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Smry_MaxMovement_Ttl { get { if (_prevSmry != null) return Smry_MaxMovement_Ttl - _prevSmry.Smry_MaxMovement_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Smry_MaxMovement_Avg { get { if (_prevSmry != null) return Smry_MaxMovement_Avg - _prevSmry.Smry_MaxMovement_Avg; return int.MinValue; } }
		public int ChangefromPrev_Smry_Alert_MaxMovementError_Ttl { get { if (_prevSmry != null) return Smry_Alert_MaxMovementError_Ttl - _prevSmry.Smry_Alert_MaxMovementError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Smry_Alert_MaxEarlyLoading_Ttl { get { if (_prevSmry != null) return Smry_Alert_MaxEarlyLoading_Ttl - _prevSmry.Smry_Alert_MaxEarlyLoading_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Smry_Alert_MaxWtSimError_Ttl { get { if (_prevSmry != null) return Smry_Alert_MaxWtSimError_Ttl - _prevSmry.Smry_Alert_MaxWtSimError_Ttl; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_AsFedDev_ExcessOfTolerance { get { if (_prevSmry != null) return Smry_NumLds_AsFedDev_ExcessOfTolerance - _prevSmry.Smry_NumLds_AsFedDev_ExcessOfTolerance; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_AsFedPercDev_ExcessOfTolerance { get { if (_prevSmry != null) return Smry_NumLds_AsFedPercDev_ExcessOfTolerance - _prevSmry.Smry_NumLds_AsFedPercDev_ExcessOfTolerance; return int.MinValue; } }
		public int ChangefromPrev_Smry_NumLds_DmFedDev_ExcessOfTolerance { get { if (_prevSmry != null) return Smry_NumLds_DmFedDev_ExcessOfTolerance - _prevSmry.Smry_NumLds_DmFedDev_ExcessOfTolerance; return int.MinValue; } }

		public TimeSpan ChangefromPrev_Smry_Time_Ttl { get { if (_prevSmry != null) return Smry_Time_Ttl - _prevSmry.Smry_Time_Ttl; return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_Time_AvgDailyTtl { get { if (_prevSmry != null) return Smry_Time_AvgDailyTtl - _prevSmry.Smry_Time_AvgDailyTtl; return TimeSpan.MinValue; } }
		public TimeSpan ChangefromPrev_Smry_Time_AvgLoadTtl { get { if (_prevSmry != null) return Smry_Time_AvgLoadTtl - _prevSmry.Smry_Time_AvgLoadTtl; return TimeSpan.MinValue; } }

		public double ChangefromPrev_Smry_Revs_Ttl { get { if (_prevSmry != null) return Smry_Revs_Ttl - _prevSmry.Smry_Revs_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Smry_Revs_AvgDailyTtl { get { if (_prevSmry != null) return Smry_Revs_AvgDailyTtl - _prevSmry.Smry_Revs_AvgDailyTtl; return double.MinValue; } }
		public double ChangefromPrev_Smry_Revs_AvgLoadTtl { get { if (_prevSmry != null) return Smry_Revs_AvgLoadTtl - _prevSmry.Smry_Revs_AvgLoadTtl; return double.MinValue; } }

		public double ChangefromPrev_Smry_AsFedDev_Units { get { if (_prevSmry != null) return Smry_AsFedDev_Units - _prevSmry.Smry_AsFedDev_Units; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFedDev_Tons { get { if (_prevSmry != null) return Smry_AsFedDev_Tons - _prevSmry.Smry_AsFedDev_Tons; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFedDev_Avg { get { if (_prevSmry != null) return Smry_AsFedDev_Avg - _prevSmry.Smry_AsFedDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFedPercDev_Avg { get { if (_prevSmry != null) return Smry_AsFedPercDev_Avg - _prevSmry.Smry_AsFedPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFedPercDev_Ttl { get { if (_prevSmry != null) return Smry_AsFedPercDev_Ttl  - _prevSmry.Smry_AsFedPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFedAct_PerSec { get { if (_prevSmry != null) return Smry_AsFedAct_PerSec - _prevSmry.Smry_AsFedAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFedAct_PerMin { get { if (_prevSmry != null) return Smry_AsFedAct_PerMin - _prevSmry.Smry_AsFedAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFedAct_PerHr { get { if (_prevSmry != null) return Smry_AsFedAct_PerHr - _prevSmry.Smry_AsFedAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Smry_AsFed_FeederEfficiency { get { if (_prevSmry != null) return Smry_AsFed_FeederEfficiency - _prevSmry.Smry_AsFed_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Smry_DmFedDev_Units { get { if (_prevSmry != null) return Smry_DmFedDev_Units - _prevSmry.Smry_DmFedDev_Units; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFedDev_Tons { get { if (_prevSmry != null) return Smry_DmFedDev_Tons - _prevSmry.Smry_DmFedDev_Tons; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFedDev_Avg { get { if (_prevSmry != null) return Smry_DmFedDev_Avg - _prevSmry.Smry_DmFedDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFedPercDev_Avg { get { if (_prevSmry != null) return Smry_DmFedPercDev_Avg - _prevSmry.Smry_DmFedPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFedPercDev_Ttl { get { if (_prevSmry != null) return Smry_DmFedPercDev_Ttl  - _prevSmry.Smry_DmFedPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFedAct_PerSec { get { if (_prevSmry != null) return Smry_DmFedAct_PerSec - _prevSmry.Smry_DmFedAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFedAct_PerMin { get { if (_prevSmry != null) return Smry_DmFedAct_PerMin - _prevSmry.Smry_DmFedAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFedAct_PerHr { get { if (_prevSmry != null) return Smry_DmFedAct_PerHr - _prevSmry.Smry_DmFedAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Smry_DmFed_FeederEfficiency { get { if (_prevSmry != null) return Smry_DmFed_FeederEfficiency - _prevSmry.Smry_DmFed_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Smry_CostDev { get { if (_prevSmry != null) return Smry_CostDev - _prevSmry.Smry_CostDev; return double.MinValue; } }
		public double ChangefromPrev_Smry_CostDev_Avg { get { if (_prevSmry != null) return Smry_CostDev_Avg - _prevSmry.Smry_CostDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_CostPercDev_Avg { get { if (_prevSmry != null) return Smry_CostPercDev_Avg - _prevSmry.Smry_CostPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_CostPercDev_Ttl { get { if (_prevSmry != null) return Smry_CostPercDev_Ttl  - _prevSmry.Smry_CostPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Smry_CostAct_PerSec { get { if (_prevSmry != null) return Smry_CostAct_PerSec - _prevSmry.Smry_CostAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Smry_CostAct_PerMin { get { if (_prevSmry != null) return Smry_CostAct_PerMin - _prevSmry.Smry_CostAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Smry_CostAct_PerHr { get { if (_prevSmry != null) return Smry_CostAct_PerHr - _prevSmry.Smry_CostAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Smry_Cost_FeederEfficiency { get { if (_prevSmry != null) return Smry_Cost_FeederEfficiency - _prevSmry.Smry_Cost_FeederEfficiency; return double.MinValue; } }

		public double ChangefromPrev_Smry_MCostDev { get { if (_prevSmry != null) return Smry_MCostDev - _prevSmry.Smry_MCostDev; return double.MinValue; } }
		public double ChangefromPrev_Smry_MCostDev_Avg { get { if (_prevSmry != null) return Smry_MCostDev_Avg - _prevSmry.Smry_MCostDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_MCostPercDev_Avg { get { if (_prevSmry != null) return Smry_MCostPercDev_Avg - _prevSmry.Smry_MCostPercDev_Avg; return double.MinValue; } }
		public double ChangefromPrev_Smry_MCostPercDev_Ttl { get { if (_prevSmry != null) return Smry_MCostPercDev_Ttl  - _prevSmry.Smry_MCostPercDev_Ttl; return double.MinValue; } }
		public double ChangefromPrev_Smry_MCostAct_PerSec { get { if (_prevSmry != null) return Smry_MCostAct_PerSec - _prevSmry.Smry_MCostAct_PerSec; return double.MinValue; } }
		public double ChangefromPrev_Smry_MCostAct_PerMin { get { if (_prevSmry != null) return Smry_MCostAct_PerMin - _prevSmry.Smry_MCostAct_PerMin; return double.MinValue; } }
		public double ChangefromPrev_Smry_MCostAct_PerHr { get { if (_prevSmry != null) return Smry_MCostAct_PerHr - _prevSmry.Smry_MCostAct_PerHr; return double.MinValue; } }
		public double ChangefromPrev_Smry_MCost_FeederEfficiency { get { if (_prevSmry != null) return Smry_MCost_FeederEfficiency - _prevSmry.Smry_MCost_FeederEfficiency; return double.MinValue; } }

		#region "Constructors/Destructors ..."

		//---------------------------------------------------------------------
		// constructor
		//---------------------------------------------------------------------
public HistLoadSmry(EzDB ezDB) : base(ezDB) {
			// _days and the four per-day tables are created once here; Initialize only clears
			// them, so they are not null at any point in the object's life.
			_days = new Hashtable();

			// Earliest values start at the largest tick count and latest values at the smallest,
			// so the first qualifying load wins both comparisons in Add. The totals start at the
			// MinValue sentinel, which Add replaces rather than adds to.
			_lLoadStartTime_Earliest = TimeSpan.MaxValue.Ticks;
			_lLoadStartTime_Latest = TimeSpan.MinValue.Ticks;
			_lLoadStartTime_Ttl = TimeSpan.MinValue.Ticks;
			_htLoadStartTime_Earliest_Ttl = new Hashtable();
			_htLoadStartTime_Latest_Ttl = new Hashtable();

			_lLoadEndTime_Earliest = TimeSpan.MaxValue.Ticks;
			_lLoadEndTime_Latest = TimeSpan.MinValue.Ticks;
			_lLoadEndTime_Ttl = TimeSpan.MinValue.Ticks;
			_htLoadEndTime_Earliest_Ttl = new Hashtable();
			_htLoadEndTime_Latest_Ttl = new Hashtable();

			_lding_Time = new TimeSpan(0);
			_lding_Time_NonDevExempt = new TimeSpan(0);

			_load_AdjustedMixingTime = new TimeSpan(0);
			_load_MixingPauses_TtlLength = new TimeSpan(0);

			_unlding_Time = new TimeSpan(0);
			_unlding_Time_NonDevExempt = new TimeSpan(0);

			// Stores the handle in a static field of HistSmry, so creating any summary, including
			// the nested previous-range one, replaces the handle seen by all of them.
			HistSmry._ezDB = ezDB;
		}

		#endregion
		#region "Helpful methods?"

		//---------------------------------------------------------------------
		// Initialize
		//---------------------------------------------------------------------
		[EZMethodInfo("Initializing an load information summary object.." )]
		private EZRC Initialize() {
			EZRC ezrc = EZRC.Successful;
			try{
				// Clears the previous-range summary too, so the date-range Get must initialize
				// before it builds _prevSmry, as it does.
				_prevSmry = null;

				// _hasData stays false until the single-load Add accepts a load or the list Add
				// starts iterating.
				_hasData = false;
			
				_days.Clear();

				_smry_NumLds = 0;
				_smry_NumLds_ForTimeValues = 0;
				_smry_NumLds_Missing = 0;
				_smry_NumLds_Started = 0;
				_smry_NumLds_Aborted = 0;
				_smry_NumLds_Completed = 0;
				_smry_NumLds_AutoCompleted = 0;
				_smry_NumLds_ManualMade = 0;
				_smry_NumLds_TransitionAlert = 0;
				_smry_NumLds_MovementAlert = 0;
				_smry_NumLds_WtSimAlert = 0;
				_smry_NumLds_EarlyLoadingAlert = 0;
				_smry_NumLds_ExceedMaxLdingRateAlert = 0;
				_smry_NumLds_AsFedDev_ExcessOfTolerance = 0;
				_smry_NumLds_AsFedPercDev_ExcessOfTolerance = 0;
				_smry_NumLds_DmFedDev_ExcessOfTolerance = 0;
				// Restores the same sentinels the constructor sets, so an instance reused through
				// Get starts from the same state as a new one.
				_lLoadStartTime_Earliest = TimeSpan.MaxValue.Ticks;
				_lLoadStartTime_Latest = TimeSpan.MinValue.Ticks;
				_lLoadStartTime_Ttl = TimeSpan.MinValue.Ticks;
				_htLoadStartTime_Earliest_Ttl.Clear();
				_htLoadStartTime_Latest_Ttl.Clear();
				_lLoadEndTime_Earliest = TimeSpan.MaxValue.Ticks;
				_lLoadEndTime_Latest = TimeSpan.MinValue.Ticks;
				_lLoadEndTime_Ttl = TimeSpan.MinValue.Ticks;
				_htLoadEndTime_Earliest_Ttl.Clear();
				_htLoadEndTime_Latest_Ttl.Clear();

				_lding_NumActions = 0;
				_lding_NumExemptActions = 0;
				_lding_NumActions_TransitionAlert = 0;
				_lding_NumActions_MovementAlert = 0;
				_lding_NumActions_HasContRespInfo = 0;
				_lding_NumActions_WtSimAlert = 0;
				_lding_NumActions_EarlyLoadingAlert = 0;
				_lding_NumActions_ExceedMaxLdingRateAlert = 0;
				_lding_TransitionTimeSecs = 0;
				_lding_MaxMovement = 0;
				_lding_NumActions_AsFedDev_ExcessOfTolerance = 0;
				_lding_NumActions_AsFedPercDev_ExcessOfTolerance = 0;
				_lding_NumActions_DmFedDev_ExcessOfTolerance = 0;

				_lding_AsFedTgt = 0;
				_lding_AsFedAdj = 0;
				_lding_AsFedAct = 0;
				_lding_AsFedDev = 0;
				_lding_AsFedPercDev = 0;
				_lding_DmFedTgt = 0;
				_lding_DmFedAdj = 0;
				_lding_DmFedAct = 0;
				_lding_DmFedDev = 0;
				_lding_DmFedPercDev = 0;
				_lding_CostTgt = 0;
				_lding_CostAdj = 0;
				_lding_CostAct = 0;
				_lding_CostDev = 0;
				_lding_CostPercDev = 0;
				_lding_MCostTgt = 0;
				_lding_MCostAdj = 0;
				_lding_MCostAct = 0;
				_lding_MCostDev = 0;
				_lding_MCostPercDev = 0;
				_lding_Time = new TimeSpan(0);
				_lding_Time_NonDevExempt = new TimeSpan(0);
				_lding_Revs = 0;
				_lding_Gross = 0;
				
				_load_AdjustedMixingTime = new TimeSpan(0);
				_load_MixingPauses_TtlLength = new TimeSpan(0);

				_lding_AsFedActWithTime = 0;
				_lding_DmFedActWithTime = 0;
				_lding_CostActWithTime = 0;
				_lding_MCostActWithTime = 0;

				_lding_Se_All_TgtLengthSecs = 0;
				_lding_Se_All_TgtLengthRevs = 0;
				_lding_Se_All_DevSecs = 0;
				_lding_Se_All_DevRevs = 0;
				_lding_Se_All_NumWithTgtsSecs = 0;
				_lding_Se_All_NumWithTgtsRevs = 0;
				
				_lding_Alert_MaxTransitionError = 0;
				_lding_Alert_MaxMovementError = 0;
				_lding_Alert_MaxWtSimError = 0;
				_lding_Alert_MaxEarlyLoading = 0;

				_lding_AsFedDev_ExcessOfTolerance = 0;
				_lding_AsFedDev_ExcessOfTolerance_Cost = 0;
				_lding_AsFedDev_ExcessOfTolerance_MCost = 0;
				_lding_AsFedPercDev_ExcessOfTolerance_Cost = 0;
				_lding_AsFedPercDev_ExcessOfTolerance_MCost = 0;

				_lding_DmFedDev_ExcessOfTolerance = 0;
				_lding_DmFedDev_ExcessOfTolerance_Cost = 0;
				_lding_DmFedDev_ExcessOfTolerance_MCost = 0;

				_unlding_NumActions = 0;
				_unlding_NumExemptActions = 0;
				_unlding_Count = 0;
				_unlding_NumActions_TransitionAlert = 0;
				_unlding_NumActions_MovementAlert = 0;
				_unlding_NumActions_HasContRespInfo = 0;
				_unlding_MaxMovement = 0;

				_unlding_AsFedTgt = 0;
				_unlding_AsFedAdj = 0;
				_unlding_AsFedAct = 0;
				_unlding_AsFedDev = 0;
				_unlding_AsFedPercDev = 0;
				_unlding_DmFedTgt = 0;
				_unlding_DmFedAdj = 0;
				_unlding_DmFedAct = 0;
				_unlding_DmFedDev = 0;
				_unlding_DmFedPercDev = 0;
				_unlding_CostTgt = 0;
				_unlding_CostAdj = 0;
				_unlding_CostAct = 0;
				_unlding_CostDev = 0;
				_unlding_CostPercDev = 0;
				_unlding_MCostTgt = 0;
				_unlding_MCostAdj = 0;
				_unlding_MCostAct = 0;
				_unlding_MCostDev = 0;
				_unlding_MCostPercDev = 0;
				_unlding_AsFedActWithTime = 0;
				_unlding_DmFedActWithTime = 0;
				_unlding_CostActWithTime = 0;
				_unlding_MCostActWithTime = 0;
				_unlding_Time = new TimeSpan(0);
				_unlding_Time_NonDevExempt = new TimeSpan(0);
				_unlding_Revs = 0;
				_unlding_Gross = 0;
				
				_unlding_Alert_MaxTransitionError = 0;
				_unlding_Alert_MaxMovementError = 0;

				_lding_AsFedAdj_NonDevExempt = 0;
				_lding_DmFedAdj_NonDevExempt = 0;
				_lding_CostAdj_NonDevExempt = 0;
				_lding_MCostAdj_NonDevExempt = 0;
				_unlding_AsFedAdj_NonDevExempt = 0;
				_unlding_DmFedAdj_NonDevExempt = 0;
				_unlding_CostAdj_NonDevExempt = 0;
				_unlding_MCostAdj_NonDevExempt = 0;
			}
			catch(Exception ex) {
				// Reports the failure through the shared error list. Callers of Initialize don't
				// check its return code, so a failure here shows up only in that list.
				HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		//---------------------------------------------------------------------
		// Add
		//---------------------------------------------------------------------
		[EZMethodInfo("Adding an actual load's information to a ration information summary object.." )]
		private EZRC Add(HistLoadActData lad, bool initialize, bool summarizeOther, ArrayList feederIDs) {
			// Holds the result of the container-response fetch when that step runs; otherwise it
			// stays Successful and is returned as is.
			EZRC ezrc = EZRC.Successful;

			// Per-load flags. Each one is set by any action of this load that carries the alert or
			// excess, so the load-level counters at the end rise by at most one per load, however
			// many actions qualify. Unloading transition and movement alerts set the same flags as
			// loading ones.
			bool smry_Lding_hasTransitionAlert = false;
			bool smry_Lding_hasMovementAlert = false;
			bool smry_Lding_hasWtSimAlert = false;
			bool smry_Lding_hasEarlyLoadingAlert = false;
			bool smry_Lding_hasExceedMaxLdingRateAlert = false;
			bool smry_Lding_hasAsFedDev_ExcessOfTolerance = false;
			bool smry_Lding_hasAsFedPercDev_ExcessOfTolerance = false;
			bool smry_Lding_hasDmFedDev_ExcessOfTolerance = false;

			try {
				// Only the single-load Get passes true. The list and date-range paths initialize
				// once and then add many loads with false.
				if (initialize) Initialize();

				// Days are recorded before any filtering, so a load that the Other/aborted check
				// or the feeder filter later skips still counts toward NumDays.
				if (!_days.ContainsKey(lad.Date)) _days.Add(lad.Date, 1);

				// Status counters also run before the skip check, so they include aborted other
				// loads even when those loads' amounts are left out.
				if (lad.IsMissing) _smry_NumLds_Missing++;
				if (lad.IsStarted) _smry_NumLds_Started++;
				if (lad.IsAborted) _smry_NumLds_Aborted++;
				if (lad.IsCompleted) _smry_NumLds_Completed++;
				if (lad.IsAutoCompleted) _smry_NumLds_AutoCompleted++;
				if (lad.IsManualMade) _smry_NumLds_ManualMade++;

				// A load is skipped only when all three hold: it is an other load, its status is
				// Aborted, and summarizeOther is false. An aborted other load with summarizeOther
				// true is summarized, and a completed other load is summarized either way.
				if (!lad.IsOther || lad.ActLoadStatus != ActLoadStatus.Aborted || summarizeOther) {
					_hasData = true;
				
					#region Load Start/End Time summaries

					// Missing and other loads still add amounts below, but they are kept out of
					// the load count and the start and end time statistics.
					if (!lad.IsMissingOrOther) {

						_smry_NumLds++;
						
						// Manually made end-of-day loads count as loads but leave the start and
						// end time statistics untouched.
						if (!lad.IsManualMadeLoadAtEndOfDay) {
							// Following the inline note, only complete loads feed the time
							// statistics. An EndTime within 500 ticks of DateTime.MaxValue is
							// treated as no end, and loads with the IsAborted status are excluded
							// as well.
							if (lad.EndTime < DateTime.MaxValue.Ticks-500 && lad.ActLoadStatus != ActLoadStatus.IsAborted) {//only include complete loads
								_smry_NumLds_ForTimeValues++;
								TimeSpan loadStart, loadEnd;
								// Offsets are measured from AdjLoadDate for most loads, but from
								// the calendar date of DateTime for GetRfsl loads; both kinds are
								// then stored under AdjLoadDate in the per-day tables. For
								// example, a start at 05:30 on the reference date gives an offset
								// of 5 h 30 min.
								if (lad.LoadType != LoadType.GetRfsl) {
									loadStart = new DateTime(lad.StartTime) - lad.AdjLoadDate;
									loadEnd = new DateTime(lad.EndTime) - lad.AdjLoadDate;
								}else {
									loadStart = new DateTime(lad.StartTime) - lad.DateTime.Date;
									loadEnd = new DateTime(lad.EndTime) - lad.DateTime.Date;
								}
							
								// A negative offset, from a start before the reference date, is
								// kept as it is and can become the earliest value.
								long loadStartTicks = loadStart.Ticks;
								long loadEndTicks = loadEnd.Ticks;
								if (loadStartTicks < _lLoadStartTime_Earliest) _lLoadStartTime_Earliest = loadStartTicks;
								if (loadEndTicks < _lLoadEndTime_Earliest) _lLoadEndTime_Earliest = loadEndTicks;
								if (loadStartTicks > _lLoadStartTime_Latest) _lLoadStartTime_Latest = loadStartTicks;
								if (loadEndTicks > _lLoadEndTime_Latest) _lLoadEndTime_Latest = loadEndTicks;

								// The first qualifying load overwrites the MinValue sentinel
								// rather than adding to it; adding would shift the total by that
								// very large negative value.
								if (_lLoadStartTime_Ttl != TimeSpan.MinValue.Ticks) _lLoadStartTime_Ttl += loadStartTicks; else _lLoadStartTime_Ttl = loadStartTicks;
								if (_lLoadEndTime_Ttl != TimeSpan.MinValue.Ticks) _lLoadEndTime_Ttl += loadEndTicks; else _lLoadEndTime_Ttl = loadEndTicks;

								// Each per-day entry is seeded with the matching sentinel on the
								// day's first qualifying load and then narrowed. For example, two
								// loads starting at 7:00 and 6:15 on one day leave 6:15 in the
								// earliest table and 7:00 in the latest table.
								if (!_htLoadStartTime_Earliest_Ttl.ContainsKey(lad.AdjLoadDate)) _htLoadStartTime_Earliest_Ttl.Add(lad.AdjLoadDate, TimeSpan.MaxValue.Ticks);
								long loadStartTicks_Earliest = (long)_htLoadStartTime_Earliest_Ttl[lad.AdjLoadDate];
								if (loadStartTicks < loadStartTicks_Earliest) _htLoadStartTime_Earliest_Ttl[lad.AdjLoadDate] = loadStartTicks; 

								if (!_htLoadEndTime_Earliest_Ttl.ContainsKey(lad.AdjLoadDate)) _htLoadEndTime_Earliest_Ttl.Add(lad.AdjLoadDate, TimeSpan.MaxValue.Ticks);
								long loadEndTicks_Earliest = (long)_htLoadEndTime_Earliest_Ttl[lad.AdjLoadDate];
								if (loadEndTicks < loadEndTicks_Earliest) _htLoadEndTime_Earliest_Ttl[lad.AdjLoadDate] = loadEndTicks; 

								if (!_htLoadStartTime_Latest_Ttl.ContainsKey(lad.AdjLoadDate)) _htLoadStartTime_Latest_Ttl.Add(lad.AdjLoadDate, TimeSpan.MinValue.Ticks);
								long loadStartTicks_Latest = (long)_htLoadStartTime_Latest_Ttl[lad.AdjLoadDate];
								if (loadStartTicks > loadStartTicks_Latest) _htLoadStartTime_Latest_Ttl[lad.AdjLoadDate] = loadStartTicks; 

								if (!_htLoadEndTime_Latest_Ttl.ContainsKey(lad.AdjLoadDate)) _htLoadEndTime_Latest_Ttl.Add(lad.AdjLoadDate, TimeSpan.MinValue.Ticks);
								long loadEndTicks_Latest = (long)_htLoadEndTime_Latest_Ttl[lad.AdjLoadDate];
								if (loadEndTicks > loadEndTicks_Latest) _htLoadEndTime_Latest_Ttl[lad.AdjLoadDate] = loadEndTicks; 
							}
						}
					}

					#endregion

					#region Adding Ldings' Summary

					// Load-level times, revolutions and gross weight are added for both sides from
					// the load itself, regardless of the feeder filter that limits the action sums
					// below.
					_lding_Time += lad.LdingTime;
					_lding_Revs += lad.LdingRevs;
					_lding_Gross += lad.LdingGross;
						
					_unlding_Time += lad.UnldingTime;
					_unlding_Revs += lad.UnldingRevs;
					_unlding_Gross += lad.UnldingGross;

					#endregion

					#region Container Response

					// When container-response info is required, the load's container-response data
					// is fetched. The returned list isn't used here, but a failed fetch ends this
					// load with RequestNotSuccessful. By then the day, status, time, revolution
					// and gross totals above have already been added.
					if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ContRespInfo)) {
						List<ContResponseData> contRespDatas = null;
						ezrc = lad.GetContRespDatas(HistSmry._ezDB, out contRespDatas);
						if (ezrc != EZRC.Successful) {
							HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
						// Adjusted mixing time accumulates only on this path, whereas mixing-pause
						// length below accumulates for every summarized load.
						_load_AdjustedMixingTime += lad.AdjustedMixingTime;
					}

					_load_MixingPauses_TtlLength += lad.Load_MixingPauses_TtlLength;

					#endregion

					#region Processing the Load Action Datas ...
				
					// A null or empty feederIDs list means no feeder filter. Otherwise loading
					// actions are taken only when the load's loading feeder is listed, and
					// unloading actions depend separately on its unloading feeder.
					if (feederIDs == null || feederIDs.Count == 0 || feederIDs.Contains(lad.FeederLoadingId)) {
						foreach(HistLdingActData ladData in lad.HistLdingActDatas) {
							// The action counter skips missing and other loads, but the amount
							// sums on the following lines still include their actions.
							if (!lad.IsMissingOrOther) _lding_NumActions++;//don't include Missing or Other loads in Lding_NumActions

							_lding_AsFedTgt += ladData.AsFedTgt;
							_lding_AsFedAdj += ladData.AsFedAdj;
							_lding_AsFedAct += ladData.AsFedAct;
						
							_lding_DmFedTgt += ladData.DmFedTgt;
							_lding_DmFedAdj += ladData.DmFedAdj;
							_lding_DmFedAct += ladData.DmFedAct;
				
							_lding_CostTgt += ladData.CostTgt;
							_lding_CostAdj += ladData.CostAdj;
							_lding_CostAct += ladData.CostAct;
						
							_lding_MCostTgt += ladData.MCostTgt;
							_lding_MCostAdj += ladData.MCostAdj;
							_lding_MCostAct += ladData.MCostAct;

							// Only actions with a positive duration add to the WithTime sums used
							// by the PerSec rates.
							if (ladData.Time.TotalSeconds > 0) {//only if time is greater than 0
								_lding_AsFedActWithTime += ladData.AsFedAct;
								_lding_DmFedActWithTime += ladData.DmFedAct;
								_lding_CostActWithTime += ladData.CostAct;
								_lding_MCostActWithTime += ladData.MCostAct;
							}
						
							// Non-exempt actions add their time, absolute deviations, adjusted
							// amounts and absolute percentage deviations. Exempt actions add
							// nothing here and are only counted, so the deviation averages divide
							// by NumActions minus this count.
							if (ladData.DevExempt == (int)DevExempt.No) {
								_lding_Time_NonDevExempt += ladData.Time;

								_lding_AsFedDev += System.Math.Abs(ladData.AsFedDev);
								_lding_DmFedDev += System.Math.Abs(ladData.DmFedDev);
								_lding_CostDev += System.Math.Abs(ladData.CostDev);
								_lding_MCostDev += System.Math.Abs(ladData.MCostDev);

								_lding_AsFedAdj_NonDevExempt += ladData.AsFedAdj;
								_lding_DmFedAdj_NonDevExempt += ladData.DmFedAdj;
								_lding_CostAdj_NonDevExempt += ladData.CostAdj;
								_lding_MCostAdj_NonDevExempt += ladData.MCostAdj;

								_lding_AsFedPercDev += System.Math.Abs(ladData.AsFedPercDev);
								_lding_DmFedPercDev += System.Math.Abs(ladData.DmFedPercDev);
								_lding_CostPercDev += System.Math.Abs(ladData.CostPercDev);
								_lding_MCostPercDev += System.Math.Abs(ladData.MCostPercDev);
							}else _lding_NumExemptActions++;

									
							// Excess amounts are summed only when positive. Each qualifying action
							// raises the action count and marks the load for the load-level count.
							if (ladData.AsFedDev_ExcessOfTolerance > 0) {
								smry_Lding_hasAsFedDev_ExcessOfTolerance = true;
								_lding_AsFedDev_ExcessOfTolerance += ladData.AsFedDev_ExcessOfTolerance;
								_lding_AsFedDev_ExcessOfTolerance_Cost += ladData.AsFedDev_ExcessOfTolerance_Cost;
								_lding_AsFedDev_ExcessOfTolerance_MCost += ladData.AsFedDev_ExcessOfTolerance_MCost;
								_lding_NumActions_AsFedDev_ExcessOfTolerance++;
							}
							if (ladData.AsFedPercDev_ExcessOfTolerance > 0) {
								smry_Lding_hasAsFedPercDev_ExcessOfTolerance = true;
								_lding_AsFedPercDev_ExcessOfTolerance_Cost += ladData.AsFedPercDev_ExcessOfTolerance_Cost;
								_lding_AsFedPercDev_ExcessOfTolerance_MCost += ladData.AsFedPercDev_ExcessOfTolerance_MCost;
								_lding_NumActions_AsFedPercDev_ExcessOfTolerance++;
							}
							if (ladData.DmFedDev_ExcessOfTolerance > 0) {
								smry_Lding_hasDmFedDev_ExcessOfTolerance = true;
								_lding_DmFedDev_ExcessOfTolerance += ladData.DmFedDev_ExcessOfTolerance;
								_lding_DmFedDev_ExcessOfTolerance_Cost += ladData.DmFedDev_ExcessOfTolerance_Cost;
								_lding_DmFedDev_ExcessOfTolerance_MCost += ladData.DmFedDev_ExcessOfTolerance_MCost;
								_lding_NumActions_DmFedDev_ExcessOfTolerance++;
							}

							#region Container Response Info

							// Container-response sums and alert counts stay at zero unless that
							// info is required.
							if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ContRespInfo)) {
								// A positive transition time is what marks an action as having
								// container-response info. This count is the divisor of
								// Lding_MaxMovement_Avg, while movement and transition seconds are
								// summed for every action.
								if (ladData.TransitionTimeSecs > 0) 
								{
									_lding_NumActions_HasContRespInfo++;
								}
								
								_lding_MaxMovement += ladData.Movement_MaxPerAction;
								_lding_TransitionTimeSecs += ladData.TransitionTimeSecs;

								// Each alert amount is added as an absolute value and counted when
								// nonzero, so negative and positive errors both raise the totals.
								// For example, amounts −3 and 5 on two actions give a total of 8
								// and a count of 2.
								if (System.Math.Abs(ladData.AlertAmt_Transition_MaxPerAction) > 0) {
									_lding_Alert_MaxTransitionError += System.Math.Abs(ladData.AlertAmt_Transition_MaxPerAction);
									_lding_NumActions_TransitionAlert++;
									smry_Lding_hasTransitionAlert = true;
								}
								if (System.Math.Abs(ladData.AlertAmt_Movement_MaxPerAction) > 0) {
									_lding_Alert_MaxMovementError += System.Math.Abs(ladData.AlertAmt_Movement_MaxPerAction);
									_lding_NumActions_MovementAlert++;
									smry_Lding_hasMovementAlert = true;
								}
								if (System.Math.Abs(ladData.AlertAmt_WtSim_MaxPerAction) > 0) {
									_lding_Alert_MaxWtSimError += System.Math.Abs(ladData.AlertAmt_WtSim_MaxPerAction);
									_lding_NumActions_WtSimAlert++;
									smry_Lding_hasWtSimAlert = true;
								}
								if (System.Math.Abs(ladData.AlertAmt_EarlyLding_MaxPerAction) > 0) {
									_lding_Alert_MaxEarlyLoading += System.Math.Abs(ladData.AlertAmt_EarlyLding_MaxPerAction);
									_lding_NumActions_EarlyLoadingAlert++;
									smry_Lding_hasEarlyLoadingAlert = true;
								}
								// The loading-rate alert is counted, but its amount is not summed
								// into any field.
								if (System.Math.Abs(ladData.AlertAmt_LdingRate_MaxPerAction) > 0) {
									_lding_NumActions_ExceedMaxLdingRateAlert++;
									smry_Lding_hasExceedMaxLdingRateAlert = true;
								}
							}
							#endregion

							#region Mixing Pause Info

							// int.MaxValue in a per-action pause field means no target. The
							// deviation and the count are added only when a target is set, and
							// each of them is checked for the same marker on its own.
							if (ladData.SeAct_All_TgtLengthSecs != int.MaxValue) {
								_lding_Se_All_TgtLengthSecs += ladData.SeAct_All_TgtLengthSecs;
								if (ladData.SeAct_All_DevSecs != int.MaxValue) _lding_Se_All_DevSecs += System.Math.Abs(ladData.SeAct_All_DevSecs);
								if (ladData.SeAct_All_NumMixingSEsWithTgtsSecs != int.MaxValue) _lding_Se_All_NumWithTgtsSecs += ladData.SeAct_All_NumMixingSEsWithTgtsSecs;
							}
							if (ladData.SeAct_All_TgtLengthRevs != int.MaxValue) {
								_lding_Se_All_TgtLengthRevs += ladData.SeAct_All_TgtLengthRevs;
								if (ladData.SeAct_All_DevRevs != int.MaxValue) _lding_Se_All_DevRevs += System.Math.Abs(ladData.SeAct_All_DevRevs);
								if (ladData.SeAct_All_NumMixingSEsWithTgtsRevs != int.MaxValue) _lding_Se_All_NumWithTgtsRevs += ladData.SeAct_All_NumMixingSEsWithTgtsRevs;
							}
							#endregion
						}
					}
				
					// The post-loading and pre-unloading pauses belong to the load, so they are
					// added outside the feeder filter. Each one counts as one pause with a target
					// when its target is set.
					if (lad.SeActPostLoadingMixingPause != null) {
						if (lad.SeActPostLoadingMixingPause.TgtLengthSecs != int.MaxValue) {
							_lding_Se_All_TgtLengthSecs += lad.SeActPostLoadingMixingPause.TgtLengthSecs;
							_lding_Se_All_DevSecs += System.Math.Abs(lad.SeActPostLoadingMixingPause.DevSecs);
							_lding_Se_All_NumWithTgtsSecs++;
						}
						if (lad.SeActPostLoadingMixingPause.TgtLengthRevs != int.MaxValue) {
							_lding_Se_All_TgtLengthRevs += lad.SeActPostLoadingMixingPause.TgtLengthRevs;
							_lding_Se_All_DevRevs += System.Math.Abs(lad.SeActPostLoadingMixingPause.DevRevs);
							_lding_Se_All_NumWithTgtsRevs++;
						}
					}

					if (lad.SeActPreUnloadingMixingPause != null) {
						if (lad.SeActPreUnloadingMixingPause.TgtLengthSecs != int.MaxValue) {
							_lding_Se_All_TgtLengthSecs += lad.SeActPreUnloadingMixingPause.TgtLengthSecs;
							_lding_Se_All_DevSecs += System.Math.Abs(lad.SeActPreUnloadingMixingPause.DevSecs);
							_lding_Se_All_NumWithTgtsSecs++;
						}
						if (lad.SeActPreUnloadingMixingPause.TgtLengthRevs != int.MaxValue) {
							_lding_Se_All_TgtLengthRevs += lad.SeActPreUnloadingMixingPause.TgtLengthRevs;
							_lding_Se_All_DevRevs += System.Math.Abs(lad.SeActPreUnloadingMixingPause.DevRevs);
							_lding_Se_All_NumWithTgtsRevs++;
						}
					}
				
					// Unloading actions have their own feeder check on FeederUnloadingId,
					// independent of the loading check above.
					if (feederIDs == null || feederIDs.Count == 0 || feederIDs.Contains(lad.FeederUnloadingId)) {
						foreach(HistUnldingActData ladData in lad.HistUnldingActDatas) {
							if (!lad.IsMissingOrOther) _unlding_NumActions++;//don't include Missing or Other loads in Lding_NumActions

							_unlding_Count += ladData.PenCount;
							
							_unlding_AsFedTgt += ladData.AsFedTgt;
							_unlding_AsFedAdj += ladData.AsFedAdj;
							_unlding_AsFedAct += ladData.AsFedAct;
						
							_unlding_DmFedTgt += ladData.DmFedTgt;
							_unlding_DmFedAdj += ladData.DmFedAdj;
							_unlding_DmFedAct += ladData.DmFedAct;
				
							_unlding_CostTgt += ladData.CostTgt;
							_unlding_CostAdj += ladData.CostAdj;
							_unlding_CostAct += ladData.CostAct;

							_unlding_MCostTgt += ladData.MCostTgt;
							_unlding_MCostAdj += ladData.MCostAdj;
							_unlding_MCostAct += ladData.MCostAct;

							if (ladData.Time.TotalSeconds > 0) {//only if time is greater than 0
								_unlding_AsFedActWithTime += ladData.AsFedAct;
								_unlding_DmFedActWithTime += ladData.DmFedAct;
								_unlding_CostActWithTime += ladData.CostAct;
								_unlding_MCostActWithTime += ladData.MCostAct;
							}
						
							// Same exempt rule as for loading: non-exempt unloading actions feed
							// the deviation sums and times, and exempt ones only raise the exempt
							// count.
							if (ladData.DevExempt == (int)DevExempt.No) {
								_unlding_Time_NonDevExempt += ladData.Time;

								_unlding_AsFedDev += System.Math.Abs(ladData.AsFedDev);
								_unlding_DmFedDev += System.Math.Abs(ladData.DmFedDev);
								_unlding_CostDev += System.Math.Abs(ladData.CostDev);
								_unlding_MCostDev += System.Math.Abs(ladData.MCostDev);
							
								_unlding_AsFedAdj_NonDevExempt += ladData.AsFedAdj;
								_unlding_DmFedAdj_NonDevExempt += ladData.DmFedAdj;
								_unlding_CostAdj_NonDevExempt += ladData.CostAdj;
								_unlding_MCostAdj_NonDevExempt += ladData.MCostAdj;

								_unlding_AsFedPercDev += System.Math.Abs(ladData.AsFedPercDev);
								_unlding_DmFedPercDev += System.Math.Abs(ladData.DmFedPercDev);
								_unlding_CostPercDev += System.Math.Abs(ladData.CostPercDev);
								_unlding_MCostPercDev += System.Math.Abs(ladData.MCostPercDev);
							}else _unlding_NumExemptActions++;

							#region Container Response Info

							// Unloading marks container-response info by a positive movement
							// value, not by transition time as loading does. It has no
							// weight-simulation, early-loading or loading-rate alerts.
							if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ContRespInfo)) {
								_unlding_MaxMovement += ladData.Movement_MaxPerAction;
								if (ladData.Movement_MaxPerAction > 0) 
								{
									_unlding_NumActions_HasContRespInfo++;
								}

								// Unloading transition and movement alerts set the same per-load
								// flags as loading ones. Smry_NumLds_TransitionAlert and
								// Smry_NumLds_MovementAlert therefore count loads with such an
								// alert on either side.
								if (System.Math.Abs(ladData.AlertAmt_Transition_MaxPerAction) > 0) {
									_unlding_Alert_MaxTransitionError += System.Math.Abs(ladData.AlertAmt_Transition_MaxPerAction);
									_unlding_NumActions_TransitionAlert++;
									smry_Lding_hasTransitionAlert = true;
								}
								if (System.Math.Abs(ladData.AlertAmt_Movement_MaxPerAction) > 0) {
									_unlding_Alert_MaxMovementError += System.Math.Abs(ladData.AlertAmt_Movement_MaxPerAction);
									_unlding_NumActions_MovementAlert++;
									smry_Lding_hasMovementAlert = true;
								}
							}

							#endregion
						}
					}
					#endregion

					#region Adding Alert Counts ...
					// Each flag raises its load-level counter at most once for this load.
					if (smry_Lding_hasTransitionAlert) _smry_NumLds_TransitionAlert++;
					if (smry_Lding_hasMovementAlert) _smry_NumLds_MovementAlert++;
					if (smry_Lding_hasWtSimAlert) _smry_NumLds_WtSimAlert++;
					if (smry_Lding_hasEarlyLoadingAlert) _smry_NumLds_EarlyLoadingAlert++;
					if (smry_Lding_hasExceedMaxLdingRateAlert) _smry_NumLds_ExceedMaxLdingRateAlert++;
					if (smry_Lding_hasAsFedDev_ExcessOfTolerance) _smry_NumLds_AsFedDev_ExcessOfTolerance++;
					if (smry_Lding_hasAsFedPercDev_ExcessOfTolerance) _smry_NumLds_AsFedPercDev_ExcessOfTolerance++;
					if (smry_Lding_hasDmFedDev_ExcessOfTolerance) _smry_NumLds_DmFedDev_ExcessOfTolerance++;
					#endregion
				}
			}
			catch(Exception ex) {
				// Logs the load's date, ID and name with the exception so the failing load can be
				// identified. Totals already added for this load are left in place.
				HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, Load name: {2}", lad.DateTime.ToString("G"), lad.LoadID, lad.Name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}
			return ezrc;
		}

		//---------------------------------------------------------------------
		// Add
		// adding several load information to a ration for a date range
		// the dbs needs to be open and connected.
		//---------------------------------------------------------------------
		[EZMethodInfo("Adding several actual load's information to a ration information summary object.." )]
		private EZRC Add(ArrayList histLoadActDatas, bool initialize, ArrayList feederIDs) {
			// Each entry's result is used only to log a failure; the return value stays Successful
			// unless an exception escapes the loop.
			EZRC ezrc = EZRC.Successful;

			try {
				if (initialize) Initialize();

				foreach(HistLoadActData lad in histLoadActDatas) {
					// _hasData is set for every entry, including one the single-load Add then
					// skips as an aborted other load, so a list of only such loads still reports
					// data.
					_hasData= true;
				
					// summarizeOther is false on this path, so aborted other loads are skipped.
					ezrc = Add(lad, false, false, feederIDs);
					if (ezrc != EZRC.Successful) {
						HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						// Resetting to Successful lets the remaining loads be added after one of
						// them fails.
						ezrc = EZRC.Successful;
					}
				}
			}
			catch(Exception ex) {
				HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		//---------------------------------------------------------------------
		// Get
		// retrieve actual load summary info for a date range
		// the dbs needs to be open and connected.
		//---------------------------------------------------------------------
		[EZMethodInfo("Retrieving actual load summary information.")]
		public EZRC Get(HistLoadActData lad, ArrayList feederIDs) {
			EZRC ezrc = EZRC.Successful;

			try{
				// Summarizes one load from scratch with the given feeder filter; an aborted other
				// load is skipped.
				ezrc = Add(lad, true, false, feederIDs);
				if (ezrc != EZRC.Successful) {
					HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception ex) {
				HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, Load name: {2}", lad.DateTime.ToString("G"), lad.LoadID, lad.Name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		[EZMethodInfo("Retrieving actual load summary information.")]
		public EZRC Get(bool summarizeOther, HistLoadActData lad) {
			EZRC ezrc = EZRC.Successful;

			try{
				// A null feederIDs means no feeder filter, and summarizeOther decides whether an
				// aborted other load is summarized.
				ezrc = Add(lad, true, summarizeOther, null);
				if (ezrc != EZRC.Successful) {
					HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception ex) {
				HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadID: {1}, Load name: {2}", lad.DateTime.ToString("G"), lad.LoadID, lad.Name), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		[EZMethodInfo("Retrieving actual load summary information.")]
		public EZRC Get(ArrayList histLoadActDatas, ArrayList feederIDs) {
			EZRC ezrc = EZRC.Successful;

			try{
				// Initializes once and adds every load in the list. Failures of single loads are
				// logged inside and don't fail this call.
				ezrc = Add(histLoadActDatas, true, feederIDs);
				if (ezrc != EZRC.Successful) {
					HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch(Exception ex) {
				HistSmry._ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		[EZMethodInfo("Retrieving actual load summary information.")]
		public override EZRC Get(
			DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end, DateTime prevRangeStart, DateTime prevRangeEnd, 
			ArrayList NAingrIDs, ArrayList NAingrGroupIDs, ArrayList penIDsX, ArrayList NApenGroupIDs, ArrayList NArtnIDs, ArrayList mixerIDsX, ArrayList feederIDsX, ArrayList loadIDsX, ActInfoTrimType trimType, ArrayList trimValues) {
			EZRC ezrc = EZRC.Successful;

			try{
				// Initialize runs first because it clears _prevSmry; running it after the
				// previous-range block would throw that summary away.
				Initialize();		

				#region Retrieve Previous Range If Necessary ...

				if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ChangeFromPrevValue)) {
					// The previous range must start and end strictly before the current one and
					// lie inside the adjusted build window. The nested call passes the previous
					// range as both its current and its previous range, so prevRangeStart < start
					// is false there and the nesting stops after one level.
					if (prevRangeStart < start && prevRangeStart >= AdjBuildStart(buildStart) && prevRangeStart <= AdjBuildEnd(buildEnd) && 
						prevRangeEnd < end && prevRangeEnd >= AdjBuildStart(buildStart) && prevRangeEnd <= AdjBuildEnd(buildEnd)) {

						_prevSmry = new HistLoadSmry(ezDB);
						ezrc = _prevSmry.Get(buildStart, buildEnd, ezDB, prevRangeStart, prevRangeEnd, prevRangeStart, prevRangeEnd, NAingrIDs, NAingrGroupIDs, penIDsX, NApenGroupIDs, NArtnIDs, mixerIDsX, feederIDsX, loadIDsX,  trimType, trimValues);
						// A failed previous-range summary is logged and dropped, and the current
						// summary continues; the ChangefromPrev properties then return their
						// sentinels.
						if (ezrc != EZRC.Successful) {
							ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							ezrc = EZRC.Successful;
							_prevSmry = null;
						}
					}
				}

				#endregion

				// The ID filters pass through RemoveDuplicates before use. penIDs is applied in
				// this method; the other lists go to HistLoadActData.Get, and feederIDs also goes
				// to Add.
				ArrayList penIDs = RemoveDuplicates(ezDB, penIDsX);
				ArrayList mixerIDs = RemoveDuplicates(ezDB, mixerIDsX);
				ArrayList feederIDs = RemoveDuplicates(ezDB, feederIDsX);
				ArrayList loadIDs = RemoveDuplicates(ezDB, loadIDsX);

				// Mixing-pause data is requested only when SE info is required. When
				// container-response info is required as well, the static
				// HistLoadActData.SortActions flag is switched on, and nothing in this class
				// switches it off again.
				bool reqSEInfo = false;
				if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.SEInfo)) {
					reqSEInfo = true;
					if (HistSmry._reqInfoAttrib.Contains(RequiredInfoDetail.ContRespInfo))
						HistLoadActData.SortActions = true;
				}

				ArrayList histLoadActDatas;
				// Loads are fetched with the adjusted build window and the start and end of the
				// range. A failed fetch returns RequestNotSuccessful, at which point only the
				// previous-range summary has been built.
				ezrc = HistLoadActData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, start, end, loadIDs, feederIDs, mixerIDs, reqSEInfo, trimType, trimValues, out histLoadActDatas );
				if (ezrc != EZRC.Successful) {
					ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				#region Adding Load Acts with Pen Filtering

				foreach (HistLoadActData lad in histLoadActDatas) {
					
					#region Pen Filtering 

					// A pen filter keeps a load when any of its unloading actions goes to a listed
					// pen. The whole load is then added, including its loading actions and any
					// unloading actions for pens outside the list.
					if (penIDs != null && penIDs.Count > 0) {
						bool hasPen = false;
						foreach (HistUnldingActData unldData in lad.HistUnldingActDatas) {
							if (penIDs.Contains(unldData.PenID)) {
								hasPen = true;
							}
						}
						if (!hasPen) continue;
					}

					#endregion

					// Loads are added without initializing and with summarizeOther false. A failed
					// load is logged and skipped without failing the whole range.
					ezrc = Add(lad, false, false, feederIDs);
					if (ezrc != EZRC.Successful) {
						ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
						ezrc = EZRC.Successful;
					}
				}

				#endregion
			}
			catch(Exception ex) {
				// Logs the build window and the requested range with the exception; the summary
				// keeps whatever was added before the failure.
				ezDB.Errors.Add(System.Reflection.MethodBase.GetCurrentMethod(), String.Format("buildStart: {0}, buildEnd: {1}, start: {2}, end: {3}", buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}
		#endregion
	}
}
