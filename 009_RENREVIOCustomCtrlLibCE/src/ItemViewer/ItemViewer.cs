using System;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE.ItemViewer.Collections;

namespace RENREVIO.CustomCtrlLibCE.ItemViewer
{
	/// <summary>
	/// List of rows whose cells (SubItems) are laid out left to right with their own widths;
	/// tapping a row selects it (several with MultiSelect) and highlights the tapped cell.
	/// </summary>
	public class ItemViewer : Control
	{
		private ItemsCollection _items;
		private SelectedItemsCollection _selectedItems = new SelectedItemsCollection();
		private bool _bMultiSelect;
		private bool _bFoundTall;
		private int _nItemHeight;

		public ItemViewer()
		{
			_items = new ItemsCollection(this);
		}

		public ItemsCollection Items
		{
			get { return _items; }
		}

		public SelectedItemsCollection SelectedItems
		{
			get { return _selectedItems; }
		}

		public bool MultiSelect
		{
			get { return _bMultiSelect; }
			set { _bMultiSelect = value; }
		}

		/// <summary>
		/// False when a cell changed since the row height was last measured; the next paint
		/// measures it again.
		/// </summary>
		internal bool FoundTall
		{
			get { return _bFoundTall; }
			set { _bFoundTall = value; }
		}

		public int ItemHeight
		{
			get { return _nItemHeight; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			if (!_bFoundTall)
			{
				// The row height is the tallest cell text of all rows.
				_nItemHeight = 0;
				foreach (Item item in _items)
					foreach (SubItem si in item.SubItems)
					{
						int h = (int)Math.Ceiling(g.MeasureString(si.Text ?? "", si.Font ?? Font).Height) + 2;
						if (h > _nItemHeight)
							_nItemHeight = h;
					}
				_bFoundTall = true;
			}
			int y = 0;
			using (Pen pen = new Pen(SystemColors.ControlDark))
			{
				foreach (Item item in _items)
				{
					int x = 0;
					foreach (SubItem si in item.SubItems)
					{
						Rectangle rc = new Rectangle(x, y, si.Width, _nItemHeight);
						si.RecLocation = rc;
						Color back = (item.Selected && !si.HighLighted) ? SystemColors.Highlight : (si.BackColor.IsEmpty ? SystemColors.Window : si.BackColor);
						Color fore = (item.Selected && !si.HighLighted) ? SystemColors.HighlightText : si.TextColor;
						using (SolidBrush b = new SolidBrush(back))
							g.FillRectangle(b, rc);
						g.DrawRectangle(pen, rc);
						using (SolidBrush b = new SolidBrush(fore))
							g.DrawString(si.Text ?? "", si.Font ?? Font, b, new RectangleF(x + 1, y + 1, si.Width - 2, _nItemHeight - 2));
						x += si.Width;
					}
					y += _nItemHeight;
				}
			}
			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			foreach (Item item in _items)
				foreach (SubItem si in item.SubItems)
					if (si.RecLocation.Contains(e.X, e.Y))
					{
						item.Selected = !(_bMultiSelect && item.Selected);
						if (item.Selected)
							si.HighLighted = true;
						Invalidate();
						return;
					}
		}
	}
}
