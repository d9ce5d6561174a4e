/*
 * Derives dry-matter, as-fed and cost figures from per-pen sums held in the class's accumulator
 * fields and All_ properties: per-head daily averages, daily-total averages, period totals,
 * actual-minus-target differences, ratios and ton conversions. Nothing is cached, so every read
 * reflects whatever the accumulators hold at that moment. Per-head figures divide by the target or
 * actual head count. Daily-total figures divide by NumDays, and ton figures divide the matching
 * unit figure by EzDB.LbsPerTon. Differences and ratios are layered on these, and each count, day
 * or ratio denominator is checked against zero so that case returns 0 instead of dividing.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry : HistSmry
    {
        #region Fed - DM

        #region OLD
        //Sumready version .79 dailyAvgs
        public double DmFedAct_Rfsl_DailyTtlAvg_Units
        {
            // Averages the Rfsl actual dry-matter total over the number of days, not over head
            // count; for example 1200 units across 30 days gives 40 units per day.
            get
            {
                // A zero day count returns 0 instead of dividing, so the tons property built on
                // this value also reads 0 for an empty period.
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_dmFedPerPenAct_Rfsl) / this.NumDays; }


            }
        }
        public double DmFedAct_Rfsl2_DailyTtlAvg_Units
        {
            // Same day-based average as the one above, but over the second Rfsl actual
            // accumulator, _all_dmFedPerPenAct_Rfsl2.
            get
            {
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_dmFedPerPenAct_Rfsl2) / this.NumDays; }


            }
        }


        /// <summary>
        /// Converts the daily unit average to tons by dividing by EzDB.LbsPerTon. It has no zero
        /// check of its own because the unit value is already 0 when NumDays is 0.
        /// </summary>
        public double DmFedAct_Rfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedAct_Rfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Ton form of the Rfsl2 daily average, derived in the same way.
        /// </summary>
        public double DmFedAct_Rfsl2_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedAct_Rfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }

        //Sumready version .79 TtlAmts
        public double DmFedAct_wRfsl_Ttl_Units
        {
            // Returns the period total including Rfsl as read through All_dmFedPerPenAct_wRfsl,
            // with no division by days or head count.
            get
            {
                return All_dmFedPerPenAct_wRfsl;

            }

        }
        /// <summary>
        /// Same total for the second Rfsl series, read through All_dmFedPerPenAct_wRfsl2.
        /// </summary>
        public double DmFedAct_wRfsl2_Ttl_Units
        {
            get
            {
                return All_dmFedPerPenAct_wRfsl2;

            }

        }
        /// <summary>
        /// Tons of the combined total. Only the divide is needed here, since a total needs no day
        /// or count guard.
        /// </summary>
        public double DmFedAct_wRfsl_Ttl_Tons
        {
            get
            {
                return DmFedAct_wRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedAct_wRfsl2_Ttl_Tons
        {
            get
            {
                return DmFedAct_wRfsl2_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Unadjusted non-Rfsl actual total, returned straight from its accumulator field.
        /// </summary>
        public double DmFedAct_nonRfsl_Ttl_Units
        {
            get
            {
                return _all_dmFedPerPenAct_nonRfsl;
            }
        }
        public double DmFedAct_nonRfsl_Ttl_Tons
        {
            get
            {
                return DmFedAct_nonRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Exposes the count-adjusted non-Rfsl sum, which is a different field from
        /// DmFedAct_nonRfsl_Ttl_Units. In the as-fed and cost sections below, count-adjusted sums
        /// are the ones divided by head count, while plain sums are divided by NumDays.
        /// </summary>
        public double DmFedAct_nonRfsl_CountAdjd_Ttl_Units
        {
            get
            {
                return _all_dmFedPerPenAct_nonRfsl_CountAdjd;
            }
        }
        /// <summary>
        /// Rfsl-only actual total: the same field the daily average above divides by NumDays.
        /// </summary>
        public double DmFedAct_Rfsl_Ttl_Units
        {
            get
            {
                return _all_dmFedPerPenAct_Rfsl;

            }
        }
        /// <summary>
        /// Rfsl2-only actual total, the field behind the Rfsl2 daily average.
        /// </summary>
        public double DmFedAct_Rfsl2_Ttl_Units
        {
            get
            {
                return _all_dmFedPerPenAct_Rfsl2;

            }
        }
        /// <summary>
        /// The ton forms of the Rfsl and Rfsl2 totals follow the same units-over-EzDB.LbsPerTon
        /// pattern.
        /// </summary>
        public double DmFedAct_Rfsl_Ttl_Tons
        {
            get
            {
                return DmFedAct_Rfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedAct_Rfsl2_Ttl_Tons
        {
            get
            {
                return DmFedAct_Rfsl2_Ttl_Units / EzDB.LbsPerTon;
            }
        }

        #endregion DM Fed Daily Total and Total Values

        #region Fed - DM Diff
        /// <summary>
        /// Each diff in this region is actual minus target, so a positive value means actual
        /// exceeded target; for example 24.5 actual against 22.0 target gives 2.5.
        /// </summary>
        public double DmFedDiff_wRfsl_PerHdDailyAvg
        {
            get { return DmFedAct_wRfsl_PerHdDailyAvg - DmFedTgt_wRfsl_PerHdDailyAvg; }
        }
        /// <summary>
        /// The second actual series has no target of its own here; it is compared against the same
        /// wRfsl target as the first series.
        /// </summary>
        public double DmFedDiff_wRfsl2_PerHdDailyAvg
        {
            get { return DmFedAct_wRfsl2_PerHdDailyAvg - DmFedTgt_wRfsl_PerHdDailyAvg; }
        }
        /// <summary>
        /// Non-Rfsl per-head difference, pairing the like-named actual and target averages.
        /// </summary>
        public double DmFedDiff_nonRfsl_PerHdDailyAvg
        {
            get { return DmFedAct_nonRfsl_PerHdDailyAvg - DmFedTgt_nonRfsl_PerHdDailyAvg; }
        }
        public double DmFedDiff_Rfsl_PerHdDailyAvg
        {
            get { return DmFedAct_Rfsl_PerHdDailyAvg - DmFedTgt_Rfsl_PerHdDailyAvg; }
        }
        /// <summary>
        /// Rfsl2 is measured against the Rfsl target, the same way the other 2 variants reuse the
        /// single target.
        /// </summary>
        public double DmFedDiff_Rfsl2_PerHdDailyAvg
        {
            get { return DmFedAct_Rfsl2_PerHdDailyAvg - DmFedTgt_Rfsl_PerHdDailyAvg; }
        }
        /// <summary>
        /// Daily-total difference in units; unlike the per-head diffs above, it compares day-based
        /// averages rather than head-based ones.
        /// </summary>
        public double DmFedDiff_wRfsl_DailyTtlAvg_Units
        {
            get { return DmFedAct_wRfsl_DailyTtlAvg_Units - DmFedTgt_wRfsl_DailyTtlAvg_Units; }
        }
        public double DmFedDiff_wRfsl2_DailyTtlAvg_Units
        {
            get { return DmFedAct_wRfsl2_DailyTtlAvg_Units - DmFedTgt_wRfsl_DailyTtlAvg_Units; }
        }
        /// <summary>
        /// The ton form divides the unit diff, which gives the same result as differencing the ton
        /// forms, since both sides share the same divisor.
        /// </summary>
        public double DmFedDiff_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedDiff_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedDiff_wRfsl2_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedDiff_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedDiff_nonRfsl_DailyTtlAvg_Units
        {
            get { return DmFedAct_nonRfsl_DailyTtlAvg_Units - DmFedTgt_nonRfsl_DailyTtlAvg_Units; }
        }
        public double DmFedDiff_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedDiff_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }

        public double DmFedDiff_Rfsl_DailyTtlAvg_Units
        {
            get { return DmFedAct_Rfsl_DailyTtlAvg_Units - DmFedTgt_Rfsl_DailyTtlAvg_Units; }
        }
        /// <summary>
        /// Rfsl2 again reuses the Rfsl daily target.
        /// </summary>
        public double DmFedDiff_Rfsl2_DailyTtlAvg_Units
        {
            get { return DmFedAct_Rfsl2_DailyTtlAvg_Units - DmFedTgt_Rfsl_DailyTtlAvg_Units; }
        }
        public double DmFedDiff_Rfsl_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedDiff_Rfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedDiff_Rfsl2_DailyTtlAvg_Tons
        {
            get
            {
                return DmFedDiff_Rfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Whole-period difference of the raw totals, with no division at all, so it still has a
        /// value when NumDays or the counts are zero.
        /// </summary>
        public double DmFedDiff_wRfsl_Ttl_Units
        {
            get { return (DmFedAct_wRfsl_Ttl_Units - DmFedTgt_wRfsl_Ttl_Units); }
        }
        /// <summary>
        /// The wRfsl2 actual total is set against the wRfsl target total.
        /// </summary>
        public double DmFedDiff_wRfsl2_Ttl_Units
        {
            get { return (DmFedAct_wRfsl2_Ttl_Units - DmFedTgt_wRfsl_Ttl_Units); }
        }
        public double DmFedDiff_wRfsl_Ttl_Tons
        {
            get
            {
                return DmFedDiff_wRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedDiff_wRfsl2_Ttl_Tons
        {
            get
            {
                return DmFedDiff_wRfsl2_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedDiff_nonRfsl_Ttl_Units
        {
            get { return (DmFedAct_nonRfsl_Ttl_Units - DmFedTgt_nonRfsl_Ttl_Units); }
        }
        public double DmFedDiff_nonRfsl_Ttl_Tons
        {
            get
            {
                return DmFedDiff_nonRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double DmFedDiff_Rfsl_Ttl_Units
        {
            get { return (DmFedAct_Rfsl_Ttl_Units - DmFedTgt_Rfsl_Ttl_Units); }
        }
        /// <summary>
        /// Rfsl2 actual total compared with the Rfsl target total.
        /// </summary>
        public double DmFedDiff_Rfsl2_Ttl_Units
        {
            get { return (DmFedAct_Rfsl2_Ttl_Units - DmFedTgt_Rfsl_Ttl_Units); }
        }
        public double DmFedDiff_Rfsl_Ttl_Tons
        {
            get
            {
                return (DmFedDiff_Rfsl_Ttl_Units) / EzDB.LbsPerTon;
            }
        }
        public double DmFedDiff_Rfsl2_Ttl_Tons
        {
            get
            {
                return (DmFedDiff_Rfsl2_Ttl_Units) / EzDB.LbsPerTon;
            }
        }
        #endregion DM Fed Diff Values
        #region Fed - DM Percents
        //Sumready version .79, 

        public double DmFedTgt_Rfsl_PercOfDailyTtl
        {
            // Returns a plain ratio, not a value scaled by 100. The denominator is the non-Rfsl
            // per-head average, not the combined one; for example 3 Rfsl against 20 non-Rfsl gives
            // 0.15.
            get
            {
                // Only an exact zero denominator is caught, and the ratio is then reported as 0.
                if (this.DmFedTgt_nonRfsl_PerHdDailyAvg == 0) return 0;
                else return this.DmFedTgt_Rfsl_PerHdDailyAvg / this.DmFedTgt_nonRfsl_PerHdDailyAvg;
            }
        }
        public double DmFedAct_Rfsl_PercOfDailyTtl
        {
            get
            {
                // Actual counterpart, built from the actual per-head averages in the same way.
                if (this.DmFedAct_nonRfsl_PerHdDailyAvg == 0) return 0;
                else return this.DmFedAct_Rfsl_PerHdDailyAvg / this.DmFedAct_nonRfsl_PerHdDailyAvg;
            }
        }
        public double DmFedAct_Rfsl2_PercOfDailyTtl
        {
            get
            {
                // The Rfsl2 share is also taken against the one non-Rfsl actual average.
                if (this.DmFedAct_nonRfsl_PerHdDailyAvg == 0) return 0;
                else return this.DmFedAct_Rfsl2_PerHdDailyAvg / this.DmFedAct_nonRfsl_PerHdDailyAvg;
            }
        }
        public double DmFedAct_PercOfTgtDailyTtl
        {
            get
            {
                if (this.DmFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Actual over target, where 1.0 means on target; 24.5 against 22.0 gives about
                // 1.114.
                return this.DmFedAct_wRfsl_PerHdDailyAvg / this.DmFedTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double DmFedAct2_PercOfTgtDailyTtl
        {
            get
            {
                if (this.DmFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Second actual series against the same wRfsl target.
                return this.DmFedAct_wRfsl2_PerHdDailyAvg / this.DmFedTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double DmFedDiff_PercOfTgtDailyTtl
        {
            get
            {
                if (this.DmFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Diff over target, which equals DmFedAct_PercOfTgtDailyTtl minus 1 whenever the
                // target is nonzero; 2.5 over 22.0 gives about 0.114.
                return this.DmFedDiff_wRfsl_PerHdDailyAvg / this.DmFedTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double DmFedDiff2_PercOfTgtDailyTtl
        {
            get
            {
                if (this.DmFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Same relation for the second series: it equals DmFedAct2_PercOfTgtDailyTtl minus
                // 1 when the target is nonzero.
                return this.DmFedDiff_wRfsl2_PerHdDailyAvg / this.DmFedTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double DmFedAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                // Divides the dry-matter base-ration sum by the target head count, the same
                // divisor that the as-fed and cost target per-head figures use. A zero count
                // returns 0.
                if (this._countTgt == 0) return 0;
                else return this._all_dmFedPerPen_BaseRtns / _countTgt;
            }
        }
        public double AllBaseRtns_DmPerc
        {
            get
            {
                // Dry-matter share of the base rations: the dry-matter sum over the as-fed sum, so
                // 4400 over 10000 gives 0.44. A zero as-fed sum gives 0.
                if (this._all_asFedPerPen_BaseRtns != 0) { return this._all_dmFedPerPen_BaseRtns / this._all_asFedPerPen_BaseRtns; }
                else { return 0; }
            }
        }
        public double DmFedTgt_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                // Target intake as a ratio of the base-ration per-head average. It is 0 when that
                // average is 0, which includes the case of a zero target count.
                if (this.DmFedAllBaseRtns_PerHdDailyAvg == 0) return 0;
                return this.DmFedTgt_wRfsl_PerHdDailyAvg / this.DmFedAllBaseRtns_PerHdDailyAvg;
            }
        }
        public double DmFedAct_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (this.DmFedAllBaseRtns_PerHdDailyAvg == 0) return 0;
                // Uses the first actual series; the next property repeats this calculation with
                // the second.
                return this.DmFedAct_wRfsl_PerHdDailyAvg / this.DmFedAllBaseRtns_PerHdDailyAvg;
            }
        }
        public double DmFedAct2_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (this.DmFedAllBaseRtns_PerHdDailyAvg == 0) return 0;
                return this.DmFedAct_wRfsl2_PerHdDailyAvg / this.DmFedAllBaseRtns_PerHdDailyAvg;
            }
        }
        #endregion DM Final Values

        #endregion DM


        #region Fed - AS

        #region Fed - AS - As Fed Tgt or Tgt Vlues ***************
        //Sumready version .79, OppTtls tab final values
        public double AsFedTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                // Divides by the target head count, not by NumDays, and a zero count yields 0; for
                // example 6600 over a count of 300 gives 22.
                if (this._countTgt == 0)
                    return 0;
                else
                    return this.All_asFedPerPenTgt_wRfsl / this._countTgt;
            }
        }
        public double AsFedTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (this._countTgt == 0) return 0;
                else return this._all_asFedPerPenTgt_nonRfsl / _countTgt;
            }
        }
        public double AsFedTgt_Rfsl_PerHdDailyAvg
        {
            get
            {
                // The Rfsl target reads _all_asFedPerPenTgt_AllRfsl, a separate field from the
                // actual-side Rfsl accumulators.
                if (this._countTgt == 0) return 0;
                else return this._all_asFedPerPenTgt_AllRfsl / _countTgt;
            }
        }
        public double AsFedTgt_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                // Day-based average of the same combined target total, read through
                // All_asFedPerPenTgt_wRfsl; a zero-day period returns 0.
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (All_asFedPerPenTgt_wRfsl) / this.NumDays; }

            }
        }
        public double AsFedTgt_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedTgt_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedTgt_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_asFedPerPenTgt_nonRfsl) / this.NumDays; }

            }
        }
        public double AsFedTgt_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedTgt_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedTgt_Rfsl_DailyTtlAvg_Units
        {
            get
            {
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_asFedPerPenTgt_AllRfsl) / this.NumDays; }

            }
        }
        public double AsFedTgt_Rfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedTgt_Rfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedTgt_wRfsl_Ttl_Units
        {
            get
            {
                // Raw target total including Rfsl; the tons conversion and CostPerUnit_AsFedTgt
                // are both derived from it.
                return All_asFedPerPenTgt_wRfsl;

            }
        }
        public double AsFedTgt_wRfsl_Ttl_Tons
        {
            get
            {
                return AsFedTgt_wRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedTgt_nonRfsl_Ttl_Units
        {
            get
            {
                return _all_asFedPerPenTgt_nonRfsl;
            }
        }
        public double AsFedTgt_nonRfsl_Ttl_Tons
        {
            get
            {
                return AsFedTgt_nonRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        /// <summary>
        /// Rfsl target total, taken from the AllRfsl accumulator.
        /// </summary>
        public double AsFedTgt_Rfsl_Ttl_Units
        {
            get
            { return _all_asFedPerPenTgt_AllRfsl; }
        }
        public double AsFedTgt_Rfsl_Ttl_Tons
        {
            get
            {
                return AsFedTgt_Rfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        #endregion

        #region Fed -- AS ---- Count

        public double CountTgt
        {
            // Head counts are exposed as doubles. These fields are also the per-head divisors:
            // _countTgt serves the target and base-ration figures, and _countAct serves the actual
            // figures.
            get { return _countTgt; }

        }
        public double CountAct
        {
            get { return _countAct; }

        }
        #endregion

        #region Fed - AS - As Fed Actual / Trailing
        //Sumready version .79, OppTtls tab final values
        public double AsFedAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                // Divides the count-adjusted total by _countAct. The daily-total averages below
                // instead divide the unadjusted total by NumDays, so the two kinds of figure
                // differ in both the sum and the denominator.
                if (this._countAct == 0) return 0;
                else return this.All_asFedPerPenAct_wRfsl_CountAdjd / _countAct;
            }
        }
        public double AsFedAct_wRfsl2_PerHdDailyAvg
        {
            // Second actual series, count-adjusted, with the same _countAct divisor.
            get
            {
                if (this._countAct == 0) return 0;
                else return this.All_asFedPerPenAct_wRfsl2_CountAdjd / _countAct;
            }
        }
        public double AsFedAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (this._countAct == 0) return 0;
                else return this._all_asFedPerPenAct_nonRfsl_CountAdjd / _countAct;
            }
        }

        public double AsFedAct_Rfsl_PerHdDailyAvg
        {
            get
            {
                // Rfsl actual per head uses the count-adjusted Rfsl field, not
                // _all_asFedPerPenAct_Rfsl.
                if (this._countAct == 0) return 0;
                else return this._all_asFedPerPenAct_Rfsl_CountAdjd / _countAct;
            }
        }
        public double AsFedAct_Rfsl2_PerHdDailyAvg
        {
            get
            {
                if (this._countAct == 0) return 0;
                else return this._all_asFedPerPenAct_Rfsl2_CountAdjd / _countAct;
            }
        }
        public double AsFedAct_wRfsl_DailyTtlAvg_Units
        {
            get
            {
                // Unadjusted combined total over days; a zero-day period gives 0.
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (All_asFedPerPenAct_wRfsl) / this.NumDays; }

            }
        }
        public double AsFedAct_wRfsl2_DailyTtlAvg_Units
        {
            get
            {
                // Same day-based average for the second series.
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (All_asFedPerPenAct_wRfsl2) / this.NumDays; }


            }
        }
        public double AsFedAct_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedAct_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_wRfsl2_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedAct_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_nonRfsl_DailyTtlAvg_Units
        {
            get
            {
                // Unadjusted non-Rfsl field divided by days.
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_asFedPerPenAct_nonRfsl) / this.NumDays; }

            }
        }
        public double AsFedAct_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedAct_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_Rfsl_DailyTtlAvg_Units
        {
            get
            {
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_asFedPerPenAct_Rfsl) / this.NumDays; }

            }
        }
        public double AsFedAct_Rfsl2_DailyTtlAvg_Units
        {
            get
            {
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_asFedPerPenAct_Rfsl2) / this.NumDays; }

            }
        }
        public double AsFedAct_Rfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedAct_Rfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_Rfsl2_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedAct_Rfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_wRfsl_Ttl_Units
        {
            get
            {
                // Period total is the unadjusted sum, not the count-adjusted one used for per-head
                // figures.
                return All_asFedPerPenAct_wRfsl;
            }
        }
        public double AsFedAct_wRfsl2_Ttl_Units
        {
            get
            {
                return All_asFedPerPenAct_wRfsl2;
            }
        }
        public double AsFedAct_wRfsl_Ttl_Tons
        {
            get
            {
                return AsFedAct_wRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_wRfsl2_Ttl_Tons
        {
            get
            {
                return AsFedAct_wRfsl2_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_nonRfsl_Ttl_Units
        {
            get
            {
                return _all_asFedPerPenAct_nonRfsl;
            }
        }
        public double AsFedAct_nonRfsl_Ttl_Tons
        {
            get
            {
                return AsFedAct_nonRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_nonRfsl_CountAdjd_Ttl_Units
        {
            get
            {
                // Non-Rfsl is the only count-adjusted total this as-fed section exposes as a
                // property.
                return _all_asFedPerPenAct_nonRfsl_CountAdjd;
            }
        }
        public double AsFedAct_Rfsl_Ttl_Units
        {
            get
            {
                return _all_asFedPerPenAct_Rfsl;
            }
        }
        public double AsFedAct_Rfsl2_Ttl_Units
        {
            get
            {
                return _all_asFedPerPenAct_Rfsl2;
            }
        }
        public double AsFedAct_Rfsl_Ttl_Tons
        {
            get
            {
                return AsFedAct_Rfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedAct_Rfsl2_Ttl_Tons
        {
            get
            {
                return AsFedAct_Rfsl2_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        #endregion AS Fed Daily Total and Total Amounts

        #region Fed - AS - As Fed Diff
        public double AsFedDiff_wRfsl_PerHdDailyAvg
        {
            // Actual minus target per head. The actual side divides by _countAct and the target
            // side by _countTgt, so differing counts change the diff even when the totals match.
            get { return AsFedAct_wRfsl_PerHdDailyAvg - AsFedTgt_wRfsl_PerHdDailyAvg; }
        }
        public double AsFedDiff_wRfsl2_PerHdDailyAvg
        {
            // The wRfsl2 actual is compared against the single wRfsl target.
            get { return AsFedAct_wRfsl2_PerHdDailyAvg - AsFedTgt_wRfsl_PerHdDailyAvg; }
        }
        public double AsFedDiff_nonRfsl_PerHdDailyAvg
        {
            get { return AsFedAct_nonRfsl_PerHdDailyAvg - AsFedTgt_nonRfsl_PerHdDailyAvg; }
        }
        public double AsFedDiff_Rfsl_PerHdDailyAvg
        {
            get { return AsFedAct_Rfsl_PerHdDailyAvg - AsFedTgt_Rfsl_PerHdDailyAvg; }
        }
        public double AsFedDiff_Rfsl2_PerHdDailyAvg
        {
            // Rfsl2 actual against the Rfsl target.
            get { return AsFedAct_Rfsl2_PerHdDailyAvg - AsFedTgt_Rfsl_PerHdDailyAvg; }
        }
        public double AsFedDiff_wRfsl_DailyTtlAvg_Units
        {
            // Both sides divide by NumDays and return 0 on a zero-day period, so this diff then
            // reads 0.
            get { return AsFedAct_wRfsl_DailyTtlAvg_Units - AsFedTgt_wRfsl_DailyTtlAvg_Units; }
        }
        public double AsFedDiff_wRfsl2_DailyTtlAvg_Units
        {
            get { return AsFedAct_wRfsl2_DailyTtlAvg_Units - AsFedTgt_wRfsl_DailyTtlAvg_Units; }
        }
        public double AsFedDiff_wRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedDiff_wRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_wRfsl2_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedDiff_wRfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_nonRfsl_DailyTtlAvg_Units
        {
            get { return AsFedAct_nonRfsl_DailyTtlAvg_Units - AsFedTgt_nonRfsl_DailyTtlAvg_Units; }
        }
        public double AsFedDiff_nonRfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedDiff_nonRfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }

        public double AsFedDiff_Rfsl_DailyTtlAvg_Units
        {
            get { return AsFedAct_Rfsl_DailyTtlAvg_Units - AsFedTgt_Rfsl_DailyTtlAvg_Units; }
        }
        public double AsFedDiff_Rfsl2_DailyTtlAvg_Units
        {
            get { return AsFedAct_Rfsl2_DailyTtlAvg_Units - AsFedTgt_Rfsl_DailyTtlAvg_Units; }
        }
        public double AsFedDiff_Rfsl_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedDiff_Rfsl_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_Rfsl2_DailyTtlAvg_Tons
        {
            get
            {
                return AsFedDiff_Rfsl2_DailyTtlAvg_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_wRfsl_Ttl_Units
        {
            // Undivided difference of the raw totals.
            get { return (AsFedAct_wRfsl_Ttl_Units - AsFedTgt_wRfsl_Ttl_Units); }
        }
        public double AsFedDiff_wRfsl2_Ttl_Units
        {
            get { return (AsFedAct_wRfsl2_Ttl_Units - AsFedTgt_wRfsl_Ttl_Units); }
        }
        public double AsFedDiff_wRfsl_Ttl_Tons
        {
            get
            {
                return AsFedDiff_wRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_wRfsl2_Ttl_Tons
        {
            get
            {
                return AsFedDiff_wRfsl2_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_nonRfsl_Ttl_Units
        {
            get { return (AsFedAct_nonRfsl_Ttl_Units - AsFedTgt_nonRfsl_Ttl_Units); }
        }
        public double AsFedDiff_nonRfsl_Ttl_Tons
        {
            get
            {
                return AsFedDiff_nonRfsl_Ttl_Units / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_Rfsl_Ttl_Units
        {
            get { return (AsFedAct_Rfsl_Ttl_Units - AsFedTgt_Rfsl_Ttl_Units); }
        }
        public double AsFedDiff_Rfsl2_Ttl_Units
        {
            // Rfsl2 actual total compared with the Rfsl target total.
            get { return (AsFedAct_Rfsl2_Ttl_Units - AsFedTgt_Rfsl_Ttl_Units); }
        }
        public double AsFedDiff_Rfsl_Ttl_Tons
        {
            get
            {
                return (AsFedDiff_Rfsl_Ttl_Units) / EzDB.LbsPerTon;
            }
        }
        public double AsFedDiff_Rfsl2_Ttl_Tons
        {
            get
            {
                return (AsFedDiff_Rfsl2_Ttl_Units) / EzDB.LbsPerTon;
            }
        }
        #endregion AS Fed Diff Values
        #region Fed - AS Percents

        public double AsFedTgt_Rfsl_PercOfDailyTtl
        {
            get
            {
                // Both per-head averages divide by _countTgt, so the count cancels out. When the
                // count is nonzero, this equals the Rfsl target total over the non-Rfsl target
                // total.
                if (this.AsFedTgt_nonRfsl_PerHdDailyAvg == 0) return 0;
                else return this.AsFedTgt_Rfsl_PerHdDailyAvg / this.AsFedTgt_nonRfsl_PerHdDailyAvg;
            }
        }
        public double AsFedAct_Rfsl_PercOfDailyTtl
        {
            get
            {
                // Both sides use count-adjusted sums over _countAct, so this reduces to the ratio
                // of the count-adjusted Rfsl and non-Rfsl sums.
                if (this.AsFedAct_nonRfsl_PerHdDailyAvg == 0) return 0;
                else return this.AsFedAct_Rfsl_PerHdDailyAvg / this.AsFedAct_nonRfsl_PerHdDailyAvg;
            }
        }
        public double AsFedAct_Rfsl2_PercOfDailyTtl
        {
            get
            {
                // The Rfsl2 count-adjusted sum is taken against the same non-Rfsl actual average.
                if (this.AsFedAct_nonRfsl_PerHdDailyAvg == 0) return 0;
                else return this.AsFedAct_Rfsl2_PerHdDailyAvg / this.AsFedAct_nonRfsl_PerHdDailyAvg;
            }
        }
        public double AsFedAct_PercOfTgtDailyTtl
        {
            get
            {
                if (this.AsFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Actual per head over target per head. Because the two averages use different
                // counts, this is not the ratio of the raw totals.
                return this.AsFedAct_wRfsl_PerHdDailyAvg / this.AsFedTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double AsFedAct2_PercOfTgtDailyTtl
        {
            get
            {
                if (this.AsFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Second actual series over the same wRfsl target.
                return this.AsFedAct_wRfsl2_PerHdDailyAvg / this.AsFedTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double AsFedDiff_PercOfTgtDailyTtl
        {
            get
            {
                if (this.AsFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Equals AsFedAct_PercOfTgtDailyTtl minus 1 when the target is nonzero.
                return this.AsFedDiff_wRfsl_PerHdDailyAvg / this.AsFedTgt_wRfsl_PerHdDailyAvg;
            }
        }
        public double AsFedDiff2_PercOfTgtDailyTtl
        {
            get
            {
                if (this.AsFedTgt_wRfsl_PerHdDailyAvg == 0) return 0;
                // Equals AsFedAct2_PercOfTgtDailyTtl minus 1 when the target is nonzero.
                return this.AsFedDiff_wRfsl2_PerHdDailyAvg / this.AsFedTgt_wRfsl_PerHdDailyAvg;
            }
        }



        public double AsFedAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                // As-fed base-ration sum per target head; a zero count gives 0.
                if (this._countTgt == 0) return 0;
                else return this._all_asFedPerPen_BaseRtns / _countTgt;
            }
        }

        public double AsFedTgt_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (this.AsFedAllBaseRtns_PerHdDailyAvg == 0) return 0;
                // Both averages use _countTgt, so when the count and the base-ration sum are
                // nonzero this reduces to All_asFedPerPenTgt_wRfsl over _all_asFedPerPen_BaseRtns.
                return this.AsFedTgt_wRfsl_PerHdDailyAvg / this.AsFedAllBaseRtns_PerHdDailyAvg;
            }
        }
        public double AsFedAct_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (this.AsFedAllBaseRtns_PerHdDailyAvg == 0) return 0;
                // The actual side divides by _countAct while the base rations use _countTgt, so
                // the counts do not cancel here.
                return this.AsFedAct_wRfsl_PerHdDailyAvg / this.AsFedAllBaseRtns_PerHdDailyAvg;
            }
        }
        public double AsFedAct2_PercOfAllBaseRtns_PerHdDailyAvg
        {
            get
            {
                if (this.AsFedAllBaseRtns_PerHdDailyAvg == 0) return 0;
                // Same calculation for the second actual series.
                return this.AsFedAct_wRfsl2_PerHdDailyAvg / this.AsFedAllBaseRtns_PerHdDailyAvg;
            }
        }


        #endregion AS Final Values
        #endregion AS



        #region Cost
        #region Cost - Targets
        //  TargetTtls tab cost applications to targets  Daily Average and Totals Target values........ 
        public double CostTgt_wRfsl_PerHdDailyAvg
        {
            get
            {
                // Target cost per head uses the same _countTgt divisor as the as-fed targets,
                // returning 0 for a zero count.
                if (this._countTgt == 0) return 0;
                else return this.All_costPerPenTgt_wRfsl / this._countTgt;
            }
        }
        public double CostTgt_nonRfsl_PerHdDailyAvg
        {
            get
            {
                if (this._countTgt == 0) return 0;
                else return this._all_costPerPenTgt_nonRfsl / _countTgt;
            }
        }
        public double CostTgt_Rfsl_PerHdDailyAvg
        {
            get
            {
                if (this._countTgt == 0) return 0;
                else return this._all_costPerPenTgt_AllRfsl / _countTgt;
            }
        }
        public double CostTgt_wRfsl_DailyTtlAvg
        {
            get
            {
                // Target cost per day over NumDays; a zero-day period gives 0.
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (All_costPerPenTgt_wRfsl) / this.NumDays; }

            }
        }
        public double CostTgt_nonRfsl_DailyTtlAvg
        {
            get
            {
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_costPerPenTgt_nonRfsl) / this.NumDays; }

            }
        }
        public double CostTgt_Rfsl_DailyTtlAvg
        {
            get
            {
                if (0 == this.NumDays)
                { return 0; }
                else
                { return (_all_costPerPenTgt_AllRfsl) / this.NumDays; }

            }
        }
        public double CostTgt_wRfsl_Ttl
        {
            get
            {
                // Combined target cost total, which is the numerator of both cost-per-unit figures
                // below.
                return All_costPerPenTgt_wRfsl;

            }
        }
        public double CostTgt_nonRfsl_Ttl
        { get { return _all_costPerPenTgt_nonRfsl; } }
        public double CostTgt_Rfsl_Ttl
        { get { return _all_costPerPenTgt_AllRfsl; } }

        public double CostPerUnit_DmFedTgt
        {
            get
            {
                // Cost per unit of dry matter targeted: total target cost over total DM target
                // units, or 0 when there are no units. For example 500 over 10000 gives 0.05.
                if (this.DmFedTgt_wRfsl_Ttl_Units != 0) return this.CostTgt_wRfsl_Ttl / this.DmFedTgt_wRfsl_Ttl_Units;
                else return 0;
            }
        }
        /// <summary>
        /// Per-ton cost multiplies the per-unit cost by EzDB.LbsPerTon, the reverse of the tons
        /// conversions above. It inherits 0 when the per-unit cost is 0.
        /// </summary>
        public double CostPerTon_DmFedTgt
        { get { return (this.CostPerUnit_DmFedTgt) * EzDB.LbsPerTon; } }

        public double CostPerUnit_AsFedTgt
        {
            get
            {
                // Spreads the same cost over as-fed target units instead. For a positive cost, the
                // result is lower than the DM figure whenever as-fed units exceed DM units.
                if (this.AsFedTgt_wRfsl_Ttl_Units != 0) return this.CostTgt_wRfsl_Ttl / this.AsFedTgt_wRfsl_Ttl_Units;
                else return 0;
            }
        }
        public double CostPerTon_AsFedTgt
        { get { return (this.CostPerUnit_AsFedTgt) * EzDB.LbsPerTon; } }
        #endregion

        #region Cost - Trailing costs
        //Sumready version .79, OppTtls tab final values
        public double CostAct_wRfsl_PerHdDailyAvg
        {
            get
            {
                // Actual cost per head uses the count-adjusted cost sum over _countAct, the same
                // pattern as the as-fed actual per-head figures.
                if (this._countAct == 0) return 0;
                else return this.All_costPerPenAct_wRfsl_CountAdjd / _countAct;
            }
        }
        public double CostAct_wRfsl2_PerHdDailyAvg
        {
            get
            {
                // Second cost series, count-adjusted, with the same divisor.
                if (this._countAct == 0) return 0;
                else return this.All_costPerPenAct_wRfsl2_CountAdjd / _countAct;
            }
        }
        public double CostAct_nonRfsl_PerHdDailyAvg
        {
            get
            {
                // Non-Rfsl actual cost per head; a zero _countAct gives 0.
                if (this._countAct == 0) return 0;
                else return this._all_costPerPenAct_nonRfsl_CountAdjd / _countAct;
            }
        }

        #endregion
        #endregion

    }
}
