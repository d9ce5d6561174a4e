/*
 * Paints the grid's header band when two header rows are used: a top row of parent headers, each
 * spanning several child columns, then the child headers and their cells in the current column
 * order, and finally any locked leading columns drawn over the scrolled ones. Column order travels
 * as a space-separated string of column indexes; GetColOrder builds it from each column's
 * CurrentLocal, and UpdateColumnOrder rebuilds it after a column is dropped. Each paint clears and
 * refills _XColumnLocation and _XDualColumnLocation with the left edges of the headers it draws,
 * and resets every column's Visible flag so that only columns painted this pass are marked. Two
 * helpers at the end read one column's values from a run of rows.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	//--------------------------------------------------------------------------------
	#region GridCtrl
	public partial class GridCtrl : Control
	{
        #region Dual Header Routines
        #region Dual_Headers
        /// <summary>
        /// This function is to be used only if you are using the dual headers.
        /// </summary>
        private void Paint_Dual_Headers(PaintEventArgs pe, bool PaintTitleBar)
		{
			// Every exception raised below, including the two thrown on purpose, lands in the
			// catch at the end, which stops painting there and shows the exception.
			try 
			{
                #region requirements for paintig dual header
                // Dual mode needs the parent headers to exist before child columns do; outside
                // dual mode this method is only valid when the title bar is painted.
                if ( _bDualHeaderCtrl )
				{
					if ( TopLevelColumns == null && columnHeaders != null )
					{
						throw new Exception("You must add top level columns before you add regular columns");
					}
				}
				else if ( !PaintTitleBar )
				{
					throw new NotSupportedException("You did something very bad check your properties");
				}
                #endregion
				// Both location lists are rebuilt on every paint, with entries appended in
				// painting order.
				_XColumnLocation.Clear();
				_XDualColumnLocation.Clear();

				int[] DualHeaderOrder = null;

				int nCounterCol = 0, nDualCounter = 0;
				int nStartXDual = 2, nStartYDual = 1;
				// The top header row sits below the title bar when one is painted.
				if ( PaintTitleBar ) nStartYDual += ColumnHeaderHeight;
				int TotalWidth = 0;
				// HorzScrollMax is re-summed below from the widths of the parent headers that get
				// painted.
				HorzScrollMax = 0;

				string strColOrder = RevealStartCol(GetColOrder(false,false));
				// An empty order means no column is visible, so nothing is drawn and the location
				// lists stay empty.
				if ( strColOrder == null || strColOrder == "" ) return;

				ArrayList colOrder = new ArrayList(this.ColumnArray(strColOrder));

				int x = 0;
				
				#region Paiting dual header control
				// DualHeaderOrder maps a paint slot n to an index into TopLevelColumns.
				DualHeaderOrder = GetDualHdrOrder();

				if (_bDualHeaderCtrl)
				{
					x = 0;
					GridColumnHeader headerCol = Columns[x];
					for (int n = 0; n < TopLevelColumns.Length; n++)
					{
						
						// A hidden parent is skipped: x is moved to its first child and then past
						// the run of children that follow it, so the children are expected to sit
						// next to each other in Columns.
						if ( TopLevelColumns[DualHeaderOrder[n]].IsColumnVisible == false)
						{
							x = 0;
							while (x < Columns.Count - 1 && Columns[x].ParentColumn != TopLevelColumns[DualHeaderOrder[n]]) x++;
							headerCol = Columns[x];
							//while subitem is child of parent
							while(headerCol.ParentColumn == TopLevelColumns[DualHeaderOrder[n]])
							{
								x++;
								nDualCounter ++;
								
								// With Dual_Headers_Allow_Removal set, children of a hidden parent
								// are hidden as well.
								if ( Dual_Headers_Allow_Removal && TopLevelColumns[DualHeaderOrder[n]].IsColumnVisible == false && headerCol.IsColumnVisible )
                                {
									headerCol.IsColumnVisible = false;
                                }

								if ( x >= Columns.Count ) break;
								headerCol = Columns[x];
							}
							continue;
						}
						Point p = new Point();

						ArrayList dchildren;
						ArrayList cchildren;
						GridColumnHeader ccolumns;

						// Children of a hidden parent are hidden before the parent's width is
						// measured.
						dchildren = GetDualHdrChildren( TopLevelColumns[DualHeaderOrder[n]] );
                        int nFakeCounter = 0;
						for( int g = 0; g < dchildren.Count; g++ )
						{
							headerCol = (GridColumnHeader) dchildren[g];
							if ( TopLevelColumns[DualHeaderOrder[n]].IsColumnVisible == false && headerCol.IsColumnVisible == true )
							{
								headerCol.IsColumnVisible = false;
							}
							if (headerCol.IsColumnVisible == true )
								nFakeCounter++;
						}

						// The parent's width comes from GetTopLevelHeaderWidth, called again after
						// any child is resized or widened below.
						int newWidth = GetTopLevelHeaderWidth( pe.Graphics,  TopLevelColumns[DualHeaderOrder[n]]);

						// When removal is not allowed and the parent measures zero, its children
						// are resized and it is measured again; a width still at zero becomes 10
						// so the parent stays on screen.
						if ( Dual_Headers_Allow_Removal == false && newWidth == 0 )
						{
							
							cchildren = GetDualHdrChildren( TopLevelColumns[DualHeaderOrder[n]] );
							if ( cchildren != null )
							{
								for( int d= 0; d < cchildren.Count; d++ )
								{
									ResizeColumnHeader( pe.Graphics, (GridColumnHeader) cchildren[d], headerCol.Index );
								}
							}
							newWidth = GetTopLevelHeaderWidth( pe.Graphics,  TopLevelColumns[DualHeaderOrder[n]]);
							if ( newWidth == 0 ) newWidth = 10;
						}
						
						// A zero-width parent is marked hidden and skipped, with no location
						// recorded and nothing painted.
						if ( newWidth == 0 )
						{
							nDualCounter += TopLevelColumns[DualHeaderOrder[n]].NumberColumnsToSpan;
							TopLevelColumns[DualHeaderOrder[n]].Width = newWidth;
							TopLevelColumns[DualHeaderOrder[n]].IsColumnVisible = false;
							continue;
						}

						// When the caption is wider than the parent, the shortfall plus 10 pixels
						// is split evenly over the spanned columns: a caption of 137.2 rounds up
						// to 138, and against a width of 100 that gives 48, or 16 more for each of
						// 3 children.
						SizeF stringSize = pe.Graphics.MeasureString( TopLevelColumns[ DualHeaderOrder[n] ].Text, DefaultGridFont );
						if ( stringSize.Width > newWidth )
						{
							int intTotalPadding_d = (int) System.Math.Ceiling( (double) stringSize.Width ) - newWidth + 10;
							int intSingleWidth_d = intTotalPadding_d / TopLevelColumns[DualHeaderOrder[n]].NumberColumnsToSpan; 
							//increase the size of the column headers
							for( int cc = 0; cc < Columns.Count; cc++ )
							{
								ccolumns = Columns[cc];
								if ( ccolumns.ParentColumn == TopLevelColumns[ DualHeaderOrder[n] ] )
								{
									ccolumns.Width += intSingleWidth_d;
								}
							}
							newWidth = GetTopLevelHeaderWidth( pe.Graphics,  TopLevelColumns[DualHeaderOrder[n]]);
						}	
						TopLevelColumns[DualHeaderOrder[n]].Width = newWidth; 
						p.X = nStartXDual;
						p.Y = nStartYDual;
						// For slot 0 a non-zero _FirstDualColWidth F puts the start at W - F - W +
						// 2 = 2 - F, so with F = 30 the header begins at -28 and only part of it
						// shows.
						if ( _FirstDualColWidth != 0 && n == 0 )
						{
							nStartXDual = TopLevelColumns[DualHeaderOrder[n]].Width - _FirstDualColWidth;
							nStartXDual -= TopLevelColumns[DualHeaderOrder[n]].Width;
							nStartXDual += 2;
						}

						// The left edge of each painted parent is recorded before it is drawn.
						_XDualColumnLocation.Add( nStartXDual );
						p.X = nStartXDual;
						
						PaintSingleHeaderCtrl( pe, TopLevelColumns[DualHeaderOrder[n]], p, true);
						nStartXDual += TopLevelColumns[DualHeaderOrder[n]].Width; 
						TotalWidth += TopLevelColumns[DualHeaderOrder[n]].Width;
						nDualCounter += TopLevelColumns[DualHeaderOrder[n]].NumberColumnsToSpan;
						HorzScrollMax += TopLevelColumns[DualHeaderOrder[n]].Width;
					}
					
				}
				
				// The final entry is the right edge after the last parent; the spring-column step
				// near the end reads the entry before it.
				_XDualColumnLocation.Add( nStartXDual );

				if ( _bDualHeaderCtrl )
				{
					//paint the trailing column
					if ( TotalWidth < Size.Width )
					{
						ButtonState buttState = ButtonState.Normal;
						if (HeaderStyle == HeaderStyle.NonClickable) 
							buttState = ButtonState.Flat;
						int nHeight_d = GetColumnHeaderHeight(1);
						ControlPaint.DrawButton( pe.Graphics, nStartXDual, nStartYDual, Size.Width - TotalWidth, nHeight_d, buttState );
					}
				} 
				// nDualCounter is reused from here on as the running pixel width of the child row.
				nDualCounter = 0;
				// Every column starts the pass hidden; only the columns painted below are set
				// visible again.
				for (int nAdd=0; nAdd < Columns.Count; nAdd++)
					Columns[nAdd].Visible = false;
				//paint from first column , since there is no location yet.
				int nColCounter = 0;
				_nCounter = 0;

				// The child row's y depends on wrapping and on the rows above it: with
				// ColumnHeaderHeight 20, a title bar and dual headers give 42. Without a title bar
				// or dual headers the method has already thrown, so the branches cover every case
				// that reaches here.
				if ( !WrapColumnText ) 
				{
					//if ontop of the first column header, another header is painted
					//then add the room.
					nStartYDual = ColumnHeaderHeight + 1;
					if (PaintTitleBar && _bDualHeaderCtrl )
						nStartYDual = ColumnHeaderHeight*2 + 2;
					else if ( PaintTitleBar && !_bDualHeaderCtrl )
						nStartYDual = ColumnHeaderHeight + 2;
				}
				else
				{
					if ( PaintTitleBar && _bDualHeaderCtrl )
					{
						nStartYDual = 0;
						int ncHeaderHeight = GetColumnHeaderHeight(0);
						nStartYDual = ncHeaderHeight + 19;				
					}
					else if ( PaintTitleBar && !_bDualHeaderCtrl )
					{
						nStartYDual = 0;
						int ncHeaderHeight = GetColumnHeaderHeight(0);
						nStartYDual = ncHeaderHeight + 19;
					}
					else if ( !PaintTitleBar && _bDualHeaderCtrl )
					{
						nStartYDual = 0;
						int ncHeaderHeight = GetColumnHeaderHeight(0);
						nStartYDual = ncHeaderHeight + 1;
					}
				}
				nStartXDual = 2;

				// The locked span is the first parent's span, raised to MaxEmbedded + 1 when
				// LockAllColumnsContainingEmbedd is set; if HPosition matched the old span it
				// follows the new one, so span 2, MaxEmbedded 3 and HPosition 2 all become 4.
				if ( LockFirstColumn )
				{
					int CurrentX = nStartXDual;
					int numColumnSpanToLock = TopLevelColumns[0].NumberColumnsToSpan;
					if ( LockAllColumnsContainingEmbedd )
					{
						var bSamePos = false;
						if (numColumnSpanToLock == HPosition ) 
							bSamePos = true;
						if (MaxEmbedded + 1 > numColumnSpanToLock)
							numColumnSpanToLock = MaxEmbedded + 1;
						HPosition = bSamePos == true ? numColumnSpanToLock : HPosition;
					}

					// When HPosition is below the first parent's span, the locked indexes are
					// taken out of the order string so they are not painted again among the
					// scrolling columns: with 2 locked, "3 0 1 2" becomes "3 2".
					if (HPosition < TopLevelColumns[0].NumberColumnsToSpan)
					{
						int[] changeCols = ColumnArray( strColOrder );
						ArrayList colArray = new ArrayList(changeCols);
						for( nColCounter = 0; nColCounter < numColumnSpanToLock; nColCounter++ )
						{
							int  nIndex4 = colArray.IndexOf( nColCounter );
							if ( nIndex4 != -1 )
							{
								// Each locked entry is removed and the order string is rebuilt
								// from the remaining entries.
								colArray.RemoveAt( nIndex4 );
								strColOrder = string.Join( " ", Array.ConvertAll( colArray.ToArray(), o => o.ToString() ) );
							}
						}
					}

					// Locked columns are resized and their edges recorded; the last right edge is
					// dropped, so widths 50 and 40 starting at 2 leave 2 and 52 in the list and
					// move the start to 92.
					_XColumnLocation.Add( nStartXDual );
					int newLockedWidth = 0;
					for( nColCounter = 0; nColCounter < numColumnSpanToLock; nColCounter++ )
					{
                        ResizeColumnHeader( pe.Graphics, Columns[nColCounter], nColCounter );

                        newLockedWidth += Columns[nColCounter].Width;
						CurrentX += Columns[nColCounter].Width;
						_XColumnLocation.Add( CurrentX );
					}
					nStartXDual += newLockedWidth;
					// The running width starts at the width of the locked area.
					nDualCounter += newLockedWidth;
					_XColumnLocation.RemoveAt( _XColumnLocation.Count - 1 );
				}

                int nWidthToSpring = Columns[(int)colOrder[colOrder.Count - 1]].Width;
				SpringColumns( false );

				int nSpace = 0;
				// An empty order is left when only locked columns were listed; nothing scrolls then.
				while( nSpace != -1 && strColOrder.Length > 0 )
				{
					if (HPosition == Columns.Count )
					{
						if ( LockFirstColumn && LockAllColumnsContainingEmbedd )
							break;
					}
					int commaPosition = strColOrder.IndexOf(" ", 0 );
					int nLastSubItem = 0;
					if ( commaPosition == -1 ) 
						nLastSubItem = System.Convert.ToInt32( strColOrder );
					//only if only ONE columns left to paint and its locked.
					if (nCounterCol == 0 && strColOrder.IndexOf(" ", 0 ) == -1 && LockFirstColumn == true && LockAllColumnsContainingEmbedd == true &&
						nLastSubItem < HPosition)
						break;

					int nPaintingAreaWidth = Size.Width;
					if ( VertScrollBar.Visible ) nPaintingAreaWidth -= VertScrollBar.Width;
					if ( nDualCounter > nPaintingAreaWidth ) break;
					
					// The last token has no space after it; the string is left as it is and nSpace
					// is -1, so this is the loop's final pass.
					nSpace = strColOrder.IndexOf(" ",0);
					int nSubItemToPaint = 0;
					if ( nSpace != -1 )
					{
						nSubItemToPaint = System.Convert.ToInt32(strColOrder.Substring( 0, nSpace ));
						strColOrder = strColOrder.Remove( 0, nSpace + 1);
					}
					else 
					{
						nSubItemToPaint = System.Convert.ToInt32( strColOrder );
						// A grid whose single column is locked paints nothing here; continue
						// reaches the loop test, which now ends the loop.
						if (Columns.Count == 1 && LockFirstColumn == true) continue;
					}
					
					//resize
					if ( Columns[nSubItemToPaint].Width == -1 || Columns[nSubItemToPaint].Width == -3 )
						ResizeColumnHeader( pe.Graphics, Columns[nSubItemToPaint], nSubItemToPaint );
					// A hidden or zero-width column uses up its token but paints nothing and does
					// not advance nCounterCol.
					if ( Columns[nSubItemToPaint].IsColumnVisible == false || Columns[nSubItemToPaint].Width <= 0 )
					{
					
					}
					else
					{
						bool bPadding = false;
						//increase the size of the column header.
						if ( _FirstColWidth != 0 && nCounterCol == 0 && LockFirstColumn == false )
						{
							//new locaiton of the x and y co-ordinates 
							nStartXDual = _FirstColWidth - Columns[nSubItemToPaint].Width;
							if ( nStartXDual == 0 )
							{
								nStartXDual = _FirstColWidth * -1;
							}
							bPadding = true;
						}
						else if ( _FirstColWidth != 0 && nCounterCol == 0 && LockFirstColumn == true )
						{
							// With locking, the first scrolling column moves left by its width
							// minus F: a start of 92, width 80 and F = 30 give 42.
							int ndiff = Columns[nSubItemToPaint].Width - _FirstColWidth;
							nStartXDual -= ndiff;
							bPadding = true;
						}
						// The header and its cells are drawn at the same point whose x was just
						// recorded.
						_XColumnLocation.Add( nStartXDual );
						Point p = new Point( nStartXDual, nStartYDual );
						PaintSingleHeaderCtrl( pe, Columns[nSubItemToPaint], p, false);
							
						// Cells are told there is no title bar only when the title bar is painted
						// without dual headers.
						bool bTitlebar = true;
						if (!_bDualHeaderCtrl) 
							if (PaintTitleBar) bTitlebar = false;
						Paint_Item( pe, nSubItemToPaint, p, bTitlebar );
                        
                        int tmpcolwidth = Columns[nSubItemToPaint].Width;
                        int tmpstartx = nStartXDual;

                        // If the column still ends left of the origin, its Width is set to that
                        // negative edge; the unlocked padding branch below puts the saved width
                        // back.
                        nStartXDual += Columns[nSubItemToPaint].Width;
                        if (nStartXDual < 0)
                            Columns[nSubItemToPaint].Width = nStartXDual;
						
						Columns[nSubItemToPaint].Visible = true;

						if ( Columns[nSubItemToPaint].Width != 1 && _bGridLines ) 
							DrawVertLines(pe, nStartXDual );
						
						// Padding accounting: with locking the counter becomes this column's right
						// edge minus 2 and column 0's width; without locking the right edge is
						// added; otherwise the column width is added.
						if ( bPadding == true )
						{
							if (LockFirstColumn)
							{
                                int nSecondPadding = tmpstartx + Columns[nSubItemToPaint].Width;
                                int nFirstPadding = 2 + Columns[0].Width;
								nDualCounter = nSecondPadding - nFirstPadding;
							}
							else
							{
								nDualCounter += nStartXDual;
                                Columns[nSubItemToPaint].Width = tmpcolwidth;
							}
						}
						else if ( bPadding == false)
							nDualCounter += Columns[nSubItemToPaint].Width;

						int nTotalPaintingArea = Size.Width - 1;
						if ( VertScrollBar.Visible ) 
							nTotalPaintingArea = Size.Width - VertScrollBar.Width - 1;
						
						// A column after the first that reaches the painting edge is marked not
						// visible and the horizontal scroll bar is rebuilt.
						if ( nDualCounter >= nTotalPaintingArea && nCounterCol > 0 ) 
						{
							Columns[nSubItemToPaint].Visible = false;
							BuildHorzScroll( true );
						}
						//check for the momentum move.
						else if ( (HorzScrollBar.Visible == false && HorzScrollBar.Value > 0) && 
									( HorzScrollBar.Value == HorzScrollBar.Maximum - HorzScrollBar.LargeChange + 1 ) )
						{
							BuildHorzScroll( true );
						}
						nCounterCol ++;
						_nCounter = nCounterCol;
					}
				}	

				//store the final index
				_XColumnLocation.Add( nStartXDual );
				// If all visible columns together fit in the painting area, a visible horizontal
				// scroll bar is rebuilt with false.
				int nPaintingArea = Size.Width;
				if ( VertScrollBar.Visible ) 
					nPaintingArea = Size.Width - VertScrollBar.Width;
				nPaintingArea -= 1;
				int nLeftOver = 0;
				for ( int nLeft = 0; nLeft < Columns.Count; nLeft++ )
				{
					if( Columns[nLeft].IsColumnVisible && Columns[nLeft].Width > 0 ) 
					{
						nLeftOver += Columns[nLeft].Width;
					}
				}
				if ( nLeftOver < nPaintingArea  )
				{
					if (HorzScrollBar.Visible  )
						BuildHorzScroll( false );
				}

				// y is worked out again for the trailing button; with wrapping, a title bar
				// without dual headers adds 2 here rather than 19.
				if ( !WrapColumnText ) 
				{
					//if ontop of the first column header, another header is painted
					//then add the room.
					nStartYDual = ColumnHeaderHeight + 1;
					if (PaintTitleBar && _bDualHeaderCtrl )
						nStartYDual = ColumnHeaderHeight*2 + 2;
					else if ( PaintTitleBar && !_bDualHeaderCtrl )
						nStartYDual = ColumnHeaderHeight + 2;
				}
				else
				{
					if ( PaintTitleBar && _bDualHeaderCtrl )
					{
						nStartYDual = GetColumnHeaderHeight(0);
						nStartYDual = nStartYDual + 19;				
					}
					else if ( PaintTitleBar && !_bDualHeaderCtrl )
					{
						nStartYDual = GetColumnHeaderHeight(0);
						nStartYDual = nStartYDual + 2;
					}
				}
				#region paint trialing column
				// The area right of the last painted column gets a blank button as wide as what
				// remains.
				if ( nDualCounter < Size.Width )
				{
					ButtonState buttState = ButtonState.Normal;
					if (HeaderStyle == HeaderStyle.NonClickable) 
						buttState = ButtonState.Flat;
					int nHeight_d = GetColumnHeaderHeight(0);
					ControlPaint.DrawButton( pe.Graphics, nStartXDual, nStartYDual, Size.Width - nDualCounter, nHeight_d, buttState );
				}	
					#endregion	
					#region Lock only first Column
				// The locked block is painted last so it covers scrolled columns beneath it;
				// pPoint keeps the child-row y before nStartYDual is reset to the top row.
				if ( LockFirstColumn )
				{
                    // This always have SubItem '0' by default.
					int nLockedX = 2;
					Point pPoint = new Point(nLockedX, nStartYDual);
					
					nStartYDual	= 1;
					if ( PaintTitleBar )
						nStartYDual	+= ColumnHeaderHeight;
					PaintSingleHeaderCtrl( pe, (GridColumnHeader) DualHeaders[0], new Point(nLockedX,  nStartYDual), true );
					PaintandLockFirst( pe, 0 );
					nLockedX += TopLevelColumns[0].Width;
					// When more columns are locked than the first parent spans, later parents are
					// drawn while the remainder exceeds their span; with 5 locked and a first span
					// of 2, 3 remain, and a next parent spanning 4 is drawn by PaintSpecialHeader
					// only over its children among the first 5, and only once scrolled.
					if ( GetColumnsLocked > TopLevelColumns[0].NumberColumnsToSpan )
					{
						int nNumColsLeft = GetColumnsLocked - TopLevelColumns[0].NumberColumnsToSpan;
						int nColCount = 1;
						int nCounted = 0;
						while( nCounted < nNumColsLeft )
						{

							if ( nNumColsLeft > TopLevelColumns[nColCount].NumberColumnsToSpan )
							{
								PaintSingleHeaderCtrl( pe, TopLevelColumns[nColCount],new Point(nLockedX, nStartYDual), true );
								nLockedX += TopLevelColumns[nColCount].Width;
								nCounted += TopLevelColumns[nColCount].NumberColumnsToSpan;
								nColCount++;
							}
							else if ( nNumColsLeft == TopLevelColumns[nColCount].NumberColumnsToSpan )
							{
								PaintSingleHeaderCtrl( pe, TopLevelColumns[nColCount],new Point(nLockedX, nStartYDual), true );
								break;
							}
							else if ( nNumColsLeft < TopLevelColumns[nColCount].NumberColumnsToSpan )
							{
								int nSpecialWidth = 0;
								for( int colFind = 0; colFind < GetColumnsLocked; colFind++ )
								{
									if ( Columns[colFind].ParentColumn == TopLevelColumns[nColCount] )
									{
										nSpecialWidth += Columns[colFind].Width;
									}
								}
								if ( this.HorzScrollBar.Value <= 0) break;
								PaintSpecialHeader( pe.Graphics, nSpecialWidth, new Point(nLockedX, nStartYDual ), TopLevelColumns[nColCount].Text,
                                                    TopLevelColumns[nColCount].TextAlignment, ButtonState.Normal );
								break;
							}
						}
					}
					// Each locked column is resized, given its header and cells, and followed by a
					// vertical line.
					for( int nCol = 0; nCol < GetColumnsLocked; nCol++ )
					{
						Columns[nCol].Visible = true;
						//resize
						this.ResizeColumnHeader( pe.Graphics, Columns[nCol], nCol );
						PaintSingleHeaderCtrl( pe, Columns[nCol],pPoint, false );
						bool bTitlebar = true;
						if (!_bDualHeaderCtrl) 
							if (PaintTitleBar) bTitlebar = false;
						Paint_Item( pe, nCol, pPoint, bTitlebar );
						pPoint.X += Columns[nCol].Width;
						DrawVertLines( pe, pPoint.X );
					}
					DrawHorzLines( pe );
				}
					#endregion
				// Selection, drag feedback and thumb info are drawn after every column so they
				// stay on top.
				Paint_Item_Selection( pe );
				if ( _bDual_Header_Col_ReOrder && this._bDraggingColumn ) PaintDraggingColumn( pe );
				PaintDraggingText( pe );
				PaintThumbInfo( pe.Graphics );
				// With a spring column, the last parent in DualHeaderOrder is measured again and
				// repainted at its recorded left edge, the second-last entry in
				// _XDualColumnLocation.
				if (UseSpringColumn)
				{
					((GridColumnHeader )DualHeaders[DualHeaderOrder[DualHeaderOrder.Length - 1]]).Width = GetTopLevelHeaderWidth( pe.Graphics,((GridColumnHeader) DualHeaders[DualHeaderOrder[DualHeaderOrder.Length-1]]) );
					PaintSingleHeaderCtrl( pe, (GridColumnHeader) DualHeaders[DualHeaderOrder[DualHeaderOrder.Length- 1]],
						new Point( (int)_XDualColumnLocation[_XDualColumnLocation.Count - 2] ,1 ), true );
				}
				#endregion
			}
			catch(Exception e)
			{
				// Any exception stops painting where it was raised and is shown in a modal
				// ExceptionBox.
				ExceptionBox eb = new ExceptionBox(e,"An exception was thrown in the Paint_Dual_Headers");
				eb.ShowDialog();
			}
		}
        /// <summary>
        /// Draws a raised button nWidth wide at the height from GetColumnHeaderHeight(1), then its
        /// caption inset by one pixel left and two down, trimmed with an ellipsis and wrapped only
        /// when WrapColumnText is set; Left maps to Near, Center to Center and any other value to
        /// Far, and gray text is used while the control is disabled.
        /// </summary>
        private void PaintSpecialHeader( Graphics g, int nWidth, Point ptLocation, string sText, HorizontalAlignment alignment, ButtonState ButtState )
		{
			StringFormat strFormat = new StringFormat();
			strFormat.Trimming = StringTrimming.EllipsisCharacter;
			if ( !WrapColumnText ) strFormat.FormatFlags = StringFormatFlags.NoWrap;

			int nX = ptLocation.X;
			int nY = ptLocation.Y;

			RectangleF adjustedRect = new RectangleF(0,0,0,0);

			if ( alignment == HorizontalAlignment.Left )
			{
				strFormat.Alignment = StringAlignment.Near;
			}
			else if ( alignment == HorizontalAlignment.Center )
			{
				strFormat.Alignment = StringAlignment.Center;
			}
			else
			{
				strFormat.Alignment = StringAlignment.Far;
			}
			adjustedRect = new RectangleF( nX - 1, nY + 2, nWidth, GetColumnHeaderHeight( 1 ) - 2 );
			
			ControlPaint.DrawButton( g, ptLocation.X, ptLocation.Y, nWidth, GetColumnHeaderHeight( 1 ), ButtState  ); 

			if ( this.Enabled )
				g.DrawString(sText, DefaultGridFont, SystemBrushes.ControlText, adjustedRect, strFormat);
			else
				g.DrawString(sText, DefaultGridFont, new SolidBrush( SystemColors.GrayText), adjustedRect, strFormat);
		}
		#endregion
		/// <summary>
		/// Puts each column into the slot given by its OrginialLocal and copies the result back
		/// into columnHeaders; those values must be distinct and lie in 0 to Count - 1, or the copy
		/// is left with null slots or an index error is thrown.
		/// </summary>
		private void ReOrderColToOrg()
		{
			GridColumnHeader[] orgHeaders = new GridColumnHeader[Columns.Count];
			for( int nColCount = Columns.Count, nCol = 0; nCol < nColCount; nCol++ )
			{
				GridColumnHeader gHeader = Columns[nCol];
				int nOrgLocal = gHeader.OrginialLocal;
				orgHeaders[nOrgLocal] = gHeader;
			}
			Array.Copy( orgHeaders, 0, columnHeaders, 0, Columns.Count );
		}

		/// <summary>
		/// Lists parent indexes by CurrentLocal: for each position it scans from index 0 until it
		/// finds the parent holding that position, then starts the scan again, so CurrentLocal
		/// values {2, 0, 1} give "1 2 0". Hidden parents are left out unless bShowAll is set, and
		/// every position must be held by some parent.
		/// </summary>
		private string GetDualColHeaders( bool bShowAll )
		{
			StringBuilder strHolder = new StringBuilder();
			int nCounter = 0;
			int nDoLoopCnt = 0;
			while( nCounter < TopLevelColumns.Length )
			{
				bool bIgnore = false;
				if ( TopLevelColumns[nDoLoopCnt].CurrentLocal == nCounter )
				{
					if ( bShowAll )
					{
						strHolder.Append( string.Format( " {0}", nDoLoopCnt ) );
						nCounter++;
						bIgnore = true;
					}
					else if ( !TopLevelColumns[nDoLoopCnt].IsColumnVisible )
					{
						bIgnore = true;
						nCounter++;
					}
					else
					{
						strHolder.Append( string.Format( " {0}", nDoLoopCnt ) );
						nCounter++;
						bIgnore = true;
					}
				}
				if ( bIgnore == false )
				{
					nDoLoopCnt++;
				}
				else
				{
					nDoLoopCnt = 0;
				}
			}
			string sResults = strHolder.ToString();
			if ( sResults.Length != 0 )
			{
				// Each entry was written with a leading space; the first one is removed.
				sResults = sResults.Remove( 0, 1 );
			}
			return sResults;
		}

		/// <summary>
		/// Builds the column order the same way but stops if a position has no column. With
		/// bFirstColLocked and either lock mode set, two characters, a space and one digit, are cut
		/// per locked column, so " 0 1 3 2" with 2 locked becomes "3 2".
		/// </summary>
		internal string GetColOrder( bool bShowAll, bool bFirstColLocked )
		{
			int nCounter = 0;
			int nDoLoopCnt = 0;
			string sResults = "";
			int colCount = Columns.Count;
			StringBuilder strHolder = new StringBuilder();
			while(nCounter < colCount) 
			{
				bool bIgnore = false;
				if(nDoLoopCnt >= colCount) break;
				GridColumnHeader gHeader = Columns[nDoLoopCnt];
				if (gHeader.CurrentLocal == nCounter) 
				{
					if (bShowAll)
					{
						strHolder.Append(" ");
						strHolder.Append(nDoLoopCnt.ToString());
						nCounter++;
						bIgnore = true;
					}
					else if(!gHeader.IsColumnVisible)
					{
						//no location found.- skip it
						bIgnore = true;
						nCounter++;
					}
					else
					{
						strHolder.Append(" ");
						strHolder.Append(nDoLoopCnt.ToString());
						nCounter++;
						bIgnore = true;
					}
				}
				if (bIgnore == false) 
				{
					nDoLoopCnt++;
				} 
				else 
				{
					nDoLoopCnt = 0;
				}
			}
			sResults = strHolder.ToString();
			if (bFirstColLocked && LockFirstColumn || bFirstColLocked && MultipleHeaders)
			{
				// Remove the columns from the list if the user wishes to keep them locked.
				nDoLoopCnt = 0;
				for (; nDoLoopCnt < GetColumnsLocked; nDoLoopCnt++)
				{
					sResults = sResults.Remove( 0, 2 );
				}
			}
			if (sResults.Length != 0)
			{
				sResults = sResults.Remove(0, 1);
			}
			return sResults;
		}

		/// <summary>
		/// Converts the drop location from visible positions by default.
		/// </summary>
		internal string UpdateColumnOrder(GridColumnHeader DraggingColumn, int nDropLocation)
		{
			return UpdateColumnOrder( DraggingColumn, nDropLocation, true );
		}
		/// <summary>
		/// Calculate the column order.
		/// </summary>
		/// <param name="DraggingColumn">Current Column being dragged.</param>
		/// <param name="nDropLocation">x location</param>
		/// <returns>desired column order.</returns>
        internal string UpdateColumnOrder(GridColumnHeader DraggingColumn, int nDropLocation, bool bUseSpecial)
		{
			string strColOrder = GetColOrder( true, false );
			ArrayList colOrder = new ArrayList ( ColumnArray( strColOrder ));
			
			int nDraggedCol = colOrder.IndexOf( DraggingColumn.OrginialLocal );

			//remove the column location
			colOrder.RemoveAt( nDraggedCol );
			if ( bUseSpecial == true )
			{
				int nRealLocation = nDropLocation;
				for( int realLocLoc = 0; realLocLoc < Columns.Count; realLocLoc++ )
				{
					if ( Columns[realLocLoc].CurrentLocal < nRealLocation )
					{
						if ( Columns[realLocLoc].IsColumnVisible == false )
							nRealLocation++;
					}
				}
				nDropLocation = nRealLocation;
			}
			if ( nDraggedCol < nDropLocation ) nDropLocation--;
			if ( nDropLocation <= 0 ) nDropLocation = 0;
			if ( nDropLocation > colOrder.Count ) nDropLocation = colOrder.Count - 1;
			colOrder.Insert ( nDropLocation, DraggingColumn.OrginialLocal );
			strColOrder = "";
			for ( int nCol = 0; nCol < colOrder.Count; nCol++ )
			{
				strColOrder = strColOrder + colOrder[nCol].ToString() + " ";
			}
			strColOrder = strColOrder.Remove( strColOrder.LastIndexOf( " " ), 1 ); 
			return strColOrder;
		}
		/// <summary>
		/// From row nRow on, collects the nColumn subitem of each row, null where a row is shorter;
		/// unless RetreiveAll is set, it stops after GetVisibleRows() + 1 rows, so 11 rows for 10
		/// visible.
		/// </summary>
		private GridSubItem[] GetColumnSubItems(int nColumn, int nRow, bool RetreiveAll)
		{
			if ( nColumn == -1 || nRow == -1 )
				throw new ArgumentException( "Problem with GetColumnItems nRow = " + nRow + "\nnSubItem = " + nColumn );

			System.Collections.ArrayList ColArrayList = new System.Collections.ArrayList();
			int nColPos = nRow;
			int nCountRows=0;
			int nCurrent = GetVisibleRows();

			for( ; nColPos < Items.Count; nColPos++ )
			{
				if ( nCountRows > nCurrent && RetreiveAll == false ) break;
				if (Items[nColPos].SubItems.SubItem_Count > nColumn)
				{
					ColArrayList.Add( Items[nColPos].SubItems.GetItem(nColumn) );
				}
				else
				{
					if (ColArrayList.Count >= 0)
					{
						ColArrayList.Add( null );
					}

				}
				nCountRows++;
			}
			// The sample GridSubItem only supplies the element type for the typed array.
			Array arrType = ColArrayList.ToArray( new GridSubItem((new GridViewItem("" )),"").GetType() );
			GridSubItem[] gsubItems = new GridSubItem[arrType.Length];
			nColPos = 0;
			for(;nColPos < gsubItems.Length;nColPos++ )
			{
				gsubItems[nColPos] = ( GridSubItem ) arrType.GetValue( nColPos );
			}
			return gsubItems;
		}
		/// <summary>
		/// Retrieves the items in the specified subitem and row.
		/// </summary>
		/// <param name="nSubItem">Subitem.</param>
		/// <param name="nRow">Row.</param>
		/// <param name="RetreiveAll">Determines whether to retreive all the subitems </param>
		/// <returns>All the subitems in the grid.</returns>
		public System.Collections.ArrayList GetColumnItems(int nSubItem, int nRow, bool RetreiveAll)
		{
			if ( nSubItem == -1 || nRow == -1 )
				throw new Exception( "Problem with GetColumnItems nRow = " + nRow + "\nnSubItem = " + nSubItem );

			bool bFound = false;
			int nColPos = nRow;
			int nCountRows=0;
			int nCurrent = GetVisibleRows();
			nCurrent++;
			System.Collections.ArrayList Walk = new System.Collections.ArrayList();
			for( ; nColPos < Items.Count; nColPos++ )
			{
				if ( nCountRows > nCurrent && RetreiveAll == false ) break;
				GridViewItem aGridViewItem = Items[nColPos];
				if (nSubItem < aGridViewItem.SubItems.SubItem_Count)
				{
					Walk.Add( aGridViewItem.SubItems.GetItem(nSubItem).Text );
					bFound = true;
				} 
				else
				{
					if (Walk.Count >= 0)
					{
						Walk.Add( "" );
					}

				}
				nCountRows++;
			}
			if (bFound)
				return Walk;
			else 
				return new System.Collections.ArrayList();
		}
		#endregion
    }

	#endregion
}
