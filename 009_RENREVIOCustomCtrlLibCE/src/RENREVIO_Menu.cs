/*
 * Draws a menu bar docked at the bottom of its parent and, when an entry with children is pressed,
 * grows the control upward to draw that entry's pop-up above the bar. OnMouseDown hit-tests
 * through GetSelectedMenuItem, records the selection, captures the screen behind the coming pop-up
 * and resizes the control. OnPaint then draws the bar, the highlighted entry and the pop-up rows,
 * storing each item's VisualBounds for the next hit-test. Resizes go through the Size property,
 * which drops assignments unless _bAllowSizeChg is set, so each internal resize opens that gate
 * and closes it afterwards. The collapsed bar size is kept in _sSmallMenuSize and restored when a
 * selection ends in OnMouseDown or OnLostFocus.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace RENREVIO.CustomCtrlLibCE
{
    public class RENREVIO_Menu : Control
    {
        private IContainer components;
        /// <summary>
        /// Top-level entries in display order; OnPaint lays them out left to right and sets the
        /// Parent of each one to this menu when it is null.
        /// </summary>
        List<RENREVIO_MenuItem> _menuItems = new List<RENREVIO_MenuItem>();

        private SolidBrush _FillBrush;
        private SolidBrush _WindowBrush;
        private SolidBrush _txtMenuBrush;
        private SolidBrush _selBrush;
        private SolidBrush _selTxtBrush;
        private SolidBrush _disTxtBrush;
        private Pen _borderPen;
        private Pen _windowPen;

        private Font _font;
        private Font _chkFont;

        /// <summary>
        /// Whole-number scale factors set by ScaleControl; every pixel offset in the drawing code
        /// is multiplied by them.
        /// </summary>
        private int _scaleWidth = 1;
        private int _scaleHeight = 1;

        /// <summary>
        /// The selected entry, either a top-level item or an entry inside a pop-up; null when
        /// nothing is open.
        /// </summary>
        RENREVIO_MenuItem _selectedMenuItem;

        /// <summary>
        /// Collapsed bar size; the first paint replaces it with its clip rectangle size, and it is
        /// reapplied to shrink the control when a pop-up closes.
        /// </summary>
        Size _sSmallMenuSize;
        /// <summary>
        /// Created lazily in OnMouseDown to measure text outside a paint.
        /// </summary>
        Graphics _gMeasure;

        /// <summary>
        /// Bar area inside the control; its Y moves down while the control has grown for a pop-up.
        /// </summary>
        Rectangle _recSmallMenu;
        /// <summary>
        /// _nChgAmt is how much taller the control is than the bar in the current paint;
        /// _nLastChgAmt keeps the value from the paint before a pop-up opened.
        /// </summary>
        int _nLastChgAmt;
        int _nChgAmt;

        /// <summary>
        /// Read by the Size setter; a resize is only applied while this is true.
        /// </summary>
        bool _bAllowSizeChg;

        /// <summary>
        /// Screen image of the area a pop-up will cover, captured before the control grows and
        /// painted first in OnPaint.
        /// </summary>
        Bitmap _bitBackgrnd;

        /// <summary>
        /// Cleared while OnMouseDown resizes, so OnPaint returns at once instead of drawing a
        /// half-changed layout.
        /// </summary>
        bool _bPaint = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion


        //***************************

        public RENREVIO_Menu()
        {
            InitializeComponent();

            _FillBrush = new SolidBrush(SystemColors.Control);
            _WindowBrush = new SolidBrush(SystemColors.Window);
            _txtMenuBrush = new SolidBrush(SystemColors.ControlText);
            _selTxtBrush = new SolidBrush(SystemColors.HighlightText);
            _selBrush = new SolidBrush(SystemColors.Highlight);
            _disTxtBrush = new SolidBrush(SystemColors.GrayText);
            _borderPen = new Pen(Color.Black, 2.5f);
            _windowPen = new Pen(SystemColors.Window, 2.5f);
            _font = new Font("Tahoma", 8.5f, FontStyle.Bold);
            // Marlett glyphs drawn with this font mark checked pop-up entries ("a") and entries
            // that have their own children ("4").
            _chkFont = new Font("Marlett", 8.5f, FontStyle.Bold);

            Dock = DockStyle.Bottom;

            // Provisional; the first OnPaint takes the clip rectangle size instead.
            _sSmallMenuSize = this.Size;
            _recSmallMenu = new Rectangle();

            // The gate is opened only around this resize, which sets the bar height to 28 times
            // the scale factor.
            _bAllowSizeChg = true;
            this.Size = new Size(this.Width, 28 * _scaleHeight);
            _bAllowSizeChg = false;
        }

        //*****************

        public new DockStyle Dock
        {
            // The getter always reports Bottom and the setter forces Bottom whatever value is
            // given, so the bar cannot be docked elsewhere.
            get
            {
                return DockStyle.Bottom;
            }
            set
            {
                base.Dock = DockStyle.Bottom;
            }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);

            // Truncated to whole numbers: a factor of 1.5 gives 1, a factor of 2.0 gives 2.
            _scaleHeight = (int)factor.Height;
            _scaleWidth = (int)factor.Width;


        }

        //*****************

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (!_bPaint) { return; }
            _bAllowSizeChg = true;
            // An all-zero rectangle means no paint has run yet, so the first clip rectangle is
            // taken as the bar.
            if (_recSmallMenu.X == 0 && _recSmallMenu.Y == 0 && _recSmallMenu.Width == 0 && _recSmallMenu.Height == 0)
            {
                _recSmallMenu = pe.ClipRectangle;
                _sSmallMenuSize = pe.ClipRectangle.Size;
            }

            bool bChgSize = false;
            _nChgAmt = 0;
            // A clip rectangle unlike the bar means the control has grown for a pop-up; the bar
            // moves to the bottom, e.g. a control 85 high with a 28-high bar gives a Y and
            // _nChgAmt of 57.
            if (_recSmallMenu != pe.ClipRectangle)
            {
                _recSmallMenu.Y = this.Height - _recSmallMenu.Height;
                _nChgAmt = this.Height - _recSmallMenu.Height;
                bChgSize = true;
            }

            if (bChgSize)
            {
                this.BringToFront();
                // Restore background bitmap
                if (_bitBackgrnd != null)
                {
                    // The captured background goes under everything else drawn in this paint,
                    // offset 2 * scale from the top.
                    pe.Graphics.DrawImage(_bitBackgrnd, 0, 2 * _scaleHeight);
                }
            }
            else
            {
                // When collapsed, the parent is raised instead of this control.
                Parent.BringToFront();
            }
            pe.Graphics.FillRectangle(_FillBrush, _recSmallMenu);
            pe.Graphics.DrawLine(_borderPen, _recSmallMenu.X, _recSmallMenu.Y + 1, _recSmallMenu.X + _recSmallMenu.Width, _recSmallMenu.Y + 1);
            // Keeps the bar rectangle at the collapsed height for the next comparison with the
            // clip rectangle.
            _recSmallMenu.Height = _sSmallMenuSize.Height;
            float fX = 8;
            float fY = 10;
            SizeF sf = new SizeF();
            if (_menuItems.Count > 0)
            {
                sf = pe.Graphics.MeasureString(_menuItems[0].Text, _font);
                int nHeight = this.Height;
                if (bChgSize) { nHeight = _recSmallMenu.Height; }
                // Centres text vertically in the bar: a bar 28 high and text 14 high give 14 - 7 =
                // 7.
                fY = (int)Math.Ceiling((double)(nHeight / 2)) - (int)Math.Ceiling((double)(sf.Height / 2));
            }
            int nExtraWidth = 6 * _scaleWidth;
            if (bChgSize)
            {
                // When grown, the text moves down by the growth so it stays inside the bar.
                fY += _nChgAmt;
            }
            bool bCenter = false;
            // With exactly two entries, each is centred on a quarter point of the width instead of
            // flowing from the left.
            if (_menuItems.Count == 2)
            {
                bCenter = true;
            }
            // An entry selected inside a pop-up stands for its top-level item, whose pop-up then
            // lists the selected entry's own items.
            RENREVIO_MenuItem selTop = _selectedMenuItem;
            while (selTop != null && selTop.Parent is RENREVIO_MenuItem)
            {
                selTop = (RENREVIO_MenuItem)selTop.Parent;
            }
            for (int nIndex = 0; nIndex < _menuItems.Count; nIndex++)
            {
                RENREVIO_MenuItem mi = MenuItems[nIndex];
                if (mi.Parent == null)
                {
                    mi.Parent = this;
                }
                StringFormat sFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);

                sf = pe.Graphics.MeasureString(mi.Text, _font);
                if (bCenter)
                {
                    // Width 240 gives nFirstHalf 120, so entry 0 centres at 60 and entry 1 at 180;
                    // fX is that centre minus half the text width.
                    int nFirstHalf = (int)Math.Ceiling((double)(this.Width / 2));
                    nFirstHalf += (nIndex > 0 ? (int)Math.Ceiling((double)(nFirstHalf / 2)) : (int)Math.Ceiling((double)(nFirstHalf / 2)) * -1);
                    int nLength = (int)Math.Ceiling((double)(sf.Width / 2));
                    fX = nFirstHalf - nLength;

                }

                // Only the top-level entry on the selection path is drawn highlighted; the others
                // get plain or grey text.
                if (selTop != mi)
                {
                    pe.Graphics.DrawString(mi.Text, _font, (mi.Enabled ? _txtMenuBrush : _disTxtBrush), fX, fY, sFormat);
                }
                else
                {
                    // Draw Highlight
                    if (mi.MenuItems.Count == 0 && mi.Enabled)
                    {
                        // A selected enabled entry without children gets a boxed window-coloured
                        // background behind its text.
                        pe.Graphics.FillRectangle(_WindowBrush, mi.VisualBounds);
                        pe.Graphics.DrawRectangle(_borderPen, mi.VisualBounds);
                    }
                    else if (mi.MenuItems.Count > 0)
                    {
                        // Pop-up width is the widest child text of _selectedMenuItem plus the
                        // widths of the "a" and "4" glyphs.
                        float fTextWidth = 0;
                        SizeF sfChkSize = pe.Graphics.MeasureString("a", _chkFont);
                        SizeF sfArrow = pe.Graphics.MeasureString("4", _chkFont);
                        for (int nIndex2 = 0; nIndex2 < _selectedMenuItem.MenuItems.Count; nIndex2++)
                        {
                            float fItemWidth = pe.Graphics.MeasureString(_selectedMenuItem.MenuItems[nIndex2].Text, _font).Width;
                            fItemWidth += (sfArrow.Width + sfChkSize.Width);
                            if (fItemWidth > fTextWidth)
                            {
                                fTextWidth = fItemWidth;
                            }
                        }
                        // Redraw Pop Up Menu
                        Rectangle recPop = new Rectangle((nIndex == 0 ? 1 : mi.VisualBounds.X), 0, nIndex == 0 ? mi.VisualBounds.Width + (int)fX : mi.VisualBounds.Width, mi.VisualBounds.Height + mi.VisualBounds.Y);

                        // recPop is the tab joining the entry to the pop-up, from the control's
                        // top to the bottom of the entry's VisualBounds; for the first entry it
                        // starts at x 1, and with two centred entries it is just the entry's
                        // width.
                        if (bCenter)
                        {
                            recPop = new Rectangle(mi.VisualBounds.X, 0, mi.VisualBounds.Width, mi.VisualBounds.Height + mi.VisualBounds.Y);
                        }
                        // When grown, the tab starts at the top of the moved bar.
                        if (bChgSize)
                        {
                            recPop.Y = _nChgAmt;
                        }


                        if (mi.VisualBounds.Y != 2)
                        {
                            recPop.Height -= _nLastChgAmt;
                        }
                        pe.Graphics.FillRectangle(_WindowBrush, recPop);
                        pe.Graphics.DrawRectangle(_borderPen, recPop);
                        // This height formula matches the one in OnMouseDown that grew the
                        // control: three children with text 14 high at scale 1 give 14 * 3 + 15 =
                        // 57.
                        int nSepSpace = 5 * _scaleHeight * _selectedMenuItem.MenuItems.Count;
                        int nChildHeight = (int)Math.Ceiling((double)sf.Height) * _selectedMenuItem.MenuItems.Count + nSepSpace;
                        // The pop-up starts at y 0, in the space the control gained above the bar.
                        Rectangle recPopChld = new Rectangle(recPop.X, 0, (int)Math.Ceiling((double)fTextWidth) + (4 * _scaleWidth), nChildHeight);
                        if (bCenter)
                        {
                            // With centred entries the pop-up is centred under the entry's text.
                            recPopChld = new Rectangle((int)(fX + (int)Math.Ceiling((double)(sf.Width / 2)) - (recPopChld.Width / 2)), 0, (int)Math.Ceiling((double)fTextWidth) + (4 * _scaleWidth), nChildHeight);
                        }

                        pe.Graphics.FillRectangle(_WindowBrush, recPopChld);
                        pe.Graphics.DrawRectangle(_borderPen, recPopChld);

                        // Overpaints the tab's top border in the window colour, then draws the
                        // pop-up's top border.
                        pe.Graphics.DrawLine(_windowPen, recPop.X + 1, recPop.Y + 1, recPop.X + recPop.Width - 1, recPop.Y + 1);
                        pe.Graphics.DrawLine(_borderPen, recPopChld.X, recPopChld.Y + 1, recPopChld.X + recPopChld.Width, recPopChld.Y + 1);

                        int nTextX = recPop.X + (5 * _scaleWidth);
                        if (bCenter)
                        {
                            nTextX = recPopChld.X + (5 * _scaleWidth);
                        }
                        // Rows start 2 * scale down and advance by text height plus 4 * scale, so
                        // with text 14 high at scale 1 rows begin at 2, 20 and 38.
                        int nTextY = 2 * _scaleHeight;
                        for (int nIndex2 = 0; nIndex2 < _selectedMenuItem.MenuItems.Count; nIndex2++)
                        {
                            // The first row is always filled with the highlight colour and its
                            // text uses the highlight text brush.
                            if (nIndex2 == 0)
                            {
                                pe.Graphics.FillRectangle(_selBrush, recPopChld.X + _scaleHeight, _scaleHeight, recPopChld.Width - _scaleHeight, (int)sf.Height + (5 * _scaleHeight) - _scaleHeight);
                            }
                            if (_selectedMenuItem.MenuItems[nIndex2].Separator == false)
                            {
                                if (_selectedMenuItem.MenuItems[nIndex2].Checked)
                                {
                                    pe.Graphics.DrawString("a", _chkFont, (_selectedMenuItem.MenuItems[nIndex2].Enabled ? (nIndex2 == 0 ? _selTxtBrush : _txtMenuBrush) : _disTxtBrush), nTextX, nTextY + (2 * _scaleHeight), sFormat);
                                }
                                pe.Graphics.DrawString(_selectedMenuItem.MenuItems[nIndex2].Text, _font, (_selectedMenuItem.MenuItems[nIndex2].Enabled ? (nIndex2 == 0 ? _selTxtBrush : _txtMenuBrush) : _disTxtBrush), nTextX + sfChkSize.Width, nTextY, sFormat);
                                if (_selectedMenuItem.MenuItems[nIndex2].MenuItems.Count > 0)
                                {
                                    SizeF istrWidth = pe.Graphics.MeasureString(_selectedMenuItem.MenuItems[nIndex2].Text, _font);
                                    pe.Graphics.DrawString("4", _chkFont, (_selectedMenuItem.MenuItems[nIndex2].Enabled ? (nIndex2 == 0 ? _selTxtBrush : _txtMenuBrush) : _disTxtBrush), nTextX + sfChkSize.Width + (int)Math.Ceiling((double)istrWidth.Width), nTextY + (2 * _scaleHeight), sFormat);
                                }
                            }
                            else
                            {
                                // A separator row gets a line across the middle of its row instead
                                // of text.
                                int nSepY = nTextY + (int)Math.Ceiling((Math.Ceiling((double)sf.Height) + (4 * _scaleHeight)) / 2);
                                pe.Graphics.DrawLine(_borderPen, nTextX, nSepY, (int)(nTextX + fTextWidth) - (5 * _scaleWidth), nSepY);
                            }
                            // Child bounds are stored in pop-up coordinates so GetSelectedMenuItem
                            // can hit-test them on the next press; each child is attached to the
                            // entry whose pop-up shows it.
                            _selectedMenuItem.MenuItems[nIndex2].Parent = _selectedMenuItem;
                            _selectedMenuItem.MenuItems[nIndex2].VisualBounds = new Rectangle(recPopChld.X, nTextY, recPopChld.Width, (int)Math.Ceiling((double)sf.Height) + (4 * _scaleHeight));
                            nTextY += (int)Math.Ceiling((double)sf.Height) + (4 * _scaleHeight);
                        }
                    }
                    pe.Graphics.DrawString(mi.Text, _font, (mi.Enabled ? _txtMenuBrush : _disTxtBrush), fX, fY, sFormat);
                }
                // Top-level hit box: 2 * scale left of the text, 4 * scale above it, 22 * scale
                // high; fX 8 and fY 7 at scale 1 give a box starting at (6, 3).
                mi.VisualBounds = new Rectangle((int)fX - (2 * _scaleWidth), (int)fY - (4 * _scaleHeight), (int)sf.Width + (nExtraWidth / 2), 22 * _scaleHeight);

                // The next entry starts after this text plus a 6 * scale gap; centred entries
                // recompute fX anyway.
                fX += sf.Width + nExtraWidth;
            }
            _bAllowSizeChg = false;
            base.OnPaint(pe);
        }

        //*****************

        protected override void OnLostFocus(EventArgs e)
        {
            // Losing focus drops the selection; an open pop-up's bar shrinks back, so the next
            // paint closes it.
            if (_selectedMenuItem != null)
            {
                _bAllowSizeChg = true;
                this.Size = this._sSmallMenuSize;
                _bAllowSizeChg = false;
            }
            _selectedMenuItem = null;
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The previous selection is kept so a press that selects nothing new can be detected.
            RENREVIO_MenuItem mi = _selectedMenuItem;
            // With a selection, only its children are hit-tested; a miss leaves _selectedMenuItem
            // unchanged.
            GetSelectedMenuItem(_selectedMenuItem, e.X, e.Y);
            _bAllowSizeChg = true;
            // An unchanged selection means the press missed the open pop-up's children, so the
            // control collapses and the selection is cleared, which also skips the block below.
            if (mi != null && mi == _selectedMenuItem)
            {
                this.Size = this._sSmallMenuSize;
                _selectedMenuItem = null;
                Invalidate();
            }

            if (_selectedMenuItem != null)
            {
                // Collapses first so any growth is measured from the bar size.
                this.Size = this._sSmallMenuSize;
                if (_selectedMenuItem.MenuItems.Count > 0)
                {
                    _sSmallMenuSize = this.Size;
                    // Keeps the growth seen in the last paint, which OnPaint subtracts from the
                    // tab height for entries whose VisualBounds.Y is not 2.
                    _nLastChgAmt = _nChgAmt;
                    if (_gMeasure == null)
                    {
                        _gMeasure = this.CreateGraphics();
                    }

                    // Measured with the stored Graphics since no paint is running; the height must
                    // equal what OnPaint will draw.
                    SizeF sf = _gMeasure.MeasureString(_selectedMenuItem.Text, _font);
                    int nSepSpace = 5 * _scaleHeight * _selectedMenuItem.MenuItems.Count;
                    int nChildHeight = (int)Math.Ceiling((double)sf.Height) * _selectedMenuItem.MenuItems.Count + nSepSpace;
                    Rectangle rChild = new Rectangle(0, 0, this.Size.Width, nChildHeight);
                    // Capture background
                    Rectangle recCapture = new Rectangle(this.Location.X, this.Location.Y - nChildHeight + this.Height, this.Width, this.Size.Height + nChildHeight);
                    // Captures the strip from nChildHeight above the bar down to its bottom edge,
                    // the area the grown control will cover.
                    _bitBackgrnd = Drawing.ScreenCapture(IntPtr.Zero, recCapture);
                    // Painting is held off during the resize; reasserting Dock keeps the bottom
                    // edge at the parent's bottom so the growth extends upward.
                    _bPaint = false;
                    this.SuspendLayout();
                    this.Size = new Size(this.Size.Width, this.Size.Height + rChild.Height);
                    Dock = DockStyle.Bottom;
                    this.ResumeLayout();
                    _bPaint = true;

                    // The sound plays only if the file exists on the device.
                    if (File.Exists("\\Windows\\menupop.wav") == true)
                    {
                        Sound s = new Sound("\\Windows\\menupop.wav");
                        s.Play();
                    }
                    // Called after the control has grown for the pop-up.
                    _selectedMenuItem.iPopup();
                }
                else
                {
                    this.Size = this._sSmallMenuSize;

                    if (File.Exists("\\Windows\\hwandsw.wav") == true)
                    {
                        Sound s = new Sound("\\Windows\\hwandsw.wav");
                        s.Play();
                    }
                    // An entry without children is clicked, then the selection ends at once.
                    _selectedMenuItem.iClick();
                    _selectedMenuItem = null;
                }
                Invalidate();
            }
            // Closes the resize gate opened above.
            _bAllowSizeChg = false;
            base.OnMouseDown(e);
        }

        //*****************

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A selection with no children is dropped on release, so only entries with pop-ups
            // stay selected between presses.
            if (_selectedMenuItem != null)
            {
                if (_selectedMenuItem.MenuItems.Count == 0)
                {
                    _selectedMenuItem = null;
                    Invalidate();
                }
            }
        }

        //******************

        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                // Assignments are dropped unless the gate is open; because the property hides
                // Control.Size with new, this only applies to calls made through this type.
                if (_bAllowSizeChg)
                {
                    base.Size = new Size(value.Width, value.Height);
                }
            }
        }

        //******************

        public List<RENREVIO_MenuItem> MenuItems
        {
            get
            {
                // The live list; added or removed entries show on the next paint.
                return _menuItems;
            }
        }

        //*********************

        private void GetSelectedMenuItem(RENREVIO_MenuItem parent, int X, int Y)
        {
            // A null parent hit-tests the top-level entries, otherwise the parent's children in
            // pop-up coordinates.
            List<RENREVIO_MenuItem> mis;
            if (parent == null)
            {
                mis = this.MenuItems;
            }
            else
            {
                mis = parent.MenuItems;
            }
            for (int nIndex = 0; nIndex < mis.Count; nIndex++)
            {
                // The first match in list order wins; a miss leaves _selectedMenuItem untouched,
                // which OnMouseDown relies on to detect a press outside the pop-up.
                if (mis[nIndex].VisualBounds.Contains(X, Y))
                {
                    _selectedMenuItem = mis[nIndex];
                    return;
                }
            }
        }
    }
}
