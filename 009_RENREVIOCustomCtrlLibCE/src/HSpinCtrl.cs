/*
 * Shows one item of a list at a time between left and right scroll buttons, with a middle button
 * showing the item's text. _iScrollPos is the shared state: the scroll handlers move it and raise
 * ItemChanging and ItemChanged, and OnPaint(null) lays the buttons out again. Clicking the middle
 * button opens a panel, placed on the top-level control, holding a ButtonScroll list of every
 * item. Choosing an entry sets the position from the entry's index tag, and losing focus closes
 * the panel. Collection changes and resizes also re-run the layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.CustomCtrlLibCE.Collections;

namespace RENREVIO.CustomCtrlLibCE
{
	public class HSpinCtrl : System.Windows.Forms.Control
	{
		#region Delegates and Events
		public delegate void HSpinItemClickEventHandler(object sender, HSpinItemClickEventArgs e);
		public event HSpinItemClickEventHandler ItemClicked;
		public delegate void HSpinItemChangeEventHandler(object sender, HSpinItem hsi);
		public event HSpinItemChangeEventHandler ItemChanging;
		public event HSpinItemChangeEventHandler ItemChanged;
		#endregion

		#region Private variables
		private SizeF _scaleFactor = new SizeF(1f, 1f);
        private HSpinItemCollection _hsItems = new HSpinItemCollection();
		private ButtonEx _btnLScroll = new ButtonEx("3");
		private ButtonEx _btnRScroll = new ButtonEx("4");
		private ButtonEx _btnItem = new ButtonEx("");
		private int _iScrollPos;
		/// <summary>
		/// -1 makes the scroll buttons as wide as the control is tall.
		/// </summary>
		private int _iScrollBtnWidth = -1;
		/// <summary>
		/// -1 means the popup is limited only by the room available.
		/// </summary>
		private int _iMaxPopupHeight = -1;
		private bool _bContinuousScroll;
		private Panel _popup = new Panel();
		private ButtonScroll _popupButtons = new ButtonScroll();
		#endregion

		/// <summary>
		/// _popupButtons is sized from the panel's current size with a one-pixel margin and
		/// anchored on all sides, so it follows later panel resizes.
		/// </summary>
		public HSpinCtrl()
		{
			Controls.Add(_btnLScroll);
			Controls.Add(_btnRScroll);
			Controls.Add(_btnItem);
			_popupButtons.ButtonClicked += new ButtonScroll.BSButtonClickedEventHandler(_popupButtons_ButtonClicked);
			_popupButtons.LostFocus += new EventHandler(_popupButtons_LostFocus);
			_popupButtons.Bounds = new Rectangle(1, 1, _popup.Width - 2, _popup.Height - 2);
			_popupButtons.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			_popup.BackColor = SystemColors.Control;
			_popup.Controls.Add(_popupButtons);

			int fontSize = 12;
			_btnLScroll.Font = new Font("Marlett", fontSize, FontStyle.Bold);
			_btnLScroll.Text = "<<";
			_btnLScroll.Click += new EventHandler(OnLeftScrollBtnClick);

			_btnRScroll.Font = new Font("Marlett", fontSize, FontStyle.Bold);
			_btnRScroll.Text = ">>";
			_btnRScroll.Click += new EventHandler(OnRightScrollBtnClick);

			_btnItem.Click += new EventHandler(OnItemBtnClick);
			Items.Inserted += new CollectionWithEvents.CollectionChange(OnItemInserted);
			Items.Removed += new CollectionWithEvents.CollectionChange(OnItemRemoved);
			Items.Cleared += new CollectionWithEvents.CollectionClear(OnItemsCleared);
		}

		#region properties
		/// <summary>
		/// Null when the position is past the end, for example with an empty list.
		/// </summary>
		public HSpinItem SelectedItem
		{
			get
			{
				if (_iScrollPos < _hsItems.Count)
				{
					return _hsItems[_iScrollPos];
				}
				return null;
			}
		}

        public HSpinItemCollection Items
		{
			get { return _hsItems; }
		}

		/// <summary>
		/// No range check or change events; the setter only re-runs the layout.
		/// </summary>
		public int ScrollPos
		{
			get { return _iScrollPos; }
			set 
			{
				_iScrollPos = value;
				OnPaint(null);
			}
		}

		public bool ContinuousScroll
		{
			get { return _bContinuousScroll; }
			set { _bContinuousScroll = value; }
		}

		public System.Drawing.Font ButtonFont
		{
			get { return _btnItem.Font; }
			set { _btnItem.Font = value; }
		}

		public System.Drawing.Font LButtonFont
		{
			get { return _btnLScroll.Font; }
			set { _btnLScroll.Font = value; }
		}

		public System.Drawing.Font RButtonFont
		{
			get { return _btnRScroll.Font; }
			set { _btnRScroll.Font = value; }
		}

		public string LButtonText
		{
			get { return _btnLScroll.Text; }
			set { _btnLScroll.Text = value; }
		}

		public string RButtonText
		{
			get { return _btnRScroll.Text; }
			set { _btnRScroll.Text = value; }
		}

		/// <summary>
		/// An explicit width is scaled: 30 at a factor of 1.5 gives 45.
		/// </summary>
		public int WidthOfScrollButtons
		{
			get
			{
				if (_iScrollBtnWidth != -1)
				{
					return Convert.ToInt32(Convert.ToSingle(_iScrollBtnWidth) * _scaleFactor.Width);
				}
				return Height;
			}
			set { _iScrollBtnWidth = value; }
		}

		public int MaxPopupHeight
		{
			get
			{
				if (_iMaxPopupHeight >= 0)
				{
					return Convert.ToInt32(Convert.ToSingle(_iMaxPopupHeight) * _scaleFactor.Height);
				}
				return _iMaxPopupHeight;

			}

			set { _iMaxPopupHeight = value; }
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
			}
		}
        #endregion

        #region Protected Event Overrides

        /// <summary>
        /// Acts as the layout routine and is called directly with null, since e is never read. Each
        /// scroll button is disabled at its end of the list unless ContinuousScroll is set. The
        /// middle button keeps its old text when the position is out of range.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
		{
			_btnLScroll.Visible = true;
			_btnLScroll.Bounds = new Rectangle(0, 0, WidthOfScrollButtons, Height);
			_btnLScroll.Enabled = (_bContinuousScroll || _iScrollPos > 0);
			_btnLScroll.Invalidate();

			_btnRScroll.Visible = true;
			_btnRScroll.Bounds = new Rectangle(Width - WidthOfScrollButtons, 0, WidthOfScrollButtons, Height);
			_btnRScroll.Enabled = (_bContinuousScroll || _iScrollPos < _hsItems.Count - 1);
			_btnRScroll.Invalidate();

			_btnItem.Visible = true;
			_btnItem.Bounds = new Rectangle(WidthOfScrollButtons, 0, Width - (WidthOfScrollButtons * 2), Height);
			if (_iScrollPos < _hsItems.Count)
			{
				_btnItem.Text = _hsItems[_iScrollPos].Text;
			} 
			_btnItem.Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			OnPaint(null);
		}

		// arrow scroll events
		private void OnLeftScrollBtnClick(object sender, EventArgs e)
		{
			if (ItemChanging != null && _iScrollPos < _hsItems.Count)
			{
                // ItemChanging is raised with the old item before the position moves; with an
                // empty list neither event is raised.
                ItemChanging(this, _hsItems[_iScrollPos]);
			}

			// The position wraps from the first item to the last only if ContinuousScroll is set
			// and the list is non-empty.
			if (_iScrollPos > 0)
			{
				_iScrollPos = _iScrollPos - 1;
			}
			else if (_bContinuousScroll && _hsItems.Count > 0)
			{
				_iScrollPos = _hsItems.Count - 1;
			}
			HidePopup();

			if (ItemChanged != null && _iScrollPos < _hsItems.Count)
			{
                ItemChanged(this, _hsItems[_iScrollPos]);
			}
			OnPaint(null);
		}

		private void OnRightScrollBtnClick(object sender, EventArgs e)
		{
			if (ItemChanging != null && _iScrollPos < _hsItems.Count)
			{
                ItemChanging(this, _hsItems[_iScrollPos]);
			}

			if (_iScrollPos < _hsItems.Count - 1)
			{
				_iScrollPos = _iScrollPos + 1;
			}
			else if (_bContinuousScroll)
			{
				_iScrollPos = 0;
			}
			HidePopup();

			if (ItemChanged != null && _iScrollPos < _hsItems.Count)
			{
                ItemChanged(this, _hsItems[_iScrollPos]);
			}
			OnPaint(null);
		}

		// item selection popup screen
		private void OnItemBtnClick(object sender, EventArgs e)
		{
			// ItemClicked comes first; the popup is built only if there is a top-level control to
			// hold the panel.
			if (ItemClicked != null && _iScrollPos < _hsItems.Count)
			{
                ItemClicked(this, new HSpinItemClickEventArgs(_hsItems[_iScrollPos]));
			}
	
			if (TopLevelControl != null)
			{
				_popupButtons.Items.Clear();
				// The panel is placed in the top-level control's client coordinates.
				Point loc = PointToScreen(_btnItem.Location);
				loc = TopLevelControl.PointToClient(loc);
				bool bAbove = true;
				int popupHeight = 0;
				_popupButtons.VSpacing = Convert.ToInt32(2f * _scaleFactor.Height);
				_popupButtons.ButtonHeight = Convert.ToInt32(20f * _scaleFactor.Height);

				// what direction will the popup open, up or down?
				int spaceAbove = loc.Y;
				// The popup opens on the side with more room. Example: Y 200, height 30, Bottom
				// 320, menu 26. Below is 320-230-26 = 64 and above is 200, so it opens above, 200
				// high (or MaxPopupHeight if smaller), at top 0.
				int spaceBelow = TopLevelControl.Bottom - (loc.Y + Height) - (SystemInformation.MenuHeight);
				if (spaceAbove > spaceBelow)
				{
					bAbove = true;
					popupHeight = spaceAbove;
					if (MaxPopupHeight >= 0)
					{
						popupHeight = MaxPopupHeight < popupHeight ? MaxPopupHeight : popupHeight;
					}
					_popup.Width = _btnItem.Width;
					_popup.Height = popupHeight;
					_popup.Location = new Point(loc.X, loc.Y - popupHeight);
				}
				else
				{
					bAbove = false;
					popupHeight = spaceBelow;
					if (MaxPopupHeight >= 0)
					{
						popupHeight = MaxPopupHeight < popupHeight ? MaxPopupHeight : popupHeight;
					}
					_popup.Width = _btnItem.Width;
					_popup.Height = popupHeight;
					_popup.Location = new Point(loc.X, loc.Y + Height);
				}

				// add buttons
				foreach (HSpinItem hsi in _hsItems)
				{
                    // The boxed index is unboxed again in _popupButtons_ButtonClicked.
                    _popupButtons.Items.Add(new BSItem(hsi.Text, _hsItems.IndexOf(hsi) as object));
				}
				int btnFullHeight = _popupButtons.ButtonHeight + _popupButtons.VSpacing;

				// adjust popup height to not exceed available room
				int posCount = popupHeight > 0 ? popupHeight / btnFullHeight : 0;
				if (posCount < _popupButtons.Items.Count)
				{
					posCount -= 2;
				}
				else if (posCount > _popupButtons.Items.Count)
				{
					// adjust popup height so that it does not take up un-needed space
					int cutbackAmt = (posCount - _popupButtons.Items.Count - 1) * btnFullHeight;
					cutbackAmt = (cutbackAmt > _popup.Height) ? _popup.Height : cutbackAmt;
					_popup.Height -= cutbackAmt;
					if (bAbove)
					{
						_popup.Top += cutbackAmt;
					}
				}

				// set the displayed scroll pos
				int scrollPos = ScrollPos - posCount / 2;
				scrollPos = scrollPos < 0 ? 0 : scrollPos;
				_popupButtons.ScrollPos = scrollPos;
				_popupButtons.ScrollAmount = posCount / 2;
				TopLevelControl.Controls.Add(_popup);
				_popup.BringToFront();
				// Focus on the list lets its LostFocus close the popup.
				_popupButtons.Focus();
			}
		}

		private void _popupButtons_ButtonClicked(object sender, BSEventArgs e)
		{
			if (ItemChanging != null && _iScrollPos < _hsItems.Count)
			{
                ItemChanging(this, _hsItems[ScrollPos]);
			}
			// Setting ScrollPos re-runs the layout before ItemChanged is raised.
			int iScrollPos = (int)e.Item.Tag;
			ScrollPos = iScrollPos;
			HidePopup();

			if (ItemChanged != null)
			{
                ItemChanged(this, _hsItems[ScrollPos]);
			}
		}

		/// <summary>
		/// Keeps the panel for reuse and ignores any exception from removing it.
		/// </summary>
		private void HidePopup()
		{
			try
			{
				if (TopLevelControl != null)
				{
					TopLevelControl.Controls.Remove(_popup);
				}
			}
			catch (Exception) {}
		}

		/// <summary>
		/// The popup stays open while the list or any of its child controls has focus.
		/// </summary>
		private void _popupButtons_LostFocus(object sender, EventArgs e)
		{
			if (_popupButtons != null)
			{
				if (_popupButtons.Focused == true)
				{
					return;
				}

				foreach (Control c in _popupButtons.Controls)
				{
					if (c.Focused == true)
					{
						return;
					}
				}
			}

			HidePopup();
		}

		// collection events
		private void OnItemInserted(int index, object value)
		{
			OnPaint(null);
		}

		private void OnItemRemoved(int index, object value)
		{
			OnPaint(null);
		}

		private void OnItemsCleared()
		{
			OnPaint(null);
		}

		/// <summary>
		/// The stored factor scales the scroll-button width, MaxPopupHeight and the popup row
		/// sizes.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			base.ScaleControl (factor, specified);
			_scaleFactor = new SizeF(factor.Width, factor.Height);			
		}
		#endregion
	}
}
