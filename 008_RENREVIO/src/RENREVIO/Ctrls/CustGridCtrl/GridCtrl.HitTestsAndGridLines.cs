/*
 * Mouse hit-testing, cell positioning, selection updates, scroll bar setup and grid-line drawing
 * for the grid control. Every vertical measurement starts from the bottom of the header band,
 * whose height depends on WrapColumnText, DualHeaderControl, AllowTitle and MultipleHeaders,
 * mostly through GetTotalColumnHeight and GetMultiColHeight. Horizontal hit tests walk the
 * boundary list _XColumnLocation alongside a space-separated column-id string from GetColOrder,
 * taking one token per boundary pair. HPosition and VPosition are the scroll offsets that every
 * lookup counts from.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.ComponentModel.Design;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	///  The Custom Grid control that handles the row and column display, 
	///  customizable column placement, scrolling, events and so much more
	/// </summary>
	#region [GridCtrl]
	#region [Beginning of Class GridCtrl]
	public partial class GridCtrl : System.Windows.Forms.Control
	{
		#region [Properties]
		#region [Beginning of Properties]
		#region [GridCtrl Local Variables]

		/// <summary>
		/// Returns the index of the column whose header was clicked, or -1. A vertical band for the
		/// clickable header row is worked out first, then column widths are added left to right
		/// until the running right edge reaches e.X.
		/// </summary>
		private int GetColumnClicked(MouseEventArgs e)
		{
			int nStartY = 1;
			int nEndY = 0;
			// Without wrapping, every header row is ColumnHeaderHeight tall, so the clickable row
			// is the last one: rows 2H..3H when title and dual header are both shown, H..2H when
			// only one is, and 1..H otherwise.
			if(!WrapColumnText)
			{
				nEndY = this.ColumnHeaderHeight;
				if(this.DualHeaderControl && this.AllowTitle)
				{
					nStartY = this.ColumnHeaderHeight * 2;
					nEndY = this.ColumnHeaderHeight * 3;
				}
				else if(this.DualHeaderControl || this.AllowTitle)
				{
					nStartY = this.ColumnHeaderHeight;
					nEndY = this.ColumnHeaderHeight * 2;
				}
			} 
			else
			{
				// With wrapped text the header rows have their own heights in
				// _alColumnHeaderHeights, and 17 pixels are added for the title row.
				if(this.DualHeaderControl && this.AllowTitle)
				{
					for(int i=0;i<_alColumnHeaderHeights.Count;i++)
					{
						nEndY += (int)_alColumnHeaderHeights[i];
					}
					nEndY +=17;
					nStartY = this.GetColumnHeaderHeight(1) + 17;
				}
				else if(this.DualHeaderControl || this.AllowTitle)
				{
					nStartY = 17;
					if(this.DualHeaderControl && !this.AllowTitle)
					{
						for(int i=0;i<_alColumnHeaderHeights.Count;i++)
						{
							nEndY += (int)_alColumnHeaderHeights[i];
						}
					}
					else
					{
						for(int i=0;i<_alColumnHeaderHeights.Count;i++)
						{
							nEndY += (int)_alColumnHeaderHeights[i];
						}
						nEndY +=17;
					}
				}
			}
			// Unscrolled case: the walk starts at the 2-pixel margin with column 0. For example,
			// widths 50 and 80 give right edges 52 and 132, so a click at x=100 returns 1.
			if(this.HPosition == 0 && this._FirstColWidth == 0)
			{
				if(e.Y >= nStartY && e.Y <= nEndY)
				{
					int nRight = 2;
					for(int i=0; i<this.Columns.Count; i++)
					{
						nRight += this.Columns[i].Width;
						if(e.X <= nRight)
						{
							return i;
						}
					}
				}
			}
			else
			{
				//figure first column by HPosition
				int nLeft;
				int nRight;
				int position;
				int k;
				// A negative first boundary means the leftmost shown column is partly scrolled
				// off. The walk then starts from that negative offset at HPosition and stops once
				// it passes the control's width.
				if((int)_XColumnLocation[0] < 0)
				{
					if(e.Y >= nStartY && e.Y <= nEndY)
					{
						nLeft = (int)_XColumnLocation[0];
						position = HPosition;
						while(nLeft <= this.Size.Width && position < this.Columns.Count)
						{
							nLeft += Columns[position].Width;
							if(e.X <= nLeft)
							{
								return position;
							}
							position++;
						}
					}
					else
						return -1;
				}
				else
				{
					// The first shown column starts at the margin here, so widths are added from
					// HPosition onward, starting at 2.
					if(e.Y >= nStartY && e.Y <= nEndY)
					{
						nRight = 2;
						for(k=HPosition; k<this.Columns.Count; k++)
						{
							nRight += this.Columns[k].Width;
							if(e.X <= nRight)
							{
								return k;
							}
						}
					}
					else
						return -1;
				}
			}
			return -1;
		}

		/// <summary>
		/// Returns the pixel height of the whole header area. Without wrapping it is 1, 2 or 3
		/// times ColumnHeaderHeight, depending on the dual header and title flags. With wrapping it
		/// is the sum of the stored row heights plus 17 for a title, or GetMultiColHeight when
		/// MultipleHeaders is set.
		/// </summary>
		private int GetTotalColumnHeight()
		{
			if(!WrapColumnText)
			{
				int millipede = this.ColumnHeaderHeight;
				if(_bDualHeaderCtrl && _bAllowTitle)
				{
					millipede = this.ColumnHeaderHeight * 3;
				}
				else if(_bDualHeaderCtrl || _bAllowTitle)
				{
					millipede = this.ColumnHeaderHeight * 2;
				}
				return millipede;
			}
			else
			{
				if(!this.MultipleHeaders)
				{
					int millipede = 0;
					if(AllowTitle && DualHeaderControl)
					{
						for(int i=0;i<_alColumnHeaderHeights.Count;i++)
						{
							millipede += (int)_alColumnHeaderHeights[i];
						}
						millipede +=17;
					}	
					else if(AllowTitle && !DualHeaderControl)
					{
						// Title without dual header counts only the first wrapped row, from
						// GetColumnHeaderHeight(0), plus the title.
						millipede = GetColumnHeaderHeight(0);
						millipede +=17;
					}
					else if(DualHeaderControl)
					{
						for(int i=0;i<_alColumnHeaderHeights.Count;i++)
						{
							millipede += (int)_alColumnHeaderHeights[i];
						}
					}
					else if(!DualHeaderControl)
					{
						for(int i=0;i<_alColumnHeaderHeights.Count;i++)
						{
							millipede += (int)_alColumnHeaderHeights[i];
						}
					}
					return millipede;
				}
				else if(this.MultipleHeaders)
				{
					return GetMultiColHeight();
				}
			}
			return _ColumnHeaderHeight;
		}

		/// <summary>
		/// Both nodes climb one level per pass, so a shared parent is found when they sit at the
		/// same depth. If either climb runs past the top, null is returned. If both already share a
		/// parent, it is returned at once.
		/// </summary>
		private GridColumnHeader FindCommonParent(GridColumnHeader gchChild1, GridColumnHeader gchChild2)
		{
			while(gchChild1.ParentColumn != gchChild2.ParentColumn)
			{
				gchChild1 = gchChild1.ParentColumn;
				gchChild2 = gchChild2.ParentColumn;
				if(gchChild1 == null || gchChild2 == null)
					return null;
			}
			return gchChild1.ParentColumn;
		}

		/// <summary>
		/// Finds the header one level up whose span covers displayIndex, or null for level 0 and
		/// for out-of-range input. The index is matched against the running total of
		/// NumberColumnsToSpan in the level above.
		/// </summary>
		private GridColumnHeader GetMultiHdrParent(int displayIndex, int nLevel)
		{
			if(nLevel < 0 || nLevel >= this.MultiHeaders.Count)
				return null;
			if(displayIndex < 0 || displayIndex >= MultiHeaders[nLevel].Count)
				return null;
			MultiHeaderCollection mhc = MultiHeaders[nLevel];
			if(nLevel == 0)
				return null;
			MultiHeaderCollection mhcHigher = MultiHeaders[nLevel - 1];
			int position = 0;
			// Each higher header covers the half-open range [position, position+span). With spans
			// 2 and 3, index 3 falls in 2..4 and returns the second header.
			for(int i=0;i<mhcHigher.Count;i++)
			{
				if(displayIndex < position + mhcHigher[i].NumberColumnsToSpan &&
					displayIndex >= position)
				{
					return mhcHigher[i];
				}
				position += mhcHigher[i].NumberColumnsToSpan;
			}
			return null;
		}

		/// <summary>
		/// Resolves a point in a multi-level header to a header by matching pt.X against that
		/// level's column boundaries, allowing _nDropColumnExtra pixels either side. Returns null
		/// when nothing matches.
		/// </summary>
		private GridColumnHeader GetMultiHeaderClick(Point pt, out int nLevel, out int nIndex)
		{
			nLevel = 0;
			nIndex = 0;
			GridColumnHeader gch = null;
			int i;
			// The level is the first pair of consecutive _YRowLocation values that brackets pt.Y.
			// If no pair does, level 0 is kept.
			for(i=0;i<this._YRowLocation.Count;i++)
			{
				if(i+1 < this._YRowLocation.Count)
					if(pt.Y >= ((int)_YRowLocation[i]) && 
						pt.Y <= ((int)_YRowLocation[i+1]))
				{
					nLevel = i;
					break;
				}
			}
			MultiHeaderCollection mhc = this.MultiHeaders[nLevel];
			// Both _htXColumnLocations and _htPaintIndexes are keyed by the level's Level value.
			// The boundary list is cloned before it is read.
			if(!_htXColumnLocations.Contains(mhc.Level))
				return null;
			ArrayList alWhereColumnShouldDrop = (ArrayList)((ArrayList)_htXColumnLocations[mhc.Level]).Clone();
			ArrayList alPaintIndex = (ArrayList)(this._htPaintIndexes[mhc.Level]);
			// When the arrow is not drawn in front, the test point is moved right by the width of
			// the header under _ptOrigMouseLoc. GetMultiHeader also writes its own level and index
			// into nLevel and nIndex, so the later MultiHeaders lookup uses that level.
			if(this._bDisplayArrowFront == false)
			{
				GridColumnHeader gchIndex = GetMultiHeader(_ptOrigMouseLoc, out nLevel, out nIndex);
				if(gchIndex != null)
					pt.X += gchIndex.Width;
			}
			for(i=0;i<alWhereColumnShouldDrop.Count;i++)
			{
				int rightindex = (int)alWhereColumnShouldDrop[i] + this._nDropColumnExtra;
				int leftindex = (int)alWhereColumnShouldDrop[i] - this._nDropColumnExtra;
				if(pt.X <= rightindex && pt.X >= leftindex)
				{
					// Boundary i is the right edge of painted slot i-1, so a hit on boundary 0
					// yields nothing. The slot is mapped through the paint-index list to the
					// header's real index.
					nIndex = i - 1;
					if(nIndex >-1)
					{
						if(nIndex < alPaintIndex.Count)
							nIndex = (int)alPaintIndex[nIndex];
						if(nIndex < this.MultiHeaders[nLevel].Count)
							return this.MultiHeaders[nLevel][nIndex];
					}
				}
			}
			return gch;
		}

		/// <summary>
		/// Resolves which column edge a click landed on while the curVert cursor is shown,
		/// returning that column's id from sColOrder or -1. With any other cursor it falls back to
		/// GetColumnClicked.
		/// </summary>
		private int GetColumnClick(MouseEventArgs e, string sColOrder)
		{
			if(this.Cursor != this.curVert)
			{
				return GetColumnClicked(e);
			}
			int sposition = 0;
			int nEndY = 0;
			nEndY = this.GetTotalColumnHeight();
			if(e.Y <= nEndY)
			{
				//figure out which column you have to search through
				//based on HPosition
				int i = 0;
				int nRight = (int)_XColumnLocation[i];
				i++;
				//start at column and work backwards
				while(sposition != -1)
				{
					// Each pass takes the next token of sColOrder and pairs it with boundary i,
					// starting at 1. With boundaries [2,52,132], _nDropColumnExtra 3 and order "0
					// 1", x 49..55 returns 0 and x 129..135 returns 1.
					sposition = sColOrder.IndexOf(" ",0);
					string orderingid = "";
					if(sposition != -1)
					{
						orderingid = sColOrder.Substring(0,sposition);
						sColOrder = sColOrder.Remove(0,sposition + 1);
					}
					else
					{
						orderingid = sColOrder;
					}
					int nleftindex = 0;
					int nrightindex = 0;
					if(i < this._XColumnLocation.Count)
					{
						nleftindex = (int)_XColumnLocation[i] + this._nDropColumnExtra;
						nrightindex = (int)_XColumnLocation[i] - this._nDropColumnExtra;
						if(e.X <= nleftindex && e.X >= nrightindex)
						{
							int iOut = 0;
							// A token that does not parse as an integer gives -1 rather than an
							// exception.
							bool bOut = Int32.TryParse(orderingid, out iOut);
							if(bOut)
								return iOut;
							else
								return -1;
						}
					}
					else
						break;
					i++;
				}
			}
			return -1;
		}


		#endregion
		#endregion
		#region [Methods]

		#region [Beginning of Methods]

		/// <summary>
		/// Returns the top-left pixel of cell (nRow, nSubItem), or (-1,-1) if either index is -1. Y
		/// is the header bottom plus the heights of shown rows above nRow. X is the width of the
		/// columns shown before the target.
		/// </summary>
		private System.Drawing.Point GetLocationPoints(int nRow, int nSubItem)
		{
			Point pt = new Point(0,0);
			if(nRow == -1 || nSubItem == -1)
			{
				return new Point(-1,-1);
			}
			int y=0;
			int i = this.VPosition;
			// The +2 (or +3) offsets step past the header's bottom border so the point lands
			// inside the first row.
			if(!WrapColumnText)
			{
				pt.Y = this.ColumnHeaderHeight + 2;
				if(_bDualHeaderCtrl && _bAllowTitle)
				{
					pt.Y = this.ColumnHeaderHeight * 3 + 2;
				}
				else if(_bDualHeaderCtrl || _bAllowTitle)
				{
					pt.Y = this.ColumnHeaderHeight*2 + 2;
				}
			}
			else
			{
				if(_bDualHeaderCtrl && _bAllowTitle)
				{
					if(this.WrapColumnText)
					{
						for(int j=0;j<_alColumnHeaderHeights.Count;j++)
						{
							y += (int)_alColumnHeaderHeights[j];
						}
						y +=17;
						pt.Y = y + 2;
					}
					else
						pt.Y = this.ColumnHeaderHeight * 3 + 4;
				}
				else if(!_bDualHeaderCtrl && !_bAllowTitle)
				{
					if(this.WrapColumnText)
					{
						y += (int)_alColumnHeaderHeights[0];
						pt.Y += y+3;
					}
					else
						pt.Y = 20;
				}
				else
				{
					pt.Y = this.GetTotalColumnHeight() + 2;
				}
			}
			// Multi-level headers replace whatever header height the branches above produced.
			if(MultipleHeaders)
				pt.Y = GetMultiColHeight()+2;

			// Only rows from VPosition up to nRow are added. A row above the scroll position gets
			// the top of the first shown row.
			for(;i<nRow;i++)
			{
				pt.Y += this.Items[i].ItemCellHeight;
			}
			string arrayColumns = RevealStartCol(this.GetColOrder(false, false));
			int nLeft=2;
			ArrayList alColumns = null;
			// Locked columns are prepended as ids 0..GetColumnsLocked-1, because they stay at the
			// left whatever the scroll position.
			if(LockFirstColumn == true)
			{
				string loco = "";
				for(int j=0;j<this.GetColumnsLocked;j++)
				{
					loco += j.ToString() + " ";
				}
				arrayColumns = arrayColumns.Insert(0, loco);
				alColumns = new ArrayList(ColumnArray(arrayColumns));
			}
			else
			{
				alColumns = new ArrayList(ColumnArray(arrayColumns));
			}

			// With multi-level headers, a locked target is placed directly by adding the widths of
			// the locked columns before it, starting at the margin.
			if(MultipleHeaders && GetColumnsLocked != 0)
			{
				if(nSubItem < GetColumnsLocked)
				{
					for(int j=0;j<GetColumnsLocked;j++)
					{
						if(j == nSubItem)
						{
							pt.X = nLeft;
							return pt;
						}
						nLeft += Columns[j].Width;
					}
				}
				else
				{
					string loco = "";
					for(int j=0;j<GetColumnsLocked;j++)
					{
						loco += j.ToString() + " ";
					}
					arrayColumns = arrayColumns.Insert(0, loco);
					alColumns = new ArrayList(ColumnArray(arrayColumns));
				}
			}
			// A non-zero _FirstColWidth means only part of the first listed column is shown. The
			// shift is visible width minus full width, so a column 100 wide with 30 showing moves
			// later columns by -70.
			if(this._FirstColWidth != 0)
			{
				ArrayList alTemp = new ArrayList(alColumns);
				if(LockFirstColumn == true)
				{
					alTemp = new ArrayList(ColumnArray(RevealStartCol(this.GetColOrder(false,false))));
					if(this.Columns[(int)alTemp[0]].Width < 0)
						this.ResizeColumnHeader(this.DefaultGraphics, this.Columns[(int)alTemp[0]], (int)alTemp[0]);
					nLeft += this._FirstColWidth-Columns[(int)alTemp[0]].Width;
				}
				else
				{
					if(this.Columns[(int)alColumns[0]].Width < 0)
						this.ResizeColumnHeader(this.DefaultGraphics, this.Columns[(int)alColumns[0]], (int)alColumns[0]);
					// Unlocked, the shift replaces the 2-pixel margin instead of adding to it.
					nLeft = this._FirstColWidth-Columns[(int)alColumns[0]].Width;
				}
			}
			// Columns whose DisplayLocation is before the target's add their width. Negative
			// widths are recalculated with ResizeColumnHeader first, and the walk stops at the
			// target's display slot.
			for(int j=0;j<alColumns.Count;j++)
			{
				int displayLocation = this.Columns[(int)alColumns[j]].DisplayLocation;
				if(this.Columns[(int)alColumns[j]].Width<0)
				{
					this.ResizeColumnHeader(this.DefaultGraphics, this.Columns[(int)alColumns[j]],(int)alColumns[j]);
				}
				if(displayLocation < Columns[nSubItem].DisplayLocation)
				{
					nLeft += Columns[(int)alColumns[j]].Width;
				}
				if(displayLocation == Columns[nSubItem].DisplayLocation)
					break;
			}
			pt.X = nLeft;
			return pt;
		}

		/// <summary>
		/// Returns the column id under e.X, or -1. Consecutive _XColumnLocation values are paired
		/// with successive tokens of the column-order string.
		/// </summary>
		private int  GetSubItemClicked(MouseEventArgs e, bool bColumnClickedOn)
		{
			if(this._XColumnLocation.Count == 0)
				return -1;			
			string sColOrder = "";
			// With no items and no header click the order string stays empty, so any hit returns
			// -1.
			if(this.Items.Count !=0 || bColumnClickedOn == true)
			{
				sColOrder = this.GetColOrder(false, false);
			}
			int i=0;

			int sposition=0;
			// The first HPosition tokens are dropped because those columns are scrolled off the
			// left.
			while(i<this.HPosition)
			{
				sposition = sColOrder.IndexOf(" ",0);
				sColOrder = sColOrder.Remove(0,sposition + 1);
				i++;
			}
			if(this.LockFirstColumn == true || MultipleHeaders)
			{
				string loco = "";
				for(int j=0;j<this.GetColumnsLocked;j++)
				{
					loco += j.ToString() + " ";
				}
				sColOrder = sColOrder.Insert(0, loco);
			}
			// On unlocked grids a resize-cursor click is settled by edge matching: any single
			// click, or a double click within ColumnHeaderHeight of the top.
			if(!LockFirstColumn)
			{
				if(this.Cursor == this.curVert && e.Clicks == 1)
					return this.GetColumnClick(e, sColOrder);
				else if(e.Y <= this.ColumnHeaderHeight && e.Clicks == 2 && this.Cursor == this.curVert)
					return this.GetColumnClick(e, sColOrder);
			}
			i = 0;
			int nLocLeft = (int)_XColumnLocation[i];
			sposition=0;
			int nLocRight = (int)_XColumnLocation[i];
			i++;
			while(sposition != -1)
			{
				sposition = sColOrder.IndexOf(" ",0);
				string s = "";
				if(sposition != -1)
				{
					s = sColOrder.Substring(0,sposition);
				}
				else
				{
					s = sColOrder;
				}
				if(i < this._XColumnLocation.Count)
				{
					nLocRight = (int)_XColumnLocation[i];
					// Header clicks get two extra pixels on the right so a click on the border
					// line still counts.
					if(bColumnClickedOn == true)
						nLocRight += 2;
					if(e.X >= nLocLeft && e.X <= nLocRight)
					{
						if(s == "")
							return -1;
						else
							return Convert.ToInt32(s);
					}
					nLocLeft = nLocRight;
					i++;
				}
				else
				{
					// Once the boundaries run out, the current token is returned whatever the X,
					// so clicks right of the last boundary go to that column.
					if(s == "")
						return -1;
					else
						return Convert.ToInt32(s);
				}
				if(sposition != -1)
					sColOrder = sColOrder.Remove(0,sposition + 1);
			}

			return -1;
		}

		private int GetRowClickedItem(MouseEventArgs e, bool bReturnAlways)
		{
			return this.GetClickedItem(e, bReturnAlways);
		}


		/// <summary>
		/// Returns the index of the item row under e.Y, or -1. Unless full-row select is on or
		/// bAlwaysReturnValue is set, single clicks right of column 0's width return -1, and so
		/// does any click when there are no columns.
		/// </summary>
		private int GetClickedItem(MouseEventArgs e, bool bAlwaysReturnValue)
		{
			if(!this._bFullRowSelect && !bAlwaysReturnValue)
			{
				if(this.Columns.Count != 0)
				{
					if(e.X >Columns[0].Width && e.Clicks == 1)
						return -1;
				}
				else
					return -1;
			}
			int nClicked=0;
			int nHeight = 0;
			int nStartY = 0;
			int nEndY = 0;

			if(!MultipleHeaders)
				nStartY = this.GetTotalColumnHeight();
			else
				nStartY = this.GetMultiColHeight();
			// Each header mode counts the rows that fit below the header into nClicked and rejects
			// clicks inside the header or below the counted rows. nEndY is set to the header
			// bottom plus 2, where row hit-testing starts.
			if(!_bDualHeaderCtrl && !_bAllowTitle)
			{
				for(int i=0;i<Items.Count;i++)
				{
					// Counting stops only after the height has passed the space left, so one
					// partly shown row is still included.
					if(nHeight > Size.Height - (nStartY) - 2)
					{
						break;
					}
					nHeight += Items[i].ItemCellHeight;
					nClicked++;
				}
				
				nHeight = nHeight + nStartY;
				if(e.Y <= (nStartY) || e.Y > nHeight)
					return -1;
				nEndY = nStartY+2;
			}
			else if(_bDualHeaderCtrl && _bAllowTitle)
			{
				// Here nHeight adds up every item, but nClicked only counts rows whose bottom fits
				// above the control's bottom edge.
				for(int i=0;i<Items.Count;i++)
				{
					nHeight += Items[i].ItemCellHeight;
					if(!WrapColumnText)
					{
						if(nHeight < Size.Height - (ColumnHeaderHeight*3) - 2)
						{
							nClicked++;
						}
					}
					else
					{
						if(nHeight < Size.Height - this.GetTotalColumnHeight() - 2)
						{
							nClicked++;
						}
					}
				}
				
				nHeight = nHeight + (WrapColumnText ? this.GetTotalColumnHeight() : ColumnHeaderHeight*3);
				if(!WrapColumnText)
				{
					if(e.Y <= ColumnHeaderHeight*3 || e.Y > nHeight)
						return -1;
				}
				else
				{
					if(e.Y <= this.GetTotalColumnHeight() || e.Y > nHeight)
						return -1;
				}
				if(!WrapColumnText)
					nEndY = ColumnHeaderHeight*3 + 2;
				else
					nEndY = this.GetTotalColumnHeight()+2;
			}
			else if(_bDualHeaderCtrl || _bAllowTitle)
			{
				for(int i=0;i<Items.Count;i++)
				{
					nHeight += Items[i].ItemCellHeight;
					if(!WrapColumnText)
					{
						if(nHeight < Size.Height - (ColumnHeaderHeight*2) - 2)
						{
							nClicked++;
						}
					}
					else
					{
						if(nHeight < Size.Height - this.GetTotalColumnHeight() - 2)
						{
							nClicked++;
						}
					}
				}

				if(!WrapColumnText)
				{
					nHeight = nHeight + ColumnHeaderHeight*2;
					
					if(e.Y <= ColumnHeaderHeight*2 || e.Y > nHeight)
						return -1;
					else
						nEndY = ColumnHeaderHeight*2 + 2;
				}
				else
				{
					nHeight = nHeight + this.GetTotalColumnHeight();
					
					if(e.Y <= this.GetTotalColumnHeight() || e.Y > nHeight)
						return -1;
					else
						nEndY = this.GetTotalColumnHeight() + 2;
				}
					
			}
			//Need to check to see if we are beyond width and return -1
			int nRight = 0;
			// When the columns do not fill the control, clicks in the empty strip to their right
			// are rejected. Negative widths are left out of the total.
			for(int i=0; i< Columns.Count;i++)
			{
				if(Columns[i].Width > 0)
					nRight += Columns[i].Width;
			}
			if(nRight < this.Size.Width)
			{
				if(e.X > nRight)
				{
					return -1;
				}
			}
			if(nHeight >= Size.Height)
				nHeight = Size.Height;
			// Rows are tested from VPosition downward, each spanning nEndY..nCurBottom. With
			// header bottom 20, nEndY is 22, and at VPosition 5 with 18-pixel rows a click at y=45
			// returns 6. A click exactly on a shared edge goes to the upper row.
			int nItem=VPosition;
			int nCurBottom = nEndY;
			if(nItem < Items.Count)
				nCurBottom += this.Items[nItem].ItemCellHeight;
			if(nClicked > Items.Count)
			{
				nClicked = Items.Count;
			}
			// nClicked is first capped at Items.Count, then turned into an absolute index so the
			// loop can stop at the last counted row.
			nClicked = nClicked + VPosition;
			while(nItem <= nClicked)
			{
				if(e.Y >= nEndY && e.Y <= nCurBottom)
				{
					return nItem;
				}
				nEndY = nCurBottom;
				nItem++;
				if(nItem < Items.Count)
					nCurBottom += Items[nItem].ItemCellHeight;
					
			}
			return -1;
		}

		/// <summary>
		/// Applies a click or keystroke to the selection. OnSelectionChanging is raised first and
		/// OnSelectedIndexChanged last, with _bFireSelEvents false in between. The finally block
		/// always repaints unless Updating.
		/// </summary>
		private void UpdateSelectedItems(int nClickedItem, KeyEventArgs Kea)
		{
			try
			{
				// savedSelectedItems is read as the anchor and only cleared here, never filled.
				if(nClickedItem != -1)
				{
					//Stop evaluation of call if item is already selected
					if(this.Items[nClickedItem].Selected)
						return;
					_bFireSelEvents = false;
					System.EventArgs eaArgs = new System.EventArgs();
					OnSelectionChanging(eaArgs);
					if(_bMultiSelect)
					{
						// The test reduces to Shift being held, with or without Ctrl: select the
						// range between the anchor (first saved item) and the clicked item.
						if((Control.ModifierKeys & Keys.Shift) == Keys.Shift && 
							(Control.ModifierKeys & Keys.Control) == Keys.Control ||
							(Control.ModifierKeys & Keys.Shift) == Keys.Shift)
						{
							//get the items between savedSelectedItems and nClickedItem items and select them
							if(savedSelectedItems == null)
							{
								this.Items[nClickedItem].Selected=true;
								OnSelectedIndexChanged(eaArgs);
								_bFireSelEvents = true;
								return;
							}
							// Clicking the anchor itself clears everything else and leaves only it
							// selected.
							int saved = savedSelectedItems[0].Index;
							if(saved == nClickedItem)
							{
								for(int i=0;i<this.Items.Count;i++)
								{
									if(this.Items[i].Selected)
										this.Items[i].Selected=false;
								}
								this.Items[nClickedItem].Selected=true;
								if(!Updating) 
									Invalidate();
								OnSelectedIndexChanged(eaArgs);
								_bFireSelEvents = true;
								return;
							}
							for(int i=0;i<this.Items.Count;i++)
							{
								if(this.Items[i].Selected)
									this.Items[i].Selected=false;
							}
							// The range is inclusive. Anchor 3 and click 7 give 5 items, walked
							// down from 3. Anchor 7 and click 3 also give 5, walked up from 7 to
							// 3.
							int itemCount = 1;
							bool bGoingDown = true;
							if(saved > nClickedItem)
							{
								itemCount += saved - nClickedItem;
								bGoingDown = false;
							}
							else
							{
								itemCount += nClickedItem - saved;
							}
							GridViewItem[] gviSelected = new GridViewItem[itemCount];
							//assign first item then use down or up flags
							int index = saved;
							int position = 0;
							if(bGoingDown)
							{
								while(position < itemCount)
								{
									if(index >= this.Items.Count)
										break;
									gviSelected[position] = this.Items[index];
									gviSelected[position].Selected = true;
									index++;
									position++;
								}
							}
							else
							{
								while(index >= nClickedItem)
								{
									gviSelected[position] = this.Items[index];
									gviSelected[position].Selected = true;
									index--;
									position++;
								}
							}
						}
						else if((Control.ModifierKeys & Keys.Control) == Keys.Control)
						{
							//if key was pressed sindex would not have a value therefore
							//do special logic
							if(Kea == null)
							{
								// Mouse Ctrl-click with no anchor just selects the item. Otherwise
								// the selected state of the saved item at the clicked item's
								// position in SelectedIndices decides whether it is turned off or
								// on.
								int length = 0;
								if(savedSelectedItems != null)
									length = savedSelectedItems.Length;
								if(savedSelectedItems == null)
								{
									this.Items[nClickedItem].Selected=true;
									OnSelectedIndexChanged(eaArgs);
									_bFireSelEvents = true;
									return;
								}
								SelectedIndexCollection sic = this.SelectedIndices;
								int sindex = sic.IndexOf(nClickedItem);

								bool happyTimesAreHereAgain = false;
								if(sindex != -1)
									happyTimesAreHereAgain = savedSelectedItems[sindex].Selected;
								if(happyTimesAreHereAgain == true)
								{
									this.Items[nClickedItem].Selected=false;
								}
								else
								{
									this.Items[nClickedItem].Selected=true;
								}
							}
							else if(Kea.KeyCode == Keys.Up || Kea.KeyCode == Keys.Down)
							{
								// Ctrl with Up or Down moves only the highlight and leaves the
								// selection as it was.
								for(int i=0;i<Items.Count;i++)
								{
									if(Items[i].HighLighted)
										Items[i].HighLighted=false;
								}
								this.Items[nClickedItem].HighLighted=true;
							}
						}
						else
						{
							//reset selection state
							if(savedSelectedItems != null)
							{
								// A plain click drops any previous selection and the anchor, then
								// selects just the clicked item.
								for(int i=0;i<this.Items.Count;i++)
								{
									if(this.Items[i].Selected)
										this.Items[i].Selected=false;
								}
								savedSelectedItems = null;
							}

							//Looks like the CTRL key wasn't being used select just the one
							Items[nClickedItem].Selected=true;
						}
					}
					else
					{
						// Single-select mode only unselects the first saved item before selecting
						// the new one.
						if(savedSelectedItems != null)
							savedSelectedItems[0].Selected=false;
						Items[nClickedItem].Selected=true;
					}
					if(!Updating) 
						Invalidate();
					OnSelectedIndexChanged(eaArgs);
					_bFireSelEvents = true;
				}
				else
				{
					// A click on no item clears all selections when an anchor exists, and always
					// drops the anchor.
					if(savedSelectedItems != null)
					{
						for(int i=0;i<this.Items.Count;i++)
						{
							if(this.Items[i].Selected)
								this.Items[i].Selected=false;
						}
					}
					savedSelectedItems = null;
					if(!Updating) 
						Invalidate();
				}
			}
			finally
			{
				if(!Updating)
				{
					Invalidate();
				}
			}
		}

		#endregion
		#region [Methods for Horzizontal and Vertical scrolling]

		/// <summary>
		/// Shows or resets the horizontal scroll bar. Its range is the total width of visible
		/// columns, so scroll values are pixel offsets.
		/// </summary>
		internal void BuildHorzScroll(bool Visible)
		{
			try
			{
				System.Drawing.Point pt;				
				if(Visible)
				{
					// On first show the bar is 16 pixels tall, placed along the bottom with a
					// 2-pixel margin. When the vertical bar is also shown both are shortened so
					// they do not overlap in the corner.
					if(!this.HorzScrollBar.Visible)
					{
						this.HorzScrollBar.Width = this.Size.Width - 4;
						this.HorzScrollBar.Height = 16;
						pt = new System.Drawing.Point(2, this.Size.Height - 18);
						this.HorzScrollBar.Location = pt;
						this._bShowHorz = true;
					}
					if(this.ShowVert)
					{
						this.VertScrollBar.Height = this.Size.Height - 18;
						this.HorzScrollBar.Width = this.Size.Width - 20;
					}
					this.HorzScrollBar.Maximum = this.HorzScrollMax;
					//fix to enumerate the width of all columns
					int	nWidth = 0;
					int nVisible = 0;
					for(int i=0;i<Columns.Count;i++)
					{
						if(Columns[i].IsColumnVisible)
						{
							nWidth += Columns[i].Width;
							nVisible++;
						}
					}
					// Multi-level headers add 3 pixels to the scroll range.
					if(this.MultipleHeaders)
						nWidth += 3;
					this.HorzScrollBar.Maximum = nWidth;
					this.HorzScrollMax = nWidth;
					if(!this.ShowVert)
					{
						int nLargeChange = this.Size.Width;
						if(nLargeChange < 0)
							nLargeChange = 0;
						this.HorzScrollBar.LargeChange = nLargeChange;
					}
					else
					{
						// A page is the client width minus the vertical bar, never below 0.
						int nLargeChange = this.Size.Width - this.VertScrollBar.Width;
						if(nLargeChange < 0)
							nLargeChange = 0;
						this.HorzScrollBar.LargeChange = nLargeChange;
					}
					// One arrow step is the average column width. 600 pixels over 4 columns gives
					// 150, with a floor of 1.
					int nSmallChange = this.HorzScrollBar.Maximum/Columns.Count;
					if(nSmallChange <= 0)
						nSmallChange = 1;
					this.HorzScrollBar.SmallChange = nSmallChange;
					if(this.HorzScrollBar.Minimum < 0)
						this.HorzScrollBar.Minimum = 0;
				}
				else
				{
					_bShowHorz = false;
					//if horzbar is not visible there isnt
					//a scroll posistion
					this.HPosition = 0;
					(this._hNewPosition) = 0;
					// Hiding the bar resets scrolling. Locked grids reset to GetColumnsLocked
					// because the locked columns always come first, and the partial first-column
					// widths are zeroed too.
					if(this.LockFirstColumn == true)
					{
						(this._hNewPosition) = this.GetColumnsLocked;
						this.HPosition = this.GetColumnsLocked;
					}
					this._FirstColWidth = 0;
					_NewFirstColWidth = 0;
					_NewFirstDualColWidth = 0;
					_FirstDualColWidth = 0;
					HorzScrollBar.Maximum = 0;
					HorzScrollBar.Minimum = 0;
					HorzScrollBar.Value = 0;
				}
			}
			catch(Exception e)
			{
				ExceptionBox eb = new ExceptionBox(e,"An exception was thrown in the BuildHorzScroll");
				eb.ShowDialog();
			}
		}

		/// <summary>
		/// Shows or sizes the vertical scroll bar. Its range is the summed item heights in pixels,
		/// and a page is the row area left below the header. Exceptions are reported in message
		/// boxes, not passed on.
		/// </summary>
		private void BuildVertScroll(bool bVisible)
		{
			System.Drawing.Point pt;	
			try
			{
				if(bVisible)
				{
					if(!VertScrollBar.Visible)
					{
						VertScrollBar.Width = 16;
						VertScrollBar.Height = this.Size.Height-2;
						pt = new System.Drawing.Point(this.Size.Width-18,2);
						VertScrollBar.Location = pt;
						ShowVert = true;
					}
					if(this._bShowHorz)
					{
						VertScrollBar.Height = this.Size.Height - 18;
						this.HorzScrollBar.Width = this.Size.Width - 20;
					}
					int nRow=0;
					for(int i=0;i<Items.Count;i++)
					{
						nRow += Items[i].ItemCellHeight;
					}
					VertScrollBar.Minimum = 0;
					// Page size is the control height minus the header and any horizontal bar. For
					// example, 300 minus 3×20 for title plus dual header, minus 16, gives 224. A
					// negative result is set to 0.
					int nChange = this.Height;
					if(!WrapColumnText)
					{
						if(DualHeaderControl && AllowTitle)
							nChange -= this.ColumnHeaderHeight*3;
						else if(DualHeaderControl || AllowTitle)
							nChange -= this.ColumnHeaderHeight*2;
						else if(!DualHeaderControl && !AllowTitle)
							nChange -= this.ColumnHeaderHeight;
					}
					else
					{
						try
						{
							nChange -= this.GetTotalColumnHeight();
						}
						catch(Exception catchme)
						{
							string scatch = String.Format("Exception in function GetTotalColumnHeight()\nMessage: {0}",catchme.Message);
							MessageBox.Show(scatch);
						}
					}
					if(MultipleHeaders)
					{
						nChange -= GetMultiColHeight();
					}
					if(HorzScrollBar.Visible)
						nChange -= HorzScrollBar.Height;

					try
					{
					if(nChange >=0)
						VertScrollBar.LargeChange = nChange;
					else
						VertScrollBar.LargeChange = 0;
					}
					catch(Exception ex)
					{
						string sargh = String.Format("Exception in Setting Large Change\nMessage: {0}",ex.Message);
						MessageBox.Show(sargh);
					}
					VertScrollBar.Maximum = nRow;
					// One arrow step is the height of the top shown row, or _nSpacing when
					// VPosition is past the last item.
					if(this.VPosition < this.Items.Count)
						VertScrollBar.SmallChange = this.Items[this.VPosition].ItemCellHeight;
					else
						VertScrollBar.SmallChange = this._nSpacing;
				}
				else
				{
					ShowVert = false;
				}

			}
			catch(Exception e)
			{
				string sExceptMsg = String.Format("Exception in BuildVerScroll\nMessage: {0}\nStaceTrace: {1}",e.Message,e.StackTrace);
				MessageBox.Show(sExceptMsg);
			}
		}

		/// <summary>
		/// With bIncrement, finds the first visible column in display order, then scans forward for
		/// the first column whose Visible is false, returning 0 if there is none. Otherwise returns
		/// the id before the first visible one, never below 0.
		/// </summary>
		private int GetFirstNonVisibleColumn(bool bIncrement)
		{
			int nVisible = GetFirstVisibleColumn();
			int[] tmpIntArray=new Int32[0];
			if(LockFirstColumn == false)
				tmpIntArray = ColumnArray(RevealStartCol(this.GetColOrder(false,false)));
			else
				tmpIntArray = ColumnArray(RevealStartCol(this.GetColOrder(false,true)));
			if(bIncrement)
			{
				int Position = 0;
				for(int i=0;i<tmpIntArray.Length;i++)
				{
					if(tmpIntArray[i] == nVisible)
					{
						Position = i;
						break;
					}
				}
				while(Position < tmpIntArray.Length)
				{
					if(this.Columns[tmpIntArray[Position]].Visible == false)
					{
						return tmpIntArray[Position];
					}
					Position++;
				}
			}
			else
			{
				if(nVisible != 0)
					return nVisible-1;
				else
					return 0;
			}
			return 0;
		}

		/// <summary>
		/// Returns the id of the first column in display order whose Visible is true, or 0 when
		/// none is. The locked ordering is requested when columns are locked or multi-level headers
		/// are on.
		/// </summary>
		private int GetFirstVisibleColumn()
		{
			int i=0;
			bool bLockTree = false;
			if(this.LockFirstColumn == true || MultipleHeaders)
				bLockTree = true;
			int [] ids = ColumnArray(GetColOrder(false, bLockTree));
			for(;i<ids.Length;i++)
			{
				if(this.Columns[ids[i]].Visible == true)
					break;
			}
			if(i < ids.Length)
				return ids[i];
			return 0;
		}
		#endregion
		#region [Methods for drawing grid lines]


		/// <summary>
		/// Draws horizontal row lines from just below the header to the bottom of the control. Each
		/// step moves down by the height of the row at that position, counting from VPosition, or
		/// by _nSpacing past the last item.
		/// </summary>
		private void DrawHorzLines(PaintEventArgs pe)
		{
			int nNumberOfLinesToDraw =
				ClientRectangle.Height / this._nSpacing;
			int nTop=0;
			if(!WrapColumnText)
			{
				if(!MultipleHeaders)
				{
					nTop = ColumnHeaderHeight + 2;

					if(_bAllowTitle && _bDualHeaderCtrl)
					{
						nTop = ColumnHeaderHeight * 2 +1;
						nTop += (ColumnHeaderHeight + 2);
					}
					else if(_bDualHeaderCtrl || _bAllowTitle)
					{
						nTop = (ColumnHeaderHeight * 2) + 2;
					}
				}
				else
				{
					// Without wrapping, the multi-level header height is the sum of each level's
					// ColumnHeight plus 2.
					for(int i=0;i<this.MultiHeaders.Count;i++)
					{
						nTop += MultiHeaders[i].ColumnHeight;
					}
					nTop += 2;
				}
			}
			else
			{
				// Wrapped headers add their stored row heights, plus 17 for a title, plus a
				// 3-pixel border (20 in all for title plus dual header).
				if(_bAllowTitle && _bDualHeaderCtrl)
				{
					for(int i=0;i<_alColumnHeaderHeights.Count;i++)
					{
						nTop += (int)_alColumnHeaderHeights[i];
					}
					nTop +=20;
				}
				else if(_bDualHeaderCtrl || _bAllowTitle)
				{
					if(_bDualHeaderCtrl && !_bAllowTitle)
					{
						for(int i=0;i<_alColumnHeaderHeights.Count;i++)
						{
							nTop += (int)_alColumnHeaderHeights[i];
						}
						nTop += 3;
					}
					if(this._bAllowTitle && !_bDualHeaderCtrl)
					{
						nTop = (int)_alColumnHeaderHeights[0] + 17 + 3;
					}
				}
				else if(!_bDualHeaderCtrl && !_bAllowTitle)
				{
					nTop = (int)_alColumnHeaderHeights[0] + 3;
				}
			}
			int sVPosition = VPosition;
			// Only every AlternatingHorzLines-th line is drawn. With 2, steps 1, 3, 5 get lines. A
			// value of 0 or less never resets the counter, so only the first line is drawn.
			int nAlt=1;
			while(nTop < this.Height)
			{
				Pen newPen = new Pen(this.GridLinesColor);
				if(!this.Enabled)
					newPen = new Pen(Color.LightGray);
				if(nAlt == 1)
				{
					pe.Graphics.DrawLine(newPen, 0, nTop,
						this.Size.Width-2, nTop);
				}
				if(nAlt  == this.AlternatingHorzLines)
					nAlt = 1;
				else
					nAlt++;
				int nIncrement = _nSpacing;
				if(sVPosition < Items.Count && sVPosition >= 0)
					nIncrement = Items[sVPosition].ItemCellHeight;
				nTop += nIncrement;
				sVPosition++;
			}
		}

		//function to get hgt of multi col header collection
		private int GetMultiColHeight()
		{
			// Sums every level's ColumnHeight and adds 1 for the bottom border, so two 20-pixel
			// levels give 41.
			int cHeight = 0;
			for(int i=0;i<this.MultiHeaders.Count;i++)
			{
				cHeight += this.MultiHeaders[i].ColumnHeight;
			}
			return cHeight+1;
		}

		/// <summary>
		/// Draws one vertical grid line at XPosition from the header bottom down to the control's
		/// bottom edge, or to Size.Height minus the horizontal bar's height when that bar is
		/// visible. Nothing is drawn when there are no columns.
		/// </summary>
		private void DrawVertLines(PaintEventArgs pe, int XPosition)
		{
			if(Columns.Count >= 1)
			{
				int nTopOfDrawLines = 0;
				if(!MultipleHeaders)
					nTopOfDrawLines = GetTotalColumnHeight();
				else
					nTopOfDrawLines = GetMultiColHeight();
				// The last drawn X is kept in _nVertLineLocation for other members of the class to
				// read.
				_nVertLineLocation = XPosition;
				Pen newPen = new Pen(this.GridLinesColor);
				if(!this.Enabled)
					newPen = new Pen(Color.LightGray);
					
				if(!HorzScrollBar.Visible)
				{
					pe.Graphics.DrawLine(newPen, _nVertLineLocation, nTopOfDrawLines,
											_nVertLineLocation, this.Size.Height-2);
				}
				else
				{
					//reduced vert lines by horz scroll height to page will finish
					pe.Graphics.DrawLine(newPen, _nVertLineLocation, nTopOfDrawLines,
						_nVertLineLocation, this.Size.Height-HorzScrollBar.Height);
				}
			}
		}

		/// <summary>
		/// When GridLines is on, draws a vertical line at every stored column boundary, from the
		/// header bottom given by GetTotalColumnHeight to 2 pixels above the bottom edge.
		/// </summary>
		private void DrawAllVertLines(PaintEventArgs pe)
		{
			if(!GridLines)
				return;
			int nTopOfDrawLines = this.GetTotalColumnHeight();
			Pen newPen = null;
			if(this.Enabled)
				newPen = new Pen(this.GridLinesColor);
			else
				newPen = new Pen(Color.LightGray);
			
			for(int i=0;i<this._XColumnLocation.Count;i++)
			{
				pe.Graphics.DrawLine(newPen, (int)_XColumnLocation[i], nTopOfDrawLines,
					(int)this._XColumnLocation[i], this.Size.Height-2);
			}
		}

		#endregion
		#endregion [Ending of Methods]
		#endregion [Ending of Cell Number 6]
		#region [Events]
		#region [Beginning of Events]
		#region [GridCtrl Local Variables]

		#endregion
		#region [Events]

		#region [In and out functions]
		#endregion
		#region [Keystroke functions]
		#endregion
		#region [Mouse key functions]
		#endregion
		#endregion
		#endregion
		#endregion [Ending of Cell Number 7]
	}
	#endregion [Ending of Class GridCtrl]
	#endregion [End of Class GridControl]

}
