/*
 * Derives read-only cost, margin-cost and milk-component figures for a pen's milk summary from
 * running totals and counters that other parts of HistPenSmry accumulate. Daily averages divide a
 * pen total by PenMilk_NumDays, per-head averages divide by the feed target or actual count, and
 * per-unit values divide a cost total by dry-matter or as-fed units; each of these returns 0 when
 * its divisor is 0. Per-ton values multiply a per-unit value by EzDB.LbsPerTon. The ChangefromPrev
 * properties subtract the same property read from _prevSmry, and return Double.MinValue when there
 * is no previous summary.
 */
using LANNOLOR.DB4CLR;
using RENREVIO.EzFeed.EzRecs;
using System;

namespace RENREVIO.EzFeed.EzUtility
{
	public partial class HistPenSmry : HistSmry
	{
		#region public read-only properties

		#region Costs
		/// <summary>
		/// Average daily actual cost for the wRfsl2 variant: the pen total
		/// PenMilk_costPerPenAct_wRfsl2 spread over PenMilk_NumDays, so 900 over 30 days gives 30.
		/// </summary>
		public double PenMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg
		{
			get
			{
				// A zero day count returns 0 instead of dividing, since double division by zero
				// would give infinity or NaN and spread into every report figure built on it.
				if (PenMilk_NumDays == 0)
					return 0;
				return (PenMilk_costPerPenAct_wRfsl2)
					/ PenMilk_NumDays;
			}
		}

