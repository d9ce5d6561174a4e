/*
 * Lays out and paints the text of one grid cell, paints single-level column header buttons with
 * their sort arrow, and computes column widths from header text and cell contents. Cell painting
 * starts from the column's alignment, widens or shifts the text rectangle for tree expand glyphs
 * and per-level indentation, draws the text with a brush picked from focus, selection and
 * locked-column state, and records the drawn text bounds on the sub-item. Header sizing maps
 * negative widths to an auto-size mode, grows the width to the widest measured string, then adds
 * padding once and resets the mode; parent headers are rebuilt from the sum of their visible
 * children. Cell painting recolours the shared brush _sb for background and then for text, and
 * appends the rectangle of each expand glyph it draws to _alCrossItems.
 */
#region using directives

using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;

using RENREVIO.Ctrls;

#endregion using directives

namespace RENREVIO.Ctrls.CustGridCtrl {
	#region class GridCtrl

    public partial class GridCtrl : System.Windows.Forms.Control {

		#region helper functions ---------------------

        /// <summary>
        /// Builds the rectangle in which a cell's text is drawn, starting from the cell origin pt.
        /// Left alignment keeps pt and spans the column less 2 pixels; center and right compute an
        /// x from the measured text width, clamp it so it never falls left of pt.X, and use
        /// _nSpacing as the height.
        /// </summary>
        private RectangleF GetAlignmentLocation(string sColumnText, HorizontalAlignment HA,
                    Font f, PointF pt, int nColumnWidth, int nColumnHeight) {

            int nPosX = (int)pt.X;
            int nColPadding = nColumnWidth;

            RectangleF rf = new RectangleF(0,0,0,0);
            SizeF sf = DefaultGraphics.MeasureString(sColumnText, f);

            if (HA == HorizontalAlignment.Left) {
                
                rf = new RectangleF(pt.X, pt.Y, nColumnWidth - 2, nColumnHeight);
            
            } else if (HA == HorizontalAlignment.Center) {
                
                // Centers the text by moving half the column width right and half the rounded-up
                // text width back. For pt.X 10, width 100 and text 40 wide: 10 + 50 - 20 = 40,
                // with a rectangle width of 50 + 20 = 70.
                int nDivHalf = nColPadding / 2;
                int nTextHalf = ( (int)Math.Ceiling( sf.Width ) ) / 2;
                nPosX += nDivHalf;
                nPosX -= nTextHalf;

                int nTextWidth = nDivHalf + nTextHalf;
                if (nPosX < pt.X)
                    nPosX = (int)pt.X;

                rf = new RectangleF( nPosX, pt.Y, nTextWidth, _nSpacing );
            
            } else {
                
                // Right alignment keeps a 3-pixel margin from the column's right edge: for pt.X
                // 10, width 100 and text 40 wide, x = 10 + 97 - 40 = 67. Text wider than the
                // column gives an x left of pt.X, which the clamp below resets.
                int nCorrection = nColumnWidth - 3;

                int nPosOffset = nCorrection - ( (int)Math.Ceiling( sf.Width ) );
                nPosX += nPosOffset;

                if (nPosX < pt.X)
                    nPosX = (int)pt.X;

                rf = new RectangleF(nPosX, pt.Y, nColumnWidth, _nSpacing);
            }

            return rf;
        }

        /// <summary>
        /// Reports whether any top-level item at the given embedded level has children of its own;
        /// the scan is linear over Items and returns false when the grid is empty.
        /// </summary>
        private bool EmbeddedItemsOnLevel(int nSubItem) {
            
            for (int j = 0; j < Items.Count; j++) {

                if (Items[j].LevelEmbedded == nSubItem && Items[j].ContainsEmbeddedItems)
                    return true;
            }
            return false;
        }
		
