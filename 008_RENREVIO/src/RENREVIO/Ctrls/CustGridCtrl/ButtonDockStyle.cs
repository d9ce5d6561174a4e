#region Using

using System.Windows.Forms;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// List of dock locations for the text inside a GridButtonCell
	/// </summary>
	public enum ButtonDockStyle
	{
		/// <summary>
		/// Fill
		/// </summary>
		Fill = 0,
		/// <summary>
		/// Left
		/// </summary>
		Left,
		/// <summary>
		/// Right
		/// </summary>
		Right,
		/// <summary>
		/// Center
		/// </summary>
		Center
	}
}
