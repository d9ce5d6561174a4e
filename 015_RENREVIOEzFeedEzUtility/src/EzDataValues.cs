using System;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The data values kept as daily summaries (sEzSmry.ezDataValueID), grouped by the summary they
    /// are read from: ingredient (Ingr_), pen (Pen_) and ration (Rtn_). NA (0) is the lowest ID; the
    /// descriptor records use NotUsed, the same 0. Each member's DisplayName (short form) is the name
    /// CreateEzSmrys stores in the data value's descriptor. Each member's RequiredInfo names what
    /// HistSmry.PreBuild has the summaries gather for it (actual, usage, milk, weather, base ration ...).
    /// Each member's DataProperty names the property of its summary (HistIngrSmry, HistPenSmry,
    /// HistRtnSmry) that holds the value; the report row code ReportGraphCtrl generates reads smry.<it>.
    /// </summary>
    public enum EzDataValues
    {
        NA = 0,
        NotUsed = NA,
        [DisplayName("Ingredient: Act Usage As Fed Tons", "Act Usage As Fed Tons")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.UsageInfo)]
        [DataProperty("UsageAsFedActTons")]
        Ingr_ActUsageAsFedTons,
        [DisplayName("Ingredient: As Fed Act Usage WAvg Per Hd", "As Fed Act Usage WAvg Per Hd")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.UsageInfo | RequiredInfoDetail.PerHdInfo)]
        [DataProperty("UsageAsFedAct_WAvgPerHd")]
        Ingr_AsFedActUsageWAvgPerHd,
        [DisplayName("Ingredient: Cost Act Usage WAvg Per Hd", "Cost Act Usage WAvg Per Hd")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.UsageInfo | RequiredInfoDetail.PerHdInfo)]
        [DataProperty("UsageCostAct_WAvgPerHd")]
        Ingr_CostActUsageWAvgPerHd,
        [DisplayName("Ingredient: Dm Fed Act Usage WAvg Per Hd", "Dm Fed Act Usage WAvg Per Hd")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.UsageInfo | RequiredInfoDetail.PerHdInfo)]
        [DataProperty("UsageDmFedAct_WAvgPerHd")]
        Ingr_DmFedActUsageWAvgPerHd,
        [DisplayName("Ingredient: Ingr Lding As Fed Dev Avg", "Ingr Lding As Fed Dev Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.DevInfo)]
        [DataProperty("Lding_AsFedDev_AvgActionTtl")]
        Ingr_IngrLdingAsFedDevAvg,
        [DisplayName("Ingredient: Ingr Lding As Fed Perc Dev Avg", "Ingr Lding As Fed Perc Dev Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.DevInfo)]
        [DataProperty("Lding_AsFedPercDev_AvgActionTtl")]
        Ingr_IngrLdingAsFedPercDevAvg,
        [DisplayName("Ingredient: Ingr Lding Dm Fed Dev Avg", "Ingr Lding Dm Fed Dev Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.DevInfo)]
        [DataProperty("Lding_DmFedDev_AvgActionTtl")]
        Ingr_IngrLdingDmFedDevAvg,
        [DisplayName("Ingredient: MCost Act Usage WAvg Per Hd", "MCost Act Usage WAvg Per Hd")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.UsageInfo | RequiredInfoDetail.PerHdInfo)]
        [DataProperty("UsageMCostAct_WAvgPerHd")]
        Ingr_MCostActUsageWAvgPerHd,
        [DisplayName("Pen: Adf", "Adf")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Adf")]
        Pen_Adf,
        [DisplayName("Pen: Age Exp WAvg", "Age Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("AgeExp_WAvg")]
        Pen_AgeExp_WAvg,
        [DisplayName("Pen: Animal Wt Exp WAvg", "Animal Wt Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("AnimalWtExp_WAvg")]
        Pen_AnimalWtExp_WAvg,
        [DisplayName("Pen: AsFed Actual Intake (lbs/hd/day)", "AsFed Act Intake (lbs/hd/day)")]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        [DataProperty("AsFedAct_wRfsl_PerHdDailyAvg")]
        Pen_AsFedActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Avg Relative Humidity Avg", "Avg Relative Humidity Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("AvgRelativeHumidity_Avg")]
        Pen_AvgRelativeHumidity_Avg,
        [DisplayName("Pen: Avg Temperature Avg", "Avg Temperature Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("AvgTemperature_Avg")]
        Pen_AvgTemperature_Avg,
        [DisplayName("Pen: Avg Wind Chill Temperature Avg", "Avg Wind Chill Temperature Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("AvgWindChillTemperature_Avg")]
        Pen_AvgWindChillTemperature_Avg,
        [DisplayName("Pen: Avg Wind Speed Avg", "Avg Wind Speed Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("AvgWindSpeed_Avg")]
        Pen_AvgWindSpeed_Avg,
        [DisplayName("Pen: Body Score Exp WAvg", "Body Score Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("BodyScoreExp_WAvg")]
        Pen_BodyScoreExp_WAvg,
        [DisplayName("Pen: Calcium", "Calcium")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Calcium")]
        Pen_Calcium,
        [DisplayName("Pen: Cost Actual Intake ($/hd/day)", "Cost Act Intake ($/hd/day)")]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        [DataProperty("CostAct_wRfsl_PerHdDailyAvg")]
        Pen_CostActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Crude Protein", "Crude Protein")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("CrudeProtein")]
        Pen_CrudeProtein,
        [DisplayName("Pen: Dcc Exp WAvg", "Dcc Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("DccExp_WAvg")]
        Pen_DccExp_WAvg,
        [DisplayName("Pen: Dim Exp WAvg", "Dim Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("DimExp_WAvg")]
        Pen_DimExp_WAvg,
        [DisplayName("Pen: DmFed Actual Intake (lbs/hd/day)", "DmFed Act Intake (lbs/hd/day)")]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        [DataProperty("DmFedAct_wRfsl_PerHdDailyAvg")]
        Pen_DmFedActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Fat", "Fat")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Fat")]
        Pen_Fat,
        [DisplayName("Pen: Herd Ecm Prot Milk Cost Act w Rfsl per Milk Cwt", "Herd Ecm Prot Milk Cost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt")]
        Pen_HerdEcmProtMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Ecm Prot Milk MCost Act w Rfsl per Milk Cwt", "Herd Ecm Prot Milk MCost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt")]
        Pen_HerdEcmProtMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Ecm Prot Milk Milk Per Hd Daily Avg", "Herd Ecm Prot Milk Milk Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdEcmProtMilk_PerHdDailyAvg")]
        Pen_HerdEcmProtMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Herd Ecm Prot Milk Milk Units Per Dm Fed Act Unit", "Herd Ecm Prot Milk Milk Units Per Dm Fed Act Unit")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdEcmProtMilk_TtlUnits_perDmFedActUnit")]
        Pen_HerdEcmProtMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Herd Milk Butterfat Avg Perc", "Herd Milk Butterfat Avg Perc")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_Butterfat_AvgPerc")]
        Pen_HerdMilk_Butterfat_AvgPerc,
        [DisplayName("Pen: Herd Milk Cost Act w Rfsl per Milk Cwt", "Herd Milk Cost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_Trimmed_FeedCostActwRfsl_perMilkCwt")]
        Pen_HerdMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Milk Income Over Act Feed Cost per Milk Cwt", "Herd Milk Income Over Act Feed Cost per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_IncomeOverActFeedCost_perMilkCwt")]
        Pen_HerdMilk_IncomeOverActFeedCost_perMilkCwt,
        [DisplayName("Pen: Herd Milk Income Over Act Feed MCost per Milk Cwt", "Herd Milk Income Over Act Feed MCost per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_IncomeOverActFeedMCost_perMilkCwt")]
        Pen_HerdMilk_IncomeOverActFeedMCost_perMilkCwt,
        [DisplayName("Pen: Herd Milk Lactose Avg Perc", "Herd Milk Lactose Avg Perc")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_Lactose_AvgPerc")]
        Pen_HerdMilk_Lactose_AvgPerc,
        [DisplayName("Pen: Herd Milk MCost Act w Rfsl per Milk Cwt", "Herd Milk MCost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt")]
        Pen_HerdMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Milk MUN Avg", "Herd Milk MUN Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_MUN_Avg")]
        Pen_HerdMilk_MUN_Avg,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg", "Herd Milk Milk Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_PerHdDailyAvg")]
        Pen_HerdMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg Value", "Herd Milk Milk Per Hd Daily Avg Value")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_PerHdDailyAvgValue")]
        Pen_HerdMilk_MilkPerHdDailyAvgValue,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg", "Herd Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg")]
        Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg", "Herd Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg")]
        Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Milk Units Per Dm Fed Act Unit", "Herd Milk Milk Units Per Dm Fed Act Unit")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_TtlUnits_perDmFedActUnit")]
        Pen_HerdMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Herd Milk Other Solids Avg Perc", "Herd Milk Other Solids Avg Perc")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_OtherSolids_AvgPerc")]
        Pen_HerdMilk_OtherSolids_AvgPerc,
        [DisplayName("Pen: Herd Milk Protein Avg Perc", "Herd Milk Protein Avg Perc")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_Protein_AvgPerc")]
        Pen_HerdMilk_Protein_AvgPerc,
        [DisplayName("Pen: Herd Milk Solids Not Fat Avg Perc", "Herd Milk Solids Not Fat Avg Perc")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_SolidsNotFat_AvgPerc")]
        Pen_HerdMilk_SolidsNotFat_AvgPerc,
        [DisplayName("Pen: Herd Milk Somatic Cell Count Avg", "Herd Milk Somatic Cell Count Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo)]
        [DataProperty("HerdMilk_SomaticCellCount_Avg")]
        Pen_HerdMilk_SomaticCellCount_Avg,
        [DisplayName("Pen: Herd Milk Zin Ecm Adj With Maint Per Hd Daily Avg", "Herd Milk Zin Ecm Adj With Maint Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Adj Without Maint Per Hd Daily Avg", "Herd Milk Zin Ecm Adj Without Maint Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Walking Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Walking Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg", "Herd Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg", "Herd Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Per Hd Daily Avg", "Herd Milk Zin Ecm Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinEcm_PerHdDailyAvg")]
        Pen_HerdMilk_ZinEcm_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin FE", "Herd Milk Zin FE")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinFE")]
        Pen_HerdMilk_ZinFE,
        [DisplayName("Pen: Herd Milk Zin FEAdj With Maint", "Herd Milk Zin FEAdj With Maint")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinFEAdjWithMaint")]
        Pen_HerdMilk_ZinFEAdjWithMaint,
        [DisplayName("Pen: Herd Milk Zin FEAdj Without Maint", "Herd Milk Zin FEAdj Without Maint")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.HerdMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("HerdMilk_ZinFEAdjWithoutMaint")]
        Pen_HerdMilk_ZinFEAdjWithoutMaint,
        [DisplayName("Pen: High Heat Index Avg", "High Heat Index Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("HighHeatIndex_Avg")]
        Pen_HighHeatIndex_Avg,
        [DisplayName("Pen: High Temperature Avg", "High Temperature Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("HighTemperature_Avg")]
        Pen_HighTemperature_Avg,
        [DisplayName("Pen: High Wind Chill Temperature Avg", "High Wind Chill Temperature Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("HighWindChillTemperature_Avg")]
        Pen_HighWindChillTemperature_Avg,
        [DisplayName("Pen: Lact Exp WAvg", "Lact Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("LactExp_WAvg")]
        Pen_LactExp_WAvg,
        [DisplayName("Pen: Low Heat Index Avg", "Low Heat Index Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("LowHeatIndex_Avg")]
        Pen_LowHeatIndex_Avg,
        [DisplayName("Pen: Low Temperature Avg", "Low Temperature Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("LowTemperature_Avg")]
        Pen_LowTemperature_Avg,
        [DisplayName("Pen: Low Wind Chill Temperature Avg", "Low Wind Chill Temperature Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("LowWindChillTemperature_Avg")]
        Pen_LowWindChillTemperature_Avg,
        [DisplayName("Pen: MarketCost Actual Intake ($/hd/day)", "MarketCost Act Intake ($/hd/day)")]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        [DataProperty("McostAct_wRfsl_PerHdDailyAvg")]
        Pen_MCostActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Magnesium", "Magnesium")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Magnesium")]
        Pen_Magnesium,
        [DisplayName("Pen: Ndf", "Ndf")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Ndf")]
        Pen_Ndf,
        [DisplayName("Pen: Nel", "Nel")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Nel")]
        Pen_Nel,
        [DisplayName("Pen: Nfc", "Nfc")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Nfc")]
        Pen_Nfc,
        [DisplayName("Pen: Nitrogen", "Nitrogen")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Nitrogen")]
        Pen_Nitrogen,
        [DisplayName("Pen: Pen Ecm Prot Milk Cost Act w Rfsl per Milk Cwt", "Pen Ecm Prot Milk Cost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenEcmProtMilk_Trimmed_FeedCostActwRfsl_perMilkCwt")]
        Pen_PenEcmProtMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Ecm Prot Milk MCost Act w Rfsl per Milk Cwt", "Pen Ecm Prot Milk MCost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenEcmProtMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt")]
        Pen_PenEcmProtMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Ecm Prot Milk Milk Per Hd Daily Avg", "Pen Ecm Prot Milk Milk Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenEcmProtMilk_PerHdDailyAvg")]
        Pen_PenEcmProtMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Pen Ecm Prot Milk Milk Units Per Dm Fed Act Unit", "Pen Ecm Prot Milk Milk Units Per Dm Fed Act Unit")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenEcmProtMilk_TtlUnits_perDmFedActUnit")]
        Pen_PenEcmProtMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Pen Milk Cost Act w Rfsl per Milk Cwt", "Pen Milk Cost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_Trimmed_FeedCostActwRfsl_perMilkCwt")]
        Pen_PenMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Milk Income Over Act Feed Cost per Milk Cwt", "Pen Milk Income Over Act Feed Cost per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_IncomeOverActFeedCost_perMilkCwt")]
        Pen_PenMilk_IncomeOverActFeedCost_perMilkCwt,
        [DisplayName("Pen: Pen Milk Income Over Act Feed MCost per Milk Cwt", "Pen Milk Income Over Act Feed MCost per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_IncomeOverActFeedMCost_perMilkCwt")]
        Pen_PenMilk_IncomeOverActFeedMCost_perMilkCwt,
        [DisplayName("Pen: Pen Milk MCost Act w Rfsl per Milk Cwt", "Pen Milk MCost Act w Rfsl per Milk Cwt")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_Trimmed_FeedMCostActwRfsl_perMilkCwt")]
        Pen_PenMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg", "Pen Milk Milk Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_PerHdDailyAvg")]
        Pen_PenMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg Value", "Pen Milk Milk Per Hd Daily Avg Value")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_PerHdDailyAvgValue")]
        Pen_PenMilk_MilkPerHdDailyAvgValue,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg", "Pen Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedCostActwRfslPerHdDailyAvg")]
        Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg", "Pen Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_MilkPerHdDailyAvgValue_Minus_MilkTrimmedFeedMCostActwRfslPerHdDailyAvg")]
        Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Price Per Cwt Daily Avg", "Pen Milk Milk Price Per Cwt Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_MilkPricePerCwtDailyAvg")]
        Pen_PenMilk_MilkPricePerCwtDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Units Per Dm Fed Act Unit", "Pen Milk Milk Units Per Dm Fed Act Unit")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo)]
        [DataProperty("PenMilk_TtlUnits_perDmFedActUnit")]
        Pen_PenMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Pen Milk Zin Ecm Adj With Maint Per Hd Daily Avg", "Pen Milk Zin Ecm Adj With Maint Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Adj Without Maint Per Hd Daily Avg", "Pen Milk Zin Ecm Adj Without Maint Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Walking Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Walking Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmLossForWalking_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmLossForWalking_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg", "Pen Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg", "Pen Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Per Hd Daily Avg", "Pen Milk Zin Ecm Per Hd Daily Avg")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinEcm_PerHdDailyAvg")]
        Pen_PenMilk_ZinEcm_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin FE", "Pen Milk Zin FE")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinFE")]
        Pen_PenMilk_ZinFE,
        [DisplayName("Pen: Pen Milk Zin FEAdj With Maint", "Pen Milk Zin FEAdj With Maint")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinFEAdjWithMaint")]
        Pen_PenMilk_ZinFEAdjWithMaint,
        [DisplayName("Pen: Pen Milk Zin FEAdj Without Maint", "Pen Milk Zin FEAdj Without Maint")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.PenMilkInfo | RequiredInfoDetail.ZinInfo)]
        [DataProperty("PenMilk_ZinFEAdjWithoutMaint")]
        Pen_PenMilk_ZinFEAdjWithoutMaint,
        [DisplayName("Pen: Percent Sunshine Avg", "Percent Sunshine Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("PercentSunshine_Avg")]
        Pen_PercentSunshine_Avg,
        [DisplayName("Pen: Percpreg Exp WAvg", "Percpreg Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("PercpregExp_WAvg")]
        Pen_PercpregExp_WAvg,
        [DisplayName("Pen: Phosphorus", "Phosphorus")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Phosphorus")]
        Pen_Phosphorus,
        [DisplayName("Pen: Potassium", "Potassium")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Potassium")]
        Pen_Potassium,
        [DisplayName("Pen: Sodium", "Sodium")]
        [RequiredInfo(RequiredInfoDetail.ActInfo | RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("Sodium")]
        Pen_Sodium,
        [DisplayName("Pen: Td Bf Perc Exp WAvg", "Td Bf Perc Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdBfPercExp_WAvg")]
        Pen_TdBfPercExp_WAvg,
        [DisplayName("Pen: Td Lactose Perc Exp WAvg", "Td Lactose Perc Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdLactosePercExp_WAvg")]
        Pen_TdLactosePercExp_WAvg,
        [DisplayName("Pen: Td Milk Exp WAvg", "Td Milk Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdMilkExp_WAvg")]
        Pen_TdMilkExp_WAvg,
        [DisplayName("Pen: Td Mun Exp WAvg", "Td Mun Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdMunExp_WAvg")]
        Pen_TdMunExp_WAvg,
        [DisplayName("Pen: Td Os Perc Exp WAvg", "Td Os Perc Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdOsPercExp_WAvg")]
        Pen_TdOsPercExp_WAvg,
        [DisplayName("Pen: Td Prot Perc Exp WAvg", "Td Prot Perc Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdProtPercExp_WAvg")]
        Pen_TdProtPercExp_WAvg,
        [DisplayName("Pen: Td Scc Exp WAvg", "Td Scc Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdSccExp_WAvg")]
        Pen_TdSccExp_WAvg,
        [DisplayName("Pen: Td Snf Perc Exp WAvg", "Td Snf Perc Exp WAvg")]
        [RequiredInfo(RequiredInfoDetail.PenInfo)]
        [DataProperty("TdSnfPercExp_WAvg")]
        Pen_TdSnfPercExp_WAvg,
        [DisplayName("Pen: Total Hours Sunshine Avg", "Total Hours Sunshine Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("TotalHoursSunshine_Avg")]
        Pen_TotalHoursSunshine_Avg,
        [DisplayName("Pen: Total Precipitation Avg", "Total Precipitation Avg")]
        [RequiredInfo(RequiredInfoDetail.Weather)]
        [DataProperty("TotalPrecipitation_Avg")]
        Pen_TotalPrecipitation_Avg,
        [DisplayName("Ration: Base Asfed Cost Per Ton", "Base Asfed Cost Per Ton")]
        [RequiredInfo(RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("BaseAsFedCostPerTon")]
        Rtn_BaseAsfedCostPerTon,
        [DisplayName("Ration: Base Asfed MCost Per Ton", "Base Asfed MCost Per Ton")]
        [RequiredInfo(RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("BaseAsFedMCostPerTon")]
        Rtn_BaseAsfedMCostPerTon,
        [DisplayName("Ration: Base Dmfed Cost Per Unit", "Base Dmfed Cost Per Unit")]
        [RequiredInfo(RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("BaseDmFedCostPerUnit")]
        Rtn_BaseDmfedCostPerUnit,
        [DisplayName("Ration: Base Dmfed MCost Per Unit", "Base Dmfed MCost Per Unit")]
        [RequiredInfo(RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("BaseDmFedMCostPerUnit")]
        Rtn_BaseDmfedMCostPerUnit,
        [DisplayName("Ration: Base Dmperc", "Base Dmperc")]
        [RequiredInfo(RequiredInfoDetail.BaseRtnInfo)]
        [DataProperty("BaseDmPerc")]
        Rtn_BaseDmperc,
        [DisplayName("Pen: AsFed Difference Fed (lbs/hd/day)", "AsFed Diff Fed (lbs/hd/day)")]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        [DataProperty("AsFedDiff_nonRfsl_PerHdDailyAvg")]
        Pen_AsFedDiffNonRfslPerHdDailyAvg,
        [DisplayName("Pen: DmFed Difference Fed (lbs/hd/day)", "DmFed Diff Fed (lbs/hd/day)")]
        [RequiredInfo(RequiredInfoDetail.ActInfo)]
        [DataProperty("DmFedDiff_nonRfsl_PerHdDailyAvg")]
        Pen_DmFedDiffNonRfslPerHdDailyAvg,
    }
}
