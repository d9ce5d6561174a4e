namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Denotes various types of items currently in use in the custom grid control
	/// </summary>
	public enum ItemType 
	{
		ColumnHeader,
		DualColumnHeader,
		/// <summary>
		/// indicates SectionTitle
		/// </summary>
		TitleBar,
		/// <summary>
		/// Invalid is last, so adding a member before it shifts its numeric value.
		/// </summary>
		Item, 
		Invalid,
		/// <summary>
		/// blank space below the rows, which GetItemType reports as Item
		/// </summary>
		Blank = Item
	}
}
