namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Styles of the grid header
	/// </summary>
	public enum HeaderStyle
	{
		/// <summary>
		/// ClickAble is 0, so an unset header style is clickable.
		/// </summary>
		ClickAble,
		NonClickable,
		Thin,
		Normal = ClickAble
	}
}
