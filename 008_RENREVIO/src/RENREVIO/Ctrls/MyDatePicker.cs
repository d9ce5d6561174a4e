/*
 * A popup form holding a single MonthCalendar passes the calendar's date events and its Enter,
 * Escape and Tab keys on to subscribers through its own events. Enter and Escape also hide the
 * form. Callers can then read two flags: EscapePressed, and HideCalendar, which the date-selection
 * handler sets from a mouse counter and a key counter that the key handler also changes. Both
 * flags are cleared each time the form becomes visible. On load, the window is given the Win32
 * tool-window extended style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace RENREVIO.Ctrls
{
    public class MyDatePicker : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used only in MyDatePicker_Load, to read and rewrite the extended style under
        /// GWL_EXSTYLE.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SetWindowLong")]
        public static extern int SetWindowLong(System.IntPtr window, int index, int value);

        [DllImport("user32.dll", EntryPoint="GetWindowLong")]
        public static extern int GetWindowLong(System.IntPtr window, int index);

        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_TOOLWINDOW = 0x00000080;
        private const int WS_EX_APPWINDOW = 0x00040000;

        public System.Windows.Forms.MonthCalendar _mnthCal;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Set only in _mnthCal_DateSelected; cleared by any key press and on each show.
        /// </summary>
        private bool _bClick = false;

        public MyDatePicker()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The public events are raised from these private calendar handlers, so subscribers
            // never attach to _mnthCal directly.
            _mnthCal.DateChanged +=
                new DateRangeEventHandler(this._mnthCal_DateChanged);
            _mnthCal.DateSelected +=
                new DateRangeEventHandler(this._mnthCal_DateSelected);
            _mnthCal.KeyDown +=
                new KeyEventHandler(this._mnthCal_KeyDown);

            _mnthCal.MouseDown += new MouseEventHandler(_mnthCal_MouseDown);

            _mnthCal.TabStop = true;
        }

        protected override void Dispose(bool disposing)
        {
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
            this._mnthCal = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // _mnthCal
            // 
            this._mnthCal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._mnthCal.Location = new System.Drawing.Point(0, 0);
            this._mnthCal.MaxSelectionCount = 1;
            this._mnthCal.Name = "_mnthCal";
            this._mnthCal.TabIndex = 0;
            // 
            // MyDatePicker
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(174, 152);
            this.ControlBox = false;
            this.Controls.Add(this._mnthCal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyDatePicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.MyDatePicker_Load);
            this.ResumeLayout(false);
        }
        #endregion
        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus (e);
        }
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            // The flags are reset on show so a previous popup's result does not carry over;
            // _nMouseCnt and _nKeyCnt are left as they were.
            if (this.Visible == true)
            {
                _bClick = false;
                _bEscapePressed = false;
            }
            base.OnVisibleChanged (e);
        }
        /// <summary>
        /// Raised for both the calendar's DateChanged and DateSelected events.
        /// </summary>
        public event DateRangeEventHandler DateChanged;
        public event KeyEventHandler CalKeyDown;
        protected virtual void OnCalKeyDown(KeyEventArgs e)
        {
            if (CalKeyDown != null)
                CalKeyDown(this, e);
        }
        protected virtual void OnDateChanged (DateRangeEventArgs e)
        {
            if (DateChanged != null)
                DateChanged (this, e);
        }

        private void _mnthCal_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            OnDateChanged(e);
        }

        /// <summary>
        /// Every key zeroes _nMouseCnt and counts toward _nKeyCnt, so the next DateSelected does
        /// not set _bClick. Only Enter, Escape and Tab reach CalKeyDown, and Tab does not hide the
        /// form.
        /// </summary>
        private void _mnthCal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            _bClick = false;
            _nMouseCnt = 0;
            _nKeyCnt++;
            if (e.KeyCode == Keys.Return)
            {
                OnCalKeyDown(e);
                this.Hide();
            }
            else if(e.KeyCode == Keys.Escape)
            {
                _bEscapePressed = true;
                OnCalKeyDown(e);
                this.Hide();
            }
            else if (e.KeyCode == Keys.Tab)
            {
                OnCalKeyDown(e);
            }
        }

        private void _mnthCal_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        public bool EscapePressed
        {
            get { return _bEscapePressed; }
        }
        public bool HideCalendar
        {
            get { return _bClick; }
        }

        private int _nMouseCnt = 0;
        private int _nKeyCnt = 0;

        private string _sData;

        /// <summary>
        /// Stored for callers only; nothing in this class reads it.
        /// </summary>
        public string OrigianlData
        {
            set { _sData = value; }
            get { return _sData; }
        }
        private bool _bEscapePressed = false;

        /// <summary>
        /// Example: after one key press (_nKeyCnt=1, _nMouseCnt=0), the first selection leaves
        /// _bClick false and the counts become 1 and 0. A second selection then meets _nMouseCnt ==
        /// 1 and sets _bClick.
        /// </summary>
        private void _mnthCal_DateSelected(object sender, DateRangeEventArgs e)
        {
            if (_nMouseCnt == 1 || _nKeyCnt == 0)
            {
                _bClick = true;
            }
            _nMouseCnt++;
            _nKeyCnt = 0;
            OnDateChanged(e);
        }

        private void MyDatePicker_Load(object sender, System.EventArgs e)
        {
            // Turn on the WS_EX_TOOLWINDOW style bit
            int style = GetWindowLong(this.Handle, GWL_EXSTYLE);
            // The OR keeps the existing extended bits and only adds the tool-window bit.
            SetWindowLong(this.Handle, GWL_EXSTYLE, style | WS_EX_TOOLWINDOW);
        }
    }
}
