/*
 * Ends a with-bull period, reporting code 5 like WithBullEvent.
 */
namespace Conversions.VirtualHerd
{
    public class EndOfWithBullEvent : BreedingEvent
    {
        public override short ReproCode { get { return WithBullCode; } }

        new private const short WithBullCode = 5;
    }
}
