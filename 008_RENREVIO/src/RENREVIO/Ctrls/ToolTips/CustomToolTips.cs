using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.ToolTips
{
    ///<summary>
    ///Provides a pop-up description message (Tool Tip) for controls on a Windows Form.
    ///</summary>
    [ProvideProperty("Grid_ToolTips", typeof(RENREVIO.Ctrls.CustGridCtrl.GridCtrl))]
    public class CustomToolTips : System.ComponentModel.Component, System.ComponentModel.IExtenderProvider
    {
        /// <summary>
        /// Delegate for the BeforeShow event.  You can cancel the event as well as change
        /// the tool tip to be displayed based on the control and its location.
        /// Synchronized based on http://msdn.microsoft.com/msdnmag/issues/01/09/net/default.aspx
        /// </summary>

        public delegate void BeforeToolTipDisplayEventHandler(object sender,  ToolTipDisplayEventArgs e);

        /// <summary>
        /// Delegate for the AfterToolTipHidden event.  The AfterToolTipHidden is fired whenever the tool
        /// tip gets hidden.  This can be for many reasons both voluntary and involuntary.
        /// Synchronized based on http://msdn.microsoft.com/msdnmag/issues/01/09/net/default.aspx
        /// </summary>
        public delegate void AfterToolTipHiddenEventHandler(object sender, AfterToolTipHiddenEventArgs e);

        // global variables.
        private System.ComponentModel.Container components = null;

        private bool _bActive;
        private int _nAutoDelay;
        private int _nAutoPopDelay;
        private int _nInitialDelay;
        private int _nReshowDelay;
        ///<summary>Form to paint the tool tips.</summary>
        internal System.Windows.Forms.Control _contToPaint;
        ///<summary>Control currently hovering over. </summary>
        internal System.Windows.Forms.Control _contHovering;
        private System.Drawing.Graphics _graphics;
        private System.Drawing.Font _defaultFont;
        private System.Windows.Forms.Timer _DisplayTimer;
        private System.Windows.Forms.Timer _HideTimer;
        private bool _bStartHideTimer;
        private bool _bStartDisplayTimer;
        /// <summary>
        /// Maps each extended control to its ToolTipInfo, which holds the caption and whether
        /// events are attached.
        /// </summary>
        private System.Collections.Hashtable Extendees;
        private System.Windows.Forms.Panel _dispForm;
        /// <summary>
        /// With this true, tips show on grid cells even when the grid is not focused.
        /// </summary>
        private bool _bShowAlways = true; // default to true to keep extended properties from blowing up application bound to our grid.
        private bool _bHasBorder = true;  // default to true for backwards compatibilities sake
        private bool _bWiredForm;
        ///<summary>Delegate for the BeforeShow event.  You can cancel the event as well as change
        ///the tool tip to be displayed based on the control and its location.</summary>
        public event BeforeToolTipDisplayEventHandler BeforeToolTipDisplay;
        ///<summary>Delegate for the AfterToolTipHidden event.  The AfterToolTipHidden is fired whenever the tool
        ///tip gets hidden.  This can be for many reasons both voluntary and involuntary.</summary>
        public event AfterToolTipHiddenEventHandler AfterToolTipHidden;

        // store the string that we are going to draw so that we don't need to get it
        // from the extendee hashtable everytime we draw the string.
        private string _sPaintingTip = "";

        /// <summary>
        /// N.B.  must instantiate _dispForm or the TT never displays.
        /// </summary>
        public CustomToolTips()
        {
            InitializeComponent();
            _dispForm = new Panel();

            _bActive = false;
            // AutomaticDelay also sets InitialDelay, so the next assignment only repeats it.
            AutomaticDelay = 500;
            InitialDelay = AutomaticDelay;
            // The derived delays come from AutomaticDelay: 500 gives ReshowDelay 100 and
            // AutoPopDelay 5000.
            AdjustBaseFromAuto();
            // This Graphics is only used to measure captions; it is created once from the panel
            // and kept for the component's lifetime.
            _graphics = DisplayForm.CreateGraphics();
            _defaultFont = new Font("Microsoft Sans Serif", 8);
            _DisplayTimer = new System.Windows.Forms.Timer();
            _HideTimer = new System.Windows.Forms.Timer();
            _HideTimer.Tick += new EventHandler(this._Timer_Tick);
            // The hide interval is copied here once; a later change to AutoPopDelay does not reach
            // the running timer.
            _HideTimer.Interval = AutoPopDelay;
            _DisplayTimer.Tick += new EventHandler(this._Timer_Tick);
            // The display delay is fixed at 500 ms, whatever InitialDelay or AutomaticDelay are
            // later set to.
            _DisplayTimer.Interval = 500;

            Extendees = new Hashtable();
        }

        //called from the Dispose method on the base class
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Property to get the DisplayForm which is what the tool tip is painted on.
        /// </summary>
        internal System.Windows.Forms.Panel DisplayForm { get { return (_dispForm); } }
                                                                   
        /// <summary>
        /// Property to get the Control that is currently being hovered over.
        /// Internal so it cannot be changed outside of the CustomToolTips object.
        /// </summary>
        internal System.Windows.Forms.Control ContHovering { get { return (_contHovering); } set { _contHovering = value; } }

        /// <summary>
        /// Property to get (or set) whether or not we are showing tool tips.
        /// </summary>
        public bool Active { get { return (_bActive); } set { _bActive = value; } }
        
        /// <summary>
        /// Property to get (or set) the delay before the tool tip appears.  Note that setting
        /// this property will reset InitialDelay.
        /// </summary>
        public int AutomaticDelay
        {
            get { return (_nAutoDelay); }
            set
            {
                // AutomaticDelay and InitialDelay are kept equal; setting either one overwrites
                // the other.
                _nAutoDelay = value;
                _nInitialDelay = value;
            }
        }
        // This is the time the popup of the ToolTip window stays visible.
        /// <summary>
        /// Property to get (or set) the duration after which the ToolTip is hidden.
        /// </summary>
        public int AutoPopDelay { get { return (_nAutoPopDelay); } set { _nAutoPopDelay = value; } }
           
        // This is the time between mouse over and appearance of the ToolTip window.
        /// <summary>
        /// Property to get (or set) the length of time to delay showing the tool tip.
        /// </summary>
        public int InitialDelay
        {
            get { return (_nInitialDelay); }
            set
            {
                _nInitialDelay = value;
                _nAutoDelay = value;
            }
        }
        /// <summary>
        /// Property to get (or set) the interval before a different tool tip is automatically
        /// displayed (when the tip windows of another control is requested).
        /// </summary>
        public int ReshowDelay { get { return (_nReshowDelay); } set { _nReshowDelay = value; } }	// not implemented

        /// <summary>
        /// Property to get (or set) whether or not the tool tip will be displayed even when not focused.
        /// For Grid Tool Tips we need to go ahead and keep displaying even when the grid is not focused 
        /// or we only show the TT's applied to the active cell.
        /// </summary>
        public bool ShowAlways { get { return (_bShowAlways); } set { _bShowAlways = value; } }

        /// <summary>
        /// Property to get (or set) whether or not the tool tip will have a black border.
        /// </summary>
        public bool HasBorder { get { return (_bHasBorder); } set { _bHasBorder = value; } }
        
        /// <summary>
        /// Method to raise the OnBeforeToolTipDisplay event. This event allows cancelling the tool tip to
        /// be displayed as well as changing the tip based on the control and its location.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnBeforeToolTipDisplay(ToolTipDisplayEventArgs e)
        {

            if (BeforeToolTipDisplay != null)
            {
                BeforeToolTipDisplay(this, e);
            }
            // A handler that sets ToolTip to null cancels the display; ShowToolTip relies on this,
            // since it reads Length on the text without a null check.
            if (e.ToolTip == null)
            {
                e.Cancel = true;
            }
        }
       
        /// <summary>
        /// Method to raise the OnAfterToolTipHidden event. This event fires whenever the tool tip is
        /// hidden.
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnAfterToolTipHidden(AfterToolTipHiddenEventArgs e)
        {

            if (AfterToolTipHidden != null)
            {
                AfterToolTipHidden(this, e);
            }
        }

        /// <summary>
        /// If the tip panel gets focus, it is handed back to the hovered control so keyboard input
        /// still reaches it.
        /// </summary>
        private void DisplayForm_GotFocus(object sender, EventArgs e)
        {
            if (ContHovering != null)
                ContHovering.Focus();
        }

        private void DisplayForm_Paint(object sender,  PaintEventArgs e)
        {
            e.Graphics.DrawString(_sPaintingTip, _defaultFont, Brushes.Black,
                2, 2);
        }

        /// <summary>
        /// Mouse moves over the tip panel are passed on as moves over the hovered control, so the
        /// timers keep resetting while the tip is shown.
        /// </summary>
        private void DisplayForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (ContHovering != null)
            {
                control_MouseMove(ContHovering, e);
            }
        }

        private void DisplayForm_VisibleChanged(object sender, EventArgs e)
        {
            // AfterToolTipHidden is raised only on hide and only while a hovered control is known,
            // so handlers always get a non-null Control.
            if (!DisplayForm.Visible && ContHovering != null)
            {
                AfterToolTipHiddenEventArgs evtArgs = new
                    AfterToolTipHiddenEventArgs(ContHovering);
                OnAfterToolTipHidden(evtArgs);
            }
        }

        private void _Timer_Tick(object sender, System.EventArgs e)
        {
            // Both timers share this handler, so the sender decides the phase: the display tick
            // shows the tip and begins the hide countdown, and the hide tick ends it.
            if ((System.Windows.Forms.Timer)sender == _DisplayTimer)
            {
                // A display tick while the tip is already visible shows no second tip but still
                // restarts the hide countdown.
                if (!(DisplayForm.Visible))
                {
                    ShowToolTip(ContHovering);
                }
                // The hide timer is stopped before Start so its countdown begins fresh from this
                // tick.
                _DisplayTimer.Stop();
                _HideTimer.Stop();
                _HideTimer.Start();
                _bStartHideTimer = true;
                // Clearing this keeps later mouse moves from restarting the display timer until a
                // leave, key, focus or visibility change resets the state.
                _bStartDisplayTimer = false;
            }
            else
            {
                HideToolTip();
                _HideTimer.Stop();
                _bStartHideTimer = false;
            }
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            _DisplayTimer.Stop();
            _HideTimer.Stop();
            HideToolTip();
            // Clearing the hovered control makes a later VisibleChanged skip the
            // AfterToolTipHidden event, so that event fires only while a control is still
            // recorded.
            ContHovering = null;
            _bStartHideTimer = false;
            _bStartDisplayTimer = true;
        }

        private void control_MouseEnter(object sender, System.EventArgs e)
        {
            _DisplayTimer.Start();
            ContHovering = (Control)sender;
            _bStartHideTimer = false;
            _bStartDisplayTimer = true;
        }

        void control_MouseLeave(object sender, System.EventArgs e)
        {
            Point TestForLeave = Control.MousePosition;
            Control c = (Control)sender;
            Rectangle r = c.RectangleToScreen(c.ClientRectangle);
            // The name is inverted: InRect is true when the pointer is outside the control. A
            // leave raised while the pointer is still inside, as when the tip panel covers it, is
            // ignored.
            Boolean InRect = !r.Contains(TestForLeave);

            if (InRect)
            {
                _DisplayTimer.Stop();
                _HideTimer.Stop();
                HideToolTip();
                ContHovering = null;
                _bStartHideTimer = false;
                _bStartDisplayTimer = true;
            }
        }

        private void control_MouseMove(object sender, MouseEventArgs e)
        {
            _DisplayTimer.Stop();
            _HideTimer.Stop();
            // Both timers were just stopped, so this restarts whichever phase is pending; each
            // movement resets its countdown, and a tip appears only after the pointer rests.
            if (_bStartHideTimer)
            {
                _HideTimer.Start();
            }
            if (_bStartDisplayTimer)
            {
                _DisplayTimer.Start();
            }
            ContHovering = (Control)sender;
        }

        private void control_VisibleChanged(object sender, System.EventArgs e)
        {
            _DisplayTimer.Stop();
            _HideTimer.Stop();
            HideToolTip();
            ContHovering = null;
            _bStartHideTimer = false;
            _bStartDisplayTimer = true;
        }

        private void control_LostFocus(object sender, EventArgs e)
        {
            _DisplayTimer.Stop();
            _HideTimer.Stop();
            HideToolTip();
            ContHovering = null;
            _bStartHideTimer = false;
            _bStartDisplayTimer = true;
        }

        internal void FireMouseMove(MouseEventArgs e)
        {
        }

        private void AdjustBaseFromAuto()
        {
            // Integer division: an AutomaticDelay of 7 gives a ReshowDelay of 1.
            ReshowDelay = (AutomaticDelay / 5);
            AutoPopDelay = (AutomaticDelay * 10);
            InitialDelay = AutomaticDelay;
        }

        private void ShowToolTip(Control control)
        {
            // we have to do a bunch of checks to see if we should show the
            // tool tip or not.  Basically this is due to the fact that we are 
            // not using the inbuilt tool tips for a control.
            //
            // 1.  make sure we have a control, otherwise there is nothing to do.
            // 2.  make sure that the control is in the hashtable of tool tip
            // 3.  make sure that the control has focus or that we will always show the tool tips.


            if (control == null) return;                    //1
            if (!(Extendees.Contains(control))) return;     //2
            if (!(control.Focused) && !ShowAlways) return;  //3

            bool bHadFocus = control.Focused;
            // The panel is disabled so it does not take input from the pointer it appears under.
            DisplayForm.Enabled = false;

            Point ptMouseLocation = Control.MousePosition;
            ToolTipInfo tip = ((ToolTipInfo)Extendees[control]);
            _sPaintingTip = tip.ToolTip_Caption;
            _contToPaint = control;

            Point ptControlLocation = control.PointToClient(ptMouseLocation);
            ToolTipDisplayEventArgs e = new
                ToolTipDisplayEventArgs(control, ptControlLocation, _sPaintingTip);
            OnBeforeToolTipDisplay(e);
            if (e.Cancel)
                return;
            _sPaintingTip = e.ToolTip;
            // An empty caption, from SetToolTip or a handler, shows nothing. The null check below
            // cannot be reached, as Cancel has already returned on null.
            if (_sPaintingTip.Length == 0)
                return;

            if (_sPaintingTip != null)
            {
                SizeF caption_size = _graphics.MeasureString(_sPaintingTip, _defaultFont);

                DisplayForm.BackColor = System.Drawing.SystemColors.Info;
                // The panel is placed 20 pixels below the pointer so it does not sit right under
                // the cursor.
                Point offsetPt = new Point(ptMouseLocation.X, ptMouseLocation.Y + 20);
                DisplayForm.Location = offsetPt;
                DisplayForm.Text = null;
                // 2 pixels of padding on each side, matching the (2, 2) draw origin in
                // DisplayForm_Paint; a caption measuring 50.6 x 13.2 gives a panel of 54 x 17.
                DisplayForm.Size = new System.Drawing.Size((int)(caption_size.Width + 4), (int)(caption_size.Height + 4));
                // The panel's handlers are attached on the first display only; attaching them
                // again would paint and raise events once per extra attachment.
                if (!_bWiredForm)
                {
                    DisplayForm.Paint += new System.Windows.Forms.PaintEventHandler(this.DisplayForm_Paint);
                    DisplayForm.MouseMove += new MouseEventHandler(this.DisplayForm_MouseMove);
                    DisplayForm.VisibleChanged += new EventHandler(this.DisplayForm_VisibleChanged);
                    DisplayForm.GotFocus += new EventHandler(this.DisplayForm_GotFocus);
                    _bWiredForm = true;
                }

                DisplayForm.Show();
            }
            // Focus goes back to the control if it had it, because a control that loses focus
            // hides the tip through its LostFocus handler.
            if (bHadFocus)
                control.Focus();
            _bActive = true;

        }

        private void HideToolTip()
        {
            DisplayForm.Visible = false;
            _bActive = false;
        }

        /// <summary>
        /// Extender property.  We will use this as the Get_Tool_Tip functionality.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public string GetGrid_ToolTips(System.Windows.Forms.Control control)
        {
            return GetToolTip(control);
        }

        /// <summary>
        /// Extender property.  We will use this as the Set_Tool_Tip functionality.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="caption"></param>
        public void SetGrid_ToolTips(System.Windows.Forms.Control control, string caption)
        {
            SetToolTip(control, caption);
        }

        /// <summary>
        /// Method to set the text to be displayed for the tool tip.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="caption"></param>
        public void SetToolTip(Control control, string caption)
        {
            if (control == null)
            {
                // A null control is rejected before the Hashtable is used, since null cannot be a
                // key there.
                throw new ArgumentException("null is not a valid value for control");
            }

            ToolTipInfo tip;
            if (Extendees.Contains(control))
            {
                tip = (ToolTipInfo)(Extendees[control]);
            }
            else
            {
                tip = new ToolTipInfo();
                // Each control gets exactly one ToolTipInfo; setting the caption again updates
                // that entry in place.
                Extendees.Add(control, tip);
            }

            tip.ToolTip_Caption = caption;

            // only wire the events once or else we will have multiple events 
            // all calling the same method, thus they would cancel out.
            if (!tip.EventsWired)
            {
                control.MouseEnter += new EventHandler(this.control_MouseEnter);
                control.MouseLeave += new System.EventHandler(this.control_MouseLeave);
                control.MouseMove += new MouseEventHandler(this.control_MouseMove);
                control.VisibleChanged += new EventHandler(this.control_VisibleChanged);
                control.KeyDown += new KeyEventHandler(this.control_KeyDown);
                control.LostFocus += new EventHandler(this.control_LostFocus);
                tip.EventsWired = true;
            }

        }

        /// <summary>
        /// Method to remove ALL the tool tips.  Use with caution.
        /// </summary>
        public void RemoveAll()
        {
            // The keys are copied first because removing entries from the Hashtable while
            // enumerating its Keys would throw.
            ArrayList controls = new ArrayList(Extendees.Keys);
            for (int c = 0; c < controls.Count; c++)
            {
                ToolTipInfo tip = (ToolTipInfo)(Extendees[controls[c]]);
                // Only four of the six handlers attached in SetToolTip are removed here; KeyDown
                // and LostFocus stay attached.
                if (tip.EventsWired)
                {
                    ((Control)(controls[c])).MouseEnter -= new System.EventHandler(this.control_MouseEnter);
                    ((Control)(controls[c])).MouseLeave -= new System.EventHandler(this.control_MouseLeave);
                    ((Control)(controls[c])).MouseMove -= new System.Windows.Forms.MouseEventHandler(this.control_MouseMove);
                    ((Control)(controls[c])).VisibleChanged -= new System.EventHandler(this.control_VisibleChanged);
                }
                Extendees.Remove(controls[c]);
            }
        }

        /// <summary>
        /// Method to retrieve the text to be displayed for the tool tip associated with the give control.
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public string GetToolTip(Control control)
        {
            // A Hashtable returns null for a key it lacks, so a control without a tip gets an
            // empty string; a null control would throw.
            ToolTipInfo tip = (ToolTipInfo)(Extendees[control]);
            if (tip == null)
            {
                return ("");
            }
            return (tip.ToolTip_Caption);
        }

        /// <summary>
        /// Override of ToString method from base object to provide a little more
        /// information about the tool tip class and its current state.
        /// </summary>
        public override string ToString()
        {
            string ttString = base.ToString();
            ttString += " InitialDelay: " + InitialDelay.ToString() + ", ShowAlways: " + ShowAlways.ToString();
            return (ttString);
        }


        /// <summary>
        /// Method to force the tool tip to stop showing.
        /// </summary>
        /// <param name="control"></param>
        public void ResetToolTip(Control control)
        {
            // The reset takes effect only for a control that has a tip, and it hides the tip
            // whichever control it is showing for.
            if (Extendees.Contains(control))
            {
                _DisplayTimer.Stop();
                _HideTimer.Stop();
                HideToolTip();
                ContHovering = null;
                _bStartHideTimer = false;
                _bStartDisplayTimer = true;
            }
        }

        /// <summary>
        /// This method will set whether or not the grid will have a tool tip.  It basically 
        /// checks to see if it is extendible.
        /// </summary>
        /// <param name="extendee"></param>
        /// <returns></returns>
        public bool CanExtend(object extendee)
        {
            // This is the only extendee type for which the designer offers the Grid_ToolTips
            // property.
            if (extendee is RENREVIO.Ctrls.CustGridCtrl.GridCtrl)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
    }
}


