namespace CustomControls.Enumerations
{
	/// <summary>
	/// States of a print element: present and visible, present but invisible, or missing.
	/// </summary>
	public enum PrintElementState
	{
		ExistVisible,
		ExistInvizible,
		Missing,
	}
}
