/*
 * Finishes a mouse gesture on the grid when the button is released: header clicks sort a column,
 * column drags reorder or hide columns, border drags resize columns, and clicks on check boxes or
 * links act on the cell under the pointer. OnMouseUp first works out where the header band ends.
 * It then runs at most one branch of an else-if chain chosen by the drag flags and the current
 * cursor, and afterwards resets every drag and press field before repainting. ReOrderMultiHeaders
 * moves a header within a multi-level header row and rebuilds parent spans level by level, using
 * the per-level lists in _htPaintIndexes. Each list maps a display position to an index in that
 * level's collection. SizeAllMulti runs from its finally block, so every header is flagged for
 * re-measuring even after an early return.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;


namespace RENREVIO.Ctrls.CustGridCtrl
{
	#region Grid Ctrl Class
	/// <summary>
	/// Summary description for GridCtrl.
	/// </summary>
	public partial class GridCtrl : Control
	{
		#region Mouse Events

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Any visible tooltip is hidden first, whichever branch below handles the release.
			if (_GridToolTip != null && _GridToolTip.ToolTipVisible == true)
				_GridToolTip.HideToolTip();

			base.OnMouseUp(e);
			

			// The drop arrow drawn during a column drag is switched off on every release.
			_bPaintDragArrow = false;
			// nColumnHdrBottom is the lowest Y that still counts as header. Example: with
			// ColumnHeaderHeight 20, dual headers plus a title give 60, only one of them gives 40,
			// and neither gives 20. With wrapped text the measured total is used instead, and
			// multi-level headers override both.
			int nColumnHdrBottom = 0;
			if (!WrapColumnText)
			{
				nColumnHdrBottom = ColumnHeaderHeight;

				if (DualHeaderControl && AllowTitle)
					nColumnHdrBottom = ColumnHeaderHeight * 3;
				else if (DualHeaderControl || AllowTitle)
					nColumnHdrBottom = ColumnHeaderHeight * 2;
			}
			else
				nColumnHdrBottom = GetTotalColumnHeight();

			if (MultipleHeaders)
				nColumnHdrBottom = GetMultiColHeight();

			// Releasing after a spin press ends editing; EditingRow and EditingSubItem are
			// assigned again further down from the click position.
			if (_bIsSpinPressed)	// spin is pressed, need to stop editing.
			{
				_bIsSpinPressed = false;
				EditingRow = -1;
				EditingSubItem = -1;
			}

			// A sort click counts only for a single click inside the header band, when the cursor
			// is not curVert, when no column drag is finishing, and when columns exist.
			if (e.Y <= nColumnHdrBottom && e.Clicks == 1 && Cursor != curVert && !_bValidColLocation && !_bDraggingColumn && Columns.Count != 0)
			{
				// With LockFirstColumn the lookup goes through GetColumnClicked instead of
				// GetSubItemClicked; a result of -1 means no column and stops the sort below.
				int nColClicked = 0;
				if (!LockFirstColumn)
					nColClicked = GetSubItemClicked(e, true);
				else
					nColClicked = GetColumnClicked(e, true);

				bool bContinue = true;


				// In multi-level mode only a header on the last level can sort. A click on a
				// grouping header, or on no header at all, sets bContinue to false.
				if (MultipleHeaders)
				{
					int nR = 0, nOC = 0;
					GridColumnHeader colClick = GetMultiHeader(new Point(e.X, e.Y), out nR, out nOC);
					if (colClick != null)
					{
						if (!(colClick.Owner.IsLastLevel))
							bContinue = false;
					}
					else
						bContinue = false;
				}

				// In dual-header mode a click on the top group row, or on the title row above it,
				// does not sort; only the lower row does. Without wrapping the two measured row
				// heights are added, and with wrapping fixed multiples of ColumnHeaderHeight are
				// used.
				if (DualHeaderControl)
				{
					int nTopColumnBottom = 0;
					if (!WrapColumnText)
					{
						if (!AllowTitle)
							nTopColumnBottom = GetColumnHeaderHeight(0);
						else
							nTopColumnBottom = GetColumnHeaderHeight(0) + GetColumnHeaderHeight(1);
					}
					else
					{
						if (!AllowTitle)
							nTopColumnBottom = ColumnHeaderHeight;
						else
							nTopColumnBottom = (ColumnHeaderHeight*2);
					}

					if (e.Y <= nTopColumnBottom)
						bContinue = false;
				}

				if (Sort)
				{
					if (bContinue && nColClicked != -1)
					{
						// need to sort data........
						_bColHdrDepressed = true;

						// see if there are items to sort.
						ArrayList arrayItems = GetColumnItems(nColClicked, 0, true);
						// An empty column clears _nSortedColumn to -1, and neither sort event is
						// raised.
						if (arrayItems.Count == 0)
						{
							_nSortedColumn = -1;
						}
						else
						{
							_nSortedColumn = nColClicked;
							_nColDepressed = nColClicked;

							// OnBeforeSort receives the order in effect before the click. A
							// handler that sets Cancel leaves the data and _SortingOrder
							// unchanged.
							CancelSortEventArgs SortArgs = new CancelSortEventArgs(nColClicked, _SortingOrder);
							OnBeforeSort(SortArgs);
							if (SortArgs.Cancel == false)
							{
								// Each click sorts the data in the opposite of _SortingOrder and
								// then stores that opposite. None is first treated as Descending,
								// so the first click sorts Ascending. Trace: None becomes
								// Descending, the data is sorted Ascending, and Ascending is
								// stored; the next click sorts Descending.
								if (_SortingOrder == SortOrder.None)
									_SortingOrder = SortOrder.Descending;

								Sort_Column_Items(nColClicked, (_SortingOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending));
								_SortingOrder = (_SortingOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
								// OnAfterSort reports the order that was just applied.
								SortEventArgs AfterSortArgs = new SortEventArgs(nColClicked, _SortingOrder);
								OnAfterSort(AfterSortArgs);
							}
						}
					}
				}
			}
			string strDisplayOrder;
			
			// Dual-header drag of a top-level group header. A valid drop moves the group and its
			// child columns. A release more than 2 pixels below the header band, with removal
			// allowed, hides the group and all of its children instead.
			if (DualHeaderControl && _DualSelColumn != null && _bDraggingColumn)
			{
				if (_bValidColLocation)
				{
					// TopLevelColumnsTemp only supplies the length for the Array.Copy below.
					GridColumnHeader[] TopLevelColumnsTemp = new GridColumnHeader[TopLevelColumns.Length];
					ArrayList tempColumns = new ArrayList(TopLevelColumns);
					int nOriginalTopLocale = tempColumns.IndexOf(_DualSelColumn);

					// remove old first and then create a new location.
					tempColumns.Remove(_DualSelColumn);
					// The group is removed and then reinserted. The removal shifts every later
					// entry left by one, so a target to the right of the start must drop by one.
					// Example: dragging group 1 to drop location 3 inserts it at 2, which places
					// it before the group that was at 3. The index is clamped at 0, and
					// bArrow_Right records a rightward move.
					int nDropLoc = _nDropLocation;
					bool bArrow_Right = false;


					// nOriginalTopLocale will not change once the drag and drop starts, so when a column being dragged
					// to the left, which is the higher index, going to the left in the header
					// is already a spot higher, therefore must subtract 1 from the index.

					// however if going to the right, or lower indexes in the header, do not need to subtract the index.

					if (nOriginalTopLocale < _nDropLocation)
					{
						nDropLoc--;
						if (nDropLoc < 0)
							nDropLoc = 0;
						bArrow_Right = true;
					}

					tempColumns.Insert(nDropLoc, _DualSelColumn);
					object[] arObj = tempColumns.ToArray();
					Array.Copy(arObj, 0, TopLevelColumns, 0, TopLevelColumnsTemp.Length);

					// After the move, CurrentLocal and OrginialLocal of every group are reset to
					// the group's new array position.
					for (int n = 0; n < TopLevelColumns.Length; n++)
					{
						TopLevelColumns[n].CurrentLocal = n;
						TopLevelColumns[n].OrginialLocal = n;
					}

					// loop through find sum of all the columns plus multiple total columns less than or equal to this location.
					int nColLocActual = 0;
					ArrayList arrayChildren = null;
					// Sums the child-column counts of the groups that now sit before
					// _nDropLocation. This gives the lower-row position where the dragged group's
					// children start.
					for (int ncHighLevelLoc = 0; ncHighLevelLoc < _nDropLocation; ncHighLevelLoc++)
					{
						ArrayList arrayChildrenTemp = GetDualHdrChildren(TopLevelColumns[ncHighLevelLoc]);
						nColLocActual += arrayChildrenTemp.Count;
					}

					// also need to see if the other dual columns have any children.
					// need to display to the left or right...
					arrayChildren = GetDualHdrChildren(_DualSelColumn);

					// Each child is moved with UpdateColumnOrder. On a rightward move every child
					// is sent to the same nColLocActual. On a leftward move the postfix increment
					// sends them to consecutive slots. Example: starting at 5 with three children,
					// leftward gives 5, 6 and 7, and rightward gives 5, 5 and 5.
					for (int ncHighLevelLoc = 0; ncHighLevelLoc < arrayChildren.Count; ncHighLevelLoc++)
					{

						strDisplayOrder = UpdateColumnOrder(((GridColumnHeader)arrayChildren[ncHighLevelLoc]), bArrow_Right ? nColLocActual : nColLocActual++);


						// UpdateColumnOrder returns column indexes in display order, separated by
						// spaces, and each column's CurrentLocal becomes its position in that
						// list. Example: "2 0 1" sets Columns[2] to 0, Columns[0] to 1 and
						// Columns[1] to 2. Convert.ToInt32 throws on a token that is not a number.
						string[] colDisplayOrder = strDisplayOrder.Split(' ');

						for (int ncLow = 0; ncLow < colDisplayOrder.Length; ncLow++)
						{
							Columns[System.Convert.ToInt32(colDisplayOrder[ncLow])].CurrentLocal = ncLow;
						}

						// MergeColumns runs once for each moved child, as long as dual-header
						// reordering is allowed.
						if (DualHeaderControl && Dual_Headers_Allow_Column_Reorder)
							MergeColumns();
					}
					
				}
				else if ((e.Y > nColumnHdrBottom + 2) && Dual_Headers_Allow_Removal)		// remove them
				{
					// Removal hides the group header and every child column returned by
					// GetDualHdrChildren.
					_DualSelColumn.IsColumnVisible = false;
					ArrayList arrayTemp = GetDualHdrChildren(_DualSelColumn);
					for (int ncHighLevelLoc = 0; ncHighLevelLoc < arrayTemp.Count; ncHighLevelLoc++)
					{
						((GridColumnHeader)(arrayTemp[ncHighLevelLoc])).IsColumnVisible = false;
					}
				}

				RePaintButton = true;
			}
			else if (_bValidColLocation && _bDraggingColumn && AllowColumnReorder && !MultipleHeaders)		// move the column
			{
				// Single-row reorder. OnColumnReOrder receives the column index, its current
				// position and the target, and a handler can veto the move through CancelReOrder.
				// A drop location of -1 also skips the move, although the event is still raised.
				GridColumnReOrderEventArgs colReOrderArgs = new GridColumnReOrderEventArgs(_SelColumn.Index, _SelColumn.CurrentLocal, _nDropLocation, _SelColumn);
				OnColumnReOrder(colReOrderArgs);
				if (colReOrderArgs.CancelReOrder == false && _nDropLocation != -1)
				{
					strDisplayOrder = UpdateColumnOrder(_SelColumn, _nDropLocation);

					// strOriginal keeps the display-order string so that ReOrderLowerHdrs can use
					// it after the CurrentLocal values change.
					string strOriginal = strDisplayOrder;
					string[] colDisplayOrder = strDisplayOrder.Split(' ');

					for (int n = 0; n < colDisplayOrder.Length; n++)
					{
						Columns[System.Convert.ToInt32(colDisplayOrder[n])].CurrentLocal = n;
					}

					if (DualHeaderControl && Dual_Headers_Allow_Column_Reorder)
					{
						ReOrderLowerHdrs(_nDropLocation, _ParentHdr, strOriginal);
						MergeColumns();

					}

				}
				RePaintButton = true;
			}
			else if (AllowColumnDrop && !_bValidColLocation && _bDraggingColumn && e.Y > nColumnHdrBottom + 2 && !MultipleHeaders)		// remove column
			{
				// Column drop: the release falls outside a valid location and more than 2 pixels
				// below the header band. A target of -1 in the event marks a removal rather than a
				// move.
				GridColumnReOrderEventArgs colReOrderArgs = new GridColumnReOrderEventArgs(_SelColumn.Index, _SelColumn.CurrentLocal, -1, _SelColumn);
				OnColumnReOrder(colReOrderArgs);

				if (colReOrderArgs.CancelReOrder == false)
				{
					// The column is hidden only when _bAllowColDrop is also set. Its width comes
					// off HorzScrollMax before the horizontal scroll bar is rebuilt.
					if (_bAllowColDrop && _SelColumn != null)
					{
						_SelColumn.IsColumnVisible = false;
						HorzScrollMax -= _SelColumn.Width;
						BuildHorzScroll(HorzScrollBar.Visible);
					}
					if (DualHeaderControl && Dual_Headers_Allow_Column_Reorder)
					{
						GetColOrder(false, false);
						_nDropLocation = -1;
						MergeColumns();
					}
				}

				RePaintButton = true;

				// The display order is rebuilt through the RevealStartCol overload that matches
				// LockFirstColumn. Scrolling then shifts by minus the dragged column's width; this
				// step sits outside the cancel check.
				int[] nDisplayOrder = null;

				if (LockFirstColumn)
					nDisplayOrder = ColumnArray(RevealStartCol(GetColOrder(false, false), true, true));
				else
					nDisplayOrder = ColumnArray(RevealStartCol(GetColOrder(false, false)));

				ResizeScrolling(_SelColumn.Width * -1, nDisplayOrder);
			}
			else if (_SelColumn != null && _bColumnDrag && Cursor != Cursors.Default)
			{
				// Border-drag resize: _bColumnDrag with a non-default cursor means a column edge
				// was dragged. The new width is applied only here, on release.
				int[] nDisplayOrder = null;
				if (LockFirstColumn)
					nDisplayOrder = ColumnArray(RevealStartCol(GetColOrder(false, false), true, true));
				else
					nDisplayOrder = ColumnArray(RevealStartCol(GetColOrder(false, false)));
				

				// resize is only done when the drag is done.
				int nWidthChange = e.X - _ptOrigMouseLoc.X;

				// The old width comes off HorzScrollMax here and the new width is added back
				// below, so the net change equals the resize. Example: width 100 dragged by +30
				// gives -100 then +130, a net of +30.
				HorzScrollMax -= _SelColumn.Width;

				int nOriginalWidth = _SelColumn.Width;
				// When the spring column is the last displayed column and the drag shrinks it,
				// bResizeLastCol keeps its width unchanged.
				bool bResizeLastCol = false;
				// check for spring column to make sure there is space after
				if (UseSpringColumn && _SelColumn == Columns[nDisplayOrder[nDisplayOrder.Length-1]] && nWidthChange < 0)
				{
					bResizeLastCol = true;				
				}
				
				if(bResizeLastCol == false)
					_SelColumn.Width += nWidthChange;			

				// A width that goes negative is clamped to 0 and the column is hidden; any other
				// width leaves it visible. Example: width 40 dragged by -60 gives -20, which
				// becomes 0 and hidden.
				if (_SelColumn.Width < 0)
				{
					_SelColumn.Width = 0;
					_SelColumn.Visible = false;
				}
				else
					_SelColumn.Visible = true;

				HorzScrollMax += _SelColumn.Width;

				// If the resized column is the first displayed one and _FirstColWidth is non-zero,
				// FirstColWidth grows by the same delta and scrolling is adjusted by it.
				if (Columns[nDisplayOrder[0]] == _SelColumn && _FirstColWidth != 0)
				{
					FirstColWidth += nWidthChange;
					ResizeScrolling(nWidthChange, nDisplayOrder);
				}

				RePaintButton = true;
			}
			else if (MultipleHeaders && _bDraggingColumn)
			{
				// find header we are currently on.
				int nRowOrigMouse = 0, nColOrigMouse = 0;
				// Multi-level drag. The dragged header is looked up at the mouse-down point
				// _ptOrigMouseLoc, and the reorder event can cancel both outcomes. An invalid drop
				// with AllowColumnDrop hides the header. A valid drop is handed to
				// ReOrderMultiHeaders together with the header under the release point.
				GridColumnHeader colOrigin = GetMultiHeader(_ptOrigMouseLoc, out nRowOrigMouse, out nColOrigMouse);

				GridColumnReOrderEventArgs colReOrderArgs = new GridColumnReOrderEventArgs(colOrigin.Index, colOrigin.CurrentLocal, _nDropLocation, colOrigin);
				OnColumnReOrder(colReOrderArgs);

				if (colReOrderArgs.CancelReOrder == false)
				{
					if (!_bValidColLocation && AllowColumnDrop)
					{
						colOrigin.IsColumnVisible = false;
						HorzScrollMax -= colOrigin.Width;
						BuildHorzScroll(HorzScrollBar.Visible);
					}

					if (_bValidColLocation && AllowColumnReorder && _nDropLocation != -1)
					{
						int nRow, nCol;
						GridColumnHeader colClick = GetMultiHeaderClick(new Point(e.X, e.Y), out nRow, out nCol);
						ReOrderMultiHeaders(colOrigin, colClick, _nDropLocation);
						bool bIsLastLevel = colOrigin.Owner.IsLastLevel;

					}

					// The origin header's pressed state is cleared, and the control repaints
					// unless Updating is set. Both happen only when the event was not cancelled.
					colOrigin.ColumnDepressed = false;
					RePaintButton = true;
					if (Updating == false)
						Invalidate();
				}
			}
			else if (MultipleHeaders)
			{
				// find header we are currently on.
				int nRowOrigMouse = 0, nColOrigMouse = 0;
				// Without a drag, the header is looked up with GetMultiHeaderClick first. With the
				// default cursor a miss falls back to GetMultiHeader.
				GridColumnHeader colOrigin = GetMultiHeaderClick(_ptOrigMouseLoc, out nRowOrigMouse, out nColOrigMouse);
				if (colOrigin == null && Cursor == Cursors.Default)
					colOrigin = GetMultiHeader(_ptOrigMouseLoc, out nRowOrigMouse, out nColOrigMouse);

				// Multi-level resize. The drag delta is added to the header's width, and
				// ColumnClicked and _nLevelClicked are cleared to -1.
				if (colOrigin != null && _bColumnDrag && Cursor != Cursors.Default)	// resize the column
				{

					int nWidthChange = e.X - _ptOrigMouseLoc.X;
					colOrigin.NeedToSize = true;
					colOrigin.Width += nWidthChange;
					colOrigin.ColumnDepressed = false;
					ColumnClicked = -1;
					_nLevelClicked = -1;


					if (HorzScrollBar.Visible == true)
						BuildHorzScroll(true);

					// When a header with children changes width, ResizeChildColumns spreads the
					// change, and every header on the levels above the last level is flagged
					// NeedToSize. Otherwise each ancestor along the ParentColumn chain is flagged.
					bool bResumeSize = true;
					if (colOrigin.Children.Count > 0 && nWidthChange != 0)
					{						
						ResizeChildColumns(colOrigin, nWidthChange);
						bResumeSize = false;
						for (int nLevel = 0; nLevel < MultiHeaders.Count; nLevel++)
						{
							MultiHeaderCollection headerCol = MultiHeaders[nLevel];
							if (headerCol.IsLastLevel)
								break;
							for (int nHdr = 0; nHdr < headerCol.Count; nHdr++)
							{
								headerCol[nHdr].NeedToSize = true;
							}
						}
					}
					if (colOrigin.ParentColumn != null)
					{

						if (bResumeSize)
						{
							GridColumnHeader colTemp = colOrigin.ParentColumn;
							while(colTemp != null)
							{
								colTemp.NeedToSize = true;

								if (colTemp.ParentColumn == null)
									break;
								colTemp = colTemp.ParentColumn;
							}
						}
					}

					_bColumnDrag = false;
					RePaintButton = true;
				}
				else if (colOrigin != null && _bColumnDrag && Cursor == Cursors.Default)
				{
					colOrigin.ColumnDepressed = false;
				}
				else if (colOrigin != null)
				{
					colOrigin.ColumnDepressed = false;
				}
				// _ptMouseMove is set to (-1,-1), which marks that no move point is held.
				_ptMouseMove = new Point(-1,-1);
				
			}


            // EditingRow becomes the index of the item under the pointer, or -1 when there is
            // none. EditingSubItem takes ColumnClicked.
            EditingRow = -1;
            
			GridViewItem gvi = GetItemAt(e.X, e.Y);

			if (gvi != null)
				EditingRow = gvi.Index;

			EditingSubItem = ColumnClicked;

				// need to see if the check box was clicked...
			GridSubItem gsiTemp = null;
            // The bounds checks keep Items and SubItems from being indexed out of range. A check
            // box toggles only when label editing is on, the cell is an editable check box, and
            // the release point lies inside the rectangle stored in
            // _htCheckLocations[row][subitem]. A toggle then ends editing.
            if (EditingRow >= 0 && EditingRow < Items.Count && EditingSubItem >= 0 && EditingSubItem < Items[EditingRow].SubItems.SubItem_Count)
            {                
                gsiTemp = Items[EditingRow].SubItems.GetItem(EditingSubItem);

			    if (gsiTemp.IsCheckBox && LabelEdit && gsiTemp.IsEditAble && _htCheckLocations.Contains(EditingRow))
			    {
				    Hashtable htTemp = (Hashtable)_htCheckLocations[EditingRow];

				    if (htTemp.Contains(EditingSubItem))
				    {
					    Rectangle rcBound = (Rectangle)htTemp[EditingSubItem];

					    if (rcBound.Contains(e.X, e.Y))
					    {
						    CheckChanged();
						    EditingRow = -1;
						    EditingSubItem = -1;
					    }
				    }
			    }
            }

			// Item and sub-item are worked out again from the event. An active link in that cell
			// is marked visited, and OnLinkLabelClick is raised.
			int nItemClicked = GetClickedItem(e, false);
			int nSubItemClicked = GetSubItemClicked(e, false);

			if (nItemClicked >= 0 && nItemClicked < Items.Count && nSubItemClicked >= 0 && nSubItemClicked < Items[nItemClicked].SubItems.SubItem_Count)
			{
				gsiTemp = Items[nItemClicked].SubItems.GetItem(nSubItemClicked);
				if (gsiTemp.LinkLabel.IsLinkActive)
				{
					gsiTemp.LinkLabel.LinkVisited = true;
					OnLinkLabelClick(new GridLinkLabelEditEventArgs(nItemClicked, nSubItemClicked));
				}
				
			}

			// Every drag, resize and press field is reset on each release, so nothing carries into
			// the next gesture; (-1,-1) marks that no point is held.
			_DualSelColumn = null;
			_ptMouseDrag = new Point(-1,-1);
			_bDraggingColumn = false;
			_bValidColLocation = false;
			_ptMouseLocation = new Point(-1,-1);
			Cursor = Cursors.Default;
			_SelColumn = null;
			_bColumnDrag = false;
			_ptOrigMouseLoc.X = -1;
			_ptOrigMouseLoc.Y = -1;
			if (_bColHdrDepressed)
			{
				_bColHdrDepressed = false;
				_nColDepressed = -1;
			}
			if (_bDualColHdrDepressed)
			{
				_bDualColHdrDepressed = false;
				_nDualColDepressed = -1;
			}
			// Item layout is recomputed, and any active link label is deactivated with the cursor
			// restored.
			ResizeItems();
            _gviDraggingItem = null;
            if (_gsiLinkItem != null)
            {
                _gsiLinkItem.LinkLabel.IsLinkActive = false;
                Cursor = Cursors.Default;
            }
          
			// Repainting is skipped while Updating is set.
			if (Updating == false)
				Invalidate();
		}		
		#endregion Mouse Events

		/// <summary>
		/// Moves gchColumn to nDropLocation and then walks up through its parents, merging or
		/// splitting group headers so that spans keep following the moved column. A final bottom-up
		/// pass merges adjacent headers that share an OriginalIndex and drops children whose span
		/// is 0.
		/// </summary>
		private void ReOrderMultiHeaders(GridColumnHeader gchColumn, GridColumnHeader gchDropColumn, int nDropLocation)
		{
			try
			{
				// On a rightward move the target decreases by one. gchDropColumn becomes the
				// previous entry in its collection, chosen by Index rather than by display
				// position. Example: dragging from display 1 to 4 lands at 3.
				if (gchColumn.DisplayLocation < gchDropColumn.DisplayLocation)
				{
					nDropLocation--;
					if (gchDropColumn.Index > 0)
						gchDropColumn = MultiHeaders[gchDropColumn.Owner.Level][gchDropColumn.Index - 1];	// so it works correctly
																  // based upon what I pass in later on.
				}

				int nOriginalLoc = gchColumn.DisplayLocation;
				gchColumn.DisplayLocation = nDropLocation;

				// calculate this with respect to the last level... so if one column moves should move the entire colspan
				if (gchColumn.Owner.Level == 0)
					return;

				GridColumnHeader gchTopDrop = null, gchTopDropPrev = null;
				GridColumnHeader gchOriginalColHdr = gchColumn;
				GridColumnHeader gchMergeColumn = null;

				while(gchColumn != null)
				{
					ArrayList paintDisplayLoc = (ArrayList)_htPaintIndexes[gchColumn.Owner.Level];
					MultiHeaderCollection gridHeader = gchColumn.Owner;
					int nRightLoc = -1, nLeftLoc = -1;

					// At each level, nRightLoc holds the collection index of the header displayed
					// just before the moved one, and nLeftLoc the index of the one just after.
					// Either stays -1 at an edge.
					if (gchColumn.DisplayLocation > 0)
						nRightLoc = (int)paintDisplayLoc[gchColumn.DisplayLocation - 1];
					if (gchColumn.DisplayLocation < paintDisplayLoc.Count - 1)
						nLeftLoc = (int)paintDisplayLoc[gchColumn.DisplayLocation + 1];

					// gchTopDrop is taken once, from the first level that has a header before the
					// moved one, and later climbs through ParentColumn.
					if (nRightLoc != -1 && gchTopDrop == null)
						gchTopDrop = gridHeader[nRightLoc];

					if (gchTopDrop != null)
					{
						// check to see if the moved column is the same column as the top column

						if (gchTopDrop.OriginalIndex == gchColumn.OriginalIndex && (gchTopDrop != gchColumn))
						{

							// merge them here...
							// move children and add colSpan together.

							// andd the opposite way...  if moving from 3 to 4 and top levels are 3,4,4,5
							if (gchTopDrop.OriginalIndex != gchTopDrop.OrginialLocal)
							{
								// Two headers with the same OriginalIndex are pieces of one group
								// and are merged. If gchTopDrop is no longer at its original slot,
								// the moved header absorbs it: the spans are added, the children
								// move across, and gchTopDrop leaves the paint list, its owner and
								// its parent, whose span drops by one.
								gchColumn.NumberColumnsToSpan += gchTopDrop.NumberColumnsToSpan;
								while (gchTopDrop.Children.Count > 0)
								{
									GridColumnHeader gchChanged = gchTopDrop.Children[0];
									gchTopDrop.Children.RemoveAt(0);
									gchColumn.Children.Add(gchChanged, false);
									gchChanged.in_ParentColumn = gchColumn;

								}
								
								paintDisplayLoc.RemoveAt(gchTopDrop.DisplayLocation);
								gchTopDrop.Owner.Remove(gchTopDrop);
								gchTopDrop.ParentColumn.Children.Remove(gchTopDrop);
								gchTopDrop.ParentColumn.NumberColumnsToSpan--;

								// After RemoveAt the paint list is one shorter. The first entry
								// that is not below the new Count is set to Count-1, and the break
								// limits this to one entry.
								for (int nLoop = 0; nLoop < paintDisplayLoc.Count; nLoop++)
								{
									if ((int)paintDisplayLoc[nLoop] >= paintDisplayLoc.Count)
									{
										paintDisplayLoc[nLoop] = paintDisplayLoc.Count - 1;
										break;
									}

								}

								// colpan++,  children... moved to moved column, remove top column and child column.
								gchColumn.AdjustChildrenDisp = false;
								
								// If the removed header was displayed at or before the merged one,
								// the merged header moves one place left; the else branch
								// reassigns the same value.
								if (gchTopDrop.DisplayLocation <= gchColumn.DisplayLocation)
									gchColumn.DisplayLocation--;
								else
									gchColumn.DisplayLocation = gchColumn.DisplayLocation;
								gchColumn.AdjustChildrenDisp = true;
								
							}
							else
							{
								// In the reverse case gchTopDrop absorbs the moved header. A
								// parent whose span reaches 0 is removed from its own level's
								// paint list and collection.
								gchTopDrop.NumberColumnsToSpan += gchColumn.NumberColumnsToSpan;
								while (gchColumn.Children.Count > 0)
								{
									GridColumnHeader gchChanged = gchColumn.Children[0];
									gchColumn.Children.RemoveAt(0);
									gchTopDrop.Children.Add(gchChanged, false);
									gchChanged.in_ParentColumn = gchTopDrop;
								}

								paintDisplayLoc.RemoveAt(gchColumn.DisplayLocation);
								gchColumn.Owner.Remove(gchColumn);

								
								if (gchColumn.ParentColumn.Children.Contains(gchColumn))
									gchColumn.ParentColumn.Children.Remove(gchColumn);
								
								gchColumn.ParentColumn.NumberColumnsToSpan--;

								if (gchColumn.ParentColumn.NumberColumnsToSpan == 0)
								{
									ArrayList paintLower = (ArrayList)_htPaintIndexes[gchColumn.ParentColumn.Owner.Level];

									paintLower.RemoveAt(gchColumn.ParentColumn.DisplayLocation);
									gchColumn.ParentColumn.Owner.Remove(gchColumn.ParentColumn);


									for (int nLoop = 0; nLoop < paintLower.Count; nLoop++)
									{
										if ((int)paintLower[nLoop] >= paintLower.Count)
										{
											paintLower[nLoop] = paintLower.Count - 1;
											break;
										}

									}
								}

								for (int nLoop = 0; nLoop < paintDisplayLoc.Count; nLoop++)
								{
									if ((int)paintDisplayLoc[nLoop] >= paintDisplayLoc.Count)
									{
										paintDisplayLoc[nLoop] = paintDisplayLoc.Count - 1;
										break;
									}

								}

								// colpan++,  children... moved to moved column, remove top column and child column.
								gchTopDrop.AdjustChildrenDisp = false;
								if (gchColumn.DisplayLocation <= gchTopDrop.DisplayLocation)
									gchTopDrop.DisplayLocation--;
								else
									gchTopDrop.DisplayLocation = gchTopDrop.DisplayLocation;
								gchTopDrop.AdjustChildrenDisp = true;
								
							}

							// After a merge, both headers are read again from the paint list at
							// the possibly shifted position and the one just before it.
							if (gchColumn.DisplayLocation > 0)
							{
								gchColumn = gchTopDrop.Owner[(int)paintDisplayLoc[gchColumn.DisplayLocation]];	// to find proper parent locations							
								gchTopDrop = gchTopDrop.Owner[(int)paintDisplayLoc[gchColumn.DisplayLocation - 1]];	// to find proper parent locations							
							}
						}						

						
						// gchTopDropPrev is set once, from the following neighbour. If it belongs
						// to the same group as the moved header, that header already sits inside
						// its group and the walk ends, while the finally block still runs.
						if (nLeftLoc != -1 && nLeftLoc < gridHeader.Count && gchTopDropPrev == null)
							gchTopDropPrev = gridHeader[nLeftLoc];

						// if top is the same go back...
						if (gchTopDropPrev != null && gchTopDropPrev.OriginalIndex == gchColumn.OriginalIndex)
							return;
						
						// if the top if different insert a new one as the higher up as need be.
						if (gchColumn != gchOriginalColHdr)
						{
							// Above the first level, when the groups differ, a clone of the parent
							// is added with span 0 and appended to the paint list. It adopts the
							// moved header, or the clone made on the level below through
							// gchMergeColumn, and raises its span for each header it adopts.
							GridColumnHeader gchcl = (GridColumnHeader)gchColumn.Clone();
							gchcl.OriginalIndex = gchColumn.OriginalIndex;

							gchColumn.Owner.Add(gchcl, true);

							ArrayList paintTemp = (ArrayList)_htPaintIndexes[gchColumn.Owner.Level];


							paintDisplayLoc.Add(paintTemp.Count);
							gchcl.NumberColumnsToSpan = 0;
							if (gchOriginalColHdr.ParentColumn == gchColumn)
							{
								MultiHeaderCollection gridCol = gchOriginalColHdr.Owner;
								gchColumn.Children.Remove(gchOriginalColHdr);
								gchcl.Children.Add(gchOriginalColHdr, false);
								gchOriginalColHdr.in_ParentColumn = gchcl;
								gchColumn.NumberColumnsToSpan--;
								gchcl.NumberColumnsToSpan++;
								gchOriginalColHdr.Owner = gridCol;
							}
							if (gchMergeColumn != null)
							{
								gchcl.Children.Add(gchMergeColumn, false);
								gchcl.NumberColumnsToSpan++;
								gchMergeColumn.in_ParentColumn = gchcl;
							}
							else
								gchOriginalColHdr.in_ParentColumn = gchcl;

							// When the headers before and after share one parent, that parent is
							// split. Its children are sorted by display location, and the first
							// gap marks where the rest move to a new clone gchLeft. Example:
							// locations 2, 3 and 5 give nMoveIndex 2, so the child at 5 moves.
							// With no gap nMoveIndex equals Count and nothing moves.
							if (gchTopDrop == gchTopDropPrev)
							{
								// split it up here
								GridColumnHeader gchLeft = (GridColumnHeader)gchTopDrop.Clone();
								gchLeft.OriginalIndex = gchTopDrop.OriginalIndex;

								ArrayList sortedCols = new ArrayList(gchTopDrop.Children);
								DisplaySorter disSorter = new DisplaySorter();
								sortedCols.Sort(disSorter);

								int nDif = 0, nMoveIndex = 0;

								for (int nSort = 0; nSort < sortedCols.Count; nSort++)
								{
									if (nSort + 1 < sortedCols.Count)
										nDif = ((GridColumnHeader)sortedCols[nSort + 1]).DisplayLocation - ((GridColumnHeader)sortedCols[nSort]).DisplayLocation;
									else
										nDif = 0;

									if (nDif != 1)
									{
										nMoveIndex = nSort + 1;
										break;
									}
								}
								gchLeft.NumberColumnsToSpan = 0;
								int nCount = gchTopDrop.Children.Count;
								while (gchTopDrop.Children.Count > nMoveIndex)
								{
									GridColumnHeader gchTemp = gchTopDrop.Children[nMoveIndex];
									MultiHeaderCollection gridTemp = gchTemp.Owner;
									gchTopDrop.Children.Remove(gchTemp);
									gchTopDrop.NumberColumnsToSpan--;
									gchLeft.Children.Add(gchTemp);
									gchLeft.NumberColumnsToSpan++;
									gchTemp.Owner = gridTemp;
								}

								// Each new clone is registered with the common parent, or only
								// gchLeft when the parents differ, and the parent's span grows by
								// one for each clone added.
								if (gchTopDrop.ParentColumn != null && gchColumn.ParentColumn != null)
								{
									if (gchTopDrop.ParentColumn == gchColumn.ParentColumn)
									{
										gchTopDrop.ParentColumn.Children.Add(gchLeft, false);
										gchTopDrop.ParentColumn.Children.Add(gchcl, false);
										gchTopDrop.ParentColumn.NumberColumnsToSpan += 2;
									}
									else
									{
										gchTopDrop.ParentColumn.Children.Add(gchLeft, false);
										gchTopDrop.ParentColumn.NumberColumnsToSpan++;
									}
								}

								paintTemp = (ArrayList)_htPaintIndexes[gchTopDrop.Owner.Level];
								paintDisplayLoc.Add(paintTemp.Count);


								gchTopDrop.Owner.Add(gchLeft);
								gchLeft.AdjustChildrenDisp = false;
								// Both new headers are placed just after gchTopDropPrev.
								gchLeft.DisplayLocation = gchTopDropPrev.DisplayLocation + 1;
								gchLeft.AdjustChildrenDisp = true;

								gchcl.AdjustChildrenDisp = false;
								gchcl.DisplayLocation = gchTopDropPrev.DisplayLocation + 1;
								gchcl.AdjustChildrenDisp = true;
							}
							else
							{
								// just change the displaylocation
								gchcl.AdjustChildrenDisp = false;								
								gchcl.DisplayLocation = gchTopDropPrev.DisplayLocation;
								gchcl.AdjustChildrenDisp = true;
							}
							gchMergeColumn = gchcl;
						}
					}
					else
					{
						if (nLeftLoc != -1 && nLeftLoc < gridHeader.Count && gchTopDropPrev == null)
							gchTopDropPrev = gridHeader[nLeftLoc];

						// if top is the same go back...
						if (gchTopDropPrev != null && gchTopDropPrev.OriginalIndex == gchColumn.OriginalIndex)
							return;

						if (gchColumn != gchOriginalColHdr)
						{
							int nGet = 0;
						}

					}

					// The walk climbs one level at a time and stops when the moved header's chain
					// meets gchTopDrop's chain at a shared parent, or when it runs out of parents.
					gchColumn = gchColumn.ParentColumn;
					gchTopDrop = gchTopDrop != null ? gchTopDrop.ParentColumn : null;
					gchTopDropPrev = gchTopDropPrev != null ? gchTopDropPrev.ParentColumn : null;
					
					if (gchColumn == gchTopDrop)
						break;
				}

				// Bottom-up pass from the second-to-last level to level 0, visiting headers in
				// display order through the paint list. The first header of each adjacent pair
				// with matching OriginalIndex absorbs the span and children of the second. Then
				// any child of the current header whose span is 0 is dropped, which also lowers
				// the current header's span.
				for (int nRow = (MultiHeaders.Count - 2); nRow >= 0; nRow--)
				{
					// make sure each column goes to the very next parent level.

					int nHdr = 0;

					ArrayList arrayDisplayLocation = (ArrayList)_htPaintIndexes[MultiHeaders[nRow].Level];
					
					while (nHdr < MultiHeaders[nRow].Count)
					{
						GridColumnHeader colCurrent = MultiHeaders[nRow][(int)arrayDisplayLocation[nHdr]];
						GridColumnHeader colNext = null;
						if (nHdr < MultiHeaders[nRow].Count - 1)
							colNext = MultiHeaders[nRow][(int)arrayDisplayLocation[nHdr + 1]];

						if (colNext == null)
							nHdr++;
						else
						{
							if (colCurrent.OriginalIndex == colNext.OriginalIndex)
							{
								colCurrent.NumberColumnsToSpan += colNext.NumberColumnsToSpan;

								while (colNext.Children.Count > 0)
								{
									GridColumnHeader gchChanged = colNext.Children[0];
									colNext.Children.RemoveAt(0);
									colCurrent.Children.Add(gchChanged, false);
									gchChanged.in_ParentColumn = colCurrent;
								}


								arrayDisplayLocation.RemoveAt(colNext.DisplayLocation);
								colCurrent.Owner.Remove(colNext);
								if (colCurrent.ParentColumn != null && colCurrent.ParentColumn.Children.Contains(colNext))
									colCurrent.ParentColumn.Children.Remove(colNext);
								if (colCurrent.ParentColumn != null)
									colCurrent.ParentColumn.NumberColumnsToSpan--;

								for (int nLoop = 0; nLoop < arrayDisplayLocation.Count; nLoop++)
								{
									if ((int)arrayDisplayLocation[nLoop] >= arrayDisplayLocation.Count)
									{
										arrayDisplayLocation[nLoop] = arrayDisplayLocation.Count - 1;
										break;
									}

								}

								//colpan++,  children... moved to moved column, remove top column and child column.
								colCurrent.AdjustChildrenDisp = false;
								colCurrent.DisplayLocation = colCurrent.DisplayLocation;
								colCurrent.AdjustChildrenDisp = true;
							}

							//also need to remove children if colspan = 0
							nHdr++;

							int nChild = 0;
							int nLevel = colCurrent.Owner.Level + 1;

							while (nChild < colCurrent.Children.Count)
							{
								ArrayList arrayDisplayLoc = (ArrayList)_htPaintIndexes[nLevel];

								// only if span count is 0.
								if (colCurrent.Children[nChild].NumberColumnsToSpan == 0)
								{
									colCurrent.NumberColumnsToSpan--;
									if (colCurrent.Children[nChild].DisplayLocation < arrayDisplayLoc.Count)
										arrayDisplayLoc.RemoveAt(colCurrent.Children[nChild].DisplayLocation);

									if (colCurrent.Children.Contains(colCurrent.Children[nChild]))
										colCurrent.Children.Remove(colCurrent.Children[nChild]);


									for (int nLoop = 0; nLoop < arrayDisplayLoc.Count; nLoop++)
									{
										if ((int)arrayDisplayLoc[nLoop] >= arrayDisplayLoc.Count)
										{
											arrayDisplayLoc[nLoop] = arrayDisplayLoc.Count - 1;
											break;
										}

									}

								}
								else
									nChild++;
							}
						}
					}
				}

				
			}
			finally
			{
				SizeAllMulti();
			}
		}

		/// <summary>
		/// Only flags every header on every level with NeedToSize; the sizing itself happens
		/// elsewhere.
		/// </summary>
		internal void SizeAllMulti()
		{
			for (int nRow = 0; nRow < MultiHeaders.Count; nRow++)
			{
				for (int nH = 0; nH < MultiHeaders[nRow].Count; nH++)
				{
					MultiHeaders[nRow][nH].NeedToSize = true;
				}
			}
		}
	} // The End.. end of GridCtrl : Control

    #endregion GridCtrl

} // end of namespace
