/*
 * Public inventory-file codes. MASTER and SUPPLMNT reuse 1 and 2, so they compare equal to SEMEN
 * and SEMENxEA.
 */
namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    #region Inventory Files

    public enum InvRecs
    {
        SEMEN = 1,
        SEMENxEA = 2,
        DR_DxPR = 3,
        DR_PRxRN = 4,
        DR_ROUTN = 5,
        DR_INVTY = 6,
        DR_MPT = 7,
        DR_OMB = 8,
        MASTER = 1,
        SUPPLMNT = 2,
        TRNSACTN = 10
    }


 
    #endregion Inventory Files

}
