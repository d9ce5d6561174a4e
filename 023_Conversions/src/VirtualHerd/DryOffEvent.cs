/*
 * Dry-off event; adds nothing but reproduction code -1 to ReproEvent.
 */
namespace Conversions.VirtualHerd
{
    public class DryOffEvent : ReproEvent
    {
        public override short ReproCode
        {
            get
            {
                return -1;
            }
        }
    }
}
