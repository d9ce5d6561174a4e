/*
 * Folds one inventory action record into the running totals of an ingredient summary. Each call
 * adds the record's pounds and costs to one bucket, picked by its adjustment type: delivery,
 * transfer to, transfer from, sold, or misc for anything else. A second step adds the preshrink
 * figures of deliveries. Totals build up across calls unless the initialize flag resets them
 * first. Any exception is logged to _ezDB.Errors with the ingredient ID and reported as Failed
 * instead of being rethrown.
 */
using System.Linq;
using System;
using System.Reflection;
using System.Windows.Forms;
namespace RENREVIO.EzFeed.EzUtility
{
    public partial class HistIngrSmry : HistSmry
    {
        #region private method

        /// <summary>
        /// Adding delivery information to an ingredient information summary object.
        /// </summary>
        /// <param name="invActData">obj: an inventory actions table data object.</param>
        /// <param name="initialize">bool: initializing data objects if it is true, else not it.</param>
        /// <returns>EZRC: return code.</returns>
        [EZMethodInfo("Adding delivery information to an ingredient information summary object..")]
        private EZRC Add(InvActData invActData, bool initialize)
        {
            // rc starts as Successful and is never reassigned, so the only failing result comes
            // from the catch block.
            EZRC rc = EZRC.Successful;
            try
            {
                // Initialize runs before any addition, so passing true discards totals from
                // earlier calls. With false, values add onto what is there: two deliveries of 100
                // and 50 unshrunk as-fed pounds leave 150.
                if(initialize == true)
                {
                    Initialize();
                }

                // All accumulation is gated on the required info set containing DeliveryInfo.
                // Without it, the record changes nothing except through the optional Initialize,
                // and rc stays Successful.
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.DeliveryInfo))
                {
                    // _hasData is only ever set to true here, never cleared, so one qualifying
                    // record keeps it true until a reset. A record with zero unshrunk dry-matter
                    // pounds still adds its other values but does not set the flag through this
                    // test.
                    if (invActData.Dmfed_Adj_Lbs_Unshrunk != 0)
                    {
                        _hasData = true;
                    }

                    // The if/else chain sends each record to exactly one bucket. Any type not
                    // listed falls through to the misc totals.
                    if (invActData.Type == InvAdjType.Delivery)
                    {
                        _delivery_Shrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Shrunk;
                        _delivery_Shrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Shrunk;
                        _delivery_Shrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Shrunk_Comparative;
                        // Delivery cost is kept as a shrunk total that includes surcharge. The
                        // unshrunk side keeps the action cost and the surcharge separately.
                        _delivery_Shrunk_Cost_WithSurcharge += invActData.Asfed_Adj_CostTotal_Shrunk_WithSurcharge;
                        _delivery_UnShrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Unshrunk;
                        _delivery_UnShrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Unshrunk;
                        _delivery_UnShrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Unshrunk_Comparative;
                        _delivery_UnShrunk_Cost_ActionOnly += invActData.Asfed_Adj_CostTotal_Unshrunk_ActionOnly;
                        _delivery_UnShrunk_Cost_SurchargeOnly += invActData.Asfed_Adj_CostTotal_Unshrunk_SurchargeOnly;
                        _delivery_UnShrunk_AsFed_Broker_Units += invActData.Asfed_Adj_BrokerLbs;
                        _delivery_UnShrunk_AsFed_Onsite_Units += invActData.Asfed_Adj_OnsiteLbs;
                    }
                    else if (invActData.Type == InvAdjType.TransferTo)
                    {
                        _transferTo_Shrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Shrunk;
                        _transferTo_Shrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Shrunk;
                        _transferTo_Shrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Shrunk_Comparative;
                        // Transfer-to costs are read from the dry-matter cost fields, with action
                        // cost only, for both the shrunk and unshrunk totals.
                        _transferTo_Shrunk_Cost += invActData.Dmfed_Adj_CostTotal_Shrunk_ActionOnly;
                        _transferTo_UnShrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Unshrunk;
                        _transferTo_UnShrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Unshrunk;
                        _transferTo_UnShrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Unshrunk_Comparative;
                        _transferTo_UnShrunk_Cost += invActData.Dmfed_Adj_CostTotal_Unshrunk_ActionOnly;
                    }
                    else if (invActData.Type == InvAdjType.TransferFrom)
                    {
                        _transferFrom_Shrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Shrunk;
                        _transferFrom_Shrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Shrunk;
                        _transferFrom_Shrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Shrunk_Comparative;
                        // Transfer-from keeps action and surcharge apart on the shrunk side, but
                        // one combined figure on the unshrunk side.
                        _transferFrom_Shrunk_Cost_ActionOnly += invActData.Dmfed_Adj_CostTotal_Shrunk_ActionOnly;
                        _transferFrom_Shrunk_Cost_SurchargeOnly += invActData.Dmfed_Adj_CostTotal_Shrunk_SurchargeOnly;
                        _transferFrom_UnShrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Unshrunk;
                        _transferFrom_UnShrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Unshrunk;
                        _transferFrom_UnShrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Unshrunk_Comparative;
                        _transferFrom_UnShrunk_Cost_All += invActData.Dmfed_Adj_CostTotal_Unshrunk_WithSurcharge;
                    }
                    else if (invActData.Type == InvAdjType.InvSold)
                    {
                        // Sold records only add shrunk figures. Their unshrunk pounds and costs do
                        // not reach any total.
                        _sold_AsFed_Units += invActData.Asfed_Adj_Lbs_Shrunk;
                        _sold_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Shrunk_Comparative;
                        _sold_DmFed_Units += invActData.Dmfed_Adj_Lbs_Shrunk;
                        _sold_Cost_ActionOnly += invActData.Dmfed_Adj_CostTotal_Shrunk_ActionOnly;
                        _sold_Cost_SurchargeOnly += invActData.Dmfed_Adj_CostTotal_Shrunk_SurchargeOnly;
                    }
                    else
                    {
                        // Should be other adjustment
                        _miscAdj_AsFed_Units += invActData.Asfed_Adj_Lbs_Shrunk;
                        // Misc adjustments, like sold, take only shrunk values and action-only
                        // cost.
                        _miscAdj_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Shrunk_Comparative;
                        _miscAdj_DmFed_Units += invActData.Dmfed_Adj_Lbs_Shrunk;
                        _miscAdj_Cost += invActData.Dmfed_Adj_CostTotal_Shrunk_ActionOnly;
                    }
                }
                // A second block under the same DeliveryInfo test adds the preshrink figures. Here
                // _hasData can also become true from a nonzero shrink amount alone.
                if (_reqInfoAttrib.Contains(RequiredInfoDetail.DeliveryInfo))
                {
                    if (invActData.Shrink_Dmfed_Units != 0)
                    {
                        _hasData = true;
                    }

                    // Only deliveries feed the preshrink totals, so shrink values on any other
                    // type are ignored.
                    if (invActData.Type == InvAdjType.Delivery)
                    {
                        _delivery_preshrink_DmFed_Units += invActData.Shrink_Dmfed_Units;
                        _delivery_preshrink_AsFed_Units += invActData.Shrink_Asfed_Units;
                        _delivery_preshrink_AsFed_Units_Comparative += invActData.Shrink_Asfed_Units_Comparative;
                        _delivery_preshrink_Cost += invActData.Shrink_Cost_Ttl;
                    }
                    
                }


            }
            catch (Exception ex)
            {
                // Additions made before the exception stay in the totals, because nothing rolls
                // them back.
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("IngrID: {0}", invActData.IngrID),  ex, EZErrorLevel.bException);
                return EZRC.Failed;
            }

            return rc;
        }
        #endregion
    }
}
