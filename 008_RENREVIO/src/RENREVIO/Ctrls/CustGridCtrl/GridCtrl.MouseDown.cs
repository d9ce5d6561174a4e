/*
 * Classifies a point on the grid into title bar, header row, scroll bar or item area, and handles
 * every mouse button press on the control. OnMouseDown first closes whichever in-place editor is
 * open. It then branches three ways: right clicks select the row under the pointer and highlight
 * the clicked cell; presses at or above the computed header bottom set header press, drag, resize
 * or image-click state; presses below it change row selection and drive spin, image, combo, date
 * picker, tree and text editing cells. The press state it writes (_bColumnDrag, _SelColumn,
 * _DualSelColumn, _ptOrigMouseLoc, _ptMouseDrag, ColumnClicked, _RowClickedOn and the depressed
 * flags) stays set on the control after the method returns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// This define a CustomGridCtrl class.
    /// </summary>
    public partial class GridCtrl : Control
    {

        #region MouseEvent Handlers


        /// <summary>
        /// Tests the point from the top of the control downward and returns the first band it falls
        /// in: title bar, then dual header rows, then single, dual or multi-level header rows, then
        /// the scroll bars, and otherwise Item. The band tests use strict comparisons, so a Y
        /// exactly on a band edge is not matched by that band and falls through to the later
        /// checks.
        /// </summary>
        public ItemType GetItemType(Point pt)
        {
            // Only the title-plus-dual-header branch below uses this; it holds the Y where the
            // top-level header row ends under the title bar.
            int iTopHdrHt;
            //Check and see if the click took place over the title bar.
            if (_bAllowTitle && _GridTitleBar != null)
            {
                // The title bar takes the first ColumnHeaderHeight pixels whenever titles are
                // allowed and a title bar object exists, whatever the header layout.
                if (pt.Y < ColumnHeaderHeight)
                {
                    return ItemType.TitleBar;
                }
            }

            if (_bAllowTitle && _GridTitleBar != null && (_bDualHeaderCtrl))
            {
                // Example: ColumnHeaderHeight 20 and both header levels 20 high give iTopHdrHt 40
                // and iBotMostHdr 60, so 20 < Y < 40 is the top-level row and 40 < Y < 60 the leaf
                // row.
                iTopHdrHt = GetColumnHeaderHeight(1) + ColumnHeaderHeight;
                int iBotMostHdr = iTopHdrHt + GetColumnHeaderHeight(0);
                if (pt.Y > ColumnHeaderHeight && pt.Y < iTopHdrHt)
                {
                    return ItemType.DualColumnHeader;
                }
                else if (pt.Y > iTopHdrHt && pt.Y < iBotMostHdr)
                {
                    return ItemType.ColumnHeader;
                }
            }

            int iTopColHdrHeight, iLastLvlHt, iTotalColHt;
            
            // Level 1 is the top-level header row and level 0 the leaf row; these heights are
            // measured from Y = 0, so layouts with a title bar add ColumnHeaderHeight themselves.
            if (!MultipleHeaders)
            {
                iTopColHdrHeight = GetColumnHeaderHeight(1);
                iLastLvlHt = GetColumnHeaderHeight(0);
                if (_bDualHeaderCtrl)
                {
                    // Dual headers without a title: the top-level row starts at Y = 0 and the leaf
                    // row sits directly beneath it.
                    if (pt.Y < iTopColHdrHeight)
                    {
                        return ItemType.DualColumnHeader;
                    }
                    else if (pt.Y > iTopColHdrHeight &&
                            pt.Y < (iTopColHdrHeight + iLastLvlHt))
                    {
                        return ItemType.ColumnHeader;
                    }
                }
                // A title bar without dual headers pushes the single leaf row down by
                // ColumnHeaderHeight.
                if (_bAllowTitle && _GridTitleBar != null && !_bDualHeaderCtrl)
                {
                    if ((pt.Y > ColumnHeaderHeight) && (pt.Y < iLastLvlHt + ColumnHeaderHeight))
                    {
                        return ItemType.ColumnHeader;
                    }
                    
                }
                // In a plain grid the leaf row starts at Y = 0; in the other layouts this also
                // catches any point below iLastLvlHt that the band tests above left unmatched.
                if (pt.Y < iLastLvlHt)
                {
                    return ItemType.ColumnHeader;
                }
            }
            else
            {
                // With multiple header levels the whole stack is one block of GetMultiColHeight
                // pixels, and anything above its bottom is reported as a column header.
                iTotalColHt = GetMultiColHeight();
                if (pt.Y < iTotalColHt)
                {
                    return ItemType.ColumnHeader;
                }
            }
            //Click outside the items
            Rectangle rectScrollBar = new Rectangle(HorzScrollBar.Location, HorzScrollBar.Size);
            // Each scroll bar rectangle is built from its Location and Size; header bands were
            // tested first, so they take precedence over the scroll bars.
            if (rectScrollBar.Contains(pt))
            {
                return ItemType.Invalid;
            }

            Rectangle rectVertScrollBar = new Rectangle(VertScrollBar.Location, VertScrollBar.Size);
            // Same test for the vertical scroll bar; a point over either bar is Invalid rather
            // than Item.
            if (rectVertScrollBar.Contains(pt))
            {
                return ItemType.Invalid;
            }
            // Every remaining point counts as Item, including empty space below the last row; no
            // row lookup is done here.
            return ItemType.Item;
        }

        /// <summary>
        /// Only forwards to the base class, so the standard MouseHover event is still raised.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        /// <summary>
        /// OnMouseDown() handles all the Click events for the controls.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A visible grid tooltip is hidden before any other handling, so it does not stay on
            // screen across the press.
            if (_GridToolTip != null && _GridToolTip.ToolTipVisible)
                _GridToolTip.HideToolTip();

            // The finally block repaints on every path, including the early returns, unless
            // Updating is set.
            try
            {
                // The right button is handled entirely in this block and returns; it neither
                // resets column drag state nor takes focus.
                if (e.Button == MouseButtons.Right)
                {
                    // OnRightClick receives a new argument object carrying the same button, click
                    // count, position and wheel delta as the original.
                    MouseEventArgs eventArg = new MouseEventArgs(e.Button,
                                                                e.Clicks,
                                                                e.X,
                                                                e.Y,
                                                                e.Delta);
                    this.OnRightClick(eventArg);

                    // Row, row index and column are looked up before any editor is closed. The
                    // column lookup passes false, unlike the header-area lookups below, which pass
                    // true.
                    GridViewItem itemZ = GetItemAt(e.X, e.Y);
                    int iCoord = GetClickedItem(e, false);
                    int iColCoord = GetSubItemClicked(e, false);
                    //Hit the grid with a right-click. This signals the end of editing
                    if (_EditBox.Visible)
                    {
                        // The else-if chain closes at most one editor, checked in the order edit
                        // box, combo, spin, date picker. The edit box is only hidden and _bEditing
                        // cleared; no value is written back at this point.
                        _EditBox.Hide();
                        _bEditing = false;
                    }
                    else if (_GridCombo.Visible)
                    {
                        ResetComboBox(_GridCombo);
                    }
                    else if (_SpinNum.Visible)
                    {
                        ResetSpin(_SpinNum);
                    }
                    else if (_mnthPicker.Visible)
                    {
                        ResetDateTimePicker(_mnthPicker);
                    }

                    // A right click over no row leaves the selection and cell highlight unchanged.
                    if (itemZ != null)
                    {
                        // When the row is not yet selected, every selected item is deselected and
                        // this row becomes the only selection. The while loop always reads index
                        // 0, so it ends only because clearing Selected removes the item from
                        // SelectedItems. A right click on a row that is already part of a
                        // multi-selection keeps that whole selection.
                        ResetSubItemHighLight();
                        //Are we already selected?? Cool, then skip to end of if then statement.
                        if (!itemZ.Selected)
                        {
                            //Not selected
                            while (SelectedItems.Count > 0)
                            {
                                //Empty the selected structure and Fire the selected event. Only on the selected structure, not all the ones selected in the SelectedItems(structure)
                                SelectedItems[0].Selected = false;
                            }//while
                            //Fire the selected event
                            itemZ.Selected = true;
                        }
                        //Now we need to highlight the subitem which was right clicked on.
                        if (iColCoord != -1)
                        {
                            // The column index is checked against this row's own sub-item count
                            // before GetItem is called.
                            if (iColCoord < itemZ.SubItems.SubItem_Count)
                            {
                                itemZ.SubItems.GetItem(iColCoord).HighlightSubItem = true;
                                //Need this for the behavior of deselect when BeginEdit;
                                // The deselect is Value=(-1,-1)
                                ColumnClicked = iColCoord;
                                // The row index comes from GetClickedItem, not from itemZ, and is
                                // recorded together with ColumnClicked.
                                _RowClickedOn = iCoord;
                            }
                        }
                    }
                    // Returning here skips base.OnMouseDown, so MouseDown subscribers are not
                    // raised for right clicks; the finally block still repaints.
                    return;
                }
                //Reset Column Dragging Logic
                _bDraggingColumn = false;
                // (-1, -1) marks that no drag location has been recorded for this press.
                _ptMouseLocation = new Point(-1, -1);


                //Check to see if we are editing a cell
                if (_EditBox.Visible)
                {
                    // Same editor-closing order as the right-click path: only the first visible
                    // editor in the chain is closed.
                    _EditBox.Hide();
                    _bEditing = false;
                }
                else if (_GridCombo.Visible)
                {
                    ResetComboBox(_GridCombo);
                }
                else if (_SpinNum.Visible)
                {
                    ResetSpin(_SpinNum);
                }
                else if (_mnthPicker.Visible)
                {
                    ResetDateTimePicker(_mnthPicker);
                }
                
                // Focus is taken after the editors are hidden, so keyboard input returns to the
                // grid.
                Focus();
                //Must move this so that the selected style is set before the click coordinates are determined.
                //Not returning a value for the spin up and the spin down causes the program to return -1.
                int ItemsBottom = 0;

                // ItemsBottom is the Y where the header area ends and rows begin. Without wrapped
                // header text every stacked band is ColumnHeaderHeight high.
                if (!WrapColumnText)
                {
                    ItemsBottom = ColumnHeaderHeight;
                    //Added 7/22/05
                    if (_bDualHeaderCtrl && _bAllowTitle)
                    {
                        // Example: with ColumnHeaderHeight 20, dual headers plus a title stack
                        // three bands, giving 60; either one alone gives 40; neither gives 20.
                        ItemsBottom = ColumnHeaderHeight * 3;
                    }
                    else if (_bDualHeaderCtrl || _bAllowTitle)
                    {
                        ItemsBottom = ColumnHeaderHeight * 2;
                    }
                }
                else
                {
                    // Wrapped header text makes header heights variable, so the summed height is
                    // used instead of a multiple of ColumnHeaderHeight.
                    ItemsBottom = GetTotalColumnHeight();
                }

                if (MultipleHeaders)
                {
                    // Multiple header levels override both calculations above.
                    ItemsBottom = GetMultiColHeight();
                }

                #region Click on Item functionality
                // A double click in the row area raises two OnDoubleClick overloads, the first
                // with row and column, the second with the column only. Processing then continues
                // into the row branch below, whose double-click path opens an editor.
                if (e.Clicks == 2 && e.Y > ItemsBottom)
                {
                    int iRowItemClicked = GetRowClickedItem(e, false);
                    int iColItemClicked = GetSubItemClicked(e, false);
                    //Added this for live updating when deleting a row.
                    _RowClickedOn = iRowItemClicked;

                    // The row comes from GetRowClickedItem here, while the single-click row path
                    // below uses GetClickedItem.
                    DoubleClickEventArgs eventArgD = new DoubleClickEventArgs(iRowItemClicked, iColItemClicked);
                    this.OnDoubleClick(eventArgD);

                    ColumnClickEventArgs ev = new ColumnClickEventArgs(iColItemClicked);
                    this.OnDoubleClick(ev);
                }
                #endregion
                #region Click event on Column Headers
                //This is seen to be working
                if ((e.Y <= ItemsBottom))
                {
                    // Presses with Y equal to ItemsBottom count as header presses. This lookup
                    // serves only the header image test that follows.
                    int iColNumXClicked = 0;

                    // Locked-first-column grids use GetColumnClicked and others use
                    // GetSubItemClicked, both with true; the same choice is repeated at each
                    // header lookup below.
                    if (!LockFirstColumn)
                    {
                        iColNumXClicked = GetSubItemClicked(e, true);
                    }
                    else
                    {
                        iColNumXClicked = GetColumnClicked(e, true);
                    }

                    // The index is checked against both ends of the column range before the
                    // column's images are read.
                    if (iColNumXClicked >= 0)
                    {
                        if (iColNumXClicked < Columns.Count)
                        {
                            if (Columns[iColNumXClicked].ImageProps.Count > 0)
                            {
                                GridColumnHeader gcCol = Columns[iColNumXClicked];
                                // Every displayed image whose ImageLocation contains the point
                                // receives the click, not only the first. The handler may change
                                // ImageIndex in the arguments; a changed value becomes the
                                // column's BitMapIndex and the control repaints.
                                foreach (ImageProperties<GridColumnHeader> improp in gcCol.ImageProps)
                                {
                                    if (improp.Displayed)
                                    {
                                        if (improp.ImageLocation.Contains(
                                                new Point(e.X, e.Y)))
                                        {
                                            ImagePropEventArgs<GridColumnHeader> eventArgIndex = new ImagePropEventArgs<GridColumnHeader>(gcCol.ImageProps, gcCol.BitMapIndex);
                                            improp.OnImageClick(this, eventArgIndex);

                                            if (eventArgIndex.ImageIndex != gcCol.BitMapIndex)
                                            {
                                                gcCol.BitMapIndex = eventArgIndex.ImageIndex;
                                                Invalidate();
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }

                    //Added 7/22/2005 for title Bar functionality.
                    if (_bDualHeaderCtrl && _bAllowTitle && e.Clicks == 1)
                    {
                        // With both dual headers and a title on a single click, the top
                        // ColumnHeaderHeight band presses a top-level column when the cursor is
                        // not curVert. The band below it starts a top-level drag when the cursor
                        // is curVert.
                        if ((e.Y <= ColumnHeaderHeight) && Cursor != curVert)
                        {
                                // The pivot is the first column index that may be pressed:
                                // GetColumnsLocked when columns are locked, raised to MaxEmbedded
                                // + 1 for an embedded tree. Example: 2 locked columns and
                                // MaxEmbedded 3 give pivot 4, so pressing top-level index 3
                                // returns without any state change.
                                int iColClickXGreen = GetDualHeaderClicked(e);
                                int iPivot = 0;
                                if (LockFirstColumn || EmbeddedTreeView)
                                {

                                    iPivot = 0;
                                    if (LockFirstColumn)
                                    {
                                        iPivot = GetColumnsLocked;
                                    }
                                    if (EmbeddedTreeView && ((MaxEmbedded + 1) > iPivot))
                                    {
                                        iPivot = MaxEmbedded + 1;
                                    }
                                    if (iColClickXGreen < iPivot)
                                    {
                                        return;
                                    }
                                }

                                // GetDualHeaderClicked is called again for the same point, so both
                                // the selected column and the depressed index match the value
                                // tested against the pivot.
                                _DualSelColumn = TopLevelColumns[GetDualHeaderClicked(e)];
                                _nDualColDepressed = GetDualHeaderClicked(e);
                                // The press is recorded as both depressed and draggable. The
                                // return skips the leaf header click event below and
                                // base.OnMouseDown.
                                _bDualColHdrDepressed = true;
                                _bColumnDrag = true;

                                return;
                        }
                        if ((e.Y >= ColumnHeaderHeight && e.Y <= (ColumnHeaderHeight * 2)) && Cursor == curVert)
                        {
                            _bColumnDrag = true;
                            // The drag target is found with GetTopLevelHeaderClicked, a different
                            // lookup from the press case, and _ptMouseDrag records where the drag
                            // started.
                            _DualSelColumn = TopLevelColumns[GetTopLevelHeaderClicked(e)];
                            _ptMouseDrag = new Point(e.X, e.Y);
                            return;
                        }
                    }
                    //Added 7/18/05
                    else if (_bDualHeaderCtrl || (_bAllowTitle && e.Clicks == 1))
                    {
                        // Reached for dual headers without a title, for a single click with a
                        // title but no dual headers, and for a double click with both. Without
                        // recorded column positions the press is dropped entirely.
                        if (_XColumnLocation == null || _XColumnLocation.Count == 0)
                        {
                            return;
                        }
                        if (_XDualColumnLocation == null || _XDualColumnLocation.Count == 0)
                        {
                            return;
                        }
                        if (EmbeddedTreeView)
                        {
                            // With an embedded tree, presses left of the first leaf column
                            // position are ignored.
                            if (e.X < (int)_XColumnLocation[0])
                            {
                                return;
                            }
                        }
                        // Presses left of the first top-level column position are ignored in every
                        // layout that reaches this branch.
                        if (e.X < (int)_XDualColumnLocation[0])
                        {
                            return;
                        }

                        // Only the top ColumnHeaderHeight band is handled here; lower presses fall
                        // through to the leaf header code below.
                        if ((e.Y <= ColumnHeaderHeight))
                        {
                            if (Cursor != curVert)
                            {
                                // Same pivot rule as the title-plus-dual branch: top-level columns
                                // below the pivot cannot be pressed or dragged.
                                int iColClickDual = GetDualHeaderClicked(e);
                                int iPivot = 0;
                                if (LockFirstColumn || EmbeddedTreeView)
                                {

                                    iPivot = 0;
                                    if (LockFirstColumn)
                                    {
                                        iPivot = GetColumnsLocked;
                                    }
                                    if (EmbeddedTreeView && ((MaxEmbedded + 1) > iPivot))
                                    {
                                        iPivot = MaxEmbedded + 1;
                                    }
                                    if (iColClickDual < iPivot)
                                    {
                                        return;
                                    }
                                }

                                // GetDualHeaderClicked is read twice more for the same point,
                                // giving the same index as the pivot test.
                                _DualSelColumn = TopLevelColumns[GetDualHeaderClicked(e)];
                                _nDualColDepressed = GetDualHeaderClicked(e);
                                _bDualColHdrDepressed = true;
                                _bColumnDrag = true;

                                return;
                            }
                            else
                                if (e.Y <= ColumnHeaderHeight && Cursor == curVert)
                                if (_bDualHeaderCtrl)
                                {
                                    // With the curVert cursor in the top band, only dual-header
                                    // grids start a top-level drag; a title-only grid falls
                                    // through to the leaf header code.
                                    _bColumnDrag = true;
                                    _DualSelColumn = TopLevelColumns[GetTopLevelHeaderClicked(e)];
                                    _ptMouseDrag = new Point(e.X, e.Y);
                                    return;
                                }
                        }
                    }
                    else if (MultipleHeaders && MultiHeaders.Count > 0 && e.Clicks == 1)
                    {
                        // GetMultiHeaderClick is tried first; only with the default cursor does a
                        // miss fall back to GetMultiHeader.
                        int indx, Level;
                        GridColumnHeader myCol = GetMultiHeaderClick(new Point(e.X, e.Y), out Level, out indx);
                        if (myCol == null)
                        {
                            if (this.Cursor == Cursors.Default)
                            {
                                myCol = GetMultiHeader(new Point(e.X, e.Y), out Level, out indx);
                            }
                        }
                        if (myCol != null)
                        {
                            // A found header is marked depressed and its level and index are
                            // recorded. The drag start point is saved only for the curVert cursor,
                            // but _bColumnDrag is set for any found header.
                            myCol.ColumnDepressed = true;
                            _nLevelClicked = Level;
                            ColumnClicked = indx;
                            if (Cursor == curVert)
                            {
                                _ptMouseDrag = new Point(e.X, e.Y);
                            }
                            _bColumnDrag = true;
                            _ptOrigMouseLoc = new Point(e.X, e.Y);
                            MultiColumnClickEventArgs margs = new MultiColumnClickEventArgs(indx, Level);
                            OnMultiHeaderClick(margs);
                        }
                        // Single clicks on multi-level headers always return here, found or not;
                        // double clicks skip this branch and reach the divider handling below.
                        return;
                    }

                    // Leaf header handling needs at least one column.
                    if (Columns.Count != 0)
                    {
                        int iColNumClicked = 0;
                        if (!LockFirstColumn)
                        {
                            iColNumClicked = GetSubItemClicked(e, true);
                        }
                        else
                        {
                            iColNumClicked = GetColumnClicked(e, true);
                        } 
                        
                        
                        bool bColFound = false;
                        // The depressed flags and ColumnClicked take the raw hit index before any
                        // remapping below.
                        _nColDepressed = iColNumClicked;
                        _bColHdrDepressed = true;
                        ColumnClicked = iColNumClicked;

                        // Check the Later Direction flag
                        if (Cursor == Cursors.VSplit)
                        {
                            // With the VSplit cursor, a press past the last painted column is
                            // treated as a press on the last column.
                            bColFound = IsClickPastLastColumnPainted(new Point(e.X, e.Y));
                        }

                        int[] iColOrders = ColumnArray(GetColOrder(true, LockFirstColumn));

                        if (bColFound)
                        {
                            // The last entry of the display order is used. Example: display order
                            // [2, 0, 1] makes the press resolve to column 1.
                            iColNumClicked = iColOrders[iColOrders.Length - 1];
                        }

                        // ColumnClicked is rewritten in case the VSplit remap changed the index.
                        this.ColumnClicked = iColNumClicked;

                        // Fire the column Header click event.
                        ColumnClickEventArgs arg = new ColumnClickEventArgs(iColNumClicked);
                        // The header click event fires for every press reaching this point,
                        // including resize presses and double clicks.
                        this.OnColumnHeaderClick(arg);

                        if (Cursor == curVert)
                        {
                            // Divider positions within _nDropColumnExtra pixels of the pointer
                            // count as hits. Example: e.X 150 with an extra of 3 matches any
                            // position from 147 to 153, and the first match wins. With no match
                            // _ptOrigMouseLoc keeps its previous value.
                            int hi = e.X + _nDropColumnExtra;
                            int lo = e.X - _nDropColumnExtra;

                            for (int i = 0; i < _XColumnLocation.Count; i++)
                            {
                                if ((int)_XColumnLocation[i] <= hi && (int)_XColumnLocation[i] >= lo)
                                {
                                    _ptOrigMouseLoc.X = (int)_XColumnLocation[i];
                                    _ptOrigMouseLoc.Y = e.Y;
                                    break;
                                }
                            }
                        }
                        else if (Cursor == Cursors.VSplit)
                        {
                            // For VSplit the drag origin is taken from _nStartColLoc, which is
                            // then reset to -1 so it is used only once.
                            _ptOrigMouseLoc.X = _nStartColLoc;
                            _ptOrigMouseLoc.Y = e.Y;
                            _nStartColLoc = -1;
                        }
                        #region Set mouse down variables
                        //perform set column resize or just the posibility.
                        if (Cursor == Cursors.VSplit || (Cursor == curVert && e.Clicks == 1))
                        {
                            // A resize starts only for a valid index whose column allows resizing;
                            // other columns leave _bColumnDrag as it was.
                            if (iColNumClicked != -1)
                            {
                                if (Columns[iColNumClicked].IsReSizeAble)
                                {
                                    _SelColumn = Columns[iColNumClicked];
                                    _bColumnDrag = true;
                                }
                            }

                        }
                        else if (e.Y <= ItemsBottom && e.Clicks == 1)
                        {
                            GetColOrder(false, false);
                            // The column is looked up again after GetColOrder, using the same
                            // locked or unlocked choice as above.
                            int iColClickedProtement;
                            if (!LockFirstColumn)
                            {
                                iColClickedProtement = GetSubItemClicked(e, true);
                            }
                            else
                            {
                                iColClickedProtement = GetColumnClicked(e, true);
                            }
                            
                            
                            if (iColClickedProtement != -1)
                            {
                                // Locked and embedded-tree columns below the pivot are shown as
                                // pressed but do not become the drag column.
                                if (LockFirstColumn || EmbeddedTreeView)
                                {

                                    int iPivot = 0;
                                    if (LockFirstColumn)
                                    {
                                        iPivot = GetColumnsLocked;
                                    }
                                    if (EmbeddedTreeView && ((MaxEmbedded + 1) > iPivot))
                                    {
                                        iPivot = MaxEmbedded + 1;
                                    }
                                    if (iColClickedProtement >= iPivot)
                                    {
                                        _SelColumn = Columns[iColClickedProtement];
                                        _bColumnDrag = true;
                                        if (DualHeaderControl)
                                        {
                                            // In dual-header grids the parent of the dragged
                                            // column is recorded with it.
                                            _ParentHdr = _SelColumn.ParentColumn;
                                        }
                                    }
                                }
                                else
                                {
                                    _SelColumn = Columns[iColClickedProtement];
                                    _bColumnDrag = true;
                                    if (DualHeaderControl)
                                    {
                                        _ParentHdr = _SelColumn.ParentColumn;
                                    }
                                }
                            }
                            // The depressed flags are set even when the lookup returned -1.
                            _bColHdrDepressed = true;
                            _nColDepressed = iColClickedProtement;
                            if (!Updating)
                            {
                                Invalidate();
                            }
                        }
                        else if ((e.Y <= ItemsBottom) && (e.Clicks == 2 && Cursor == curVert))
                        {
                            // A double click with the curVert cursor auto-sizes. For single
                            // headers it raises OnDividerDoubleClick and OnColumnResize, then
                            // resizes the column at ColumnClicked as set above, not at
                            // iColClickReProtement.
                            if (!MultipleHeaders)
                            {//If is double click  && cursor is a column resizing..
                                int iColClickReProtement = GetSubItemClicked(e, true);
                                ColumnClickEventArgs eventArgE = new ColumnClickEventArgs(iColClickReProtement);
                                this.OnDividerDoubleClick(eventArgE);

                                System.EventArgs eventArg2 = new System.EventArgs();
                                this.OnColumnResize(eventArg2);

                                // Resizing happens after OnColumnResize is raised in this branch,
                                // but before it in the multi-level branch.
                                ResizeColumn(Columns[ColumnClicked], AutoSizeType.AutoSizeByLargest);
                            }
                            else
                            {
                                int Level, indx;
                                GridColumnHeader myCol = GetMultiHeaderClick(new Point(e.X, e.Y), out Level, out indx);
                                if (myCol != null)
                                {
                                    MultiColumnClickEventArgs margs = new MultiColumnClickEventArgs(indx, Level);
                                    OnMultiHeaderDividerClick(margs);
                                    // A header above the last level resizes its child columns; a
                                    // last-level header is marked NeedToSize and sized to its
                                    // largest content.
                                    if (!myCol.Owner.IsLastLevel)
                                    {
                                        ResizeChildColumns(myCol);
                                    }
                                    else
                                    {
                                        myCol.NeedToSize = true;
                                        ResizeColumn(myCol, AutoSizeType.AutoSizeByLargest);
                                    }
                                    System.EventArgs argResize = new System.EventArgs();
                                    OnColumnResize(argResize);
                                }
                            }


                            if (!Updating)
                            {
                                Invalidate();
                            }
                        }
                        #endregion
                    }
                }
                #endregion
                #region Item Hit-Item selected
                else
                {
                    // Row presses are ignored while _bItemValidated is false; the return also
                    // skips base.OnMouseDown.
                    if (!_bItemValidated)
                    {
                        return;
                    }
                    #region Item Items Clicked
                    // A single click must land more than 2 pixels below ItemsBottom; presses in
                    // that gap change nothing here.
                    if (e.Y > ItemsBottom + 2 && e.Clicks == 1)
                    {
                        int itemAt = GetClickedItem(e, false);
                        ResetSubItemHighLight();
                        int iSubItemDisplaced = -1;
                        // The click must hit a real row; a miss clears the clicked row and column
                        // in the else branch below.
                        if (itemAt < Items.Count && itemAt != -1)
                        {//check to see if we are Shift-clicking

                            int iStart = 0;
                            if (SelectedIndices.Count != 0)
                            {
                                // The Shift range starts from the last entry in SelectedIndices,
                                // or from row 0 when nothing is selected.
                                iStart = SelectedIndices[SelectedIndices.Count - 1];
                            }

                            bool bSelDisplaced = false;
                            if ((ModifierKeys & Keys.Shift) == Keys.Shift)
                            {

                                // Shift clears the whole selection, relying on SelectedIndices
                                // shrinking as items are deselected, then selects from the anchor
                                // to the clicked row inclusive. Example: anchor 2 and click 5
                                // select 2, 3, 4 and then 5; anchor 6 and click 3 select 6, 5, 4
                                // and 3.
                                while (SelectedIndices.Count != 0)
                                {
                                    Items[SelectedIndices[0]].Selected = false;
                                    bSelDisplaced = true;
                                }
                                while (iStart < itemAt)
                                {
                                    Items[iStart].Selected = true;
                                    bSelDisplaced = true;
                                    iStart++;
                                }
                                while (iStart >= itemAt)
                                {
                                    Items[iStart].Selected = true;
                                    bSelDisplaced = true;
                                    iStart--;
                                }
                            }
                            //Check to see if we are Contol-clicking.
                            else if ((ModifierKeys & Keys.Control) == Keys.Control)
                            { // We are doing control click
                                // Control toggles only the clicked row and keeps the rest. Any
                                // other modifier combination, such as Alt alone, leaves the
                                // selection untouched.
                                Items[itemAt].Selected = !Items[itemAt].Selected;
                                bSelDisplaced = true;
                            }
                            else if (ModifierKeys == Keys.None)
                            {
                                // The count is taken first because deselecting shrinks
                                // SelectedIndices. Index 0 is read each pass, or index 1 when the
                                // clicked row is first, so the loop leaves only the clicked row selected.
                                int iSelCount = SelectedIndices.Count;
                                for (int i = 0; i < iSelCount; i++)
                                {
                                    int iRemainJunk = SelectedIndices[(SelectedIndices[0] == itemAt && SelectedIndices.Count > 1) ? 1 : 0];
                                    if (itemAt != iRemainJunk)
                                    {
                                        Items[iRemainJunk].Selected = false;
                                        bSelDisplaced = true;
                                    }
                                }
                                // After the other rows are cleared, the clicked row is selected if
                                // it was not already.
                                if (!Items[itemAt].Selected)
                                {
                                    Items[itemAt].Selected = true;
                                    bSelDisplaced = true;
                                }
                            }

                            // The clicked row is replaced by the row RetreiveHiglightedItem
                            // returns. When the selection changed and that row differs from the
                            // clicked one, a remembered sub-item column replaces the clicked
                            // column. Example: click row 5, highlighted row 2, remembered column 3
                            // gives row 2, column 3.
                            iSubItemDisplaced = RetrieveSubItemHighLight();
                            int iJunk = itemAt;
                            itemAt = RetreiveHiglightedItem();
                            int iCol = GetSubItemClicked(e, false);
                            if (iSubItemDisplaced != -1)
                            {
                                if (bSelDisplaced && iJunk != itemAt)
                                {
                                    iCol = iSubItemDisplaced;
                                }
                            }

                            // Both values are reset to -1 together whenever either one is missing.
                            ColumnClicked = iCol;
                            _RowClickedOn = itemAt;
                            if ((iCol != -1) && (itemAt != -1))
                            {
                                if (iCol < Items[itemAt].SubItems.SubItem_Count)
                                {
                                    Items[itemAt].SubItems.GetItem(iCol).HighlightSubItem = true;
                                }
                            }
                            else
                            {
                                ColumnClicked = -1;
                                _RowClickedOn = -1;
                            }
                            // All row highlights are cleared before the resolved row alone is
                            // highlighted.
                            ResetHighlighted();
                            //Added 20 Aug 2007 to highlight grat the proper item after shift clicking
                            if (itemAt >= 0 && itemAt < Items.Count)
                            {
                                Items[itemAt].HighLighted = true;
                            }

                            // Cell-type handling needs a resolved row and a column within that
                            // row's sub-items.
                            if (itemAt != -1 && iCol != -1)
                            {
                                if (iCol < Items[itemAt].SubItems.SubItem_Count)
                                {
                                    //Handle the spin up and the spin down.
                                #region "Spin Up and Spin Down;
                                if (Items[itemAt].SubItems.GetItem(iCol).IsSpin && LabelEdit
                                    && Items[itemAt].SubItems.GetItem(iCol).IsEditAble)
                                {
                                    // The spin-down rectangles are searched first, then the
                                    // spin-up ones; bPush true means up, and bTurn records that
                                    // either was hit.
                                    bool bPush = false;
                                    bool bTurn = false;
                                    int i;
                                    for (i = 0; i < _alNumericDown.Count; i++)
                                    {
                                        if (((Rectangle)_alNumericDown[i]).Contains(e.X, e.Y))
                                        {
                                            bPush = false;
                                            bTurn = true;
                                            break;
                                        }
                                    }
                                    if (!bTurn)
                                    {
                                        for (i = 0; i < _alNumericUp.Count; i++)
                                        {
                                            if (((Rectangle)_alNumericUp[i]).Contains(e.X, e.Y))
                                            {
                                                bPush = true;
                                                bTurn = true;
                                                break;
                                            }
                                        }
                                    }

                                    //we fell into one of these, apply it!!!
                                    if (bTurn)
                                    {
                                        bool bIsConv = true;
                                        int iTest = 0;
                                        int iIncre = 1;

                                        // The cell text must convert to an integer. A failure
                                        // leaves bIsConv false, so the value, _bIsSpinPressed and
                                        // the editing position stay unchanged.
                                        try
                                        {
                                            iTest = Convert.ToInt32(Items[itemAt].SubItems.GetItem(iCol).Text);
                                            iIncre = (int)Items[itemAt].SubItems.GetItem(iCol).SpinProperties.Increment;
                                        }
                                        catch (Exception) { bIsConv = false; }

                                        if (bPush && bIsConv != false)
                                        {
                                            _bSpinUpPushed = true;
                                            // The value is clamped to the spin limits. Example:
                                            // text "9", increment 2 and Maximum 10 give 11,
                                            // clamped to 10; text "1", increment 2 and Minimum 0
                                            // give -1, clamped to 0.
                                            iTest = iTest + iIncre;

                                            if (iTest > Items[itemAt].SubItems.GetItem(iCol).SpinProperties.Maximum)
                                            {
                                                iTest = (int)Items[itemAt].SubItems.GetItem(iCol).SpinProperties.Maximum;
                                            }
                                        }
                                        else
                                            if (!bPush)//SpinDown
                                            {
                                                if (bIsConv)
                                                {
                                                    _bSpinUpPushed = false;
                                                    iTest = iTest - iIncre;

                                                    if (iTest < Items[itemAt].SubItems.GetItem(iCol).SpinProperties.Minimum)
                                                    {
                                                        iTest = (int)Items[itemAt].SubItems.GetItem(iCol).SpinProperties.Minimum;
                                                    }
                                                }
                                            }

                                        // Only a converted value is written back, and it marks the
                                        // spin as pressed and records the editing position.
                                        if (bIsConv)
                                        {
                                            Items[itemAt].SubItems.GetItem(iCol).Text = iTest.ToString();
                                            _bIsSpinPressed = true;
                                            EditingRow = itemAt;
                                            EditingSubItem = iCol;
                                        }
                                    }

                                }
                                #endregion
                                else if (Items[itemAt].SubItems.GetItem(iCol).IsBitMap)
                                {
                                    // Image cells use the same image-click rule as header images:
                                    // each displayed image containing the point gets the click,
                                    // and a changed ImageIndex is stored and repainted.
                                    GridSubItem _gsi = Items[itemAt].SubItems.GetItem(iCol);
                                    foreach (ImageProperties<GridSubItem> improp in _gsi.ImageProps)
                                    {
                                        if (improp.Displayed)
                                        {
                                            if (improp.ImageLocation.Contains(
                                                    new Point(e.X, e.Y)))
                                            {
                                                ImagePropEventArgs<GridSubItem> eventArgIndex = new ImagePropEventArgs<GridSubItem>(_gsi.ImageProps, _gsi.BitMapIndex);
                                                improp.OnImageClick(this, eventArgIndex);

                                                if (eventArgIndex.ImageIndex != _gsi.BitMapIndex)
                                                {
                                                    _gsi.BitMapIndex = eventArgIndex.ImageIndex;
                                                    Invalidate();
                                                }
                                            }
                                        }
                                    }
                                }

                                // Combo and date picker cells open only when the press lands
                                // inside one of the _alCmbo rectangles. A column combo enters this
                                // test, but the combo is shown only when the sub-item itself is a
                                // combo box.
                                GridSubItem _gridSubItem = Items[itemAt].SubItems.GetItem(iCol);
                                if (Columns[iCol].UsingColCombo || (_gridSubItem.IsComboBox
                                                                    && LabelEdit && _gridSubItem.IsEditAble)
                                                                    || (_gridSubItem.IsDateTimePicker && _gridSubItem.IsEditAble))
                                {
                                    bool bFound = false;
                                    int j;
                                    for (j = 0; j < _alCmbo.Count; j++)
                                    {
                                        if (((Rectangle)_alCmbo[j]).Contains(e.X, e.Y))
                                        {
                                            bFound = true;
                                        }
                                    }
                                    if (bFound && _gridSubItem.IsComboBox)
                                    {
                                        DisplayComboBox(itemAt, iCol, Columns[iCol].UsingColCombo);
                                        // The combo is opened already dropped down; UsingColCombo
                                        // tells DisplayComboBox whether to use the column's combo.
                                        _GridCombo.DroppedDown = true;
                                    }
                                    else if (bFound && _gridSubItem.IsDateTimePicker)
                                    {
                                        DisplayDateTimePicker(itemAt, iCol);
                                    }
                                }
                            }
                            }

                            // For tree grids, a press inside one of the _alCrossItems rectangles
                            // toggles the row at the pointer. Only the first matching rectangle is
                            // handled.
                            if (EmbeddedTreeView || SingleColumnTreeView)
                            {
                                for (int i = 0; i < _alCrossItems.Count; i++)
                                {
                                    if (((Rectangle)_alCrossItems[i]).Contains(e.X, e.Y))
                                    {

                                        GridViewItem gvi = GetItemAt(e.X, e.Y);
                                        if (gvi == null)
                                        {
                                            break;
                                        }
                                        // The same cancellable arguments go to OnBeforeCollapse or
                                        // OnBeforeExpand according to the current state; a cancel
                                        // leaves the row as it was.
                                        GridEmbededTreeCancelEventArgs cancel = new GridEmbededTreeCancelEventArgs(gvi, TreeViewAction.ByMouse);
                                        if (gvi.IsExpanded)
                                        {
                                            OnBeforeCollapse(cancel);
                                        }
                                        else
                                        {
                                            OnBeforeExpand(cancel);
                                        }

                                        if (cancel.Cancel)
                                        {
                                            break;
                                        }
                                        //We are Expanding or collapsing this item.
                                        bool bExpandOrCollapse = !gvi.IsExpanded;
                                        int Index = gvi.Index;
                                        //Do the embedded stuff
                                        DoExpand(gvi, bExpandOrCollapse);
                                        gvi.IsExpanded = bExpandOrCollapse;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A click beyond the last row clears the recorded row and column.
                            ColumnClicked = -1;
                            _RowClickedOn = -1;
                        }

                        // With both LabelEdit and ItemEntry on, a single click opens the editor at
                        // once, once the row and column pass bound checks against rows, sub-items
                        // and columns.
                        if (this.LabelEdit && this.ItemEntry && (_RowClickedOn < Items.Count && _RowClickedOn >= 0))
                        {
                            if (ColumnClicked < Items[_RowClickedOn].SubItems.SubItem_Count && ColumnClicked >= 0)
                            {
                                if (ColumnClicked < Columns.Count)
                                {
                                    DisplayEditControl(_RowClickedOn, ColumnClicked);
                                }
                            }
                        }
                    }
                    else if (e.Y > ColumnHeaderHeight + 2 && e.Clicks == 2)
                    {
                        // The double-click test uses ColumnHeaderHeight + 2 rather than
                        // ItemsBottom, and the row comes from GetRowClickedItem.
                        int itemAt = GetRowClickedItem(e, false);
                        int iCol = GetSubItemClicked(e, false);
                        ColumnClicked = iCol;
                        _RowClickedOn = itemAt;
                        if (ColumnClicked != -1 && _RowClickedOn != -1)
                        {
                            // The clicked cell is scrolled into view before any editor is placed.
                            this.EnsureVisible(_RowClickedOn, ColumnClicked);
                        }
                        if ((itemAt != -1) && (iCol != -1) && itemAt < Items.Count && iCol < Items[itemAt].SubItems.SubItem_Count)
                        {
                            GridSubItem _gsi = Items[itemAt].SubItems.GetItem(iCol);
                            // Only plain text cells open the shared text box; spin, combo, column
                            // combo and date picker cells open their own controls in the branches
                            // below.
                            if (_bLabelEdit && !_gsi.IsComboBox && !Columns[iCol].UsingColCombo && !_gsi.IsSpin && !_gsi.IsCheckBox && !_gsi.IsDateTimePicker && !_gsi.IsLinkLabel && !_gsi.IsBitMap)
                            {
                                // Checkbox columns never open the text box and clear the clicked
                                // row and column instead.
                                if (!Columns[iCol].CheckBox)
                                {
                                    if ((itemAt != -1) && (iCol != -1))
                                    {
                                        int ScrollHPos = HPosition;
                                        int ScrollVPos = VPosition;
                                        // The editor's location is read after EnsureVisible has
                                        // scrolled.
                                        Point ptLocation = GetLocationPoints(itemAt, iCol);

                                        if (!(itemAt != -1 && iCol != -1))
                                        {
                                            throw new Exception("Exception in OnMouseDown -1's");
                                        }
                                        // EditingRow and EditingSubItem stay set even when a
                                        // handler cancels the edit.
                                        EditingRow = itemAt;
                                        EditingSubItem = iCol;
                                        if (Items[itemAt].SubItems.SubItem_Count > iCol)
                                        {
                                            // The cell text is copied into the edit box before
                                            // OnBeforeItemEdit, so the box already holds the
                                            // current value when the event runs.
                                            _EditBox.Text = Items[itemAt].SubItems.GetItem(iCol).Text;

                                            GridLabelEditEventArgs cancel = new GridLabelEditEventArgs(itemAt, iCol);
                                            OnBeforeItemEdit(cancel);

                                            if (!cancel.CancelEdit)
                                            {
                                                // HandleKeyPress is cleared before the box gets
                                                // focus.
                                                HandleKeyPress = false;
                                                SizeF measure = DefaultGraphics.MeasureString(_EditBox.Text, _EditBox.Font);
                                                // The box fills the column width and the row height
                                                // minus the highlight pen. Example: width 100, cell
                                                // height 20 and pen width 2 give a 100 by 18 box.
                                                Size sizeNecessary = new Size(Columns[iCol].Width, Items[itemAt].ItemCellHeight - (int)HighLightPenWidth);
                                                if (!this.MultipleHeaders)
                                                {
                                                    // Single-level headers shift the box down 2 pixels;
                                                    // multi-level headers use the location unchanged.
                                                    ptLocation.Y = ptLocation.Y + 2;
                                                }
                                                _EditBox.Location = ptLocation;
                                                _EditBox.Size = sizeNecessary;
                                                // Multiline is reset on every edit, so only
                                                // word-wrapped rows get a multiline box.
                                                _EditBox.Multiline = false;
                                                if (Items[itemAt].WordWrap)
                                                {
                                                    _EditBox.Multiline = true;
                                                    _EditBox.WordWrap = true;
                                                }
                                                _EditBox.BorderStyle = System.Windows.Forms.BorderStyle.None;

                                                _EditBox.TextAlign = Items[itemAt].SubItems.GetItem(iCol).TextAlignOverride;
                                                _EditBox.Show();
                                                _EditBox.BringToFront();
                                                // The selection length is set to the whole text
                                                // length.
                                                _EditBox.SelectionLength = _EditBox.Text.Length;
                                                _bEditing = true;
                                                Point ptMouseTest = Cursor.Position;
                                                _EditBox.Focus();

                                                if (!Updating)
                                                {
                                                    //Redraw the Control Now
                                                    Invalidate();
                                                }
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    ColumnClicked = -1;
                                    _RowClickedOn = -1;
                                }
                            }
                            else if (_gsi.IsSpin)
                            {
                                // Spin is tested before combo, so a cell flagged as both opens the
                                // spin control.
                                DisplaySpinControl(itemAt, iCol);
                            }
                            else if (_gsi.IsComboBox)
                            {
                                DisplayComboBox(itemAt, iCol, false);
                            }
                            else if (Columns[iCol].UsingColCombo)
                            {
                                // The column's combo is used only when the sub-item is not itself
                                // a combo box.
                                DisplayComboBox(itemAt, iCol, true);
                            }
                            else if (_gsi.IsDateTimePicker)
                            {
                                DisplayDateTimePicker(itemAt, iCol);
                            }
                        }
                    }
                    #endregion
                }
                // A press with the hand cursor over a tracked link sub-item marks its link active.
                if (Cursor == Cursors.Hand && _gsiLinkItem != null)
                {
                    _gsiLinkItem.LinkLabel.IsLinkActive = true;
                }
                #endregion
            }
            finally
            {
                // Repaints after every press unless Updating is set, whichever path the handler
                // took.
                if (!Updating)
                {
                    Invalidate();
                }
            }
            // Only presses that fall through reach the base call that raises MouseDown; every
            // early return above skips it.
            base.OnMouseDown(e);
        }

        #endregion
    }
}
