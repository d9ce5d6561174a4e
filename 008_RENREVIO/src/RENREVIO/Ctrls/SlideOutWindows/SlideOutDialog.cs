/*
 * Implements a borderless child form that slides out from an owner control, often a SlideOutBar,
 * slides back in, and can be pinned so it docks beside or inside the owner's parent. Hovering the
 * form, its title bar or its resize bar calls SlideOut. SlideIn, a 500 ms delayed timer or
 * SlideInHidden bring it back. Slide flips _bIsSlidOut to the target state and starts _timer,
 * whose ticks run SlideDialog until OnTimerTick snaps the form with SetLocationAndSize. Pinning is
 * driven by the title bar's pinned-state events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.SlideOutWindows
{
    /// <summary>
    /// Represents a SlideOutDialog. 
    /// </summary>
    public class SlideOutDialog : Form
    {
        #region Events

        /// <summary>
        /// Event is raise just before the form slides out.
        /// </summary>
        public event System.EventHandler BeforeSlideOut;

        /// <summary>
        /// Event is raised after the form slides out.
        /// </summary>
        public event System.EventHandler AfterSlideOut;

        /// <summary>
        /// Event is raised before the form slides in.
        /// </summary>
        public event System.EventHandler BeforeSlideIn;		

        /// <summary>
        /// Event is raised after the form slides in.
        /// </summary>
        public event System.EventHandler AfterSlideIn;		

        /// <summary>
        /// Raised when the form pinned state is changing.
        /// </summary>
        public event SlideOutDialogTitle.PinnedStateEventHandler PinnedStateChanging;

        /// <summary>
        /// Raised when the form pinned state has changed.
        /// </summary>
        public event SlideOutDialogTitle.PinnedStateEventHandler PinnedStateChanged;

        #endregion

        #region Variables

        /// <summary>
        /// Owns the two timers created in InitializeComponent, so disposing it in Dispose stops and
        /// releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// True only while SizeInternal assigns Size, so OnSizeChanged can tell animation steps
        /// from real resizes and leave _origSize alone.
        /// </summary>
        private bool _bChangedInternal = false;
        /// <summary>
        /// Full slid-out size: the width is used for Left/Right and the height for Up/Down. Only
        /// OnSizeChanged writes it, for any non-internal resize where the width or height is above
        /// zero.
        /// </summary>
        private Size _origSize;
        private Control _slideOwner = null;
        /// <summary>
        /// Animation timer; each tick runs one SlideDialog step. Its Interval is not set, so the
        /// Timer default applies.
        /// </summary>
        private System.Windows.Forms.Timer _timer;
        /// <summary>
        /// Holds the target state, not the current look. Slide flips it before any movement, so
        /// during a slide it already tells which way the form is heading.
        /// </summary>
        private bool _bIsSlidOut = false;
        private System.Windows.Forms.Panel _resizeBar;
        /// <summary>
        /// Fires once, 500 ms after SlideInDelayed starts it, to slide the form back in. SlideOut
        /// stops it.
        /// </summary>
        private System.Windows.Forms.Timer _slideInTimer;
        private SlideOutDialogTitle _titleBar;
        /// <summary>
        /// Set while the left button is held on the resize bar. It enables OnResizeBarMouseMove and
        /// makes SlideIn refuse.
        /// </summary>
        private bool _bResizing = false;
        private SlideDirections _slideDirection = SlideDirections.Right;
        /// <summary>
        /// Pixels per animation step when _slideSteps is 0 or less. It is also the tolerance
        /// OnTimerTick uses to decide that a slide has finished.
        /// </summary>
        private int _slideAmt = 10;
        private bool _bPinned = false;
        /// <summary>
        /// Thickness the SlideDirection setter gives the resize bar. Changing it has no effect
        /// until that setter runs again.
        /// </summary>
        private int _resizeBarSize = 4;
        /// <summary>
        /// SlideOut clears this for the length of the slide-out. SetLocationAndSize (when
        /// unpinned), mouse leave and focus loss set it again. While it is false, Slide and SlideIn
        /// refuse to slide in.
        /// </summary>
        private bool _bAllowSlideIn = true;
        /// <summary>
        /// Public switch that Slide checks alongside _bAllowSlideIn; while it is false, a slid-out
        /// form never slides back through Slide.
        /// </summary>
        private bool _bAllowSlideInOverride = true;
        private int _resizeBuffer = 10;
        /// <summary>
        /// Number of steps for a full slide. Above 0, it replaces _slideAmt with _origSize divided
        /// by it. The default of 1 slides the whole extent in a single tick.
        /// </summary>
        private int _slideSteps = 1;
        /// <summary>
        /// Lowered only around the positioning call in the SlideOwner setter, so that call does not
        /// mark MessageFilterAdded.
        /// </summary>
        private bool _bAddMessageFilter = true;
        private SlideOutTab _sot = null;
        private MessageFilter _messageFilter;
        /// <summary>
        /// While set, and the tab has AutoSlide, SlideOut does nothing. Unpinning sets it; a
        /// finished slide-in, SlideInHidden or turning InsideFill off clears it.
        /// </summary>
        private bool _bIgnoreSlideOut = false;
        /// <summary>
        /// When pinned, the form fills its parent and its tab leaves the bar, instead of docking to
        /// one side.
        /// </summary>
        private bool _bInsideFill = false;
        /// <summary>
        /// True while _timer ticks are animating; reset when OnTimerTick stops the timer.
        /// </summary>
        private bool _bIsSliding = false;
        /// <summary>
        /// Records whether SetLocationAndSize last placed the form slid out, except during the
        /// SlideOwner setter. It is only a flag, read through MessageFilterAdded.
        /// </summary>
        private bool _bMessageFilterAdded = false;
        #endregion

        /// <summary>
        /// Builds the designer controls, registers an application-wide message filter tied to this
        /// form, makes the form a child window and starts it collapsed.
        /// </summary>
        public SlideOutDialog()
        {
            InitializeComponent();
            // Every added control triggers OnControlAdded, which pushes the title bar and resize
            // bar to the back so they dock before user content.
            ControlAdded += new ControlEventHandler(OnControlAdded);

            _messageFilter = new MessageFilter(this);
            Application.AddMessageFilter(_messageFilter);

            // A non-top-level form can sit in another control's Controls collection, which the
            // SlideOwner setter relies on.
            base.TopLevel = false;

            // Collapses through SizeInternal, so this zero size is not stored as _origSize. The
            // SizeChanged handler is attached after ClientSize is set in InitializeComponent, so
            // later Size assignments define the full size.
            SizeInternal = new System.Drawing.Size(0, 0);

            // These handlers are the only path that writes _bPinned and docks the form.
            _titleBar.PinnedStateChanging += new SlideOutDialogTitle.PinnedStateEventHandler(OnPinnedStateChanging);
            _titleBar.PinnedStateChanged += new SlideOutDialogTitle.PinnedStateEventHandler(OnPinnedStateChanged);
        }

        /// <summary>
        /// See base class documentation.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holding both timers is disposed only during managed teardown.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            components = new System.ComponentModel.Container();
            _timer = new System.Windows.Forms.Timer(components);
            _resizeBar = new System.Windows.Forms.Panel();
            _slideInTimer = new System.Windows.Forms.Timer(components);
            _titleBar = new SlideOutDialogTitle();
            this.SuspendLayout();
            // 
            // _timer
            // 
            _timer.Tick += new System.EventHandler(this.OnTimerTick);
            // 
            // _resizeBar
            // 
            this._resizeBar.BackColor = System.Drawing.SystemColors.ControlDark;
            this._resizeBar.Dock = System.Windows.Forms.DockStyle.Left;
            this._resizeBar.Location = new System.Drawing.Point(0, 0);
            this._resizeBar.Name = "_resizeBar";
            this._resizeBar.Size = new System.Drawing.Size(4, 166);
            this._resizeBar.TabIndex = 1;
            this._resizeBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnResizeBarMouseUp);
            this._resizeBar.MouseEnter += new System.EventHandler(this.OnResizeBarMouseEnter);
            this._resizeBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnResizeBarMouseMove);
            this._resizeBar.MouseLeave += new System.EventHandler(this.OnResizeBarMouseLeave);
            this._resizeBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnResizeBarMouseDown);
            // 
            // _slideInTimer
            // 
            this._slideInTimer.Interval = 500;
            this._slideInTimer.Tick += new System.EventHandler(this.OnSlideInTimerTick);
            // 
            // _titleBar
            // 
            this._titleBar.BackColor = System.Drawing.SystemColors.Control;
            this._titleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this._titleBar.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._titleBar.HorizontalPadding = 3;
            this._titleBar.Image = null;
            this._titleBar.Location = new System.Drawing.Point(4, 0);
            this._titleBar.Name = "_titleBar";
            this._titleBar.ShowPin = true;
            this._titleBar.Size = new System.Drawing.Size(196, 6);
            this._titleBar.TabIndex = 2;
            this._titleBar.VerticalPadding = 3;
            this._titleBar.MouseEnter += new System.EventHandler(this.OnTitleBarMouseEnter);
            // 
            // SlideOutDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(200, 166);
            this.ControlBox = false;
            this.Controls.Add(this._titleBar);
            this.Controls.Add(this._resizeBar);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SlideOutDialog";
            this.ShowInTaskbar = false;
            this.Text = "Testing";
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            this.VisibleChanged += new System.EventHandler(this.OnVisibleChanged);
            this.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.Leave += new System.EventHandler(this.OnLostFocus);
            this.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.TextChanged += new System.EventHandler(this.OnTitleChanged);
            this.ResumeLayout(false);

        }
        #endregion
		
        #region Properties

        /// <summary>
        /// Gets or sets the "owner" of the SlideOutWindow. The slide owner is used
        /// to determine sizing and position information for the SlideOutWindow.
        /// </summary>
        public Control SlideOwner
        {
            get { return _slideOwner; }
            set 
            {
                // The owner's position and size anchor every location that SlideDialog and
                // SetLocationAndSize compute. A SlideOutBar owner narrows this to its
                // SlideWindowRectangle.
                _slideOwner = value;

                // An MDI child stays in its MDI parent. Any other form joins the owner's parent,
                // so both share one coordinate space.
                if (!this.IsMdiChild && _slideOwner.Parent != null)
                {
                    this.Parent = _slideOwner.Parent;
                    this.Parent.Controls.Add(this);
                }

                // Keeps following the owner if it later moves to another parent.
                _slideOwner.ParentChanged += new EventHandler(OnSlideOwnerParentChanged);

                // Positions the form for its current state without setting MessageFilterAdded; the
                // flag is restored right after.
                _bAddMessageFilter = false;
                this.SetLocationAndSize();
                _bAddMessageFilter = true;
            }
        }

        /// <summary>
        /// Returns the flag kept by SetLocationAndSize: true after a slid-out placement, false
        /// after a collapsed one.
        /// </summary>
        internal bool MessageFilterAdded
        {
            get { return _bMessageFilterAdded; }
        }

        /// <summary>
        /// The tab tied to this dialog. SlideOut and OnLostFocus read its AutoSlide, pin handling
        /// sets its BackColor or moves it, and the Pinned setter falls back to its Parent as owner.
        /// </summary>
        internal SlideOutTab SlideOutTab
        {
            get { return _sot; }
            set { _sot = value; }
        }

        /// <summary>
        /// Gets or sets the image that should appear in the title bar of the SlideOutWindow.
        /// </summary>
        [Browsable(true)] 
        public System.Drawing.Image Image
        {
            get { return _titleBar.Image; }
            set { _titleBar.Image = value; }
        }

        /// <summary>
        /// Gets or sets the image that should appear in the title bar of the SlideOutWindow.
        /// </summary>
        [Browsable(true)]
        public new System.Drawing.Icon Icon
        {
            get { return base.Icon; }
            set
            {
                base.Icon = value;
                // Also shows the icon in the title bar as a bitmap, replacing any Image set
                // earlier.
                _titleBar.Image = value.ToBitmap();
            }
        }

        /// <summary>
        /// Gets or sets the direction from which the output window should slide out.
        /// </summary>
        [Browsable(true)] 
        public SlideDirections SlideDirection
        {
            get { return _slideDirection; }
            set 
            {
                // Moves the resize bar to the outer edge for the slide direction and sizes it from
                // _resizeBarSize. For example, Left places the form left of the owner and docks
                // the bar on the form's left edge, farthest from the owner.
                _slideDirection = value;
				
                switch (value)
                {
                    case SlideDirections.Left:
						
                        _resizeBar.Dock = DockStyle.Left;
                        _resizeBar.Width = _resizeBarSize;
						
                        break;
						
                    case SlideDirections.Right:
						
                        _resizeBar.Dock = DockStyle.Right;
                        _resizeBar.Width = _resizeBarSize;
						
                        break;
						
                    case SlideDirections.Up:
						
                        _resizeBar.Dock = DockStyle.Top;
                        _resizeBar.Height = _resizeBarSize;
                        // For Up, both bars dock to the top. Bringing the title bar to the front
                        // makes it dock after the resize bar, so the resize bar keeps the
                        // outermost strip.
                        _titleBar.BringToFront();
						
                        break;

                    case SlideDirections.Down:

                        _resizeBar.Dock = DockStyle.Bottom;
                        _resizeBar.Height = _resizeBarSize;
						
                        break;

                }
            }
        }

        /// <summary>
        /// Gets or sets whether the SlideOutWindow is pinned IE
        /// does not close when the mouse leaves the form.
        /// </summary>
        [Browsable(false)] 
        public bool Pinned
        {
            get { return _bPinned; }
            set
            {
                // Only a real change acts. The owner falls back to the tab's parent, and the
                // toggle is handed to the title bar's OnClickPin. _bPinned itself is written only
                // in OnPinnedStateChanged.
                if ((value == true && _bPinned == false) ||
                    (value == false && _bPinned == true))
                {
                    if (_slideOwner == null)
                        this.SlideOwner = _sot.Parent;

                    // Marking the form slid out lets the SlideIn that unpinning calls pass its
                    // _bIsSlidOut check and animate the form closed.
                    _bIsSlidOut = true;
                    _titleBar.OnClickPin(this, null);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the Pin should be shown or hidden from the title bar.
        /// </summary>
        public bool ShowPin
        {
            get { return _titleBar.ShowPin; }
            set { _titleBar.ShowPin = value; }
        }

        /// <summary>
        /// Gets or sets the Text of the SlideOutWindows
        /// </summary>
        [Browsable(true)] 
        public string Text
        {
            // Reads and writes the title bar's text rather than the form's own Text.
            get { return _titleBar.Text; }
            set { _titleBar.Text = value; }
        }

        /// <summary>
        /// Gets or sets the slide amount - NOTE: this resets SlideSteps to 0.
        /// </summary>
        [Browsable(true)] 
        public int SlideAmount
        {
            get { return _slideAmt; }
            set 
            {
                // A fixed per-step amount applies only while _slideSteps is 0 or less, so setting
                // it clears the step count. Set SlideSteps afterwards to go back to step-based
                // sliding.
                _slideAmt = value;
                _slideSteps = 0;
            }
        }

        /// <summary>
        /// Gets or sets the number of steps the slide window should take to open.
        /// Quicker sliding.
        /// </summary>
        [Browsable(true)] 
        public int SlideSteps
        {
            get { return _slideSteps; }
            // Above 0, each tick moves _origSize divided by this value; for example, width 200
            // with 4 steps gives 50 pixels per tick.
            set { _slideSteps = value; }
        }

        [Browsable(false)] 
        internal SlideOutDialogTitle TitleBar
        {
            get	{ return _titleBar;	}
        }

        #endregion

        #region Events

        private void OnSizeChanged(object sender, System.EventArgs e)
        {
            // Only resizes made outside SizeInternal are stored, so animation steps and pinned
            // resizing are not recorded. The resize bar assigns Size directly, so dragging it does
            // update _origSize.
            if (!_bChangedInternal)
            {
                lock(this)
                {
                    // With both dimensions at zero the form is collapsed, and that size is never
                    // stored as the full size.
                    if ((this.Width > 0) || (this.Height > 0))
                        _origSize = this.Size;
                }
            }
        }
		
        private void OnTimerTick(object sender, System.EventArgs e)
        {
            _bIsSliding = true;
            // Each tick applies one step in the direction _bIsSlidOut points to, then checks
            // whether the slide is complete.
            SlideDialog();
            if (_bIsSlidOut)
            {
                switch (_slideDirection)
                {
                    case SlideDirections.Left:
                    case SlideDirections.Right:
						
                        // Slide-out is done once the width is within _slideAmt of the full width.
                        // For example, full width 200 and _slideAmt 10 stops at 190 or more, and
                        // SetLocationAndSize then snaps to exactly 200 and re-enables slide-in.
                        if (this.SizeInternal.Width >= (_origSize.Width - _slideAmt))
                        {
                            _timer.Stop();
                            _bIsSliding = false;
                            SetLocationAndSize();
                        }
						
                        break;
						
                    case SlideDirections.Up:
                    case SlideDirections.Down:
						
                        if (this.SizeInternal.Height >= (_origSize.Height - _slideAmt))
                        {
                            _timer.Stop();
                            _bIsSliding = false;
                            SetLocationAndSize();
                        }
						
                        break;
                }
            }
            else if (!_bIsSlidOut)
            {
                switch (_slideDirection)
                {
                    case SlideDirections.Left:
                    case SlideDirections.Right:
						
                        // Slide-in is done once the width is at or below _slideAmt; with one step,
                        // a 200-wide form drops to 0 in a single tick. The form is snapped to zero
                        // and hidden, and AutoSlide hover works again.
                        if (this.SizeInternal.Width <= _slideAmt)
                        {
                            _timer.Stop();
                            _bIsSliding = false;
                            SetLocationAndSize();
                            this.Hide();
                            _bIgnoreSlideOut = false;
                        }
						
                        break;

                    case SlideDirections.Up:
                    case SlideDirections.Down:

                        if (this.SizeInternal.Height <= _slideAmt)
                        {
                            _timer.Stop();
                            _bIsSliding = false;
                            SetLocationAndSize();
                            this.Hide();
                            _bIgnoreSlideOut = false;
                        }
						
                        break;
                }
            }
        }

        /// <summary>
        /// True only from the first tick of a slide until the tick that finishes it.
        /// </summary>
        internal bool IsSliding
        {
            get { return _bIsSliding; }
        }

        /// <summary>
        /// Every size change made by animation or pinning goes through here, so _origSize keeps the
        /// user's full size.
        /// </summary>
        private System.Drawing.Size SizeInternal
        {
            get { return this.Size; }
            set
            {
                _bChangedInternal = true;
                this.Size = value;
                _bChangedInternal = false;
            }
        }

        private void Slide()
        {
            // A pinned form never animates; docking handles its layout.
            if (_bPinned)
                return;

            // A slid-out form stays out while either _bAllowSlideIn or AllowSlideInOverride is
            // false. Sliding out is never blocked here.
            if (!_bAllowSlideIn && _bIsSlidOut)
                return;

            if (!_bAllowSlideInOverride && _bIsSlidOut)
                return;

            // The flag becomes the target state before anything moves. OnTimerTick and SlideDialog
            // read it to choose between growing and shrinking.
            _bIsSlidOut = !_bIsSlidOut;
			
            // A running timer is reused, so reversing in mid-slide just changes direction from the
            // current size.
            if (!_timer.Enabled)
                _timer.Start();
		
        }
		
        /// <summary>
        /// Handles sliding of the SlideOutWindow
        /// </summary>
        private void SlideDialog()
        {
            Size size = new Size(0, 0);
            Point pt = new Point(0, 0);
			
            // The step is the fixed _slideAmt or, with SlideSteps above 0, the full extent divided
            // by the step count using integer division; for example, 205 / 4 gives 51.
            int slideAmt = _slideAmt;
			
            if (_slideSteps > 0)
            {
                switch (_slideDirection)
                {
                    case SlideDirections.Left:
                    case SlideDirections.Right:
						
                        slideAmt = System.Convert.ToInt32(_origSize.Width / _slideSteps);
						
                        break;

                    case SlideDirections.Up:
                    case SlideDirections.Down:
						
                        slideAmt = System.Convert.ToInt32(_origSize.Height / _slideSteps);
						
                        break;
                }
            }
			
            //if moving in
            if (_bIsSlidOut)
            {
                // With _bIsSlidOut set, the form grows by slideAmt along the slide axis and takes
                // the owner's extent on the other axis. A SlideOutBar owner limits that extent to
                // its SlideWindowRectangle.
                switch (_slideDirection)
                {
                    case SlideDirections.Left:

                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;
							
                            // Sliding left keeps the right edge on the owner's left edge, so x
                            // moves left by the new width. For example, owner Left 300 and width
                            // 40 growing by 50 gives x 210 and width 90.
                            pt = new Point(bar.Left - (this.SizeInternal.Width + slideAmt),
                                           bar.Top + bar.SlideWindowRectangle.Top);
                            size = new Size(this.SizeInternal.Width + slideAmt, bar.SlideWindowHeight);
                        }
                        else
                        {
                            pt = new Point(_slideOwner.Left - (this.SizeInternal.Width + slideAmt),
                                           _slideOwner.Top);
                            size = new Size(this.SizeInternal.Width + slideAmt, _slideOwner.Height);
                        }
						
                        break;
						
                    case SlideDirections.Right:
						
                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;
							
                            pt = new Point(bar.Right, bar.Top + bar.SlideWindowRectangle.Top);
                            size = new Size(this.SizeInternal.Width + slideAmt, bar.SlideWindowHeight);
                        }
                        else
                        {
                            pt = new Point(_slideOwner.Right, _slideOwner.Top);
                            size = new Size(this.SizeInternal.Width + slideAmt, _slideOwner.Height);
                        }
						
                        break;
						
                    case SlideDirections.Up:
						
                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;

                            pt = new Point(bar.Left + bar.SlideWindowRectangle.Left, bar.Top - (this.SizeInternal.Height + slideAmt));
                            size = new Size(bar.SlideWindowWidth, this.SizeInternal.Height + slideAmt);
                        }
                        else
                        {
                            pt = new Point(_slideOwner.Left, _slideOwner.Top - (this.SizeInternal.Height + slideAmt));
                            size = new Size(_slideOwner.Width, this.SizeInternal.Height + slideAmt);	
                        }
						
                        break;
						
                    case SlideDirections.Down:
						
                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;
                            pt = new Point(bar.Left + bar.SlideWindowRectangle.Left,
                                           bar.Bottom);
                            size = new Size(bar.SlideWindowWidth, this.SizeInternal.Height + slideAmt);
                        }
                        else
                        {
                            pt = new Point(_slideOwner.Left, _slideOwner.Bottom);
                            size = new Size(_slideOwner.Width, this.SizeInternal.Height + slideAmt);
                        }
						
                        break;
                }
                MoveWindow(pt, size);
                // The first growing step shows the form and raises it above its siblings.
                if (!this.Visible)
                {
                    this.Visible = true;
                    BringToFront();
                }
            }
            //if moving out
            else
            {
                // Shrinking mirrors the growing case and keeps the edge next to the owner fixed.
                // OnTimerTick decides when to stop and snaps the final size.
                switch (_slideDirection)
                {
                    case SlideDirections.Left:
						
                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;

                            size = new Size(this.SizeInternal.Width - slideAmt, bar.SlideWindowHeight);
                            // Size is computed first so x keeps the right edge on the owner's
                            // left. For example, owner Left 300 and width 90 shrinking by 50 gives
                            // width 40 at x 260.
                            pt = new Point(bar.Left - size.Width,
                                           bar.Top + bar.SlideWindowRectangle.Top);
                        }
                        else
                        {
                            size = new Size(this.SizeInternal.Width - slideAmt, _slideOwner.Height);
                            pt = new Point(_slideOwner.Left - size.Width, _slideOwner.Top);
                        }
						
                        break;
						
                    case SlideDirections.Right:
						
                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;
                            size = new Size(this.SizeInternal.Width - slideAmt, bar.SlideWindowHeight);
                            pt = new Point(bar.Right,
                                           bar.Top + bar.SlideWindowRectangle.Top);
                        }
                        else
                        {
                            size = new Size(this.SizeInternal.Width - slideAmt, _slideOwner.Height);
                            pt = new Point(_slideOwner.Right, _slideOwner.Top);
                        }
						
                        break;
						
                    case SlideDirections.Up:
						
                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;
                            size = new Size(bar.SlideWindowWidth, this.SizeInternal.Height - slideAmt);
                            pt = new Point(bar.Left + bar.SlideWindowRectangle.Left,
                                           bar.Top - size.Height);
                        }
                        else
                        {
                            size = new Size(_slideOwner.Width, this.SizeInternal.Height - slideAmt);
                            pt = new Point(_slideOwner.Left, _slideOwner.Top - size.Height);
                        }
						
                        break;
						
                    case SlideDirections.Down:
						
                        if (_slideOwner is SlideOutBar)
                        {
                            SlideOutBar bar = (SlideOutBar)_slideOwner;
                            size = new Size(bar.SlideWindowWidth, this.SizeInternal.Height - slideAmt);
                            pt = new Point(bar.Left + bar.SlideWindowRectangle.Left,
                                           bar.Bottom);
                        }
                        else
                        {
                            size = new Size(_slideOwner.Width, this.SizeInternal.Height - slideAmt);
                            pt = new Point(_slideOwner.Left, _slideOwner.Bottom);
                        }
						
                        break;
                }
                MoveWindow(pt, size);
            }
        }

        /// <summary>
        /// Places the form at its final position for the current _bIsSlidOut, without animation.
        /// When out, it gets _origSize along the slide axis and the owner's extent on the other;
        /// when in, it gets zero along the slide axis.
        /// </summary>
        private void SetLocationAndSize()
        {
            try
            {
                Size size = new Size(0, 0);
                Point pt = new Point(0, 0);

                if (_bIsSlidOut)
                {

                    // Once the form is fully out and unpinned, slide-in is allowed again, ending
                    // the block SlideOut set at the start.
                    if (!_bPinned)
                        _bAllowSlideIn = true;

                    if (!this.Visible)
                    {
                        this.Visible = true;
                        this.BringToFront();
                    }

                    switch (_slideDirection)
                    {
                        case SlideDirections.Left:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;
                                pt = new Point(bar.Left - _origSize.Width,
                                               bar.Top + bar.SlideWindowRectangle.Top);
                                size = new Size(_origSize.Width, bar.SlideWindowHeight);
                            }
                            else
                            {
                                pt = new Point(_slideOwner.Left - _origSize.Width, _slideOwner.Top);
                                size = new Size(_origSize.Width, _slideOwner.Height);
                            }
						
                            break;
                        case SlideDirections.Right:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;
                                pt = new Point(bar.Right,
                                               bar.Top + bar.SlideWindowRectangle.Top);
                                size = new Size(_origSize.Width, bar.SlideWindowHeight);
                            }
                            else
                            {
                                pt = new Point(_slideOwner.Right, _slideOwner.Top);
                                size = new Size(_origSize.Width, _slideOwner.Height);
                            }
						
                            break;
						
                        case SlideDirections.Up:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;
                                pt = new Point(bar.Left + bar.SlideWindowRectangle.Left,
                                               bar.Top - _origSize.Height);
                                size = new Size(bar.SlideWindowWidth, _origSize.Height);
                            }
                            else
                            {
                                pt = new Point(_slideOwner.Left, _slideOwner.Top - _origSize.Height);
                                size = new Size(_slideOwner.Width, _origSize.Height);	
                            }
						
                            break;
						
                        case SlideDirections.Down:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;
                                pt = new Point(bar.Left + bar.SlideWindowRectangle.Left, bar.Bottom);
                                size = new Size(bar.SlideWindowWidth, _origSize.Height);
                            }
                            else
                            {
                                pt = new Point(_slideOwner.Left, _slideOwner.Bottom);
                                size = new Size(_slideOwner.Width, _origSize.Height);
                            }
						
                            break;
                    }

                    // Focusing the form lets its Leave handler, OnLostFocus, schedule a slide-in
                    // later.
                    this.Focus();
                    if (this._bAddMessageFilter)
                    {
                        this._bMessageFilterAdded = true;
                    }
                }
                else
                {
                    // Collapsing hides the form first, then shrinks it to zero along the slide
                    // axis against the owner's edge.
                    if (this.Visible)
                    {
                        this.Hide();
                    }

                    switch (_slideDirection)
                    {
                        case SlideDirections.Left:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;

                                size = new Size(0, bar.SlideWindowHeight);
                                pt = new Point(bar.Left - size.Width,
                                               bar.Top + bar.SlideWindowRectangle.Top);
                            }
                            else
                            {
                                size = new Size(0, _slideOwner.Height);
                                pt = new Point(_slideOwner.Left - size.Width, _slideOwner.Top);
                            }
						
                            break;
						
                        case SlideDirections.Right:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;
                                size = new Size(0, bar.SlideWindowHeight);
                                pt = new Point(bar.Right,
                                               bar.Top + bar.SlideWindowRectangle.Top);
                            }
                            else
                            {
                                size = new Size(0, _slideOwner.Height);
                                pt = new Point(_slideOwner.Right, _slideOwner.Top);
                            }
						
                            break;
						
                        case SlideDirections.Up:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;
                                size = new Size(bar.SlideWindowWidth, 0);
                                pt = new Point(bar.Left + bar.SlideWindowRectangle.Left,
                                               bar.Top - size.Height);
                            }
                            else
                            {
                                size = new Size(_slideOwner.Width, 0);
                                pt = new Point(_slideOwner.Left, _slideOwner.Top - size.Height);
                            }
						
                            break;
						
                        case SlideDirections.Down:
						
                            if (_slideOwner is SlideOutBar)
                            {
                                SlideOutBar bar = (SlideOutBar)_slideOwner;
                                size = new Size(bar.SlideWindowWidth, 0);
                                pt = new Point(bar.Left + bar.SlideWindowRectangle.Left,
                                               bar.Bottom);
                            }
                            else
                            {
                                size = new Size(_slideOwner.Width, 0);
                                pt = new Point(_slideOwner.Left, _slideOwner.Bottom);
                            }
						
                            break;
                    }

                    if (this._bMessageFilterAdded)
                    {
                        this._bMessageFilterAdded = false;
                    }
                }

                // The catch below swallows any failure, such as a null _slideOwner, and leaves the
                // form where it was.
                MoveWindow(pt, size);
            }
            catch (Exception)
            {
            }
        }

        #endregion
		
        /// <summary>
        /// Hovering the form itself slides it out; SlideOut ignores the call when the form is
        /// already out.
        /// </summary>
        private void OnMouseEnter(object sender, System.EventArgs e)
        {
            SlideOut();
        }
		
        private void OnResizeBarMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Runs only during a left-button drag. e.X and e.Y are relative to the resize bar, so
            // they give how far the pointer is from the bar's left or top edge.
            lock (this)
            {
                if (_bResizing)
                {
                    this.SuspendLayout();
					
                    Size size = new Size(0, 0);
					
                    switch (this.SlideDirection)
                    {
                        case SlideDirections.Left:
							
                            // The bar is on the left, so dragging left (negative e.X) grows the
                            // width and moves the left edge by the same amount. For example, e.X
                            // of -5 moves Location 5 left and adds 5 to Width.
                            size = new Size(-e.X, 0);
                            Location -= size;
                            Size += size;
							
                            break;
							
                        case SlideDirections.Right:
							
                            size = new Size(e.X, 0);
                            // Right and Down only grow the size, so the edge next to the owner
                            // stays put.
                            Size += size;
							
                            break;
							
                        case SlideDirections.Up:
							
                            size = new Size(0, -e.Y);
                            Location -= size;
                            Size += size;
							
                            break;
							
                        case SlideDirections.Down:
							
                            size = new Size(0, e.Y);
                            Size += size;
							
                            break;
                    }

                    this.ResumeLayout();
                }
            }
        }
		
        /// <summary>
        /// Sets location and size inside one SuspendLayout/ResumeLayout pair. Location comes first
        /// while growing and size first while shrinking. Always returns true.
        /// </summary>
        private bool MoveWindow(Point loc, Size size)
        {
            this.SuspendLayout();
			
            if (_bIsSlidOut)
            {
                Location = loc;
                SizeInternal = size;
            }
            else
            {
                SizeInternal = size;
                Location = loc;
            }

            this.ResumeLayout();
			
            return true;
        }

        private void OnResizeBarMouseLeave(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
		
        private void OnTitleChanged(object sender, System.EventArgs e)
        {
            _titleBar.Text = this.Text;
        }

        /// <summary>
        /// Shows a horizontal or vertical resize cursor for the slide axis, and also slides the
        /// form out.
        /// </summary>
        private void OnResizeBarMouseEnter(object sender, System.EventArgs e)
        {
            switch (_slideDirection)
            {
                case SlideDirections.Left:
                case SlideDirections.Right:

                    this.Cursor = Cursors.SizeWE;
                    break;

                case SlideDirections.Up:
                case SlideDirections.Down:

                    this.Cursor = Cursors.SizeNS;
                    break;
            }

            SlideOut();
        }

        #region Properties

        /// <summary>
        /// Gets or sets whether the SlideOutWindow can "slide-in"
        /// beyond the first slide.
        /// </summary>
        [Browsable(false)] 
        public bool AllowSlideInOverride
        {
            get { return _bAllowSlideInOverride; }
            set { _bAllowSlideInOverride = value; }
        }

        internal bool AllowSlideIn
        {
            get { return _bAllowSlideIn; }
            set { _bAllowSlideIn = value; }
        }

        /// <summary>
        /// Slides the SlideOutWindow out.
        /// </summary>
        public void SlideOut()
        {
            // With AutoSlide, a dialog that was just unpinned ignores hover until its slide-in
            // ends. _sot must be set before this runs.
            if (_sot.AutoSlide && this._bIgnoreSlideOut)
                return;

            // Cancels any pending delayed slide-in, so moving back over the form keeps it open.
            _slideInTimer.Stop();

            if (!_bIsSlidOut)
            {
                if (this.BeforeSlideOut != null)
                    this.BeforeSlideOut(this, null);

                // Blocks slide-in for the length of the slide-out. SetLocationAndSize lifts the
                // block when the form is fully out, and mouse leave or focus loss lift it too.
                _bAllowSlideIn = false;
                Slide();

                // Slide only starts the timer, so AfterSlideOut is raised as the animation begins,
                // not when it ends.
                if (this.AfterSlideOut != null)
                    this.AfterSlideOut(this, null);

                return;
            }
        }

        /// <summary>
        /// Slides the SlideOutWindow in from view.
        /// </summary>
        public void SlideInHidden()
        {
            // Collapses at once without animation: both timers stop, the form hides, its state
            // resets and it snaps to zero. A pinned form is left as it is.
            if (!_bPinned)
            {
                if (this.BeforeSlideIn != null)
                    this.BeforeSlideIn(this, null);

                if (this._slideInTimer.Enabled)
                    this._slideInTimer.Stop();

                if (this._timer.Enabled)
                    this._timer.Stop();

                this.Hide();
                this._bIsSlidOut = false;
                this._bIgnoreSlideOut = false;
                this.SetLocationAndSize();

                if (this.AfterSlideIn != null)
                    this.AfterSlideIn(this, null);
            }
        }

        /// <summary>
        /// Slides the SlideOutWindow in from out.
        /// </summary>
        public void SlideIn()
        {
            // Refused during a resize drag, while slide-in is blocked, or when the form is not
            // out. As with SlideOut, AfterSlideIn is raised once the animation has only started.
            if (!_bResizing)
            {
                if (_bAllowSlideIn && _bIsSlidOut)
                {
                    if (this.BeforeSlideIn != null)
                        this.BeforeSlideIn(this, null);

                    Slide();

                    if (this.AfterSlideIn != null)
                        this.AfterSlideIn(this, null);
                }
            }
        }

        /// <summary>
        /// Starts the one-shot 500 ms timer set in InitializeComponent, only for an unpinned,
        /// slid-out form that may slide in. SlideOut cancels it.
        /// </summary>
        internal void SlideInDelayed()
        {
            if ((_bAllowSlideIn && _bIsSlidOut) && !_bPinned)
                _slideInTimer.Start();
        }

        private void OnTitleBarMouseEnter(object sender, System.EventArgs e)
        {
            SlideOut();
        }
		
        private void OnResizeBarMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;		//restore the cursor
            _bResizing = false;					//we're no longer resizing the SlideOutWindow
        }

        private void OnResizeBarMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left-button press starts a resize drag, but any press also slides the form
            // out.
            if (e.Button == MouseButtons.Left)	//left mouse button pressed
                _bResizing = true;	
            else
                _bResizing = false;

            SlideOut();
        }	
		
        private void OnSlideInTimerTick(object sender, System.EventArgs e)
        {
            // Stopping first makes the timer fire once per SlideInDelayed. The slide-in runs only
            // if it is still allowed.
            _slideInTimer.Stop();

            if (_bAllowSlideIn)
            {
                if (this.BeforeSlideIn != null)
                    this.BeforeSlideIn(this, null);

                SlideIn();

                if (this.AfterSlideIn != null)
                    this.AfterSlideIn(this, null);
            }
        }
		
        /// <summary>
        /// Gets whether the SlideOutWindow is currently visible or not.
        /// </summary>
        public bool IsSlidOut
        {
            // Reflects the target state, so it turns true as soon as a slide-out starts, not when
            // the animation ends.
            get { return _bIsSlidOut; }
        }

        /// <summary>
        /// Gets or Sets the backcolor of the title bar
        /// </summary>
        public Color TitleBarBackColor
        {
            get { return this._titleBar.BackColor; }
            set { this._titleBar.BackColor = value; }
        }

        /// <summary>
        /// Gets or sets the foreground color of the title bar
        /// </summary>
        public Color TitleBarForeColor
        {
            get { return this._titleBar.ForeColor; }
            set { this._titleBar.ForeColor = value; }
        }

        /// <summary>
        /// Sgets or sets the font of the title bar
        /// </summary>
        public Font TitleBarFont
        {
            get { return this._titleBar.Font; }
            set { this._titleBar.Font = value; }
        }


        /// <summary>
        /// Gets or sets the color of the resize bar
        /// </summary>
        public Color ResizeBarColor
        {
            get { return this._resizeBar.BackColor; }
            set { this._resizeBar.BackColor = value; }
        }

        /// <summary>
        /// Gets or sets the size of the resize bar. Recommended range 4 - 6.
        /// </summary>
        public int ResizeBarSize
        {
            get { return this._resizeBarSize; }
            // Only stored; the resize bar picks it up the next time SlideDirection is set.
            set { this._resizeBarSize = value; }
        }

        /// <summary>
        /// Decides how pinning lays out the form. Turning it off clears _bIgnoreSlideOut, so
        /// hovering works again at once.
        /// </summary>
        public bool InsideFill
        {
            get { return _bInsideFill; }
            set 
            { 
                _bInsideFill = value;

                if (!value)
                    _bIgnoreSlideOut = false;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Applies a pin change reported by the title bar. Pinning docks the form and sets its
        /// z-order; unpinning undocks it and slides it back in. Any exception is swallowed, which
        /// also skips raising PinnedStateChanged.
        /// </summary>
        private void OnPinnedStateChanged(object sender, bool bPinned)
        {
            try
            {

                lock (this)
                {
                    this.SuspendLayout();

                    // Stored before anything else, because the SlideIn call made when unpinning
                    // does nothing while _bPinned is still true.
                    this._bPinned = bPinned;

                    if (bPinned)
                    {
                        //dock in the relevant part of the usercontrol
                        if (InsideFill)
                        {
                            this.Dock = DockStyle.Fill;
                            // A fill-docked form has no edge to drag, so the resize bar stays
                            // hidden until unpinning shows it.
                            this._resizeBar.Hide();
                        }
                        else
                        {
                            // A side-docked form keeps its full size along the slide axis and the
                            // owner's extent on the other. It docks on the side opposite its slide
                            // direction; for example, Left docks Right.
                            switch (this.SlideDirection)
                            {
                                case SlideDirections.Left:
                                    this.SizeInternal = new Size(this._origSize.Width, this._slideOwner.Height);
                                    this.Dock = DockStyle.Right;
                                    break;
                                case SlideDirections.Right:
                                    this.SizeInternal = new Size(this._origSize.Width, this._slideOwner.Height);
                                    this.Dock = DockStyle.Left;
                                    break;
                                case SlideDirections.Up:
                                    this.SizeInternal = new Size(this._slideOwner.Width, this._origSize.Height);
                                    this.Dock = DockStyle.Bottom;
                                    break;
                                case SlideDirections.Down:
                                    this.SizeInternal = new Size(this._slideOwner.Width, this._origSize.Height);
                                    this.Dock = DockStyle.Top;
                                    break;
                            }
                        }

                        this.Visible = true;
                        this.BringToFront();

                        // If the parent's Tag is a control, this form moves to that control's
                        // index so it sits just in front of it in z-order. Form at 1 with the
                        // control at 3 gives index 2, since removing the form shifts the control
                        // down; form at 4 with the control at 2 keeps 2.
                        if ((this.Parent != null) && (this.Parent.Tag != null) && (this.Parent.Tag is Control))
                        {
                            Control c = (Control)this.Parent.Tag;
                            int nPosC = this.Parent.Controls.IndexOf(c);
                            int nPosF = this.Parent.Controls.IndexOf(this);
                            if (nPosF < nPosC)
                                nPosC--;

                            this.Parent.Controls.SetChildIndex(this, nPosC);
                        }

                        // Fill-docked pinned dialogs must sit in front of side-docked ones, so
                        // they are laid out last and take the space left over.
                        this.BringInsideFillToFront();

                        if (InsideFill)
                        {
                            //remove the tab if one exists
                            if ((this._slideOwner != null) && (this._slideOwner is SlideOutBar))
                            {
                                SlideOutBar bar = (SlideOutBar)this._slideOwner;
                                // While pinned inside, the tab leaves the bar; unpinning adds it
                                // back.
                                if (this._sot != null)
                                    bar.Tabs.Remove(this._sot);
                            }
                        }
                        else
                        {
                            // A side-pinned dialog keeps its tab, shown in the normal control
                            // color while pinned.
                            this._sot.BackColor = SystemColors.Control;
                        }
                    }
                    else
                    {
                        // After unpinning, the form floats again with its resize bar, and an
                        // InsideFill form gets its tab back on the bar.
                        this.Dock = DockStyle.None;
                        this._resizeBar.Show();

                        if (InsideFill)
                        {
                            //make this form slide out of the bar
                            if ((this._slideOwner != null) && (this._slideOwner is SlideOutBar))
                            {
                                SlideOutBar bar = (SlideOutBar)this._slideOwner;
                                if (this._sot != null)
                                    bar.Tabs.Add(this._sot);
                            }
                        }
                        else
                        {
                            this._sot.BackColor = SystemColors.ControlLight;
                        }

                        // With AutoSlide, hover is ignored until the slide-in ends. SlideIn
                        // animates only if _bIsSlidOut is true, which the Pinned setter ensures.
                        _bIgnoreSlideOut = true;
                        this._bAllowSlideIn = true;
                        this.SlideIn();
                    }

                    this.ResumeLayout();
                }

                // Raised with the title bar as sender, after layout resumes.
                if (this.PinnedStateChanged != null)
                    this.PinnedStateChanged(sender, bPinned);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Brings every pinned InsideFill sibling dialog to the front of the parent's z-order,
        /// including this one when it qualifies.
        /// </summary>
        private void BringInsideFillToFront()
        {
            if (this.Parent != null)
            {
                foreach (Control c in this.Parent.Controls)
                {
                    if (c is SlideOutDialog)
                    {
                        SlideOutDialog frm = (SlideOutDialog)c;

                        if (frm.InsideFill && frm.Pinned)
                            frm.BringToFront();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Keeps the title bar and resize bar at the back of z-order, so they dock first and any
        /// added content docks inside them.
        /// </summary>
        private void OnControlAdded(object sender, ControlEventArgs e)
        {
            _titleBar.SendToBack();
            _resizeBar.SendToBack();
        }

        private void OnSlideOwnerParentChanged(object sender, EventArgs e)
        {
            // Follows the owner into its new parent, so computed positions stay in the owner's
            // coordinate space.
            this.Parent = _slideOwner.Parent;
            this.Parent.Controls.Add(this);
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            // Leaving the form lifts the block SlideOut set, so a later SlideIn or delayed
            // slide-in can proceed.
            this._bAllowSlideIn = true;
        }

        private void OnLostFocus(object sender, EventArgs e)
        {
            // Hooked to Leave. Without AutoSlide, losing focus schedules the 500 ms delayed
            // slide-in.
            this._bAllowSlideIn = true;

            if (!_sot.AutoSlide)
                SlideInDelayed();
        }

        private void OnVisibleChanged(object sender, EventArgs e)
        {
            // Re-applies the back-of-z-order rule each time the form is shown.
            if (this.Visible)
            {
                this._titleBar.SendToBack();
                this._resizeBar.SendToBack();
            }
        }

        private void OnPinnedStateChanging(object sender, bool bPinned)
        {
            // Runs while this form is still unpinned, before it becomes pinned. If it is a
            // side-docking dialog on a SlideOutBar, every other side-pinned dialog on that bar is
            // unpinned first. InsideFill dialogs are left alone.
            if ((!this._bPinned) && (this.SlideOwner != null))
            {
                if (this.SlideOwner is SlideOutBar)
                {
                    SlideOutBar bar = (SlideOutBar)this.SlideOwner;
                    if (!this._bInsideFill)
                    {
                        foreach (SlideOutTab tab in bar.Tabs)
                        {
                            if ((tab.SlideOutDialog.Pinned) && (!tab.SlideOutDialog.InsideFill))
                                tab.SlideOutDialog.Pinned = false;
                        }
                    }
                }
            }

            // Forwarded to subscribers with the title bar as sender, after the other dialogs have
            // been unpinned.
            if (this.PinnedStateChanging != null)
                this.PinnedStateChanging(sender, bPinned);
        }
    }
}
