namespace RENREVIO.Ctrls.PrintStuff
{
	/// <summary>
	/// Enumeration specifying the way to print out the pages.
	/// </summary>
	public enum PageOrder 
	{
		/// <summary>
		/// Zero is DownThenOver, the default for an unset PageOrder.
		/// </summary>
		DownThenOver = 0, 
		OvernThenDown = 1
	}
	/// <summary>
	/// Enumeration specifying the type of content scaling to PrintCtrl.
	/// </summary>
	public enum Scaling 
	{
		/// <summary>
		/// Zero is AdjustToFit, the default for an unset Scaling.
		/// </summary>
		AdjustToFit = 0, 
		FitTo = 1
	}
}
