/*
 * Lets the user build an ordered grouping as a chain of nested tree nodes by picking entries from
 * a grid on the left and adding them to a tree on the right. Moving an entry right checks, greys
 * and locks its grid row and inserts a node with the same text and HdFilterType tag. Moving a node
 * left detaches it, splices its first child back into its place and unlocks the grid row with the
 * matching tag. Up and Down swap a node with its parent or first child. After each move the tree
 * is re-expanded and the button states are reset, and OnTreeAfterSelect stops a DateRange node and
 * a Date node directly below it from swapping places.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.EzFeed.EzUtility
{
   
    /// <summary>
    /// The move handlers treat the tree as a single chain. They only ever carry a node's Nodes[0]
    /// when re-attaching children, and they find neighbours with NextVisibleNode and
    /// PrevVisibleNode.
    /// </summary>
    public class ReportGroupingCtrl : System.Windows.Forms.UserControl
    {
	    /// <summary>
	    /// Shows the grouping order from the top node down; callers read it through GroupingTree.
	    /// </summary>
	    private System.Windows.Forms.TreeView _tvTree;
	    private System.Windows.Forms.Button _btnMoveRight;
	    private System.Windows.Forms.Button _btnMoveLeft;
	    private System.Windows.Forms.Button _btnUp;
	    private System.Windows.Forms.Button _btnDown;
	    private System.Windows.Forms.Panel _panGrid;
        /// <summary>
        /// Created in code rather than in InitializeComponent, and docked into _panGrid to fill it.
        /// </summary>
        private GridCtrl _gridItems;

	    private System.ComponentModel.Container components = null;

	    public ReportGroupingCtrl()
	    {			
		    InitializeComponent();

		    // The arrow buttons stay off until a grid row or tree node is selected; Up and Down
		    // already start disabled from the designer settings.
		    _btnMoveLeft.Enabled = false;
		    _btnMoveRight.Enabled = false;
		    _tvTree.FullRowSelect = true;
		    _tvTree.HideSelection = false;

		    _tvTree.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeBeforeCollapse);
		    _tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeAfterSelect);

		    _btnUp.Click += new System.EventHandler(OnClickBtnMoveUp);
		    _btnDown.Click += new System.EventHandler(OnClickBtnMoveDown);

            _gridItems = new GridCtrl();
		    _gridItems.LabelEdit = true;
            _gridItems.GridLines = true;
		    _gridItems.HideSelection = false;
            _gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
		    _panGrid.Controls.Add(_gridItems);
		    // Column 0 is "Visible" and column 1 is "Column". The double-click handler only reacts
		    // to column index 1, and OnClickBtnMoveRight takes the node text from SubItems[1].
		    _gridItems.Columns.Add("Visible",true);
		    _gridItems.Columns.Add("Column", false);
            _gridItems.AfterItemEdit += new GridCtrl.AfterLabelEditEventHandler(OnGridItemsAfterItemEdit);
            _gridItems.SelectedIndexChanged += new GridCtrl.SelectedIndexChangedEventHandler(OnGridItemsSelIndexChanged);
            _gridItems.DoubleClick += new GridCtrl.DoubleClickEventHandler(OnGridItemsDoublClick);
		    _btnMoveLeft.Click += new System.EventHandler(OnClickBtnMoveLeft);
		    _btnMoveRight.Click += new System.EventHandler(OnClickBtnMoveRight);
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

	    #region Component Designer generated code
	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportGroupingCtrl));
            this._tvTree = new System.Windows.Forms.TreeView();
            this._btnMoveRight = new System.Windows.Forms.Button();
            this._btnMoveLeft = new System.Windows.Forms.Button();
            this._btnUp = new System.Windows.Forms.Button();
            this._btnDown = new System.Windows.Forms.Button();
            this._panGrid = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // _tvTree
            // 
            this._tvTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tvTree.FullRowSelect = true;
            this._tvTree.HideSelection = false;
            this._tvTree.ImageIndex = -1;
            this._tvTree.Location = new System.Drawing.Point(224, 0);
            this._tvTree.Name = "_tvTree";
            this._tvTree.SelectedImageIndex = -1;
            this._tvTree.Size = new System.Drawing.Size(104, 186);
            this._tvTree.TabIndex = 3;
            // 
            // _btnMoveRight
            // 
            this._btnMoveRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnMoveRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnMoveRight.Location = new System.Drawing.Point(168, 48);
            this._btnMoveRight.Name = "_btnMoveRight";
            this._btnMoveRight.Size = new System.Drawing.Size(48, 23);
            this._btnMoveRight.TabIndex = 1;
            this._btnMoveRight.Text = ">>";
            // 
            // _btnMoveLeft
            // 
            this._btnMoveLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._btnMoveLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._btnMoveLeft.Location = new System.Drawing.Point(168, 96);
            this._btnMoveLeft.Name = "_btnMoveLeft";
            this._btnMoveLeft.Size = new System.Drawing.Size(48, 23);
            this._btnMoveLeft.TabIndex = 2;
            this._btnMoveLeft.Text = "<<";
            // 
            // _btnUp
            // 
            this._btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnUp.Enabled = false;
            this._btnUp.Image = ((System.Drawing.Image)(resources.GetObject("_btnUp.Image")));
            this._btnUp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this._btnUp.Location = new System.Drawing.Point(336, 0);
            this._btnUp.Name = "_btnUp";
            this._btnUp.Size = new System.Drawing.Size(40, 56);
            this._btnUp.TabIndex = 4;
            this._btnUp.Text = "Move Up";
            this._btnUp.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // _btnDown
            // 
            this._btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._btnDown.Enabled = false;
            this._btnDown.Image = ((System.Drawing.Image)(resources.GetObject("_btnDown.Image")));
            this._btnDown.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this._btnDown.Location = new System.Drawing.Point(336, 130);
            this._btnDown.Name = "_btnDown";
            this._btnDown.Size = new System.Drawing.Size(40, 56);
            this._btnDown.TabIndex = 5;
            this._btnDown.Text = "Move Down";
            this._btnDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _panGrid
            // 
            this._panGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._panGrid.Location = new System.Drawing.Point(0, 0);
            this._panGrid.Name = "_panGrid";
            this._panGrid.Size = new System.Drawing.Size(160, 184);
            this._panGrid.TabIndex = 0;
            // 
            // ReportGroupingCtrl
            // 
            this.Controls.Add(this._panGrid);
            this.Controls.Add(this._btnDown);
            this.Controls.Add(this._btnUp);
            this.Controls.Add(this._btnMoveLeft);
            this.Controls.Add(this._btnMoveRight);
            this.Controls.Add(this._tvTree);
            this.Name = "ReportGroupingCtrl";
            this.Size = new System.Drawing.Size(376, 192);
            this.ResumeLayout(false);

        }
	    #endregion
	    /// <summary>
	    /// Lets a caller fill the grid. Each row needs an HdFilterType Tag, because the move
	    /// handlers unbox it without a null check.
	    /// </summary>
	    public GridCtrl AvailableGroupItems
	    {
		    get {return _gridItems;}
	    }
	    /// <summary>
	    /// Lets a caller read the chosen grouping, top node first.
	    /// </summary>
	    public TreeView GroupingTree
	    {
		    get { return _tvTree; }
	    }
	
	    /// <summary>
	    /// Recomputes the button states: Left needs a selected node, Down needs a node below it and
	    /// Up needs one above it. OnClickBtnMoveRight also calls this directly with the current
	    /// selection, which may be null.
	    /// </summary>
	    private void OnTreeAfterSelect (object sender, System.Windows.Forms.TreeViewEventArgs e)
	    {
		    _btnMoveLeft.Enabled = e.Node != null;
		    if (e.Node == null)
		    {
			    _btnUp.Enabled = false;
			    _btnDown.Enabled = false;
		    }
		    else
		    {    
			    _btnDown.Enabled = e.Node.NextVisibleNode != null;
			    _btnUp.Enabled = e.Node.PrevVisibleNode != null;
		    }
		    if (e.Node != null)
		    {
			    if (e.Node.Tag != null)
			    {
				    // A DateRange node directly above a Date node cannot move down, and that Date
				    // node cannot move up, so the pair never swaps. Example: in A > DateRange >
				    // Date, selecting DateRange leaves Down off, and selecting Date leaves Up off.
				    if ((HdFilterType)e.Node.Tag == HdFilterType.DateRange)
				    {
					    if (e.Node.NextVisibleNode != null)
					    {
						    if (e.Node.NextVisibleNode.Tag != null && (HdFilterType)e.Node.NextVisibleNode.Tag == HdFilterType.Date)	
						    {
							    _btnDown.Enabled = false;
							    return;
						    }
					    }
				    }
				    else if ((HdFilterType)e.Node.Tag == HdFilterType.Date)
				    {
					    if (e.Node.PrevVisibleNode != null)
					    {
						    if (e.Node.PrevVisibleNode.Tag != null && (HdFilterType)e.Node.PrevVisibleNode.Tag == HdFilterType.DateRange)
						    {
							    _btnUp.Enabled = false;
						    }
					    }
				    }
			    }
		    }
	    }

	    /// <summary>
	    /// Cancelling every collapse keeps all nodes visible. The NextVisibleNode and
	    /// PrevVisibleNode walks in the move handlers rely on this to step through the whole chain.
	    /// </summary>
	    private void OnTreeBeforeCollapse (object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
	    {
		    e.Cancel = true;
	    }	
	
	    /// <summary>
	    /// Removes the selected node and re-attaches its first child where the node was, so the
	    /// chain closes up: A &gt; B &gt; C with B selected becomes A &gt; C. The grid row whose
	    /// Tag equals the node's tag is made editable again and gets its normal text colour back;
	    /// only the first matching row is changed.
	    /// </summary>
	    private void OnClickBtnMoveLeft(object sender, System.EventArgs e)
	    {
		    if (_tvTree.SelectedNode != null)
		    {
			    _tvTree.SuspendLayout();
			    TreeNode currentNode = _tvTree.SelectedNode;
			    
			    if (currentNode.Parent != null)
			    {
				    TreeNode parentNode = currentNode.Parent;
				    parentNode.Nodes.Remove(currentNode);
				    _tvTree.SelectedNode = null;
				    // Only Nodes[0] is carried over, matching the single-chain layout the other
				    // handlers build.
				    if (currentNode.Nodes.Count > 0)
				    {
					    parentNode.Nodes.Add(currentNode.Nodes[0]);
				    }
			    }
			    else
			    {
				    _tvTree.Nodes.Remove(currentNode);
				    if (currentNode.Nodes.Count > 0)
				    {
					    _tvTree.Nodes.Add(currentNode.Nodes[0]);
				    }
			    }
			    foreach (GridViewItem gvItem in _gridItems.Items)
			    {
				    if ((HdFilterType)gvItem.Tag == (HdFilterType)currentNode.Tag)
				    {
					    gvItem.IsEditable = true;
					    foreach (GridSubItem gsItem in gvItem.SubItems)
					    {
						    gsItem.TextColor = System.Drawing.SystemColors.ControlText;
					    }
					    break;
				    }
			    }
                // No tree node is left selected, so Left, Up and Down go off. Right follows
                // whether the selected grid row's first subitem is editable; that is true if this
                // row was the one just restored.
                _btnMoveLeft.Enabled = false;
                _tvTree.ResumeLayout();
                _btnUp.Enabled = false;
				_btnDown.Enabled = false;
				if (_gridItems.SelectedItems.Count > 0)
				{
					_btnMoveRight.Enabled = _gridItems.SelectedItems[0].SubItems[0].IsEditAble;
				}
		    }
	    }
	    /// <summary>
	    /// Moves the selected grid row into the tree. The row is first checked, greyed and locked
	    /// so it cannot be added twice. A node with its text and tag then goes directly above the
	    /// selected tree node, or below the last node when nothing is selected. For Date and
	    /// DateRange, the insertion point is first moved next to an existing partner node if one is
	    /// found.
	    /// </summary>
	    private void OnClickBtnMoveRight(object sender, System.EventArgs e)
	    {
		    HdFilterType selectedElementType;
		    String text = "";
		    if (_gridItems.SelectedItems.Count > 0)
		    {
			    _tvTree.SuspendLayout();
                if (_gridItems.SelectedItems.Count > 0)
                {
                    _gridItems.SelectedItems[0].IsChecked = true;
                    _btnMoveRight.Enabled = false;
                    foreach (GridSubItem subItem in _gridItems.SelectedItems[0].SubItems)
                    {
                        subItem.TextColor = System.Drawing.SystemColors.GrayText;
                        subItem.IsEditAble = false;
                    }
                    text = _gridItems.SelectedItems[0].SubItems[1].Text;
                    selectedElementType = (HdFilterType)_gridItems.SelectedItems[0].Tag;
                    // DateRange searches upward from the selected node, or from the last node, for
                    // a Date node and selects it so the new node goes directly above it. Example:
                    // Date > B with B selected gives DateRange > Date > B. If no Date is found,
                    // the selection stays as it was.
                    if (selectedElementType == HdFilterType.DateRange)
                    {
                        TreeNode traversingNode = null;
                        if (_tvTree.SelectedNode != null)
                        {
                            traversingNode = _tvTree.SelectedNode;
                        }
                        else if (_tvTree.Nodes.Count > 0)
                        {
                            traversingNode = _tvTree.Nodes[0];
                            while (traversingNode.NextVisibleNode != null)
                            {
                                traversingNode = traversingNode.NextVisibleNode;
                            }
                        }
                        else
                        {
                            // Empty tree: the new node becomes the root and the shared insertion
                            // code below is skipped, so the tree refresh and button reset are
                            // repeated here.
                            traversingNode = new TreeNode(text);
                            traversingNode.Tag = selectedElementType;
                            _tvTree.Nodes.Add(traversingNode);
                            _tvTree.ExpandAll();
                            _tvTree.ResumeLayout();
                            OnTreeAfterSelect(this, new TreeViewEventArgs(_tvTree.SelectedNode));
                            return;
                        }
                        while(traversingNode != null)
                        {
                            if (traversingNode.Tag != null && (HdFilterType)traversingNode.Tag == HdFilterType.Date)
                            {
                                _tvTree.SelectedNode = traversingNode;
                                break;
                            }
                            traversingNode = traversingNode.PrevVisibleNode;
                        }
                    }
                    else if (selectedElementType == HdFilterType.Date)
                    {
                        TreeNode traversingNode = null;
                        if (_tvTree.SelectedNode != null)
                        {
                            traversingNode = _tvTree.SelectedNode;
                        }
                        else if (_tvTree.Nodes.Count > 0)
                        {
                            traversingNode = _tvTree.Nodes[0];
                        }
                        else
                        {
                            traversingNode = new TreeNode(text);
                            traversingNode.Tag = selectedElementType;
                            _tvTree.Nodes.Add(traversingNode);
                            _tvTree.ExpandAll();
                            _tvTree.ResumeLayout();
                            OnTreeAfterSelect(this, new TreeViewEventArgs(_tvTree.SelectedNode));
                            return;
                        }
                        while(traversingNode != null)
                        {
                            if (traversingNode.Tag != null && (HdFilterType)traversingNode.Tag == HdFilterType.DateRange)
                            {
                                if (traversingNode.NextVisibleNode != null)
                                {                            
                                    traversingNode = traversingNode.NextVisibleNode;
                                    _tvTree.SelectedNode = traversingNode;
                                    break;
                                }
                                else
                                {
                                    TreeNode nodeAdd = new TreeNode(text);
                                    nodeAdd.Tag = selectedElementType;
                                    traversingNode.Nodes.Add(nodeAdd);
                                    _tvTree.ExpandAll();
                                    _tvTree.ResumeLayout();
                                    OnTreeAfterSelect(this, new TreeViewEventArgs(_tvTree.SelectedNode));
                                    return;
                                }
                            }
                            traversingNode = traversingNode.NextVisibleNode;
                        }
                    }
                    // Wraps the selected node: the new node takes its place under the same parent,
                    // or at the root, and gets the selected node as its child. Example: A > B > C
                    // with B selected becomes A > X > B > C.
                    if (_tvTree.SelectedNode != null)
                    {
                        TreeNode currentNode = _tvTree.SelectedNode;
                        if (currentNode.Parent != null)
                        {
                            currentNode = currentNode.Parent;
                            TreeNode nodeUse = _tvTree.SelectedNode;
                            _tvTree.Nodes.Remove(nodeUse);
                            TreeNode nodeAdd = new TreeNode(text);
                            nodeAdd.Tag = selectedElementType;
                            nodeAdd.Nodes.Add(nodeUse);
                            currentNode.Nodes.Add(nodeAdd);
                            _tvTree.SelectedNode = nodeAdd;
                        }
                        else
                        {
                            _tvTree.Nodes.Remove(currentNode);
                            TreeNode nodeAdd = new TreeNode(text);
                            nodeAdd.Tag = selectedElementType;
                            nodeAdd.Nodes.Add(currentNode);
                            _tvTree.Nodes.Insert(0, nodeAdd);
                        }
                    }
                    else if (_tvTree.Nodes.Count > 0)
                    {
                        TreeNode nodeAdd = _tvTree.Nodes[0];
                        while (nodeAdd.NextVisibleNode != null)
                        {
                            nodeAdd = nodeAdd.NextVisibleNode;
                        }
                        TreeNode nodeAdded = new TreeNode(text);
                        nodeAdded.Tag = selectedElementType;
                        nodeAdd.Nodes.Add(nodeAdded);
                    }
                    else
                    {
                        TreeNode nodeAdd = new TreeNode(text);
                        nodeAdd.Tag = selectedElementType;
                        _tvTree.Nodes.Add(nodeAdd);
                    }
                    // ExpandAll makes the added node visible to later Visible-node walks. Left is
                    // switched off after the refresh, because OnTreeAfterSelect enables it
                    // whenever a node is selected.
                    _tvTree.ExpandAll();
                    _tvTree.ResumeLayout();
                    OnTreeAfterSelect (this, new TreeViewEventArgs(_tvTree.SelectedNode));
                    _btnMoveLeft.Enabled = false;
                    _btnMoveRight.Enabled = false;
                }
		    }		
	    }
	    /// <summary>
	    /// Swaps the selected node with its parent: the node takes the parent's place, and the
	    /// parent becomes its child and inherits the node's former first child. Example: A &gt; P
	    /// &gt; C &gt; D with C selected becomes A &gt; C &gt; P &gt; D. A root node is left where
	    /// it is.
	    /// </summary>
	    private void OnClickBtnMoveUp(object sender, System.EventArgs e)
	    {
		    if (_tvTree.SelectedNode != null)
		    {
			    _tvTree.SuspendLayout();
			    TreeNode currentNode = _tvTree.SelectedNode;
			    if (currentNode.Parent != null)
			    {
				    TreeNode parentNode = currentNode.Parent;
				    if (parentNode.Parent != null)
				    {
					    TreeNode grandParentNode = parentNode.Parent;
					    grandParentNode.Nodes.Remove(parentNode);
					    parentNode.Nodes.Remove(currentNode);
					    if (currentNode.Nodes.Count > 0)
					    {
						    TreeNode subNode = currentNode.Nodes[0];
						    currentNode.Nodes.Remove(subNode);
						    parentNode.Nodes.Add(subNode);
					    }
					    grandParentNode.Nodes.Add(currentNode);
					    currentNode.Nodes.Add(parentNode);
				    }
				    else
				    {
					    // The parent is a root, so the node is re-added through Nodes.Add, which
					    // appends it after any other root nodes.
					    _tvTree.Nodes.Remove(parentNode);
					    parentNode.Nodes.Remove(currentNode);
					    if (currentNode.Nodes.Count > 0)
					    {
						    TreeNode subNode = currentNode.Nodes[0];
						    currentNode.Nodes.Remove(subNode);
						    parentNode.Nodes.Add(subNode);
					    }
					    currentNode.Nodes.Add(parentNode);
					    _tvTree.Nodes.Add(currentNode);
				    }
			    }
			    // The tree is re-expanded because nodes were re-attached, and the moved node stays
			    // selected.
			    _tvTree.ExpandAll();
			    _tvTree.SelectedNode = currentNode;
			    _tvTree.ResumeLayout();
		    }
	     }
	    /// <summary>
	    /// Swaps the selected node with the node below it, which is its first child in the chain.
	    /// That child takes its place, and the selected node goes under it, taking the child's
	    /// former first child. Example: P &gt; C &gt; N &gt; D with C selected becomes P &gt; N
	    /// &gt; C &gt; D. The last node is left where it is.
	    /// </summary>
	    private void OnClickBtnMoveDown(object sender, System.EventArgs e)
	    {
		    if (_tvTree.SelectedNode != null)
		    {
			    _tvTree.SuspendLayout();
			    TreeNode currentNode = _tvTree.SelectedNode;
			    if (currentNode.NextVisibleNode != null)
			    {
				    TreeNode nodeToMove = currentNode.NextVisibleNode;
				
				    if (currentNode.Parent != null)
				    {
					    TreeNode parentNode = currentNode.Parent;
					    parentNode.Nodes.Remove(currentNode);
					    currentNode.Nodes.Remove(nodeToMove);
					    parentNode.Nodes.Add(nodeToMove);
					    if (nodeToMove.Nodes.Count > 0)
					    {
						    TreeNode subNode = nodeToMove.Nodes[0];
						    nodeToMove.Nodes.Remove(subNode);
						    currentNode.Nodes.Add(subNode);
					    }
					    nodeToMove.Nodes.Add(currentNode);
				    }
				    else
				    {
					    _tvTree.Nodes.Remove(currentNode);
					    currentNode.Nodes.Remove(nodeToMove);
					    if (nodeToMove.Nodes.Count > 0)
					    {
						    TreeNode subNode = nodeToMove.Nodes[0];
						    nodeToMove.Nodes.Remove(subNode);
						    currentNode.Nodes.Add(subNode);
					    }
					    nodeToMove.Nodes.Add(currentNode);
					    _tvTree.Nodes.Add(nodeToMove);
				    }
			    }
			    _tvTree.ExpandAll();
			    _tvTree.SelectedNode = currentNode;
			    _tvTree.ResumeLayout();
		    }
	    }

	    private void OnGridItemsAfterItemEdit(object sender, GridLabelEditEventArgs gle)
	    {
	    }

	    /// <summary>
	    /// Right is enabled only for a row that is still editable, meaning one not already moved
	    /// into the tree.
	    /// </summary>
	    private void OnGridItemsSelIndexChanged(object sender, System.EventArgs e)
	    {
		    Boolean canMove = false;
		    if (_gridItems.SelectedItems.Count > 0)
		    {
			    canMove = _gridItems.SelectedItems[0].IsEditable;
		    }
		    _btnMoveRight.Enabled = canMove;
	    }
	    /// <summary>
	    /// Double-clicking the "Column" column (index 1) of an editable selected row does the same
	    /// as pressing &gt;&gt;.
	    /// </summary>
	    private void OnGridItemsDoublClick (object sender, System.Windows.Forms.ColumnClickEventArgs e)
	    {
		    if (_gridItems.SelectedItems.Count > 0 && _gridItems.ColumnClicked == 1 && _gridItems.SelectedItems[0].IsEditable)	
				OnClickBtnMoveRight(this, new System.EventArgs());
	    }
    }
}
