/*
 * A user control that shows a grid beside Add, Modify, Delete, Move Up and Move Down buttons. When
 * the selection changes, the buttons are enabled to match the selected item's position among its
 * siblings. Move Up and Move Down swap the selected item with its neighbor. The swap happens
 * either in the grid's top-level Items or in the parent item's EmbeddedItems, with the grid state
 * saved and collapsed around it. Hiding or showing the up button gives its column to the grid or
 * takes it back, and re-centers the bottom buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.Ctrls.GrpCtrl
{
	public class GroupCtrl : System.Windows.Forms.UserControl
	{
		private GridCtrl _grpGrid;
		private System.Windows.Forms.Button _btnAdd;
		private System.Windows.Forms.Button _btnMod;
		private System.Windows.Forms.Button _btnDel;
		private System.Windows.Forms.Button _btnUP;
		private System.Windows.Forms.Button _btnDWN;
		/// <summary>
		/// Last Visible value of the up button that the layout was adjusted for. It starts true,
		/// the default for a new Button, so the handler only acts on a real change.
		/// </summary>
		private bool _bLastVisibleChangeState = true;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GroupCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			_btnUP.VisibleChanged += new EventHandler(OnBtnUpVisibleChanged);
		}

		/// <summary>
		/// Copies each given column and item into the inner grid after the designer setup.
		/// </summary>
		public GroupCtrl(GridColumnHeaderCollection columns, GridViewItemCollection Items)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			foreach (GridColumnHeader gch in columns)
				_grpGrid.Columns.Add(gch);
			foreach (GridViewItem gvi in Items)
				_grpGrid.Items.Add(gvi);

			_btnUP.VisibleChanged += new EventHandler(OnBtnUpVisibleChanged);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GroupCtrl));
			this._grpGrid = new GridCtrl();
			this._btnAdd = new System.Windows.Forms.Button();
			this._btnMod = new System.Windows.Forms.Button();
			this._btnDel = new System.Windows.Forms.Button();
			this._btnUP = new System.Windows.Forms.Button();
			this._btnDWN = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _grpGrid
			// 
			this._grpGrid.AllItemHeight = 14;
			this._grpGrid.AllowColumnDrop = false;
			this._grpGrid.AllowColumnReorder = false;
			this._grpGrid.AllowTitle = false;
			this._grpGrid.AlternatingHorzLines = 1;
			this._grpGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._grpGrid.AutomaticDelay = 0;
			this._grpGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this._grpGrid.DisplayDropArrow = false;
			this._grpGrid.DragTextColumn = 0;
			this._grpGrid.DragType = CustGridCtrl.DragType.Icon;
			this._grpGrid.Dual_Headers_Allow_Column_Reorder = false;
			this._grpGrid.Dual_Headers_Allow_Removal = false;
			this._grpGrid.DualHeaderControl = false;
			this._grpGrid.EditableBackColor = System.Drawing.SystemColors.Window;
			this._grpGrid.EditableItemColors = false;
			this._grpGrid.EditableTextColor = System.Drawing.SystemColors.WindowText;
			this._grpGrid.EmbeddedDragDropEffects = CustGridCtrl.DragDropEmbeddEffects.WithinEmbeddedGrp;
			this._grpGrid.EmbeddedSort = CustGridCtrl.EmbeddedSort.All;
			this._grpGrid.EmbeddedTreeView = false;
			this._grpGrid.EnterResult = CustGridCtrl.EnterKeyAction.Move_Right;
			this._grpGrid.FirstVisibleItemIndex = 0;
			this._grpGrid.FullRowSelect = true;
			this._grpGrid.GridLines = true;
			this._grpGrid.GridLinesColor = System.Drawing.SystemColors.ControlLight;
			this._grpGrid.HideSelection = true;
			this._grpGrid.HighLightBackColor = System.Drawing.SystemColors.Window;
			this._grpGrid.HighLightPenWidth = 1F;
			this._grpGrid.IsTransposable = false;
			this._grpGrid.ItemEntry = false;
			this._grpGrid.KeySchema = CustGridCtrl.KeySchema.Default;
			this._grpGrid.LabelEdit = false;
			this._grpGrid.Location = new System.Drawing.Point(0, 0);
			this._grpGrid.LockAllColumnsContainingEmbedd = false;
			this._grpGrid.LockFirstColumn = false;
			this._grpGrid.LockFirstColumnColor = System.Drawing.SystemColors.Control;
			this._grpGrid.MoveToNextEditableCell = false;
			this._grpGrid.MultipleHeaders = false;
			this._grpGrid.MultiSelect = false;
			this._grpGrid.Name = "_grpGrid";
			this._grpGrid.OverrideSelectionColor = false;
			this._grpGrid.PaintBCOverSelection = false;
			this._grpGrid.Size = new System.Drawing.Size(180, 128);
			this._grpGrid.Sort = false;
			this._grpGrid.SortColumn = -1;
			this._grpGrid.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this._grpGrid.SummaryBackColor = System.Drawing.SystemColors.Window;
			this._grpGrid.SummaryFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this._grpGrid.SummaryItemColors = false;
			this._grpGrid.SummaryItemFont = false;
			this._grpGrid.SummaryTextColor = System.Drawing.SystemColors.WindowText;
			this._grpGrid.TabIndex = 0;
			this._grpGrid.UnEditableBackColor = System.Drawing.SystemColors.Window;
			this._grpGrid.UnEditableItemColors = false;
			this._grpGrid.UnEditableTextColor = System.Drawing.SystemColors.WindowText;
			this._grpGrid.UseSpringColumn = false;
			this._grpGrid.UseSubItemBorder = false;
			this._grpGrid.UseSummaryItems = false;
			this._grpGrid.UseToolTips = false;
			this._grpGrid.WrapColumnText = false;
			this._grpGrid.SelectedIndexChanged += new CustGridCtrl.GridCtrl.SelectedIndexChangedEventHandler(this._grpGrid_SelectedIndexChanged);
			// 
			// _btnAdd
			// 
			this._btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._btnAdd.Location = new System.Drawing.Point(8, 136);
			this._btnAdd.Name = "_btnAdd";
			this._btnAdd.Size = new System.Drawing.Size(52, 23);
			this._btnAdd.TabIndex = 1;
			this._btnAdd.Text = "Add...";
			// 
			// _btnMod
			// 
			this._btnMod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._btnMod.Enabled = false;
			this._btnMod.Location = new System.Drawing.Point(64, 136);
			this._btnMod.Name = "_btnMod";
			this._btnMod.Size = new System.Drawing.Size(52, 23);
			this._btnMod.TabIndex = 2;
			this._btnMod.Text = "Modify...";
			// 
			// _btnDel
			// 
			this._btnDel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._btnDel.Enabled = false;
			this._btnDel.Location = new System.Drawing.Point(120, 136);
			this._btnDel.Name = "_btnDel";
			this._btnDel.Size = new System.Drawing.Size(52, 23);
			this._btnDel.TabIndex = 3;
			this._btnDel.Text = "Delete...";
			// 
			// _btnUP
			// 
			this._btnUP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._btnUP.Enabled = false;
			this._btnUP.Image = ((System.Drawing.Image)(resources.GetObject("_btnUP.Image")));
			this._btnUP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnUP.Location = new System.Drawing.Point(188, 0);
			this._btnUP.Name = "_btnUP";
			this._btnUP.Size = new System.Drawing.Size(40, 56);
			this._btnUP.TabIndex = 4;
			this._btnUP.Text = "Move Up";
			this._btnUP.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnUP.Click += new System.EventHandler(this._btnUP_Click);
			// 
			// _btnDWN
			// 
			this._btnDWN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnDWN.Enabled = false;
			this._btnDWN.Image = ((System.Drawing.Image)(resources.GetObject("_btnDWN.Image")));
			this._btnDWN.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnDWN.Location = new System.Drawing.Point(188, 72);
			this._btnDWN.Name = "_btnDWN";
			this._btnDWN.Size = new System.Drawing.Size(40, 56);
			this._btnDWN.TabIndex = 5;
			this._btnDWN.Text = "Move Down";
			this._btnDWN.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnDWN.Click += new System.EventHandler(this._btnDWN_Click);
			// 
			// GroupCtrl
			// 
			this.Controls.Add(this._btnDWN);
			this.Controls.Add(this._btnUP);
			this.Controls.Add(this._btnDel);
			this.Controls.Add(this._btnMod);
			this.Controls.Add(this._btnAdd);
			this.Controls.Add(this._grpGrid);
			this.Name = "GroupCtrl";
			this.Size = new System.Drawing.Size(236, 168);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Swaps the selected item with the one above it. The selection is cleared, then the grid
		/// state is saved and collapsed before the swap and restored after it.
		/// </summary>
		private void _btnUP_Click(object sender, System.EventArgs e)
		{
			if (_grpGrid.SelectedItems != null && _grpGrid.SelectedItems.Count > 0)
			{
				GridViewItem gvi = _grpGrid.SelectedItems[0];
				int index = _grpGrid.SelectedItems[0].Index;
				int tempIndx = index;
				_grpGrid.SelectedItems[0].Selected = false;				
				_grpGrid.SaveTempGridState();
				_grpGrid.CollapseAll();

				// Top-level items swap within the grid's Items. Embedded items swap within their
				// parent's EmbeddedItems, using their position in that list instead of the grid
				// index.
				if (gvi.LevelEmbedded == 0)
				{
					GridViewItem tempGvi = _grpGrid.Items[index-1];
					// Removing the higher index first keeps index-1 pointing at the neighbor. For
					// example, with index 3, items 3 and 2 are removed, the moved item goes in at
					// 2 and the old item 2 goes in at 3.
					_grpGrid.Items.RemoveAt(index);
					_grpGrid.Items.RemoveAt(index-1);
					_grpGrid.Items.Insert(index-1,gvi);
					_grpGrid.Items.Insert(index,tempGvi);
				}
				else
				{
					GridViewItem parentGvi = gvi.ParentItem;
					index = parentGvi.EmbeddedItems.IndexOf(gvi);
					GridViewItem tempGvi = parentGvi.EmbeddedItems[index-1];
					parentGvi.EmbeddedItems.Remove(gvi);
					parentGvi.EmbeddedItems.Remove(tempGvi);
					parentGvi.EmbeddedItems.Insert(index-1,gvi);
					parentGvi.EmbeddedItems.Insert(index,tempGvi);
				}

				_grpGrid.Focus();
				_grpGrid.RestoreTempGridState();
				// Reselects by the grid index saved before the swap, one row up.
				_grpGrid.Items[tempIndx-1].Selected = true;
			}
		}

		/// <summary>
		/// Mirrors the up handler but swaps with the item below. Here the index comes from
		/// SelectedIndices.
		/// </summary>
		private void _btnDWN_Click(object sender, System.EventArgs e)
		{
			if(_grpGrid.SelectedItems!=null && _grpGrid.SelectedItems.Count > 0)
			{
				int index = _grpGrid.SelectedIndices[0];
				int tempIndx = index;
				GridViewItem gvi = _grpGrid.Items[index];
				gvi.Selected = false;

				_grpGrid.SaveTempGridState();
				_grpGrid.CollapseAll();

				if (gvi.LevelEmbedded == 0)
				{
					GridViewItem tempGvi = _grpGrid.Items[(index+1)];
					// Removing index+1 before index keeps both positions valid. With index 2, the
					// moved item ends at 3 and its old neighbor at 2.
					_grpGrid.Items.RemoveAt((index+1));
					_grpGrid.Items.RemoveAt(index);
					_grpGrid.Items.Insert(index,tempGvi);
					_grpGrid.Items.Insert((index+1),gvi);
				}
				else
				{
					GridViewItem parentGvi = gvi.ParentItem;
					index = parentGvi.EmbeddedItems.IndexOf(gvi);
					GridViewItem tempGvi = parentGvi.EmbeddedItems[(index+1)];
					parentGvi.EmbeddedItems.RemoveAt((index+1));
					parentGvi.EmbeddedItems.RemoveAt(index);
					parentGvi.EmbeddedItems.Insert(index,tempGvi);
					parentGvi.EmbeddedItems.Insert((index+1),gvi);
				}

				_grpGrid.Focus();
				_grpGrid.RestoreTempGridState();
				_grpGrid.Items[(tempIndx+1)].Selected = true;
			}
		}

		/// <summary>
		/// Move Down is enabled only when the selected item is not last among its siblings, and
		/// Move Up only when it is not first. Sibling position is the grid Index for top-level
		/// items and the EmbeddedItems position otherwise. Modify and Delete follow whether
		/// anything is selected.
		/// </summary>
		private void _grpGrid_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_grpGrid.SelectedItems!=null)
			{
				if (_grpGrid.SelectedItems.Count>0)
				{
					if (_grpGrid.SelectedItems[0].LevelEmbedded == 0 ? _grpGrid.SelectedItems[0].Index < (_grpGrid.Items.Count-1) : _grpGrid.SelectedItems[0].ParentItem.EmbeddedItems.IndexOf(_grpGrid.SelectedItems[0]) < (_grpGrid.SelectedItems[0].ParentItem.EmbeddedItems.Count-1))
					{
						_btnDWN.Enabled = true;
					}
					else
					{
						_btnDWN.Enabled = false;
					}
					if (_grpGrid.SelectedItems[0].LevelEmbedded == 0 ? _grpGrid.SelectedItems[0].Index > 0 : _grpGrid.SelectedItems[0].ParentItem.EmbeddedItems.IndexOf(_grpGrid.SelectedItems[0]) > 0)
					{
						_btnUP.Enabled = true;
					}
					else
					{
						_btnUP.Enabled = false;
					}
					_btnDel.Enabled = true;
					_btnMod.Enabled = true;
				}
				else
				{
					_btnDel.Enabled = false;	
					_btnMod.Enabled = false;
				}			
			}
			else
			{
				_btnDel.Enabled = false;	
				_btnMod.Enabled = false;
			}
		}
		#region Properties
		/// <summary>
		/// Add, Modify and Delete get no Click handler in this class; callers reach them through
		/// these properties.
		/// </summary>
		public Button AddButton
		{
			get{return _btnAdd;}
		}

		public Button ModButton
		{
			get{return _btnMod;}
		}

		public Button DelButton
		{
			get{return _btnDel;}
		}

		public Button UpButton
		{
			get{return _btnUP;}
		}

		public Button DownButton
		{
			get{return _btnDWN;}
		}

		public GridCtrl GroupGrid
		{
			get {return _grpGrid;}
		}
		#endregion
		#region Internal Processes

		/// <summary>
		/// Hiding the up button widens the grid by the strip right of its Left and moves the bottom
		/// buttons right by half that strip. Showing it reverses this. For example, with Width 236
		/// and Left 188, the strip is 48, so the grid changes by 48 and each button by 24.
		/// </summary>
		private void OnBtnUpVisibleChanged(Object sender, EventArgs e)
		{
			// Has the state of the visible change?
			if (_bLastVisibleChangeState == _btnUP.Visible)
				return;

			if (_btnUP.Visible)
			{
				int one = this.Width - _btnUP.Left;
				_grpGrid.Width = _grpGrid.Width - one;
				int half = System.Convert.ToInt32((one/2));
				_btnAdd.Left = _btnAdd.Left - half;
				_btnMod.Left = _btnMod.Left - half;
				_btnDel.Left = _btnDel.Left - half;
			}
			else
			{
				int one = this.Width - _btnUP.Left;
				_grpGrid.Width = _grpGrid.Width + one;
				int half = System.Convert.ToInt32((one/2));
				_btnAdd.Left = _btnAdd.Left + half;
				_btnMod.Left = _btnMod.Left + half;
				_btnDel.Left = _btnDel.Left + half;
			}

			// record the last state
			_bLastVisibleChangeState = _btnUP.Visible;
		}
		#endregion
	}
}
