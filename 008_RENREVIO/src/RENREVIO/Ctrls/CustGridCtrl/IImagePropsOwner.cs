namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Marks the grid parts (column headers and subitems) that own a list of ImageProperties.
	/// </summary>
	public interface IImagePropsOwner
	{
	}
}
