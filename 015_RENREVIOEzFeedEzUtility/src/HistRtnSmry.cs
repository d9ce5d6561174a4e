/*
 * Builds per-ration feed totals over a day range and reports them as raw sums, ratios, per-ton
 * figures, load-time averages and differences from an earlier range. Get resets the object and may
 * first build a second summary for the comparison range, which becomes _prevSmry. It then walks
 * each calendar day in the range. For each day it adds base ration data, pen feeding target and
 * actual amounts, and load timing, depending on which detail flags are set in _reqInfoAttrib. The
 * private Add overloads and the time section all write to the same running totals. The public
 * properties only read those totals, so every value reflects the last call to Get.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Holds three parallel families of totals: base, target usage and actual usage. Each family
	/// has as-fed units, dry-matter units, cost and MCost, and every derived property is computed
	/// on read from those sums.
	/// </summary>
	public class HistRtnSmry : HistSmry
	{
		/// <summary>
		/// Summary for the comparison range, built inside Get. It is null when no comparison was
		/// requested or when building it failed, and every ChangefromPrev property checks it first.
		/// </summary>
		private HistRtnSmry _prevSmry;

		/// <summary>
		/// Base totals, summed from whatever HistRtnData.Get returns for each day of the range.
		/// </summary>
		private double _baseAsfedUnits;
		private double _baseDmfedUnits;
		private double _baseCost;
		private double _baseMcost;

		/// <summary>
		/// Target usage totals from pen feedings, filtered by the pen feeding's own RtnID.
		/// </summary>
		private double _usageAsfedTgtUnits;
		private double _usageDmfedTgtUnits;
		private double _usageCostTgt;
		private double _usageMcostTgt;

		/// <summary>
		/// Actual usage totals from unloading actions, filtered by each action's TgtRtnID rather
		/// than by the pen feeding's RtnID.
		/// </summary>
		private double _usageAsfedActUnits;
		private double _usageDmfedActUnits;
		private double _usageCostAct;
		private double _usageMcostAct;
		
		/// <summary>
		/// Count of accepted load actions across all days; it is the divisor for every AvgLoadTtl
		/// property.
		/// </summary>
		private int _numLoads;

		/// <summary>
		/// This method resets the summary values
		/// </summary>
		[EZMethodInfo("Initializing a ration information summary object..")]
		private EZRC Initialize()
		{
			EZRC funcRC = EZRC.Successful;

			try
			{
				// Clearing the previous summary means a reused instance never compares against a
				// stale range; Get creates a new one after this call when a comparison is wanted.
				_prevSmry = null;

				_hasData = false;
				
				_baseAsfedUnits = 0;
				_baseDmfedUnits = 0;
				_baseCost = 0;
				_baseMcost = 0;

				_usageAsfedTgtUnits = 0;
				_usageDmfedTgtUnits = 0;
				_usageCostTgt = 0;
				_usageMcostTgt = 0;

				_usageAsfedActUnits = 0;
				_usageDmfedActUnits = 0;
				_usageCostAct = 0;
				_usageMcostAct = 0;
				
				_numLoads = 0;
				// Time totals are reset here as well as at their declarations, so calling Get
				// twice on one object does not double them.
				_load_Lding_Time = new TimeSpan(0);
				_load_AdjustedMixingTime = new TimeSpan(0);
				_load_MixingPauses_TtlLength = new TimeSpan(0);
			}
			catch (Exception e)
			{
				// The error is logged and Failed is returned; fields already zeroed before the
				// exception stay zeroed.
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return funcRC;
		}

		/// <summary>
		/// This method adds the values to the total
		/// </summary>
		[EZMethodInfo("Adding an pen feeding amount's information to a ration information summary object..")]
		private EZRC Add(HistPenFdngData hpfd, ArrayList rtnIDs, Hashtable rtnIDsHT, bool initialize)
		{
			EZRC funcRC = EZRC.Successful;

			try
			{
				if (initialize)
					Initialize();

				// A missing target amount is logged and ends the call before any sum changes, so
				// neither the targets nor the actuals of this pen feeding are counted; Get logs
				// the non-success and moves on to the next pen feeding.
				if (hpfd.SPenFdngTgtAmt == null)
				{
					_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), Environment.StackTrace,
						string.Format("Missing PenFdngTgtAmt: Date:{0}, PenID:{1}, PenName:{2}, FdngID:{3}, SubFdngID:{4}",
						hpfd.Date.ToString("G"), hpfd.PenID, hpfd.HistPenData.Name, hpfd.FdngID, hpfd.SubFdngID),
						EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				// A null rtnIDs means no ration filter, and the short-circuit keeps rtnIDsHT from
				// being consulted in that case. _hasData is set even when every target amount is
				// zero.
				if (rtnIDs == null || rtnIDsHT.ContainsKey(hpfd.RtnID))
				{
					_hasData = true;

					_usageAsfedTgtUnits += hpfd.AsFedTgtPerPen;
					_usageDmfedTgtUnits += hpfd.DmFedTgtPerPen;
					_usageCostTgt += hpfd.CostTgtPerPen;
					_usageMcostTgt += hpfd.MCostTgtPerPen;
				}

				// Each unloading action is tested against its own target ration. An action can
				// therefore count when the pen feeding's RtnID is filtered out, and the reverse
				// can also happen.
				foreach (HistUnldingActData hlad in hpfd.UnldingActDatas)
				{
					if (rtnIDs == null || rtnIDsHT.ContainsKey(hlad.TgtRtnID))
					{
						// Only a nonzero as-fed actual marks the summary as having data, but all
						// four actual sums are still added either way.
						if (hlad.AsFedAct != 0)
							_hasData = true;

						_usageAsfedActUnits += hlad.AsFedAct;
						_usageDmfedActUnits += hlad.DmFedAct;
						_usageCostAct += hlad.CostAct;
						_usageMcostAct += hlad.MCostAct;
					}
				}
			}
			catch (Exception e)
			{
				// The pen feeding's identifying fields are logged with the exception; any sums
				// added before the failure remain in the totals.
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
								string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, RtnID: {4}",
									hpfd.Date.ToString("G"), hpfd.PenID, hpfd.FdngID, hpfd.SubFdngID, hpfd.RtnID), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return funcRC;
		}

		/// <summary>
		/// This method adds the values to the total
		/// </summary>
		[EZMethodInfo("Adding a ration's information to a ration information summary object..")]
		private EZRC Add(HistRtnData rd, bool initialize)
		{
			EZRC funcRC = EZRC.Successful;

			try
			{
				if (initialize)
					Initialize();

				// As in the actual branch, a ration with zero as-fed units adds its values without
				// marking the summary as having data.
				if (rd.AsFedUnits != 0)
					_hasData = true;

				// Get calls this once per ration per day, so a ration returned on several days
				// contributes once for each of those days.
				_baseAsfedUnits += rd.AsFedUnits;
				_baseDmfedUnits += rd.DmFedUnits;
				_baseCost += rd.Cost;
				_baseMcost += rd.MCost;
			}
			catch (Exception e)
			{
				_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, Rtn name: {2}", rd.Date.ToString("G"), rd.RtnID, rd.Name), e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return funcRC;
		}
		
		public double UsageAsFedTgtUnits
		{
			get { return _usageAsfedTgtUnits; }
		}
		/// <summary>
		/// Converts units to tons by dividing by EzDB.LbsPerTon; the other Tons properties below
		/// use the same conversion.
		/// </summary>
		public double UsageAsFedTgtTons
		{
			get { return UsageAsFedTgtUnits / EzDB.LbsPerTon; }
		}

		public double UsageDmFedTgtUnits
		{
			get { return _usageDmfedTgtUnits; }
		}
		public double UsageDmFedTgtTons
		{
			get { return UsageDmFedTgtUnits / EzDB.LbsPerTon; }
		}

		public double UsageCostTgt
		{
			get { return _usageCostTgt; }
		}
		public double UsageMCostTgt
		{
			get { return _usageMcostTgt; }
		}

		public double UsageAsFedActUnits
		{
			get { return _usageAsfedActUnits; }
		}
		public double UsageAsFedActTons
		{
			get { return UsageAsFedActUnits / EzDB.LbsPerTon; }
		}

		public double UsageDmFedActUnits
		{
			get { return _usageDmfedActUnits; }
		}
		public double UsageDmFedActTons
		{
			get { return UsageDmFedActUnits / EzDB.LbsPerTon; }
		}

		public double UsageCostAct
		{
			get { return _usageCostAct; }
		}
		public double UsageMCostAct
		{
			get { return _usageMcostAct; }
		}

		/// <summary>
		/// Returns a fraction, not a percentage: 500 dry-matter units over 1000 as-fed gives 0.5. A
		/// zero as-fed total returns 0 instead of NaN or infinity.
		/// </summary>
		public double UsageDmPercTgt	
		{
			get 
			{
				if (_usageAsfedTgtUnits == 0)
					return 0;

				return _usageDmfedTgtUnits / _usageAsfedTgtUnits;
			}
		}

		public double UsageDmPercAct
		{
			get
			{
				if (_usageAsfedActUnits == 0)
					return 0;

				return _usageDmfedActUnits / _usageAsfedActUnits;
			}
		}

		/// <summary>
		/// Cost per as-fed unit; for example, a cost of 300 over 1500 units gives 0.2. It returns 0
		/// when no target as-fed units were summed.
		/// </summary>
		public double UsageAsFedTgtCostPerUnit
		{
			get
			{
				if (_usageAsfedTgtUnits == 0)
					return 0;

				return _usageCostTgt / _usageAsfedTgtUnits;
			}
		}

		/// <summary>
		/// Multiplies the per-unit figure by EzDB.LbsPerTon, so it inherits the zero guard and is 0
		/// when the per-unit value is 0.
		/// </summary>
		public double UsageAsFedTgtCostPerTon
		{
			get { return UsageAsFedTgtCostPerUnit * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Uses dry-matter units as the divisor with its own zero guard, so this can be 0 while the
		/// as-fed figure is not.
		/// </summary>
		public double UsageDmFedTgtCostPerUnit
		{
			get
			{
				if (_usageDmfedTgtUnits == 0)
					return 0;

				return _usageCostTgt / _usageDmfedTgtUnits;
			}
		}

		public double UsageDmFedTgtCostPerTon
		{
			get { return UsageDmFedTgtCostPerUnit * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Actual-side counterpart of the target cost ratios, with the same zero guards applied to
		/// the actual totals.
		/// </summary>
		public double UsageAsFedActCostPerUnit
		{
			get 
			{
				if (_usageAsfedActUnits == 0)
					return 0;

				return _usageCostAct / _usageAsfedActUnits;
			}
		}

		public double UsageAsFedActCostPerTon
		{
			get { return UsageAsFedActCostPerUnit * EzDB.LbsPerTon; }
		}

		public double UsageDmFedActCostPerUnit
		{
			get
			{
				if (_usageDmfedActUnits == 0)
					return 0;

				return _usageCostAct / _usageDmfedActUnits;
			}
		}

		public double UsageDmFedActCostPerTon
		{
			get { return UsageDmFedActCostPerUnit * EzDB.LbsPerTon; }
		}
		
		/// <summary>
		/// MCost versions repeat the cost pattern exactly, with the same divisors and guards.
		/// </summary>
		public double UsageAsFedTgtMCostPerUnit
		{
			get
			{
				if (_usageAsfedTgtUnits == 0)
					return 0;

				return _usageMcostTgt / _usageAsfedTgtUnits;
			}
		}

		public double UsageAsFedTgtMCostPerTon
		{
			get { return UsageAsFedTgtMCostPerUnit * EzDB.LbsPerTon; }
		}

		public double UsageDmFedTgtMCostPerUnit
		{
			get
			{
				if (_usageDmfedTgtUnits == 0)
					return 0;

				return _usageMcostTgt / _usageDmfedTgtUnits;
			}
		}

		public double UsageDmFedTgtMCostPerTon
		{
			get { return UsageDmFedTgtMCostPerUnit * EzDB.LbsPerTon; }
		}

		public double UsageAsFedActMCostPerUnit
		{
			get
			{
				if (_usageAsfedActUnits == 0)
					return 0;

				return _usageMcostAct / _usageAsfedActUnits;
			}
		}

		public double UsageAsFedActMCostPerTon
		{
			get { return UsageAsFedActMCostPerUnit * EzDB.LbsPerTon; }
		}

		public double UsageDmFedActMCostPerUnit
		{
			get
			{
				if (_usageDmfedActUnits == 0)
					return 0;

				return _usageMcostAct / _usageDmfedActUnits;
			}
		}

		public double UsageDmFedActMCostPerTon
		{
			get { return UsageDmFedActMCostPerUnit * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Base ratios use the base totals only and are unaffected by any ration or pen filter
		/// applied to usage.
		/// </summary>
		public double BaseDmPerc
		{
			get
			{
				if (_baseAsfedUnits == 0)
					return 0;

				return _baseDmfedUnits / _baseAsfedUnits;
			}
		}

		public double BaseAsFedCostPerUnit
		{
			get
			{
				if (_baseAsfedUnits == 0)
					return 0;

				return _baseCost / _baseAsfedUnits;
			}
		}

		public double BaseDmFedCostPerUnit
		{
			get
			{
				if (_baseDmfedUnits == 0)
					return 0;

				return _baseCost / _baseDmfedUnits;
			}
		}

		public double BaseDmFedCostPerTon
		{
			get { return BaseDmFedCostPerUnit * EzDB.LbsPerTon; }
		}

		public double BaseAsFedCostPerTon
		{
			get { return BaseAsFedCostPerUnit * EzDB.LbsPerTon; }
		}

		public double BaseDmFedMCostPerUnit
		{
			get
			{
				if (_baseDmfedUnits == 0)
					return 0;

				return _baseMcost / _baseDmfedUnits;
			}
		}

		public double BaseDmFedMCostPerTon
		{
			get { return BaseDmFedMCostPerUnit * EzDB.LbsPerTon; }
		}

		public double BaseAsFedMCostPerUnit
		{
			get
			{
				if (_baseAsfedUnits == 0)
					return 0;

				return _baseMcost / _baseAsfedUnits;
			}
		}

		public double BaseAsFedMCostPerTon
		{
			get { return BaseAsFedMCostPerUnit * EzDB.LbsPerTon; }
		}
		
		/// <summary>
		/// Totals summed over every accepted load on every day of the range.
		/// </summary>
		public TimeSpan Lding_Time_Ttl
		{
			get { return _load_Lding_Time; }
		}

		/// <summary>
		/// Integer tick division truncates: 10 ticks over 3 loads gives 3 ticks. With no loads the
		/// result is zero rather than a division error.
		/// </summary>
		public TimeSpan Lding_Time_AvgLoadTtl
		{
			get
			{
				if (_numLoads != 0)
					return new TimeSpan(_load_Lding_Time.Ticks / _numLoads);
				else
					return new TimeSpan(0);
			}
		}

		public TimeSpan Load_AdjustedMixingTime_Ttl
		{
			get { return _load_AdjustedMixingTime; }
		}

		public TimeSpan Load_AdjustedMixingTime_AvgLoadTtl
		{
			get
			{
				if (_numLoads != 0)
					return new TimeSpan(_load_AdjustedMixingTime.Ticks / _numLoads);
				else
					return new TimeSpan(0);
			}
		}

		public TimeSpan Load_MixingPauses_Ttl
		{
			get { return _load_MixingPauses_TtlLength; }
		}

		public TimeSpan Load_MixingPauses_AvgLoadTtl
		{
			get
			{
				if (_numLoads != 0)
					return new TimeSpan(_load_MixingPauses_TtlLength.Ticks / _numLoads);
				else
					return new TimeSpan(0);
			}
		}

		/// <summary>
		/// Current minus previous. When there is no previous summary, double.MinValue is returned
		/// as a marker, so a caller that displays it as a number shows a huge negative value.
		/// </summary>
		public double ChangefromPrev_UsageAsFedTgtUnits
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedTgtUnits - _prevSmry.UsageAsFedTgtUnits;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedTgtTons
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedTgtTons - _prevSmry.UsageAsFedTgtTons;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedTgtUnits
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedTgtUnits - _prevSmry.UsageDmFedTgtUnits;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedTgtTons
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedTgtTons - _prevSmry.UsageDmFedTgtTons;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageCostTgt
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageCostTgt - _prevSmry.UsageCostTgt;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageMCostTgt
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageMCostTgt - _prevSmry.UsageMCostTgt;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedActUnits
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedActUnits - _prevSmry.UsageAsFedActUnits;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedActTons
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedActTons - _prevSmry.UsageAsFedActTons;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedActUnits
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedActUnits - _prevSmry.UsageDmFedActUnits;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedActTons
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedActTons - _prevSmry.UsageDmFedActTons;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageCostAct
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageCostAct - _prevSmry.UsageCostAct;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageMCostAct
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageMCostAct - _prevSmry.UsageMCostAct;
				else
					return double.MinValue;
			}
		}

		/// <summary>
		/// This is a difference of ratios, not a ratio of differences: 0.5 now against 0.4 before
		/// gives 0.1.
		/// </summary>
		public double ChangefromPrev_UsageDmPercTgt
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmPercTgt - _prevSmry.UsageDmPercTgt;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmPercAct
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmPercAct - _prevSmry.UsageDmPercAct;
				else
					return double.MinValue;
			}
		}

		/// <summary>
		/// Both per-unit figures are recomputed from their own summaries, so a zero divisor on
		/// either side contributes 0 to the difference.
		/// </summary>
		public double ChangefromPrev_UsageAsFedTgtCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedTgtCostPerUnit - _prevSmry.UsageAsFedTgtCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedTgtCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedTgtCostPerTon - _prevSmry.UsageAsFedTgtCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedTgtCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedTgtCostPerUnit - _prevSmry.UsageDmFedTgtCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedTgtCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedTgtCostPerTon - _prevSmry.UsageDmFedTgtCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedActCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedActCostPerUnit - _prevSmry.UsageAsFedActCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedActCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedActCostPerTon - _prevSmry.UsageAsFedActCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedActCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedActCostPerUnit - _prevSmry.UsageDmFedActCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedActCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedActCostPerTon - _prevSmry.UsageDmFedActCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedTgtMCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedTgtMCostPerUnit - _prevSmry.UsageAsFedTgtMCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedTgtMCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedTgtMCostPerTon - _prevSmry.UsageAsFedTgtMCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedTgtMCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedTgtMCostPerUnit - _prevSmry.UsageDmFedTgtMCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedTgtMCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedTgtMCostPerTon - _prevSmry.UsageDmFedTgtMCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedActMCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedActMCostPerUnit - _prevSmry.UsageAsFedActMCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageAsFedActMCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageAsFedActMCostPerTon - _prevSmry.UsageAsFedActMCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedActMCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedActMCostPerUnit - _prevSmry.UsageDmFedActMCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_UsageDmFedActMCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.UsageDmFedActMCostPerTon - _prevSmry.UsageDmFedActMCostPerTon;
				else
					return double.MinValue;
			}
		}

		/// <summary>
		/// Base differences follow the same pattern and use the same double.MinValue marker.
		/// </summary>
		public double ChangefromPrev_BaseDmPerc
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseDmPerc - _prevSmry.BaseDmPerc;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseAsFedCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseAsFedCostPerUnit - _prevSmry.BaseAsFedCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseDmFedCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseDmFedCostPerUnit - _prevSmry.BaseDmFedCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseDmFedCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseDmFedCostPerTon - _prevSmry.BaseDmFedCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseAsFedCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseAsFedCostPerTon - _prevSmry.BaseAsFedCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseDmFedMCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseDmFedMCostPerUnit - _prevSmry.BaseDmFedMCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseDmFedMCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseDmFedMCostPerTon - _prevSmry.BaseDmFedMCostPerTon;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseAsFedMCostPerUnit
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseAsFedMCostPerUnit - _prevSmry.BaseAsFedMCostPerUnit;
				else
					return double.MinValue;
			}
		}

		public double ChangefromPrev_BaseAsFedMCostPerTon
		{
			get
			{
				if (_prevSmry != null)
					return this.BaseAsFedMCostPerTon - _prevSmry.BaseAsFedMCostPerTon;
				else
					return double.MinValue;
			}
		}

		/// <summary>
		/// Current - Prev
		/// </summary>
		public TimeSpan ChangefromPrev_Lding_Time_Ttl
		{
			get
			{
				// TimeSpan differences use TimeSpan.MinValue as the marker for a missing previous
				// summary.
				if (_prevSmry != null)
					return this.Lding_Time_Ttl - _prevSmry.Lding_Time_Ttl;
				else
					return TimeSpan.MinValue;
			}
		}

		/// <summary>
		/// Current - Prev
		/// </summary>
		public TimeSpan ChangefromPrev_Lding_Time_AvgLoadTtl
		{
			get
			{
				// Subtracts two truncated averages, each computed with its own load count.
				if (_prevSmry != null)
					return this.Lding_Time_AvgLoadTtl - _prevSmry.Lding_Time_AvgLoadTtl;
				else
					return TimeSpan.MinValue;
			}
		}

		/// <summary>
		/// Current - Prev
		/// </summary>
		public TimeSpan ChangefromPrev_Load_AdjustedMixingTime_Ttl
		{
			get
			{
				// The initial Zero is always overwritten by one of the two branches below.
				TimeSpan val = TimeSpan.Zero;

				if (_prevSmry != null)
					val = this.Load_AdjustedMixingTime_Ttl - _prevSmry.Load_AdjustedMixingTime_Ttl;
				else
					val = TimeSpan.MinValue;

				return val;
			}
		}

		/// <summary>
		/// Current - Prev
		/// </summary>
		public TimeSpan ChangefromPrev_Load_AdjustedMixingTime_AvgLoadTtl
		{
			get
			{
				if (_prevSmry != null)
					return this.Load_AdjustedMixingTime_AvgLoadTtl - _prevSmry.Load_AdjustedMixingTime_AvgLoadTtl;
				else
					return TimeSpan.MinValue;
			}
		}

		/// <summary>
		/// Current - Prev
		/// </summary>
		public TimeSpan ChangefromPrev_Load_MixingPauses_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return this.Load_MixingPauses_Ttl - _prevSmry.Load_MixingPauses_Ttl;
				else
					return TimeSpan.MinValue;
			}
		}

		/// <summary>
		/// Current - Prev
		/// </summary>
		public TimeSpan ChangefromPrev_Load_MixingPauses_AvgLoadTtl
		{
			get
			{
				if (_prevSmry != null)
					return this.Load_MixingPauses_AvgLoadTtl - _prevSmry.Load_MixingPauses_AvgLoadTtl;
				else
					return TimeSpan.MinValue;
			}
		}

		/// <summary>
		/// These start at zero here and are reset again in Initialize.
		/// </summary>
		private TimeSpan _load_Lding_Time = new TimeSpan(0);
		private TimeSpan _load_AdjustedMixingTime = new TimeSpan(0);
		private TimeSpan _load_MixingPauses_TtlLength = new TimeSpan(0);

		public HistRtnSmry(EzDB ezDB)
			: base(ezDB)
		{
			// The same EzDB is handed to the base constructor and also stored in _ezDB, which Add
			// and the time section use for error logging.
			_ezDB = ezDB;
		}

		/// <summary>
		/// This method returns summary values for feed delivery data
		/// which are totals by diet.
		/// </summary>
		[EZMethodInfo("Retrieving ration summary information.")]
		public override EZRC Get(	DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end,
									DateTime prevRangeStart, DateTime prevRangeEnd, ArrayList NAingrIDs, ArrayList NAingrGroupIDs,
									ArrayList penIDsX, ArrayList penGroupIDsX, ArrayList rtnIDsX,
									ArrayList NAmixerIDs, ArrayList NAfeederIDs, ArrayList NAloadIDs,
									ActInfoTrimType NAtrimType, ArrayList NAtrimValues)
		{
			EZRC funcRC = EZRC.Successful;

			try
			{
				// Resetting first lets one instance be reused for a new range without carrying
				// over old totals.
				Initialize();

				// The comparison range must end strictly before the main range on both ends and
				// lie within the adjusted build window. The nested Get passes prevRangeStart/End
				// as both its range and its comparison range, so prevRangeStart < start is false
				// there and nesting stops after one level.
				if	(	_reqInfoAttrib.Contains(RequiredInfoDetail.ChangeFromPrevValue)
					&&  prevRangeStart < start
					&&	prevRangeStart >= AdjBuildStart(buildStart) && prevRangeStart <= AdjBuildEnd(buildEnd)
					&&	prevRangeEnd < end
					&&	prevRangeEnd >= AdjBuildStart(buildStart) && prevRangeEnd <= AdjBuildEnd(buildEnd)
					)
				{
					_prevSmry = new HistRtnSmry(ezDB);

					funcRC = _prevSmry.Get(	buildStart, buildEnd, ezDB, prevRangeStart, prevRangeEnd, prevRangeStart, prevRangeEnd,
											NAingrIDs, NAingrGroupIDs, penIDsX, penGroupIDsX, rtnIDsX,
											NAmixerIDs, NAfeederIDs, NAloadIDs, NAtrimType, NAtrimValues);

					// A failed comparison does not fail this call: the failure is logged, the
					// result is reset to Successful, and _prevSmry is cleared so every
					// ChangefromPrev property returns its marker.
					if (funcRC != EZRC.Successful)
					{
						ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						funcRC = EZRC.Successful;
						_prevSmry = null;
					}
				}

				ArrayList penIDs = RemoveDuplicates(ezDB, penIDsX);
				ArrayList penGroupIDS = RemoveDuplicates(ezDB, penGroupIDsX);
				// A null rtnIDs is treated below as "all rations" in every filter test.
				ArrayList rtnIDs = RemoveDuplicates(ezDB, rtnIDsX);

				// Hashtable.Add throws on a repeated key, and the catch would turn that into
				// Failed, so this relies on rtnIDs holding no repeats. The (int) cast requires the
				// list to hold boxed ints.
				Hashtable rtnIDsHT = new Hashtable();
				if (rtnIDs != null)
					for (int d = 0; d < rtnIDs.Count; d++)
						rtnIDsHT.Add((int)rtnIDs[d], 1);

				DateTime endOfDay;
				DateTime dayStart;
				// Iterates whole calendar days inclusively: a start late on one day and an end
				// early two days later still gives three iterations, because the times of day are
				// dropped.
				for (DateTime d = start.Date; d <= end.Date; d = d.Add(new TimeSpan(1, 0, 0, 0, 0)))
				{
					dayStart = d.Date;
					// Next midnight minus one tick, so each day's data is requested as of its last
					// instant.
					endOfDay = dayStart.Add(new TimeSpan(1, 0, 0, 0, 0)).Subtract(new TimeSpan(1));

					//Getting Rations
					if (_reqInfoAttrib.Contains(RequiredInfoDetail.BaseRtnInfo))
					{
						ArrayList rationDatas = new ArrayList();
						funcRC = HistRtnData.Get(	AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, endOfDay, rtnIDs,
													out rationDatas);

						if (funcRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							funcRC = EZRC.Successful;
							// Continuing here skips this day's usage and time sections too, not
							// only the base data.
							continue;
						}
						else
						{
							foreach (HistRtnData hrd in rationDatas)
							{
								// A failing ration is logged and skipped; rations before and after
								// it are still added.
								funcRC = Add(hrd, false);
								if (funcRC != EZRC.Successful)
								{
									ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									funcRC = EZRC.Successful;
								}
							}
						}
					}

					//Summing Actual
					if (_reqInfoAttrib.Contains(RequiredInfoDetail.UsageInfo))
					{
						//Combining PenIDs and PenGroupIDs if there are selected PenGroups
						ArrayList PenIDsRange = null;
						// Pen groups are resolved when the group list is null or non-empty; only
						// an empty list falls through to a plain copy of penIDs.
						if (penGroupIDS == null || penGroupIDS.Count > 0)
						{
							funcRC = HistPenGroupData.Get_PenIDs_FromPenIDsAndGroupIDs(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, endOfDay, penIDs,
																penGroupIDS,
																out PenIDsRange);

							if (funcRC != EZRC.Successful)
							{
								ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								funcRC = EZRC.Successful;
								// A failed pen lookup skips the rest of the day, including the
								// time section.
								continue;
							}
						}
						else
						{
							if (penIDs != null)
								PenIDsRange = new ArrayList(penIDs);
							else
								PenIDsRange = null;
						}

						// Duplicates are removed by collecting the IDs as Hashtable keys, so the
						// resulting order follows the Hashtable's enumeration rather than the
						// input order.
						if (PenIDsRange != null)
						{
							Hashtable commonPenIDs = new Hashtable();
							for (int i = 0; i < PenIDsRange.Count; i++)
							{
								int valuePenID = (int)PenIDsRange[i];

								if (!commonPenIDs.ContainsKey(valuePenID))
									commonPenIDs.Add(valuePenID, 1);
							}

							PenIDsRange = new ArrayList(commonPenIDs.Keys);
						}

						ArrayList penDatas = new ArrayList();
						// The SpreadRfsl detail flag is passed through to HistPenData.Get
						// unchanged.
						bool spreadRfsl = _reqInfoAttrib.Contains(RequiredInfoDetail.SpreadRfsl);
						funcRC = HistPenData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, endOfDay,
												PenIDsRange, true, spreadRfsl, out penDatas);

						if (funcRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							funcRC = EZRC.Successful;
							// As with the pen lookup, a failure here skips the time section for
							// this day.
							continue;
						}
						else
						{
							//Add
							foreach (HistPenData hphd in penDatas)
							{
								foreach (HistPenFdngData hpfd in hphd.PenFdngDatas)
								{
									// Every pen feeding of every returned pen goes through the
									// ration filter inside Add; a failure there is logged and the
									// loop continues.
									funcRC = Add(hpfd, rtnIDs, rtnIDsHT, false);
									if (funcRC != EZRC.Successful)
									{
										ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										funcRC = EZRC.Successful;
									}
								}
							}
						}
						
					}

					//Summing Time info
					if (_reqInfoAttrib.Contains(RequiredInfoDetail.TimeOfDay))
					{
						// This is a static setting, so it stays set for any later
						// HistLoadActData.Get call made elsewhere.
						HistLoadActData.SortActions = true;

						ArrayList hlads;
						// dayStart is passed as both bounds, so the loads are fetched for one day
						// at a time.
						funcRC = HistLoadActData.Get(AdjBuildStart(buildStart), AdjBuildEnd(buildEnd), ezDB, dayStart, dayStart, true, out hlads);
						if (funcRC != EZRC.Successful)
						{
							ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							// Unlike the other sections, a failure here aborts the whole Get with
							// RequestNotSuccessful, leaving the totals summed only up to this
							// point.
							return EZRC.RequestNotSuccessful;
						}
						foreach (HistLoadActData hlad in hlads)
						{
							// Loads are filtered by their target ration, the same test used for
							// unloading actions in Add.
							if (rtnIDs == null || rtnIDsHT.ContainsKey(hlad.TgtRtnID))
							{
								List<ContResponseData> lncrd = null;

								funcRC = hlad.GetContRespDatas(_ezDB, out lncrd);
								if (funcRC != EZRC.Successful)
								{
									_ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									// A failure for a single load also aborts the whole Get,
									// without adding that load or any later ones.
									return EZRC.RequestNotSuccessful;
								}															
								
								_hasData = true;

								// Each accepted load adds one to the count and adds its three
								// durations, keeping totals and count in step for the averages.
								_numLoads++;
								_load_Lding_Time += hlad.LdingTime;
								_load_AdjustedMixingTime += hlad.AdjustedMixingTime;
								_load_MixingPauses_TtlLength += hlad.Load_MixingPauses_TtlLength;
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// An exception anywhere in the day loop returns Failed, with the build and range
				// bounds logged for context.
				ezDB.Errors.Add(MethodInfo.GetCurrentMethod(),
								string.Format("buildStart: {0}, buildEnd: {1}, start: {2}, end: {3}",
								buildStart.ToString("G"), buildEnd.ToString("G"), start.ToString("G"), end.ToString("G")),
								e, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			// funcRC is reset to Successful after every logged per-day failure, so this returns
			// Successful unless an earlier return was taken.
			return funcRC;
		}

	}
}