        /// <summary>
        /// Draws the text of one cell of row nRow at pt, stores the drawn text's bounds as the
        /// sub-item's TextLocation, and returns that rectangle, moved further when an expand glyph
        /// is drawn. A sub-item index beyond the item's sub-items returns an empty rectangle and
        /// paints nothing, not even the background.
        /// </summary>
        private RectangleF Paint_Focus_Items(GridViewItem gvi, PaintEventArgs pe,
			int nRow, int nSubItem, PointF pt) {
            
            // The font comes from the sub-item of Items[nRow] when it exists, else the grid
            // default.
            Font f = DefaultGridFont;
			if ( nSubItem < Items[ nRow ].SubItems.SubItem_Count )
				f = Items[ nRow ].SubItems.GetItem( nSubItem ).Font;

			// Get the string.
			string sItemLookUp = "";
            bool bEmptyString = false;
            
            if (nSubItem < gvi.SubItems.SubItem_Count) {
                sItemLookUp = gvi.SubItems.GetItem(nSubItem).Text;
            } else
                bEmptyString = true;
            
            // bEmptyString is only set when the index is out of range, and the text is then still
            // empty, so this return fires exactly for sub-items the item does not have.
            if (sItemLookUp.Length == 0 && bEmptyString)
				return new RectangleF(new PointF(0,0), new SizeF(0,0) );

			// Obscure entering text style.
			string strDisplayed;
			// Password cells are drawn as one asterisk per character, so the measured and recorded
			// text width is that of the masked string.
			if (gvi.SubItems.GetItem(nSubItem).TextDisplayType == ItemTextType.Password) {
				strDisplayed = "";
				for ( int nCount = 0; nCount < sItemLookUp.Length; nCount++ )
					strDisplayed += "*";
                sItemLookUp = strDisplayed;
			}
			
			// Create string format instance.
			StringFormat sfDefaultFormat = new StringFormat();
			// Text that does not fit ends with an ellipsis; wrapping is disabled unless the
			// sub-item asks for word wrap.
			sfDefaultFormat.Trimming = StringTrimming.EllipsisCharacter;
			if ( !gvi.SubItems.GetItem(nSubItem).WordWrap )
				sfDefaultFormat.FormatFlags = StringFormatFlags.NoWrap;

			GridViewItem gViewItem = Items[ nRow ];
			GridSubItem gsi = Items[ nRow ].SubItems.GetItem( nSubItem );
			GridColumnHeader gch = Columns[nSubItem];

			HorizontalAlignment HAlign;
			// A sub-item may override the column's alignment; the override decides the layout
			// here, while the glyph widening below still tests the column's own alignment.
			if (gsi.OverrideColumnAlignment)
				HAlign = gsi.TextAlignOverride;
			else
				HAlign = Columns[nSubItem].TextAlignment;

            //Logic to allow an embedded tree view when only a single column!
            int nColWidth = gch.Width;

            //we're embedding items.
            if ((EmbeddedTreeView) && (gvi.ContainsEmbeddedItems) && (nSubItem == gvi.LevelEmbedded)) {
                // The expanding item at its embedded level gets 10 extra pixels for the expand
                // glyph, but only in left or center columns; right-aligned columns are not
                // widened.
                if ((gch.TextAlignment == HorizontalAlignment.Left) ||
                    (gch.TextAlignment == HorizontalAlignment.Center))
                    nColWidth += 10;
            }

            //this is useful for multi-level single column tree views.
            //if this is the last level, add on more padding if need bee.
            if (SingleColumnTreeView) {

                if ((gvi.ContainsEmbeddedItems) && (nSubItem == 0)) {
                    if ((gch.TextAlignment == HorizontalAlignment.Left) ||
                        (gch.TextAlignment == HorizontalAlignment.Center))
                        nColWidth += 10;
                }

                // In a single-column tree the first column is widened by one indent per nesting
                // level, e.g. level 2 with _nIndentAmt 16 adds 32 pixels.
                if ((gvi.LevelEmbedded > 0) && (nSubItem == 0)) {
                      nColWidth += _nIndentAmt * gvi.LevelEmbedded;
                  }
            }

            // Leaf items get the same 10 pixels when another item on their level has children, so
            // siblings' text lines up whether or not they carry a glyph.
            if ( ( EmbeddedTreeView && !gvi.ContainsEmbeddedItems ) ||
                 ( SingleColumnTreeView && !gvi.ContainsEmbeddedItems ) ) {

                bool bItemsOnLevel = EmbeddedItemsOnLevel( nSubItem );
                if ( nSubItem == gvi.LevelEmbedded )
                    if ( ( SingleColumnTreeView && (nSubItem == 0) && 
                        bItemsOnLevel == true ) ||
                        ( EmbeddedTreeView && bItemsOnLevel == true ) ) {

                        if ((gch.TextAlignment == HorizontalAlignment.Left) ||
                            (gch.TextAlignment == HorizontalAlignment.Center))
                            nColWidth += 10;
                    }
            }

            // The widened width only feeds the layout; the final width below is always taken back
            // to the column's real right edge.
            RectangleF rf = GetAlignmentLocation(sItemLookUp, HAlign, f, pt,
                nColWidth, gViewItem.ItemCellHeight);
            
            //if not left justified then make rect span till next column
            if ( HAlign != HorizontalAlignment.Left)
            	rf.Width = pt.X + gch.Width - rf.X;

			//if we're writing center locations - try and keep digits vertically alignable!
			if (HAlign == HorizontalAlignment.Center) {
				// Numeric columns with center alignment replace the computed x by a position from
				// GetCenterAlign, using the string cached in _hashCenterLoc for this sub-item when
				// one exists, so digits of different rows line up.
				if ((gch.ColumnDataType == ColumnTypes.Currency) || 
					(gch.ColumnDataType == ColumnTypes.Double) ||
					(gch.ColumnDataType == ColumnTypes.Percentage)) {

					Point pLoc = new Point(0,0);
					if (!_hashCenterLoc.ContainsKey(nSubItem))
						pLoc = GetCenterAlign(nSubItem, nRow, new Point((int)pt.X, (int)pt.Y));
					else
						pLoc = GetCenterAlign((string)_hashCenterLoc[nSubItem], new Point((int)pt.X,
							(int)pt.Y), nSubItem, nRow);
					rf.X = pLoc.X;
				}
			}
			//now make rectangle big enough to accomodate complete column
			float right = pt.X + gch.Width;
			// The text rectangle always ends at the column's right edge, pt.X plus the column
			// width, whatever x the alignment chose.
			rf.Width = right - rf.X;

			// _sb first carries the background colour and is then recoloured for the text, so the
			// fill must happen before the text colour is set.
			_sb.Color = SystemColors.Window;
			if (gsi.BackColor != Color.Empty)
				_sb.Color = gsi.BackColor;

			//correction - otherwise when background is written an extra row is included
			RectangleF rfBackColor = new RectangleF(pt, new SizeF(gch.Width,gvi.ItemCellHeight));
			// The fill is skipped when the colour equals the window colour, so default cells leave
			// the background untouched.
			rfBackColor.Height -= 1;
			rfBackColor.Width -= 1;
			if (_sb.Color != SystemColors.Window)
				pe.Graphics.FillRectangle( _sb, rfBackColor );

			_sb.Color = SystemColors.ControlText;
			if (gsi.TextColor != Color.Empty)
				_sb.Color = gsi.TextColor;


            //now we need to compensate for the embedded items
            //once again.
            if (EmbeddedTreeView ){
                
                // Moves the text right past the expand glyph in left-aligned columns, mirroring
                // the widening above. Inside this block EmbeddedTreeView is already true, so the
                // second clause only matters when both tree modes are on.
                if ( ( EmbeddedTreeView && gvi.ContainsEmbeddedItems &&
                     ( nSubItem == gvi.LevelEmbedded ) ) || 
                     ( SingleColumnTreeView && gvi.ContainsEmbeddedItems &&
                       nSubItem == gvi.LevelEmbedded ) ) {
                    
                    if (gch.TextAlignment == HorizontalAlignment.Left) {
                        rf.X += 10;
                        rf.Width -= 10;
                    }
                }
            }

            //compensate for emebedded items in a single column
            if (SingleColumnTreeView) {
                // In a single-column tree the first column's text moves right by 10 for the glyph
                // and by one indent per level, and the width shrinks by the same amounts so the
                // right edge stays at the column boundary.
                if ((gvi.ContainsEmbeddedItems) && (nSubItem == 0)) {
                    rf.X += 10;
                    rf.Width -= 10;
                }
                if ((gvi.LevelEmbedded > 0) && (nSubItem == 0)) {
                    rf.X += _nIndentAmt * gvi.LevelEmbedded;
                    rf.Width -= _nIndentAmt * gvi.LevelEmbedded;
                }
            }

            //We need to adjust anyway if there are other embedded items!
            if ( (EmbeddedTreeView && !gvi.ContainsEmbeddedItems) ||
                 (SingleColumnTreeView && !gvi.ContainsEmbeddedItems)) {

                    // Leaf items on a level where some item has children shift by the same 10
                    // pixels, keeping them aligned with the text of expandable siblings.
                    bool bItemsOnLevel = EmbeddedItemsOnLevel( nSubItem );
                    if ( nSubItem == gvi.LevelEmbedded )
                        if ( ( SingleColumnTreeView && (nSubItem == 0) &&
                                bItemsOnLevel == true ) ||
                             ( EmbeddedTreeView && bItemsOnLevel == true ) ) {

                            rf.X += 10;
                            rf.Width -= 10;
                        }
            }

            //Adjust for greater column spacing.
            if (HAlign == HorizontalAlignment.Left)
                rf.X += _nPadding;
            else if (HAlign == HorizontalAlignment.Right)
                rf.X -= _nPadding; 

            // Padding pushes left text right and right text left; centered text is not moved.
            string sFormatted;
			// Drawing and recording only happen while some width remains after the shifts; a
			// column narrower than the glyph and indent offsets draws no text.
			if (rf.Width > 0) {

				// Link cells are drawn underlined in the link colour, the visited colour once
				// visited, and the active colour while the link is active, which wins over both.
				if (gsi.IsLinkLabel) {
					//override fonts and brush.
					f = new Font(f.FontFamily, f.Size, FontStyle.Underline);
					
					if (!gsi.LinkLabel.LinkVisited)
					    _sb.Color = gsi.LinkLabel.LinkColor;
					else
						_sb.Color = gsi.LinkLabel.VisitedLinkColor;

					if (gsi.LinkLabel.IsLinkActive)
						_sb.Color = gsi.LinkLabel.ActiveLinkColor;
				}

				if (HideZeroValues) {	
					// Strips zeros, percent, dollar and dot characters from both ends and blanks
					// the cell when nothing or a single zero is left. For "$0.00": "$0." then "0."
					// then "0" then "". For "100.50" the result "100.5" keeps the text.
					sFormatted = sItemLookUp.Trim('0').Trim('%').Trim('$').Trim('.').Trim('0');
					if ((sFormatted == "0") || (sFormatted == ""))
						sItemLookUp = "";
				}

			    // Brush choice: a disabled grid uses grey text; an unfocused grid uses the cell
			    // text colour; a focused grid uses highlight text for selected rows (the whole row
			    // with full row select, otherwise only the first column) and the cell text colour
			    // elsewhere.
			    if ( Enabled ) {

					if (Focused) {

						// Selected header-combo cells under full row select stay in the window
						// text colour instead of the highlight text colour.
						if (!LockFirstColumn) {
							// Full row select will default text to black | By column pass - text should be
							// inverted.
							if (_bFullRowSelect && gvi.Selected && gsi.IsHeaderItemCombo)
								pe.Graphics.DrawString( sItemLookUp, f,
									System.Drawing.SystemBrushes.WindowText, rf, sfDefaultFormat );

							else if (_bFullRowSelect && gvi.Selected)
								pe.Graphics.DrawString( sItemLookUp, f, System.Drawing.SystemBrushes.HighlightText,
							    	rf, sfDefaultFormat );

								
							else if (!_bFullRowSelect && gvi.Selected && nSubItem == 0) {
								pe.Graphics.DrawString( sItemLookUp, f,
									System.Drawing.SystemBrushes.HighlightText, rf, sfDefaultFormat );
							} else
                  				pe.Graphics.DrawString( sItemLookUp, f, _sb, rf, sfDefaultFormat );

						} else {
							
							// With locked columns only columns past the locked count get selection
							// colours; the locked ones always use the cell text colour.
							if (nSubItem > GetColumnsLocked) {

								if (_bFullRowSelect && gvi.Selected)
									pe.Graphics.DrawString( sItemLookUp, f,
										System.Drawing.SystemBrushes.HighlightText,
								    	rf, sfDefaultFormat );
								
								else if (!_bFullRowSelect && gvi.Selected && nSubItem == 0) {
									pe.Graphics.DrawString( sItemLookUp, f,
										System.Drawing.SystemBrushes.HighlightText,
										rf, sfDefaultFormat );
								} else
									pe.Graphics.DrawString( sItemLookUp, f,
										_sb, rf, sfDefaultFormat );

                                
								
							} else {
								pe.Graphics.DrawString( sItemLookUp, f,
									_sb, rf, sfDefaultFormat );
							}
							
						}

					} else {
                        pe.Graphics.DrawString( sItemLookUp, f, _sb,
							rf, sfDefaultFormat );
					}
				} else {
					pe.Graphics.DrawString( sItemLookUp, f,
						new SolidBrush(SystemColors.GrayText), rf, sfDefaultFormat );
				}

				// The rectangle keeps its x, but its width becomes the measured text width; this
				// is what the sub-item records and, unless an expand glyph follows, what is
				// returned.
				rf.Width = pe.Graphics.MeasureString( sItemLookUp, f ).Width;
				gvi.SubItems[nSubItem].TextLocation = rf;
			}

            //compensate with the cross-hair.
            if ( ( EmbeddedTreeView && gvi.ContainsEmbeddedItems &&
                 ( nSubItem == gvi.LevelEmbedded ) || 
                  ( SingleColumnTreeView && gvi.ContainsEmbeddedItems &&
                     nSubItem == 0 ) ) ) {

                //re-adjust!
                rf.X -= 10;
                // Undoes only the 10-pixel glyph shift; padding and any level indent stay applied,
                // so the expand box sits just left of where the text starts.
                rf.Width += 10;
                // The box's x is clamped to the column's start from _XColumnLocation; sub-item
                // indexes without an entry there draw no glyph.
                if ( nSubItem >= 0 && nSubItem < _XColumnLocation.Count ) {

                    if (rf.X < (int)_XColumnLocation[nSubItem]) {
                        rf.X = (int)_XColumnLocation[nSubItem];
                    }
                    Font itemFnt = SanSerif10;
                    Point ptCross = new Point((int)rf.X, (int)rf.Y - 2);
                    if (gvi.IsExpanded)
                        ptCross = new Point( (int)rf.X, (int)rf.Y - 2);

                    // The glyph is an 8-by-8 box 2 pixels below the text top, filled white and
                    // outlined black, with a minus for expanded items and a plus otherwise; its
                    // rectangle is appended to _alCrossItems each time it is drawn.
                    Rectangle rect = new Rectangle( (int)rf.X, (int)rf.Y + 2, 8, 8 );
					pe.Graphics.FillRectangle( Brushes.White, rect );
					pe.Graphics.DrawRectangle(Pens.Black, rect);

                    //Handle enabled / disabled states
                    if (Enabled) {
                        pe.Graphics.DrawString ( ( gvi.IsExpanded ? "-" : "+" ), 
							itemFnt, SystemBrushes.ControlText, ptCross );
                    } else {
                        pe.Graphics.DrawString ( ( gvi.IsExpanded ? "-" : "+" ), 
							itemFnt, new SolidBrush(SystemColors.GrayText), ptCross );
                    }
                    _alCrossItems.Add( rect ); 
                }                
            }

		// When no text was drawn, the returned rectangle is the layout rectangle, not a measured
		// one.
		return rf;
		}
		
