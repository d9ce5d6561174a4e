using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// Panel that asks for a folder name under a given location, creates it, then hides and raises
    /// NewFolderClose. The result is read from DialogResult.
    /// </summary>
    public class CreateNewFolder : UserControl
    {
        #region DllImports
        /// <summary>
        /// Find a window program
        /// </summary>
        /// <param name="lpClassName">A pointer to a null-terminated string that specifies the class name or 
        /// is an atom that identifies the class-name string.</param>
        /// <param name="lpWindowName">A pointer to a null-terminated string that specifies the
        /// window name (the window's title).</param>
        /// <returns>If the function succeeds, the return value is the handle to the window that has the 
        /// specified class name and window name. If the function fails, the return value is NULL.</returns>
        [DllImport("coredll.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(
            string lpClassName,
            string lpWindowName
            );

        /// <summary>
        /// Set the show state of a window
        /// </summary>
        /// <param name="hWnd">Handle to window</param>
        /// <param name="nCmdShow">Window settings</param>
        /// <returns></returns>
        [DllImport("coredll.dll", EntryPoint = "ShowWindow")]
        private static extern IntPtr ShowWindow(
            IntPtr hWnd,
            int nCmdShow
            );
        #endregion

        #region SIP Constants
        /// <summary>
        /// Windows constant to Hide the window.
        /// </summary>
        const int SW_HIDE = 0x0;

        /// <summary>
        /// Windows constant to Show and Focus the window.
        /// </summary>
        const int SW_SHOW = 0x1;
        #endregion

        #region Class Fields
        /// <summary>
        /// Local fields for the class.
        /// </summary>
        private Pen _bPen = new Pen(Color.Black, 1);
        /// <summary>
        /// The title bar is filled with the highlight colour and its text is drawn in the
        /// highlight-text colour.
        /// </summary>
        private SolidBrush _sbTitle = new SolidBrush(SystemColors.Highlight);
        private Font _fTitleFont = new Font("Tahoma", 10.5f, FontStyle.Regular);
        private SolidBrush _sbTitleTest = new SolidBrush(SystemColors.HighlightText);

        /// <summary>
        /// Whole-number scale factors for the title bar; as with the menu, a fractional factor is
        /// truncated.
        /// </summary>
        private int _nScaleHeight = 1;
        private int _nScaleWidth = 1;

        private string _sTitle = "Create New Folder";

        /// <summary>
        /// Stays Cancel unless the folder was actually created.
        /// </summary>
        private DialogResult _dialogResult = DialogResult.Cancel;
        #endregion

        #region Constructors
        /// <summary>
        /// Create a control.
        /// </summary>
        /// <param name="sFolderLocation">Folder location.</param>
        public CreateNewFolder(string sFolderLocation)
        {
            InitializeComponent();

            _labNewLocation.Text = sFolderLocation;
            _txtNewFolderName.Focus();
            // Create stays disabled until the name box has text.
            _btnCreate.Enabled = false;
        }
        #endregion

        #region Event Overridden methods
        //******************
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);

            _nScaleHeight = (int)factor.Height;
            _nScaleWidth = (int)factor.Width;


        }
        //******************
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            base.OnPaint(e);
            // Create rectangle for title bar.
            Rectangle recTitleBar = new Rectangle(0, 0, this.Width, 25 * _nScaleHeight);
            // The title bar is 25 scaled pixels high, and its text starts 10 scaled pixels in.
            e.Graphics.FillRectangle(_sbTitle, recTitleBar);
            // The border is drawn one pixel in from the edges, so the right and bottom lines fall
            // inside the control.
            e.Graphics.DrawRectangle(_bPen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            recTitleBar = new Rectangle(10 * _nScaleWidth, 0, this.Width - (10 * _nScaleWidth), 25 * _nScaleHeight);
            e.Graphics.DrawString(_sTitle, _fTitleFont, _sbTitleTest, recTitleBar, sf);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Property to get the new folder name.
        /// </summary>
        /// ReadOnly
        public string NewFolderName
        {
            get { return _txtNewFolderName.Text; }
        }

        /// <summary>
        /// Property to get the DialogResult of this control.
        /// </summary>
        /// ReadOnly
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Event to inform the main program that the window that the user selected the Create button
        /// or the Cancel button.
        /// </summary>
        public event EventHandler NewFolderClose;
        /// <summary>
        /// Forwards the button's sender and arguments unchanged. Does nothing if no handler is
        /// attached.
        /// </summary>
        protected void OnNewFolderClose(Object sender, EventArgs e)
        {
            if (NewFolderClose != null)
            {
                NewFolderClose(sender, e);
            }
        }
        #endregion

        #region Event handlers
        /// <summary>
        /// Event handler to create a new folder based on user input.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Arguments</param>
        private void _btnCreate_Click(object sender, EventArgs e)
        {
            // Path.Combine adds a separator only when one is needed. A rooted name in the text box
            // replaces the location.
            string sNewFolder = Path.Combine(_labNewLocation.Text, _txtNewFolderName.Text);
            // An existing folder is rejected before creation. After the message, the name is
            // selected for retyping and Create is disabled until the text changes.
            if (Directory.Exists(sNewFolder) == true)
            {
                MessageBox.Show(
                    "The newly created directory allready exists!\nPlease enter a new folder name.",
                    "Directory Exists", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                _txtNewFolderName.SelectAll();
                _txtNewFolderName.Focus();
                _btnCreate.Enabled = false;
                return;
            }
            try
            {
                // Any failure, such as bad characters or no access, is shown and leaves the panel
                // open with the same retry state.
                Directory.CreateDirectory(sNewFolder);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Format("An error has occurred Unable to create directory!\nError: {0}\nPlease enter a new folder name.",ex.Message),
                    "Create New Folder", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                _txtNewFolderName.SelectAll();
                _txtNewFolderName.Focus();
                _btnCreate.Enabled = false;
                return;
            }
            // The result is set before the event is raised, so handlers read OK.
            _dialogResult = DialogResult.OK;
            // Hide / Display Soft Input Panel
            SetSIPVisible(false);
            this.Hide();
            OnNewFolderClose(sender, e);
        }

        /// <summary>
        /// Event handler to cancel the action.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Agruments</param>
        private void _btnCancel_Click(object sender, EventArgs e)
        {
            _dialogResult = DialogResult.Cancel;
            // Hide / Display Soft Input Panel
            SetSIPVisible(false);
            this.Hide();
            OnNewFolderClose(sender, e);
        }

        /// <summary>
        /// Event to handle control when the TextBox gets focus.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Arguments</param>
        private void _txtNewFolderName_GotFocus(object sender, EventArgs e)
        {
            // Hide / Display Soft Input Panel
            SetSIPVisible(true);
        }

        /// <summary>
        /// Event to validate the new folder name
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Arguments</param>
        private void _txtNewFolderName_Validating(object sender, CancelEventArgs e)
        {
            // Does the same check as TextChanged and never cancels validation. Only the Create
            // button's state depends on it.
            if (_txtNewFolderName.Text != "")
            {
                 _btnCreate.Enabled = true;
                 return;
            }
            _btnCreate.Enabled = false;
        }

        /// <summary>
        /// Event to enable to create button when folder name TextBox is not empty
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Arguments</param>
        private void _txtNewFolderName_TextChanged(object sender, EventArgs e)
        {
            if (_txtNewFolderName.Text != "")
            {
                _btnCreate.Enabled = true;
                return;
            }
            _btnCreate.Enabled = false;
        }
        #endregion

        #region SIP functions
        /// <summary>
        /// Helper function to hide/display the SIP (Soft Input Panel).
        /// </summary>
        /// <param name="visible">true display panel, false hide.</param>
        /// <returns></returns>
        private static bool SetSIPVisible(bool visible)
        {
            // Finds the soft input panel window by class name. Returns false when it is not
            // present, for example on a device without one.
            IntPtr hwndSIP = FindWindow("SipWndClass", "");

            if (!hwndSIP.Equals(IntPtr.Zero))
            {
                IntPtr returnValue;

                // make this call if you want the SIP (Soft Input Panel) to be displayed
                if (visible)
                    returnValue = ShowWindow(hwndSIP, SW_SHOW);
                else
                    returnValue = ShowWindow(hwndSIP, SW_HIDE);
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        private TextBox _txtNewFolderName;
        private Label label1;
        private Label label2;
        private Label _labNewLocation;
        private Button _btnCreate;
        private Button _btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._txtNewFolderName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._labNewLocation = new System.Windows.Forms.Label();
            this._btnCreate = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _txtNewFolderName
            // 
            this._txtNewFolderName.Location = new System.Drawing.Point(2, 91);
            this._txtNewFolderName.Name = "_txtNewFolderName";
            this._txtNewFolderName.Size = new System.Drawing.Size(195, 23);
            this._txtNewFolderName.TabIndex = 0;
            this._txtNewFolderName.GotFocus += new System.EventHandler(this._txtNewFolderName_GotFocus);
            this._txtNewFolderName.Validating += new System.ComponentModel.CancelEventHandler(this._txtNewFolderName_Validating);
            this._txtNewFolderName.TextChanged += new System.EventHandler(this._txtNewFolderName_TextChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 20);
            this.label1.Text = "New Folder Name";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 20);
            this.label2.Text = "New Folder Location:";
            // 
            // _labNewLocation
            // 
            this._labNewLocation.Location = new System.Drawing.Point(8, 46);
            this._labNewLocation.Name = "_labNewLocation";
            this._labNewLocation.Size = new System.Drawing.Size(192, 20);
            // 
            // _btnCreate
            // 
            this._btnCreate.Location = new System.Drawing.Point(24, 120);
            this._btnCreate.Name = "_btnCreate";
            this._btnCreate.Size = new System.Drawing.Size(72, 20);
            this._btnCreate.TabIndex = 6;
            this._btnCreate.Text = "Create";
            this._btnCreate.Click += new System.EventHandler(this._btnCreate_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.Location = new System.Drawing.Point(102, 120);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(72, 20);
            this._btnCancel.TabIndex = 7;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // CreateNewFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnCreate);
            this.Controls.Add(this._labNewLocation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._txtNewFolderName);
            this.Name = "CreateNewFolder";
            this.Size = new System.Drawing.Size(206, 148);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
