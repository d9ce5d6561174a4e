/*
 * Derives feed-cost figures for a pen summary by dividing trimmed cost totals by one of three
 * milk-unit counts (_penFcmMilk_Units, _penEcmSnfMilk_Units, _penEcmProtMilk_Units), and reports
 * how each figure moved since the previous summary. Each figure is a get-only property computed on
 * every read and stored nowhere, so it reflects whatever the totals and unit counts hold at that
 * moment. Per-unit getters feed the getters scaled by 100, and both feed the change getters, which
 * subtract the same getter read on _prevSmry. Division falls back to 0 when the unit count is
 * exactly zero, and change getters fall back to Double.MinValue when _prevSmry is null.
 */
using System;
namespace RENREVIO.EzFeed.EzUtility {
	public partial class HistPenSmry : HistSmry {
		#region FCM-based analyses
		/// <summary>
		/// Target cost without the Rfsl part, spread over FCM units. The guard only catches an
		/// exact 0, so a negative count still divides and gives a negative cost, and a NaN count
		/// yields NaN. Example: a total of 350 over 1000 units gives 0.35 per unit.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_CostTgt_nonRfsl_Ttl / _penFcmMilk_Units; } return 0; } }
		/// <summary>
		/// Scales the per-unit value by 100, so 0.35 per unit reads as 35. A zero unit count makes
		/// the per-unit value 0, so this result is 0 as well rather than an error.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100; } }
		public double PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Actual cost with Rfsl, divided by the same FCM unit count as the target figures. Target
		/// and actual results therefore share a denominator and can be compared directly. A zero
		/// count gives 0.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_CostAct_wRfsl_Ttl / _penFcmMilk_Units; } return 0; } }
		/// <summary>
		/// Same division applied to the second actual-with-Rfsl total. It is kept separate from the
		/// plain wRfsl figure and shares its zero guard and its denominator.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_CostAct_wRfsl2_Ttl / _penFcmMilk_Units; } return 0; } }
		public double PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_CostAct_nonRfsl_Ttl / _penFcmMilk_Units; } return 0; } }
		/// <summary>
		/// Each per-100 getter recomputes its per-unit getter and then multiplies. Nothing is
		/// cached, so each read repeats the division against the current totals.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100; } }
		public double PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100; } }
		public double PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Difference from the previous summary's matching figure, where a positive result means
		/// the cost per unit rose. With no previous summary it returns Double.MinValue. Callers
		/// must check for that value before they display it or use it in arithmetic, because adding
		/// to it or averaging it gives a meaningless large negative number. Example: 0.35 now and
		/// 0.30 before gives 0.05.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit; } return Double.MinValue; } }
		/// <summary>
		/// The previous summary computes its own figure from its own totals and unit count. If that
		/// summary had zero units, its figure is 0 and this change equals the full current value.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit; } return Double.MinValue; } }
		/// <summary>
		/// Subtracts the two values that were already scaled by 100, so the result is about 100
		/// times the per-unit change, apart from floating-point rounding. Example: 35 minus 30
		/// gives 5.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt; } return Double.MinValue; } }
		/// <summary>
		/// If the current pen has zero FCM units, its figure is 0. The change is then minus the
		/// previous figure, for example -0.30, and cannot be told apart from a real drop by its
		/// value alone.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit; } return Double.MinValue; } }
		/// <summary>
		/// The second actual-with-Rfsl series is compared only against the same series on _prevSmry
		/// and never against the first wRfsl series.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt; } return Double.MinValue; } }
		/// <summary>
		/// The null check on _prevSmry is the only guard here. Each side still applies its own
		/// zero-unit fallback, so either side may contribute a 0.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt; } return Double.MinValue; } }

		/// <summary>
		/// MCost figures repeat the cost pattern above over the MCost totals, still divided by
		/// _penFcmMilk_Units and still 0 when that count is 0.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_MCostTgt_wRfsl_Ttl / _penFcmMilk_Units; } return 0; } }
		/// <summary>
		/// Example: an MCost target total of 120 over 800 FCM units gives 0.15 per unit, and this
		/// getter returns 15.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100; } }
		public double PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_MCostTgt_nonRfsl_Ttl / _penFcmMilk_Units; } return 0; } }
		public double PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Reads PenMilk_Trimmed_McostAct_wRfsl_Ttl, spelled with a lowercase c, unlike the
		/// MCostTgt totals. Any rename of the actual MCost totals must keep these references in
		/// step.
		/// </summary>
		public double PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_McostAct_wRfsl_Ttl / _penFcmMilk_Units; } return 0; } }
		public double PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100; } }
		public double PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_McostAct_wRfsl2_Ttl / _penFcmMilk_Units; } return 0; } }
		public double PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100; } }
		public double PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit { get { if (_penFcmMilk_Units != 0) { return PenMilk_Trimmed_McostAct_nonRfsl_Ttl / _penFcmMilk_Units; } return 0; } }
		public double PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt { get { return PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Returns Double.MinValue when there is no previous summary, the same as the cost change
		/// getters, so one sentinel check serves every change value in this class.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit; } return Double.MinValue; } }
		/// <summary>
		/// Difference of two scaled values. It is not rescaled again, so it sits on the same
		/// per-100 scale as its inputs.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit; } return Double.MinValue; } }
		/// <summary>
		/// Compares actual MCost with Rfsl per 100 FCM units against the previous summary. A
		/// missing previous summary gives Double.MinValue, not 0.
		/// </summary>
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.PenFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt; } return Double.MinValue; } }
		#endregion

		#region ECM-SNF-based analysis
		/// <summary>
		/// ECM-SNF figures divide the same trimmed totals used by the FCM section, only by
		/// _penEcmSnfMilk_Units. For one total, the FCM and ECM-SNF figures differ only in the
		/// divisor. Example: 350 over 1000 FCM units gives 0.35, and over 1250 ECM-SNF units gives
		/// 0.28.
		/// </summary>
		public double PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_CostTgt_wRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_CostTgt_nonRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		/// <summary>
		/// The scaled value is 0 whenever the ECM-SNF unit count is exactly 0, whatever the cost
		/// total.
		/// </summary>
		public double PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100; } }
		public double PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Guarded only on _penEcmSnfMilk_Units. The FCM unit count has no effect on this section.
		/// </summary>
		public double PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_CostAct_wRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_CostAct_wRfsl2_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_CostAct_nonRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100; } }
		public double PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100; } }
		public double PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Change against the previous summary's ECM-SNF figure. The previous summary's unit count
		/// is read through its own getter, so a zero count on that side gives 0 there.
		/// </summary>
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit; } return Double.MinValue; } }
		/// <summary>
		/// Example: 28 now and 25 before gives 3. With _prevSmry null the result is
		/// Double.MinValue.
		/// </summary>
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostActwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt; } return Double.MinValue; } }

		/// <summary>
		/// ECM-SNF version of the MCost target with Rfsl. It returns 0 when _penEcmSnfMilk_Units is
		/// exactly 0.
		/// </summary>
		public double PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_MCostTgt_wRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_MCostTgt_nonRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		/// <summary>
		/// Multiplies the per-unit MCost figure by 100 and adds no guard of its own, so it relies
		/// on the zero check in the per-unit getter.
		/// </summary>
		public double PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100; } }
		public double PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Reads the lowercase-c McostAct total, the same one the FCM actual MCost getter divides.
		/// </summary>
		public double PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_McostAct_wRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_McostAct_wRfsl2_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit { get { if (_penEcmSnfMilk_Units != 0) { return PenMilk_Trimmed_McostAct_nonRfsl_Ttl / _penEcmSnfMilk_Units; } return 0; } }
		public double PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100; } }
		public double PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100; } }
		public double PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt { get { return PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Each MCost change getter pairs with the getter of the same name on _prevSmry. Changing
		/// one formula therefore changes both sides of the comparison.
		/// </summary>
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt; } return Double.MinValue; } }
		/// <summary>
		/// A null _prevSmry gives Double.MinValue. Otherwise the result is the current value minus
		/// the previous one, and it can be negative when the cost fell.
		/// </summary>
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.PenEcmSnfMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt; } return Double.MinValue; } }
		#endregion

		#region Protein-based analysis
		/// <summary>
		/// Protein-basis figures reuse the same trimmed totals divided by _penEcmProtMilk_Units,
		/// with the same fallback of 0 on an exact zero count.
		/// </summary>
		public double PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit { get { if (_penEcmProtMilk_Units != 0) { return PenMilk_Trimmed_CostTgt_wRfsl_Ttl / _penEcmProtMilk_Units; } return 0; } }
		public double PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit { get { if (_penEcmProtMilk_Units != 0) { return PenMilk_Trimmed_CostTgt_nonRfsl_Ttl / _penEcmProtMilk_Units; } return 0; } }
		/// <summary>
		/// Example: 0.40 per protein-basis unit returns 40.
		/// </summary>
		public double PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt { get { return PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100; } }
		public double PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt { get { return PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Actual cost with Rfsl over protein-basis units. Like every division here, it is
		/// recomputed on each read.
		/// </summary>
		public double PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit { get { if (_penEcmProtMilk_Units != 0) { return PenMilk_Trimmed_CostAct_wRfsl_Ttl / _penEcmProtMilk_Units; } return 0; } }
		public double PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit { get { if (_penEcmProtMilk_Units != 0) { return PenMilk_Trimmed_CostAct_wRfsl2_Ttl / _penEcmProtMilk_Units; } return 0; } }
		/// <summary>
		/// Actual cost without Rfsl over protein-basis units. It shares the denominator and zero
		/// guard of the other protein-basis getters.
		/// </summary>
		public double PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit { get { if (_penEcmProtMilk_Units != 0) { return PenMilk_Trimmed_CostAct_nonRfsl_Ttl / _penEcmProtMilk_Units; } return 0; } }
		public double PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt { get { return PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100; } }
		public double PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt { get { return PenEcmProtMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100; } }
		public double PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt { get { return PenEcmProtMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100; } }
		/// <summary>
		/// Change in target cost with Rfsl per protein-basis unit against the previous summary, or
		/// Double.MinValue when there is none.
		/// </summary>
		public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit; } return Double.MinValue; } }
		public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit { get { if (_prevSmry != null) { return PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit; } return Double.MinValue; } }
		/// <summary>
		/// Difference of the scaled protein-basis values. Example: 40 minus 36 gives 4, and a null
		/// _prevSmry gives Double.MinValue.
		/// </summary>
		public double ChangefromPrev_PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt { get { if (_prevSmry != null) { return PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.PenEcmProtMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt; } return Double.MinValue; } }
		#endregion

	}
}