#region EventArgs class defs

namespace RENREVIO.Ctrls.ToolTips
{
    /// <summary>
    /// Class to define the event that is hit when the tool tip is about to be shown.
    /// </summary>
    public class ToolTipDisplayEventArgs : System.ComponentModel.CancelEventArgs
    {
        private Control _control;
        private Point _ptMouseLocation;
        private string _sToolTip;

        /// <summary>
        /// Constructor to create an argument.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="MouseLocation"></param>
        /// <param name="sToolTip"></param>
        public ToolTipDisplayEventArgs(Control control, Point MouseLocation, string sToolTip)
        {
            _control = control;
            _ptMouseLocation = MouseLocation;
            _sToolTip = sToolTip;
        }

        /// <summary>
        /// Property to get the control the mouse is currently over.
        /// </summary>
        public Control Control { get { return (_control); } }

        /// <summary>
        /// Property to get the location of the mouse.
        /// </summary>
        public Point MouseLocation { get { return (_ptMouseLocation); } }

        /// <summary>
        /// Property to get or set the text to be displayed for the control.
        /// </summary>
        public string ToolTip { get { return (_sToolTip); } set { _sToolTip = value; } }
    }

    /// <summary>
    /// Class to define the event that is fired when the tool tip is hidden
    /// </summary>
    public class AfterToolTipHiddenEventArgs : EventArgs
    {
        private Control _control;

