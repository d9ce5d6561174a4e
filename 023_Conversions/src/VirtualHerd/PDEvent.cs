/*
 * A check result whose ReproCode is the numeric value of Outcome, along with who checked.
 */
namespace Conversions.VirtualHerd
{
    public class PDEvent : ReproEvent
    {
        public override short ReproCode { get { return (short)Outcome; } }

        public PDResult Outcome { get; set; }

        public string CheckedBy { get; set; }
    }
}