		/// <summary>
		/// Walks a header's children left to right by index, recursing depth-first so grandchildren
		/// are handled before their own parent is sized. Children whose owner is the last level are
		/// auto-sized to their largest content at once; others are only flagged NeedToSize for a
		/// later pass. Headers without children return at once.
		/// </summary>
		private void ResizeChildColumns(GridColumnHeader gchColumn) {

			if (gchColumn.Children.Count == 0)
				return;

			GridColumnHeader gchChild = gchColumn.Children[0];
			GridColumnHeader gchColPeek = null;

			int nIndexChild = 1;
			while (gchChild != null) {
				
				// GetDualHdrChildren is called on each child before its children are examined.
				GetDualHdrChildren( gchChild );
				if (gchChild.Children.Count > 0)
					ResizeChildColumns( gchChild );
				
				if (gchChild.Owner.IsLastLevel)
					ResizeColumn( gchChild, AutoSizeType.AutoSizeByLargest );
				else
					gchChild.NeedToSize = true;

				if (nIndexChild < gchColumn.Children.Count)
					gchColPeek = gchColumn.Children[ nIndexChild ];
				else
					gchColPeek = null;
				gchChild = gchColPeek;
				nIndexChild++;
			}
		}

		/// <summary>
		/// Spreads a width change evenly over a header's children and, recursively, over their
		/// children. The change is first pushed away from zero to the next multiple of the child
		/// count, so the spread can exceed the request: +10 over 3 children becomes 12 and each
		/// child grows by 4; -10 becomes -12 and each shrinks by 4.
		/// </summary>
		private void ResizeChildColumns(GridColumnHeader gchColumn, int nAdjustWidth) {

			if (gchColumn.Children.Count == 0)
				return;

			GridColumnHeader gchChild = gchColumn.Children[0];
			GridColumnHeader gchColPeek = null;
			
			int nIndexChild = 1;	
			while (gchChild != null) {

				//found that trying to resize header from right to left fails because col widths not being
				//set properly - just resize from left to right!!!
				
                int nMod = nAdjustWidth % gchColumn.Children.Count;
				// After the first child nAdjustWidth is already a multiple of the count, so this
				// loop only runs on the first pass.
				while (nMod != 0) {
					if (nAdjustWidth < 0)
						nAdjustWidth--;
					else
						nAdjustWidth++;

					nMod = nAdjustWidth % gchColumn.Children.Count;
				}
				int nAdjust = nAdjustWidth / gchColumn.Children.Count;
					
				// Grandchildren receive this child's share, rounded again against their own count,
				// before the child's own width changes.
				if (gchChild.Children.Count > 0)
				   ResizeChildColumns( gchChild, nAdjust);
				    
				gchChild.Width += nAdjust;

				if (nIndexChild < gchColumn.Children.Count)
					gchColPeek = gchColumn.Children[ nIndexChild ];
				else
					gchColPeek = null;
				
				gchChild = gchColPeek;
				nIndexChild++;
			}//end while
		}
						
