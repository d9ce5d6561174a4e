/*
 * Shows a PrintDocument in a maximized print preview window with a toolbar for paging, zoom,
 * printing, page setup and multi-page layouts. InitializeComponent wires the toolbar to
 * _toolbar_ButtonClick and _toolbar_ButtonDropDown and wires every zoom menu item to
 * ZoomPrintPreview. The Load handler then adds a page number spinner to the toolbar.
 * _nDisplayPercent carries the last zoom choice from ZoomPrintPreview to _zoomRC_Popup, which
 * checks the matching menu item. The paging buttons and the spinner both drive the preview's
 * StartPage, and the spinner shows it plus one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace RENREVIO.Ctrls.PrintStuff
{
	public class CustomPrintPreview : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ImageList _toolImages;
        private System.Windows.Forms.ContextMenu _zoomRC;
        private System.Windows.Forms.MenuItem _menu150;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuItem _menu500;
        private System.Windows.Forms.MenuItem _menu200;
        private System.Windows.Forms.MenuItem _menu75;
        private System.Windows.Forms.MenuItem _menu50;
        private System.Windows.Forms.MenuItem _menuAuto;
        private System.Windows.Forms.MenuItem _menu25;
        private System.Windows.Forms.MenuItem _menu10;
        private System.Windows.Forms.MenuItem _menu100;
        private System.Windows.Forms.ToolBar _toolbar;
        private System.Windows.Forms.ToolBarButton toolBarButton3;
        private System.Windows.Forms.ToolBarButton toolBarButton5;
        private System.Windows.Forms.ToolBarButton toolBarButton8;
        private System.Windows.Forms.ToolBarButton _toolPrevious;
        private System.Windows.Forms.ToolBarButton _toolNext;
        private System.Windows.Forms.ToolBarButton _toolZoom;
        private System.Windows.Forms.ToolBarButton _toolPrint;
        private System.Windows.Forms.ToolBarButton _toolSetup;
        private System.Windows.Forms.ToolBarButton _toolSingle;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
        private System.Windows.Forms.ToolBarButton _toolClose;
        private System.Windows.Forms.ToolBarButton _toolTwo;
        private System.Windows.Forms.ToolBarButton _toolThree;
        private System.Windows.Forms.ToolBarButton _toolFour;
        private System.Windows.Forms.ToolBarButton _toolSix;
        private System.Windows.Forms.PrintPreviewControl _printPreview;


        /// <summary>
        /// Holds the 1-based page number shown to the user; the Load handler places it on the
        /// toolbar, not InitializeComponent.
        /// </summary>
        NumericUpDown _curPage = new NumericUpDown();
        /// <summary>
        /// An empty string means no restore path. A non-empty path makes the Setup button build a
        /// new PageSetupCustom from it on every click, and this takes precedence over _psc.
        /// </summary>
        private string _sRestore = "";
        /// <summary>
        /// Holds the zoom percent last picked from the menu, with -1 meaning Auto; only
        /// ZoomPrintPreview changes it.
        /// </summary>
        private int _nDisplayPercent = -1;
        private int _totPages = 0;
        private PageSetupCustom _psc;
		
        /// <summary>
        /// The default form creates its own PageSetupCustom for the Setup button to use.
        /// </summary>
        public CustomPrintPreview()
		{
			InitializeComponent();
			_psc = new PageSetupCustom();
		}
        /// <summary>
        /// With a restore path, _psc stays null, so the PageSetupCustom property returns null for
        /// this form.
        /// </summary>
        public CustomPrintPreview(string sRestorePath)
        {
            InitializeComponent();
            _sRestore = sRestorePath;
        }
        /// <summary>
        /// The Setup button reuses this given instance on every click.
        /// </summary>
        public CustomPrintPreview(PageSetupCustom psc)
        {
            InitializeComponent();
            _psc = psc;
        }
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the toolbar and zoom menu. Button images are indices into _toolImages, which is
        /// loaded from the form's resources, and the Close button is created hidden. The preview
        /// starts at zoom 0.3 until the Load handler switches it to AutoZoom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CustomPrintPreview));
            this._toolImages = new System.Windows.Forms.ImageList(this.components);
            this._zoomRC = new System.Windows.Forms.ContextMenu();
            this._menuAuto = new System.Windows.Forms.MenuItem();
            this._menu500 = new System.Windows.Forms.MenuItem();
            this._menu200 = new System.Windows.Forms.MenuItem();
            this._menu150 = new System.Windows.Forms.MenuItem();
            this._menu100 = new System.Windows.Forms.MenuItem();
            this._menu75 = new System.Windows.Forms.MenuItem();
            this._menu50 = new System.Windows.Forms.MenuItem();
            this._menu25 = new System.Windows.Forms.MenuItem();
            this._menu10 = new System.Windows.Forms.MenuItem();
            this._toolbar = new System.Windows.Forms.ToolBar();
            this._toolPrevious = new System.Windows.Forms.ToolBarButton();
            this._toolNext = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
            this._toolZoom = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this._toolPrint = new System.Windows.Forms.ToolBarButton();
            this._toolSetup = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
            this._toolSingle = new System.Windows.Forms.ToolBarButton();
            this._toolTwo = new System.Windows.Forms.ToolBarButton();
            this._toolThree = new System.Windows.Forms.ToolBarButton();
            this._toolFour = new System.Windows.Forms.ToolBarButton();
            this._toolSix = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this._toolClose = new System.Windows.Forms.ToolBarButton();
            this._printPreview = new System.Windows.Forms.PrintPreviewControl();
            this.SuspendLayout();
            // 
            // _toolImages
            // 
            this._toolImages.ImageSize = new System.Drawing.Size(16, 16);
            this._toolImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_toolImages.ImageStream")));
            this._toolImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _zoomRC
            // 
            this._zoomRC.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._menuAuto,
            this._menu500,
            this._menu200,
            this._menu150,
            this._menu100,
            this._menu75,
            this._menu50,
            this._menu25,
            this._menu10});
            this._zoomRC.Popup += new System.EventHandler(this._zoomRC_Popup);
            // 
            // _menuAuto
            // 
            this._menuAuto.Index = 0;
            this._menuAuto.Text = "Auto";
            this._menuAuto.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu500
            // 
            this._menu500.Index = 1;
            this._menu500.Text = "500 %";
            this._menu500.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu200
            // 
            this._menu200.Index = 2;
            this._menu200.Text = "200 %";
            this._menu200.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu150
            // 
            this._menu150.Index = 3;
            this._menu150.Text = "150 %";
            this._menu150.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu100
            // 
            this._menu100.Index = 4;
            this._menu100.Text = "100 %";
            this._menu100.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu75
            // 
            this._menu75.Index = 5;
            this._menu75.Text = " 75 %";
            this._menu75.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu50
            // 
            this._menu50.Index = 6;
            this._menu50.Text = " 50 %";
            this._menu50.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu25
            // 
            this._menu25.Index = 7;
            this._menu25.Text = " 25 %";
            this._menu25.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _menu10
            // 
            this._menu10.Index = 8;
            this._menu10.Text = " 10 %";
            this._menu10.Click += new System.EventHandler(this.ZoomPrintPreview);
            // 
            // _toolbar
            // 
            this._toolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this._toolPrevious,
            this._toolNext,
            this.toolBarButton3,
            this._toolZoom,
            this.toolBarButton5,
            this._toolPrint,
            this._toolSetup,
            this.toolBarButton8,
            this._toolSingle,
            this._toolTwo,
            this._toolThree,
            this._toolFour,
            this._toolSix,
            this.toolBarButton1,
            this._toolClose});
            this._toolbar.ButtonSize = new System.Drawing.Size(16, 16);
            this._toolbar.DropDownArrows = true;
            this._toolbar.ImageList = this._toolImages;
            this._toolbar.Location = new System.Drawing.Point(0, 0);
            this._toolbar.Name = "_toolbar";
            this._toolbar.ShowToolTips = true;
            this._toolbar.Size = new System.Drawing.Size(656, 28);
            this._toolbar.TabIndex = 2;
            this._toolbar.ButtonDropDown += new System.Windows.Forms.ToolBarButtonClickEventHandler(this._toolbar_ButtonDropDown);
            this._toolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this._toolbar_ButtonClick);
            // 
            // _toolPrevious
            // 
            this._toolPrevious.ImageIndex = 0;
            // 
            // _toolNext
            // 
            this._toolNext.ImageIndex = 1;
            // 
            // toolBarButton3
            // 
            this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // _toolZoom
            // 
            this._toolZoom.ImageIndex = 2;
            this._toolZoom.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // _toolPrint
            // 
            this._toolPrint.ImageIndex = 3;
            // 
            // _toolSetup
            // 
            this._toolSetup.ImageIndex = 10;
            this._toolSetup.Text = "Setup";
            // 
            // toolBarButton8
            // 
            this.toolBarButton8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // _toolSingle
            // 
            this._toolSingle.ImageIndex = 5;
            // 
            // _toolTwo
            // 
            this._toolTwo.ImageIndex = 6;
            // 
            // _toolThree
            // 
            this._toolThree.ImageIndex = 7;
            // 
            // _toolFour
            // 
            this._toolFour.ImageIndex = 8;
            // 
            // _toolSix
            // 
            this._toolSix.ImageIndex = 9;
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // _toolClose
            // 
            this._toolClose.Text = "Close";
            this._toolClose.Visible = false;
            // 
            // _printPreview
            // 
            this._printPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this._printPreview.Location = new System.Drawing.Point(0, 28);
            this._printPreview.Name = "_printPreview";
            this._printPreview.Size = new System.Drawing.Size(656, 338);
            this._printPreview.TabIndex = 3;
            this._printPreview.Zoom = 0.3;
            // 
            // CustomPrintPreview
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(656, 366);
            this.Controls.Add(this._printPreview);
            this.Controls.Add(this._toolbar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(525, 400);
            this.Name = "CustomPrintPreview";
            this.ShowInTaskbar = false;
            this.Text = "Print Preview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CustomPrintPreview_Load);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// event handler
        /// </summary>
       

        
        private event EventHandler dg = null;
        /// <summary>
        /// Subscriptions go into the private dg delegate, which OnPageSetupHidden invokes.
        /// </summary>
        public event EventHandler PageSetupHidden
        {
            add
            {           
                dg += value;
            }
            remove
            {
                dg -= value;
            }
        }
        /// <summary>
        /// Raise an event when page setup is hidden
        /// </summary>
        protected virtual void OnPageSetupHidden()
        {
            // With no subscribers, nothing is raised.
            if (dg != null)
            {
                dg(this,new EventArgs());
            }
        }
        /// <summary>
        /// Only the zoom button's arrow opens the zoom menu, shown at the mouse position converted
        /// to form coordinates.
        /// </summary>
        private void _toolbar_ButtonDropDown(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == this._toolZoom)
            {
                Point p = this.PointToClient(Control.MousePosition);
                this._zoomRC.Show(this, p);
            }
            
        }

        /// <summary>
        /// Dispatches on the clicked button. The wait cursor covers the whole action, and the
        /// finally block restores the default cursor even if an action throws.
        /// </summary>
        private void _toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.Button == this._toolClose)
                {
                    this.Close();
                }
                else if (e.Button == this._toolPrevious)
                {
                    // Steps the preview one page back. Assigning the spinner then fires
                    // _curPage_ValueChanged, which sets StartPage again from the spinner's value
                    // minus one.
                    this._printPreview.StartPage = this._printPreview.StartPage - 1;
                    this._curPage.Value = this._printPreview.StartPage + 1;
                }
                else if (e.Button == this._toolNext)
                {
                    this._printPreview.StartPage = this._printPreview.StartPage + 1;
                    this._curPage.Value = this._printPreview.StartPage + 1;
                }
                else if (e.Button == this._toolSetup)
                {
                    // The dialog comes from the restore path when one was given, and otherwise
                    // from the PageSetupCustom held by the form; it receives the current document
                    // before it opens.
                    PageSetupCustom psc = null;
                    if (this._sRestore != "")
                    {
                        psc = new PageSetupCustom(this._sRestore);
                    }
                    else if (this._psc != null)
                    {
                        psc = this._psc;
                    }
                    psc.Document = this.Document;

                    System.Windows.Forms.DialogResult result = psc.ShowDialog();
                    if (DialogResult.OK == result)
                    {
                        // Subscribers are told about the confirmed setup before the document is
                        // printed or the preview is redrawn.
                        this.OnPageSetupHidden();
                        // DisplayPrint decides between printing right away and re-rendering the
                        // preview pages with the new settings.
                        if (psc.DisplayPrint)
                        {
                            this.Document.Print();
                        }
                        else
                        {
                            _printPreview.InvalidatePreview();
                        }
                    }
                }
                else if (e.Button == this._toolPrint)
                {
                    // Any exception from printing is caught and discarded, so the preview stays
                    // open and shows no message.
                    try
                    {
                        this.Document.Print();
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (e.Button == this._toolSingle)
                {
                    // The layout buttons set a columns by rows page grid (1x1, 2x1, 3x1, 2x2 and
                    // 3x3) and turn AutoZoom back on so the whole grid fits the window.
                    _printPreview.Columns = 1;
                    _printPreview.Rows = 1;
                    _printPreview.AutoZoom = true;
                }
                else if (e.Button == this._toolTwo)
                {
                    _printPreview.Columns = 2;
                    _printPreview.Rows = 1;
                    _printPreview.AutoZoom = true;
                }
                else if (e.Button == this._toolThree)
                {
                    _printPreview.Columns = 3;
                    _printPreview.Rows = 1;
                    _printPreview.AutoZoom = true;
                }
                else if (e.Button == this._toolFour)
                {
                    _printPreview.Columns = 2;
                    _printPreview.Rows = 2;
                    _printPreview.AutoZoom = true;
                }
                else if (e.Button == this._toolSix)
                {
                    _printPreview.Columns = 3;
                    _printPreview.Rows = 3;
                    _printPreview.AutoZoom = true;
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Maps the clicked menu item to a zoom factor equal to the percent divided by 100 and
        /// records the percent for the popup check. Auto stores -1 and hands sizing back to the
        /// control; each menu item matches exactly one branch.
        /// </summary>
        private void ZoomPrintPreview(object sender, System.EventArgs e)
        {
            if (sender == this._menuAuto)
            {
                this._nDisplayPercent = -1;
                this._printPreview.AutoZoom = true;
            }
            if (sender == this._menu10)
            {
                this._nDisplayPercent = 10;
                this._printPreview.Zoom = 0.1;
            }
            if (sender == this._menu25)
            {
                this._nDisplayPercent = 25;
                this._printPreview.Zoom = 0.25;
            }
            if (sender == this._menu50)
            {
                this._nDisplayPercent = 50;
                this._printPreview.Zoom = 0.5;
            }
            if (sender == this._menu75)
            {
                this._nDisplayPercent = 75;
                this._printPreview.Zoom = 0.75;
            }
            if (sender == this._menu100)
            {
                this._nDisplayPercent = 100;
                this._printPreview.Zoom = 1.0;
            }
            if (sender == this._menu150)
            {
                this._nDisplayPercent = 150;
                this._printPreview.Zoom = 1.5;
            }
            if (sender == this._menu200)
            {
                this._nDisplayPercent = 200;
                this._printPreview.Zoom = 2.0;
            }
            if (sender == this._menu500)
            {
                this._nDisplayPercent = 500;
                this._printPreview.Zoom = 5.0;
            }
            
        }

        /// <summary>
        /// Clears every check and then checks the item that matches _nDisplayPercent; a value not
        /// in the list leaves no item checked.
        /// </summary>
        private void _zoomRC_Popup(object sender, System.EventArgs e)
        {
            this._menuAuto.Checked = false;
            this._menu10.Checked = false;
            this._menu25.Checked = false;
            this._menu50.Checked = false;
            this._menu75.Checked = false;
            this._menu100.Checked = false;
            this._menu150.Checked = false;
            this._menu200.Checked = false;
            this._menu500.Checked = false;
            if (this._nDisplayPercent == -1)
            {
                this._menuAuto.Checked = true;
            }
            else if (this._nDisplayPercent == 10)
            {
                this._menu10.Checked = true;
            }
            else if (this._nDisplayPercent == 25)
            {
                this._menu25.Checked = true;
            }
            else if (this._nDisplayPercent == 50)
            {
                this._menu50.Checked = true;
            }
            else if (this._nDisplayPercent == 75)
            {
                this._menu75.Checked = true;
            }
            else if (this._nDisplayPercent == 100)
            {
                this._menu100.Checked = true;
            }
            else if (this._nDisplayPercent == 150)
            {
                this._menu150.Checked = true;
            }
            else if (this._nDisplayPercent == 200)
            {
                this._menu200.Checked = true;
            }
            else if (this._nDisplayPercent == 500)
            {
                this._menu500.Checked = true;
            }
        }

        /// <summary>
        /// Adds a Page label and the page spinner to the right end of the toolbar, at 110 and 70
        /// pixels left of its width, anchored right so they keep their distance from that edge. The
        /// spinner is hosted inside a Button sized to match it. The ValueChanged handler is
        /// attached only after Value and Minimum are set, so this setup does not move the preview.
        /// </summary>
        private void CustomPrintPreview_Load(object sender, System.EventArgs e)
        {
            Label lab = new Label();
            lab.Text = "Page";
            lab.ForeColor = Color.Black;
            lab.Width = 35;
            lab.Height = 20;
            int xpos = this._toolbar.Width - 110;
            lab.Location = new Point(xpos,6);
            lab.Anchor = AnchorStyles.Right;
            Button but = new Button();

            xpos = this._toolbar.Width -70;
            but.Location =new Point(xpos, 2);
            but.Anchor = AnchorStyles.Right;
            _curPage.Width = 55;
            _curPage.Increment = 1;
            _curPage.Value = 1;
            _curPage.Minimum = 1;
            _curPage.Maximum = int.MaxValue;
            _curPage.ValueChanged+=new EventHandler(_curPage_ValueChanged);
            _curPage.TextAlign = HorizontalAlignment.Right;
            but.Height = _curPage.Height;
            but.Width = _curPage.Width;
            but.Controls.Add(_curPage);


            but.Width = _curPage.Width;
            _toolbar.Controls.Add(lab);
            _toolbar.Controls.Add(but);
            but.Visible = true;
            lab.Visible = true;
            // AutoZoom replaces the fixed 0.3 zoom from InitializeComponent so the first page fits
            // the window.
            _printPreview.AutoZoom = true;

        }
        /// <summary>
        /// Converts the 1-based spinner value to the preview's 0-based StartPage. If the preview
        /// then reports a lower StartPage than requested, the spinner's Value and Maximum are set
        /// to the requested index. The handler is detached during those assignments so they do not
        /// fire it again. For example, typing 5 requests index 4; if StartPage reads back as 2, the
        /// spinner becomes 4 with a maximum of 4.
        /// </summary>
        private void _curPage_ValueChanged(object sender, EventArgs e)
        {
            int value = Convert.ToInt32(_curPage.Value)-1;
            this._printPreview.StartPage = value;
            if (value > _printPreview.StartPage)
            {
                _curPage.ValueChanged-=new EventHandler(_curPage_ValueChanged);

                _curPage.Value = value;
                _curPage.Maximum = value;
                 _curPage.ValueChanged+=new EventHandler(_curPage_ValueChanged);
            }
        }
        /// <summary>
        /// get or set the PrintDocument
        /// </summary>
        public PrintDocument Document
        {
            get
            {
                return this._printPreview.Document;
            }
            set
            {
                this._printPreview.Document = value;
            }
        }
        public int TotalPages
        {
            get
            {
                return this._totPages;
            }
            set
            {
                this._totPages = value;
            }
        }
        /// <summary>
        /// Get the PageSetup object
        /// </summary>
        public PageSetupCustom PageSetupCustom
        {
            get
            {
                return this._psc;
            }
        }
	}
}
