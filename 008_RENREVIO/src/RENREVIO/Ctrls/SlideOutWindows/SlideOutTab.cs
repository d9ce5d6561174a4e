using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace RENREVIO.Ctrls.SlideOutWindows
{
	/// <summary>
	/// This class represents the Tab of a slideout control. The Tab
	/// doesn't automatically handle dock and undock events, just alignment
	/// changes.
	/// </summary>
	public class SlideOutTab : System.Windows.Forms.UserControl
	{
        #region System Constants
        /// <summary>
        /// Added once after the text and once more after an icon when the tab is sized.
        /// </summary>
        public const float PADDING = 5.0f;
        public const int MAX_SIZE = 300;
        #endregion

        #region File Global Variables
        private System.ComponentModel.IContainer components;
        private SlideOutDialog _slideDialog = null;
        private string _text = "";
        private System.Drawing.Color _borderColor = System.Drawing.SystemColors.ControlDark;
        private DockAlign _docked = DockAlign.Left;
        private System.Windows.Forms.PictureBox _icon;
        private System.Windows.Forms.Timer _timSlideOut;
        private bool _bAutoSlide = false;
        #endregion

        #region External Events 
        /// <summary>
        /// This event is raised right before the tab's dialog slides out.
        /// </summary>
        internal event System.EventHandler TabSlideOut;
        #endregion

        #region Initialization Code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._icon = new System.Windows.Forms.PictureBox();
            _timSlideOut = new System.Windows.Forms.Timer(components);
            this.SuspendLayout();
            //PictureBox
            this._icon.Location = new System.Drawing.Point(1, 0);
            this._icon.Name = "_icon";
            this._icon.Size = new System.Drawing.Size(21, 21);
            this._icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._icon.TabIndex = 0;
            this._icon.TabStop = false;
            this._icon.MouseEnter += new EventHandler(OnMouseEnter);
            this._icon.MouseLeave += new EventHandler(OnMouseLeave);
            //Slideout Timer
            _timSlideOut.Interval = 500;
            _timSlideOut.Tick += new EventHandler(OnSlideOutTimerTick);
            // SlideOutTab
            this.Click += new System.EventHandler(this.OnClick);
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.ParentChanged += new System.EventHandler(this.OnParentChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.MouseDown += new MouseEventHandler(OnMouseDown);
            this.Controls.Add(this._icon);
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Name = "SlideOutTab";
            this.Size = new System.Drawing.Size(25, 100);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public Code
        /// <summary>
        /// SlideOut Tabs can be used to show multiple tabs with or without a
        /// title bar.
        /// </summary>
        public SlideOutTab()
        {
            InitializeComponent();
            this.Dock = DockStyle.None;
            this.DockChanged += new EventHandler(OnDockChanged);
            this._icon.Click += new EventHandler(OnClickIcon);
        }
        /// <summary>
        /// SlideOut Tabs can be used to show mulitple tabs with or without a
        /// title bar.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="dialog"></param>
        public SlideOutTab(string text,SlideOutDialog dialog)
        {
            InitializeComponent();
            this._slideDialog = dialog;
            // The supplied dialog starts hidden and is linked back to this tab, which takes over
            // its slide events.
            this._slideDialog.Visible = false;
            this._slideDialog.SlideOutTab = this;
            this._slideDialog.BeforeSlideOut +=
                new EventHandler(BeforeSlideOut);
            this._slideDialog.AfterSlideIn +=
                new EventHandler(AfterSlideIn);
            // The tab only copies an image the dialog already has. Otherwise it shows no icon and
            // OnPaint hides the picture box.
            if (_slideDialog.Image != null)
            {
                this.Image = _slideDialog.Image;
            }
            // Text is set after the dialog is attached so the setter also copies it to the
            // dialog's title bar.
            this.Text = text;
            this.Dock = DockStyle.None;
            this.DockChanged += new EventHandler(OnDockChanged);
            this._icon.Click += new EventHandler(OnClickIcon);
        } 
        /// <summary>
        /// Create a Tab with control filling its SlideOut.
        /// </summary>
        /// <param name="control"></param>
        public SlideOutTab(Control control)
        {
            InitializeComponent();
            this._slideDialog = new SlideOutDialog();
            this._slideDialog.Visible = false;
            this._slideDialog.SlideOutTab = this;
            this._slideDialog.Size = control.Size;
            this._slideDialog.Text = control.Text;
            this._slideDialog.BeforeSlideOut +=
                new EventHandler(BeforeSlideOut);
            this._slideDialog.AfterSlideIn +=
                new EventHandler(AfterSlideIn);
            this.Text = control.Text;
            control.Dock = DockStyle.Fill;
            this._slideDialog.Controls.Add(control);
            this.Dock = DockStyle.None;
            control.Show();
            this.DockChanged += new EventHandler(OnDockChanged);
            this._icon.Click += new EventHandler(OnClickIcon);
    
        }
        /// <summary>
        /// Create a Tab with control filling its SlideOut with text.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="text"></param>
        public SlideOutTab(Control control,string text)
        {
            InitializeComponent();
            this._slideDialog = new SlideOutDialog();
            this._slideDialog.Visible = false;
            this._slideDialog.SlideOutTab = this;
            this._slideDialog.Size = control.Size;
            this._slideDialog.Text = text;
            this._slideDialog.BeforeSlideOut +=
                new EventHandler(BeforeSlideOut);
            this._slideDialog.AfterSlideIn +=
                new EventHandler(AfterSlideIn);
            this.Text = text;
            control.Dock = DockStyle.Fill;
            this._slideDialog.Controls.Add(control);
            this.Dock = DockStyle.None;
            control.Show();
            this.DockChanged += new EventHandler(OnDockChanged);
            this._icon.Click += new EventHandler(OnClickIcon);

        }

        /// <summary>
        /// Create a Tab with control filling its SlideOut with text
        /// and a image when in tab mode.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="text"></param>
        /// <param name="image"></param>
        public SlideOutTab(Control control,string text, Image image)
        {
            InitializeComponent();
            this._slideDialog = new SlideOutDialog();
            this._slideDialog.Visible = false;
            this._slideDialog.SlideOutTab = this;
            this._slideDialog.Size = control.Size;
            this._slideDialog.Text = text;
            this._slideDialog.BeforeSlideOut +=
                new EventHandler(BeforeSlideOut);
            this._slideDialog.AfterSlideIn +=
                new EventHandler(AfterSlideIn);
            this.Text = text;
            this._slideDialog.Image = image;
            this.Image = image;
            control.Dock = DockStyle.Fill;
            this._slideDialog.Controls.Add(control);
            this.Dock = DockStyle.None;
            control.Show();
            this.DockChanged += new EventHandler(OnDockChanged);
            this._icon.Click += new EventHandler(OnClickIcon);

        }
        /// <summary>
        ///  Create a Tab with a form filling its SlideOut
        /// and a image when in tab mode.
        /// </summary>
        /// <param name="form"></param>
        public SlideOutTab(Form form)
        {
            InitializeComponent();
            this._slideDialog = new SlideOutDialog();
            this._slideDialog.Visible = false;
            this._slideDialog.SlideOutTab = this;
            // The dialog takes the wrapped form's or control's size before the child is set to
            // fill it, so the content keeps its original dimensions.
            this._slideDialog.Size = form.Size;
            this._slideDialog.Text = form.Text;
            this.Text = form.Text;
            this._slideDialog.BeforeSlideOut +=
                new EventHandler(BeforeSlideOut);
            this._slideDialog.AfterSlideIn +=
                new EventHandler(AfterSlideIn);
            if (form.Icon != null)
            {
                this._slideDialog.Image = form.Icon.ToBitmap();
                // ToBitmap is called twice, so the dialog and the tab each hold their own bitmap.
                this.Image = form.Icon.ToBitmap();
            }
            form.Dock = DockStyle.Fill;
            form.FormBorderStyle = FormBorderStyle.None;
            // A form must stop being top level before it can be added as a child control. The
            // border is removed so only its content shows inside the dialog.
            form.TopLevel = false;
            _slideDialog.Controls.Add(form);
            form.Show();
     
            this.Dock = DockStyle.None;
            this.DockChanged += new EventHandler(OnDockChanged);
            this._icon.Click += new EventHandler(OnClickIcon);
        }
        /// <summary>
        /// When set, the dialog slides out automatically once the cursor
        /// rests over the tab.
        /// </summary>
        public bool AutoSlide
        {
            get { return this._bAutoSlide; }
            set { this._bAutoSlide = value; }
        }
        /// <summary>
        /// The color of the button border.
        /// </summary>
        public System.Drawing.Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }
        /// <summary>
        /// Image to use for the SlideOut, if the image is null it will
        /// use no image.
        /// </summary>
        public Image Image
        {
            set { this._icon.Image = value; }
            get { return this._icon.Image; }
        }
        /// <summary>
        /// The docking side this button is on.
        /// </summary>
        internal DockAlign Docked
        {
            get { return _docked; }
            set
            {
                _docked = value;
                // Orientation decides whether text length sets the height or the width, so the tab
                // is resized whenever the side changes.
                this.AutoSize();
                if (this._slideDialog != null)
                {
                    this._slideDialog.TitleBar.Docked = value;
                }
            }
        }
        public override string Text
        {
            get { return _text; }
            set 
            { 
                _text = value; 
                this.AutoSize();
                // The title bar text is updated only when a dialog with a title bar exists. A tab
                // made with the parameterless constructor only stores the text.
                if (this._slideDialog!=null &&
                    this._slideDialog.TitleBar!=null)
                {
                    this._slideDialog.TitleBar.Text = value;
                    this._slideDialog.TitleBar.Refresh();
                }
                this.Refresh(); 
            }
        }

        /// <summary>
        /// The SlideOutWindow that this button causes to show when pressed.
        /// </summary>
        public SlideOutDialog SlideOutDialog
        {
            get { return _slideDialog; }
        }
        #endregion

        #region Private Code
        #region Local Events
        /// <summary>
        /// If this button if autoslide then it will slide out when doc when 
        /// hidden until the button is pressed.
        /// </summary>
        private void OnMouseEnter(Object sender, EventArgs e)
        {
            if (_bAutoSlide && this._slideDialog != null)
            {
                // This keeps an already open dialog from sliding back in while the cursor is over
                // the tab.
                this.SlideOutDialog.AllowSlideIn = false;
                this.SlideOutDialog.BringToFront();
                if (!this.SlideOutDialog.IsSlidOut)
                {
                    SlideDirections direction = SlideDirections.Left;
                    switch (this.Docked)
                    {
                        case DockAlign.Left:
                            direction = SlideDirections.Right;
                            break;
                        case DockAlign.Right:
                            direction = SlideDirections.Left;
                            break;
                        case DockAlign.Top:
                            direction = SlideDirections.Down;
                            break;
                        case DockAlign.Bottom:
                            direction = SlideDirections.Up;
                            break;
                    }
                    // The dialog slides away from the docked side. A tab on the left edge opens to
                    // the right.
                    this._slideDialog.SlideDirection = direction;
                    this._slideDialog.SlideOwner = this.Parent;
                    // The dialog slides out only if the cursor stays for the 500 ms timer
                    // interval. OnMouseLeave stops the timer, so a brief pass does nothing.
                    this._timSlideOut.Start();
                }
            }
        }

        /// <summary>
        /// Stop Sliding 
        /// </summary>
        private void OnMouseLeave(Object sender, EventArgs e)
        {
            if (this._bAutoSlide && this._slideDialog != null)
            {
                this._timSlideOut.Stop();
                this._slideDialog.AllowSlideIn = true;
                // The dialog is told it may slide in and is asked to do so after its own delay
                // rather than at once.
                this._slideDialog.SlideInDelayed();
            }
        }
        /// <summary>
        /// If the button is being carried around by a user,it should stay 
        /// transparent and have no alignment.
        /// </summary>
        private void OnDockChanged(Object sender, EventArgs e)
        {
            // The tab is always forced back to DockStyle.None, whatever Dock is assigned. AutoSize
            // and the parent set its size instead.
            this.Dock = DockStyle.None;
        }
        /// <summary>
        /// When the button changes parent, auto size so the button ends
        /// up looking correct.
        /// </summary>
        private void OnParentChanged(object sender, EventArgs e)
        {
            // A new parent may be a SlideOutBar with a different size, so the tab's thickness is
            // recomputed.
            this.AutoSize();
        }
        protected override void OnPaint(PaintEventArgs e)
        {     
            float x = 0.0f;
            float y = 0.0f;
            SizeF size = new SizeF(0.0f, 0.0f);
            PointF loc = new PointF(0.0f, 0.0f);
            // Vertical text is measured unrotated, so size.Width is the run along the tab's height
            // and size.Height is its thickness across the tab. That is why x centres on
            // size.Height and y on size.Width.
            StringFormat sf = new StringFormat();
            switch (this.Docked)
            {
                case DockAlign.Left:
                case DockAlign.Right:
                    size = e.Graphics.MeasureString(_text, this.Font, this.Height);
                    x = this.Width / 2 - size.Height / 2;
                    y = this.Height / 2 - size.Width / 2;
                    loc = new PointF(x, y);
                    if (_icon.Image != null)
                    {
                        _icon.Location = new Point(1, 1);
                        _icon.Size = new Size(this.Width - 2, this.Width - 2);
                        // With an icon, the text starts just below the square icon instead of
                        // being centred. For example, a 25-wide tab gets a 23x23 icon at (1,1), so
                        // the text starts at y = 25.5.
                        loc = new PointF(x, (float)(_icon.Height + 2.5));
                    }
                    sf = new StringFormat(StringFormatFlags.DirectionVertical);
                    break;
                case DockAlign.Top:
                case DockAlign.Bottom:
                    size = e.Graphics.MeasureString(_text, this.Font, this.Width);
                    x = this.Width / 2 - size.Width / 2;
                    y = this.Height / 2 - size.Height / 2;
                    loc = new PointF(x, y);
                    if (_icon.Image != null)
                    {
                        _icon.Location = new Point(1, 1);
                        _icon.Size = new Size(this.Height - 2, this.Height - 2);
                        loc = new PointF((float)(_icon.Width + 2.5),y);
                    }
                    break;
                default:
                    break;
            } // end switch
            if (_icon.Image != null)
            {
                _icon.Show();
            }
            else
            {
                _icon.Hide();
            }
            // The whole client area is filled first, so the BackColor set by BeforeSlideOut and
            // AfterSlideIn shows behind the text.
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor),
                this.ClientRectangle);
            e.Graphics.DrawString(_text, this.Font,
                SystemBrushes.ControlText,
                loc,
                sf);
            // DrawRectangle puts the right and bottom edges at X + Width and Y + Height. Shrinking
            // by one keeps the whole border inside the client area.
            Rectangle rect = this.ClientRectangle;
            rect.Width -= 1;
            rect.Height -= 1;
            e.Graphics.DrawRectangle(
                new Pen(this._borderColor),
                rect);
            base.OnPaint(e);
        }
        #endregion
        #region Slides Logic
        /// <summary>
        /// Auto size based on the text and image.
        /// </summary>
        internal void AutoSize()
        {

            SizeF size = new SizeF(0.0f, 0.0f);
            Graphics gr = this.CreateGraphics();
            StringFormat sf = new StringFormat();
            switch (this.Docked)
            {
                case DockAlign.Left:
                case DockAlign.Right:
                    sf.FormatFlags = StringFormatFlags.DirectionVertical;
                    // MAX_SIZE is the layout width, so text longer than 300 pixels wraps and the
                    // tab grows in thickness rather than length.
                    size = gr.MeasureString(_text, this.Font,
                        SlideOutTab.MAX_SIZE, sf);
                    // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                    // value. For example, 60.4 + 5 gives a height of 65.
                    this.Height = Convert.ToInt32(size.Height + SlideOutTab.PADDING);
                    if (_icon.Image != null)
                    {
                        // This uses the icon's current height. That is 21 until OnPaint first
                        // resizes it to Width - 2 (or Height - 2 when docked top or bottom). With
                        // a 60.4 text length the tab is 65, or 91 with a 21 icon.
                        this.Height += _icon.Height + Convert.ToInt32(SlideOutTab.PADDING);
                    }
                    if (this.Parent != null && this.Parent is SlideOutBar)
                    {
                        SlideOutBar parent = (SlideOutBar)this.Parent;
                        // Inside a SlideOutBar, the tab's thickness follows the bar minus its edge
                        // and inset. In any other parent, the thickness is left as it is.
                        this.Width = parent.Width - parent.EdgeThickness
                            - parent.TabInset;
                    }
                    break;
                case DockAlign.Top:
                case DockAlign.Bottom:
                    size = gr.MeasureString(_text, this.Font,
                        SlideOutTab.MAX_SIZE, sf);
                    this.Width = Convert.ToInt32(size.Width + SlideOutTab.PADDING);
                    if (_icon.Image != null)
                    {
                        this.Width += _icon.Width + Convert.ToInt32(SlideOutTab.PADDING);
                    }
                    if (this.Parent != null && this.Parent is SlideOutBar)
                    {
                        SlideOutBar parent = (SlideOutBar)this.Parent;
                        this.Height = parent.Height - parent.EdgeThickness
                            - parent.TabInset;
                    }
                    break;
                default:
                    break;
            } // end switch
        }
        /// <summary>
        ///This event is raised right before the dialog is going to be
        ///displayed on the screen the first time it is displayed.
        /// </summary>
        private void BeforeSlideOut(object sender, EventArgs e)
        {
            // The darker colour marks the tab as open until AfterSlideIn restores ControlLight,
            // the colour set at initialisation.
            this.BackColor = System.Drawing.SystemColors.Control;
            if (this.TabSlideOut != null)
            {
                // Subscribers receive null EventArgs and must not read from them.
                this.TabSlideOut(this, null);
            }
        }
        #endregion
        /// <summary>
        /// Used for tracking how long the cursor has been over this button.
        /// </summary>
        private void OnSlideOutTimerTick(object sender, EventArgs e)
        {
            // Stopping first makes each hover slide the dialog out at most once.
            this._timSlideOut.Stop();
            this._slideDialog.SlideOut();
            this._slideDialog.AllowSlideIn = false;
        }
        //Stop the Slide in when the user moves the mouse over the window.
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (this._slideDialog != null && this._slideDialog.IsSlidOut)
            {
                this._slideDialog.AllowSlideIn = false;
            }
        }
        //If the user presses down, slide the window out and keep it out.
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            // Only with AutoSlide does a left press force the dialog out and pin it. Without
            // AutoSlide, OnClick does the work.
            if (this._bAutoSlide && this._slideDialog != null && e.Button == MouseButtons.Left)
            {
                _slideDialog.AllowSlideIn = false;
                this._slideDialog.SlideOut();
            }
        }
        //Expand the Tab
        private void OnClick(object sender, EventArgs e)
        {
            // The IsSlidOut check means a click that follows OnMouseDown does not slide the dialog
            // out a second time.
            if (_slideDialog != null && !_slideDialog.IsSlidOut)
            {
                _slideDialog.SlideOut();
            }
        }
        //The window as been hidden so change the back color back
        //to the control color.
        private void AfterSlideIn(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.SystemColors.ControlLight;
        }
        //Handle the Icon being clicked just like the Tab being clicked.
        private void OnClickIcon(object sender, EventArgs e)
        {
            OnClick(sender, e);
        }
        #endregion
    }
}
