
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistPenSmry:HistSmry
    {
        #region ACTUAL

        /// <summary>
        /// This section is all about actual costs - so looking at dmFedAct, asFedAct, and CostPerPenttl
        /// </summary>
        /// 

        #region Feeding Rate per hd- Act section
        /// <summary>
        ///  dmFed Rate per Hd - Daily avg - Actual
        /// </summary>
        public double CostAct_Rfsl_PerHdDailyAvg { get { if (_countAct == 0) { return 0; } else { return _all_costPerPenAct_Rfsl_CountAdjd / _countAct; } } }

        /// <summary>
        ///  dmFed Rate per Hd - overal Daily avg - Actual
        /// </summary>
        public double CostAct_Rfsl2_PerHdDailyAvg { get { if (_countAct == 0) { return 0; } else { return _all_costPerPenAct_Rfsl2_CountAdjd / _countAct; } } }

        /// <summary>
        /// dmFed Rate per Hd - Daily ttl avg - Actual 
        /// </summary>
        public double CostAct_wRfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return All_costPerPenAct_wRfsl / NumDays; } } }

        /// <summary>
        /// Second robot-inclusive actual sum spread over the days in the summary, for example 3000
        /// over 10 days gives 300 per day. This uses the raw sum, not the count-adjusted one.
        /// </summary>
        public double CostAct_wRfsl2_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return All_costPerPenAct_wRfsl2 / NumDays; } } }

        /// <summary>
        /// Non-robot actual cost per day for the whole pen. It returns 0 when NumDays is 0.
        /// </summary>
        public double CostAct_nonRfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_costPerPenAct_nonRfsl / NumDays; } } }

        /// <summary>
        /// dmFed Rate per Hd - Daily ttl avg - Actual 
        /// </summary>
        public double CostAct_Rfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_costPerPenAct_Rfsl / NumDays; } } }

        /// <summary>
        /// Second robot actual cost per day for the whole pen. It returns 0 when NumDays is 0.
        /// </summary>
        public double CostAct_Rfsl2_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_costPerPenAct_Rfsl2 / NumDays; } } }

        //sum
        public double CostAct_wRfsl_Ttl { get { return All_costPerPenAct_wRfsl; } }
        /// <summary>
        /// These totals are plain sums with no division, so they are nonzero even when NumDays or
        /// the counts are 0.
        /// </summary>
        public double CostAct_wRfsl2_Ttl { get { return All_costPerPenAct_wRfsl2; } }
        /// <summary>
        /// Non-robot actual cost summed over the history.
        /// </summary>
        public double CostAct_nonRfsl_Ttl { get { return _all_costPerPenAct_nonRfsl; } }
        /// <summary>
        /// Robot actual cost summed over the history.
        /// </summary>
        public double CostAct_Rfsl_Ttl { get { return _all_costPerPenAct_Rfsl; } }
        /// <summary>
        /// Second robot actual cost summed over the history.
        /// </summary>
        public double CostAct_Rfsl2_Ttl { get { return _all_costPerPenAct_Rfsl2; } }
        #endregion

        #region Per - Unit - Actual

        /// <summary>
        ///  calculate _act_dmFedPerUnit_wRfsl / _act_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double CostPerUnit_DmFedAct { get { if (DmFedAct_wRfsl_Ttl_Units != 0) { return CostAct_wRfsl_Ttl / DmFedAct_wRfsl_Ttl_Units; } else { return 0; } } }

        /// <summary>
        ///  calculate _act_dmFedPerUnit_wRfsl / _act_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double CostPerUnit_DmFedAct2 { get { if (DmFedAct_wRfsl2_Ttl_Units != 0) { return CostAct_wRfsl2_Ttl / DmFedAct_wRfsl2_Ttl_Units; } else { return 0; } } }

        /// <summary>
        ///  calculate _act_dmFedPerUnit_wRfsl / _act_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double CostPerTon_DmFedAct { get { return CostPerUnit_DmFedAct * EzDB.LbsPerTon; } }

        /// <summary>
        ///  calculate _act_dmFedPerUnit_wRfsl / _act_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double CostPerTon_DmFedAct2 { get { return CostPerUnit_DmFedAct2 * EzDB.LbsPerTon; } }

        /// <summary>
        ///  _all_costPerPenTgt_wRfsl/_all_dmFedPerPenTgt_wRfsl
        /// </summary>
        public double CostPerUnit_AsFedAct { get { if (AsFedAct_wRfsl_Ttl_Units != 0) { return CostAct_wRfsl_Ttl / AsFedAct_wRfsl_Ttl_Units; } else { return 0; } } }

        /// <summary>
        ///  _all_costPerPenTgt_wRfsl/_all_dmFedPerPenTgt_wRfsl
        /// </summary>
        public double CostPerUnit_AsFedAct2 { get { if (AsFedAct_wRfsl2_Ttl_Units != 0) { return CostAct_wRfsl2_Ttl / AsFedAct_wRfsl2_Ttl_Units; } else { return 0; } } }

        /// <summary>
        ///  _all_costPerPenTgt_wRfsl/_all_dmFedPerPenTgt_wRfsl
        /// </summary>
        public double CostPerTon_AsFedAct { get { return CostPerUnit_AsFedAct * EzDB.LbsPerTon; } }

        /// <summary>
        ///  _all_costPerPenTgt_wRfsl/_all_dmFedPerPenTgt_wRfsl
        /// </summary>
        public double CostPerTon_AsFedAct2 { get { return CostPerUnit_AsFedAct2 * EzDB.LbsPerTon; } }
        #endregion

        #region Diff -Actual Section
        /// <summary>
        ///  CostAct_wRfsl_PerHdDailyAvg - CostTgt_wRfsl_PerHdDailyAvg
        /// </summary>
        public double CostDiff_wRfsl_PerHdDailyAvg { get { return CostAct_wRfsl_PerHdDailyAvg - CostTgt_wRfsl_PerHdDailyAvg; } }

        /// <summary>
        /// There is only one robot-inclusive target, so the second actual is measured against the
        /// same target as the first. With an actual of 5.40 and a target of 5.00 the result is
        /// 0.40; a negative value means under target.
        /// </summary>
        public double CostDiff_wRfsl2_PerHdDailyAvg { get { return CostAct_wRfsl2_PerHdDailyAvg - CostTgt_wRfsl_PerHdDailyAvg; } }

        /// <summary>
        /// Non-robot actual minus target per head per day; a positive value means spending over
        /// target.
        /// </summary>
        public double CostDiff_nonRfsl_PerHdDailyAvg { get { return CostAct_nonRfsl_PerHdDailyAvg - CostTgt_nonRfsl_PerHdDailyAvg; } }

        /// <summary>
        /// Robot actual minus target per head per day.
        /// </summary>
        public double CostDiff_Rfsl_PerHdDailyAvg { get { return CostAct_Rfsl_PerHdDailyAvg - CostTgt_Rfsl_PerHdDailyAvg; } }

        /// <summary>
        /// The second robot actual is set against the single robot target. Both sides are per head
        /// per day, so a count of zero on either side makes its term 0, and the difference then
        /// equals the other side.
        /// </summary>
        public double CostDiff_Rfsl2_PerHdDailyAvg { get { return CostAct_Rfsl2_PerHdDailyAvg - CostTgt_Rfsl_PerHdDailyAvg; } }

        /// <summary>
        ///  CostAct_wRfsl_DailyTtlAvg - CostTgt_wRfsl_DailyTtlAvg
        /// </summary>
        public double CostDiff_wRfsl_DailyTtlAvg { get { return CostAct_wRfsl_DailyTtlAvg - CostTgt_wRfsl_DailyTtlAvg; } }

        /// <summary>
        /// The second robot-inclusive actual daily total is set against the shared target daily
        /// total. Both sides are 0 when NumDays is 0, so the difference is then 0.
        /// </summary>
        public double CostDiff_wRfsl2_DailyTtlAvg { get { return CostAct_wRfsl2_DailyTtlAvg - CostTgt_wRfsl_DailyTtlAvg; } }

        /// <summary>
        /// Non-robot daily total, actual minus target.
        /// </summary>
        public double CostDiff_nonRfsl_DailyTtlAvg { get { return CostAct_nonRfsl_DailyTtlAvg - CostTgt_nonRfsl_DailyTtlAvg; } }

        /// <summary>
        /// Robot daily total, actual minus target.
        /// </summary>
        public double CostDiff_Rfsl_DailyTtlAvg { get { return CostAct_Rfsl_DailyTtlAvg - CostTgt_Rfsl_DailyTtlAvg; } }

        /// <summary>
        /// The second robot actual daily total is set against the single robot target daily total.
        /// </summary>
        public double CostDiff_Rfsl2_DailyTtlAvg { get { return CostAct_Rfsl2_DailyTtlAvg - CostTgt_Rfsl_DailyTtlAvg; } }

        /// <summary>
        /// Raw total difference, actual minus target, including robot feeding.
        /// </summary>
        public double CostDiff_wRfsl_Ttl { get { return CostAct_wRfsl_Ttl - CostTgt_wRfsl_Ttl; } }

        /// <summary>
        /// This is the difference of raw sums with no day or head division, so it never needs a
        /// zero guard. For example, an actual of 3200 against a target of 3000 gives 200.
        /// </summary>
        public double CostDiff_wRfsl2_Ttl { get { return CostAct_wRfsl2_Ttl - CostTgt_wRfsl_Ttl; } }

        /// <summary>
        /// Non-robot total, actual minus target.
        /// </summary>
        public double CostDiff_nonRfsl_Ttl { get { return CostAct_nonRfsl_Ttl - CostTgt_nonRfsl_Ttl; } }

        /// <summary>
        ///  CostAct_Rfsl_Ttl - CostTgt_Rfsl_Ttl
        /// </summary>
        public double CostDiff_Rfsl_Ttl { get { return CostAct_Rfsl_Ttl - CostTgt_Rfsl_Ttl; } }

        /// <summary>
        /// The second robot actual total is set against the single robot target total.
        /// </summary>
        public double CostDiff_Rfsl2_Ttl { get { return CostAct_Rfsl2_Ttl - CostTgt_Rfsl_Ttl; } }

        /// <summary>
        /// Est Rfsl Cost per Hd Daily Avg - _all_costPerPenTgt_Rfsl/_all_costPerPenTgt_wRfsl 
        /// </summary>
        public double CostTgt_Rfsl_PercOfDailyTtl { get { if (CostTgt_nonRfsl_PerHdDailyAvg == 0) { return 0; } else { return CostTgt_Rfsl_PerHdDailyAvg / CostTgt_nonRfsl_PerHdDailyAvg; } } }

        /// <summary>
        /// Act Rfsl Cost per Hd Daily Avg - _all_costPerPenAct_Rfsl / _all_costPerPenAct_wRfsl
        /// </summary>
        public double CostAct_Rfsl_PercOfDailyTtl { get { if (CostAct_nonRfsl_PerHdDailyAvg == 0) { return 0; } else { return CostAct_Rfsl_PerHdDailyAvg / CostAct_nonRfsl_PerHdDailyAvg; } } }
        /// <summary>
        /// Ratio of the second robot actual to the non-robot actual, both per head per day. It is
        /// divided by the non-robot figure, not by the whole, so it can exceed 1. For example, 2.0
        /// robot against 8.0 non-robot gives 0.25. It returns 0 when the non-robot figure is 0.
        /// </summary>
        public double CostAct_Rfsl2_PercOfDailyTtl { get { if (CostAct_nonRfsl_PerHdDailyAvg == 0) { return 0; } else { return CostAct_Rfsl2_PerHdDailyAvg / CostAct_nonRfsl_PerHdDailyAvg; } } }

        /// <summary>
        ///  CostDiff_wRfsl_PerHdDailyAvg / CostTgt_wRfsl_PerHdDailyAvg - Diff Cost %avg daily total
        /// </summary>
        public double CostAct_PercOfTgtDailyTtl { get { if (CostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return CostAct_wRfsl_PerHdDailyAvg / CostTgt_wRfsl_PerHdDailyAvg; } } }

        /// <summary>
        /// Ratio of the second actual to the shared target, both per head per day. A value of 1.08
        /// means 8% over target. It returns 0, not infinity, when the target is 0, so 0 stands for
        /// both "no target" and "nothing fed".
        /// </summary>
        public double CostAct2_PercOfTgtDailyTtl { get { if (CostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return CostAct_wRfsl2_PerHdDailyAvg / CostTgt_wRfsl_PerHdDailyAvg; } } }

        /// <summary>
        ///  CostDiff_wRfsl_PerHdDailyAvg / CostTgt_wRfsl_PerHdDailyAvg - Diff Cost %avg daily total
        /// </summary>
        public double CostDiff_PercOfTgtDailyTtl { get { if (CostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return CostDiff_wRfsl_PerHdDailyAvg / CostTgt_wRfsl_PerHdDailyAvg; } } }

        /// <summary>
        /// Signed share of the target. For example, (5.40 − 5.00) / 5.00 gives 0.08. Adding 1 gives
        /// CostAct2_PercOfTgtDailyTtl, except when the target is 0, where both return 0.
        /// </summary>
        public double CostDiff2_PercOfTgtDailyTtl { get { if (CostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return CostDiff_wRfsl2_PerHdDailyAvg / CostTgt_wRfsl_PerHdDailyAvg; } } }
        #endregion


        #region BaseRtn - Act Section
        //Total Rtn Cost -Daily avg
        public double CostAllBaseRtns_PerHdDailyAvg { get { if (_countTgt == 0) { return 0; } else { return _all_costPerPen_BaseRtns / _countTgt; } } }

        /// <summary>
        /// Base-ration cost per unit of dry matter, from raw sums over the whole history. It is not
        /// built from per-head averages, so head counts cancel out.
        /// </summary>
        public double CostAllBaseRtns_PerUnitDmFed { get { if (_all_dmFedPerPen_BaseRtns == 0) { return 0; } else { return _all_costPerPen_BaseRtns / _all_dmFedPerPen_BaseRtns; } } }

        /// <summary>
        /// Per-unit cost scaled by EzDB.LbsPerTon. A zero unit total gives 0 here as well, since 0
        /// times any factor stays 0.
        /// </summary>
        public double CostAllBaseRtns_PerTonDmFed { get { return CostAllBaseRtns_PerUnitDmFed * EzDB.LbsPerTon; } }

        /// <summary>
        /// Base-ration cost per as-fed unit. It returns 0 when nothing was recorded as fed.
        /// </summary>
        public double CostAllBaseRtns_PerUnitAsFed { get { if (_all_asFedPerPen_BaseRtns == 0) { return 0; } else { return _all_costPerPen_BaseRtns / _all_asFedPerPen_BaseRtns; } } }

        /// <summary>
        /// As-fed per-unit cost scaled to a ton by EzDB.LbsPerTon.
        /// </summary>
        public double CostAllBaseRtns_PerTonAsFed { get { return CostAllBaseRtns_PerUnitAsFed * EzDB.LbsPerTon; } }

        /// <summary>
        /// Percent of Base Rtn - Actual
        /// </summary>
        public double CostTgt_PercOfAllBaseRtns_PerHdDailyAvg { get { if (CostAllBaseRtns_PerHdDailyAvg == 0) { return 0; } else { return CostTgt_wRfsl_PerHdDailyAvg / CostAllBaseRtns_PerHdDailyAvg; } } }

        /// <summary>
        /// The base-ration average is divided by _countTgt, while the actual is divided by
        /// _countAct. The two counts can differ, so the ratio compares averages over different sets
        /// of records.
        /// </summary>
        public double CostAct_PercOfAllBaseRtns_PerHdDailyAvg { get { if (CostAllBaseRtns_PerHdDailyAvg == 0) { return 0; } else { return CostAct_wRfsl_PerHdDailyAvg / CostAllBaseRtns_PerHdDailyAvg; } } }

        /// <summary>
        /// Second robot-inclusive actual as a share of the base-ration cost per head per day. It
        /// returns 0 when the base-ration average is 0.
        /// </summary>
        public double CostAct2_PercOfAllBaseRtns_PerHdDailyAvg { get { if (CostAllBaseRtns_PerHdDailyAvg == 0) { return 0; } else { return CostAct_wRfsl2_PerHdDailyAvg / CostAllBaseRtns_PerHdDailyAvg; } } }
        #endregion

        #endregion

        #region MILK - ME

        /// <summary>
        /// This section is all about actual costs - so looking at dmFedAct, asFedAct, and CostPerPenttl
        /// </summary>

        #region Feeding Rate per hd- Tgt section
        /// <summary>
        ///  All dmFed Rate per Hd - Daily avg
        /// </summary>
        public double McostTgt_wRfsl_PerHdDailyAvg { get { if (_countTgt == 0) { return 0; } else { return All_mcostPerPenTgt_wRfsl / _countTgt; } } }


        /// <summary>
        /// NonRfsl dmFed Rate per Hd - overal Daily avg
        /// </summary>
        public double McostTgt_nonRfsl_PerHdDailyAvg { get { if (_countTgt == 0) { return 0; } else { return _all_mcostPerPenTgt_nonRfsl / _countTgt; } } }


        /// <summary>
        /// All dmFed Rate per Hd - Daily avg
        /// </summary>
        public double McostTgt_Rfsl_PerHdDailyAvg { get { if (_countTgt == 0) { return 0; } else { return _all_mcostPerPenTgt_AllRfsl / _countTgt; } } }

        /// <summary>
        /// Estimated wRfsl dmFed Rate - Daily ttl avg 
        /// </summary>
        public double McostTgt_wRfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return All_mcostPerPenTgt_wRfsl / NumDays; } } }

        /// <summary>
        /// Estimated NonRfsl dmFed Rate - Daily ttl avg 
        /// </summary>
        public double McostTgt_nonRfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_mcostPerPenTgt_nonRfsl / NumDays; } } }

        /// <summary>
        /// Estimated Rfsl dmFed Rate - Daily ttl avg 
        /// </summary>
        public double McostTgt_Rfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_mcostPerPenTgt_AllRfsl / NumDays; } } }

        //sum
        /// <summary>
        /// Estimated Rfsl dmFed Rate - Daily ttl avg 
        /// </summary>
        public double McostTgt_wRfsl_Ttl { get { return All_mcostPerPenTgt_wRfsl; } }
        /// <summary>
        /// Estimated NonRfsl dmFed Rate - Daily ttl avg 
        /// </summary>
        public double McostTgt_nonRfsl_Ttl { get { return _all_mcostPerPenTgt_nonRfsl; } }
        /// <summary>
        /// Estimated Rfsl dmFed Rate - Daily ttl avg 
        /// </summary>
        public double McostTgt_Rfsl_Ttl { get { return _all_mcostPerPenTgt_AllRfsl; } }
        #endregion

        #region Per - Unit - Tgt

        /// <summary>
        ///  calculate _tgt_dmFedPerUnit_wRfsl / _tgt_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double McostPerUnit_DmFedTgt { get { if (DmFedTgt_wRfsl_Ttl_Units != 0) { return McostTgt_wRfsl_Ttl / DmFedTgt_wRfsl_Ttl_Units; } else { return 0; } } }

        /// <summary>
        ///  calculate _tgt_dmFedPerUnit_wRfsl / _tgt_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double McostPerTon_DmFedTgt { get { return McostPerUnit_DmFedTgt * EzDB.LbsPerTon; } }

        /// <summary>
        /// McostTgt_wRfsl_Ttl/_all_asFedPerPenTgt_wRfsl
        /// </summary>
        public double McostPerUnit_AsFedTgt { get { if (AsFedTgt_wRfsl_Ttl_Units != 0) { return McostTgt_wRfsl_Ttl / AsFedTgt_wRfsl_Ttl_Units; } else { return 0; } } }

        /// <summary>
        /// McostTgt_wRfsl_Ttl/_all_asFedPerPenTgt_wRfsl
        /// </summary>
        public double McostPerTon_AsFedTgt { get { return McostPerUnit_AsFedTgt * EzDB.LbsPerTon; } }
        #endregion

        #region Act Section
        #region Actual Cost -- Milk side
        /// <summary>
        /// All dmFed Rate per Hd - Daily avg
        /// </summary>
        public double McostAct_wRfsl_PerHdDailyAvg { get { if (_countAct == 0) { return 0; } else { return All_mcostPerPenAct_wRfsl_CountAdjd / _countAct; } } }

        /// <summary>
        /// The second robot-inclusive milk-side sum is count-adjusted before it is divided by
        /// _countAct. It returns 0 when there are no actual records.
        /// </summary>
        public double McostAct_wRfsl2_PerHdDailyAvg { get { if (_countAct == 0) { return 0; } else { return All_mcostPerPenAct_wRfsl2_CountAdjd / _countAct; } } }

        /// <summary>
        /// Non-robot milk-side count-adjusted sum per actual record.
        /// </summary>
        public double McostAct_nonRfsl_PerHdDailyAvg { get { if (_countAct == 0) { return 0; } else { return _all_mcostPerPenAct_nonRfsl_CountAdjd / _countAct; } } }

        /// <summary>
        /// Rfsl Estimated dmFed Rate per Hd - overal Daily avg
        /// </summary>
        public double McostAct_Rfsl_PerHdDailyAvg { get { if (_countAct == 0) { return 0; } else { return _all_mcostPerPenAct_Rfsl_CountAdjd / _countAct; } } }

        /// <summary>
        /// Second robot milk-side count-adjusted sum per actual record.
        /// </summary>
        public double McostAct_Rfsl2_PerHdDailyAvg { get { if (_countAct == 0) { return 0; } else { return _all_mcostPerPenAct_Rfsl2_CountAdjd / _countAct; } } }

        /// <summary>
        /// All dmFed Rate per Hd - Daily avg - Actual 
        /// </summary>
        public double McostAct_wRfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return All_mcostPerPenAct_wRfsl / NumDays; } } }

        /// <summary>
        /// Raw milk-side sum per day. It returns 0 for a zero-day summary.
        /// </summary>
        public double McostAct_wRfsl2_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return All_mcostPerPenAct_wRfsl2 / NumDays; } } }

        /// <summary>
        /// Non-robot milk-side cost per day.
        /// </summary>
        public double McostAct_nonRfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_mcostPerPenAct_nonRfsl / NumDays; } } }

        /// <summary>
        /// dmFed Rate per Hd - Daily ttl avg - Actual 
        /// </summary>
        public double McostAct_Rfsl_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_mcostPerPenAct_Rfsl / NumDays; } } }

        /// <summary>
        /// Second robot milk-side cost per day.
        /// </summary>
        public double McostAct_Rfsl2_DailyTtlAvg { get { if (NumDays == 0) { return 0; } else { return _all_mcostPerPenAct_Rfsl2 / NumDays; } } }

        //sum
        public double McostAct_wRfsl_Ttl { get { return All_mcostPerPenAct_wRfsl; } }
        /// <summary>
        /// These are raw milk-side sums; they need no zero guard.
        /// </summary>
        public double McostAct_wRfsl2_Ttl { get { return All_mcostPerPenAct_wRfsl2; } }
        /// <summary>
        /// Non-robot milk-side total.
        /// </summary>
        public double McostAct_nonRfsl_Ttl { get { return _all_mcostPerPenAct_nonRfsl; } }
        /// <summary>
        /// Robot milk-side total.
        /// </summary>
        public double McostAct_Rfsl_Ttl { get { return _all_mcostPerPenAct_Rfsl; } }
        /// <summary>
        /// Second robot milk-side total.
        /// </summary>
        public double McostAct_Rfsl2_Ttl { get { return _all_mcostPerPenAct_Rfsl2; } }
        #endregion

        #region Per - Unit - Act

        /// <summary>
        ///  calculate _act_dmFedPerUnit_wRfsl / _act_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double McostPerUnit_DmFedAct { get { if (DmFedAct_wRfsl_Ttl_Units != 0) { return McostAct_wRfsl_Ttl / DmFedAct_wRfsl_Ttl_Units; } else { return 0; } } }

        /// <summary>
        /// Milk-side total over dry-matter units fed, for example 1200 over 24000 units gives 0.05.
        /// It returns 0 when no units are fed.
        /// </summary>
        public double McostPerUnit_DmFedAct2 { get { if (DmFedAct_wRfsl2_Ttl_Units != 0) { return McostAct_wRfsl2_Ttl / DmFedAct_wRfsl2_Ttl_Units; } else { return 0; } } }

        /// <summary>
        ///  calculate _act_dmFedPerUnit_wRfsl / _act_asFedPerUnit_wRfsl PerPenDaily
        /// </summary>
        public double McostPerTon_DmFedAct { get { return McostPerUnit_DmFedAct * EzDB.LbsPerTon; } }

        /// <summary>
        /// Per-unit value scaled to a ton by EzDB.LbsPerTon.
        /// </summary>
        public double McostPerTon_DmFedAct2 { get { return McostPerUnit_DmFedAct2 * EzDB.LbsPerTon; } }

        /// <summary>
        ///  _all_mcostPerPenAct_wRfsl_CountAdjd/_all_dmFedPerPenAct_wRfsl
        /// </summary>
        public double McostPerUnit_AsFedAct { get { if (AsFedAct_wRfsl_Ttl_Units != 0) { return McostAct_wRfsl_Ttl / AsFedAct_wRfsl_Ttl_Units; } else { return 0; } } }

        /// <summary>
        /// Milk-side total over as-fed units. It returns 0 when no units are fed.
        /// </summary>
        public double McostPerUnit_AsFedAct2 { get { if (AsFedAct_wRfsl2_Ttl_Units != 0) { return McostAct_wRfsl2_Ttl / AsFedAct_wRfsl2_Ttl_Units; } else { return 0; } } }

        /// <summary>
        ///  _all_mcostPerPenAct_wRfsl_CountAdjd/_all_dmFedPerPenAct_wRfsl
        /// </summary>
        public double McostPerTon_AsFedAct { get { return McostPerUnit_AsFedAct * EzDB.LbsPerTon; } }

        /// <summary>
        /// As-fed per-unit value scaled to a ton.
        /// </summary>
        public double McostPerTon_AsFedAct2 { get { return McostPerUnit_AsFedAct2 * EzDB.LbsPerTon; } }
        #endregion

        #region Diff -Actual Section
        /// <summary>
        ///  All costAct_wRfsl_PerHdDailyAvg - costTgt_wRfsl_PerHdDailyAvg
        /// </summary>
        public double McostDiff_wRfsl_PerHdDailyAvg { get { return McostAct_wRfsl_PerHdDailyAvg - McostTgt_wRfsl_PerHdDailyAvg; } }

        /// <summary>
        /// The second milk-side actual is set against the single robot-inclusive target.
        /// </summary>
        public double McostDiff_wRfsl2_PerHdDailyAvg { get { return McostAct_wRfsl2_PerHdDailyAvg - McostTgt_wRfsl_PerHdDailyAvg; } }

        /// <summary>
        /// Non-robot milk-side, actual minus target per head per day.
        /// </summary>
        public double McostDiff_nonRfsl_PerHdDailyAvg { get { return McostAct_nonRfsl_PerHdDailyAvg - McostTgt_nonRfsl_PerHdDailyAvg; } }

        /// <summary>
        /// Robot milk-side, actual minus target per head per day.
        /// </summary>
        public double McostDiff_Rfsl_PerHdDailyAvg { get { return McostAct_Rfsl_PerHdDailyAvg - McostTgt_Rfsl_PerHdDailyAvg; } }

        /// <summary>
        /// The second robot milk-side actual is set against the single robot target.
        /// </summary>
        public double McostDiff_Rfsl2_PerHdDailyAvg { get { return McostAct_Rfsl2_PerHdDailyAvg - McostTgt_Rfsl_PerHdDailyAvg; } }

        /// <summary>
        ///  All costAct_wRfsl_DailyTtlAvg - costTgt_wRfsl_DailyTtlAvg
        /// </summary>
        public double McostDiff_wRfsl_DailyTtlAvg { get { return McostAct_wRfsl_DailyTtlAvg - McostTgt_wRfsl_DailyTtlAvg; } }

        /// <summary>
        /// The second milk-side daily total is set against the shared target daily total.
        /// </summary>
        public double McostDiff_wRfsl2_DailyTtlAvg { get { return McostAct_wRfsl2_DailyTtlAvg - McostTgt_wRfsl_DailyTtlAvg; } }

        /// <summary>
        /// Non-robot milk-side daily total, actual minus target.
        /// </summary>
        public double McostDiff_nonRfsl_DailyTtlAvg { get { return McostAct_nonRfsl_DailyTtlAvg - McostTgt_nonRfsl_DailyTtlAvg; } }

        /// <summary>
        /// Robot milk-side daily total, actual minus target.
        /// </summary>
        public double McostDiff_Rfsl_DailyTtlAvg { get { return McostAct_Rfsl_DailyTtlAvg - McostTgt_Rfsl_DailyTtlAvg; } }

        /// <summary>
        /// The second robot milk-side daily total is set against the robot target.
        /// </summary>
        public double McostDiff_Rfsl2_DailyTtlAvg { get { return McostAct_Rfsl2_DailyTtlAvg - McostTgt_Rfsl_DailyTtlAvg; } }

        /// <summary>
        ///  All costAct_wRfsl_Ttl - costTgt_wRfsl_Ttl
        /// </summary>
        public double McostDiff_wRfsl_Ttl { get { return McostAct_wRfsl_Ttl - McostTgt_wRfsl_Ttl; } }

        /// <summary>
        /// Raw milk-side totals; the second actual is set against the shared target.
        /// </summary>
        public double McostDiff_wRfsl2_Ttl { get { return McostAct_wRfsl2_Ttl - McostTgt_wRfsl_Ttl; } }

        /// <summary>
        /// Non-robot milk-side total, actual minus target.
        /// </summary>
        public double McostDiff_nonRfsl_Ttl { get { return McostAct_nonRfsl_Ttl - McostTgt_nonRfsl_Ttl; } }

        /// <summary>
        ///  McostAct_Rfsl_Ttl - McostTgt_Rfsl_Ttl
        /// </summary>
        public double McostDiff_Rfsl_Ttl { get { return McostAct_Rfsl_Ttl - McostTgt_Rfsl_Ttl; } }

        /// <summary>
        /// Second robot milk-side total against the single robot target.
        /// </summary>
        public double McostDiff_Rfsl2_Ttl { get { return McostAct_Rfsl2_Ttl - McostTgt_Rfsl_Ttl; } }

        /// <summary>
        /// Est Rfsl Cost per Hd Daily Avg - _all_mcostPerPenTgt_Rfsl/_all_mcostPerPenTgt_wRfsl 
        /// </summary>
        public double McostTgt_Rfsl_PercOfDailyTtl { get { if (McostTgt_nonRfsl_PerHdDailyAvg == 0) { return 0; } else { return McostTgt_Rfsl_PerHdDailyAvg / McostTgt_nonRfsl_PerHdDailyAvg; } } }

        /// <summary>
        /// Act Rfsl Cost per Hd Daily Avg - _all_mcostPerPenAct_Rfsl / _all_mcostPerPenAct_wRfsl
        /// </summary>
        public double McostAct_Rfsl_PercOfDailyTtl { get { if (McostAct_nonRfsl_PerHdDailyAvg == 0) { return 0; } else { return McostAct_Rfsl_PerHdDailyAvg / McostAct_nonRfsl_PerHdDailyAvg; } } }

        /// <summary>
        /// Milk-side ratio of the second robot actual to the non-robot actual per head per day, for
        /// example 1.5 / 6.0 = 0.25. It returns 0 rather than dividing by a zero non-robot figure.
        /// </summary>
        public double McostAct_Rfsl2_PercOfDailyTtl { get { if (McostAct_nonRfsl_PerHdDailyAvg == 0) { return 0; } else { return McostAct_Rfsl2_PerHdDailyAvg / McostAct_nonRfsl_PerHdDailyAvg; } } }

        /// <summary>
        ///  McostDiff_wRfsl_PerHdDailyAvg / McostTgt_wRfsl_PerHdDailyAvg - Diff Cost %avg daily total
        /// </summary>
        public double McostAct_PercOfTgtDailyTtl { get { if (McostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return McostAct_wRfsl_PerHdDailyAvg / McostTgt_wRfsl_PerHdDailyAvg; } } }

        /// <summary>
        /// The second milk-side actual as a multiple of the target. It returns 0 when the target is
        /// 0.
        /// </summary>
        public double McostAct2_PercOfTgtDailyTtl { get { if (McostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return McostAct_wRfsl2_PerHdDailyAvg / McostTgt_wRfsl_PerHdDailyAvg; } } }

        /// <summary>
        ///  McostDiff_wRfsl_PerHdDailyAvg / McostTgt_wRfsl_PerHdDailyAvg - Diff Cost %avg daily total
        /// </summary>
        public double McostDiff_PercOfTgtDailyTtl { get { if (McostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return McostDiff_wRfsl_PerHdDailyAvg / McostTgt_wRfsl_PerHdDailyAvg; } } }

        /// <summary>
        /// Signed share of the target. For example, (4.40 − 4.00) / 4.00 gives 0.10.
        /// </summary>
        public double McostDiff2_PercOfTgtDailyTtl { get { if (McostTgt_wRfsl_PerHdDailyAvg == 0) { return 0; } else { return McostDiff_wRfsl2_PerHdDailyAvg / McostTgt_wRfsl_PerHdDailyAvg; } } }
        #endregion
        #endregion
        #region BaseRtn - Act Section
        //Total Rtn Cost -Daily avg
        public double McostAllBaseRtns_PerHdDailyAvg { get { if (_countTgt == 0) { return 0; } else { return _all_mcostPerPen_BaseRtns / _countTgt; } } }

        /// <summary>
        /// wRfsl Percent of Base Rtn - Actual
        /// </summary>
        public double McostTgt_PercOfAllBaseRtns_PerHdDailyAvg { get { if (McostAllBaseRtns_PerHdDailyAvg == 0) { return 0; } else { return McostTgt_wRfsl_PerHdDailyAvg / McostAllBaseRtns_PerHdDailyAvg; } } }

        /// <summary>
        /// Milk-side actual over the base-ration average, for example 4.20 / 5.00 = 0.84. It
        /// returns 0 when there is no base-ration cost.
        /// </summary>
        public double McostAct_PercOfAllBaseRtns_PerHdDailyAvg { get { if (McostAllBaseRtns_PerHdDailyAvg == 0) { return 0; } else { return McostAct_wRfsl_PerHdDailyAvg / McostAllBaseRtns_PerHdDailyAvg; } } }

        /// <summary>
        /// Second milk-side actual over the same base-ration average.
        /// </summary>
        public double McostAct2_PercOfAllBaseRtns_PerHdDailyAvg { get { if (McostAllBaseRtns_PerHdDailyAvg == 0) { return 0; } else { return McostAct_wRfsl2_PerHdDailyAvg / McostAllBaseRtns_PerHdDailyAvg; } } }
        #endregion

        #endregion

        #region Change From Previous Smry
        /// <summary>
        /// Change in tgt offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily avg from the previous feed
        /// </summary>
        public double ChangefromPrev_DmFedTgt_wRfsl_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedTgt_wRfsl_PerHdDailyAvg - _prevSmry.DmFedTgt_wRfsl_PerHdDailyAvg; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in non-robot tgt offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily avg from the previous feed
        /// </summary>
        public double ChangefromPrev_DmFedTgt_nonRfsl_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedTgt_nonRfsl_PerHdDailyAvg - _prevSmry.DmFedTgt_nonRfsl_PerHdDailyAvg; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in robot tgt offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily avg from the previous feed
        /// </summary>
        public double ChangefromPrev_DmFedTgt_Rfsl_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedTgt_Rfsl_PerHdDailyAvg - _prevSmry.DmFedTgt_Rfsl_PerHdDailyAvg; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in tgt offerings- All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_wRfsl_DailyTtlAvg_Units { get { if (_prevSmry != null) { return DmFedTgt_wRfsl_DailyTtlAvg_Units - _prevSmry.DmFedTgt_wRfsl_DailyTtlAvg_Units; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in tgt offerings- All DMFed rate of plan - use the last plan fed Tons / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_wRfsl_DailyTtlAvg_Tons { get { if (_prevSmry != null) { return DmFedTgt_wRfsl_DailyTtlAvg_Tons - _prevSmry.DmFedTgt_wRfsl_DailyTtlAvg_Tons; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in non-rfsl tgt offerings- All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_nonRfsl_DailyTtlAvg_Units { get { if (_prevSmry != null) { return DmFedTgt_nonRfsl_DailyTtlAvg_Units - _prevSmry.DmFedTgt_nonRfsl_DailyTtlAvg_Units; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in non-rfsl tgt offerings- All DMFed rate of plan - use the last plan fed tons / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_nonRfsl_DailyTtlAvg_Tons { get { if (_prevSmry != null) { return DmFedTgt_nonRfsl_DailyTtlAvg_Tons - _prevSmry.DmFedTgt_nonRfsl_DailyTtlAvg_Tons; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in rfsl tgt offerings- All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_Rfsl_DailyTtlAvg_Units { get { if (_prevSmry != null) { return DmFedTgt_Rfsl_DailyTtlAvg_Units - _prevSmry.DmFedTgt_Rfsl_DailyTtlAvg_Units; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in rfsl tgt offerings- All DMFed rate of plan - use the last plan fed tons / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_Rfsl_DailyTtlAvg_Tons { get { if (_prevSmry != null) { return DmFedTgt_Rfsl_DailyTtlAvg_Tons - _prevSmry.DmFedTgt_Rfsl_DailyTtlAvg_Tons; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in all tgt offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_wRfsl_Ttl_Units { get { if (_prevSmry != null) { return DmFedTgt_wRfsl_Ttl_Units - _prevSmry.DmFedTgt_wRfsl_Ttl_Units; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in all tgt offerings - All DMFed rate of plan - use the last plan fed tons / # of hds  per hd ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_wRfsl_Ttl_Tons { get { if (_prevSmry != null) { return DmFedTgt_wRfsl_Ttl_Tons - _prevSmry.DmFedTgt_wRfsl_Ttl_Tons; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in non-rfsl tgt offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_nonRfsl_Ttl_Units { get { if (_prevSmry != null) { return DmFedTgt_nonRfsl_Ttl_Units - _prevSmry.DmFedTgt_nonRfsl_Ttl_Units; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in non-rfsl tgt offerings - All DMFed rate of plan - use the last plan fed tons / # of hds  per hd ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_nonRfsl_Ttl_Tons { get { if (_prevSmry != null) { return DmFedTgt_nonRfsl_Ttl_Tons - _prevSmry.DmFedTgt_nonRfsl_Ttl_Tons; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in rfsl tgt offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_Rfsl_Ttl_Units { get { if (_prevSmry != null) { return DmFedTgt_Rfsl_Ttl_Units - _prevSmry.DmFedTgt_Rfsl_Ttl_Units; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in rfsl tgt offerings - All DMFed rate of plan - use the last plan fed tons / # of hds  per hd ttl
        /// </summary>
        public double ChangefromPrev_DmFedTgt_Rfsl_Ttl_Tons { get { if (_prevSmry != null) { return DmFedTgt_Rfsl_Ttl_Tons - _prevSmry.DmFedTgt_Rfsl_Ttl_Tons; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in act offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily avg
        /// </summary>
        public double ChangefromPrev_DmFedAct_wRfsl_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedAct_wRfsl_PerHdDailyAvg - _prevSmry.DmFedAct_wRfsl_PerHdDailyAvg; } else { return double.MinValue; } } }
        /// <summary>
        /// Returns double.MinValue when there is no previous summary, so that "no history" can be
        /// told apart from a true zero change. Callers must test for it before showing or adding
        /// the value.
        /// </summary>
        public double ChangefromPrev_DmFedAct_wRfsl2_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedAct_wRfsl2_PerHdDailyAvg - _prevSmry.DmFedAct_wRfsl2_PerHdDailyAvg; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in non-rfsl act offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily avg
        /// </summary>
        public double ChangefromPrev_DmFedAct_nonRfsl_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedAct_nonRfsl_PerHdDailyAvg - _prevSmry.DmFedAct_nonRfsl_PerHdDailyAvg; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in rfsl act offerings - All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily avg
        /// </summary>
        public double ChangefromPrev_DmFedAct_Rfsl_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedAct_Rfsl_PerHdDailyAvg - _prevSmry.DmFedAct_Rfsl_PerHdDailyAvg; } else { return double.MinValue; } } }
        /// <summary>
        /// Same sentinel: double.MinValue is returned when _prevSmry is null.
        /// </summary>
        public double ChangefromPrev_DmFedAct_Rfsl2_PerHdDailyAvg { get { if (_prevSmry != null) { return DmFedAct_Rfsl2_PerHdDailyAvg - _prevSmry.DmFedAct_Rfsl2_PerHdDailyAvg; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in act offerings- All DMFed rate of plan - use the last plan fed units / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedAct_wRfsl_DailyTtlAvg_Units { get { if (_prevSmry != null) { return DmFedAct_wRfsl_DailyTtlAvg_Units - _prevSmry.DmFedAct_wRfsl_DailyTtlAvg_Units; } else { return double.MinValue; } } }
        /// <summary>
        /// Same sentinel: double.MinValue is returned when _prevSmry is null. Otherwise the result
        /// is this summary's value minus the previous summary's value.
        /// </summary>
        public double ChangefromPrev_DmFedAct_wRfsl2_DailyTtlAvg_Units { get { if (_prevSmry != null) { return DmFedAct_wRfsl2_DailyTtlAvg_Units - _prevSmry.DmFedAct_wRfsl2_DailyTtlAvg_Units; } else { return double.MinValue; } } }

        /// <summary>
        /// Change in act offerings- All DMFed rate of plan - use the last plan fed Tons / # of hds  per hd daily ttl
        /// </summary>
        public double ChangefromPrev_DmFedAct_wRfsl_DailyTtlAvg_Tons { get { if (_prevSmry != null) { return DmFedAct_wRfsl_DailyTtlAvg_Tons - _prevSmry.DmFedAct_wRfsl_DailyTtlAvg_Tons; } else { return double.MinValue; } } }
        #endregion
    }//End Class: HistPenSmry
}
