using System;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE.Collections;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// One row of a GridCtrl. It always holds at least one sub item (the first column); the rest
	/// are added through SubItems. Selection is kept by the grid, one row at a time.
	/// </summary>
	public class GridItem
	{
		private GridSubItemCollection _subItems;
		private GridCtrl _grid;
		private object _tag;
		private bool _bSelected;
		private Color _backColor = Color.Empty;

		public GridItem()
		{
			_subItems = new GridSubItemCollection(this);
			AddFirst(new GridSubItem());
		}

		public GridItem(string text) : this(text, null)
		{
		}

		public GridItem(string text, object tag)
		{
			_subItems = new GridSubItemCollection(this);
			_tag = tag;
			AddFirst(new GridSubItem(text));
		}

		public GridItem(string text, bool IsEditable)
		{
			_subItems = new GridSubItemCollection(this);
			AddFirst(new GridSubItem(text, IsEditable));
		}

		/// <summary>
		/// A row whose first column is a check box.
		/// </summary>
		public GridItem(bool IsChecked)
		{
			_subItems = new GridSubItemCollection(this);
			AddFirst(new GridSubItem(IsChecked));
		}

		/// <summary>
		/// A row with one sub item per string.
		/// </summary>
		public GridItem(string[] subItems)
		{
			_subItems = new GridSubItemCollection(this);
			for (int i = 0; i < subItems.Length; i++)
				AddFirst(new GridSubItem(subItems[i]));
		}

		private void AddFirst(GridSubItem gsi)
		{
			_subItems.Add(gsi);
			gsi.SetParentItem(this);
		}

		public GridSubItemCollection SubItems
		{
			get { return _subItems; }
		}

		public GridCtrl GridCtrl
		{
			get { return _grid; }
		}

		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		public string Text
		{
			get { return _subItems[0].Text; }
			set { _subItems[0].Text = value; }
		}

		/// <summary>
		/// Row colour given to the sub items added while the row is in a grid; empty keeps theirs.
		/// </summary>
		public Color BackColor
		{
			get { return _backColor; }
			set
			{
				_backColor = value;
				foreach (GridSubItem gsi in _subItems)
					gsi.BackColor = value;
			}
		}

		/// <summary>
		/// Position in the grid's Items, -1 when the row is not in a grid.
		/// </summary>
		public int Index
		{
			get { return _grid != null ? _grid.Items.IndexOf(this) : -1; }
		}

		public bool Selected
		{
			get
			{
				if (_grid != null)
				{
					int n = _grid.SelectedItem;
					return n >= 0 && n < _grid.Items.Count && _grid.Items[n] == this;
				}
				return _bSelected;
			}
			set
			{
				_bSelected = value;
				if (_grid != null)
				{
					if (value)
						_grid.SetSelectedItem = Index;
					else if (Selected)
						_grid.SetSelectedItem = -1;
				}
			}
		}

		internal void SetParentGrid(GridCtrl grid)
		{
			_grid = grid;
			foreach (GridSubItem gsi in _subItems)
			{
				gsi.SetParentItem(this);
				gsi.SetParentGrid(grid);
			}
		}
	}
}
