/*
 * Derives read-only report figures for a pen history summary from running totals kept in fields
 * elsewhere in the partial class: yardage, capacity, value, beginning and ending counts, and
 * dry-matter fed. Most figures come in three shapes. Per-head daily averages divide by a head
 * count, daily total averages divide by NumDays, and totals return the field as it is. Each
 * divisor is guarded so that zero gives 0. Combined figures add a yardage figure to a cost figure
 * of the same shape. ChangefromPrev figures subtract the same property read on _prevSmry. Nothing
 * here writes state, so every value reflects the fields at the moment it is read.
 */
using System;
using System.Xml.Serialization;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        /// <summary>
        /// Divides the yardage total by _count as doubles. For example, 300 over a count of 150
        /// gives 2.0. A zero count returns 0 instead of the infinity or NaN that double division by
        /// zero would give.
        /// </summary>
        public double Yardage_PerHdDailyAvg { get { if (_count == 0) return 0; else return _yardageTtl / Convert.ToDouble(_count); } }
        /// <summary>
        /// Same total, but spread over NumDays instead of head count. For example, 300 over 30 days
        /// gives 10.0. Zero days returns 0.
        /// </summary>
        public double Yardage_DailyTtlAvg { get { if (NumDays == 0) return 0; else return _yardageTtl / Convert.ToDouble(NumDays); } }
        public double Yardage_Ttl { get => _yardageTtl; }
        /// <summary>
        /// Each combined figure adds the yardage figure to a cost figure of the same shape:
        /// per-head to per-head, daily total to daily total, total to total. The wRfsl, wRfsl2 and
        /// nonRfsl suffix only picks which cost property is added. The target groups have no wRfsl2
        /// variant; the actual groups do.
        /// </summary>
        public double Yardage_wCostTgt_wRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + CostTgt_wRfsl_PerHdDailyAvg; }
        public double Yardage_wCostTgt_nonRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + CostTgt_nonRfsl_PerHdDailyAvg; }
        public double Yardage_wCostTgt_wRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + CostTgt_wRfsl_DailyTtlAvg; }
        public double Yardage_wCostTgt_nonRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + CostTgt_nonRfsl_DailyTtlAvg; }
        public double Yardage_wCostTgt_wRfsl_Ttl { get => Yardage_Ttl + CostTgt_wRfsl_Ttl; }
        public double Yardage_wCostTgt_nonRfsl_Ttl { get => Yardage_Ttl + CostTgt_nonRfsl_Ttl; }
        /// <summary>
        /// Actual-cost combinations add a third variant, wRfsl2, next to wRfsl and nonRfsl.
        /// Otherwise the pairing of shapes is the same as for the target group above.
        /// </summary>
        public double Yardage_wCostAct_wRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + CostAct_wRfsl_PerHdDailyAvg; }
        public double Yardage_wCostAct_wRfsl2_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + CostAct_wRfsl2_PerHdDailyAvg; }
        public double Yardage_wCostAct_nonRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + CostAct_nonRfsl_PerHdDailyAvg; }
        public double Yardage_wCostAct_wRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + CostAct_wRfsl_DailyTtlAvg; }
        public double Yardage_wCostAct_wRfsl2_DailyTtlAvg { get => Yardage_DailyTtlAvg + CostAct_wRfsl2_DailyTtlAvg; }
        public double Yardage_wCostAct_nonRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + CostAct_nonRfsl_DailyTtlAvg; }
        public double Yardage_wCostAct_wRfsl_Ttl { get => Yardage_Ttl + CostAct_wRfsl_Ttl; }
        public double Yardage_wCostAct_wRfsl2_Ttl { get => Yardage_Ttl + CostAct_wRfsl2_Ttl; }
        public double Yardage_wCostAct_nonRfsl_Ttl { get => Yardage_Ttl + CostAct_nonRfsl_Ttl; }
        /// <summary>
        /// The Mcost groups follow exactly the pattern of the Cost groups above. Adding a new cost
        /// variant means adding a matching yardage line here and a ChangefromPrev line below.
        /// </summary>
        public double Yardage_wMcostTgt_wRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + McostTgt_wRfsl_PerHdDailyAvg; }
        public double Yardage_wMcostTgt_nonRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + McostTgt_nonRfsl_PerHdDailyAvg; }
        public double Yardage_wMcostTgt_wRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + McostTgt_wRfsl_DailyTtlAvg; }
        public double Yardage_wMcostTgt_nonRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + McostTgt_nonRfsl_DailyTtlAvg; }
        public double Yardage_wMcostTgt_wRfsl_Ttl { get => Yardage_Ttl + McostTgt_wRfsl_Ttl; }
        public double Yardage_wMcostTgt_nonRfsl_Ttl { get => Yardage_Ttl + McostTgt_nonRfsl_Ttl; }
        public double Yardage_wMcostAct_wRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + McostAct_wRfsl_PerHdDailyAvg; }
        public double Yardage_wMcostAct_wRfsl2_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + McostAct_wRfsl2_PerHdDailyAvg; }
        public double Yardage_wMcostAct_nonRfsl_PerHdDailyAvg { get => Yardage_PerHdDailyAvg + McostAct_nonRfsl_PerHdDailyAvg; }
        public double Yardage_wMcostAct_wRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + McostAct_wRfsl_DailyTtlAvg; }
        public double Yardage_wMcostAct_wRfsl2_DailyTtlAvg { get => Yardage_DailyTtlAvg + McostAct_wRfsl2_DailyTtlAvg; }
        public double Yardage_wMcostAct_nonRfsl_DailyTtlAvg { get => Yardage_DailyTtlAvg + McostAct_nonRfsl_DailyTtlAvg; }
        public double Yardage_wMcostAct_wRfsl_Ttl { get => Yardage_Ttl + McostAct_wRfsl_Ttl; }
        public double Yardage_wMcostAct_wRfsl2_Ttl { get => Yardage_Ttl + McostAct_wRfsl2_Ttl; }
        public double Yardage_wMcostAct_nonRfsl_Ttl { get => Yardage_Ttl + McostAct_nonRfsl_Ttl; }

        /// <summary>
        /// Change figures are this summary's value minus the same property on _prevSmry. Without a
        /// previous summary they return Double.MinValue as a marker, so callers must test for it
        /// before showing or summing. The previous summary applies its own zero guards, so a
        /// previous period with no head reads as 0 and the change equals the current value.
        /// </summary>
        public double ChangefromPrev_Yardage_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_PerHdDailyAvg - _prevSmry.Yardage_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_DailyTtlAvg - _prevSmry.Yardage_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_Ttl { get { if (_prevSmry != null) return Yardage_Ttl - _prevSmry.Yardage_Ttl; else return Double.MinValue; } }
        /// <summary>
        /// The combined change figures subtract the already-combined values. This equals the
        /// yardage change plus the cost change, because both sides are plain sums.
        /// </summary>
        public double ChangefromPrev_Yardage_wCostTgt_wRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wCostTgt_wRfsl_PerHdDailyAvg - _prevSmry.Yardage_wCostTgt_wRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostTgt_nonRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wCostTgt_nonRfsl_PerHdDailyAvg - _prevSmry.Yardage_wCostTgt_nonRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostTgt_wRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wCostTgt_wRfsl_DailyTtlAvg - _prevSmry.Yardage_wCostTgt_wRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostTgt_nonRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wCostTgt_nonRfsl_DailyTtlAvg - _prevSmry.Yardage_wCostTgt_nonRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostTgt_wRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wCostTgt_wRfsl_Ttl - _prevSmry.Yardage_wCostTgt_wRfsl_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostTgt_nonRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wCostTgt_nonRfsl_Ttl - _prevSmry.Yardage_wCostTgt_nonRfsl_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_wRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wCostAct_wRfsl_PerHdDailyAvg - _prevSmry.Yardage_wCostAct_wRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_wRfsl2_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wCostAct_wRfsl2_PerHdDailyAvg - _prevSmry.Yardage_wCostAct_wRfsl2_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_nonRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wCostAct_nonRfsl_PerHdDailyAvg - _prevSmry.Yardage_wCostAct_nonRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_wRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wCostAct_wRfsl_DailyTtlAvg - _prevSmry.Yardage_wCostAct_wRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_wRfsl2_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wCostAct_wRfsl2_DailyTtlAvg - _prevSmry.Yardage_wCostAct_wRfsl2_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_nonRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wCostAct_nonRfsl_DailyTtlAvg - _prevSmry.Yardage_wCostAct_nonRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_wRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wCostAct_wRfsl_Ttl - _prevSmry.Yardage_wCostAct_wRfsl_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_wRfsl2_Ttl { get { if (_prevSmry != null) return Yardage_wCostAct_wRfsl2_Ttl - _prevSmry.Yardage_wCostAct_wRfsl2_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wCostAct_nonRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wCostAct_nonRfsl_Ttl - _prevSmry.Yardage_wCostAct_nonRfsl_Ttl; else return Double.MinValue; } }
        /// <summary>
        /// The Mcost change figures mirror the Cost change figures line for line, with the same
        /// Double.MinValue marker when there is no previous summary.
        /// </summary>
        public double ChangefromPrev_Yardage_wMcostTgt_wRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wMcostTgt_wRfsl_PerHdDailyAvg - _prevSmry.Yardage_wMcostTgt_wRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostTgt_nonRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wMcostTgt_nonRfsl_PerHdDailyAvg - _prevSmry.Yardage_wMcostTgt_nonRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostTgt_wRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wMcostTgt_wRfsl_DailyTtlAvg - _prevSmry.Yardage_wMcostTgt_wRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostTgt_nonRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wMcostTgt_nonRfsl_DailyTtlAvg - _prevSmry.Yardage_wMcostTgt_nonRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostTgt_wRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wMcostTgt_wRfsl_Ttl - _prevSmry.Yardage_wMcostTgt_wRfsl_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostTgt_nonRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wMcostTgt_nonRfsl_Ttl - _prevSmry.Yardage_wMcostTgt_nonRfsl_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_wRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wMcostAct_wRfsl_PerHdDailyAvg - _prevSmry.Yardage_wMcostAct_wRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_wRfsl2_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wMcostAct_wRfsl2_PerHdDailyAvg - _prevSmry.Yardage_wMcostAct_wRfsl2_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_nonRfsl_PerHdDailyAvg { get { if (_prevSmry != null) return Yardage_wMcostAct_nonRfsl_PerHdDailyAvg - _prevSmry.Yardage_wMcostAct_nonRfsl_PerHdDailyAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_wRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wMcostAct_wRfsl_DailyTtlAvg - _prevSmry.Yardage_wMcostAct_wRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_wRfsl2_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wMcostAct_wRfsl2_DailyTtlAvg - _prevSmry.Yardage_wMcostAct_wRfsl2_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_nonRfsl_DailyTtlAvg { get { if (_prevSmry != null) return Yardage_wMcostAct_nonRfsl_DailyTtlAvg - _prevSmry.Yardage_wMcostAct_nonRfsl_DailyTtlAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_wRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wMcostAct_wRfsl_Ttl - _prevSmry.Yardage_wMcostAct_wRfsl_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_wRfsl2_Ttl { get { if (_prevSmry != null) return Yardage_wMcostAct_wRfsl2_Ttl - _prevSmry.Yardage_wMcostAct_wRfsl2_Ttl; else return Double.MinValue; } }
        public double ChangefromPrev_Yardage_wMcostAct_nonRfsl_Ttl { get { if (_prevSmry != null) return Yardage_wMcostAct_nonRfsl_Ttl - _prevSmry.Yardage_wMcostAct_nonRfsl_Ttl; else return Double.MinValue; } }

        /// <summary>
        /// Rounds by adding 0.5 and then truncating with the int cast. For example, _capacity 95
        /// over 10 days gives 9.5 + 0.5 = 10.0, so 10. Truncation goes toward zero, so this rounds
        /// half up only for non-negative values.
        /// </summary>
        public int Capacity_DailyTtlAvg { get { if (NumDays == 0) return 0; else return (int)(0.5 + Convert.ToDouble(_capacity) / Convert.ToDouble(NumDays)); } }
        /// <summary>
        /// Uses integer division, so the result is truncated and not rounded, unlike the line
        /// above. For example, (310 - 300) / 3 = 3. When the nonzero-capacity count is below
        /// capacity the value is negative and also truncates toward zero, so -10 / 3 = -3.
        /// </summary>
        public int Capacity_Over_DailyTtlAvg { get { if (NumDays == 0) return 0; else return (_count_NonZeroCapacity - _capacity) / NumDays; } }
        /// <summary>
        /// A fraction, not a percentage. For example, 270 over a capacity of 300 gives 0.9. Zero
        /// capacity returns 0 instead of dividing.
        /// </summary>
        public double Capacity_PercUsed { get { if (_capacity != 0) return Convert.ToDouble(_count_NonZeroCapacity) / Convert.ToDouble(_capacity); else return 0; } }
        /// <summary>
        /// Integer change figures use Int32.MinValue as the no-previous-summary marker, since an
        /// int cannot hold Double.MinValue.
        /// </summary>
        public int ChangefromPrev_Capacity_DailyTtlAvg { get { if (_prevSmry != null) return Capacity_DailyTtlAvg - _prevSmry.Capacity_DailyTtlAvg; else return Int32.MinValue; } }
        public int ChangefromPrev_Capacity_Over_DailyTtlAvg { get { if (_prevSmry != null) return Capacity_Over_DailyTtlAvg - _prevSmry.Capacity_Over_DailyTtlAvg; else return Int32.MinValue; } }
        /// <summary>
        /// The capacity-used change is a difference of two fractions. For example, 0.9 now against
        /// 0.85 before gives about 0.05.
        /// </summary>
        public double ChangefromPrev_Capacity_PercUsed { get { if (_prevSmry != null) return Capacity_PercUsed - _prevSmry.Capacity_PercUsed; else return Double.MinValue; } }

        /// <summary>
        /// Value averages reuse the yardage guards: _count for per head and NumDays for daily
        /// total, each returning 0 on a zero divisor.
        /// </summary>
        public double Value_DailyPerHdAvg { get { if (_count == 0) return 0; else return _valueTtl / Convert.ToDouble(_count); } }
        public double Value_DailyTtlAvg { get { if (NumDays == 0) return 0; else return _valueTtl / Convert.ToDouble(NumDays); } }
        /// <summary>
        /// Same Double.MinValue marker as the yardage change figures when _prevSmry is null.
        /// </summary>
        public double ChangefromPrev_Value_DailyPerHdAvg { get { if (_prevSmry != null) return Value_DailyPerHdAvg - _prevSmry.Value_DailyPerHdAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Value_DailyTtlAvg { get { if (_prevSmry != null) return Value_DailyTtlAvg - _prevSmry.Value_DailyTtlAvg; else return Double.MinValue; } }


        /// <summary>
        /// Beginning and ending figures are snapshots. Totals and counts return their fields
        /// unchanged. The per-head averages divide by that snapshot's own count, not by _count.
        /// </summary>
        public int Beginning_Count { get { return _beginning_Count; } }
        /// <summary>
        /// For example, a beginning value total of 50000 over 100 head gives 500. A zero beginning
        /// count returns 0.
        /// </summary>
        public double Beginning_Value_DailyPerHdAvg { get { if (_beginning_Count == 0) return 0; else return _beginning_ValueTtl / Convert.ToDouble(_beginning_Count); } }
        public double Beginning_Value_DailyTtl { get { return _beginning_ValueTtl; } }
        public int Ending_Count { get { return _ending_Count; } }
        public double Ending_Value_DailyPerHdAvg { get { if (_ending_Count == 0) return 0; else return _ending_ValueTtl / Convert.ToDouble(_ending_Count); } }
        public double Ending_Value_DailyTtl { get { return _ending_ValueTtl; } }
        /// <summary>
        /// Ending minus beginning, with no previous summary needed. For example, 120 ending and 100
        /// beginning gives 20. A drop in head gives a negative result.
        /// </summary>
        public int Count_Change { get { return _ending_Count - _beginning_Count; } }
        /// <summary>
        /// The value change is the raw difference of the two totals, not of their per-head
        /// averages.
        /// </summary>
        public double Value_DailyTtl_Change { get { return _ending_ValueTtl - _beginning_ValueTtl; } }
        /// <summary>
        /// These compare each snapshot figure against the same figure on the previous summary.
        /// Counts return Int32.MinValue and doubles return Double.MinValue when there is none.
        /// </summary>
        public int ChangefromPrev_Beginning_Count { get { if (_prevSmry != null) return Beginning_Count - _prevSmry.Beginning_Count; else return Int32.MinValue; } }
        public double ChangefromPrev_Beginning_Value_DailyPerHdAvg { get { if (_prevSmry != null) return Beginning_Value_DailyPerHdAvg - _prevSmry.Beginning_Value_DailyPerHdAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Beginning_Value_DailyTtl { get { if (_prevSmry != null) return Beginning_Value_DailyTtl - _prevSmry.Beginning_Value_DailyTtl; else return Double.MinValue; } }
        public int ChangefromPrev_Ending_Count { get { if (_prevSmry != null) return Ending_Count - _prevSmry.Ending_Count; else return Int32.MinValue; } }
        public double ChangefromPrev_Ending_Value_DailyPerHdAvg { get { if (_prevSmry != null) return Ending_Value_DailyPerHdAvg - _prevSmry.Ending_Value_DailyPerHdAvg; else return Double.MinValue; } }
        public double ChangefromPrev_Ending_Value_DailyTtl { get { if (_prevSmry != null) return Ending_Value_DailyTtl - _prevSmry.Ending_Value_DailyTtl; else return Double.MinValue; } }
        /// <summary>
        /// A change of a change. For example, counts rising by 20 this period and by 5 in the
        /// previous one gives 15.
        /// </summary>
        public int ChangefromPrev_Count_Change { get { if (_prevSmry != null) return Count_Change - _prevSmry.Count_Change; else return Int32.MinValue; } }
        public double ChangefromPrev_Value_DailyTtl_Change { get { if (_prevSmry != null) return Value_DailyTtl_Change - _prevSmry.Value_DailyTtl_Change; else return Double.MinValue; } }

        /// <summary>
        /// The target with-roughage sum uses the _Rfsl_InclDailyTtl field. The Rfsl-only target
        /// figures below read _all_dmFedPerPenTgt_AllRfsl instead. So the wRfsl figure need not
        /// equal nonRfsl plus Rfsl.
        /// </summary>
        public double All_dmFedPerPenTgt_wRfsl { get => _all_dmFedPerPenTgt_nonRfsl + _all_dmFedPerPenTgt_Rfsl_InclDailyTtl; }
        /// <summary>
        /// Actual sums come in plain and CountAdjd forms. Per-head averages below use the CountAdjd
        /// sums, while daily total averages use the plain ones. Rfsl2 is an alternative actual
        /// field combined the same way as Rfsl.
        /// </summary>
        double All_dmFedPerPenAct_wRfsl { get => _all_dmFedPerPenAct_nonRfsl + _all_dmFedPerPenAct_Rfsl; }
        double All_dmFedPerPenAct_wRfsl2 { get => _all_dmFedPerPenAct_nonRfsl + _all_dmFedPerPenAct_Rfsl2; }
        public double All_dmFedPerPenAct_wRfsl_CountAdjd { get => _all_dmFedPerPenAct_nonRfsl_CountAdjd + _all_dmFedPerPenAct_Rfsl_CountAdjd; }
        double All_dmFedPerPenAct_wRfsl2_CountAdjd { get => _all_dmFedPerPenAct_nonRfsl_CountAdjd + _all_dmFedPerPenAct_Rfsl2_CountAdjd; }

        /// <summary>
        /// The as-fed sums are built exactly like the dry-matter sums above, from their own set of
        /// fields.
        /// </summary>
        public double All_asFedPerPenTgt_wRfsl { get => _all_asFedPerPenTgt_nonRfsl + _all_asFedPerPenTgt_Rfsl_InclDailyTtl; }
        double All_asFedPerPenAct_wRfsl { get => _all_asFedPerPenAct_nonRfsl + _all_asFedPerPenAct_Rfsl; }
        double All_asFedPerPenAct_wRfsl2 { get => _all_asFedPerPenAct_nonRfsl + _all_asFedPerPenAct_Rfsl2; }
        public double All_asFedPerPenAct_wRfsl_CountAdjd { get => _all_asFedPerPenAct_nonRfsl_CountAdjd + _all_asFedPerPenAct_Rfsl_CountAdjd; }
        double All_asFedPerPenAct_wRfsl2_CountAdjd { get => _all_asFedPerPenAct_nonRfsl_CountAdjd + _all_asFedPerPenAct_Rfsl2_CountAdjd; }

        /// <summary>
        /// The cost and mcost sums use the same composition: target with _Rfsl_InclDailyTtl, actual
        /// in plain, Rfsl2 and CountAdjd forms.
        /// </summary>
        double All_costPerPenTgt_wRfsl { get => _all_costPerPenTgt_nonRfsl + _all_costPerPenTgt_Rfsl_InclDailyTtl; }
        double All_costPerPenAct_wRfsl { get => _all_costPerPenAct_nonRfsl + _all_costPerPenAct_Rfsl; }
        double All_costPerPenAct_wRfsl2 { get => _all_costPerPenAct_nonRfsl + _all_costPerPenAct_Rfsl2; }
        double All_costPerPenAct_wRfsl_CountAdjd { get => _all_costPerPenAct_nonRfsl_CountAdjd + _all_costPerPenAct_Rfsl_CountAdjd; }
        double All_costPerPenAct_wRfsl2_CountAdjd { get => _all_costPerPenAct_nonRfsl_CountAdjd + _all_costPerPenAct_Rfsl2_CountAdjd; }

        double All_mcostPerPenTgt_wRfsl { get => _all_mcostPerPenTgt_nonRfsl + _all_mcostPerPenTgt_Rfsl_InclDailyTtl; }
        double All_mcostPerPenAct_wRfsl { get => _all_mcostPerPenAct_nonRfsl + _all_mcostPerPenAct_Rfsl; }
        double All_mcostPerPenAct_wRfsl2 { get => _all_mcostPerPenAct_nonRfsl + _all_mcostPerPenAct_Rfsl2; }
        double All_mcostPerPenAct_wRfsl_CountAdjd { get => _all_mcostPerPenAct_nonRfsl_CountAdjd + _all_mcostPerPenAct_Rfsl_CountAdjd; }
        double All_mcostPerPenAct_wRfsl2_CountAdjd { get => _all_mcostPerPenAct_nonRfsl_CountAdjd + _all_mcostPerPenAct_Rfsl2_CountAdjd; }

        /// <summary>
        /// Target per-head averages divide by _countTgt, not by _count or _countAct. So target and
        /// actual figures can rest on different head counts. A zero _countTgt returns 0.
        /// </summary>
        public double DmFedTgt_wRfsl_PerHdDailyAvg { get { if (_countTgt == 0) return 0; else return All_dmFedPerPenTgt_wRfsl / _countTgt; } }
        public double DmFedTgt_nonRfsl_PerHdDailyAvg { get { if (_countTgt == 0) return 0; else return _all_dmFedPerPenTgt_nonRfsl / _countTgt; } }
        /// <summary>
        /// The Rfsl-only target reads the AllRfsl field, not the InclDailyTtl field used in the
        /// combined sum.
        /// </summary>
        public double DmFedTgt_Rfsl_PerHdDailyAvg { get { if (_countTgt == 0) return 0; else return _all_dmFedPerPenTgt_AllRfsl / _countTgt; } }

        /// <summary>
        /// The daily total divides the whole-period sum by NumDays. For example, 60000 over 30 days
        /// gives 2000 units per day.
        /// </summary>
        public double DmFedTgt_wRfsl_DailyTtlAvg_Units { get { if (NumDays == 0) return 0; else return All_dmFedPerPenTgt_wRfsl / NumDays; } }
        /// <summary>
        /// Each Tons figure divides the matching Units figure by EzDB.LbsPerTon. A 0 from the
        /// zero-day guard therefore carries through as 0 tons.
        /// </summary>
        public double DmFedTgt_wRfsl_DailyTtlAvg_Tons { get => DmFedTgt_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        public double DmFedTgt_nonRfsl_DailyTtlAvg_Units { get { if (NumDays == 0) return 0; else return _all_dmFedPerPenTgt_nonRfsl / NumDays; } }
        public double DmFedTgt_nonRfsl_DailyTtlAvg_Tons { get => DmFedTgt_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        public double DmFedTgt_Rfsl_DailyTtlAvg_Units { get { if (NumDays == 0) return 0; else return _all_dmFedPerPenTgt_AllRfsl / NumDays; } }
        public double DmFedTgt_Rfsl_DailyTtlAvg_Tons { get => DmFedTgt_Rfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        /// <summary>
        /// Totals return the sums directly with no divisor, so no guard is needed.
        /// </summary>
        public double DmFedTgt_wRfsl_Ttl_Units { get => All_dmFedPerPenTgt_wRfsl; }
        public double DmFedTgt_wRfsl_Ttl_Tons { get => DmFedTgt_wRfsl_Ttl_Units / EzDB.LbsPerTon; }
        public double DmFedTgt_nonRfsl_Ttl_Units { get => _all_dmFedPerPenTgt_nonRfsl; }
        public double DmFedTgt_nonRfsl_Ttl_Tons { get => DmFedTgt_nonRfsl_Ttl_Units / EzDB.LbsPerTon; }
        public double DmFedTgt_Rfsl_Ttl_Units { get => _all_dmFedPerPenTgt_AllRfsl; }
        public double DmFedTgt_Rfsl_Ttl_Tons { get => DmFedTgt_Rfsl_Ttl_Units / EzDB.LbsPerTon; }

        /// <summary>
        /// Actual per-head averages divide the count-adjusted sums by _countAct and return 0 when
        /// it is zero. For example, a CountAdjd sum of 4500 over 150 head gives 30.
        /// </summary>
        public double DmFedAct_wRfsl_PerHdDailyAvg { get { if (_countAct == 0) return 0; else return All_dmFedPerPenAct_wRfsl_CountAdjd / _countAct; } }
        public double DmFedAct_wRfsl2_PerHdDailyAvg { get { if (_countAct == 0) return 0; else return All_dmFedPerPenAct_wRfsl2_CountAdjd / _countAct; } }
        public double DmFedAct_nonRfsl_PerHdDailyAvg { get { if (_countAct == 0) return 0; else return _all_dmFedPerPenAct_nonRfsl_CountAdjd / _countAct; } }
        public double DmFedAct_Rfsl_PerHdDailyAvg { get { if (_countAct == 0) return 0; else return _all_dmFedPerPenAct_Rfsl_CountAdjd / _countAct; } }
        public double DmFedAct_Rfsl2_PerHdDailyAvg { get { if (_countAct == 0) return 0; else return _all_dmFedPerPenAct_Rfsl2_CountAdjd / _countAct; } }
        /// <summary>
        /// Actual daily totals divide the plain, unadjusted sums by NumDays. Over the same period
        /// they therefore need not equal the per-head average times the head count.
        /// </summary>
        public double DmFedAct_wRfsl_DailyTtlAvg_Units { get { if (NumDays == 0) return 0; else return All_dmFedPerPenAct_wRfsl / NumDays; } }
        public double DmFedAct_wRfsl2_DailyTtlAvg_Units { get { if (NumDays == 0) return 0; else return All_dmFedPerPenAct_wRfsl2 / NumDays; } }
        /// <summary>
        /// Tons conversion for both actual variants divides the matching daily Units figure by
        /// EzDB.LbsPerTon.
        /// </summary>
        public double DmFedAct_wRfsl_DailyTtlAvg_Tons { get => DmFedAct_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        public double DmFedAct_wRfsl2_DailyTtlAvg_Tons { get => DmFedAct_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon; }
        /// <summary>
        /// The non-roughage actual daily total uses the plain nonRfsl sum. Its per-head counterpart
        /// on 150 uses the CountAdjd field instead.
        /// </summary>
        public double DmFedAct_nonRfsl_DailyTtlAvg_Units { get { if (NumDays == 0) return 0; else return _all_dmFedPerPenAct_nonRfsl / NumDays; } }
        public double DmFedAct_nonRfsl_DailyTtlAvg_Tons { get => DmFedAct_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon; }
    }
}
