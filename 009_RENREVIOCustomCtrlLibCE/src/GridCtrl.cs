/*
 * Draws a scrollable table inside a control and lets the user select, sort and edit its cells.
 * Each paint first sizes the columns, then draws the heading row and the visible rows into an
 * off-screen bitmap that is copied to the screen; the scroll bars are placed from the summed
 * visible column widths and the row count. A tap on a heading sorts by that column, a tap on a row
 * selects it and may toggle a check box or open a text box or drop-down list laid over the cell,
 * and arrow keys move the selection. Edits pass through BeforeLabelEdit and AfterLabelEdit, which
 * can cancel or change the value. The Graphics property is the paint bitmap only while OnPaint
 * runs, so cells and columns get a 1x1 measuring surface at any other time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE.Collections;
using GridItemCollection = RENREVIO.CustomCtrlLibCE.Collections.GridItemCollection;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// Owner-drawn grid for the device: a heading row of GridColumns over rows of GridItems, one
	/// selected row and column, sorting by tapping a heading, and in-cell editing of text, check
	/// box and combo box cells when LabelEdit is on. Columns and cells paint themselves through
	/// the brushes, pens and fonts this class hands out.
	/// </summary>
	public class GridCtrl : Control
	{
		#region Delegates and Events
		/// <summary>
		/// Raised with the newly selected row, or null when the index is -1 or out of range.
		/// </summary>
		public delegate void SelectedItemChangedEventHandler(object sender, GridItem gi);
		public event SelectedItemChangedEventHandler SelectedItemChanged;
		public delegate void SortEventHandler(object sender, SortEventArgs e);
		public event SortEventHandler SortEvent;
		public delegate void LabelEditEventHandler(object sender, GridCtrlLabelEditEventArgs e);
		public event LabelEditEventHandler BeforeLabelEdit;
		public event LabelEditEventHandler AfterLabelEdit;
		/// <summary>
		/// Raised with the point that was double tapped.
		/// </summary>
		public new event MouseEventHandler DoubleClick;
		#endregion

		#region Private variables
		private GridColumnCollection _columns;
		private GridItemCollection _items;
		/// <summary>
		/// Holds the rows added since the last sizing pass; SizeColumns swaps in a fresh empty
		/// collection once the columns are sized.
		/// </summary>
		private GridItemCollection _newItems;
		private VScrollBar _vScrollBar = new VScrollBar();
		private HScrollBar _hScrollBar = new HScrollBar();
		private TextBox _editText = new TextBox();
		private ComboBox _editCombo = new ComboBox();
		/// <summary>
		/// Non-null exactly while an editor is open. EndEdit clears it before hiding the editors,
		/// so a LostFocus raised by that hiding finds nothing to close.
		/// </summary>
		private GridSubItem _editSubItem;
		private RENREVIO_Panel _dataTip;
		/// <summary>
		/// Set only inside OnPaint and reset to null in its finally block.
		/// </summary>
		private Graphics _graphics;
		private Graphics _measureGraphics;
		private Bitmap _measureBitmap = new Bitmap(1, 1);
		private int _nSelectedItem = -1;
		private int _nSelectedColumn = -1;
		private int _nHeadingHeight = 18;
		private int _nItemHeight = 18;
		private int _nPadLeft = 2;
		private int _nPadTop = 1;
		/// <summary>
		/// Whole-number scale factors set by ScaleControl, never below 1.
		/// </summary>
		private int _nScaleWidth = 1;
		private int _nScaleHeight = 1;
		private bool _bAdjustScale = true;
		private bool _bGridLines = true;
		private bool _bLabelEdit = true;
		private bool _bUseSubItemValue;
		private bool _bUseThickCellBorder = true;
		private bool _bShowComboboxAlways;
		private bool _bShowToolTip;
		/// <summary>
		/// Last sort column and order, kept so a second tap on the same heading reverses the order.
		/// </summary>
		private int _nSortColumn = -1;
		private SortOrder _sortOrder = SortOrder.None;
		/// <summary>
		/// OnDoubleClick gets no coordinates, so the last mouse-down point is stored for the
		/// DoubleClick event.
		/// </summary>
		private Point _ptLastDown;
		private Font _gridFont = new Font("Tahoma", 9f, FontStyle.Regular);
		private Font _headingFont = new Font("Tahoma", 9f, FontStyle.Bold);
		private Font _linkFont = new Font("Tahoma", 9f, FontStyle.Underline);
		private Font _marlett = new Font("Marlett", 10f, FontStyle.Regular);
		private SolidBrush _blackBrush = new SolidBrush(SystemColors.WindowText);
		private SolidBrush _whiteBrush = new SolidBrush(SystemColors.Window);
		private SolidBrush _highlightBrush = new SolidBrush(SystemColors.Highlight);
		private SolidBrush _highlightTextBrush = new SolidBrush(SystemColors.HighlightText);
		private SolidBrush _controlBrush = new SolidBrush(SystemColors.Control);
		private Pen _gridlinePen = new Pen(SystemColors.ControlDark);
		#endregion

		public GridCtrl()
		{
			_columns = new GridColumnCollection(this);
			_items = new GridItemCollection(this);
			_newItems = new GridItemCollection(this);
			// Clearing the rows discards any open edit and drops the selection.
			_items.Cleared += new CollectionWithEvents.CollectionClear(OnItemsCleared);

			_vScrollBar.Visible = false;
			// Scrolling commits an open editor, because it would no longer sit over its cell, and
			// then repaints.
			_vScrollBar.ValueChanged += new EventHandler(OnScroll);
			Controls.Add(_vScrollBar);
			_hScrollBar.Visible = false;
			_hScrollBar.ValueChanged += new EventHandler(OnScroll);
			Controls.Add(_hScrollBar);

			_editText.Visible = false;
			_editText.KeyDown += new KeyEventHandler(OnEditKeyDown);
			_editText.LostFocus += new EventHandler(OnEditLostFocus);
			Controls.Add(_editText);
			_editCombo.Visible = false;
			// DropDownList allows only the listed values to be chosen.
			_editCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			_editCombo.SelectedIndexChanged += new EventHandler(OnEditComboChanged);
			_editCombo.LostFocus += new EventHandler(OnEditLostFocus);
			Controls.Add(_editCombo);
		}

		#region Collections and selection
		public GridColumnCollection Columns
		{
			get { return _columns; }
		}

		public GridItemCollection Items
		{
			get { return _items; }
		}

		/// <summary>
		/// Rows added since the columns were last sized; auto-sized columns measure only these.
		/// </summary>
		public GridItemCollection NewItems
		{
			get { return _newItems; }
		}

		/// <summary>
		/// Index of the selected row, -1 when none is.
		/// </summary>
		public int SelectedItem
		{
			get { return _nSelectedItem; }
		}

		/// <summary>
		/// Selects the row at the index (-1 for none) and raises SelectedItemChanged when it changes.
		/// </summary>
		public int SetSelectedItem
		{
			set
			{
				if (value != _nSelectedItem)
				{
					// Commits the open editor while it still belongs to the old row.
					EndEdit(true);
					_nSelectedItem = value;
					// Selecting a row while no column is selected selects column 0.
					if (_nSelectedItem >= 0 && _nSelectedColumn < 0)
						_nSelectedColumn = 0;
					if (SelectedItemChanged != null)
						SelectedItemChanged(this, SelectedGridItem);
				}
				// Repaints even when the index is unchanged.
				Invalidate();
			}
		}

		public int SelectedColumn
		{
			get { return _nSelectedColumn; }
			set { _nSelectedColumn = value; Invalidate(); }
		}

		private GridItem SelectedGridItem
		{
			// A stale index, for example after rows were removed, yields null rather than an
			// exception.
			get { return (_nSelectedItem >= 0 && _nSelectedItem < _items.Count) ? _items[_nSelectedItem] : null; }
		}

		/// <summary>
		/// The selected rows (at most one).
		/// </summary>
		public List<GridItem> SelectedItems
		{
			get
			{
				List<GridItem> list = new List<GridItem>();
				if (SelectedGridItem != null)
					list.Add(SelectedGridItem);
				return list;
			}
		}

		public VScrollBar VScrollBar
		{
			get { return _vScrollBar; }
		}

		public HScrollBar HScrollBar
		{
			get { return _hScrollBar; }
		}
		#endregion

		#region Appearance
		/// <summary>
		/// The surface cells and columns draw on: the paint buffer while painting, otherwise a
		/// surface used for measuring.
		/// </summary>
		public Graphics Graphics
		{
			get
			{
				if (_graphics != null)
					return _graphics;
				// Created on first use and disposed in Dispose.
				if (_measureGraphics == null)
					_measureGraphics = Graphics.FromImage(_measureBitmap);
				return _measureGraphics;
			}
		}

		public bool GridLines { get { return _bGridLines; } set { _bGridLines = value; Invalidate(); } }
		public bool LabelEdit { get { return _bLabelEdit; } set { _bLabelEdit = value; } }
		public bool UseSubItemValue { get { return _bUseSubItemValue; } set { _bUseSubItemValue = value; } }
		public bool UseThickCellBorder { get { return _bUseThickCellBorder; } set { _bUseThickCellBorder = value; Invalidate(); } }
		public bool ShowComboboxAlways { get { return _bShowComboboxAlways; } set { _bShowComboboxAlways = value; Invalidate(); } }
		public bool ShowToolTip { get { return _bShowToolTip; } set { _bShowToolTip = value; } }

		/// <summary>
		/// While true, heights set here are taken in unscaled units and multiplied by the scale
		/// factor; sizing code that sets measured pixels turns it off around the assignment.
		/// </summary>
		public bool AdjustScale { get { return _bAdjustScale; } set { _bAdjustScale = value; } }

		public int HeadingHeight
		{
			get { return _nHeadingHeight; }
			// With AdjustScale on and a height factor of 2, setting 18 stores 36; with it off, 18
			// is stored as given.
			set { _nHeadingHeight = _bAdjustScale ? value * _nScaleHeight : value; Invalidate(); }
		}

		public int ItemHeight
		{
			get { return _nItemHeight; }
			set { _nItemHeight = _bAdjustScale ? value * _nScaleHeight : value; Invalidate(); }
		}

		/// <summary>
		/// Pads are stored unscaled and scaled on read: PadLeft 2 with a width factor of 2 reads 4,
		/// and PadHSize then reads 8.
		/// </summary>
		public int PadLeft { get { return _nPadLeft * _nScaleWidth; } set { _nPadLeft = value; } }
		public int PadTop { get { return _nPadTop * _nScaleHeight; } set { _nPadTop = value; } }
		public int PadHSize { get { return PadLeft * 2; } }
		public int PadVSize { get { return PadTop * 2; } }
		public int ScaleWidthFactor { get { return _nScaleWidth; } }
		public int ScaleHeightFactor { get { return _nScaleHeight; } }

		public Font GridFont { get { return _gridFont; } set { _gridFont = value; Invalidate(); } }
		public Font HeadingFont { get { return _headingFont; } set { _headingFont = value; Invalidate(); } }
		public Font LinkFont { get { return _linkFont; } set { _linkFont = value; Invalidate(); } }
		public Font Marlett { get { return _marlett; } }

		public Brush BlackBrush { get { return _blackBrush; } }
		public Brush WhiteBrush { get { return _whiteBrush; } }
		public Brush HighlightBrush { get { return _highlightBrush; } }
		public Brush HighlightTextBrush { get { return _highlightTextBrush; } }
		public Brush ControlBrush { get { return _controlBrush; } }
		public Pen GridlinePen { get { return _gridlinePen; } }
		#endregion

		#region Public methods
		/// <summary>
		/// The row under a point of the client area, or null.
		/// </summary>
		public GridItem GetItemAt(Point pt)
		{
			// RowAt gives -1 inside the heading and can exceed the last row below it, so both ends
			// are checked.
			int n = RowAt(pt.Y);
			return (n >= 0 && n < _items.Count) ? _items[n] : null;
		}

		/// <summary>
		/// Sorts the rows by a column; a SortEvent handler may cancel, change the order or give its
		/// own comparer.
		/// </summary>
		public void Sort(int column, SortOrder order)
		{
			GridColumn gc = _columns[column];
			SortEventArgs se = new SortEventArgs(gc, order);
			GridItem first = SelectedGridItem;
			// Check-box sorting is chosen when the selected row's cell in the sorted column is a
			// check box.
			if (first != null && column < first.SubItems.Count && first.SubItems[column].EditType == EditType.CheckBox)
				se.UseCheckBoxSort = true;
			if (SortEvent != null)
				SortEvent(this, se);
			if (se.Cancel)
				return;
			// Comparer precedence: the handler's comparer when it asks for one and supplies it,
			// then the check-box Sorter, then a Sorter by the column's data type.
			IComparer comparer = se.UseCustomComparer && se.Comparer != null ? se.Comparer
				: se.UseCheckBoxSort ? new Sorter(column, true, se.SortOrder, this)
				: new Sorter(column, gc.DataType, se.SortOrder, this);
			// The selected row is remembered by object and found again after sorting, so the same
			// row stays selected at its new index.
			GridItem selected = SelectedGridItem;
			// ArrayList.Adapter sorts the collection in place through its IList interface.
			ArrayList.Adapter(_items).Sort(comparer);
			_nSortColumn = column;
			_sortOrder = se.SortOrder;
			_nSelectedItem = selected != null ? _items.IndexOf(selected) : -1;
			Invalidate();
		}

		/// <summary>
		/// Shows the cell's DataTip in a tip panel under the cell.
		/// </summary>
		public void DisplayDataTip(GridSubItem gsi)
		{
			Control top = TopLevelControl;
			if (top == null)
				return;
			if (_dataTip == null)
			{
				_dataTip = new RENREVIO_Panel();
				_dataTip.Owner = this;
			}
			_dataTip.Text = gsi.DataTip;
			// Maps the cell's bottom-left corner from this control's coordinates into the
			// top-level control's, since the tip panel is a child of the top-level control.
			Point pt = top.PointToClient(PointToScreen(new Point(gsi.Bounds.X, gsi.Bounds.Bottom)));
			_dataTip.Location = pt;
			// The panel is created and added once and reused for later tips.
			if (_dataTip.Parent != top)
				top.Controls.Add(_dataTip);
			_dataTip.Visible = true;
			_dataTip.BringToFront();
		}
		#endregion

		#region Painting
		/// <summary>
		/// Left empty so nothing is drawn before the buffered image covers the whole client area.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Width <= 0 || Height <= 0)
				return;
			// Column widths must be current before the scroll bars and cells are laid out.
			SizeColumns();
			using (Bitmap bmp = new Bitmap(Width, Height))
			{
				_graphics = Graphics.FromImage(bmp);
				try
				{
					_graphics.Clear(SystemColors.Window);
					PaintGrid();
				}
				finally
				{
					_graphics.Dispose();
					_graphics = null;
				}
				e.Graphics.DrawImage(bmp, 0, 0);
			}
		}

		/// <summary>
		/// Sizes the columns that need it, then forgets the rows they were measured against.
		/// </summary>
		private void SizeColumns()
		{
			foreach (GridColumn gc in _columns)
			{
				// A column is sized when it asks for it, has no width yet, or new rows have
				// arrived and it auto-sizes.
				if (gc.NeedToSize || gc.Width < 0 || (_newItems.Count > 0 && gc.AutoSize != AutoSizeType.None))
					gc.AutoSizeColumn(gc.AutoSize);
			}
			if (_newItems.Count > 0)
				_newItems = new GridItemCollection(this);
		}

		private int VisibleRows
		{
			get
			{
				int h = Height - _nHeadingHeight - (_hScrollBar.Visible ? _hScrollBar.Height : 0);
				// At least 1. Example: Height 200, heading 18, no horizontal bar, row height 18
				// gives 182 / 18 = 10 rows.
				return Math.Max(1, h / Math.Max(1, _nItemHeight));
			}
		}

		private void PaintGrid()
		{
			int totalWidth = 0;
			foreach (GridColumn gc in _columns)
				if (gc.IsColumnVisible)
					totalWidth += gc.Width;
			UpdateScrollBars(totalWidth);

			// Column x positions are in pixels, shifted left by the horizontal scroll value.
			int xStart = -_hScrollBar.Value;
			int x = xStart;
			foreach (GridColumn gc in _columns)
			{
				if (!gc.IsColumnVisible)
					continue;
				// The heading width is clamped at 0 because a column may still carry a negative,
				// unsized width.
				gc.Paint(new PaintEventArgs(_graphics, new Rectangle(x, 0, Math.Max(gc.Width, 0), _nHeadingHeight)));
				x += gc.Width;
			}

			int y = _nHeadingHeight;
			// The vertical scroll value counts rows, so drawing starts at that row index and stops
			// once y passes the bottom edge.
			for (int i = _vScrollBar.Visible ? _vScrollBar.Value : 0; i < _items.Count && y < Height; i++)
			{
				GridItem gi = _items[i];
				x = xStart;
				for (int c = 0; c < _columns.Count; c++)
				{
					GridColumn gc = _columns[c];
					if (!gc.IsColumnVisible)
						continue;
					Rectangle rc = new Rectangle(x, y, gc.Width, _nItemHeight);
					// A row with fewer subitems than columns gets an empty gridline box in the
					// missing cells.
					if (c < gi.SubItems.Count)
						gi.SubItems[c].Paint(new PaintEventArgs(_graphics, rc));
					else if (_bGridLines)
						_graphics.DrawRectangle(_gridlinePen, rc);
					x += gc.Width;
				}
				y += _nItemHeight;
			}
		}

		private void UpdateScrollBars(int totalWidth)
		{
			// The horizontal bar is decided first because its height reduces the room for rows; a
			// needed vertical bar then narrows the width. Example: Width 240, columns 230,
			// vertical bar 13: no horizontal bar at first, but once rows overflow, 230 > 227 turns
			// it on.
			bool bH = totalWidth > Width;
			int rowsRoom = (Height - _nHeadingHeight - (bH ? _hScrollBar.Height : 0)) / Math.Max(1, _nItemHeight);
			bool bV = _items.Count > rowsRoom;
			if (bV && !bH && totalWidth > Width - _vScrollBar.Width)
				bH = true;
			int vWidth = bV ? _vScrollBar.Width : 0;
			int hHeight = bH ? _hScrollBar.Height : 0;
			_vScrollBar.Bounds = new Rectangle(Width - _vScrollBar.Width, 0, _vScrollBar.Width, Height - hHeight);
			_hScrollBar.Bounds = new Rectangle(0, Height - _hScrollBar.Height, Width - vWidth, _hScrollBar.Height);
			if (bV)
			{
				_vScrollBar.Minimum = 0;
				// One page is the number of rows that fit, and Maximum is the last row index.
				_vScrollBar.LargeChange = Math.Max(1, rowsRoom);
				_vScrollBar.Maximum = _items.Count - 1;
			}
			else if (_vScrollBar.Value != 0)
				_vScrollBar.Value = 0;
			if (bH)
			{
				_hScrollBar.Minimum = 0;
				_hScrollBar.LargeChange = Math.Max(1, Width - vWidth);
				_hScrollBar.Maximum = totalWidth;
			}
			else if (_hScrollBar.Value != 0)
				_hScrollBar.Value = 0;
			_vScrollBar.Visible = bV;
			_hScrollBar.Visible = bH;
		}
		#endregion

		#region Mouse and keys
		private int RowAt(int y)
		{
			if (y < _nHeadingHeight)
				return -1;
			// Example: heading 18, row height 18, y = 60 and scroll value 5 gives 42 / 18 = 2,
			// plus 5, so row 7.
			return (y - _nHeadingHeight) / Math.Max(1, _nItemHeight) + (_vScrollBar.Visible ? _vScrollBar.Value : 0);
		}

		private int ColumnAt(int x)
		{
			// Walks only the visible columns in the same order as PaintGrid; -1 means left of the
			// first column or past the last one.
			int left = -_hScrollBar.Value;
			for (int c = 0; c < _columns.Count; c++)
			{
				if (!_columns[c].IsColumnVisible)
					continue;
				if (x >= left && x < left + _columns[c].Width)
					return c;
				left += _columns[c].Width;
			}
			return -1;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			// Taking focus lets arrow keys reach the grid and makes an open editor lose focus and
			// commit.
			Focus();
			_ptLastDown = new Point(e.X, e.Y);
			int c = ColumnAt(e.X);
			if (e.Y < _nHeadingHeight)
			{
				if (c >= 0)
					Sort(c, (c == _nSortColumn && _sortOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending);
				return;
			}
			int n = RowAt(e.Y);
			if (n < 0 || n >= _items.Count)
				return;
			// Worked out before the selection changes: a second tap on the selected cell is what
			// opens a text editor.
			bool bSameCell = n == _nSelectedItem && c == _nSelectedColumn;
			SetSelectedItem = n;
			if (c < 0)
				return;
			_nSelectedColumn = c;
			Invalidate();
			GridItem gi = _items[n];
			if (!_bLabelEdit || c >= gi.SubItems.Count || !_columns[c].IsColumnEditable)
				return;
			GridSubItem gsi = gi.SubItems[c];
			if (!gsi.IsEditable)
				return;
			switch (gsi.EditType)
			{
				case EditType.CheckBox:
					ToggleCheck(n, c, gsi);
					break;
				case EditType.ComboBox:
					// A combo cell opens on its first tap when DispComboOneClick is set or the tap
					// lands on its combo box area.
					if (bSameCell || gsi.DispComboOneClick || gsi.ComboBoxBounds.Contains(e.X, e.Y))
						BeginEdit(n, c, gsi);
					break;
				default:
					if (bSameCell)
						BeginEdit(n, c, gsi);
					break;
			}
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			// Reports the last mouse-down point with a click count of 2.
			if (DoubleClick != null)
				DoubleClick(this, new MouseEventArgs(MouseButtons.Left, 2, _ptLastDown.X, _ptLastDown.Y, 0));
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			switch (e.KeyCode)
			{
				case Keys.Up:
					if (_nSelectedItem > 0)
						SetSelectedItem = _nSelectedItem - 1;
					break;
				case Keys.Down:
					if (_nSelectedItem < _items.Count - 1)
						SetSelectedItem = _nSelectedItem + 1;
					break;
				case Keys.Left:
					if (_nSelectedColumn > 0)
						SelectedColumn = _nSelectedColumn - 1;
					break;
				case Keys.Right:
					if (_nSelectedColumn < _columns.Count - 1)
						SelectedColumn = _nSelectedColumn + 1;
					break;
				default:
					// Other keys return here, so the visible rows are not scrolled.
					return;
			}
			EnsureSelectedVisible();
		}

		private void EnsureSelectedVisible()
		{
			if (!_vScrollBar.Visible || _nSelectedItem < 0)
				return;
			if (_nSelectedItem < _vScrollBar.Value)
				_vScrollBar.Value = _nSelectedItem;
			else if (_nSelectedItem >= _vScrollBar.Value + VisibleRows)
				_vScrollBar.Value = Math.Min(_vScrollBar.Maximum, _nSelectedItem - VisibleRows + 1);
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// Fractional factors are truncated, so 1.5 counts as 1 and 2.5 as 2.
			_nScaleWidth = Math.Max(1, (int)factor.Width);
			_nScaleHeight = Math.Max(1, (int)factor.Height);
			base.ScaleControl(factor, specified);
		}
		#endregion

		#region Editing
		private void ToggleCheck(int item, int subItem, GridSubItem gsi)
		{
			// Any state other than Checked becomes Checked; Checked becomes Unchecked.
			bool bChecked = gsi.IsChecked != CheckState.Checked;
			GridCtrlLabelEditEventArgs le = new GridCtrlLabelEditEventArgs(item, subItem, bChecked);
			if (BeforeLabelEdit != null)
				BeforeLabelEdit(this, le);
			if (le.Cancel)
				return;
			gsi.IsChecked = bChecked ? CheckState.Checked : CheckState.Unchecked;
			le = new GridCtrlLabelEditEventArgs(item, subItem, bChecked);
			if (AfterLabelEdit != null)
				AfterLabelEdit(this, le);
			// Cancelling in AfterLabelEdit restores the previous state.
			if (le.Cancel)
				gsi.IsChecked = bChecked ? CheckState.Unchecked : CheckState.Checked;
		}

		private void BeginEdit(int item, int subItem, GridSubItem gsi)
		{
			// Commits any other open editor before this one opens.
			EndEdit(true);
			GridCtrlLabelEditEventArgs le = new GridCtrlLabelEditEventArgs(item, subItem);
			if (BeforeLabelEdit != null)
				BeforeLabelEdit(this, le);
			if (le.Cancel)
				return;
			_editSubItem = gsi;
			Rectangle rc = CellBounds(item, subItem);
			if (gsi.EditType == EditType.ComboBox)
			{
				_editCombo.Items.Clear();
				if (gsi.ComboItems != null)
					_editCombo.Items.AddRange(gsi.ComboItems);
				// Preselects the cell's current text when it is in the list, otherwise nothing.
				// The combo box is still hidden, so OnEditComboChanged does not commit yet.
				_editCombo.SelectedIndex = _editCombo.Items.IndexOf(gsi.Text) >= 0 ? _editCombo.Items.IndexOf(gsi.Text) : -1;
				_editCombo.Bounds = rc;
				_editCombo.Font = _gridFont;
				_editCombo.Visible = true;
				_editCombo.Focus();
			}
			else
			{
				_editText.Text = gsi.Text;
				_editText.Bounds = rc;
				_editText.Font = _gridFont;
				_editText.Visible = true;
				_editText.SelectAll();
				_editText.Focus();
			}
		}

		private Rectangle CellBounds(int item, int subItem)
		{
			int x = -_hScrollBar.Value;
			// Adds up the visible column widths before the cell, the same way PaintGrid does, so
			// the editor lines up with the painted cell.
			for (int c = 0; c < subItem; c++)
				if (_columns[c].IsColumnVisible)
					x += _columns[c].Width;
			int y = _nHeadingHeight + (item - (_vScrollBar.Visible ? _vScrollBar.Value : 0)) * _nItemHeight;
			return new Rectangle(x, y, _columns[subItem].Width, _nItemHeight);
		}

		/// <summary>
		/// Closes an open editor; when committing, AfterLabelEdit may change or cancel the text.
		/// </summary>
		private void EndEdit(bool bCommit)
		{
			GridSubItem gsi = _editSubItem;
			if (gsi == null)
				return;
			_editSubItem = null;
			// Which editor was open and its values are read before both editors are hidden.
			bool bCombo = _editCombo.Visible;
			// A combo box with no selection keeps the cell's old text.
			string text = bCombo ? (_editCombo.SelectedItem != null ? _editCombo.SelectedItem.ToString() : gsi.Text) : _editText.Text;
			int comboIndex = _editCombo.SelectedIndex;
			_editCombo.Visible = false;
			_editText.Visible = false;
			// Escape and cleared rows close the editor without writing anything back.
			if (!bCommit || gsi.ParentItem == null)
				return;
			GridCtrlLabelEditEventArgs le = new GridCtrlLabelEditEventArgs(gsi.ParentItem.Index, gsi.Index, text);
			if (AfterLabelEdit != null)
				AfterLabelEdit(this, le);
			if (le.Cancel)
				return;
			// The combo index is stored only when the handler left the label unchanged, since a
			// changed label may not match that list entry.
			if (bCombo && comboIndex >= 0 && le.Label == text)
				gsi.ComboBoxSelectedIndex = comboIndex;
			gsi.Text = le.Label;
			Invalidate();
		}

		private void OnEditKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				EndEdit(true);
				// Returns focus to the grid so arrow keys work again.
				Focus();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				EndEdit(false);
				Focus();
				e.Handled = true;
			}
		}

		private void OnEditComboChanged(object sender, EventArgs e)
		{
			// Only a change made by the user while the list has focus commits; programmatic
			// selection in BeginEdit is ignored.
			if (_editCombo.Visible && _editCombo.Focused)
				EndEdit(true);
		}

		private void OnEditLostFocus(object sender, EventArgs e)
		{
			EndEdit(true);
		}
		#endregion

		private void OnScroll(object sender, EventArgs e)
		{
			EndEdit(true);
			Invalidate();
		}

		private void OnItemsCleared()
		{
			// The rows are gone, so the edit is discarded and the selection reset without raising
			// SelectedItemChanged.
			EndEdit(false);
			_nSelectedItem = -1;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposes the GDI objects this control creates for itself; the measuring surface
				// exists only if Graphics was read outside painting.
				if (_measureGraphics != null)
					_measureGraphics.Dispose();
				_measureBitmap.Dispose();
				_blackBrush.Dispose();
				_whiteBrush.Dispose();
				_highlightBrush.Dispose();
				_highlightTextBrush.Dispose();
				_controlBrush.Dispose();
				_gridlinePen.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
