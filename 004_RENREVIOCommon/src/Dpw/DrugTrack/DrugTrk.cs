/*
 * Internal inventory-file codes. equ_MASTER and equ_SUPPLMNT reuse 1 and 2, so they equal
 * equ_SEMEN and equ_SEMENxEA.
 */
namespace RENREVIO.Common.Dpw.DrugTrack
{
    #region Inventory Files

    enum DrugTrk
    {
        equ_SEMEN = 1,
        equ_SEMENxEA = 2,
        equ_DR_CDxPR = 3,
        equ_DR_PRxRN = 4,
        equ_DR_ROUTN = 5,
        equ_DR_INVTY = 6,
        equ_DR_CMPT = 7,
        equ_DR_COMB = 8,
        equ_MASTER = 1,
        equ_SUPPLMNT = 2,
        equ_TRNSACTN = 10
    }

    #endregion Inventory Files
}
