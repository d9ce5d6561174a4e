/*
 * Handles two grid events for the data-value selection form. A checkbox edit on a row with a tag
 * is copied to every row that has the same integer tag. Expanding a tree node resizes all columns
 * to fit their headers.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using LANNOLOR.DB4CLR;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for DataValueSelection.
	/// </summary>
	/// 
	public partial class DataValueSelection : System.Windows.Forms.Form
	{
		private void OnDataValueGridAfterItemEdit(object sender, RENREVIO.Ctrls.CustGridCtrl.GridLabelEditEventArgs gle)
		{
			try
			{
			if(_gridDataValue.Items[gle.Item].SubItems[gle.SubItem].IsCheckBox
				&& _gridDataValue.Items[gle.Item].Tag != null)
				{
				// Only rows that have a tag reach this cast, because of the null check above.
				int refID = (int)_gridDataValue.Items[gle.Item].Tag;
				ArrayList allItems = _gridDataValue.GetAllItems();
				foreach(GridViewItem itm in allItems)
					{
					if(itm.Tag != null && (int)itm.Tag == refID)
						{
						itm.SubItems[0].IsChecked = gle.CheckedValue;
						}
					}
				// Cancelling the edit leaves the check state to the loop above, which writes it to
				// sub-item 0 of each matching row.
				gle.CancelEdit = true;
				}
			}
			catch(Exception )
			{
			}
		}

		private void OnDataValueGridAfterExpand(object sender, GridEmbededTreeEventArgs e)
		{
			_gridDataValue.ResizeAllColumns(AutoSizeType.Header);
		}
	}
}
