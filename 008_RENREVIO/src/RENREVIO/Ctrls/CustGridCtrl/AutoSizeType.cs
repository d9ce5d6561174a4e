using System;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Type of automatic size to perform on the grid
	/// </summary>
	public enum AutoSizeType
	{
		/// <summary>
		/// Do not auto resize the grid
		/// </summary>
		NoAutoSize = 0,
		/// <summary>
		/// Auto Size the width and height of all columns and rows based on largest value in each column and each row
		/// </summary>
		AutoSizeByCol,
		/// <summary>
		/// Auto Size the width and height of all columns and rows based on largest value in each cell
		/// </summary>
		AutoSizeByItem,
		/// <summary>
		/// Autosize to largest value in entire grid
		/// </summary>
		AutoSizeByLargest,
		// other spellings: header text only, longest item, largest of header and items
		Header = AutoSizeByCol,
		ToHeader = AutoSizeByCol,
		ToLongestItem = AutoSizeByItem,
		AllItemsResizeColumn = AutoSizeByItem,
		HeaderAndContent = AutoSizeByLargest,
		ContentAndHeader = AutoSizeByLargest,
		HeaderandColumn = AutoSizeByLargest,
		HeaderAndValues = AutoSizeByLargest,
		MaxHeaderOrItems = AutoSizeByLargest,
		UseLargestOfHeaderAndItems = AutoSizeByLargest,
		Both = AutoSizeByLargest,
		ColumnSize = AutoSizeByLargest
	}
}
