/*
 * Paints the grid's header row and cells column by column, following a column order string of
 * space-separated column indices. The locked leading columns are painted last, over the scrolled
 * columns. The selection, the dragged column header and the row drag feedback are painted after
 * that. Each header paint first clears _XColumnLocation, _alCrossItems and _htCheckLocations, then
 * fills _XColumnLocation with the left edges of painted columns. The combo and spin button
 * painters add their button rectangles to _alCmbo, _alNumericUp and _alNumericDown. Helpers here
 * trim the order string to the horizontal scroll position and count how many rows and columns fit
 * in the control.
 */
namespace RENREVIO.Ctrls.CustGridCtrl
{
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public partial class GridCtrl : System.Windows.Forms.Control
    {
        public bool PaintBCOverSelection
        {
            // Returns the flag stored by the setter.
            get { return _bPaintBCOverSelection; }
            // Each assignment, whatever the value, also replaces _sbPaintBrush with a new brush in
            // the system WindowText color.
            set
            {
                _bPaintBCOverSelection = value;
                _sbPaintBrush = new SolidBrush(SystemColors.WindowText);
            }
        }

        #region Paint LockFirstColumn

        /// <summary>
        /// Acts only when LockFirstColumn is set and nColumn is 0. It gives the locked columns'
        /// cells the lock color and fills their background strip below the headers.
        /// Paint_Header_Ctrl calls it with 0 before painting the locked headers and items over the
        /// strip.
        /// </summary>
        private void PaintandLockFirst(System.Windows.Forms.PaintEventArgs pe, int nColumn)
        {
            if (this.LockFirstColumn)
            {
                if (nColumn == 0)
                {
                    // The strip starts below the header rows. Without wrapping, that is one header
                    // height, two if either a title or a dual header is shown, and three if both
                    // are. For example, a height of 20 with both shown gives a start of 60.
                    int nStartpoint = 0;
                    if (!WrapColumnText)
                    {
                        nStartpoint = this.ColumnHeaderHeight;
                        if (_bAllowTitle && _bDualHeaderCtrl)
                        {
                            nStartpoint = this.ColumnHeaderHeight * 3;
                        }
                        else if (_bAllowTitle || _bDualHeaderCtrl)
                        {
                            nStartpoint = this.ColumnHeaderHeight * 2;
                        }
                    }
                    else
                    {
                        // With wrapped header text, rows can differ in height, so the summed
                        // column height is used instead.
                        nStartpoint = GetTotalColumnHeight();
                    }
                    // The flag is held false while the cell back colors are assigned below, and
                    // set back to true at the end.
                    this._bInvalidateOnBack = false;

                    // Both branches assign the same colors and fill the same rectangle; they
                    // differ only in whether rows or locked columns form the outer loop.
                    if (!DualHeaderControl)
                    {
                        for (int i = 0; i < this.Items.Count; i++)
                        {
                            for (int nLockColumn = 0; nLockColumn < GetColumnsLocked; nLockColumn++)
                            {
                                // Rows with fewer sub-items than locked columns skip the missing
                                // ones instead of indexing past SubItem_Count.
                                if (nLockColumn < Items[i].SubItems.SubItem_Count)
                                {
                                    // A sub-item that overrides its selection back color keeps its
                                    // own color and is not recolored.
                                    if (!Items[i].SubItems.GetItem(nLockColumn).OverridTextBackSelectionColor)
                                    {
                                        Items[i].SubItems.GetItem(nLockColumn).BackColor = this.LockFirstColumnColor;
                                    }
                                }
                            }
                        }

                        // The strip starts at x = 2, the same left offset the header painting
                        // uses, and is as wide as all locked columns together.
                        int nStartX = 2, nLockWidth = 0;
                        for (int i = 0; i < this.GetColumnsLocked; i++)
                        {
                            nLockWidth += Columns[i].Width;
                        }

                        // A single brush is kept and only its color is refreshed, so repeated
                        // paints do not create a new brush each time.
                        if (_LockFirstColorBrush == null)
                            _LockFirstColorBrush = new SolidBrush(_lockFirstColColor);
                        else
                            _LockFirstColorBrush.Color = _lockFirstColColor;
                        // For example, locked widths 50 and 30, a start of 20 and a control height
                        // of 300 fill a rectangle at (2, 20) of size 80 × 280.
                        pe.Graphics.FillRectangle(_LockFirstColorBrush, new Rectangle(new Point(nStartX, nStartpoint),
                            new Size(nLockWidth, this.Size.Height - nStartpoint)));
                    }
                    else
                    {

                        for (int nLockColumn = 0; nLockColumn < GetColumnsLocked; nLockColumn++)
                        {
                            for (int i = 0; i < this.Items.Count; i++)
                            {
                                if (nLockColumn < Items[i].SubItems.SubItem_Count)
                                {
                                    if (!Items[i].SubItems.GetItem(nLockColumn).OverridTextBackSelectionColor)
                                    {
                                        Items[i].SubItems.GetItem(nLockColumn).BackColor = LockFirstColumnColor;
                                    }
                                }
                            }
                        }

                        int nStartX = 2, nLockWidth = 0;
                        for (int i = 0; i < this.GetColumnsLocked; i++)
                        {
                            nLockWidth += Columns[i].Width;
                        }

                        if (_LockFirstColorBrush == null)
                            _LockFirstColorBrush = new SolidBrush(_lockFirstColColor);
                        else
                            _LockFirstColorBrush.Color = _lockFirstColColor;
                        pe.Graphics.FillRectangle(_LockFirstColorBrush, new Rectangle(new Point(nStartX, nStartpoint),
                            new Size(nLockWidth, this.Size.Height - nStartpoint)));
                    }
                    this._bInvalidateOnBack = true;
                    
                }
            }
        }
        #endregion
        #region Paint_Header_Control
        /// <summary>
        /// Painting This Method
        /// </summary>
        /// <param name="pe"></param>
        private void Paint_Header_Ctrl(PaintEventArgs pe)
        {
            // This painter handles only a single plain header row; a dual header or title makes it
            // throw.
            if (_bDualHeaderCtrl || _bAllowTitle)
            {
                throw new NotSupportedException("This method is not Supported under the Selected Properties");
            }

            // These collections are rebuilt from scratch on every paint, so their contents always
            // match the latest layout.
            _XColumnLocation.Clear();
            _alCrossItems.Clear();
            _htCheckLocations.Clear();
            // The order string is first cut so that it begins at the horizontal scroll position,
            // skipping HPosition entries.
            string sColOrder = RevealStartCol(GetColOrder(false, false));

            // With no columns left to show, nothing is painted, not even the blank header filler
            // or the selection.
            if (sColOrder.Length == 0)
                return;
            int nStringIndex = 0, nStartX = 2, nStartY = 1, nCounter = 0, nTotalWidth = 0;
            
            if (LockFirstColumn == true)
            {
                if (HPosition == 0)
                {
                    // When scrolled fully left with locked columns, column 0 is taken out of the
                    // order string because the locked block paints it later. The search matches
                    // the whole entry "0" only, and the spaces around it are tidied afterwards.
                    int nStart = (" " + sColOrder + " ").IndexOf(" 0 ", 0);
                    // For example, " 3 0 5 " gives nStart 2, and Remove(2, 2) leaves " 3 5 ",
                    // trimmed to "3 5".
                    if (nStart != -1)
                        sColOrder = (" " + sColOrder + " ").Remove(nStart, 2).Trim();
                }
                // The locked block's left edge, 2, is recorded as the first x location.
                _XColumnLocation.Add(nStartX);
            }

            
            // Used for Counting Number of Visible Columns
            for (int i = 0; i < Columns.Count; i++)
            {
                // Every column starts the paint as not visible; only the columns painted below are
                // set visible again.
                Columns[i].Visible = false;

                if (Columns[i].Width < 0)
                {
                    // Negative widths are measured first so the running total below uses real
                    // pixel widths.
                    ResizeColumnHeader(pe.Graphics, Columns[i], i);
                }
                if (Columns[i].IsColumnVisible)
                {
                    // nTotalWidth sums all visible columns, including those scrolled out of view,
                    // and is used later to decide whether the horizontal scroll bar is still
                    // needed.
                    nTotalWidth += Columns[i].Width;
                }
            }

            SpringColumns(false);

            int nWidth = 0, nVisibleColCounter = 0;
            _nCounter = 0;
            // When locking, the scrolled columns start to the right of all locked columns, and
            // that width counts as already used.
            if (LockFirstColumn)
            {
                int nStartX2 = 0, nLockWidth2 = 0;
                for (int i = 0; i < this.GetColumnsLocked; i++)
                {
                    ResizeColumnHeader(pe.Graphics, Columns[i], 0);
                    nLockWidth2 += Columns[i].Width;
                    nStartX2 += Columns[i].Width;
                    // These locations are cumulative right edges measured from 0, without the
                    // 2-pixel offset.
                    if (LockAllColumnsContainingEmbedd)
                        _XColumnLocation.Add(nStartX2);
                }
                nStartX += nLockWidth2;
                nWidth += nLockWidth2;
            }
            // Each pass consumes one entry of the order string. The loop stops once the used width
            // reaches the client width (less the vertical scroll bar), or after the last entry,
            // which has no trailing space.
            do
            {
                int nMaxWidth = Size.Width;
                if (VertScrollBar.Visible)
                    nMaxWidth -= VertScrollBar.Width;
                if (nWidth >= nMaxWidth)
                    break;
                nStringIndex = sColOrder.IndexOf(" ", 0);
                int nArrayCounter = 0;
                if (nStringIndex != -1)
                {
                    // The text before the first space is the column index; it and its space are
                    // removed from the order string.
                    nArrayCounter = Convert.ToInt32(sColOrder.Substring(0, nStringIndex));
                    sColOrder = sColOrder.Remove(0, nStringIndex + 1);
                }
                else
                {
                    // A lone column that is also locked is painted by the locked block, so it is
                    // not painted here. The order is empty when column 0 was its only entry.
                    if (sColOrder.Length == 0 || Columns.Count == 1 && LockFirstColumn)
                        break;
                    nArrayCounter = Convert.ToInt32(sColOrder);
                }
                // Column 0 is painted later by the locked block. A continue in a do-while still
                // tests the loop condition, so the loop ends if this was the last entry.
                if (LockFirstColumn && nArrayCounter == 0)
                    continue;

                // Widths of -1 or -3 are recomputed before the visibility test, so such a column
                // gets a positive width before it is tested.
                if (Columns[nArrayCounter].Width == -1 || Columns[nArrayCounter].Width == -3)
                {
                    ResizeColumnHeader(pe.Graphics, Columns[nArrayCounter], nArrayCounter);
                }

                if (Columns[nArrayCounter].IsColumnVisible && Columns[nArrayCounter].Width > 0)
                {
                    bool bUseFirstColumnWidth = false;
                    int nFirstColWidth;
                    // With _FirstColWidth set, the first painted column is shifted left so only
                    // _FirstColWidth pixels of it show. For example, _FirstColWidth 40 and width
                    // 100 give nStartX -60. If the two are equal, nStartX becomes -_FirstColWidth.
                    if (_FirstColWidth != 0 && nVisibleColCounter == 0 && !LockFirstColumn)
                    {
                        nStartX = _FirstColWidth - Columns[nArrayCounter].Width;
                        if (nStartX == 0)
                            nStartX = _FirstColWidth * (-1);
                        bUseFirstColumnWidth = true;
                    }
                    else if (_FirstColWidth != 0 && nVisibleColCounter == 0 && LockFirstColumn)
                    {
                        // When locked, the first scrolled column is pulled left by (width -
                        // _FirstColWidth), so its hidden part lies under the locked block.
                        nFirstColWidth = Columns[nArrayCounter].Width - _FirstColWidth;
                        nStartX -= nFirstColWidth;
                        bUseFirstColumnWidth = true;
                    }
                    // The left edge is recorded in _XColumnLocation before painting the header and
                    // then this column's cells.
                    _XColumnLocation.Add(nStartX);
                    Point pt = new Point(nStartX, nStartY);
                    PaintSingleHeaderCtrl(pe, Columns[nArrayCounter], pt, false);
                    Paint_Item(pe, nArrayCounter, pt, false);

                    int nPrevColWidth = Columns[nArrayCounter].Width, nPrevStartX = nStartX;
                    nStartX += Columns[nArrayCounter].Width;
                    if (nStartX < 0)
                    {
                        Columns[nArrayCounter].Width = nStartX;
                    }

                    Columns[nArrayCounter].Visible = true;
                    // A vertical grid line is drawn at the column's right edge unless the column
                    // is exactly 1 pixel wide.
                    if (Columns[nArrayCounter].Width != 1 && _bGridLines)
                    {
                        DrawVertLines(pe, nStartX);
                    }

                    // A partly hidden first column counts only its shown part toward the used
                    // width.
                    if (bUseFirstColumnWidth)
                    {
                        if (LockFirstColumn)
                        {
                            // When locked, the used width is the column's right edge minus the
                            // locked span (2 + column 0's width).
                            int nEndXPos = nPrevStartX + Columns[nArrayCounter].Width;
                            int nLockedWidth = 2 + Columns[0].Width;

                            nWidth = nEndXPos - nLockedWidth;
                        }
                        else
                        {
                            // When not locked, the used width grows by the right edge, e.g. -60 +
                            // 100 = 40. The stored width is then restored, undoing any change made
                            // at the negative-edge check.
                            nWidth += nStartX;
                            Columns[nArrayCounter].Width = nPrevColWidth;
                        }
                    }
                    else
                    {
                        nWidth += Columns[nArrayCounter].Width;
                    }
                    // Determines whether or not to show...
                    Size sz = this.Size;
                    // The usable width excludes 1 pixel and, when shown, the vertical scroll bar.
                    int nViewablePortion = sz.Width - 1;

                    if (VertScrollBar.Visible)
                    {
                        Size szVert = this.Size;
                        nViewablePortion = szVert.Width - VertScrollBar.Width - 1;
                    }

                    // Both branches test the same width condition, since nVisibleColCounter starts
                    // at 0 and only grows. The column that reaches the edge is still painted but
                    // is marked not visible, and the horizontal scroll bar is built.
                    if (!LockAllColumnsContainingEmbedd)
                    {
                        if (nWidth >= nViewablePortion && nVisibleColCounter >= 0)
                        {
                            Columns[nArrayCounter].Visible = false;
                            BuildHorzScroll(true);
                        }
                    }
                    else
                    {
                        if (nWidth >= nViewablePortion)
                        {
                            Columns[nArrayCounter].Visible = false;
                            BuildHorzScroll(true);
                        }
                    }
                    nVisibleColCounter++;
                    // _nCounter holds the number of columns painted in this pass.
                    _nCounter = nVisibleColCounter;
                }
            } while (nStringIndex != -1);
            Size s = Size;
            int nMaxSz = s.Width;
            if (VertScrollBar.Visible)
            {
                Size ss = Size;
                nMaxSz = ss.Width - VertScrollBar.Width;
            }
            nMaxSz--;
            // When the summed width of all visible columns fits within the usable width, the
            // horizontal scroll bar is no longer needed and is rebuilt as hidden.
            if (nTotalWidth < nMaxSz && HorzScrollBar.Visible)
            {
                BuildHorzScroll(false);
            }

            // The last entry is the right edge of the last painted column, so the list holds one
            // more location than there are painted scrolled columns.
            _XColumnLocation.Add(nStartX);
            // The space right of the last column gets an empty header button, flat when headers
            // are not clickable. It is Size.Width - nWidth wide and one header row high.
            if (nWidth < Size.Width)
            {
                System.Windows.Forms.ButtonState blankstate = System.Windows.Forms.ButtonState.Normal;
                if (HeaderStyle == RENREVIO.Ctrls.CustGridCtrl.HeaderStyle.NonClickable)
                    blankstate = System.Windows.Forms.ButtonState.Flat;
                int nTop = GetColumnHeaderHeight(0);
                System.Windows.Forms.ControlPaint.DrawButton(pe.Graphics, nStartX, nStartY, Size.Width - nWidth, nTop, blankstate);

            }

            // Needs to be repainted...
            if (LockFirstColumn)
            {
                // The locked block is painted after the scrolled columns, so it covers any of them
                // that were drawn underneath. Column 0's header goes at x = 2, then
                // PaintandLockFirst fills the strip. Each locked column's header and cells are
                // then painted left to right, with a separator after each.
                int nStartXx = 2;
                Point ptx = new Point(nStartXx, nStartY);
                int nArrayCounter = 0;

                Columns[0].Visible = true;
                ResizeColumnHeader(pe.Graphics, Columns[0], 0);
                PaintSingleHeaderCtrl(pe, Columns[0], ptx, false);
                //1: Setup for Repainting the back, is added to after each column.
                //   Stays this way, because we wouldnt want to repaint the Background
                PaintandLockFirst(pe, nArrayCounter);
                for (int i = 0; i < GetColumnsLocked; i++)
                {
                    Columns[i].Visible = true;
                    ResizeColumnHeader(pe.Graphics, Columns[i], i);
                    PaintSingleHeaderCtrl(pe, Columns[i], ptx, false);
                    Paint_Item(pe, i, ptx, false);
                    ptx.X += Columns[i].Width;
                    DrawVertLines(pe, ptx.X);
                    
                }
                // Horizontal grid lines are drawn over the whole grid, then the separator after
                // column 0 is drawn again on top of them.
                DrawHorzLines(pe);
                DrawVertLines(pe, nStartXx + Columns[0].Width);
            }

            
            // Selection, the dragged header and the drag feedback are painted last so they appear
            // above the cells.
            Paint_Item_Selection(pe);
            if (_bAllowColReorder && _bDraggingColumn)
            {
                PaintDraggingColumn(pe);
            }

            PaintThumbInfo(pe.Graphics);

            // While a column header is being dragged with a non-default cursor, a vertical guide
            // line is drawn at the mouse x, from below all header rows to the bottom of the
            // control.
            if (_SelColumn != null && _bColumnDrag && Cursor != Cursors.Default)
            {
                if (_SelColumn != null || _DualSelColumn != null)
                {
                    Pen myPen = new Pen(Brushes.Black);
                    int nYStart = 0;
                    nYStart = GetTotalColumnHeight();
                    pe.Graphics.DrawLine(myPen, _ptMouseMove.X, nYStart, _ptMouseMove.X, Size.Height);
                }
            }
            PaintDraggingText(pe);
        }
        #endregion

        #region Paint_Combo_Edit_Cell
        /// <summary>
        /// Only editable cells get a button, and only when LabelEdit is on. The button is 14 pixels
        /// wide, flush with the cell's right edge, and one pixel shorter than the row. For example,
        /// a cell at x = 100 with width 80 gets a button from x = 166 to 180. Its rectangle is
        /// added to _alCmbo on every paint.
        /// </summary>
        private void PaintComboBox(PaintEventArgs pe, int nSubItem, int nRow, Point pt)
        {
            if (!LabelEdit)
                return;
            if (!Items[nRow].SubItems.GetItem(nSubItem).IsEditAble)
                return;
            int nWidth = Columns[nSubItem].Width;
            pt.X += (nWidth - 14);
            Rectangle rt = new Rectangle(pt.X, pt.Y, 14, Items[nRow].ItemCellHeight - 1);
            System.Windows.Forms.ControlPaint.DrawButton(pe.Graphics, pt.X, pt.Y, 14, Items[nRow].ItemCellHeight - 1, System.Windows.Forms.ButtonState.Normal);

            Pen myPen = new Pen(Brushes.Black);
            Font myFont = new Font("Marlett", 8f);
            string s = "6";
            SizeF sz = pe.Graphics.MeasureString(s, myFont);
            float nStart = sz.Width / 2;
            // The glyph is horizontally centered on x + 6 by subtracting half its measured width.
            float nX = (float)pt.X + 6 - nStart;
            nStart = sz.Height / 2;
            float nY = pt.Y;
            pe.Graphics.DrawString(s, myFont, System.Drawing.SystemBrushes.ControlText, new PointF(nX, nY));
            _alCmbo.Add(rt);
        }

        #endregion

        #region Paint_NumericUpDown
        /// <summary>
        /// Two 10 × 6 buttons are stacked at the cell's right edge, starting 1 pixel below the cell
        /// top. For example, a cell at x = 100, width 80, top 50 gets an up button at (90 + 80, 51)
        /// and a down button at (170, 57). Unlike the combo button, no LabelEdit check is made
        /// here.
        /// </summary>
        private void PaintNumericUpDown(PaintEventArgs pe, int nSubItem, int nRow, Point pt)
        {
            int nWidth = Columns[nSubItem].Width;
            pt.X += (nWidth - 10);
            pt.Y += 1;
            Rectangle rtUP = new Rectangle(pt.X, pt.Y, 10, 6);
            // Only the cell being edited can show a pushed button. _bIsSpinPressed says a spin
            // button is held, and _bSpinUpPushed chooses which of the two.
            if (EditingRow == nRow && EditingSubItem == nSubItem)
            {
                System.Windows.Forms.ControlPaint.DrawButton(pe.Graphics, pt.X, pt.Y, 10, 6,
                    (_bIsSpinPressed && _bSpinUpPushed) ? System.Windows.Forms.ButtonState.Pushed : System.Windows.Forms.ButtonState.Normal);
            }
            else
            {
                System.Windows.Forms.ControlPaint.DrawButton(pe.Graphics, pt.X, pt.Y, 10, 6, System.Windows.Forms.ButtonState.Normal);
            }

            Pen myPen = new Pen(Brushes.Black);
            Font myFont = new Font("Marlett", 5.5f);
            string s = "5";
            SizeF sz = pe.Graphics.MeasureString(s, myFont);
            float nStart = sz.Width / 2;
            float nX = (float)pt.X + 6 - nStart;
            nStart = sz.Height / 2;
            float nY = pt.Y;
            pe.Graphics.DrawString(s, myFont, System.Drawing.SystemBrushes.ControlText, new PointF(nX, nY));

            pt.Y += 6;
            Rectangle rtDown = new Rectangle(pt.X, pt.Y, 10, 6);
            if (EditingRow == nRow && EditingSubItem == nSubItem)
            {
                System.Windows.Forms.ControlPaint.DrawButton(pe.Graphics, pt.X, pt.Y, 10, 6,
                    (_bIsSpinPressed && !_bSpinUpPushed) ? System.Windows.Forms.ButtonState.Pushed : System.Windows.Forms.ButtonState.Normal);
            }
            else
            {
                System.Windows.Forms.ControlPaint.DrawButton(pe.Graphics, pt.X, pt.Y, 10, 6, System.Windows.Forms.ButtonState.Normal);
            }

            s = "6";
            sz = pe.Graphics.MeasureString(s, myFont);
            nStart = sz.Width / 2;
            nX = (float)pt.X + 6 - nStart;
            nStart = sz.Height / 2;
            // The lower glyph is raised by 1 pixel relative to the top of its button.
            nY = (float)pt.Y -1;
            pe.Graphics.DrawString(s, myFont, System.Drawing.SystemBrushes.ControlText, new PointF(nX, nY));

            // Both rectangles are added on every paint, the down rectangle first.
            _alNumericDown.Add(rtDown);
            _alNumericUp.Add(rtUP);
        }
        #endregion

        #region PaintDraggingText
        /// <summary>
        /// Paint Dragging Move Icons
        /// </summary>
        /// <param name="pe"></param>
        private void PaintDraggingText(PaintEventArgs pe)
        {
            // Nothing is drawn unless a row is being dragged.
            if (_gviDraggingItem == null)
            {
                return;
            }
            String s = "";
            int i = 0;
            // Finds the text of DragTextColumn. If that column is not found, i is left at
            // SubItem_Count, and the grid's default font is used for the empty text.
            for (; i < this._gviDraggingItem.SubItems.SubItem_Count; i++)
            {
                if (i == DragTextColumn)
                {
                    s = _gviDraggingItem.SubItems.GetItem(i).Text;
                    break;
                }


            }
            // The text keeps the font of the sub-item it came from.
            Font myFont = i < this._gviDraggingItem.SubItems.SubItem_Count ? _gviDraggingItem.SubItems.GetItem(i).Font : DefaultGridFont;

            SizeF textSize = pe.Graphics.MeasureString(s, myFont);
            // Section of Data Dragging up and down
            if (DragType == RENREVIO.Ctrls.CustGridCtrl.DragType.Normal && _bPaintDragArrow)
            {
                // When the drag has left the item area, the text origin is moved to y = -50, above
                // the control, so the label is not seen.
                if (_bItemDragOff)
                {
                    _ptDragItem.Y = -50;
                }

                // The text is drawn in a box 5 pixels larger than its measured size, at the drag
                // point.
                Rectangle back = new Rectangle(_ptDragItem, new Size((int)textSize.Width + 5, (int)textSize.Height + 5));
                pe.Graphics.DrawString(s, myFont, System.Drawing.SystemBrushes.ControlText,
                    back);
            }

            if (DisplayDropArrow && _bPaintDragArrow)
            {
                int nStart = _ptDragItem.X;
                if (DragType == RENREVIO.Ctrls.CustGridCtrl.DragType.Normal)
                {
                    nStart = _ptDragItem.X;
                    nStart += (int)textSize.Width;
                }
                else
                {
                    nStart = _ptDragItem.X;
                }

                // The insert icon is drawn only when one is assigned and a row lies under the drag
                // point.
                if (_icoInsertDrop != null)
                {
                    GridViewItem gvi = GetItemAt(_ptDragItem.X, _ptDragItem.Y);
                    if (gvi != null)
                    {
                        int nColumnClicked = 0;
                        if (!this.EmbeddedTreeView)
                            nColumnClicked = this.ColumnClicked;
                        else
                            nColumnClicked = GetSubItemClicked(
                                new MouseEventArgs(MouseButtons.Left, 1, _ptDragItem.X, _ptDragItem.Y, 0), false);
                        // A drag point outside any column falls back to column 0 for positioning.
                        if (nColumnClicked == -1)
                        {
                            nColumnClicked = 0;
                        }
                        Point pt = GetLocationPoints(gvi.Index, nColumnClicked);
                        int nCalc = pt.Y + gvi.ItemCellHeight;
                        _nEmbeddedDropIndex = gvi.Index;
                        // The threshold is the row's vertical midpoint. For example, a row at y =
                        // 100 with height 20 gives 110. A drag point at 105 drops before the row,
                        // and the 16 × 16 icon is centered on its top border at y = 92. Lower
                        // points drop after it, with the icon at y = 112.
                        int nThreshold = ((nCalc - pt.Y) / 2) + pt.Y;
                        Rectangle rt;
                        if (_ptDragItem.Y <= nThreshold && !_bPaintEmbeddedDrop)
                        {
                            pt = new Point(pt.X, pt.Y - 8);
                            rt = new Rectangle(pt, new Size(16, 16));
                            _bDropBefore = true;
                        }
                        else
                        {
                            // In an embedded tree, dropping after an item that is not the last of
                            // its siblings targets the top of the next item at the same level
                            // after it. That item's index becomes the drop index.
                            if (EmbeddedTreeView && !_bPaintEmbeddedDrop)
                            {
                                
                                GridViewItem parentItem = gvi.ParentItem != null ? gvi.ParentItem : null;
                                
                                int nIndex = parentItem != null ? 
                                    parentItem.EmbeddedItems.IndexOf(gvi) :
                                    this.Items.IndexOf(gvi);

                                // An item is the last sibling when it is last in its parent's
                                // EmbeddedItems, or last in Items when it has no parent.
                                bool bChildCountGreater = parentItem != null ? 
                                    (nIndex == parentItem.EmbeddedItems.Count - 1 ? false : true) :
                                    (nIndex == this.Items.Count - 1 ? false : true);
                                if (bChildCountGreater)
                                {
                                    for (int nItem = gvi.Index; nItem < this.Items.Count; nItem++)
                                    {
                                        if (this.Items[nItem].LevelEmbedded == gvi.LevelEmbedded && this.Items[nItem] != gvi)
                                        {
                                            pt = GetLocationPoints(Items[nItem].Index, nColumnClicked);
                                            nCalc = pt.Y;
                                            _nEmbeddedDropIndex = Items[nItem].Index;
                                            break;
                                        }
                                    }
                                }
                            }

                            _bDropBefore = false;
                            pt = new Point(pt.X, nCalc - 8);
                            rt = new Rectangle(pt, new Size(16, 16));
                            
                        }
                        // In embedded-drop mode the code always takes the "after" branch and draws
                        // the embedded icon at the row's bottom.
                        if (!_bPaintEmbeddedDrop)
                            pe.Graphics.DrawIcon(_icoInsertDrop, rt);
                        else
                            pe.Graphics.DrawIcon(_icoInsertEmbedd, rt);
                    }

                }
            }
        }
        #endregion

        #region Paint Dragging Header Column
        private void PaintThumbInfo(System.Drawing.Graphics grph)
        {
            bool bThumbPainted = false;
        }


        /// <summary>
        /// Draws a floating copy of the header being dragged at the mouse, auto-scrolls near the
        /// edges, and shows either the drop-location icon or the no-drop icon.
        /// </summary>
        private void PaintDraggingColumn(PaintEventArgs pe)
        {

            if (_bDraggingColumn)
            {
                GridColumnHeader gch = null;

                int nStartX = 0, nIndex = 0;
                if (MultipleHeaders)
                {
                    // With multiple header rows, the header is found from the point where the drag
                    // began. Otherwise the selected column is used, and _DualSelColumn is the
                    // fallback.
                    gch = GetMultiHeader(_ptOrigMouseLoc, out nStartX, out nIndex);
                }
                else
                {
                    gch = _SelColumn;
                }

                if (gch == null)
                    gch = _DualSelColumn;

                SizeF twidth = pe.Graphics.MeasureString(gch.Text, DefaultGridFont);
                StringFormat format = new StringFormat();
                format.Trimming = StringTrimming.EllipsisCharacter;
                if (!WrapColumnText)
                    format.FormatFlags = StringFormatFlags.NoWrap;

                int nWidth = 0;
                // Top-level headers use the height of header row 1, others that of row 0.
                nWidth = gch.TopLevelHeader ? GetColumnHeaderHeight(1) : GetColumnHeaderHeight(0);

                RectangleF tHeaderRect = new RectangleF(
                    _ptMouseLocation.X + 3,
                    _ptMouseLocation.Y + 2,
                    gch.Width - 3,
                    nWidth);

                ButtonState bstate = ButtonState.Normal;
                if (HeaderStyle == RENREVIO.Ctrls.CustGridCtrl.HeaderStyle.NonClickable)
                    bstate = ButtonState.Flat;
                ControlPaint.DrawButton(pe.Graphics, _ptMouseLocation.X,
                     _ptMouseLocation.Y, gch.Width, nWidth, bstate);
                int nScrollPosition = VertScrollBar.Visible ?
                                                   Width - VertScrollBar.Width : Width;
                // Calculate Locked First Column 
                int nLockFirstLocation = 0;
                for (int i = 0; i < GetColumnsLocked; i++)
                {
                    nLockFirstLocation += Columns[i].Width;
                }
                if (HorzScrollBar.Visible)
                {
                    // Reaching the right edge of the usable area scrolls right by one header
                    // width. Reaching the left edge, or entering the locked block, scrolls left by
                    // the same amount.
                    if (_ptMouseLocation.X + gch.Width >= nScrollPosition)
                    {
                        HScroll(HorzScrollBar, new ScrollEventArgs(ScrollEventType.SmallIncrement, gch.Width));
                    }
                    else if (_ptMouseLocation.X <= 0 || (LockFirstColumn && _ptMouseLocation.X <= nLockFirstLocation))
                    {
                        HScroll(HorzScrollBar, new ScrollEventArgs(ScrollEventType.SmallDecrement, gch.Width));
                    }
                }

                SizeF _MeasuredStrFingers = pe.Graphics.MeasureString(gch.Text, DefaultGridFont);
                RectangleF _rctStringFingers = new RectangleF(0f, 0f, 0f, 0f);

                System.Windows.Forms.HorizontalAlignment hAlignment = gch.TextAlignment;
                if (hAlignment == HorizontalAlignment.Left)
                {
                    format.Alignment = StringAlignment.Near;
                }
                else if (hAlignment == HorizontalAlignment.Center)
                {
                    format.Alignment = StringAlignment.Center;
                }
                else
                {
                    format.Alignment = StringAlignment.Far;
                }

                _rctStringFingers = new RectangleF(_ptMouseLocation.X,
                                  _ptMouseLocation.Y + 2, gch.Width - 3, nWidth);

                // The sort arrow goes 8 pixels past the end of the measured text. For
                // right-aligned text it goes 15 pixels left of the text box instead.
                float _ArrowLocation = _rctStringFingers.X + 3f + (((_MeasuredStrFingers.Width) + 5f));
                if (hAlignment == HorizontalAlignment.Right)
                    _ArrowLocation = _rctStringFingers.X - 15f;
                pe.Graphics.DrawString(gch.Text, DefaultGridFont, System.Drawing.SystemBrushes.ControlText,
                     _rctStringFingers, format);

                if (_SelColumn != null)
                {
                    // The arrow is shown only when the dragged column is the sorted one, and only
                    // if it fits before the dragged header's right edge.
                    if (_nSortedColumn == _SelColumn.OrginialLocal && Sort)
                    {
                        string s = "6";
                        if (_SortingOrder == SortOrder.Ascending)
                        {
                            s = "5";
                        }
                        SizeF sz = pe.Graphics.MeasureString(s, Marlett);
                        if (_ArrowLocation < _ptMouseLocation.X + _SelColumn.Width - sz.Width)
                        {
                            pe.Graphics.DrawString(s, Marlett, System.Drawing.SystemBrushes.ControlText, _ArrowLocation, _ptMouseLocation.Y + 2);
                        }
                    }
                }

                if (_bValidColLocation)
                {
                    // tHeaderRect.X is the mouse x + 3, so the icon lands at mouse x + width - 15.
                    // With _bDisplayArrowFront it lands at mouse x - 15.
                    int nStart = (int)tHeaderRect.X + gch.Width;
                    int nDrop = 0;
                    if (_icoDropLocation != null)
                    {
                        // The icon's top follows the header rows. With wrapping, it is the total
                        // header height. Otherwise it is two header heights with both a dual
                        // header and a title, one with either, and 0 with neither.
                        if (!WrapColumnText)
                        {
                            if (DualHeaderControl && AllowTitle)
                            {
                                nDrop = ColumnHeaderHeight * 2; // must Be Subtracted for x Amount of times Border is Drawn
                            }
                            else if (DualHeaderControl || AllowTitle)
                            {
                                nDrop += ColumnHeaderHeight;
                            }
                        }
                        else
                        {
                            nDrop = GetTotalColumnHeight();
                        }

                        // A top-level header in a dual header without a title puts the icon at the
                        // top, y = 0.
                        if (DualHeaderControl && gch.TopLevelHeader && !AllowTitle)
                            nDrop = 0;

                        if (MultipleHeaders)
                        {
                            // With multiple header rows, the first out value is used as an index
                            // into _YRowLocation for the icon's top.
                            GetMultiHeaderClick(_ptOrigMouseLoc, out nStartX, out nIndex);
                            nDrop = (int)_YRowLocation[nStartX];
                        }
                        if (_bDisplayArrowFront)
                        {
                            pe.Graphics.DrawIcon(_icoDropLocation, nStart - 18 - gch.Width, nDrop);
                        }
                        else
                        {
                            pe.Graphics.DrawIcon(_icoDropLocation, nStart - 18, nDrop);
                        }
                    }
                }
                else
                {
                    if (_icoNoDrop != null)
                    {
                        // The no-drop icon is centered horizontally over the dragged header and
                        // placed 7 pixels above the mouse.
                        int xx = 0, yy = _ptMouseLocation.Y - 7;
                        xx = _ptMouseLocation.X + ((gch.Width / 2) - (this._icoNoDrop.Width / 2));
                        pe.Graphics.DrawIcon(_icoNoDrop, xx, yy);
                    }
                }
            }
        }
        #endregion

        #region Reveal Cols
        /// <summary>
        /// Removes the first _DualhPosition entries. The last entry is never removed, so "0 1 2"
        /// with a position of 5 gives "2".
        /// </summary>
        private String RevealDualStartCol(String sTopLevelColOrder)
        {
            for (int i = 0; i < _DualhPosition; i++)
            {
                int nStart = sTopLevelColOrder.IndexOf(" ", 0);
                if (nStart == -1)
                    break;
                sTopLevelColOrder = sTopLevelColOrder.Remove(0, nStart + 1);
            }
            return sTopLevelColOrder;
        }

        /// <summary>
        /// This method can change HPosition as a side effect.
        /// </summary>
        internal String RevealStartCol(String sColOrder)
        {
            // Skips HPosition entries of the order string. Past the locked columns, it reads the
            // first entry of the string as the column index. When that
            // column's width minus _FirstColWidth is greater than the scroll value, HPosition is
            // reset to the current count and skipping stops.
            for (int j = 0; j < HPosition; j++)
            {
                if (j >= GetColumnsLocked)
                {
                    int nIndexEnd = sColOrder.IndexOf(" ", 0);
                    int nArrayIndex = Convert.ToInt32(nIndexEnd == -1 ? sColOrder : sColOrder.Substring(0, nIndexEnd));
                    if (Columns[nArrayIndex].Width < 0)
                    {
                        ResizeColumnHeader(this.DefaultGraphics, Columns[nArrayIndex], nArrayIndex);
                    }
                    int nTempColWidth = Columns[nArrayIndex].Width - _FirstColWidth;
                    if (nTempColWidth > HorzScrollBar.Value)
                    {
                        HPosition = j;
                        break;
                    }
                }
                // The last entry has no trailing space and is never removed, so skipping alone
                // cannot empty a non-empty string.
                int nStartOfCol = sColOrder.IndexOf(" ", 0);
                if (nStartOfCol == -1)
                    break;
                sColOrder = sColOrder.Remove(0, nStartOfCol + 1);
            }
            return sColOrder;
        }

        /// <summary>
        /// Changes the string only when LockFirstColumn and bFirstColLocked are both true. Then it
        /// skips HPosition entries and puts column 0 back in front. For example, "0 1 2 3" with
        /// HPosition 2 becomes "2 3", then "0 2 3".
        /// </summary>
        internal String RevealStartCol(String sColOrder, bool bFirstColLocked, bool bLeaveFirstColumn)
        {
            if (LockFirstColumn)
            {
                if (bFirstColLocked)
                {
                    for (int i = 0; i < HPosition; i++)
                    {
                        int nStart = sColOrder.IndexOf(" ", 0);
                        if (nStart == -1)
                            break;
                        sColOrder = sColOrder.Remove(0, nStart + 1);
                    }
                    sColOrder = sColOrder.Insert(0, "0 ");
                    return sColOrder;
                }
            }
            return sColOrder;
        }
        #endregion



        #region Utils Cols
        /// <summary>
        /// Removes the first entry from sColOrder and returns it, or returns -1 once the string is
        /// empty. One leading space is dropped first. For example, " 4 7" returns 4 and leaves "7";
        /// the next call returns 7 and leaves "".
        /// </summary>
        private int GetNextColumn(ref String sColOrder)
        {
            if (sColOrder.Length > 0)
            {
                int nIndex = sColOrder.IndexOf(" ", 0);
                if (nIndex == 0)
                {
                    sColOrder = sColOrder.Remove(0, 1);
                    nIndex = sColOrder.IndexOf(" ", 0);
                }
                if (nIndex != -1)
                {
                    int nVal = Convert.ToInt32(sColOrder.Substring(0, nIndex));
                    sColOrder = sColOrder.Remove(0, nIndex + 1);
                    return nVal;
                }
                else
                {
                    int nRet = Convert.ToInt32(sColOrder);
                    sColOrder = "";
                    return nRet;
                }
            }
            return -1;
        }

        private int GetVisibleRows()
        {
            // The header height includes 2 pixels and follows the same one-, two- or three-row
            // rule as the locked strip. Multiple header rows replace it with their own height.
            int nHeaderHeight = 0;
            if (!WrapColumnText)
            {
                nHeaderHeight = ColumnHeaderHeight + 2;
                if (_bDualHeaderCtrl && _bAllowTitle)
                {
                    nHeaderHeight = ColumnHeaderHeight * 3 + 2;
                }
                else if (_bDualHeaderCtrl || _bAllowTitle)
                {
                    nHeaderHeight = ColumnHeaderHeight * 2 + 2;
                }
            }
            else
            {
                nHeaderHeight = GetTotalColumnHeight() + 2;
            }

            if (MultipleHeaders)
            {
                nHeaderHeight = GetMultiColHeight() + 2;
            }
            int nHeight_Of_Items = 0, nTotalHeight = 0, nVisRows = 0, nStartRow = this.VPosition;
            // When the horizontal scroll bar is to be shown, its height plus 2 more pixels is also
            // taken off the available height.
            nTotalHeight = _bShowHorz ? Height - (nHeaderHeight + HorzScrollBar.Height + 2) : Height - nHeaderHeight;
            // Find Start Row 
            if (Items.Count > 0)
                while (nHeight_Of_Items < nTotalHeight)
                {
                    if (nStartRow >= Items.Count)
                    {
                        break;
                    }
                    nHeight_Of_Items += Items[nStartRow].ItemCellHeight;

                    int nTemp = nTotalHeight - nHeight_Of_Items;
                    // A row is counted only if the space left after it exceeds its own height. For
                    // example, 100 pixels with 20-pixel rows leaves 80, 60 and 40 (counted), then
                    // 20 and 0 (not counted), giving 3.
                    if (nTemp > Items[nStartRow].ItemCellHeight)
                    {
                        nVisRows++;
                    }

                    nStartRow++;
                }
            else
            {
                // With no items, the estimate is the available height divided by the default row
                // spacing.
                if (!_bShowHorz)
                {
                    Size s = Size;
                    return (s.Height - nHeaderHeight) / _nSpacing;
                }
                else
                {
                    nTotalHeight = Size.Height - (nHeaderHeight + HorzScrollBar.Height + 2);
                    return nTotalHeight / _nSpacing;
                }
            }
            return nVisRows;
        }

        /// <summary>
        /// Counts columns by index from HPosition, not by display order. The column crossing the
        /// right edge is included. For example, a width of 300 with 120-pixel columns gives 120,
        /// 240, 360, so 3 columns.
        /// </summary>
        private int GetNumVisibleCols()
        {
            int nStart = HPosition;
            int nTotal = 0;
            int nVisibleCols = 0;
            int nWidth = Size.Width;
            // The vertical scroll bar width is taken off when ShowVert is set.
            if (ShowVert)
            {
                nWidth -= VertScrollBar.Width;
            }

            while (nStart < Columns.Count)
            {
                if (nTotal >= nWidth)
                    break;
                nTotal += Columns[nStart].Width;
                nVisibleCols++;
                nStart++;
            }
            return nVisibleCols;
        }
        #endregion

        #region Paints Header Item Combo for Validation Editing
        /// <summary>
        /// Draws a header-style button showing the sub-item's HeaderText at the top of the cell,
        /// then the focused editor below it, one header height lower.
        /// </summary>
        private void Paint_HeaderItemCombo(PaintEventArgs pe, Point pt, int nRow, int nSubItem)
        {
            // The row is raised to at least 31 pixels so the header button and the editor both fit
            // in the cell.
            if (Items[nRow].ItemCellHeight < 31)
            {
                Items[nRow].ItemCellHeight = 31;
            }
            StringFormat format = new StringFormat();
            format.Trimming = StringTrimming.EllipsisCharacter;
            if (!WrapColumnText)
                format.FormatFlags = StringFormatFlags.NoWrap;
            // The text box is inset 2 pixels from the button's left and top edges.
            System.Drawing.RectangleF tHeaderRect = new RectangleF(pt.X + 2, pt.Y + 2, Columns[nSubItem].Width - 2, this._ColumnHeaderHeight);

            ControlPaint.DrawButton(pe.Graphics, pt.X,
                    pt.Y, Columns[nSubItem].Width, _ColumnHeaderHeight, ButtonState.Normal);

            pe.Graphics.DrawString(Items[nRow].SubItems.GetItem(nSubItem).HeaderText, DefaultGridFont, System.Drawing.SystemBrushes.ControlText,
                         tHeaderRect, format);

            GridViewItem gvi = Items[nRow];
            Paint_Focus_Items(gvi, pe, nRow, nSubItem, new PointF(pt.X, pt.Y + _ColumnHeaderHeight));
        }
        #endregion
    }
}