		/// <summary>
		/// Resizes a column header when multiple header levels are in use.
		/// </summary>
		/// <param name="ge">Graphics used for measuring.</param>
		/// <param name="Gch">Column header to resize.</param>
		public void ResizeColumnHeader(Graphics ge, GridColumnHeader Gch) {
		
			Pen ControlLightPen = new Pen(SystemBrushes.ControlLight);
			Font DefaultFont = DefaultGridFont;
			int nPadding = _nPadding;

			// Only acts for multi-level headers flagged NeedToSize. A last-level header is
			// auto-sized from its content; any other header becomes the sum of its visible
			// children's current widths, so children must be sized first for the sum to be right.
			if (MultipleHeaders)
				if (Gch.NeedToSize) {
					if (Gch.Owner.IsLastLevel) {
						//atuo size at least once.
						ResizeColumnHeader(ge, Gch, Gch.Index);

					} else {
						// AllowZeroWidth is raised only around the reset to zero and lowered
						// before the children's widths are added.
						Gch.AllowZeroWidth = true;
						Gch.Width = 0;
						Gch.AllowZeroWidth = false;
						for (int j = 0; j < Gch.Children.Count; j++) {
							if (Gch.Children[j].IsColumnVisible)
								Gch.Width += Gch.Children[j].Width;
						}
					}

					// Flags the parent so it is rebuilt from the new width on a later call, then
					// clears this header's flag and auto-size mode so it is not resized again
					// until flagged.
					if (Gch.ParentColumn != null)
						Gch.ParentColumn.NeedToSize = true;

					Gch.NeedToSize = false;
					Gch.AutoSize = AutoSizeType.NoAutoSize;
				}
			
		}

