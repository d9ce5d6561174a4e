/*
 * Manages the grid's stacked and dual column headers. It merges adjacent top-level headers with
 * equal text, maps child columns and mouse positions to header indices, sizes header widths, keeps
 * the horizontal scroll position and first-column width in step, opens the in-place text editor,
 * and paints the title bar and header rows. Paint_Multiple_Headers is the central routine: it
 * sizes headers bottom-up, paints each level top-down in display order, then repaints locked
 * columns over the scrolled area. While painting it refills _XColumnLocation, _YRowLocation and
 * _htXColumnLocations with the edges it drew. The scrolling helpers share HPosition, _hNewPosition
 * and FirstColWidth, and MergeColumns and AdjustMaxScroll do nothing while Updating is set.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using RENREVIO.Ctrls;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	public partial class GridCtrl : System.Windows.Forms.Control
	{
		#region Methods (40) 


	    #region Methods (39) 

	    // Internal Methods (16) 

	    internal void MergeColumns()
	    {
	        // Merges neighbouring visible top-level headers whose non-empty texts match. It adds
	        // the spans together, moves the removed header's children to the survivor and rebuilds
	        // TopLevelColumns. Example: visible "A","A","B" with span 1 each gives "A" (span 2)
	        // and "B" (span 1).
	        if (Updating)
	            return;
	        if (TopLevelColumns == null)
	            return;

	        // Works on a copy so headers can be removed while scanning; TopLevelColumns is only
	        // replaced at the end.
	        var listTopLevelCol = new ArrayList(TopLevelColumns);
	        var bMerge = true;

	        // i is the header being extended and j is the offset of the candidate to its right. j
	        // grows past hidden candidates, so "A", hidden, "A" still merges the two visible "A"
	        // headers and leaves the hidden one in the list.
	        var i = 0;
	        var j = 1;

	        while (i < listTopLevelCol.Count)
	        {
	            var tlGridHeader = (GridColumnHeader) listTopLevelCol[i];
	            bMerge = true;

	            // A hidden header is never a merge target; skip it without touching j.
	            if (!tlGridHeader.IsColumnVisible)
	            {
	                i += 1;
	                continue;
	            }

	            if (i + j < listTopLevelCol.Count)
	            {
	                var tlMergeHeader = (GridColumnHeader) listTopLevelCol[i + j];
	                // Step over a hidden neighbour but keep the same i; clearing bMerge stops i
	                // from advancing on this pass.
	                if (!tlMergeHeader.IsColumnVisible)
	                {
	                    j += 1;
	                    bMerge = false;
	                    continue;
	                }
	                // Empty texts never match, so unnamed headers stay separate even when they sit
	                // next to each other.
	                if (tlGridHeader.Text.Length != 0 && tlMergeHeader.Text.Length != 0 &&
	                    tlGridHeader.Text == tlMergeHeader.Text)
	                {
	                    // The children are looked up before the header is removed, while it still
	                    // owns them.
	                    var listMergeHeaderChildren = GetDualHdrChildren(tlMergeHeader);
	                    tlGridHeader.NumberColumnsToSpan += tlMergeHeader.NumberColumnsToSpan;
	                    listTopLevelCol.Remove(tlMergeHeader);
	                    for (var k = 0; k < listMergeHeaderChildren.Count; k++)
	                    {
	                        ((GridColumnHeader) listMergeHeaderChildren[k]).in_ParentColumn = tlGridHeader;
	                    }
	                    // After a merge the scan restarts from the first header, so a chain like
	                    // "A","A","A" collapses fully, one pair per restart.
	                    i = 0;
	                    j = 1;
	                    bMerge = false;
	                }
	            }
	            // Reached when the candidate is visible with different text, or when no candidate
	            // is left; only then does i move on.
	            if (bMerge)
	            {
	                i += 1;
	                j = 1;
	            }
	        }

	        TopLevelColumns = new GridColumnHeader[listTopLevelCol.Count];
	        i = 0;
	        for (; i < listTopLevelCol.Count; i++)
	        {
	            TopLevelColumns[i] = (GridColumnHeader) listTopLevelCol[i];
	            // Both the original and the current location are reset to the new index, so
	            // positions stay dense from 0 after headers are removed.
	            TopLevelColumns[i].OrginialLocal = i;
	            TopLevelColumns[i].CurrentLocal = i;
	        }
	    }

	    internal GridColumnHeader GetParentHdr(GridColumnHeader gchChild)
	    {
	        // Walks the running total of spans and returns the first top-level header whose
	        // cumulative span passes the child's CurrentLocal. With spans 2 and 3, locations 0–1
	        // map to the first header, 2–4 to the second, and 5 or more return null.
	        var nCnt = 0;
	        for (var i = 0; i < TopLevelColumns.Length; i++)
	        {
	            nCnt += TopLevelColumns[i].NumberColumnsToSpan;
	            if (nCnt > gchChild.CurrentLocal)
	                return TopLevelColumns[i];
	        }
	        return null;
	    }

	    #endregion Methods 

		/// <summary>
		/// Get the Starting Column of the Dual column.
		/// </summary>
		/// <param name="nDualColumn">Index to the dual column you want the starting column</param>
		/// <returns>Starting Column</returns>
		private int GetStartingColumn(int nDualColumn)
		{
			// Sums the spans of all top-level headers before nDualColumn; with spans 2,3,1 and
			// nDualColumn 2 the result is 5.
			if (!_bDualHeaderCtrl)
				throw new Exception ("This is a Dual Header Function Only");
			int nStartingCol = 0;
			for (int i=0; i < nDualColumn; i++)
			{
				nStartingCol += TopLevelColumns [i].NumberColumnsToSpan;
			}			
			return nStartingCol;
		}

        
		#region Paint_Event

		private void AdjustMaxScroll (int nAdjustWidth)
		{
			if (Updating)
				return;
			// The sign is dropped, so growing and shrinking by the same amount move the position
			// the same way.
			nAdjustWidth = Math.Abs (nAdjustWidth);
			int [] col = ColumnArray (GetColOrder (false, false));

			int nPosition=HPosition;
			int n=nAdjustWidth;
			// Steps HPosition back one column for each whole column width that fits into the
			// adjustment. Example: with n=100 and widths 50 then 40 at positions 3 and 2, it ends
			// at position 1 with 10 left. The loop stops at position 0.
			while (n >= Columns[col[HPosition]].Width)
			{
				if (HPosition == 0 || (n < Columns [col[HPosition]].Width && nAdjustWidth + _FirstColWidth < Columns [col[HPosition]].Width))
				{
					break;
				}	
				else
				{
					n -= Columns [col[HPosition]].Width;
					HPosition -= 1;
					if (HPosition < 0)
					{
						HPosition = 0;
						_hNewPosition = 0;						
						break;
					}
				}
			}
			// Walks the revealed columns from the last one backwards, taking their widths away
			// from the client width. num counts the columns that still leave room.
			int[] dCol = ColumnArray (RevealStartCol(GetColOrder (false, false)));
			// The client width excludes the vertical scroll bar when it is shown.
			int n2 = Size.Width - 1;
			if (VertScrollBar.Visible)
				n2 = n2 - VertScrollBar.Width;
			int num=1;
			int v = dCol[dCol.Length-num];
			while (n2 >=0)
			{
				n2 = n2 - Columns [v].Width;
				if (n2 > 0)
					num+=1;
				if (num <= dCol.Length)
					v = dCol[dCol.Length-num];
				if (v < 0)
					break;
			}
			// When every column fits, the view moves one column further left and the first
			// column's width is taken from the full order.
			if (num > dCol.Length)
			{
				if (HPosition != 0)
					HPosition -= 1;
				dCol = ColumnArray (GetColOrder (false, false));
				FirstColWidth = n2 + Columns [dCol[0]].Width;
				return;
			}

            // n2 is now the overflow, zero or negative, so the first column shows only its
            // unhidden part. Example: client width 299 and widths 100,100,150 leave -51, so a
            // 100-pixel first column shows 49 pixels.
            FirstColWidth = n2 + Columns [dCol[0]].Width;
		}

        #region Scrolling

	    private void AdjustScrolling()
	    {
	        // Nothing to scroll without columns or when the horizontal bar is hidden.
	        if (Columns.Count == 0)
	            return;

	        if (!HorzScrollBar.Visible)
	            return;

	        // Maximum + 1 - LargeChange is the largest value a user can reach on a WinForms scroll
	        // bar, so the view jumps to the far right. That value is remembered before Maximum is
	        // replaced with HorzScrollMax.
	        HorzScrollBar.Value = (HorzScrollBar.Value = HorzScrollBar.Maximum + 1 - HorzScrollBar.LargeChange);
	        _nOldHorzScrollLocation = HorzScrollBar.Value;
	        HorzScrollBar.Maximum = HorzScrollMax;

	        // here we need to calculate the amount of room avaialable and to reset the 
	        //last width and the new horzScrollPosition
	        var col = ColumnArray(GetColOrder(false, false));
	        var myStop = Size.Width - 1;
	        if (VertScrollBar.Visible)
	            myStop = myStop - VertScrollBar.Width;

	        // The same backward walk as AdjustMaxScroll. It stops at the column whose width makes
	        // the remaining room negative, and that entry of the column order becomes HPosition.
	        var num = 1;
	        var end = col[col.Length - num];
	        while (myStop >= 0)
	        {
	            myStop = myStop - Columns[end].Width;
	            if (myStop > 0)
	                num += 1;
	            if (num <= col.Length)
	                end = col[col.Length - num];
	            if (end < 0)
	                break;
	        }
	        // A negative entry from the column order is treated as the first column.
	        if (end < 0)
	            end = 0;

	        HPosition = end;
	        _hNewPosition = HPosition;
	        if (HPosition < 0)
	        {
	            HPosition = 0;
	            _hNewPosition = HPosition;
	        }
	        // myStop now holds the overflow, so the first column's painted width is its full width
	        // minus the part pushed off screen.
	        FirstColWidth = myStop + Columns[col[0]].Width;
	    }

	    #endregion Scrolling 

		private bool IsClickPastLastColumnPainted(System.Drawing.Point ptMouseClick)
		{
			// nCountWidth is computed here but the check below uses only the summed column widths.
			int nCountWidth = Size.Width - 1;
			if (VertScrollBar.Visible)
				nCountWidth = nCountWidth - VertScrollBar.Width;
			int [] nCol = ColumnArray(RevealStartCol(GetColOrder(false, LockFirstColumn)));
			int nLastColumnWidth = 0;
			// Starting from _FirstColWidth minus the first column's width means the first column
			// counts only its visible part. Example: _FirstColWidth 40 and widths 100,80 give 120,
			// so a click at x 130 is past the last column.
			nLastColumnWidth = _FirstColWidth - Columns [nCol[0]].Width;
			for (int i = 0; i < nCol.Length; i++)
			{
				nLastColumnWidth = nLastColumnWidth + Columns [nCol[i]].Width;
			}
			if (nLastColumnWidth < ptMouseClick.X)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
        #endregion Paint_Event
        #region Mouse_Move_Events

		private int GetDualHeaderClicked (MouseEventArgs e)
		{
			// -1 means no dual header was hit, including when none exist.
			if (((this.DualHeaders != null) && (this.DualHeaders.Count==0)) || (this.DualHeaders == null))
				return -1;
			int [] dCol = DualColumnArray(GetDualColHeaders(false));
		    var jCount = 0;
		    // _XDualColumnLocation holds header edges in order, and header i spans edges i and
		    // i+1, both ends included. Example: with edges 2,100,180, x 150 returns dCol[1]; x 100
		    // matches the first header because it is tested first; x 200 returns -1.
		    for (var i = 0; i < _XDualColumnLocation.Count; i++)
			{
				if (i + 1 >= _XDualColumnLocation.Count)
					return -1; // the last position is not examined
				int nStart = (int) _XDualColumnLocation[i];
				int nEnd = (int) _XDualColumnLocation[i+1];
				if (e.X <= nEnd && e.X >= nStart)
				{
					break;
				}

				jCount += 1;
			}

			return dCol[jCount];
		}

        private int GetTopLevelHeaderClicked (MouseEventArgs e)
		{
			// Looks for a mouse position near an edge, within _nDropColumnExtra pixels either
			// side. Edge k is the right edge of header k-1, so j trails jCount by one. Example:
			// with edges 2,100,180 and an extra of 3, x 98 returns dCol[0].
			int [] dCol = DualColumnArray(GetDualColHeaders(true)); 


		    var jCount = 1;
		    var j = 0;
		    for (; jCount< _XDualColumnLocation.Count;jCount++)
			{
				// here we don't start at zero since the first TopLevelheader can never be dragged
				var nLoc = (int) _XDualColumnLocation[jCount];
				var plus = nLoc + _nDropColumnExtra;
				var minus = nLoc - _nDropColumnExtra;
				if (e.X <= plus && e.X >= minus)
				{
					break;
				}
				j += 1;
			}
			return dCol[j];
		}
        #endregion Mouse_Move_Events
        #region Editing

		private bool DisplayEditControl(int nRow, int nSubitem)
		{
			// A pending cancel is used up by this call and no editor opens.
			if (CancelPendingEdits)
			{
				CancelPendingEdits = false;
				return false;
			}
			HandleKeyPress = false;
			GridSubItem si = Items [nRow].SubItems.GetItem(nSubitem);
			// These cell kinds are not edited through the text box, so no editor is created for
			// them.
			if (si.IsComboBox || si.IsCheckBox || si.IsSpin || si.IsButton || si.IsDateTimePicker || si.IsLinkLabel || si.IsBitMap)
				return false;
				
			// The text box is rebuilt for every edit with fresh handlers, so handlers from an
			// earlier edit do not pile up on one box.
			Controls.Remove (_EditBox);
			_EditBox = null;	
			_EditBox = new MyTextBox();	
			_EditBox.LostFocus += new EventHandler(EditLostFocus);
			_EditBox.KeyDown += new KeyEventHandler(EditKeyDown);
			_EditBox.KeyPress += new KeyPressEventHandler(this.EditKeyPress);
			_EditBox.TextChanged += new EventHandler(_EditBox_TextChanged);
			Controls.Add (_EditBox);
			_EditBox.Visible = false;
            
			EditingRow = nRow;
			EditingSubItem = nSubitem;
			_EditBox.Text = si.Text;
			// When editing started from a keystroke, the typed text replaces the cell text, unless
			// that text is a single space. The flag is cleared so the next edit starts from the
			// cell text.
			if (_bCameFromKeyPress && _sEditBoxValue != " ")
			{
				_EditBox.Text = _sEditBoxValue; // we got the key when the mouse clicked on the items
				_bCameFromKeyPress = false;
			}


			GridLabelEditEventArgs ge = new GridLabelEditEventArgs (nRow, nSubitem);
			// Listeners can set CancelEdit here, before the box is placed or shown.
			OnBeforeItemEdit (ge);
			if (nRow == -1 || nSubitem == -1)
				throw new Exception ("Exception in DisplayEditControl -1's");				
			if (!ge.CancelEdit)
			{
				SizeF labelSize = DefaultGraphics.MeasureString (_EditBox.Text, _EditBox.Font);
				Point ptLocation = GetLocationPoints (nRow, nSubitem);
                // The editor covers exactly one cell: the column's width and the row's cell
                // height.
                System.Drawing.Size sizText = new System.Drawing.Size(Columns[nSubitem].Width, 
					Items[nRow].ItemCellHeight);
				if (!MultipleHeaders)
				{
					// With a single header row the box is moved down 2 pixels.
					ptLocation.Y = ptLocation.Y + 2;
				}
				_EditBox.TextAlign = Items [nRow].SubItems.GetItem(nSubitem).TextAlignOverride;
				_EditBox.Location = ptLocation;
				_EditBox.Size = sizText;
				_EditBox.Multiline = false;
                _EditBox.BorderStyle = BorderStyle.None;
				// Rows that word-wrap get a multiline editor so wrapped text stays editable.
				if (Items [nRow].WordWrap)
				{
					_EditBox.Multiline = true;
					_EditBox.WordWrap = true;
				}
				_EditBox.Show();
				_EditBox.BringToFront();
				_EditBox.SelectionLength = _EditBox.Text.Length;
				// _bEditing marks an edit in progress once the box is shown and focused.
				_bEditing = true;
				System.Drawing.Point r = System.Windows.Forms.Cursor.Position;
				_EditBox.Focus();
				
				if (!Updating)
					Invalidate();
				return true;
			}
			else
			{
				// A cancelled edit clears the editing coordinates to -1 so no cell looks as if it
				// is being edited.
				EditingRow = -1;
				EditingSubItem = -1;
				return false;
			}			
		}

		#endregion Editing
		#region Highlighting
        public int RetrieveSubItemHighLight ()
		{
			// Returns the index of the first highlighted subitem among the saved selected items,
			// or -1. Null entries in the saved array are skipped.
			if (savedSelectedItems != null)
			{
				for (int i = 0; i < savedSelectedItems.Length; i ++)
				{
					if (savedSelectedItems[i] != null)
					{
						for (int j = 0; j < Items [savedSelectedItems[i].Index].SubItems.SubItem_Count; j++)
						{
							if (Items [savedSelectedItems[i].Index].SubItems.GetItem(j).HighlightSubItem)
								return j;
						}					
					}
				}
			}
			return -1;
		}

		internal void ResetSubItemHighLight()
		{
			// Only subitem 0 of each selected item has its highlight flag cleared.
			for (int i = 0; i < SelectedItems.Count; i ++)
			{
				GridViewItem thisItem = Items [SelectedIndices [i]];
				int cnt = thisItem.SubItems.SubItem_Count;
				thisItem.SubItems.GetItem(0).HighlightSubItem = false;
			}
		}

		internal int RetreiveHiglightedItem()
		{
			// Returns the index of the first highlighted item. If none is highlighted and exactly
			// one item is selected, that item is marked highlighted, but this call still returns
			// -1.
			for(int i =0; i < Items.Count; i++)
			{
				if (Items [i].HighLighted)
					return i;
			}
			if (SelectedItems.Count == 1)
				Items [SelectedIndices [0]].HighLighted = true;

			return -1;
		}

		internal void ResetHighlighted()
		{
			if (HighLightedItem != null)
				HighLightedItem.HighLighted = false;
		}
        #endregion
        #region Reseting
		private void ResetSelection()
		{
			// Clears the Selected flag on every item; items that are not selected are left alone.
			int nCount = Items.Count;
			for (int i = 0; i < nCount; i ++)
			{
				GridViewItem item = Items [i];
				if (item.Selected)
				{
					item.Selected = false;
				}
			}
		}
        #endregion
        #region Auto-Width
		private int GetTopLevelHeaderWidth (int nStartingCol, int nNumColsToSpan, System.Drawing.Graphics graphics, GridColumnHeader TopLevelColumn)
		{
			int nWidth = 0;
			bool bArray;
			// Reorder or drop options switch which column order GetColOrder returns, so widths
			// follow the user's arrangement.
			if (AllowColumnDrop || AllowColumnReorder)
			{
				bArray = true;
			}
			else
			{
				bArray = false;
			}
			int [] nCol = ColumnArray(GetColOrder(bArray, false));
			// nStartingCol, not i, indexes the column order; i only caps the number of steps at
			// the column count.
			for (int i = 0; i < Columns.Count; i++)
			{
				if (nStartingCol >= Columns.Count)
					break;
				if (Columns [nCol[nStartingCol]].ParentColumn == TopLevelColumn && Columns [nCol[nStartingCol]].IsColumnVisible)
				{
					//Resize the ColumnHeader if it is auto size by header or auto size by largest
					if (Columns [nCol[nStartingCol]].Width == -1 || Columns [nCol[nStartingCol]].Width == -3)
					{
						ResizeColumnHeader (graphics, Columns [nCol[nStartingCol]], nStartingCol);
						// If a single child still has no width, it gets the wider of its own text
						// and the parent's text plus 10, and that width is returned alone.
						// Example: parent text 38.6 and child text 16 give (int)38.6+10 = 48.
						if (nNumColsToSpan == 1 && Columns [nCol[nStartingCol]].Width < 0)
						{
							SizeF szTopLevel;
							SizeF szColume;
							szTopLevel = graphics.MeasureString(TopLevelColumn.Text, DefaultGridFont);
							szColume = graphics.MeasureString (Columns [nCol[nStartingCol]].Text, DefaultGridFont);
							if ((int) szTopLevel.Width < (int) szColume.Width)
								nWidth = (int)szColume.Width + 10;
							else
								nWidth = (int) szTopLevel.Width + 10;
							Columns [nCol[nStartingCol]].Width = nWidth;
							break;
						}
					}
				    else if (nNumColsToSpan == 1 && Columns [nCol[nStartingCol]].Text.Length == 0 && TopLevelColumn.Width == 0)
					{
						// A lone child with no text under a zero-width parent is sized to the
						// parent text plus 10, then set and returned.
						try
						{
							SizeF szTopLevel = graphics.MeasureString(TopLevelColumn.Text, DefaultGridFont);
							nWidth = (int) szTopLevel.Width + 10;
							if (Columns [nCol[nStartingCol]].Width == -3 || Columns [nCol[nStartingCol]].Width == -1)
							{
								if (Items.Count > 0)
								{
										//bug 58860
									ArrayList colItems = GetColumnItems(i, 0, true);
									for (int j = 0; j < colItems.Count; j++)
									{
										szTopLevel = graphics.MeasureString ((string) colItems[j], DefaultGridFont);
                                        if (szTopLevel.Width > nWidth)
										{
                                            szTopLevel.Width = (float)System.Math.Round(szTopLevel.Width); //Issue:  64974
											nWidth = (int)szTopLevel.Width + 10;
										}
									}
								}
							}
							Columns [nCol[nStartingCol]].Width = nWidth;
							return nWidth;
						}
						catch (Exception ex)
						{
							// Any failure while measuring is shown in a message box instead of
							// being thrown, and the loop goes on.
							MessageBox.Show(string.Format("Exception Thrown in GetTopLevelHdrWidth\nMessage {0}\nnStartingCol =  {1}", ex.Message, nStartingCol));
						}
					}
					// Negative widths are markers, not sizes, and are left out of the sum; the
					// result is the sum of the visible children, for example 60+70 = 130.
					if (Columns [nCol[nStartingCol]].Width >= 0)
						nWidth = nWidth + Columns [nCol[nStartingCol]].Width;
				}
				nStartingCol += 1;
			}
			return nWidth;
		}

		private int GetTopLevelHeaderWidth (System.Drawing.Graphics graphics, GridColumnHeader TopLevelColumn)
		{
			int nWidth = 0;
			// Like the overload above, but it takes the children from GetDualHdrChildren instead
			// of walking a column range.
			ArrayList alDualHdrChildren = GetDualHdrChildren (TopLevelColumn);
			for (int i = 0; i < alDualHdrChildren.Count; i++)
			{
				if (((GridColumnHeader) alDualHdrChildren [i]).IsColumnVisible)
				{
					if (((GridColumnHeader) alDualHdrChildren [i]).AutoSize == AutoSizeType.AutoSizeByItem || ((GridColumnHeader) alDualHdrChildren [i]).AutoSize == AutoSizeType.AutoSizeByLargest)
					{
						ResizeColumnHeader (graphics, ((GridColumnHeader) alDualHdrChildren [i]), ((GridColumnHeader) alDualHdrChildren [i]).Index);
						// A single child that is still negative after auto-sizing gets the wider
						// of its text and the parent's text plus 10, and the loop stops there.
						if (TopLevelColumn.NumberColumnsToSpan == 1 && ((GridColumnHeader) alDualHdrChildren [i]).Width < 0)
						{
							SizeF szTopLevel;
							SizeF szColume;
							szTopLevel = graphics.MeasureString(TopLevelColumn.Text, DefaultGridFont);
							szColume = graphics.MeasureString (((GridColumnHeader) alDualHdrChildren [i]).Text, DefaultGridFont);
							if ((int) szTopLevel.Width < (int) szColume.Width)
								nWidth = (int)szColume.Width + 10;
							else
								nWidth = (int) szTopLevel.Width + 10;
							((GridColumnHeader) alDualHdrChildren [i]).Width = nWidth;
							break;
						}
					}
					///////////////  Auto Size to the text of the owner
					if (((GridColumnHeader) alDualHdrChildren [i]).AutoSize == AutoSizeType.AutoSizeByItem && ((GridColumnHeader) alDualHdrChildren [i]).Text.Length == 0 && TopLevelColumn.Width == 0)
					{
						try
						{
							SizeF szTopLevel = graphics.MeasureString (TopLevelColumn.Text, DefaultGridFont);
							nWidth = (int) szTopLevel.Width + 10;
							// Starts from the parent text width plus 10, then grows to the widest
							// item text in the column. Each width is rounded before 10 is added,
							// so 87.6 becomes 98.
							if (((GridColumnHeader) alDualHdrChildren [i]).AutoSize == AutoSizeType.AutoSizeByItem || ((GridColumnHeader) alDualHdrChildren [i]).AutoSize == AutoSizeType.AutoSizeByLargest)
							{
								if (Items.Count != 0)
								{
									// The child's list position i is passed as the column index
									// here.
									ArrayList colItems = GetColumnItems (i, 0, true);
									if (colItems.Count != 0)
									{
										for (int j = 0; j < colItems.Count; j++)
										{
											szTopLevel = graphics.MeasureString((string) colItems[j], DefaultGridFont);
                                            if (szTopLevel.Width > nWidth)
											{
                                                szTopLevel.Width = (float)System.Math.Round(szTopLevel.Width);
												nWidth = (int)szTopLevel.Width + 10;
											}
										}
									}
								}
							}
							((GridColumnHeader) alDualHdrChildren [i]).Width = nWidth;
							return nWidth;
						}
						catch (Exception ex)
						{
							// Errors are shown in a message box and the child's width is still
							// added below.
							MessageBox.Show(string.Format("Exception Thrown in GetTopLevelHdrWidth\nMessage {0}\nnStartingCol =  {1}", ex.Message, i));
						} 
					}
					//////////// End of AutoSize to owner's text
					if (((GridColumnHeader) alDualHdrChildren [i]).Width >= 0)
					{
						nWidth = nWidth + ((GridColumnHeader) alDualHdrChildren [i]).Width;
					} 
				}
			}
			return nWidth;
		}

        #endregion

        #region Paint headers
		private void Paint_Title_Bar(PaintEventArgs pe)
		{
			// Painting a title needs both the Allow Title option and a title bar object; each
			// missing piece throws.
			if (!_bAllowTitle)
				throw new NotSupportedException("The function is not supported when the Allow Title property is false");
			if (_GridTitleBar == null)
				throw new Exception("You must add one Title bar to the Control");

			int startPoint = 2;
			int nStartingRow = 1;
			float dStartingColumn = 0;
			float dTopRow = 3;
			var lenMeasure = pe.Graphics.MeasureString(_GridTitleBar.Text, DefaultGridFont);

			// Centres the text horizontally. Size.Width/2 uses integer division, so a width of 401
			// and text 60 wide give x = 200 - 30 = 170.
			dStartingColumn = Size.Width/2;
			dStartingColumn = dStartingColumn - lenMeasure.Width/2;
			PointF sdStart = new PointF(dStartingColumn, dTopRow);
			var style = ButtonState.Normal;
			// Non-clickable headers are drawn flat instead of raised.
			if (HeaderStyle == HeaderStyle.NonClickable)
				style= ButtonState.Flat;
			
			ControlPaint.DrawButton (pe.Graphics, startPoint, nStartingRow, Size.Width, ColumnHeaderHeight, style);

			// Disabled controls draw the title in the system gray text colour.
			if (Enabled)
				pe.Graphics.DrawString(_GridTitleBar.Text, DefaultGridFont, SystemBrushes.ControlText, sdStart);
			else
				pe.Graphics.DrawString(_GridTitleBar.Text, DefaultGridFont, new SolidBrush(SystemColors.GrayText), sdStart);

		}
		private void Paint_Multiple_Headers (System.Windows.Forms.PaintEventArgs pe)	
		{
			int startPoint = 2;
			int nStartingRow = 1;
			// These location lists are rebuilt on every paint, so hit tests always see the layout
			// last drawn.
			_XColumnLocation.Clear();
			_YRowLocation.Clear();
			_htXColumnLocations.Clear();
			Point startHere;
			var nClumnsLocked = GetColumnsLocked;
			int nLockSize = 0;
			GridColumnHeader DepressedColumn = null;


			if (nClumnsLocked > 0)
			{
				nLockSize = GetBottomLevelLockWidth();
			}
			// resize the columns first since this must be done by bottom column Headers 


			for (var i = MultiHeaders.Count - 1; i >= 0; i --)
			{
				MultiHeaderCollection hCol = MultiHeaders [i];
				for (var j = 0; j < hCol.Count; j++)
				{
					hCol [j].IsColumnVisible = true;
					if (hCol [j].Width < 0 || hCol[j].NeedToSize) // if this is less than 0 then we need to resize the headers starting with the bottom
					{
						ResizeColumnHeader (pe.Graphics, hCol [j]);
					}
                    // Widths from 1 to 4 are raised to 5, and every ancestor is flagged so its
                    // width is computed again from the new child width.
                    if (hCol[j].Width < 5 && hCol[j].Width > 0)
                    {
                        // Issue:  64531 don't allow columns to be sized below 5 pixels
                        hCol[j].Width = 5;
                        for (GridColumnHeader pCol = hCol[j].ParentColumn; pCol != null; pCol = pCol.ParentColumn)
                        {
                            pCol.NeedToSize = true;
                        }
                    }
				}

			}

			if (_htPaintIndexes == null)
			{
				_htPaintIndexes = new Hashtable();
			}

			//Issue 11578

			for (var i = 0; i < MultiHeaders.Count; i ++)
			{
				MultiHeaderCollection hdr = MultiHeaders[i];
				// Scrolling shifts every level left by the scroll value and keeps the 2-pixel
				// margin. Example: Value 120 gives a start x of -118.
				if (HorzScrollBar.Value > 0) 
				{
                    startPoint = (HorzScrollBar.Value * -1);
                    startPoint = startPoint - (- 2);
                }
				startHere = new Point (startPoint, nStartingRow);
			    var iWidth = 0;
				// In the bottom level, x positions of locked columns are recorded first, counted
				// from 2 in collection order. The later locked-column checks read these entries.
				if (hdr.IsLastLevel)
				{
					int nX = 2;
					for (var k = 0; k < hdr.Count; k++)	// default these to false
					{
						iWidth += hdr[k].Width;
						hdr[k].Visible = false;
						if (hdr[k].LockColumn)
						{
							_XColumnLocation.Add(nX);
						}
						nX += hdr[k].Width;
					}
				}
				else
				{
					for (var k = 0; k < hdr.Count; k ++)
					{
						hdr[k].Visible = false;
					}
				}
				var list = new ArrayList();
				ArrayList orderColumnPaint = new ArrayList ();
			    if (_htPaintIndexes.Contains(i))
					orderColumnPaint = (ArrayList) _htPaintIndexes[i];
				// copyPaintCol maps each display slot to a collection index. This needs
				// DisplayLocation values that are distinct and run from 0 to Count-1. The map is
				// stored per level in _htPaintIndexes.
				var copyPaintCol = new int [hdr.Count];
				for (var j = 0; j < hdr.Count; j ++)
				{
					copyPaintCol [hdr[j].DisplayLocation] = j; // correct array of the current locations to be painted
				}
				orderColumnPaint = new ArrayList(copyPaintCol);
				_htPaintIndexes.Remove(i);
				_htPaintIndexes.Add(i, orderColumnPaint);
				for (var j = 0; j < orderColumnPaint.Count; j++)
				{
					if (!hdr.IsLastLevel)
						PaintSingleHeaderCtrl (pe, hdr[(int) orderColumnPaint[j]], startHere);
					list.Add(startHere.X);
					var nVertStop = Size.Width - 1;
					if (hdr.IsLastLevel)
					{
						if (nClumnsLocked == 0)
						{
							// With no locked columns, a bottom-level header is painted if it
							// starts right of x 2 or its right edge still reaches past 2, so
							// columns partly scrolled off the left still show.
							if (startHere.X > 2)
							{
								PaintSingleHeaderCtrl (pe, hdr[(int) orderColumnPaint[j]], startHere);
								_XColumnLocation.Add(startHere.X);
								hdr [j].Visible = true;
							}
							else
							{
								int nEndInPainting = startHere.X + hdr[(int) orderColumnPaint[j]].Width;
								if (nEndInPainting > 2)
								{
									PaintSingleHeaderCtrl (pe, hdr[(int) orderColumnPaint[j]], startHere);
									_XColumnLocation.Add(startHere.X);
									hdr [j].Visible = true;
								}
							}
						}
						else
						{
							// With locked columns, entry nClumnsLocked-1 is the x recorded above
							// for the last locked column. Headers are painted only from there on,
							// or when they extend past it.
							if (startHere.X >= (int) _XColumnLocation[nClumnsLocked-1] + 2)
							{
								PaintSingleHeaderCtrl (pe, hdr[(int) orderColumnPaint[j]], startHere);
								_XColumnLocation.Add(startHere.X);
								hdr [j].Visible = true;
							}
							else
							{
								int nEndInPainting = startHere.X + hdr[(int) orderColumnPaint[j]].Width;
								if (nEndInPainting > (int) _XColumnLocation[nClumnsLocked-1] + 2 + Columns[nClumnsLocked-1].Width)
								{
									PaintSingleHeaderCtrl (pe, hdr[(int) orderColumnPaint[j]], startHere);
									_XColumnLocation.Add(startHere.X);
									hdr [j].Visible = true;
								}
							}
						}
						// Cell contents and the column's vertical grid line are drawn only while
						// the column starts inside the control.
						if (startHere.X < Width )
						{
							
							int startLine = startHere.Y + hdr.ColumnHeight;
							Point ptStart = new Point (startHere.X, startLine);
							Paint_Item (pe, (int) orderColumnPaint [j], ptStart, false);
							DrawVertLines (pe, startHere.X);
						}
						
						if (VertScrollBar.Visible)
						{
							nVertStop = Size.Width - VertScrollBar.Width - 1;
						}
						// A column crossing the right stop, apart from the first, is hidden and
						// the horizontal scroll bar is rebuilt; a column with too little room left
						// is hidden too.
						if (startHere.X + hdr[j].Width >= nVertStop && j > 0)
						{
							hdr[j].Visible = false;
							BuildHorzScroll(true);
						}
						else if ((nVertStop - startHere.X) <= hdr[(int) orderColumnPaint[j]].Width)
							hdr [j].Visible = false;
					
					//	Issue 44465  Bug with columns that are either locked or another problem that double painted
						if (nClumnsLocked > 0 && nLockSize > 0 && (startHere.X + hdr[(int) orderColumnPaint[j]].Width) < (nLockSize + 2))
						{
							hdr [(int) orderColumnPaint[j]].Visible = false;
						}
					}
					if (!hdr.IsLastLevel)
					{
						if (VertScrollBar.Visible)
						{
							nVertStop = Size.Width - VertScrollBar.Width - 1;
						}
						if (startHere.X >= nVertStop)
							hdr [(int) orderColumnPaint[j]].Visible = false;
						else if ((nVertStop - startHere.X) <= hdr[j].Width)
							hdr [(int) orderColumnPaint[j]].Visible = false;
						else
							hdr [(int) orderColumnPaint[j]].Visible = true;
					}
						
					// Advancing by the width of the painted header keeps x in display order, not
					// collection order.
					startHere.X += hdr[(int) orderColumnPaint[j]].Width;
					if (hdr[(int) orderColumnPaint[j]].ColumnDepressed)
					{
						DepressedColumn = hdr[(int)orderColumnPaint[j]];
					}
				}
				if (hdr.IsLastLevel)
				{
					// The closing x is added, so the list always has one more edge than painted
					// columns.
					_XColumnLocation.Add(startHere.X);
					DrawVertLines (pe, startHere.X);
					var nEnd = Size.Width;
					if (VertScrollBar.Visible)
						nEnd = Size.Width - VertScrollBar.Width;
					nEnd -= 1;
					// When all bottom-level columns fit, the horizontal scroll bar is rebuilt with
					// false.
					if (iWidth < nEnd && HorzScrollBar.Visible)
						BuildHorzScroll(false);
					
				}
				list.Add(startHere.X);
				// Keyed by Level; Hashtable.Add throws on a repeated key, so each level needs its
				// own Level value.
				_htXColumnLocations.Add (hdr.Level, list);
				
				var style = ButtonState.Normal;
				if (HeaderStyle == HeaderStyle.NonClickable)
					style= ButtonState.Flat;

				// An empty button fills the header row to the right of the last header.
				if (startHere.X < Width)
					ControlPaint.DrawButton (pe.Graphics, startHere.X, startHere.Y, Width - startHere.X, hdr.ColumnHeight, style);

				_YRowLocation.Add(nStartingRow);
				// nStartingRow moves down only for upper levels, so after this loop it holds the
				// top y of the bottom level. For the bottom level the bottom edge is also
				// recorded.
				if (!hdr.IsLastLevel)
				{
					nStartingRow += hdr.ColumnHeight;
				} 
				else
				{
					_YRowLocation.Add (nStartingRow + hdr.ColumnHeight);
				}
			}

			// Now Paint the Locked Columns Out
			// Must be painted in reverse order in order of the headers 

			if (nClumnsLocked > 0)
			{
				// Locked headers are repainted over the scrolled content, from the bottom level
				// up, moving nStartingRow up one level height per pass.
				for (int i = MultiHeaders.Count - 1; i >= 0; i--)
				{
					startHere = new Point (2, nStartingRow);
					MultiHeaderCollection hdr = MultiHeaders [i];
					int runningX = 0;
					for (int j = 0; j < hdr.Count; j ++)
					{
						if (!hdr.IsLastLevel)
						{
							// An upper header counts as locked when all of its children are
							// locked.
							if (!hdr[j].LockColumn)
								hdr[j].LockColumn = AllChildrenLocked (hdr[j]);
						}
						if (hdr[j].LockColumn)
						{
							PaintSingleHeaderCtrl (pe, hdr[j], startHere);
							runningX += startHere.X;
							hdr [j].Visible = true;
							
							if (hdr.IsLastLevel)
							{
								// The locked column's background fills from below its header to
								// the control bottom, less the horizontal scroll bar height.
								int nHeight = Height - (startHere.Y + hdr.ColumnHeight);

								if (HorzScrollBar.Visible)
									nHeight = nHeight - HorzScrollBar.Height;


								var lock1 = new Rectangle(startHere.X, startHere.Y + hdr.ColumnHeight, hdr[j].Width, nHeight);

								// One brush is kept and recoloured rather than created on every
								// paint.
								if (_LockFirstColorBrush == null)
								{
									_LockFirstColorBrush = new SolidBrush(hdr[j].LockColumnColor);
								}
								else
								{
									_LockFirstColorBrush.Color = hdr[j].LockColumnColor;
								}

								pe.Graphics.FillRectangle(_LockFirstColorBrush, lock1);
								
								int startLine = startHere.Y + hdr.ColumnHeight;
								Point ptStart = new Point (startHere.X, startLine);
								Paint_Item (pe, j, ptStart, false);
							}
							
						}
						else
						{
							// Locked columns are expected to lead the bottom level, so the first
							// unlocked one ends this pass.
							if (hdr.IsLastLevel)
							{
								break; 
							}

							int nLockedWidth = 0;
							GetLockedWidth (hdr[j], ref nLockedWidth);
							
							// While scrolled, an unlocked parent that has locked descendants is
							// repainted with a clipped width. That width is either the locked
							// width or the part not scrolled away.
							if (HorzScrollBar.Value > 0 && nLockedWidth > 0)
							{
								if (hdr[j].Width - HorzScrollBar.Value < nLockedWidth)
								{
									int xPosition = nLockedWidth - hdr[j].Width + 2;
									if (j == 0)
									{
										PaintSingleHeaderCtrl (pe, hdr[j], new Point (2, nStartingRow), nLockedWidth);
									}
									else
									{
										xPosition = runningX;
										for (int k=0; k < j; k ++)
										{
											xPosition += hdr[k].Width;
										}
										xPosition = startHere.X;
										PaintSingleHeaderCtrl (pe, hdr[j], new Point (xPosition, nStartingRow), nLockedWidth);
									}
									runningX += xPosition;
								}
								else
								{
									int nlocation = hdr[j].Width - HorzScrollBar.Value;
									PaintSingleHeaderCtrl (pe, hdr[j], new Point (startHere.X, nStartingRow), nlocation);
								}
							}
						}
						startHere.X += hdr[j].Width;
					}

					nStartingRow -= MultiHeaders[i].ColumnHeight;
				}
			}

			// Overlays go last so they sit on top of the headers and cells: selection, the dragged
			// column, drag text, and a black line at the mouse x while a header is pressed.
			Paint_Item_Selection (pe);
			if (_bAllowColReorder && _bDraggingColumn) 
			{
				PaintDraggingColumn (pe);
			}
			PaintDraggingText (pe);
			if (DepressedColumn != null)
			{
			    var pen = new Pen(Brushes.Black);
                int headerHeight = GetMultiColHeight();
				pe.Graphics.DrawLine(pen, _ptMouseMove.X, headerHeight, _ptMouseMove.X, Size.Height);	
			}
		}
		#endregion Paint headers
        #region Misc

		private int GetBottomLevelLockWidth()
		{
			// Assumes the locked columns are the first GetColumnsLocked entries of Columns.
			int nWidth = 0;
			for (int i = 0; i < GetColumnsLocked; i++)
			{
				nWidth += Columns [i].Width;
			}
			return nWidth;
		}

		private bool GetLockedWidth (GridColumnHeader gchParent, ref int nLockWidth)
		{
			// A header with no children contributes nothing and ends the search.
			if (gchParent.Children.Count == 0)
			{
				nLockWidth = 0;
				return false;
			}
			GridColumnHeader gchChildren = gchParent.Children[0];
			GridColumnHeader gchTemp = null;
			int nCountIndex = 1;
			bool bResult = true;
			int nCounter = 0;

			// Depth-first walk over the children that adds the widths of locked bottom-level
			// headers to nLockWidth. It returns false to stop the whole walk once the count
			// reaches GetColumnsLocked. Example: locked leaves 50 and 60 with two locked columns
			// stop at 110.
			while (gchChildren != null)
			{
				if (gchChildren.Children.Count > 0)
				{
					bResult = GetLockedWidth (gchChildren, ref nLockWidth);
					if (!bResult)
						return bResult;
				}
				if (gchChildren.LockColumn)
				{
					if (gchChildren.Owner.IsLastLevel)
					{
                        nLockWidth = nLockWidth + gchChildren.Width;
						nCounter++;
					}
				}

				// nCounter is local to each call, so only locked leaves directly under this parent
				// count toward the limit.
				if (nCounter == GetColumnsLocked)
				{
					bResult = false;
				}

				if (!bResult)
					return bResult;

				if (nCountIndex < gchParent.Children.Count)
				{
					gchTemp = gchParent.Children[nCountIndex];
				}
				else
				{
					gchTemp = null;
				}
				gchChildren = gchTemp;
				nCountIndex++;
			}
			return bResult;
		}

		private bool AllChildrenLocked (GridColumnHeader gchParent)
		{
			// A header with no children counts as all locked.
			bool bReturn = true;

			foreach (GridColumnHeader gchChildren in gchParent.Children)
			{
				if (!gchChildren.LockColumn)
				{
					return false;
				}
			}			
			return bReturn;
		}
		#endregion Misc
		#endregion Methods 

	}
}
