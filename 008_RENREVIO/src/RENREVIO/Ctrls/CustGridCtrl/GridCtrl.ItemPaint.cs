/*
 * Paints the grid's column headers and its check box and image cells, and records where some of
 * them were drawn. PaintSingleHeaderCtrl draws one header cell: button face or hover highlight,
 * optional image, caption and sort glyph. Paint_Item paints one column, from the first visible row
 * down. It works out where rows start from the header layout, then sends each row's cell to
 * Paint_HeaderItemCombo, Paint_Focus_Items, Paint_CheckBoxes or Paint_Bitmap. The shared brushes
 * _sb, _chkBackBrush and _chkTextBrush are recoloured per cell. Drawn rectangles are written to
 * ImageProperties, _htCheckLocations and _alCrossItems.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Summary description for GridCtrl.
	/// </summary>
	public partial class GridCtrl : System.Windows.Forms.Control
	{
		#region Single Header Control		
		/// <summary>
		/// Draws one header cell with its top-left corner at pt. bTopLevel selects the upper row of
		/// a dual header: it calls GetDualHdrOrder, uses header height index 1 instead of 0, and
		/// never draws the sort glyph. In dual header mode a column whose width is zero or less
		/// returns before any image or text is drawn.
		/// </summary>
		private void PaintSingleHeaderCtrl(PaintEventArgs pe, GridColumnHeader gchColumn, Point pt, bool bTopLevel)
		{
			// Long captions are cut with an ellipsis; they wrap onto more lines only when
			// WrapColumnText is set.
			StringFormat sf = new StringFormat();
			sf.Trimming = StringTrimming.EllipsisCharacter;
			if(!WrapColumnText)
			{
				sf.FormatFlags = StringFormatFlags.NoWrap;
			}

			Pen _columnOutlinePen = new Pen(System.Drawing.SystemBrushes.ControlLight);
			int nLeftPosition = pt.X;
			int nTopPosition = pt.Y;			

			string strText = "";
			// These defaults stay in effect only when Columns is null and the cell is not top
			// level; every other path overwrites them from the column.
			int nColumnWidth = 17;
			HorizontalAlignment hTextAlignment = HorizontalAlignment.Left;
			// gchOrderColumn refers to the same object as gchColumn, so both branches below read
			// the same text, width and alignment.
			GridColumnHeader gchOrderColumn = gchColumn;			
			int nColumnHdrHeight = 0;
			if (Columns != null && !bTopLevel)
			{
				strText = gchOrderColumn.Text;
				nColumnWidth = gchOrderColumn.Width;
				hTextAlignment = gchOrderColumn.TextAlignment;			
			}					
			if (bTopLevel)
			{		
				GetDualHdrOrder();
				strText = gchColumn.Text;
				nColumnWidth = gchColumn.Width;
				hTextAlignment = gchColumn.TextAlignment;
				nColumnHdrHeight = GetColumnHeaderHeight(1);
			}
			else
				nColumnHdrHeight = GetColumnHeaderHeight(0);

			// Any caption containing the marker %BLANK% anywhere is drawn empty. For example,
			// "Total%BLANK%" shows nothing.
			if(strText.IndexOf("%BLANK%") != -1)
				strText = "";
				 
			// The measured caption width is used only to place the sort glyph after the text.
			SizeF stringSize = pe.Graphics.MeasureString(strText, this.DefaultGridFont);
			RectangleF rf = new RectangleF(0,0,0,0);
			float fxPosition = 0;

			// The text box is the cell shifted 1 pixel left and 2 down, and 2 pixels shorter.
			// Centre alignment keeps this box. Left alignment moves it right by _nPadding, and
			// right alignment moves it left by _nPadding.
			rf = new RectangleF(nLeftPosition-1,nTopPosition+2, nColumnWidth, nColumnHdrHeight - 2);

			//Text Alignment for single header column
			if (hTextAlignment == HorizontalAlignment.Left)
			{
				rf = new RectangleF(nLeftPosition+this._nPadding,nTopPosition+2, nColumnWidth, nColumnHdrHeight - 2);
				sf.Alignment = StringAlignment.Near;
			}
			else if (hTextAlignment == HorizontalAlignment.Center)
			{
				sf.Alignment = StringAlignment.Center;
			}
			else
			{
				rf = new RectangleF(nLeftPosition-this._nPadding,nTopPosition+2, nColumnWidth, nColumnHdrHeight - 2);
				sf.Alignment = StringAlignment.Far;
			}
			// Glyph X sits just past the caption. With left alignment, pt.X 100, _nPadding 4 and
			// text width 40: rf.X is 104, so fxPosition = 104 + 3 + 40 + 5 = 152. Right alignment
			// replaces this with rf.X minus the width of a space, and the glyph width is
			// subtracted later.
			fxPosition = rf.X + 3 + stringSize.Width + 5;

			if(hTextAlignment == HorizontalAlignment.Right)
			{
				SizeF spaceSize = pe.Graphics.MeasureString(" ", this.DefaultGridFont);
				fxPosition = rf.X - (int)spaceSize.Width;
			}
			
			// In single header mode the hover highlight takes priority over the button face. The
			// pushed face is used only for the depressed bottom-level column, and any HeaderStyle
			// other than Thin always gives a flat button.
			if(!this.DualHeaderControl)
			{
				if(!bTopLevel && this._bColHdrDepressed && _nColDepressed == gchColumn.Index)
				{
					if(this.HighlightColumnInHover && _bHoveringOnColumnHeading && _nHoveringOnColumn == gchColumn.Index)		
					{
						PaintColumnInHover(pe.Graphics,nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight);
					}					
					else	
					{
						ControlPaint.DrawButton(pe.Graphics,nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight,(this.HeaderStyle == HeaderStyle.Thin ? ButtonState.Pushed:ButtonState.Flat));
					}
				}
				else
				{
					if(this.HighlightColumnInHover && _bHoveringOnColumnHeading && _nHoveringOnColumn == gchColumn.Index)		
					{
						PaintColumnInHover(pe.Graphics,nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight);
					}	
					else
					{
						ControlPaint.DrawButton(pe.Graphics,nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight,(this.HeaderStyle == HeaderStyle.Thin ? ButtonState.Normal:ButtonState.Flat));
					}
				}
			}
			else	//For double header control
			{
				// Dual header mode has no hover highlight. The upper and lower rows each track
				// their own depressed column, through _nDualColDepressed and _nColDepressed.
				if(nColumnWidth>0)
				{
					if(!bTopLevel && this._bColHdrDepressed && _nColDepressed == gchColumn.Index)
					{
						ControlPaint.DrawButton(pe.Graphics,nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight,(this.HeaderStyle == HeaderStyle.Thin ? ButtonState.Pushed:ButtonState.Flat));
					}
					else if(bTopLevel && this._bDualColHdrDepressed && _nDualColDepressed == gchColumn.Index)
					{
						ControlPaint.DrawButton(pe.Graphics,nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight,(this.HeaderStyle == HeaderStyle.Thin ? ButtonState.Pushed:ButtonState.Flat));
					}
					else
					{
						ControlPaint.DrawButton(pe.Graphics,nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight,(this.HeaderStyle == HeaderStyle.Thin ? ButtonState.Normal:ButtonState.Flat));
					}
				}
				else return;
			}

			// The image is drawn after the button face and before the caption, so the caption is
			// painted over it.
			Paint_Bitmap(gchOrderColumn,new Rectangle(nLeftPosition,nTopPosition,nColumnWidth,nColumnHdrHeight),pe.Graphics);
			
			if(!bTopLevel)
			{
				if(this.Enabled)
					pe.Graphics.DrawString(strText, this.DefaultGridFont, System.Drawing.SystemBrushes.ControlText, rf, sf);
				else
					pe.Graphics.DrawString(strText, this.DefaultGridFont, new SolidBrush(System.Drawing.SystemColors.GrayText), rf, sf);				
			}				
			else
			{
				// With ScrollHdrText, an upper-row title whose group is partly scrolled off keeps
				// its caption in the visible part. The group is the parent of the first visible
				// column, _hPosition. nStart sums the top-level widths up to and including that
				// parent, which gives the parent's right edge before scrolling.
				if( this.ScrollHdrText && (_hPosition < this.Columns.Count))
				{					
					GridColumnHeader gch = this.Columns[_hPosition].ParentColumn;
					int nStart = 0;
					foreach(GridColumnHeader gchh in this.TopLevelColumns)
					{
						nStart += gchh.Width;					
						if(gchh == gch)
						{
							break;
						}
					}
					// nActualPos is how many pixels of the parent group remain on screen. Example:
					// top widths 120 and 80, with the parent second, give nStart 200. If
					// _FirstDualColWidth is -152, nHPos is 150 and nActualPos is 50. Since 0 < 50
					// < 80, the caption is laid out in a box 50 pixels wide starting at x 2.
					int nHPos = Math.Abs(_FirstDualColWidth) - 2;
					int nActualPos = nStart - nHPos;
					if(nActualPos > 0 && nActualPos < gch.Width && gchColumn == gch)
					{
						// The visible width is clamped to the control width, less the vertical
						// scroll bar when it is showing.
						int nLastPix = this.Width;
						if(this.VertScrollBar.Visible)
							nLastPix -= this.VertScrollBar.Width;
						if(nActualPos > nLastPix)
							nActualPos = nLastPix;

						rf = new RectangleF(2,rf.Y,nActualPos,rf.Height);
						if(hTextAlignment == HorizontalAlignment.Left)
							sf.Alignment = StringAlignment.Near;
						else if(hTextAlignment == HorizontalAlignment.Right)
						{
							sf.Alignment = StringAlignment.Far;
							rf.Width -= 4;
						}
						else
							sf.Alignment = StringAlignment.Center;
					}
					else if(hTextAlignment == HorizontalAlignment.Right || 
						hTextAlignment == HorizontalAlignment.Center)
					{
						// nStart is reused here as this header's right edge. Example: pt.X 300,
						// width 200 and control width 420 give 500 > 420, so the box becomes 120
						// wide. Right-aligned text then loses 4 pixels more, plus the scroll bar
						// width when the bar is visible.
						if((nStart= pt.X + gchColumn.Width) >this.Width)					
						{
							int nFinalDwnWidth = this.Width - pt.X;
							rf = new RectangleF(pt.X,rf.Y,nFinalDwnWidth,rf.Height);
							if(hTextAlignment == HorizontalAlignment.Right)
							{
								sf.Alignment = StringAlignment.Far;
								rf.Width -= 4;
								if(this.VertScrollBar.Visible)
									rf.Width -= this.VertScrollBar.Width;
							}
							else
								sf.Alignment = StringAlignment.Center;
						}
					}
				}
				if(this.Enabled)
					pe.Graphics.DrawString(strText, this.DefaultGridFont, SystemBrushes.ControlText, rf, sf);					
				else
					pe.Graphics.DrawString(strText, this.DefaultGridFont, new SolidBrush(System.Drawing.SystemColors.GrayText), rf, sf);															
			}

			// The sort glyph appears only on the bottom-level header of _nSortedColumn while Sort
			// is on. It is one of two Marlett glyph strings, and the second is used only for
			// Ascending order.
			if(this._nSortedColumn == gchColumn.Index && !bTopLevel && this.Sort)
			{
				string strFontText = "6";
				if(_SortingOrder == System.Windows.Forms.SortOrder.Ascending)
					strFontText = "5";					
				SizeF stringFontSize = pe.Graphics.MeasureString(strFontText, this.Marlett);
				
				//check for column Alignment and then move to left-hand-side
				if(hTextAlignment == HorizontalAlignment.Right)
					fxPosition -= stringFontSize.Width;

				//Draw Ascending / Descending Image
				if(LockFirstColumn && gchColumn.Index == 0)
				{//To stop Ascending Order Image from dancing
					if((fxPosition<(nLeftPosition+gchColumn.Width-13)) 
						&& 
						(hTextAlignment != HorizontalAlignment.Right)
						&& 
						(fxPosition > nLeftPosition))
					{
						if(this.Enabled)
							pe.Graphics.DrawString(strFontText, this.Marlett, System.Drawing.SystemBrushes.ControlText, fxPosition, nTopPosition+2);	
						else
							pe.Graphics.DrawString(strFontText, this.Marlett, new SolidBrush(System.Drawing.SystemColors.GrayText), fxPosition, nTopPosition+2);	
					}
				}
				else
				{
					// For other columns it is enough to be right of the left edge, or to be inside
					// the right limit with non-right alignment.
					if(((fxPosition<(nLeftPosition+gchColumn.Width-13)) 
						&& 
						(hTextAlignment != HorizontalAlignment.Right))
						|| 
						(fxPosition > nLeftPosition))
					{
						if(this.Enabled)
							pe.Graphics.DrawString(strFontText, this.Marlett, System.Drawing.SystemBrushes.ControlText, fxPosition, nTopPosition+2);	
						else
							pe.Graphics.DrawString(strFontText, this.Marlett, new SolidBrush(System.Drawing.SystemColors.GrayText), fxPosition, nTopPosition+2);	
					}
				}
			}			
			sf = null;
			_columnOutlinePen = null;
		}

		/// <summary>
		/// Fills the header cell with ControlLight, 2 pixels narrower and shorter, then draws a
		/// gold strip 2 pixels high along the bottom. The strip is built from two end ellipses, a
		/// joining rectangle and a half-height band across the full width. The strip's Y is
		/// computed from nColHeight alone, not from Y.
		/// </summary>
		private void PaintColumnInHover(Graphics graphics, int X, int Y, int nColWidth, int nColHeight)
		{			
			Pen shadowPen = new Pen(System.Drawing.SystemBrushes.ControlLight,1.0f);
			graphics.FillRectangle(System.Drawing.SystemBrushes.ControlLight,X,Y,nColWidth-2,nColHeight-2);
			int nQuarterBorderHeight = 2;
			// Example: width 100 gives a quarter of 25. The ellipses span X to X+25 and X+75 to
			// X+100. The joining rectangle starts at X+12 and is 76 wide, because 25/2*2 is 24 in
			// integer division.
			int nQuarterBorderWidth = (int)(nColWidth*0.25);//fourth of width

			Rectangle rect1 = new Rectangle(X,nColHeight - nQuarterBorderHeight,nQuarterBorderWidth,nQuarterBorderHeight);//Left curl
			graphics.DrawArc(shadowPen,rect1,90,90);//Left curl
			System.Drawing.Drawing2D.GraphicsPath p1 = new System.Drawing.Drawing2D.GraphicsPath();//Left curl
			p1.AddEllipse(rect1);//Left curl
			graphics.FillPath(System.Drawing.Brushes.Gold,p1);//Left curl
			
			Rectangle rect2 = new Rectangle(X + nColWidth - nQuarterBorderWidth,nColHeight - nQuarterBorderHeight,nQuarterBorderWidth,nQuarterBorderHeight);//Right curl
			System.Drawing.Drawing2D.GraphicsPath p2 = new System.Drawing.Drawing2D.GraphicsPath();//Right curl
			p2.AddEllipse(rect2);//Right curl
			graphics.FillPath(System.Drawing.Brushes.Gold,p2);//Right curl
			graphics.FillRectangle(System.Drawing.Brushes.Gold,X + rect1.Width/2,rect1.Y,nColWidth - rect1.Width/2*2,rect1.Height);
			
			graphics.FillRectangle(System.Drawing.Brushes.Gold,X,rect1.Y,nColWidth,rect1.Height/2);
		}

		/// <summary>
		/// Draws the header image selected by BitMapIndex. It returns for hidden columns, for
		/// missing or empty image lists, and for an index past the list end. All Displayed flags
		/// are cleared first, so only the drawn image is marked, and its bounds are stored in
		/// ImageLocation for other code to read.
		/// </summary>
		private void Paint_Bitmap(GridColumnHeader gch, Rectangle rectLocation, Graphics graph)
		{
			if(!gch.IsColumnVisible)
				return;
			if(gch.ImageProps == null || (gch.ImageProps != null &&  gch.ImageProps.Count == 0))
				return;
			if(gch.BitMapIndex < gch.ImageProps.Count)
			{
				foreach(ImageProperties<GridColumnHeader> ip in gch.ImageProps)
				{
					ip.Displayed = false;
				}
				ImageProperties<GridColumnHeader> imgProps = gch.ImageProps[gch.BitMapIndex];		
				// The drawn size is clipped to the column width and the cell height, and Fill
				// stretches the width to the column. Centre and Right placement use the unclipped
				// image width. Example: column 60 and image 20 place the image at X+20 for Centre
				// and X+40 for Right.
				int nWidthResize = (imgProps.Image.Width > gch.Width ? gch.Width : imgProps.Image.Width);
				int nHeightResize = (imgProps.Image.Height > rectLocation.Height ? rectLocation.Height : imgProps.Image.Height);
				Point ptLocation = new Point(rectLocation.X,rectLocation.Y);
				if(imgProps.ImageDock == ButtonDockStyle.Fill)
					nWidthResize = gch.Width;
				else if(imgProps.ImageDock == ButtonDockStyle.Center)
					ptLocation = new Point(ptLocation.X + (gch.Width/2-imgProps.Image.Width/2),ptLocation.Y);
				else if(imgProps.ImageDock == ButtonDockStyle.Right)
					ptLocation = new Point(ptLocation.X + (gch.Width - imgProps.Image.Width),ptLocation.Y);				

				// Vertical centring: a 24-pixel cell and a 16-pixel image give an offset of +4. An
				// image taller than the cell gets a negative offset.
				ptLocation = new Point(ptLocation.X,ptLocation.Y + (rectLocation.Height/2-imgProps.Image.Height/2));
				
				imgProps.ImageLocation = new Rectangle(ptLocation.X,ptLocation.Y,nWidthResize,nHeightResize);
				imgProps.Displayed = true;
				graph.DrawImage(imgProps.Image, ptLocation.X, ptLocation.Y, nWidthResize, nHeightResize);				
			}			
		}

		/// <summary>
		/// Draws a cell's image, using the same selection, clipping and docking rules as the header
		/// overload but measured against the row's ItemCellHeight. It returns for negative or
		/// out-of-range indexes, for cells that are not images, and for hidden columns. The
		/// visibility test applies only when a column exists for nSubItem.
		/// </summary>
		private void Paint_Bitmap(Graphics graph, int nRow, int nSubItem)
		{
			if(nRow < 0 || nSubItem < 0)
				return;
			if(nRow >= Items.Count || nSubItem >= Items[nRow].SubItems.SubItem_Count)
				return;
			if(!Items[nRow].SubItems.GetItem(nSubItem).IsBitMap)
				return;
			if(nSubItem < this.Columns.Count && !this.Columns[nSubItem].IsColumnVisible)
				return;

			if(nRow < Items.Count & nSubItem < Items[nRow].SubItems.SubItem_Count)
			{
				// GetLocationPoints gives the cell origin. For locked columns X is rebuilt from 2
				// plus the widths of earlier columns, so horizontal scrolling does not move the
				// cell. Example: sub item 2 with widths 50 and 70 gives X = 122.
				Point ptLocation = GetLocationPoints(nRow, nSubItem);
				if(LockFirstColumn && nSubItem < GetColumnsLocked)
				{
					if(nSubItem == 0)
						ptLocation = new Point(2,ptLocation.Y);
					else
					{
						ptLocation = new Point(2,ptLocation.Y);
						for(int nL=0; nL<nSubItem; nL++)
							ptLocation.X += this.Columns[nL].Width;
					}
				}
				GridSubItem gsi = this.Items[nRow].SubItems.GetItem(nSubItem);
				int nResizeWidth, nResizeHeight;
				if(gsi.ImageProps != null)
				{
					// Columns[nSubItem] is read here without a bounds check, so the cell needs a
					// matching column.
					GridColumnHeader gch = this.Columns[nSubItem];
					if(gsi.BitMapIndex < gsi.ImageProps.Count)
					{
						foreach(ImageProperties<GridSubItem> ip in gsi.ImageProps)
						{
							ip.Displayed = false;
						}
						ImageProperties<GridSubItem> imgProps = gsi.ImageProps[gsi.BitMapIndex];		
						nResizeWidth = (imgProps.Image.Width > gch.Width ? gch.Width : imgProps.Image.Width);
						nResizeHeight = (imgProps.Image.Height > gsi.owner.ItemCellHeight ? gsi.owner.ItemCellHeight : imgProps.Image.Height);
						if(imgProps.ImageDock == ButtonDockStyle.Fill)
							nResizeWidth = gch.Width;
						else if(imgProps.ImageDock == ButtonDockStyle.Center)
							ptLocation = new Point(ptLocation.X + (gch.Width/2-imgProps.Image.Width/2),ptLocation.Y);
						else if(imgProps.ImageDock == ButtonDockStyle.Right)
							ptLocation = new Point(ptLocation.X + (gch.Width - imgProps.Image.Width),ptLocation.Y);																		

						ptLocation = new Point(ptLocation.X,ptLocation.Y + (gsi.owner.ItemCellHeight/2-imgProps.Image.Height/2));

						imgProps.ImageLocation = new Rectangle(ptLocation.X,ptLocation.Y,nResizeWidth,nResizeHeight);	
						imgProps.Displayed = true;
						graph.DrawImage(imgProps.Image, ptLocation.X, ptLocation.Y, nResizeWidth, nResizeHeight);				
					}
				}
			}
		}

		/// <summary>
		/// Draws a 13x13 sunken check box for a check box cell, with a Marlett check mark when
		/// bChecked is true. It can also draw a tree expander and caption text beside the box. The
		/// box rectangle is stored in _htCheckLocations[nRow][nSubItem].
		/// </summary>
		private void Paint_CheckBoxes(Graphics graph, int nRow, int nSubItem, bool bChecked)
		{
			if(nRow < 0 || nSubItem < 0)
				return;
			if(nRow >= Items.Count || nSubItem >= Items[nRow].SubItems.SubItem_Count)
				return;
			if(!Items[nRow].SubItems.GetItem(nSubItem).IsCheckBox)
				return;
			// ColumnArray runs on every call, before the visibility test, so it also runs for
			// cells that then return.
			ColumnArray(GetColOrder(true,false));
			if(nSubItem < this.Columns.Count && !this.Columns[nSubItem].IsColumnVisible)
				return;
			
			if(nRow < Items.Count & nSubItem < Items[nRow].SubItems.SubItem_Count)
			{
				// The shared check box brushes take this cell's colours, and they keep them until
				// the next cell recolours them.
				_chkBackBrush.Color = Items[nRow].SubItems.GetItem(nSubItem).BackColor;
				_chkTextBrush.Color = Items[nRow].SubItems.GetItem(nSubItem).TextColor;

				Point ptLocation = GetLocationPoints(nRow, nSubItem);
				if(LockFirstColumn && nSubItem < GetColumnsLocked)
				{
					if(nSubItem == 0)
						ptLocation = new Point(2,ptLocation.Y);
					else
					{
						ptLocation = new Point(2,ptLocation.Y);
						for(int nL=0; nL<nSubItem; nL++)
							ptLocation.X += this.Columns[nL].Width;
					}
				}
				GridSubItem gsi = this.Items[nRow].SubItems.GetItem(nSubItem);				
				// The default box X is half the column width minus 6, measured from the cell left.
				// Example: width 80 with X 10 gives 44.
				Point distToColumnCenter = new Point(this.Columns[nSubItem].Width/2-6+ptLocation.X,ptLocation.Y);
				// In a single-column tree, row cell 0 of an item with embedded items gets an 8x8
				// expander. The expander is indented by _nIndentAmt times LevelEmbedded, and its
				// rectangle is appended to _alCrossItems.
				if(SingleColumnTreeView && Items[nRow].ContainsEmbeddedItems && nSubItem == 0)
				{
					Font sanSerif10 = SanSerif10;
					Point pointPlusMinus = new Point(ptLocation.X + this._nIndentAmt * gsi.LevelEmbedded,ptLocation.Y -2);
					if(this.Items[nRow].IsExpanded)
						pointPlusMinus = new Point(ptLocation.X + this._nIndentAmt * gsi.LevelEmbedded,ptLocation.Y -2);
					Rectangle rect2 = new Rectangle(ptLocation.X + this._nIndentAmt * gsi.LevelEmbedded,ptLocation.Y+2,8,8);
					graph.FillRectangle(Brushes.White,rect2);
					graph.DrawRectangle(Pens.Black,rect2);
					if(this.Enabled)
						graph.DrawString(this.Items[nRow].IsExpanded ? "-" : "+", sanSerif10, System.Drawing.SystemBrushes.ControlText, pointPlusMinus);
					else
						graph.DrawString(this.Items[nRow].IsExpanded ? "-" : "+", sanSerif10, new SolidBrush(System.Drawing.SystemColors.GrayText), pointPlusMinus);
					this._alCrossItems.Add(rect2);
				}

				// In the tree column, the box moves to the indent position instead of the centre,
				// and Text_in_ChkBox adds 4 more. Example: indent 16, level 2 and X 10 give 42, or
				// 46 with text. Outside the tree column, Text_in_ChkBox puts the box 4 pixels from
				// the cell's left edge.
				if((nSubItem == 0 && this.Items[nRow].EmbeddedItems.Count > 0 && SingleColumnTreeView) ||
					(SingleColumnTreeView && nSubItem == 0 && gsi.LevelEmbedded > 0))
				{
					distToColumnCenter = new Point(ptLocation.X + this._nIndentAmt * gsi.LevelEmbedded,ptLocation.Y);
					if(this.Items[nRow].SubItems.GetItem(nSubItem).Text_in_ChkBox)
						distToColumnCenter = new Point(distToColumnCenter.X + 4,ptLocation.Y);
				}
				else if(this.Items[nRow].SubItems.GetItem(nSubItem).Text_in_ChkBox)
					distToColumnCenter = new Point(ptLocation.X + 4,ptLocation.Y);

				// With text and embedded items, 8 more pixels clear the expander. Vertical
				// centring adds half the cell height minus 6, so a 20-pixel row places the box 4
				// pixels down.
				if(this.Items[nRow].SubItems.GetItem(nSubItem).Text_in_ChkBox && this.Items[nRow].ContainsEmbeddedItems)
					distToColumnCenter.X +=8;
				distToColumnCenter = new Point(distToColumnCenter.X,distToColumnCenter.Y + Items[nRow].ItemCellHeight/2 - 6);
				Rectangle findRect = new Rectangle(distToColumnCenter.X,distToColumnCenter.Y,13,13);
				if(this.Enabled)
					graph.FillRectangle(_chkBackBrush,findRect);
				else
					graph.FillRectangle(new SolidBrush(System.Drawing.SystemColors.ControlLight),findRect);
				ControlPaint.DrawBorder3D(graph,findRect,Border3DStyle.Sunken);
				if(bChecked)
				{
					if(this.Enabled)
						graph.DrawString("a",this._Marlett,_chkTextBrush,distToColumnCenter.X-2,distToColumnCenter.Y-1);
					else
						graph.DrawString("a",this._Marlett,new SolidBrush(System.Drawing.SystemColors.GrayText),distToColumnCenter.X-2,distToColumnCenter.Y-1);
				}
				// _htCheckLocations maps each row to an inner Hashtable that maps sub item to
				// Rectangle. Repainting a cell replaces its entry, and nothing here removes
				// entries.
				Hashtable htColFin = null;
				if(_htCheckLocations.Contains(nRow))
				{
					htColFin = (Hashtable)_htCheckLocations[nRow];
					if(htColFin.Contains(nSubItem))
						htColFin[nSubItem] = findRect;
					else
						htColFin.Add(nSubItem,findRect);
				}
				else
				{
					htColFin = new Hashtable();
					htColFin.Add(nSubItem,findRect);
					_htCheckLocations.Add(nRow,htColFin);
				}

				// The caption starts 15 pixels right of the box and is 19 pixels narrower than the
				// column, or 8 narrower still with embedded items. It is skipped when that width
				// is zero or less, and it uses the sub item's font.
				if(this.Items[nRow].SubItems.GetItem(nSubItem).Text_in_ChkBox)
				{
					string strText = this.Items[nRow].SubItems.GetItem(nSubItem).Text;
					Font ctrlFont = this.DefaultGridFont;
					if(nSubItem < this.Items[nRow].SubItems.SubItem_Count)
						ctrlFont = this.Items[nRow].SubItems.GetItem(nSubItem).Font;
					StringFormat sf = new StringFormat();
					sf.Trimming = StringTrimming.EllipsisCharacter;
					if(!this.Items[nRow].SubItems.GetItem(nSubItem).WordWrap)
					{
						sf.FormatFlags = StringFormatFlags.NoWrap;
					}

					// Text colour order: ControlText first. The sub item's TextColor applies when
					// the row's TextColor is non-empty. Selected rows whose cell is not
					// highlighted take the active or inactive selection colour, depending on
					// focus. OverrideSelectionColor, with a non-empty cell BackColor, brings back
					// the sub item's TextColor.
					this._sb.Color = System.Drawing.SystemColors.ControlText;

					if(this.Items[nRow].TextColor != Color.Empty)
						_sb.Color = this.Items[nRow].SubItems.GetItem(nSubItem).TextColor;

					if(this.Items[nRow].Selected && !this.Items[nRow].SubItems[nSubItem].HighlightSubItem)
					{
						if(this.Focused)
						{
							
							this._sb.Color = this.ActiveSelectedTextColor.Color;
							if(this.OverrideSelectionColor && this.Items[nRow].SubItems.GetItem(nSubItem).BackColor != Color.Empty)
								_sb.Color = this.Items[nRow].SubItems.GetItem(nSubItem).TextColor;
						}
						else
						{
							this._sb.Color = this.InActiveSelectedTextColor.Color;
							if(this.OverrideSelectionColor && this.Items[nRow].SubItems.GetItem(nSubItem).BackColor != Color.Empty)
								_sb.Color = this.Items[nRow].SubItems.GetItem(nSubItem).TextColor;
						}
					}

					int xPos = distToColumnCenter.X + 15;
					RectangleF findRectText = new RectangleF(xPos,distToColumnCenter.Y,this.Columns[nSubItem].Width-19,this.Items[nRow].ItemCellHeight);
					if(this.Items[nRow].SubItems.GetItem(nSubItem).Text_in_ChkBox && this.Items[nRow].ContainsEmbeddedItems)
						findRectText.Width -= 8;

					if(findRectText.Width > 0)
					{
						// Every enabled branch below draws with the same brush, box and format,
						// and they differ only in the colour set before. A disabled control uses
						// GrayText.
						if(this.Enabled)
						{
							if(this.Focused)
							{
								if(this.OverrideSelectionColor && this.Items[nRow].SubItems.GetItem(nSubItem).BackColor != Color.Empty)
									this._sb.Color = this.Items[nRow].SubItems.GetItem(nSubItem).TextColor;
								if(!this.LockFirstColumn)
								{
									if(_bFullRowSelect && this.Items[nRow].Selected && !this.Items[nRow].SubItems.GetItem(nSubItem).HighlightSubItem)
										graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
									else if(!_bFullRowSelect && this.Items[nRow].Selected && nSubItem == 0)
										graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
									else
										graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
								}
								else
								{
									if(nSubItem > GetColumnsLocked)
									{
										if(_bFullRowSelect && this.Items[nRow].Selected && !this.Items[nRow].SubItems.GetItem(nSubItem).HighlightSubItem)
											graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
										else if(!_bFullRowSelect && this.Items[nRow].Selected && nSubItem == 0)
											graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
										else
											graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
									}
									else
										graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
								}
							}
							else
							{
								if(this.OverrideSelectionColor && this.Items[nRow].SubItems.GetItem(nSubItem).BackColor != Color.Empty)
									this._sb.Color = this.Items[nRow].SubItems.GetItem(nSubItem).TextColor;
								graph.DrawString(strText, ctrlFont, _sb, findRectText,sf);
							}
						}
						else
						{							
							graph.DrawString(strText, ctrlFont, new SolidBrush(System.Drawing.SystemColors.GrayText), findRectText,sf);
						}
					}
				}
			}
		}

		/// <summary>
		/// Paints column nSubItem for the rows returned by GetColumnItems, starting at VPosition.
		/// Nothing is drawn unless that list is non-empty or the column is a check box column.
		/// Afterwards the vertical scroll bar is rebuilt.
		/// </summary>
		private void Paint_Item(PaintEventArgs pe, int nSubItem, Point pt, bool bDualHeader)
		{
			System.Collections.ArrayList alItems  = GetColumnItems(nSubItem,this.VPosition,false);
			int i = 0;

			if(alItems.Count > 0 || (nSubItem < this.Columns.Count && this.Columns[nSubItem].CheckBox))
			{
				int nTempWidth = 0;
				int pos = this.VPosition;
				int nColHeight = ColumnHeaderHeight + 2;

				pt.X = pt.X + 1;
				
				// Sets the first row's Y. MultipleHeaders adds 3 to the given Y. Example with
				// ColumnHeaderHeight 20 and no wrapping: dual header with title 64, dual without
				// title 43, single with title 43, and single without title a fixed 20. With
				// wrapping, the stored header heights are summed instead, and 17 is added for the
				// group title.
				if(this.MultipleHeaders)
				{
					pt.Y = pt.Y + 3;
				}
				else if(bDualHeader && _bAllowTitle)
				{
					if(this.WrapColumnText)
					{
						for(int nWds=0; nWds<_alColumnHeaderHeights.Count; nWds++)
							nTempWidth += (int)_alColumnHeaderHeights[nWds];
						nTempWidth += (17);		//17 for Group Title
						pt.Y = nTempWidth + 4;
					}
					else
						pt.Y = ColumnHeaderHeight * 3 + 4;
				}
				else if(bDualHeader && !this._bAllowTitle)
				{
					if(this.WrapColumnText)
					{
						for(int nWds=0; nWds<_alColumnHeaderHeights.Count; nWds++)
							nTempWidth += (int)_alColumnHeaderHeights[nWds];
						pt.Y = nTempWidth + 3;
					}
					else
						pt.Y = ColumnHeaderHeight * 2 + 3;
				}
				else if(!bDualHeader && this._bAllowTitle)
				{
					if(this.WrapColumnText)
					{
						nTempWidth = (int)_alColumnHeaderHeights[0];
						nTempWidth += 17	;		//17 for Group Title
						pt.Y = pt.Y + nTempWidth + 3;
					}
					else
						pt.Y = ColumnHeaderHeight * 2 + 3;				
				}
				else if(!bDualHeader && !this._bAllowTitle)
				{
					if(this.WrapColumnText)
					{
						nTempWidth = (int)_alColumnHeaderHeights[0];
						pt.Y = pt.Y + nTempWidth + 3;
					}	
					else
						pt.Y = 20;
				}

				// Walks at most alItems.Count rows and stops at the end of Items. Cells are
				// dispatched in this order: header combo, plain text to Paint_Focus_Items, then
				// check box, then image. Each row advances Y by its own ItemCellHeight, so rows
				// may differ in height.
				while(i < alItems.Count)
				{
					if(pos < this.Items.Count)
					{

						GridViewItem gvi = null;
						GridSubItem gsi = null;
						if(nSubItem < this.Items[pos].SubItems.SubItem_Count && this.Items[pos].SubItems.GetItem(nSubItem).IsHeaderItemCombo)
							Paint_HeaderItemCombo(pe, pt, pos, nSubItem);
						else if(nSubItem < this.Items[pos].SubItems.SubItem_Count && !this.Items[pos].SubItems.GetItem(nSubItem).IsCheckBox && !this.Items[pos].SubItems.GetItem(nSubItem).IsBitMap)
						{
							gvi = this.Items[pos];
							Paint_Focus_Items(gvi,pe, pos, nSubItem, pt);
						}
						else if(this.Columns[nSubItem].CheckBox || (nSubItem < this.Items[pos].SubItems.SubItem_Count && this.Items[pos].SubItems.GetItem(nSubItem).IsCheckBox))
						{							
							if(pos < this.Items.Count && nSubItem < this.Items[pos].SubItems.SubItem_Count)
							{										
								gsi = this.Items[pos].SubItems.GetItem(nSubItem);
								// A non-Window background is filled 1 pixel short in width and
								// height before the check box is painted over it.
								if(gsi.BackColor != System.Drawing.SystemColors.Window)
								{
									this._sb.Color = gsi.BackColor;
									RectangleF cc = new RectangleF(pt,new SizeF(this.Columns[nSubItem].Width,gsi.owner.ItemCellHeight));
									cc.Height -= 1;
									cc.Width -= 1;
									pe.Graphics.FillRectangle(this._sb,cc);
								}
								Paint_CheckBoxes(pe.Graphics, pos, nSubItem,gsi.IsChecked);
								// An expander is drawn at the cell origin when the row has
								// embedded items and this column index equals the row's
								// LevelEmbedded.
								if((this.EmbeddedTreeView && this.Items[pos].ContainsEmbeddedItems
									||
									(this.SingleColumnTreeView && this.Items[pos].ContainsEmbeddedItems)) 
									&& 
									(nSubItem == this.Items[pos].LevelEmbedded))
								{							
									Font sanSerif10 = SanSerif10;
									Point pointPlusMinus = new Point(pt.X,pt.Y -2);
									if(this.Items[pos].IsExpanded)
										pointPlusMinus = new Point(pt.X,pt.Y -2);
									Rectangle rect2 = new Rectangle(pt.X,pt.Y+2,8,8);
									pe.Graphics.FillRectangle(System.Drawing.Brushes.White,rect2);
									pe.Graphics.DrawRectangle(System.Drawing.Pens.Black,rect2);
									if(this.Enabled)
										pe.Graphics.DrawString(this.Items[pos].IsExpanded ? "-" : "+", sanSerif10   , System.Drawing.SystemBrushes.ControlText, pointPlusMinus);
									else
										pe.Graphics.DrawString(this.Items[pos].IsExpanded ? "-" : "+", sanSerif10   , new SolidBrush(System.Drawing.SystemColors.GrayText), pointPlusMinus);
									this._alCrossItems.Add(rect2);
								}
							}
						}
						else if(nSubItem < this.Items[pos].SubItems.SubItem_Count && this.Items[pos].SubItems.GetItem(nSubItem).IsBitMap)
						{
							Paint_Bitmap(pe.Graphics, pos, nSubItem);
						}
						pt.Y += this.Items[pos].ItemCellHeight;
						nColHeight += this.Items[pos].ItemCellHeight;
						pos++;
						i += 1;
					}
					else 
						break;
				}
				// The scroll bar is shown when fewer rows fit than there are items, and hidden
				// when all rows fit and ShowVert is set. This check runs once for each painted
				// column.
				int nCount = this.Items.Count;
				int nRow = GetVisibleRows();
				if(nRow < nCount)			
					BuildVertScroll(true);
				if(nRow >= nCount && this.ShowVert)
					BuildVertScroll(false);

				if(this.Columns[nSubItem].CheckBox)
				{
					for(int nRows = pos; nRows < this.Items.Count; nRows++)
					{
						GridViewItem gvi = this.Items[nRows];
						if(nSubItem < gvi.SubItems.SubItem_Count )
						{
							GridSubItem gsi = gvi.SubItems.GetItem(nSubItem);
						}
					}
				}				
			}
		}		
		#endregion
	}
}
