namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Anchors the grid's embedded cursors and icons: their resource names are this class's
	/// namespace followed by "CustGridCursors.&lt;file&gt;".
	/// </summary>
	internal class ResourceFinder
	{
	}
}
