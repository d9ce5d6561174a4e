/*
 * Lets the user pick a folder from the device's directory hierarchy, shown as a tree under a "My
 * Device" node for the root directory. The whole hierarchy is read recursively when the dialog is
 * constructed, and each node's Tag holds its DirectoryInfo. Setting SelectedPath searches the tree
 * for a matching node and selects it. On closing, whether by OK or Cancel, SelectedPath is
 * rewritten from whichever node is selected. The optional New Folder button overlays a
 * CreateNewFolder control with the rest of the form disabled, and on confirmation adds a node for
 * the entered name under the selected node.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// Summary description for OpenFolderDialog.
	/// </summary>
	public class OpenFolderDialog : System.Windows.Forms.Form
	{
		#region Properties

        public string SelectedPath
        {
            get
            {
                return _path;
            }
            set
            {
                // Resetting the flag is required: SelectNode returns at once while it is false,
                // and a previous successful search leaves it false.
                _path = value;
                _bContinueSrch = true;
                // The search runs over the root node's children and compares paths in upper case,
                // so case is ignored.
                SelectNode(_treeView.Nodes[0], _path);
                _treeView.Focus();
            }
        }

        public bool ShowNewFolderButton
        {
            get
            {
                return _bShowNewFolder;
            }
            set
            {
                _bShowNewFolder = value;
                // The button is hidden by default in InitializeComponent.
                _btnNewFolder.Visible = value;
            }
        }

        public string Description
        {
            get
            {
                return _labDesc.Text;
            }
            set
            {
                _labDesc.Text = value;
            }
        }

		#endregion

		#region Private/Protected Vars

		private System.Windows.Forms.Button _OK;
		private System.Windows.Forms.Button _Cancel;
        private string _path;
		private System.Windows.Forms.Button _btnNewFolder;
        private TreeView _treeView;
        private bool _bShowNewFolder;
        private Label _labDesc;
        private MainMenu mainMenu1;
        private CreateNewFolder _createNewFolder;
        /// <summary>
        /// Shared by all recursive SelectNode calls; cleared when a match is found so every pending
        /// level stops.
        /// </summary>
        private bool _bContinueSrch = true;
		#endregion

		#region Constructor/Destructor

		public OpenFolderDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            TreeNode tn = new TreeNode("My Device");
            _treeView.Nodes.Add(tn);
            // The root node stands for the device root directory "\".
            DirectoryInfo di2 = new DirectoryInfo("\\");
            tn.Tag = di2;
            DateTime dt1 = DateTime.Now;
            BuildDirTree(tn, di2);
            DateTime dt2 = DateTime.Now;

            TimeSpan ts = dt2 - dt1;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose(disposing);
		}

		#endregion

        #region Win generated

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this._OK = new System.Windows.Forms.Button();
            this._Cancel = new System.Windows.Forms.Button();
            this._btnNewFolder = new System.Windows.Forms.Button();
            this._treeView = new System.Windows.Forms.TreeView();
            this._labDesc = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.SuspendLayout();
            // 
            // _OK
            // 
            this._OK.Location = new System.Drawing.Point(4, 243);
            this._OK.Name = "_OK";
            this._OK.Size = new System.Drawing.Size(64, 23);
            this._OK.TabIndex = 4;
            this._OK.Text = "OK";
            this._OK.Click += new System.EventHandler(this._OK_Click);
            // 
            // _Cancel
            // 
            this._Cancel.Location = new System.Drawing.Point(76, 243);
            this._Cancel.Name = "_Cancel";
            this._Cancel.Size = new System.Drawing.Size(64, 23);
            this._Cancel.TabIndex = 3;
            this._Cancel.Text = "Cancel";
            this._Cancel.Click += new System.EventHandler(this._Cancel_Click);
            // 
            // _btnNewFolder
            // 
            this._btnNewFolder.Location = new System.Drawing.Point(148, 243);
            this._btnNewFolder.Name = "_btnNewFolder";
            this._btnNewFolder.Size = new System.Drawing.Size(80, 23);
            this._btnNewFolder.TabIndex = 2;
            this._btnNewFolder.Text = "New Folder";
            this._btnNewFolder.Visible = false;
            this._btnNewFolder.Click += new System.EventHandler(this._btnNewFolder_Click);
            // 
            // _treeView
            // 
            this._treeView.Location = new System.Drawing.Point(4, 36);
            this._treeView.Name = "_treeView";
            this._treeView.Size = new System.Drawing.Size(227, 201);
            this._treeView.TabIndex = 1;
            // 
            // _labDesc
            // 
            this._labDesc.Location = new System.Drawing.Point(4, 4);
            this._labDesc.Name = "_labDesc";
            this._labDesc.Size = new System.Drawing.Size(224, 28);
            // 
            // OpenFolderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(234, 277);
            this.ControlBox = false;
            this.Controls.Add(this._labDesc);
            this.Controls.Add(this._treeView);
            this.Controls.Add(this._btnNewFolder);
            this.Controls.Add(this._Cancel);
            this.Controls.Add(this._OK);
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "OpenFolderDialog";
            this.Text = "Browse for folder...";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
            this.ResumeLayout(false);

        }
		#endregion

		#region Private/Protected Methods
        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This default is kept when no node is selected or the selected node's Tag is not a
            // DirectoryInfo.
            _path = @"\";
            if (_treeView.SelectedNode == null)
                return;
            DirectoryInfo di = _treeView.SelectedNode.Tag as DirectoryInfo;
            if (di != null)
                _path = di.FullName;
        }

        private void _btnNewFolder_Click(object sender, System.EventArgs e)
        {
            if (_treeView.SelectedNode != null)
            {
                DirectoryInfo di = _treeView.SelectedNode.Tag as DirectoryInfo;
                TreeNode tn = _treeView.SelectedNode;

                // Every control on the form is disabled while the new-folder control is shown;
                // that control is added afterwards, so it stays enabled.
                foreach (Control ctrl in Controls)
                    ctrl.Enabled = false;

                _createNewFolder = new CreateNewFolder(di.FullName);
                _createNewFolder.Location = new System.Drawing.Point(30, 50);
                _createNewFolder.NewFolderClose +=new EventHandler(_createNewFolder_NewFolderClose);
                Controls.Add(_createNewFolder);
                _createNewFolder.BringToFront();

            }
        }

        private void _createNewFolder_NewFolderClose(object sender, EventArgs e)
        {
            // The overlay is removed first so the re-enable loop skips it. On OK, a node with the
            // entered name is added under the selected node, tagged with the combined path, and
            // selected; otherwise the same node is reselected.
            Controls.Remove(_createNewFolder);
            foreach (Control ctrl in Controls)
                ctrl.Enabled = true;
            TreeNode tn = _treeView.SelectedNode;
            if (_createNewFolder.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                string _sFolderName = _createNewFolder.NewFolderName;
                TreeNode tnNew = tn.Nodes.Add(_sFolderName);
                DirectoryInfo _di = _treeView.SelectedNode.Tag as DirectoryInfo;
                DirectoryInfo di3 = new DirectoryInfo(Path.Combine(_di.FullName, _sFolderName));
                tnNew.Tag = di3;
                _treeView.SelectedNode = tnNew;
            }
            else
            {
                _treeView.SelectedNode = tn;
            }
            _treeView.Focus();
        }

		private void _OK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void _Cancel_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

        /// <summary>
        /// Depth-first: each subdirectory gets a node tagged with its DirectoryInfo and is then
        /// expanded recursively, so construction time grows with the number of directories on the
        /// device.
        /// </summary>
        private void BuildDirTree(TreeNode tn, DirectoryInfo dir)
        {
            string[] directories = Directory.GetDirectories(dir.FullName);
            DirectoryInfo ndir;
            TreeNode ntn;
            foreach (string d in directories)
            {
                ndir = new DirectoryInfo(d);
                ntn = tn.Nodes.Add(ndir.Name);
                ntn.Tag = ndir;
                BuildDirTree(ntn, ndir);
            }
        }
        private void SelectNode(TreeNode tn, string sPath)
        {
            sPath = sPath.ToUpper();

            for (int i = 0; i < tn.Nodes.Count; i++) 
            {
                if (!_bContinueSrch)
                {
                    return;
                }
                DirectoryInfo di = tn.Nodes[i].Tag as DirectoryInfo;
                bool bContinue = false;
                if (di != null)
                {
                    string sTreeNodePath = di.FullName.ToUpper();
                
                    if (sTreeNodePath == sPath)
                    {
                        _treeView.SelectedNode = tn.Nodes[i];
                        _bContinueSrch = false;
                        return;
                    }
                    // Descends only into nodes whose path occurs within the target; for a target
                    // of \Windows\Fonts, the node \Windows is entered but \Temp is not.
                    if (sPath.IndexOf(sTreeNodePath) != -1)
                        bContinue = true;
                }
                if (tn.Nodes[i].Nodes.Count > 0)
                    if (bContinue)
                        SelectNode(tn.Nodes[i], sPath);
            }
        }

		#endregion
	}

    
}
