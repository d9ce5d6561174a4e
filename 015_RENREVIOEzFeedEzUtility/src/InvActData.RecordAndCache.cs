using System;
using System.Collections;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The piece of InvActData that wraps one inventory action record: its derived amounts and
    /// costs, the per-ingredient cache of actions (Get/ClearAll) and the save helpers Set calls.
    /// The record keeps one weight (deliveryWeightShrunk: dry matter pounds after shrink) and one
    /// cost (deliveryUnitCostShrunk: per shrunk DM pound); every other view is derived from them
    /// with the shrink percent and the DM percent in use (action or on hand).
    /// </summary>
    public partial class InvActData
    {
        private bool _updateSInvAction;
        private bool _rebuildAndRefresh;
        private bool _setTodaysOnsiteDateTimeWithOnsiteWtEntry = true;
        private string _alertText = "";
        private static Hashtable _allInvActDatasHT_Date = new Hashtable();

        static InvActData()
        {
            _allInvActDatasHT = new Hashtable();
            _allLdingActsHT = new Hashtable();
            _htEndDate = new DateTime(0);
            _invActSorter = new InvActSorter();
        }

        public InvActData(EzDB ezDB, sInvAction sInvAction)
        {
            _ezDB = ezDB;
            _sInvAction = sInvAction;
            _sInvActionOrig = (sInvAction)sInvAction.Clone();
            _transferIngrOptions = new ArrayList();
        }

        #region Record values

        public sInvAction SInvAction { get { return _sInvAction; } }
        public double ActionDmPerc { get { return _sInvAction.actionDmPerc; } }
        public double OnHandDmPerc { get { return _onHandDmPerc; } }
        public double PreShrinkPerc { get { return _sInvAction.shrinkPerc; } }
        public byte DmType { get { return _sInvAction.dmTypeFlag; } }
        public byte DmBasis { get { return _sInvAction.dmBasisFlag; } }
        public byte SurchargeType { get { return _sInvAction.surchargeType; } }
        public double TransferIngrDmPerc { get { return _sInvAction.transferIngrDmPerc; } }
        public string IngrName { get { return _histIngrData != null ? _histIngrData.Name : ""; } }
        public string BrokerName { get { return _brokerName; } }
        public string ContractName { get { return _contractName; } }
        public string AlertText { get { return _alertText; } }
        public bool RebuildAndRefresh { get { return _rebuildAndRefresh; } }

        /// <summary>The DM percent the action's as-fed figures use: the action's own or the on-hand one.</summary>
        private double DmPercInUse
        {
            get { return (DmFedLevelOrigType)DmType == DmFedLevelOrigType.Action ? ActionDmPerc : OnHandDmPerc; }
        }

        /// <summary>The comparative DM percent of the ingredient at the action's time.</summary>
        private double DmPercComparative
        {
            get { return _histIngrData != null && _histIngrData.DmPerc_Comparative != 0 ? _histIngrData.DmPerc_Comparative : DmPercInUse; }
        }

        private static double Div(double a, double b) { return b == 0 ? 0 : a / b; }

        /// <summary>The fraction kept after shrink.</summary>
        private double Kept { get { return 1.0 - _sInvAction.shrinkPerc; } }

        // Weights
        public double Dmfed_Adj_Lbs_Shrunk { get { return _sInvAction.deliveryWeightShrunk; } }
        public double Dmfed_Adj_Lbs_Unshrunk { get { return Div(_sInvAction.deliveryWeightShrunk, Kept); } }
        public double Asfed_Adj_Lbs_Shrunk { get { return Div(Dmfed_Adj_Lbs_Shrunk, DmPercInUse); } }
        public double Asfed_Adj_Lbs_Unshrunk { get { return Div(Dmfed_Adj_Lbs_Unshrunk, DmPercInUse); } }
        public double Asfed_Adj_Lbs_Shrunk_Comparative { get { return Div(Dmfed_Adj_Lbs_Shrunk, DmPercComparative); } }
        public double Asfed_Adj_Lbs_Unshrunk_Comparative { get { return Div(Dmfed_Adj_Lbs_Unshrunk, DmPercComparative); } }

        /// <summary>Shrunk weight on the action's own basis (as-fed or DM).</summary>
        public double Auto_Adj_Lbs_Shrunk
        {
            get { return (DmFedBasisType)DmBasis == DmFedBasisType.As_Fed ? Asfed_Adj_Lbs_Shrunk : Dmfed_Adj_Lbs_Shrunk; }
        }

        // What shrink took away
        public double Shrink_Dmfed_Units { get { return Dmfed_Adj_Lbs_Unshrunk - Dmfed_Adj_Lbs_Shrunk; } }
        public double Shrink_Asfed_Units { get { return Asfed_Adj_Lbs_Unshrunk - Asfed_Adj_Lbs_Shrunk; } }
        public double Shrink_Asfed_Units_Comparative { get { return Asfed_Adj_Lbs_Unshrunk_Comparative - Asfed_Adj_Lbs_Shrunk_Comparative; } }
        /// <summary>The cost of the shrunk-away pounds at the action's unshrunk cost.</summary>
        public double Shrink_Cost_Ttl { get { return Shrink_Dmfed_Units * Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly; } }
        public AttribToShrink AttributeToShrink { get { return _sInvAction.shrinkFlag != 0 ? AttribToShrink.Yes : AttribToShrink.No; } }

        // Costs per DM pound
        public double Dmfed_Adj_CostPerLb_Shrunk_ActionOnly { get { return _sInvAction.deliveryUnitCostShrunk; } }
        public double Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly { get { return _sInvAction.deliveryUnitCostShrunk * Kept; } }
        public double Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly { get { return Dmfed_Adj_CostPerLb_Shrunk_SurchargeOnly * Kept; } }
        /// <summary>A transfer's surcharge per DM pound, on the transferred ingredient's DM percent.</summary>
        public double Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly_Transfer
        {
            get { return Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly; }
        }
        public double Dmfed_Adj_CostPerLb_Shrunk_WithSurcharge { get { return Dmfed_Adj_CostPerLb_Shrunk_ActionOnly + Dmfed_Adj_CostPerLb_Shrunk_SurchargeOnly; } }

        /// <summary>Shrunk cost per pound (action and surcharge) on the action's own basis.</summary>
        public double Auto_Adj_CostPerLb_Shrunk_WithSurcharge
        {
            get
            {
                if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                    return Dmfed_Adj_CostPerLb_Shrunk_WithSurcharge * DmPercInUse;
                return Dmfed_Adj_CostPerLb_Shrunk_WithSurcharge;
            }
        }

        /// <summary>The unit cost on hand before this action, on the action's own basis.</summary>
        public double Auto_Pre_CostPerLb
        {
            get
            {
                if ((DmFedBasisType)DmBasis == DmFedBasisType.As_Fed)
                    return _prevDmFedUnitCost * DmPercInUse;
                return _prevDmFedUnitCost;
            }
        }

        // Cost totals: the money is the same before and after shrink
        public double Dmfed_Adj_CostTotal_Shrunk_ActionOnly { get { return Dmfed_Adj_CostPerLb_Shrunk_ActionOnly * Dmfed_Adj_Lbs_Shrunk; } }
        public double Dmfed_Adj_CostTotal_Shrunk_SurchargeOnly { get { return Dmfed_Adj_CostPerLb_Shrunk_SurchargeOnly * Dmfed_Adj_Lbs_Shrunk; } }
        public double Dmfed_Adj_CostTotal_Shrunk_WithSurcharge { get { return Dmfed_Adj_CostTotal_Shrunk_ActionOnly + Dmfed_Adj_CostTotal_Shrunk_SurchargeOnly; } }
        public double Dmfed_Adj_CostTotal_Unshrunk_ActionOnly { get { return Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly * Dmfed_Adj_Lbs_Unshrunk; } }
        public double Dmfed_Adj_CostTotal_Unshrunk_SurchargeOnly { get { return Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly * Dmfed_Adj_Lbs_Unshrunk; } }
        public double Dmfed_Adj_CostTotal_Unshrunk_WithSurcharge { get { return Dmfed_Adj_CostTotal_Unshrunk_ActionOnly + Dmfed_Adj_CostTotal_Unshrunk_SurchargeOnly; } }
        public double Asfed_Adj_CostTotal_Unshrunk_ActionOnly { get { return Dmfed_Adj_CostTotal_Unshrunk_ActionOnly; } }
        public double Asfed_Adj_CostTotal_Unshrunk_SurchargeOnly { get { return Dmfed_Adj_CostTotal_Unshrunk_SurchargeOnly; } }
        public double Asfed_Adj_CostTotal_Shrunk_WithSurcharge { get { return Dmfed_Adj_CostTotal_Shrunk_WithSurcharge; } }

        // Broker and on-site weights (as-fed pounds as weighed)
        public double Asfed_Adj_BrokerLbs { get { return _sInvAction.brokerWeight; } }
        public double Dmfed_Adj_BrokerLbs { get { return _sInvAction.brokerWeight * DmPercInUse; } }

        /// <summary>The on-site net weight: gross less tare, or the gross when it holds an explicit net.</summary>
        public double OnsiteWeightLbs
        {
            get
            {
                if ((OnsiteGrossTypeType)_sInvAction.onsiteGrossType == OnsiteGrossTypeType.Net_Explicitly_Chosen)
                    return _sInvAction.onsiteGross;
                return _sInvAction.onsiteGross - _sInvAction.onsiteTare;
            }
        }
        public double Asfed_Adj_OnsiteLbs { get { return OnsiteWeightLbs; } }
        public double Dmfed_Adj_OnsiteLbs { get { return OnsiteWeightLbs * DmPercInUse; } }

        #endregion

        #region Helpers of Set

        /// <summary>
        /// After a weight change: when no broker weight was entered the broker weight follows the
        /// as-fed delivery weight; an on-site weighing entered today is stamped with now.
        /// </summary>
        private EZRC SetBrokerAndOnsiteInfo()
        {
            try
            {
                if (_sInvAction.brokerWeight == 0)
                    _sInvAction.brokerWeight = Math.Abs(Asfed_Adj_Lbs_Unshrunk);
                if (_setTodaysOnsiteDateTimeWithOnsiteWtEntry && Date == DateTime.Today && _sInvAction.onsiteGross != 0 && _sInvAction.onsiteGrossDateTime == 0)
                    _sInvAction.onsiteGrossDateTime = DateTime.Now.Ticks;
                _updateSInvAction = true;
            }
            catch (Exception e)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }

        /// <summary>
        /// Builds the alert shown with the action: broker and on-site weights that disagree with
        /// the delivered weight, and a delivery that leaves the inventory negative.
        /// </summary>
        private EZRC SetAlertText()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                double delivered = Math.Abs(Asfed_Adj_Lbs_Unshrunk);
                if (_sInvAction.brokerWeight != 0 && Math.Abs(_sInvAction.brokerWeight - delivered) > 0.5)
                    sb.AppendFormat("Broker weight {0:N0} differs from delivered weight {1:N0}. ", _sInvAction.brokerWeight, delivered);
                if (_sInvAction.onsiteGross != 0 && Math.Abs(OnsiteWeightLbs - delivered) > 0.5)
                    sb.AppendFormat("On-site weight {0:N0} differs from delivered weight {1:N0}. ", OnsiteWeightLbs, delivered);
                if (Type == InvAdjType.InvSold && _prevDmFedEndInv + _sInvAction.deliveryWeightShrunk < 0)
                    sb.Append("Inventory goes below zero. ");
                _alertText = sb.ToString().Trim();
            }
            catch (Exception e)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }

        /// <summary>
        /// Sets the action's unit cost to its contract's price (on the action's basis, shrunk).
        /// </summary>
        private EZRC SetUnitPriceToContractPrice()
        {
            try
            {
                sContract contract;
                EZRC rc = _ezDB.GetContract(DateTime, ContractID, out contract);
                if (rc != EZRC.Successful)
                {
                    _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                // The contract's price is per pound on the contract's own basis.
                if ((DmFedBasisType)contract.dmBasisFlag == DmFedBasisType.As_Fed)
                    return Set(InvActSet.Asfed_Adj_CostPerLb_Unshrunk_ActionOnly, contract.unitCost);
                return Set(InvActSet.Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly, contract.unitCost);
            }
            catch (Exception e)
            {
                _ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
        }

        #endregion

        #region Cache

        /// <summary>
        /// The inventory actions of the given ingredients from start to end (whole days), read
        /// from the feed database for buildStart to buildEnd and kept until ClearAll, those of
        /// contractID only unless it is 0. Transfers are listed under both ingredients. With
        /// bSetVariables each action also gets the running inventory and unit cost in effect
        /// before it.
        /// </summary>
        [EZMethodInfo("Retrieving historical inventory action information.")]
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end,
            ArrayList ingrIDs, int contractID, bool bGetDmInfo, bool bGetInvInfo, bool bSetVariables, out ArrayList invActDatas)
        {
            invActDatas = new ArrayList();
            try
            {
                EZRC rc = Build(ezDB, buildStart, buildEnd);
                if (rc != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    return EZRC.RequestNotSuccessful;
                }
                foreach (int ingrID in ingrIDs)
                {
                    Hashtable days = _allInvActDatasHT[ingrID] as Hashtable;
                    if (days == null)
                        continue;
                    if (bSetVariables)
                    {
                        InvActData none = null;
                        BuildInvActData(ezDB, start.Date, end.Date, ingrID, ref none);
                    }
                    for (DateTime day = start.Date; day <= end.Date; day = day.AddDays(1))
                    {
                        ArrayList actions = days[day] as ArrayList;
                        if (actions == null)
                            continue;
                        foreach (InvActData invActData in actions)
                        {
                            if (contractID == 0 || invActData.ContractID == contractID)
                                invActDatas.Add(invActData);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
                return EZRC.Failed;
            }
            return EZRC.Successful;
        }

        /// <summary>
        /// As Get above (with the running totals), keeping the actions of one summary kind.
        /// </summary>
        public static EZRC Get(DateTime buildStart, DateTime buildEnd, EzDB ezDB, DateTime start, DateTime end,
            ArrayList ingrIDs, int contractID, InvActionSmryType smryType, out ArrayList invActDatas)
        {
            ArrayList all;
            invActDatas = new ArrayList();
            EZRC rc = Get(buildStart, buildEnd, ezDB, start, end, ingrIDs, contractID, true, true, true, out all);
            foreach (InvActData iad in all)
            {
                bool keep;
                switch (smryType)
                {
                    case InvActionSmryType.Deliveries: keep = iad.Type == InvAdjType.Delivery; break;
                    case InvActionSmryType.SoldActs: keep = iad.Type == InvAdjType.InvSold; break;
                    case InvActionSmryType.Transfers: keep = iad.Type == InvAdjType.TransferTo || iad.Type == InvAdjType.TransferFrom; break;
                    case InvActionSmryType.ShrinkActions: keep = iad.PreShrinkPerc > 0; break;
                    default: keep = iad.Type != InvAdjType.Delivery && iad.Type != InvAdjType.InvSold; break;
                }
                if (keep)
                    invActDatas.Add(iad);
            }
            return rc;
        }

        /// <summary>
        /// Reads the inventory and loading actions of buildStart to buildEnd into the caches,
        /// unless they already hold that range.
        /// </summary>
        private static EZRC Build(EzDB ezDB, DateTime buildStart, DateTime buildEnd)
        {
            DateTime start = buildStart.Date;
            DateTime end = buildEnd.Date.AddDays(1).AddTicks(-1);
            if (_allInvActDatasHT_Date[ezDB] is DateTime && (DateTime)_allInvActDatasHT_Date[ezDB] <= start && _htEndDate >= end)
                return EZRC.Successful;

            _allInvActDatasHT.Clear();
            _allLdingActsHT.Clear();
            ArrayList invActions;
            EZRC rc = ezDB.GetInvActions(start, end, out invActions);
            if (rc != EZRC.Successful)
                return rc;
            foreach (sInvAction sInvAction in invActions)
            {
                InvActData invActData = new InvActData(ezDB, sInvAction);
                AddToCache(_allInvActDatasHT, sInvAction.ingrID, invActData.Date, invActData);
                if (sInvAction.transferIngrID > 0 && sInvAction.transferIngrID != sInvAction.ingrID)
                    AddToCache(_allInvActDatasHT, sInvAction.transferIngrID, invActData.Date, invActData);
            }
            ArrayList ldingActs;
            rc = ezDB.GetLdingActs(start, end, out ldingActs, false);
            if (rc != EZRC.Successful)
                return rc;
            foreach (sLdingAct ldingAct in ldingActs)
                AddToCache(_allLdingActsHT, ldingAct.ingrID, new DateTime(ldingAct.dateTime).Date, ldingAct);

            _allInvActDatasHT_Date[ezDB] = start;
            _htEndDate = end;
            return EZRC.Successful;
        }

        private static void AddToCache(Hashtable cache, int ingrID, DateTime day, object item)
        {
            Hashtable days = cache[ingrID] as Hashtable;
            if (days == null)
                cache[ingrID] = days = new Hashtable();
            ArrayList list = days[day] as ArrayList;
            if (list == null)
                days[day] = list = new ArrayList();
            list.Add(item);
        }

        [EZMethodInfo("Clearing all historical inventory action from memory.")]
        public static EZRC ClearAll(EzDB ezDB)
        {
            _allInvActDatasHT.Clear();
            _allLdingActsHT.Clear();
            _allInvActDatasHT_Date.Clear();
            _htEndDate = new DateTime(0);
            return EZRC.Successful;
        }

        #endregion
    }

    /// <summary>
    /// Orders inventory actions (InvActData) and loading actions (sLdingAct) by time, then an
    /// inventory action's type before later types; a loading ranks before inventory actions of
    /// the same instant.
    /// </summary>
    public class InvActSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            long x1, y1;
            int x2, y2;
            Key(x, out x1, out x2);
            Key(y, out y1, out y2);
            if (x1 != y1)
                return x1 < y1 ? -1 : 1;
            return x2.CompareTo(y2);
        }

        private static void Key(object o, out long time, out int rank)
        {
            if (o is InvActData)
            {
                time = ((InvActData)o).DateTime.Ticks;
                rank = (int)((InvActData)o).Type;
            }
            else if (o is sLdingAct)
            {
                time = ((sLdingAct)o).dateTime;
                rank = -1;
            }
            else
            {
                throw new NotSupportedException("InvActSorter: unsupported type");
            }
        }
    }
}
