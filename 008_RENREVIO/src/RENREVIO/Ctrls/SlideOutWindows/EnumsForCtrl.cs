namespace RENREVIO.Ctrls.SlideOutWindows
{
	/// <summary>
	/// Denotes alignment of the collapsing window
	/// </summary>
	public enum DockAlign
	{
		/// <summary>
		/// docks towards the left of the parent
		/// </summary>
		Left = 0,
		/// <summary>
		/// docks towards the right of the parent
		/// </summary>
		Right,
		/// <summary>
		/// docks up towards the upper end of the parent
		/// </summary>
		Top,
		/// <summary>
		/// docks down towards the bottom end of the parent
		/// </summary>
		Bottom
	}
	/// <summary>
	/// denotes direction of sliding effects
	/// </summary>
	public enum SlideDirections
	{
		/// <summary>
		/// Left shares 0 with DockAlign.Left, but Up and Down here take the places of Top and
		/// Bottom, values 2 and 3.
		/// </summary>
		Left=0,
		Right,
		Up,
		Down
	}
}
