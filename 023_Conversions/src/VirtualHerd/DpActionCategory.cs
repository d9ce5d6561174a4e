/*
 * Declares an empty internal class with no members or behavior.
 */
namespace Conversions.VirtualHerd
{
    internal class DpActionCategory
    {
    }
}
