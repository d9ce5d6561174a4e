/*
 * Turns one value a user enters for an inventory action into the stored fields of the
 * `_sInvAction` record. The value can be a weight, a unit or total cost, a surcharge, a dry-matter
 * or shrink percentage, or a broker or onsite scale weight. `InvActSet` names which value is
 * entered and in what unit and basis. `Set` switches on it and checks the action's `Type`,
 * `DmBasis` and `DmType` to decide whether the entry applies. It then converts the amount and
 * marks the record for update through `_updateSInvAction`. Weight entries continue into
 * `SetBrokerAndOnsiteInfo`, percentage entries re-enter `Set` to recompute the fields that depend
 * on them, and an accepted entry that reaches the end of the switch finishes with `SetAlertText`.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using RENREVIO.Common;
using LANNOLOR.DB4CLR;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Each member names one editable value and the unit in which the new amount is given, and
	/// `Set` picks its conversion from it. Members starting with `Auto` follow the action's
	/// `DmBasis`. Those starting with `Asfed` are scaled by a dry-matter percentage. Those starting
	/// with `Dmfed` are taken without that scaling.
	/// </summary>
	public enum InvActSet 
	{
		/// <summary>
		/// These two change a percentage kept on the action. `Set` then calls itself with values
		/// captured before the change, so the stored amounts are recomputed with the new
		/// percentage.
		/// </summary>
		ActionDmPerc, 
		PreShrinkPerc, 
		/// <summary>
		/// The `Adj` `Unshrunk` members are amounts before pre-shrink is taken out. `Set` reduces
		/// weights by `PreShrinkPerc` and divides unit costs by one minus `shrinkPerc` before
		/// storing them.
		/// </summary>
		Auto_Adj_Lbs_Unshrunk,
		Auto_Adj_Tons_Unshrunk,
		/// <summary>
		/// The `ActionOnly` cost members write `deliveryUnitCostShrunk`. The `SurchargeOnly`
		/// members below write `surchargeShrunk` instead.
		/// </summary>
		Auto_Adj_CostPerLb_Unshrunk_ActionOnly,
		Auto_Adj_CostPerTon_Unshrunk_ActionOnly,
		Auto_Adj_CostTotal_Unshrunk_ActionOnly,
        Auto_Adj_CostPerLb_Unshrunk_SurchargeOnly,
        Auto_Adj_CostPerTon_Unshrunk_SurchargeOnly,
        Auto_Adj_CostTotal_Unshrunk_SurchargeOnly,
        /// <summary>
        /// As-fed adjustment entries. Their weights and per-pound costs are scaled by the action or
        /// on-hand dry-matter percentage, chosen by `DmType`.
        /// </summary>
        Asfed_Adj_Lbs_Unshrunk,
        Asfed_Adj_Tons_Unshrunk,
        Asfed_Adj_CostPerLb_Unshrunk_ActionOnly,
        Asfed_Adj_CostPerTon_Unshrunk_ActionOnly,
        Asfed_Adj_CostTotal_Unshrunk_ActionOnly,
        Asfed_Adj_CostPerLb_Unshrunk_SurchargeOnly,
        Asfed_Adj_CostPerTon_Unshrunk_SurchargeOnly,
        Asfed_Adj_CostTotal_Unshrunk_SurchargeOnly,
        /// <summary>
        /// Dry-matter adjustment entries. Only the shrink and pounds-per-ton conversions are
        /// applied to them.
        /// </summary>
        Dmfed_Adj_Lbs_Unshrunk,
		Dmfed_Adj_Tons_Unshrunk,
		Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly,
		Dmfed_Adj_CostPerTon_Unshrunk_ActionOnly,
		Dmfed_Adj_CostTotal_Unshrunk_ActionOnly,
		Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly,
		Dmfed_Adj_CostPerTon_Unshrunk_SurchargeOnly,
		Dmfed_Adj_CostTotal_Unshrunk_SurchargeOnly,
        /// <summary>
        /// `Post` members are amounts already after shrink, so they are stored with basis and unit
        /// conversion only. Contract actions and several adjustment types refuse them.
        /// </summary>
        Auto_Post_Lbs,
		Auto_Post_Tons,
        Auto_Post_CostPerLb,
        Auto_Post_CostPerTon,
        Auto_Post_CostTotal,
        Asfed_Post_Lbs,
        Asfed_Post_Tons,
        Asfed_Post_CostPerLb,
        Asfed_Post_CostPerTon,
        Asfed_Post_CostTotal,
        Dmfed_Post_Lbs,
        Dmfed_Post_Tons,
        Dmfed_Post_CostPerLb,
        Dmfed_Post_CostPerTon,
        Dmfed_Post_CostTotal,
        /// <summary>
        /// Broker and onsite scale weights. They are kept in pounds, and onsite entries may also
        /// recompute `deliveryWeightShrunk` when a setting asks for it.
        /// </summary>
        Asfed_Adj_BrokerLbs,
		Asfed_Adj_BrokerTons,
		Asfed_Adj_OnsiteNetLbs,
		Asfed_Adj_OnsiteNetTons,
		Asfed_Adj_OnsiteTareLbs,
		Asfed_Adj_OnsiteTareTons,
		Asfed_Adj_OnsiteGrossLbs,
		Asfed_Adj_OnsiteGrossTons,
		/// <summary>
		/// Shrunk entries skip the shrink step. The `ActionDmPerc` case uses these two when it
		/// re-enters the values it captured.
		/// </summary>
		Auto_Adj_CostPerLb_Shrunk,
		Auto_Adj_Lbs_Shrunk
	}

    public partial class InvActData
    {
        /// <summary>
        /// Applies `newAmt` as the value named by `invActSet`. Returns `Successful`,
        /// `RequestNotSuccessful` when the entry is not allowed for this action or a follow-up step
        /// fails, or `Failed` after an exception. Only the matching case runs: it converts `newAmt`
        /// to pounds on the stored basis, applies shrink for unshrunk entries and writes one or a
        /// few `_sInvAction` fields. The percentage cases call `Set` recursively, so one entry can
        /// cause several nested updates, each ending in its own `SetAlertText` call.
        /// </summary>
        [EZMethodInfo("Changing inventory action values")]
	    public EZRC Set(InvActSet invActSet, double newAmt)
	    {
		    // `ezRc` is overwritten by each helper and nested call. In the percentage cases a
		    // failed nested weight update is logged and `ezRc` is reset to `Successful`, so the
		    // outer update still completes.
		    EZRC ezRc = EZRC.Successful;
            // Compared with the action's `Date` in the onsite tare and gross cases, so a scale
            // timestamp is recorded only for an action dated today.
            DateTime dtToday = DateTime.Today;
		    // Becomes true in any case that accepts the entry. If it is still false after the
		    // switch, the request is logged as invalid for this action and rejected.
		    bool flag = false;
		    // The fraction of weight left after pre-shrink. With a `shrinkPerc` of 0.05 it is
		    // 0.95, and an unshrunk cost of 0.19 per pound becomes 0.20 per shrunk pound. It is
		    // read once here, so a case that changes `shrinkPerc` relies on its nested calls to
		    // see the new value.
		    double shrink = 1.0f - _sInvAction.shrinkPerc;
		    // Weight in pounds after unit and dry-matter conversion but before pre-shrink is
		    // removed.
		    double deliveryWeight = 0.0f;
		    // `amount1` carries the `Post` cost results and `amount2` the `Adj` results. Both
		    // start at zero, so a zero divisor leaves zero to be stored instead of an infinite or
		    // NaN value.
		    double amount1 = 0.0f;
		    double amount2 = 0.0f;
		    // Per-pound cost after dividing by `shrink`. It stays zero when `shrink` is zero,
		    // which happens when `shrinkPerc` is 1.
		    double deliveryUnitCost = 0.0f;
            // Used only by `ActionDmPerc`: true means re-enter the captured shrunk cost, false
            // means re-enter `Auto_Pre_CostPerLb`.
            bool setCostPerLb = false;

            // Any exception from a case, a helper or a nested `Set` call is caught below. It is
            // logged with the original action's date, ingredient and type, and becomes `Failed`.
            try
		    {
                // dmfed vals should be set prior to shrink calcs
                _rebuildAndRefresh = true;
			    // Most cases first exclude some `InvAdjType` values, the ConstResult types in
			    // particular. An excluded entry changes nothing in `_sInvAction` and leaves `flag`
			    // false, though `_rebuildAndRefresh` has already been set.
			    switch(invActSet) 
			    {
				    case InvActSet.ActionDmPerc:
                        // Acts only when dry matter comes from the action itself and the type is
                        // not one of the ConstResult types. Otherwise the request falls through as
                        // invalid.
                        if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action && Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
                            flag = true;

                            double lbsShrunk, costPerLbShrunk;

                            // Captures the shrunk weight and shrunk cost as currently derived,
                            // before the percentage changes. Re-entering them afterwards
                            // recomputes the stored amounts with the new percentage. On the as-fed
                            // basis, a captured 1000 pounds with the action percentage moving from
                            // 0.9 to 0.8 is stored as 800 instead of 900.
                            lbsShrunk = Auto_Adj_Lbs_Shrunk;
                            costPerLbShrunk = Auto_Adj_CostPerLb_Shrunk_WithSurcharge;
                            setCostPerLb = true;

                            // Changed after the captures and before the nested calls. The nested
                            // calls read `ActionDmPerc` and must see the new value.
                            _sInvAction.actionDmPerc = newAmt;

                            // This comparison runs after the percentage change. When the shrunk
                            // cost with surcharge then equals `Auto_Pre_CostPerLb`, the pre-action
                            // cost is re-entered instead of the captured one.
                            if (Auto_Adj_CostPerLb_Shrunk_WithSurcharge == Auto_Pre_CostPerLb)
                                setCostPerLb = false;

                            // The weight is reapplied first, so that `SetBrokerAndOnsiteInfo` in
                            // the nested call sees the new weight. A failure here is logged as
                            // critical but not returned, and the cost step still runs.
                            ezRc = Set(InvActSet.Auto_Adj_Lbs_Shrunk, lbsShrunk);
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                ezRc = EZRC.Successful;
                            }

                            // With a `ContractID` of zero the cost is reapplied through the shrunk
                            // cost-per-pound entry, and a failure is logged and swallowed.
                            // Otherwise the unit price is reset from the contract, and a failure
                            // there aborts the whole call.
                            if (ContractID == 0)
                            {
                                if (setCostPerLb)
                                    ezRc = Set(InvActSet.Auto_Adj_CostPerLb_Shrunk, costPerLbShrunk);
                                else
                                    ezRc = Set(InvActSet.Auto_Adj_CostPerLb_Shrunk, Auto_Pre_CostPerLb);
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    ezRc = EZRC.Successful;
                                }
                            }
                            else
                            {
                                ezRc = SetUnitPriceToContractPrice();
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
                            }

                            // Marks the record for update even when both nested calls failed and
                            // were swallowed above.
                            _updateSInvAction = true;
                        }
					    break;
				    case InvActSet.PreShrinkPerc:
						// Shrink cannot be changed for `InvSold`, the two Misc adjustment types or
						// the ConstResult types. For those the request is reported as invalid.
						if (Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;

                            double dmfed_adj_quantity, dmfedCostPerLbShrunkActionOnly, dmfedCostPerLbShrunkSurchargeOnly;

                            // Captures the dry-matter unshrunk weight and unit costs before
                            // `shrinkPerc` changes, and the nested calls then derive new shrunk
                            // values from them. For example, 1000 unshrunk pounds with shrink
                            // going from 0.05 to 0.10 changes `deliveryWeightShrunk` from 950 to
                            // 900. An unshrunk cost of 0.19 is then stored as 0.2111 instead of
                            // 0.20.
                            dmfed_adj_quantity = Dmfed_Adj_Lbs_Unshrunk;
                            dmfedCostPerLbShrunkActionOnly = Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly;
                            dmfedCostPerLbShrunkSurchargeOnly = Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly;

                            // For `TransferTo` actions the surcharge is captured from the
                            // transfer-specific getter, matching the `TransferTo` handling in the
                            // surcharge cases.
                            if (Type == InvAdjType.TransferTo)
                                dmfedCostPerLbShrunkSurchargeOnly = Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly_Transfer;

                            // Written before the nested calls. Each nested `Set` computes its own
                            // `shrink` from this new value.
                            _sInvAction.shrinkPerc = newAmt;

							// A weight failure is logged and swallowed, but a cost failure aborts.
							// On that path `shrinkPerc` and any values already updated by earlier
							// nested calls remain changed.
							ezRc = Set(InvActSet.Dmfed_Adj_Lbs_Unshrunk, dmfed_adj_quantity);
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                ezRc = EZRC.Successful;
                            }

							ezRc = Set(InvActSet.Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly, dmfedCostPerLbShrunkActionOnly);
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }

							ezRc = Set(InvActSet.Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly, dmfedCostPerLbShrunkSurchargeOnly);
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
						}
					    break;
				    case InvActSet.Auto_Adj_Lbs_Unshrunk:
						// Not accepted for the ConstResult types, which fall through as invalid.
						if (Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
							flag = true;
							_updateSInvAction = true;

                            // On the as-fed basis the entered pounds are scaled by the action or
                            // on-hand dry-matter percentage, then `PreShrinkPerc` is removed. For
                            // example, 1000 with 0.9 and 0.05 gives 900, then 900 − 45 = 855.
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                {
                                    deliveryWeight = newAmt * ActionDmPerc;
                                    amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
                                }
                                else
                                {
                                    deliveryWeight = newAmt * OnHandDmPerc;
                                    amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
                                }
                            }
                            else
                            {
                                // On any other basis the entered pounds are used directly, and
                                // only pre-shrink is taken off: 1000 becomes 950 at 0.05.
                                amount2 = newAmt - (newAmt * PreShrinkPerc);
                            }

                            // The weight is stored shrunk, and then broker and onsite data are
                            // recalculated from it. A failure there aborts with
                            // `RequestNotSuccessful`, but the weight written above remains.
                            _sInvAction.deliveryWeightShrunk = amount2;

                            ezRc = SetBrokerAndOnsiteInfo();
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
					    break;
				    // Same as the pounds case, except tons are first multiplied by
				    // `EzDB.LbsPerTon`, so the stored weight is always in pounds.
				    case InvActSet.Auto_Adj_Tons_Unshrunk:
						if (Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
							flag = true;
							_updateSInvAction = true;

                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                    deliveryWeight = newAmt * EzDB.LbsPerTon * ActionDmPerc;
                                else
                                    deliveryWeight = newAmt * EzDB.LbsPerTon * OnHandDmPerc;
                            }
                            else
                            {
                                deliveryWeight = newAmt * EzDB.LbsPerTon;
                            }

                            // Shrink is removed once here, after whichever basis branch was taken.
                            amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
                            _sInvAction.deliveryWeightShrunk = amount2;

                            ezRc = SetBrokerAndOnsiteInfo();
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
					    break;
				    // No type is refused for cost entries of this kind. On the as-fed basis the
				    // per-pound cost is divided by the dry-matter percentage, so 0.18 at 0.9
				    // becomes 0.20. The result is then divided by `shrink`, giving 0.2105 at 0.95.
				    case InvActSet.Auto_Adj_CostPerLb_Unshrunk_ActionOnly:
						flag = true;
						_updateSInvAction = true;

                        if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                        {
                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                            {
                                // A zero percentage skips the division, leaving `amount2` at zero,
                                // so a zero cost is stored.
                                if (ActionDmPerc != 0f) amount2 = newAmt / ActionDmPerc;
                            }
                            else
                            {
                                if (OnHandDmPerc != 0f) amount2 = newAmt / OnHandDmPerc;
                            }
                        }
                        else
                        {
                            amount2 = newAmt;
                        }

                        // Dividing by the kept fraction raises the per-pound cost as the weight
                        // shrinks, so the total cost stays the same.
                        if (shrink != 0f) 
                            deliveryUnitCost = amount2 / shrink;

						_sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
					    break;
				    // Tons are turned into a per-pound cost by dividing by `EzDB.LbsPerTon`, then
				    // converted like the per-pound case.
				    case InvActSet.Auto_Adj_CostPerTon_Unshrunk_ActionOnly:
						flag = true;
						_updateSInvAction = true; 

                        if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                        {
                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                            {
                                if (ActionDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / ActionDmPerc;
                            }
                            else
                            {
                                if (OnHandDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / OnHandDmPerc;
                            }
                        }
                        else
                        {
                            amount2 = newAmt / EzDB.LbsPerTon;
                        }

                        if (shrink != 0f) 
                            deliveryUnitCost = amount2 / shrink;

						_sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
					    break;
				    // A total cost is divided by the current dry-matter unshrunk weight to get an
				    // unshrunk per-pound cost, then shrunk. For example, 950 over 1000 pounds is
				    // 0.95, and 0.95 / 0.95 gives 1.00. A zero weight stores zero.
				    case InvActSet.Auto_Adj_CostTotal_Unshrunk_ActionOnly:
						flag = true;
						_updateSInvAction = true; 

                        if (Dmfed_Adj_Lbs_Unshrunk != 0.0f) 
                            amount2 = newAmt / Dmfed_Adj_Lbs_Unshrunk;

                        if (shrink != 0f) 
                            deliveryUnitCost = amount2 / shrink;

                        _sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
					    break;
				    // `TransferTo` actions scale the surcharge by `TransferIngrDmPerc` instead of
				    // the action or on-hand percentage. The rest of the conversion matches the
				    // action-only cost case.
				    case InvActSet.Auto_Adj_CostPerLb_Unshrunk_SurchargeOnly:
						flag = true;
						_updateSInvAction = true;

                        if (Type == InvAdjType.TransferTo)
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if (TransferIngrDmPerc != 0f)
                                    amount2 = newAmt / TransferIngrDmPerc;
                            }
                            else
                            {
                                amount2 = newAmt;
                            }
                        }
                        else
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                {
                                    if (ActionDmPerc != 0f) amount2 = newAmt / ActionDmPerc;
                                }
                                else
                                {
                                    if (OnHandDmPerc != 0f) amount2 = newAmt / OnHandDmPerc;
                                }
                            }
                            else
                            {
                                amount2 = newAmt;
                            }
                        }

                        if (shrink != 0f) 
                            deliveryUnitCost = amount2 / shrink;
                        
                        // The surcharge is kept apart from the delivery unit cost in
                        // `surchargeShrunk`.
                        _sInvAction.surchargeShrunk = deliveryUnitCost;
					    break;
				    // The per-ton form of the surcharge case: divide by `EzDB.LbsPerTon`, then by
				    // the chosen dry-matter percentage, then by `shrink`.
				    case InvActSet.Auto_Adj_CostPerTon_Unshrunk_SurchargeOnly:
						flag = true;
						_updateSInvAction = true;

                        if (Type == InvAdjType.TransferTo)
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if (TransferIngrDmPerc != 0f)
                                    amount2 = (newAmt / EzDB.LbsPerTon) / TransferIngrDmPerc;
                            }
                            else
                            {
                                amount2 = newAmt / EzDB.LbsPerTon;
                            }
                        }
                        else
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                {
                                    if (ActionDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / ActionDmPerc;
                                }
                                else
                                {
                                    if (OnHandDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / OnHandDmPerc;
                                }
                            }
                            else
                            {
                                amount2 = newAmt / EzDB.LbsPerTon;
                            }
                        }

                        if (shrink != 0f) 
                            deliveryUnitCost = amount2 / shrink;

						_sInvAction.surchargeShrunk = deliveryUnitCost;
					    break;
				    case InvActSet.Auto_Adj_CostTotal_Unshrunk_SurchargeOnly:
						flag = true;
						_updateSInvAction = true;

						// Unless the surcharge type is `Explicit_Weight`, the total is converted
						// to per-pound, shrunk, and multiplied back by the same weight. The stored
						// result is therefore total / `shrink`: 100 over 1000 pounds at 0.95 gives
						// 105.26. A zero weight stores zero.
						if (((SurchargeTypeType) SurchargeType) != SurchargeTypeType.Explicit_Weight) 
						{
							if (Dmfed_Adj_Lbs_Unshrunk != 0.0f) amount2 = newAmt / Dmfed_Adj_Lbs_Unshrunk;
							if (shrink != 0f) deliveryUnitCost = amount2 / shrink;
							_sInvAction.surchargeShrunk = deliveryUnitCost * Dmfed_Adj_Lbs_Unshrunk;
						} 
						else 
						{
							// For `Explicit_Weight` surcharges the entered total is stored
							// unchanged, with no shrink applied.
							_sInvAction.surchargeShrunk = newAmt;
						}
						break;
                    // As-fed pounds are always scaled by the dry-matter percentage, whatever
                    // `DmBasis` says. Pre-shrink is then removed as in the `Auto` case.
                    case InvActSet.Asfed_Adj_Lbs_Unshrunk:
                        if (Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;

                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                            {
                                deliveryWeight = newAmt * ActionDmPerc;
                                amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
                            }
                            else
                            {
                                deliveryWeight = newAmt * OnHandDmPerc;
                                amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
                            }

                            _sInvAction.deliveryWeightShrunk = amount2;

                            ezRc = SetBrokerAndOnsiteInfo();
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                        break;
                    // Tons are converted to pounds and scaled by the dry-matter percentage before
                    // pre-shrink is removed.
                    case InvActSet.Asfed_Adj_Tons_Unshrunk:
                        if (Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;

                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                deliveryWeight = newAmt * EzDB.LbsPerTon * ActionDmPerc;
                            else
                                deliveryWeight = newAmt * EzDB.LbsPerTon * OnHandDmPerc;

                            amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
                            _sInvAction.deliveryWeightShrunk = amount2;

                            ezRc = SetBrokerAndOnsiteInfo();
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
                        }
                        break;
                    // An as-fed cost per pound is always divided by the dry-matter percentage
                    // before the shrink division. For example, 0.18 at 0.9 gives 0.20, then 0.2105
                    // at a shrink of 0.95.
                    case InvActSet.Asfed_Adj_CostPerLb_Unshrunk_ActionOnly:
                        flag = true;
                        _updateSInvAction = true;

                        if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                        {
                            if (ActionDmPerc != 0f) amount2 = newAmt / ActionDmPerc;
                        }
                        else
                        {
                            if (OnHandDmPerc != 0f) amount2 = newAmt / OnHandDmPerc;
                        }

                        if (shrink != 0f)
                            deliveryUnitCost = amount2 / shrink;

                        _sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
                        break;
                    // Here the dry-matter division sits inside a `DmBasis` check. Only the
                    // `As_Fed` branch assigns `amount2` before the shrink division.
                    case InvActSet.Asfed_Adj_CostPerTon_Unshrunk_ActionOnly:
                        flag = true;
                        _updateSInvAction = true;

                        if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                        {
                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                            {
                                if (ActionDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / ActionDmPerc;
                            }
                            else
                            {
                                if (OnHandDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / OnHandDmPerc;
                            }
                        }

                        if (shrink != 0f)
                            deliveryUnitCost = amount2 / shrink;

                        _sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
                        break;
                    // The total is divided by the dry-matter unshrunk weight, as in the `Auto`
                    // total case, and stored as a shrunk unit cost.
                    case InvActSet.Asfed_Adj_CostTotal_Unshrunk_ActionOnly:
                        flag = true;
                        _updateSInvAction = true;

                        if (Dmfed_Adj_Lbs_Unshrunk != 0.0f)
                            amount2 = newAmt / Dmfed_Adj_Lbs_Unshrunk;

                        if (shrink != 0f)
                            deliveryUnitCost = amount2 / shrink;

                        _sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
                        break;
                    // For `TransferTo` the surcharge uses `TransferIngrDmPerc`, and otherwise the
                    // action or on-hand percentage. In both cases the division happens only under
                    // the `As_Fed` basis.
                    case InvActSet.Asfed_Adj_CostPerLb_Unshrunk_SurchargeOnly:
                        flag = true;
                        _updateSInvAction = true;

                        if (Type == InvAdjType.TransferTo)
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if (TransferIngrDmPerc != 0f)
                                    amount2 = newAmt / TransferIngrDmPerc;
                            }
                        }
                        else
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                {
                                    if (ActionDmPerc != 0f) amount2 = newAmt / ActionDmPerc;
                                }
                                else
                                {
                                    if (OnHandDmPerc != 0f) amount2 = newAmt / OnHandDmPerc;
                                }
                            }
                        }

                        if (shrink != 0f)
                            deliveryUnitCost = amount2 / shrink;

                        _sInvAction.surchargeShrunk = deliveryUnitCost;
                        break;
                    // The per-ton surcharge divides by `EzDB.LbsPerTon` before the same dry-matter
                    // and shrink steps as the per-pound case.
                    case InvActSet.Asfed_Adj_CostPerTon_Unshrunk_SurchargeOnly:
                        flag = true;
                        _updateSInvAction = true;

                        if (Type == InvAdjType.TransferTo)
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if (TransferIngrDmPerc != 0f)
                                    amount2 = (newAmt / EzDB.LbsPerTon) / TransferIngrDmPerc;
                            }
                        }
                        else
                        {
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                {
                                    if (ActionDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / ActionDmPerc;
                                }
                                else
                                {
                                    if (OnHandDmPerc != 0f) amount2 = (newAmt / EzDB.LbsPerTon) / OnHandDmPerc;
                                }
                            }
                        }

                        if (shrink != 0f)
                            deliveryUnitCost = amount2 / shrink;

                        _sInvAction.surchargeShrunk = deliveryUnitCost;
                        break;
                    case InvActSet.Asfed_Adj_CostTotal_Unshrunk_SurchargeOnly:
                        flag = true;
                        _updateSInvAction = true;

                        // Same rule as the `Auto` total surcharge: a non-explicit total ends up as
                        // total / `shrink`, and an `Explicit_Weight` total is stored as entered.
                        if (((SurchargeTypeType)SurchargeType) != SurchargeTypeType.Explicit_Weight)
                        {
                            if (Dmfed_Adj_Lbs_Unshrunk != 0.0f) amount2 = newAmt / Dmfed_Adj_Lbs_Unshrunk;
                            if (shrink != 0f) deliveryUnitCost = amount2 / shrink;
                            _sInvAction.surchargeShrunk = deliveryUnitCost * Dmfed_Adj_Lbs_Unshrunk;
                        }
                        else
                        {
                            _sInvAction.surchargeShrunk = newAmt;
                        }
                        break;
                    // Dry-matter pounds need no percentage scaling, so only pre-shrink is removed:
                    // 1000 at 0.05 gives 950.
                    case InvActSet.Dmfed_Adj_Lbs_Unshrunk:
						if (Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
							flag = true;
							_updateSInvAction = true;

                            amount2 = newAmt - (newAmt * PreShrinkPerc);
                            _sInvAction.deliveryWeightShrunk = amount2;

                            ezRc = SetBrokerAndOnsiteInfo();
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
						}
                        break;
                    // Tons are converted to pounds, and then pre-shrink is removed.
                    case InvActSet.Dmfed_Adj_Tons_Unshrunk:
						if (Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
							flag = true;
							_updateSInvAction = true;
							deliveryWeight = newAmt * EzDB.LbsPerTon;
							amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
							_sInvAction.deliveryWeightShrunk = amount2;
                            ezRc = SetBrokerAndOnsiteInfo();
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
						}
					    break;
				    // A dry-matter cost needs only the shrink division: 0.19 at a shrink of 0.95
				    // gives 0.20.
				    case InvActSet.Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly:
						flag = true;
						_updateSInvAction = true; 
						amount2 = newAmt;
						if (0 != shrink) deliveryUnitCost = amount2 / shrink;
						_sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
					    break;
				    // Per-ton dry-matter cost: divide by `EzDB.LbsPerTon`, then by `shrink`.
				    case InvActSet.Dmfed_Adj_CostPerTon_Unshrunk_ActionOnly:
						flag = true;
						_updateSInvAction = true; 
						amount2 = newAmt / EzDB.LbsPerTon;
						if (0 != shrink) deliveryUnitCost = amount2 / shrink;
						_sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
					    break;
				    // Total over the dry-matter unshrunk weight, then shrunk. A zero weight stores
				    // zero.
				    case InvActSet.Dmfed_Adj_CostTotal_Unshrunk_ActionOnly:
						flag = true;
						_updateSInvAction = true; 
						if (Dmfed_Adj_Lbs_Unshrunk != 0.0f) amount2 = newAmt / Dmfed_Adj_Lbs_Unshrunk;
						if (0 != shrink) deliveryUnitCost = amount2 / shrink;
						_sInvAction.deliveryUnitCostShrunk = deliveryUnitCost;
					    break;
				    // The surcharge form of the dry-matter per-pound case, written to
				    // `surchargeShrunk`.
				    case InvActSet.Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly:
						flag = true;
						_updateSInvAction = true; 
						amount2 = newAmt;
						if (0 != shrink) deliveryUnitCost = amount2 / shrink;
						_sInvAction.surchargeShrunk = deliveryUnitCost;
					    break;
				    case InvActSet.Dmfed_Adj_CostPerTon_Unshrunk_SurchargeOnly:
						flag = true;
						_updateSInvAction = true; 
						amount2 = newAmt / EzDB.LbsPerTon;
						if (0 != shrink) deliveryUnitCost = amount2 / shrink;
						_sInvAction.surchargeShrunk = deliveryUnitCost;
					    break;
				    // Non-explicit totals are stored as total / `shrink` by the per-pound round
				    // trip, and `Explicit_Weight` totals are stored as entered.
				    case InvActSet.Dmfed_Adj_CostTotal_Unshrunk_SurchargeOnly:
						flag = true;
						_updateSInvAction = true;
						if (((SurchargeTypeType) SurchargeType) != SurchargeTypeType.Explicit_Weight) 
						{
							if (Dmfed_Adj_Lbs_Unshrunk != 0.0f) amount2 = newAmt / Dmfed_Adj_Lbs_Unshrunk;
							if (0 != shrink) deliveryUnitCost = amount2 / shrink;
							_sInvAction.surchargeShrunk = deliveryUnitCost * Dmfed_Adj_Lbs_Unshrunk;
						} 
						else 
						{
							_sInvAction.surchargeShrunk = newAmt;
						}
                        break;
                    case InvActSet.Auto_Post_Lbs:
						// Post weights are refused for as-fed contract actions, `InvSold`, both
						// Misc types and `ConstResult_CostOnly`. An accepted post weight is
						// already shrunk, so only the basis conversion applies. Unlike the `Adj`
						// weights, `SetBrokerAndOnsiteInfo` is not called.
						if (((InvActionType) _sInvAction.type) != InvActionType.InvAct_AsFed_Contract 
							&& Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly)
						{
							flag = true;
						    _updateSInvAction = true;

                            // On the as-fed basis, 1000 post pounds at a dry-matter percentage of
                            // 0.9 are stored as 900. On other bases they are stored as entered.
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                    deliveryWeight = newAmt * ActionDmPerc;
                                else
                                    deliveryWeight = newAmt * OnHandDmPerc;
                            }
                            else
                            {
                                deliveryWeight = newAmt;
                            }

                            _sInvAction.deliveryWeightShrunk = deliveryWeight;
						}
						break;
				    case InvActSet.Auto_Post_Tons:
						// Same exclusions as post pounds. Tons become pounds before the dry-matter
						// scaling.
						if (((InvActionType) _sInvAction.type) != InvActionType.InvAct_AsFed_Contract 
							&& Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly)
						{
							flag = true;
						    _updateSInvAction = true;

                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {

                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                    deliveryWeight = newAmt * EzDB.LbsPerTon * ActionDmPerc;
                                else
                                    deliveryWeight = newAmt * EzDB.LbsPerTon * OnHandDmPerc;
                            }
                            else
                            {
                                deliveryWeight = newAmt * EzDB.LbsPerTon;
                            }

                            _sInvAction.deliveryWeightShrunk = deliveryWeight;
						}
						break;
				    case InvActSet.Auto_Post_CostPerLb:
						// Cost posts are refused for as-fed contract actions, `InvSold`, both Misc
						// types and `ConstResult_WtOnly`. In those cases the `break` leaves `flag`
						// false, so the request is logged as invalid.
						if (((InvActionType) _sInvAction.type) == InvActionType.InvAct_AsFed_Contract 
							|| Type == InvAdjType.InvSold || Type == InvAdjType.InvAdj_Misc_AtOnHandCost || Type == InvAdjType.InvAdj_Misc_AtNoCost
                            || Type == InvAdjType.InvAdj_ConstResult_WtOnly)
							break; // Just break, i.e., no change & no flag -> button click had no effect at all
						else 
						{
							flag = true;
						    _updateSInvAction = true;

                            // A post cost is already shrunk: on the as-fed basis it is divided by
                            // the dry-matter percentage only, with no shrink division. For
                            // example, 0.18 at 0.9 is stored as 0.20.
                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                {
                                    if (ActionDmPerc != 0f) amount1 = newAmt / ActionDmPerc;
                                }
                                else
                                {
                                    if (OnHandDmPerc != 0f) amount1 = newAmt / OnHandDmPerc;
                                }
                            }
                            else
                            {
                                amount1 = newAmt;
                            }

							_sInvAction.deliveryUnitCostShrunk = amount1;
						}
					    break;
				    case InvActSet.Auto_Post_CostPerTon:
						// The same exclusions as the per-pound post cost, written as a positive
						// condition. Tons become per-pound before the dry-matter division.
						if (((InvActionType) _sInvAction.type) != InvActionType.InvAct_AsFed_Contract 
							&& Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
						    _updateSInvAction = true;

                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                {
                                    if (ActionDmPerc != 0f) amount1 = (newAmt / EzDB.LbsPerTon) / ActionDmPerc;
                                }
                                else
                                {
                                    if (OnHandDmPerc != 0f) amount1 = (newAmt / EzDB.LbsPerTon) / OnHandDmPerc;
                                }
                            }
                            else
                            {
                                amount1 = newAmt / EzDB.LbsPerTon;
                            }

							_sInvAction.deliveryUnitCostShrunk = amount1;
						}
					    break;
				    case InvActSet.Auto_Post_CostTotal:
						if (((InvActionType) _sInvAction.type) == InvActionType.InvAct_AsFed_Contract 
							|| Type == InvAdjType.InvSold || Type == InvAdjType.InvAdj_Misc_AtOnHandCost || Type == InvAdjType.InvAdj_Misc_AtNoCost
                            || Type == InvAdjType.InvAdj_ConstResult_WtOnly)
							break; // Just break, i.e., no change & no flag -> button click had no effect at all
						else 
						{
							flag = true;
						    _updateSInvAction = true;
							// Divides the total by the currently stored shrunk weight, so the
							// weight should be posted before the total. For example, 450 over a
							// stored 900 pounds gives 0.50. A zero stored weight stores zero.
							if (0.0 != _sInvAction.deliveryWeightShrunk) amount1 = newAmt / _sInvAction.deliveryWeightShrunk;
							_sInvAction.deliveryUnitCostShrunk = amount1;
						}
					    break;
                    case InvActSet.Asfed_Post_Lbs:
                        // As-fed post pounds are always scaled by the dry-matter percentage,
                        // regardless of `DmBasis`, with no shrink step.
                        if (((InvActionType)_sInvAction.type) != InvActionType.InvAct_AsFed_Contract
                            && Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;

                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                deliveryWeight = newAmt * ActionDmPerc;
                            else
                                deliveryWeight = newAmt * OnHandDmPerc;

                            _sInvAction.deliveryWeightShrunk = deliveryWeight;
                        }
                        break;
                    // As-fed post tons: convert to pounds, then scale by the dry-matter
                    // percentage.
                    case InvActSet.Asfed_Post_Tons:
                        if (((InvActionType)_sInvAction.type) != InvActionType.InvAct_AsFed_Contract
                            && Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;

                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                deliveryWeight = newAmt * EzDB.LbsPerTon * ActionDmPerc;
                            else
                                deliveryWeight = newAmt * EzDB.LbsPerTon * OnHandDmPerc;

                            _sInvAction.deliveryWeightShrunk = deliveryWeight;
                        }
                        break;
                    case InvActSet.Asfed_Post_CostPerLb:
                        // Cost posts for as-fed amounts are always divided by the dry-matter
                        // percentage. A zero percentage stores zero.
                        if (((InvActionType)_sInvAction.type) == InvActionType.InvAct_AsFed_Contract
                            || Type == InvAdjType.InvSold || Type == InvAdjType.InvAdj_Misc_AtOnHandCost || Type == InvAdjType.InvAdj_Misc_AtNoCost
                            || Type == InvAdjType.InvAdj_ConstResult_WtOnly)
                            break; // Just break, i.e., no change & no flag -> button click had no effect at all
                        else
                        {
                            flag = true;
                            _updateSInvAction = true;

                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                            {
                                if (ActionDmPerc != 0f) amount1 = newAmt / ActionDmPerc;
                            }
                            else
                            {
                                if (OnHandDmPerc != 0f) amount1 = newAmt / OnHandDmPerc;
                            }

                            _sInvAction.deliveryUnitCostShrunk = amount1;
                        }
                        break;
                    // Per-ton as-fed post cost: divide by `EzDB.LbsPerTon`, then by the dry-matter
                    // percentage.
                    case InvActSet.Asfed_Post_CostPerTon:
                        if (((InvActionType)_sInvAction.type) != InvActionType.InvAct_AsFed_Contract
                            && Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;

                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                            {
                                if (ActionDmPerc != 0f) amount1 = (newAmt / EzDB.LbsPerTon) / ActionDmPerc;
                            }
                            else
                            {
                                if (OnHandDmPerc != 0f) amount1 = (newAmt / EzDB.LbsPerTon) / OnHandDmPerc;
                            }

                            _sInvAction.deliveryUnitCostShrunk = amount1;
                        }
                        break;
                    case InvActSet.Asfed_Post_CostTotal:
                        // Same total-over-stored-weight rule as the `Auto` post total. It depends
                        // on `deliveryWeightShrunk` having been posted earlier.
                        if (((InvActionType)_sInvAction.type) == InvActionType.InvAct_AsFed_Contract
                            || Type == InvAdjType.InvSold || Type == InvAdjType.InvAdj_Misc_AtOnHandCost || Type == InvAdjType.InvAdj_Misc_AtNoCost
                            || Type == InvAdjType.InvAdj_ConstResult_WtOnly)
                            break; // Just break, i.e., no change & no flag -> button click had no effect at all
                        else
                        {
                            flag = true;
                            _updateSInvAction = true;
                            if (0.0 != _sInvAction.deliveryWeightShrunk) amount1 = newAmt / _sInvAction.deliveryWeightShrunk;
                            _sInvAction.deliveryUnitCostShrunk = amount1;
                        }
                        break;
                    case InvActSet.Dmfed_Post_Lbs:
                        // Dry-matter post pounds are stored exactly as entered.
                        if (((InvActionType)_sInvAction.type) != InvActionType.InvAct_AsFed_Contract
                            && Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;
                            deliveryWeight = newAmt;
                            _sInvAction.deliveryWeightShrunk = deliveryWeight;
                        }
                        break;
                    // Dry-matter post tons are stored as pounds via `EzDB.LbsPerTon`.
                    case InvActSet.Dmfed_Post_Tons:
                        if (((InvActionType)_sInvAction.type) != InvActionType.InvAct_AsFed_Contract
                            && Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;
                            deliveryWeight = newAmt * EzDB.LbsPerTon;
                            _sInvAction.deliveryWeightShrunk = deliveryWeight;
                        }
                        break;
                    case InvActSet.Dmfed_Post_CostPerLb:
                        // Dry-matter post cost per pound is stored as entered, with neither
                        // dry-matter nor shrink conversion.
                        if (((InvActionType)_sInvAction.type) == InvActionType.InvAct_AsFed_Contract
                            || Type == InvAdjType.InvSold || Type == InvAdjType.InvAdj_Misc_AtOnHandCost || Type == InvAdjType.InvAdj_Misc_AtNoCost
                            || Type == InvAdjType.InvAdj_ConstResult_WtOnly)
                            break; // Just break, i.e., no change & no flag -> button click had no effect at all
                        else
                        {
                            flag = true;
                            _updateSInvAction = true;
                            amount1 = newAmt;
                            _sInvAction.deliveryUnitCostShrunk = amount1;
                        }
                        break;
                    // Dry-matter post cost per ton only becomes a per-pound cost.
                    case InvActSet.Dmfed_Post_CostPerTon:
                        if (((InvActionType)_sInvAction.type) != InvActionType.InvAct_AsFed_Contract
                            && Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost
                            && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
                        {
                            flag = true;
                            _updateSInvAction = true;
                            amount1 = newAmt / EzDB.LbsPerTon;
                            _sInvAction.deliveryUnitCostShrunk = amount1;
                        }
                        break;
                    case InvActSet.Dmfed_Post_CostTotal:
                        // Dry-matter post total is divided by the stored shrunk weight. Zero
                        // weight stores zero.
                        if (((InvActionType)_sInvAction.type) == InvActionType.InvAct_AsFed_Contract
                            || Type == InvAdjType.InvSold || Type == InvAdjType.InvAdj_Misc_AtOnHandCost || Type == InvAdjType.InvAdj_Misc_AtNoCost
                            || Type == InvAdjType.InvAdj_ConstResult_WtOnly)
                            break; // Just break, i.e., no change & no flag -> button click had no effect at all
                        else
                        {
                            flag = true;
                            _updateSInvAction = true;
                            if (0.0 != _sInvAction.deliveryWeightShrunk) amount1 = newAmt / _sInvAction.deliveryWeightShrunk;
                            _sInvAction.deliveryUnitCostShrunk = amount1;
                        }
                        break;
                    case InvActSet.Asfed_Adj_BrokerLbs:
						// The broker weight is stored in pounds exactly as entered. It does not
						// change `deliveryWeightShrunk` and does not call
						// `SetBrokerAndOnsiteInfo`.
						if (Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							if (!_rebuildAndRefresh)
								_rebuildAndRefresh = false;

                            _sInvAction.brokerWeight = newAmt;
						}
						break;
					case InvActSet.Asfed_Adj_BrokerTons:
						// Refused for the Misc types, the ConstResult types and `InvSold`. Tons
						// are stored as pounds.
						if (Type != InvAdjType.InvSold && Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost 
                            && Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							if (!_rebuildAndRefresh)
								_rebuildAndRefresh = false;

                            _sInvAction.brokerWeight = newAmt * EzDB.LbsPerTon;
						}
						break;
					case InvActSet.Asfed_Adj_OnsiteNetLbs:
						// Entering a net onsite weight clears the tare and its timestamp. The net
						// goes into `onsiteGross`, marked as an explicitly chosen net, so the
						// gross field holds the net weight.
						if (Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							_sInvAction.onsiteTareType = (byte) OnsiteTareTypeType.Empty;
							_sInvAction.onsiteTareDateTime = 0;
							_sInvAction.onsiteGrossDateTime = 0;
							_sInvAction.onsiteGrossType = (byte) OnsiteGrossTypeType.Net_Explicitly_Chosen;
							_sInvAction.onsiteTare = 0.0;
							_sInvAction.onsiteGross = newAmt;
							// When the setting is 1, the delivery weight is recomputed from
							// `OnsiteWeightLbs` after the onsite fields above change. It is scaled
							// by the dry-matter percentage regardless of `DmBasis`, and pre-shrink
							// is removed. For example, 1000 at 0.9 and 0.05 gives 855, stored as
							// −855 for `InvSold`.
							if (_ezDB.Settings.setDeliveryWeighWithOnsiteNet == 1) 
							{
								if ((DmFedLevelOrigType) DmType == DmFedLevelOrigType.Action) 
								{
									deliveryWeight = OnsiteWeightLbs * ActionDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								} 
								else 
								{
									deliveryWeight = OnsiteWeightLbs * OnHandDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								}
								if (Type == InvAdjType.InvSold) amount2 *= -1.0;
								_sInvAction.deliveryWeightShrunk = amount2;
                                ezRc = SetBrokerAndOnsiteInfo();
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
							}
						}
						break;
					case InvActSet.Asfed_Adj_OnsiteNetTons:
						// The tons form of the net entry: the tare is cleared and the gross holds
						// the net in pounds. The delivery weight is recomputed the same way when
						// the setting is 1.
						if (Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							_sInvAction.onsiteTareType = (byte) OnsiteTareTypeType.Empty;
							_sInvAction.onsiteGrossType = (byte) OnsiteGrossTypeType.Net_Explicitly_Chosen;
							_sInvAction.onsiteTare = 0.0;
							_sInvAction.onsiteGross = newAmt * EzDB.LbsPerTon;
							if (_ezDB.Settings.setDeliveryWeighWithOnsiteNet == 1) 
							{
								if ((DmFedLevelOrigType) DmType == DmFedLevelOrigType.Action) 
								{
									deliveryWeight = OnsiteWeightLbs * ActionDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								} 
								else 
								{
									deliveryWeight = OnsiteWeightLbs * OnHandDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								}
								if (Type == InvAdjType.InvSold) amount2 *= -1.0;
								_sInvAction.deliveryWeightShrunk = amount2;
                                ezRc = SetBrokerAndOnsiteInfo();
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
							}
						}
						break;
					case InvActSet.Asfed_Adj_OnsiteTareLbs:
						// Entering a tare marks it explicitly chosen. If the gross field was
						// holding an explicit net, it is cleared to empty and zero, since a tare
						// cannot be subtracted from a net.
						if (Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							_sInvAction.onsiteTareType = (byte) OnsiteTareTypeType.Explicitly_Chosen;
							if ((byte) OnsiteGrossTypeType.Net_Explicitly_Chosen == _sInvAction.onsiteGrossType) 
							{
								_sInvAction.onsiteGrossType = (byte) OnsiteGrossTypeType.Empty;
								_sInvAction.onsiteGross = 0.0;
							}
							_sInvAction.onsiteTare = newAmt;
							// With the setting on, the delivery weight follows the new onsite
							// weight as in the net case, and is negative for `InvSold`.
							if (_ezDB.Settings.setDeliveryWeighWithOnsiteNet == 1) 
							{
								if ((DmFedLevelOrigType) DmType == DmFedLevelOrigType.Action) 
								{
									deliveryWeight = OnsiteWeightLbs * ActionDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								} 
								else 
								{
									deliveryWeight = OnsiteWeightLbs * OnHandDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								}
								if (Type == InvAdjType.InvSold) amount2 *= -1.0;
								_sInvAction.deliveryWeightShrunk = amount2;

								// `DateTime.Today` has no time part, so this matches only when
								// `Date` equals today at midnight, and only if the today-timestamp
								// option is on.
								if ((Date == dtToday) && _setTodaysOnsiteDateTimeWithOnsiteWtEntry) 
									_sInvAction.onsiteTareDateTime = DateTime.Now.Ticks; 

                                ezRc = SetBrokerAndOnsiteInfo();
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
							}
						}
						break;
					case InvActSet.Asfed_Adj_OnsiteTareTons:
						// The tons form of the tare entry: the same gross clearing, the tare
						// stored in pounds, and the same delivery weight and timestamp rules.
						if (Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							_sInvAction.onsiteTareType = (byte) OnsiteTareTypeType.Explicitly_Chosen;
							if ((byte) OnsiteGrossTypeType.Net_Explicitly_Chosen == _sInvAction.onsiteGrossType) 
							{
								_sInvAction.onsiteGrossType = (byte) OnsiteGrossTypeType.Empty;
								_sInvAction.onsiteGross = 0.0;
							}
							_sInvAction.onsiteTare = newAmt * EzDB.LbsPerTon;
							if (_ezDB.Settings.setDeliveryWeighWithOnsiteNet == 1) 
							{
								if ((DmFedLevelOrigType) DmType == DmFedLevelOrigType.Action) 
								{
									deliveryWeight = OnsiteWeightLbs * ActionDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								} 
								else 
								{
									deliveryWeight = OnsiteWeightLbs * OnHandDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								}
								if (Type == InvAdjType.InvSold) amount2 *= -1.0f;
								_sInvAction.deliveryWeightShrunk = amount2;
								if ((Date == dtToday) && _setTodaysOnsiteDateTimeWithOnsiteWtEntry) 
									_sInvAction.onsiteTareDateTime = DateTime.Now.Ticks;
                                ezRc = SetBrokerAndOnsiteInfo();
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
							}
						}
						break;
					case InvActSet.Asfed_Adj_OnsiteGrossLbs:
						// Setting a gross marks it explicitly chosen but leaves the tare as it is.
						// When the setting is 1, the delivery weight follows the onsite weight.
						if (Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							_sInvAction.onsiteGrossType = (byte) OnsiteGrossTypeType.Explicitly_Chosen;
							_sInvAction.onsiteGross = newAmt;
							if (_ezDB.Settings.setDeliveryWeighWithOnsiteNet == 1) 
							{
								if ((DmFedLevelOrigType) DmType == DmFedLevelOrigType.Action) 
								{
									deliveryWeight = OnsiteWeightLbs * ActionDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								} 
								else 
								{
									deliveryWeight = OnsiteWeightLbs * OnHandDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								}
								if (Type == InvAdjType.InvSold) amount2 *= -1.0f;
								_sInvAction.deliveryWeightShrunk = amount2;
								// The gross timestamp, like the tare one, is recorded only for an
								// action dated today and only when
								// `_setTodaysOnsiteDateTimeWithOnsiteWtEntry` is set.
								if ((Date == dtToday) && _setTodaysOnsiteDateTimeWithOnsiteWtEntry) 
									_sInvAction.onsiteGrossDateTime = DateTime.Now.Ticks;
                                ezRc = SetBrokerAndOnsiteInfo();
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
							}
						}
						break;
					case InvActSet.Asfed_Adj_OnsiteGrossTons:
						// The tons form of the gross entry. The gross is stored in pounds and
						// follows the same delivery weight and timestamp rules.
						if (Type != InvAdjType.InvAdj_Misc_AtOnHandCost && Type != InvAdjType.InvAdj_Misc_AtNoCost && Type != InvAdjType.InvAdj_ConstResult_WtAndCost 
                            && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;
							_sInvAction.onsiteGrossType = (byte) OnsiteGrossTypeType.Explicitly_Chosen;
							_sInvAction.onsiteGross = newAmt * EzDB.LbsPerTon;
							if (_ezDB.Settings.setDeliveryWeighWithOnsiteNet == 1) 
							{
								if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action) 
								{
									deliveryWeight = OnsiteWeightLbs * ActionDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								} 
								else 
								{
									deliveryWeight = OnsiteWeightLbs * OnHandDmPerc;
									amount2 = deliveryWeight - (deliveryWeight * PreShrinkPerc);
								}
								if (Type == InvAdjType.InvSold) amount2 *= -1.0f;
								_sInvAction.deliveryWeightShrunk = amount2;
								if ((Date == dtToday) && _setTodaysOnsiteDateTimeWithOnsiteWtEntry) 
									_sInvAction.onsiteGrossDateTime = DateTime.Now.Ticks;
                                ezRc = SetBrokerAndOnsiteInfo();
                                if (ezRc != EZRC.Successful)
                                {
                                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                    return EZRC.RequestNotSuccessful;
                                }
							}
						}
						break;
				    // Like the unshrunk `Auto` cost case but without the shrink division, since
				    // the amount is already shrunk. The `ActionDmPerc` case re-enters its captured
				    // cost here.
				    case InvActSet.Auto_Adj_CostPerLb_Shrunk:
						flag = true;
						_updateSInvAction = true;

                        // On the as-fed basis, 0.18 at a dry-matter percentage of 0.9 is stored as
                        // 0.20. On other bases the cost is stored as entered.
                        if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                        {
                            if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                            {
                                if (ActionDmPerc != 0f) amount2 = newAmt / ActionDmPerc;
                            }
                            else
                            {
                                if (OnHandDmPerc != 0f) amount2 = newAmt / OnHandDmPerc;
                            }
                        }
                        else
                        {
                            amount2 = newAmt;
                        }

						_sInvAction.deliveryUnitCostShrunk = amount2;
					    break;
				    case InvActSet.Auto_Adj_Lbs_Shrunk:
						// Like the unshrunk `Auto` pounds case but without removing pre-shrink. It
						// is refused for the ConstResult types. The `ActionDmPerc` case re-enters
						// its captured weight here.
						if (Type != InvAdjType.InvAdj_ConstResult_WtAndCost && Type != InvAdjType.InvAdj_ConstResult_CostOnly && Type != InvAdjType.InvAdj_ConstResult_WtOnly)
						{
							flag = true;
							_updateSInvAction = true;

                            if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                            {
                                if ((DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action)
                                    deliveryWeight = newAmt * ActionDmPerc;
                                else
                                    deliveryWeight = newAmt * OnHandDmPerc;
                            }
                            else
                            {
                                deliveryWeight = newAmt;
                            }

                            // Storing the weight is followed by a broker and onsite recalculation.
                            // If that recalculation fails, the call aborts while the new weight
                            // stays stored.
                            _sInvAction.deliveryWeightShrunk = deliveryWeight;

							ezRc = SetBrokerAndOnsiteInfo();
                            if (ezRc != EZRC.Successful)
                            {
                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                return EZRC.RequestNotSuccessful;
                            }
						}
					    break;
			    }
			    // Reached when the chosen case refused the entry for this action type. The error
			    // records the original action's date, ingredient and type with the requested value
			    // kind, and nothing in `_sInvAction` has been changed.
			    if (!flag) 
			    {
			        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), Environment.StackTrace, 
				        string.Format("Invalid request for this type of InvAction.  DateTime: {0}, IngrID: {1}, InvAdjType: {2}, InvActSet: {3}",
                        _sInvActionOrig.dateTime.ToString("G"), _sInvActionOrig.ingrID, ((InvAdjType)_sInvActionOrig.type).ToString(), invActSet.ToString()), 
                        EZErrorLevel.cCritical);
			        return EZRC.RequestNotSuccessful;
			    }
			    
			    // Runs after every accepted entry that reached the end of the switch, so it
			    // reflects the updated fields. A failure returns `RequestNotSuccessful` with the
			    // changes already made.
			    ezRc = SetAlertText();
                if (ezRc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
            }
		    catch (Exception e)
		    {
		        // Reports the exception with the same identifying details as the invalid-request
		        // error, at exception level, and returns `Failed`.
		        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), 
                    string.Format("DateTime: {0}, IngrID: {1}, InvAdjType: {2}, InvActSet: {3}",
                    _sInvActionOrig.dateTime.ToString("G"), _sInvActionOrig.ingrID, ((InvAdjType)_sInvActionOrig.type).ToString(), invActSet.ToString()), 
                    e, EZErrorLevel.bException);
			    return EZRC.Failed;
		    }

		    // Reaching this line means `SetAlertText` succeeded, so `ezRc` is `Successful` here.
		    return ezRc;
	    }
    }
}
