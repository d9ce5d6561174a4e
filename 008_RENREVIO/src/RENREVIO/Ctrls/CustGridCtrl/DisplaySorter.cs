using System.Collections;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Orders column headers by their display location, leftmost first.
	/// </summary>
	public class DisplaySorter : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((GridColumnHeader)x).DisplayLocation.CompareTo(((GridColumnHeader)y).DisplayLocation);
		}
	}
}
