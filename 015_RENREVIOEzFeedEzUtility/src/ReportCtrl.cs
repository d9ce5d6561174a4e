using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RENREVIO.Ctrls.SlideOutWindows;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Report Control Class
	/// </summary>
	public class ReportCtrl : UserControl
	{
        #region Design Related
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel _panTree;
		private System.Windows.Forms.TreeView _tvTree;
		private System.Windows.Forms.ToolBar _tbTreeToolbar;
		private System.Windows.Forms.ToolBarButton _btnToolbarRun;
		private System.Windows.Forms.ToolBarButton _btnToolbarSeparator;
		private System.Windows.Forms.ToolBarButton _btnToolbarNew;
		private System.Windows.Forms.ToolBarButton _btnToolbarCopy;
		private System.Windows.Forms.ToolBarButton _btnToolbarDelete;
		private System.Windows.Forms.ToolBarButton _btnToolbarSeparator1;
		private System.Windows.Forms.ToolBarButton _btnToolbarProperties;
		private System.Windows.Forms.ImageList _images;
		private RptGrid _rptGrid;
		private EzDB _ezDb;
		private ReportProperties _rptProperties;
		private bool _bAllowEditStandardTree;
		private bool _bDragging;
		private System.Windows.Forms.ToolBarButton _btnToolbarNewFolder;
		private bool _bMouseDown;
		private System.Windows.Forms.ContextMenu _cmTree;
		private System.Windows.Forms.MenuItem _cmRunReport;
		private System.Windows.Forms.MenuItem _cmCopyReport;
		private System.Windows.Forms.MenuItem _cmDeleteReport;
		private System.Windows.Forms.MenuItem _cmSeparator;
		private System.Windows.Forms.MenuItem _cmReportProperties;
		private TreeNode _tnLastReportRun;
		private ToolBarButton _btnToolbarSeparator2;
		private ToolBarButton _btnToolbarPrint;
		private bool _bCreateNew;
		private SlideOutTab _sotReport;
		private SlideOutTab _sotTree;
        private SlideOutTab _sotReportsTab;
		#endregion
		
		#region Events
		public event RptGrid.LaunchEventHandler LaunchItem;
		#endregion Events
		
		#region Constructors
		/// <summary>
		/// Report Control Constructor
		/// </summary>
		/// <param name="ezDb">EzDB Reference.</param>
		[EZMethodInfo("Building report control")]
		public ReportCtrl(EzDB ezDb)
		{
			try
			{
				// Required designer variable.
				InitializeComponent();
				
				// Set local EzDB reference
				_ezDb = ezDb;

				// Create Report Properties Form
				_rptProperties = new ReportProperties(_ezDb);

				// Make sure there is at least some data
				_ezDb.Errors.SupressErrors = true;

				// Errors are suppressed while looking for a stored layout. A database without one
				// is then seeded with two empty root folders, Standard first and Custom second,
				// instead of showing an error. Nodes[1] is taken to be Custom elsewhere in this
				// class, so the order matters.
				TreeSpecData tsd;
				EZRC ezrc = TreeSpecData.Constructor(_ezDb, out tsd, true);
				if (ezrc != EZRC.Successful)
				{
					// The failed lookup's error is cleared so DisplayErrors does not report it.
					_ezDb.Errors.ClearLastStackTraceError();
					ezrc = TreeSpecData.AddTreeSpecData(_ezDb, "~Standard|~Custom|", true, out tsd);
					if (ezrc != EZRC.Successful)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					}
				}

				_ezDb.Errors.SupressErrors = false;
				
				// Administration Tree Permissions
				string sAdminName = Path.ChangeExtension(_ezDb.DatabaseName, ".admin");
				// The admin file sits beside the database, with its extension changed to ".admin", so
				// Farm.ezw pairs with Farm.admin. Its presence alone lets the user move, rename,
				// delete and save properties inside Standard.
				if (File.Exists(sAdminName))
				{
					_bAllowEditStandardTree = true;
				}

                // Slide out bar for the form
                SlideOutBar sob = new SlideOutBar();
                this.Controls.Add(sob);
                sob.Dock = DockStyle.Left;

                // Create Tree Slide out for report tree and initialize
                _sotTree = new SlideOutTab(_panTree, "Report Tree", _images.Images[0]);
                sob.Tabs.Add(_sotTree);
				
				// Create Report Grid with toolstrip
				_rptGrid = new RptGrid(_ezDb);
				_rptGrid.LaunchItem += new RptGrid.LaunchEventHandler(OnReportLaunchItem);
				_rptGrid.ShowProperties+= new EventHandler(OnGridShowProperties);

                // Create Report Slide out for report grid and initialize
                _sotReport = new SlideOutTab(_rptGrid, "Report", _images.Images[4]);
                sob.Tabs.Add(_sotReport);
			    // The report pane fills its area and stays pinned with no pin button.
			    _sotReport.SlideOutDialog.InsideFill = true;
                _sotReport.SlideOutDialog.Pinned = true;
                _sotReport.SlideOutDialog.ShowPin = false;

                // Tree Slide Out should stay pinned
                _sotTree.SlideOutDialog.Pinned = true;

				// Fill tree with spec data
				FillTree();

				// Set Tree View Drag and Drop Characteristics
				_tvTree.AllowDrop = true;
				_tvTree.LabelEdit = false;
				_tvTree.HideSelection = false;

				// Setup Tree control events
				_tvTree.DragDrop += new DragEventHandler(OnTreeDragDrop);
				_tvTree.DragOver += new DragEventHandler(OnTreeDragOver);
				_tvTree.MouseDown += new MouseEventHandler(OnTreeMouseDown);
				_tvTree.MouseUp += new MouseEventHandler(OnTreeMouseUp);
				_tvTree.MouseMove += new MouseEventHandler(OnTreeMouseMove);
				_tvTree.LostFocus += new EventHandler(OnTreeLostFocus);
				_tvTree.AfterExpand +=new TreeViewEventHandler(OnTreeAfterExpand);
				_tvTree.AfterCollapse += new TreeViewEventHandler(OnTreeAfterCollapse);
				_tvTree.AfterSelect += new TreeViewEventHandler(OnTreeAfterSelect);
				_tvTree.BeforeLabelEdit += new NodeLabelEditEventHandler(OnTreeBeforeLabelEdit);
				_tvTree.AfterLabelEdit += new NodeLabelEditEventHandler(OnTreeAfterLabelEdit);
				_tvTree.DoubleClick += new EventHandler(OnTreeDoubleClick);

				// Set Up Toolbar control events
				_tbTreeToolbar.ButtonClick += new ToolBarButtonClickEventHandler(OnClickTreeToolbarBtn);
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally 
			{
				// Shows whatever was collected during construction, including a failure to seed
				// the layout.
				_ezDb.Errors.DisplayErrors();
			}
		}
		#endregion Constructors
		
		#region Dispose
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
		#endregion Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportCtrl));
			this._panTree = new System.Windows.Forms.Panel();
			this._tvTree = new System.Windows.Forms.TreeView();
			this._images = new System.Windows.Forms.ImageList(this.components);
			this._tbTreeToolbar = new System.Windows.Forms.ToolBar();
			this._btnToolbarRun = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarSeparator = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarNew = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarNewFolder = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarCopy = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarDelete = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarPrint = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarSeparator1 = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarProperties = new System.Windows.Forms.ToolBarButton();
			this._btnToolbarSeparator2 = new System.Windows.Forms.ToolBarButton();
			this._cmTree = new System.Windows.Forms.ContextMenu();
			this._cmRunReport = new System.Windows.Forms.MenuItem();
			this._cmCopyReport = new System.Windows.Forms.MenuItem();
			this._cmDeleteReport = new System.Windows.Forms.MenuItem();
			this._cmSeparator = new System.Windows.Forms.MenuItem();
			this._cmReportProperties = new System.Windows.Forms.MenuItem();
			this._panTree.SuspendLayout();
			this.SuspendLayout();
			// 
			// _panTree
			// 
			this._panTree.Controls.Add(this._tvTree);
			this._panTree.Controls.Add(this._tbTreeToolbar);
			this._panTree.Location = new System.Drawing.Point(8, 16);
			this._panTree.Name = "_panTree";
			this._panTree.Size = new System.Drawing.Size(200, 208);
			this._panTree.TabIndex = 2;
			// 
			// _tvTree
			// 
			this._tvTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tvTree.ImageList = this._images;
			this._tvTree.Location = new System.Drawing.Point(0, 28);
			this._tvTree.Name = "_tvTree";
			this._tvTree.Size = new System.Drawing.Size(200, 180);
			this._tvTree.TabIndex = 0;
			// 
			// _images
			// 
			this._images.ImageSize = new System.Drawing.Size(16, 16);
			this._images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_images.ImageStream")));
			this._images.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// _tbTreeToolbar
			// 
			this._tbTreeToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this._btnToolbarRun,
            this._btnToolbarPrint,
            this._btnToolbarSeparator,
            this._btnToolbarNew,
            this._btnToolbarNewFolder,
            this._btnToolbarCopy,
            this._btnToolbarDelete,
            this._btnToolbarSeparator1,
            this._btnToolbarProperties,
            this._btnToolbarSeparator2});
			this._tbTreeToolbar.ButtonSize = new System.Drawing.Size(16, 16);
			this._tbTreeToolbar.DropDownArrows = true;
			this._tbTreeToolbar.ImageList = this._images;
			this._tbTreeToolbar.Location = new System.Drawing.Point(0, 0);
			this._tbTreeToolbar.Name = "_tbTreeToolbar";
			this._tbTreeToolbar.ShowToolTips = true;
			this._tbTreeToolbar.Size = new System.Drawing.Size(200, 28);
			this._tbTreeToolbar.TabIndex = 2;
			// 
			// _btnToolbarRun
			// 
			this._btnToolbarRun.Enabled = false;
			this._btnToolbarRun.ImageIndex = 3;
			this._btnToolbarRun.ToolTipText = "Run Report";
			// 
			// _btnToolbarSeparator
			// 
			this._btnToolbarSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _btnToolbarNew
			// 
			this._btnToolbarNew.Enabled = false;
			this._btnToolbarNew.ImageIndex = 5;
			this._btnToolbarNew.ToolTipText = "New Report";
			// 
			// _btnToolbarNewFolder
			// 
			this._btnToolbarNewFolder.Enabled = false;
			this._btnToolbarNewFolder.ImageIndex = 8;
			this._btnToolbarNewFolder.ToolTipText = "New Folder";
			// 
			// _btnToolbarCopy
			// 
			this._btnToolbarCopy.Enabled = false;
			this._btnToolbarCopy.ImageIndex = 6;
			this._btnToolbarCopy.ToolTipText = "Copy Report(s)";
			// 
			// _btnToolbarDelete
			// 
			this._btnToolbarDelete.Enabled = false;
			this._btnToolbarDelete.ImageIndex = 7;
			this._btnToolbarDelete.ToolTipText = "Delete Report(s)";
			// 
			// _btnToolbarPrint
			// 
			this._btnToolbarPrint.Enabled = false;
			this._btnToolbarPrint.ImageIndex = 9;
			this._btnToolbarPrint.ToolTipText = "Print report...";
			// 
			// _btnToolbarSeparator1
			// 
			this._btnToolbarSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _btnToolbarProperties
			// 
			this._btnToolbarProperties.Enabled = false;
			this._btnToolbarProperties.ImageIndex = 4;
			this._btnToolbarProperties.ToolTipText = "Report Properties";
			// 
			// _btnToolbarSeparator2
			// 
			this._btnToolbarSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// _cmTree
			// 
			this._cmTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._cmRunReport,
            this._cmCopyReport,
            this._cmDeleteReport,
            this._cmSeparator,
            this._cmReportProperties});
			// 
			// _cmRunReport
			// 
			this._cmRunReport.Index = 0;
			this._cmRunReport.Text = "Run Report";
			this._cmRunReport.Click += new System.EventHandler(this.OnClickCMRunReport);
			// 
			// _cmCopyReport
			// 
			this._cmCopyReport.Index = 1;
			this._cmCopyReport.Text = "Copy Report(s)";
			this._cmCopyReport.Click += new System.EventHandler(this.OnClickCMCopyReport);
			// 
			// _cmDeleteReport
			// 
			this._cmDeleteReport.Index = 2;
			this._cmDeleteReport.Text = "Delete Report(s)";
			this._cmDeleteReport.Click += new System.EventHandler(this.OnClickCMDeleteReport);
			// 
			// _cmSeparator
			// 
			this._cmSeparator.Index = 3;
			this._cmSeparator.Text = "-";
			// 
			// _cmReportProperties
			// 
			this._cmReportProperties.Index = 4;
			this._cmReportProperties.Text = "Report Properties...";
			this._cmReportProperties.Click += new System.EventHandler(this.OnClickCMReportProperties);
			// 
			// ReportCtrl
			// 
			this.Controls.Add(this._panTree);
			this.Name = "ReportCtrl";
			this.Size = new System.Drawing.Size(496, 280);
			this._panTree.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code

        #region Properties
        public SlideOutTab ReportsTab
        {
            // Set this before New or Properties is used, since both change AllowSlideInOverride on
            // it.
            get { return _sotReportsTab; }
            set { _sotReportsTab = value; }
        }
        #endregion Properties

		#region Methods
		/// <summary>
		/// Verifying that tree node is a folder
		/// </summary>
		/// <param name="node">Tree node to check.</param>
		/// <returns>True if node is folder, False otherwise</returns>
		[EZMethodInfo("Verifying that tree node is a folder")]
		private bool IsNodeFolder(TreeNode node)
		{
			bool bIsFolder = false;
			
			try
			{
				// Folders are told apart only by image: 1 is a closed folder and 2 an open one,
				// while reports use 4. The expand and collapse handlers swap 1 and 2 so this test
				// holds in either state. A null node throws, is logged, and gives false.
				bIsFolder = (node.ImageIndex == 1 || node.ImageIndex == 2);
			}

			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
			
			return bIsFolder;
		}

		/// <summary>
		/// Checking whether a tree node lies below another
		/// </summary>
		/// <param name="tnAncestor">Possible ancestor node.</param>
		/// <param name="tn">Node to check.</param>
		/// <returns>True if tn is inside tnAncestor's subtree, False otherwise</returns>
		private bool IsNodeDescendant(TreeNode tnAncestor, TreeNode tn)
		{
			for (TreeNode tnUp = tn.Parent; tnUp != null; tnUp = tnUp.Parent)
			{
				if (tnUp == tnAncestor)
				{
					return true;
				}
			}
			return false;
		}
		#endregion Methods

		#region Event Handlers
		/// <summary>
		/// Dropping tree node
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Drag Event Arguments</param>
		[EZMethodInfo("Dropping tree node")]
		private void OnTreeDragDrop(object sender, DragEventArgs e)
		{
			try
			{
				_bMouseDown = false;
				_bDragging = false;

				if (e.Effect != DragDropEffects.None)
				{
					// Get Target Node.
					Point pt = _tvTree.PointToClient(new Point(e.X, e.Y));
					// GetNodeAt returns null over empty space, and such a drop is ignored below. A
					// drop on the node directly below the dragged one in the same folder is also
					// ignored. After removal the target would shift into the dragged node's old
					// index, so a move would leave the order unchanged.
					TreeNode tnTarget = _tvTree.GetNodeAt(pt);

					// Get Dragged Node
					TreeNode tnDragged = (TreeNode) e.Data.GetData(typeof(TreeNode));

					// Ignore Self Drop or bottom node drop
					if ((tnDragged == null) || (tnDragged == tnTarget) || tnTarget == null ||
						(tnTarget.Parent != null && tnDragged.Parent != null && tnTarget.Parent == tnDragged.Parent && tnDragged.Index == tnTarget.Index - 1))
						return;

					// Avoid layout work on the tree while it is being changed
					_tvTree.SuspendLayout();

					// Drop task is determined by the current e.Effect value
					switch (e.Effect)
					{
						case DragDropEffects.Copy:

							// Clone the dragged node.
							TreeNode tnCopiedItem = (TreeNode) tnDragged.Clone();
							
							// Add copied item to the tree.
							if (IsNodeFolder(tnTarget))
							{
								// Dropping on a folder puts the item first inside it. Dropping on
								// a report puts it just before that report, in the same folder.
								tnTarget.Nodes.Insert(0, tnCopiedItem);
							}
							else if (tnTarget.Parent != null)
							{
								// The clone still carries the source report ids in its tags.
								// CopyReport then creates a new record for each report in it and
								// retags the node with the new id.
								tnTarget.Parent.Nodes.Insert(tnTarget.Index, tnCopiedItem);
							}

							// Recursively go through the tree and create copies of these reports
							CopyReport(tnCopiedItem, tnCopiedItem);

							// Select the new node
							_tvTree.SelectedNode = tnCopiedItem;

							break;

						case DragDropEffects.Move:

							// A node can't be moved into its own subtree
							if (IsNodeDescendant(tnDragged, tnTarget))
							{
								break;
							}

							// Take the dragged node out of the tree and insert it into that position
							if (IsNodeFolder(tnTarget))
							{
								// The node is removed before tnTarget.Index is read. When both
								// share a folder, the index has already shifted, so the dragged
								// node still lands right before the target.
								tnDragged.Remove();
								tnTarget.Nodes.Insert(0, tnDragged);
							}
							else if (tnTarget.Parent != null)
							{
								tnDragged.Remove();
								tnTarget.Parent.Nodes.Insert(tnTarget.Index, tnDragged);
							}

							// Select the node
							_tvTree.SelectedNode = tnDragged;

							break;
					}

					// Finally, we need to release the lock
					_tvTree.ResumeLayout();

					// Save the tree.
					SaveTree();
				}
			} 
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Dragging a tree node over another tree node
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Drag Event Arguments</param>
		[EZMethodInfo("Dragging a tree node over another tree node")]
		private void OnTreeDragOver(object sender, DragEventArgs e)
		{
			try
			{
				// Default to No Drag
				e.Effect = DragDropEffects.None;

				// Get Target Node.
				Point pt = _tvTree.PointToClient(new Point(e.X, e.Y));
				TreeNode tnTarget = _tvTree.GetNodeAt(pt);

				// Get Dragged Node
				TreeNode tnDragged = (TreeNode) e.Data.GetData(typeof(TreeNode));

				if (tnTarget != null && tnDragged != null)
				{
					// Only the tree holding the target decides the effect. Dropping into Custom
					// copies items from Standard and moves items from Custom. Dropping into
					// Standard is a move, and is allowed only when the admin file is present.
					if (TopLevelNode(tnTarget).Text == "Custom")
					{
						// We're putting it somewhere into the custom tree
						if (TopLevelNode(tnDragged).Text == "Standard")
						{
							// Standard to custom copy
							e.Effect = DragDropEffects.Copy;
						}
						else
						{
							// Straight Move
							e.Effect = DragDropEffects.Move;
						}
					}
					else
					{
						// It is into the standard tree, check to see if we're editing it
						if (_bAllowEditStandardTree)
						{
							e.Effect = DragDropEffects.Move;
						}
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Pushing mouse button down
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Mouse Event Arguments</param>
		[EZMethodInfo("Pushing mouse button down")]
		private void OnTreeMouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// Selecting on mouse down makes the toolbar, context menu and drag act on the node
				// under the pointer. A press on empty space sets the selection to null.
				TreeNode tnTarget = _tvTree.GetNodeAt(e.X, e.Y);
				_tvTree.SelectedNode = tnTarget;

				_bMouseDown = true;
				_bDragging = false;
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Releasing mouse button
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Mouse Event Arguments</param>
		[EZMethodInfo("Releasing mouse button")]
		private void OnTreeMouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				// Finish Mouse Operation
				_bMouseDown = false;
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Moving mouse over tree
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Mouse Event Arguments</param>
		[EZMethodInfo("Moving mouse over tree")]
		private void OnTreeMouseMove(object sender, MouseEventArgs e)
		{
			try
			{
				// Mouse Down, Not Dragging Yet, And Non-Root Node Selected
				if (_bMouseDown && !_bDragging && 
					_tvTree.SelectedNode != null && _tvTree.SelectedNode.Parent != null)
				{
					// Set effect capabilities depending on what the selected node is
					DragDropEffects allowedEffect = DragDropEffects.Move;
					// Root nodes (Parent == null) are never dragged. Without the admin file,
					// Standard items may only be copied and Custom items only moved. With it, both
					// effects are offered.
					TreeNode parent = TopLevelNode(_tvTree.SelectedNode);

					if (parent.Text == "Standard" && !_bAllowEditStandardTree)
					{
						allowedEffect = DragDropEffects.Copy;
					}
					else if (_bAllowEditStandardTree)
					{
						allowedEffect = DragDropEffects.Copy | DragDropEffects.Move;
					}

					// Initiate Drag and Drop
					_bDragging = true;
					// _bDragging stays true until the next mouse down or drop, so one press starts
					// at most one drag.
					_tvTree.DoDragDrop(_tvTree.SelectedNode, allowedEffect);
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Losing focus in tree
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Event Arguments</param>
		[EZMethodInfo("Losing focus in tree")]
		private void OnTreeLostFocus(object sender, EventArgs e)
		{
			try
			{
				// Finish Mouse Operation
				_bMouseDown = false;
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
		}

		/// <summary>
		/// After expanding tree node
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Tree Event Arguments</param>
		[EZMethodInfo("After expanding tree node")]
		private void OnTreeAfterExpand(object sender, TreeViewEventArgs e)
		{
			try
			{
				// Set Expanded node image
				if (e.Node.ImageIndex == 1)
				{
					e.Node.ImageIndex = 2;
					e.Node.SelectedImageIndex = 2;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// After collapsing tree node
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Tree Event Arguments</param>
		[EZMethodInfo("After collapsing tree node")]
		private void OnTreeAfterCollapse(object sender, TreeViewEventArgs e)
		{
			try
			{
				// Set Collapsed Node Image
				if (e.Node.ImageIndex == 2)
				{
					e.Node.ImageIndex = 1;
					e.Node.SelectedImageIndex = 1;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// After selecting tree node
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Tree Event Arguments</param>
		[EZMethodInfo("After selecting tree node")]
		private void OnTreeAfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				// Check whether this is a folder or a report
				bool bIsNodeFolder = IsNodeFolder(e.Node);

				// New report and new folder are always enabled
				_btnToolbarNewFolder.Enabled = true;
				_btnToolbarNew.Enabled = true;

				// Enable copy and report properties buttons if a report is selected
				_btnToolbarCopy.Enabled = !bIsNodeFolder;
				_btnToolbarProperties.Enabled = !bIsNodeFolder;

				// Allow the running of a report if one is selected
				_btnToolbarRun.Enabled = !bIsNodeFolder;

                // Same with Print
                _btnToolbarPrint.Enabled = !bIsNodeFolder;

				// Root folders can't be deleted or printed
				if (e.Node.Text == "Standard" || e.Node.Text == "Custom")
				{
					// The roots are recognized by Text alone, which is why rename refuses
					// "Standard" and "Custom".
					_btnToolbarDelete.Enabled = false;
                    _btnToolbarPrint.Enabled = false;
				}
				else if (TopLevelNode(e.Node).Text == "Standard")
				{
					// If we show/hide the delete based on the editing standard options
					_btnToolbarDelete.Enabled = _bAllowEditStandardTree;
				}
				else
				{
                    _btnToolbarDelete.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Before editing tree node text
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Tree Edit Event Arguments</param>
		[EZMethodInfo("Before editing tree node text")]
		private void OnTreeBeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				// If Custom, Standard, or Standard doesn't allow editing
				if (e.Node.Text == "Custom" || e.Node.Text == "Standard" ||
					(!_bAllowEditStandardTree && TopLevelNode(e.Node).Text == "Standard"))
				{
					// Cancel Editing
					e.CancelEdit = true;
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// After editing tree node text
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Tree Edit Event Arguments</param>
		[EZMethodInfo("After editing tree node text")]
		private void OnTreeAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				// A null Label means the edit ended without new text.
				if (e.Label == null)
				{
					// Empty Name - Cancel operation
					e.CancelEdit = true;
				}
				else if (e.Label == "" || e.Label == "Custom" || e.Label == "Standard")
				{
					// Incorrect name - Cancel operation
					MessageBox.Show("Invalid name entered.");
					e.CancelEdit = true;
				}
				else if (e.Label == e.Node.Text)
				{
					// No Change - Cancel Operation
					e.CancelEdit = true;
				}
				else if (IsNodeFolder(e.Node))
				{
					// Update Tag and save
					e.Node.Tag = e.Label.Insert(0,"~");
					// The Tag, not the Text, is what SaveTree writes, so the Tag gets the '~'
					// folder prefix before saving.
					SaveTree();
				}
				else
				{
					// A report's Tag holds its id, which a rename doesn't change. Only the name in
					// the database is updated, and the layout is not saved again.
					string sReportId = (string)e.Node.Tag;

					try
					{
						// Update Name in database
						int iReportId = Convert.ToInt32(sReportId);

						// Load report spec using datatype and id
						ReportSpecData.GetFilterData = false;
						ReportSpecData rsd;
						EZRC ezrc = ReportSpecData.Constructor(_ezDb, iReportId, out rsd);
						if (ezrc == EZRC.Successful)
						{
							rsd.Name = e.Label;
							ezrc = rsd.UpdateDb(UpdateRec.Always);
						}

						// Check for error
						if (ezrc != EZRC.Successful)
						{
							_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							e.CancelEdit = true;
						}
					}
					catch (Exception conException)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), conException, EZErrorLevel.bException);
						e.CancelEdit = true;
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		#endregion Tree Event Handlers
		
		#region Tool Bar Event Handlers
		/// <summary>
		/// Selecting tree toolbar button
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Tool Bar Button Click Event Arguments</param>
		[EZMethodInfo("Selecting tree toolbar button")]
		private void OnClickTreeToolbarBtn(object sender, ToolBarButtonClickEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				// Pick which button was clicked
				if (e.Button == _btnToolbarRun)
				{
					if (_tvTree.SelectedNode != null)
					{
						// Folder tags start with '~', so the conversion throws there and the inner
						// catch logs it.
						string sReportId = (string)_tvTree.SelectedNode.Tag;

						try
						{
							// Get report spec using type and id
							int iReportId = Convert.ToInt32(sReportId);
							ReportSpecData.GetFilterData = true;
							ReportSpecData rsd;
							EZRC ezrc = ReportSpecData.Constructor(_ezDb, iReportId, out rsd);
							if (ezrc == EZRC.Successful)
							{
								_rptProperties.Text = "Report Properties";
								_rptProperties.Initialize(rsd);
                                ReportSpecObj rso = new ReportSpecObj(_ezDb, _rptProperties.Properties, rsd);
								// The node is recorded before running, so Print and the grid's
								// Properties command can find it even if the run fails.
								_tnLastReportRun = _tvTree.SelectedNode;
								ezrc = _rptGrid.RunReport(rso);
								if (ezrc != EZRC.Successful)
								{
									_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								}
                                SetTitle(rso.ReportName);
                                // Clear the historical data for the next round
                                HistoricalData.HistDataClearAll(_ezDb);
							}
							else
							{
								_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
						}
						catch (Exception ex)
						{
							_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
						}
					}
				}
				else if (e.Button == _btnToolbarNew)
				{
					// Slide-ins are held off while the modal dialog is open. The finally below
					// restores them, even on an exception.
					_sotTree.SlideOutDialog.AllowSlideInOverride = false;
					_sotReportsTab.SlideOutDialog.AllowSlideInOverride = false;
					try
					{
						_rptProperties.Initialize(null);
						_rptProperties.Text = "New Report";
						if (_rptProperties.ShowDialog() == DialogResult.OK)
						{
							this.Cursor = Cursors.WaitCursor;
							
							// Save spec
							ReportSpecData rsd;
							// The report is created with empty grouping and data values.
							// SaveReportProperties fills them in right after.
							EZRC ezrc = ReportSpecData.AddReport(_ezDb, _rptProperties.DateRange,
								_rptProperties.ReportName, Convert.ToByte(_rptProperties.ReportType), 
								"", "", out rsd);
							if (ezrc != EZRC.Successful)
							{
								_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
							else
							{
								// Save report definition
								_bCreateNew = true;
								ezrc = SaveReportProperties(rsd);
								_bCreateNew = false;
								if (ezrc == EZRC.Successful)
								{
									// Add to tree, select it, and save it
									TreeNode tn = new TreeNode(rsd.Name, 4, 4);
									tn.Tag = rsd.ReportID.ToString();

									// Nodes[1] is the Custom root, so new reports, new folders and
									// copies always go first in Custom.
									_tvTree.Nodes[1].Nodes.Insert(0, tn);
									_tvTree.SelectedNode = _tvTree.Nodes[1].Nodes[0];
									
									SaveTree();
									
									// Run newly created report
									ReportSpecObj rso = new ReportSpecObj(_ezDb, _rptProperties.Properties, rsd);
									
									_tnLastReportRun = _tvTree.SelectedNode;
									ezrc = _rptGrid.RunReport(rso);
									if (ezrc != EZRC.Successful)
									{
										_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									}
                                    SetTitle(rso.ReportName);
                                    // Clear the historical data for the next round
                                    HistoricalData.HistDataClearAll(_ezDb);
								}
								else
								{
									_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
								}
							}
						}
					}
					catch (Exception ex)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
					}
                    finally
                    {
                        _sotTree.SlideOutDialog.AllowSlideInOverride = true;
                        _sotReportsTab.SlideOutDialog.AllowSlideInOverride = true;
                    }
				}
				else if (e.Button == _btnToolbarNewFolder)
				{
					TreeNode tn = new TreeNode("New Folder", 1, 1);
					tn.Tag = "~New Folder";
					_tvTree.Nodes[1].Nodes.Insert(0, tn);
					_tvTree.SelectedNode = _tvTree.Nodes[1].Nodes[0];
					SaveTree();
				}
				else if (e.Button == _btnToolbarCopy)
				{
					if (_tvTree.SelectedNode != null)
					{
						// The copy lands first in Custom, whichever tree the source is in.
						TreeNode tn = (TreeNode) _tvTree.SelectedNode.Clone();
						_tvTree.Nodes[1].Nodes.Insert(0, tn);
						CopyReport(tn, tn);
					    _tvTree.SelectedNode = tn;
					    SaveTree();
					}
				}
				else if (e.Button == _btnToolbarDelete)
				{
					if (_tvTree.SelectedNode != null)
					{
						TreeNode tn = _tvTree.SelectedNode;
						if (IsNodeFolder(tn))
						{
							// Confirming deletes every report record under the folder, then the
							// folder itself.
							if (MessageBox.Show("Are you sure you want to delete the folder '" + _tvTree.SelectedNode.Text + "' and all of its reports?", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								DeleteReport(tn, tn);
								tn.Remove();
								SaveTree();
							}
						}
						else
						{
							if (MessageBox.Show("Are you sure you want to delete the report '" + _tvTree.SelectedNode.Text + "'?", 
								"Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								DeleteReport(tn, tn);
								tn.Remove();
								SaveTree();
							}
						}
						// Selection falls back to the first root whether or not the delete was
						// confirmed.
						_tvTree.SelectedNode = _tvTree.Nodes[0];
					}
				}
				else if (e.Button == _btnToolbarProperties)
				{
					if (_tvTree.SelectedNode != null)
					{
						string sReportId = (string)_tvTree.SelectedNode.Tag;
						int iReportId;

						// Get report spec using type and id
						try
						{
							iReportId = Convert.ToInt32(sReportId);
						}
						catch (Exception)
						{
							MessageBox.Show("Please select a valid report.");
							return;
						}

						ReportSpecData.GetFilterData = true;
						ReportSpecData rsd;
						EZRC ezrc = ReportSpecData.Constructor(_ezDb, iReportId, out rsd);
						if (ezrc == EZRC.Successful)
						{
							_sotTree.SlideOutDialog.AllowSlideInOverride = false;
							_sotReportsTab.SlideOutDialog.AllowSlideInOverride = false;
							try
							{
								_rptProperties.Initialize(rsd);
								_rptProperties.Text = "Report Properties";
								if (_rptProperties.ShowDialog() == DialogResult.OK)
								{
									// Without the admin file, a Standard report can be viewed in
									// the dialog, but OK saves nothing and the report is not
									// rerun. The finally blocks still restore the slide-ins and
									// the cursor.
									if (TopLevelNode(_tvTree.SelectedNode).Text == "Standard" && !_bAllowEditStandardTree)
									{
										return;
									}
									this.Cursor = Cursors.WaitCursor;

									ezrc = SaveReportProperties(rsd);
									if (ezrc == EZRC.Successful)
									{
										// Only the shown name follows the dialog. The Tag keeps
										// the report id.
										if (_tvTree.SelectedNode.Text != rsd.Name)
										{
											_tvTree.SelectedNode.Text = rsd.Name;
										}

										ReportSpecObj rso = new ReportSpecObj(_ezDb, _rptProperties.Properties, rsd);
										
										_tnLastReportRun = _tvTree.SelectedNode;
										ezrc = _rptGrid.RunReport(rso);
										if (ezrc != EZRC.Successful)
										{
											_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										}
                                        SetTitle(rso.ReportName);
                                        // Clear the historical data for the next round
                                        HistoricalData.HistDataClearAll(_ezDb);
									}
									else
									{
										_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
									}
								}
							}
							catch (Exception conException)
							{
								_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), conException, EZErrorLevel.bException);
							}
                            finally
                            {
                                _sotTree.SlideOutDialog.AllowSlideInOverride = true;
                                _sotReportsTab.SlideOutDialog.AllowSlideInOverride = true;
                            }
						}
						else
						{
							_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
					}
				}
                else if (e.Button == _btnToolbarPrint)
                {
                    // When the selection isn't the last report run, it is run first so the grid
                    // matches the node name used as the print title.
                    if (_tnLastReportRun != _tvTree.SelectedNode)
                    {
                        // Regenerate current report
                        OnClickTreeToolbarBtn(this, new ToolBarButtonClickEventArgs(_btnToolbarRun));
                    }
                    // Assume the report grid contains the current report
                    CustomControls.ApplicationBlocks.ReportBuilder printableReport = new CustomControls.ApplicationBlocks.ReportBuilder();
                    printableReport.BuildCustomReport(this._rptGrid.ReportGrid, this._tvTree.SelectedNode.Text, true, this._ezDb.Settings.dairyName);
                    printableReport.ShowPrintPreviewDialog(false);
                }
			}
			catch (Exception ex) 
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				this.Cursor = Cursors.Default;
				_ezDb.Errors.DisplayErrors();
			}
		}
		#endregion Tool Bar Event Handlers
		
		#region Utility Methods
		/// <summary>
		/// Saving report properties.
		/// </summary>
		/// <param name="rsd">Report spec data</param>
		/// <returns>EZRC</returns>
		[EZMethodInfo("Saving report properties")]
		private EZRC SaveReportProperties(ReportSpecData rsd)
		{
			// Assume Success.
			EZRC ezrc = EZRC.Successful;
			
			// Copies the dialog values into rsd and writes it out. The existing filter selections
			// are deleted and re-added from the dialog. A failure is logged and the save
			// continues, and only the last code assigned is returned, normally that of UpdateDb.
			try
			{
				// Update date range and name
				rsd.Name = _rptProperties.ReportName;
				rsd.Type = Convert.ToByte(_rptProperties.ReportType);
				rsd.DateRanges = _rptProperties.DateRange;

				// Remove all current selections
				ezrc = rsd.DeleteSelections();
				if (ezrc != EZRC.Successful)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}

				// Save new selections
				foreach (FilterData fd in _rptProperties.Selection)
				{
					// Save selected rec ids
					FilterData fdAdded;
					ezrc = rsd.AddFilter(_ezDb, fd.EzRecType, fd.RecIDs, out fdAdded);
					if (ezrc != EZRC.Successful)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
					}
				}

				// Get individual items
				StringBuilder sb = new StringBuilder();
				// Each selected data value is stored as its enum number in a comma list, so values
				// 2, 5 and 7 give "2,5,7". Report types not listed here leave DataValues empty.
				switch (_rptProperties.ReportType)
				{
					case ReportGraphSubTypes.FeederMixerLoad:
						foreach (FeederMixerLoadDataValues fmlSelection in _rptProperties.SelectedDataValues)
						{
							sb.Append(string.Format("{0},", (int)fmlSelection));
						}
						break;

					case ReportGraphSubTypes.Pen:
						foreach (PenDataValues pdvSelection in _rptProperties.SelectedDataValues)
						{
							sb.Append(string.Format("{0},", (int)pdvSelection));
						}
						break;
						
					case ReportGraphSubTypes.InvIngr:
						foreach (InvIngrDataValues iiSelection in _rptProperties.SelectedDataValues)
						{
							sb.Append(string.Format("{0},", (int)iiSelection));
						}
						break;

					case ReportGraphSubTypes.Ration:
						foreach (RtnDataValues rdSelection in _rptProperties.SelectedDataValues)
						{
							sb.Append(string.Format("{0},", (int)rdSelection));
						}
						break;

					case ReportGraphSubTypes.RtnIngr:
						foreach (RtnIngrDataValues riSelection in _rptProperties.SelectedDataValues)
						{
							sb.Append(string.Format("{0},", (int)riSelection));
						}
						break;
				}

				// Remove last comma
				if (sb.Length > 0)
				{
					sb.Remove(sb.Length - 1, 1);
				}

				// Save all the data values for next time
				rsd.DataValues = sb.ToString();

				// Save grouping
				StringBuilder sbG = new StringBuilder();
				// Grouping is stored as two comma lists joined by ';': the embedded filters first,
				// then the ones not embedded, each kept in the order given. [1,3] and [4] give
				// "1,3;4".
				foreach (HdFilterType hdFilter in _rptProperties.Grouping)
				{
					sbG.Append(string.Format("{0},", (int)hdFilter));
				}

				// Remove last comma
				if (sbG.Length > 0)
				{
					sbG.Remove(sbG.Length - 1, 1);
				}

				// End the embedded list
				sbG.Append(";");

				// Append a list of combined and not embedded to save their order
				foreach (HdFilterType hdFilter in _rptProperties.GroupingNotEmbedded)
				{
					sbG.Append(string.Format("{0},", (int)hdFilter));
				}

				// Remove last comma
				if (sbG.Length > 0)
				{
					sbG.Remove(sbG.Length - 1, 1);
				}

				// Save it.
				rsd.Grouping = sbG.ToString();

				// Update the record out
				ezrc = rsd.UpdateDb(UpdateRec.Always);
				if (ezrc != EZRC.Successful)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}

			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}

			return ezrc;
		}
		
		/// <summary>
		/// Saving tree
		/// </summary>
		[EZMethodInfo("Saving tree")]
		private void SaveTree()
		{
			try
			{
				// Serialize tree
				StringBuilder sTreeData = new StringBuilder();

				// Serializing from the first root reaches the other roots through NextNode. An
				// empty tree saves an empty layout.
				if (_tvTree.Nodes.Count > 0)
				{
					SerializeTree(ref sTreeData, _tvTree.Nodes[0]);
				}

				// Save to database
				TreeSpecData tsd;
				EZRC ezrc = TreeSpecData.AddTreeSpecData(_ezDb, sTreeData.ToString(), true, out tsd);
				if (ezrc != EZRC.Successful)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Serializing tree information
		/// </summary>
		/// <param name="sData">Data</param>
		/// <param name="tn">Tree Node</param>
		[EZMethodInfo("Serializing tree information")]
		private void SerializeTree(ref StringBuilder sData, TreeNode tn)
		{
			// Writes each node's Tag followed by '|', walking depth first from the given node
			// through its children, then its later siblings, then the later siblings of its
			// ancestors. A '-' before a tag means "first child of the node before" and each '+'
			// means "up one level first". Standard holding report 5, then an empty Custom, gives
			// "~Standard|-5|+~Custom|". FillTree reads exactly this format, so the two must change
			// together.
			try
			{
				// Serialize current node
				sData = sData.Append((string)tn.Tag);

				// Terminate it
				sData = sData.Append('|');

				// Recursively serialize children
				if (tn.Nodes.Count > 0)
				{
					// Encode going down one level
					sData = sData.Append('-');

					// Serialize first child
					SerializeTree(ref sData, tn.Nodes[0]);
				}
				else if (tn.NextNode != null)
				{
					// Serialize next node at this level
					SerializeTree(ref sData, tn.NextNode);
				}
				else
				{
					// Navigate back up and over looking to serialize more nodes at higher levels
					while (tn.Parent != null && tn.Parent.NextNode == null)
					{
						// Each level climbed past a last child writes one '+'. Going from a report
						// two levels down back to the next root writes "++".
						sData = sData.Append("+");
						tn = tn.Parent;
					}

					// if the parent is null, we are done, otherwise we have found a parent that has a next node
					if (tn.Parent != null && tn.Parent.NextNode != null)
					{
						sData = sData.Append("+");
						SerializeTree(ref sData, tn.Parent.NextNode);
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Loading tree information
		/// </summary>
		[EZMethodInfo("Loading tree information")]
		private void FillTree()
		{
			// Rebuilds the tree from the stored layout. Splitting "~Standard|-5|+~Custom|" on '|'
			// gives "~Standard", "-5", "+~Custom" and a trailing empty token, which the inner loop
			// skips. Within a token, the '+', '-' and '~' prefixes are read one at a time. The
			// first other character starts the name, and the name takes the rest of the token.
			_tvTree.SuspendLayout();

			try
			{
				// Get tree layout
				string sLayout = "";
				TreeSpecData tsd;
				EZRC ezrc = TreeSpecData.Constructor(_ezDb, out tsd, true);
				if (ezrc == EZRC.Successful)
				{
					sLayout = tsd.TreeLayout;
				}
				else
				{
					// On failure sLayout stays empty and the loop below adds no nodes.
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}

				// Load report spec datas
				ArrayList al = new ArrayList();
				ReportSpecData.GetFilterData = false;
				ezrc = ReportSpecData.GetAllReportSpecDatas(_ezDb, ref al);
				if (ezrc != EZRC.Successful)
				{
					_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
				}

				// Tree Deserialization
				TreeNode tn = null;
				char[] cTree = {'|'};
				char[] cType = {'~','+','-',','};
				string [] sListOfNodes = sLayout.Split(cTree);

				// Loop through all nodes
				foreach (string sNode in sListOfNodes)
				{
					try
					{
						// Flag for nodes that are folders
						bool bIsFolder = false;
						TreeNode tnTemp = null;
						bool bNodeAdded = false;
						for (int pos = 0; pos < sNode.Length; pos++)
						{
							switch (sNode[pos])
							{
								// Each '+' moves the current node up one level. At a root it stays
								// where it is.
								case '+':
									// Go back up the tree
									if (tn.Parent != null)
									{
										tn = tn.Parent;
									}
									break;

								case '-':
									// Go down a level
									tnTemp = new TreeNode("", 4, 4);
									tn.Nodes.Add(tnTemp);
									bNodeAdded = true;
									tn = tnTemp;
									break;

								case '~':
									// This node is a folder
									bIsFolder = true;
									// If '-' already made the node, only its image changes.
									// Otherwise the folder becomes a sibling of the current node,
									// or a root when there is no parent.
									if (bNodeAdded)
									{
										tn.ImageIndex = 1;
										tn.SelectedImageIndex = 1;
									}
									else
									{
										// Need to move over 1 spot and insert a node
										tnTemp = new TreeNode("", 1, 1);
										if ((tn != null) && (tn.Parent != null))
										{
											tn.Parent.Nodes.Add(tnTemp);
										}
										else
										{
											_tvTree.Nodes.Add(tnTemp);
										}
										tn = tnTemp;
										bNodeAdded = true;
										tn = tnTemp;
									}
									break;

								default:
									// Save rest of node's name and file type
									if (!bNodeAdded)
									{
										string sNodeName = sNode.Substring(pos, sNode.Length - pos);
										tnTemp = new TreeNode(sNodeName, 4, 4);
										tnTemp.Tag = (bIsFolder) ? sNodeName.Insert(0,"~") : sNodeName;

										if (tn != null && tn.Parent != null)
										{
											tn.Parent.Nodes.Add(tnTemp);
										}
										else
										{
											_tvTree.Nodes.Add(tnTemp);
										}
										tn = tnTemp;

										// Break out
										pos = sNode.Length;
									}
									else
									{
										tn.Text = sNode.Substring(pos, sNode.Length - pos);
										tn.Tag = (bIsFolder) ? tn.Text.Insert(0,"~") : tn.Text;

										// Break out
										pos = sNode.Length;
									}

									// Get Report title if not a folder
									if (!bIsFolder)
									{
										// If reports are not loaded retrieve spec and set text
										try
										{
											// The id is read from Text, which still holds the
											// stored Tag, before Text is replaced by the report
											// name. Tag keeps the id for SaveTree. If the text
											// isn't numeric or the lookup fails, the error is
											// logged and the node keeps showing the id.
											int iReportId = Convert.ToInt32(tn.Text);
											ReportSpecData.GetFilterData = false;
											ReportSpecData rsd;
											ezrc = ReportSpecData.Constructor(_ezDb, iReportId, out rsd);
											if (ezrc == EZRC.Successful)
											{
												tn.Text = rsd.Name;
											}
											else
											{
												_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
											}
										}
										catch (Exception conException)
										{
											_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), conException, EZErrorLevel.bException);
										}
									}
									break;
							}
						}
					}
					catch (Exception conException)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), conException, EZErrorLevel.bException);
					}
				} // endforeach
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}

			_tvTree.ResumeLayout();
		}

		/// <summary>
		/// Retrieving top level tree node
		/// </summary>
		/// <param name="tn">Tree node</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving top level tree node")]
		private TreeNode TopLevelNode(TreeNode tn)
		{
			TreeNode tnParent = null;

			try
			{
				// Climbs Parent links to the root. A null node throws inside the loop, is logged,
				// and null is returned.
				for (tnParent = tn; tnParent.Parent != null; tnParent = tnParent.Parent)
				{
				}
			}

			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
			
			return tnParent;
		}

		/// <summary>
		/// Deleting report
		/// </summary>
		/// <param name="tnOriginal">Original Node</param>
		/// <param name="tn">Current Node</param>
		[EZMethodInfo("Deleting report")]
		private void DeleteReport(TreeNode tnOriginal, TreeNode tn)
		{
			// Deletes the database record of every report in the subtree under tnOriginal, depth
			// first. Folders have no record and are only passed through. The callers remove the
			// tree node and save the layout afterwards.
			try
			{
				if (!IsNodeFolder(tn))
				{
					// Get report spec using type and id
					string sReportId = (string)tn.Tag;

					try
					{
						int iReportId = Convert.ToInt32(sReportId);
						ReportSpecData.GetFilterData = true;
						ReportSpecData rsd;
						EZRC ezrc = ReportSpecData.Constructor(_ezDb, iReportId, out rsd);
						if (ezrc == EZRC.Successful)
						{
							ezrc = rsd.DeleteReport(_ezDb);
						}
						else
						{
							_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
					}
					catch (Exception ex)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
					}
				}

				// Continue down current branch first
				if (tn.Nodes.Count > 0)
				{
					DeleteReport(tnOriginal, tn.Nodes[0]);
				}
				else if (tn != tnOriginal && tn.NextNode != null)
				{
					// tn != tnOriginal keeps the siblings of tnOriginal out of the walk.
					DeleteReport(tnOriginal, tn.NextNode);
				}
				else if (tn == tnOriginal)
				{
					return;
				}
				else
				{
					// Navigate back up and over looking to delete more nodes at higher levels
					while (tn.Parent != null && (tn.Parent != tnOriginal) && tn.Parent.NextNode == null)
					{
						tn = tn.Parent;
					}

					// if the parent is null, we are done, otherwise we have found a parent that has a next node
					if (tn.Parent != null && (tn.Parent != tnOriginal) && tn.Parent.NextNode != null)
					{
						DeleteReport(tnOriginal, tn.Parent.NextNode);
					}
				}
			}
			catch (Exception e)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), e, EZErrorLevel.bException);
			}
			finally
			{
				_ezDb.Errors.DisplayErrors();
			}
		}
		
		/// <summary>
		/// Copying report
		/// </summary>
		/// <param name="tnOriginal">Original Tree Node</param>
		/// <param name="tn">Current Tree Node</param>
		[EZMethodInfo("Copying report")]
		private void CopyReport(TreeNode tnOriginal, TreeNode tn)
		{
			// Walks the subtree under tnOriginal depth first. Each report gets a new database
			// record with the same name, type, date ranges, grouping, data values and filters, and
			// its node is retagged with the new id. Folders are only passed through.
			try
			{
				// If current node is a report, make a copy of it
				if (!IsNodeFolder(tn))
				{
					// Get report spec using type and id
					string sReportId = (string)tn.Tag;

					try
					{
						int iReportId = Convert.ToInt32(sReportId);
						ReportSpecData.GetFilterData = true;
						ReportSpecData rsd;
						EZRC ezrc = ReportSpecData.Constructor(_ezDb, iReportId, out rsd);
						if (ezrc == EZRC.Successful)
						{
							// Copy it
							ReportSpecData rsdCopied;
							ezrc = ReportSpecData.AddReport(_ezDb, rsd.DateRanges,
								rsd.Name, rsd.Type, rsd.Grouping, rsd.DataValues, out rsdCopied);
							if (ezrc != EZRC.Successful)
							{
								_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
							else
							{
								// Add all filters
								try
								{
									foreach (FilterData fd in rsd.Filters)
									{
										FilterData fdAdded;
										ezrc = rsdCopied.AddFilter(_ezDb,  fd.EzRecType, 
											fd.RecIDs, out fdAdded);
										if (ezrc != EZRC.Successful)
										{
											_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
										}
									}
								}
								catch (Exception conException)
								{
									_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), conException, EZErrorLevel.bException);
								}

								// Retag new
								tn.Tag = rsdCopied.ReportID.ToString();
							}
						}
						else
						{
							_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), EZErrorLevel.cCritical);
						}
					}
					catch (Exception ex)
					{
						_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
					}
				}

				// Continue down current branch first
				if (tn.Nodes.Count > 0)
				{
					CopyReport(tnOriginal, tn.Nodes[0]);
				}
				else if (tn == tnOriginal)
				{
					// This check comes before the NextNode step so the siblings of tnOriginal are
					// never copied.
					return;
				}
				else if (tn.NextNode != null)
				{
					CopyReport(tnOriginal, tn.NextNode);
				}
				else
				{
					// Navigate back up and over looking to copy more nodes at higher levels
					while (tn.Parent != null && (tn.Parent != tnOriginal) && tn.Parent.NextNode == null)
					{
						// The climb stops below tnOriginal, so the walk never leaves its subtree.
						tn = tn.Parent;
					}

					// if the parent is null, we are done, otherwise we have found a parent that has a next node
					if (tn.Parent != null && (tn.Parent != tnOriginal) && tn.Parent.NextNode != null)
					{
						CopyReport(tnOriginal, tn.Parent.NextNode);
					}
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Selecting show properties from context menu
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Event Arguments</param>
		[EZMethodInfo("Selecting show properties from context menu")]
		private void OnGridShowProperties (object sender, EventArgs e)
		{
			try
			{
				// Select last report run
				if (_tnLastReportRun != null)
				{
					// The last run report is selected first, so Properties opens it rather than
					// whatever is now selected.
					_tvTree.SelectedNode = _tnLastReportRun;
				}

				OnClickTreeToolbarBtn(this, new ToolBarButtonClickEventArgs(_btnToolbarProperties));
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Selecting run report from context menu
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Event Arguments</param>
		[EZMethodInfo("Selecting run report from context menu")]
		private void OnClickCMRunReport(object sender, EventArgs e)
		{
			try
			{
				// Run report
				OnClickTreeToolbarBtn(this, new ToolBarButtonClickEventArgs(_btnToolbarRun));
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Selecting copy report from context menu
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Event Arguments</param>
		[EZMethodInfo("Selecting copy report from context menu")]
		private void OnClickCMCopyReport(object sender, EventArgs e)
		{
			try
			{
				OnClickTreeToolbarBtn(this, new ToolBarButtonClickEventArgs(_btnToolbarCopy));
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Selecting delete report from context menu
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Event Arguments</param>
		[EZMethodInfo("Selecting delete report from context menu")]
		private void OnClickCMDeleteReport(object sender, EventArgs e)
		{
			try
			{
				OnClickTreeToolbarBtn(this, new ToolBarButtonClickEventArgs(_btnToolbarDelete));
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Selecting report properties from context menu
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Event Arguments</param>
		[EZMethodInfo("Selecting report properties from context menu")]
		private void OnClickCMReportProperties(object sender, EventArgs e)
		{
			try
			{
				OnClickTreeToolbarBtn(this, new ToolBarButtonClickEventArgs(_btnToolbarProperties));
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

		/// <summary>
		/// Double clicking in tree
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">Event Arguments</param>
		[EZMethodInfo("Double clicking in tree")]
		private void OnTreeDoubleClick(object sender, EventArgs e)
		{
			try
			{
				// Double-clicking a folder does nothing here.
				if (_tvTree.SelectedNode != null && !IsNodeFolder(_tvTree.SelectedNode))
				{
					// Run Report
					OnClickTreeToolbarBtn(this, new ToolBarButtonClickEventArgs(_btnToolbarRun));
				}
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

        /// <summary>
        /// Launching report item
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="lea">Launch Event Arguments.</param>
        [EZMethodInfo("Launching report item")]
        private void OnReportLaunchItem(object sender, LaunchEventArgs lea)
		{
			try
			{
				// Just pass it up the line to the main thread
				if (LaunchItem != null)
				{
					// The event is passed on unchanged. Nothing happens when there is no
					// subscriber.
					LaunchItem(sender, lea);
                }
			}
			catch (Exception ex)
			{
				_ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
			}
			finally 
			{
				_ezDb.Errors.DisplayErrors();
			}
		}

        /// <summary>
        /// Setting report title
        /// </summary>
        /// <param name="sReportName"></param>
        [EZMethodInfo("Setting report title")]
        private void SetTitle(string sReportName)
        {
            try
            {
                // With settings name Hill and report Feed Cost, this gives "EZfeed - Hill  Feed
                // Cost", with two spaces before the report name.
                _sotReport.Text = (string.Format("EZfeed - {0}  {1}", _ezDb.Settings.dairyName, sReportName));
            }
            catch (Exception ex)
            {
                _ezDb.Errors.Add(MethodInfo.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            finally
            {
                _ezDb.Errors.DisplayErrors();
            }
        }

		#endregion Event Handlers
	}
}
