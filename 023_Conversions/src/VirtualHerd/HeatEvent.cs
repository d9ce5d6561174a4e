/*
 * Heat observation; adds only reproduction code 1 to ReproEvent.
 */
namespace Conversions.VirtualHerd
{
    public class HeatEvent : ReproEvent
    {
        public override short ReproCode
        {
            get
            {
                return 1;
            }
        }
    }
}
