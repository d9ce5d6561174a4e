namespace Conversions.VirtualHerd
{
    /// <summary>
    /// Reports -3, a negative code of its own beside dry-off (-1) and calving (-2).
    /// </summary>
    public class ETFlushEvent : ReproEvent
    {
        public override short ReproCode
        {
            get
            {
                return -3;
            }
        }
    }
}
