/*
 * Names three codes: no action (0), device advance pressed (1) and scale print pressed (2).
 */
namespace  RENREVIO.EzFeed.EzUtility
{
    public enum EarlyAdvancedFlag
    {
        NoAction=0,
        DeviceAdvancePressed=1,
        ScalePrintPressed=2        
    }
}
