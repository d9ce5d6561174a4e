#region Using

using System.Windows.Forms;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Thickness of the border of a GridCell
	/// </summary>
	public enum BorderThickness
	{
		/// <summary>
		/// Is Equal to one point
		/// </summary>
		XtraSmall,
		/// <summary>
		/// Is Equal to 2 points
		/// </summary>
		Small,
		/// <summary>
		/// is equal to 3 points
		/// </summary>
		Medium,
		/// <summary>
		/// Is Equal to 4 points
		/// </summary>
		Large,
		/// <summary>
		/// Is equal to 5 points
		/// </summary>
		XtraLarge
	}
}
