/*
 * Two Ctl formats numbered from 1, so a default of 0 matches neither.
 */
namespace RENREVIO.Common
{
    public enum CtlFormat : int
    {
        ZeroSupress = 1,
        ZeroFill = 2      
    }
}
