/*
 * Resets and accumulates one summary's running totals for an ingredient. Initialize zeroes every
 * numeric accumulator and empties the day, ration and pen collections. Each Add overload folds one
 * record into those instance fields, calling Initialize first when its initialize argument is
 * true. The overloads cover several kinds of record: ingredient records, which feed unit-cost
 * averages and signed and absolute inventory; beginning or ending inventory; base ration amounts,
 * taken directly or scaled through one or two levels of DmFedPercOfRtn; and pen targets, taken
 * directly or scaled the same way. Every method logs any exception to HistSmry._ezDB.Errors and
 * returns EZRC.Failed; otherwise it returns EZRC.Successful.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {
        /// <summary>
        /// Returns the object to an empty state so a new summary can be built in the same instance.
        /// If a statement throws, the exception is logged and Failed is returned, and every field
        /// assigned after that statement keeps its earlier value.
        /// </summary>
        [EZMethodInfo("Initializing an ingredient information summary object..")]
        private EZRC Initialize()
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                // Resets _gettingRtnTrimmedData and drops the _prevSmry reference, so nothing from
                // an earlier use of this instance carries over.
                this._gettingRtnTrimmedData = false;
                this._prevSmry = null;

                // The Add overloads set this back to true. Several of them do so only when a
                // nonzero DM amount arrives, so a summary fed only zero amounts stays false.
                this._hasData = false;
                // Clear empties the existing collections rather than replacing them, so these
                // fields must not be null here. A null one throws a NullReferenceException, which
                // is caught below and returned as Failed.
                this._ingrDays.Clear();
                this._basertnDays.Clear(); this._rtnsFound.Clear();
                this._usageTgtPens.Clear(); this._usageActPens.Clear();
                // Zero ticks, the same value as TimeSpan.Zero.
                this._lding_Time = new TimeSpan(0L);
                this._lding_AsFedActWithTime = 0d;
                this._lding_DmFedActWithTime = 0d;
                this._lding_CostActWithTime = 0d;
                this._lding_MCostActWithTime = 0d;
                // These sums and the _numIngrs_Ttl4Avg count are reset together because
                // Add(DateTime, HistIngrData, bool) grows them in step, one record at a time.
                // Dividing a sum by the count gives a plain per-record mean.
                this._asFed_UnitCost_Ttl4Avg = 0d;
                this._dmFed_UnitCost_Ttl4Avg = 0d;
                this._asFed_UnitMCost_Ttl4Avg = 0d;
                this._dmFed_UnitMCost_Ttl4Avg = 0d;
                this._dmPerc_Ttl4Avg = 0d; this._numIngrs_Ttl4Avg = 0;
                // Signed inventory totals, where negative records offset positive ones. Their _Abs
                // counterparts below add magnitudes instead.
                this._endInvAsFedUnits = 0d;
                this._endInvDmFedUnits = 0d;
                this._endInvCost = 0d;
                this._endInvMcost = 0d;
                this._endInvAsFedUnits_Abs = 0d;
                this._endInvDmFedUnits_Abs = 0d;
                this._endInvCost_Abs = 0d;
                this._endInvMcost_Abs = 0d;
                // Base ration totals, filled by the three Add overloads that take a
                // HistRtnIngrData with a date.
                this._basertnAsfedUnits = 0d;
                this._basertnDmfedUnits = 0d;
                this._basertnCost = 0d;
                this._basertnMcost = 0d;
                // Target usage totals, filled by the Add overloads that take a HistPenFdngData.
                this._usageAsfedTgt = 0d;
                this._usageDmfedTgt = 0d;
                this._usageCostTgt = 0d;
                this._usageMcostTgt = 0d;
                this._usageAsfedAct = 0d;
                this._usageDmfedAct = 0d;
                this._usageCostAct = 0d;
                this._usageMcostAct = 0d;
                this._usageDmfedAct_AllIngrs = 0d;
                this._usageCostAct_AllIngrs = 0d;
                this._usageMcostAct_AllIngrs = 0d;
                this._mixedNonPremix_AsfedAct = 0d;
                this._mixedNonPremix_DmfedAct = 0d;
                this._mixedNonPremix_CostAct = 0d;
                this._mixedNonPremix_McostAct = 0d;
                this._mixedPremixMaking_AsfedAct = 0d;
                this._mixedPremixMaking_DmfedAct = 0d;
                this._mixedPremixMaking_CostAct = 0d;
                this._mixedPremixMaking_McostAct = 0d;
                this._mixedPremixMade_AsfedAct = 0d;
                this._mixedPremixMade_DmfedAct = 0d;
                this._mixedPremixMade_CostAct = 0d;
                this._mixedPremixMade_McostAct = 0d;
                this._mixedPremixMade_AtTgtDmAndCost_AsfedAct = 0d;
                this._mixedPremixMade_AtTgtDmAndCost_DmfedAct = 0d;
                this._mixedPremixMade_AtTgtDmAndCost_CostAct = 0d;
                this._mixedPremixMade_AtTgtDmAndCost_McostAct = 0d;
                this._mixedNonPremix_NotStartOfDayAdj_AsfedAct = 0d;
                this._mixedNonPremix_NotStartOfDayAdj_DmfedAct = 0d;
                this._mixedNonPremix_NotStartOfDayAdj_CostAct = 0d;
                this._mixedNonPremix_NotStartOfDayAdj_McostAct = 0d;
                this._mixedPremixMaking_NotStartOfDayAdj_AsfedAct = 0d;
                this._mixedPremixMaking_NotStartOfDayAdj_DmfedAct = 0d;
                this._mixedPremixMaking_NotStartOfDayAdj_CostAct = 0d;
                this._mixedPremixMaking_NotStartOfDayAdj_McostAct = 0d;
                this._mixedPremixMade_NotStartOfDayAdj_AsfedAct = 0d;
                this._mixedPremixMade_NotStartOfDayAdj_DmfedAct = 0d;
                this._mixedPremixMade_NotStartOfDayAdj_CostAct = 0d;
                this._mixedPremixMade_NotStartOfDayAdj_McostAct = 0d;
                this._transferTo_Shrunk_AsFed_Units = 0d;
                this._transferTo_Shrunk_DmFed_Units = 0d;
                this._transferTo_Shrunk_Cost = 0d;
                this._transferTo_UnShrunk_AsFed_Units = 0d;
                this._transferTo_UnShrunk_DmFed_Units = 0d;
                this._transferTo_UnShrunk_Cost = 0d;
                this._transferFrom_Shrunk_AsFed_Units = 0d;
                this._transferFrom_Shrunk_DmFed_Units = 0d;
                this._transferFrom_Shrunk_Cost_ActionOnly = 0d;
                this._transferFrom_Shrunk_Cost_SurchargeOnly = 0d;
                this._transferFrom_UnShrunk_AsFed_Units = 0d;
                this._transferFrom_UnShrunk_DmFed_Units = 0d;
                this._transferFrom_UnShrunk_Cost_All = 0d;
                this._sold_AsFed_Units = 0d;
                this._sold_DmFed_Units = 0d;
                this._sold_Cost_ActionOnly = 0d;
                this._sold_Cost_SurchargeOnly = 0d;
                this._miscAdj_AsFed_Units = 0d;
                this._miscAdj_DmFed_Units = 0d;
                this._miscAdj_Cost = 0d;
                this._usageAsfedAct_CntAdj = 0d;
                this._usageDmfedAct_CntAdj = 0d;
                this._usageCostAct_CntAdj = 0d;
                this._usageMcostAct_CntAdj = 0d;
                // None of the Add overloads below write the loading-deviation, excess and alert
                // fields, but they are still zeroed so a reused instance starts clean.
                this._actLoadDays.Clear();
                this._lding_AsFedDev = 0d;
                this._lding_DmFedDev = 0d;
                this._lding_CostDev = 0d;
                this._lding_MCostDev = 0d;
                this._lding_AsFedPercDev = 0d;
                this._lding_DmFedPercDev = 0d;
                this._lding_CostPercDev = 0d;
                this._lding_MCostPercDev = 0d;
                this._numLdingActs_NonExempt = 0;
                this._numLdingActs_WithContResp = 0;
                this._transitionTimeSecs = 0;
                this._excessAsFedDev_NumLdingActs = 0;
                this._excessAsFedDev_TtlExcessAsFedLbs = 0d;
                this._excessAsFedDev_TtlExcessCost = 0d;
                this._excessAsFedDev_TtlExcessMcost = 0d;
                this._excessPercDev_Perc_NumLdingActs = 0;
                this._excessPercDev_Perc_TtlExcessCost = 0d;
                this._excessPercDev_Perc_TtlExcessMcost = 0d;
                this._excessPercDev_Perc_TtlExcessAsFedLbs = 0d;
                this._excessPercDev_Perc_TtlExcessDmFedLbs = 0d;
                this._excessDmFedDev_NumLdingActs = 0;
                this._excessDmFedDev_TtlExcessDmFedLbs = 0d;
                this._excessDmFedDev_TtlExcessCost = 0d;
                this._excessDmFedDev_TtlExcessMcost = 0d;
                this._alertAmt_Transition_NumLdingActs = 0;
                this._alertAmt_Transition_TtlOf_MaxPerActions = 0;
                this._alertAmt_WtSim_NumLdingActs = 0;
                this._alertAmt_WtSim_TtlOf_MaxPerActions = 0;
                this._alertAmt_EarlyLding_NumLdingActs = 0;
                this._alertAmt_EarlyLding_TtlOf_MaxPerActions = 0;
                this._alertAmt_LdingRate_NumLdingActs = 0;
                this._alertAmt_Movement_NumLdingActs = 0;
                this._alertAmt_Movement_TtlOf_MaxPerActions = 0;
                this._movement_TtlLbs = 0;
                this._delivery_Shrunk_DmFed_Units = 0;
                this._delivery_Shrunk_AsFed_Units = 0;
                this._delivery_Shrunk_Cost_WithSurcharge = 0;
                this._delivery_UnShrunk_DmFed_Units = 0;
                this._delivery_UnShrunk_AsFed_Units = 0;
                this._delivery_UnShrunk_Cost_ActionOnly = 0;
                this._delivery_UnShrunk_Cost_SurchargeOnly = 0;
                this._delivery_UnShrunk_AsFed_Broker_Units = 0;
                this._delivery_UnShrunk_AsFed_Onsite_Units = 0;
                this._delivery_preshrink_DmFed_Units = 0;
                this._delivery_preshrink_AsFed_Units = 0;
                this._delivery_preshrink_Cost = 0;
                // Filled by Add(HistIngrData, bool, bool), depending on its beginningInv flag.
                this._beginningInv_AsFedUnits = 0;
                this._beginningInv_DmFedUnits = 0;
                this._beginningInv_Cost = 0;
                this._beginningInv_MCost = 0;
                this._endingInv_AsFedUnits = 0.0;
                this._endingInv_DmFedUnits = 0.0;
                this._endingInv_Cost = 0.0;
                this._endingInv_MCost = 0.0;
                this._mixedPremixMaking_DmfedAct = 0.0;
                this._mixedPremixMaking_AsfedAct = 0.0;
                this._mixedPremixMaking_CostAct = 0.0;

                // Comparative totals run in parallel with the main ones, fed from the _Comparative
                // properties of each input. Only the as-fed, unit-cost and DM-percent figures have
                // such counterparts.
                this._asFed_UnitCost_Ttl4Avg_Comparative = 0;
                this._asFed_UnitMCost_Ttl4Avg_Comparative = 0;
                this._dmPerc_Ttl4Avg_Comparative = 0;
                this._endInvAsFedUnits_Comparative = 0;
                this._endInvAsFedUnits_Abs_Comparative = 0;                
                this._beginningInv_AsFedUnits_Comparative = 0;
                this._endingInv_AsFedUnits_Comparative = 0;
                this._delivery_Shrunk_AsFed_Units_Comparative = 0;
                this._delivery_UnShrunk_AsFed_Units_Comparative = 0;
                this._transferTo_Shrunk_AsFed_Units_Comparative = 0;
                this._transferTo_UnShrunk_AsFed_Units_Comparative = 0;
                this._transferFrom_Shrunk_AsFed_Units_Comparative = 0;
                this._transferFrom_UnShrunk_AsFed_Units_Comparative = 0;
                this._sold_AsFed_Units_Comparative = 0;
                this._miscAdj_AsFed_Units_Comparative = 0;
                this._delivery_preshrink_AsFed_Units_Comparative = 0;                
                this._basertnAsfedUnits_Comparative = 0;
                this._usageAsfedTgt_Comparative = 0;
                this._mixedPremixMade_AsfedAct_Comparative = 0;
                this._mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative = 0;
                this._mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative = 0;
                this._mixedPremixMaking_AsfedAct_Comparative = 0;
                this._mixedPremixMaking_NotStartOfDayAdj_AsfedAct_Comparative = 0;
                this._mixedNonPremix_AsfedAct_Comparative = 0;
                this._mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative = 0;
                this._usageAsfedAct_Comparative = 0;
                this._usageAsfedAct_CntAdj_Comparative = 0;
                this._usageAsfedAct_AllIngrs_Comparative = 0;
                this._usageAsfedAct_Comparative = 0;
                this._dailyTtl_DmfedTgt = 0;
            }
            catch (Exception ex)
            {
                // The current method and the exception are recorded at the bException level. The
                // caller sees only the Failed code.
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }

        /// <summary>
        /// Adds one ingredient record for a date. It sums the per-unit cost, M-cost and DM percent
        /// for later averaging, increments the record count, and adds the ending-inventory figures
        /// both signed and as absolute values.
        /// </summary>
        [EZMethodInfo("Adding an ingredient's information to an ingredient information summary object..")]
        private EZRC Add(DateTime date, HistIngrData hid, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                // Pass true only for the first record of a new summary. A true on any later call
                // wipes every total gathered so far.
                if (initialize) { this.Initialize(); }

                this._hasData = true;

                // date.Date drops the time, so records at 08:00 and 17:30 on one day share one
                // key. The stored value stays 1, so the number of keys equals the number of
                // distinct days.
                if (!this._ingrDays.ContainsKey(date.Date)) { this._ingrDays.Add(date.Date, 1); }

                // Unit costs are summed without weighting by amount. For example, records at 0.10
                // and 0.14 give a total of 0.24 with a count of 2, which is a mean of 0.12.
                this._asFed_UnitCost_Ttl4Avg += hid.CostPerUnitAsFed;
                this._asFed_UnitCost_Ttl4Avg_Comparative += hid.CostPerUnitAsFed_Comparative;

                this._dmFed_UnitCost_Ttl4Avg += hid.CostPerUnitDmFed;

                this._asFed_UnitMCost_Ttl4Avg += hid.MCostPerUnitAsFed;
                this._asFed_UnitMCost_Ttl4Avg_Comparative += hid.MCostPerUnitAsFed_Comparative;

                this._dmFed_UnitMCost_Ttl4Avg += hid.MCostPerUnitDmFed;

                this._dmPerc_Ttl4Avg += hid.DmPerc;
                this._dmPerc_Ttl4Avg_Comparative += hid.DmPerc_Comparative;
                // Incremented once per call, matching the single value added to each _Ttl4Avg sum
                // above.
                this._numIngrs_Ttl4Avg++;

                this._endInvAsFedUnits += hid.EndInvAsFedUnits;
                this._endInvAsFedUnits_Comparative += hid.EndInvAsFedUnits_Comparative;

                this._endInvDmFedUnits += hid.EndInvDmFedUnits;

                this._endInvCost += hid.EndInvCost;

                this._endInvMcost += hid.EndInvMCost;

                // Absolute totals keep offsetting records from cancelling out. Records of +300 and
                // -100 give a signed total of 200 but an absolute total of 400.
                this._endInvAsFedUnits_Abs += Math.Abs(hid.EndInvAsFedUnits);
                this._endInvAsFedUnits_Abs_Comparative += Math.Abs(hid.EndInvAsFedUnits_Comparative);

                this._endInvDmFedUnits_Abs += Math.Abs(hid.EndInvDmFedUnits);

                this._endInvCost_Abs += Math.Abs(hid.EndInvCost);

                this._endInvMcost_Abs += Math.Abs(hid.EndInvMCost);
            }
            catch (Exception ex)
            {
                // The date is written in the general "G" format along with the ingredient ID so
                // the failing record can be traced.
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, IngrID: {1}",date.ToString("G"), hid.IngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            
            return errRtrn;
        }
        
        /// <summary>
        /// Routes a record's EndInv figures to either the beginning or the ending inventory totals.
        /// The same source properties feed both, and only the flag chooses the destination. Unlike
        /// the other overloads, this one does not record the day.
        /// </summary>
        [EZMethodInfo("Adding an ingredient's beginning or ending information to an ingredient information summary object..")]
        private EZRC Add(HistIngrData hid, bool beginningInv, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }

                if (beginningInv)//do not need to assign data figure since it should come in ordered by date
                {
                    // Only a nonzero DM inventory marks the summary as having data. A record with
                    // zero DM units but nonzero as-fed units or cost is still added to the totals
                    // without setting _hasData.
                    if (hid.EndInvDmFedUnits != 0d) { this._hasData = true; }

                    // Additive, so several records passed with the same flag are summed, for
                    // example one per ingredient.
                    this._beginningInv_AsFedUnits += hid.EndInvAsFedUnits;
                    this._beginningInv_AsFedUnits_Comparative += hid.EndInvAsFedUnits_Comparative;
                    this._beginningInv_DmFedUnits += hid.EndInvDmFedUnits;
                    this._beginningInv_Cost += hid.EndInvCost;
                    this._beginningInv_MCost += hid.EndInvMCost;
                }
                else
                {
                    if (hid.EndInvDmFedUnits != 0d) { this._hasData = true; }

                    this._endingInv_AsFedUnits += hid.EndInvAsFedUnits;
                    this._endingInv_AsFedUnits_Comparative += hid.EndInvAsFedUnits_Comparative;
                    this._endingInv_DmFedUnits += hid.EndInvDmFedUnits;
                    this._endingInv_Cost += hid.EndInvCost;
                    this._endingInv_MCost += hid.EndInvMCost;
                }
            }
            catch (Exception ex)
            {
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}", hid.IngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }

        /// <summary>
        /// Adds a base ration amount for an ingredient that appears directly in a ration, taking
        /// the as-fed, DM, cost and M-cost amounts from rid as they stand.
        /// </summary>
        [EZMethodInfo("Adding an ration ingredient's information to an ingredient information summary object..")]
        private EZRC Add(DateTime date, HistRtnIngrData rid, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }
                
                // Both collections keep one entry per distinct key. _basertnDays counts calendar
                // days, since the time is dropped, and _rtnsFound counts distinct RtnID values.
                if (!this._basertnDays.ContainsKey(date.Date)) { this._basertnDays.Add(date.Date, 1); }
                if (!this._rtnsFound.ContainsKey(rid.RtnID)) { this._rtnsFound.Add(rid.RtnID, 1); }

                // Set unconditionally here, even for zero amounts. The nested overloads below set
                // it only when the scaled DM amount is nonzero.
                this._hasData = true;
                                
                this._basertnAsfedUnits += rid.AsFedUnits;
                this._basertnAsfedUnits_Comparative += rid.AsFedUnits_Comparative;

                this._basertnDmfedUnits += rid.DmFedUnits;

                this._basertnCost += rid.Cost;

                this._basertnMcost += rid.MCost;
            }
            catch (Exception ex)
            {
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}",date.ToString("G"), rid.RtnID, rid.IngrID, rid.SubRtnIngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }

        /// <summary>
        /// Adds the share of a ration amount that belongs to an ingredient one level inside
        /// preIngrAD1. The DM amount is scaled by preIngrAD1's share, and as-fed units and costs
        /// are then derived from preIngrAD1.Ingr rather than from rid.
        /// </summary>
        [EZMethodInfo("Adding an ration ingredient's information to an ingredient information summary object..")]
        private EZRC Add(DateTime date, HistRtnIngrData rid, HistRtnIngrData preIngrAD1, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }

                if (!this._basertnDays.ContainsKey(date.Date)) { this._basertnDays.Add(date.Date, 1); }
                if (!this._rtnsFound.ContainsKey(rid.RtnID)) { this._rtnsFound.Add(rid.RtnID, 1); }

                // With rid.DmFedUnits of 1000 and a DmFedPercOfRtn of 0.25, dmUnits is 250.
                double dmUnits = rid.DmFedUnits * preIngrAD1.DmFedPercOfRtn;

                if (dmUnits != 0d) { this._hasData = true; }

                // As-fed units are back-calculated from DM. With dmUnits of 250 and DmPerc of 0.5,
                // the result is 500. A zero DM percent skips the add, so the total does not
                // receive Infinity or NaN from a division by zero.
                if (preIngrAD1.Ingr.DmPerc != 0d) { this._basertnAsfedUnits += dmUnits / preIngrAD1.Ingr.DmPerc; }
                if (preIngrAD1.Ingr.DmPerc_Comparative != 0d) { this._basertnAsfedUnits_Comparative += dmUnits / preIngrAD1.Ingr.DmPerc_Comparative; }

                this._basertnDmfedUnits += dmUnits;

                // Cost is DM units times preIngrAD1.Ingr's DM unit cost. For example, 250 units at
                // 0.2 add 50.
                this._basertnCost += dmUnits * preIngrAD1.Ingr.CostPerUnitDmFed;

                this._basertnMcost += dmUnits * preIngrAD1.Ingr.MCostPerUnitDmFed;
            }
            catch (Exception ex)
            {
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, preIngrID:{4}",date.ToString("G"), rid.RtnID, rid.IngrID, rid.SubRtnIngrID, preIngrAD1.IngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }

        /// <summary>
        /// Same as the single-level overload, but the ingredient sits two levels deep. Both shares
        /// are multiplied in, and DM percent and prices come from the innermost preIngrAD2.Ingr.
        /// </summary>
        [EZMethodInfo("Adding an ration ingredient's information to an ingredient information summary object..")]
        private EZRC Add(DateTime date, HistRtnIngrData rid, HistRtnIngrData preIngrAD1, HistRtnIngrData preIngrAD2, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }
                                
                if (!this._basertnDays.ContainsKey(date.Date)) { this._basertnDays.Add(date.Date, 1); }
                if (!this._rtnsFound.ContainsKey(rid.RtnID)) { this._rtnsFound.Add(rid.RtnID, 1); }

                // The shares chain by multiplication. With 1000 units and shares of 0.5 and 0.4,
                // dmUnits is 1000 × 0.5 × 0.4 = 200.
                double dmUnits = rid.DmFedUnits * preIngrAD1.DmFedPercOfRtn * preIngrAD2.DmFedPercOfRtn;

                if (dmUnits != 0d) { this._hasData = true; }

                // preIngrAD2's DM percent is used, not preIngrAD1's, because the amount being
                // converted belongs to the innermost ingredient.
                if (preIngrAD2.Ingr.DmPerc != 0d) { this._basertnAsfedUnits += dmUnits / preIngrAD2.Ingr.DmPerc; }
                if (preIngrAD2.Ingr.DmPerc_Comparative != 0d) { this._basertnAsfedUnits_Comparative += dmUnits / preIngrAD2.Ingr.DmPerc_Comparative; }

                this._basertnDmfedUnits += dmUnits;

                this._basertnCost += dmUnits * preIngrAD2.Ingr.CostPerUnitDmFed;

                this._basertnMcost += dmUnits * preIngrAD2.Ingr.MCostPerUnitDmFed;
            }
            catch (Exception ex)
            {
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}, preIngrID:{4}", date.ToString("G"), rid.RtnID, rid.IngrID, rid.SubRtnIngrID, preIngrAD1.IngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }

        /// <summary>
        /// Adds one pen's target amounts as given, with no scaling by ration share.
        /// </summary>
        [EZMethodInfo("Adding an pen feeding amount's information to an ingredient information summary object..")]
        private EZRC Add(HistPenFdngData hpfd, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }
                            
                // Only a nonzero DM target marks data. A pen with zero DM target still adds its
                // as-fed and cost targets to the totals.
                if (hpfd.DmFedTgtPerPen != 0d) { this._hasData = true; }

                // Pen counts are recorded only when the static _reqInfoAttrib asks for PerHdInfo.
                // _usageTgtPens maps each hpfd.Date to a Hashtable of PenID to Count, and the
                // first Count seen for a pen on a date is kept while later ones are ignored.
                // hpfd.Date is used as a key without .Date, unlike the day keys elsewhere in this
                // class.
                if (HistIngrSmry._reqInfoAttrib.Contains(RequiredInfoDetail.PerHdInfo))
                {
                    if(!this._usageTgtPens.ContainsKey(hpfd.Date)) { this._usageTgtPens.Add(hpfd.Date, new Hashtable()); }

                    Hashtable h_PenIDs = (Hashtable)this._usageTgtPens[hpfd.Date];

                    if(!h_PenIDs.ContainsKey(hpfd.PenID)) { h_PenIDs.Add(hpfd.PenID, hpfd.Count); }
                }

                // Summed across all pens and dates passed in, so the totals cover the whole
                // summary period.
                this._usageAsfedTgt += hpfd.AsFedTgtPerPen;
                this._usageAsfedTgt_Comparative += hpfd.AsFedTgtPerPen_Comparative;

                this._usageDmfedTgt += hpfd.DmFedTgtPerPen;

                this._usageCostTgt += hpfd.CostTgtPerPen;

                this._usageMcostTgt += hpfd.MCostTgtPerPen;
            }
            catch (Exception ex)
            {
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(),string.Format("Date: {0}, PenID: {1}, FdngID: {2}, SubFdngID: {3}, RtnID: {4}",hpfd.Date.ToString("G"),hpfd.PenID,hpfd.FdngID, hpfd.SubFdngID, hpfd.RtnID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }
        /// <summary>
        /// Adds the part of a pen's DM target that falls to one ration ingredient. That part is the
        /// pen target scaled by rtnIngrAD's share of the ration, and it is then converted and
        /// priced using rtnIngrAD.Ingr.
        /// </summary>
        [EZMethodInfo("Adding an ration ingredient's information to an ingredient information summary object..")]
        private EZRC Add(HistRtnIngrData rtnIngrAD, HistPenFdngData hpfd, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }
                
                double penDmFedUnits = hpfd.DmFedTgtPerPen;
                // With a pen target of 5000 DM units and a DmFedPercOfRtn of 0.2, dmUnits is 1000.
                double dmUnits = rtnIngrAD.DmFedPercOfRtn * penDmFedUnits;

                if (dmUnits != 0d) { this._hasData = true; }

                // Same per-date pen registration as in Add(HistPenFdngData, bool). A pen
                // registered through any of these overloads on a date is not added again.
                if (HistIngrSmry._reqInfoAttrib.Contains(RequiredInfoDetail.PerHdInfo))
                {
                    if(!this._usageTgtPens.ContainsKey(hpfd.Date)) { this._usageTgtPens.Add(hpfd.Date, new Hashtable()); }

                    Hashtable h_PenIDs = (Hashtable)this._usageTgtPens[hpfd.Date];

                    if(!h_PenIDs.ContainsKey(hpfd.PenID)) { h_PenIDs.Add(hpfd.PenID, hpfd.Count); }
                }

                // Same back-calculation as the ration overloads. With dmUnits of 1000 and DmPerc
                // of 0.4, 2500 as-fed units are added; a zero percent adds nothing.
                if (rtnIngrAD.Ingr.DmPerc != 0d) { this._usageAsfedTgt += dmUnits / rtnIngrAD.Ingr.DmPerc; }
                if (rtnIngrAD.Ingr.DmPerc_Comparative != 0d) { this._usageAsfedTgt_Comparative += dmUnits / rtnIngrAD.Ingr.DmPerc_Comparative; }

                this._usageDmfedTgt += dmUnits;

                this._usageCostTgt += dmUnits * rtnIngrAD.Ingr.CostPerUnitDmFed;

                this._usageMcostTgt += dmUnits * rtnIngrAD.Ingr.MCostPerUnitDmFed;
            }
            catch (Exception ex)
            {
                // The logged date comes from rtnIngrAD rather than hpfd.
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}",rtnIngrAD.Date.ToString("G"), rtnIngrAD.RtnID, rtnIngrAD.IngrID, rtnIngrAD.SubRtnIngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }
        /// <summary>
        /// Adds a pen target share for an ingredient one level inside preIngrAD1. The pen target is
        /// scaled by both shares, and preIngrAD1.Ingr supplies the DM percent and unit costs.
        /// </summary>
        [EZMethodInfo("Adding an ration ingredient's information to an ingredient information summary object..")]
        private EZRC Add(HistRtnIngrData rtnIngrAD, HistPenFdngData hpfd, HistRtnIngrData preIngrAD1, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }

                double penDmFedUnits = hpfd.DmFedTgtPerPen;
                // With a 5000 pen target and shares of 0.2 and 0.5, dmUnits is 5000 × 0.2 × 0.5 =
                // 500.
                double dmUnits = penDmFedUnits * rtnIngrAD.DmFedPercOfRtn * preIngrAD1.DmFedPercOfRtn;

                if (dmUnits != 0d) { this._hasData = true; }

                if (HistIngrSmry._reqInfoAttrib.Contains(RequiredInfoDetail.PerHdInfo))
                {
                    if (!this._usageTgtPens.ContainsKey(hpfd.Date)) { this._usageTgtPens.Add(hpfd.Date, new Hashtable()); }

                    Hashtable h_PenIDs = (Hashtable)this._usageTgtPens[hpfd.Date];

                    if (!h_PenIDs.ContainsKey(hpfd.PenID)) { h_PenIDs.Add(hpfd.PenID, hpfd.Count); }
                }

                // Converted with preIngrAD1's DM percent, because the amount belongs to that inner
                // ingredient rather than to rtnIngrAD.
                if (preIngrAD1.Ingr.DmPerc != 0d) { this._usageAsfedTgt += dmUnits / preIngrAD1.Ingr.DmPerc; }
                if (preIngrAD1.Ingr.DmPerc_Comparative != 0d) { this._usageAsfedTgt_Comparative += dmUnits / preIngrAD1.Ingr.DmPerc_Comparative; }

                this._usageDmfedTgt += dmUnits;

                this._usageCostTgt += dmUnits * preIngrAD1.Ingr.CostPerUnitDmFed;

                this._usageMcostTgt += dmUnits * preIngrAD1.Ingr.MCostPerUnitDmFed;
            }
            catch (Exception ex)
            {
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}", rtnIngrAD.Date.ToString("G"), rtnIngrAD.RtnID, rtnIngrAD.IngrID, rtnIngrAD.SubRtnIngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }
        /// <summary>
        /// Two-level version of the pen target share. Three shares are multiplied into the pen
        /// target, and preIngrAD2.Ingr supplies the DM percent and unit costs.
        /// </summary>
        [EZMethodInfo("Adding an ration ingredient's information to an ingredient information summary object..")]
        private EZRC Add(HistRtnIngrData rtnIngrAD, HistPenFdngData hpfd, HistRtnIngrData preIngrAD1, HistRtnIngrData preIngrAD2, bool initialize)
        {
            EZRC errRtrn = EZRC.Successful;

            try
            {
                if (initialize) { this.Initialize(); }
                                
                double penDmFedUnits = hpfd.DmFedTgtPerPen;
                // With a 5000 pen target and shares of 0.2, 0.5 and 0.4, dmUnits is 200. If any
                // share is zero, the result is zero and _hasData is left unchanged.
                double dmUnits = penDmFedUnits * rtnIngrAD.DmFedPercOfRtn * preIngrAD1.DmFedPercOfRtn * preIngrAD2.DmFedPercOfRtn;

                if (dmUnits != 0d) { this._hasData = true; }

                if (HistIngrSmry._reqInfoAttrib.Contains(RequiredInfoDetail.PerHdInfo))
                {
                    if (!this._usageTgtPens.ContainsKey(hpfd.Date)) { this._usageTgtPens.Add(hpfd.Date, new Hashtable()); }

                    Hashtable h_PenIDs = (Hashtable)this._usageTgtPens[hpfd.Date];

                    if (!h_PenIDs.ContainsKey(hpfd.PenID)) { h_PenIDs.Add(hpfd.PenID, hpfd.Count); }
                }

                // The innermost preIngrAD2 supplies the conversion, consistent with the two-level
                // ration overload above.
                if (preIngrAD2.Ingr.DmPerc != 0d) { this._usageAsfedTgt += dmUnits / preIngrAD2.Ingr.DmPerc; }
                if (preIngrAD2.Ingr.DmPerc_Comparative != 0d) { this._usageAsfedTgt_Comparative += dmUnits / preIngrAD2.Ingr.DmPerc_Comparative; }

                this._usageDmfedTgt += dmUnits;

                // Cost and M-cost scale linearly with dmUnits. For example, 200 units at a DM unit
                // cost of 0.3 add 60.
                this._usageCostTgt += dmUnits * preIngrAD2.Ingr.CostPerUnitDmFed;

                this._usageMcostTgt += dmUnits * preIngrAD2.Ingr.MCostPerUnitDmFed;
            }
            catch (Exception ex)
            {
                HistSmry._ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("Date: {0}, RtnID: {1}, IngrID: {2}, SubRtnIngrID: {3}", rtnIngrAD.Date.ToString("G"), rtnIngrAD.RtnID, rtnIngrAD.IngrID, rtnIngrAD.SubRtnIngrID), ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return errRtrn;
        }
    }
}
