/*
 * A settings dialog that edits two ordered lists: the folder levels that nest in a tree, and the
 * sort keys applied to it. The constructor reads both lists from comma-separated integer values
 * under a LocalMachine registry key and fills the checked pick lists from them. Checking items, or
 * using the up and down buttons, changes the lists and calls SaveTreeLayout, which writes both
 * lists back and raises TreeLayoutChanged. LoadTreeLayout rebuilds the tree preview and the sort
 * list from the lists. ListBoxItem pairs a sort key's display text with its enum value.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Microsoft.Win32;

namespace RENREVIO.EzFeed.Reader
{
	/// <summary>
	/// Possible folders to use for the layout of the tree
	/// </summary>
	public enum LayoutFolders
	{
		/// <summary>
		/// Nothing
		/// </summary>
		None		= -1,
		/// <summary>
		/// Dairy name folder
		/// </summary>
		DairyName = 0,
		/// <summary>
		/// Report/Graph name folder
		/// </summary>
		ReportGraphName = 1,
		/// <summary>
		/// Year folder
		/// </summary>
		Year = 2,
		/// <summary>
		/// Quarter folder
		/// </summary>
		Quarter = 3,
		/// <summary>
		/// Month folder
		/// </summary>
		Month = 4,
		/// <summary>
		/// Week folder
		/// </summary>
		Week = 5,
		/// <summary>
		/// Day folder
		/// </summary>
		Day = 6
	}

	/// <summary>
	/// This Form is used to layout and sort the treeview
	/// </summary>
	public class TreeLayout : Form
	{
		/// <summary>
		/// Raised by SaveTreeLayout after both registry values are written, so handlers can read
		/// the updated lists through TreeLayoutFolders and TreeSortOrder.
		/// </summary>
		public event EventHandler TreeLayoutChanged;
		
		private TreeView _tvTree;
		/// <summary>
		/// Ordered LayoutFolders values; index 0 is the root folder and each later entry nests one
		/// level deeper. Duplicates are never added.
		/// </summary>
		private ArrayList _alTreeLayout	= new ArrayList();
		/// <summary>
		/// Ordered FileSorter.SortType values; their positions match the rows of _lbSortOrder one
		/// for one.
		/// </summary>
		private ArrayList _alTreeSort	= new ArrayList();
		private CheckedListBox _clbAvailable;
		private Button _btnUp;
		private Label _lblAvailableFolders;
		private Button _btnDown;
		private Panel _panSeparator;
		private Label _lblFolderLayout;
		private CheckedListBox _clbAvailableSort;
		private Label _lblAvailableSort;
		private Button _btnMoveDownSort;
		private Button _btnMoveUpSort;
		private Label _lblSortOrder;
		private Panel _panVSeparator;
		private ListBox _lbSortOrder;
		private Panel _panHSeparatorSort;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="TreeLayout"/> class
		/// </summary>
		public TreeLayout()
		{
			InitializeComponent();
			
			#region Registry
			try
			{
				#region Setup Reader Registry Key
				RegistryKey rk = Registry.LocalMachine.OpenSubKey( "SOFTWARE\\LANNOLOR Computing Service\\EZfeed4WReader", false );

				// Preferences exists
				if( rk != null )
				{
					// If the value is missing, "0,4" is used, which parses to DairyName then
					// Month. Each entry is converted on its own, so a non-numeric entry only skips
					// itself through the inner catch, and a repeated value is kept only at its
					// first position.
					string sLayout = (string)rk.GetValue( "TreeLayout", "0,4" );
					string[] slLayout = sLayout.Split( ',' );
					for( int i = 0; i < slLayout.Length; i++ )
					{
						try
						{
							int iLayout = Convert.ToInt32( slLayout[i] );
							LayoutFolders lfLayout = (LayoutFolders)iLayout;
							if( !_alTreeLayout.Contains( lfLayout ) )
							{
								_alTreeLayout.Add( lfLayout );
							}
						}
						catch( Exception ) {}
					}

					// Same parsing as the layout, with "1,0" as the default when the value is
					// missing.
					string sSort = (string)rk.GetValue( "TreeSort", "1,0" );
					string[] slSort = sSort.Split( ',' );
					for( int i = 0; i < slSort.Length; i++ )
					{
						try
						{
							int iSort = Convert.ToInt32( slSort[i] );
							FileSorter.SortType sSort2 = (FileSorter.SortType)iSort;
							if( !_alTreeSort.Contains( sSort2 ) )
							{
								_alTreeSort.Add( sSort2 );
							}
						}
						catch( Exception ) {}
					}
				}
				rk.Close();
				#endregion
			}
			catch( Exception )
			{
				// Just use the defaults (Dairy name and Month)
				if( !_alTreeLayout.Contains( LayoutFolders.DairyName ) )
				{
					_alTreeLayout.Add( LayoutFolders.DairyName );
				}
				if( !_alTreeLayout.Contains( LayoutFolders.Month ) )
				{
					_alTreeLayout.Add( LayoutFolders.Month );
				}
			}
			#endregion
			#region Load picklist
			// Replaces the designer's display strings with the enum names. Enum.GetValues returns
			// values in ascending order and None (-1) is skipped, so row i holds LayoutFolders
			// value i (0 to 6). _clbAvailable_ItemCheck depends on this when it casts e.Index to
			// the enum.
			_clbAvailable.Items.Clear();
			Array oValues = Enum.GetValues(typeof(LayoutFolders));
			for( int i = 0; i < oValues.Length; i++ )
			{
				LayoutFolders lf = (LayoutFolders)oValues.GetValue(i);
				if( lf != LayoutFolders.None )
				{
					_clbAvailable.Items.Add(lf.ToString(), _alTreeLayout.Contains( lf ));
				}
			}
			// Attached only after the initial check states are set, so loading does not trigger a
			// registry save.
			_clbAvailable.ItemCheck += new ItemCheckEventHandler(_clbAvailable_ItemCheck);

			// Rows are added in SortType value order without None. _clbAvailableSort_ItemCheck
			// casts the row index straight to a SortType, so this order must stay matched to those
			// values.
			_clbAvailableSort.Items.Clear();
			oValues = Enum.GetValues(typeof(FileSorter.SortType));
			for( int i = 0; i < oValues.Length; i++ )
			{
				FileSorter.SortType sSort = (FileSorter.SortType)oValues.GetValue(i);
				if( sSort != FileSorter.SortType.None )
				{
					_clbAvailableSort.Items.Add(sSort.ToString(), _alTreeSort.Contains(sSort));
				}
			}
			_clbAvailableSort.ItemCheck += new ItemCheckEventHandler(_clbAvailableSort_ItemCheck);
			#endregion

			// Builds the tree preview and the sort list from the lists that were just loaded.
			LoadTreeLayout();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RENREVIO.EzFeed.Reader.TreeLayout));
			this._tvTree = new System.Windows.Forms.TreeView();
			this._clbAvailable = new System.Windows.Forms.CheckedListBox();
			this._lblAvailableFolders = new System.Windows.Forms.Label();
			this._btnUp = new System.Windows.Forms.Button();
			this._btnDown = new System.Windows.Forms.Button();
			this._panSeparator = new System.Windows.Forms.Panel();
			this._lblFolderLayout = new System.Windows.Forms.Label();
			this._clbAvailableSort = new System.Windows.Forms.CheckedListBox();
			this._lblAvailableSort = new System.Windows.Forms.Label();
			this._btnMoveDownSort = new System.Windows.Forms.Button();
			this._btnMoveUpSort = new System.Windows.Forms.Button();
			this._lblSortOrder = new System.Windows.Forms.Label();
			this._panVSeparator = new System.Windows.Forms.Panel();
			this._lbSortOrder = new System.Windows.Forms.ListBox();
			this._panHSeparatorSort = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// _tvTree
			// 
			this._tvTree.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._tvTree.FullRowSelect = true;
			this._tvTree.HideSelection = false;
			this._tvTree.ImageIndex = -1;
			this._tvTree.Location = new System.Drawing.Point(8, 32);
			this._tvTree.Name = "_tvTree";
			this._tvTree.SelectedImageIndex = -1;
			this._tvTree.Size = new System.Drawing.Size(152, 124);
			this._tvTree.TabIndex = 1;
			// 
			// _clbAvailable
			// 
			this._clbAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._clbAvailable.CheckOnClick = true;
			this._clbAvailable.Items.AddRange(new object[] {
															   "Dairy Name",
															   "Report/Graph Name",
															   "Year",
															   "Quarter",
															   "Month",
															   "Week",
															   "Day"});
			this._clbAvailable.Location = new System.Drawing.Point(232, 32);
			this._clbAvailable.Name = "_clbAvailable";
			this._clbAvailable.Size = new System.Drawing.Size(136, 124);
			this._clbAvailable.TabIndex = 3;
			// 
			// _lblAvailableFolders
			// 
			this._lblAvailableFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._lblAvailableFolders.Location = new System.Drawing.Point(236, 12);
			this._lblAvailableFolders.Name = "_lblAvailableFolders";
			this._lblAvailableFolders.Size = new System.Drawing.Size(100, 16);
			this._lblAvailableFolders.TabIndex = 4;
			this._lblAvailableFolders.Text = "Available folders:";
			// 
			// _btnUp
			// 
			this._btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._btnUp.Enabled = false;
			this._btnUp.Image = ((System.Drawing.Image)(resources.GetObject("_btnUp.Image")));
			this._btnUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnUp.Location = new System.Drawing.Point(168, 32);
			this._btnUp.Name = "_btnUp";
			this._btnUp.Size = new System.Drawing.Size(44, 56);
			this._btnUp.TabIndex = 5;
			this._btnUp.Text = "Move Up";
			this._btnUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnUp.Click += new System.EventHandler(this._btnUp_Click);
			// 
			// _btnDown
			// 
			this._btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnDown.Enabled = false;
			this._btnDown.Image = ((System.Drawing.Image)(resources.GetObject("_btnDown.Image")));
			this._btnDown.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnDown.Location = new System.Drawing.Point(168, 100);
			this._btnDown.Name = "_btnDown";
			this._btnDown.Size = new System.Drawing.Size(44, 56);
			this._btnDown.TabIndex = 6;
			this._btnDown.Text = "Move Down";
			this._btnDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnDown.Click += new System.EventHandler(this._btnDown_Click);
			// 
			// _panSeparator
			// 
			this._panSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._panSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
			this._panSeparator.Location = new System.Drawing.Point(220, 32);
			this._panSeparator.Name = "_panSeparator";
			this._panSeparator.Size = new System.Drawing.Size(4, 124);
			this._panSeparator.TabIndex = 7;
			// 
			// _lblFolderLayout
			// 
			this._lblFolderLayout.Location = new System.Drawing.Point(12, 12);
			this._lblFolderLayout.Name = "_lblFolderLayout";
			this._lblFolderLayout.Size = new System.Drawing.Size(100, 16);
			this._lblFolderLayout.TabIndex = 8;
			this._lblFolderLayout.Text = "Folder layout:";
			// 
			// _clbAvailableSort
			// 
			this._clbAvailableSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Bottom)));
			this._clbAvailableSort.CheckOnClick = true;
			this._clbAvailableSort.Items.AddRange(new object[] {
																   "Dairy Name",
																   "Report/Graph Name",
																   "Date"});
			this._clbAvailableSort.Location = new System.Drawing.Point(232, 192);
			this._clbAvailableSort.Name = "_clbAvailableSort";
			this._clbAvailableSort.Size = new System.Drawing.Size(136, 109);
			this._clbAvailableSort.TabIndex = 9;
			// 
			// _lblAvailableSort
			// 
			this._lblAvailableSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Bottom)));
			this._lblAvailableSort.Location = new System.Drawing.Point(236, 176);
			this._lblAvailableSort.Name = "_lblAvailableSort";
			this._lblAvailableSort.Size = new System.Drawing.Size(120, 16);
			this._lblAvailableSort.TabIndex = 10;
			this._lblAvailableSort.Text = "Available sort options:";
			// 
			// _btnMoveDownSort
			// 
			this._btnMoveDownSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Bottom)));
			this._btnMoveDownSort.Enabled = false;
			this._btnMoveDownSort.Image = ((System.Drawing.Image)(resources.GetObject("_btnMoveDownSort.Image")));
			this._btnMoveDownSort.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnMoveDownSort.Location = new System.Drawing.Point(168, 248);
			this._btnMoveDownSort.Name = "_btnMoveDownSort";
			this._btnMoveDownSort.Size = new System.Drawing.Size(44, 56);
			this._btnMoveDownSort.TabIndex = 12;
			this._btnMoveDownSort.Text = "Move Down";
			this._btnMoveDownSort.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnMoveDownSort.Click += new System.EventHandler(this._btnMoveDownSort_Click);
			// 
			// _btnMoveUpSort
			// 
			this._btnMoveUpSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Bottom)));
			this._btnMoveUpSort.Enabled = false;
			this._btnMoveUpSort.Image = ((System.Drawing.Image)(resources.GetObject("_btnMoveUpSort.Image")));
			this._btnMoveUpSort.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this._btnMoveUpSort.Location = new System.Drawing.Point(168, 188);
			this._btnMoveUpSort.Name = "_btnMoveUpSort";
			this._btnMoveUpSort.Size = new System.Drawing.Size(44, 56);
			this._btnMoveUpSort.TabIndex = 11;
			this._btnMoveUpSort.Text = "Move Up";
			this._btnMoveUpSort.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this._btnMoveUpSort.Click += new System.EventHandler(this._btnMoveUpSort_Click);
			// 
			// _lblSortOrder
			// 
			this._lblSortOrder.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Bottom));
			this._lblSortOrder.Location = new System.Drawing.Point(12, 176);
			this._lblSortOrder.Name = "_lblSortOrder";
			this._lblSortOrder.Size = new System.Drawing.Size(100, 16);
			this._lblSortOrder.TabIndex = 13;
			this._lblSortOrder.Text = "Sort order:";
			// 
			// _panVSeparator
			// 
			this._panVSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._panVSeparator.BackColor = System.Drawing.SystemColors.ControlDark;
			this._panVSeparator.Location = new System.Drawing.Point(10, 164);
			this._panVSeparator.Name = "_panVSeparator";
			this._panVSeparator.Size = new System.Drawing.Size(352, 4);
			this._panVSeparator.TabIndex = 14;
			// 
			// _lbSortOrder
			// 
			this._lbSortOrder.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Bottom));
			this._lbSortOrder.Location = new System.Drawing.Point(8, 192);
			this._lbSortOrder.Name = "_lbSortOrder";
			this._lbSortOrder.Size = new System.Drawing.Size(152, 108);
			this._lbSortOrder.TabIndex = 15;
			// 
			// _panHSeparatorSort
			// 
			this._panHSeparatorSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Bottom)));
			this._panHSeparatorSort.BackColor = System.Drawing.SystemColors.ControlDark;
			this._panHSeparatorSort.Location = new System.Drawing.Point(220, 192);
			this._panHSeparatorSort.Name = "_panHSeparatorSort";
			this._panHSeparatorSort.Size = new System.Drawing.Size(4, 109);
			this._panHSeparatorSort.TabIndex = 16;
			// 
			// TreeLayout
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(372, 310);
			this.Controls.Add(this._panHSeparatorSort);
			this.Controls.Add(this._lbSortOrder);
			this.Controls.Add(this._panVSeparator);
			this.Controls.Add(this._lblSortOrder);
			this.Controls.Add(this._btnMoveDownSort);
			this.Controls.Add(this._btnMoveUpSort);
			this.Controls.Add(this._lblAvailableSort);
			this.Controls.Add(this._clbAvailableSort);
			this.Controls.Add(this._lblFolderLayout);
			this.Controls.Add(this._panSeparator);
			this.Controls.Add(this._btnDown);
			this.Controls.Add(this._btnUp);
			this.Controls.Add(this._lblAvailableFolders);
			this.Controls.Add(this._clbAvailable);
			this.Controls.Add(this._tvTree);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TreeLayout";
			this.ShowInTaskbar = false;
			this.Text = "Tree Layout";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Gets list of folders to use for tree layout
		/// </summary>
		public ArrayList TreeLayoutFolders
		{
			// Returns the live list, not a copy, so changes a caller makes are seen by the dialog
			// and are saved on its next save.
			get { return _alTreeLayout; }
		}

		/// <summary>
		/// Gets list of folders to use for sorting
		/// </summary>
		public ArrayList TreeSortOrder
		{
			get { return _alTreeSort; }
		}

		#region _clbAvailable_ItemCheck
		/// <summary>
		/// Refreshes the list of TreeLayoutFolders, Sets the registry to reflect
		/// the modified TreeLayoutFolders and then calls LoadTreeLayout for layout
		/// to take place
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _clbAvailable_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Valid because row i of _clbAvailable is LayoutFolders value i. A newly checked
			// folder is appended, which makes it the deepest level of the tree.
			LayoutFolders lfItem = (LayoutFolders)e.Index;
			// Adding
			if( e.NewValue == CheckState.Checked )
			{
				if( !_alTreeLayout.Contains( lfItem ) )
				{
					_alTreeLayout.Add( lfItem );
				}
			}
			// Removing
			else
			{
				_alTreeLayout.Remove( lfItem );
			}
			// Save runs before the rebuild, so TreeLayoutChanged handlers see the new list before
			// the preview is redrawn.
			SaveTreeLayout();
			LoadTreeLayout();

			// LoadTreeLayout detaches AfterSelect while it reselects, so the button states have to
			// be set again here by hand.
			if( _tvTree.SelectedNode != null )
			{
				_btnUp.Enabled = (_tvTree.SelectedNode.Parent != null);
				_btnDown.Enabled = (_tvTree.SelectedNode.Nodes.Count > 0);
			}
		}
		#endregion

		#region LoadTreeLayout
		/// <summary>
		/// Fills the tree and the sort order list from the current layout and sort lists
		/// </summary>
		private void LoadTreeLayout()
		{
			// Detached so that clearing and reselecting do not fire the handlers while the
			// controls are half rebuilt. On the first call from the constructor nothing is
			// attached yet, and removing does nothing. The handlers are attached again at the end
			// even after a caught exception, so each call leaves exactly one subscription.
			_tvTree.AfterSelect	-= new TreeViewEventHandler(_tvTree_AfterSelect);
			_lbSortOrder.SelectedIndexChanged -= new EventHandler(_lbSortOrder_SelectedIndexChanged);
			try
			{
				#region Tree Layout
				// Remembers which folder was selected, by its tag rather than by the node, because
				// every node is recreated below.
				LayoutFolders lfOriginal = LayoutFolders.None;
				if( _tvTree.SelectedNode != null &&
					_tvTree.SelectedNode.Tag != null )
				{
					lfOriginal = (LayoutFolders)_tvTree.SelectedNode.Tag;
				}

				// Clear out old layout
				_tvTree.Nodes.Clear();
				TreeNode tnLastNode = null;

				// Redo layout
				for( int i = 0; i < _alTreeLayout.Count; i++ )
				{
					// Each folder becomes the only child of the one before it, so the tree is a
					// single chain. For example, [DairyName, Month] gives a root DairyName node
					// with one child, Month.
					LayoutFolders lf = (LayoutFolders)_alTreeLayout[i];
					TreeNode tnNewNode = new TreeNode( lf.ToString(), 3, 3 );
					tnNewNode.Tag = lf;

					// Level 0, goes on root
					if( tnLastNode == null )
					{
						_tvTree.Nodes.Add( tnNewNode );
					}
					// Sub node
					else
					{
						tnLastNode.Nodes.Add( tnNewNode );
					}
					tnLastNode = tnNewNode;
				}

				// Expand layout
				_tvTree.ExpandAll();

				// Try and reselect the original node
				if( _tvTree.Nodes.Count > 0 && lfOriginal != LayoutFolders.None )
				{
					// Because the tree is a chain, following the first child from the root visits
					// every node. The old selection is restored only if that folder is still in
					// the layout.
					TreeNode tnSelect = _tvTree.Nodes[0];
					while( tnSelect != null )
					{
						if( tnSelect.Tag != null && (LayoutFolders)tnSelect.Tag == lfOriginal )
						{
							break;
						}
						else
						{
							if( tnSelect.Nodes.Count > 0 )
							{
								tnSelect = tnSelect.Nodes[0];
							}
							else
							{
								tnSelect = null;
							}
						}
					}
					if( tnSelect != null )
					{
						_tvTree.SelectedNode = tnSelect;
					}
				}
				#endregion
				#region Sort Order
				FileSorter.SortType sOriginal = FileSorter.SortType.None;
				// Restores the selection by SortType value, the same way the tree does, because
				// the list items are recreated below.
				if( _lbSortOrder.SelectedItem != null && _lbSortOrder.SelectedItem is ListBoxItem )
				{
					ListBoxItem lbiItem = (ListBoxItem)_lbSortOrder.SelectedItem;
					if( lbiItem.Tag != null )
					{
						sOriginal = (FileSorter.SortType)lbiItem.Tag;
					}
				}

				_lbSortOrder.Items.Clear();
				for( int i = 0; i < _alTreeSort.Count; i++ )
				{
					FileSorter.SortType sSort = (FileSorter.SortType)_alTreeSort[i];
					_lbSortOrder.Items.Add( new ListBoxItem( sSort.ToString(), sSort ) );
					
					if( sSort == sOriginal )
					{
						_lbSortOrder.SelectedIndex = (_lbSortOrder.Items.Count - 1);
					}
				}
				#endregion
			}
			catch( Exception e )
			{
				MessageBox.Show( string.Format("Unable to load tree layout.  Exception: {0}", e.Message) );
			}
			_tvTree.AfterSelect	+= new TreeViewEventHandler(_tvTree_AfterSelect);
			_lbSortOrder.SelectedIndexChanged += new EventHandler(_lbSortOrder_SelectedIndexChanged);
		}
		#endregion

		#region Save Layout
		/// <summary>
		/// Saves the tree layout to the registry
		/// </summary>
		private void SaveTreeLayout()
		{
			try
			{
				#region Setup Reader Registry Key
				// Opened for writing. If the key does not exist it is created.
				RegistryKey rk = Registry.LocalMachine.OpenSubKey( "SOFTWARE\\LANNOLOR Computing Service\\EZfeed4WReader", true );
				if( rk == null )
				{
					rk = Registry.LocalMachine.CreateSubKey( "SOFTWARE\\LANNOLOR Computing Service\\EZfeed4WReader" );
				}

				// Save Layout
				if( rk != null )
				{
					StringBuilder sb = new StringBuilder();
					// Serializes the values in list order with a trailing comma, which is removed
					// below. For example, [DairyName, Month] gives "0,4", the same format the
					// constructor parses.
					for( int i = 0; i < _alTreeLayout.Count; i ++ )
					{
						int iLayout = (int)_alTreeLayout[i];
						sb.Append( iLayout );
						sb.Append( ',' );
					}
					if( sb.Length > 1 && sb[sb.Length-1] == ',' )
					{
						sb.Remove( sb.Length-1, 1 );
					}
					rk.SetValue( "TreeLayout", sb.ToString() );

					// Save Sort
					sb = new StringBuilder();
					for( int i = 0; i < _alTreeSort.Count; i ++ )
					{
						int iSort = (int)_alTreeSort[i];
						sb.Append( iSort );
						sb.Append( ',' );
					}
					if( sb.Length > 1 && sb[sb.Length-1] == ',' )
					{
						sb.Remove( sb.Length-1, 1 );
					}
					rk.SetValue( "TreeSort", sb.ToString() );
				}
				rk.Close();

				// Notify layout changed
				if( TreeLayoutChanged != null )
				{
					TreeLayoutChanged( this, new EventArgs() );
				}
				#endregion
			}
			catch( Exception e )
			{
				MessageBox.Show( string.Format("Unable to save tree layout/sort order to registry.  Exception: {0}", e.Message) );
			}
		}
		#endregion

		/// <summary>
		/// Enables or disables the Up and Down buttons depending on the location
		/// of the selected node in the tree
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _tvTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Up is enabled whenever the node has a parent. Down is enabled only when it has a
			// child, which in the chain is the next deeper level.
			_btnUp.Enabled		= (e.Node.Parent != null);
			_btnDown.Enabled	= (e.Node.Nodes.Count > 0);
		}

		#region _btnUp_Click
		/// <summary>
		/// Moves the selected folder up one level, updates the list of
		/// TreeLayoutFolders and saves it to the registry
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _btnUp_Click(object sender, System.EventArgs e)
		{
			if( _tvTree.SelectedNode != null )
			{
				_tvTree.SuspendLayout();
				try
				{
					TreeNode tnSelected = _tvTree.SelectedNode;
					if( tnSelected.Tag != null )
					{
						LayoutFolders lfItem = (LayoutFolders)tnSelected.Tag;
						// Moves the folder one place earlier in the list. The first entry stays at
						// index 0.
						int iIndex = _alTreeLayout.IndexOf( lfItem );
						_alTreeLayout.Remove( lfItem );
						if( iIndex > 0 )
						{
							iIndex --;
						}
						_alTreeLayout.Insert( iIndex, lfItem );
					}

					// Move the node
					if( tnSelected.Parent != null )
					{
						// Get the parent node
						TreeNode tnParent = tnSelected.Parent;
						if( tnParent.Parent != null )
						{
							// Get the grand-parent node and remove the nodes from the tree structure
							TreeNode tnGrandParent = tnParent.Parent;
							tnGrandParent.Nodes.Remove( tnParent );
							tnParent.Nodes.Remove( tnSelected );

							// Move the grand-child node up
							if( tnSelected.Nodes.Count > 0 )
							{
								TreeNode tnChild = tnSelected.Nodes[0];
								tnSelected.Nodes.Remove( tnChild );
								tnParent.Nodes.Add( tnChild );
							}

							// Create the new subtree
							tnGrandParent.Nodes.Add( tnSelected );
							tnSelected.Nodes.Add( tnParent );
						}
						else
						{
							// Remove the nodes from the tree structure
							_tvTree.Nodes.Remove( tnParent );
							tnParent.Nodes.Remove( tnSelected );

							// Move the grand-child node up
							if( tnSelected.Nodes.Count > 0 )
							{
								TreeNode tnChild = tnSelected.Nodes[0];
								tnSelected.Nodes.Remove( tnChild );
								tnParent.Nodes.Add( tnChild );
							}

							// Create the new subtree
							tnSelected.Nodes.Add( tnParent );
							_tvTree.Nodes.Add( tnSelected );

						}
					}
					// Reselecting the moved node fires AfterSelect, which updates the button
					// states for its new depth.
					_tvTree.ExpandAll();
					_tvTree.SelectedNode = tnSelected;
					SaveTreeLayout();
				}
				catch( Exception ex )
				{
					MessageBox.Show( string.Format("Error changing tree layout.  Exception: {0}", ex.Message) );
				}
				_tvTree.ResumeLayout();
			}
		}
		#endregion

		#region _btnDown_Click
		/// <summary>
		/// Moves the selected folder down one level, updates the list of
		/// TreeLayoutFolders and saves it to the registry
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _btnDown_Click(object sender, System.EventArgs e)
		{
			if( _tvTree.SelectedNode != null )
			{
				_tvTree.SuspendLayout();
				try
				{
					TreeNode tnSelected = _tvTree.SelectedNode;
					if( tnSelected.Tag != null )
					{
						LayoutFolders lfItem = (LayoutFolders)tnSelected.Tag;
						// Moves the folder one place later. After the removal, Count equals the
						// old index only for the last entry, which therefore stays last.
						int iIndex = _alTreeLayout.IndexOf( lfItem );
						_alTreeLayout.Remove( lfItem );
						if( iIndex < _alTreeLayout.Count )
						{
							iIndex ++;
						}
						_alTreeLayout.Insert( iIndex, lfItem );
					}

					// After ExpandAll, the next visible node of a chain node is its only child, so
					// this swaps the selected node with the level below it. For example, with
					// A>B>C and A selected, B becomes the root and the result is B>A>C.
					if( tnSelected.NextVisibleNode != null )
					{
						TreeNode tnUnderling = tnSelected.NextVisibleNode;
						if( tnSelected.Parent != null )
						{
							TreeNode tnParent = tnSelected.Parent;
							tnParent.Nodes.Remove( tnSelected );
							tnSelected.Nodes.Remove( tnUnderling );

							tnParent.Nodes.Add( tnUnderling );
							if( tnUnderling.Nodes.Count > 0 )
							{
								TreeNode tnChild = tnUnderling.Nodes[0];
								tnUnderling.Nodes.Remove( tnChild );
								tnSelected.Nodes.Add( tnChild );
							}
							tnUnderling.Nodes.Add( tnSelected );
						}
						else
						{
							_tvTree.Nodes.Remove( tnSelected );
							tnSelected.Nodes.Remove( tnUnderling );

							if( tnUnderling.Nodes.Count > 0 )
							{
								TreeNode tnChild = tnUnderling.Nodes[0];
								tnUnderling.Nodes.Remove( tnChild );
								tnSelected.Nodes.Add( tnChild );
							}
							tnUnderling.Nodes.Add( tnSelected );
							_tvTree.Nodes.Add( tnUnderling );
						}
					}
					_tvTree.ExpandAll();
					_tvTree.SelectedNode = tnSelected;
					SaveTreeLayout();
				}
				catch( Exception ex )
				{
					MessageBox.Show( string.Format("Error changing tree layout.  Exception: {0}", ex.Message) );
				}
				_tvTree.ResumeLayout();
			}
		}
		#endregion

		#region _clbAvailableSort_ItemCheck
		/// <summary>
		/// Refreshes the list of sort options, Sets the registry to reflect
		/// the modified sort order and then calls LoadTreeLayout for layout
		/// to take place
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _clbAvailableSort_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// The row index is used directly as the SortType value. A newly checked key is
			// appended to the end of the sort order.
			FileSorter.SortType sItem = (FileSorter.SortType)e.Index;
			// Add
			if( e.NewValue == CheckState.Checked )
			{
				if( !_alTreeSort.Contains( sItem ) )
				{
					_alTreeSort.Add( sItem );
				}
			}
			// Remove
			else
			{
				_alTreeSort.Remove( sItem );
			}
			SaveTreeLayout();
			LoadTreeLayout();

			// LoadTreeLayout detaches SelectedIndexChanged while it rebuilds, so the move buttons
			// are updated here instead.
			if( _lbSortOrder.SelectedItem != null )
			{
				_btnMoveUpSort.Enabled		= (_lbSortOrder.SelectedIndex > 0);
				_btnMoveDownSort.Enabled	= (_lbSortOrder.SelectedIndex < _lbSortOrder.Items.Count - 1);
			}
			else
			{
				_btnMoveUpSort.Enabled		= false;
				_btnMoveDownSort.Enabled	= false;
			}
		}
		#endregion

		#region _lbSortOrder_SelectedIndexChanged
		/// <summary>
		/// Enables or Disables the Up and Down buttons depending on the selected item
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _lbSortOrder_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( _lbSortOrder.SelectedItem != null )
			{
				// Up is disabled on the first row and down on the last.
				_btnMoveUpSort.Enabled		= (_lbSortOrder.SelectedIndex > 0);
				_btnMoveDownSort.Enabled	= (_lbSortOrder.SelectedIndex < _lbSortOrder.Items.Count - 1);
			}
			else
			{
				_btnMoveUpSort.Enabled		= false;
				_btnMoveDownSort.Enabled	= false;
			}
		}
		#endregion

		#region _btnMoveUpSort_Click
		/// <summary>
		/// Moves the selected sort option up one place
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _btnMoveUpSort_Click(object sender, EventArgs e)
		{
			// Moves the entry in both _alTreeSort and the list box at the same index, which keeps
			// the two in step without calling LoadTreeLayout. Setting SelectedIndex fires
			// SelectedIndexChanged, which refreshes the buttons.
			int iIndex = _lbSortOrder.SelectedIndex;
			if( iIndex > 0 )
			{
				object o = _alTreeSort[iIndex];
				_alTreeSort.RemoveAt( iIndex );
				_alTreeSort.Insert( iIndex-1, o );

				o = _lbSortOrder.Items[iIndex];
				_lbSortOrder.Items.RemoveAt( iIndex );
				_lbSortOrder.Items.Insert( (--iIndex), o );
				_lbSortOrder.SelectedIndex = iIndex;
					
				SaveTreeLayout();
			}
		}
		#endregion

		#region _btnMoveDownSort_Click
		/// <summary>
		/// Moves the selected sort option down one place
		/// </summary>
		/// <param name="sender">Object that generated this event</param>
		/// <param name="e">Arguments for this event</param>
		private void _btnMoveDownSort_Click(object sender, EventArgs e)
		{
			// Mirror of the move-up handler: the entry moves one place later in both the list and
			// the list box, then the order is saved.
			int iIndex = _lbSortOrder.SelectedIndex;
			if( iIndex < _lbSortOrder.Items.Count-1 )
			{
				object o = _alTreeSort[iIndex];
				_alTreeSort.RemoveAt( iIndex );
				_alTreeSort.Insert( iIndex+1, o );

				o = _lbSortOrder.Items[iIndex];
				_lbSortOrder.Items.RemoveAt( iIndex );
				_lbSortOrder.Items.Insert( (++iIndex), o );
				_lbSortOrder.SelectedIndex = iIndex;
					
				SaveTreeLayout();
			}
		}
		#endregion
	}

	/// <summary>
	/// Used to keep track of the text used to display in the list box and
	/// the object it represents
	/// </summary>
	public class ListBoxItem
	{
		/// <summary>
		/// The string that ToString returns, which the list box shows for this item.
		/// </summary>
		private string _sText;
		/// <summary>
		/// The FileSorter.SortType value that LoadTreeLayout reads back to restore the selection.
		/// </summary>
		private object _oTag;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ListBoxItem"/> class
		/// </summary>
		/// <param name="sText">Text to display</param>
		/// <param name="oTag">Object this text represents</param>
		public ListBoxItem( string sText, object oTag )
		{
			_sText = sText;
			_oTag = oTag;
		}

		/// <summary>
		/// Gets the text
		/// </summary>
		public string Text
		{
			get { return _sText; }
		}

		/// <summary>
		/// Gets the object that the text represents
		/// </summary>
		public object Tag
		{
			get { return _oTag; }
		}

		/// <summary>
		/// Returns the <see cref="ListBoxItem"/> text alone
		/// </summary>
		/// <returns>Text</returns>
		public override String ToString()
		{
			// ListBox shows each item's ToString result, so only the text appears while Tag stays
			// hidden.
			return _sText;
		}
	}
}
