#region Using Directives

using System.Windows.Forms;
using System.Xml.XPath;

#endregion

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Summary for a single QCN (a.k.a. HmGrp) report; comprised of individual summaries
    /// for single periods of time.
    /// </summary>
    public partial class HistPenSmry : HistSmry
    {
        #region ChangefromPrev_* properties

        public double ChangefromPrev_PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg
        {
            get
            {
                // The first summary in a report has no previous summary, so there is nothing to
                // subtract from.
                if (_prevSmry != null)
                {
                    // A positive result means the per-head daily figure rose since the previous
                    // period; for example, 2.4 now against 2.1 before gives 0.3.
                    return (this.PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg - _prevSmry.PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg);
                }
                else
                {
                    // double.MinValue is the marker for "no previous period", so callers must test
                    // for it before showing or summing the change; a real difference is never this
                    // large in magnitude.
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_PenMilk_ZinEcmLossForWalking_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return (this.PenMilk_ZinEcmLossForWalking_PerHdDailyAvg - _prevSmry.PenMilk_ZinEcmLossForWalking_PerHdDailyAvg);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return (this.PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg - _prevSmry.PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg
        {
            get
            {
                if (_prevSmry != null)
                {
                    return (this.PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg - _prevSmry.PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        #endregion ChangefromPrev_* properties

        #region HerdMilk_* properties

        /// <summary>
        /// This counts the days that have raw milk records; it is the divisor for the daily
        /// averages above and can be less than NumDays.
        /// </summary>
        public int HerdMilk_NumDays { get { return _herdMilk_Days.Count; } }

        /// <summary>
        /// This counts the days with FCM records, kept separately from the raw milk days.
        /// </summary>
        public int HerdFcmMilk_NumDays { get { return _herdFcmMilk_Days.Count; } }

        /// <summary>
        /// This counts the days with ECM (SNF) records.
        /// </summary>
        public int HerdEcmSnfMilk_NumDays { get { return _herdEcmSnfMilk_Days.Count; } }

        /// <summary>
        /// This counts the days with ECM (protein) records.
        /// </summary>
        public int HerdEcmProtMilk_NumDays { get { return _herdEcmProtMilk_Days.Count; } }

        /// <summary>
        /// Calculate the number of head for ration target prep (for milk ingredient(s):
        /// Daily total average HD
        /// </summary>
        public int HerdMilk_Count_DailyTtlAvg
        {
            get
            {
                // With no days in the period the average is reported as 0 head rather than
                // dividing by zero.
                if (NumDays == 0)
                {
                    return 0;
                }
                // Adding 0.5 before the int cast rounds half up for the non-negative averages this
                // yields; for example, 250 target head over 3 days gives 83.33 + 0.5 = 83.83,
                // which truncates to 83, while 251 over 2 days gives 125.5 + 0.5 = 126.
                return (int) ((this._herdMilk_FeedTgtCount / (double) NumDays) + 0.5);     // add 0.5 for rounding
            }
        }

        /// <summary>
        /// Calculate the number of *actual* feeding amounts found for these hg's & these Milk ing's
        /// </summary>
        public int HerdMilk_NumAmts { get { return _herdMilk_NumAmts; } }

        /// <summary>
        /// Calculate the number of *group/days with missing* (actual) feeding amounts found for these hg's & these Milk ing's
        /// </summary>
        public int HerdMilk_NumMissingAmts { get { return _herdMilk_NumGroupDaysMissingAmts; } }

        /// <summary>
        /// Returns a number (between 0.0 and 1.0) for the percentage of feed amounts NOT FOUND
        /// (between the number of feed amounts that WERE found, and the number of feed amounts that WEREN'T).
        /// This means that "totals" are based only on the amounts fed/not-missing.
        /// NOTE: If there are actually NO feed amounts on record where they were expected, then the "numerator"
        /// (which is based on the number of actual feed amounts that were NOT found) would be ZERO,
        /// and in cases like this, it doesn't matter what the "denominator" it: Since zero divided by anything
        /// (not only zero itself) = 0, no exception (of trying to divide by zero) will occur.
        /// </summary>
        public double HerdMilk_PercMissing
        {
            get
            {
                // When nothing was missing the share is 0, and the denominator is never evaluated.
                if (_herdMilk_NumGroupDaysMissingAmts == 0)
                    return 0; // avoid div-by-zero error in case NOTHING was found, so "denominator" is NOT zero
                // The denominator is every group/day that was expected, with amounts plus without;
                // for example, 3 missing out of 17 with amounts gives 3 / 20 = 0.15.
                double denom = _herdMilk_NumGroupDaysWithAmts + _herdMilk_NumGroupDaysMissingAmts;
                // avoid div-by-zero error in case NOTHING was found, and "denominator" is zero:
                if (denom > 0d)
                    return _herdMilk_NumGroupDaysMissingAmts / denom;
                // This is reached only when the denominator is not positive, and it reports the
                // whole period as missing.
                return 1.0d;
            }
        }

        /// <summary>
        /// Returns the Avg of the Dly Price in $/U for the Herd
        /// </summary>
        public double HerdMilk_MilkPricePerUnitDailyAvg
        {
            // This is a plain mean of the daily prices that were recorded, not weighted by the
            // milk volume on each day; with no prices recorded it is 0.
            get { return (_herdMilk_Price_NumOfDailyPrices != 0) ? _herdMilk_Price_SumOfDailyPrices / _herdMilk_Price_NumOfDailyPrices : 0.0; }
        }

        /// <summary>
        /// Returns the Avg of the Dly Price in $/Cwt for the Herd
        /// </summary>
        public double HerdMilk_MilkPricePerCwtDailyAvg
        {
            // One hundredweight is 100 units, so the per-unit price times 100 gives the price per
            // cwt; for example, 0.18 per unit gives 18.00 per cwt.
            get { return this.HerdMilk_MilkPricePerUnitDailyAvg * 100.0; }
        }

        #region HerdMilk_Count* and HerdMilk_TtlUnits* (cs ur,g,m,v)

        /// <summary>
        /// The number of animals at the feeding during the summary period is the average number of animals per day
        /// fed some amount of milk.
        /// </summary>
        public int HerdMilk_Count { get { return _herdMilk_Count; } }

        public double HerdMilk_TtlUnits { get { return _herdMilk_Units; } }

        /// <summary>
        /// The unit total is divided by 8.6 to give gallons; for example, 8,600 units gives 1,000
        /// gallons.
        /// </summary>
        public double HerdMilk_TtlGallons { get { return _herdMilk_Units / 8.6; } }

        /// <summary>
        /// The divisor LBS_PER_LITER_OF_MILK turns units into liters, so this total is in the same
        /// units as that constant.
        /// </summary>
        public double HerdMilk_TtlLiters { get { return _herdMilk_Units / LBS_PER_LITER_OF_MILK; } }

        public double HerdMilk_DailyTtlAvgUnits
        {
            get
            {
                // With no milk days the daily average is 0 rather than a division by zero.
                if (this.HerdMilk_NumDays == 0) return 0;
                // This is averaged over the days that have milk records, HerdMilk_NumDays, not
                // over the full period NumDays, so days without records do not pull the average
                // down.
                return this._herdMilk_Units / this.HerdMilk_NumDays;
            }
        }

        public double HerdMilk_DailyTtlAvgGallons
        {
            get { return this.HerdMilk_DailyTtlAvgUnits / 8.6; }
        }

        public double HerdMilk_DailyTtlAvgLiters
        {
            get { return this.HerdMilk_DailyTtlAvgUnits / LBS_PER_LITER_OF_MILK; }
        }

        public double HerdMilk_PerHdDailyAvg
        {
            get
            {
                // With no head counted the per-head value is 0.
                if (_herdMilk_Count == 0)
                    return 0;
                // This divides the period total by the head count with no division by days; for
                // example, 30,000 units across 100 head gives 300.
                return _herdMilk_Units / _herdMilk_Count;
            }
        }

        public double HerdMilk_PerHdDailyAvgGallons
        {
            get { return HerdMilk_PerHdDailyAvg / 8.6; }
        }

        public double HerdMilk_PerHdDailyAvgLiters
        {
            get { return HerdMilk_PerHdDailyAvg / LBS_PER_LITER_OF_MILK; }
        }

        #endregion HerdMilk_Count* and HerdMilk_TtlUnits* (cs ur,g,m,v)

        #region HerdMilk_NumDays, HerdMilk_Count* and HerdMilk_TtlValue

        /// <summary>
        /// Total milk value ($) for the herd during this period.
        /// </summary>
        public double HerdMilk_TtlValue { get { return this._herdMilk_Cost; } }

        /// <summary>
        /// Figure the daily total average milk ($) fed to the herd during this period.
        /// </summary>
        public double HerdMilk_DailyTtlAvgValue
        {
            get
            {
                // With no milk days the daily value is 0.
                if (this.HerdMilk_NumDays == 0) return 0;
                // The value total is spread over the milk days only; for example, 9,000 over 30
                // days gives 300 per day.
                return this._herdMilk_Cost / this.HerdMilk_NumDays;
            }
        }

        /// <summary>
        /// Figure the (herd total $) / (number of animals fed during the summary period).
        /// </summary>
        public double HerdMilk_PerHdDailyAvgValue
        {
            get
            {
                // With no head counted the per-head value is 0.
                if (_herdMilk_Count == 0)
                    return 0;
                // As with HerdMilk_PerHdDailyAvg, this is the period total over the head count,
                // with no division by days.
                return this._herdMilk_Cost / this._herdMilk_Count;
            }
        }

        #endregion HerdMilk_NumDays, HerdMilk_Count* and HerdMilk_TtlValue

        #region {feed/M}CostTgt = Ttl $/U that was fed to this herd (for DmFedTgt), relative to this herd's productivity...

        /// <summary>
        /// Returns the ratio of {milk units produced} to {dry matter units the animals were fed (target)}.
        /// </summary>
        public double HerdMilk_TtlUnits_perDmFedTgtUnit
        {
            get
            {
                // With no target dry matter on record the ratio is 0 rather than infinity, so 0
                // also stands for "not available".
                if (this.HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units != 0)
                {
                    // This is milk units per dry matter unit; for example, 30,000 milk units over
                    // 20,000 dry matter units gives 1.5.
                    return this.HerdMilk_TtlUnits / this.HerdMilk_Trimmed_DmFedTgt_wRfsl_Ttl_Units;
                }
                return 0;
            }
        }

        #endregion

        #region {milk value minus feed cost}/{feed cost} = yield on feed cost (relative to herd's total milk production) (where specific feed list is from Tgt feeding)...


        /// <summary>
        /// Returns the ratio of {milk units produced} to {dry matter units the animals were fed (actual)}.
        /// </summary>
        public double HerdMilk_TtlUnits_perDmFedActUnit
        {
            get
            {
                // Same zero guard as the target ratio, but on the actual dry matter fed.
                if (this.HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units != 0)
                {
                    return this.HerdMilk_TtlUnits / this.HerdMilk_Trimmed_DmFedAct_wRfsl_Ttl_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// Returns the ratio of {milk units produced} to {dry matter units the animals were fed (actual, wRfsl2)}.
        /// </summary>
        public double HerdMilk_TtlUnits_perDmFedActUnit2
        {
            get
            {
                // This is the wRfsl2 variant of the actual dry matter; it is guarded and divided
                // the same way as the wRfsl one.
                if (this.HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units != 0)
                {
                    return this.HerdMilk_TtlUnits / this.HerdMilk_Trimmed_DmFedAct_wRfsl2_Ttl_Units;
                }
                return 0;
            }
        }

        #endregion

        #region {milk income OVER feed cost}/{herd total milk} = income over feed cost PER MILK UNIT FED relative to {herd total milk production}...

        /// <summary>
        /// Income (over target feed cost) per unit of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverTgtFeedCost_perMilkUnit
        {
            get
            {
                // With no milk units the income per unit is 0, which cannot be told apart from
                // breaking even.
                if (HerdMilk_TtlUnits != 0)
                {
                    // Income over feed cost divided by milk units; for example, an income over
                    // cost of 6,000 on 30,000 units gives 0.20 per unit.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl / HerdMilk_TtlUnits;
                }
                return 0;
            }
        }

        /// <summary>
        /// Income (over actual feed cost) per unit of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedCost_perMilkUnit
        {
            get
            {
                if (HerdMilk_TtlUnits != 0)
                {
                    // The same as the target form, but the numerator subtracts the actual cost.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl / HerdMilk_TtlUnits;
                }
                return 0;
            }
        }

        /// <summary>
        /// Income (over actual feed cost) per unit of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedCost2_perMilkUnit
        {
            get
            {
                if (HerdMilk_TtlUnits != 0)
                {
                    // The same as the actual form, but the numerator uses the wRfsl2 cost.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl / HerdMilk_TtlUnits;
                }
                return 0;
            }
        }

        /// <summary>
        /// Income (over target feed cost) per CWT of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverTgtFeedCost_perMilkCwt
        {
            // Per unit times 100 gives per cwt; a zero per-unit result stays 0.
            get { return this.HerdMilk_IncomeOverTgtFeedCost_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// Income (over actual feed cost) per CWT of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedCost_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_IncomeOverActFeedCost_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// Income (over actual feed cost) per CWT of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedCost2_perMilkCwt
        {
            // Per unit times 100 gives per cwt, using the wRfsl2 variant.
            get { return this.HerdMilk_IncomeOverActFeedCost2_perMilkUnit * 100.0; }
        }

        #endregion {milk income OVER feed cost}/{herd total milk} = income over feed cost PER MILK UNIT FED relative to {herd total milk production}...

        #region {milk income OVER feed cost}/{total feed cost} = yield over feed cost (relative to animals fed) relative to {total feed cost}...

        /// <summary>
        /// Return on (target) feed cost
        /// </summary>
        public double HerdMilk_PercReturnOnTgtFeedCost
        {
            get
            {
                // When there is no target feed cost the return is reported as 0, not infinity.
                if (HerdMilk_Trimmed_CostTgt_wRfsl_Ttl != 0)
                {
                    // This is a fraction, not a percent, despite the name; for example, an income
                    // over cost of 6,000 on a cost of 4,000 gives 1.5, and a caller has to
                    // multiply by 100 to show 150%.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostTgtwRfslTtl / HerdMilk_Trimmed_CostTgt_wRfsl_Ttl;
                }
                return 0;
            }
        }

        /// <summary>
        /// Return on (actual/orig) feed cost
        /// </summary>
        public double HerdMilk_PercReturnOnActFeedCost
        {
            get
            {
                // The same fraction as the target form, guarded on the actual cost.
                if (HerdMilk_Trimmed_CostAct_wRfsl_Ttl != 0)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfslTtl / HerdMilk_Trimmed_CostAct_wRfsl_Ttl;
                }
                return 0;
            }
        }

        /// <summary>
        /// Return on (actual/orig) feed cost
        /// </summary>
        public double HerdMilk_PercReturnOnActFeedCost2
        {
            get
            {
                // The same fraction again, using the wRfsl2 cost totals in both parts.
                if (HerdMilk_Trimmed_CostAct_wRfsl2_Ttl != 0)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedCostActwRfsl2Ttl / HerdMilk_Trimmed_CostAct_wRfsl2_Ttl;
                }
                return 0;
            }
        }

        #endregion {milk income OVER feed cost}/{total feed cost} = yield over feed cost (relative to animals fed) relative to {total feed cost}...

        #region {milk income OVER feed MILK VALUE}/{herd total milk} = income over feed MILK VALUE PER MILK UNIT FED relative to {herd total milk production}...

        /// <summary>
        /// Income (over target feed MILK value) per unit of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverTgtFeedMCost_perMilkUnit
        {
            get
            {
                // With no milk units the result is 0.
                if (HerdMilk_TtlUnits != 0)
                {
                    // Here the subtraction is the value of the milk fed (MCost), not the feed
                    // cost, taken per milk unit.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl / HerdMilk_TtlUnits;
                }
                return 0;
            }
        }

        /// <summary>
        /// Income (over actual feed MILK value) per unit of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedMCost_perMilkUnit
        {
            get
            {
                if (HerdMilk_TtlUnits != 0)
                {
                    // The same as the target MCost form, using the actual milk-fed value.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl / HerdMilk_TtlUnits;
                }
                return 0;
            }
        }

        /// <summary>
        /// Income (over actual feed MILK value) per unit of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedMCost2_perMilkUnit
        {
            get
            {
                if (HerdMilk_TtlUnits != 0)
                {
                    // The same as the actual MCost form, using the wRfsl2 milk-fed value.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl / HerdMilk_TtlUnits;
                }
                return 0;
            }
        }

        /// <summary>
        /// Income (over target feed MILK value) per CWT of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverTgtFeedMCost_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_IncomeOverTgtFeedMCost_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// Income (over actual feed MILK value) per CWT of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedMCost_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_IncomeOverActFeedMCost_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// Income (over actual feed MILK value) per CWT of milk fed in the herd
        /// </summary>
        public double HerdMilk_IncomeOverActFeedMCost2_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_IncomeOverActFeedMCost2_perMilkUnit * 100.0; }
        }

        #endregion {milk income OVER feed MILK VALUE}/{herd total milk} = income over feed MILK VALUE PER MILK UNIT FED relative to {herd total milk production}...

        #region {milk income OVER feed MILK VALUE}/{total feed MILK VALUE} = yield over feed MILK VALUE (relative to animals fed) relative to {total feed MILK VALUE}...

        /// <summary>
        /// Return on (target) feed MILK VALUE
        /// </summary>
        public double HerdMilk_PercReturnOnTgtFeedMCost
        {
            get
            {
                // With no milk-fed value the return is 0; the result is a fraction, not a percent.
                if (HerdMilk_Trimmed_McostTgt_wRfsl_Ttl != 0)
                {
                    // Income over milk-fed value divided by that same value; for example, 6,000
                    // over 2,000 gives 3.0.
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostTgtwRfslTtl / HerdMilk_Trimmed_McostTgt_wRfsl_Ttl;
                }
                return 0;
            }
        }

        /// <summary>
        /// Return on (actual/orig) feed MILK VALUE
        /// </summary>
        public double HerdMilk_PercReturnOnActFeedMCost
        {
            get
            {
                // The same fraction, guarded on the actual milk-fed value.
                if (HerdMilk_Trimmed_McostAct_wRfsl_Ttl != 0)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfslTtl / HerdMilk_Trimmed_McostAct_wRfsl_Ttl;
                }
                return 0;
            }

        }

        /// <summary>
        /// Return on (actual/orig) feed MILK VALUE
        /// </summary>
        public double HerdMilk_PercReturnOnActFeedMCost2
        {
            get
            {
                // The same fraction, guarded on the wRfsl2 actual milk-fed value.
                if (HerdMilk_Trimmed_McostAct_wRfsl2_Ttl != 0)
                {
                    return HerdMilk_MilkTtlValue_Minus_MilkTrimmedFeedMCostActwRfsl2Ttl / HerdMilk_Trimmed_McostAct_wRfsl2_Ttl;
                }
                return 0;
            }

        }

        #endregion {milk income OVER feed MILK VALUE}/{total feed MILK VALUE} = yield over feed MILK VALUE (relative to animals fed) relative to {total feed MILK VALUE}...

        #region Trimmed_Feed{Cost/MCost}{Tgt/Act}{wRfsl/nonRfsl}_perMilkUnit/Cwt...

        #region *Tgt*...

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // The cost is divided by the raw milk units, so this matches the other HerdMilk_
                // per-unit figures; the Fcm and EcmSnf forms divide the same cost by corrected
                // units instead.
                if (_herdMilk_Units != 0)
                {
                    // For example, a cost of 4,500 over 30,000 units gives 0.15 per unit.
                    return HerdMilk_Trimmed_CostTgt_wRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the nonRfsl share of the target cost over the same raw milk units.
                    return HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt; for example, 0.15 gives 15.00.
            get { return this.HerdMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100.0; }
        }

        #endregion *Tgt*...

        #region *Act*...

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the actual wRfsl cost over raw milk units, with 0 returned when
                    // there is no milk.
                    return HerdMilk_Trimmed_CostAct_wRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the wRfsl2 actual cost over raw milk units.
                    return HerdMilk_Trimmed_CostAct_wRfsl2_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the nonRfsl actual cost over raw milk units.
                    return HerdMilk_Trimmed_CostAct_nonRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100.0; }
        }

        #endregion *Act*...

        #region *MCost*

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the milk-fed value total over raw milk units, with 0 returned when
                    // there is no milk.
                    return HerdMilk_Trimmed_McostTgt_wRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the nonRfsl milk-fed value over raw milk units.
                    return HerdMilk_Trimmed_McostTgt_nonRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the actual milk-fed value over raw milk units.
                    return HerdMilk_Trimmed_McostAct_wRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the wRfsl2 actual milk-fed value over raw milk units.
                    return HerdMilk_Trimmed_McostAct_wRfsl2_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per U milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdMilk_Units != 0)
                {
                    // This is the nonRfsl actual milk-fed value over raw milk units.
                    return HerdMilk_Trimmed_McostAct_nonRfsl_Ttl / _herdMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per 100 lbs milk produced)
        /// </summary>
        public double HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            // Per unit times 100 gives per cwt.
            get { return this.HerdMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100.0; }
        }

        #endregion *MCost*

        #endregion Trimmed_Feed{Cost/MCost}{Tgt/Act}{wRfsl/nonRfsl}_perMilkUnit/Cwt...

        #region HerdFcmMilk_ Trimmed_Feed{Cost/MCost}{Tgt/Act}{wRfsl/nonRfsl}_perMilkUnit/Cwt...

        #region *Tgt*...

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // The guard is on the FCM units, which are kept apart from the raw units, so this
                // can be 0 while the raw-unit form is not.
                if (_herdFcmMilk_Units != 0)
                {
                    // The same total cost as the raw form, divided by FCM units; for example,
                    // 4,500 over 31,500 FCM units gives about 0.143.
                    return HerdMilk_Trimmed_CostTgt_wRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the nonRfsl target cost over FCM units.
                    return HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit * 100.0; }
        }

        #endregion *Tgt*...

        #region *Act*...

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the actual wRfsl cost over FCM units.
                    return HerdMilk_Trimmed_CostAct_wRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the wRfsl2 actual cost over FCM units.
                    return HerdMilk_Trimmed_CostAct_wRfsl2_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the nonRfsl actual cost over FCM units.
                    return HerdMilk_Trimmed_CostAct_nonRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Actual feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit * 100.0; }
        }

        #region Changes from prev:

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    // This is this period's cost per FCM unit minus the previous period's; both
                    // sides already return 0 when their own FCM units are zero, so a
                    // zero-production period shows as a full drop or rise.
                    return (HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit);
                }
                else
                {
                    // Same "no previous period" marker as the other change properties; a display
                    // must filter it out rather than print it.
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    // The cwt change equals 100 times the per-unit change, because both sides are
                    // scaled by 100.
                    return (HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedCostTgtnonRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedCostActwRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedCostActwRfsl2_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedCostActnonRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        #endregion Changes from prev:

        #endregion *Act*...

        #region *MCost*

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // With no FCM units the milk-fed value per unit is 0.
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the target milk-fed value over FCM units.
                    return HerdMilk_Trimmed_MCostTgt_wRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the nonRfsl target milk-fed value over FCM units.
                    return HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Target feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the actual milk-fed value over FCM units.
                    return HerdMilk_Trimmed_MCostAct_wRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the wRfsl2 actual milk-fed value over FCM units.
                    return HerdMilk_Trimmed_MCostAct_wRfsl2_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per U milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdFcmMilk_Units != 0)
                {
                    // This is the nonRfsl actual milk-fed value over FCM units.
                    return HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl / _herdFcmMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the costs of Milk dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_MCostAct_wRfsl_Ttl)
        /// divided by herd milk production ($ value of milk fed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit * 100.0; }
        }

        /// <summary>
        /// $Value of Milk Ing's fed to this herd (based on Actual feeding lbs),
        /// BUT only the value from Milk non-dmInvTyp = _WorkMilk2_RfslIng_dmInvTyp__First,
        /// which further limits the value amounts (into less than the full HerdMilk_Trimmed_MCostAct_nonRfsl_Ttl)
        /// divided by herd milk production ($ feed per 100 lbs milk produced)
        /// </summary>
        public double HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            // Per FCM unit times 100 gives per FCM cwt.
            get { return this.HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit * 100.0; }
        }

        #region Changes from prev:

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkUnit);
                }
                else
                {
                    // Same "no previous period" marker; callers must check for it before using the
                    // value.
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostTgtwRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostTgtnonRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkUnit);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostActwRfsl2_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        public double ChangefromPrev_HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt
        {
            get
            {
                // Prev smry will be null if this is the FIRST summary:
                if (_prevSmry != null)
                {
                    return (HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt - _prevSmry.HerdFcmMilk_Trimmed_FeedMCostActnonRfsl_perMilkCwt);
                }
                else
                {
                    return double.MinValue;
                }
            }
        }

        #endregion Changes from prev:

        #endregion *MCost*

        #endregion HerdFcmMilk_Trimmed_Feed{Cost/MCost}{Tgt/Act}{wRfsl/nonRfsl}_perMilkUnit/Cwt...

        #region HerdEcmSnfMilk_Trimmed_Feed{Cost/MCost}{Tgt/Act}{wRfsl/nonRfsl}_perMilkUnit/Cwt...

        #region *Tgt*...

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit
        {
            get
            {
                // The guard is on the ECM (SNF) units, so a period with raw milk but no ECM
                // records gives 0 here.
                if (_herdEcmSnfMilk_Units != 0)
                {
                    // The same target cost as the raw form, divided by ECM (SNF) units.
                    return HerdMilk_Trimmed_CostTgt_wRfsl_Ttl / _herdEcmSnfMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp != _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl)
        /// divided by herd milk production ($ fed per U milk produced)
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostTgtnonRfsl_perMilkUnit
        {
            get
            {
                if (_herdEcmSnfMilk_Units != 0)
                {
                    // This is the nonRfsl target cost over ECM (SNF) units.
                    return HerdMilk_Trimmed_CostTgt_nonRfsl_Ttl / _herdEcmSnfMilk_Units;
                }
                return 0;
            }
        }

        /// <summary>
        /// $Cost of Trimmed Ing's fed to this herd (based on Target feeding levels),
        /// BUT only the costs of feed dmInvTyp = _WorkFeedAmt2_RfslIng_dmInvTyp__First,
        /// which further limits the cost amounts (into less than the full HerdMilk_Trimmed_CostTgt_wRfsl_Ttl)
        /// divided by herd milk production ($ fed per 100 lbs milk produced)
        /// </summary>
        public double HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkCwt
        {
            // Per ECM unit times 100 gives per ECM cwt.
            get { return this.HerdEcmSnfMilk_Trimmed_FeedCostTgtwRfsl_perMilkUnit * 100.0; }
        }

        #endregion

        #endregion HerdEcmSnfMilk_Trimmed_Feed{Cost/MCost}{Tgt/Act}{wRfsl/nonRfsl}_perMilkUnit/Cwt...

        #endregion HerdMilk_* properties
    }
}