		/// <summary>
		/// Auto sizes a column header by its text or by the items of the column.
		/// </summary>
		/// <param name="ge">Graphics used for measuring.</param>
		/// <param name="Gch">Column header to resize.</param>
		/// <param name="nColumn">Column index.</param>
		public void ResizeColumnHeader(Graphics ge, GridColumnHeader Gch, int nColumn) {
		
			// Width only grows here: each measurement replaces Gch.Width only when larger. Nothing
			// is measured unless NeedToSize is set and an auto-size mode is chosen, and NeedToSize
			// is left as it is.
			int nCol = nColumn;
			Pen ControlLightPen = new Pen(SystemBrushes.ControlLight);
			Font DefaultFont = DefaultGridFont;

			int nPadding = _nPadding;

            //set Size type
			if ( (Gch.Width < 0) && (Gch.NeedToSize) && (Gch.AutoSize == AutoSizeType.NoAutoSize)) {
				// A negative width selects the mode when none is set: -3 by largest, -2 by item,
				// -1 by header text, and any other negative value by largest. Because the width is
				// negative, the first positive measurement replaces it.
				switch (Gch.Width) {
					case -3 : Gch.AutoSize = AutoSizeType.AutoSizeByLargest;
						break;
					case -2 : Gch.AutoSize = AutoSizeType.AutoSizeByItem;
						break;
					case -1 : Gch.AutoSize = AutoSizeType.AutoSizeByCol;
						break;
					default : Gch.AutoSize = AutoSizeType.AutoSizeByLargest;
						break;
				}
			}

			// Single-column trees reserve room in the first column for the deepest indent, e.g.
			// MaxLevelEmbedded 3 with _nIndentAmt 16 adds 48.
			int nExtraWidthPad = 0;
			//when single column embedded and col index = 0, max size used.
			if (SingleColumnTreeView && nColumn == 0)
				nExtraWidthPad = MaxLevelEmbedded * _nIndentAmt;

			GridSubItem pwf = null;
            int nDoublePadding = nPadding * 2;
            
            //for performance reasons, could simply remake this column.
			if ( ( Gch.AutoSize == AutoSizeType.AutoSizeByCol ) && ( Gch.NeedToSize ) ) {

                //just remake this column - more efficient.
				SizeF szf = ge.MeasureString( Gch.Text, DefaultFont );
				// By-header sizing measures only the header text in the default grid font, then
				// adds 10 for a tree glyph, 15 for a header check box and the indent reserve.
				if (szf.Width > Gch.Width) {
					szf.Width = (float)Math.Ceiling( szf.Width );

					Gch.Width = (int)szf.Width;
					//bug fix to allow tree node indentage.
                    if (EmbeddedTreeView || SingleColumnTreeView & nColumn == 0) {
                        Gch.Width += 10;
                    }
					if (Gch.CheckBox)	Gch.Width += 15;
					Gch.Width += nExtraWidthPad;
				}

			} else if ( (Gch.AutoSize == AutoSizeType.AutoSizeByItem) && ( Gch.NeedToSize ) ) {
                //item size is caclulated by what is there.
				if ( Items.Count != 0 ) {
					if ( Items[ 0 ] != null && Items[ 0 ].SubItems.SubItem_Count != 0 ) {
                        
                        //method has been updated to return colvals in graphical/sortable order .
                        ArrayList alVisibleRowStrings = GetColumnItems( nCol, 0, true );
                        if ( alVisibleRowStrings.Count != 0 ) {
						    for ( int nRow = 0; nRow < alVisibleRowStrings.Count; nRow++ ) {
							    if ( nCol < Items[ nRow ].SubItems.SubItem_Count ) {
								    pwf = Items[ nRow ].SubItems.GetItem( nCol );
								    // A sub-item font, once found, stays in DefaultFont for later
								    // rows whose font is null.
								    if ( pwf.Font != null )
									    DefaultFont = pwf.Font;
							
									SizeF szf = ge.MeasureString((string)(alVisibleRowStrings[nRow]), DefaultFont);							
								    if ( szf.Width > Gch.Width ) {
									    szf.Width = (float)Math.Ceiling( szf.Width );
								        Gch.Width = (int)szf.Width;
                                        if (EmbeddedTreeView)
									        Gch.Width += 10;
                                        else if (SingleColumnTreeView && nColumn == 0) {
							                Gch.Width += 10;
                                        }
								        // Check-box room is added once for a header check box, or
								        // once for a check-box cell when the header has none.
								        if (Gch.CheckBox)
									        Gch.Width += 15;

								        //if there is an item embedded we need to
								        //enlargen the column by that amt.
								        if ( ( nRow < Items.Count ) &&
									        ( nCol < Items[nRow].SubItemCount ) )
									        if ( Items[ nRow ].SubItems[ nCol ].IsCheckBox )
										        if ( Gch.CheckBox == false )
											        Gch.Width += 15;

                                        if (nExtraWidthPad != 0)
									        Gch.Width += nExtraWidthPad;
								    }
							    }
						    }//end for

                        } else {
                            //no items to process - add header text
                            SizeF szfText = ge.MeasureString(Gch.Text, DefaultFont);
                            // With no row strings, or with no items at all, the header text
                            // decides the width as in the by-header mode.
                            if (szfText.Width > Gch.Width)
                            {
                                szfText.Width = (float)Math.Ceiling(szfText.Width);

                                Gch.Width = (int)szfText.Width;
                                if (EmbeddedTreeView || SingleColumnTreeView && nColumn == 0)
                                {
                                    Gch.Width += 10;
                                }
                                if (Gch.CheckBox)
                                    Gch.Width += 15;
                                if (nExtraWidthPad != 0)
                                    Gch.Width += nExtraWidthPad;
                            }
                        }
					}					
				} else {
					
					SizeF szf = ge.MeasureString(Gch.Text, DefaultFont);
					if (szf.Width > Gch.Width) {
						szf.Width = (float)Math.Ceiling( szf.Width );

						Gch.Width = (int)szf.Width;				
						if (EmbeddedTreeView || SingleColumnTreeView && nColumn == 0) 
							Gch.Width += 10;
						if (Gch.CheckBox)
							Gch.Width += 15;
                        if (nExtraWidthPad != 0)
						    Gch.Width += nExtraWidthPad;
					}
				}
            } else if ((Gch.AutoSize == AutoSizeType.AutoSizeByLargest) && (Gch.NeedToSize)) {
                //size is based on header or what is largest in the column.
				SizeF szf = ge.MeasureString( Gch.Text, DefaultFont );
				
				// By-largest sizing starts from the header text, then lets the parent header text
				// and each row's text raise the width further.
				if (szf.Width > Gch.Width) {
					szf.Width = (float)Math.Ceiling( szf.Width );							
					// A zero measurement, as for empty header text, leaves the width unchanged.
					if (szf.Width != 0) {
					    Gch.Width = (int)szf.Width;
						if (Gch.CheckBox) Gch.Width += 15;
                        if (nExtraWidthPad != 0)
					        Gch.Width += nExtraWidthPad;
					}
				}//end Gch.Width

				//are we sizing a dualhdrctrl? if we are and num columns spanned is
				//1, then we want to account for the parent header as well.
				if (DualHeaderControl) {
					// For dual headers, a parent that spans only this column has its text measured
					// too, with the same check-box and indent additions, so the parent caption
					// fits over its single child.
					GridColumnHeader gchParent = null;
					if (Gch.GridCtrl != null)
						gchParent = Gch.ParentColumn;

					if (gchParent != null && (gchParent.NumberColumnsToSpan == 1)) {
						szf = ge.MeasureString( gchParent.Text, DefaultFont );
						szf.Width = (float)Math.Ceiling( szf.Width );

						if (Gch.CheckBox)
							szf.Width += 15;
						if (nExtraWidthPad != 0)
                            szf.Width += nExtraWidthPad;

       					if (szf.Width > Gch.Width)
     						Gch.Width = (int)szf.Width;
					}
				}
			
				if ( Items.Count != 0 ) {

                    //method has been updated to return colvals in graphical/sortable order .
                    ArrayList alVisibleRowStrings = GetColumnItems( nCol, 0, true );
                    if ( alVisibleRowStrings.Count != 0 ) {

			            for ( int nRow = 0; nRow < alVisibleRowStrings.Count; nRow++ ) {
				            if ( nCol < Items[ nRow ].SubItems.SubItem_Count ) {
					            pwf = Items[ nRow ].SubItems.GetItem( nCol );
					            if ( pwf.Font != null )
						            DefaultFont = pwf.Font;

						        szf = ge.MeasureString((string)(alVisibleRowStrings[nRow]), DefaultFont);
 					            szf.Width = (float)Math.Ceiling( szf.Width );
					            
					            // Each row's width gets the glyph, check-box, indent and per-cell
					            // check-box additions before it is compared, whereas by-item
					            // sizing adds them after replacing the width.
					            if (EmbeddedTreeView) {
						            szf.Width += 10;
                                } else if (SingleColumnTreeView && nColumn == 0) {
                                    // In a single-column tree the first column measures the whole
                                    // embedded subtree of the sub-item's owner item; when that is
                                    // wider, the subtree width plus 10 is used instead.
                                    float fMaxWidth = GetLongestEmbededd(ge, pwf.owner, szf.Width, DefaultFont);
                                    if (szf.Width < fMaxWidth)
                                        szf.Width = fMaxWidth + 10;
					            }

					            if (Gch.CheckBox)
						            szf.Width += 15;
                                if (nExtraWidthPad != 0)
					                szf.Width += nExtraWidthPad;
					
					            if ( ( nRow < Items.Count ) &&
						            ( nCol < Items[nRow].SubItemCount ) )
						            if ( Items[ nRow ].SubItems[ nCol ].IsCheckBox )
							            if ( Gch.CheckBox == false )
								            szf.Width += 15;

					            if ( ( szf.Width > Gch.Width ) && ( szf.Width != 0 ) )
                                    Gch.Width = (int)szf.Width;
				            }
			            }
                    }
                }					
			}//end all

            // A width still negative here, e.g. when NeedToSize was false so no mode ran, falls
            // back to 30 pixels.
            if (Gch.Width < 0) {
                Gch.Width = 30;
            }

			//tidy padding!
			if (Gch.AutoSize != AutoSizeType.NoAutoSize) {
				// Padding on both sides is added once per auto-size: with _nPadding 4 the width
				// grows by 8. Resetting the mode below means a repeated call adds it only if a
				// mode is chosen again.
				Gch.Width += nDoublePadding;
			}

			Gch.AutoSize = AutoSizeType.NoAutoSize;
		}

