using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustomControls.BaseClasses;

namespace CustomControls.ApplicationBlocks
{
	/// <summary>
	/// Paints a DataView as a table laid out by a TableStyle. The table lives in a virtual
	/// rectangle (visible column widths across, RowHeight per row down); the print engine asks for
	/// page-sized pieces of it. Columns marked locked (RptAbleCols) are painted again at the left
	/// of every piece that does not start at the first column.
	/// </summary>
	public class PaintEngine : IPrintableClient
	{
		private const string CHECKED = "&CHECKED&";

		private DataView _dataSource;
		private object _tag;
		private TableStyle _tableStyle = new TableStyle();
		private ArrayList _rptAbleCols = new ArrayList();
		private ArrayList _rptAbleMultiCols = new ArrayList();

		public DataView DataSource
		{
			get { return _dataSource; }
			set { _dataSource = value; }
		}

		/// <summary>
		/// The object the data came from (a GridCtrl, a DataTable ...).
		/// </summary>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		public TableStyle TableStyle
		{
			get { return _tableStyle; }
			set { _tableStyle = value; }
		}

		/// <summary>
		/// The locked column styles, repeated on every page across.
		/// </summary>
		public ArrayList RptAbleCols
		{
			get { return _rptAbleCols; }
		}

		/// <summary>
		/// The locked header styles, repeated on every page across.
		/// </summary>
		public ArrayList RptAbleMultiCols
		{
			get { return _rptAbleMultiCols; }
		}

		private ArrayList VisibleColumns
		{
			get
			{
				ArrayList cols = new ArrayList();
				foreach (ColumnStyle cs in _tableStyle.ColumnStyles)
					if (cs.Visible)
						cols.Add(cs);
				return cols;
			}
		}

		private int RowCount
		{
			get { return _dataSource != null ? _dataSource.Count : 0; }
		}

		private int RowHeight
		{
			get { return Math.Max(1, _tableStyle.RowHeight); }
		}

		/// <summary>
		/// The width of the locked columns at the left of the table.
		/// </summary>
		private int LockedWidth
		{
			get
			{
				int w = 0;
				foreach (ColumnStyle cs in VisibleColumns)
				{
					if (!cs.ColumnLocked)
						break;
					w += cs.Width;
				}
				return w;
			}
		}

		#region IPaginationClient

		public Rectangle ClientVirtualRectangle
		{
			get
			{
				int w = 0;
				foreach (ColumnStyle cs in VisibleColumns)
					w += cs.Width;
				return new Rectangle(0, 0, w, RowCount * RowHeight);
			}
		}

		/// <summary>
		/// Fits a page-sized region to whole columns and rows: from the region's left edge as many
		/// columns as fit (at least one), leaving room for the repeated locked columns on pages
		/// after the first across; from its top as many rows as fit (at least one).
		/// </summary>
		public Rectangle GetPageRectangle(Rectangle virtualRegion)
		{
			int avail = virtualRegion.Width - (virtualRegion.X > 0 ? LockedWidth : 0);
			int x = 0, w = 0;
			foreach (ColumnStyle cs in VisibleColumns)
			{
				if (x >= virtualRegion.X)
				{
					if (w > 0 && w + cs.Width > avail)
						break;
					w += cs.Width;
				}
				x += cs.Width;
			}

			int total = RowCount * RowHeight;
			int rows = Math.Max(1, virtualRegion.Height / RowHeight);
			int h = Math.Max(0, Math.Min(rows * RowHeight, total - virtualRegion.Y));
			return new Rectangle(virtualRegion.X, virtualRegion.Y, w, h);
		}

		public void ResetInitialization()
		{
			if (_tableStyle.ColumnStyles.Count == 0 && _dataSource != null)
			{
				if (_tableStyle.Table == null)
					_tableStyle.Table = _dataSource.Table;
				_tableStyle.EndInit();
			}
		}

		#endregion

		#region IPrintableClient

		public Bitmap GetGridBitmap(Rectangle virtualRegion)
		{
			int lockW = virtualRegion.X > 0 ? LockedWidth : 0;
			Bitmap bmp = new Bitmap(Math.Max(1, lockW + virtualRegion.Width), Math.Max(1, virtualRegion.Height));
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(_tableStyle.BackColor);
				if (lockW > 0)
				{
					g.SetClip(new Rectangle(0, 0, lockW, virtualRegion.Height));
					g.TranslateTransform(0, -virtualRegion.Y);
					PaintRows(g, virtualRegion.Y, virtualRegion.Bottom);
					g.ResetTransform();
				}
				g.SetClip(new Rectangle(lockW, 0, virtualRegion.Width, virtualRegion.Height));
				g.TranslateTransform(lockW - virtualRegion.X, -virtualRegion.Y);
				PaintRows(g, virtualRegion.Y, virtualRegion.Bottom);
			}
			return bmp;
		}

