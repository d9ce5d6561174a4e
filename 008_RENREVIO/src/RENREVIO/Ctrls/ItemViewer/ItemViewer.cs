/*
 * Paints rows of Item objects with this control's font and fore colour, placing items along one
 * axis and each item's subitems along the other. Subitem widths and item lengths are not measured
 * here: Item.SetItemLength computes them from this control's Direction and ItemSpacing, and
 * changing Direction re-measures every item before repainting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.ItemViewer
{
	/// <summary>
	/// Shows its items one under the other (Direction.Down) or side by side (Direction.Right),
	/// each item's subitems following in the same direction's cross axis.
	/// </summary>
	public class ItemViewer : Control
	{
		ItemsCollection _items;
		Direction _direction = Direction.Down;
		int _nItemSpacing = 6;

		public ItemViewer()
		{
			_items = new ItemsCollection(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public ItemsCollection Items
		{
			get { return _items; }
		}

		public Direction Direction
		{
			get { return _direction; }
			set
			{
				_direction = value;
				foreach (Item item in _items)
					item.SetItemLength();
				Invalidate();
			}
		}

		public int ItemSpacing
		{
			get { return _nItemSpacing; }
			set { _nItemSpacing = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// One line is the font height plus 2 pixels, and with Right each subitem of an item
			// takes one such line.
			int nRowHeight = Font.Height + 2;
			int x = 0, y = 0;
			using (SolidBrush brush = new SolidBrush(ForeColor))
			{
				foreach (Item item in _items)
				{
					int sx = x, sy = y;
					foreach (SubItem si in item.SubItems)
					{
						e.Graphics.DrawString(si.Text ?? "", Font, brush, sx, sy);
						if (_direction == Direction.Down)
							sx += si.Width;
						else
							sy += nRowHeight;
					}
					// With Right, the next item starts after this item's measured length, or 30
					// pixels while Length is still 0 because the item was never measured.
					if (_direction == Direction.Down)
						y += nRowHeight;
					else
						x += item.Length > 0 ? item.Length : 30;
				}
			}
		}
	}
}
