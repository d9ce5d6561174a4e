/*
 * Shows one item at a time. The items' own Selected flags hold the state, and SelectedIndex
 * returns the first item that has its flag set. OnPaint draws the selected item between two square
 * arrow areas, and OnMouseDown moves the selection by setting Selected on a neighbour. The two
 * internal raisers let code in the assembly fire SelectionChanging and SelectionChanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE.SingleHSpin.Collections;

namespace RENREVIO.CustomCtrlLibCE.SingleHSpin
{
	/// <summary>
	/// Horizontal spinner drawn in one control: the selected item's text between a left and a
	/// right arrow; tapping an arrow selects the previous or next item.
	/// </summary>
	public class SingleHSpin : Control
	{
		public event EventHandler SelectionChanging;
		public event EventHandler SelectionChanged;

		private SingleHSpinItemCollection _items;
		private ArrayList _selectedItems = new ArrayList();
		private Font _fMarlett = new Font("Marlett", 10f, FontStyle.Regular);

		public SingleHSpin()
		{
			_items = new SingleHSpinItemCollection(this);
		}

		public SingleHSpinItemCollection Items
		{
			get { return _items; }
		}

		public ArrayList SelectedItems
		{
			get { return _selectedItems; }
		}

		/// <summary>
		/// Index of the selected item, -1 when none is.
		/// </summary>
		public int SelectedIndex
		{
			get
			{
				for (int i = 0; i < _items.Count; i++)
					if (_items[i].Selected)
						return i;
				return -1;
			}
		}

		internal void OnSelectionChanging(object sender, EventArgs e)
		{
			if (SelectionChanging != null)
				SelectionChanging(sender, e);
		}

		internal void OnSelectionChanged(object sender, EventArgs e)
		{
			if (SelectionChanged != null)
				SelectionChanged(sender, e);
		}

		/// <summary>
		/// Each arrow area is as wide as the control is tall. For example, a 120 by 20 control
		/// leaves 80 pixels for the text.
		/// </summary>
		private int ArrowWidth
		{
			get { return Height; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			using (SolidBrush b = new SolidBrush(ForeColor))
			using (Pen p = new Pen(SystemColors.ControlDark))
			{
				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
				g.DrawString("3", _fMarlett, b, new RectangleF(0, 0, ArrowWidth, Height), sf);
				g.DrawString("4", _fMarlett, b, new RectangleF(Width - ArrowWidth, 0, ArrowWidth, Height), sf);
				for (int i = 0; i < _items.Count; i++)
				{
					SingleHSpinItem item = _items[i];
					// Items that are not selected get an empty rectangle and Visible set to false.
					// If several items are selected, all of them are drawn into the same middle
					// rectangle.
					Rectangle rc = item.Selected ? new Rectangle(ArrowWidth, 0, Width - ArrowWidth * 2, Height) : Rectangle.Empty;
					item.int_Bounds = rc;
					item.Visible = item.Selected;
					if (item.Selected)
						g.DrawString(item.Text, Font, b, rc, sf);
				}
			}
			base.OnPaint(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (_items.Count == 0)
				return;
			int i = SelectedIndex;
			if (e.X < ArrowWidth)
				_items[i > 0 ? i - 1 : 0].Selected = true;
			else if (e.X >= Width - ArrowWidth)
				_items[i < _items.Count - 1 ? i + 1 : _items.Count - 1].Selected = true;
		}
	}
}
