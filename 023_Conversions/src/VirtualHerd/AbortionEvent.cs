/*
 * Abortion event; the only thing it adds to ReproEvent is reproduction code 11.
 */
using Conversions.VirtualHerd;

namespace Conversions.VirtualHerd
{
    public class AbortionEvent : ReproEvent
    {
        public override short ReproCode { get { return 11; } }
    }
}
