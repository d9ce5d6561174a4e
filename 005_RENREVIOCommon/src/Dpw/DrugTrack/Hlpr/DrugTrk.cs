using System.Windows.Forms;

using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common.Dpw.DrugTrack.Hlpr
{
    // This enumeration is from Cow.DrugTrk.cs (file numbers)
    // though there is a 1-1 correspondence to DrugTrkFix.cs
    internal enum DrugTrk
    {
        /* file number */
        /* path */
        equ_SEMEN = 1,
        equ_SEMENxEA = 2,
        equ_DR_DxPR = 3,
        equ_DR_PRxRN = 4,
        equ_DR_ROUTN = 5,
        equ_DR_INVTY = 6,
        equ_DR_MPT = 7,
        equ_DR_OMB = 8,

        //////////////////////
        /*  Transaction data base logical record numbers      */

        equ_MASTER = 1,
        equ_SUPPLMNT = 2,
        equ_TRNSACTN = 10
    }
}
