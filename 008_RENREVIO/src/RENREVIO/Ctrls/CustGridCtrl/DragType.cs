namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// what to drag <see cref="TempDragGrid"/>
	/// </summary>
	public enum DragType
	{
		/// <summary>
		/// display text
		/// </summary>
		Text,
		/// <summary>
		/// display icon
		/// </summary>
		Icon,
		Normal,
		All,
		/// <summary>
		/// no dragging
		/// </summary>
		NoDrag,
		/// <summary>
		/// drag rows
		/// </summary>
		Item,
		Copy,
		Move,
		Rows = Item,
		ROW = Item
	}
}
