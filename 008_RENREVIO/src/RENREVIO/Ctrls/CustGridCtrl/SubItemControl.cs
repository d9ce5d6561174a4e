/*
 * Declares one public enumeration of nine control kinds, numbered from zero in declaration order.
 */
namespace RENREVIO.Ctrls.CustGridCtrl
{
	public enum SubItemControl
	{
		TextBox, 
		CheckBox,
		ComboBox,
		NumericUpDown,
		Button,
		RadioButton,
		DateTimePicker,
		LinkLabel,
		Bitmap
	}
}