        /// <summary>
        /// Returns the largest of fCurSize and the rounded-up text widths of gvi and all its
        /// embedded descendants, recursing through EmbeddedItems. Outside single-column tree mode
        /// it returns fCurSize unchanged. The item's first sub-item must exist, since its font
        /// replaces f.
        /// </summary>
        private float GetLongestEmbededd(Graphics ge, GridViewItem gvi, 
            float fCurSize, Font f) {
            
            //quick hit.
            if (!SingleColumnTreeView)
                return fCurSize;

            GridSubItem pwf = gvi.SubItems[0];

            if ( pwf.Font != null )
                f = pwf.Font;

            #region Multi Level Tree View
		    SizeF szf = ge.MeasureString(gvi.Text, f);

			//don't need fractions - round up and compare.
			szf.Width = (float)Math.Ceiling( szf.Width );
			if (szf.Width > fCurSize)
				fCurSize = szf.Width;
			
            //now forget clutter - this recursion adds data to the 
            //column if it contains an embedded node!
            if (gvi.ContainsEmbeddedItems) {
				
                float floatTest;
				// Each child starts from the current maximum, so the result never falls below it.
				foreach (GridViewItem g in gvi.EmbeddedItems) {
					floatTest = GetLongestEmbededd(ge, g, fCurSize, f);
					if (floatTest > fCurSize)
						fCurSize = floatTest;
				}
			}
            #endregion

            return fCurSize;
        }

