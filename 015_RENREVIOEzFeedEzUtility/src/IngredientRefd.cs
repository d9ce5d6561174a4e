using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility {
#if false // older subset of InvActSet: clsInvAction.cs holds the full enum
    /// <summary>
    /// Inventory action fields. The Auto, Asfed and Dmfed groups each repeat the same Lbs, Tons and
    /// cost members, once per basis.
    /// </summary>
    public enum InvActSet {
        ActionDmPerc,
        PreShrinkPerc,
        Auto_Adj_Lbs_Unshrunk,
        Auto_Adj_Tons_Unshrunk,
        Auto_Adj_CostPerLb_Unshrunk_ActionOnly,
        Auto_Adj_CostPerTon_Unshrunk_ActionOnly,
        Auto_Adj_CostTotal_Unshrunk_ActionOnly,
        Asfed_Adj_Lbs_Unshrunk,
        Asfed_Adj_Tons_Unshrunk,
        Asfed_Adj_CostPerLb_Unshrunk_ActionOnly,
        Asfed_Adj_CostPerTon_Unshrunk_ActionOnly,
        Asfed_Adj_CostTotal_Unshrunk_ActionOnly,
        Dmfed_Adj_Lbs_Unshrunk,
        Dmfed_Adj_Tons_Unshrunk,
        Dmfed_Adj_CostPerLb_Unshrunk_ActionOnly,
        Dmfed_Adj_CostPerTon_Unshrunk_ActionOnly,
        Dmfed_Adj_CostTotal_Unshrunk_ActionOnly,
        /// <summary>
        /// The Post members carry no Unshrunk suffix, unlike the Adj members above.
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
        Asfed_Adj_BrokerLbs,
        Asfed_Adj_BrokerTons,
        Dmfed_Adj_BrokerLbs,
        Dmfed_Adj_BrokerTons,
        Asfed_Adj_OnsiteNetLbs,
        Asfed_Adj_OnsiteNetTons,
        Asfed_Adj_OnsiteTareLbs,
        Asfed_Adj_OnsiteTareTons,
        Asfed_Adj_OnsiteGrossLbs,
        Asfed_Adj_OnsiteGrossTons,
        Dmfed_Adj_OnsiteNetLbs,
        Dmfed_Adj_OnsiteNetTons,
        Dmfed_Adj_OnsiteTareLbs,
        Dmfed_Adj_OnsiteTareTons,
        Dmfed_Adj_OnsiteGrossLbs,
        Dmfed_Adj_OnsiteGrossTons,
        // DateTimes
        Asfed_Adj_OnsiteGrossDatetime,
        Asfed_Adj_OnsiteTareDatetime,
        /// <summary>
        /// The Shrunk members sit after the DateTimes, apart from their Unshrunk counterparts.
        /// </summary>
        Auto_Adj_CostPerLb_Shrunk,
        Auto_Adj_Lbs_Shrunk,
        // Strings
        ContractID,
        BrokerID,
        /// <summary>
        /// These members are grouped under Strings but are still stored as int.
        /// </summary>
        DmBasis, // int type still
        DmType, // int type still
        Comment,
        Invoice,
        ShrinkFlag, // int type still
        Reconciled, // int type still
        OnsiteTareDatetime, // No ANSI ASFED/DMFED relations, so can't use EZInvAct stuff.
        OnsiteGrossDatetime, // No ANSI ASFED/DMFED relations, so can't use EZInvAct stuff.
        AsfedOnsiteTare,
        AsfedOnsiteGross,
        AsfedOnsiteNetLbs,
        AsfedOnsiteNetTons,
        DmfedOnsiteTare,
        DmfedOnsiteGross,
        DmfedOnsiteNetLbs,
        DmfedOnsiteNetTons,
        TruckNum,
        BillOfLading,
        TransferIngrID,
        SurchargeType,
        CustomComment1,
        CustomComment2,
        CustomComment3,
        CustomComment4,
        CustomComment5,
        Billed, // int type still
        /// <summary>
        /// These surcharge members come after the Strings block. They are not grouped with the
        /// other Adj cost members.
        /// </summary>
        Auto_Adj_CostPerLb_Unshrunk_SurchargeOnly,
        Auto_Adj_CostPerTon_Unshrunk_SurchargeOnly,
        Auto_Adj_CostTotal_Unshrunk_SurchargeOnly,
        Asfed_Adj_CostPerLb_Unshrunk_SurchargeOnly,
        Asfed_Adj_CostPerTon_Unshrunk_SurchargeOnly,
        Asfed_Adj_CostTotal_Unshrunk_SurchargeOnly,
        Dmfed_Adj_CostPerLb_Unshrunk_SurchargeOnly,
        Dmfed_Adj_CostPerTon_Unshrunk_SurchargeOnly,
        Dmfed_Adj_CostTotal_Unshrunk_SurchargeOnly,
        Auto_Adj_CostPerLb_Unshrunk_WithSurcharge,
        Auto_Adj_CostPerTon_Unshrunk_WithSurcharge,
        Auto_Adj_CostTotal_Unshrunk_WithSurcharge,
        Asfed_Adj_CostPerLb_Unshrunk_WithSurcharge,
        Asfed_Adj_CostPerTon_Unshrunk_WithSurcharge,
        Asfed_Adj_CostTotal_Unshrunk_WithSurcharge,
        Dmfed_Adj_CostPerLb_Unshrunk_WithSurcharge,
        Dmfed_Adj_CostPerTon_Unshrunk_WithSurcharge,
        Dmfed_Adj_CostTotal_Unshrunk_WithSurcharge,
    }
#endif

    public enum InvActDmBasis {
        Asfed,
        Dmfed,
    }

    public enum InvActDmType {
        UserDm,
        OnhandDm,
    }

    public enum InvActionSmryType {
        Deliveries,
        SoldActs,
        OtherActs,
        Transfers,
        ShrinkActions,
        ActionActs,
    }

    public enum InvActSurchargeType {
        PerUnit,
        PerLoad,
    }

    /// <summary>
    /// The values are set explicitly. InvAdj_ConstResult_WtOnly is 10, which places it after
    /// TransferFrom and not next to the other ConstResult kinds.
    /// </summary>
    public enum InvAdjType {
        Delivery = 0,
        InvSold = 1,
        InvAdj_Misc_AtOnHandCost = 2,
        InvAdj_Misc_AtNoCost = 3,
        InvAdj_ConstResult_WtAndCost = 4,
        InvAdj_ConstResult_CostOnly = 5,
        ConstResult = 6,
        MiscAdj = 7,
        TransferTo = 8,
        TransferFrom = 9,
        InvAdj_ConstResult_WtOnly = 10,
        InvReceived = Delivery,
        Issued = InvSold,
        ActionAdj = 11,
        LoadIn = 12,
        LoadInAtOnHandCost = 13,
        LoadOut = 14,
        NewAmt = 15,
        Remix = 16,
    }

    /// <summary>
    /// Each member has a long Tooltip text and a shorter EZDescription label. Some also have a
    /// Heading for a grid column, with two heading lines, a column type and a final value of 2.
    /// </summary>
    public enum InvIngrDataValues {
        #region Inv
        [Tooltip("AsFed Inventory On Hand (lbs)"),
         EZDescription("AsFed Inv On Hand (lbs)")]
        EndInvAsFedUnits,
        [Tooltip("AsFed Inventory On Hand (tons)"),
         EZDescription("AsFed Inv On Hand (tons)")]
        EndInvAsFedTons,
        [Tooltip("DmFed Inventory On Hand (lbs)"),
         EZDescription("DmFed Inv On Hand (lbs)")]
        EndInvDmFedUnits,
        [Tooltip("DmFed Inventory On Hand (tons)"),
         EZDescription("DmFed Inv On Hand (tons)")]
        EndInvDmFedTons,
        [Tooltip("Cost Inventory On Hand"),
         EZDescription("Cost Inv On Hand")]
        EndInvCost,
        /// <summary>
        /// MCost members use market cost, while the Cost members use the ingredient's own cost.
        /// </summary>
        [Tooltip("MarketCost Inventory On Hand"),
         EZDescription("MarketCost Inv On Hand")]
        EndInvMCost,
        #endregion
        #region CostSheet
        [Tooltip("Ingredient Dry Matter %"),
         EZDescription("Ingr DM %")]
        IngrDmPerc,

        [Tooltip("Ingredient Value DmFed ($/lb)"),
         EZDescription("Ingr Value DmFed ($/lb)")]
        IngrCostPerUnitDmFed,
        [Tooltip("Ingredient Value DmFed ($/ton)"),
         EZDescription("Ingr Value DmFed ($/ton)")]
        IngrCostPerTonDmFed,
        [Tooltip("Ingredient Value AsFed ($/lb)"),
         EZDescription("Ingr Value AsFed ($/lb)")]
        IngrCostPerUnitAsFed,
        [Tooltip("Ingredient Value AsFed ($/ton)"),
         EZDescription("Ingr Value AsFed ($/ton)")]
        IngrCostPerTonAsFed,

        [Tooltip("Ingredient Value DmFed Market ($/lb)"),
         EZDescription("Ingr Value DmFed Market ($/lb)")]
        IngrMCostPerUnitDmFed,
        [Tooltip("Ingredient Value DmFed Market ($/ton)"),
         EZDescription("Ingr Value DmFed Market ($/ton)")]
        IngrMCostPerTonDmFed,
        [Tooltip("Ingredient Value AsFed Market ($/lb)"),
         EZDescription("Ingr Value AsFed Market ($/lb)")]
        IngrMCostPerUnitAsFed,
        [Tooltip("Ingredient Value AsFed Market ($/ton)"),
         EZDescription("Ingr Value AsFed Market ($/ton)")]
        IngrMCostPerTonAsFed,

        [Tooltip("AsFed Target Ingredient Usage (lbs)"),
         EZDescription("AsFed Tgt Ingr Usage (lbs)")]
        TgtUsageAsFedUnits,
        [Tooltip("AsFed Target Ingredient Usage (tons)"),
         EZDescription("AsFed Tgt Ingr Usage (tons)")]
        TgtUsageAsFedTons,
        [Tooltip("DmFed Target Ingredient Usage (lbs)"),
         EZDescription("DmFed Tgt Ingr Usage (lbs)")]
        TgtUsageDmFedUnits,
        [Tooltip("DmFed Target Ingredient Usage (tons)"),
         EZDescription("DmFed Tgt Ingr Usage (tons)")]
        TgtUsageDmFedTons,
        [Tooltip("Cost Target Ingredient Usage"),
         EZDescription("Cost Tgt Ingr Usage")]
        TgtUsageCost,
        [Tooltip("MarketCost Target Ingredient Usage"),
         EZDescription("MarketCost Tgt Ingr Usage")]
        TgtUsageMCost,

        [Tooltip("AsFed Actual Ingredient Usage (lbs)"),
         EZDescription("AsFed Act Ingr Usage (lbs)")]
        ActUsageAsFedUnits,
        [Tooltip("AsFed Actual Ingredient Usage (tons)"),
         EZDescription("AsFed Act Ingr Usage (tons)"),
		 Heading("AsFed Act", "Ingr Usage (tons)", RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.VERY_SMALL,
         2)]
        ActUsageAsFedTons,
        [Tooltip("DmFed Actual Ingredient Usage (lbs)"),
         EZDescription("DmFed Act Ingr Usage (lbs)")]
        ActUsageDmFedUnits,
        [Tooltip("DmFed Actual Ingredient Usage (tons)"),
         EZDescription("DmFed Act Ingr Usage (tons)"),
		 Heading("DmFed Act", "Ingr Usage (tons)", RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.VERY_SMALL,
         2)]
        ActUsageDmFedTons,
        [Tooltip("Cost Actual Ingredient Usage"),
         EZDescription("Cost Act Ingr Usage"),
		 Heading("Cost Act", "Ingr Usage", RENREVIO.Ctrls.CustGridCtrl.ColumnTypes.SMALLER_CURRENCY,
         2)]
        ActUsageCost,
        [Tooltip("MarketCost Actual Ingredient Usage"),
         EZDescription("MarketCost Act Ingr Usage")]
        ActUsageMCost,
        #endregion
        #region DailyInfo
        [Tooltip("BaseRtn Ingr AsFed (lbs/hd/day)"),
         EZDescription("BaseRtn Ingr AsFed (lbs/hd/day)")]
        BaseRtnAsFedUnitsDailyAvg,
        [Tooltip("BaseRtn Ingr DmFed (lbs/hd/day)"),
         EZDescription("BaseRtn Ingr DmFed (lbs/hd/day)")]
        BaseRtnDmFedUnitsDailyAvg,
        [Tooltip("BaseRtn Ingr Cost ($/hd/day)"),
         EZDescription("BaseRtn Ingr Cost ($/hd/day)")]
        BaseRtnCostDailyAvg,
        [Tooltip("BaseRtn Ingr MCost ($/hd/day)"),
         EZDescription("BaseRtn Ingr MCost ($/hd/day)")]
        BaseRtnMCostDailyAvg,

        /// <summary>
        /// Dev members are totals over all loading actions. DevAvg members are averages per action,
        /// and PercDevAvg members are average percent per action.
        /// </summary>
        [Tooltip("Loading Deviation AsFed (total lbs)"),
         EZDescription("Lding Dev AsFed (ttl lbs)")]
        IngrLdingAsFedDevUnits,
        [Tooltip("Loading Deviation AsFed (total tons)"),
         EZDescription("Lding Dev AsFed (ttl tons)")]
        IngrLdingAsFedDevTons,
        [Tooltip("Loading Average Deviation AsFed (avg lbs/action)"),
         EZDescription("Lding Avg Dev AsFed (avg lbs/action)")]
        IngrLdingAsFedDevAvg,
        [Tooltip("Loading Average Percent Deviation AsFed (avg %/action)"),
         EZDescription("Lding Avg % Dev AsFed (avg %/action)")]
        IngrLdingAsFedPercDevAvg,

        [Tooltip("Loading Deviation DmFed (total lbs)"),
         EZDescription("Lding Dev DmFed (ttl lbs)")]
        IngrLdingDmFedDevUnits,
        [Tooltip("Loading Deviation DmFed (total tons)"),
         EZDescription("Lding Dev DmFed (ttl tons)")]
        IngrLdingDmFedDevTons,
        [Tooltip("Loading Average Deviation DmFed (avg lbs/action)"),
         EZDescription("Lding Avg Dev DmFed (avg lbs/action)")]
        IngrLdingDmFedDevAvg,
        [Tooltip("Loading Average Percent Deviation DmFed (avg %/action)"),
         EZDescription("Lding Avg % Dev DmFed (avg %/action)")]
        IngrLdingDmFedPercDevAvg,

        [Tooltip("Loading Deviation Cost (total $)"),
         EZDescription("Lding Dev Cost (ttl $)")]
        IngrLdingCostDev,
        [Tooltip("Loading Average Deviation Cost (avg $/action)"),
         EZDescription("Lding Avg Dev Cost (avg $/action)")]
        IngrLdingCostDevAvg,
        [Tooltip("Loading Average Percent Cost Deviation (avg %/action)"),
         EZDescription("Lding Avg % Cost Dev (avg %/action)")]
        IngrLdingCostPercDevAvg,

        [Tooltip("Loading Deviation MarketCost (total $)"),
         EZDescription("Lding Dev MarketCost (ttl $)")]
        IngrLdingMCostDev,
        [Tooltip("Loading Average Deviation MarketCost (avg $/action)"),
         EZDescription("Lding Avg Dev MarketCost (avg $/action)")]
        IngrLdingMCostDevAvg,
        [Tooltip("Loading Average Percent MarketCost Deviation (avg %/action)"),
         EZDescription("Lding Avg % MarketCost Dev (avg %/action)")]
        IngrLdingMCostPercDevAvg
        #endregion
    }

    public enum OnsiteType {
        NoEntry,
        NormalEntry,
        NetEntry,
    }
}
