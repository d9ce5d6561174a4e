/*
 * Four Ctl layout options; FourDigit is 0, so it is the default.
 */
namespace RENREVIO.Common
{
    public enum CtlOption : int
    {
        FourDigit = 0,
        FiveDigit = 1,
        AlphaPlus3 = 2,
        FiveDigitAndAlphaPlus3 = 3
    }
}
