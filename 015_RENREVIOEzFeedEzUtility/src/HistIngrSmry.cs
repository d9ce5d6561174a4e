/*
 * Derives read-only figures for one ingredient history summary from running totals held in private
 * fields: dry-matter fraction, cost and MCost per as-fed or dry-matter unit and per ton, daily
 * averages of ending inventory, and beginning-inventory ratios. Ratios come in two forms: the
 * Basertn group divides the BasertnXxx_DailyAvg amounts or, depending on a flag, takes a mean of
 * _Ttl4Avg totals over an ingredient count, while the WAvg group divides summed ending-inventory
 * amounts. Per-ton cost figures multiply the per-unit figure by EzDB.LbsPerTon. Each
 * ChangefromPrev property subtracts the same figure on a linked previous summary and returns a
 * MinValue sentinel when there is none. Getters compute on every read and change no state, so they
 * reflect whatever the fields hold at that moment, and unset fields read as zero.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    using LANNOLOR;

    public partial class HistIngrSmry : HistSmry
    {
        #region Properties

        #region Privates

        /// <summary>
        /// Summary for the preceding period. When it is null, every ChangefromPrev property returns
        /// double.MinValue, or int.MinValue for NumDays, instead of a difference. Callers must test
        /// for that sentinel before showing, summing or charting a change.
        /// </summary>
        private HistIngrSmry _prevSmry;
        /// <summary>
        /// Chooses how the Basertn ratios are computed. When true they divide the
        /// BasertnXxx_DailyAvg amounts; when false they divide a _Ttl4Avg total by
        /// _numIngrs_Ttl4Avg. Switching it changes DmPerc, every Basertn cost and MCost figure, and
        /// the ChangefromPrev values built on them. The previous summary's own flag decides how its
        /// side of a change is computed.
        /// </summary>
        private bool _gettingRtnTrimmedData;

        private double _lding_AsFedActWithTime;
        private double _lding_DmFedActWithTime;
        private double _lding_CostActWithTime;
        private double _lding_MCostActWithTime;
        /// <summary>
        /// Summed ending-inventory amounts. The daily averages and DmPerc_WAvg divide these plain
        /// totals, while the weighted cost and MCost ratios use the _Abs copies declared below.
        /// </summary>
        private double _endInvAsFedUnits;
        private double _endInvAsFedUnits_Comparative;
        private double _endInvDmFedUnits;
        private double _endInvCost;
        private double _endInvMcost;
        /// <summary>
        /// The _Abs totals feed only the weighted cost and MCost ratios. A zero _Abs quantity makes
        /// those ratios return 0 rather than divide by zero.
        /// </summary>
        private double _endInvAsFedUnits_Abs;
        private double _endInvAsFedUnits_Abs_Comparative;          
        private double _endInvDmFedUnits_Abs;
        private double _endInvCost_Abs;
        private double _endInvMcost_Abs;
        /// <summary>
        /// The _Ttl4Avg totals are divided by _numIngrs_Ttl4Avg, so each reading is an unweighted
        /// mean over the counted ingredients: a small ingredient counts as much as a large one.
        /// This is unlike the WAvg figures, which divide summed quantities.
        /// </summary>
        private double _asFed_UnitCost_Ttl4Avg;
        private double _asFed_UnitCost_Ttl4Avg_Comparative; 
        private double _asFed_UnitMCost_Ttl4Avg;
        private double _asFed_UnitMCost_Ttl4Avg_Comparative;          
        private double _dmFed_UnitCost_Ttl4Avg;
        private double _dmFed_UnitMCost_Ttl4Avg;
        private double _dmPerc_Ttl4Avg;
        private double _dmPerc_Ttl4Avg_Comparative;          
        /// <summary>
        /// Shared divisor for all the _Ttl4Avg means, comparative ones included. At zero those
        /// getters return 0, so an empty summary reports zero ratios rather than NaN.
        /// </summary>
        private int _numIngrs_Ttl4Avg;
        private double _basertnAsfedUnits;
        private double _basertnAsfedUnits_Comparative;
        private double _basertnDmfedUnits;
        private double _basertnCost;
        private double _basertnMcost;
        private double _usageAsfedTgt;
        private double _usageAsfedTgt_Comparative;          
        private double _usageDmfedTgt;
        private double _usageCostTgt;
        private double _usageMcostTgt;
        private double _usageAsfedAct;
        private double _usageDmfedAct;

        private double _usageCostAct;
        private double _usageMcostAct;
        private double _mixedNonPremix_AsfedAct;
        private double _mixedNonPremix_DmfedAct;

        private double _mixedNonPremix_CostAct;
        private double _mixedNonPremix_McostAct;
        private double _mixedPremixMaking_AsfedAct;
        private double _mixedPremixMaking_DmfedAct;

        private double _mixedPremixMaking_CostAct;
        private double _mixedPremixMaking_McostAct;
        private double _mixedPremixMade_AsfedAct;
        private double _mixedPremixMade_DmfedAct;

        private double _mixedPremixMade_CostAct;
        private double _mixedPremixMade_McostAct;
        private double _mixedNonPremix_NotStartOfDayAdj_AsfedAct;
        private double _mixedNonPremix_NotStartOfDayAdj_DmfedAct;

        private double _mixedNonPremix_NotStartOfDayAdj_CostAct;
        private double _mixedNonPremix_NotStartOfDayAdj_McostAct;
        private double _mixedPremixMaking_NotStartOfDayAdj_AsfedAct;
        private double _mixedPremixMaking_NotStartOfDayAdj_DmfedAct;

        private double _mixedPremixMaking_NotStartOfDayAdj_CostAct;
        private double _mixedPremixMaking_NotStartOfDayAdj_McostAct;
        private double _mixedPremixMade_NotStartOfDayAdj_AsfedAct;
        private double _mixedPremixMade_NotStartOfDayAdj_DmfedAct;

        private double _mixedPremixMade_NotStartOfDayAdj_CostAct;
        private double _mixedPremixMade_NotStartOfDayAdj_McostAct;
        private double _mixedPremixMade_AtTgtDmAndCost_AsfedAct;
        private double _mixedPremixMade_AtTgtDmAndCost_DmfedAct;
        private double _mixedPremixMade_AtTgtDmAndCost_McostAct;
        private double _transferTo_Shrunk_AsFed_Units;
        private double _transferTo_Shrunk_AsFed_Units_Comparative;
        private double _transferTo_Shrunk_DmFed_Units;
        private double _transferTo_Shrunk_Cost;
        private double _transferTo_UnShrunk_AsFed_Units;
        private double _transferTo_UnShrunk_AsFed_Units_Comparative;
        private double _transferTo_UnShrunk_DmFed_Units;
        private double _transferTo_UnShrunk_Cost;
        private double _transferFrom_Shrunk_AsFed_Units;
        private double _transferFrom_Shrunk_AsFed_Units_Comparative;
        private double _transferFrom_Shrunk_DmFed_Units;
        private double _transferFrom_Shrunk_Cost_ActionOnly;
        private double _transferFrom_Shrunk_Cost_SurchargeOnly;
        private double _transferFrom_UnShrunk_AsFed_Units;
        private double _transferFrom_UnShrunk_AsFed_Units_Comparative;
        private double _transferFrom_UnShrunk_DmFed_Units;
        private double _transferFrom_UnShrunk_Cost_All;
        private double _sold_AsFed_Units;
        private double _sold_AsFed_Units_Comparative;
        private double _sold_DmFed_Units;
        private double _sold_Cost_ActionOnly;
        private double _sold_Cost_SurchargeOnly;
        private double _miscAdj_AsFed_Units;
        private double _miscAdj_AsFed_Units_Comparative;
        private double _miscAdj_DmFed_Units;
        private double _miscAdj_Cost;
        private double _usageAsfedAct_CntAdj;
        private double _usageDmfedAct_CntAdj;

        private double _usageCostAct_CntAdj;
        private double _usageMcostAct_CntAdj;
        private double _lding_AsFedDev;
        private double _lding_DmFedDev;

        private double _lding_CostDev;

        private double _lding_MCostDev;
        public int _transitionTimeSecs = 0;
        private double _lding_AsFedPercDev;
        private double _lding_DmFedPercDev;

        private double _lding_CostPercDev;

        private double _lding_MCostPercDev;
        private int _numLdingActs_NonExempt;
        private int _numLdingActs_WithContResp;
        private int _excessAsFedDev_NumLdingActs;
        private double _excessAsFedDev_TtlExcessAsFedLbs;

        private double _excessAsFedDev_TtlExcessCost;

        private double _excessAsFedDev_TtlExcessMcost;
        private int _excessPercDev_Perc_NumLdingActs;
        private double _excessPercDev_Perc_TtlExcessCost;
        private double _excessPercDev_Perc_TtlExcessMcost;
        private double _excessPercDev_Perc_TtlExcessAsFedLbs;

        private double _excessPercDev_Perc_TtlExcessDmFedLbs;
        private int _excessDmFedDev_NumLdingActs;
        private double _excessDmFedDev_TtlExcessDmFedLbs;
        private double _excessDmFedDev_TtlExcessCost;

        private double _excessDmFedDev_TtlExcessMcost;
        private int _alertAmt_Transition_NumLdingActs;
        private int _alertAmt_Transition_TtlOf_MaxPerActions;
        private int _alertAmt_WtSim_NumLdingActs;
        private int _alertAmt_WtSim_TtlOf_MaxPerActions;

        private int _alertAmt_EarlyLding_NumLdingActs;
        private int _alertAmt_EarlyLding_TtlOf_MaxPerActions;
        private int _alertAmt_LdingRate_NumLdingActs;
        private int _alertAmt_Movement_NumLdingActs;
        private int _alertAmt_Movement_TtlOf_MaxPerActions;
        private int _movement_TtlLbs;
        private double _delivery_Shrunk_DmFed_Units;
        private double _delivery_Shrunk_AsFed_Units;
        private double _delivery_Shrunk_AsFed_Units_Comparative;
        private double _delivery_Shrunk_Cost_WithSurcharge;

        private double _delivery_UnShrunk_DmFed_Units;
        private double _delivery_UnShrunk_AsFed_Units;
        private double _delivery_UnShrunk_AsFed_Units_Comparative;
        private double _delivery_UnShrunk_Cost_ActionOnly;
        private double _delivery_UnShrunk_Cost_SurchargeOnly;
        private double _delivery_UnShrunk_AsFed_Broker_Units;
        private double _delivery_UnShrunk_AsFed_Onsite_Units;
        private double _delivery_preshrink_DmFed_Units;
        private double _delivery_preshrink_AsFed_Units;
        private double _delivery_preshrink_AsFed_Units_Comparative;
        private double _delivery_preshrink_Cost;
        /// <summary>
        /// Beginning-inventory totals are exposed as they stand and as ratios. Unlike the
        /// ending-inventory group, they are never divided by NumDays.
        /// </summary>
        private double _beginningInv_AsFedUnits;
        private double _beginningInv_AsFedUnits_Comparative;
        private double _beginningInv_DmFedUnits;
        private double _beginningInv_Cost;
        private double _beginningInv_MCost;
        private double _endingInv_AsFedUnits;
        private double _endingInv_AsFedUnits_Comparative;
        private double _endingInv_DmFedUnits;
        private double _endingInv_Cost;
        private double _endingInv_MCost;
        private double _dailyTtl_DmfedTgt;
        private double _usageDmfedAct_AllIngrs;

        private double _usageCostAct_AllIngrs;

        private double _usageMcostAct_AllIngrs;
        private double _mixedPremixMade_AsfedAct_Comparative;
        private double _mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative;
        private double _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative;

        private double _mixedPremixMaking_AsfedAct_Comparative;
        private double _mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative;
        private double _mixedNonPremix_AsfedAct_Comparative;
        private double _mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
        private double _usageAsfedAct_Comparative;

        private double _usageAsfedAct_CntAdj_Comparative;
        private double _usageAsfedAct_AllIngrs_Comparative;

        #endregion Privates

        #region Basertn Data

        /// <summary>
        /// Dry-matter fraction. In trimmed mode it is BasertnDmFedUnits_DailyAvg /
        /// BasertnAsFedUnits_DailyAvg, so 600 over 1000 gives 0.6. Otherwise it is the mean of the
        /// _dmPerc_Ttl4Avg total: 2.1 over 3 ingredients gives 0.7. Both paths return 0 instead of
        /// dividing by zero.
        /// </summary>
        public double DmPerc
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    // Only an exact zero is guarded, so a tiny nonzero as-fed average still
                    // divides and can yield a very large fraction.
                    if (this.BasertnAsFedUnits_DailyAvg != 0)
                        return this.BasertnDmFedUnits_DailyAvg / this.BasertnAsFedUnits_DailyAvg;
                    else
                        return 0;
                }
                else
                {
                    // Fallback mean. The ingredient count is the only guard, so a nonzero total
                    // with a zero count still returns 0.
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _dmPerc_Ttl4Avg / _numIngrs_Ttl4Avg;
                }
            }
        }

        /// <summary>
        /// Same two modes as DmPerc, but only the as-fed divisor switches to its comparative
        /// variant. The dry-matter numerator stays BasertnDmFedUnits_DailyAvg, and the fallback
        /// mean uses _dmPerc_Ttl4Avg_Comparative over the shared ingredient count.
        /// </summary>
        public double DmPerc_Comparative
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    if (this.BasertnAsFedUnits_DailyAvg_Comparative != 0)
                        return this.BasertnDmFedUnits_DailyAvg / this.BasertnAsFedUnits_DailyAvg_Comparative;
                    else
                        return 0;
                }
                else
                {
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _dmPerc_Ttl4Avg_Comparative / _numIngrs_Ttl4Avg;
                }
            }
        }

        /// <summary>
        /// Cost per as-fed unit. Trimmed mode divides the daily-average cost by the daily-average
        /// as-fed units, so 50 over 1000 gives 0.05. Otherwise it is the mean of
        /// _asFed_UnitCost_Ttl4Avg over the ingredient count.
        /// </summary>
        public double CostPerUnitAsFed
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    if (this.BasertnAsFedUnits_DailyAvg != 0)
                        return this.BasertnCost_DailyAvg / this.BasertnAsFedUnits_DailyAvg;
                    else
                        return 0;
                }
                else
                {
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _asFed_UnitCost_Ttl4Avg / _numIngrs_Ttl4Avg;
                }
            }
        }

        /// <summary>
        /// Multiplies the per-unit figure by EzDB.LbsPerTon. A zero per-unit value therefore stays
        /// zero, and no separate guard is needed. All the per-ton cost and MCost properties below
        /// follow this pattern.
        /// </summary>
        public double CostPerTonAsFed
        {
            get
            {
                return this.CostPerUnitAsFed * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Comparative form: the as-fed divisor is the comparative daily average, while the cost
        /// numerator is the same BasertnCost_DailyAvg used by CostPerUnitAsFed.
        /// </summary>
        public double CostPerUnitAsFed_Comparative
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    if (this.BasertnAsFedUnits_DailyAvg_Comparative != 0)
                        return this.BasertnCost_DailyAvg / this.BasertnAsFedUnits_DailyAvg_Comparative;
                    else
                        return 0;
                }
                else
                {
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _asFed_UnitCost_Ttl4Avg_Comparative / _numIngrs_Ttl4Avg;
                }
            }
        }

        public double CostPerTonAsFed_Comparative
        {
            get
            {
                return this.CostPerUnitAsFed_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Divides by dry-matter rather than as-fed units. In trimmed mode this equals
        /// CostPerUnitAsFed / DmPerc: 50 over 600 gives about 0.0833, against 0.05 per as-fed unit
        /// at a fraction of 0.6. Dry-matter figures have no comparative variant.
        /// </summary>
        public double CostPerUnitDmFed
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    if (this.BasertnDmFedUnits_DailyAvg != 0)
                        return this.BasertnCost_DailyAvg / this.BasertnDmFedUnits_DailyAvg;
                    else
                        return 0;
                }
                else
                {
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _dmFed_UnitCost_Ttl4Avg / _numIngrs_Ttl4Avg;
                }
            }
        }

        public double CostPerTonDmFed
        {
            get
            {
                return this.CostPerUnitDmFed * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Same structure as CostPerUnitAsFed, with BasertnMCost_DailyAvg as the trimmed numerator
        /// and _asFed_UnitMCost_Ttl4Avg as the fallback total.
        /// </summary>
        public double MCostPerUnitAsFed
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    if (this.BasertnAsFedUnits_DailyAvg != 0)
                        return this.BasertnMCost_DailyAvg / this.BasertnAsFedUnits_DailyAvg;
                    else
                        return 0;
                }
                else
                {
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _asFed_UnitMCost_Ttl4Avg / _numIngrs_Ttl4Avg;
                }
            }
        }

        public double MCostPerTonAsFed
        {
            get
            {
                return this.MCostPerUnitAsFed * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Comparative MCost: the divisor is the comparative as-fed average, and the numerator is
        /// the shared BasertnMCost_DailyAvg.
        /// </summary>
        public double MCostPerUnitAsFed_Comparative
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    if (this.BasertnAsFedUnits_DailyAvg_Comparative != 0)
                        return this.BasertnMCost_DailyAvg / this.BasertnAsFedUnits_DailyAvg_Comparative;
                    else
                        return 0;
                }
                else
                {
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _asFed_UnitMCost_Ttl4Avg_Comparative / _numIngrs_Ttl4Avg;
                }
            }
        }

        public double MCostPerTonAsFed_Comparative
        {
            get
            {
                return this.MCostPerUnitAsFed_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// MCost per dry-matter unit. It returns 0 when BasertnDmFedUnits_DailyAvg is zero in
        /// trimmed mode, or when the ingredient count is zero otherwise.
        /// </summary>
        public double MCostPerUnitDmFed
        {
            get
            {
                if (_gettingRtnTrimmedData)
                {
                    if (this.BasertnDmFedUnits_DailyAvg != 0)
                        return this.BasertnMCost_DailyAvg / this.BasertnDmFedUnits_DailyAvg;
                    else
                        return 0;
                }
                else
                {
                    return _numIngrs_Ttl4Avg == 0 ? 0 : _dmFed_UnitMCost_Ttl4Avg / _numIngrs_Ttl4Avg;
                }
            }
        }

        public double MCostPerTonDmFed
        {
            get
            {
                return this.MCostPerUnitDmFed * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Current minus previous dry-matter fraction, so 0.62 now against 0.60 before gives 0.02.
        /// Each side uses its own trimmed-data flag. Without a previous summary it returns
        /// double.MinValue, which callers must check before doing arithmetic with it.
        /// </summary>
        public double ChangefromPrev_DmPerc
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.DmPerc - _prevSmry.DmPerc;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_DmPerc_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.DmPerc_Comparative - _prevSmry.DmPerc_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in cost per as-fed unit. A drop from 0.05 to 0.045 gives -0.005, so a negative
        /// result means cheaper rather than missing. Only double.MinValue signals that there is no
        /// previous summary.
        /// </summary>
        public double ChangefromPrev_CostPerUnitAsFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerUnitAsFed - _prevSmry.CostPerUnitAsFed;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Whenever a previous summary exists, this equals ChangefromPrev_CostPerUnitAsFed times
        /// EzDB.LbsPerTon, because both sides are scaled by the same constant.
        /// </summary>
        public double ChangefromPrev_CostPerTonAsFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerTonAsFed - _prevSmry.CostPerTonAsFed;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Compares comparative-basis unit costs on both summaries, so each side divides its shared
        /// cost by its own comparative as-fed average.
        /// </summary>
        public double ChangefromPrev_CostPerUnitAsFed_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerUnitAsFed_Comparative - _prevSmry.CostPerUnitAsFed_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_CostPerTonAsFed_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerTonAsFed_Comparative - _prevSmry.CostPerTonAsFed_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in cost per dry-matter unit. A shift in dry-matter fraction alone can move this
        /// even when cost per as-fed unit is unchanged.
        /// </summary>
        public double ChangefromPrev_CostPerUnitDmFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerUnitDmFed - _prevSmry.CostPerUnitDmFed;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_CostPerTonDmFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerTonDmFed - _prevSmry.CostPerTonDmFed;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// MCost counterpart of ChangefromPrev_CostPerUnitAsFed, with the same double.MinValue
        /// sentinel when no previous summary is linked.
        /// </summary>
        public double ChangefromPrev_MCostPerUnitAsFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerUnitAsFed - _prevSmry.MCostPerUnitAsFed;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerTonAsFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerTonAsFed - _prevSmry.MCostPerTonAsFed;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerUnitAsFed_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerUnitAsFed_Comparative - _prevSmry.MCostPerUnitAsFed_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerTonAsFed_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerTonAsFed_Comparative - _prevSmry.MCostPerTonAsFed_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in MCost per dry-matter unit. Each side falls back to 0 on its own zero divisor,
        /// so a previous zero can make the whole current value show as the change.
        /// </summary>
        public double ChangefromPrev_MCostPerUnitDmFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerUnitDmFed - _prevSmry.MCostPerUnitDmFed;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerTonDmFed
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerTonDmFed - _prevSmry.MCostPerTonDmFed;
                }
                return double.MinValue;
            }
        }

        #endregion Basertn Data

        #region WAverage Data

        /// <summary>
        /// Weighted dry-matter fraction from summed ending inventory: 3000 dry over 5000 as-fed
        /// gives 0.6 however many ingredients contributed. This is unlike DmPerc, which averages
        /// per-ingredient values. It reads the plain totals, not the _Abs ones, and ignores the
        /// trimmed-data flag.
        /// </summary>
        public double DmPerc_WAvg
        {
            get
            {
                return _endInvAsFedUnits == 0 ? 0 : _endInvDmFedUnits / _endInvAsFedUnits;
            }
        }

        /// <summary>
        /// Divides the plain dry-matter total by the comparative as-fed total; there is no
        /// comparative dry-matter total.
        /// </summary>
        public double DmPerc_WAvg_Comparative
        {
            get
            {
                return _endInvAsFedUnits_Comparative == 0 ? 0 : _endInvDmFedUnits / _endInvAsFedUnits_Comparative;
            }
        }

        /// <summary>
        /// Placed ahead of CostPerUnitDmFed_WAvg; declaration order has no effect because each
        /// getter evaluates when read.
        /// </summary>
        public double CostPerTonDmFed_WAvg
        {
            get
            {
                return this.CostPerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Ratio of the _Abs cost and dry-matter totals: 400 over 8000 gives 0.05. It returns 0
        /// when the dry-matter _Abs total is zero, even if cost is nonzero.
        /// </summary>
        public double CostPerUnitDmFed_WAvg
        {
            get
            {
                return _endInvDmFedUnits_Abs == 0 ? 0 : _endInvCost_Abs / _endInvDmFedUnits_Abs;
            }
        }

        /// <summary>
        /// Weighted cost per as-fed unit from the _Abs totals. 400 over 10000 gives 0.04, which may
        /// differ from the unweighted CostPerUnitAsFed for the same data.
        /// </summary>
        public double CostPerUnitAsFed_WAvg
        {
            get
            {
                return _endInvAsFedUnits_Abs == 0 ? 0 : _endInvCost_Abs / _endInvAsFedUnits_Abs;
            }
        }

        public double CostPerTonAsFed_WAvg
        {
            get
            {
                return this.CostPerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Shares the _Abs cost numerator and divides by the comparative _Abs as-fed total,
        /// returning 0 when that divisor is zero.
        /// </summary>
        public double CostPerUnitAsFed_WAvg_Comparative
        {
            get
            {
                return _endInvAsFedUnits_Abs_Comparative == 0 ? 0 : _endInvCost_Abs / _endInvAsFedUnits_Abs_Comparative;
            }
        }

        public double CostPerTonAsFed_WAvg_Comparative
        {
            get
            {
                return this.CostPerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// MCost twin of CostPerUnitAsFed_WAvg, using _endInvMcost_Abs over the same _Abs as-fed
        /// divisor.
        /// </summary>
        public double MCostPerUnitAsFed_WAvg
        {
            get
            {
                return _endInvAsFedUnits_Abs == 0 ? 0 : _endInvMcost_Abs / _endInvAsFedUnits_Abs;
            }
        }

        public double MCostPerTonAsFed_WAvg
        {
            get
            {
                return this.MCostPerUnitAsFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Comparative MCost: _endInvMcost_Abs over the comparative _Abs as-fed total.
        /// </summary>
        public double MCostPerUnitAsFed_WAvg_Comparative
        {
            get
            {
                return _endInvAsFedUnits_Abs_Comparative == 0 ? 0 : _endInvMcost_Abs / _endInvAsFedUnits_Abs_Comparative;
            }
        }

        public double MCostPerTonAsFed_WAvg_Comparative
        {
            get
            {
                return this.MCostPerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// MCost per dry-matter unit from the _Abs totals, guarded on the dry-matter divisor only.
        /// </summary>
        public double MCostPerUnitDmFed_WAvg
        {
            get
            {
                return _endInvDmFedUnits_Abs == 0 ? 0 : _endInvMcost_Abs / _endInvDmFedUnits_Abs;
            }
        }

        public double MCostPerTonDmFed_WAvg
        {
            get
            {
                return this.MCostPerUnitDmFed_WAvg * EzDB.LbsPerTon;
            }
        }

        /// <summary>
        /// Difference of weighted fractions. It is unaffected by _gettingRtnTrimmedData because the
        /// WAvg getters read only the ending-inventory fields.
        /// </summary>
        public double ChangefromPrev_DmPerc_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.DmPerc_WAvg - _prevSmry.DmPerc_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_DmPerc_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.DmPerc_WAvg_Comparative - _prevSmry.DmPerc_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Per-ton change in weighted dry-matter cost. Whenever a previous summary exists, it is
        /// the per-unit change scaled by EzDB.LbsPerTon.
        /// </summary>
        public double ChangefromPrev_CostPerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerTonDmFed_WAvg - _prevSmry.CostPerTonDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_CostPerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerUnitDmFed_WAvg - _prevSmry.CostPerUnitDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Weighted as-fed cost change. A zero _Abs divisor on either side contributes 0, so the
        /// result is then the other side's value or its negation.
        /// </summary>
        public double ChangefromPrev_CostPerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerUnitAsFed_WAvg - _prevSmry.CostPerUnitAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_CostPerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerTonAsFed_WAvg - _prevSmry.CostPerTonAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Compares comparative weighted costs, each side using its own comparative _Abs divisor
        /// and shared cost total.
        /// </summary>
        public double ChangefromPrev_CostPerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerUnitAsFed_WAvg_Comparative - _prevSmry.CostPerUnitAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_CostPerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.CostPerTonAsFed_WAvg_Comparative - _prevSmry.CostPerTonAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// MCost weighted change. It returns double.MinValue without a previous summary, like every
        /// ChangefromPrev property here.
        /// </summary>
        public double ChangefromPrev_MCostPerUnitAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerUnitAsFed_WAvg - _prevSmry.MCostPerUnitAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerTonAsFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerTonAsFed_WAvg - _prevSmry.MCostPerTonAsFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerUnitAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerUnitAsFed_WAvg_Comparative - _prevSmry.MCostPerUnitAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerTonAsFed_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerTonAsFed_WAvg_Comparative - _prevSmry.MCostPerTonAsFed_WAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Weighted MCost per dry-matter unit change. It follows the same subtraction and sentinel
        /// rule as the other WAvg changes.
        /// </summary>
        public double ChangefromPrev_MCostPerUnitDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerUnitDmFed_WAvg - _prevSmry.MCostPerUnitDmFed_WAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_MCostPerTonDmFed_WAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.MCostPerTonDmFed_WAvg - _prevSmry.MCostPerTonDmFed_WAvg;
                }
                return double.MinValue;
            }
        }
        #endregion WAverage Data

        #region EndingInventory Data

        /// <summary>
        /// Count of entries in _ingrDays. It is the divisor for every _DailyAvg property below,
        /// each of which returns 0 when the count is 0.
        /// </summary>
        internal int NumDays { get { return _ingrDays.Count; } }

        /// <summary>
        /// Average ending as-fed inventory per day: a total of 70000 over 7 days gives 10000.
        /// </summary>
        public double EndInvAsFedUnits_DailyAvg { get { return NumDays == 0 ? 0 : _endInvAsFedUnits / NumDays; } }

        /// <summary>
        /// Converts to tons before dividing by days. The result equals EndInvAsFedUnits_DailyAvg
        /// divided by EzDB.LbsPerTon.
        /// </summary>
        public double EndInvAsFedTons_DailyAvg { get { return NumDays == 0 ? 0 : (_endInvAsFedUnits / EzDB.LbsPerTon) / NumDays; } }

        /// <summary>
        /// Comparative ending as-fed total over the same day count.
        /// </summary>
        public double EndInvAsFedUnits_DailyAvg_Comparative { get { return NumDays == 0 ? 0 : _endInvAsFedUnits_Comparative / NumDays; } }

        public double EndInvAsFedTons_DailyAvg_Comparative { get { return NumDays == 0 ? 0 : (_endInvAsFedUnits_Comparative / EzDB.LbsPerTon) / NumDays; } }        

        /// <summary>
        /// Daily average of the plain dry-matter ending total; there is no comparative dry-matter
        /// form.
        /// </summary>
        public double EndInvDmFedUnits_DailyAvg { get { return NumDays == 0 ? 0 : _endInvDmFedUnits / NumDays; } }

        public double EndInvDmFedTons_DailyAvg { get { return NumDays == 0 ? 0 : (_endInvDmFedUnits / EzDB.LbsPerTon) / NumDays; } }

        /// <summary>
        /// Average ending cost per day from the plain, not _Abs, cost total.
        /// </summary>
        public double EndInvCost_DailyAvg { get { return NumDays == 0 ? 0 : _endInvCost / NumDays; } }

        /// <summary>
        /// Average ending MCost per day from the plain MCost total.
        /// </summary>
        public double EndInvMCost_DailyAvg { get { return NumDays == 0 ? 0 : _endInvMcost / NumDays; } }

        /// <summary>
        /// Uses int.MinValue as the sentinel because NumDays is an integer. Thirty days now against
        /// thirty-one before gives -1.
        /// </summary>
        internal int ChangefromPrev_NumDays
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.NumDays - _prevSmry.NumDays;
                }
                return int.MinValue;
            }
        }

        /// <summary>
        /// Compares daily averages rather than totals, so periods of different lengths line up.
        /// 10000 per day now against 9000 before gives 1000, even when the two NumDays differ.
        /// </summary>
        public double ChangefromPrev_EndInvAsFedUnits_DailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvAsFedUnits_DailyAvg - _prevSmry.EndInvAsFedUnits_DailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Tons-per-day change. Whenever a previous summary exists, it equals the units-per-day
        /// change divided by EzDB.LbsPerTon.
        /// </summary>
        public double ChangefromPrev_EndInvAsFedTons_DailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvAsFedTons_DailyAvg - _prevSmry.EndInvAsFedTons_DailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Comparative daily-average change; each summary divides its own comparative total by its
        /// own NumDays.
        /// </summary>
        public double ChangefromPrev_EndInvAsFedUnits_DailyAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvAsFedUnits_DailyAvg_Comparative - _prevSmry.EndInvAsFedUnits_DailyAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_EndInvAsFedTons_DailyAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvAsFedTons_DailyAvg_Comparative - _prevSmry.EndInvAsFedTons_DailyAvg_Comparative;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Dry-matter daily-average change. A summary with zero days contributes 0 to the
        /// subtraction.
        /// </summary>
        public double ChangefromPrev_EndInvDmFedUnits_DailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvDmFedUnits_DailyAvg - _prevSmry.EndInvDmFedUnits_DailyAvg;
                }
                return double.MinValue;
            }
        }

        public double ChangefromPrev_EndInvDmFedTons_DailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvDmFedTons_DailyAvg - _prevSmry.EndInvDmFedTons_DailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in average ending cost per day. It returns double.MinValue when no previous
        /// summary is set.
        /// </summary>
        public double ChangefromPrev_EndInvCost_DailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvCost_DailyAvg - _prevSmry.EndInvCost_DailyAvg;
                }
                return double.MinValue;
            }
        }

        /// <summary>
        /// Change in average ending MCost per day, under the same sentinel rule.
        /// </summary>
        public double ChangefromPrev_EndInvMCost_DailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return this.EndInvMCost_DailyAvg - _prevSmry.EndInvMCost_DailyAvg;
                }
                return double.MinValue;
            }
        }

        #endregion EndingInventory Data

        #region BeginningInventory Data

        /// <summary>
        /// Returned as the stored total, not averaged over NumDays.
        /// </summary>
        public double BeginningInv_AsFedUnits { get { return _beginningInv_AsFedUnits; } }

        /// <summary>
        /// Quantity converted to tons by dividing by EzDB.LbsPerTon. The cost-per-ton figures
        /// multiply instead, because they are per-unit prices.
        /// </summary>
        public double BeginningInv_AsFedTons { get { return _beginningInv_AsFedUnits / EzDB.LbsPerTon; } }

        public double BeginningInv_AsFedUnits_Comparative { get { return _beginningInv_AsFedUnits_Comparative; } }

        public double BeginningInv_AsFedTons_Comparative { get { return _beginningInv_AsFedUnits_Comparative / EzDB.LbsPerTon; } }

        public double BeginningInv_DmFedUnits { get { return _beginningInv_DmFedUnits; } }

        public double BeginningInv_DmFedTons { get { return _beginningInv_DmFedUnits / EzDB.LbsPerTon; } }

        /// <summary>
        /// Weighted dry-matter fraction of the beginning inventory: 1800 over 3000 gives 0.6, and 0
        /// when the as-fed amount is 0.
        /// </summary>
        public double BeginningInv_DmPerc_WAvg { get { return _beginningInv_AsFedUnits == 0 ? 0 : _beginningInv_DmFedUnits / _beginningInv_AsFedUnits; } }

        /// <summary>
        /// Divides the plain beginning dry-matter total by the comparative as-fed total.
        /// </summary>
        public double BeginningInv_DmPerc_WAvg_Comparative { get { return _beginningInv_AsFedUnits_Comparative == 0 ? 0 : _beginningInv_DmFedUnits / _beginningInv_AsFedUnits_Comparative; } }

        public double BeginningInv_Cost { get { return _beginningInv_Cost; } }

        public double BeginningInv_MCost { get { return _beginningInv_MCost; } }

        /// <summary>
        /// Cost per as-fed unit of the beginning inventory: 1200 over 24000 gives 0.05, and 0 on a
        /// zero divisor.
        /// </summary>
        public double BeginningInv_CostPerUnitAsFed { get { return _beginningInv_AsFedUnits == 0 ? 0 : _beginningInv_Cost / _beginningInv_AsFedUnits; } }

        /// <summary>
        /// Per-ton beginning cost, obtained by scaling the per-unit value.
        /// </summary>
        public double BeginningInv_CostPerTonAsFed { get { return (this.BeginningInv_CostPerUnitAsFed * EzDB.LbsPerTon); } }

        /// <summary>
        /// Shares the beginning cost numerator and divides by the comparative as-fed beginning
        /// amount.
        /// </summary>
        public double BeginningInv_CostPerUnitAsFed_Comparative { get { return _beginningInv_AsFedUnits_Comparative == 0 ? 0 : _beginningInv_Cost / _beginningInv_AsFedUnits_Comparative; } }

        public double BeginningInv_CostPerTonAsFed_Comparative { get { return (this.BeginningInv_CostPerUnitAsFed_Comparative * EzDB.LbsPerTon); } }

        /// <summary>
        /// Uses the dry-matter divisor, so for a fraction of 0.6 it is about 1.67 times
        /// BeginningInv_CostPerUnitAsFed.
        /// </summary>
        public double BeginningInv_CostPerUnitDmFed { get { return _beginningInv_DmFedUnits == 0 ? 0 : _beginningInv_Cost / _beginningInv_DmFedUnits; } }

        public double BeginningInv_CostPerTonDmFed { get { return (this.BeginningInv_CostPerUnitDmFed * EzDB.LbsPerTon); } }

        /// <summary>
        /// MCost per as-fed unit of the beginning inventory, guarded on the as-fed amount.
        /// </summary>
        public double BeginningInv_MCostPerUnitAsFed { get { return _beginningInv_AsFedUnits == 0 ? 0 : _beginningInv_MCost / _beginningInv_AsFedUnits; } }

        public double BeginningInv_MCostPerTonAsFed { get { return (this.BeginningInv_MCostPerUnitAsFed * EzDB.LbsPerTon); } }

        /// <summary>
        /// Comparative MCost: the beginning MCost over the comparative as-fed amount.
        /// </summary>
        public double BeginningInv_MCostPerUnitAsFed_Comparative { get { return _beginningInv_AsFedUnits_Comparative == 0 ? 0 : _beginningInv_MCost / _beginningInv_AsFedUnits_Comparative; } }

        /// <summary>
        /// Per-ton comparative MCost, obtained by scaling the per-unit comparative value by
        /// EzDB.LbsPerTon.
        /// </summary>
        public double BeginningInv_MCostPerTonAsFed_Comparative { get { return (this.BeginningInv_MCostPerUnitAsFed_Comparative * EzDB.LbsPerTon); } }        
        #endregion Beginning Inventory Data

        #endregion Properties
    }
}
