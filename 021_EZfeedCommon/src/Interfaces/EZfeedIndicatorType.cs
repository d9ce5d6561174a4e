/*
 * Indicator kinds as single-bit values, except DigiStar320wEZfeedChip, which is zero.
 * IIndicator.IndicatorType reports one of them.
 */
namespace EZfeed.Common.Interfaces
{
    public enum EZfeedIndicatorType
    {
        DigiStar320wEZfeedChip = 0x0000,
        DigiStar3500 = 0x0002,
        DgScaleWinScale = 0x0004,
        WeighTronixM640 = 0x0008,
        DigiStar2400 = 0x0010,
        None = 0x0020,
        Virtual = 0x0040,
    }
}
