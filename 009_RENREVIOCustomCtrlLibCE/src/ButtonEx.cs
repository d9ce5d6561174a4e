/*
 * Draws a push button, optionally a two-state toggle, with word-wrapped, centred text and a raised
 * or sunken border. Mouse and focus handlers set shared flags (_bPaintDepressed,
 * _bPaintBackgroundClicked, _buttonState) and call Refresh. OnPaint reads those flags to choose
 * the background and border. A click shows the clicked background and starts a one-second timer;
 * its tick, or a loss of focus, turns the background off again. Toggle changes go to instance
 * events, while the click, mouse and focus events are static, so one subscriber hears every
 * ButtonEx.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.CustomCtrlLibCE
{
	public class ButtonEx : System.Windows.Forms.Control
	{
		#region Delegates and Events
		public delegate void TimerEventHandler(ButtonEx btn);
		public event TimerEventHandler TimerTick;
		public delegate void ButtonClickEventHandler(object sender, ButtonEx btn);
		public delegate void ButtonToggleEventHandler(object sender, ButtonState bs);
		public event ButtonToggleEventHandler StateChanging;
		public event ButtonToggleEventHandler StateChanged;
		/// <summary>
		/// Static, so the events are shared by every ButtonEx; both sender and btn are the button
		/// that raised them.
		/// </summary>
		public static event ButtonClickEventHandler ButtonClicked;
		public static event ButtonClickEventHandler MouseDown;
		public static event ButtonClickEventHandler MouseUp;
		public static event ButtonClickEventHandler LostFocus;
		#endregion

		#region Private variables
		private SizeF _scaleFactor = new SizeF(1f, 1f);
		private Color _foreColor = SystemColors.ControlText;
		private Color _foreColorDisabled = SystemColors.ControlDark;
		private SolidBrush _brushText = new SolidBrush(SystemColors.ControlText);
		private Pen _penBorder = new Pen(SystemColors.ControlDarkDark);
		private Pen _penInnerBorder = new Pen(SystemColors.ControlDark);
		private Pen _penDepressedBorder = new Pen(SystemColors.ControlDarkDark);
		private Pen _penDepressedInnerBorder = new Pen(SystemColors.ControlLight);
		private SolidBrush _brushBackground = new SolidBrush(SystemColors.Control);
		private SolidBrush _brushBackgroundClicked = new SolidBrush(System.Drawing.Color.Yellow);
		private Timer _timer;
		private ButtonState _buttonState = ButtonState.Normal;
		private object _oTag;
		/// <summary>
		/// Set only between mouse down and mouse up on a non-toggle button, and draws the sunken
		/// border.
		/// </summary>
		private bool _bPaintDepressed;
		private bool _bPaintBackgroundClicked;
		private bool _bToggleBtn;
		#endregion

		public ButtonEx()
		{
			_timer = new Timer();
			_timer.Tick += new EventHandler(OnTimerTick);
		}

		public ButtonEx(string sText)
		{
			base.Text = sText;
			_timer = new Timer();
			_timer.Tick += new EventHandler(OnTimerTick);
		}

		public ButtonEx(string sText, object oTag)
		{
			base.Text = sText;
			_oTag = oTag;
			_timer = new Timer();
			_timer.Tick += new EventHandler(OnTimerTick);
		}

		#region Properties
		public object Tag
		{
			get { return _oTag; }
			set { _oTag = value; }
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
				Refresh();	
			}
		}

		/// <summary>
		/// Hides the base BackColor: painting reads only this brush's colour, so each set disposes
		/// the old brush, makes a new one and repaints.
		/// </summary>
		public new Color BackColor
		{
			get { return _brushBackground.Color; }
			set 
			{
				if (_brushBackground != null)
				{
					_brushBackground.Dispose();
				}
				_brushBackground = new SolidBrush(value); 
				Refresh();	
			}
		}

		public Color ForeColor
		{
			get { return _foreColor; }
			set 
			{
				_foreColor = value;
				Refresh();	
			}
		}

		/// <summary>
		/// Setting this does not repaint, so the new colour shows at the next paint.
		/// </summary>
		public Color ForeColorDisabled
		{
			get { return _foreColorDisabled; }
			set { _foreColorDisabled = value; }
		}

		/// <summary>
		/// When true, each mouse down flips between Normal and Depressed, and the sunken border
		/// stays until the next press; when false, the button is sunken only while held.
		/// </summary>
		public bool ToggleButton
		{
			get { return _bToggleBtn; }
			set { _bToggleBtn = value; }
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_brushBackgroundClicked != null) 
				{
					_brushBackgroundClicked.Dispose();
				}
				if (_brushBackground != null)
				{
					_brushBackground.Dispose();
				}
				if (_penDepressedInnerBorder != null)
				{
					_penDepressedInnerBorder.Dispose();
				}
				if (_penDepressedBorder != null)
				{
					_penDepressedBorder.Dispose();
				}
				if (_penInnerBorder != null)
				{
					_penInnerBorder.Dispose();
				}
				if (_penBorder != null)
				{
					_penBorder.Dispose();
				}
				if (_brushText != null)
				{
					_brushText.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		#region Protected overrides
		/// <summary>
		/// Stops the timer and clears the highlight so that a pending tick has nothing left to
		/// undo, then raises the static LostFocus.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			_bPaintBackgroundClicked = false;
			_timer.Enabled = false;
			Refresh();
			base.OnLostFocus (e);
			if (LostFocus != null)
			{
				LostFocus(this, this);
			}
		}

		/// <summary>
		/// Turns on the clicked background and arms a 1000 ms timer, which OnTimerTick uses to
		/// switch it off.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			_bPaintBackgroundClicked = true;
			_timer.Interval = 1000;
			_timer.Enabled = true;
			Refresh();
			base.OnClick (e);
			if (ButtonClicked != null)
			{
				ButtonClicked(this, this);
			}
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick (e);

			// don't seem to get our double click, but get two single click events
			if (ButtonClicked != null)
			{
				ButtonClicked(this, this);
				ButtonClicked(this, this);
			}
		}

		/// <summary>
		/// Takes focus first, so a later OnLostFocus can cancel the highlight. StateChanging
		/// receives the old state and StateChanged the new one; states other than Normal and
		/// Depressed are left unchanged.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{	
			base.OnMouseDown (e);
			Focus();
			if (_bToggleBtn == true)
			{
				if (StateChanging != null)
				{
					StateChanging(this, _buttonState);
				}

				// toggle button
				switch (_buttonState)
				{
					case ButtonState.Normal:
					    _buttonState = ButtonState.Depressed;
						break;
					case ButtonState.Depressed:
						_buttonState = ButtonState.Normal;
						break;
				}

				if (StateChanged != null)
				{
					StateChanged(this, _buttonState);
				}
			}
			else
			{
				_bPaintDepressed = true;
			}

			if (MouseDown != null)
			{
				MouseDown(this, this);
			}
			Refresh();
		}

		/// <summary>
		/// A toggle keeps its state on release, so only a non-toggle button clears the sunken flag
		/// and repaints.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{	
			base.OnMouseUp (e);
			if (!_bToggleBtn)
			{
				_bPaintDepressed = false;
				Refresh();
			}
			if (MouseUp != null)
			{
				MouseUp(this, this);
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			Refresh();
		}

		/// <summary>
		/// Left empty because OnPaint fills the whole client area from its bitmap.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		/// <summary>
		/// Builds the image in a client-sized bitmap, copies it to the screen in one call, then
		/// disposes the bitmap and its Graphics.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle rc = ClientRectangle;
			Bitmap bmp = new Bitmap(rc.Width, ClientRectangle.Height);
			Graphics gfx = Graphics.FromImage(bmp);
			if (_bPaintBackgroundClicked)
			{
				gfx.Clear(_brushBackgroundClicked.Color);
			}
			else
			{
				gfx.Clear(_brushBackground.Color);
			}
			// Greedy wrap on single spaces: a word joins the line while line + space + word stays
			// strictly narrower than the client width, and a line's first word is always taken.
			// With width 100, space 5 and words 40, 30, 40: 40+5+30=75 fits, but 75+5+40=120 does
			// not, so there are two lines. Empty Text gives one empty line.
			string[] sWords = Text.Split(' ');
			SizeF sz = gfx.MeasureString(Text, Font);
			// Every line uses the height measured for the whole Text, rounded to the nearest
			// pixel.
			int hLineHeight = Convert.ToInt32(sz.Height + 0.5);
			int hSpaceWidth = Convert.ToInt32(gfx.MeasureString(" ", Font).Width + 0.5);
			int hCurWidthByChar = 0;

			string curString = "";
			System.Collections.ArrayList alStrings = new System.Collections.ArrayList();
			for (int iii = 0; iii < sWords.Length; iii++)
			{
				string sWord = sWords[iii];
				SizeF szWord = gfx.MeasureString(sWord, Font);
				int wordWidth = Convert.ToInt32(szWord.Width + 0.5);

				if (hCurWidthByChar == 0 || (hCurWidthByChar + hSpaceWidth + wordWidth) < ClientRectangle.Width)
				{
					// one line
					if (hCurWidthByChar > 0)
					{
						// add a space
						curString += " ";
						hCurWidthByChar += hSpaceWidth;
					}
					curString = curString + sWord;
					hCurWidthByChar += wordWidth;
				}
				else
				{
					// multi line
					alStrings.Add(curString);
					curString = sWord;
					hCurWidthByChar = wordWidth;
				}
				if (iii == sWords.Length - 1)
				{
					// last word
					alStrings.Add(curString);
				}
			}

			_brushText.Color = this.Enabled ? _foreColor : _foreColorDisabled;
			int totalHeight = hLineHeight * alStrings.Count;
			// Centres the block vertically: a height of 40 with two 14-pixel lines gives 20 - 14 =
			// 6 for the first top.
			int startPos = ClientRectangle.Height / 2 - totalHeight / 2; 

			foreach (string s in alStrings)
			{
				SizeF szWord = gfx.MeasureString(s, Font);
				int wordWidth = Convert.ToInt32(szWord.Width + 0.5);
				int hStartPos = ClientRectangle.Width / 2 - wordWidth / 2;
				gfx.DrawString(s, Font, _brushText, new Rectangle(hStartPos, startPos, wordWidth, totalHeight));
				startPos = startPos + hLineHeight;
			}

			if (_bPaintDepressed || (_bToggleBtn && _buttonState == ButtonState.Depressed))
			{
				// Width and Height shrink by one because Right and Bottom lie just outside the
				// client area. Light bottom and right edges, plus dark top and left edges doubled
				// one pixel inward, make the sunken look.
				Rectangle rcD = ClientRectangle;
				rcD.Width -= 1;
				rcD.Height -= 1;
				gfx.DrawLine(_penDepressedInnerBorder, rcD.Left, rcD.Bottom, rcD.Right, rcD.Bottom);
				gfx.DrawLine(_penDepressedInnerBorder, rcD.Right, rcD.Top, rcD.Right, rcD.Bottom);
				gfx.DrawLine(_penDepressedBorder, rcD.Left, rcD.Top, rcD.Right, rcD.Top);
				gfx.DrawLine(_penDepressedBorder, rcD.Left, rcD.Top, rcD.Left, rcD.Bottom);

				rcD.X += 1;
				rcD.Y += 1;
				gfx.DrawLine(_penDepressedBorder, rcD.Left, rcD.Top, rcD.Right, rcD.Top);
				gfx.DrawLine(_penDepressedBorder, rcD.Left, rcD.Top, rcD.Left, rcD.Bottom);
			}
			else
			{
				Rectangle rcD = ClientRectangle;
				rcD.Width -= 1;
				rcD.Height -= 1;
				gfx.DrawRectangle(_penBorder, rcD);	
				rcD.Width -= 1;
				rcD.Height -= 1;
				gfx.DrawRectangle(_penInnerBorder, rcD);	
			}

			e.Graphics.DrawImage(bmp, 0, 0);
			gfx.Dispose();
			bmp.Dispose();
		}

		/// <summary>
		/// Disables the timer first so it fires only once per click.
		/// </summary>
		private void OnTimerTick(object sender, EventArgs e)
		{
			_timer.Enabled = false;
			_bPaintBackgroundClicked = false;
			Refresh();
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			_scaleFactor = factor;
			base.ScaleControl (factor, specified);
		}

		#endregion

	}
}
