/*
 * Visual states of a control: normal, hot or drop-down.
 */
namespace CustomControls.Enumerations
{
	public enum State
	{
		Normal,
		Hot,
		DropDown,
	}
}