        /// <summary>
        /// Constructor to create the args.
        /// </summary>
        /// <param name="control"></param>
        public AfterToolTipHiddenEventArgs(Control control)
        {
            _control = control;
        }

        /// <summary>
        /// Property to get the control to be hidden.
        /// </summary>
        public Control Control { get { return (_control); } }
    }

    /// <summary>
    /// Class implimenting the Microsoft IMessageFilter interface.  We can't control
    /// who gets the messages, so we need to filter what we want and do not want.
    /// </summary>
    class MessageFilter : IMessageFilter
    {
        private CustomToolTips _ctt;

        /// <summary>
        /// Constructor to create and wire us up with the correct tool tips.
        /// </summary>
        /// <param name="ctt"></param>
        internal MessageFilter(CustomToolTips ctt)
        {
            _ctt = ctt;
        }

        /// <summary>
        /// Method to unwire any messages caught on the display form.
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool PreFilterMessage(ref Message m)
        {
            Boolean MouseInClientRect;
            MouseEventArgs e;
            // 1.  Try and find the Mouse Moves
            if (m.Msg == 512 | m.Msg == 256) // 512 = WM_MOUSEMOVE, 256 = WM_KEYDOWN
            {
                MouseInClientRect = false;
                // && binds tighter than ||, so a message to the display panel counts even when
                // ContHovering is null.
                if (_ctt.ContHovering != null && m.HWnd == _ctt.ContHovering.Handle || m.HWnd == _ctt.DisplayForm.Handle)
                {
                    MouseInClientRect = true;
                }
                if (_ctt.DisplayForm.Visible)
                {
                    if (MouseInClientRect)
                    {
                        e = new MouseEventArgs(System.Windows.Forms.MouseButtons.None, 0, Control.MousePosition.X, Control.MousePosition.Y, 0);
                        _ctt.FireMouseMove(e);
                    }
                }
            }
            // Message 15 (paint) must pass through untouched, or the tip panel would never draw
            // its caption.
            if(m.Msg != 15)     // 15 = Paint
            {
                if (m.HWnd == _ctt.DisplayForm.Handle)
                {
                    // Only 675 (WM_MOUSELEAVE), or 512 (WM_MOUSEMOVE) while a hovered control
                    // exists and the tip is visible, is redirected to the hovered control's
                    // handle; every other non-paint message aimed at the tip panel is swallowed by
                    // returning true.
                    if (m.Msg == 675 | (m.Msg == 512 & _ctt.ContHovering != null & _ctt.DisplayForm.Visible))
                        m.HWnd = _ctt.ContHovering.Handle;
                    else
                        return true;
                }
            }

            Point pt;
            Rectangle r;
            bool InRect;
            if (_ctt.ContHovering != null & _ctt.DisplayForm.Visible)
            {
                if (_ctt.ContHovering.Handle == m.HWnd)
                {
                    pt = Control.MousePosition;
                    r = _ctt.ContHovering.RectangleToScreen(_ctt.ContHovering.ClientRectangle);
                    InRect = r.Contains(pt);
                    // A mouse-leave that arrives while the pointer is really outside the hovered
                    // control is let through so the control's MouseLeave runs and hides the tip.
                    if (m.Msg == 675 && !InRect) // 675 = WM_MOUSELEAVE
                        return false;
                    // A mouse-leave with the pointer still inside the control is swallowed; it is
                    // usually caused by the tip panel appearing under the pointer.
                    if (m.Msg == 675)
                        return true;
                }
            }
            return false;
        }
    }
    #endregion
}
