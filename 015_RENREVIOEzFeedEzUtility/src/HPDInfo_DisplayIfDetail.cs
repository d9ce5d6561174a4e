/*
 * Single-bit detail values that can be OR-combined, with None as zero.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public enum HPDInfo_DisplayIfDetail
    {
        None            = 0,
        Count           = 1 << 0,
        FeedAmt         = 1 << 1,
        DailyTtl        = 1 << 2,
        IndivFdng       = 1 << 3,
        CurAct_NoRtnsOrDay = 1 << 4,
        CurAvg_NoRtnsOrDay = 1 << 5,
        CurTgtBen = 1 << 6,
        /// <summary>
        /// AllDetails is the union of all seven bits: 1+2+4+8+16+32+64 = 127.
        /// </summary>
        AllDetails = Count | FeedAmt | DailyTtl | IndivFdng | CurAct_NoRtnsOrDay | CurAvg_NoRtnsOrDay | CurTgtBen,

    }
}
