/*
 * Marks an animal barren, reporting reproduction code 10 and nothing more.
 */
namespace Conversions.VirtualHerd
{
    public class BarrenEvent : ReproEvent
    {
        public override short ReproCode
        {
            get
            {
                return 10;
            }
        }
    }
}
