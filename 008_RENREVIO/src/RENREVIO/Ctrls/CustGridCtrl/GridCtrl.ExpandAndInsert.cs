#define DEBUG_TIMING  
#region using
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Printing;
using RENREVIO.Ctrls.CustGridCtrl;
#endregion
namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// A custom grid control.
	/// </summary>
	public partial class GridCtrl : System.Windows.Forms.Control
	{
		#region Help Methods
		/// <summary>
		/// Paints the borders of a subitem cell.  The left edge is kept clear of the locked columns.
		/// </summary>
		/// <param name="graph">the graphics object to paint on</param>
		/// <param name="nRow">the Row Number</param>
		/// <param name="nSubItem">the SubItem Number</param>
		private void PaintBorder(Graphics graph, int nRow, int nSubItem)
		{
			if (!UseSubItemBorder || nRow >= this.Items.Count || nRow < 0)
				return;

			if (nSubItem < 0 || nSubItem >= this.Items[nRow].SubItems.SubItem_Count)
				return;

			GridViewItem item = this.Items[nRow];
			GridSubItem gsi = this.Items[nRow].SubItems.GetItem(nSubItem);

			if (nSubItem >= this.Columns.Count)
				return;
			Point pointTemp = GetLocationPoints(nRow,nSubItem);
			// The left edge is pushed past the total width of the locked columns, plus 2, so that
			// a scrolled cell never draws its border over the frozen area.
			if(this.GetColumnsLocked >0)
			{
				int iWidth = 2;
				for(int i=0; i<this.GetColumnsLocked; i++)
				{
					iWidth = iWidth + this.Columns[i].Width;
				}
				if(pointTemp.X < iWidth)
				{
					pointTemp = new Point(iWidth,pointTemp.Y);
				}
			}
			int x1 = pointTemp.X;
			int y1 = pointTemp.Y;
			int y2 = pointTemp.Y + item.ItemCellHeight;
			int x2 = pointTemp.X + this.Columns[nSubItem].Width;

			Point leftTop = new Point(x1,y1);
			Point rightTop = new Point(x2, y1);
			Point leftBottom = new Point(x1,y2);
			Point rightBottom = new Point(x2,y2);
			// Borders are drawn only when both the current and the original border settings exist.
			// PaintOrigBorder chooses which of the two sets is used.
			if(gsi.BorderSettings != null && gsi.int_Orig_BorderSettings != null)
			{
				//Draw a line to simulate the left border
				if(!gsi.PaintOrigBorder)
				{
					if (gsi.BorderSettings.Left)
						graph.DrawLine(gsi.BorderSettings.LeftInfo.BorderPen, leftTop, leftBottom);
					if (gsi.BorderSettings.Top)//Draw a line to simulate the top border
						graph.DrawLine(gsi.BorderSettings.TopInfo.BorderPen, leftTop, rightTop);
					if (gsi.BorderSettings.Right)//Draw a line to simulate the right border
						graph.DrawLine(gsi.BorderSettings.RightInfo.BorderPen, rightTop, rightBottom);

					if (gsi.BorderSettings.Bottom)//Draw a line to simulate the bottom border
						graph.DrawLine(gsi.BorderSettings.BottomInfo.BorderPen, leftBottom, rightBottom);
				}
					//draw original border:
				else
				{
					if (gsi.int_Orig_BorderSettings.Left)
						graph.DrawLine(gsi.int_Orig_BorderSettings.LeftInfo.BorderPen, leftTop, leftBottom);
					if (gsi.int_Orig_BorderSettings.Top)//Draw a line to simulate the top border
						graph.DrawLine(gsi.int_Orig_BorderSettings.TopInfo.BorderPen, leftTop, rightTop);
					if (gsi.int_Orig_BorderSettings.Right)//Draw a line to simulate the right border
						graph.DrawLine(gsi.int_Orig_BorderSettings.RightInfo.BorderPen, rightTop, rightBottom);
					if (gsi.int_Orig_BorderSettings.Bottom)//Draw a line to simulate the bottom border
						graph.DrawLine(gsi.int_Orig_BorderSettings.BottomInfo.BorderPen, leftBottom, rightBottom);
				}

			}
		}

		/// <summary>
		/// Get a hashtable that contains the Left,Top,Right,Bottom border colors for the
		/// item/subitem passed in
		/// </summary>
		/// <param name="nRow">the Row Number </param>
		/// <param name="nSubItem">the SubItem Number</param>
		private Hashtable GetColors(int nRow, int nSubItem)
		{
			if (nRow >= this.Items.Count || nRow < 0)
				return null;

			if (nSubItem < 0 || nSubItem >= this.Items[nRow].SubItems.SubItem_Count)
				return null;

			Hashtable htColors = new Hashtable();
			htColors.Add(0,this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.LeftInfo.BorderColor);
			htColors.Add(1,this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.TopInfo.BorderColor);
			htColors.Add(2,this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.RightInfo.BorderColor);
			htColors.Add(3,this.Items[nRow].SubItems.GetItem(nSubItem).BorderSettings.BottomInfo.BorderColor);
			return htColors;
		}
		#endregion

		#region ExpandAll/Collapse All
		/// <summary>
		/// Expands or collapses the embedded items of the item passed in
		/// </summary>
		/// <param name="gvi">The Item containing the embeddeds</param>
		/// <param name="bExpanded">True if Expanded</param>
		internal void DoExpand(GridViewItem gvi, bool bExpanded)
		{
			this.ColumnWidthChanged = false;
			if (bExpanded)
			{
				int index = gvi.Index + 1;
				gvi.IsExpanded = true;

				//Tell the next item to paint it's TopBorder:
				if(this.UseSubItemBorder)
				{
					// Only the row directly after the expanded item is switched to its original
					// border. The check against Count - 1 means this is skipped when that row is
					// the last one.
					if(index < this.Items.Count - 1)
					{
						for(int col = 0; col < this.Items[index].SubItems.SubItem_Count;col ++)
							this.Items[index].SubItems.GetItem(col).PaintOrigBorder = true;

					}
				}
				// index moves forward for every embedded item, including ones already hosted, so
				// that each child is placed directly after its predecessor.
				for (int i = 0; i < gvi.EmbeddedItems.Count; i++)
				{
					//added for emebdded trees
					if(gvi.EmbeddedItems[i].internalGrid == null)
					{
						// In tree view, one blank, non-editable leading cell is inserted per
						// embedding level to indent the child. CollapseAll removes the same number
						// of cells, so the two counts must match.
						if(this.EmbeddedTreeView)
						{
							//this sets the 1 subitem...with embeddedTrees, all levels expanded
							for(int j=0; j<gvi.EmbeddedItems[i].LevelEmbedded; j++)
							{
								//keeps the drop down list hidden properly
								if(gvi.SubItems.GetItem(0).IsComboBox)
								{
									gvi.SubItems.GetItem(0).RemoveSelChangedEvent();
								}
								if(gvi.IsComboBox)
								{
									gvi.RemoveSelChangedEvent();
								}

								gvi.EmbeddedItems[i].SubItems.Insert(0,new GridSubItem(gvi, ""));
								// the first column is not editable
								gvi.EmbeddedItems[i].SubItems.GetItem(0).IsEditAble = false;
							}
						}
						// Only the first child takes over the parent's bottom border as its own
						// top border; index 1 of _htBorderInfo is used as the top slot.
						if(i == 0)
						{
							GridViewItem gvirTemp = gvi.EmbeddedItems[i];
							for(int j=0; j<gvi.SubItems.SubItem_Count; j++)
							{
								if(j >= gvirTemp.SubItems.SubItem_Count)
									break;
								if(gvi.SubItems.GetItem(j).BorderSettings.Bottom)
								{
									gvirTemp.SubItems.GetItem(j).BorderSettings._htBorderInfo[1] = gvi.SubItems.GetItem(j).BorderSettings.BottomInfo;
								}


							}
						}
						gvi.EmbeddedItems[i].FirstFormat = false;
						this.Items.Insert(index, gvi.EmbeddedItems[i]);
						if(this.UnEditableItemColors)
						{
							for (int nSub = 0; nSub < this.Items[index].SubItems.SubItem_Count; nSub++)
							{
								if(this.LabelEdit == false || !this.Items[index].SubItems.GetItem(nSub).IsEditAble)
								{
									this.Items[index].SubItems.GetItem(nSub).BackColor = this.UnEditableBackColor;
									this.Items[index].SubItems.GetItem(nSub).TextColor = this.UnEditableTextColor;
								}
							}
						}
					}
					index++;
				}

				GridEmbededTreeEventArgs getea = new GridEmbededTreeEventArgs(gvi, TreeViewAction.Expand);
				OnAfterExpand(getea);
			}
			else
			{
				// _bRemoveEmbedded is held false while CollapseAll runs and is set back to true
				// only after the collapse has finished.
				_bRemoveEmbedded = false;
				this.CollapseAll(gvi);
				if(this.UseSubItemBorder)
				{
					int cindex = gvi.Index + 1;
					if(cindex < this.Items.Count -1 && cindex >= 0)
					{
						for(int col = 0; col < this.Items[cindex].SubItems.SubItem_Count; col ++)
							this.Items[cindex].SubItems.GetItem(col).PaintOrigBorder = false;

					}
				}
				gvi.IsExpanded = false;
				_bRemoveEmbedded = true;
				GridEmbededTreeEventArgs getea = new GridEmbededTreeEventArgs(gvi, TreeViewAction.Collapse);
				OnAfterCollapse(getea);
			}

			if(this.ColumnWidthChanged)
			{
				this.HPosition = 0;
				this._FirstColWidth = 0;
				this._FirstDualColWidth = 0;
				this.HorzScrollBar.Value = 0;
			}
			// Collapsing can leave the scroll position past the end of the list, so the view is
			// reset to the top and the scroll bar is rebuilt.
			if(this.VPosition > this.Items.Count)
			{
				this.VPosition = 0;
				this.BuildVertScroll(true);
				this.VScroll(VertScrollBar,new ScrollEventArgs(ScrollEventType.ThumbTrack,0));
				this.VertScrollBar.Value = 0;
			}
			if(bExpanded == false)
			{
				this._bJustCollapsed = true;
			}
		}

		void SetVScrollToMax()
		{
			VPosition = 0;
			BuildVertScroll(true);
			this.VScroll(VertScrollBar,new ScrollEventArgs(ScrollEventType.EndScroll,VertScrollBar.Maximum));

		}

		/// <summary>
		/// Collapses all embedded items for the item passed in
		/// </summary>
		/// <param name="gvi">The item to collapse</param>
		void CollapseAll(GridViewItem gvi)
		{
			if (!gvi.ContainsEmbeddedItems)
				return;
			Updating = true;
			try
			{
				GridViewItem gvir = gvi.EmbeddedItems[0];
				GridViewItem NextgviEmbedded = null;

				// Each child is collapsed, depth first, before any child is removed. That way
				// grandchildren leave Items before their parents do.
				for (int i = 1; gvir != null; i++)
				{
					if (gvir.ContainsEmbeddedItems && gvir.EmbeddedItems.Count > 0)
						this.CollapseAll(gvir);
					if (i< gvi.EmbeddedItems.Count)
						NextgviEmbedded = gvi.EmbeddedItems[i];
					else NextgviEmbedded = null;
					gvir = NextgviEmbedded;
				}

				for (int i = 0; i < gvi.EmbeddedItems.Count; i++)
				{
					// The indent cells are stripped only while the parent is still marked
					// expanded, because they exist only after an expand has added them.
					if (this.EmbeddedTreeView && gvi.IsExpanded)
					{
						for(int j=0; j<gvi.EmbeddedItems[i].LevelEmbedded; j++)
						{
							gvi.EmbeddedItems[i].SubItems.RemoveAt(0);
						}
					}
					this.Items.Remove(gvi.EmbeddedItems[i]);
					// Clearing internalGrid marks the child as unhosted, so the next DoExpand will
					// insert it again.
					gvi.EmbeddedItems[i].internalGrid = null;

				}
				if(this.UseSubItemBorder)
				{
					int cindex = gvi.Index;
					if(cindex < this.Items.Count -1 && cindex >= 0)
					{
						for(int col = 0; col < this.Items[cindex].SubItems.SubItem_Count; col ++)
							this.Items[cindex].SubItems.GetItem(col).PaintOrigBorder = false;

					}
				}
				gvi.IsExpanded = false;
			}
			finally
			{
				Updating = false;
			}
		}

		/// <summary>
		/// Expands all of the Items that have embedded items
		/// </summary>
		public void ExpandAll()
		{
			int i = 0;
			this._bExpandingAll = true;
			for (; i < this.Items.Count; i++)
			{
				if (this.Items[i].ContainsEmbeddedItems)
				{
					this.DoExpand(this.Items[i], true);
					this.Items[i].IsExpanded = true;

				}

			}
			this._bExpandingAll = false;
			this.EnsureVisible(0);
		}

		/// <summary>
		/// Expands the embeddd Control Located in the GridViewItem passed in
		/// </summary>
		/// <param name="gvi">The gridviewitem containing the embedded items</param>
		internal void ExpandAll(GridViewItem gvi)
		{

			if (!gvi.ContainsEmbeddedItems)
				return;

			GridViewItem gvir = gvi.EmbeddedItems[0];
			GridViewItem nexts = null;
			gvi.IsExpanded = true;

			// DoExpand is called once for each child on the same parent, not on the child itself,
			// and every child that has children of its own is expanded recursively.
			for (int i = 1; gvir != null; i++)
			{
				this.DoExpand(gvi, true);
				if (gvir.ContainsEmbeddedItems)
				{
					gvir.IsExpanded = true;
					if (gvir.EmbeddedItems.Count > 0)
						this.ExpandAll(gvir);
				}
				if (i< gvi.EmbeddedItems.Count)
					nexts = gvi.EmbeddedItems[i];
				else nexts = null;
				gvir = nexts;
			}
		}

		#endregion

		#region List Control Methods

		/// <summary>
		/// Resets the Control to a new state
		/// </summary>
		internal void ResetControl()
		{
			VPosition = 0;
			// When the first column is locked, the horizontal position starts after the locked
			// columns rather than at 0.
			HPosition = (LockFirstColumn==true) ? this.GetColumnsLocked: 0;
			_DualhPosition = 0;
			HorzScrollMax = 0;
			_FirstColWidth = 0;
			_FirstDualColWidth = 0;
			nextID = 0;
			_nVertLineLocation = 0;
			_nOldVertScrollLocation = 0;
			_nOldHorzScrollLocation = 0;
			_hNewPosition = 0;

			_VertScrollMax = this.ColumnHeaderHeight+2;
			_bDisplayArrowFront = true;
			_bReorder = false;
			_bComboVisible = false;
			_bSpinVisible = false;
			_bDatePickerVisible = false;
			_bChangeSelCol = false;
			_bFireSelEvents = true;
			_bEditing = false;
			_bValidColLocation = false;
			_bDraggingColumn = false;
			_SortingOrder = SortOrder.None;
			_bColHdrDepressed = false;
			_bShowHorz = false;
			this.ShowVert = false;

			_bOriginalDisplay = true;
			_bModifiedFlag = true;
			_bColumnDrag = false;
			ShiftUp = false;
			_SelColumn = null;
			_DualSelColumn = null;
			_GridTitleBar = null;
			_ParentHdr = null;
			EditingRow = -1;
			EditingSubItem = -1;
			_nSortedColumn = -1;
			_nColDepressed =-1;
			_nDropLocation = -1;
			_nStartColLoc = -1;
			ColumnClicked = -1;
			_RowClickedOn = -1;
			_ptMouseLocation = new Point(-1,-1);
			_ptMouseDrag = new Point(-1,-1);
			_ptZeroDrag = new Point(-1,-1);
			_ptOrigMouseLoc = new Point(-1,-1);
			_ptMouseMove = new Point(-1, -1);
			VertScrollBar.Value = 0;
			HorzScrollBar.Value = 0;
			HorzScrollBar.Hide();
			VertScrollBar.Hide();
			GridItemsTable = new Hashtable();
			_XColumnLocation = new ArrayList();
			_XDualColumnLocation = new ArrayList();
			_ColumnHeaderCollection = new GridColumnHeaderCollection(this);
			this.GridItemCollection = new GridViewItemCollection(this);

			_NonTransposeColOrder = new GridColumnHeader[0];
			_TransposedColOrder = new GridColumnHeader[0];
			this.columnHeaders = null;
			this.savedSelectedItems = null;
			// A control that was temporarily out of dual-header mode is put back into dual-header
			// mode on reset, and the first-column lock is cleared.
			if(_bWasDualHeader)
			{
				_bDualHeaderCtrl = true;
				this._bWasDualHeader = false;
				_bLockFirstCol = false;

			}

			_htSortGroups = new Hashtable();
		}

		/// <summary>
		/// Resets the GridViewItemCollection (items) leaving all of the headers remain
		/// </summary>
		internal void ResetItems()
		{
			this.VPosition = 0;
			_VertScrollMax = 0;
			nextID = 0;
			//clear the active button if set for this item (fix for bottom button selection)
			this.HideButton(0,0,_GridButton);

			EditingRow = -1;
			EditingSubItem = -1;
			_bColHdrDepressed = false;
			_nColDepressed =-1;
			_nOldVertScrollLocation = 0;
			this.ShowVert = false;
			_SelColumn = null;
			this.savedSelectedItems = null;
			GridItemsTable = new Hashtable();
			VertScrollBar.Hide();
			VertScrollBar.Value = 0;
			VertScrollBar.Maximum = 0;
			VertScrollBar.LargeChange = 0;
			VertScrollBar.SmallChange = 0;
			ShiftUp = false;
			this.MaxEmbedded = 0;
			_FirstDualColWidth = 0;
			_FirstColWidth = 0;
			this.HorzScrollBar.Minimum = 0;
			HorzScrollBar.Value = 0;

			this.GridItemCollection = new GridViewItemCollection(this);
			if(_bWasDualHeader)
			{
				_bDualHeaderCtrl = true;
				this._bWasDualHeader = false;
				_bLockFirstCol = false;

			}

			_htSortGroups = new Hashtable();
			if(this.UseSummaryItems)
			{
				if(BottomSummaryItems != null && BottomSummaryItems.Count > 0)
					BottomSummaryItems.Clear();
				if(TopSummaryItems != null && TopSummaryItems.Count > 0)
					TopSummaryItems.Clear();
			}
		}
		#endregion

		#region Column Inserting Code
		internal GridColumnHeader InsertColumn(int index, bool bTopLevel, GridColumnHeader Gch)
		{
			if(_bDualHeaderCtrl)
			{
				Gch.Visible = false;
				Gch.GridCtrl = this;
				if(this.TopLevelColumns != null)
				{
					int nSize = this.TopLevelColumns.Length;
					if(index > nSize)
					{
						// An index equal to the length appends. An index beyond it is rejected.
						throw new System.ArgumentException("The index was outside to large");
					}
					if(index == nSize)
					{
						GridColumnHeader[] tempInd = new GridColumnHeader[nSize];
						Array.Copy(this.TopLevelColumns,0,tempInd,0, TopLevelColumns.Length);
						this.TopLevelColumns = new GridColumnHeader[nSize +1];
						Array.Copy(tempInd,0, TopLevelColumns,0,tempInd.Length);
						this.TopLevelColumns[tempInd.Length] = Gch;
					}
					else
					{
						int ncol = 0;
						int nIndex = 0;
						GridColumnHeader[] ColArr = new GridColumnHeader[nSize+1];
						for(;ncol<this.TopLevelColumns.Length+1;ncol++)
						{
							if(ncol == index)
							{
								ColArr[ncol] = Gch ;
								continue;
							}
							ColArr[ncol] = this.TopLevelColumns[nIndex];
							nIndex++;
						}
						this.TopLevelColumns = new GridColumnHeader[ColArr.Length];
						Array.Copy(ColArr,0,this.TopLevelColumns,0, ColArr.Length);
						if(!Gch.TopLevelHeader)
						{
							// Rows receive a new blank cell only for a mid-array insert of a
							// header that is not top-level. Appending adds no cells.
							for(int n=0; n<this.Items.Count; n++)
								this.Items[n].SubItems.Insert(index, new GridSubItem(this.Items[n],""));
						}
					}
				}
				else
				{
					this.TopLevelColumns = new GridColumnHeader[1];
					this.TopLevelColumns[0] = Gch;
				}
				if(LockFirstColumn && index == 0)
				{
					_hNewPosition = Gch.NumberColumnsToSpan;
					this.HPosition = _hNewPosition;
				}
				if(!this.Updating)
					this.Invalidate();

				Gch.DualOrginalAddLocation = index;
				return Gch;
			}
			else throw new System.NotSupportedException();

		}

		internal GridColumnHeader InsertColumn(int index, GridColumnHeader Gch)
		{
			return InsertColumn(index,Gch, true);
		}
		/// <summary>
		/// Creates a column and inserts it into the Column collection at the specified index
		/// </summary>
		/// <param name="index">The index to insert the object before</param>
		/// <param name="str">The column text</param>
		/// <param name="width">The column width</param>
		/// <param name="textAlign">The column text alignment</param>
		internal GridColumnHeader InsertColumn(int index, string str, int width, HorizontalAlignment textAlign)
		{
			GridColumnHeader gch = new GridColumnHeader();
			gch.Text = str;
			gch.Width = width;
			gch.TextAlignment = textAlign;
			return InsertColumn(index, gch);
		}

		internal GridColumnHeader InsertColumn(int index, GridColumnHeader Gch, bool refreshSubItems)
		{
			// In design mode the column is only spliced into the header array; scrolling,
			// validation and row cells are all skipped.
			if(this.DesignMode)
			{
				if (index < 0)
					throw new ArgumentException("Index must not be less than zero");
				try
				{
					Gch.CurrentLocal = index;
					Gch.GridCtrl = this;
					Gch.OrginialLocal= index;
					Gch.NumberColumnsToSpan = 0;
					Gch.OrginialLocal = index;
					Gch.TopLevelHeader = false;
					Gch.Visible = true;
					GridColumnHeader[] tempCol=null;
					if(this.columnHeaders != null)
						tempCol = new GridColumnHeader[columnHeaders.Length+1];
					else
						tempCol = new GridColumnHeader[1];
					int ncol = 0;
					int nIndex = 0;
					try
					{
						for(;ncol<tempCol.Length;ncol++)
						{
							if(ncol == index)
							{
								tempCol[ncol] = Gch ;
								continue;
							}
							tempCol[ncol] = this.columnHeaders[nIndex];
							nIndex++;
						}
					}
					catch(Exception exc)
					{
						MessageBox.Show("We have a problem (for loop): " + exc.Message);
						return null;
					}
					this.columnHeaders = new GridColumnHeader[tempCol.Length];
					Array.Copy(tempCol,0,this.columnHeaders,0, tempCol.Length);
					return Gch;
				}
				catch(Exception exc)
				{
					MessageBox.Show("We have a problem: " + exc.Message);
					return null;
				}
			}//end of inDesignMode
			// The width is saved before ResizeColumnHeader runs, because -1 and -3 are special
			// values that have to survive the resize even though the scroll extent uses the
			// resized width.
			int width = Gch.Width;

			ResizeColumnHeader(DefaultGraphics, Gch, index);
			this.HorzScrollMax += Gch.Width; // Horizontal Scrollbar Size
			if(width == -1 || width == -3)
				Gch.Width = width;
			Gch.Visible = false;

			/* Check that the column header is valid for addition to the control
                 * and that it is not allready added to a control
                 */
			object[] oError;
			if(Gch == null)                                           

			{
				oError = new object[2];
				oError[0] = "Gch";
				oError[1] = "null";
				throw new ArgumentException(String.Format("InvalidArgument",oError));
			}
			// A header may belong to only one control, so a header that is already hosted is
			// rejected.
			if(Gch.GridCtrl != null)
			{
				oError = new object[1];
				oError[0] = Gch.Text;
				throw new ArgumentException(String.Format("OnlyOneControl",oError), "Gch");
			}

			Gch.GridCtrl = this;
			Gch.CurrentLocal = index;
			Gch.OrginialLocal = index;

			
			int nCurrentIndex = 0;
			if(this.columnHeaders != null)
			{
				nCurrentIndex = this.columnHeaders.Length;
				if(index > nCurrentIndex)
				{
					throw new System.ArgumentException("The index was outside to large");
				}
				if(index == nCurrentIndex)//add to the end
				{
					GridColumnHeader[] tempCol = new GridColumnHeader[nCurrentIndex];
					Array.Copy(this.columnHeaders,0,tempCol,0, this.columnHeaders.Length);
					this.columnHeaders = new GridColumnHeader[nCurrentIndex +1];
					Array.Copy(tempCol,0, this.columnHeaders,0,tempCol.Length);
					this.columnHeaders[tempCol.Length] = Gch;
				}
				else
				{
					int ncol = 0;
					int nIndex = 0;
					GridColumnHeader[] ColArr = new GridColumnHeader[nCurrentIndex+1];
					for(;ncol<this.columnHeaders.Length+1;ncol++)
					{
						if(ncol == index)
						{
							ColArr[ncol] = Gch ;
							continue;
						}
						ColArr[ncol] = this.columnHeaders[nIndex];
						nIndex++;
					}
					this.columnHeaders = new GridColumnHeader[ColArr.Length];
					Array.Copy(ColArr,0,this.columnHeaders,0, ColArr.Length);
				}
			}
			else
			{
				this.columnHeaders = new GridColumnHeader[1];
				this.columnHeaders[0] = Gch;
			}
			if(this.DualHeaderControl)
			{
				Gch.in_ParentColumn = this.GetParentHdr(Gch);
			}
			// _OrgOrderColHdr takes a snapshot of the column order right after each insert, and
			// that snapshot serves as the original order.
			this._OrgOrderColHdr = new GridColumnHeader[this.columnHeaders.Length];
			for(int n=0; n<this.columnHeaders.Length; n++)
				this._OrgOrderColHdr[n] = this.columnHeaders[n];

			if(!this.Updating)
				this.Invalidate();

			if(index == 0 && this.Columns.Count == 1 && this.LockFirstColumn)
			{
				this.HPosition = this.GetColumnsLocked;
				this._hNewPosition = this.GetColumnsLocked;
			}

			// Existing rows gain a blank cell only when the column is inserted before the end.
			// Appended columns get no cells here.
			if(index != nCurrentIndex)
			{
				for(int n=0; n<this.Items.Count; n++)
					this.Items[n].SubItems.Insert(index, new GridSubItem(this.Items[n],""));
			}
			return Gch;
		}
		#endregion

		#region Gridview item (Row/Items) accessing methods
		/// <summary>
		/// Wrapper for the method below it
		/// </summary>
		internal GridViewItem InsertItem(int index, string text)
		{
			return InsertItem(index, new GridViewItem(text));
		}

		/// <summary>
		/// Wrapper for the method below it
		/// </summary>
		internal GridViewItem InsertItem(int index, string text, int imageIndex)
		{
			return InsertItem(index, new GridViewItem(text));
		}

		private int FindDeepestEmbedded(GridViewItem item)
		{
			// item is dereferenced here before the null check that follows it.
			if (!item.ContainsEmbeddedItems)
				return 0;

			if(item == null)
				return 0;

			GridViewItem itemTemp = item.EmbeddedItems[0];
			GridViewItem nexti = null;
			int nIndex = 1;
			int nDepthFound = 0;
			while(itemTemp != null)
			{
				int nDepth = itemTemp.LevelEmbedded;
				if(itemTemp.EmbeddedItems.Count > 0)
					nDepth = this.FindDeepestEmbedded(itemTemp);
				if(nDepth > nDepthFound)
					nDepthFound = nDepth;
				// The next sibling is read from item's embedded items, and the deepest level found
				// across all branches is kept.
				nexti = (nIndex < item.EmbeddedItems.Count) ? (GridViewItem) item.EmbeddedItems[nIndex++] : null;
				itemTemp = nexti;
			}
			return nDepthFound;
		}
		/// <summary>
		/// Inserts a new item object into the Gridcontrol at a specific index
		/// </summary>
		/// <param name="displayIndex"></param>
		/// <param name="item"></param>
		internal GridViewItem InsertItem(int displayIndex, GridViewItem item)
		{
			int ID=0;
			int NewIndex=0;
			if (item.internalGrid != null && !this.DesignMode)
			{
				object[] oError = new object[1];
				oError[0] = item.Text;
				throw new ArgumentException(String.Format("Additional information: Cannot add or insert the item '{0}' in more than one place. You must first remove it from its current location or clone it.",oError));
			}

			// Selection_Changing is raised only in single-select mode when the current first
			// selection sits at or after the insert point, because that row is about to shift down
			// by one; the matching Selection_Changed is raised further down.
			bool bCallSelChanged = false;
			if(!this.MultiSelect && this.SelectedIndices != null && this.SelectedIndices.Count >0 && this.SelectedIndices[0] >= displayIndex)
			{
				this.Selection_Changing();
				bCallSelChanged = true;
			}
			// NewIndex is the current row count, so inserting at that position appends with a
			// freshly generated ID and leaves every existing key in place.
			NewIndex = GridItemsTable.Count;
			if(displayIndex == NewIndex)
			{
				ID = GenerateUniqueID();
				GridItemsTable.Add(ID, item);
			}
			else
			{
				// Inserting in the middle rebuilds the table so that keys stay contiguous and
				// equal to display position: rows before displayIndex keep their key, the new item
				// takes displayIndex, and every later row moves up by one. With three rows keyed
				// 0..2 and displayIndex 1, the result is 0 old row 0, 1 new item, 2 old row 1, 3
				// old row 2.
				Hashtable htTemp = new Hashtable();
				int i = 0; //index of gridviewItem
				int k = 0; //id of gridview items
				GridViewItem gvi;
				for(; i<NewIndex+1; )
				{
					if(i == displayIndex)
					{
						// At the insert point, k keeps the old key of the row being displaced
						// while i moves past both the new item and that row, so in the rest of the
						// loop k always trails i by one.
						k = i++;
						htTemp.Add(i-1, item);
						item.ID = i-1;
						gvi  = (GridViewItem) GridItemsTable[k];
						if(gvi != null)
						{
							gvi.ID = i;
							htTemp.Add(i, gvi);
						}
						i++;
						k++;
						continue;
					}
					gvi = (GridViewItem) GridItemsTable[k];
					if(gvi != null)
					{
						gvi.ID = i;
						htTemp.Add(i, gvi);
					}
					i++;
					k++;
				}
				GridItemsTable = new Hashtable();
				GridItemsTable = htTemp;
				ID = displayIndex;
				// After the loop i is one past the highest key used, so nextID continues from the
				// rebuilt range instead of from a stale counter.
				this.nextID = i; // fix to correct scroll bar issues with filtering
			}
			this.Items.ItemCount = this.Items.ItemCount + 1;
			// The vertical scroll range is recalculated from the new row count multiplied by the
			// row spacing.
			_VertScrollMax = _nSpacing*Items.Count;
			item.Host(this, ID, 0);
			//Load the GridViewItems for the columns.
			ArrayList arr = new ArrayList();
			// Sub-items are matched to columns through the current display order and not through
			// their raw index, so that reordered columns still pick up the right formatting.
			int[] columnarr = this.ColumnArray(this.GetColOrder(true, false));
			if(columnarr != null && columnarr.Length > 0)
			{
				 arr = new ArrayList(columnarr);
			}
			for(int i=0; i<item.SubItems.SubItem_Count; i++)
			{
				if(i >= arr.Count)
					break;
				int nSubItemIndx = (int)arr[i];
				if(nSubItemIndx >= item.SubItems.SubItem_Count)
					continue;
				GridSubItem gsi = item.SubItems.GetItem((int)arr[i]);
				// A cell text that does not parse as a number is swallowed here and leaves _dValue
				// as it was, so one bad value never stops the insert.
				try
				{
					if (this.Columns[(int)arr[i]].UseSubItemValue == true)
					{
						if (gsi._dValue == null || (gsi._dValue != null && gsi._dValue.ToString() != gsi.Text))
						{
							if (gsi.Text != "")
								gsi._dValue = Convert.ToDouble(gsi.Text);
						}
					}
				}
				catch(Exception)
				{
				}
				//Set the GridSubItem text to be formatted according to the column settings unless it has its own overridden settings.

				if(i < this.Columns.Count)
				{
					if(gsi.OverrideColumnType == false)
					{
						gsi.ColumnTypeOverride = this.Columns[(int)arr[i]].ColumnDataType;
					}
				}
				if(i<this.Columns.Count)
				{
					if(gsi.OverrideColumnAlignment == false)
					{
						gsi.TextAlignOverride = this.Columns[(int)arr[i]].TextAlignment;
					}
				}
				if(gsi.OverrideColumnType || gsi.OverrideNumberofDecimals)
				{
					// These self-assignments look redundant, but they go through the property
					// setters, which is where any reformatting from the overridden type or
					// decimals happens.
					gsi.ColumnDecimalOverride = gsi.ColumnDecimalOverride;
					gsi.ColumnTypeOverride = gsi.ColumnTypeOverride;
				}
				if(i < arr.Count && this.Columns[(int)arr[i]].CheckBox == true && item.IsEmbedded == false)
					gsi.IsCheckBox = true;
			}
			if(!this._bExpandingAll)
			{
				if(bCallSelChanged)
					this.Selection_Changed();
			}

			//Checks only the passed item for expanded embeddeds and then sets it
			//to be depth sensetive in its embedded last column
			if(this.EmbeddedTreeView && item.ContainsEmbeddedItems || this.SingleColumnTreeView && item.ContainsEmbeddedItems)
			{
				if(item.MaxEmbedded > this.MaxEmbedded)
					this.MaxEmbedded = item.MaxEmbedded;
				// The levels below this item are renumbered only when the first child is not
				// exactly one level deeper than the item, which keeps the tree indentation
				// consistent.
				if((item.EmbeddedItems[0].LevelEmbedded - item.LevelEmbedded) != 1)
					item.EmbeddedItems.SetLevelEmbedded(item);
			}

			if(!this.Updating)
				Invalidate();
			if(! item.OverrideCellHeight)
				item.ItemCellHeight = this.AllItemHeight;

			//Do any drawing stuff for this item if we have UseSubItemBorder = true
			if(UseSubItemBorder)
			{
				for(int col = 0; col < item.SubItems.SubItem_Count; col ++)
					this.Set_Top_Bottom_Borders(item.Index,col);
			}
			if(this.EditableItemColors)
				this.SetEditAbleColor(item.Index);
			if(this.UnEditableItemColors)
				this.SetUnEditAbleColor(item.Index);
			//Testing to see if this is a top level item

			if(item.LevelEmbedded == 0)
			{
				// This self-assignment also runs the SortGroup setter, and it is done only for
				// top-level items.
				item.SortGroup = item.SortGroup;
			}

			//Check for Special CalculationGroups (For the User):
			if(this.CalculateTotals)
			{
				GridViewItem gvi;
				if(item.ParentItem != null)
					gvi = item.ParentItem;
				else gvi = this._gviGridTotal;
				// Running totals are grouped by parent item. Top-level rows fall under
				// _gviGridTotal, and a group is created the first time one of its members is
				// added.
				if(!this._dictTotals.ContainsKey(gvi))
				{
					this._dictTotals.Add(gvi, new GridCalcGroup(gvi));
				}
				this._dictTotals[gvi].AddItem(item);
			}

			return item;
		}
		#endregion

		#region Festival Of WinForm overrides
		public override void Refresh()
		{
			if(!Updating)
				Invalidate();
		}

		/// <summary>
		/// Called when the control's parent visible changes
		/// </summary>
		/// <param name="e"></param>
		protected override void OnParentVisibleChanged(EventArgs e)
		{
			//clear the tooltips and make them reappear the next time we are visible.
			if (this._GridToolTip != null && _GridToolTip.ToolTipVisible)
			{
				this._GridToolTip.HideToolTip();
			}
			// The tooltip timer is restarted only while the mouse is over the control, so no
			// tooltip appears on a grid that has no pointer over it.
			if (this._ToolTipTimer != null && this.UseToolTips)
			{
				this._ToolTipTimer.Stop();
				Point p = this.PointToClient(Control.MousePosition);
				if(this.Bounds.Contains(p))
				{
					this._ToolTipTimer.Start();
				}
			}
			base.OnParentVisibleChanged (e);
		}

		/// <summary>
		/// Called when the control's visible changes
		/// </summary>
		/// <param name="e"></param>
		protected override void OnVisibleChanged(EventArgs e)
		{
			//clear the tooltips and make them reappear the next time we are visible.
			if (this._GridToolTip != null && _GridToolTip.ToolTipVisible)
			{
				this._GridToolTip.HideToolTip();
			}
			if (this._ToolTipTimer != null && this.UseToolTips)
			{
				this._ToolTipTimer.Stop();
				Point p = this.PointToClient(Control.MousePosition);
				if(this.Bounds.Contains(p))
				{
					this._ToolTipTimer.Start();
				}
			}
			if(!Updating)
				Invalidate();
			base.OnVisibleChanged (e);
		}

		/// <summary>
		/// Called when the mouse leaves the control
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(EventArgs e)
		{
			if (this._GridToolTip != null && this._GridToolTip.ToolTipVisible)
			{
				this._GridToolTip.HideToolTip();
			}
			if (this._ToolTipTimer != null)
			{
				this._ToolTipTimer.Stop();
			}
			if(this.HighlightColumnInHover && this._bHoveringOnColumnHeading == true)
			{
				this._bHoveringOnColumnHeading = false;
				this._nHoveringOnColumn = -1;
			}
			if(!Updating)
				Invalidate();

			base.OnMouseLeave (e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			if(this._ToolTipTimer != null)
			{
				this._ToolTipTimer.Start();
			}
			base.OnMouseEnter (e);
		}

		/// <summary>
		/// Releases all resources used by the <see cref="Component"/>.
		/// </summary>
		/// <param name="disposing"><see langword="true"/> to release
		/// both managed and unmanaged resources; <see langword="false"/>
		/// to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			// The tooltip timer is stopped before components are disposed, so that it cannot fire
			// on a control that is being torn down.
			if( disposing )
			{
				if(this._ToolTipTimer != null && this._ToolTipTimer.Enabled)
				{
					this._ToolTipTimer.Stop();
				}
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
