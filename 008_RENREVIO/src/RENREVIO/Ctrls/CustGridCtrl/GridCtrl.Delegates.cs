using System;
using System.ComponentModel.Design.Serialization;
using System.Management;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Summary description for GridCtrl.
	/// </summary>
	public partial class GridCtrl: System.Windows.Forms.Control
	{
		/// <summary>
		/// delegate column header click
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="ce">event args</param> 
		public delegate void ColumnHeaderClickEventHandler(object sender, System.Windows.Forms.ColumnClickEventArgs ce);
		/// <summary>
		/// delegate column reorder
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="gcr">orde</param> 
		public delegate void ColumnReOrderEventHandler(object sender, GridColumnReOrderEventArgs gcr);
		/// <summary>
		/// delegate ColumnResize
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">event args</param>
		public delegate void ColumnResizeEventHandler(object sender, System.EventArgs e);
		/// <summary>
		/// delegate custom enter event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">event args</param>
		public delegate void CustomEnterEventHandler(object sender, System.EventArgs e);
		/// <summary>
		/// delegate divider double click event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">column click event args</param>
		public delegate void DividerDoubleClickEventHandler(object sender,System.Windows.Forms.ColumnClickEventArgs e);
		/// <summary>
		/// delegate double click event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">column click event args</param>
		public delegate void DoubleClickEventHandler(object sender, System.Windows.Forms.ColumnClickEventArgs e);
		/// <summary>
		/// delegate dblclick event
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">double click event arguments</param>
		public delegate void DblClickEventHandler( object sender, DoubleClickEventArgs e );

		/// <summary>
		/// delegate drag drop event Handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">drag drop event arguments</param>
		public delegate void DragDropEventHandler(object sender, GridDragDropEventArgs e);
		/// <summary>
		/// delegate EditTextBox event
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">event arguments</param>
		public delegate void EditBoxEventHandler(object sender, EditTextBox_ChangedArgs e);
		/// <summary>
		/// delegate embedded tree view event Handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">embedded tree event arguments</param>
		public delegate void EmbeddedTreeEventHandler(object sender, GridEmbededTreeEventArgs e);
		/// <summary>
		/// delegate embedded tree view cancel event Handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">embedded tree event arguments</param>
		public delegate void EmbeddedTreeCancelEventHandler(object sender, GridEmbededTreeCancelEventArgs e);
		/// <summary>
		/// delegate button click event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">button event arguments</param>
		public delegate void GridButtonClickEventHandler(object sender, ButtonEventArgs e);

		/// <summary>
		/// delegate highlight event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">highlight event arguments</param>
		public delegate void HighLightChangeEventHandler(object sender, HighLightEventArgs e);
		/// <summary>
		/// delegate vscrollbar event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">scroll event arguments</param>
		public delegate void VScrollValueChangedEventHandler(object sender, System.Windows.Forms.ScrollEventArgs e);
    /// <summary>
    /// item drag event Handler
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">item drag event argmument</param>
    public delegate void ItemDragEventHandler(object sender, System.Windows.Forms.ItemDragEventArgs e);
    /// <summary>
    /// delegate for item index event handler
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">item index event argument</param>
    public delegate void ItemIndexEventHandler(object sender, ItemIndexEventArgs e);
		/// <summary>
		/// delegate keydown event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">key Event Args</param>
		public delegate void KeyDownEventHandler(object sender,System.Windows.Forms.KeyEventArgs e);
		/// <summary>
		/// delegate link label click event handler
		/// </summary>
		/// <param name="sender">event</param>
		/// <param name="gle">link label edit event argument </param>
		public delegate void LinkLabelClickEventHandler(object sender, GridLinkLabelEditEventArgs gle);
		/// <summary>
		/// delegate losefocus event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">item losefocus argument</param>
		public delegate void LostFocusEventHandler(object sender, System.EventArgs e);
    /// <summary>
    /// delegate mulitiheader event handler
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="mcc">multi column click event arg</param>
    public delegate void MulitiHeaderClickEventHandler(object sender, MultiColumnClickEventArgs mcc);		
    /// <summary>
    /// delegate mulitiheader devider event handler
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="mcc">multi column click event arg</param>
    public delegate void MulitiHeaderDividerDoubleClickEventHandler(object sender, MultiColumnClickEventArgs mcc);
		/// <summary>
		/// delegate right click event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">mouse event arguments</param>
		public delegate void RightClickEventHandler(object sender,System.Windows.Forms.MouseEventArgs e);
		/// <summary>
		/// selected item change event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">item selected changed event argument</param>
		public delegate void SelectedIndexChangedEventHandler(object sender, EventArgs e);
		/// <summary>
		/// scrollbar visibility change event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">scroll event arguments</param>
		public delegate void ScrollBarVisibilityChangedEventHandler(object sender, ScrollVisibilityEventArgs e);
    /// <summary>
    /// delegate selection change event handler
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">event argument</param>
    public delegate void SelectionChangingEventHandler(object sender, EventArgs e);
		/// <summary>
		/// delegate tooltip event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="gle">tooltip event argument</param>
		public delegate void ToolTipEventHandler(object sender, RENREVIO.Ctrls.CustToolTips.ToolTipDisplayEventArgs gle);
		/// <summary>
		/// delegate transpose event handler
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">transpose item event argument</param>
		public delegate void TransposeEventHandler(object sender, GridTransposeEventArgs e);	
		/// <summary>
    /// delegate image event handler
    /// </summary>
    /// <param name="sender">object</param>
    /// <param name="e">image property event argument</param>
    public delegate void ImageEventHandler<T>(object sender, ImagePropEventArgs<T> e ) where T : IImagePropsOwner;
	}//end class GridCtrl

}
