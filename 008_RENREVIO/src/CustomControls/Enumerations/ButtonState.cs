/*
 * Visual states of a button: normal, hot, pushed and drop-down.
 */
namespace CustomControls.Enumerations
{
	public enum ButtonState
	{
		Normal,
		Hot,
		Pushed,
		DropDown,
	}
}
