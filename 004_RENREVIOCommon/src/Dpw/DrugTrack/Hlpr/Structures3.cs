/*
 * Declares an internal inventory-file list whose values match DrugTrack.DrugTrk member for member,
 * and TxRecStyle, which starts at 1, so its default value of 0 names no style.
 */
namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    #region Inventory Files

    enum DrugTrk
    {
        equ_SEMEN = 1,
        equ_SEMENxEA = 2,
        equ_DR_DxPR = 3,
        equ_DR_PRxRN = 4,
        equ_DR_ROUTN = 5,
        equ_DR_INVTY = 6,
        equ_DR_MPT = 7,
        equ_DR_OMB = 8,
        equ_MASTER = 1,
        equ_SUPPLMNT = 2,
        equ_TRNSACTN = 10
    }

    #endregion Inventory Files

    public enum TxRecStyle
    {
        Standard=1,
        PPC=2
    }

}
