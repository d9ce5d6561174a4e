/*
 * Derives read-only report figures for a history summary from running totals kept in the class's
 * fields. It covers combined shrunk-delivery-plus-premix totals at target DM and cost, and
 * unshrunk delivery totals split into action-only, surcharge-only and combined cost. Sums come
 * first; ratios divide those sums and return 0 when the divisor is zero; tons and per-ton costs
 * scale by EzDB.LbsPerTon. Each ChangefromPrev property subtracts the same property read on
 * _prevSmry, the linked earlier summary, and returns double.MinValue when there is none. Every
 * value is recomputed on each read, so results always follow the fields' current contents.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {
        #region Computed Fields

        #region Delivery and Pmx Made Summary

        #region DataFields For those in above computed

        //SQL:D1                                                  //D1_COST/DMFED_AVG
        public double ChangefromPrev_DeliveryAndPmxMade_CostPerUnit_DmFed_WAvg
        {
            // The delta is current minus previous, so a rise gives a positive number: 0.42 now
            // against 0.40 before reports 0.02. Both sides run the same property on their own
            // summary, so each uses its own fields.
            get
            {
                // A null _prevSmry means there is no earlier summary to compare with.
                // double.MinValue is returned instead of 0 so that a real zero change stays
                // distinct from having no previous period. Callers must test for this marker
                // before adding, averaging or formatting a delta, because it would swamp any real
                // value.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_CostPerUnit_DmFed_WAvg - _prevSmry.DeliveryAndPmxMade_CostPerUnit_DmFed_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:D2                                                //D2_COST/ASFED_AVG
        public double ChangefromPrev_DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg
        {
            // This tracks the as-fed basis, so it can move differently from the DM delta above.
            // That happens when the dry-matter share shifts between periods even though total cost
            // is unchanged.
            get
            {
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg - _prevSmry.DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:D3                                                //D3_COST/ASFED_AVG_L
        public double ChangefromPrev_DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg_Comparative
        {
            // Both sides read the comparative figure, so the subtraction compares like with like.
            // Subtracting a comparative value from a regular one would mix two different as-fed
            // bases.
            get
            {
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg_Comparative - _prevSmry.DeliveryAndPmxMade_CostPerUnit_AsFed_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:D4                                                //D4_COST/DMFEDT_AVG
        public double ChangefromPrev_DeliveryAndPmxMade_CostPerTon_DmFed_WAvg
        {
            // The difference is taken on each summary's own per-ton value rather than by scaling a
            // per-unit delta. A previous summary with a different per-ton value therefore shows up
            // directly here.
            get
            {
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_CostPerTon_DmFed_WAvg - _prevSmry.DeliveryAndPmxMade_CostPerTon_DmFed_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:D5                                                //D5_COST/ASFEDT_AVG
        public double ChangefromPrev_DeliveryAndPmxMade_CostPerTon_AsFed_WAvg
        {
            // This follows the same current-minus-previous rule with the same null marker, on the
            // as-fed per-ton figure.
            get
            {
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_CostPerTon_AsFed_WAvg - _prevSmry.DeliveryAndPmxMade_CostPerTon_AsFed_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:D6                                                //D6_COST/ASFEDT_AVG_L
        public double ChangefromPrev_DeliveryAndPmxMade_CostPerTon_AsFed_WAvg_Comparative
        {
            // This is the comparative per-ton counterpart. It keeps both operands on the
            // comparative as-fed basis.
            get
            {
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_CostPerTon_AsFed_WAvg_Comparative - _prevSmry.DeliveryAndPmxMade_CostPerTon_AsFed_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        #endregion //DataFields For those in above computed

        #endregion //Delivery and Pmx Made Summary - Computed Fields

        #region Delivery and Pmx Made with shrink and Action Surch Summary


        //SQL:               DM_Perc_WAvg*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg
        {
            // The weighted DM share is total DM units divided by total as-fed units for the
            // combined set, not an average of per-item percentages, so larger loads count for
            // more. For example, 600 DM over 1,000 as-fed gives 0.6. The result is a fraction, not
            // multiplied by 100.
            get
            {
                // Zero as-fed units, meaning nothing delivered or made, returns 0 instead of
                // dividing. With doubles, dividing by zero would give NaN or infinity, and that
                // value would carry into the deltas.
                if (DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units == 0)
                    return 0;
                else
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Units / DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units);
            }
        }

        /// <summary>
        /// The numerator stays the regular DmFed total; only the denominator switches to the
        /// comparative as-fed total. With 600 DM and 1,200 comparative as-fed units the result is
        /// 0.5, against 0.6 on the regular 1,000 as-fed units.
        /// </summary>
        public double DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg_Comparative
        {
            get
            {
                // This guards on the comparative total, which is the divisor used here. A nonzero
                // regular as-fed total does not protect this division.
                if (DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units_Comparative == 0)
                    return 0;
                else
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Units / DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units_Comparative);
            }
        }

        //SQL:               DMFed_Units*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Units
        {
            // Dry-matter pounds for this group add shrunk delivery DM to the actual DM of the premix
            // batches re-costed at target. All DM-based figures in this region, including the DM
            // share and cost per DM pound, rest on this same sum.
            get { return ( _delivery_Shrunk_DmFed_Units + _mixedPremixMade_AtTgtDmAndCost_DmfedAct ); }
        }

        //SQL:ToON(DMFed_Units)*    
        public double DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Tons
        {
            // Tons are derived from the pound total by dividing by EzDB.LbsPerTon. This
            // keeps the tons figure consistent with the units figure instead of rounding each part
            // separately.
            get { return ((_delivery_Shrunk_DmFed_Units + _mixedPremixMade_AtTgtDmAndCost_DmfedAct) / EzDB.LbsPerTon); }
        }

        //SQL:               ASFed_Units*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units
        {
            // As-fed units add shrunk delivery as-fed to premix-made as-fed at target. The DM
            // share and the as-fed cost per unit both divide by this same sum, so changing either
            // part moves all of them together.
            get { return (_delivery_Shrunk_AsFed_Units + _mixedPremixMade_AtTgtDmAndCost_AsfedAct); }
        }

        //SQL:ToON(ASFed_Units)*    
        public double DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons
        {
            // Tons are the summed units divided by EzDB.LbsPerTon, so the tons and units figures
            // always agree for the same summary.
            get { return ((_delivery_Shrunk_AsFed_Units + _mixedPremixMade_AtTgtDmAndCost_AsfedAct) / EzDB.LbsPerTon); }
        }

        //SQL:               ASFed_Units_L*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units_Comparative
        {
            // This is built from the comparative variants of both parts. Cost has no comparative
            // split, so the comparative cost-per-unit figures divide the single combined cost by
            // this alternative quantity.
            get { return ((_delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative)); }
        }

        //SQL:ToON(ASFed_Units_L)*   
        public double DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons_Comparative
        {
            // This is the comparative as-fed sum converted to tons with the same EzDB.LbsPerTon
            // divisor as the regular figure.
            get { return ((_delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative) / EzDB.LbsPerTon); }
        }

        //SQL:               Cost*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_Cost
        {
            // Total cost adds shrunk delivery cost, which already includes surcharge, to the
            // premix cost at target. Every cost-per-unit and per-ton figure in this region divides
            // this same sum.
            get { return ( _delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_AtTgtDmAndCost_CostAct); }
        }

        //SQL:               COST/DMFED_AVG*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_DmFed_WAvg
        {
            // The cost and DM sums are written out inline rather than read from
            // DeliveryAndPmxMade_AtTgtDmAndCost_Cost and _DmFed_Units. An edit to how either sum
            // is built has to be made in both places to keep the figures in step.
            get { 
                    // For example, cost 300 over 600 DM units gives 0.5 per DM unit. Zero DM
                    // returns 0, and that 0 then carries into the per-ton figure, which also reads
                    // 0.
                    if ( ( _delivery_Shrunk_DmFed_Units + _mixedPremixMade_AtTgtDmAndCost_DmfedAct) == 0 )
                        return 0;
                    else
                        return ( ( _delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_AtTgtDmAndCost_CostAct) / ( _delivery_Shrunk_DmFed_Units + _mixedPremixMade_AtTgtDmAndCost_DmfedAct) ); 
                }
        }

        //SQL:               COST/ASFED_AVG*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg
        {
            get
            {
                // Cost 300 over 1,000 as-fed units gives 0.3 per as-fed unit. The zero guard
                // checks the same sum that is used as the divisor.
                if ((_delivery_Shrunk_AsFed_Units + _mixedPremixMade_AtTgtDmAndCost_AsfedAct) == 0)
                    return 0;
                else
                    return ((_delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_AtTgtDmAndCost_CostAct) / (_delivery_Shrunk_AsFed_Units + _mixedPremixMade_AtTgtDmAndCost_AsfedAct) ); 
            }
        }

        //SQL:               COST/ASFED_AVG_L*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg_Comparative
        {
            get
            {
                // The numerator is the regular combined cost; only the quantity changes to the
                // comparative as-fed total. Cost 300 over 1,200 comparative units gives 0.25.
                if ((_delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative) == 0)
                    return 0;
                else
                    return ((_delivery_Shrunk_Cost_WithSurcharge + _mixedPremixMade_AtTgtDmAndCost_CostAct) / (_delivery_Shrunk_AsFed_Units_Comparative + _mixedPremixMade_AtTgtDmAndCost_AsfedAct_Comparative)); 
            }
        }

        //SQL:ToON(COST/DMFED_AVG)*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_DmFed_WAvg
        {
            // This scales the per-unit figure by EzDB.LbsPerTon instead of dividing cost by tons,
            // which gives the same value. If the per-unit guard returned 0, this result is 0 as
            // well.
            get { return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_DmFed_WAvg * EzDB.LbsPerTon); }
        }

        //SQL:ToON(COST/ASFED_AVG)*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg
        {
            // A per-unit cost of 0.3 becomes 0.3 × EzDB.LbsPerTon per ton.
            get { return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg * EzDB.LbsPerTon); }
        }

        //SQL:ToON(COST/ASFED_AVG_L)*
        public double DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg_Comparative
        {
            // The comparative per-ton value inherits both the comparative denominator and the zero
            // guard from its per-unit source.
            get { return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg_Comparative * EzDB.LbsPerTon); }
        }

        #region DataFields For Variations Of Delv & Pmx Made @Tgt Dm and Surcharge

        //SQL:			        D1_DM_Perc_WAvg*                      //D1_DM_Perc_WAvg*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg
        {
            // This is the difference of two fractions, so a move from 0.60 to 0.58 reports -0.02,
            // not a percentage change. If either summary had zero as-fed units its share reads 0,
            // and the delta then equals the other side's share with the matching sign.
            get
            {
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }
        
        //SQL:			        D2_DM_Perc_WAvg_L*                    //D2_DM_Perc_WAvg_L*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg_Comparative
        {
            get
            {
                // Both shares use the regular DM numerator over the comparative as-fed divisor, so
                // the delta reflects changes in either quantity.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg_Comparative - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_DmPerc_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:			        D3_DMFed_Units*                       //D3_DMFed_Units*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Units
        {
            get
            {
                // This is a change in the summed DM units. It grows with volume even when the DM
                // share is unchanged.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Units - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Units);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:			        D4_DMFed_Tons*                        //D4_DMFed_Tons*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Tons
        {
            get
            {
                // Both sides divide by the same EzDB.LbsPerTon, so this always equals the DmFed
                // units delta divided by that constant.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Tons - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_DmFed_Tons);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:			        D5_ASFed_Units*                       //D5_ASFed_Units*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units
        {
            get
            {
                // The delta covers both parts of the as-fed sum together; a shift between delivery
                // and premix with the same total reports 0.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:			        D6_ASFed_Tons*                        //D6_ASFed_Tons*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons
        {
            get
            {
                // This equals the as-fed units delta divided by EzDB.LbsPerTon.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:			        D7_ASFed_Units_L*                     //D7_ASFed_Units_L*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units_Comparative
        {
            get
            {
                // This compares the comparative as-fed totals of the two summaries, built from
                // their comparative shrunk-delivery and premix parts.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units_Comparative - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Units_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }
            
        //SQL:			        D8_ASFed_Tons_L*                      //D8_ASFed_Tons_L*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons_Comparative
        {
            get
            {
                // This is the comparative units delta converted to tons by the shared constant.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons_Comparative - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_AsFed_Tons_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:			        D9_Cost*                              //D9_Cost*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_Cost
        {
            get
            {
                // Cost change includes both the surcharge-inclusive delivery cost and the premix
                // cost. A rise in either one alone appears here without separation.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_Cost - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_Cost);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:			        D10_COST/DMFED_AVG*                   //D10_COST/DMFED_AVG*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_DmFed_WAvg
        {
            get
            {
                // A per-unit delta can be negative while the cost delta is positive, when DM
                // volume grew faster than cost. For example, 300 over 600 moving to 330 over 750
                // gives 0.5 then 0.44, a change of -0.06.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_DmFed_WAvg - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_DmFed_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }
       
        //SQL:			        D11_COST/ASFED_AVG*                   //D11_COST/ASFED_AVG*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg
        {
            get
            {
                // When one side hit its zero guard and reads 0, the delta equals the other side's
                // full per-unit cost rather than a real change.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }
           
        //SQL:			        D12_COST/ASFED_AVG_L*                 //D12_COST/ASFED_AVG_L*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg_Comparative
        {
            get
            {
                // This is the comparative as-fed counterpart. It is subject to the same zero-guard
                // effect on either side.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg_Comparative - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_CostPerUnit_AsFed_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }
            
        //SQL:			        D13_COST/DMFEDT_AVG*                  //D13_COST/DMFEDT_AVG*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_DmFed_WAvg
        {
            get
            {
                // Both sides multiply by EzDB.LbsPerTon, so this equals the per-unit DM delta
                // times that constant; a per-unit delta of -0.06 becomes -0.06 × LbsPerTon.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_DmFed_WAvg - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_DmFed_WAvg);    //COST/DMFEDT_AVG
                else
                    return (System.Double.MinValue);
            }
        }
        
        //SQL:			        D14_COST/ASFEDT_AVG*                  //D14_COST/ASFEDT_AVG*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg
        {
            get
            {
                // This equals the as-fed per-unit delta scaled by EzDB.LbsPerTon.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg);    //COST/ASFEDT_AVG
                else
                    return (System.Double.MinValue);
            }
        }
            
        //SQL:			        D15_COST/ASFEDT_AVG_L*                //D15_COST/ASFEDT_AVG_L*
        public double ChangefromPrev_DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg_Comparative
        {
            get
            {
                // This is the per-ton counterpart of the comparative as-fed per-unit delta, scaled
                // by the same constant.
                if (_prevSmry != null)
                    return (DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg_Comparative - _prevSmry.DeliveryAndPmxMade_AtTgtDmAndCost_CostPerTon_AsFed_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        #endregion //DataFields For Variations Of Delv & Pmx Made @Tgt Dm and Surcharge

        #endregion //Delivery and Pmx Made with shrink and Action Surch - Computed Fields

        #region Delivery Summary - UNSHRUNK - AT ACT DM - W SURCHARGE - Computed Fields

        /// <summary>
        /// Unshrunk delivery is used on its own here, without premix. The share is stored DM units
        /// over stored as-fed units, for example 450 over 500 giving 0.9.
        /// </summary>
        public double Delivery_UnShrunk_DmPerc_WAvg
        {
            get
            {
                if ( Delivery_UnShrunk_AsFed_Units == 0 )
                    return 0;
                else
                    return (Delivery_UnShrunk_DmFed_Units / Delivery_UnShrunk_AsFed_Units);
            }
        }

        /// <summary>
        /// As in the combined region, only the divisor switches to the comparative as-fed total
        /// while the DM numerator stays regular.
        /// </summary>
        public double Delivery_UnShrunk_DmPerc_WAvg_Comparative
        {
            get
            {
                // The guard tests the comparative total, which is the value actually used as the
                // divisor.
                if (Delivery_UnShrunk_AsFed_Units_Comparative == 0)
                    return 0;
                else
                    return (Delivery_UnShrunk_DmFed_Units / Delivery_UnShrunk_AsFed_Units_Comparative);
            }
        }

        //SQL:               DMFed_Units
        public double Delivery_UnShrunk_DmFed_Units
        {
            // This passes the stored unshrunk DM total through unchanged. The ratios below read
            // the field directly, while the deltas read this property.
            get { return (_delivery_UnShrunk_DmFed_Units); }
        }

        //SQL:ToON(DMFed_Units)  
        public double Delivery_UnShrunk_DmFed_Tons
        {
            // This is the stored DM units divided by EzDB.LbsPerTon; with 450 units it is 450 /
            // LbsPerTon.
            get { return (_delivery_UnShrunk_DmFed_Units / EzDB.LbsPerTon); }
        }

        //SQL:               ASFed_Units
        public double Delivery_UnShrunk_AsFed_Units
        {
            // This passes the stored unshrunk as-fed total through unchanged.
            get { return (_delivery_UnShrunk_AsFed_Units); }
        }

        //SQL:ToON(ASFed_Units) 
        public double Delivery_UnShrunk_AsFed_Tons 
        {
            get { return (_delivery_UnShrunk_AsFed_Units / EzDB.LbsPerTon); }
        }

        //SQL:               ASFed_Units_L
        public double Delivery_UnShrunk_AsFed_Units_Comparative 
        {
            // This passes the stored comparative as-fed total through unchanged; it is the divisor
            // for every comparative unshrunk ratio.
            get { return ( _delivery_UnShrunk_AsFed_Units_Comparative); }
        }

        //SQL:ToON(ASFed_Units_L)   
        public double Delivery_UnShrunk_AsFed_Tons_Comparative 
        {
            get { return ( _delivery_UnShrunk_AsFed_Units_Comparative / EzDB.LbsPerTon); }
        }

        //SQL:               Cost
        public double Delivery_UnShrunk_Cost_ActionOnly 
        {
            // This is the delivery cost excluding surcharge, exposed unchanged from its field.
            get { return (_delivery_UnShrunk_Cost_ActionOnly); }
        }

        //SQL:               COST/DMFED_AVG
        public double Delivery_UnShrunk_CostPerUnit_DmFed_ActionOnly_WAvg
        {
            get
            {
                // Zero DM units returns 0. Otherwise action-only cost is divided by DM units, for
                // example 250 over 450 giving about 0.556.
                if (_delivery_UnShrunk_DmFed_Units == 0)
                    return 0;
                else
                    return (_delivery_UnShrunk_Cost_ActionOnly / _delivery_UnShrunk_DmFed_Units); 
            }

        }

        //SQL:               COST/ASFED_AVG
        public double Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg
        {
            get
            {
                // Action-only cost over as-fed units: 250 over 500 gives 0.5.
                if (_delivery_UnShrunk_AsFed_Units == 0)
                    return 0;
                else
                    return (_delivery_UnShrunk_Cost_ActionOnly / _delivery_UnShrunk_AsFed_Units);
            }
        }

        //SQL:               COST/ASFED_AVG_L
        public double Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative
        {
            get
            {
                // Action-only cost over the comparative as-fed total, with the zero check on that
                // same total.
                if (_delivery_UnShrunk_AsFed_Units_Comparative == 0)
                    return 0;
                else
                    return (_delivery_UnShrunk_Cost_ActionOnly / _delivery_UnShrunk_AsFed_Units_Comparative); 
            }
        }

        //SQL:ToON(COST/DMFED_AVG)   
        public double Delivery_UnShrunk_CostPerTon_DmFed_ActionOnly_WAvg 
        {
            get {
                    // This scales by EzDB.LbsPerTon and yields 0 whenever the per-unit guard
                    // fired.
                    return (Delivery_UnShrunk_CostPerUnit_DmFed_ActionOnly_WAvg * EzDB.LbsPerTon); }
        }

        //SQL:ToON(COST/ASFED_AVG)   
        public double Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg 
        {
            get {
                    // This is the as-fed action-only per-unit cost converted to per-ton.
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg * EzDB.LbsPerTon); }
        }


        //SQL:ToON(COST/ASFED_AVG_L)   
        public double Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg_Comparative 
        {
            get {
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative * EzDB.LbsPerTon); }
        }

        //SQL:               Cost
        public double Delivery_UnShrunk_Cost_SurchargeOnly 
        {
            // This is the surcharge cost on its own, kept separate so it can be reported and
            // compared apart from the action cost.
            get { return (_delivery_UnShrunk_Cost_SurchargeOnly); }
        }

        //SQL:               COST/DMFED_AVG
        public double Delivery_UnShrunk_CostPerUnit_DmFed_SurchargeOnly_WAvg
        {
            get
            {
                // Surcharge cost over DM units: 50 over 450 gives about 0.111, and zero DM returns
                // 0.
                if (_delivery_UnShrunk_DmFed_Units == 0)
                    return 0;
                else
                    return (_delivery_UnShrunk_Cost_SurchargeOnly / _delivery_UnShrunk_DmFed_Units);
            }
        }

        //SQL:               COST/ASFED_AVG
        public double Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg
        {
            get
            {
                // Surcharge cost over as-fed units: 50 over 500 gives 0.1.
                if (_delivery_UnShrunk_AsFed_Units == 0)
                    return 0;
                else
                    return (_delivery_UnShrunk_Cost_SurchargeOnly / _delivery_UnShrunk_AsFed_Units);
            }
        }

        //SQL:               COST/ASFED_AVG_L
        public double Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative 
        {
            get
            {
                // This uses the comparative as-fed total as divisor and guard, matching the
                // action-only comparative figure.
                if (_delivery_UnShrunk_AsFed_Units_Comparative == 0)
                    return 0;
                else
                    return (_delivery_UnShrunk_Cost_SurchargeOnly / _delivery_UnShrunk_AsFed_Units_Comparative); 
            }
        }

        //SQL:ToON(COST/DMFED_AVG)
        public double Delivery_UnShrunk_CostPerTon_DmFed_SurchargeOnly_WAvg 
        {
            get {
                    // This is the surcharge per-DM-unit cost scaled to per-ton.
                    return (Delivery_UnShrunk_CostPerUnit_DmFed_SurchargeOnly_WAvg * EzDB.LbsPerTon); }
        }

        //SQL:ToON(COST/ASFED_AVG)

        public double Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg 
        {
            get {
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg * EzDB.LbsPerTon); }
        }

        //SQL:ToON(COST/ASFED_AVG_L)
        public double Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative 
        {
            get {
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative * EzDB.LbsPerTon); }
        }

        //SQL:               Cost
        public double Delivery_UnShrunk_Cost_WithSurcharge 
        {
            // Combined cost is action plus surcharge, for example 250 + 50 = 300. Because the
            // per-unit figures share divisors, the with-surcharge per-unit cost equals the
            // action-only plus surcharge-only per-unit costs on the same basis.
            get { return (_delivery_UnShrunk_Cost_ActionOnly + _delivery_UnShrunk_Cost_SurchargeOnly); }
        }

        //SQL:               COST/DMFED_AVG
        public double Delivery_UnShrunk_CostPerUnit_DmFed_WithSurcharge_WAvg 
        {
            get {
                // 300 over 450 DM units gives about 0.667, the sum of 0.556 and 0.111 from the
                // split figures. Zero DM returns 0.
                if (_delivery_UnShrunk_DmFed_Units == 0)
                    return 0;
                else
                    return (Delivery_UnShrunk_Cost_WithSurcharge / _delivery_UnShrunk_DmFed_Units); 
            }

        }

        //SQL:               COST/ASFED_AVG
        public double Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg 
        {
            get
            {
                // 300 over 500 as-fed units gives 0.6, equal to the action-only 0.5 plus the
                // surcharge-only 0.1.
                if (_delivery_UnShrunk_AsFed_Units == 0)
                    return 0;
                else
                    return (Delivery_UnShrunk_Cost_WithSurcharge / _delivery_UnShrunk_AsFed_Units);
            }
        }

        //SQL:               COST/ASFED_AVG_L
        public double Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative 
        {
            get {
                // The combined cost over the comparative as-fed total, with the same zero check as
                // the split comparative figures.
                if (_delivery_UnShrunk_AsFed_Units_Comparative == 0)
                    return 0;
                else
                    return (Delivery_UnShrunk_Cost_WithSurcharge / _delivery_UnShrunk_AsFed_Units_Comparative); 
            }
        }

        //SQL:ToON(COST/DMFED_AVG)    
        public double Delivery_UnShrunk_CostPerTon_DmFed_WithSurcharge_WAvg 
        {
            get {
                    // This is the combined per-DM-unit cost scaled by EzDB.LbsPerTon, which equals
                    // the sum of the two split per-ton DM figures.
                    return (Delivery_UnShrunk_CostPerUnit_DmFed_WithSurcharge_WAvg * EzDB.LbsPerTon); }
        }

        //SQL:ToON(COST/ASFED_AVG)    
        public double Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg 
        {
            get {
                    // This is the combined as-fed per-unit cost converted to per-ton.
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg * EzDB.LbsPerTon); }
        }

        //SQL:ToON(COST/ASFED_AVG_L)  
        public double Delivery_UnShrunk_CostPerTon_AsFed_WithSurcharge_WAvg_Comparative 
        {
            get {
                    // This is the comparative combined per-unit cost converted to per-ton.
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative * EzDB.LbsPerTon); }
        }

        #region DataFields For Delv Summary UNSHRUNK - AT ACT DM - W SURCHARGE -FIELDS

        //SQL:               D1_DM_Perc_WAvg
        public double ChangefromPrev_Delivery_UnShrunk_DmPerc_WAvg
        {
            get
            {
                // The change in the unshrunk DM share, as a fraction difference; 0.90 to 0.88
                // reports -0.02.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_DmPerc_WAvg - _prevSmry.Delivery_UnShrunk_DmPerc_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D2_DM_Perc_WAvg_L
        public double ChangefromPrev_Delivery_UnShrunk_DmPerc_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_DmPerc_WAvg_Comparative - _prevSmry.Delivery_UnShrunk_DmPerc_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D3_DMFed_Units
        public double ChangefromPrev_Delivery_UnShrunk_DmFed_Units
        {
            get
            {
                // Reads the pass-through property on both summaries, so this is the raw change in
                // the stored DM totals.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_DmFed_Units - _prevSmry.Delivery_UnShrunk_DmFed_Units);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D4_DMFed_Tons
        public double ChangefromPrev_Delivery_UnShrunk_DmFed_Tons
        {
            get
            {
                // This equals the DM units delta divided by EzDB.LbsPerTon.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_DmFed_Tons - _prevSmry.Delivery_UnShrunk_DmFed_Tons);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D5_ASFed_Units
        public double ChangefromPrev_Delivery_UnShrunk_AsFed_Units
        {
            get
            {
                // This is the change in the stored as-fed totals between the two summaries.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_AsFed_Units - _prevSmry.Delivery_UnShrunk_AsFed_Units);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D6_ASFed_Tons
        public double ChangefromPrev_Delivery_UnShrunk_AsFed_Tons
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_AsFed_Tons - _prevSmry.Delivery_UnShrunk_AsFed_Tons);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D7_ASFed_Units_L
        public double ChangefromPrev_Delivery_UnShrunk_AsFed_Units_Comparative
        {
            get
            {
                // This compares the stored comparative as-fed totals of the two summaries.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_AsFed_Units_Comparative - _prevSmry.Delivery_UnShrunk_AsFed_Units_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D8_ASFed_Tons_L
        public double ChangefromPrev_Delivery_UnShrunk_AsFed_Tons_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_AsFed_Tons_Comparative - _prevSmry.Delivery_UnShrunk_AsFed_Tons_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D9_Cost
        public double ChangefromPrev_Delivery_UnShrunk_Cost_ActionOnly
        {
            get
            {
                // This change excludes surcharge, so it isolates movement in the action cost
                // alone.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_Cost_ActionOnly - _prevSmry.Delivery_UnShrunk_Cost_ActionOnly);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D10_COST/DMFED_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_DmFed_ActionOnly_WAvg
        {
            get
            {
                // Per-unit deltas reflect both cost and volume changes. A side whose DM total was
                // zero reads 0 and makes the delta equal the other side's value.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_DmFed_ActionOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerUnit_DmFed_ActionOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D11_COST/ASFED_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D12_COST/ASFED_AVG_L
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative - _prevSmry.Delivery_UnShrunk_CostPerUnit_AsFed_ActionOnly_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D13_COST/DMFEDT_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_DmFed_ActionOnly_WAvg
        {
            get
            {
                // This equals the action-only per-unit DM delta times EzDB.LbsPerTon.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerTon_DmFed_ActionOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerTon_DmFed_ActionOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D14_COST/ASFEDT_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D15_COST/ASFEDT_AVG_L
        public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg_Comparative - _prevSmry.Delivery_UnShrunk_CostPerTon_AsFed_ActionOnly_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D16_Cost
        public double ChangefromPrev_Delivery_UnShrunk_Cost_SurchargeOnly
        {
            get
            {
                // This is the change in surcharge cost only. Added to the action-only cost delta
                // it gives the with-surcharge cost delta.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_Cost_SurchargeOnly - _prevSmry.Delivery_UnShrunk_Cost_SurchargeOnly);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D17_COST/DMFED_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_DmFed_SurchargeOnly_WAvg
        {
            get
            {
                // This is the surcharge per-DM-unit delta; it can change with DM volume even when
                // the surcharge amount stays the same.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_DmFed_SurchargeOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerUnit_DmFed_SurchargeOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D18_COST/ASFED_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D19_COST/ASFED_AVG_L
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative - _prevSmry.Delivery_UnShrunk_CostPerUnit_AsFed_SurchargeOnly_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D20_COST/DMFEDT_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_DmFed_SurchargeOnly_WAvg
        {
            get
            {
                // This is the surcharge per-ton DM delta, the per-unit DM delta scaled by
                // EzDB.LbsPerTon.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerTon_DmFed_SurchargeOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerTon_DmFed_SurchargeOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D21_COST/ASFEDT_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg - _prevSmry.Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D22_COST/ASFEDT_AVG_L
        public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative - _prevSmry.Delivery_UnShrunk_CostPerTon_AsFed_SurchargeOnly_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D23_Cost
        public double ChangefromPrev_Delivery_UnShrunk_Cost_WithSurcharge
        {
            get
            {
                // This equals the action-only cost delta plus the surcharge-only cost delta, since
                // the combined cost is their sum on each side.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_Cost_WithSurcharge - _prevSmry.Delivery_UnShrunk_Cost_WithSurcharge);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D24_COST/DMFED_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_DmFed_WithSurcharge_WAvg
        {
            get
            {
                // With matching divisors on each side, this equals the sum of the action-only and
                // surcharge-only per-unit DM deltas.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_DmFed_WithSurcharge_WAvg - _prevSmry.Delivery_UnShrunk_CostPerUnit_DmFed_WithSurcharge_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D25_COST/ASFED_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg
        {
            get
            {
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg - _prevSmry.Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D26_COST/ASFED_AVG_L
        public double ChangefromPrev_Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative
        {
            get
            {
                // This is the comparative as-fed combined per-unit delta. It keeps the comparative
                // divisor on both sides.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative - _prevSmry.Delivery_UnShrunk_CostPerUnit_AsFed_WithSurcharge_WAvg_Comparative);
                else
                    return (System.Double.MinValue);
            }
        }

        //SQL:               D27_COST/DMFEDT_AVG
        public double ChangefromPrev_Delivery_UnShrunk_CostPerTon_DmFed_WithSurcharge_WAvg
        {
            get
            {
                // This is the per-ton DM combined delta, which equals the per-unit DM combined
                // delta times EzDB.LbsPerTon. It returns the double.MinValue marker when no
                // previous summary is linked.
                if (_prevSmry != null)
                    return (Delivery_UnShrunk_CostPerTon_DmFed_WithSurcharge_WAvg - _prevSmry.Delivery_UnShrunk_CostPerTon_DmFed_WithSurcharge_WAvg);
                else
                    return (System.Double.MinValue);
            }
        }

        #endregion //DataFields For Delv Summary UNSHRUNK - AT ACT DM - W SURCHARGE -FIELDS
        #endregion //Delivery Summary - Computed Fields
        #endregion //Computed Fields
    }
}
