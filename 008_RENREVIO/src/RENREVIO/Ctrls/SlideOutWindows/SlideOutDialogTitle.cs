/*
 * Title bar for a slide-out window, showing an optional icon on the left, the control's Text, and
 * a pin button on the right. OnPaint resizes the control's height to fit the text plus vertical
 * padding, then draws the text after the icon if one is set. Clicking the pin raises
 * PinnedStateChanging with the old state, flips the state and swaps the pin image, then raises
 * PinnedStateChanged with the new state. Mouse enter and leave on the pin are raised again as the
 * title's own events.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.SlideOutWindows
{
	public class SlideOutDialogTitle : System.Windows.Forms.UserControl
	{
		#region user defined event handle 
		/// <summary>
		/// bPinned is the state before the toggle for PinnedStateChanging and the state after it
		/// for PinnedStateChanged.
		/// </summary>
		public delegate void PinnedStateEventHandler(object sender, bool bPinned);
		public event PinnedStateEventHandler PinnedStateChanging = null;
		public event PinnedStateEventHandler PinnedStateChanged = null;
		#endregion

		#region windows picture
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox _icon;
		private System.Windows.Forms.PictureBox _pin;
		private System.Windows.Forms.ImageList _images;
		#endregion

		#region user defined private member
		/// <summary>
		/// Pixel padding read by OnPaint: the vertical value is added above and below the text, and
		/// the horizontal value before it.
		/// </summary>
		private int _vPadding = 4;
		private int _hPadding = 3;
		private bool _bPinned = false;
		#endregion
		private System.Windows.Forms.Panel _bottomEdge;
		private System.Windows.Forms.Panel _topEdge;

		public SlideOutDialogTitle()
		{
			InitializeComponent();
		}

		#region user defined property
		public int VerticalPadding
		{
			get { return _vPadding;}
			set { _vPadding = value;}
		}
		public int HorizontalPadding
		{
			get { return _hPadding;}
			set { _hPadding = value;}
		}
		public bool ShowPin
		{
			get { return _pin.Visible;}
			set { _pin.Visible = value;}
		}

		/// <summary>
		/// Write-only: the top edge line is hidden when docked at the bottom and shown for any
		/// other DockAlign value.
		/// </summary>
		internal DockAlign Docked
		{
			set { _topEdge.Visible = value != DockAlign.Bottom;}
		}
		#endregion

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SlideOutDialogTitle));
			this._icon = new System.Windows.Forms.PictureBox();
			this._pin = new System.Windows.Forms.PictureBox();
			this._images = new System.Windows.Forms.ImageList(this.components);
			this._bottomEdge = new System.Windows.Forms.Panel();
			this._topEdge = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// _icon
			// 
			this._icon.Dock = System.Windows.Forms.DockStyle.Left;
			this._icon.Location = new System.Drawing.Point(0, 2);
			this._icon.Name = "_icon";
			this._icon.Size = new System.Drawing.Size(24, 16);
			this._icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._icon.TabIndex = 0;
			this._icon.TabStop = false;
			// 
			// _pin
			// 
			this._pin.Dock = System.Windows.Forms.DockStyle.Right;
			this._pin.Image = ((System.Drawing.Image)(resources.GetObject("_pin.Image")));
			this._pin.Location = new System.Drawing.Point(224, 2);
			this._pin.Name = "_pin";
			this._pin.Size = new System.Drawing.Size(24, 16);
			this._pin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this._pin.TabIndex = 1;
			this._pin.TabStop = false;
			this._pin.Click += new System.EventHandler(this.OnClickPin);
			this._pin.MouseEnter += new System.EventHandler(this.OnPinMouseEnter);
			this._pin.MouseLeave += new System.EventHandler(this.OnPinMouseLeave);
			// 
			// _images
			// 
			this._images.ImageSize = new System.Drawing.Size(16, 16);
			this._images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_images.ImageStream")));
			this._images.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// _bottomEdge
			// 
			this._bottomEdge.BackColor = System.Drawing.SystemColors.ControlDark;
			this._bottomEdge.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._bottomEdge.Location = new System.Drawing.Point(0, 18);
			this._bottomEdge.Name = "_bottomEdge";
			this._bottomEdge.Size = new System.Drawing.Size(248, 2);
			this._bottomEdge.TabIndex = 2;
			// 
			// _topEdge
			// 
			this._topEdge.BackColor = System.Drawing.SystemColors.ControlDark;
			this._topEdge.Dock = System.Windows.Forms.DockStyle.Top;
			this._topEdge.Location = new System.Drawing.Point(0, 0);
			this._topEdge.Name = "_topEdge";
			this._topEdge.Size = new System.Drawing.Size(248, 2);
			this._topEdge.TabIndex = 3;
			// 
			// SlideOutDialogTitle
			// 
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.Add(this._pin);
			this.Controls.Add(this._icon);
			this.Controls.Add(this._bottomEdge);
			this.Controls.Add(this._topEdge);
			this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.Name = "SlideOutDialogTitle";
			this.Size = new System.Drawing.Size(248, 20);
			this.ResumeLayout(false);

		}
		#endregion

		#region user defined property
		public Image Image
		{
			get { return _icon.Image;}
			set { _icon.Image = value;}
		}
		#endregion

		#region OnPaintBackground
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			base.OnPaintBackground (pevent);
		}
		#endregion
		
		#region OnPaint
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			StringFormat format = new StringFormat(StringFormatFlags.NoWrap);
			SizeF size = e.Graphics.MeasureString(Text, Font, Width, format);
			// Example: text measuring 13 px high with the default vertical padding of 4 gives
			// Height 13 + 4 * 2 = 21.
			Height = size.ToSize().Height + _vPadding * 2;

			Point p = new Point(_hPadding, _vPadding);
			if(_icon.Image!=null)
			{
				_icon.Visible = true;
				// With an icon, the text starts after the icon's width, so with the defaults x = 3
				// + 24 = 27.
				p += new Size(_icon.Width, 0);
			}
			else
			{
				_icon.Visible = false;
			}
			e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), p, format);
		}
		#endregion

		#region OnClickPin
		internal void OnClickPin(object sender, EventArgs e)
		{
			if(PinnedStateChanging!=null)
				PinnedStateChanging(this, _bPinned);
			_bPinned = !_bPinned;
			// Image list entry 0 is shown when pinned and entry 1 when unpinned.
			if(_bPinned)
				_pin.Image = _images.Images[0];
			else
				_pin.Image = _images.Images[1];
			if(PinnedStateChanged!=null)
				PinnedStateChanged(this, _bPinned);
		}
		#endregion
		#region OnPinMouseEnter
		private void OnPinMouseEnter(object sender, EventArgs e)
		{
			// Handlers attached to the title's MouseEnter also see the pointer entering the pin.
			this.OnMouseEnter(e);
		}
		#endregion
		#region OnPinMouseLeave
		private void OnPinMouseLeave(object sender, EventArgs e)
		{
			this.OnMouseLeave(e);
		}
		#endregion
	}
}