		/// <summary>
		/// Reads the backing field _penMilk_costPerPenAct_nonRfsl directly, with the same zero-day
		/// guard, so a pen with 600 of non-refusal cost over 20 days reports 30.
		/// </summary>
		public double PenMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;
				return (_penMilk_costPerPenAct_nonRfsl)
					/ PenMilk_NumDays;
			}
		}

		/// <summary>
		/// Margin-cost counterpart of the daily averages above, using PenMilk_mcostPerPenAct_wRfsl
		/// over PenMilk_NumDays, and 0 when there are no days.
		/// </summary>
		public double PenMilk_Trimmed_MCostAct_wRfsl_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;
				return (PenMilk_mcostPerPenAct_wRfsl)
					/ PenMilk_NumDays;
			}
		}

		/// <summary>
		/// Same daily margin average for the wRfsl2 total; it shares PenMilk_NumDays as divisor, so
		/// all daily averages in this file scale together when the day count changes.
		/// </summary>
		public double PenMilk_Trimmed_MCostAct_wRfsl2_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;
				return (PenMilk_mcostPerPenAct_wRfsl2)
					/ PenMilk_NumDays;
			}
		}

		/// <summary>
		/// Non-refusal daily margin average, read from the backing field and guarded against a zero
		/// day count like the others.
		/// </summary>
		public double PenMilk_Trimmed_MCostAct_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;
				return (_penMilk_mcostPerPenAct_nonRfsl)
					/ PenMilk_NumDays;
			}
		}

		/// <summary>
		/// Returns the pen total unchanged, with no day or head division, so it grows with the
		/// length of the period summarized.
		/// </summary>
		public double PenMilk_Trimmed_CostAct_wRfsl_Ttl
		{
			get
			{
				return
						(PenMilk_costPerPenAct_wRfsl);
			}
		}

		/// <summary>
		/// For the wRfsl2 and nonRfsl pairs, this total equals the matching DailyTtlAvg times
		/// PenMilk_NumDays whenever the day count is nonzero, e.g. 30 per day over 30 days gives
		/// 900.
		/// </summary>
		public double PenMilk_Trimmed_CostAct_wRfsl2_Ttl
		{
			get
			{
				return
						(PenMilk_costPerPenAct_wRfsl2);
			}
		}

		public double PenMilk_Trimmed_CostAct_nonRfsl_Ttl
		{
			get
			{
				return
						(_penMilk_costPerPenAct_nonRfsl);
			}
		}

		/// <summary>
		/// Actual cost per dry-matter unit. It divides CostAct_wRfsl_Ttl, not the PenMilk_Trimmed
		/// total above, by DmFedAct_wRfsl_Ttl_Units, so 450 over 1500 units gives 0.30, and no
		/// units fed gives 0.
		/// </summary>
		public double PenMilk_Trimmed_CostPerUnit_DmFedAct
		{
			get
			{
				if (DmFedAct_wRfsl_Ttl_Units != 0)       //  NOTE IMPORTANT: used DmFedAct_wRfsl_Ttl_Units - subtotals won't be built up until EndTotal
					return (CostAct_wRfsl_Ttl) / DmFedAct_wRfsl_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// The wRfsl2 twin pairs CostAct_wRfsl2_Ttl with DmFedAct_wRfsl2_Ttl_Units, so the
		/// numerator and the denominator both come from the same variant.
		/// </summary>
		public double PenMilk_Trimmed_CostPerUnit_DmFedAct2
		{
			get
			{
				if (DmFedAct_wRfsl2_Ttl_Units != 0)       //  NOTE IMPORTANT: used DmFedAct_wRfsl2_Ttl_Units - subtotals won't be built up until EndTotal
					return (CostAct_wRfsl2_Ttl) / DmFedAct_wRfsl2_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// Scales the CostPerUnit_DmFedAct property, not PenMilk_Trimmed_CostPerUnit_DmFedAct
		/// defined just above, by EzDB.LbsPerTon; a per-unit value of 0 gives 0 per ton.
		/// </summary>
		public double PenMilk_Trimmed_CostPerTon_DmFedAct
		{
			get { return CostPerUnit_DmFedAct * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Per-ton form of the wRfsl2 dry-matter cost, taken from CostPerUnit_DmFedAct2 times
		/// EzDB.LbsPerTon.
		/// </summary>
		public double PenMilk_Trimmed_CostPerTon_DmFedAct2
		{
			get { return CostPerUnit_DmFedAct2 * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// As-fed version of the per-unit cost: the same CostAct_wRfsl_Ttl is divided by as-fed
		/// units, so with wetter feed the as-fed figure comes out below the dry-matter one.
		/// </summary>
		public double PenMilk_Trimmed_CostPerUnit_AsFedAct
		{
			get
			{
				if (AsFedAct_wRfsl_Ttl_Units != 0)       //  NOTE IMPORTANT: used AsFedAct_wRfsl_Ttl_Units - subtotals won't be built up until EndTotal
					return (CostAct_wRfsl_Ttl) / AsFedAct_wRfsl_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// wRfsl2 as-fed per-unit cost; it returns 0 when AsFedAct_wRfsl2_Ttl_Units is 0.
		/// </summary>
		public double PenMilk_Trimmed_CostPerUnit_AsFedAct2
		{
			get
			{
				if (AsFedAct_wRfsl2_Ttl_Units != 0)       //  NOTE IMPORTANT: used AsFedAct_wRfsl2_Ttl_Units - subtotals won't be built up until EndTotal
					return (CostAct_wRfsl2_Ttl) / AsFedAct_wRfsl2_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// Per-ton as-fed cost from CostPerUnit_AsFedAct times EzDB.LbsPerTon.
		/// </summary>
		public double PenMilk_Trimmed_CostPerTon_AsFedAct
		{
			get { return CostPerUnit_AsFedAct * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Per-ton as-fed cost for wRfsl2, built from CostPerUnit_AsFedAct2.
		/// </summary>
		public double PenMilk_Trimmed_CostPerTon_AsFedAct2
		{
			get { return CostPerUnit_AsFedAct2 * EzDB.LbsPerTon; }
		}
		#endregion
		#region ChangefromPrev

		/// <summary>
		/// Change from the previous summary is this value minus the same property on _prevSmry, so
		/// 5.20 now and 4.80 before gives 0.40. The previous value comes through its own getter, so
		/// a zero-divisor guard there can turn it into 0 and make the whole current value look like
		/// change.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_CostTgt_wRfsl_PerHdDailyAvg;
				// Double.MinValue, the most negative double, marks that no previous summary
				// exists. Callers must check for it before formatting or summing, because any
				// arithmetic on it gives meaningless huge values.
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_CostTgt_nonRfsl_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_CostTgt_wRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_CostTgt_nonRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Difference of raw totals, so summaries covering different numbers of days show a change
		/// even when the daily rate is the same.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostTgt_wRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostTgt_wRfsl_Ttl - _prevSmry.PenMilk_Trimmed_CostTgt_wRfsl_Ttl;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostTgt_nonRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostTgt_nonRfsl_Ttl - _prevSmry.PenMilk_Trimmed_CostTgt_nonRfsl_Ttl;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Per-unit change; if either summary had zero units fed, its side reads 0 and the
		/// difference equals the other side's full value.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostPerUnit_DmFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerUnit_DmFedTgt - _prevSmry.PenMilk_Trimmed_CostPerUnit_DmFedTgt;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostPerTon_DmFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerTon_DmFedTgt - _prevSmry.PenMilk_Trimmed_CostPerTon_DmFedTgt;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Both operands use the PenMilk_MilkTrimmed_CostPerUnit_AsFedTgt name, so the subtraction
		/// compares the same property across the two summaries.
		/// </summary>
		public double ChangefromPrev_PenMilk_MilkTrimmed_CostPerUnit_AsFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_MilkTrimmed_CostPerUnit_AsFedTgt - _prevSmry.PenMilk_MilkTrimmed_CostPerUnit_AsFedTgt;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostPerTon_AsFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerTon_AsFedTgt - _prevSmry.PenMilk_Trimmed_CostPerTon_AsFedTgt;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Per-head actual cost change for wRfsl, following the same sentinel rule as the target
		/// properties above.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_CostAct_wRfsl_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_CostAct_wRfsl2_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_CostAct_nonRfsl_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Daily-average change; both sides are already divided by their own day counts, so periods
		/// of different length compare fairly.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_CostAct_wRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_CostAct_wRfsl2_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_CostAct_nonRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Change in the actual wRfsl total; like the target totals, it is sensitive to the period
		/// length.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostAct_wRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostAct_wRfsl_Ttl - _prevSmry.PenMilk_Trimmed_CostAct_wRfsl_Ttl;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostAct_wRfsl2_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostAct_wRfsl2_Ttl - _prevSmry.PenMilk_Trimmed_CostAct_wRfsl2_Ttl;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostAct_nonRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostAct_nonRfsl_Ttl - _prevSmry.PenMilk_Trimmed_CostAct_nonRfsl_Ttl;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Change in dry-matter cost per unit; each side reads its own summary's CostAct and
		/// DmFedAct totals.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostPerUnit_DmFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerUnit_DmFedAct - _prevSmry.PenMilk_Trimmed_CostPerUnit_DmFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostPerUnit_DmFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerUnit_DmFedAct2 - _prevSmry.PenMilk_Trimmed_CostPerUnit_DmFedAct2;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Per-ton change; each side reads its summary's per-ton property rather than converting
		/// the per-unit difference here.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostPerTon_DmFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerTon_DmFedAct - _prevSmry.PenMilk_Trimmed_CostPerTon_DmFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostPerTon_DmFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerTon_DmFedAct2 - _prevSmry.PenMilk_Trimmed_CostPerTon_DmFedAct2;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// As-fed per-unit change, with Double.MinValue when _prevSmry is null.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostPerUnit_AsFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerUnit_AsFedAct - _prevSmry.PenMilk_Trimmed_CostPerUnit_AsFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostPerUnit_AsFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerUnit_AsFedAct2 - _prevSmry.PenMilk_Trimmed_CostPerUnit_AsFedAct2;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// As-fed per-ton change; the sentinel check is the same as in every other ChangefromPrev
		/// property.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_CostPerTon_AsFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerTon_AsFedAct - _prevSmry.PenMilk_Trimmed_CostPerTon_AsFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_CostPerTon_AsFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_CostPerTon_AsFedAct2 - _prevSmry.PenMilk_Trimmed_CostPerTon_AsFedAct2;
				return Double.MinValue;
			}
		}
		#endregion
		#region Margin Feed Costs

		/// <summary>
		/// Per-head target margin cost divides the target margin total by _penMilk_FeedTgtCount, so
		/// 1200 over a count of 40 gives 30; a zero count returns 0.
		/// </summary>
		public double PenMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg
		{
			get
			{
				if (_penMilk_FeedTgtCount == 0)
					return 0;

				return (PenMilk_mcostPerPenTgt_wRfsl)
					   / _penMilk_FeedTgtCount;
			}
		}

		/// <summary>
		/// Non-refusal per-head target margin cost, read from the backing field with the same
		/// target-count divisor.
		/// </summary>
		public double PenMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg
		{
			get
			{
				if (_penMilk_FeedTgtCount == 0)
					return 0;

				return (_penMilk_mcostPerPenTgt_nonRfsl)
					   / _penMilk_FeedTgtCount;
			}
		}

		/// <summary>
		/// The daily form divides the same target margin total by PenMilk_NumDays instead of the
		/// head count, so 1200 over 30 days gives 40.
		/// </summary>
		public double PenMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;

				return (PenMilk_mcostPerPenTgt_wRfsl)
					   / PenMilk_NumDays;
			}
		}

		/// <summary>
		/// Non-refusal daily target margin average, guarded against zero days.
		/// </summary>
		public double PenMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;

				return (_penMilk_mcostPerPenTgt_nonRfsl)
					   / PenMilk_NumDays;
			}
		}

		/// <summary>
		/// Target margin total returned as accumulated, with no division.
		/// </summary>
		public double PenMilk_Trimmed_McostTgt_wRfsl_Ttl
		{
			get
			{
				return (PenMilk_mcostPerPenTgt_wRfsl);
			}
		}

		public double PenMilk_Trimmed_McostTgt_nonRfsl_Ttl
		{
			get
			{
				return (_penMilk_mcostPerPenTgt_nonRfsl);
			}
		}

		/// <summary>
		/// Target margin cost per dry-matter unit, from McostTgt_wRfsl_Ttl over
		/// DmFedTgt_wRfsl_Ttl_Units; 300 over 1000 units gives 0.30.
		/// </summary>
		public double PenMilk_Trimmed_McostPerUnit_DmFedTgt
		{
			get
			{
				if (DmFedTgt_wRfsl_Ttl_Units != 0) //  NOTE IMPORTANT: used DmFedTgt_wRfsl_Ttl_Units - subtotals won't be built up until EndTotal
					return (McostTgt_wRfsl_Ttl) / DmFedTgt_wRfsl_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// Per-ton target margin cost from McostPerUnit_DmFedTgt times EzDB.LbsPerTon.
		/// </summary>
		public double PenMilk_Trimmed_McostPerTon_DmFedTgt
		{
			get { return McostPerUnit_DmFedTgt * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// As-fed target margin per unit divides the same McostTgt_wRfsl_Ttl by as-fed units
		/// instead of dry-matter units.
		/// </summary>
		public double PenMilk_Trimmed_McostPerUnit_AsFedTgt
		{
			get
			{
				if (AsFedTgt_wRfsl_Ttl_Units != 0) //  NOTE IMPORTANT: used AsFedTgt_wRfsl_Ttl_Units - subtotals won't be built up until EndTotal
					return (McostTgt_wRfsl_Ttl) / AsFedTgt_wRfsl_Ttl_Units;
				else
					return 0;
			}
		}

		public double PenMilk_Trimmed_McostPerTon_AsFedTgt
		{
			get { return McostPerUnit_AsFedTgt * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Actual per-head margin divides the count-adjusted total
		/// PenMilk_mcostPerPenAct_wRfsl_CountAdjd by _penMilk_FeedActCount, while the daily and Ttl
		/// properties below use the unadjusted total; keep the adjusted total paired with the
		/// actual count.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg
		{
			get
			{
				if (_penMilk_FeedActCount == 0)
					return 0;

				return PenMilk_mcostPerPenAct_wRfsl_CountAdjd
					   / _penMilk_FeedActCount;
			}
		}

		/// <summary>
		/// wRfsl2 per-head actual margin, also using the count-adjusted total and
		/// _penMilk_FeedActCount.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg
		{
			get
			{
				if (_penMilk_FeedActCount == 0)
					return 0;

				return PenMilk_mcostPerPenAct_wRfsl2_CountAdjd
					   / _penMilk_FeedActCount;
			}
		}

		/// <summary>
		/// Non-refusal per-head actual margin, from the count-adjusted backing field.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg
		{
			get
			{
				if (_penMilk_FeedActCount == 0)
					return 0;

				return (_penMilk_mcostPerPenAct_nonRfsl_CountAdjd)
					   / _penMilk_FeedActCount;
			}
		}

		/// <summary>
		/// Daily actual margin uses the unadjusted PenMilk_mcostPerPenAct_wRfsl over
		/// PenMilk_NumDays, so 900 over 30 days gives 30.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;

				return ((PenMilk_mcostPerPenAct_wRfsl)
						/ PenMilk_NumDays);
			}
		}

		/// <summary>
		/// wRfsl2 daily actual margin, with the same zero-day guard.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;

				return ((PenMilk_mcostPerPenAct_wRfsl2)
						/ PenMilk_NumDays);
			}
		}

		/// <summary>
		/// Non-refusal daily actual margin, from the unadjusted backing field.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (PenMilk_NumDays == 0)
					return 0;

				return ((_penMilk_mcostPerPenAct_nonRfsl)
						/ PenMilk_NumDays);
			}
		}

		/// <summary>
		/// Unadjusted actual margin total, the same value the daily average divides.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_wRfsl_Ttl
		{
			get
			{
				return (PenMilk_mcostPerPenAct_wRfsl);
			}
		}

		/// <summary>
		/// wRfsl2 actual margin total, returned without division.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_wRfsl2_Ttl
		{
			get
			{
				return (PenMilk_mcostPerPenAct_wRfsl2);
			}
		}

		/// <summary>
		/// Non-refusal actual margin total, read straight from the backing field.
		/// </summary>
		public double PenMilk_Trimmed_McostAct_nonRfsl_Ttl
		{
			get
			{
				return (_penMilk_mcostPerPenAct_nonRfsl);
			}
		}

		/// <summary>
		/// Actual margin per dry-matter unit from McostAct_wRfsl_Ttl over DmFedAct_wRfsl_Ttl_Units,
		/// returning 0 when no dry matter was fed.
		/// </summary>
		public double PenMilk_Trimmed_McostPerUnit_DmFedAct
		{
			get
			{
				if (DmFedAct_wRfsl_Ttl_Units != 0) //  NOTE IMPORTANT: used DmFedAct_wRfsl_Ttl_Units - subtotals won't be built up until EndTotal
					return (McostAct_wRfsl_Ttl) / DmFedAct_wRfsl_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// wRfsl2 margin per dry-matter unit; it pairs the wRfsl2 margin total with the wRfsl2
		/// units.
		/// </summary>
		public double PenMilk_Trimmed_McostPerUnit_DmFedAct2
		{
			get
			{
				if (DmFedAct_wRfsl2_Ttl_Units != 0) //  NOTE IMPORTANT: used DmFedAct_wRfsl2_Ttl_Units - subtotals won't be built up until EndTotal
					return (McostAct_wRfsl2_Ttl) / DmFedAct_wRfsl2_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// Per-ton actual margin from McostPerUnit_DmFedAct times EzDB.LbsPerTon.
		/// </summary>
		public double PenMilk_Trimmed_McostPerTon_DmFedAct
		{
			get { return McostPerUnit_DmFedAct * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Per-ton wRfsl2 actual margin from McostPerUnit_DmFedAct2.
		/// </summary>
		public double PenMilk_Trimmed_McostPerTon_DmFedAct2
		{
			get { return McostPerUnit_DmFedAct2 * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// As-fed actual margin per unit, dividing McostAct_wRfsl_Ttl by as-fed units.
		/// </summary>
		public double PenMilk_Trimmed_McostPerUnit_AsFedAct
		{
			get
			{
				if (AsFedAct_wRfsl_Ttl_Units != 0) //  NOTE IMPORTANT: used AsFedAct_wRfsl_Ttl_Units - subtotals won't be built up until EndTotal
					return (McostAct_wRfsl_Ttl) / AsFedAct_wRfsl_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// wRfsl2 as-fed margin per unit, 0 when AsFedAct_wRfsl2_Ttl_Units is 0.
		/// </summary>
		public double PenMilk_Trimmed_McostPerUnit_AsFedAct2
		{
			get
			{
				if (AsFedAct_wRfsl2_Ttl_Units != 0) //  NOTE IMPORTANT: used AsFedAct_wRfsl2_Ttl_Units - subtotals won't be built up until EndTotal
					return (McostAct_wRfsl2_Ttl) / AsFedAct_wRfsl2_Ttl_Units;
				else
					return 0;
			}
		}

		/// <summary>
		/// Per-ton as-fed actual margin from McostPerUnit_AsFedAct.
		/// </summary>
		public double PenMilk_Trimmed_McostPerTon_AsFedAct
		{
			get { return McostPerUnit_AsFedAct * EzDB.LbsPerTon; }
		}

		/// <summary>
		/// Per-ton as-fed wRfsl2 margin from McostPerUnit_AsFedAct2.
		/// </summary>
		public double PenMilk_Trimmed_McostPerTon_AsFedAct2
		{
			get { return McostPerUnit_AsFedAct2 * EzDB.LbsPerTon; }
		}
		#endregion
		#region margin changefromPRev

		/// <summary>
		/// Margin change from the previous summary follows the cost pattern: current minus
		/// previous, or Double.MinValue when _prevSmry is null.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_McostTgt_wRfsl_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_McostTgt_nonRfsl_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_McostTgt_wRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_McostTgt_nonRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Change between margin totals, which depends on period length as well as on rate.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostTgt_wRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostTgt_wRfsl_Ttl - _prevSmry.PenMilk_Trimmed_McostTgt_wRfsl_Ttl;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostTgt_nonRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostTgt_nonRfsl_Ttl - _prevSmry.PenMilk_Trimmed_McostTgt_nonRfsl_Ttl;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Change in target margin per dry-matter unit; a side with zero units contributes 0.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostPerUnit_DmFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerUnit_DmFedTgt - _prevSmry.PenMilk_Trimmed_McostPerUnit_DmFedTgt;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostPerTon_DmFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerTon_DmFedTgt - _prevSmry.PenMilk_Trimmed_McostPerTon_DmFedTgt;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostPerUnit_AsFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerUnit_AsFedTgt - _prevSmry.PenMilk_Trimmed_McostPerUnit_AsFedTgt;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostPerTon_AsFedTgt
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerTon_AsFedTgt - _prevSmry.PenMilk_Trimmed_McostPerTon_AsFedTgt;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Per-head actual margin change; both sides use count-adjusted totals over their own
		/// actual counts.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_McostAct_wRfsl_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_McostAct_wRfsl2_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg -
							_prevSmry.PenMilk_Trimmed_McostAct_nonRfsl_PerHdDailyAvg;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Daily actual margin change, comparing the unadjusted totals per day.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_McostAct_wRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_McostAct_wRfsl2_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg
		{
			get
			{
				if (_prevSmry != null)
					return
							PenMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg -
							_prevSmry.PenMilk_Trimmed_McostAct_nonRfsl_DailyTtlAvg;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Change in the actual margin totals.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostAct_wRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostAct_wRfsl_Ttl - _prevSmry.PenMilk_Trimmed_McostAct_wRfsl_Ttl;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostAct_wRfsl2_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostAct_wRfsl2_Ttl - _prevSmry.PenMilk_Trimmed_McostAct_wRfsl2_Ttl;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostAct_nonRfsl_Ttl
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostAct_nonRfsl_Ttl - _prevSmry.PenMilk_Trimmed_McostAct_nonRfsl_Ttl;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Change in actual margin per dry-matter unit between the two summaries.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostPerUnit_DmFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerUnit_DmFedAct - _prevSmry.PenMilk_Trimmed_McostPerUnit_DmFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostPerUnit_DmFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerUnit_DmFedAct2 - _prevSmry.PenMilk_Trimmed_McostPerUnit_DmFedAct2;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// Per-ton margin change, taken from each summary's own per-ton property.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostPerTon_DmFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerTon_DmFedAct - _prevSmry.PenMilk_Trimmed_McostPerTon_DmFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostPerTon_DmFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerTon_DmFedAct2 - _prevSmry.PenMilk_Trimmed_McostPerTon_DmFedAct2;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// As-fed per-unit margin change, with the same null check.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostPerUnit_AsFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerUnit_AsFedAct - _prevSmry.PenMilk_Trimmed_McostPerUnit_AsFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostPerUnit_AsFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerUnit_AsFedAct2 - _prevSmry.PenMilk_Trimmed_McostPerUnit_AsFedAct2;
				return Double.MinValue;
			}
		}

		/// <summary>
		/// As-fed per-ton margin change; Double.MinValue still means no previous summary.
		/// </summary>
		public double ChangefromPrev_PenMilk_Trimmed_McostPerTon_AsFedAct
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerTon_AsFedAct - _prevSmry.PenMilk_Trimmed_McostPerTon_AsFedAct;
				return Double.MinValue;
			}
		}

		public double ChangefromPrev_PenMilk_Trimmed_McostPerTon_AsFedAct2
		{
			get
			{
				if (_prevSmry != null)
					return PenMilk_Trimmed_McostPerTon_AsFedAct2 - _prevSmry.PenMilk_Trimmed_McostPerTon_AsFedAct2;
				return Double.MinValue;
			}
		}
		#endregion Margin feed costs
		#region Component butterfat, protein, lactose, snf
		
		//______ COMPONENT BUTTERFAT AVERAGE _____//
		public double PenMilk_Butterfat_AvgPerc
		{
			// Weighted component average: combined units divided by the
			// _penMilk_BfNonzero_TtlMilkUnits milk total, so 36 over 1000 gives 0.036. It uses
			// this separate milk field rather than overall milk, and returns 0 when that field is
			// 0.
			get
			{
				if (_penMilk_BfNonzero_TtlMilkUnits != 0)
					return _penMilk_Bf_TtlCombUnits /
						   _penMilk_BfNonzero_TtlMilkUnits;
				return 0;
			}
		}

		//______ COMPONENT BUTTERFAT TOTAL LBS _____//
		public double PenMilk_ButterfatLbs_Ttl
		{
			// Returns the combined butterfat units accumulator, the same numerator the average
			// uses.
			get { return _penMilk_Bf_TtlCombUnits; }
		}

		//______ COMPONENT PROTEIN AVERAGE _____//
		public double PenMilk_Protein_AvgPerc
		{
			// Protein average from _penMilk_Prot_TtlCombUnits over its own milk total; a zero milk
			// total gives 0.
			get
			{
				if (_penMilk_ProtNonzero_TtlMilkUnits != 0)
					return _penMilk_Prot_TtlCombUnits /
						   _penMilk_ProtNonzero_TtlMilkUnits;
				return 0;
			}
		}

		//______ COMPONENT PROTEIN TOTAL LBS _____//
		public double PenMilk_ProteinLbs_Ttl
		{
			// Protein total is the raw combined-units accumulator.
			get { return _penMilk_Prot_TtlCombUnits; }
		}

		//______ COMPONENT LACTOSE AVERAGE _____//
		public double PenMilk_Lactose_AvgPerc
		{
			// Lactose average, same weighting and zero guard as butterfat and protein.
			get
			{
				if (_penMilk_LactNonzero_TtlMilkUnits != 0)
					return _penMilk_Lact_TtlCombUnits /
						   _penMilk_LactNonzero_TtlMilkUnits;
				return 0;
			}
		}

		//______ COMPONENT LACTOSE TOTAL LBS _____//
		public double PenMilk_LactoseLbs_Ttl
		{
			// Lactose total returned straight from its accumulator.
			get { return _penMilk_Lact_TtlCombUnits; }
		}

		//______ COMPONENT SNF (solids not fat) AVERAGE _____//
		public double PenMilk_SolidsNotFat_AvgPerc
		{
			// Solids-not-fat average uses its own milk total field as the divisor, so it can
			// differ from the other components' divisors.
			get
			{
				if (_penMilk_SnfNonzero_TtlMilkUnits != 0)
					return _penMilk_Snf_TtlCombUnits /
						   _penMilk_SnfNonzero_TtlMilkUnits;
				return 0;
			}
		}

		//______ COMPONENT SNF (solids not fat) TOTAL LBS _____//
		public double PenMilk_SolidsNotFatLbs_Ttl
		{
			// Solids-not-fat total is the numerator of the average above, returned unchanged.
			get { return _penMilk_Snf_TtlCombUnits; }
		}
		#endregion Component butterfat, protein, lactose, snf
		#endregion public read-only properties
	}
}
