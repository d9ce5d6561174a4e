/*
 * Shows a modal open-file form for the device file system and hands back the chosen path. On Load,
 * BuildDirStructure walks the tree from the root "\" into TreeNodes whose Tag is a DirectoryInfo
 * for files and folders alike, and a file is recognised by DirectoryInfo.Exists being false. Below
 * \Windows, folders are instead filled one level at a time when they are opened. The Look in combo
 * holds the parent, the current node and its subfolders, and changing its selection refills the
 * grid from _tnSelected, keeping only files whose extension matches the Type combo. Selecting or
 * double-clicking a file stores its full path in FileName and enables Open, which closes the form
 * with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// Summary description for OpenFileDialogEx.
	/// </summary>
	public class OpenFileDialogEx : System.Windows.Forms.Form
	{
		#region Data Members
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.ComboBox _cmbFilter;
		private System.Windows.Forms.ComboBox _cmbLookIn;
				
		/// <summary>
		/// Applied only through SetInitDirectory, which runs after the InitialDirectory setter
		/// accepts a path, so this starting value is never navigated to by itself.
		/// </summary>
		private string _sInitDir = @"\\";
		
		/// <summary>
		/// -1 means no filter has been chosen; while it stays -1 the grid lists every file whatever
		/// its extension.
		/// </summary>
		private int _nFilterIndex = -1;
		/// <summary>
		/// Raw filter string of alternating descriptions and patterns, as parsed by the Filter
		/// setter.
		/// </summary>
		private string _sFilter = "*.*";
		private bool _bCheckPathExists;
		private bool _bCheckFileExists;

		/// <summary>
		/// Node for the root "\", shown as My Device; it is null until Load, and the
		/// InitialDirectory setter uses that to decide whether to defer navigation.
		/// </summary>
		private System.Windows.Forms.TreeNode _tnRoot;
		/// <summary>
		/// Node whose children the grid lists; the grid selection and double-click handlers also
		/// point it at the clicked row's node.
		/// </summary>
		private System.Windows.Forms.TreeNode _tnSelected;
		/// <summary>
		/// True only while the double-click handler selects the combo entry, so
		/// _cmbLookIn_SelectedIndexChanged skips rebuilding the combo and just refills the grid.
		/// </summary>
		private bool _bSetSelected;
		/// <summary>
		/// Set when InitialDirectory is assigned before Load; Load then calls SetInitDirectory
		/// instead of listing the root.
		/// </summary>
		private bool _bSetInitDir;
		private System.Windows.Forms.Button _btnUp;
		private GridCtrl _gridFiles;
		private System.Windows.Forms.Button _btnOpen;

		/// <summary>
		/// FilterInfo entries parsed from Filter, in the same order as the Type combo items.
		/// </summary>
		private ArrayList _alFilterDesc = new ArrayList();
		/// <summary>
		/// Full path of the last file row selected; selecting a folder afterwards does not clear
		/// it, so callers should check DialogResult.
		/// </summary>
		private string _sFileName = "";

		private System.Windows.Forms.TreeView _treeView;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// When true, double-clicking a file closes the form with OK instead of only selecting it.
		/// </summary>
		private bool _bAllowDblClick;
	
		#endregion

		public OpenFileDialogEx()
		{
			InitializeComponent();
			// _treeView is not added to Controls; it only owns the node tree that Load builds
			// under _tnRoot.
			_treeView = new System.Windows.Forms.TreeView();				
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._cmbFilter = new System.Windows.Forms.ComboBox();
            this._cmbLookIn = new System.Windows.Forms.ComboBox();
            this._btnCancel = new System.Windows.Forms.Button();
            this._btnUp = new System.Windows.Forms.Button();
            this._btnOpen = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this._gridFiles = new RENREVIO.CustomCtrlLibCE.GridCtrl();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.Text = "Look in:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 20);
            this.label2.Text = "Type:";
            // 
            // _cmbFilter
            // 
            this._cmbFilter.Location = new System.Drawing.Point(52, 59);
            this._cmbFilter.Name = "_cmbFilter";
            this._cmbFilter.Size = new System.Drawing.Size(186, 23);
            this._cmbFilter.TabIndex = 4;
            this._cmbFilter.SelectedIndexChanged += new System.EventHandler(this._cmbFilter_SelectedIndexChanged);
            // 
            // _cmbLookIn
            // 
            this._cmbLookIn.Location = new System.Drawing.Point(52, 31);
            this._cmbLookIn.Name = "_cmbLookIn";
            this._cmbLookIn.Size = new System.Drawing.Size(108, 23);
            this._cmbLookIn.TabIndex = 3;
            this._cmbLookIn.SelectedIndexChanged += new System.EventHandler(this._cmbLookIn_SelectedIndexChanged);
            // 
            // _btnCancel
            // 
            this._btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            this._btnCancel.Location = new System.Drawing.Point(133, 3);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(105, 22);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.Click += new System.EventHandler(this._btnCancel_Click);
            // 
            // _btnUp
            // 
            this._btnUp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this._btnUp.Location = new System.Drawing.Point(162, 31);
            this._btnUp.Name = "_btnUp";
            this._btnUp.Size = new System.Drawing.Size(76, 22);
            this._btnUp.TabIndex = 0;
            this._btnUp.Text = "Up";
            this._btnUp.Click += new System.EventHandler(this._btnUp_Click);
            // 
            // _btnOpen
            // 
            this._btnOpen.Enabled = false;
            this._btnOpen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this._btnOpen.Location = new System.Drawing.Point(4, 3);
            this._btnOpen.Name = "_btnOpen";
            this._btnOpen.Size = new System.Drawing.Size(105, 22);
            this._btnOpen.TabIndex = 11;
            this._btnOpen.Text = "Open";
            this._btnOpen.Click += new System.EventHandler(this._btnOpen_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(4, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 1);
            // 
            // _gridFiles
            // 
            this._gridFiles.Location = new System.Drawing.Point(4, 87);
            this._gridFiles.Name = "_gridFiles";
            this._gridFiles.Size = new System.Drawing.Size(234, 200);
            this._gridFiles.TabIndex = 7;
            this._gridFiles.Text = "gridCtrl1";
            // 
            // OpenFileDialogEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(258, 319);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._btnOpen);
            this.Controls.Add(this._gridFiles);
            this.Controls.Add(this._btnUp);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._cmbLookIn);
            this.Controls.Add(this._cmbFilter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "OpenFileDialogEx";
            this.Text = "Open File";
            this.Load += new System.EventHandler(this.OpenFileDialog_Load);
            this.ResumeLayout(false);
        }
		#endregion

		#region Properties

        /// <summary>
        /// When true, Load adds a blank first column and each row puts the name in its second cell,
        /// moving Type, Size and Date one column to the right.
        /// </summary>
        public bool AllowMultipleFiles
        {
            get { return _bAllowMulti; }
            set
            {
                _bAllowMulti = value;
            }
        }
		private bool CheckFileExists
		{
			get { return _bCheckFileExists; }
			set { _bCheckFileExists = value; }
		}

		private bool CheckPathExists
		{
			get { return _bCheckPathExists; }
			set {  _bCheckPathExists = value; }
		}

		/// <summary>
		/// Example: "Text|*.txt|All|*.*" splits into four parts read in pairs, giving ("Text",
		/// "*.txt") and ("All", "*.*"). An odd count leaves the last entry's type empty. A null or
		/// empty value is stored but leaves the combo unchanged.
		/// </summary>
		public string Filter
		{
			get { return _sFilter; }
			set 
			{ 
				_sFilter = value;
				if(_sFilter != null && _sFilter != "")
				{
					string sFilters = _sFilter;
					string []arr = sFilters.Split('|');
					_alFilterDesc.Clear();

					// i advances by two each pass, so arr[i] is always a description and arr[i+1]
					// is its pattern.
					for(int i=0;i < arr.Length;i++, i++)
					{
						string sDesc = arr[i];
						string sType = "";
                        if (i+1 < arr.Length)
                        {
                            sType = arr[i + 1];
                        }
						// Entries are collected in _alFilterDesc, which is cleared first, so setting
						// Filter more than once replaces the old entries in the combo box.
						_alFilterDesc.Add(new FilterInfo(sDesc, sType) );												
					}

					_cmbFilter.Items.Clear();
					foreach (FilterInfo fi in _alFilterDesc)
					{
						_cmbFilter.Items.Add( new ComboboxItem(fi.FlterDesc, fi.FilterType ) );
					}

					// A FilterIndex set earlier is kept if it is still in range, otherwise 0 is
					// used; setting SelectedIndex raises _cmbFilter_SelectedIndexChanged, which
					// refreshes the grid.
					if(_nFilterIndex == -1 || _nFilterIndex >= _cmbFilter.Items.Count)
					{
						_nFilterIndex = 0;
						_cmbFilter.SelectedIndex = 0;
					}
					else
					{
						_cmbFilter.SelectedIndex = _nFilterIndex;
					}
				}
			}
			
		}

		public int FilterIndex
		{
			get { return _nFilterIndex; }
			set 
			{ 

                // Assigning the current value does nothing, so no refresh is triggered.
                if (_nFilterIndex != value)
                {

                    // Before Filter is set the value is only stored; otherwise values at or above
                    // the item count fall back to 0; a negative value other
                    // than -1 is passed to SelectedIndex as is.
                    if (_cmbFilter.Items.Count == 0)
                    {
                        _nFilterIndex = value;
                    }
                    else if (value < _cmbFilter.Items.Count)
                    {
                        _nFilterIndex = value;
                        _cmbFilter.SelectedIndex = _nFilterIndex;
                    }
                    else
                    {
                        _nFilterIndex = 0;
                        _cmbFilter.SelectedIndex = 0;
                    }
                }
			}
		}

		/// <summary>
		/// Example: "\Temp\" is trimmed to "\Temp". The path is kept only if that directory exists;
		/// otherwise _sInitDir ends up empty. Before Load, navigation is deferred through
		/// _bSetInitDir; after Load it runs at once.
		/// </summary>
		public string InitialDirectory
		{
			get { return _sInitDir; }
			set 
			{ 
				// if the path contains a trailing backslash the Directoryinfo fails
				// removing the trailing backslash solves the problem
				if(value.Length == 0)
				{
					// An empty value clears the path and leaves _bSetInitDir as it was.
					_sInitDir = "";
					return;
				}
				if(value.Length > 1 && value[value.Length-1] == '\\')
				{
					value = value.Remove(value.Length-1, 1 );
				}

				DirectoryInfo di = new DirectoryInfo(value);
				
				// initial value should not fail
				_sInitDir = "";

				if(di.Exists)
				{
					_sInitDir = value;

					if(_tnRoot == null)
					{
						_bSetInitDir = true;
					}
					else
					{
						SetInitDirectory();
					}
				}
			}
		}

		/// <summary>
		/// Set whenever a file row becomes selected, by the selection, double-click, filter and
		/// Look in handlers.
		/// </summary>
		public string FileName
		{
			get { return _sFileName; }
		}

		public bool AllowDblClick
		{
			get { return _bAllowDblClick; }
			set { _bAllowDblClick = value; }
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Index 0 is the parent entry whenever the current node has one, so selecting it makes the
		/// Look in handler move up a level. At the root, index 0 is the root itself and this button
		/// is disabled.
		/// </summary>
		private void _btnUp_Click(object sender, System.EventArgs e)
		{
			this._cmbLookIn.SelectedIndex = 0;			
		}

		/// <summary>
		/// Refreshes the listing for the new filter by re-running the Look in handler. Setting -1
		/// only clears the grid, because that handler returns on a null selection. Restoring nIndex
		/// then relists _tnSelected. If nIndex was already -1, nothing is listed.
		/// </summary>
		private void _cmbFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(_cmbFilter.SelectedItem == null)
			{
				return;
			}
			_nFilterIndex = _cmbFilter.SelectedIndex;
			int nIndex = _cmbLookIn.SelectedIndex;
			_cmbLookIn.SelectedIndex = -1;			
			_cmbLookIn.SelectedIndex = nIndex;

			if(_cmbLookIn.SelectedIndex == 0)
			{
				this._btnUp.Enabled = false;
			}
			else
			{
				this._btnUp.Enabled = true;
			}

			// When there are rows but none is selected, the first row is selected. The check below
			// then enables Open only if the selected row is a file, and copies its full path to
			// _sFileName.
			if(_gridFiles.SelectedItems.Count == 0 && _gridFiles.Items.Count > 0)
			{
				_btnOpen.Enabled = false;
				_gridFiles.Items[0].Selected = true;
			}
			if(_gridFiles.SelectedItems.Count > 0)
			{
				if( _gridFiles.SelectedItems[0].Tag is TreeNode &&
					((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag is DirectoryInfo &&					
					!((DirectoryInfo)((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag).Exists)
				{
					_btnOpen.Enabled = true;
					_sFileName = ((DirectoryInfo)((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag).FullName;
				}
				else
				{
					_btnOpen.Enabled = false;

				}
			}
			else
			{
				_btnOpen.Enabled = false;
			}

		}

		/// <summary>
		/// Columns are added here instead of in InitializeComponent so AllowMultipleFiles, set by
		/// the caller before showing the form, decides whether the extra leading column exists.
		/// </summary>
		private void OpenFileDialog_Load(object sender, System.EventArgs e)
		{
            if (AllowMultipleFiles)
            {
                _gridFiles.Columns.Add("");
            }

			_gridFiles.Columns.Add("Name", -3, HorizontalAlignment.Left);
			
			_gridFiles.Columns.Add("Type",-3, HorizontalAlignment.Left);
			_gridFiles.Columns.Add("Size",-3, HorizontalAlignment.Left);
			_gridFiles.Columns.Add("Date Modified",-3, HorizontalAlignment.Left);

			_gridFiles.DoubleClick += new MouseEventHandler(_gridFiles_DoubleClick);
			_gridFiles.SelectedItemChanged += new GridCtrl.SelectedItemChangedEventHandler(_gridFiles_SelectedItemChanged);

			// The root folder of the device; its node is labelled My Device.
			DirectoryInfo dirInfo = new DirectoryInfo(@"\");

			_gridFiles.LabelEdit = false;
			
			_tnRoot = new TreeNode("My Device");
			_tnRoot.Tag = dirInfo;
			
			// Builds the whole tree synchronously before the form appears, apart from the contents
			// of \Windows.
			BuildDirStructure(_tnRoot, dirInfo);

			_treeView.Nodes.Add(_tnRoot);

			// Without an initial directory, the combo lists the root and its existing subfolders,
			// and selecting index 0 lists the root in the grid through the Look in handler.
			if(!_bSetInitDir)
			{
				this._cmbLookIn.Items.Add(new ComboboxItem(_tnRoot.Text, _tnRoot));
				_tnSelected = _tnRoot;

				foreach(TreeNode tn in _tnSelected.Nodes)
				{
					dirInfo = (DirectoryInfo)tn.Tag;
					if(dirInfo.Exists)
						_cmbLookIn.Items.Add(new ComboboxItem(tn.Text, tn));
				}
				
				_cmbLookIn.SelectedIndex = 0;	
			}
			else
			{
				SetInitDirectory();
			}
			// Enables Open if the row left selected by the listing above is a file.
			if(	_gridFiles.SelectedItems.Count > 0  &&
				_gridFiles.SelectedItems[0].Tag is TreeNode &&
				((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag is DirectoryInfo &&
				!((DirectoryInfo)((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag).Exists)
			{
				_btnOpen.Enabled = true;
				_sFileName = ((DirectoryInfo)((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag).FullName;
			}

        
		}

		/// <summary>
		/// A folder row disables Open. A file row stores its path and enables Open. Either way
		/// _tnSelected now points at the row's node until the combo is next used.
		/// </summary>
		private void _gridFiles_SelectedItemChanged(object sender, GridItem gi)
		{
			if(gi != null)
			{
				_tnSelected = (TreeNode)gi.Tag;
				if(	_tnSelected.Tag is DirectoryInfo && 
					((DirectoryInfo)_tnSelected.Tag).Exists)
				{
					_btnOpen.Enabled = false;
				}
				else
				if( _tnSelected.Tag is DirectoryInfo)
				{
					_sFileName = ((DirectoryInfo)_tnSelected.Tag).FullName;
					_btnOpen.Enabled = true;

				}
			}
		}

		/// <summary>
		/// The grid is cleared first, so a null selection, such as the -1 pass from the filter
		/// handler, leaves it empty.
		/// </summary>
		private void _cmbLookIn_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_gridFiles.Items.Clear();
			if(this._cmbLookIn.SelectedItem == null)
			{
				return;
			}

			if(!_bSetSelected)
			{
				_tnSelected = (TreeNode)((ComboboxItem)this._cmbLookIn.SelectedItem).Tag;
				DirectoryInfo di = (DirectoryInfo)_tnSelected.Tag;
				int nIndex = -1;

				// IndexOf searches only the first 8 characters, so nIndex is 0 only when FullName
				// starts with "\Windows", for example "\Windows\Fonts". Such a node is loaded one
				// level deep if it has no children yet.
				if(di.FullName.Length >= 8)
				{
					nIndex = di.FullName.IndexOf(@"\Windows", 0, 8);  
				}
				
				if(nIndex != -1 && nIndex == 0 )
				{
					if(_tnSelected.Nodes.Count == 0)
					{						
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

						// Folders are added before files, each wrapped in a DirectoryInfo,
						// matching the layout BuildDirStructure produces.
						string []arrDirs = Directory.GetDirectories(di.FullName, "*.*");
						string []arrFiles = Directory.GetFiles(di.FullName, "*.*");
						string []arrData = new string[arrDirs.Length + arrFiles.Length];

						Array.Copy(arrDirs, 0, arrData, 0, arrDirs.Length);
						Array.Copy(arrFiles,0,arrData,arrDirs.Length, arrFiles.Length);

						ArrayList al = new ArrayList(arrData);

						foreach (string fp in al)
						{
							DirectoryInfo diChl = new DirectoryInfo(fp);

							TreeNode tnChild = _tnSelected.Nodes.Add(diChl.Name);
							tnChild.Tag = diChl;
						}
                        
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					}					
				}

				// Rebuilds the combo as parent, then current node, then existing subfolders not
				// already listed. The current node is therefore at index 1 when it has a parent
				// and at index 0 at the root.
				_cmbLookIn.Items.Clear();
				if(_tnSelected.Parent != null)
				{
					_cmbLookIn.Items.Add( new ComboboxItem(_tnSelected.Parent.Text, _tnSelected.Parent));
				}
				_cmbLookIn.Items.Add( new ComboboxItem(_tnSelected.Text, _tnSelected));
				// The handler is detached while SelectedIndex is set, so that assignment does not
				// re-enter this method and rebuild the combo again.
				_cmbLookIn.SelectedIndexChanged -= new EventHandler(_cmbLookIn_SelectedIndexChanged);

                if (_tnSelected.Parent != null)
                {
                    _cmbLookIn.SelectedIndex = 1;
                }
                else
                {
                    _cmbLookIn.SelectedIndex = 0;
                }

				_cmbLookIn.SelectedIndexChanged += new EventHandler(_cmbLookIn_SelectedIndexChanged);

				foreach(TreeNode tn in _tnSelected.Nodes)
				{
					DirectoryInfo diChl = (DirectoryInfo)tn.Tag;
					if(diChl.Exists)
					{
                        bool bFlag = false;

                        // Items are compared by TreeNode reference, so a subfolder already present
                        // as parent or current entry is not added twice.
                        foreach (ComboboxItem ci in this._cmbLookIn.Items)
                        {
                            if (ci.Tag == tn)
                            {
                                bFlag = true;
                            }
                        }

                        if (!bFlag)
                        {
                            _cmbLookIn.Items.Add(new ComboboxItem(tn.Text, tn));
                        }
					}
				}
			}

			// Folders are always listed. Files are listed only when they pass the extension
			// filter.
			foreach(TreeNode tn in _tnSelected.Nodes)
			{
				DirectoryInfo diFileInfo = (DirectoryInfo)tn.Tag;
				GridItem lvItem;
				if(diFileInfo.Exists)
				{
					lvItem = new GridItem(tn.Text);
                    if (AllowMultipleFiles)
                    {
                        lvItem = new GridItem("");
                        lvItem.SubItems.Add(tn.Text);
                    }
					lvItem.Tag = tn;
					_gridFiles.Items.Add(lvItem);
					lvItem.SubItems.Add("Folder");
					lvItem.SubItems.Add("");
					lvItem.SubItems.Add("");
				}
				else
				{
					// A DirectoryInfo whose Exists is false is treated as a file and reopened as a
					// FileInfo to read its size, date and extension.
					FileInfo fi = new FileInfo(diFileInfo.FullName);
					string sFilterType = "*.*";
					if( _nFilterIndex != -1)
					{							
						sFilterType = (string)( (ComboboxItem)_cmbFilter.SelectedItem).Tag;

						//handle the case where the part is *.
						if(sFilterType.Length > 0 && sFilterType[0] == '*')
						{
							sFilterType = sFilterType.Remove(0,1);
						}
					}

					// Example: "*.txt" has become ".txt" and matches "Notes.TXT" because both
					// sides are upper-cased. ".*" accepts every file.
					if( sFilterType == ".*" ||
						sFilterType == "*.*" ||
						fi.Extension.ToUpper() == sFilterType.ToUpper())
					{
						// Size divides bytes by 1000 and rounds to two places, so 2560 bytes shows
						// as "2.56 kb".
						double nFileSize  = Convert.ToDouble(fi.Length);

						nFileSize = nFileSize/1000.0;
						nFileSize = Math.Round(nFileSize, 2);

						string sFileType = GetFileType(fi);

						lvItem = new GridItem(tn.Text);
                        if (AllowMultipleFiles)
                        {
                            lvItem = new GridItem( false);
                            lvItem.SubItems.Add(tn.Text);
                        }
						lvItem.Tag = tn;
						_gridFiles.Items.Add(lvItem);
						lvItem.SubItems.Add(sFileType);
						lvItem.SubItems.Add( string.Format("{0} kb", nFileSize.ToString()));					
						lvItem.SubItems.Add( string.Format("{0} {1}",fi.LastWriteTime.ToShortDateString(), fi.LastWriteTime.ToShortTimeString()));				
					}
				}
			}


			// Up is disabled when index 0 is selected, which happens only at the root, where the
			// current node has no parent entry.
			if(this._cmbLookIn.SelectedIndex == 0)
			{
				this._btnUp.Enabled = false;
			}
			else
			{
				this._btnUp.Enabled = true;
			}

			if(_gridFiles.SelectedItems.Count == 0 && _gridFiles.Items.Count > 0)
			{
				_btnOpen.Enabled = false;
				_gridFiles.Items[0].Selected = true;
			}
			if(_gridFiles.SelectedItems.Count > 0)
			{
				if( _gridFiles.SelectedItems[0].Tag is TreeNode &&
					((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag is DirectoryInfo &&					
					!((DirectoryInfo)((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag).Exists)
				{
					_btnOpen.Enabled = true;
					_sFileName = ((DirectoryInfo)((TreeNode)_gridFiles.SelectedItems[0].Tag).Tag).FullName;
				}
				else
				{
					_btnOpen.Enabled = false;

				}
			}
			else
			{
				_btnOpen.Enabled = false;
			}
		}

		/// <summary>
		/// Double-clicking a folder opens it: the combo is rebuilt and the grid relisted.
		/// Double-clicking a file selects it and, with AllowDblClick, accepts it.
		/// </summary>
		private void _gridFiles_DoubleClick(object sender, MouseEventArgs e)
		{    
			GridItem gi = _gridFiles.GetItemAt(new Point(e.X, e.Y));
			if(gi != null)
			{
				_tnSelected = (TreeNode)gi.Tag;
				
				int nIndex = 0;

				if(_tnSelected.Tag is DirectoryInfo && ((DirectoryInfo)_tnSelected.Tag).Exists)
				{
					DirectoryInfo di = (DirectoryInfo)_tnSelected.Tag;				
					_btnOpen.Enabled = false;

					// Uses the same \Windows prefix test as the Look in handler to decide on
					// loading children one level at a time.
					nIndex = -1;
					if(di.FullName.Length >= 8)
					{
						nIndex = di.FullName.IndexOf(@"\Windows", 0, 8);  
					}

					if(nIndex != -1 && nIndex == 0 )
					{
						if(_tnSelected.Nodes.Count == 0)
						{
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

							string []arrDirs = Directory.GetDirectories(di.FullName, "*.*");
							string []arrFiles = Directory.GetFiles(di.FullName, "*.*");
							string []arrData = new string[arrDirs.Length + arrFiles.Length];

							Array.Copy(arrDirs, 0, arrData, 0, arrDirs.Length);
							Array.Copy(arrFiles,0,arrData,arrDirs.Length, arrFiles.Length);

							ArrayList al = new ArrayList(arrData);

							foreach (string fp in al)
							{
								DirectoryInfo diChl = new DirectoryInfo(fp);

								TreeNode tnChild = _tnSelected.Nodes.Add(diChl.Name);
								tnChild.Tag = diChl;
							}

							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
						}					
					}

					_cmbLookIn.Items.Clear();
					if(_tnSelected.Parent != null)
					{
						_cmbLookIn.Items.Add( new ComboboxItem(_tnSelected.Parent.Text, _tnSelected.Parent));
					}
					_cmbLookIn.Items.Add( new ComboboxItem(_tnSelected.Text, _tnSelected));

					foreach(TreeNode tn in _tnSelected.Nodes)
					{
						DirectoryInfo diChl = (DirectoryInfo)tn.Tag;
						if(diChl.Exists)
						{
                            bool bFlag = false;

                            foreach (ComboboxItem ci in this._cmbLookIn.Items)
                            {
                                if (ci.Tag == tn)
                                {
                                    bFlag = true;
                                }
                            }

                            if (!bFlag)
                            {
                                _cmbLookIn.Items.Add(new ComboboxItem(tn.Text, tn));
                            }
						}
					}
	
					// With _bSetSelected true, selecting the current node's entry makes the Look
					// in handler skip its rebuild and only relist _tnSelected in the grid.
					nIndex = 0;
					_bSetSelected = true;
					foreach(ComboboxItem ci in _cmbLookIn.Items)
					{
						if(ci.Tag == _tnSelected)
						{
							_cmbLookIn.SelectedIndex = nIndex;
							break;
						}
						nIndex++;
					}
					_bSetSelected = false;	
				}
				else
				if( _tnSelected.Tag is DirectoryInfo)
				{
					_sFileName = ((DirectoryInfo)_tnSelected.Tag).FullName;
					_btnOpen.Enabled = true;
					if( AllowDblClick)
					{
                        DialogResult = DialogResult.OK;                        
						this.Close();
					}
				}
			}
		}

		private void _btnCancel_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Cancel;
			this.Close();		
		}

		/// <summary>
		/// Open is enabled only in the branches that select a file row, so FileName holds a file
		/// path when this closes with OK.
		/// </summary>
		private void _btnOpen_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion

		#region Helpers

		/// <summary>
		/// Example: "\Temp\Sub" splits into "", "Temp", "Sub"; the leading empty part is dropped,
		/// and each part is matched case-insensitively against the children of the node reached so
		/// far. A part with no matching child leaves the walk where it is, and the next part is
		/// looked up among the same children.
		/// </summary>
		private void SetInitDirectory()
		{
			string []newDir = _sInitDir.Split('\\');
			TreeNode tn;
			TreeNode tnPrev = _tnRoot;
			ArrayList al = new ArrayList(newDir);
			if(newDir[0] == "")
			{
				al.RemoveAt(0);
			}			

			bool bMached = false;
			// Prefixed with the root label so it can be compared with TreeNode.FullPath, for
			// example "My Device\Temp\Sub".
			string FullPath = _sInitDir.Insert(0,"My Device");

			foreach (string sPath in al)
			{
				
				for(int i=0;i < tnPrev.Nodes.Count;i++)
				{
					tn = tnPrev.Nodes[i];

					if(sPath.ToUpper() == tn.Text.ToUpper() )
					{
						tnPrev = tn;
						if(tnPrev != _tnRoot && tnPrev.FullPath.ToUpper() == FullPath.ToUpper())
						{
							bMached = true;
							break;
						}
						break;
					}
				}
				if(bMached)
				{
					break;
				}
			}
			
			
			// Fills the combo as parent, current node and existing subfolders, then selects the
			// current node's entry. That raises the Look in handler, which rebuilds the combo and
			// lists the folder in the grid.
			if(tnPrev != null)
			{
				_tnSelected = tnPrev;

				this._cmbLookIn.Items.Clear();

				if(_tnSelected.Parent != null)
				{
					this._cmbLookIn.Items.Add( new ComboboxItem(_tnSelected.Parent.Text, _tnSelected.Parent));
				}
				this._cmbLookIn.Items.Add( new ComboboxItem(_tnSelected.Text, _tnSelected));			
				
				foreach(TreeNode tn1 in _tnSelected.Nodes)
				{
					DirectoryInfo diChl = (DirectoryInfo)tn1.Tag;
					if(diChl.Exists)
					{
						_cmbLookIn.Items.Add( new ComboboxItem(tn1.Text, tn1) );
					}
				}


				if(_tnSelected.Parent != null)
				{
					_cmbLookIn.SelectedIndex = 1;	
				}
				else
				{
					_cmbLookIn.SelectedIndex = 0;	
				}			
			}

		}

		/// <summary>
		/// Reads the value named "Default" from the extension's key under HKEY_CLASSES_ROOT, uses
		/// it as a class key name, and returns that key's "Default" value. A missing key or empty
		/// value at either step gives the extension without dots, for example ".log" gives "log
		/// file".
		/// </summary>
		private string GetFileType(FileInfo fi)
		{
			RegistryKey rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(fi.Extension);
			if(rk == null)
			{
				return string.Format(@"{0} file", fi.Extension.Replace(".",""));
			}
			string sDesc = (string)rk.GetValue("Default", "");

			if(sDesc == "")
				return string.Format(@"{0} file", fi.Extension.Replace(".",""));

			RegistryKey rk1 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(sDesc);
			if(rk1 == null)
			{
				return string.Format(@"{0} file", fi.Extension.Replace(".",""));
			}

			string strfd  = (string)rk1.GetValue("Default", "");
			if(strfd == "")
				return string.Format(@"{0} file", fi.Extension.Replace(".",""));

			return strfd;
		}

		/// <summary>
		/// Recursive: folders are listed before files, every entry becomes a child node tagged with
		/// a DirectoryInfo, and only entries that exist as directories are descended into.
		/// </summary>
		private void BuildDirStructure(TreeNode tn, DirectoryInfo dir)
		{
			string []arrDirs = Directory.GetDirectories(dir.FullName);
			string []arrFiles = Directory.GetFiles(dir.FullName, "*.*");
			string []arrData = new string[arrDirs.Length + arrFiles.Length];

			Array.Copy(arrDirs, 0, arrData, 0, arrDirs.Length);
			Array.Copy(arrFiles,0,arrData,arrDirs.Length, arrFiles.Length);

			ArrayList al = new ArrayList(arrData);

			foreach (string fp in al)
			{
				DirectoryInfo di = new DirectoryInfo(fp);						



				string sName = GetFileName(di);

				// The exact path "\Windows" gets a node but is not descended into; its contents
				// are loaded when it is opened in the combo or grid.
				if(di.FullName != @"\Windows")
				{
					
					TreeNode tnChild = tn.Nodes.Add(sName);
					tnChild.Tag = di;
					if(di.Exists)
					{
						BuildDirStructure(tnChild, di);
					}
                }
                else
                {
                    TreeNode tnChild = tn.Nodes.Add(sName);
                    tnChild.Tag = di;
                }
			}
		}

		/// <summary>
		/// Supplies the node text for entries built by BuildDirStructure, so a derived form can
		/// change the names shown. Entries loaded later below \Windows use DirectoryInfo.Name
		/// directly.
		/// </summary>
		protected virtual string GetFileName(DirectoryInfo di)
		{
			return di.Name;
		}

		#endregion

		private bool r=false;
        public bool BuildDirAsNeeded
        {
            get { return r; }
            set
            {
                r = value;
            }
        }

        private bool _bAllowMulti;

    }

    /// <summary>
    /// Pairs the display text shown by the ComboBox through ToString with a Tag. The Tag holds a
    /// TreeNode in the Look in combo and a pattern string in the Type combo.
    /// </summary>
    public class ComboboxItem
    {
        #region private variables
        /// <summary>
        /// Object of any data type to be stored within the combo box
        /// </summary>
        private object    _tag;
        private string   _text;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor - sets Text to the sText paramter and Tag to the tag parameter
        /// </summary>
        /// <param name="sText"></param>
        /// <param name="tag"></param>
        public ComboboxItem(string sText, object tag)
        {
            _text =  sText;
            _tag =   tag;
        }
        #endregion

        #region Public Interface

        /// <summary>
        /// Gets/Sets the tag object - is the associated data
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// The string that will be displayed in the combo box.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// ToString() method needs to be returning the text parameter to set in the combobox
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            return _text;
        }

        #endregion

    }

    /// <summary>
    /// Filter information
    /// </summary>
    public class FilterInfo
    {
        private string _sDesc;
        private string _filterType;

        /// <summary>
        /// Holds one description and pattern pair parsed from Filter; the pattern is empty when the
        /// filter string had an odd number of parts.
        /// </summary>
        public FilterInfo( string Desc, string FilterType)
        {
            _sDesc = Desc;
            _filterType = FilterType;
        }

        public string FlterDesc
        {
            get {return _sDesc; }            
        }

        public string FilterType
        {
            get {return _filterType;}            
        }
    }
}
