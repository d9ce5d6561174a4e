namespace RENREVIO.Common.Dpw.Cow.DB4Recs
{
    /// <summary>
    /// Values 1 to 8 are file numbers, and MASTER, SUPPLMNT and TRNSACTN reuse 1, 2 and 10 as
    /// record numbers, so only the value with its context tells them apart.
    /// </summary>
    public enum InvRecs : int
    {
        /* file number */
        /* path */
        SEMEN = 1,
        SEMENxEA = 2,
        DR_DxPR = 3,
        DR_PRxRN = 4,
        DR_ROUTN = 5,
        DR_INVTY = 6,
        DR_MPT = 7,
        DR_OMB = 8,

        /*  Transaction data base logical record numbers      */

        MASTER = 1,
        SUPPLMNT = 2,
        TRNSACTN = 10
    };
}
