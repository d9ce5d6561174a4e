/*
 * A modal dialog that sets which columns of a GridCtrl are shown and in what order. The
 * constructor lists each grid column as a row with a visibility checkbox, its name and a hidden
 * DisplayLocation, passing the column's index to the row. It then sorts the rows into the current
 * on-screen order. The move buttons swap adjacent rows, and OnSelIndexChanged enables them so that
 * locked leading rows cannot be displaced. Only when the dialog closes with OK does the row order
 * become the grid's new display locations.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;

using System.Windows.Forms;

using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.Ctrls
{
	public class GridColSelection : Form
	{
		

		// select columns in the cust grid control
		// do column sorting of columns in the combo box
		// count root columns visible so that you don't move them

		#region global varialbes
		GridCtrl _colSelGrid;
		private System.Windows.Forms.Button _OkBtn;
		private System.Windows.Forms.Button _CancelBtn;
		private System.Windows.Forms.Button _moveUpBtn;
		private System.Windows.Forms.Button _moveDownBtn;

		GridCtrl _grid = null;
		#endregion

		private System.ComponentModel.Container components = null;

		public GridColSelection(ref GridCtrl grid)
		{
			InitializeComponent();
			_grid = grid;

			// Initilize the col sel grid
			_colSelGrid.Columns.Add("Visible", true);
			_colSelGrid.Columns.Add("Column", -3, HorizontalAlignment.Left);
			// The hidden third column carries DisplayLocation and is the sort key used at the end
			// of the constructor.
			GridColumnHeader hidden = _colSelGrid.Columns.Add("DisplayLocation", -3, HorizontalAlignment.Center);
			hidden.IsColumnVisible = false;
			hidden.ColumnDataType = ColumnTypes.Int;

			// Get the columns and put the names into the box
			GridViewItem item;
			foreach (GridColumnHeader col in _grid.Columns)
			{
				item = null;
				// In a dual-header grid, a column with a parent caption is listed as "Parent
				// Child".
				if (_grid.DualHeaderControl && col.ParentColumn.Text.Length > 0)
					item = new GridViewItem(new string[] { "", col.ParentColumn.Text + " " + col.Text }, col.Index);
				else
					item = new GridViewItem(new string[] { "", col.Text }, col.Index);
				item.SubItems[0].IsChecked = col.IsColumnVisible;
				item.SubItems[1].IsEditAble = false;
				item.SubItems.Add(col.DisplayLocation);
				
				// Columns whose display location is at or below MaxLevelEmbedded are locked: their
				// checkbox cannot be edited, and both cells are painted yellow with a tooltip.
				if (col.DisplayLocation <= _grid.MaxLevelEmbedded)
				{
					// don't let them toggle this
					item.SubItems[0].IsEditAble = false;
					item.SubItems[0].BackColor = Color.LightYellow;
					item.SubItems[0].ItemToolTip = "This column cannot be reordered.  It is locked.";
					item.SubItems[1].BackColor = Color.LightYellow;
					item.SubItems[1].ItemToolTip = "This column cannot be reordered.  It is locked.";
				}
				_colSelGrid.Items.Add(item);
			}
			_colSelGrid.Refresh();

			_colSelGrid.Sort_Column_Items(2, SortOrder.Ascending);
		}

		/// <summary>
		/// Cancel, Esc or the close box leave the grid untouched.
		/// </summary>
		private void OnClosing(object sender, CancelEventArgs e)
		{
			// update the grid control to reflect the selected columns
			if (this.DialogResult == DialogResult.OK)
			{
				this.Cursor = Cursors.WaitCursor;
				
				try
				{
					_grid.Updating = true;
					int count = 0;
					foreach (GridViewItem item in _colSelGrid.Items)
					{
						// Tag holds the column index given to the row in the constructor.
						int index = Convert.ToInt32(item.Tag);
						_grid.Columns[index].IsColumnVisible = item.SubItems[0].IsChecked;
						// Display locations follow row order. For example, rows C, A, B give C=0,
						// A=1, B=2.
						_grid.Columns[index].DisplayLocation = count++;
					}
					_grid.Updating = false;

				}
				catch(Exception)
				{
				}
				this.Cursor = Cursors.Default;
				_grid.EnsureVisible(0, 0);
			}
		}

		private void OnSelIndexChanged(object sender, EventArgs e)
		{
			// For example, with MaxLevelEmbedded 0, limCheck is 1. Row 0 gets both buttons
			// disabled. Row 1 may move down but not up, so it cannot swap with locked row 0. Rows
			// 2 and beyond may move up. The last row can never move down.
			if (_colSelGrid.SelectedIndices != null && _colSelGrid.SelectedIndices.Count > 0)
			{
				int index = _colSelGrid.SelectedIndices[0];

				int limCheck = 0;

				if (index >= _colSelGrid.Items.Count - 1)
				{
					// this is the a 'child' or last item
					_moveDownBtn.Enabled = false;
				}
				else
					_moveDownBtn.Enabled = true;
				limCheck = _grid.MaxLevelEmbedded + 1;

				if (index <= limCheck)
				{
					if (index < limCheck)
						_moveDownBtn.Enabled = false;
					_moveUpBtn.Enabled = false;
				}
				else
					_moveUpBtn.Enabled = true;
			}
		}

		/// <summary>
		/// Relies on the button enabling to guarantee index is at least 1. The higher index is
		/// removed first so that the lower index still points at the right row. For index 3: remove
		/// 3, remove 2, insert the selected row at 2 and its neighbour at 3. The list then scrolls
		/// to show one row above the selection when one exists.
		/// </summary>
		private void OnClickMoveUpBtn(object sender, EventArgs e)
		{
			if (_colSelGrid.SelectedIndices != null && _colSelGrid.SelectedIndices.Count > 0)
			{
				int index = _colSelGrid.SelectedIndices[0];
				_colSelGrid.SelectedItems[0].Selected = false;
				GridViewItem one = _colSelGrid.Items[index];
				GridViewItem two = _colSelGrid.Items[index - 1];

				_colSelGrid.Items.RemoveAt(index);
				_colSelGrid.Items.RemoveAt(index - 1);
				_colSelGrid.Items.Insert(index - 1, one);
				_colSelGrid.Items.Insert(index, two);

				_colSelGrid.Items[index - 1].Selected = true;
				if (index - 2 >= 0)
					_colSelGrid.EnsureVisible(index - 2, 0);
				else
					_colSelGrid.EnsureVisible(index - 1, 0);
			}
		}

		/// <summary>
		/// Mirrors the move-up swap, removing index+1 before index, and keeps the selection on the
		/// moved row.
		/// </summary>
		private void OnClickMoveDownBtn(object sender, EventArgs e)
		{
			if (_colSelGrid.SelectedIndices != null && _colSelGrid.SelectedIndices.Count > 0)
			{
				int index = _colSelGrid.SelectedIndices[0];
				_colSelGrid.SelectedItems[0].Selected = false;
				GridViewItem one = _colSelGrid.Items[index];
				GridViewItem two = _colSelGrid.Items[index + 1];

				_colSelGrid.Items.RemoveAt(index + 1);
				_colSelGrid.Items.RemoveAt(index);
				_colSelGrid.Items.Insert(index, two);
				_colSelGrid.Items.Insert(index + 1, one);

				_colSelGrid.Items[index + 1].Selected = true;
				if (index + 2 < _colSelGrid.Items.Count)
					_colSelGrid.EnsureVisible(index + 2, 0);
				else
					_colSelGrid.EnsureVisible(index + 1, 0);
			}
		}

		#region Cleanup code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// The OK and Cancel buttons carry DialogResult values and are the accept and cancel
		/// buttons, so Enter and Esc close the dialog with the result that OnClosing checks.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridColSelection));
            this._colSelGrid = new RENREVIO.Ctrls.CustGridCtrl.GridCtrl();
            this._OkBtn = new System.Windows.Forms.Button();
            this._CancelBtn = new System.Windows.Forms.Button();
            this._moveUpBtn = new System.Windows.Forms.Button();
            this._moveDownBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _colSelGrid
            // 
            this._colSelGrid.AllItemHeight = 14;
            this._colSelGrid.AllowColumnDrop = true;
            this._colSelGrid.AllowColumnReorder = false;
            this._colSelGrid.AllowTitle = false;
            this._colSelGrid.AlternatingHorzLines = 1;
            this._colSelGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._colSelGrid.AutomaticDelay = 500;
            this._colSelGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._colSelGrid.CalculateTotals = false;
            this._colSelGrid.CancelPendingEdits = false;
            this._colSelGrid.DisplayDropArrow = false;
            this._colSelGrid.DragTextColumn = 0;
            this._colSelGrid.DragType = RENREVIO.Ctrls.CustGridCtrl.DragType.Icon;
            this._colSelGrid.Dual_Headers_Allow_Column_Reorder = false;
            this._colSelGrid.Dual_Headers_Allow_Removal = false;
            this._colSelGrid.DualHeaderControl = false;
            this._colSelGrid.EditableBackColor = System.Drawing.SystemColors.Window;
            this._colSelGrid.EditableItemColors = false;
            this._colSelGrid.EditableTextColor = System.Drawing.SystemColors.WindowText;
            this._colSelGrid.EmbeddedDragDropEffects = RENREVIO.Ctrls.CustGridCtrl.DragDropEmbeddEffects.WithinEmbeddedGrp;
            this._colSelGrid.EmbeddedSort = RENREVIO.Ctrls.CustGridCtrl.EmbeddedSort.All;
            this._colSelGrid.EmbeddedTreeView = false;
            this._colSelGrid.EnterResult = RENREVIO.Ctrls.CustGridCtrl.EnterKeyAction.Move_Right;
            this._colSelGrid.FirstVisibleItemIndex = 0;
            this._colSelGrid.FullRowSelect = true;
            this._colSelGrid.GridLines = true;
            this._colSelGrid.GridLinesColor = System.Drawing.SystemColors.ControlLight;
            this._colSelGrid.HeaderPadding = 2;
            this._colSelGrid.HideSelection = true;
            this._colSelGrid.HideZeroValues = false;
            this._colSelGrid.HighLightBackColor = System.Drawing.SystemColors.Window;
            this._colSelGrid.HighLightPenWidth = 1F;
            this._colSelGrid.IsTransposable = false;
            this._colSelGrid.ItemEntry = false;
            this._colSelGrid.KeySchema = RENREVIO.Ctrls.CustGridCtrl.KeySchema.Default;
            this._colSelGrid.LabelEdit = true;
            this._colSelGrid.Location = new System.Drawing.Point(8, 16);
            this._colSelGrid.LockAllColumnsContainingEmbedd = false;
            this._colSelGrid.LockFirstColumn = false;
            this._colSelGrid.LockFirstColumnColor = System.Drawing.SystemColors.Control;
            this._colSelGrid.MoveToNextEditableCell = false;
            this._colSelGrid.MultipleHeaders = false;
            this._colSelGrid.MultiSelect = false;
            this._colSelGrid.Name = "_colSelGrid";
            this._colSelGrid.OverrideSelectionColor = false;
            this._colSelGrid.PaintBCOverSelection = false;
            this._colSelGrid.ScrollHdrText = true;
            this._colSelGrid.SingleColumnTreeView = false;
            this._colSelGrid.SingleTreeIndentAmt = 25;
            this._colSelGrid.Size = new System.Drawing.Size(420, 456);
            this._colSelGrid.Sort = false;
            this._colSelGrid.SortColumn = -1;
            this._colSelGrid.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this._colSelGrid.Storage = ((System.Collections.ArrayList)(resources.GetObject("_colSelGrid.Storage")));
            this._colSelGrid.SummaryBackColor = System.Drawing.SystemColors.Window;
            this._colSelGrid.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this._colSelGrid.SummaryItemColors = false;
            this._colSelGrid.SummaryItemFont = false;
            this._colSelGrid.SummaryTextColor = System.Drawing.SystemColors.WindowText;
            this._colSelGrid.TabIndex = 0;
            this._colSelGrid.ToolTipWidth = -1;
            this._colSelGrid.UnEditableBackColor = System.Drawing.SystemColors.Window;
            this._colSelGrid.UnEditableItemColors = false;
            this._colSelGrid.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
            this._colSelGrid.UseSpringColumn = true;
            this._colSelGrid.UseSubItemBorder = false;
            this._colSelGrid.UseSummaryItems = false;
            this._colSelGrid.UseToolTips = true;
            this._colSelGrid.WrapColumnText = false;
            this._colSelGrid.SelectedIndexChanged += new RENREVIO.Ctrls.CustGridCtrl.GridCtrl.SelectedIndexChangedEventHandler(this.OnSelIndexChanged);
            // 
            // _OkBtn
            // 
            this._OkBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OkBtn.Location = new System.Drawing.Point(157, 483);
            this._OkBtn.Name = "_OkBtn";
            this._OkBtn.Size = new System.Drawing.Size(75, 23);
            this._OkBtn.TabIndex = 1;
            this._OkBtn.Text = "OK";
            // 
            // _CancelBtn
            // 
            this._CancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this._CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._CancelBtn.Location = new System.Drawing.Point(261, 483);
            this._CancelBtn.Name = "_CancelBtn";
            this._CancelBtn.Size = new System.Drawing.Size(75, 23);
            this._CancelBtn.TabIndex = 2;
            this._CancelBtn.Text = "Cancel";
            // 
            // _moveUpBtn
            // 
            this._moveUpBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._moveUpBtn.Enabled = false;
            this._moveUpBtn.Image = ((System.Drawing.Image)(resources.GetObject("_moveUpBtn.Image")));
            this._moveUpBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._moveUpBtn.Location = new System.Drawing.Point(436, 16);
            this._moveUpBtn.Name = "_moveUpBtn";
            this._moveUpBtn.Size = new System.Drawing.Size(48, 56);
            this._moveUpBtn.TabIndex = 3;
            this._moveUpBtn.Text = "Move Up";
            this._moveUpBtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this._moveUpBtn.Click += new System.EventHandler(this.OnClickMoveUpBtn);
            // 
            // _moveDownBtn
            // 
            this._moveDownBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._moveDownBtn.Enabled = false;
            this._moveDownBtn.Image = ((System.Drawing.Image)(resources.GetObject("_moveDownBtn.Image")));
            this._moveDownBtn.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this._moveDownBtn.Location = new System.Drawing.Point(436, 416);
            this._moveDownBtn.Name = "_moveDownBtn";
            this._moveDownBtn.Size = new System.Drawing.Size(48, 56);
            this._moveDownBtn.TabIndex = 4;
            this._moveDownBtn.Text = "Move Down";
            this._moveDownBtn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._moveDownBtn.Click += new System.EventHandler(this.OnClickMoveDownBtn);
            // 
            // GridColSelection
            // 
            this.AcceptButton = this._OkBtn;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this._CancelBtn;
            this.ClientSize = new System.Drawing.Size(492, 516);
            this.Controls.Add(this._moveDownBtn);
            this.Controls.Add(this._moveUpBtn);
            this.Controls.Add(this._CancelBtn);
            this.Controls.Add(this._OkBtn);
            this.Controls.Add(this._colSelGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GridColSelection";
            this.ShowInTaskbar = false;
            this.Text = "Grid Column Selection";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
