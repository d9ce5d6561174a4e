using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Date picker used by the grid.
	/// </summary>
	public class GridDatePicker : System.Windows.Forms.DateTimePicker
	{
		/// <summary>
		/// Adds no behaviour of its own; the grid hosts it as the in-place date editor.
		/// </summary>
		public GridDatePicker() : base()
		{
		}
	}
}
