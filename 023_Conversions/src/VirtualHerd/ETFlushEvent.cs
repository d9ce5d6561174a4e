namespace Conversions.VirtualHerd
{
    /// <summary>
    /// Reports -2, the same code CalvingEvent returns.
    /// </summary>
    public class ETFlushEvent : ReproEvent
    {
        public override short ReproCode
        {
            get
            {
                return -2;
            }
        }
    }
}
