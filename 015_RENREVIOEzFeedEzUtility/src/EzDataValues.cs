using System;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// The data values kept as daily summaries (sEzSmry.ezDataValueID), grouped by the summary they
    /// are read from: ingredient (Ingr_), pen (Pen_) and ration (Rtn_). NA (0) is the lowest ID; the
    /// descriptor records use NotUsed, the same 0. Each member's DisplayName (short form) is the name
    /// CreateEzSmrys stores in the data value's descriptor.
    /// </summary>
    public enum EzDataValues
    {
        NA = 0,
        NotUsed = NA,
        [DisplayName("Ingredient: Act Usage As Fed Tons", "Act Usage As Fed Tons")]
        Ingr_ActUsageAsFedTons,
        [DisplayName("Ingredient: As Fed Act Usage WAvg Per Hd", "As Fed Act Usage WAvg Per Hd")]
        Ingr_AsFedActUsageWAvgPerHd,
        [DisplayName("Ingredient: Cost Act Usage WAvg Per Hd", "Cost Act Usage WAvg Per Hd")]
        Ingr_CostActUsageWAvgPerHd,
        [DisplayName("Ingredient: Dm Fed Act Usage WAvg Per Hd", "Dm Fed Act Usage WAvg Per Hd")]
        Ingr_DmFedActUsageWAvgPerHd,
        [DisplayName("Ingredient: Ingr Lding As Fed Dev Avg", "Ingr Lding As Fed Dev Avg")]
        Ingr_IngrLdingAsFedDevAvg,
        [DisplayName("Ingredient: Ingr Lding As Fed Perc Dev Avg", "Ingr Lding As Fed Perc Dev Avg")]
        Ingr_IngrLdingAsFedPercDevAvg,
        [DisplayName("Ingredient: Ingr Lding Dm Fed Dev Avg", "Ingr Lding Dm Fed Dev Avg")]
        Ingr_IngrLdingDmFedDevAvg,
        [DisplayName("Ingredient: MCost Act Usage WAvg Per Hd", "MCost Act Usage WAvg Per Hd")]
        Ingr_MCostActUsageWAvgPerHd,
        [DisplayName("Pen: Adf", "Adf")]
        Pen_Adf,
        [DisplayName("Pen: Age Exp WAvg", "Age Exp WAvg")]
        Pen_AgeExp_WAvg,
        [DisplayName("Pen: Animal Wt Exp WAvg", "Animal Wt Exp WAvg")]
        Pen_AnimalWtExp_WAvg,
        [DisplayName("Pen: AsFed Actual Intake (lbs/hd/day)", "AsFed Act Intake (lbs/hd/day)")]
        Pen_AsFedActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Avg Relative Humidity Avg", "Avg Relative Humidity Avg")]
        Pen_AvgRelativeHumidity_Avg,
        [DisplayName("Pen: Avg Temperature Avg", "Avg Temperature Avg")]
        Pen_AvgTemperature_Avg,
        [DisplayName("Pen: Avg Wind Chill Temperature Avg", "Avg Wind Chill Temperature Avg")]
        Pen_AvgWindChillTemperature_Avg,
        [DisplayName("Pen: Avg Wind Speed Avg", "Avg Wind Speed Avg")]
        Pen_AvgWindSpeed_Avg,
        [DisplayName("Pen: Body Score Exp WAvg", "Body Score Exp WAvg")]
        Pen_BodyScoreExp_WAvg,
        [DisplayName("Pen: Calcium", "Calcium")]
        Pen_Calcium,
        [DisplayName("Pen: Cost Actual Intake ($/hd/day)", "Cost Act Intake ($/hd/day)")]
        Pen_CostActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Crude Protein", "Crude Protein")]
        Pen_CrudeProtein,
        [DisplayName("Pen: Dcc Exp WAvg", "Dcc Exp WAvg")]
        Pen_DccExp_WAvg,
        [DisplayName("Pen: Dim Exp WAvg", "Dim Exp WAvg")]
        Pen_DimExp_WAvg,
        [DisplayName("Pen: DmFed Actual Intake (lbs/hd/day)", "DmFed Act Intake (lbs/hd/day)")]
        Pen_DmFedActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Fat", "Fat")]
        Pen_Fat,
        [DisplayName("Pen: Herd Ecm Prot Milk Cost Act w Rfsl per Milk Cwt", "Herd Ecm Prot Milk Cost Act w Rfsl per Milk Cwt")]
        Pen_HerdEcmProtMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Ecm Prot Milk MCost Act w Rfsl per Milk Cwt", "Herd Ecm Prot Milk MCost Act w Rfsl per Milk Cwt")]
        Pen_HerdEcmProtMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Ecm Prot Milk Milk Per Hd Daily Avg", "Herd Ecm Prot Milk Milk Per Hd Daily Avg")]
        Pen_HerdEcmProtMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Herd Ecm Prot Milk Milk Units Per Dm Fed Act Unit", "Herd Ecm Prot Milk Milk Units Per Dm Fed Act Unit")]
        Pen_HerdEcmProtMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Herd Milk Butterfat Avg Perc", "Herd Milk Butterfat Avg Perc")]
        Pen_HerdMilk_Butterfat_AvgPerc,
        [DisplayName("Pen: Herd Milk Cost Act w Rfsl per Milk Cwt", "Herd Milk Cost Act w Rfsl per Milk Cwt")]
        Pen_HerdMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Milk Income Over Act Feed Cost per Milk Cwt", "Herd Milk Income Over Act Feed Cost per Milk Cwt")]
        Pen_HerdMilk_IncomeOverActFeedCost_perMilkCwt,
        [DisplayName("Pen: Herd Milk Income Over Act Feed MCost per Milk Cwt", "Herd Milk Income Over Act Feed MCost per Milk Cwt")]
        Pen_HerdMilk_IncomeOverActFeedMCost_perMilkCwt,
        [DisplayName("Pen: Herd Milk Lactose Avg Perc", "Herd Milk Lactose Avg Perc")]
        Pen_HerdMilk_Lactose_AvgPerc,
        [DisplayName("Pen: Herd Milk MCost Act w Rfsl per Milk Cwt", "Herd Milk MCost Act w Rfsl per Milk Cwt")]
        Pen_HerdMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Herd Milk MUN Avg", "Herd Milk MUN Avg")]
        Pen_HerdMilk_MUN_Avg,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg", "Herd Milk Milk Per Hd Daily Avg")]
        Pen_HerdMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg Value", "Herd Milk Milk Per Hd Daily Avg Value")]
        Pen_HerdMilk_MilkPerHdDailyAvgValue,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg", "Herd Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg")]
        Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg", "Herd Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg")]
        Pen_HerdMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Milk Units Per Dm Fed Act Unit", "Herd Milk Milk Units Per Dm Fed Act Unit")]
        Pen_HerdMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Herd Milk Other Solids Avg Perc", "Herd Milk Other Solids Avg Perc")]
        Pen_HerdMilk_OtherSolids_AvgPerc,
        [DisplayName("Pen: Herd Milk Protein Avg Perc", "Herd Milk Protein Avg Perc")]
        Pen_HerdMilk_Protein_AvgPerc,
        [DisplayName("Pen: Herd Milk Solids Not Fat Avg Perc", "Herd Milk Solids Not Fat Avg Perc")]
        Pen_HerdMilk_SolidsNotFat_AvgPerc,
        [DisplayName("Pen: Herd Milk Somatic Cell Count Avg", "Herd Milk Somatic Cell Count Avg")]
        Pen_HerdMilk_SomaticCellCount_Avg,
        [DisplayName("Pen: Herd Milk Zin Ecm Adj With Maint Per Hd Daily Avg", "Herd Milk Zin Ecm Adj With Maint Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmAdjWithMaint_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Adj Without Maint Per Hd Daily Avg", "Herd Milk Zin Ecm Adj Without Maint Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmLossForColdStress_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmLossForHeatStress_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmLossForMaintenance_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmLossForPregnancy_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss For Walking Per Hd Daily Avg", "Herd Milk Zin Ecm Loss For Walking Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmLossForWalking_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg", "Herd Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg", "Herd Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin Ecm Per Hd Daily Avg", "Herd Milk Zin Ecm Per Hd Daily Avg")]
        Pen_HerdMilk_ZinEcm_PerHdDailyAvg,
        [DisplayName("Pen: Herd Milk Zin FE", "Herd Milk Zin FE")]
        Pen_HerdMilk_ZinFE,
        [DisplayName("Pen: Herd Milk Zin FEAdj With Maint", "Herd Milk Zin FEAdj With Maint")]
        Pen_HerdMilk_ZinFEAdjWithMaint,
        [DisplayName("Pen: Herd Milk Zin FEAdj Without Maint", "Herd Milk Zin FEAdj Without Maint")]
        Pen_HerdMilk_ZinFEAdjWithoutMaint,
        [DisplayName("Pen: High Heat Index Avg", "High Heat Index Avg")]
        Pen_HighHeatIndex_Avg,
        [DisplayName("Pen: High Temperature Avg", "High Temperature Avg")]
        Pen_HighTemperature_Avg,
        [DisplayName("Pen: High Wind Chill Temperature Avg", "High Wind Chill Temperature Avg")]
        Pen_HighWindChillTemperature_Avg,
        [DisplayName("Pen: Lact Exp WAvg", "Lact Exp WAvg")]
        Pen_LactExp_WAvg,
        [DisplayName("Pen: Low Heat Index Avg", "Low Heat Index Avg")]
        Pen_LowHeatIndex_Avg,
        [DisplayName("Pen: Low Temperature Avg", "Low Temperature Avg")]
        Pen_LowTemperature_Avg,
        [DisplayName("Pen: Low Wind Chill Temperature Avg", "Low Wind Chill Temperature Avg")]
        Pen_LowWindChillTemperature_Avg,
        [DisplayName("Pen: MarketCost Actual Intake ($/hd/day)", "MarketCost Act Intake ($/hd/day)")]
        Pen_MCostActWRfslPerHdDailyAvg,
        [DisplayName("Pen: Magnesium", "Magnesium")]
        Pen_Magnesium,
        [DisplayName("Pen: Ndf", "Ndf")]
        Pen_Ndf,
        [DisplayName("Pen: Nel", "Nel")]
        Pen_Nel,
        [DisplayName("Pen: Nfc", "Nfc")]
        Pen_Nfc,
        [DisplayName("Pen: Nitrogen", "Nitrogen")]
        Pen_Nitrogen,
        [DisplayName("Pen: Pen Ecm Prot Milk Cost Act w Rfsl per Milk Cwt", "Pen Ecm Prot Milk Cost Act w Rfsl per Milk Cwt")]
        Pen_PenEcmProtMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Ecm Prot Milk MCost Act w Rfsl per Milk Cwt", "Pen Ecm Prot Milk MCost Act w Rfsl per Milk Cwt")]
        Pen_PenEcmProtMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Ecm Prot Milk Milk Per Hd Daily Avg", "Pen Ecm Prot Milk Milk Per Hd Daily Avg")]
        Pen_PenEcmProtMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Pen Ecm Prot Milk Milk Units Per Dm Fed Act Unit", "Pen Ecm Prot Milk Milk Units Per Dm Fed Act Unit")]
        Pen_PenEcmProtMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Pen Milk Cost Act w Rfsl per Milk Cwt", "Pen Milk Cost Act w Rfsl per Milk Cwt")]
        Pen_PenMilk_CostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Milk Income Over Act Feed Cost per Milk Cwt", "Pen Milk Income Over Act Feed Cost per Milk Cwt")]
        Pen_PenMilk_IncomeOverActFeedCost_perMilkCwt,
        [DisplayName("Pen: Pen Milk Income Over Act Feed MCost per Milk Cwt", "Pen Milk Income Over Act Feed MCost per Milk Cwt")]
        Pen_PenMilk_IncomeOverActFeedMCost_perMilkCwt,
        [DisplayName("Pen: Pen Milk MCost Act w Rfsl per Milk Cwt", "Pen Milk MCost Act w Rfsl per Milk Cwt")]
        Pen_PenMilk_MCostAct_wRfsl_perMilkCwt,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg", "Pen Milk Milk Per Hd Daily Avg")]
        Pen_PenMilk_MilkPerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg Value", "Pen Milk Milk Per Hd Daily Avg Value")]
        Pen_PenMilk_MilkPerHdDailyAvgValue,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg", "Pen Milk Milk Per Hd Daily Avg Value Minus Cost Actw Rfsl Per Hd Daily Avg")]
        Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_CostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg", "Pen Milk Milk Per Hd Daily Avg Value Minus MCost Actw Rfsl Per Hd Daily Avg")]
        Pen_PenMilk_MilkPerHdDailyAvgValue_Minus_MCostActwRfslPerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Price Per Cwt Daily Avg", "Pen Milk Milk Price Per Cwt Daily Avg")]
        Pen_PenMilk_MilkPricePerCwtDailyAvg,
        [DisplayName("Pen: Pen Milk Milk Units Per Dm Fed Act Unit", "Pen Milk Milk Units Per Dm Fed Act Unit")]
        Pen_PenMilk_MilkUnits_Per_DmFedActUnit,
        [DisplayName("Pen: Pen Milk Zin Ecm Adj With Maint Per Hd Daily Avg", "Pen Milk Zin Ecm Adj With Maint Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmAdjWithMaint_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Adj Without Maint Per Hd Daily Avg", "Pen Milk Zin Ecm Adj Without Maint Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmAdjWithoutMaint_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Cold Stress Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmLossForColdStress_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Heat Stress Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmLossForHeatStress_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Maintenance Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmLossForMaintenance_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Pregnancy Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmLossForPregnancy_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss For Walking Per Hd Daily Avg", "Pen Milk Zin Ecm Loss For Walking Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmLossForWalking_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg", "Pen Milk Zin Ecm Loss Gain For Hfr Growth Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmLossGainForHfrGrowth_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg", "Pen Milk Zin Ecm Loss Gain For Stage Of Lactation Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcmLossGainForStageOfLactation_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin Ecm Per Hd Daily Avg", "Pen Milk Zin Ecm Per Hd Daily Avg")]
        Pen_PenMilk_ZinEcm_PerHdDailyAvg,
        [DisplayName("Pen: Pen Milk Zin FE", "Pen Milk Zin FE")]
        Pen_PenMilk_ZinFE,
        [DisplayName("Pen: Pen Milk Zin FEAdj With Maint", "Pen Milk Zin FEAdj With Maint")]
        Pen_PenMilk_ZinFEAdjWithMaint,
        [DisplayName("Pen: Pen Milk Zin FEAdj Without Maint", "Pen Milk Zin FEAdj Without Maint")]
        Pen_PenMilk_ZinFEAdjWithoutMaint,
        [DisplayName("Pen: Percent Sunshine Avg", "Percent Sunshine Avg")]
        Pen_PercentSunshine_Avg,
        [DisplayName("Pen: Percpreg Exp WAvg", "Percpreg Exp WAvg")]
        Pen_PercpregExp_WAvg,
        [DisplayName("Pen: Phosphorus", "Phosphorus")]
        Pen_Phosphorus,
        [DisplayName("Pen: Potassium", "Potassium")]
        Pen_Potassium,
        [DisplayName("Pen: Sodium", "Sodium")]
        Pen_Sodium,
        [DisplayName("Pen: Td Bf Perc Exp WAvg", "Td Bf Perc Exp WAvg")]
        Pen_TdBfPercExp_WAvg,
        [DisplayName("Pen: Td Lactose Perc Exp WAvg", "Td Lactose Perc Exp WAvg")]
        Pen_TdLactosePercExp_WAvg,
        [DisplayName("Pen: Td Milk Exp WAvg", "Td Milk Exp WAvg")]
        Pen_TdMilkExp_WAvg,
        [DisplayName("Pen: Td Mun Exp WAvg", "Td Mun Exp WAvg")]
        Pen_TdMunExp_WAvg,
        [DisplayName("Pen: Td Os Perc Exp WAvg", "Td Os Perc Exp WAvg")]
        Pen_TdOsPercExp_WAvg,
        [DisplayName("Pen: Td Prot Perc Exp WAvg", "Td Prot Perc Exp WAvg")]
        Pen_TdProtPercExp_WAvg,
        [DisplayName("Pen: Td Scc Exp WAvg", "Td Scc Exp WAvg")]
        Pen_TdSccExp_WAvg,
        [DisplayName("Pen: Td Snf Perc Exp WAvg", "Td Snf Perc Exp WAvg")]
        Pen_TdSnfPercExp_WAvg,
        [DisplayName("Pen: Total Hours Sunshine Avg", "Total Hours Sunshine Avg")]
        Pen_TotalHoursSunshine_Avg,
        [DisplayName("Pen: Total Precipitation Avg", "Total Precipitation Avg")]
        Pen_TotalPrecipitation_Avg,
        [DisplayName("Ration: Base Asfed Cost Per Ton", "Base Asfed Cost Per Ton")]
        Rtn_BaseAsfedCostPerTon,
        [DisplayName("Ration: Base Asfed MCost Per Ton", "Base Asfed MCost Per Ton")]
        Rtn_BaseAsfedMCostPerTon,
        [DisplayName("Ration: Base Dmfed Cost Per Unit", "Base Dmfed Cost Per Unit")]
        Rtn_BaseDmfedCostPerUnit,
        [DisplayName("Ration: Base Dmfed MCost Per Unit", "Base Dmfed MCost Per Unit")]
        Rtn_BaseDmfedMCostPerUnit,
        [DisplayName("Ration: Base Dmperc", "Base Dmperc")]
        Rtn_BaseDmperc,
        [DisplayName("Pen: AsFed Difference Fed (lbs/hd/day)", "AsFed Diff Fed (lbs/hd/day)")]
        Pen_AsFedDiffNonRfslPerHdDailyAvg,
        [DisplayName("Pen: DmFed Difference Fed (lbs/hd/day)", "DmFed Diff Fed (lbs/hd/day)")]
        Pen_DmFedDiffNonRfslPerHdDailyAvg,
    }
}
