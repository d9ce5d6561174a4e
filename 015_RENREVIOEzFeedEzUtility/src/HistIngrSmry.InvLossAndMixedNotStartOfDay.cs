/*
 * Derives read-only inventory figures for one ingredient summary from private quantity and cost
 * fields kept elsewhere in the class. These are inventory loss in as-fed units, dry-matter units
 * and cost, percent loss against beginning inventory plus additions, per-unit and per-ton costs,
 * and weighted averages for the mixed non-premix and premix-made not-start-of-day adjustments.
 * Every getter recomputes from fields and other getters on each read and none writes state, so
 * call order does not matter. Ton figures divide units by EzDB.LbsPerTon, and per-ton costs
 * multiply per-unit costs by it. Each ChangefromPrev getter subtracts the same getter on _prevSmry
 * from this one, and returns Double.MinValue when there is no previous summary.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
  public partial class HistIngrSmry : HistSmry
  {

    #region Additional OtherInvAdj - AtTgt Dm and Cost for Premix Made

    /// <summary>
    /// NOTE: intentionally not too granular, this is what we had for BSOD too.
    /// </summary>
    public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_Cost
    {
      // Subtracts the previous summary's premix-made adjustment cost from this one's: 120.0 now
      // and 95.5 before gives 24.5. The previous side is read through its own getter, so both
      // sides are computed the same way.
      get
      {
        // A summary with no predecessor has nothing to compare against, and reading through the
        // null reference would throw, so this test comes before any member of _prevSmry is
        // touched.
        if (this._prevSmry != null)
        {
          return this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_Cost - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_Cost;
        }
        else
        {
          // Double.MinValue marks "no previous summary" rather than a real change. It is the most
          // negative double, so a caller that sums, averages or displays these values has to test
          // for it first, or it will swamp the result.
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// NOTE: intentionally not too granular, this is what we had for BSOD too.
    /// </summary>
    public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed
    {
      // Same pattern for the per-unit as-fed cost. The result is a difference of two rates, not a
      // rate of the difference.
      get
      {
        if (this._prevSmry != null)
        {
          return this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// NOTE: intentionally not too granular, this is what we had for BSOD too.
    /// </summary>
    public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed
    {
      // Per-ton as-fed variant of the same difference, with the same null guard and sentinel.
      get
      {
        if (this._prevSmry != null)
        {
          return this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Difference of the comparative per-unit as-fed figures, so it follows the comparative series
    /// only.
    /// </summary>
    public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitAsFed_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Comparative per-ton counterpart. It returns Double.MinValue under the same condition as the
    /// others.
    /// </summary>
    public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonAsFed_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Per-unit dry-matter variant. A positive result means the current per-unit figure is higher
    /// than the previous one.
    /// </summary>
    public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerUnitDmFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Per-ton dry-matter variant, the last of the seven premix-made adjustment differences in this
    /// region.
    /// </summary>
    public double ChangefromPrev_OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed - this._prevSmry.OtherNonMiscInvAdj_AtTgtDmAndCostforPremixMade_CostPerTonDmFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    #endregion

    #region "InventoryLoss Inventory Adjustments"

    #region InventoryLoss Dm Fed % Loss

    /// <summary>
    /// Dry-matter loss as a fraction of what was available: beginning dry-matter inventory plus
    /// unshrunk deliveries plus unshrunk transfers in. Ending inventory, sales and transfers out
    /// are left out of the base.
    /// </summary>
    public double InvLoss_DmFed_PercLoss
    {
      get
      {
        double begPlusAct = this._beginningInv_DmFedUnits + this._delivery_UnShrunk_DmFed_Units + this._transferFrom_UnShrunk_DmFed_Units;
        // When nothing was on hand or brought in, the ratio is undefined, so 0 is returned instead
        // of dividing by zero. The test is for exactly zero.
        if (begPlusAct == 0)
        {
          return 0.0;
        }
        else
        {
          // Worked example: beginning 800, delivered 150 and transferred in 50 give a base of
          // 1000. A loss figure of -30 from InvLoss_DmFedUnits then yields -0.03. The sign follows
          // the loss figure, not the base.
          return this.InvLoss_DmFedUnits / begPlusAct;
        }
      }
    }

    /// <summary>
    /// As-fed counterpart of the dry-matter percent loss, built from the as-fed beginning, delivery
    /// and transfer-in fields, with the same zero-base rule.
    /// </summary>
    public double InvLoss_AsFed_PercLoss
    {
      get
      {
        double begPlusAct = this._beginningInv_AsFedUnits + this._delivery_UnShrunk_AsFed_Units + this._transferFrom_UnShrunk_AsFed_Units;
        if (begPlusAct == 0)
        {
          return 0.0;
        }
        else
        {
          return this.InvLoss_AsFedUnits / begPlusAct;
        }
      }
    }

    /// <summary>
    /// Comparative as-fed percent loss. Both the numerator and the base come from the _Comparative
    /// fields, so the result can be set beside the actual figure.
    /// </summary>
    public double InvLoss_AsFed_PercLoss_Comparative
    {
      get
      {
        double begPlusAct = this._beginningInv_AsFedUnits_Comparative + this._delivery_UnShrunk_AsFed_Units_Comparative + this._transferFrom_UnShrunk_AsFed_Units_Comparative;
        if (begPlusAct == 0)
        {
          return 0.0;
        }
        else
        {
          return this.InvLoss_AsFedUnits_Comparative / begPlusAct;
        }
      }
    }

    /// <summary>
    /// Cost percent loss. The base adds beginning cost, the action-only and surcharge-only parts of
    /// unshrunk delivery cost, and all unshrunk transfer-in cost; these are the same terms
    /// InvLoss_Cost adds for those movements.
    /// </summary>
    public double InvLoss_Cost_PercLoss
    {
      get
      {
        double begPlusAct = this._beginningInv_Cost + this._delivery_UnShrunk_Cost_ActionOnly + this._delivery_UnShrunk_Cost_SurchargeOnly + this._transferFrom_UnShrunk_Cost_All;
        if (begPlusAct == 0)
        {
          return 0.0;
        }
        else
        {
          // Returns InvLoss_Cost over the cost base: -50 over 2500 gives -0.02. A zero base is
          // caught above and gives 0.
          return this.InvLoss_Cost / begPlusAct;
        }
      }
    }

    #endregion

    #region InventoryLoss AsFed

    /// <summary>
    /// Inventory balance residual in as-fed units, with the whole sum negated. Beginning inventory,
    /// deliveries, sales and transfers in are added; ending inventory, transfers out and the mixed
    /// not-start-of-day adjustment are subtracted.
    /// </summary>
    public double InvLoss_AsFedUnits
    {
      // Trace: beginning 1000, ending 800, adjustment 0, delivered 100, sold 0 and no transfers
      // give 1000 - 800 + 100 = 300 inside the brackets, and -300 is returned. The sold field
      // enters with whatever sign it is stored with.
      get
      {
        // multiplied by negative 1 because greater negative quantities indicated a greater increase
        return -1 * (this._beginningInv_AsFedUnits
                        - this._endingInv_AsFedUnits
                        - this.Mixed_NotStartOfDayAdj_AsFedActUnits
                        + this._delivery_UnShrunk_AsFed_Units
                        + this._sold_AsFed_Units
                        + this._transferFrom_UnShrunk_AsFed_Units
                        - this._transferTo_UnShrunk_AsFed_Units
           );
      }
    }
    /// <summary>
    /// The same loss in tons. It divides InvLoss_AsFedUnits rather than recomputing, so the two
    /// always agree.
    /// </summary>
    public double InvLoss_AsFedTons
    {
      get
      {
        return this.InvLoss_AsFedUnits / EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Comparative as-fed loss. The formula matches InvLoss_AsFedUnits, but every term, including
    /// the mixed adjustment, is the _Comparative version.
    /// </summary>
    public double InvLoss_AsFedUnits_Comparative
    {
      get
      {
        // multiplied by negative 1 because greater negative quantities indicated a greater increase
        return -1 * (this._beginningInv_AsFedUnits_Comparative
                        - this._endingInv_AsFedUnits_Comparative
                        - this.Mixed_NotStartOfDayAdj_AsFedActUnits_Comparative
                        + this._delivery_UnShrunk_AsFed_Units_Comparative
                        + this._sold_AsFed_Units_Comparative
                        + this._transferFrom_UnShrunk_AsFed_Units_Comparative
                        - this._transferTo_UnShrunk_AsFed_Units_Comparative
                        );
      }
    }
    /// <summary>
    /// Comparative loss in tons, derived from InvLoss_AsFedUnits_Comparative.
    /// </summary>
    public double InvLoss_AsFedTons_Comparative
    {
      get
      {
        return this.InvLoss_AsFedUnits_Comparative / EzDB.LbsPerTon;
      }
    }
    #endregion

    #region InventoryLoss DmFed

    /// <summary>
    /// Dry-matter loss: the same balance and negation as the as-fed loss, applied to the dry-matter
    /// fields. The two results differ whenever the dry-matter share of the movements differs.
    /// </summary>
    public double InvLoss_DmFedUnits
    {
      get
      {
        return -1 * (this._beginningInv_DmFedUnits
                        - this._endingInv_DmFedUnits
                        - this.Mixed_NotStartOfDayAdj_DmFedActUnits
                        + this._delivery_UnShrunk_DmFed_Units
                        + this._sold_DmFed_Units
                        + this._transferFrom_UnShrunk_DmFed_Units
                        - this._transferTo_UnShrunk_DmFed_Units
                        );
      }
    }
    /// <summary>
    /// Dry-matter loss converted to tons.
    /// </summary>
    public double InvLoss_DmFedTons
    {
      get
      {
        return this.InvLoss_DmFedUnits / EzDB.LbsPerTon;
      }
    }

    #endregion

    #region InventoryLoss Cost

    /// <summary>
    /// Cost residual, built term by term like the unit losses. Delivery cost enters as its
    /// action-only and surcharge-only parts, sales as the action-only part, and transfers in as the
    /// all-inclusive cost. Trace: beginning 5000, ending 4000, adjustment 0, delivery 600 with no
    /// surcharge and nothing else gives 1600 inside the brackets, and -1600 is returned.
    /// </summary>
    public double InvLoss_Cost
    {
      get
      {
        return -1 * (this._beginningInv_Cost
                        - this._endingInv_Cost
                        - this.Mixed_NotStartOfDayAdj_CostAct
                      + this._delivery_UnShrunk_Cost_ActionOnly
                      + this._delivery_UnShrunk_Cost_SurchargeOnly
                      + this._sold_Cost_ActionOnly
                      + this._transferFrom_UnShrunk_Cost_All
                      - this._transferTo_UnShrunk_Cost
                     );
      }
    }
    /// <summary>
    /// Cost per as-fed unit of loss, computed as InvLoss_Cost divided by InvLoss_AsFedUnits. Both
    /// are negated, so the negation cancels in the ratio: -1600 over -300 gives about 5.33.
    /// </summary>
    public double InvLoss_CostPerUnitAsFed
    {
      get
      {
        // NOTE: L10001048 spec v2.3 says if less than .000001 than display 0
        if (InvLoss_AsFedUnits > -.000001 && InvLoss_AsFedUnits < SIGNIFICANT_PRECISION)
        {
          // The zero band runs from just above -0.000001 up to SIGNIFICANT_PRECISION. A near-zero
          // loss of either small sign therefore shows as 0 instead of a huge or noisy rate.
          return 0;
        }
        else
        {
          return this.InvLoss_Cost / this.InvLoss_AsFedUnits;
        }
      }
    }
    /// <summary>
    /// Per-ton rate from the per-unit rate. A zeroed per-unit result stays zero here.
    /// </summary>
    public double InvLoss_CostPerTonAsFed
    {
      get
      {
        return this.InvLoss_CostPerUnitAsFed * EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Comparative per-unit rate. The zero band is tested on the comparative as-fed loss, and that
    /// same test decides the comparative per-ton figure below.
    /// </summary>
    public double InvLoss_CostPerUnitAsFed_Comparative
    {
      get
      {
        // NOTE: L10001048 spec v2.3 says if less than .000001 than display 0
        if (InvLoss_AsFedUnits_Comparative > -.000001 && InvLoss_AsFedUnits_Comparative < SIGNIFICANT_PRECISION)
        {
          return 0;
        }
        else
        {
          return this.InvLoss_Cost / this.InvLoss_AsFedUnits_Comparative;
        }
      }
    }
    /// <summary>
    /// Comparative per-ton rate. It inherits the zero band of the comparative per-unit value.
    /// </summary>
    public double InvLoss_CostPerTonAsFed_Comparative
    {
      get
      {
        return this.InvLoss_CostPerUnitAsFed_Comparative * EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Cost per dry-matter unit of loss, guarded by the same near-zero band, applied here to
    /// InvLoss_DmFedUnits.
    /// </summary>
    public double InvLoss_CostPerUnitDmFed
    {
      get
      {
        // NOTE: L10001048 spec v2.3 says if less than .000001 than display 0
        if (this.InvLoss_DmFedUnits > -.000001 && this.InvLoss_DmFedUnits < SIGNIFICANT_PRECISION)
        {
          return 0;
        }
        else
        {
          // Reached only outside the band, so the divisor is never zero here. The negation cancels
          // as it does in the as-fed rate.
          return this.InvLoss_Cost / this.InvLoss_DmFedUnits;
        }
      }
    }
    /// <summary>
    /// Per-ton dry-matter rate from the per-unit value.
    /// </summary>
    public double InvLoss_CostPerTonDmFed
    {
      get
      {
        return this.InvLoss_CostPerUnitDmFed * EzDB.LbsPerTon;
      }
    }

    #endregion

    #endregion

    #region InventoryLoss InventoryAdjustments ChangefromPrev

    #region InventoryLoss DmFed % Loss ChangefromPrev

    /// <summary>
    /// Change in dry-matter percent loss, in fraction points: -0.03 now against -0.05 before gives
    /// 0.02. Each side falls back to 0 for an empty base, so if the previous summary had nothing
    /// available, the change equals this summary's ratio.
    /// </summary>
    public double ChangefromPrev_InvLoss_DmFed_PercLoss
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_DmFed_PercLoss - this._prevSmry.InvLoss_DmFed_PercLoss;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// As-fed percent-loss change, with the same sentinel when there is no previous summary.
    /// </summary>
    public double ChangefromPrev_InvLoss_AsFed_PercLoss
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_AsFed_PercLoss	 - this._prevSmry.InvLoss_AsFed_PercLoss	;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Change between the comparative as-fed percent losses of the two summaries.
    /// </summary>
    public double ChangefromPrev_InvLoss_AsFed_PercLoss_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_AsFed_PercLoss_Comparative - this._prevSmry.InvLoss_AsFed_PercLoss_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Change in cost percent loss. Both ratios use the four-part cost base.
    /// </summary>
    public double ChangefromPrev_InvLoss_Cost_PercLoss
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_Cost_PercLoss - this._prevSmry.InvLoss_Cost_PercLoss;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion

    #region InventoryLoss AsFed ChangefromPrev

    /// <summary>
    /// Change in as-fed loss: losses of -300 now and -200 before return -100, so a negative result
    /// means a larger negated residual this time.
    /// </summary>
    public double ChangefromPrev_InvLoss_AsFedUnits
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_AsFedUnits - this._prevSmry.InvLoss_AsFedUnits;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Change in tons. It equals the unit change divided by EzDB.LbsPerTon, apart from
    /// floating-point rounding.
    /// </summary>
    public double ChangefromPrev_InvLoss_AsFedTons
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_AsFedTons - this._prevSmry.InvLoss_AsFedTons;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Comparative as-fed loss change.
    /// </summary>
    public double ChangefromPrev_InvLoss_AsFedUnits_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_AsFedUnits_Comparative - this._prevSmry.InvLoss_AsFedUnits_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Comparative ton change, from the comparative ton getters on each side.
    /// </summary>
    public double ChangefromPrev_InvLoss_AsFedTons_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_AsFedTons_Comparative - this._prevSmry.InvLoss_AsFedTons_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    #endregion

    #region InventoryLoss DmFed ChangefromPrev

    /// <summary>
    /// Dry-matter loss change, with the same null guard on _prevSmry.
    /// </summary>
    public double ChangefromPrev_InvLoss_DmFedUnits
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_DmFedUnits - this._prevSmry.InvLoss_DmFedUnits;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Dry-matter ton change.
    /// </summary>
    public double ChangefromPrev_InvLoss_DmFedTons
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_DmFedTons - this._prevSmry.InvLoss_DmFedTons;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion

    #region InventoryLoss Cost ChangefromPrev

    /// <summary>
    /// Change in the cost residual between the two summaries, each built from its own fields.
    /// </summary>
    public double ChangefromPrev_InvLoss_Cost
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_Cost - this._prevSmry.InvLoss_Cost;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Difference of per-unit rates. If either summary's as-fed loss sits in the near-zero band,
    /// that side counts as 0. Example: current 0 and previous 5 gives -5; current 5 and previous 0
    /// gives 5.
    /// </summary>
    public double ChangefromPrev_InvLoss_CostPerUnitAsFed
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_CostPerUnitAsFed - this._prevSmry.InvLoss_CostPerUnitAsFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Per-ton version of the same rate difference.
    /// </summary>
    public double ChangefromPrev_InvLoss_CostPerTonAsFed
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_CostPerTonAsFed - this._prevSmry.InvLoss_CostPerTonAsFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Comparative per-unit rate change. Each side applies its own comparative zero band.
    /// </summary>
    public double ChangefromPrev_InvLoss_CostPerUnitAsFed_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_CostPerUnitAsFed_Comparative - this._prevSmry.InvLoss_CostPerUnitAsFed_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Comparative per-ton rate change.
    /// </summary>
    public double ChangefromPrev_InvLoss_CostPerTonAsFed_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_CostPerTonAsFed_Comparative - this._prevSmry.InvLoss_CostPerTonAsFed_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Dry-matter per-unit rate change. The near-zero band applies to each summary separately.
    /// </summary>
    public double ChangefromPrev_InvLoss_CostPerUnitDmFed
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_CostPerUnitDmFed - this._prevSmry.InvLoss_CostPerUnitDmFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Dry-matter per-ton rate change, the last of the inventory-loss differences.
    /// </summary>
    public double ChangefromPrev_InvLoss_CostPerTonDmFed
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.InvLoss_CostPerTonDmFed - this._prevSmry.InvLoss_CostPerTonDmFed;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion

    #endregion

    #region "Inventory Adjustments"

    #region "Mixed Non-Premix - NotStartOfDayAdj - Actual"

    #region Mixed NotPremix NotStartOfDayAdj Act_DmPerc_WAvg

    /// <summary>
    /// Dry-matter fraction of the mixed non-premix not-start-of-day adjustment. It is weighted by
    /// quantity because it divides totals rather than averaging percentages: 880 dry-matter units
    /// over 1000 as-fed gives 0.88.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg
    {
      get
      {
        // An adjustment with no as-fed quantity has no defined fraction, so 0 is returned. The
        // test is for exactly zero.
        if (this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits == 0)
        {
          return 0.0;
        }
        else
        {
          return this.MixedNonPremix_NotStartOfDayAdj_DmFedActUnits / this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits;
        }
      }
    }

    /// <summary>
    /// Comparative fraction. The divisor and the zero test use the comparative as-fed quantity; the
    /// numerator is MixedNonPremix_NotStartOfDayAdj_DmFedActUnits.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative
    {
      get
      {
        if (this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits_Comparative == 0)
        {
          return 0;
        }
        else
        {
          return this.MixedNonPremix_NotStartOfDayAdj_DmFedActUnits / this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits_Comparative;
        }

      }
    }

    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act AsFed

    /// <summary>
    /// Exposes the stored as-fed quantity of the mixed non-premix adjustment. The cost rates below
    /// read the same field directly, so this getter and those rates share one source.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_AsFedActUnits
    {
      get
      {
        return this._mixedNonPremix_NotStartOfDayAdj_AsfedAct;
      }
    }
    /// <summary>
    /// As-fed adjustment in tons.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_AsFedActTons
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits / EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Comparative as-fed adjustment quantity, read from its own field.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_AsFedActUnits_Comparative
    {
      get
      {
        return this._mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
      }
    }
    /// <summary>
    /// Comparative as-fed adjustment in tons.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_AsFedActTons_Comparative
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits_Comparative / EzDB.LbsPerTon;
      }
    }
    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act DmFed

    /// <summary>
    /// Stored dry-matter quantity of the non-premix adjustment. It is the numerator of both
    /// dry-matter fraction getters above.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_DmFedActUnits
    {
      get
      {
        return this._mixedNonPremix_NotStartOfDayAdj_DmfedAct;
      }
    }
    /// <summary>
    /// Dry-matter adjustment in tons.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_DmFedActTons
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_DmFedActUnits / EzDB.LbsPerTon;
      }
    }
    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act Cost

    /// <summary>
    /// Stored cost of the non-premix adjustment. It is the numerator of every cost rate in this
    /// group, comparative ones included.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_CostAct
    {
      get
      {
        return this._mixedNonPremix_NotStartOfDayAdj_CostAct;
      }
    }

    /// <summary>
    /// Cost per as-fed unit of the adjustment. It is a weighted average because it divides total
    /// cost by total quantity: 450 over 1500 gives 0.30.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg
    {
      get
      {
        // A zero quantity gives 0 instead of a division. Unlike the inventory-loss rates, only an
        // exact zero is caught here.
        if (this._mixedNonPremix_NotStartOfDayAdj_AsfedAct == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedNonPremix_NotStartOfDayAdj_CostAct / this._mixedNonPremix_NotStartOfDayAdj_AsfedAct;
        }
      }
    }
    /// <summary>
    /// Per-ton rate. It inherits the zero result when the quantity is zero.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Comparative per-unit rate: the stored adjustment cost over the comparative as-fed quantity,
    /// with 0 when the comparative quantity is zero.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative
    {
      get
      {
        if (this._mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedNonPremix_NotStartOfDayAdj_CostAct / this._mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
        }
      }
    }
    /// <summary>
    /// Comparative per-ton rate.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Cost per dry-matter unit. It is guarded on the stored dry-matter quantity rather than
    /// as-fed, so one rate can be 0 while the other is not.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg
    {
      get
      {
        if (this._mixedNonPremix_NotStartOfDayAdj_DmfedAct == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedNonPremix_NotStartOfDayAdj_CostAct / this._mixedNonPremix_NotStartOfDayAdj_DmfedAct;
        }
      }
    }
    /// <summary>
    /// Per-ton dry-matter cost rate.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
      }
    }
    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act MCost

    /// <summary>
    /// Stored MCost of the non-premix adjustment. The rates below mirror the cost rates, with this
    /// field as the numerator.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_MCostAct
    {
      get
      {
        return this._mixedNonPremix_NotStartOfDayAdj_McostAct;
      }
    }

    /// <summary>
    /// MCost per as-fed unit, or 0 when the as-fed quantity is exactly zero.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg
    {
      get
      {
        if (this._mixedNonPremix_NotStartOfDayAdj_AsfedAct == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedNonPremix_NotStartOfDayAdj_McostAct / this._mixedNonPremix_NotStartOfDayAdj_AsfedAct;
        }
      }
    }
    /// <summary>
    /// Per-ton MCost rate.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Comparative per-unit MCost rate, divided by the comparative as-fed quantity.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative
    {
      get
      {
        if (this._mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedNonPremix_NotStartOfDayAdj_McostAct / this._mixedNonPremix_NotStartOfDayAdj_AsfedAct_Comparative;
        }
      }
    }
    /// <summary>
    /// Comparative per-ton MCost rate.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative * EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// MCost per dry-matter unit, guarded on the dry-matter field.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg
    {
      get
      {
        if (this._mixedNonPremix_NotStartOfDayAdj_DmfedAct == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedNonPremix_NotStartOfDayAdj_McostAct / this._mixedNonPremix_NotStartOfDayAdj_DmfedAct;
        }
      }
    }
    /// <summary>
    /// Per-ton dry-matter MCost rate.
    /// </summary>
    public double MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg
    {
      get
      {
        return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg * EzDB.LbsPerTon;
      }
    }
    #endregion
    #endregion

    #region "Mixed Non-Premix - NotStartOfDayAdj - ChangefromPrevSmry"

    #region Mixed Non-Premix - NotStartOfDayAdj - Act_DmPerc_WAvg

    /// <summary>
    /// Change in the non-premix dry-matter fraction. A previous summary with zero as-fed adjustment
    /// contributes 0, so the change then equals this summary's fraction.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Comparative fraction change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act AsFed

    /// <summary>
    /// Change in the non-premix as-fed adjustment quantity: 1200 now and 1000 before gives 200.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_AsFedActUnits
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Ton change of the same quantity.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_AsFedActTons
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_AsFedActTons - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_AsFedActTons;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Comparative quantity change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_AsFedActUnits_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits_Comparative - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_AsFedActUnits_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Comparative ton change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_AsFedActTons_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_AsFedActTons_Comparative - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_AsFedActTons_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act DmFed

    /// <summary>
    /// Dry-matter quantity change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_DmFedActUnits
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_DmFedActUnits - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_DmFedActUnits;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Dry-matter ton change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_DmFedActTons
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_DmFedActTons - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_DmFedActTons;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act Cost

    /// <summary>
    /// Change in the stored adjustment cost.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_CostAct
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_CostAct - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_CostAct;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Change in per-unit cost. This is a difference of two weighted averages, not a weighted
    /// average of differences: 0.30 now and 0.25 before gives 0.05, whatever the quantities were.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Per-ton cost rate change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Comparative per-unit cost rate change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Comparative per-ton cost rate change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Dry-matter per-unit cost rate change. A zero dry-matter quantity on either side makes that
    /// side 0.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_CostAct_PerUnitDmFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Dry-matter per-ton cost rate change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_CostAct_PerTonDmFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion

    #region Mixed Non-Premix - NotStartOfDayAdj - Act MCost

    /// <summary>
    /// Change in the stored MCost of the non-premix adjustment.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_MCostAct
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_MCostAct - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_MCostAct;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Per-unit MCost change, again a difference of weighted averages.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Per-ton MCost change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Comparative per-unit MCost change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitAsFed_WAvg_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Comparative per-ton MCost change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonAsFed_WAvg_Comparative;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }

    /// <summary>
    /// Dry-matter per-unit MCost change.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerUnitDmFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    /// <summary>
    /// Dry-matter per-ton MCost change, the last of the non-premix differences.
    /// </summary>
    public double ChangefromPrev_MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg
    {
      get
      {
        if (this._prevSmry != null)
        {
          return this.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg - this._prevSmry.MixedNonPremix_NotStartOfDayAdj_MCostAct_PerTonDmFed_WAvg;
        }
        else
        {
          return Double.MinValue;
        }
      }
    }
    #endregion
    #endregion

    #region "Mixed Premix - NotStartOfDayAdj - Actual"

    #region Mixed Premix NotStartOfDayAdj Act_DmPerc_WAvg

    /// <summary>
    /// Premix-made counterpart of the non-premix dry-matter fraction: dry-matter over as-fed
    /// quantity of the premix-made not-start-of-day adjustment, or 0 when the as-fed quantity is
    /// exactly zero.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg
    {
      get
      {
        if (this.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits == 0)
        {
          return 0.0;
        }
        else
        {
          return this.MixedPremixMade_NotStartOfDayAdj_DmFedActUnits / this.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits;
        }
      }
    }

    /// <summary>
    /// Comparative premix-made fraction. The numerator is
    /// MixedPremixMade_NotStartOfDayAdj_DmFedActUnits; the divisor and the zero test use the
    /// comparative as-fed quantity.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_Act_DmPerc_WAvg_Comparative
    {
      get
      {
        if (this.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits_Comparative == 0)
        {
          return 0;
        }
        else
        {
          return this.MixedPremixMade_NotStartOfDayAdj_DmFedActUnits / this.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits_Comparative;
        }
      }
    }
    #endregion

    #region Mixed Premix - NotStartOfDayAdj - Act AsFed

    /// <summary>
    /// Stored as-fed quantity of the premix-made adjustment. The cost rates below also read this
    /// field directly.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_AsFedActUnits
    {
      get
      {
        return this._mixedPremixMade_NotStartOfDayAdj_AsfedAct;
      }
    }
    /// <summary>
    /// Premix-made as-fed adjustment in tons.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_AsFedActTons
    {
      get
      {
        return this.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits / EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Comparative premix-made as-fed quantity, read from its own field.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_AsFedActUnits_Comparative
    {
      get
      {
        return this._mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative;
      }
    }
    /// <summary>
    /// Comparative premix-made as-fed adjustment in tons.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_AsFedActTons_Comparative
    {
      get
      {
        return this.MixedPremixMade_NotStartOfDayAdj_AsFedActUnits_Comparative / EzDB.LbsPerTon;
      }
    }
    #endregion

    #region Mixed Premix - NotStartOfDayAdj - Act DmFed

    /// <summary>
    /// Stored premix-made dry-matter quantity. It is the numerator of both premix-made fraction
    /// getters.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_DmFedActUnits
    {
      get
      {
        return this._mixedPremixMade_NotStartOfDayAdj_DmfedAct;
      }
    }
    /// <summary>
    /// Premix-made dry-matter adjustment in tons.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_DmFedActTons
    {
      get
      {
        return this.MixedPremixMade_NotStartOfDayAdj_DmFedActUnits / EzDB.LbsPerTon;
      }
    }
    #endregion

    #region Mixed Premix - NotStartOfDayAdj - Act Cost

    /// <summary>
    /// Stored premix-made adjustment cost, shared by the actual and comparative per-unit rates
    /// below.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_CostAct
    {
      get
      {
        return this._mixedPremixMade_NotStartOfDayAdj_CostAct;
      }
    }

    /// <summary>
    /// Premix-made cost per as-fed unit: stored cost over stored as-fed quantity, so 300 over 1200
    /// gives 0.25. A quantity of exactly zero returns 0.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg
    {
      get
      {
        if (this._mixedPremixMade_NotStartOfDayAdj_AsfedAct == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedPremixMade_NotStartOfDayAdj_CostAct / this._mixedPremixMade_NotStartOfDayAdj_AsfedAct;
        }
      }
    }
    /// <summary>
    /// Per-ton premix-made rate from the per-unit one. It inherits the zero result.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_CostAct_PerTonAsFed_WAvg
    {
      get
      {
        return this.MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg * EzDB.LbsPerTon;
      }
    }

    /// <summary>
    /// Comparative per-unit premix-made rate: the stored cost over the comparative as-fed quantity,
    /// or 0 when that quantity is exactly zero.
    /// </summary>
    public double MixedPremixMade_NotStartOfDayAdj_CostAct_PerUnitAsFed_WAvg_Comparative
    {
      get
      {
        if (this._mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative == 0)
        {
          return 0.0;
        }
        else
        {
          return this._mixedPremixMade_NotStartOfDayAdj_CostAct / this._mixedPremixMade_NotStartOfDayAdj_AsfedAct_Comparative;
        }
      }
    }
    #endregion

    #endregion
    #endregion

  }
}
