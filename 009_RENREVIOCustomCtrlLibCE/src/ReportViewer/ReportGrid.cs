/*
 * Draws heading rows above the rows currently shown and lets the user drill from a row into its
 * embedded rows. LoadFromXML rebuilds the headings and the row tree, then AutoSize measures the
 * text to fill ColumnWidths and ItemHeight. OnPaint lays out headings and rows from those widths
 * and the scroll bar's Value, and OnMouseDown maps a tap to a row and column with the same
 * arithmetic. EmbeddedItem selects the list that Items returns, so every method that reads Items
 * follows the current drill-down level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace RENREVIO.CustomCtrlLibCE.ReportViewer
{
	/// <summary>
	/// Read-only report grid: rows of heading cells over report rows. A row with embedded rows
	/// shows its link cell in the link font; tapping it shows the embedded rows (drill down) and
	/// raises DrillDown. The data can be loaded from the XML a desktop report grid writes.
	/// </summary>
	public class ReportGrid : Control
	{
		public delegate void EmbeddedItemDrillDownDelegate(object sender, DrillDownArgs item);
		public event EmbeddedItemDrillDownDelegate DrillDown;

		/// <summary>
		/// Width and text format of one column.
		/// </summary>
		public class ColumnInfo
		{
			private int _nWidth;
			private StringFormat _sf;

			public int Width
			{
				get { return _nWidth; }
				set { _nWidth = value; }
			}

			public StringFormat StringFormat
			{
				get { return _sf; }
				set { _sf = value; }
			}
		}

		private List<List<ReportGridHeading>> _headingRows = new List<List<ReportGridHeading>>();
		private List<ReportGridItem> _itemsAll = new List<ReportGridItem>();
		private List<ColumnInfo> _columnWidths = new List<ColumnInfo>();
		private ReportGridItem _embeddedItem;
		private VScrollBar _vScrollBar = new VScrollBar();
		private int _nItemHeight = 18;
		private int _nHPadding = 2;
		private int _nVPadding = 1;
		private Font _embeddedItemFont;
		private Font _headingFont;
		private Brush _embeddedItemBrush = new SolidBrush(Color.Blue);
		private Brush _headingBrush = new SolidBrush(SystemColors.Control);
		private Brush _headingTextBrush = new SolidBrush(SystemColors.ControlText);
		private Pen _borderPen = new Pen(SystemColors.ControlDark);

		public ReportGrid()
		{
			// Both fonts are built from the control's font at construction, so changing Font later
			// does not update them.
			_embeddedItemFont = new Font(Font.Name, Font.Size, FontStyle.Underline);
			_headingFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
			_vScrollBar.Visible = false;
			_vScrollBar.ValueChanged += delegate { Invalidate(); };
			Controls.Add(_vScrollBar);
		}

		#region Properties
		public List<List<ReportGridHeading>> HeadingRows
		{
			get { return _headingRows; }
		}

		/// <summary>
		/// The top-level rows.
		/// </summary>
		public List<ReportGridItem> ItemsAll
		{
			get { return _itemsAll; }
		}

		/// <summary>
		/// The rows shown: the embedded rows of EmbeddedItem, or the top-level rows when it is null.
		/// </summary>
		public List<ReportGridItem> Items
		{
			get { return _embeddedItem != null ? _embeddedItem.EmbeddedItems : _itemsAll; }
		}

		/// <summary>
		/// The row drilled into, null at the top level.
		/// </summary>
		public ReportGridItem EmbeddedItem
		{
			get { return _embeddedItem; }
			set
			{
				_embeddedItem = value;
				_vScrollBar.Value = 0;
				Invalidate();
			}
		}

		public List<ColumnInfo> ColumnWidths
		{
			get { return _columnWidths; }
		}

		public int ItemHeight { get { return _nItemHeight; } set { _nItemHeight = value; } }
		public int HPadding { get { return _nHPadding; } set { _nHPadding = value; } }
		public int VPadding { get { return _nVPadding; } set { _nVPadding = value; } }
		public Font EmbeddedItemFont { get { return _embeddedItemFont; } set { _embeddedItemFont = value; } }
		public Font HeadingFont { get { return _headingFont; } set { _headingFont = value; } }
		public Brush EmbeddedItemBrush { get { return _embeddedItemBrush; } }
		public Brush HeadingBrush { get { return _headingBrush; } }
		public Brush HeadingTextBrush { get { return _headingTextBrush; } }
		public Pen BorderPen { get { return _borderPen; } }

		private int HeadingHeight
		{
			get { return _headingRows.Count * _nItemHeight; }
		}
		#endregion

		#region Sizing and painting
		/// <summary>
		/// Sizes each column to its widest single-column heading or cell of the rows shown, and the
		/// row height to the font.
		/// </summary>
		public new void AutoSize()
		{
			using (Bitmap bmp = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				// The row height is the height of "Wg" in the link font, plus VPadding above and
				// below, plus 2. For example, 13.4 rounds up to 14, and with VPadding 1 that gives
				// 14 + 2 + 2 = 18.
				_nItemHeight = (int)Math.Ceiling(g.MeasureString("Wg", _embeddedItemFont).Height) + _nVPadding * 2 + 2;
				List<int> widths = new List<int>();
				foreach (List<ReportGridHeading> row in _headingRows)
				{
					int col = 0;
					foreach (ReportGridHeading h in row)
					{
						// Cells spanning several columns are not measured, so a long spanning
						// heading does not widen only its first column. col still advances by the
						// span.
						if (h.ColumnSpan == 1)
							Widen(widths, col, g.MeasureString(h.Text, _headingFont).Width);
						col += h.ColumnSpan;
					}
				}
				foreach (ReportGridItem item in Items)
					for (int i = 0; i < item.SubItems.Count; i++)
						Widen(widths, i, g.MeasureString(item.SubItems[i].Text, item.EmbeddedItems.Count > 0 && i == item.LevelEmbedded ? _embeddedItemFont : Font).Width);
				for (int i = 0; i < widths.Count; i++)
				{
					// Existing ColumnInfo entries are reused and keep their StringFormat. Entries
					// beyond the measured columns keep their old widths.
					if (i >= _columnWidths.Count)
						_columnWidths.Add(new ColumnInfo());
					_columnWidths[i].Width = widths[i];
				}
			}
			Invalidate();
		}

		private void Widen(List<int> widths, int col, float textWidth)
		{
			while (widths.Count <= col)
				widths.Add(0);
			// The width is the text width rounded up, plus HPadding on each side, plus 4. For
			// example, 40.3 with HPadding 2 gives 41 + 4 + 4 = 49.
			int w = (int)Math.Ceiling(textWidth) + _nHPadding * 2 + 4;
			if (w > widths[col])
				widths[col] = w;
		}

		private int ColumnsWidth(int first, int span)
		{
			int w = 0;
			// Columns past the end of ColumnWidths add nothing, so a span reaching beyond the
			// known columns comes out narrower.
			for (int i = first; i < first + span && i < _columnWidths.Count; i++)
				w += _columnWidths[i].Width;
			return w;
		}

		private int VisibleRows
		{
			// Never below 1. For example, Height 200 with 36 of headings and 18-pixel rows gives
			// 164 / 18 = 9; the inner Max prevents a division by zero.
			get { return Math.Max(1, (Height - HeadingHeight) / Math.Max(1, _nItemHeight)); }
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Width <= 0 || Height <= 0)
				return;
			List<ReportGridItem> items = Items;
			bool bV = items.Count > VisibleRows;
			_vScrollBar.Bounds = new Rectangle(Width - _vScrollBar.Width, HeadingHeight, _vScrollBar.Width, Math.Max(0, Height - HeadingHeight));
			if (bV)
			{
				// With Maximum at Count - 1 and LargeChange at VisibleRows, the largest Value the
				// bar reaches is Count - VisibleRows. For example, with 20 rows and 9 visible, the
				// last page shows rows 11 to 19.
				_vScrollBar.LargeChange = VisibleRows;
				_vScrollBar.Maximum = items.Count - 1;
			}
			_vScrollBar.Visible = bV;
			using (Bitmap bmp = new Bitmap(Width, Height))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(BackColor);
				int y = 0;
				foreach (List<ReportGridHeading> row in _headingRows)
				{
					int x = 0, col = 0;
					foreach (ReportGridHeading h in row)
					{
						int w = ColumnsWidth(col, h.ColumnSpan);
						h.CustomPaint(g, x, y, w, _nItemHeight);
						x += w;
						col += h.ColumnSpan;
					}
					y += _nItemHeight;
				}
				// Rows start at the scroll offset only when the bar is shown, and drawing stops
				// once y passes the bottom edge.
				for (int i = bV ? _vScrollBar.Value : 0; i < items.Count && y < Height; i++)
				{
					items[i].CustomPaint(g, 0, y);
					y += _nItemHeight;
				}
				e.Graphics.DrawImage(bmp, 0, 0);
			}
		}
		#endregion

		#region Drill down
		/// <summary>
		/// The shown row under a point, or null.
		/// </summary>
		public ReportGridItem GetItemAt(Point pt)
		{
			if (pt.Y < HeadingHeight)
				return null;
			// The row index is the distance below the headings in whole rows plus the scroll
			// offset. For example, with headings 36, rows 18, Y 80 and Value 5: 44 / 18 = 2, so
			// row 7.
			int n = (pt.Y - HeadingHeight) / Math.Max(1, _nItemHeight) + (_vScrollBar.Visible ? _vScrollBar.Value : 0);
			List<ReportGridItem> items = Items;
			return n < items.Count ? items[n] : null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			ReportGridItem item = GetItemAt(new Point(e.X, e.Y));
			if (item == null || item.EmbeddedItems.Count == 0)
				return;
			// Only a tap inside the row's LevelEmbedded column counts. For example, widths 50, 60,
			// 70 with LevelEmbedded 1 give left 50, so X from 50 to 109 drills down.
			int link = item.LevelEmbedded;
			int left = ColumnsWidth(0, link);
			if (link < item.SubItems.Count && e.X >= left && e.X < left + ColumnsWidth(link, 1))
			{
				// EmbeddedItem is set first, so the scroll Value resets and AutoSize measures the
				// embedded rows before the event is raised.
				EmbeddedItem = item;
				AutoSize();
				if (DrillDown != null)
					DrillDown(this, new DrillDownArgs(item.SubItems[link].Text, item));
			}
		}
		#endregion

		#region Loading
		/// <summary>
		/// Replaces headings and rows with those of a report grid's XML: MHC/DHC rows and the GCH
		/// column headings become heading rows, GVI rows are nested by their Level in the order
		/// written. Encrypted data is Base64 text decrypted with the given key and IV.
		/// </summary>
		public bool LoadFromXML(string sData, XmlReaderSettings settings, bool bUseEncryption, byte[] baKey, byte[] baIV)
		{
			bool bRet = true;
			try
			{
				// Old content is cleared before decryption and parsing, so a failed load leaves
				// the grid empty or only partly filled.
				_headingRows.Clear();
				_itemsAll.Clear();
				_columnWidths.Clear();
				_embeddedItem = null;
				if (bUseEncryption)
				{
					// A missing or empty key or IV returns false at once. By then the content is
					// already cleared, and AutoSize does not run.
					if (baKey == null || baIV == null || baKey.Length == 0 || baIV.Length == 0)
						return false;
					sData = Decrypt(sData, baKey, baIV);
				}
				XmlReader xmlReader = XmlReader.Create(new StringReader(sData), settings);
				bool bSingleColumnTreeView = false;
				List<ReportGridHeading> columnRow = new List<ReportGridHeading>();
				ReportGridItem last = null;
				while (xmlReader.Read())
				{
					if (xmlReader.NodeType == XmlNodeType.EndElement)
						continue;
					switch (xmlReader.Name)
					{
						case "CustGridCtrl":
							if (xmlReader.MoveToAttribute("SingleColumnTreeView"))
								bSingleColumnTreeView = xmlReader.ReadContentAsBoolean();
							break;
						case "MHC":
						case "DHC":
							List<ReportGridHeading> row = new List<ReportGridHeading>();
							// The subtree reader walks only this MHC or DHC element, and each GCH
							// inside it becomes one cell of a new heading row.
							XmlReader sub = xmlReader.ReadSubtree();
							while (sub.Read())
								if (sub.NodeType == XmlNodeType.Element && sub.Name == "GCH")
									row.Add(ReadHeading(sub));
							_headingRows.Add(row);
							break;
						// GCH elements outside an MHC or DHC are collected into the column heading
						// row, which is added last, below the others.
						case "GCH":
							columnRow.Add(ReadHeading(xmlReader));
							break;
						case "GVI":
							ReportGridItem item = new ReportGridItem(this);
							int nLevel;
							// A row that fails to load sets bRet to false, but the rows after it
							// are still read.
							bRet &= item.LoadFromXml(xmlReader.ReadSubtree(), bSingleColumnTreeView, out nLevel);
							// The parent is the last row one level up, found from the row read just before.
							ReportGridItem parent = last;
							// Suppose last has LevelEmbedded 2 and its parent 1. A new row with
							// nLevel 3 goes under last, and one with nLevel 2 goes under the
							// level-1 row. A row whose level no ancestor is below climbs until
							// ParentItem is null.
							while (parent != null && parent.LevelEmbedded >= nLevel)
								parent = parent.ParentItem;
							if (parent != null)
								parent.AddEmbeddedItem(item);
							else
								ReportGridItem.UpdateEmbeddedInfo(this, item, null);
							if (parent == null)
								_itemsAll.Add(item);
							last = item;
							break;
					}
				}
				if (columnRow.Count > 0)
					_headingRows.Add(columnRow);
			}
			catch (Exception)
			{
				// Any exception, from decryption, a malformed document or an unreadable attribute,
				// makes the result false; whatever was read before it stays in the grid.
				bRet = false;
			}
			AutoSize();
			return bRet;
		}

		private ReportGridHeading ReadHeading(XmlReader reader)
		{
			// A missing Text gives an empty heading and a missing ColSpan a span of 1. A ColSpan
			// that is not an integer throws, and LoadFromXML catches it.
			string text = reader.MoveToAttribute("Text") ? reader.ReadContentAsString() : "";
			int span = reader.MoveToAttribute("ColSpan") ? reader.ReadContentAsInt() : 1;
			return new ReportGridHeading(this, text, span);
		}

		private static string Decrypt(string sData, byte[] baKey, byte[] baIV)
		{
			// An 8-byte IV matches the 64-bit block of TripleDES and selects it; any other IV
			// length uses Rijndael. The key must fit the chosen algorithm, or CreateDecryptor
			// throws.
			using (SymmetricAlgorithm alg = baIV.Length == 8 ? (SymmetricAlgorithm)TripleDES.Create() : Rijndael.Create())
			using (ICryptoTransform t = alg.CreateDecryptor(baKey, baIV))
			{
				byte[] data = Convert.FromBase64String(sData);
				return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The brushes and pen are handed to the heading cells through the getters and are
				// disposed here along with the grid.
				_embeddedItemBrush.Dispose();
				_headingBrush.Dispose();
				_headingTextBrush.Dispose();
				_borderPen.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
