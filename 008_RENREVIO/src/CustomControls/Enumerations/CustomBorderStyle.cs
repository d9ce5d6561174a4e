/*
 * Border styles for the custom controls: none, fixed single or hot.
 */
namespace CustomControls.Enumerations
{
	public enum CustomBorderStyle
	{
		None,
		FixedSingle,
		Hot,

	}
}