		/// <summary>
		/// Paints a header at its own column width.
		/// </summary>
		private void PaintSingleHeaderCtrl(PaintEventArgs pe, GridColumnHeader mch, Point pt) {
			PaintSingleHeaderCtrl( pe, mch, pt, mch.Width );
		}

		/// <summary>
		/// Paints one header cell as a button with its caption and, for the sorted column, a sort
		/// arrow. Nothing is drawn when the width is zero or negative.
		/// </summary>
		private void PaintSingleHeaderCtrl(PaintEventArgs pe, GridColumnHeader mch, Point pt, int nOverrideWidth) {

			// Create string format instance.
			StringFormat sfMulLev = new StringFormat();
			sfMulLev.Trimming = StringTrimming.EllipsisCharacter;

            if (!WrapColumnText)
				sfMulLev.FormatFlags = StringFormatFlags.NoWrap;
            
            RectangleF rfText;
            
            string strText = mch.Text;
            // A caption containing %BLANK% anywhere is painted empty, and the arrow position is
            // then measured from the empty text.
            if ( mch.Text.IndexOf( "%BLANK%" ) != -1 )
                strText = "";    

            SizeF sf = pe.Graphics.MeasureString(strText, DefaultGridFont);
            
            // The caption rectangle starts 2 pixels below the top; left captions move right by the
            // padding, right captions left by it, and centered ones start one pixel left of the
            // cell.
            rfText = new RectangleF( pt.X - 1, pt.Y + 2, nOverrideWidth, mch.ColumnHeight - 2);
            if ( mch.TextAlignment == HorizontalAlignment.Left ) {
                rfText = new RectangleF( pt.X + _nPadding, pt.Y + 2, nOverrideWidth, mch.ColumnHeight - 2);
                sfMulLev.Alignment = StringAlignment.Near;
            } else if ( mch.TextAlignment == HorizontalAlignment.Center ) {
                sfMulLev.Alignment = StringAlignment.Center;
            } else {
                rfText = new RectangleF( pt.X - _nPadding, pt.Y + 2, nOverrideWidth, mch.ColumnHeight - 2);
                sfMulLev.Alignment = StringAlignment.Far;
            }

			// Draw the header cell button in the appropriate depression state.
			ButtonState bsHeaderCell = ButtonState.Normal;
			if ( mch.ColumnDepressed )
				bsHeaderCell = ButtonState.Pushed;

			// Non-clickable headers are always flat, even while marked depressed.
			if (this.HeaderStyle == HeaderStyle.NonClickable)
				bsHeaderCell = ButtonState.Flat;
                    
			// note wide grids need to be page up.

			if (nOverrideWidth > 0) {
				
				// The button is drawn in slices of at most 32767 pixels, the largest Int16 value.
				// For width 70000: three slices of 32767, 32767 and 4466 at x, x+32767 and
				// x+65534.
				const short MAX_PARAM = 32767;
			
				if (nOverrideWidth > MAX_PARAM) {
				
					double dls = ( nOverrideWidth / (double)MAX_PARAM );
					int ncl = (int)Math.Ceiling( dls );
					
					int nWidthCorrection = pt.X;
					int nYCorrection = pt.Y;
					
					int nPass_Width = nOverrideWidth;
					
					for (int j = 0; j < ncl; j++) {
						int nProcWidth = nPass_Width;
						
						if (nPass_Width > MAX_PARAM) {
							nPass_Width -= MAX_PARAM;
							nProcWidth = MAX_PARAM;
						}

						ControlPaint.DrawButton( pe.Graphics, nWidthCorrection,
							nYCorrection, nProcWidth, mch.ColumnHeight,
							bsHeaderCell);

						nWidthCorrection += MAX_PARAM;
					}

				} else {

					ControlPaint.DrawButton( pe.Graphics, pt.X, pt.Y,
						nOverrideWidth, mch.ColumnHeight, bsHeaderCell );

				}//end else 

				// Paint_Bitmap runs after the button and before the caption, so the caption is
				// drawn over the bitmap.
				Paint_Bitmap( mch, new Rectangle( pt.X, pt.Y, nOverrideWidth, mch.ColumnHeight ),
					pe.Graphics );

				// Paint the header text for the header cell.
				if (Enabled) {

					pe.Graphics.DrawString( strText, DefaultGridFont,
						System.Drawing.SystemBrushes.ControlText, rfText, sfMulLev );
				} else {

					pe.Graphics.DrawString( strText, DefaultGridFont,
						new SolidBrush(SystemColors.GrayText), rfText, sfMulLev );
				}

				// Make arrow for the sorted header cell.
				if ( ( _nSortedColumn == mch.Index ) && ( mch.Owner.IsLastLevel ) &&
					Sort ) {

					string strArrow;
					
					// Only the sorted column at the last header level gets an arrow, and only
					// while sorting is on; ascending and descending use two different Marlett
					// glyph characters.
					if ( _SortingOrder == SortOrder.Ascending ) {
						strArrow = "5";//Marlett font!
					} else {
						strArrow = "6";//Marlett font!
					}

					// Draw string in Marlett font.
					SizeF sfMarlett = pe.Graphics.MeasureString( strArrow, Marlett);
					// The arrow normally sits 8 pixels after the caption's measured width; for
					// right-aligned captions it moves left of the caption start by one space width
					// plus the arrow's own width.
					float nPosX = rfText.X + 3 + sf.Width + 5;
					if (mch.TextAlignment == HorizontalAlignment.Right) {
						SizeF sf2 = pe.Graphics.MeasureString(" ", DefaultGridFont);
						nPosX = rfText.X - (int)sf2.Width;
					}

					if (mch.TextAlignment == HorizontalAlignment.Right)
						nPosX -= sfMarlett.Width;
         
					//what about locked first column, it will still need to have ctrl position!
					
					if (LockFirstColumn && mch.Index == 0) {
						// The arrow is drawn only when it starts more than 13 pixels before the
						// caption start plus the column width; for the locked first column it must
						// also lie right of the caption start and the caption must not be
						// right-aligned.
						if (nPosX < rfText.X + mch.Width - 13 &&
						    mch.TextAlignment != HorizontalAlignment.Right &&
						    nPosX > rfText.X) {  

							if (Enabled) {
								pe.Graphics.DrawString( strArrow, Marlett,
									SystemBrushes.ControlText, nPosX, rfText.Y );
							} else {

								pe.Graphics.DrawString( strArrow, Marlett,
									new SolidBrush(SystemColors.GrayText), nPosX, rfText.Y );
							}
						}

					} else {

						// Elsewhere a non-right-aligned arrow that fits is drawn; otherwise it is
						// drawn only when it lies right of the caption start.
						if (nPosX < rfText.X + mch.Width - 13 &&
							mch.TextAlignment != HorizontalAlignment.Right) {  

							if (Enabled) {
								pe.Graphics.DrawString( strArrow, Marlett,
									SystemBrushes.ControlText, nPosX, rfText.Y );
							} else {

								pe.Graphics.DrawString( strArrow, Marlett,
									new SolidBrush(SystemColors.GrayText), nPosX, rfText.Y );
							}

						} else if (nPosX > rfText.X) {
							if (Enabled) {
								pe.Graphics.DrawString( strArrow, Marlett,
									SystemBrushes.ControlText, nPosX, rfText.Y );
							} else {

								pe.Graphics.DrawString( strArrow, Marlett,
									new SolidBrush(SystemColors.GrayText), nPosX, rfText.Y );
							}
						}
					}
				}
			}
		}
		
		#endregion

	}//end class

	#endregion

}//end namespace
