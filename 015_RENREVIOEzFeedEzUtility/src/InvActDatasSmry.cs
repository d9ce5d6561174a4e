/*
 * Sums a list of inventory actions of one summary category into running totals of dry-matter and
 * as-fed pounds (unshrunk, shrunk, broker, onsite, shrink and comparative) plus three cost totals.
 * The constructor does all the work: it walks the list once, keeps only the actions that match the
 * requested category, and adds their values into the private fields. Every public property then
 * reads or derives from those fields when asked. Pounds become tons by dividing by EzDB.LbsPerTon,
 * and per-pound averages become per-ton by multiplying by it. Averages return 0 whenever the pound
 * total they divide by is 0.
 */
using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public class InvActDatasSmry
    {
        private EzDB _ezDB = null;
        private double _shrunk_DmFed_Units = 0;
        private double _shrunk_AsFed_Units = 0;
        /// <summary>
        /// The three cost totals come from the actions' shrunk dry-matter cost figures. Every cost
        /// property reuses them unchanged, whatever basis it reports (dry-matter, as-fed, shrunk,
        /// unshrunk or comparative); only the divisor changes.
        /// </summary>
        private double _costActionOnly_Ttl = 0;
        private double _costSurchargeOnly_Ttl = 0;
        private double _costWithSurcharge_Ttl = 0;
        private double _unshrunk_DmFed_Units = 0;
        private double _unshrunk_AsFed_Units = 0;
        private double _broker_DmFed_Units = 0;
        private double _broker_AsFed_Units = 0;
        private double _onsite_DmFed_Units = 0;
        private double _onsite_AsFed_Units = 0;
        private double _shrink_DmFed_Ttl = 0;
        private double _shrink_AsFed_Ttl = 0;
        private double _shrink_Cost_Ttl = 0;
        /// <summary>
        /// The comparative as-fed totals feed only the _Comparative properties. Costs divided by
        /// them use the same cost totals as the regular averages.
        /// </summary>
        private double _unshrunk_AsFed_Units_Comparative = 0;
        private double _shrunk_AsFed_Units_Comparative = 0;
        private double _shrink_AsFed_Ttl_Comparative = 0;
        // Calculated Fields
        public double Avg_ActionDmPerc { get { if (_shrunk_AsFed_Units == 0) return 0; return _shrunk_DmFed_Units / _shrunk_AsFed_Units; } }
        public double Avg_PreShrinkPerc { get { return 0; } }
        #region ******************************** Quantity Attributes ********************************
        // DMFED - Unshrunk
        public double Ttl_Dmfed_Adj_Lbs_Unshrunk { get { return _unshrunk_DmFed_Units; } }
        /// <summary>
        /// Tons are the pound total divided by EzDB.LbsPerTon, and every Tons property below uses
        /// the same conversion.
        /// </summary>
        public double Ttl_Dmfed_Adj_Tons_Unshrunk { get { return Ttl_Dmfed_Adj_Lbs_Unshrunk / EzDB.LbsPerTon; } }
        public double Ttl_Dmfed_Adj_CostTotal_Unshrunk_ActionOnly { get { return _costActionOnly_Ttl; } }
        /// <summary>
        /// For example, an action-only cost of 500 over 1000 unshrunk dry-matter pounds gives 0.5
        /// per pound, and the per-ton property below multiplies that by EzDB.LbsPerTon. With 0
        /// pounds, both return 0.
        /// </summary>
        public double Avg_Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly { get { if (_unshrunk_DmFed_Units != 0) return _costActionOnly_Ttl / _unshrunk_DmFed_Units; else return 0; } }
        public double Avg_Dmfed_Adj_CostPerTon_Unshrunk_ActionOnly { get { return (Avg_Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly * EzDB.LbsPerTon); } }
        /// <summary>
        /// The surcharge-only and with-surcharge figures follow the same pattern, each dividing its
        /// own cost total by the same unshrunk dry-matter pounds.
        /// </summary>
        public double Ttl_Dmfed_Adj_CostTotal_Unshrunk_SurchargeOnly { get { return _costSurchargeOnly_Ttl; } }
        public double Avg_Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly { get { if (_unshrunk_DmFed_Units != 0) return _costSurchargeOnly_Ttl / _unshrunk_DmFed_Units; else return 0; } }
        public double Avg_Dmfed_Adj_CostPerTon_Unshrunk_SurchargeOnly { get { return (Avg_Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly * EzDB.LbsPerTon); } }
        public double Ttl_Dmfed_Adj_CostTotal_Unshrunk_WithSurcharge { get { return _costWithSurcharge_Ttl; } }
        public double Avg_Dmfed_Adj_CostPerLb_Unshrunk_WithSurcharge { get { if (_unshrunk_DmFed_Units != 0) return _costWithSurcharge_Ttl / _unshrunk_DmFed_Units; else return 0; } }
        public double Avg_Dmfed_Adj_CostPerTon_Unshrunk_WithSurcharge { get { return (Avg_Dmfed_Adj_CostPerLb_Unshrunk_WithSurcharge * EzDB.LbsPerTon); } }
        // DMFED - Shrunk
        public double Ttl_Dmfed_Adj_Lbs_Shrunk { get { return _shrunk_DmFed_Units; } }
        public double Ttl_Dmfed_Adj_Tons_Shrunk { get { return Ttl_Dmfed_Adj_Lbs_Shrunk / EzDB.LbsPerTon; } }
        /// <summary>
        /// Returns the same with-surcharge total as the unshrunk property. Shrunk and unshrunk
        /// differ only in the pounds divided into it.
        /// </summary>
        public double Ttl_Dmfed_Adj_CostTotal_Shrunk_WithSurcharge { get { return _costWithSurcharge_Ttl; } }
        /// <summary>
        /// Shrunk pounds are the divisor here, so for the same cost the per-pound figure rises when
        /// shrunk pounds are below unshrunk pounds.
        /// </summary>
        public double Avg_Dmfed_Adj_CostPerLb_Shrunk_WithSurcharge { get { if (_shrunk_DmFed_Units != 0) return _costWithSurcharge_Ttl / _shrunk_DmFed_Units; else return 0; } }
        public double Avg_Dmfed_Adj_CostPerTon_Shrunk_WithSurcharge { get { return (Avg_Dmfed_Adj_CostPerLb_Shrunk_WithSurcharge * EzDB.LbsPerTon); } }
        // Broker Amount
        public double Ttl_Dmfed_Adj_BrokerLbs { get { return _broker_DmFed_Units; } }
        public double Ttl_Dmfed_Adj_BrokerTons { get { return Ttl_Dmfed_Adj_BrokerLbs / EzDB.LbsPerTon; } }
        // Onsite Amount
        public double Ttl_Dmfed_Adj_OnsiteLbs { get { return _onsite_DmFed_Units; } }
        public double Ttl_Dmfed_Adj_OnsiteTons { get { return Ttl_Dmfed_Adj_OnsiteLbs / EzDB.LbsPerTon; } }

        // ASFED - Unshrunk
        public double Ttl_Asfed_Adj_Lbs_Unshrunk { get { return _unshrunk_AsFed_Units; } }
        public double Ttl_Asfed_Adj_Tons_Unshrunk { get { return Ttl_Asfed_Adj_Lbs_Unshrunk / EzDB.LbsPerTon; } }
        /// <summary>
        /// Comparative as-fed pounds are summed from each action's own comparative figure; no
        /// factor is applied here.
        /// </summary>
        public double Ttl_Asfed_Adj_Lbs_Unshrunk_Comparative { get { return _unshrunk_AsFed_Units_Comparative; } }
        public double Ttl_Asfed_Adj_Tons_Unshrunk_Comparative { get { return Ttl_Asfed_Adj_Lbs_Unshrunk_Comparative / EzDB.LbsPerTon; } }
        public double Ttl_Asfed_Adj_CostTotal_Unshrunk_ActionOnly { get { return _costActionOnly_Ttl; } }
        public double Avg_Asfed_Adj_CostPerLb_Unshrunk_ActionOnly { get { if (_unshrunk_AsFed_Units != 0) return _costActionOnly_Ttl / _unshrunk_AsFed_Units; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Unshrunk_ActionOnly { get { return (Avg_Asfed_Adj_CostPerLb_Unshrunk_ActionOnly * EzDB.LbsPerTon); } }
        /// <summary>
        /// Divides the same action-only cost by comparative as-fed pounds. For example, 500 over
        /// 800 gives 0.625 per pound, against 0.5 for 1000 regular pounds.
        /// </summary>
        public double Avg_Asfed_Adj_CostPerLb_Unshrunk_ActionOnly_Comparative { get { if (_unshrunk_AsFed_Units_Comparative != 0) return _costActionOnly_Ttl / _unshrunk_AsFed_Units_Comparative; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Unshrunk_ActionOnly_Comparative { get { return (Avg_Asfed_Adj_CostPerLb_Unshrunk_ActionOnly_Comparative * EzDB.LbsPerTon); } }
        public double Ttl_Asfed_Adj_CostTotal_Unshrunk_SurchargeOnly { get { return _costSurchargeOnly_Ttl; } }
        public double Avg_Asfed_Adj_CostPerLb_Unshrunk_SurchargeOnly { get { if (_unshrunk_AsFed_Units != 0) return _costSurchargeOnly_Ttl / _unshrunk_AsFed_Units; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Unshrunk_SurchargeOnly { get { return (Avg_Asfed_Adj_CostPerLb_Unshrunk_SurchargeOnly * EzDB.LbsPerTon); } }
        public double Avg_Asfed_Adj_CostPerLb_Unshrunk_SurchargeOnly_Comparative { get { if (_unshrunk_AsFed_Units_Comparative != 0) return _costSurchargeOnly_Ttl / _unshrunk_AsFed_Units_Comparative; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Unshrunk_SurchargeOnly_Comparative { get { return (Avg_Asfed_Adj_CostPerLb_Unshrunk_SurchargeOnly_Comparative * EzDB.LbsPerTon); } }
        public double Ttl_Asfed_Adj_CostTotal_Unshrunk_WithSurcharge { get { return _costWithSurcharge_Ttl; } }
        public double Avg_Asfed_Adj_CostPerLb_Unshrunk_WithSurcharge { get { if (_unshrunk_AsFed_Units != 0) return _costWithSurcharge_Ttl / _unshrunk_AsFed_Units; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Unshrunk_WithSurcharge { get { return (Avg_Asfed_Adj_CostPerLb_Unshrunk_WithSurcharge * EzDB.LbsPerTon); } }
        public double Avg_Asfed_Adj_CostPerLb_Unshrunk_WithSurcharge_Comparative { get { if (_unshrunk_AsFed_Units_Comparative != 0) return _costWithSurcharge_Ttl / _unshrunk_AsFed_Units_Comparative; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Unshrunk_WithSurcharge_Comparative { get { return (Avg_Asfed_Adj_CostPerLb_Unshrunk_WithSurcharge_Comparative * EzDB.LbsPerTon); } }
        // ASFED - Shrunk
        public double Ttl_Asfed_Adj_Lbs_Shrunk { get { return _shrunk_AsFed_Units; } }
        public double Ttl_Asfed_Adj_Tons_Shrunk { get { return Ttl_Asfed_Adj_Lbs_Shrunk / EzDB.LbsPerTon; } }
        public double Ttl_Asfed_Adj_Lbs_Shrunk_Comparative { get { return _shrunk_AsFed_Units_Comparative; } }
        public double Ttl_Asfed_Adj_Tons_Shrunk_Comparative { get { return Ttl_Asfed_Adj_Lbs_Shrunk_Comparative / EzDB.LbsPerTon; } }
        /// <summary>
        /// The shrunk as-fed cost total with no suffix is the action-only total. The WithSurcharge
        /// variant next to it uses the with-surcharge total.
        /// </summary>
        public double Ttl_Asfed_Adj_CostTotal_Shrunk { get { return _costActionOnly_Ttl; } }
        public double Ttl_Asfed_Adj_CostTotal_Shrunk_WithSurcharge { get { return _costWithSurcharge_Ttl; } }
        public double Avg_Asfed_Adj_CostPerLb_Shrunk { get { if (_shrunk_AsFed_Units != 0) return _costActionOnly_Ttl / _shrunk_AsFed_Units; else return 0; } }
        public double Avg_Asfed_Adj_CostPerLb_Shrunk_WithSurcharge { get { if (_shrunk_AsFed_Units != 0) return _costWithSurcharge_Ttl / _shrunk_AsFed_Units; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Shrunk { get { return (Avg_Asfed_Adj_CostPerLb_Shrunk * EzDB.LbsPerTon); } }
        public double Avg_Asfed_Adj_CostPerTon_Shrunk_WithSurcharge { get { return (Avg_Asfed_Adj_CostPerLb_Shrunk_WithSurcharge * EzDB.LbsPerTon); } }
        /// <summary>
        /// Divides the action-only cost by comparative shrunk as-fed pounds, and returns 0 when
        /// those pounds are 0.
        /// </summary>
        public double Avg_Asfed_Adj_CostPerLb_Shrunk_Comparative { get { if (_shrunk_AsFed_Units_Comparative != 0) return _costActionOnly_Ttl / _shrunk_AsFed_Units_Comparative; else return 0; } }
        public double Avg_Asfed_Adj_CostPerTon_Shrunk_Comparative { get { return (Avg_Asfed_Adj_CostPerLb_Shrunk_Comparative * EzDB.LbsPerTon); } }
        // Broker Amount
        public double Ttl_Asfed_Adj_BrokerLbs { get { return _broker_AsFed_Units; } }
        public double Ttl_Asfed_Adj_BrokerTons { get { return Ttl_Asfed_Adj_BrokerLbs / EzDB.LbsPerTon; } }
        // Onsite Amount
        public double Ttl_Asfed_Adj_OnsiteLbs { get { return _onsite_AsFed_Units; } }
        public double Ttl_Asfed_Adj_OnsiteTons { get { return Ttl_Asfed_Adj_OnsiteLbs / EzDB.LbsPerTon; } }

        // Shrink Values
        public double Ttl_Shrink_Dmfed_Units { get { return _shrink_DmFed_Ttl; } }
        public double Ttl_Shrink_Dmfed_Tons { get { return Ttl_Shrink_Dmfed_Units / EzDB.LbsPerTon; } }
        public double Ttl_Shrink_Asfed_Units { get { return _shrink_AsFed_Ttl; } }
        public double Ttl_Shrink_Asfed_Tons { get { return Ttl_Shrink_Asfed_Units / EzDB.LbsPerTon; } }
        public double Ttl_Shrink_Asfed_Units_Comparative { get { return _shrink_AsFed_Ttl_Comparative; } }
        public double Ttl_Shrink_Asfed_Tons_Comparative { get { return Ttl_Shrink_Asfed_Units_Comparative / EzDB.LbsPerTon; } }
        /// <summary>
        /// Shrink cost is kept apart from the three cost totals above and has no per-unit average.
        /// </summary>
        public double Ttl_Shrink_Cost_Ttl { get { return _shrink_Cost_Ttl; } }
        #endregion

        [EZMethodInfo("Building/retrieving ingredient inventory action summary information")]
        public InvActDatasSmry(EzDB ezDB, InvActionSmryType smryType, ArrayList invActions)
        {
            try
            {
                _ezDB = ezDB;
                // The foreach casts each entry to InvActData outside the inner handler. An entry
                // of another type therefore throws into the outer catch and ends the summary with
                // the totals gathered so far. A null list is logged the same way and leaves every
                // total at 0.
                foreach (InvActData invActData in invActions)
                {
                    try
                    {    // This is the Summary TTL line - the details shown underneath aren't calculated into these fields.
                        // An action counts when its type fits the category. ActionActs takes
                        // ActionAdj, SoldActs takes InvSold and Transfers takes TransferTo.
                        // OtherActs takes every type except ActionAdj and InvSold, so transfers in
                        // both directions count. ShrinkActions takes ActionAdj entries with a
                        // positive PreShrinkPerc, plus any entry marked AttributeToShrink.Yes
                        // whatever its type. A category with no match here leaves all totals at 0.
                        if (((smryType == InvActionSmryType.ActionActs) && (invActData.Type == InvAdjType.ActionAdj))
                            || ((smryType == InvActionSmryType.SoldActs) && (invActData.Type == InvAdjType.InvSold))
                            || ((smryType == InvActionSmryType.Transfers) && (invActData.Type == InvAdjType.TransferTo))
                            || ((smryType == InvActionSmryType.OtherActs) && ((invActData.Type != InvAdjType.ActionAdj) && (invActData.Type != InvAdjType.InvSold)))
                            || ((smryType == InvActionSmryType.ShrinkActions) && (((invActData.Type == InvAdjType.ActionAdj) && (invActData.PreShrinkPerc > 0)) || invActData.AttributeToShrink == AttribToShrink.Yes)))
                        {
                            // Each matching action adds to all seventeen totals in one pass. If an
                            // exception occurs partway through, the fields already added for that
                            // action stay added.
                            _shrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Shrunk;
                            _shrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Shrunk;
                            _shrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Shrunk_Comparative;
                            _unshrunk_DmFed_Units += invActData.Dmfed_Adj_Lbs_Unshrunk;
                            _unshrunk_AsFed_Units += invActData.Asfed_Adj_Lbs_Unshrunk;
                            _unshrunk_AsFed_Units_Comparative += invActData.Asfed_Adj_Lbs_Unshrunk_Comparative;
                            _costActionOnly_Ttl += invActData.Dmfed_Adj_CostTotal_Shrunk_ActionOnly;
                            _costSurchargeOnly_Ttl += invActData.Dmfed_Adj_CostTotal_Shrunk_SurchargeOnly;
                            _costWithSurcharge_Ttl += invActData.Dmfed_Adj_CostTotal_Shrunk_WithSurcharge;
                            _broker_DmFed_Units += invActData.Dmfed_Adj_BrokerLbs;
                            _broker_AsFed_Units += invActData.Asfed_Adj_BrokerLbs;
                            _onsite_DmFed_Units += invActData.Dmfed_Adj_OnsiteLbs;
                            _onsite_AsFed_Units += invActData.Asfed_Adj_OnsiteLbs;
                            _shrink_DmFed_Ttl += invActData.Shrink_Dmfed_Units;
                            _shrink_AsFed_Ttl += invActData.Shrink_Asfed_Units;
                            _shrink_AsFed_Ttl_Comparative += invActData.Shrink_Asfed_Units_Comparative;
                            _shrink_Cost_Ttl += invActData.Shrink_Cost_Ttl;
                        }

                        // This check is separate from the filter above. For Transfers,
                        // TransferFrom entries add only their surcharge cost. As a result, the
                        // surcharge-only total and its averages cover both directions, while every
                        // pound total covers TransferTo alone.
                        if (((smryType == InvActionSmryType.Transfers) && (invActData.Type == InvAdjType.TransferFrom)))
                        {   // Document transferred In Surcharge, but only for Summary display
                            _costSurchargeOnly_Ttl += invActData.Dmfed_Adj_CostTotal_Shrunk_SurchargeOnly;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Errors for a single action are logged with the ingredient's ID and name,
                        // and the loop carries on with the next action.
                        ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), string.Format("IngrID:{0}, Ingr name: {1}", invActData.IngrID, invActData.IngrName), exc, EZErrorLevel.bException);
                    }
                }
            }
            catch (Exception exc)
            {
                ezDB.Errors.Add(MethodInfo.GetCurrentMethod(), exc, EZErrorLevel.bException);
            }
        }
    }
}
