/*
 * Paints the selection layer of the grid. For each row from index VPosition down to the control's
 * bottom edge, a selected or highlighted row gets a selection fill, and its cell text is drawn
 * again over that fill in selection colors. Rows start below the header area, whose height depends
 * on the title, dual-header, wrapped-text and multi-header settings. Each row is painted in two
 * passes: first the scrolling columns, walked through a column-order list, then the locked columns
 * at fixed positions. Expander boxes, spin, combo, button, check box and bitmap cells are handed
 * to other GridCtrl painting methods, and each expander box drawn is added to _alCrossItems.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Grid Control
	/// is a Custom Control
	/// that paints a grid
	/// </summary>
	public partial class GridCtrl : System.Windows.Forms.Control
    {
        #region Selection Item Painting

        /// <summary>
        /// Takes the paint event's Graphics and draws nothing when the control is disabled or no
        /// item is selected. It works out the header offset first, then walks rows from VPosition,
        /// moving the drawing position down by each row's ItemCellHeight until the running offset
        /// reaches Size.Height. Rows that are neither Selected nor HighLighted still advance the
        /// offsets, so later rows land at the right y. bDrawn and _alCrossItems carry state across
        /// cells: bDrawn limits the scrolling pass to one highlighted edit cell per call, and
        /// _alCrossItems gains one rectangle for every expander box drawn.
        /// </summary>
        private void Paint_Item_Selection(PaintEventArgs pe)
        {
            // A disabled grid shows no selection, so the method returns before it creates any pen,
            // brush or string format.
            if (!Enabled)
            {
                return;
            }
            // Pen in the grid line color. It is used only to redraw the vertical column separators
            // after a full-row selection fill has covered them.
            Pen gbc = new Pen(GridLinesColor);
            // tmpItem walks Items from the index VPosition, and the row at that index is drawn
            // directly below the header area.
            int tmpItem = VPosition;
            // _sbPaintBrush is kept between paints and is either recolored here or created once.
            // It draws text over a sub-item's own back color when PaintBCOverSelection is set, and
            // its color is replaced with that sub-item's TextColor before each such use.
            if (_sbPaintBrush != null)
                _sbPaintBrush.Color = SystemColors.WindowText;
            else
                _sbPaintBrush = new SolidBrush(SystemColors.WindowText);
            // ebi holds the current scrolling cell's display text after zero hiding and password
            // masking. ebf holds the font that text is drawn in.
            string ebi;
            Font ebf = null;

            // nRow holds the current row's ItemCellHeight. Fills use nRow - 1, so the bottom pixel
            // line of each row is left unpainted.
            int pcol, nRow;
            pcol = nRow = 0;
            // One StringFormat serves every cell of the scrolling pass. Trimming is set once per
            // selected row, and FormatFlags is set again from the sub-item's WordWrap before each
            // draw, so no cell takes the wrap setting of the cell before it.
            StringFormat sf = new StringFormat();
            // bDrawn is declared outside the row loop and is never reset, so the scrolling pass
            // draws at most one highlighted edit cell per paint call, even when several rows carry
            // a HighlightSubItem.
            bool bDrawn = false;
            // nAmount is the width of the selection fill. nPBHeight is the running bottom bound
            // tested against the control height. nPBWidth is the y coordinate of the current row's
            // top edge, passed to every fill and draw call for that row.
            int nAmount = 0;
            int nPBWidth = 0, nPBHeight = 0, HHeight;
            // fntitem is the sub-item whose text is being drawn, and it receives the measured
            // TextLocation once the text is drawn.
            GridSubItem fntitem = null;
            // Without wrapped header text, the header is ColumnHeaderHeight tall, doubled for a
            // title or a dual header and tripled for both. With ColumnHeaderHeight 20, a plain
            // header gives nPBHeight 22 and nPBWidth 23, a title or dual header alone gives 42 and
            // 43, and both together give 62 and 64. The two offsets stay that far apart because
            // both grow by the same ItemCellHeight per row.
            if (!WrapColumnText)
            {
                nPBHeight = ColumnHeaderHeight + 2;
                if (_bDualHeaderCtrl && _bAllowTitle)
                    nPBHeight = ColumnHeaderHeight * 3 + 2;
                else if (_bDualHeaderCtrl && !_bAllowTitle)
                    nPBHeight = ColumnHeaderHeight * 2 + 2;
                else if (!_bDualHeaderCtrl && _bAllowTitle)
                    nPBHeight = ColumnHeaderHeight * 2 + 2;

                // The row top is one pixel below the bound in the plain, title-only and dual-only
                // cases, and two pixels below it when dual header and title are combined.
                nPBWidth = ColumnHeaderHeight + 3;
                if (_bDualHeaderCtrl && _bAllowTitle)
                {
                    nPBWidth = ColumnHeaderHeight * 3 + 4;
                }
                else if (_bDualHeaderCtrl && !_bAllowTitle)
                {
                    nPBWidth = ColumnHeaderHeight * 2 + 3;
                }
                else if (!_bDualHeaderCtrl && _bAllowTitle)
                {
                    nPBWidth = ColumnHeaderHeight * 2 + 3;
                }
            }
            else
            {
                // With wrapped header text, the header height comes from GetTotalColumnHeight. For
                // a total of 40, nPBWidth starts at 44 and nPBHeight at 42. A dual header with a
                // title then adds 5 to nPBWidth, giving 49, and a dual header or a title alone
                // adds 4, giving 48.
                nPBHeight = GetTotalColumnHeight();
                nPBWidth = nPBHeight + 4;
                nPBHeight += 2;
                if (_bDualHeaderCtrl && _bAllowTitle)
                {
                    nPBWidth += 5;
                }
                else if (_bDualHeaderCtrl && !_bAllowTitle)
                {
                    nPBWidth += 4;
                }
                else if (!_bDualHeaderCtrl && _bAllowTitle)
                {
                    nPBWidth += 4;
                }
            }
            // Multiple headers replace both the wrapped and the unwrapped results. For
            // GetMultiColHeight 50, nPBHeight becomes 52 and nPBWidth 51, so here the row top sits
            // one pixel above the loop bound instead of below it.
            if (MultipleHeaders)
            {
                HHeight = GetMultiColHeight();
                nPBHeight = HHeight + 2;
                nPBWidth = HHeight + 1;
            }
            // The offsets are computed before this check, but no row is touched. With an empty
            // SelectedItems nothing is drawn, including rows that are only HighLighted.
            if (SelectedItems.Count == 0) return;
            #region Paint Selected Items
            // Each pass handles one row. The loop ends when Items runs out or when the running
            // offset reaches the control's height, so rows past that point are neither measured
            // nor painted. A VPosition at or beyond Items.Count draws nothing.
            while (tmpItem < Items.Count)
            {
                // colX starts at 2, the left edge of the row's selection fill. Inside the cell
                // loop it becomes each column's x from _XColumnLocation.
                int colX = 2;
                int nCounter = 0;
                // nVarOffSet copies the running offset for the height test only.
                int nVarOffSet = nPBHeight;

                if (nVarOffSet < Size.Height)
                {
                    // cstr is a space-separated list of column indices in display order, beginning
                    // at the first column shown after horizontal scrolling. GetNextColumn takes
                    // one entry from it for each cell in the loop below. When the first column is
                    // locked and the list holds only "0", the list is emptied, because the
                    // locked-column pass paints column 0.
                    string cstr = RevealStartCol(GetColOrder(false, false));
                    if (LockFirstColumn && cstr.Length == 1 && cstr == "0")
                    {
                        cstr = "";
                    }
                    // With LockAllColumnsContainingEmbedd, the full column order is used and
                    // GetNextColumn is called HPosition times, so the cell walk begins that many
                    // entries into the list. For HPosition 2 the first two listed columns are
                    // passed over.
                    if (LockAllColumnsContainingEmbedd)
                    {
                        cstr = GetColOrder(false, false);
                        for (int i = 0; i < HPosition; i++)
                        {
                            GetNextColumn(ref cstr);
                        }
                    }
                    // The locked count is read once per row and decides, together with
                    // MultipleHeaders, whether the locked-column logic applies.
                    int columnsLocked = GetColumnsLocked;
                    // Rows that are neither Selected nor HighLighted skip all drawing. They still
                    // fall through to the offset update at the end of the loop body.
                    if (Items[tmpItem].Selected || Items[tmpItem].HighLighted)
                    {
                        //Display Selected Items
                        nAmount = Size.Width;
                        // When the grid button is visible on this row, the button's sub-item is
                        // found. If that sub-item is not highlighted, RePaintButton is set and
                        // HideButton is called for it before the selection fill is drawn.
                        if (_GridButton != null && _GridButton.Visible && _GridButton.Item == tmpItem)
                        {
                            foreach (GridSubItem g in Items[tmpItem].SubItems)
                            {
                                if (g.Index == _GridButton.SubItem)
                                {
                                    if (!g.HighlightSubItem)
                                    {
                                        RePaintButton = true;
                                        HideButton(tmpItem, g.Index, _GridButton);
                                    }
                                }
                            }
                        }
                        // Without full-row selection, only the first column in the list is filled,
                        // or the locked columns' total width when columns are locked.
                        // An empty list, left when only the locked first column is listed, keeps
                        // tcol at 0. For example, cstr "3 4 5" gives tcol = 3.
                        if (!_bFullRowSelect)
                        {
                            int inSpace = cstr.IndexOf(" ", 0);
                            int tcol = 0;
                            if (inSpace != -1)
                                tcol = Convert.ToInt32(cstr.Substring(0, inSpace));
                            else if (cstr.Length > 0)
                                tcol = Convert.ToInt32(cstr);
                            // If LockFirstColumn is off, the fill is the first listed column's
                            // width. Under MultipleHeaders with locked columns it is also that
                            // single width. With LockFirstColumn and two locked columns of widths
                            // 80 and 60, the loop below gives nAmount 140.
                            if (!LockFirstColumn || (MultipleHeaders && columnsLocked > 0))
                                nAmount = Columns[tcol].Width;
                            else
                            {
                                nAmount = 0;
                                for (int lfc = 0; lfc < GetColumnsLocked; lfc++)
                                    nAmount += Columns[lfc].Width;
                            }
                        }
                        // A focused grid fills a selected row with ActiveSelectionColor from x 2
                        // across nAmount, one pixel shorter than the row.
                        if (Focused && Items[tmpItem].Selected)
                        {
                            nRow = Items[tmpItem].ItemCellHeight;
                            // The fill is drawn at nPBWidth, the row's top y, and nRow - 1 tall.
                            pe.Graphics.FillRectangle(ActiveSelectionColor, colX, nPBWidth, nAmount, nRow - 1);
                            if (_bFullRowSelect)
                            {
                                // With full-row selection, each separator x in _XColumnLocation
                                // from index 1 on is redrawn with gbc. Positions at or left of 0
                                // are skipped, and the walk stops at the first position past the
                                // control width.
                                for (int w = 1; w < _XColumnLocation.Count; w++)
                                {
                                    if ((int)_XColumnLocation[w] > 0 && (int)_XColumnLocation[w] < Width)
                                        pe.Graphics.DrawLine(gbc, (int)_XColumnLocation[w], nPBWidth, (int)_XColumnLocation[w], nPBWidth + nRow);
                                    if ((int)_XColumnLocation[w] > Width)
                                        break;
                                }
                            }
                        }
                        else if (!Focused && Items[tmpItem].Selected)
                        {
                            nRow = Items[tmpItem].ItemCellHeight;
                            // While an in-cell editor, combo or date picker is open, the grid
                            // itself is not focused, yet the selected row is still filled with the
                            // active color. With full-row selection every separator is then
                            // redrawn, without the width checks used in the focused case.
                            if (_bEditing || _bEditingCombo || _bDatePickerVisible)
                            {
                                pe.Graphics.FillRectangle(ActiveSelectionColor, colX, nPBWidth, nAmount, nRow - 1);
                                if (_bFullRowSelect)
                                {
                                    for (int w = 1; w < _XColumnLocation.Count; w++)
                                        pe.Graphics.DrawLine(gbc, (int)_XColumnLocation[w], nPBWidth, (int)_XColumnLocation[w], nPBWidth + nRow);
                                }
                            }
                            else
                            {
                                // An unfocused grid with no editor open fills the selected row
                                // with InActiveSelectionColor. No separators are redrawn in this
                                // case.
                                pe.Graphics.FillRectangle(InActiveSelectionColor, colX, nPBWidth, nAmount, nRow - 1);
                            }
                        }
                        else if (Focused && Items[tmpItem].HighLighted)
                        {
                            // A focused row that is highlighted but not selected gets a
                            // ControlLight outline and no fill. In an unfocused grid such a row
                            // gets neither fill nor outline, but its cell text is still drawn
                            // below.
                            nRow = Items[tmpItem].ItemCellHeight;
                            Pen hgLight = new Pen(SystemBrushes.ControlLight);
                            pe.Graphics.DrawRectangle(hgLight, colX, nPBWidth, nAmount, nRow - 1);
                        }
                        sf.Trimming = StringTrimming.EllipsisCharacter;
                        // nPbHeight is the row's top y for the cell loop, copied from nPBWidth
                        // before the loop starts.
                        int nPbHeight = nPBWidth;
                        // fixStyle indexes _XColumnLocation. It starts at the locked-column count
                        // so that the first entries are left to the locked pass, which reads them
                        // by column index. With two locked columns, the walk starts at entry 2.
                        int fixStyle = 0;
                        if (LockFirstColumn || (MultipleHeaders && columnsLocked > 0))
                        {
                            fixStyle = GetColumnsLocked;
                        }
                        // The default font is set once per row before the cell loop, and a cell's
                        // own Font replaces it when that Font is set.
                        ebf = DefaultGridFont;
                        nRow = Items[tmpItem].ItemCellHeight;
                        // Each pass paints one scrolling cell. b1 is the column index taken from
                        // the order list, while fixStyle is the cell's on-screen slot. The slot's
                        // left edge is _XColumnLocation[fixStyle], and nCounter, one pixel to its
                        // right, is where text placement starts.
                        while (fixStyle < _XColumnLocation.Count)
                        {
                            // A negative b1, or one at or beyond the row's sub-item count, skips
                            // the text block below and reaches only the shared tail, which
                            // advances fixStyle.
                            int b1 = GetNextColumn(ref cstr);
                            nCounter = 0;
                            if (b1 < Items[tmpItem].SubItems.SubItem_Count && b1 >= 0)
                                if (Items[tmpItem].SubItems.GetItem(b1).Font != null)
                                    ebf = Items[tmpItem].SubItems.GetItem(b1).Font;
                            nCounter = (int)_XColumnLocation[fixStyle] + 1;
                            colX = (int)_XColumnLocation[fixStyle];
                            // The text block runs only for a b1 that names an existing sub-item.
                            // Both the edit-cell path and the normal path start from this
                            // sub-item's Text.
                            if (b1 < Items[tmpItem].SubItems.SubItem_Count && b1 != -1)
                            {
                                ebi = Items[tmpItem].SubItems.GetItem(b1).Text;
                                #region Hide Zero Values
                                // The text is stripped of zeros at both ends, then of percent,
                                // dollar and period characters, then of zeros again, and it is
                                // hidden when nothing is left. "0.00%" becomes ".00%", ".00",
                                // ".00", "00" and finally empty, so it is blanked. "$0.50" ends as
                                // ".5" and "10" as "1", so both stay. Only the copy in ebi
                                // changes; the sub-item's Text does not.
                                if (HideZeroValues)
                                {
                                    //Trim it and see if it is 0
                                    //Also need to trim % and $ signs
                                    //
                                    string mv = ebi;
                                    mv = mv.Trim('0');
                                    mv = mv.Trim('%');
                                    mv = mv.Trim('$');
                                    mv = mv.Trim('.');
                                    mv = mv.Trim('0');
                                    if (mv == "0" || mv == "")
                                    {
                                        ebi = "";
                                    }
                                }
                                #endregion
                                #region Mask Password Items
                                //For Password columns or cells mask the value with a *
                                //
                                if (Items[tmpItem].SubItems.GetItem(b1).TextDisplayType == ItemTextType.Password)
                                {
                                    string maskedStr = "";
                                    for (int o = 0; o < ebi.Length; o++)
                                    {
                                        maskedStr += "*";
                                    }
                                    ebi = maskedStr;
                                }
                                #endregion
                                // When OverrideColumnAlignment is set, the sub-item's
                                // TextAlignOverride is used instead of the column's TextAlignment.
                                HorizontalAlignment hA = HorizontalAlignment.Left;
                                if (Items[tmpItem].SubItems.GetItem(b1).OverrideColumnAlignment)
                                {
                                    hA = Items[tmpItem].SubItems.GetItem(b1).TextAlignOverride;
                                }
                                else
                                {
                                    hA = Columns[b1].TextAlignment;
                                }
                                //Need to adjust the width for the Horizontal Align for current col
                                //if embedded tree view is true
                                GridViewItem cItem = Items[tmpItem];
                                // giThing is the column for b1; its Width sets the text area and
                                // the right edge of the text rectangle.
                                GridColumnHeader giThing = Columns[b1];
                                // wid is the width given to GetAlignmentLocation, widened to leave
                                // room for the expander box and the indent. A left or center
                                // aligned column 100 wide, in SingleColumnTreeView at column 0, on
                                // a row with children at LevelEmbedded 2 with _nIndentAmt 16, gets
                                // wid = 100 + 10 + 32 = 142.
                                int wid = giThing.Width;
                                if (EmbeddedTreeView && cItem.ContainsEmbeddedItems && b1 == cItem.LevelEmbedded)
                                {
                                    if (giThing.TextAlignment == HorizontalAlignment.Left || giThing.TextAlignment == HorizontalAlignment.Center)
                                    {
                                        wid += 10;
                                    }
                                }
                                // In SingleColumnTreeView the tree lives in column 0. The box
                                // allowance there applies only to rows with children, but the
                                // indent applies to every row below level 0.
                                if (SingleColumnTreeView)
                                {
                                    if (cItem.ContainsEmbeddedItems && b1 == 0)
                                    {
                                        if (giThing.TextAlignment == HorizontalAlignment.Left || giThing.TextAlignment == HorizontalAlignment.Center)
                                        {
                                            wid += 10;
                                        }
                                    }
                                    if (cItem.LevelEmbedded > 0 && b1 == 0)
                                    {
                                        wid += _nIndentAmt * cItem.LevelEmbedded;
                                    }
                                }
                                // Rows without children get the same extra 10 at their own level
                                // column when EmbeddedItemsOnLevel reports children on that level,
                                // so their text is placed as if a box were there. && binds tighter
                                // than ||, so the condition reads as EmbeddedTreeView without
                                // children, or SingleColumnTreeView without children.
                                if (EmbeddedTreeView && !cItem.ContainsEmbeddedItems || SingleColumnTreeView && !cItem.ContainsEmbeddedItems)
                                {
                                    bool emb = EmbeddedItemsOnLevel(b1);
                                    if (b1 == cItem.LevelEmbedded)
                                    {
                                        if ((SingleColumnTreeView && b1 == 0 && emb != false) || (EmbeddedTreeView && emb != false))
                                        {
                                            if (giThing.TextAlignment == HorizontalAlignment.Left || giThing.TextAlignment == HorizontalAlignment.Center)
                                            {
                                                wid += 10;
                                            }
                                        }
                                    }
                                }
                                // GetAlignmentLocation places the text for the chosen alignment
                                // inside a cell whose text starts at nCounter. For every alignment
                                // except Left, the width is then cut so the rectangle ends at the
                                // column's right edge.
                                RectangleF dRect = GetAlignmentLocation(ebi, hA, ebf, new PointF(nCounter, nPbHeight), wid, nRow);
                                if (hA != HorizontalAlignment.Left)
                                    dRect.Width = nCounter + giThing.Width - dRect.X;
                                //Adjust if Alignment is Center
                                //
                                if (hA == HorizontalAlignment.Center)
                                {
                                    // Centered Currency, Double and Percentage columns take their
                                    // x from GetCenterAlign instead of from GetAlignmentLocation.
                                    if (Columns[b1].ColumnDataType == ColumnTypes.Currency ||
                                        Columns[b1].ColumnDataType == ColumnTypes.Double ||
                                        Columns[b1].ColumnDataType == ColumnTypes.Percentage)
                                    {
                                        Point ap = GetCenterAlign(b1, tmpItem, new Point(nCounter, nPbHeight));
                                        dRect.X = ap.X;
                                    }
                                }
                                // The width is set again for every alignment, so the rectangle
                                // ends at nCounter plus the column width. Padding then moves only
                                // X: right by _nPadding for Left, left by _nPadding for Right, and
                                // not at all for Center.
                                float tmp = nCounter + giThing.Width;
                                dRect.Width = tmp - dRect.X;
                                //Adjust for the text Alignment by adding padding
                                if (hA == HorizontalAlignment.Left)
                                    dRect.X += _nPadding;
                                else if (hA == HorizontalAlignment.Right)
                                    dRect.X -= _nPadding;
                                // prect keeps the rectangle from before the tree-view shifts
                                // below, so the expander box is placed from the unshifted
                                // position.
                                RectangleF prect = dRect;
                                // Edit-cell path. The first highlighted sub-item met while
                                // LabelEdit is on is drawn with its own back color and a border
                                // instead of selection colors.
                                if (!bDrawn && LabelEdit &&
                                    Items[tmpItem].SubItems.GetItem(b1).HighlightSubItem)
                                {
                                    // Tree-view text shifts. A row with children moves its level
                                    // column's text 10 right when left aligned, which clears the
                                    // expander box. In SingleColumnTreeView, column 0 also moves
                                    // right by _nIndentAmt times the level; for example, level 2
                                    // with an indent of 16 moves it 32.
                                    if (EmbeddedTreeView || SingleColumnTreeView)
                                    {
                                        int k = 0;
                                        if ((EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                        b1 == Items[tmpItem].LevelEmbedded) ||
                                        (SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                        b1 == 0))
                                        {
                                            if (Columns[b1].TextAlignment == HorizontalAlignment.Left)
                                            {
                                                dRect.X += 10;
                                                dRect.Width -= 10;
                                            }
                                        }
                                        else if (b1 == Items[tmpItem].LevelEmbedded && EmbeddedTreeView)
                                        {
                                            // A row without children, at its level column, moves
                                            // 10 right when any sibling under the same parent has
                                            // children. A top-level row checks all of Items
                                            // instead. Each search stops at the first match, so
                                            // the shift is at most 10.
                                            if (Items[tmpItem].ParentItem != null)
                                            {
                                                GridViewItem itPar = Items[tmpItem].ParentItem;
                                                for (k = 0; k < itPar.EmbeddedItems.Count; k++)
                                                {
                                                    if (itPar.EmbeddedItems[k].ContainsEmbeddedItems)
                                                    {
                                                        dRect.X += 10;
                                                        dRect.Width -= 10;
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                for (k = 0; k < Items.Count; k++)
                                                {
                                                    if (Items[k].ContainsEmbeddedItems)
                                                    {
                                                        dRect.X += 10;
                                                        dRect.Width -= 10;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && b1 == 0)
                                        {
                                            dRect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                            dRect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                        }
                                    }
                                    // In EmbeddedTreeView, columns left of the row's level are not
                                    // drawn as edit cells. fixStyle still advances so the next
                                    // cell takes the next slot, and bDrawn stays false, so a later
                                    // highlighted cell can still take this path.
                                    if (EmbeddedTreeView && b1 < Items[tmpItem].LevelEmbedded)
                                    {
                                        fixStyle++;
                                        continue;
                                    }
                                    // The cell is filled with the sub-item's BackColor through the
                                    // shared HighLightCellBC brush and outlined with a
                                    // HighLightPenWidth pen, and the text brush _sb takes the
                                    // sub-item's TextColor. Fill and outline use the column width
                                    // from colX, the slot's left edge, not the padded text
                                    // rectangle.
                                    _sb.Color = SystemColors.ControlText;
                                    Pen rt = new Pen(HighLightBorderBrush, HighLightPenWidth);
                                    _sb.Color = Items[tmpItem].SubItems.GetItem(b1).TextColor;
                                    HighLightCellBC.Color = Items[tmpItem].SubItems.GetItem(b1).BackColor;
                                    pe.Graphics.FillRectangle(HighLightCellBC, colX, nPbHeight, Columns[b1].Width, nRow - 1);
                                    pe.Graphics.DrawRectangle(rt, colX, nPbHeight, Columns[b1].Width, nRow - 1);
                                    fntitem = Items[tmpItem].SubItems.GetItem(b1);
                                    // Check-box cells draw no text. Link labels are drawn
                                    // underlined, in LinkColor until visited and in
                                    // VisitedLinkColor after that, and ActiveLinkColor takes
                                    // precedence while the link is active.
                                    if (!fntitem.IsCheckBox)
                                    {
                                        if (fntitem.IsLinkLabel)
                                        {
                                            ebf = new Font(ebf.FontFamily, ebf.Size, FontStyle.Underline);
                                            if (!fntitem.LinkLabel.LinkVisited)
                                                _sb.Color = fntitem.LinkLabel.LinkColor;
                                            else
                                                _sb.Color = fntitem.LinkLabel.VisitedLinkColor;
                                            if (fntitem.LinkLabel.IsLinkActive)
                                                _sb.Color = fntitem.LinkLabel.ActiveLinkColor;
                                        }
                                        // Cells without WordWrap are drawn on one line and trimmed
                                        // with an ellipsis inside dRect. Wrapping cells clear the
                                        // flags so the text can break across lines.
                                        if (!fntitem.WordWrap)
                                        {
                                            sf.FormatFlags = StringFormatFlags.NoWrap;
                                        }
                                        else
                                        {
                                            sf.FormatFlags = 0;
                                        }
                                        pe.Graphics.DrawString(ebi, ebf, _sb, dRect, sf);
                                        // After drawing, the measured text width replaces
                                        // dRect.Width, and the rectangle is stored as the
                                        // sub-item's TextLocation. It therefore records where the
                                        // text ends rather than where the column ends.
                                        dRect.Width = pe.Graphics.MeasureString(ebi, ebf).Width;
                                        fntitem.TextLocation = dRect;
                                    }
                                    // bDrawn is set so that no later cell in this paint takes the
                                    // edit path. fixStyle is advanced here because the continue at
                                    // the end skips the increment in the shared tail.
                                    bDrawn = true;
                                    fixStyle++;
                                    // The expander box is placed from prect, the rectangle before
                                    // the tree shifts. Columns that are not left aligned move it
                                    // 10 left, and column 0 in SingleColumnTreeView moves it right
                                    // by the indent.
                                    if ((EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                    b1 == Items[tmpItem].LevelEmbedded) ||
                                    (SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                    b1 == 0))
                                    {
                                        if (!Items[tmpItem].SubItems.GetItem(b1).IsCheckBox)
                                        {
                                            dRect = prect;
                                            if (Columns[b1].TextAlignment != HorizontalAlignment.Left)
                                            {
                                                dRect.X -= 10f;
                                                dRect.Width += 10;
                                            }
                                            if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && b1 == 0)
                                            {
                                                dRect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                dRect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                            }
                                            // The box is kept from starting left of nCounter, the
                                            // column's first text pixel, which can happen after
                                            // the 10-pixel move for non-left columns.
                                            if (dRect.X < nCounter)
                                                dRect.X = nCounter;
                                            Font ft9b = SanSerif10;
                                            Point pt = new Point((int)dRect.X, (int)dRect.Y - 2);
                                            if (Items[tmpItem].IsExpanded)
                                            {
                                                pt = new Point((int)dRect.X, (int)dRect.Y - 2);
                                            }
                                            // The box is 8 by 8 at y + 2, white with a black
                                            // border. It shows "-" for an expanded row and "+"
                                            // otherwise, drawn in SanSerif10 two pixels above the
                                            // row top, and its rectangle is added to
                                            // _alCrossItems.
                                            Rectangle crRect = new Rectangle((int)dRect.X, (int)dRect.Y + 2, 8, 8);
                                            pe.Graphics.FillRectangle(Brushes.White, crRect);
                                            pe.Graphics.DrawRectangle(Pens.Black, crRect);
                                            pe.Graphics.DrawString((Items[tmpItem].IsExpanded ? "-" : "+"), ft9b,
                                                SystemBrushes.ControlText, pt);
                                            _alCrossItems.Add(crRect);
                                        }
                                    }
                                    // After the box, the indent is added to dRect again, and this
                                    // shifted rectangle is where Paint_HeaderItemCombo below
                                    // draws.
                                    if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && b1 == 0)
                                    {
                                        dRect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                        dRect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                    }
                                    // Cell widgets are painted after the text. Spin and combo or
                                    // date-picker cells are drawn at the cell's text origin
                                    // nCounter and the row top nPBWidth.
                                    if (Items[tmpItem].SubItems.GetItem(b1).IsSpin)
                                    {
                                        PaintNumericUpDown(pe, b1, tmpItem, new Point(nCounter, nPBWidth));
                                    }
                                    if (Items[tmpItem].SubItems.GetItem(b1).IsComboBox ||
                                        Columns[b1].UsingColCombo || Items[tmpItem].SubItems.GetItem(b1).IsDateTimePicker)
                                    {
                                        PaintComboBox(pe, b1, tmpItem, new Point(nCounter, nPBWidth));
                                    }
                                    // A button sub-item displays the grid button on this cell. Any
                                    // other cell calls HideButton for itself.
                                    if (Items[tmpItem].SubItems.GetItem(b1).IsButton)
                                    {
                                        DisplayButton(tmpItem, b1);
                                    }
                                    else
                                    {
                                        HideButton(tmpItem, b1, _GridButton);
                                    }
                                    // The header-item combo is drawn at the corner of the shifted
                                    // text rectangle, not at the column edge.
                                    if (Items[tmpItem].SubItems.GetItem(b1).IsHeaderItemCombo)
                                    {
                                        Paint_HeaderItemCombo(pe, new Point((int)dRect.X, (int)dRect.Y), tmpItem, b1);
                                    }
                                    // The edit path paints its own check box and bitmap, because
                                    // the continue below skips the shared tail where other cells
                                    // get them.
                                    if (tmpItem < Items.Count && b1 < Items[tmpItem].SubItems.SubItem_Count)
                                    {
                                        Paint_CheckBoxes(pe.Graphics, tmpItem, b1,
                                            Items[tmpItem].SubItems.GetItem(b1).IsChecked);
                                    }
                                    Paint_Bitmap(pe.Graphics, tmpItem, b1);
                                    // The edit-cell path ends with its own check-box and bitmap
                                    // calls. continue skips the shared calls at the loop end, so
                                    // one pass paints this cell and moves on. Without full-row
                                    // selection, only this single column is painted.
                                    if (!FullRowSelect)
                                    {
                                        break;
                                    }
                                    continue;
                                }
                                else
                                {
                                    // Normal selected-cell path. The same tree-view shifts as in
                                    // the edit path are applied to dRect before the text is drawn.
                                    if (EmbeddedTreeView || SingleColumnTreeView)
                                    {
                                        if ((EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                        b1 == Items[tmpItem].LevelEmbedded) ||
                                        (SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                        b1 == 0))
                                        {
                                            if (Columns[b1].TextAlignment == HorizontalAlignment.Left)
                                            {
                                                dRect.X += 10;
                                                dRect.Width -= 10;
                                            }
                                        }
                                        else if (b1 == Items[tmpItem].LevelEmbedded && EmbeddedTreeView)
                                        {
                                            if (Items[tmpItem].ParentItem != null)
                                            {
                                                GridViewItem itPar = Items[tmpItem].ParentItem;
                                                int k = 0;
                                                for (k = 0; k < itPar.EmbeddedItems.Count; k++)
                                                {
                                                    if (itPar.EmbeddedItems[k].ContainsEmbeddedItems)
                                                    {
                                                        dRect.X += 10;
                                                        dRect.Width -= 10;
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                for (int k = 0; k < Items.Count; k++)
                                                {
                                                    if (Items[k].ContainsEmbeddedItems)
                                                    {
                                                        dRect.X += 10;
                                                        dRect.Width -= 10;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && b1 == 0)
                                        {
                                            dRect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                            dRect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                        }
                                    }
                                    // Columns whose DisplayLocation lies left of the horizontal
                                    // scroll position are not drawn. fixStyle advances, and
                                    // continue skips the shared tail together with its
                                    // !FullRowSelect break, so the loop goes on to the next listed
                                    // column even without full-row selection.
                                    if (Columns[b1].DisplayLocation < HPosition)
                                    {
                                        fixStyle++;
                                        continue;
                                    }
                                    fntitem = Items[tmpItem].SubItems.GetItem(b1);
                                    if (!fntitem.IsCheckBox)
                                    {
                                        if (fntitem.IsLinkLabel)
                                        {
                                            ebf = new Font(ebf.FontFamily, ebf.Size, FontStyle.Underline);
                                            if (!fntitem.LinkLabel.LinkVisited)
                                                _sb.Color = fntitem.LinkLabel.LinkColor;
                                            else
                                                _sb.Color = fntitem.LinkLabel.VisitedLinkColor;
                                            if (fntitem.LinkLabel.IsLinkActive)
                                                _sb.Color = fntitem.LinkLabel.ActiveLinkColor;
                                        }
                                        // Focused and unfocused cells differ only in the base text
                                        // brush, ActiveSelectedTextColor or
                                        // InActiveSelectedTextColor. With OverrideSelectionColor
                                        // and a non-empty BackColor, that brush's color is set to
                                        // the sub-item's TextColor.
                                        if (Focused)
                                        {
                                            SolidBrush sel = ActiveSelectedTextColor;
                                            if (OverrideSelectionColor && Items[tmpItem].SubItems.GetItem(b1).BackColor != Color.Empty)
                                            {
                                                sel.Color = Items[tmpItem].SubItems.GetItem(b1).TextColor;
                                            }
                                            if (!fntitem.WordWrap)
                                            {
                                                sf.FormatFlags = StringFormatFlags.NoWrap;
                                            }
                                            else
                                            {
                                                sf.FormatFlags = 0;
                                            }
                                            // With PaintBCOverSelection and a back color other
                                            // than the system Window color, the cell at
                                            // GetLocationPoints is filled with that color across
                                            // the column width and row height, over the selection
                                            // fill. The text is then drawn with _sbPaintBrush in
                                            // TextColor. Otherwise the selection text brush is
                                            // used.
                                            if (PaintBCOverSelection)
                                            {
                                                if (fntitem.BackColor != SystemColors.Window)
                                                {
                                                    _sb.Color = fntitem.BackColor;
                                                    Point clocation = GetLocationPoints(tmpItem, b1);
                                                    Rectangle ns = new Rectangle(clocation, new Size(Columns[b1].Width, fntitem.owner.ItemCellHeight));
                                                    pe.Graphics.FillRectangle(_sb, ns);
                                                    _sbPaintBrush.Color = fntitem.TextColor;
                                                    pe.Graphics.DrawString(ebi, ebf, _sbPaintBrush, dRect, sf);
                                                }
                                                else
                                                {
                                                    pe.Graphics.DrawString(ebi, ebf, sel, dRect, sf);
                                                }
                                            }
                                            else
                                            {
                                                pe.Graphics.DrawString(ebi, ebf, sel, dRect, sf);
                                            }
                                            // As in the edit path, TextLocation stores the
                                            // rectangle trimmed to the measured text width.
                                            dRect.Width = pe.Graphics.MeasureString(ebi, ebf).Width;
                                            fntitem.TextLocation = dRect;
                                        }
                                        else
                                        {
                                            // Unfocused counterpart of the block above, with
                                            // InActiveSelectedTextColor as the base brush.
                                            SolidBrush sel = InActiveSelectedTextColor;
                                            if (OverrideSelectionColor && Items[tmpItem].SubItems.GetItem(b1).BackColor != Color.Empty)
                                            {
                                                sel.Color = Items[tmpItem].SubItems.GetItem(b1).TextColor;
                                            }
                                            if (!fntitem.WordWrap)
                                            {
                                                sf.FormatFlags = StringFormatFlags.NoWrap;
                                            }
                                            else
                                            {
                                                sf.FormatFlags = 0;
                                            }
                                            if (PaintBCOverSelection)
                                            {
                                                if (fntitem.BackColor != SystemColors.Window)
                                                {
                                                    _sb.Color = fntitem.BackColor;
                                                    Point clocation = GetLocationPoints(tmpItem, b1);
                                                    Rectangle ns = new Rectangle(clocation, new Size(Columns[b1].Width, fntitem.owner.ItemCellHeight));
                                                    pe.Graphics.FillRectangle(_sb, ns);
                                                    _sbPaintBrush.Color = fntitem.TextColor;
                                                    pe.Graphics.DrawString(ebi, ebf, _sbPaintBrush, dRect, sf);
                                                }
                                                else
                                                {
                                                    pe.Graphics.DrawString(ebi, ebf, sel, dRect, sf);
                                                }
                                            }
                                            else
                                            {
                                                pe.Graphics.DrawString(ebi, ebf, sel, dRect, sf);
                                            }
                                            dRect.Width = pe.Graphics.MeasureString(ebi, ebf).Width;
                                            fntitem.TextLocation = dRect;
                                        }
                                    }
                                    // Expander box for the normal path, restored from prect and
                                    // drawn the same way as in the edit path, except that its x is
                                    // not held at nCounter or greater.
                                    if ((EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                    b1 == Items[tmpItem].LevelEmbedded) ||
                                    (SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                    b1 == 0))
                                    {
                                        if (!Items[tmpItem].SubItems.GetItem(b1).IsCheckBox)
                                        {
                                            dRect = prect;
                                            if (Columns[b1].TextAlignment != HorizontalAlignment.Left)
                                            {
                                                dRect.X -= 10f;
                                                dRect.Width += 10;
                                            }
                                            if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && b1 == 0)
                                            {
                                                dRect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                dRect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                            }
                                            //Draw open and closed here for each subitem gridcolumn (or the first one)
                                            Font ft9b = SanSerif10;
                                            Point pt = new Point((int)dRect.X, (int)dRect.Y - 2);
                                            if (Items[tmpItem].IsExpanded)
                                            {
                                                pt = new Point((int)dRect.X, (int)dRect.Y - 2);
                                            }

                                            Rectangle crRect = new Rectangle((int)dRect.X, (int)dRect.Y + 2, 8, 8);
                                            pe.Graphics.FillRectangle(Brushes.White, crRect);
                                            pe.Graphics.DrawRectangle(Pens.Black, crRect);
                                            pe.Graphics.DrawString((Items[tmpItem].IsExpanded ? "-" : "+"), ft9b,
                                                SystemBrushes.ControlText, pt);
                                            _alCrossItems.Add(crRect);
                                        }
                                    }
                                    else if ((EmbeddedTreeView && !Items[tmpItem].ContainsEmbeddedItems) ||
                                    (SingleColumnTreeView && !Items[tmpItem].ContainsEmbeddedItems))
                                    {
                                        bool emitems = EmbeddedItemsOnLevel(b1);
                                        if (EmbeddedTreeView && b1 == Items[tmpItem].LevelEmbedded &&
                                            Columns[b1].TextAlignment == HorizontalAlignment.Left ||
                                            (SingleColumnTreeView && Columns[b1].TextAlignment == HorizontalAlignment.Left && b1 == 0))
                                        {
                                            if ((SingleColumnTreeView && b1 == 0 && emitems != false) || (EmbeddedTreeView && emitems != false))
                                            {
                                                dRect.X += 10;
                                                dRect.Width -= 10;
                                            }
                                        }
                                    }
                                    // In SingleColumnTreeView, column 0 of a row below level 0
                                    // moves right again by the indent.
                                    if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && b1 == 0)
                                    {
                                        dRect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                        dRect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                    }
                                }
                            }
                            // Shared tail for every cell that reaches it. fixStyle moves to the
                            // next slot, the check box and bitmap are painted when both indices
                            // are in range, and without full-row selection the loop stops after
                            // this first drawn cell.
                            fixStyle++;
                            if (tmpItem >= 0 && b1 >= 0 && tmpItem < Items.Count && b1 < Items[tmpItem].SubItems.SubItem_Count)
                            {
                                Paint_CheckBoxes(pe.Graphics, tmpItem, b1,
                                    Items[tmpItem].SubItems.GetItem(b1).IsChecked);
                                Paint_Bitmap(pe.Graphics, tmpItem, b1);
                            }
                            if (!FullRowSelect)
                            {
                                break;
                            }
                        }
                        pcol++;
                    }
                    // Locked-column pass. It runs after the scrolling cells of the same row, so
                    // locked cells are drawn on top of them at fixed positions.
                    int nWid = 0;
                    if (LockFirstColumn || (MultipleHeaders && GetColumnsLocked > 0))
                    {
                        // The fill runs from x 2 across the summed locked widths and takes the
                        // active or inactive selection color from focus alone. A highlighted-only
                        // row is therefore filled here too, although the scrolling pass only
                        // outlines it.
                        if (Items[tmpItem].Selected || Items[tmpItem].HighLighted)
                        {
                            nWid = 0;
                            nRow = Items[tmpItem].ItemCellHeight;
                            for (int lfc = 0; lfc < GetColumnsLocked; lfc++)
                                nWid += Columns[lfc].Width;
                            if (Focused)
                                pe.Graphics.FillRectangle(ActiveSelectionColor, 2, nPBWidth, nWid, nRow - 1);
                            else
                                pe.Graphics.FillRectangle(InActiveSelectionColor, 2, nPBWidth, nWid, nRow - 1);
                            // The font is reset once for the locked cells. A fresh StringFormat is
                            // used here, and alignment comes from sf.Alignment over a rectangle
                            // spanning the whole cell rather than from GetAlignmentLocation.
                            ebf = DefaultGridFont;
                            sf = new StringFormat();
                            sf.Trimming = StringTrimming.EllipsisCharacter;
                            for (int lfc = 0; lfc < GetColumnsLocked; lfc++)
                            {
                                // lfc serves as both the column index and the _XColumnLocation
                                // index, so locked columns are taken to be columns 0 to
                                // GetColumnsLocked - 1 in display order. Columns at or beyond the
                                // row's sub-item count are skipped.
                                if (lfc < Items[tmpItem].SubItems.SubItem_Count)
                                {
                                    string sit = Items[tmpItem].SubItems.GetItem(lfc).Text;
                                    #region Hide Zero Values
                                    // Same zero hiding and password masking as in the scrolling
                                    // pass, applied to sit. The trace "0.00%" to empty holds here
                                    // too.
                                    if (HideZeroValues)
                                    {
                                        //Trim it and See if it is 0
                                        //Also need to trim $ and %
                                        //
                                        string mv = sit;
                                        mv = mv.Trim('0');
                                        mv = mv.Trim('%');
                                        mv = mv.Trim('$');
                                        mv = mv.Trim('.');
                                        mv = mv.Trim('0');
                                        if (mv == "0" || mv == "")
                                        {
                                            sit = "";
                                        }
                                    }
                                    #endregion
                                    if (Items[tmpItem].SubItems.GetItem(lfc).Font != null)
                                        ebf = Items[tmpItem].SubItems.GetItem(lfc).Font;
                                    #region Mask Password Items
                                    //For Password columns or cells mask the value with a *
                                    //
                                    if (Items[tmpItem].SubItems.GetItem(lfc).TextDisplayType == ItemTextType.Password)
                                    {
                                        string maskedStr = "";
                                        for (int y = 0; y < sit.Length; y++)
                                        {
                                            maskedStr += "*";
                                        }
                                        sit = maskedStr;
                                    }
                                    #endregion
                                    // nX is the locked column's left edge. Left maps to Near,
                                    // Center to Center, and Right to Far.
                                    int nX = (int)_XColumnLocation[lfc];
                                    HorizontalAlignment HAlign = HorizontalAlignment.Left;
                                    if (Items[tmpItem].SubItems.GetItem(lfc).OverrideColumnAlignment)
                                    {
                                        HAlign = Items[tmpItem].SubItems.GetItem(lfc).TextAlignOverride;
                                    }
                                    else
                                    {
                                        HAlign = Columns[lfc].TextAlignment;
                                    }
                                    RectangleF rectf = new RectangleF(0, 0, 0, 0);
                                    if (HAlign == HorizontalAlignment.Left)
                                    {
                                        sf.Alignment = StringAlignment.Near;
                                    }
                                    else if (HAlign == HorizontalAlignment.Center)
                                    {
                                        sf.Alignment = StringAlignment.Center;
                                    }
                                    else
                                    {
                                        sf.Alignment = StringAlignment.Far;
                                    }
                                    // The text rectangle covers the full column width and row
                                    // height starting at nX. Unlike the scrolling pass, no padding
                                    // is added.
                                    rectf = new RectangleF(nX, nPBWidth, Columns[lfc].Width, Items[tmpItem].ItemCellHeight);
                                    if (HAlign == HorizontalAlignment.Center)
                                    {
                                        if (Columns[lfc].ColumnDataType == ColumnTypes.Currency ||
                                            Columns[lfc].ColumnDataType == ColumnTypes.Double)
                                        {
                                            // Centered Currency and Double columns take their x
                                            // from GetCenterAlign.
                                            Point ap = GetCenterAlign(lfc, tmpItem, new Point(nX, nPBWidth));
                                            rectf.X = ap.X;
                                        }
                                    }
                                    RectangleF prect = rectf;
                                    // Edit-cell path for a locked column. It does not check
                                    // bDrawn, so every highlighted locked sub-item is drawn this
                                    // way. The tree-view shifts match those of the scrolling pass.
                                    if (Items[tmpItem].SubItems.GetItem(lfc).HighlightSubItem && LabelEdit)
                                    {
                                        if (EmbeddedTreeView || SingleColumnTreeView)
                                        {
                                            int k = 0;
                                            if ((EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                            lfc == Items[tmpItem].LevelEmbedded) ||
                                            (SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                            lfc == 0))
                                            {
                                                if (Columns[lfc].TextAlignment == HorizontalAlignment.Left)
                                                {
                                                    rectf.X += 10;
                                                    rectf.Width -= 10;
                                                }
                                            }
                                            else if (lfc == Items[tmpItem].LevelEmbedded && EmbeddedTreeView)
                                            {
                                                if (Items[tmpItem].ParentItem != null)
                                                {
                                                    GridViewItem itPar = Items[tmpItem].ParentItem;
                                                    for (k = 0; k < itPar.EmbeddedItems.Count; k++)
                                                    {
                                                        if (itPar.EmbeddedItems[k].ContainsEmbeddedItems)
                                                        {
                                                            rectf.X += 10;
                                                            rectf.Width -= 10;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    for (k = 0; k < Items.Count; k++)
                                                    {
                                                        if (Items[k].ContainsEmbeddedItems)
                                                        {
                                                            rectf.X += 10;
                                                            rectf.Width -= 10;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && lfc == 0)
                                            {
                                                rectf.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                rectf.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                            }
                                        }
                                        // The fill and border x is recomputed as 2 plus the widths
                                        // of the columns before lfc, for example 2 + 80 + 60 = 142
                                        // for the third column, rather than read from
                                        // _XColumnLocation.
                                        int sumCols = 2;
                                        for (int z = 0; z < lfc; z++)
                                        {
                                            sumCols += Columns[z].Width;
                                        }
                                        // HighLightCellBC takes the sub-item's BackColor only
                                        // under LockFirstColumn; otherwise the brush's current
                                        // color is used. The border is drawn nRow tall, one pixel
                                        // taller than the fill.
                                        if (LockFirstColumn && lfc < GetColumnsLocked)
                                        {
                                            HighLightCellBC.Color = Items[tmpItem].SubItems.GetItem(lfc).BackColor;
                                        }
                                        pe.Graphics.FillRectangle(HighLightCellBC, sumCols, nPBWidth, Columns[lfc].Width, nRow - 1);
                                        Pen rt = new Pen(HighLightBorderBrush, HighLightPenWidth);
                                        pe.Graphics.DrawRectangle(rt, sumCols, nPBWidth, Columns[lfc].Width, nRow);
                                        // Text is drawn in ControlText unless the sub-item's
                                        // BackColor is set, in which case its TextColor is used.
                                        // Link colors override both.
                                        _sb.Color = SystemColors.ControlText;
                                        fntitem = Items[tmpItem].SubItems.GetItem(lfc);
                                        if (Items[tmpItem].SubItems.GetItem(lfc).BackColor != Color.Empty)
                                            _sb.Color = fntitem.TextColor;
                                        if (!fntitem.WordWrap)
                                        {
                                            sf.FormatFlags = StringFormatFlags.NoWrap;
                                        }
                                        else
                                        {
                                            sf.FormatFlags = 0;
                                        }
                                        if (!fntitem.IsCheckBox)
                                        {
                                            if (fntitem.IsLinkLabel)
                                            {
                                                ebf = new Font(ebf.FontFamily, ebf.Size, FontStyle.Underline);
                                                if (!fntitem.LinkLabel.LinkVisited)
                                                    _sb.Color = fntitem.LinkLabel.LinkColor;
                                                else
                                                    _sb.Color = fntitem.LinkLabel.VisitedLinkColor;
                                                if (fntitem.LinkLabel.IsLinkActive)
                                                    _sb.Color = fntitem.LinkLabel.ActiveLinkColor;
                                            }
                                            // The drawn rectangle is trimmed to the measured text
                                            // width and saved as TextLocation, as in the scrolling
                                            // pass.
                                            pe.Graphics.DrawString(sit, ebf, _sb, rectf, sf);
                                            rectf.Width = pe.Graphics.MeasureString(sit, ebf).Width;
                                            fntitem.TextLocation = rectf;
                                        }
                                        // This expander check reads the row's own IsCheckBox, not
                                        // the sub-item's. The box is drawn at an lfc equal to the
                                        // row's level or, in SingleColumnTreeView, at column 0.
                                        if (EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems ||
                                        SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems)
                                        {
                                            if (!Items[tmpItem].IsCheckBox)
                                            {
                                                if (lfc == Items[tmpItem].LevelEmbedded ||
                                                    (SingleColumnTreeView && lfc == 0))
                                                {
                                                    if (Columns[lfc].TextAlignment != HorizontalAlignment.Left)
                                                    {
                                                        prect.X -= 10f;
                                                        prect.Width += 10;
                                                    }
                                                    if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && lfc == 0)
                                                    {
                                                        prect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                        prect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                    }
                                                    //Draw open and closed here for each subitem gridcolumn (or the first one)
                                                    Font ft9b = SanSerif10;
                                                    Point pt = new Point((int)prect.X, (int)prect.Y - 2);
                                                    if (Items[tmpItem].IsExpanded)
                                                    {
                                                        pt = new Point((int)prect.X, (int)prect.Y - 2);
                                                    }
                                                    // Box drawn from prect with the same 8 by 8 size,
                                                    // "+"/"-" sign and _alCrossItems entry as in the
                                                    // scrolling pass.
                                                    Rectangle crRect = new Rectangle((int)prect.X, (int)prect.Y + 2, 8, 8);
                                                    pe.Graphics.FillRectangle(Brushes.White, crRect);
                                                    pe.Graphics.DrawRectangle(Pens.Black, crRect);
                                                    pe.Graphics.DrawString((Items[tmpItem].IsExpanded ? "-" : "+"), ft9b,
                                                        SystemBrushes.ControlText, pt);
                                                    _alCrossItems.Add(crRect);
                                                }
                                            }
                                        }
                                        if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && lfc == 0)
                                        {
                                            rectf.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                            rectf.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                        }
                                        // Spin and combo or date-picker cells are drawn at the
                                        // locked column's edge nX and the row top.
                                        if (Items[tmpItem].SubItems.GetItem(lfc).IsSpin)
                                        {
                                            PaintNumericUpDown(pe, lfc, tmpItem, new Point(nX, nPBWidth));
                                        }
                                        if (Items[tmpItem].SubItems.GetItem(lfc).IsComboBox ||
                                            Columns[lfc].UsingColCombo || Items[tmpItem].SubItems.GetItem(lfc).IsDateTimePicker)
                                        {
                                            PaintComboBox(pe, lfc, tmpItem, new Point(nX, nPBWidth));
                                        }
                                        // The grid button is shown on a button cell and hidden for
                                        // the others, as in the scrolling pass.
                                        if (Items[tmpItem].SubItems.GetItem(lfc).IsButton)
                                        {
                                            DisplayButton(tmpItem, lfc);
                                        }
                                        else
                                        {
                                            HideButton(tmpItem, lfc, _GridButton);
                                        }
                                        if (tmpItem < Items.Count && lfc < Items[tmpItem].SubItems.SubItem_Count)
                                        {
                                            Paint_CheckBoxes(pe.Graphics, tmpItem, lfc,
                                            Items[tmpItem].SubItems.GetItem(lfc).IsChecked);
                                            Paint_Bitmap(pe.Graphics, tmpItem, lfc);
                                        }
                                        // continue skips the check-box and bitmap calls after this
                                        // branch, because they were already made above.
                                        continue;
                                    }
                                    else
                                    {
                                        // Normal locked-cell path, with the same tree-view shifts,
                                        // link colors and back-color handling as the scrolling
                                        // pass.
                                        if (EmbeddedTreeView || SingleColumnTreeView)
                                        {
                                            int k = 0;
                                            if ((EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                            lfc == Items[tmpItem].LevelEmbedded) ||
                                            (SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems &&
                                            lfc == 0))
                                            {
                                                if (Columns[lfc].TextAlignment == HorizontalAlignment.Left)
                                                {
                                                    rectf.X += 10;
                                                    rectf.Width -= 10;
                                                }
                                            }
                                            else if (lfc == Items[tmpItem].LevelEmbedded && EmbeddedTreeView)
                                            {
                                                if (Items[tmpItem].ParentItem != null)
                                                {
                                                    GridViewItem itPar = Items[tmpItem].ParentItem;
                                                    for (k = 0; k < itPar.EmbeddedItems.Count; k++)
                                                    {
                                                        if (itPar.EmbeddedItems[k].ContainsEmbeddedItems)
                                                        {
                                                            rectf.X += 10;
                                                            rectf.Width -= 10;
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    for (k = 0; k < Items.Count; k++)
                                                    {
                                                        if (Items[k].ContainsEmbeddedItems)
                                                        {
                                                            rectf.X += 10;
                                                            rectf.Width -= 10;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && lfc == 0)
                                            {
                                                rectf.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                rectf.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                            }
                                        }
                                        fntitem = Items[tmpItem].SubItems.GetItem(lfc);
                                        if (!fntitem.IsCheckBox)
                                        {
                                            if (fntitem.IsLinkLabel)
                                            {
                                                ebf = new Font(ebf.FontFamily, ebf.Size, FontStyle.Underline);
                                                if (!fntitem.LinkLabel.LinkVisited)
                                                    _sb.Color = fntitem.LinkLabel.LinkColor;
                                                else
                                                    _sb.Color = fntitem.LinkLabel.VisitedLinkColor;
                                                if (fntitem.LinkLabel.IsLinkActive)
                                                    _sb.Color = fntitem.LinkLabel.ActiveLinkColor;
                                            }
                                            SolidBrush sel = null;
                                            if (!fntitem.WordWrap)
                                            {
                                                sf.FormatFlags = StringFormatFlags.NoWrap;
                                            }
                                            else
                                            {
                                                sf.FormatFlags = 0;
                                            }
                                            // Focus picks the base text brush.
                                            // OverrideSelectionColor with a set BackColor recolors
                                            // it to TextColor.
                                            if (Focused)
                                            {
                                                sel = ActiveSelectedTextColor;

                                                if (OverrideSelectionColor && Items[tmpItem].SubItems.GetItem(lfc).BackColor != Color.Empty)
                                                {
                                                    sel.Color = fntitem.TextColor;
                                                }
                                                // With PaintBCOverSelection and a back color other
                                                // than Window, the cell is refilled with that color
                                                // and the text is drawn with _sbPaintBrush in
                                                // TextColor.
                                                if (PaintBCOverSelection)
                                                {
                                                    if (fntitem.BackColor != SystemColors.Window)
                                                    {
                                                        _sb.Color = fntitem.BackColor;
                                                        Point clocation = GetLocationPoints(tmpItem, lfc);
                                                        Rectangle ns = new Rectangle(clocation, new Size(Columns[lfc].Width, fntitem.owner.ItemCellHeight));
                                                        pe.Graphics.FillRectangle(_sb, ns);
                                                        _sbPaintBrush.Color = fntitem.TextColor;
                                                        pe.Graphics.DrawString(sit, ebf, _sbPaintBrush, rectf, sf);
                                                    }
                                                    else
                                                    {
                                                        pe.Graphics.DrawString(sit, ebf, sel, rectf, sf);
                                                    }
                                                }
                                                else
                                                {
                                                    pe.Graphics.DrawString(sit, ebf, sel, rectf, sf);
                                                }
                                                rectf.Width = pe.Graphics.MeasureString(sit, ebf).Width;
                                                fntitem.TextLocation = rectf;
                                            }
                                            else
                                            {
                                                sel = InActiveSelectedTextColor;
                                                if (OverrideSelectionColor && Items[tmpItem].SubItems.GetItem(lfc).BackColor != Color.Empty)
                                                {
                                                    sel.Color = fntitem.TextColor;
                                                }
                                                if (PaintBCOverSelection)
                                                {
                                                    if (fntitem.BackColor != SystemColors.Window)
                                                    {
                                                        _sb.Color = fntitem.BackColor;
                                                        Point clocation = GetLocationPoints(tmpItem, lfc);
                                                        Rectangle ns = new Rectangle(clocation, new Size(Columns[lfc].Width, fntitem.owner.ItemCellHeight));
                                                        pe.Graphics.FillRectangle(_sb, ns);
                                                        _sbPaintBrush.Color = fntitem.TextColor;
                                                        pe.Graphics.DrawString(sit, ebf, _sbPaintBrush, rectf, sf);
                                                    }
                                                    else
                                                    {
                                                        pe.Graphics.DrawString(sit, ebf, sel, rectf, sf);
                                                    }
                                                }
                                                else
                                                {
                                                    pe.Graphics.DrawString(sit, ebf, sel, rectf, sf);
                                                }
                                                rectf.Width = pe.Graphics.MeasureString(sit, ebf).Width;
                                                fntitem.TextLocation = rectf;
                                            }
                                        }
                                        // Expander box for a normal locked cell at the row's level
                                        // column or column 0, placed from prect.
                                        if (EmbeddedTreeView && Items[tmpItem].ContainsEmbeddedItems ||
                                            SingleColumnTreeView && Items[tmpItem].ContainsEmbeddedItems)
                                        {
                                            if (!Items[tmpItem].IsCheckBox)
                                            {
                                                if (lfc == Items[tmpItem].LevelEmbedded ||
                                                    (SingleColumnTreeView && lfc == 0))
                                                {
                                                    if (Columns[lfc].TextAlignment != HorizontalAlignment.Left)
                                                    {
                                                        prect.X -= 10f;
                                                        prect.Width += 10;
                                                    }

                                                    if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && lfc == 0)
                                                    {
                                                        prect.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                        prect.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                    }
                                                    //Draw open and closed here for each subitem gridcolumn (or the first one)
                                                    Font ft9b = SanSerif10;
                                                    Point pt = new Point((int)prect.X, (int)prect.Y - 2);
                                                    if (Items[tmpItem].IsExpanded)
                                                    {
                                                        pt = new Point((int)prect.X, (int)prect.Y - 2);
                                                    }
                                                    Rectangle crRect = new Rectangle((int)prect.X, (int)prect.Y + 2, 8, 8);
                                                    pe.Graphics.FillRectangle(Brushes.White, crRect);
                                                    pe.Graphics.DrawRectangle(Pens.Black, crRect);
                                                    pe.Graphics.DrawString((Items[tmpItem].IsExpanded ? "-" : "+"), ft9b,
                                                        SystemBrushes.ControlText, pt);
                                                    _alCrossItems.Add(crRect);
                                                }
                                                // The indent is added to rectf after the box is
                                                // drawn.
                                                if (SingleColumnTreeView && Items[tmpItem].LevelEmbedded > 0 && lfc == 0)
                                                {
                                                    rectf.X += _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                    rectf.Width -= _nIndentAmt * Items[tmpItem].LevelEmbedded;
                                                }
                                            }
                                        }
                                    }
                                    // Check box and bitmap for the normal locked path, drawn only
                                    // while lfc is within the row's sub-items.
                                    if (tmpItem < Items.Count && lfc < Items[tmpItem].SubItemCount)
                                    {
                                        Paint_CheckBoxes(pe.Graphics, tmpItem, lfc,
                                            Items[tmpItem].SubItems.GetItem(lfc).IsChecked);
                                        Paint_Bitmap(pe.Graphics, tmpItem, lfc);
                                    }
                                }
                            }
                        }
                    }
                    // Both offsets grow by the row's ItemCellHeight whether or not the row was
                    // drawn, so the next row starts directly below. With 18-pixel rows under a
                    // plain 20-pixel header, rows start at y 23, 41, 59 and so on.
                    nPBHeight += Items[tmpItem].ItemCellHeight;
                    nPBWidth += Items[tmpItem].ItemCellHeight;
                    tmpItem++;
                }
                else
                {
                    // Once the running offset reaches the control height, the loop stops and no
                    // further row is visited.
                    break;
                }
            }
            #endregion
        }
        #endregion
    }
}
