/*
 * Records one kind of suspicious data, how often it occurred, and its cleansing type and level.
 */
namespace Conversions.VirtualHerd
{
    public class SuspiciousData
    {
		public string Remarks { get; set; }

		public SuspiciousType SuspiciousType { get; set; }

		public int NumberOccurance { get; set; }

		public CleansingType CleansingType { get; set; }

		public CleansingLevel CleansingLevel { get; set; }
	}
}
