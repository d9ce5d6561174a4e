/*
 * Gives names to the positions of certain PDAData fields, so each Field member carries the value
 * of the matching _DB4Rec_..._Index constant and can be used in their place.
 */
namespace RENREVIO.Common.Dpw.PdaPlus.DB4Recs
{
	public partial class PDAData
	{
		/// <summary>
		/// Positions in _DB4Rec_Flds of the fields whose accessors index the table by name.
		/// </summary>
		public enum Field
		{
			/// <summary>
			/// Each member takes its value from an index constant, so when those constants change,
			/// these values follow on rebuild with no edit here.
			/// </summary>
			Spg_bAllBreedings = _DB4Rec_Spg_bAllBreedings_Index,
			Spg_bBreedingAmount = _DB4Rec_Spg_bBreedingAmount_Index,
			Spg_bDProdAmount = _DB4Rec_Spg_bDProdAmount_Index,
			Spg_bDailyProd = _DB4Rec_Spg_bDailyProd_Index,
			Spg_bDamBarnName = _DB4Rec_Spg_bDamBarnName_Index,
			Spg_bDamRegData = _DB4Rec_Spg_bDamRegData_Index,
			Spg_bHealth = _DB4Rec_Spg_bHealth_Index,
			Spg_bHealthAmount = _DB4Rec_Spg_bHealthAmount_Index,
			Spg_bLastTestMilk = _DB4Rec_Spg_bLastTestMilk_Index,
			Spg_bMonthlyProd = _DB4Rec_Spg_bMonthlyProd_Index,
			Spg_bProdAmount = _DB4Rec_Spg_bProdAmount_Index,
			Spg_bSexDamCtl = _DB4Rec_Spg_bSexDamCtl_Index,
			Spg_bSireName = _DB4Rec_Spg_bSireName_Index,
			Spg_bSireRegData = _DB4Rec_Spg_bSireRegData_Index,
			Spg_bTempCAR = _DB4Rec_Spg_bTempCAR_Index,
			/// <summary>
			/// The Spg_i members come after the Spg_b ones in this listing only. Their numbers come
			/// from the constants, not from the order written here.
			/// </summary>
			Spg_iBreedingNumDays = _DB4Rec_Spg_iBreedingNumDays_Index,
			Spg_iDProdNumDays = _DB4Rec_Spg_iDProdNumDays_Index,
			Spg_iHealthNumDays = _DB4Rec_Spg_iHealthNumDays_Index,
			Spg_iProdNumDays = _DB4Rec_Spg_iProdNumDays_Index,
		}
	}
}
