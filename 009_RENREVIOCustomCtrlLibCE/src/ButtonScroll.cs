/*
 * Shows a list of items as a grid of buttons that scrolls by whole rows, with Previous and Next
 * buttons above and below when the rows don't fit. All layout happens in OnPaint: it works out the
 * row count, clamps the scroll position, resizes a pool of reusable buttons through AddButtons and
 * places each one, filling text, font and Tag from the item at that position. The pool's Inserting
 * and Removing events add and remove the buttons as child controls and hook their clicks, which
 * OnBtnClick turns into ButtonClicked carrying the item from the Tag. Changes to the item list,
 * the scroll position or Updating only invalidate, so the next paint rebuilds the layout.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using RENREVIO.CustomCtrlLibCE.Collections;

namespace RENREVIO.CustomCtrlLibCE
{
	public class ButtonScroll : Control
	{
		#region "Events"
		public delegate void BSButtonClickedEventHandler(object sender, BSEventArgs e);
		public event BSButtonClickedEventHandler ButtonClicked = null;
		#endregion
		#region "Variables"
		private static int _count = 0;
		/// <summary>
		/// Set by ScaleControl; HSpacing, VSpacing and ButtonHeight multiply their stored values by
		/// it, so setters take unscaled values while getters return scaled ones.
		/// </summary>
		private SizeF _scaleFactor = new SizeF(1.0f, 1.0f);			//scale factors
		/// <summary>
		/// Made from BackColor at construction and disposed in Dispose.
		/// </summary>
		private Brush _brushBackground = null;

		/// <summary>
		/// Index of the first shown row, not of an item; OnPaint multiplies it by _iColumns to find
		/// the first item and may clamp it.
		/// </summary>
		private int _iScrollPos = 0;
		/// <summary>
		/// Rows moved per Previous or Next click.
		/// </summary>
		private int _iScrollAmount = 1;

		/// <summary>
		/// While true, OnPaint returns without laying anything out.
		/// </summary>
		private bool _bUpdating = false;

		private int _iHSpacingOriginal = 10;
		private int _iVSpacingOriginal = 5;

		private int _iBtnHeightOriginal = 30;

		private int _iColumns = 1;

		/// <summary>
		/// Changes to this list only invalidate; OnPaint rebuilds the buttons from it.
		/// </summary>
		private BSItemCollection _items = new BSItemCollection();

		private ButtonEx _btnPrevious = new ButtonEx();
		private ButtonEx _btnNext = new ButtonEx();

		/// <summary>
		/// Pool of item buttons reused across paints; its Inserting, Removing and Clearing handlers
		/// keep Controls in step, so buttons are added and removed only through this collection.
		/// </summary>
		private ButtonExCollection _btnsVisible = new ButtonExCollection();
		#endregion
		public ButtonScroll()
		{
			InitializeComponent();
			_brushBackground = new System.Drawing.SolidBrush(this.BackColor);

			_btnPrevious.Text = "Previous";
			_btnPrevious.Visible = false;
			_btnPrevious.Click += new System.EventHandler(OnClickBtnPrevious);
			this.Controls.Add(_btnPrevious);

			_btnNext.Text = "Next";
			_btnNext.Visible = false;
			_btnNext.Click += new System.EventHandler(OnClickBtnNext);
			this.Controls.Add(_btnNext);

			// Hooked in the constructor, before any paint fills the pool, so every pooled button
			// gets a click handler and becomes a child control.
			_btnsVisible.Inserting += new RENREVIO.CustomCtrlLibCE.Collections.CollectionWithEvents.CollectionChange(OnBtnsVisibleInserting);
			_btnsVisible.Removing += new RENREVIO.CustomCtrlLibCE.Collections.CollectionWithEvents.CollectionChange(OnBtnsVisibleRemoving);
			_btnsVisible.Clearing += new RENREVIO.CustomCtrlLibCE.Collections.CollectionWithEvents.CollectionClear(OnBtnsVisibleClearing);

			_items.Inserted += new RENREVIO.CustomCtrlLibCE.Collections.CollectionWithEvents.CollectionChange(OnItemInserted);
			_items.Removed += new RENREVIO.CustomCtrlLibCE.Collections.CollectionWithEvents.CollectionChange(OnItemRemoved);
			_items.Cleared += new RENREVIO.CustomCtrlLibCE.Collections.CollectionWithEvents.CollectionClear(OnItemsCleared);
		}

		#region "Component Designer generated code"
		private void InitializeComponent()
		{

		}
		#endregion
		#region "Public Methods"
		public int ScrollAmount
		{
			get { return _iScrollAmount; }
			set { _iScrollAmount = value; }
		}
		/// <summary>
		/// Setting false invalidates, so changes made while true are laid out in one paint.
		/// </summary>
		public bool Updating
		{
			get
			{
				return _bUpdating;
			}
			set
			{
				_bUpdating = value;
				if (_bUpdating == false)
					Invalidate();
			}
		}
		/// <summary>
		/// The getter scales: 10 stored with a factor of 1.5 returns 15, so a value read back after
		/// a set can differ from the one written.
		/// </summary>
		public int HSpacing
		{
			get { return Convert.ToInt32((Convert.ToSingle(_iHSpacingOriginal) * _scaleFactor.Width)); }
			set { _iHSpacingOriginal = value; }
		}

		public int VSpacing
		{
			get { return Convert.ToInt32((Convert.ToSingle(_iVSpacingOriginal) * _scaleFactor.Height)); }
			set { _iVSpacingOriginal = value; }
		}
		public int ButtonHeight
		{
			get { return Convert.ToInt32((Convert.ToSingle(_iBtnHeightOriginal) * _scaleFactor.Height)); }
			set { _iBtnHeightOriginal = value; }
		}
		/// <summary>
		/// OnPaint lays out no rows when this is 0 or less.
		/// </summary>
		public int Columns
		{
			get
			{
				return _iColumns;
			}
			set
			{
				_iColumns = value;
			}
		}

		/// <summary>
		/// Counted in rows; the setter doesn't clamp, OnPaint clamps at the next paint.
		/// </summary>
		public int ScrollPos
		{
			get
			{
				return _iScrollPos;
			}
			set
			{
				_iScrollPos = value;
				Invalidate();
			}
		}

		public BSItemCollection Items
		{
			get
			{
				return _items ;
			}
		}

		public ButtonEx PreviousBtn
		{
			get
			{
				return _btnPrevious;
			}
		}

		public ButtonEx NextBtn
		{
			get
			{
				return _btnNext;
			}
		}
		#endregion
		#region "protected Methods"
		/// <summary>
		/// When disposing, releases the pooled buttons, the scroll buttons, the brush and every
		/// item; base.Dispose runs either way.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				if (_btnsVisible != null)
				{
					foreach (ButtonEx btn in _btnsVisible)
					{
						btn.Dispose();
					}
				}

				if (_btnNext != null)
					_btnNext.Dispose();

				if (_btnPrevious != null)
					_btnPrevious.Dispose();

				if (_brushBackground != null)
					_brushBackground.Dispose();

				if (_items != null)
				{
					foreach (BSItem oItem in _items)
					{
						oItem.Dispose();
					}
				}
			}

			base.Dispose(disposing);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Skipped while Updating, so pool changes in AddButtons don't trigger layout.
			if (_bUpdating == true)
				return;

			//////graphics
			Rectangle rcBounds = this.ClientRectangle;
			// Only cleared and used for MeasureString; the buttons are child controls and paint
			// themselves.
			System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(rcBounds.Width, this.ClientRectangle.Height);
			System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);

			g.Clear(this.BackColor);

			int iRowCount = 0;
			double iRowDec = 0;
			if ((_iColumns > 0) && (_items.Count > 0))
			{
				// 7 items in 3 columns give 2.33 rows, rounded up to 3 below, so a partly filled
				// last row still counts.
				iRowDec = ((double)_items.Count / _iColumns);
			}
			int iRows = System.Convert.ToInt32(Math.Ceiling(iRowDec));

			if (iRows > 0)
			{
				// Rows plus spacing, and one more spacing at the bottom: 3 rows with button 30 and
				// spacing 5 need 3*35+5 = 110.
				int iHeight = (iRows * (this.ButtonHeight + this.VSpacing)) + this.VSpacing;
				bool bHasScroll = false;
				if (iHeight > this.Height)
				{
					bHasScroll = true;
				}

				// When everything fits, scrolling resets to the top.
				if (bHasScroll == false)
				{
					_iScrollPos = 0;
				}

				// Rows that fit with the spacing above each row and none below the last; with
				// height 200, button 30 and spacing 5: 200 / 35 = 5.
				int iVisibleRows = this.Height / (this.ButtonHeight + this.VSpacing);

				// Two rows of space are given over to Previous and Next.
				if (bHasScroll == true)
					iVisibleRows = iVisibleRows - 2;

				int iVisibleButtons = iVisibleRows * _iColumns;

				// Clamps the scroll position, a row, so the last page stays full instead of
				// showing trailing empty slots.
				if ((_items.Count > iVisibleButtons) && (_iScrollPos > (iRows - iVisibleRows)))
				{
					_iScrollPos = iRows - iVisibleRows;
				}

				// Previous is usable only past the first row and shown only while scrolling.
				_btnPrevious.Enabled = (_iScrollPos > 0);

				System.Drawing.SizeF sf = g.MeasureString(_btnPrevious.Text, _btnPrevious.Font);

				// Text width plus HSpacing on each side: text 40.3 wide with spacing 10 gives
				// 40.8+20 = 60.8, converted to 61.
				int iWidth = System.Convert.ToInt32((sf.Width + 0.5) + (this.HSpacing * 2));
				_btnPrevious.Size = new System.Drawing.Size(iWidth, this.ButtonHeight);
				_btnPrevious.Location = new System.Drawing.Point((this.Width / 2) - _btnPrevious.Width / 2, this.VSpacing);

				_btnPrevious.Visible = ((bHasScroll == true) && (_btnPrevious.Enabled == true));
				_btnPrevious.Refresh();

				int iColCount = 1;
				int i = 0;
				int iButtonCount = 0;
				// First item shown is scroll row times columns: row 2 with 3 columns starts at
				// item 6.
				int iStartAt = _iScrollPos * _iColumns;
				int iNumToAdd = _items.Count - iStartAt;

				// Pool size is the smaller of one page and the items left, so only needed buttons
				// exist.
				this.AddButtons((iVisibleButtons < iNumToAdd) ? iVisibleButtons : iNumToAdd);

				Point ptLoc = new Point(this.HSpacing, this.VSpacing);

				// Moves the first row below Previous.
				if (bHasScroll == true)
				{
					ptLoc.Y += _btnPrevious.Height + this.VSpacing;
				}

				int colBtnWidth = System.Convert.ToInt32(this.Width / _iColumns);

				// Subtracts each column's share of the columns+1 gaps: width 240, 3 columns,
				// spacing 10 gives 80 - 40/3 = 80 - 13 = 67 in integer division.
				colBtnWidth = colBtnWidth - System.Convert.ToInt32(((_iColumns + 1) * this.HSpacing / _iColumns));

				// Fills pool buttons in order, left to right then down; Tag keeps the item so a
				// click can report it.
				for (i = iStartAt; i < (iVisibleButtons + iStartAt); i++)
				{
					if (i >= (_items.Count))
						break;


					ButtonEx btn = _btnsVisible[iButtonCount];
					btn.Text = _items[i].Text;
					btn.Font = _items[i].Font;
					btn.Tag = _items[i];
					btn.Location = ptLoc;

					// Moves to the next column, or wraps to the first column of the next row.
					if (iColCount < _iColumns)
					{
						ptLoc.X += colBtnWidth + this.HSpacing;
						iColCount++;
					}
					else
					{
						ptLoc.X = this.HSpacing;
						ptLoc.Y += this.ButtonHeight + this.VSpacing;
						iColCount = 1;
					}

					btn.Size = new System.Drawing.Size(colBtnWidth, this.ButtonHeight);
					btn.Visible = true;
					iButtonCount++;
				}

				// The loop leaves i at the first item not shown, so this counts the items after
				// the page.
				int iNumRemaining =  (_items.Count - i);
				// Rounded rows left: 1 item in 3 columns gives 0.33+0.5, converted to 1, so any
				// remaining item enables Next.
				int iNumNextRows = System.Convert.ToInt32((iNumRemaining / (double)_iColumns) + 0.5);

				_btnNext.Enabled = (iNumNextRows > 0);

				// A partly filled last row leaves ptLoc on that row, so it moves down one row
				// before Next is placed.
				if (iColCount != 1)
				{
					ptLoc.Y += this.ButtonHeight + this.VSpacing;
				}

				sf = g.MeasureString(_btnNext.Text, _btnNext.Font);

				iWidth = System.Convert.ToInt32((sf.Width + 0.5) + (this.HSpacing * 2));
				_btnNext.Size = new System.Drawing.Size(iWidth, this.ButtonHeight);

				_btnNext.Location = new System.Drawing.Point((this.Width / 2) - _btnNext.Width / 2, ptLoc.Y);

				_btnNext.Visible = ((bHasScroll == true) && (_btnNext.Enabled == true));
				_btnNext.Refresh();
			}
			else
			{
				// With no rows every pooled button is hidden, but the pool is kept.
				for (int iHide = 0; iHide < _btnsVisible.Count ; iHide++)
				{
					_btnsVisible[iHide].Visible = false;
				}
			}

			e.Graphics.DrawImage(bmp, 0, 0);

			g.Dispose();
			bmp.Dispose();
		}

		#endregion
		#region "Other Methods"
		private void AddButtons(int iNumButtons)
		{
			// OnPaint calls this on every paint: a pool already of the right size is left alone,
			// since the repaint below would otherwise paint again without end.
			if (_btnsVisible.Count == iNumButtons)
				return;
			// Setting Updating back to false invalidates, so the new pool is laid out on the next
			// paint.
			this.Updating = true;

			if ((_btnsVisible.Count >= 0) && (iNumButtons >= 0))
			{
				while (_btnsVisible.Count < iNumButtons)
				{
					ButtonEx btn = new ButtonEx("");
					btn.Visible = false;
					_btnsVisible.Add(btn);
				}
				while (_btnsVisible.Count > iNumButtons)
				{
					// Removes from the end so the remaining buttons keep their indexes; the
					// Removing handler takes each out of Controls.
					_btnsVisible.RemoveAt(iNumButtons);
				}
			}

			this.Updating = false;
		}

		/// <summary>
		/// Runs before a button joins the pool: wires its click and adds it hidden as a child
		/// control.
		/// </summary>
		private void OnBtnsVisibleInserting(int index, Object value)
		{
			ButtonEx btn = (ButtonEx)value;
			btn.Click += new System.EventHandler(OnBtnClick);
			btn.Visible = false;
			this.Controls.Add(btn);
		}

		private void OnBtnsVisibleRemoving(int Index, Object Value)
		{
			this.Controls.Remove((ButtonEx)Value);
		}

		/// <summary>
		/// Reports the item stored in the button's Tag; any exception from the casts or from
		/// handlers is swallowed.
		/// </summary>
		private void OnBtnClick(object sender, System.EventArgs e )
		{
			try
			{
				if (ButtonClicked != null)
				{
					ButtonClicked(this, new BSEventArgs((BSItem)((ButtonEx)(sender)).Tag));
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Steps back ScrollAmount rows, not below 0; the repaint does the layout.
		/// </summary>
		private void OnClickBtnPrevious(object sender, System.EventArgs e)
		{
			if (_iScrollPos > 0)
			{
				_iScrollPos -= _iScrollAmount;
				if (_iScrollPos < 0)
				{
					_iScrollPos = 0;
				}

				this.Invalidate();
			}
		}

		private void OnClickBtnNext(object sender, System.EventArgs e)
		{
			// Integer division first: 7 items in 3 columns gives 2, and 2.5 converts to the even
			// 2; OnPaint may clamp further to keep the last page full.
			int MaxPos = System.Convert.ToInt32(_items.Count / _iColumns + 0.5);

			if (_iScrollPos < MaxPos)
			{
				_iScrollPos += _iScrollAmount;
				if (_iScrollPos > MaxPos)
				{
					_iScrollPos = MaxPos;
				}

				this.Invalidate();
			}
		}

		/// <summary>
		/// Item changes need a new layout, so each one invalidates.
		/// </summary>
		private void OnItemInserted(int index, object value)
		{
			Invalidate();
		}

		private void OnItemRemoved(int index, object value)
		{
			Invalidate();
		}

		private void OnItemsCleared()
		{
			Invalidate();
		}

		/// <summary>
		/// Takes every pooled button out of Controls before the pool is emptied.
		/// </summary>
		private void OnBtnsVisibleClearing()
		{
			foreach (ButtonEx btn in _btnsVisible)
			{
				this.Controls.Remove(btn);
			}
		}

		/// <summary>
		/// Keeps the latest factor for the scaled getters, replacing the previous one rather than
		/// multiplying it.
		/// </summary>
		protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified);
			_scaleFactor = new SizeF(factor.Width, factor.Height);
		}

		#endregion
	}
}
