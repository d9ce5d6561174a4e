using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	public partial class GridCtrl : System.Windows.Forms.Control
	{
        /// <summary>
        /// min time of how long a tooltip is shown
        /// </summary>
        private int AutoPopDelay
        {
            get { return _nAutoPopDelay; }
            set { _nAutoPopDelay = value; }
        }

        /// <summary>
        /// time that passes before a tooltip is shown
        /// </summary>
        private int InitialDelay
        {
            get { return _nInitialDelay; }	
            set
            {
                _nInitialDelay = value;
                // The initial delay is also written to _nAutoDelay, so the two always hold the
                // same value after this setter runs.
                _nAutoDelay = value;
            }
        }

        /// <summary>
        /// when a tooltip is displayed how long before it reappears when the mouse is moved off and then back on the control
        /// </summary>
        private int ReshowDelay
        {
            get { return _nReshowDelay; }
            set { _nReshowDelay = value; }	
        }

        /// <summary>
        /// Whether the GridCtrl is in the process of being updated
        /// </summary>
        [Browsable(false),ReadOnly(true)]
        public bool Updating
        {
            get { return _bUpdating; }
            set
            {
                // Leaving update mode is the single point where dual columns are merged and the
                // deferred repaint happens. Setters below skip Invalidate while Updating is true.
                _bUpdating = value;
                if (!value)
                {
                    if (DualHeaderControl && MergeDualColumns)
                        MergeColumns();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Whether the current popup menu will cause a repaint of the buttons
        /// </summary>
        internal bool RePaintButton
        {
            get { return _bRepaintButton; }
            set { _bRepaintButton = value;} 
        }

        /// <summary>
        /// The MaxLevelEmbedded level
        /// </summary>
        [Browsable(false)]
        public int MaxLevelEmbedded
        {
            get { return _nMaxEmbedded; }
        }

        /// <summary>
        /// The MaxLevelEmbedded level
        /// </summary>
        internal int MaxEmbedded
        {
            get { return _nMaxEmbedded; }
            set 
            {
                _nMaxEmbedded = value;
                // A shallower nesting level can leave the scroll position inside the locked area.
                // The position is moved to the first unlocked column, and _hNewPosition is kept
                // equal to HPosition.
                if (LockFirstColumn || LockAllColumnsContainingEmbedd)
                {
                    int nNumCols = GetColumnsLocked;
                    if (HPosition < nNumCols)
                    {
                        HPosition = nNumCols;
                        _hNewPosition = HPosition;
                    }
                }
            }
        }

        /// <summary>
        /// True - if Drag N Drop is initialized from the control
        /// </summary>
        internal bool CameFromGrid
        {
            get { return _bComeFromGrid; }
            set { _bComeFromGrid = value; }
        }

        /// <summary>
        /// whether to use the new double buffering painting
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public bool UseNewPaintCode
        {
            get { return _bUseNewPainting_TMP; }
            set { _bUseNewPainting_TMP = value; }	
        }

        /// <summary>
        /// allows the grid to be dynamically sorted
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public bool UseDynamicSort
        {
            get { return _bUseDynSort; }
            set
            {
                _bUseDynSort = value;
                // Turning dynamic sort on always replaces the sort info with a fresh instance and
                // drops any earlier settings. Turning it off leaves the old instance in place.
                if (value)
                    _DynSortInfo = new DynamicSortInfo();
            }
        }

        /// <summary>
        /// holds the dynamic sortable  info
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public DynamicSortInfo DynamicSortInfo
        {
            get { return _DynSortInfo; }
            set { _DynSortInfo = value; }
        }

        /// <summary>
        /// returns the SanSerif 10 font
        /// </summary>
        internal Font SanSerif10
        {
            get { return _SanSerif10; }
        }

        /// <summary>
        /// Gets the Marlett font -for rendering the sort glyphs
        /// </summary>
        internal Font Marlett
        {
            get { return _Marlett; }
        }

        /// <summary>
        /// returns the default graphics object used in some measurements
        /// </summary>
        internal Graphics DefaultGraphics
        {
            get { return _defaultGraphics; }
        }

        /// <summary>
        /// gets the base default font
        /// </summary>
        public override Font Font
        {
            get { return _defaultFont; }
            set { _defaultFont = value; }
        }

        /// <summary>
        /// gets the base default font
        /// </summary>
        internal Font DefaultGridFont
        {
            get{ return _defaultFont; }
        }

        /// <summary>
        /// gets the number of rows visible
        /// </summary>
        [Browsable(false),ReadOnly(true)]
        public int VisibleRows
        {
            get { return GetVisibleRows(); }
        }

        [Description("Sets the sort items")]
        [Category("Behavior")]
        public EmbeddedSort EmbeddedSort
        {
            get { return _embeddedSort; }
            set { _embeddedSort = value; }
        }

        /// <summary>
        /// The textBox control used to edit an item
        /// </summary>
        [Browsable(false),ReadOnly(true)]
        public MyTextBox EditBox
        {
            get { return _EditBox; }
        }

        /// <summary>
        /// not used
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// whether or not this is a treeview in gridview form
        /// </summary>
        [Category("Appearance")]
        [Description("Whether or not the Items are in a TreeView look")]
        public bool EmbeddedTreeView
        {
            get { return _bEmbeddedTreeView; }
            set 
            {
                _bEmbeddedTreeView = value;
                // Tree view excludes transposing and the single-column tree. IsTransposable throws
                // if it is set to true while this flag is on.
                if (value)
                {
                    IsTransposable = false;
                    _bSingleColTree = false;
                }
            }
        }

        /// <summary>
        /// column (drag text should be displayed in)
        /// </summary>
        [Browsable(false)]
        public int DragTextColumn
        {
            get { return _DragTextCol; }
            set { _DragTextCol = value; }
        }

        /// <summary>
        /// What type of drag n drop
        /// </summary>
        [Category("Behavior")]
        [Description("When doing a drag n drop operation whether or not the cursor is a icon or text")]
        public DragType DragType
        {
            get { return _DragType; }
            set { _DragType = value; }
        }

        /// <summary>
        /// When set to true will set the value of the subitem that will have the value stored (if not set to true you need to set it all manually)
        /// </summary>
        [Category("Behavior"), Description("Will set the value of each subitem to store the data")]
        private bool UseSubItemValue
        {
            get { return _bUseSubItemValue; }
            set { _bUseSubItemValue = value; }
        }

        /// <summary>
        /// this is used to handle the shiftup when done from the textbox
        /// </summary>
        private bool ShiftUp
        {
            get { return _bShiftUp; }
            set { _bShiftUp = value; }	
        }

        /// <summary>
        /// Whether or not when enter is pressed if it will move to the editable 
        /// </summary>
        [Category("Behavior"), Description("This property works with the EnterResult property if MoveToNextEditableCell is true - when Enter is pressed it will moved to the next cell that is editable using the direction specifed in EnterResult, otherwise it will work normally")]
        public bool MoveToNextEditableCell
        {
            get { return _bMoveToNextEditable; }
            set { _bMoveToNextEditable = value; }
        }

        /// <summary>
        /// what action will happen when enter is pressed
        /// </summary>
        [Category("Behavior"), Description("Determines what will happen when the enter key is pressed")]
        public EnterKeyAction EnterResult
        {
            get { return _EnterAction; }
            set { _EnterAction = value; }
        }

        /// <summary>
        /// gets the number of columns that are locked
        /// </summary>
        [Browsable(false)]
        public int GetColumnsLocked
        {
            get
            {
                // When the tree view locks every column that holds nested rows, the locked count
                // is the deepest nesting level plus one. A wider first top-level header in dual
                // mode widens it. Example: MaxEmbedded 2 gives 3, but a first top-level header
                // spanning 4 gives 4.
                if (LockFirstColumn)
                {
                    if (EmbeddedTreeView && LockAllColumnsContainingEmbedd)
                    {
                        int nVal = MaxEmbedded + 1;
                        if (DualHeaderControl && TopLevelColumns != null && TopLevelColumns.Length > 0 && TopLevelColumns[0].NumberColumnsToSpan > nVal)
                            nVal = TopLevelColumns[0].NumberColumnsToSpan;
                        return nVal;
                    }
                    else
                    {
                        if (TopLevelColumns != null)
                        {
                            // In dual header mode the first top-level header is locked as a whole,
                            // so every column it spans is locked.
                            if (DualHeaderControl)
                                return TopLevelColumns[0].NumberColumnsToSpan;
                            return 1;
                        }
                        else
                        {
                            // Dual header mode without top-level headers has nothing to lock, so
                            // the count is 0.
                            if (DualHeaderControl)
                                return 0;
                            return 1;
                        }
                    }
                }
                else if (MultipleHeaders)
                {
                    int nColLockCount = 0;
                    foreach (GridColumnHeader col in Columns)
                    {
                        if (col.LockColumn)
                            nColLockCount++;
                    }
                    return nColLockCount;
                }
                return 0;
            }
        }

        /// <summary>
        /// The current KeySchema
        /// </summary>
        [Description("Determines the selected KeySchema")]
        [Category("Behavior")]
        public KeySchema KeySchema
        {
            get { return _KeySchema; }
            set { _KeySchema = value; }
        }

        /// <summary>
        /// The current editing row
        /// </summary>
        [Browsable(false)]
        internal int EditingRow
        {
            get{ return _nEditingRow; }
            set 
            { 
                _nEditingRow = value;
            }
        }

        /// <summary>
        /// The current editing sub item
        /// </summary>
        [Browsable(false)]
        internal int EditingSubItem
        {
            get { return _nEditingSubItem; }
            set 
            { 
                _nEditingSubItem = value;
            }
        }

        /// <summary>
        /// gets the top column headers when in dual header view
        /// </summary>
        [Browsable(false)]
        public ArrayList DualHeaders
        {
            get
            {
                if (DualHeaderControl)
                {
                    if (TopLevelColumns != null)
                        return new ArrayList(TopLevelColumns);
                    else
                        return null;
                }
                // Reading DualHeaders outside dual header mode throws instead of returning null;
                // null means dual mode with no top-level headers.
                throw new NotSupportedException("Property DualHeaders is not Supported Under Current Configuration");
            }
        }

        /// <summary>
        /// whether the modifield flag should be set (when a subitem text changes)
        /// </summary>
        internal bool SetModifiedFlag
        {
            get { return _bModifiedFlag; }
            set { _bModifiedFlag = value; }
        }
		/// <summary>
		/// When LockFirstColumnColor and LockFirstColumn are set to true the color of the first item will be set to this value
		/// </summary>
		[Description("The color of the first column that will be locked")]
        [Category("Appearance")]
        public System.Drawing.Color LockFirstColumnColor
        {
            get
            {
                return _lockFirstColColor;
            }
            set
            {
                _lockFirstColColor = value;
                // Every row's back colour is overwritten with this colour, whether or not the
                // first column is locked.
                for (int i = 0; i < Items.Count; i++)
                {
                    Items[i].BackColor = LockFirstColumnColor;
                }

            }
        }

		/// <summary>
		/// Whether or not the first column should not be allowed to be scrolled off and will be displayed
		/// </summary>
		[Description("Whether the first column will be locked and will not be allowed to be scolled off the screen")]
        [Category("Behavior")]
        public bool LockFirstColumn
		{
			get
			{
				return _bLockFirstCol;
			}
			set
			{
				// The horizontal position is adjusted only in single-header mode. The old locked
				// count is taken before the flag changes, so unlocking can tell whether the view
				// was sitting right after the locked columns and return it to 0.
				if (!MultipleHeaders)
				{
					int nCurrValue = GetColumnsLocked;
					_bLockFirstCol = value;
					// Locking while scrolled to the very left moves the view past the locked
					// columns, so they are not drawn twice.
					if (_bLockFirstCol && HPosition == 0)
					{
						HPosition = GetColumnsLocked;
						_hNewPosition = GetColumnsLocked;
					}
					else if (!_bLockFirstCol && HPosition == nCurrValue)
					{
						HPosition = 0;
						_hNewPosition = 0;
					}
				}
				if (!Updating)
					Invalidate();
				
				if (value)
                    BuildHorzScroll(HorzScrollBar.Visible);
                // If the scrollbar was at its last reachable value (Maximum + 1 - LargeChange), it
                // is scrolled to the maximum again after the rebuild so the view stays at the far
                // right.
                if (HorzScrollBar.Visible && HorzScrollBar.Value == (HorzScrollBar.Maximum + 1 - HorzScrollBar.LargeChange))
                    HScrollToMax();
            }
		}

		/// <summary>
		/// whether this grid can be transposed tru rows to columns
		/// </summary>
		[Category("Behavior")]
        [Description("Allows the GridCtrl to be transposed")]
        public bool IsTransposable
		{
			get
			{
				return _bTransposable;
			}
			set
			{
				// Only enabling transposition is rejected in tree view; setting it to false is
				// always allowed.
				if (EmbeddedTreeView)
				{
					if (value)
						throw new NotSupportedException("Not Supported under current configuration, EmbeddedTreeView = True");
				}
				_bTransposable = value;
			}
		}

		/// <summary>
		/// whether when in dual header control that columns can be removed
		/// </summary>
		[Category("Behavior")]
        [Description("Allows for Dual columns to be removed when in Dual Headers mode")]
        public bool Dual_Headers_Allow_Removal
		{
			get
			{
				return _bDual_Header_Col_Rem;
			}
			set
			{
				_bDual_Header_Col_Rem = value;
				// This only takes effect when DualHeaderControl and _bDualHeaderCtrl disagree.
				// DualHeaderControl reads _bDualHeaderCtrl, so as shown, AllowColumnDrop is never
				// changed here.
				if (DualHeaderControl && !_bDualHeaderCtrl)
                    AllowColumnDrop = value;
			}
		}

		/// <summary>
		/// whether when in dual header control that the columns can be reordered
		/// </summary>
		[Category("Behavior")]
        [Description("Allows for Dual columns to be reordered when in Dual Headers mode")]
        public bool Dual_Headers_Allow_Column_Reorder
		{
			get
			{
				return _bDual_Header_Col_ReOrder;
			}
			set 
			{
				_bDual_Header_Col_ReOrder = value;
				// The same guard as Dual_Headers_Allow_Removal, so AllowColumnReorder is not
				// changed here either.
				if (DualHeaderControl && !_bDualHeaderCtrl)
                    AllowColumnReorder = value;
			}
		}

		/// <summary>
		/// gets the current level of the column clicked on
		/// </summary>
		[Browsable(false)]
        public int LevelClicked
		{
			get
			{
				return _nLevelClicked;
			}
		}

		/// <summary>
		/// gets the column clicked on
		/// </summary>
		[Browsable(false)]
        public int ColumnClicked
		{
			get
			{
                return _ColumnClickedOn;
			}
            internal set
            {
                _ColumnClickedOn = value;
            }
		}

		/// <summary>
		/// gets the row Clicked on
		/// </summary>
		[Browsable(false)]
        public int RowClicked
		{
			get
			{
				return  _RowClickedOn;
			}
		}

		/// <summary>
		/// Whether or not a title bar is added to the control
		/// </summary>
		[Category("Appearance")]
        [Description("Allows for a title bar to be added to the gridctrl")]
        public bool AllowTitle
		{
			get
			{
				return _bAllowTitle;
			}
			set
			{
				_bAllowTitle = value;
			}
		}

		/// <summary>
		/// Whether or not when clicking on a ColumnHeader allows for sorting of the columns
		/// </summary>
		[Category("Behavior")]
        [Description("Allows for sorting")]
        public bool Sort
		{
			get
			{
				return _bSortColumns;
			}
			set
			{
                _bSortColumns = value;
                
				// Allow newly sorted columns to be sorted the same way as the last sorted column.
                // Remember: sort can change while sorted (when ascending, clicking the header/column
                //           will change to descending without clicking back to asending first)
                if (value && Items.Count > 0)
                {
                    // With no column sorted yet (-1), column 0 decides the sort. A handler of the
                    // before-sort event can cancel the sort or change the order through
                    // e.SortOrder.
                    int nColumn = _nSortedColumn == -1 ? 0 : _nSortedColumn;       // the column used to determine the sort direction
                    CancelSortEventArgs e = new CancelSortEventArgs(nColumn, _SortingOrder);
                    OnBeforeSort(e);    // before-sort event can stop the sorting action
                    if (!e.Cancel)      // and e.SortOrder may tell us to sort opposite to what the user clicked
                    {
                        Sort_Column_Items(nColumn, e.SortOrder);
                        // The after-sort event reports _SortingOrder, not the e.SortOrder the sort
                        // actually used.
                        SortEventArgs e2 = new SortEventArgs(nColumn, _SortingOrder);
                        OnAfterSort(e2);    // tell users that sorting was performed (see also above)
                    }
                }
				if (!Updating)
					Invalidate();
			}
		}

		/// <summary>
		/// The SortColumn if Sort is true
		/// </summary>
		[Browsable(false)]
		public int SortColumn
		{
			get
			{
                return _nSortedColumn;
			}
            set
            {
                _nSortedColumn = value;
            }
		}

		/// <summary>
		/// The current sort order
		/// </summary>
		[Category("Behavior")]
		[Description("The current sort order")]
        public SortOrder Sorting
		{
			get
			{
				return _SortingOrder;
			}
			set
			{
				_SortingOrder = value;
                // Setting the order resorts right away only when sorting is on; otherwise the
                // value is just stored for later.
                if (Sort)
                {
                    // Triggered by an application (and not by clicking the header without the application knowing)
                    int nColumn = _nSortedColumn == -1 ? 0 : _nSortedColumn;
                    CancelSortEventArgs e = new CancelSortEventArgs(nColumn, _SortingOrder);
                    OnBeforeSort(e);
                    if (!e.Cancel)
                    {
                        Sort_Column_Items(nColumn, e.SortOrder);
                        SortEventArgs e2 = new SortEventArgs(nColumn, _SortingOrder);
                        OnAfterSort(e2);
                    }
                }
			}
		}
        
		/// <summary>
		/// The current sort column
		/// </summary>
		[Browsable(false)]
		public GridColumnHeader SortedColumn
        {
            get
            {
                // The sorted index is looked up in the current display order (locked columns
                // included). Null is returned when nothing is sorted or the index is not in that
                // order.
                if (_nSortedColumn == -1)
                    return null;
                ArrayList alColOrder = new ArrayList(ColumnArray(GetColOrder(true, LockFirstColumn)));
                for (int i = 0; i < alColOrder.Count; i++)
                {
                    if (_nSortedColumn == (int)alColOrder[i])
                        return Columns[(int)alColOrder[i]];
                }
                return null;
            }
		}

		/// <summary>
		/// Whether or not this control is in a dual header mode
		/// </summary>
		[Category("Behavior")]
		[Description("Allows the grid to be set in a Dual Header control")]
        public bool DualHeaderControl
		{
			get
			{
				return _bDualHeaderCtrl;
			}
			set
			{
				_bDualHeaderCtrl = value;
				// Leaving dual header mode also resets both dual-header permissions to false.
				if (!_bDualHeaderCtrl)
				{
					Dual_Headers_Allow_Column_Reorder = false;
					Dual_Headers_Allow_Removal = false;
				}
			}
		}

		/// <summary>
		/// Whether or not the items are allowed to be updated with new values
		/// </summary>
		[Category("Behavior")]
        [Description("Allows items to be edited")]
        public bool LabelEdit
		{
			get
			{
				return _bLabelEdit;
                
			}
			set
			{
                // Turning editing off disables MoveToNextEditableCell and remembers that it was
                // on, so turning editing back on restores it.
                if (!value && MoveToNextEditableCell)
                {
                    _bPrevMoveToNextEditableCell = true; 
                    MoveToNextEditableCell = false;
                }
                if (value && _bPrevMoveToNextEditableCell)
                    MoveToNextEditableCell = true;
				_bLabelEdit = value;

				for (int i = 0; i < Items.Count; i++)
				{
					// Nested rows skip the subitems before their nesting level, so the tree-indent
					// cells keep their edit flag.
					int nStart = 0;
                    if (Items[i].IsEmbedded)
                        nStart = Items[i].LevelEmbedded;
					for (int j = nStart; j < Items[i].SubItems.SubItem_Count ; j++)
					{
						// This always equals value: each cell's edit flag follows LabelEdit.
						Items[i].SubItems.GetItem(j).IsEditAble = !value ? value : true;
					}
				}
                // Colours are applied after the flags change, because the colour setters read
                // IsEditAble and LabelEdit.
                if (LabelEdit)
                {
                    if (EditableItemColors)
                        SetEditAbleColor(); 
                }
                else
                {
                    if (UnEditableItemColors)
                        SetUnEditAbleColor();
                }

				if (!Updating)
					Invalidate();
			}
		}

		/// <summary>
		/// Whether or not the user is allowed to remove columns from the grid
		/// </summary>
		[Category("Behavior")]
        [Description("Allows you to remove a column from view")]
        public bool AllowColumnDrop
		{
			get
			{
				return _bAllowColDrop; 
			}
			set
			{
				_bAllowColDrop = value;
			}
		}

		/// <summary>
		/// When HideSelection is set to True and the Control looses focus all highlighting will be removed from selected item and subitems. It is default to True. When False the Selected item and subitems will always be highlighted.
		/// </summary>
		[Category("Behavior")]
		[Description("Removes highlighting from the selected item when the control doesn't have the focus")]
        public bool HideSelection
		{
            get { return _HideSelection; }
            set { _HideSelection = value; }
		}

		/// <summary>
		/// Whether or not the user is allowed to reorder columns
		/// </summary>
		[Category("Behavior")]
        [Description("Allows for columns to be reordered")]
        public bool AllowColumnReorder
		{
			get
			{
				return _bAllowColReorder; 
			}
			set
			{
				_bAllowColReorder = value;
			}
		}

		/// <summary>
		/// Whether or not when an item selected, the enture row of the control will be selected 
		/// </summary>
		[Category("Appearance")]
		[Description("Indicates whether all subItems are highlighted along with the selected item")]
        public bool FullRowSelect
		{
			get
			{
				return _bFullRowSelect;
			}
			set
			{
				_bFullRowSelect = value;
			}
		}

		/// <summary>
		/// Whether or not the user is allowed to select more than one item (and subitem) at a time
		/// </summary>
		[Category("Behavior")]
		[Description("Allows Multiple items to be selected")]
        public bool MultiSelect
		{
			get
			{
				return _bMultiSelect;
			}
			set
			{
				// Every selection is cleared before switching modes, so a multi-selection never
				// survives into single-select mode. The loop relies on deselecting to remove the
				// item from SelectedItems.
				while (SelectedItems.Count > 0)
				{
					SelectedItems[0].Selected = false;
				}
				_bMultiSelect = value;
			}
		}

		/// <summary>
		/// Column Header Collection
		/// </summary>
        [Category("Behavior")]
        [Description("The columns to be shown")]
        [Editor(typeof(CustomCollectionEditor), typeof(UITypeEditor))]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnHeaderCollection Columns
        {
            get { return _ColumnHeaderCollection;}
        }

        /// <summary>
        /// border Style
        /// </summary>
        [Browsable(false)]
        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get { return _BorderStyle; }
            set { _BorderStyle = value; }
        }

        /// <summary>
        /// grid lines
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Appearance")]
        [Description("Displays grid lines around items and subitems")]
        public bool GridLines
        {
            get { return _bGridLines; }
            set
            {
                _bGridLines = value;
                if (!Updating)
                    Invalidate();
            }
        }

		/// <summary>
		/// The Items collection
		/// </summary>
        [Category("Behavior")]
        [Description("The items to be shown")]
        [Editor(typeof(CustomCollectionEditor), typeof(UITypeEditor))]
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewItemCollection Items
        {
            get { return GridItemCollection; }
        }

		/// <summary>
		/// The current Selected items and subitems
		/// </summary>
		[Browsable(false)]
		public SelectedGridItemCollection SelectedItems
		{
			get 
			{
				// The selection collections are created lazily on first access and reused after
				// that.
				if (selectedGridItemColl == null)
				{
					selectedGridItemColl = new SelectedGridItemCollection(this);
				}
				return selectedGridItemColl; 
			}
		}

		/// <summary>
		/// The current selected indicies 
		/// </summary>
		[Browsable(false)]
        public SelectedIndexCollection SelectedIndices
		{
			get
			{
				if (selectedIndexColl == null)
				{
					selectedIndexColl = new SelectedIndexCollection(this);
				}
				return selectedIndexColl;
			}
		}

        /// <summary>
        /// whether or not when a subitem is updated that the totals should be recalculated
        /// </summary>
        [Browsable(false)]
        public bool CalculateTotals
        {
            get { return _bCalcTotals; }
            set
            {
                // Work runs only on a real change. Turning totals on builds a fresh total map and
                // a grid-level parent item tagged for totals, then recalculates. Turning them off
                // drops both.
                if (_bCalcTotals != value)
                {
                    _bCalcTotals = value;
                    if (_bCalcTotals)
                    {
                        _dictTotals = new Dictionary<GridViewItem, GridCalcGroup>();
                        _gviGridTotal = new GridViewItem();
                        _gviGridTotal.internalGrid = this;
                        _gviGridTotal.Tag = "CalculateTotalsParentItemForGrid";
                        RecalcTotals();
                    }
                    else
                    {
                        _dictTotals.Clear();
                        _dictTotals = null;
                        _gviGridTotal = null;
                    }
                }
            }
        }

        /// <summary>
        /// holds the calculations for each parent item
        /// </summary>
        [Browsable(false),ReadOnly(true)]
        public Dictionary<GridViewItem, GridCalcGroup> Calculations
        {
            get { return _dictTotals; }
        }

        /// <summary>
        /// return columnheader height
        /// </summary>
        /// <returns>the columnHeaderheight</returns>
        internal int GetColumnHeaderHeight(int nLevel)
        {
            // 17 px is the fixed single-line header height. Stored per-level heights apply only
            // when header text wraps, and they are also clamped to at least 17.
            if (!WrapColumnText)
                return 17;
            if (_alColumnHeaderHeights == null)
                return 17;
            // An unknown or negative level falls back to the default height instead of throwing.
            if (nLevel >= _alColumnHeaderHeights.Count || nLevel < 0)
                return 17;
            
            int nColumnHeaderHeight = (int)_alColumnHeaderHeights[nLevel];
            if (nColumnHeaderHeight < 17)
                nColumnHeaderHeight = 17;
            return nColumnHeaderHeight;
        }

        /// <summary>
        /// Sets the ColumnHeaderHeight
        /// </summary>
        /// <param name="nLevel"></param>
        /// <param name="nValue"></param>
        internal void SetColumnHeaderHeight(int nLevel, int nValue)
        {
            // A negative nValue means "measure the headers and derive the height"; zero or a
            // positive value is stored as given.
            if (nValue < 0)
            {
                Graphics g = CreateGraphics();
                float fSizeMax = 0;
                float fOldWidth = 0;
                if (nLevel == 0)
                {
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        string strTextNonAccel = Columns[i].Text;
                        // Headers whose text contains the %BLANK% marker are measured as empty, so
                        // they never drive the height.
                        if (strTextNonAccel.IndexOf("%BLANK%") != -1)
                            strTextNonAccel = "";
                        SizeF sizeText = g.MeasureString(strTextNonAccel, DefaultGridFont);
                        if (sizeText.Width > fSizeMax)
                        {
                            fSizeMax = sizeText.Width;
                            fOldWidth = Columns[i].Width;
                        }
                    }
                }
                else if (nLevel == 1)
                {
                    // Level 1 measures the top-level headers, so this branch relies on
                    // DualHeaders, which throws when DualHeaderControl is false.
                    for (int i = 0; i < DualHeaders.Count; i++)
                    {
                        string strTextNonAccel = ((GridColumnHeader)DualHeaders[i]).Text;
                        if (strTextNonAccel.IndexOf("%BLANK%") != -1)
                            strTextNonAccel = "";
                        SizeF sizeText = g.MeasureString(strTextNonAccel, DefaultGridFont);
                        if (sizeText.Width > fSizeMax)
                        {
                            fSizeMax = sizeText.Width;
                            fOldWidth = ((GridColumnHeader)DualHeaders[i]).Width;
                        }
                    }
                }
                fSizeMax += 5; // for padding
                // Ratio of the widest header text (plus 5 px padding) to that header's current
                // width scales the 17 px base height. Example: text 95 px + 5 = 100 over a 50 px
                // column gives 2.0, so the height becomes 34. If no header text is wider than
                // zero, fOldWidth stays 0 and the ratio is not a finite number.
                float nweOldSizeRatio = fSizeMax / fOldWidth;
                float fNewHeight = nweOldSizeRatio * 17;
                double dHeight = Convert.ToDouble(fNewHeight);
                dHeight = Math.Round(dHeight, 0);
                // The height is never below the 17 px single-line height, even when every header
                // text fits its width.
                if (dHeight < 17)
                    dHeight = 17;
                // Heights are stored by level index; a level past the end is appended rather than
                // placed at that index, so levels should be set in order 0, 1, ...
                if (nLevel >= _alColumnHeaderHeights.Count)
                    _alColumnHeaderHeights.Add((int)dHeight);
                else
                    _alColumnHeaderHeights[nLevel] = (int)dHeight;
            }
            else
            {
                if (nLevel >= _alColumnHeaderHeights.Count)
                    _alColumnHeaderHeights.Add(nValue);
                else
                    _alColumnHeaderHeights[nLevel] = nValue;
            }
        }

        /// <summary>
        /// sets the top and bottom borderinfo
        /// </summary>
        /// <param name="nRow"></param>
        /// <param name="nSubItem"></param>
        private void Set_Top_Bottom_Borders(int nRow, int nSubItem)
        {
            // This guard returns only when both indices are out of range, and it then reads
            // Items[nRow] past the end. An out-of-range row with a valid subitem gets past this
            // guard.
            if (nRow >= this.Items.Count && nSubItem >= this.Items[nRow].SubItems.SubItem_Count)
                return;
            if (!this.UseSubItemBorder)
                return;
            int nTable = nRow - 1;
            int nBottomRow = nRow + 1;
            GridSubItem gsiCurrSubItem = this.Items[nRow].SubItems.GetItem(nSubItem);
            // A top border on this cell is copied to the bottom border of the cell above, so the
            // shared edge is drawn the same from both sides. The bottom border below does the same
            // downwards.
            if (nTable >= 0 && nSubItem < this.Items[nTable].SubItems.SubItem_Count)
            {
                if (this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.Top)
                {
                    BorderInfo bi = (BorderInfo)this.Items[nTable].SubItems.GetItem(nSubItem).BorderSettings._htBorderInfo[(int)BorderInfo.BorderSide.Bottom];
                    BorderInfo biNew = this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.TopInfo;
                    // The new BorderInfo is built against the neighbour's settings and is not
                    // assigned back into the table here, so only the else branch changes a stored
                    // border.
                    if (bi == null)
                        bi = new BorderInfo(this.Items[nTable].SubItems.GetItem(nSubItem).BorderSettings, biNew.BorderPen, biNew.BorderBrush);
                    else
                    {
                        bi.BorderBrush = biNew.BorderBrush;
                        bi.BorderPen = biNew.BorderPen;
                    } 
                }
            }
            if (nBottomRow < this.Items.Count && nSubItem < this.Items[nBottomRow].SubItems.SubItem_Count)
            {
                if (this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.Bottom)
                {
                    BorderInfo bi = (BorderInfo)this.Items[nBottomRow].SubItems.GetItem(nSubItem).BorderSettings._htBorderInfo[(int)BorderInfo.BorderSide.Top];
                    BorderInfo biNew = this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.BottomInfo;
                    if (bi == null)
                        bi = new BorderInfo(this.Items[nBottomRow].SubItems.GetItem(nSubItem).BorderSettings, biNew.BorderPen, biNew.BorderBrush);
                    else
                    {
                        bi.BorderBrush = biNew.BorderBrush;
                        bi.BorderPen = biNew.BorderPen;
                    }
                }
            }
        }

        // New Additions
        #region New Additions

        #region Set Color Functions

        /// <summary>
        /// sets all subItems to overridetextselection color
        /// </summary>
        /// <param name="bOverride">override or not</param>
        public void OverrideAllTextSelectionColor(bool bOverride)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                for (int j = 0; j < Items[i].SubItems.SubItem_Count; j++)
                {
                    OverrideTextSelectionColor(i, j, bOverride);
                }
            }
        }

		/// <summary>
		/// sets the specified subItem's overridetextselectionColor
		/// </summary>
		/// <param name="nRow"></param>
		/// <param name="nSubItem"></param>
		/// <param name="bOverride"></param>
        public void OverrideTextSelectionColor(int nRow, int nSubItem, bool bOverride)
        {
            Items[nRow].SubItems.GetItem(nSubItem).OverrideTextSelectionColor = bOverride;
        }

        /// <summary>
        /// Sets the default unEditable color to the defined Items
        /// </summary>
        /// <param name="nRow">row</param>
        public void SetUnEditAbleColor(int nRow)
        {
            // This row overload checks EditableItemColors, while the per-cell overload it calls
            // checks UnEditableItemColors, so both flags must be true for colours to change.
            if (!EditableItemColors)
                return;
            if (nRow >= Items.Count)
                return;
            if (nRow < 0)
                return;
            GridViewItem gvItem = Items[nRow];
            for (int i = 0; i < gvItem.SubItems.SubItem_Count; i++)
            {
                SetUnEditAbleColor(nRow, i);
            }
        }
        /// <summary>
        /// Sets the default Editable color to the defined Items
        /// </summary>
        /// <param name="nRow">row</param>
        public void SetEditAbleColor(int nRow)
        {
            if (!EditableItemColors)
                return;
            if (nRow >= Items.Count)
                return;
            if (nRow < 0)
                return;
            GridViewItem gvItem = Items[nRow];
            for (int i = 0; i < gvItem.SubItems.SubItem_Count; i++)
            {
                SetEditAbleColor(nRow, i);
            }
        }
        /// <summary>
        /// Sets the default unEditable color to the defined subItem row
        /// </summary>
        /// <param name="nRow">row</param>
        /// <param name="nSubItem">subItemIndex</param>
        public void SetUnEditAbleColor(int nRow, int nSubItem)
        {
            if (!UnEditableItemColors)
                return;
            if (nRow >= Items.Count && nSubItem >= Items[nRow].SubItems.SubItem_Count)
                return;
            if (nRow < 0 || nSubItem < 0)
                return;
            // && binds tighter than ||, so a cell is coloured uneditable when editable colours are
            // on and the cell is read-only, or whenever LabelEdit is off.
            if (EditableItemColors && !Items[nRow].SubItems.GetItem(nSubItem).IsEditAble || !LabelEdit)
            {
                // Cells with their own text or back colour override keep that colour; only the
                // other part is replaced.
                if (!Items[nRow].SubItems.GetItem(nSubItem).OverrideTextSelectionColor)
                    Items[nRow].SubItems.GetItem(nSubItem).TextColor = UnEditableTextColor;
                if (!Items[nRow].SubItems.GetItem(nSubItem).OverridTextBackSelectionColor)
                    Items[nRow].SubItems.GetItem(nSubItem).BackColor = UnEditableBackColor;
            }
        }
        /// <summary>
        /// Sets the default Editable color to the defined subItem row
        /// </summary>
        /// <param name="nRow">row</param>
        /// <param name="nSubItem">subItemIndex</param>
        public void SetEditAbleColor(int nRow, int nSubItem)
        {
            if (!EditableItemColors)
                return;
            if (nRow >= Items.Count && nSubItem >= Items[nRow].SubItems.SubItem_Count)
                return;
            if (nRow < 0 || nSubItem < 0)
                return;
            // A cell gets the editable colours only if it is editable and the grid allows editing.
            if (EditableItemColors && Items[nRow].SubItems.GetItem(nSubItem).IsEditAble && LabelEdit)
            {
                if (!Items[nRow].SubItems.GetItem(nSubItem).OverrideTextSelectionColor)
                    Items[nRow].SubItems.GetItem(nSubItem).TextColor = EditableTextColor;
                if (!Items[nRow].SubItems.GetItem(nSubItem).OverridTextBackSelectionColor)
                    Items[nRow].SubItems.GetItem(nSubItem).BackColor = EditableBackColor;
            }
        }
        /// <summary>
        /// Sets the default Summary Colors to the defined subItem row
        /// </summary>
        /// <param name="nRow">row</param>
        /// <param name="nSubItem">subItemIndex</param>
        public void SetSummaryColors(int nRow, int nSubItem)
        {
            if (!UseSummaryItems)
                return;
            if (nRow >= Items.Count && nSubItem >= Items[nRow].SubItems.SubItem_Count)
                return;
            if (nRow < 0 || nSubItem < 0)
                return;
            // Summary colours apply only to rows marked as summary items, and only when summary
            // colouring is on.
            if (SummaryItemColors && Items[nRow].IsSummaryItem)
            {
                if (!Items[nRow].SubItems.GetItem(nSubItem).OverrideTextSelectionColor)
                    Items[nRow].SubItems.GetItem(nSubItem).TextColor = SummaryTextColor;
                if (!Items[nRow].SubItems.GetItem(nSubItem).OverridTextBackSelectionColor)
                    Items[nRow].SubItems.GetItem(nSubItem).BackColor = SummaryBackColor;
            }
        }

        public void SetSummaryColors(GridViewItem gvi)
        {
            if (!UseSummaryItems)
                return;
            if (SummaryItemColors && gvi.IsSummaryItem)
            {
                for (int i = 0; i < gvi.SubItems.SubItem_Count; i++)
                {
                    if (!gvi.SubItems.GetItem(i).OverrideTextSelectionColor)
                        gvi.SubItems.GetItem(i).TextColor = SummaryTextColor;
                    if (!gvi.SubItems.GetItem(i).OverridTextBackSelectionColor)
                        gvi.SubItems.GetItem(i).BackColor = SummaryBackColor;
                }
            }
        }

        public void SetSummaryColors()
        {
            // Top and bottom summary rows sit outside Items, so they are coloured separately, and
            // nested rows are walked for tree views.
            if (this.ContainsBottomSummaryItems)
            {
                for (int i = 0; i < this.BottomSummaryItems.Count; i++)
                {
                    SetSummaryColors(this.BottomSummaryItems[i]);
                }
            }
            if (this.ContainsTopSummaryItems)
            {
                for (int i = 0; i < this.TopSummaryItems.Count; i++)
                {
                    SetSummaryColors(this.TopSummaryItems[i]);
                }
            }
            if (this.EmbeddedTreeView)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (Items[i].ContainsEmbeddedItems)
                        SetEmbeddedSummaryItemsColor(Items[i], true);
                }
            }
            if (!Updating)
                Invalidate();
        }
        /// <summary>
        /// Sets Summary item's font
        /// </summary>
        /// <param name="nRow"></param>
        /// <param name="nSubItem"></param>
        public void SetSummaryFont(int nRow, int nSubItem)
        {
            if (!UseSummaryItems)
                return;
            if (nRow >= Items.Count && nSubItem >= Items[nRow].SubItems.SubItem_Count)
                return;
            if (nRow < 0 || nSubItem < 0)
                return;
            if (SummaryItemFont && Items[nRow].IsSummaryItem)
            {
                Items[nRow].SubItems.GetItem(nSubItem).Font = SummaryFont;
            }
        }

        public void SetSummaryFont(GridViewItem gvi)
        {
            if (!UseSummaryItems)
                return;
            if (SummaryItemFont && gvi.IsSummaryItem)
            {
                for (int i = 0; i < gvi.SubItems.SubItem_Count; i++)
                    gvi.SubItems.GetItem(i).Font = SummaryFont;
            }
        }

        public void SetSummaryFont()
        {
            if (this.ContainsBottomSummaryItems)
            {
                for (int i = 0; i < this.BottomSummaryItems.Count; i++)
                {
                    SetSummaryFont(this.BottomSummaryItems[i]);
                }
            }
            if (this.ContainsTopSummaryItems)
            {
                for (int i = 0; i < this.TopSummaryItems.Count; i++)
                {
                    SetSummaryFont(this.TopSummaryItems[i]);
                }
            }
            if (this.EmbeddedTreeView)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    // Despite its name, this call with false applies summary fonts to nested rows.
                    if (Items[i].ContainsEmbeddedItems)
                        SetEmbeddedSummaryItemsColor(Items[i], false);
                }
            }
            if (!Updating)
                Invalidate();
        }

        /// <summary>
        /// Sets the EmbeddedItems summarycolors
        /// </summary>
        /// <param name="gvi"></param>
        /// <param name="bSetColors"></param>
        private void SetEmbeddedSummaryItemsColor(GridViewItem gvi, bool bSetColors)
        {
            // This walks the direct nested rows in order, recursing into any that have children of
            // their own, and applies colours or fonts to each. bSetColors picks colours (true) or
            // fonts (false).
            if (!gvi.ContainsEmbeddedItems)
                return;
            GridViewItem currItem = gvi.EmbeddedItems[0];
            GridViewItem nextItem = null;
            int i = 1;

            while (currItem != null)
            {
                if (currItem.ContainsEmbeddedItems && currItem.EmbeddedItems.Count > 0)
            	{
                    SetEmbeddedSummaryItemsColor(currItem, bSetColors);
            	}
                if (bSetColors)
                    SetSummaryColors(currItem);
                else
                    SetSummaryFont(currItem);
                // The next child is read after recursing, so the index stays on this level's list.
                if (i < gvi.EmbeddedItems.Count)
                    nextItem = gvi.EmbeddedItems[i];
                else
                    nextItem = null;
                currItem = nextItem;
                i++;
            }
        }

        /// <summary>
        /// Sets the default Editable Color to the Entire Grid
        /// </summary>
        public void SetEditAbleColor()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                GridViewItem gvItem = Items[i];
                for (int j = 0; j < gvItem.SubItems.SubItem_Count; j++)
                {
                    SetEditAbleColor(i, j);
                }

            }
        }
        /// <summary>
        /// Sets the default UnEditable Color to the Entire Grid
        /// </summary>
        public void SetUnEditAbleColor()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                GridViewItem gvItem = Items[i];
                for (int j = 0; j < gvItem.SubItems.SubItem_Count; j++)
                {
                    SetUnEditAbleColor(i, j);
                }

            }
        }

        #endregion // end SetColor Functions

        #endregion // End NewAdditions
	}
}