		public Bitmap GetColumnsHeaderBitmap(Rectangle virtualRegion, Color BackColor, Color ForeColor, Color LineColor, Font Font, int Height, DataGridLineStyle LineStyle)
		{
			int lockW = virtualRegion.X > 0 ? LockedWidth : 0;
			int levels = _tableStyle.MultiHeaders.Count;
			int totHeight = Height * (levels + 1);
			Bitmap bmp = new Bitmap(Math.Max(1, lockW + virtualRegion.Width), Math.Max(1, totHeight));
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(BackColor);
				if (lockW > 0)
				{
					g.SetClip(new Rectangle(0, 0, lockW, totHeight));
					PaintHeaders(g, BackColor, ForeColor, LineColor, Font, Height, LineStyle);
				}
				g.SetClip(new Rectangle(lockW, 0, virtualRegion.Width, totHeight));
				g.TranslateTransform(lockW - virtualRegion.X, 0);
				PaintHeaders(g, BackColor, ForeColor, LineColor, Font, Height, LineStyle);
			}
			return bmp;
		}

		#endregion

		private static StringFormat GetFormat(HorizontalAlignment alignment)
		{
			StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
			sf.Alignment = CustomControls.Functions.General.HorAlignToStrAlign(alignment);
			sf.LineAlignment = StringAlignment.Center;
			sf.Trimming = StringTrimming.EllipsisCharacter;
			return sf;
		}

		private void PaintHeaders(Graphics g, Color BackColor, Color ForeColor, Color LineColor, Font Font, int Height, DataGridLineStyle LineStyle)
		{
			int y = 0;
			ArrayList rows = new ArrayList();
			foreach (DictionaryEntry de in _tableStyle.MultiHeaders)
				rows.Add(de.Value);
			rows.Add(VisibleColumns);

			using (SolidBrush back = new SolidBrush(BackColor))
			using (SolidBrush fore = new SolidBrush(ForeColor))
			using (Pen pen = new Pen(LineColor))
			{
				foreach (ArrayList styles in rows)
				{
					int x = 0;
					foreach (ColumnStyle cs in styles)
					{
						Rectangle r = new Rectangle(x, y, cs.Width, Height);
						g.FillRectangle(back, r);
						using (StringFormat sf = GetFormat(cs.Alignment))
							g.DrawString(cs.DisplayText, Font, fore, r, sf);
						if (LineStyle == DataGridLineStyle.Solid)
							g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
						x += cs.Width;
					}
					y += Height;
				}
			}
		}

		private void PaintRows(Graphics g, int top, int bottom)
		{
			if (_dataSource == null)
				return;
			ArrayList cols = VisibleColumns;
			int rh = RowHeight;
			int first = top / rh;
			int last = Math.Min(RowCount, (bottom + rh - 1) / rh);
			DataTable table = _dataSource.Table;

			using (SolidBrush fore = new SolidBrush(_tableStyle.ForeColor))
			using (SolidBrush alt = new SolidBrush(_tableStyle.AlternatingBackColor))
			using (Pen gridPen = new Pen(_tableStyle.GridLineColor))
			{
				for (int row = first; row < last; row++)
				{
					int y = row * rh;
					DataRowView drv = _dataSource[row];
					int x = 0;
					foreach (ColumnStyle cs in cols)
					{
						Rectangle r = new Rectangle(x, y, cs.Width, rh);
						if (row % 2 == 1)
							g.FillRectangle(alt, r);
						string text = "";
						if (table != null && table.Columns.Contains(cs.MappingName))
							text = Convert.ToString(drv[cs.MappingName]);
						if (text == CHECKED)
						{
							int s = Math.Min(rh, cs.Width) / 2;
							int cx = r.X + (r.Width - s) / 2, cy = r.Y + (r.Height - s) / 2;
							g.DrawRectangle(gridPen, cx, cy, s, s);
							g.DrawLines(gridPen, new Point[] { new Point(cx + 2, cy + s / 2), new Point(cx + s / 2, cy + s - 2), new Point(cx + s - 2, cy + 2) });
						}
						else
						{
							using (StringFormat sf = GetFormat(cs.Alignment))
								g.DrawString(text, cs.Font, fore, r, sf);
						}
						if (_tableStyle.VGridLine)
							g.DrawLine(gridPen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
						if (_tableStyle.HGridLine)
							g.DrawLine(gridPen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
						x += cs.Width;
					}
				}
			}
		}
	}
}
