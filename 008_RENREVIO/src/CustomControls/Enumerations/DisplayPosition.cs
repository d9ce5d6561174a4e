/*
 * Four corner positions at which an element can be displayed.
 */
namespace CustomControls.Enumerations
{
	public enum DisplayPosition
	{
		TopLeft,
		TopRight,
		BottonLeft,
		BottomRight,
	}
}
