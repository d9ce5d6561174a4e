/*
 * Handles layout and keyboard navigation for a custom grid control. It stretches the last visible
 * column, or the children of the last top-level header in dual-header mode, to fill the client
 * width. It recomputes the height of word-wrapped rows from measured text. On Enter or Tab it
 * moves the highlighted cell and opens or closes the in-place editors (_EditBox, _GridCombo,
 * _SpinNum, _mnthPicker) through shared highlight, selection and _bEditing state.
 * EnterActionResult dispatches on _EnterAction and hands Move_Right to EnterMoveRight. Helpers map
 * dual headers to child columns, compute a centering offset for numeric editors and check typed
 * text against a column's data type.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Resources;

namespace RENREVIO.Ctrls.CustGridCtrl
{
  public partial class GridCtrl : System.Windows.Forms.Control
  {
    #region GridCtrl Internal Methods

    #region Spring Columns

    //Make the grid's columns spring. I.e. last column will ignore its width (if there is
    //room in the control) and be drawn to the end of hoirzontal scroll bar. If there is no
    //room in the control, then the column will have its set width
    private void SpringColumns( bool bInvalidate )
    {
      // Nothing is resized unless spring columns are turned on.
      if( !UseSpringColumn )
        return;

      // With no columns there is no last column to stretch, so the method stops here.
      if( Columns.Count <= 0 )
        return;

      //Calculate number of items we're showing
      int ctPixLeft = 0;
      // Row heights are added from the top until the running total reaches Height. The loop ends
      // either at that point or when the rows run out, so ctPixLeft only exceeds Height when the
      // rows overflow the control.
      int nCounter = 0;
      for( ; nCounter < Items.Count; nCounter++ )
      {
        if( ctPixLeft >= Height )
          break;

        ctPixLeft += Items[nCounter].ItemCellHeight;
      }
      // When the rows overflow, the vertical scroll bar takes part of the width. Example: Height
      // 200 with rows of 18 stops at 216 (> 200), so the usable width is Width minus the scroll
      // bar width. A total of exactly 200 keeps the full Width.
      int nWidth = ctPixLeft > Height	
        ? Width - VertScrollBar.Width
        : Width;

      //Sum up all the columns up to the last visible column
      int nSum = 0;
      // Only visible columns add to nSum, and the loop stops at the first column where the sum
      // reaches the usable width. So nLastVisibleColumn is the last visible column up to that
      // point, not necessarily the last visible column overall. If no column is visible it stays
      // 0.
      int nLastVisibleColumn = 0;
      for( int nHdrCounter = 0; nHdrCounter < Columns.Count; nHdrCounter++ )
      {
        GridColumnHeader hdr = Columns[nHdrCounter];
        if( hdr.IsColumnVisible )
        {
          nSum += hdr.Width;
          nLastVisibleColumn = nHdrCounter;
        }
        // This check also runs after hidden columns. A hidden column does not change nSum, but the
        // loop still stops once an earlier sum has reached the width.
        if( nSum >= nWidth )
          break;
      }

      //Extra room is on spring column, let it spring
      if( nSum > nWidth )
      {
        // Only one exact overshoot takes 17 pixels off the last column's width before it is
        // recomputed below. Any other overshoot leaves the width as it is.
        int nScrollBarDifferential = nSum - nWidth + 4;
        // The differential adds 4 to the overshoot, so this branch only runs when nSum exceeds
        // nWidth by exactly 13. Example: nWidth 400 and nSum 413. The sum is lowered together with
        // the width, so the branches below see the adjusted total.
        if( nScrollBarDifferential == 17 )
        {
          nSum -= 17;
          Columns[nLastVisibleColumn].Width -= 17;
        }
      }

      // In single-header mode only the last visible column absorbs the slack. In dual-header mode
      // the slack is spread over the child columns of the last top-level header instead.
      if( DualHeaderControl == false )
      {
        // The last visible column takes whatever is left over and keeps its set width if nSum is
        // larger. With room 400 and columns 100, 150 and 120, the sum is 370, so the last column
        // becomes 120 + 30 - 4 = 146.
        if( nSum <= nWidth )
        {
          Columns[nLastVisibleColumn].Width += nWidth - nSum;
          Columns[nLastVisibleColumn].Width -= 4;
        }
      }
      else
      {
        //Get number of columns to span in last parent
        int nColspan = TopLevelColumns[TopLevelColumns.Length-1].NumberColumnsToSpan;
        // nDifferential is the unused width. Integer division drops the remainder, so 50 spare
        // pixels over a span of 3 grows each child by 16 and leaves 2 pixels unused.
        int nDifferential = nWidth - nSum;

        // Nothing happens when the columns already fill or overflow the width. Nothing happens
        // either when the last parent spans no columns, which also keeps the division from running
        // with a zero divisor.
        if( nDifferential > 0 && nColspan > 0 )
        {
          int nIndDiff = nDifferential / nColspan;
          // The children are the columns whose ParentColumn is the last top-level header,
          // collected in column order up to its span count.
          ArrayList alChildren = GetDualHdrChildren( TopLevelColumns[TopLevelColumns.Length-1] );
          for( int nChildCount = 0; nChildCount < alChildren.Count; nChildCount++ )
          {
            ( alChildren[nChildCount] as GridColumnHeader ).Width += nIndDiff;
          }
        }
      }

      // The repaint is skipped while Updating is set, and also when the caller passes false; in
      // both cases the caller must arrange the redraw.
      if( !Updating )
      {
        if( bInvalidate )
        {
          Invalidate();
        }
      }
    }
    #endregion

    #region Resize Items

    //Does appropriate calculations for an items new height (or previous height)
    //based on settings and preset settings.
    private int NewItemHeight( int nItem, int nSubItem, string sText )
    {
      // Negative indices fall back to the one-line height of 14. Every other result is also a
      // multiple of 14.
      if( nItem < 0 || nSubItem < 0 )
        return 14;

      // These indexers are not range-checked here, so nItem and nSubItem must already be valid row
      // and column indices.
      GridColumnHeader ch = Columns[nSubItem];
      GridViewItem gvi = Items[nItem];

      if( ch == null || gvi == null )
        return 14;

      // The layout box is the column width by twice the row's current height. MeasureString
      // reports in nLines how many wrapped lines of the subitem's font fit in that box, so the
      // count is limited by the box height.
      System.Drawing.SizeF RectSize = new SizeF( ch.Width, gvi.ItemCellHeight * 2 );
      int nChars = 0;
      int nLines = 0;
      _EditGraphics.MeasureString( sText, gvi.SubItems.GetItem(nSubItem).Font, RectSize, new StringFormat(), out nChars, out nLines );
      
      // Example: text that wraps to 3 lines gives 42. When no line is reported, the height stays
      // at 14.
      if( nLines > 0 )
        return nLines * 14;

      return 14;
    }

    //Resize all items
    private void ResizeItems()
    {
      // Rows are resized one by one in index order. Each word-wrapped row may invalidate the
      // control unless Updating is set.
      for( int nItemCounter = 0; nItemCounter < Items.Count; nItemCounter++ )
      {
        ResizeItem( nItemCounter );
      }
    }

    //Resize an item at a particular subitem index and a particular text value
    private void ResizeItem( int nItem, int nSubItem, string sText )
    {
      // -1 means no row or subitem, so nothing changes. A row index past the end is also ignored.
      if( nItem == -1 || nSubItem == -1 )
        return;

      if( nItem >= Items.Count )
        return;

      GridViewItem gvi = Items[nItem];

      // Only word-wrapped rows change height; other rows keep their ItemCellHeight.
      if( gvi.WordWrap )
      {
        // The height starts from the candidate text passed in, which need not be the subitem's
        // stored text. It then rises to the largest height over every subitem's stored text, so
        // the row fits its tallest cell.
        int nLastHeight = NewItemHeight( nItem, nSubItem, sText );

        for( int nSubItemCounter = 0; nSubItemCounter < gvi.SubItems.SubItem_Count; nSubItemCounter++ )
        {
          int nNewHeight = NewItemHeight( nItem, nSubItemCounter, gvi.SubItems.GetItem(nSubItemCounter).Text );
          if( nNewHeight > nLastHeight )
          {
            nLastHeight = nNewHeight;
          }
        }
        
        // ser den den beregnede celle højde
        gvi.ItemCellHeight = nLastHeight;
        
        // Repaints immediately unless a batch update is in progress.
        if( !Updating )
          Invalidate();
      }
    }

    //Resize an entire item
    internal void ResizeItem( int nItem )
    {
      // The three-argument overload runs once per subitem with that subitem's own text. Each run
      // already takes the maximum over all subitems, so the stored height ends as the tallest
      // cell's height. nItem is not range-checked here.
      GridViewItem gvi = Items[nItem];
      for( int nSubItemCounter = 0; nSubItemCounter < gvi.SubItems.SubItem_Count; nSubItemCounter++ )
      {
        ResizeItem( nItem, nSubItemCounter, 
          gvi.SubItems.GetItem(nSubItemCounter).Text );
      }
    }

    #endregion

    #region GridCtrl.EnterActionResult

    //Control has changed levels for an embdded item, changes the
    //levels and recursively calls any embedded items underneath
    private void ChangeLevelOfEmbed( GridViewItem gvi, int nLevelChgAmt, bool bAdd )
    {
      // Only descendants are shifted; gvi's own LevelEmbedded is left unchanged. The first child
      // is read directly, so a row that reports embedded items must have at least one.
      if( !gvi.ContainsEmbeddedItems )
        return;

      GridViewItem gvit = gvi.EmbeddedItems[0];
      GridViewItem gviNext = null;
      int nCounter = 1;
      // Each direct child is handled in order. Its own embedded items are shifted first by the
      // recursive call, then the child itself is shifted. Example: amount 1 with bAdd true moves a
      // child from level 2 to 3, and its children from 3 to 4.
      while( gvit != null )
      {
        if( gvit.ContainsEmbeddedItems && gvit.EmbeddedItems.Count > 0 )
        {
          this.ChangeLevelOfEmbed( gvit, nLevelChgAmt, bAdd );
        }

        if( !bAdd )
          gvit.LevelEmbedded -= nLevelChgAmt;
        else
          gvit.LevelEmbedded += nLevelChgAmt;

        // nCounter indexes the next child; once it passes the child count, gvit becomes null and
        // the walk ends.
        if( nCounter < gvi.EmbeddedItems.Count )
        {
          gviNext = gvi.EmbeddedItems[nCounter];
        }
        else
        {
          gviNext = null;
        }
        gvit = gviNext;
        nCounter++;
      }
    }

    //Move to next editable column
    private void EnterMoveRight( KeyEventArgs e )
    {   
      // With no rows there is nothing to move to.
      if( Items.Count == 0 )
        return;

      //Get which sub item is highlighted, if none, then is -1
      int nSubItemHighLight = 0;
      int nStartSubItem = 0;
      int nStartRow = 0;

      // The starting cell is recorded so the repeat loop below can stop after a full cycle back to
      // it. -1 means nothing is highlighted.
      nStartSubItem = nSubItemHighLight = 
        RetrieveSubItemHighLight();
      nStartRow = RetreiveHiglightedItem();

      do 
      {

        //Hide Control if editing
        bool bDo = true;
        // bDo true means the highlight moves at the end of this pass. bVisibleControl records
        // whether an editor is already open for the current cell.
        bool bMove = true;
        bool bVisibleControl = false;

        // Picks which editor counts as open for the current cell. Combo cells check the grid
        // combo, other cells the text box, date cells the month picker, and any visible spin
        // control counts as open.
        if( nSubItemHighLight != -1 && 
          RetreiveHiglightedItem() != -1 )
        {
          //If the next cell to the right is an editable cell
          GridSubItem gsi = 
            Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight);
          bMove = !Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsComboBox;
          bVisibleControl = bMove ? _EditBox.Visible : _GridCombo.Visible;
          if( gsi.IsDateTimePicker )
            bVisibleControl = _mnthPicker.Visible;
          //Treat all SpinControl items as editable boxes for "editing mode"
          if( _SpinNum.Visible )
            bVisibleControl = true;
        }

        //Move to next cell (right)
        if( !bVisibleControl && 
          e.KeyCode != Keys.Tab )
        {
          // With no editor open and a key other than Tab, the first press opens the editor on the
          // current editable cell instead of moving. Clearing bDo afterwards keeps the highlight
          // where it is.
          nSubItemHighLight = RetrieveSubItemHighLight();
          if( nSubItemHighLight != -1 && LabelEdit )
          {
            // Editor choice order: subitem combo; spin control; text box unless the cell is a
            // checkbox, column combo, spin or date cell; column-wide combo (the true argument);
            // then date picker. Checkbox cells get no editor.
            if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsEditAble )
            {
              if( RetreiveHiglightedItem() != -1 && 
                RetrieveSubItemHighLight() != -1 )
              {
                // The grid is scrolled to the cell before an editor is placed over it.
                EnsureVisible( RetreiveHiglightedItem(), 
                  RetrieveSubItemHighLight() );
              }

              //For edit-able sub items that are edit controlled by a combo box
              if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsComboBox )
              {
                DisplayComboBox( RetreiveHiglightedItem(), nSubItemHighLight, false );
              }
              //For edit controlled by spin control
              else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin )
              {
                DisplaySpinControl( RetreiveHiglightedItem(), nSubItemHighLight );
              }
              else if( !( Columns[nSubItemHighLight].CheckBox ||
                Columns[nSubItemHighLight].UsingColCombo ||
                ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsCheckBox ) ||
                ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin ) ||
                ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker ) ) )
              {
                DisplayEditControl( RetreiveHiglightedItem(), nSubItemHighLight );
              }
              else if( Columns[nSubItemHighLight].UsingColCombo )
              {
                DisplayComboBox( RetreiveHiglightedItem(), nSubItemHighLight, true );
              }
              else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker )
              {
                DisplayDateTimePicker( RetreiveHiglightedItem(), nSubItemHighLight );
              }

              // An editor is now open, so this pass does not move the highlight.
              bDo = false;
            }
          }
        }

        //Check to see if the next cell to be highlighted is not edit-able
        //set the boolean to true to prevent editable flags from being set
        if( nSubItemHighLight != -1 )
        {
          // A checkbox column or checkbox subitem gets no editor, so the move goes ahead even
          // after the editing branch above has run.
          if( ( Columns[nSubItemHighLight].CheckBox ||
                ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsCheckBox ) ) )
            bDo = true;
        }

        //If there is an edit control, or if the control/column is checkboxed,
        //hide the edit boxes and move
        if( bDo || e.KeyCode == Keys.Tab )
        {
          //Hide edits
          _EditBox.Hide();
          // Every open editor is closed or reset before the highlight moves, and _bEditing is
          // cleared. Tab always takes this path.
          if( _GridCombo.Visible )
            ResetComboBox( _GridCombo );
          if( _SpinNum.Visible )
            ResetSpin( _SpinNum );
          if( _mnthPicker.Visible )
            ResetDateTimePicker( _mnthPicker );
          _bEditing = false;

          // The highlight only moves with FullRowSelect and when the last edit was not canceled.
          // Otherwise the editors close and the highlight stays put.
          if( FullRowSelect && !_bEditWasCanceled )
          {
            // narColOrder lists column indices in display order. The next column is the entry
            // after the current one, and wrapping past the end sets bYep, meaning the row must
            // change. Example: order {2,0,1} from column 0 gives 1; from column 1 it wraps to 2
            // with bYep true. A current value not in the list, such as -1, is left as it is.
            int[] narColOrder = 
              ColumnArray( GetColOrder( false, false ) );

            //Get next column to be highlighted (-1 automatically goes to the first column
            nSubItemHighLight = RetrieveSubItemHighLight();
            bool bYep = false;
            for( int nDisCounter = 0; nDisCounter < narColOrder.Length; nDisCounter++ )
            {
              if( narColOrder[nDisCounter] == nSubItemHighLight )
              {
                nDisCounter++;
                if( nDisCounter < narColOrder.Length )
                {
                  nSubItemHighLight = narColOrder[nDisCounter];
                }
                else
                {
                  nSubItemHighLight = narColOrder[0];
                  bYep = true;
                }
                break;
              }
            }

            // The row must also change when the next column is past this row's subitem count. With
            // no highlighted row, bYep is forced false and the same-row branch handles it.
            if( RetreiveHiglightedItem() != -1 )
            {
              bYep = nSubItemHighLight >= Items[RetreiveHiglightedItem()].SubItemCount ? true : bYep;
            }
            else
            {
              bYep = false;
            }

            //Next column is still in the current row, highlight it there
            if( !bYep )
            {
              // Same-row move: the old subitem highlight is cleared and the new column is
              // highlighted on the current row, or on row 0 when none is highlighted. A column out
              // of range or equal to -1 falls back to column 0.
              ResetSubItemHighLight();

              //Next highlighted item
              int nNextItem = 0;
              if( RetreiveHiglightedItem() != -1 )
                nNextItem = RetreiveHiglightedItem();

              nSubItemHighLight = nSubItemHighLight < Items[nNextItem].SubItemCount ? 
                nSubItemHighLight : 0;
              if( nSubItemHighLight != -1 )
                Items[nNextItem].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;
              else
              {
                nSubItemHighLight = 0;
                Items[nNextItem].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;
              }
            }
            //One item is selected, get next item down, set it as highlight, select it, diselect
            //current item (diselct completed first )
            else if( SelectedIndices.Count == 1 )
            {
              //Get next item to be highlighted (default to -1 if needs to loop)
              int nNextItem = SelectedIndices[0] + 1;

              // With exactly one selected row, highlight, subitem highlight and selection are
              // cleared before the row below is selected. The row after the last one wraps to row
              // 0.
              ResetHighlighted();
              ResetSubItemHighLight();
              ResetSelection();

              //Select next item, highlight it, highlight its subitem
              if( nNextItem < Items.Count )
              {
                nSubItemHighLight = nSubItemHighLight < Items[nNextItem].SubItemCount ? 
                  nSubItemHighLight : 0;

                // After Selected is set, the highlight is read back. If it points at a different
                // row or column than the one just chosen, those values are used when setting the
                // highlight flags.
                int nHdgItem = nNextItem;
                Items[nNextItem].Selected = true;

                //Just moves down a chain of highlighted substituems
                if( nHdgItem != RetreiveHiglightedItem() )
                {
                  if( RetreiveHiglightedItem() != -1 )
                    nNextItem = RetreiveHiglightedItem();
                  if( RetrieveSubItemHighLight() != -1 )
                    nSubItemHighLight = RetrieveSubItemHighLight();
                }

                Items[nNextItem].HighLighted = true;
                Items[nNextItem].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;
              }
              //Needs to loop, next highlighted item is 0
              else
              {
                nSubItemHighLight = nSubItemHighLight < Items[0].SubItemCount ? 
                  nSubItemHighLight : 0;
                nNextItem = 0;
                Items[0].Selected = true;

                int nSelItem = 0;
                if( nNextItem != RetreiveHiglightedItem() )
                {
                  if( RetreiveHiglightedItem() != -1 )
                    nSelItem = RetreiveHiglightedItem();
                  if( RetrieveSubItemHighLight() != -1 )
                    nSubItemHighLight = RetrieveSubItemHighLight();
                }

                Items[nSelItem].HighLighted = true;
                Items[nSelItem].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;
              }

              // After a row change the view scrolls back to the first subitem.
              EnsureSubItemVisible(0);
            }
            //Multiple items selected, go to next selected item
            else
            {
              //Sorts items, selects one after this one
              //Resets Highlighted, selected
              ArrayList alSrt = new ArrayList( SelectedIndices );
              // The sorted selection is scanned for the first entry not below the highlighted row,
              // and the entry after it is taken; past the end wraps to the first. Example:
              // selected {3,7,9}: highlight 7 leads to row 9, and highlight 9 wraps to row 3. The
              // selection itself is unchanged; only the highlight moves.
              alSrt.Sort();
              int nHighLighted = RetreiveHiglightedItem();
              int nIdxSel = 0;
              while( ( int ) alSrt[nIdxSel] < nHighLighted )
              {
                ++nIdxSel;
                if( nIdxSel == alSrt.Count )
                  break;
              }
              nIdxSel++;

              ResetHighlighted();
              ResetSubItemHighLight();

              //Past the last selected item, go back to the first one
              nIdxSel = nIdxSel < alSrt.Count ? nIdxSel : 0;
              nSubItemHighLight = nSubItemHighLight < Items[( int ) alSrt[nIdxSel]].SubItemCount ? 
                nSubItemHighLight : 0;
              Items[( int ) alSrt[nIdxSel]].HighLighted = true;
              Items[( int ) alSrt[nIdxSel]].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;
            }

            //Find edit-able subitem
            nSubItemHighLight = RetrieveSubItemHighLight();
            // The new position is read back and the matching editor is opened, in the same order
            // as above. The bound on Columns.Count keeps the column lookups in range.
            if( nSubItemHighLight >= 0 && nSubItemHighLight < Columns.Count &&
              LabelEdit )
            {
              if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsEditAble )
              {

                //If needs to display edit
                if( RetreiveHiglightedItem() != -1 && 
                  RetrieveSubItemHighLight() != -1 )
                {
                  EnsureVisible( RetreiveHiglightedItem(), 
                    RetrieveSubItemHighLight() );
                }

                //For edit-able sub items that are edit controlled by a combo box
                if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsComboBox )
                {
                  DisplayComboBox( RetreiveHiglightedItem(), nSubItemHighLight, false );
                }
                //For edit controlled by spin control
                else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin )
                {
                  DisplaySpinControl( RetreiveHiglightedItem(), nSubItemHighLight );
                }
                else if( !( Columns[nSubItemHighLight].CheckBox ||
                  Columns[nSubItemHighLight].UsingColCombo ||
                  ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsCheckBox ) ||
                  ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin ) ||
                  ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker ) ) )
                {
                  DisplayEditControl( RetreiveHiglightedItem(), nSubItemHighLight );
                }
                else if( Columns[nSubItemHighLight].UsingColCombo )
                {
                  DisplayComboBox( RetreiveHiglightedItem(), nSubItemHighLight, true );
                }
                else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker )
                {
                  DisplayDateTimePicker( RetreiveHiglightedItem(), nSubItemHighLight );
                }
              }
            }
          }
        }

        // Without MoveToNextEditableCell exactly one step is taken.
        if( !MoveToNextEditableCell )
          break;

        // Returning to the starting cell ends the loop, so a grid with no editable cell cannot
        // spin forever. Otherwise the loop repeats while the new cell is not editable.
        if( RetreiveHiglightedItem() == nStartRow && 
          nSubItemHighLight == nStartSubItem )
          break;

      } while( !Items[RetreiveHiglightedItem()].SubItems[nSubItemHighLight].IsEditAble );
    }

    //Move down a row
    private void EnterActionResult( KeyEventArgs e )
    {
      // Nothing happens unless at least one row is selected. Enter actions other than
      // Down_and_Home and Move_Right also do nothing.
      if( SelectedIndices.Count > 0 )
      {
        // The display order of the columns is computed once and used when moving wraps to the next
        // column.
        int[] narColOrder = ColumnArray( GetColOrder( false, false ) );

        //Move to next cell down
        if( _EnterAction == EnterKeyAction.Down_and_Home )
        {
          //Get which sub item is highlighted, if none, then is -1
          int nSubItemHighLight = 0;
          int nStartSubItem = 0;
          int nStartRow = 0;

          nStartSubItem = nSubItemHighLight = 
            RetrieveSubItemHighLight();
          // The start cell is kept so the repeat loop can stop after a full cycle.
          nStartRow = RetreiveHiglightedItem();

          do 
          {

            //Hide Control if editing
            bool bDo = true;
            bool bMove = true;
            bool bVisibleControl = false;

            // Works out whether an editor is already open for the current cell: combo cells check
            // the grid combo, date cells the month picker, and all others the text box.
            if( nSubItemHighLight != -1 )
            {
              //If the next cell to the right is an editable cell
              GridSubItem gsi = 
                Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight);
              bMove = !gsi.IsComboBox;
              bVisibleControl = bMove ? _EditBox.Visible : _GridCombo.Visible;
              if( gsi.IsDateTimePicker )
                bVisibleControl = _mnthPicker.Visible;
            }
            // With no editor open, an editable cell gets its editor and the highlight stays. A
            // non-editable cell instead closes any open editor and falls through to the move.
            if( !bVisibleControl )
            {
              //Move to next cell (right)
              nSubItemHighLight = RetrieveSubItemHighLight();
              if( nSubItemHighLight != -1)
              {
                //If cell is editable
                if( LabelEdit && 
                  Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsEditAble )
                {
                  if( RetreiveHiglightedItem() != -1 && 
                    RetrieveSubItemHighLight() != -1 )
                  {
                    EnsureVisible( RetreiveHiglightedItem(), 
                      RetrieveSubItemHighLight() );
                  }

                  //For edit-able sub items that are edit controlled by a combo box
                  if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsComboBox )
                  {
                    DisplayComboBox( RetreiveHiglightedItem(), nSubItemHighLight, false );
                  }
                  //For edit controlled by spin control
                  else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin )
                  {
                    DisplaySpinControl( RetreiveHiglightedItem(), nSubItemHighLight );
                  }
                  else if( !( Columns[nSubItemHighLight].CheckBox ||
                    Columns[nSubItemHighLight].UsingColCombo ||
                    ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsCheckBox ) ||
                    ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin ) ||
                    ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker ) ) )
                  {
                    DisplayEditControl( RetreiveHiglightedItem(), nSubItemHighLight );
                  }
                  else if( Columns[nSubItemHighLight].UsingColCombo )
                  {
                    DisplayComboBox( RetreiveHiglightedItem(), nSubItemHighLight, true );
                  }
                  else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker )
                  {
                    DisplayDateTimePicker( RetreiveHiglightedItem(), nSubItemHighLight );
                  }

                  bDo = false;
                }
                //Not editable, hide any open controls
                else
                {
                  //Hide edits
                  if( _EditBox.Visible )
                  {
                    _EditBox.Hide();
                    _bEditing = false;
                  }
                  if( _GridCombo.Visible )
                  {
                    ResetComboBox( _GridCombo );
                    _bEditing = false;
                  }
                  if( _SpinNum.Visible )
                  {
                    ResetSpin( _SpinNum );
                    _bEditing = false;
                  }
                  if( _mnthPicker.Visible )
                  {
                    ResetDateTimePicker( _mnthPicker );
                    _bEditing = false;
                  }
                }
              }
            }

            //Check to see if the next cell to be highlighted is not edit-able
            //set the boolean to true to prevent editable flags from being set
            if( nSubItemHighLight != -1 && Columns[nSubItemHighLight].CheckBox )
            {
              // Here only a checkbox column, not a checkbox subitem, forces the move.
              bDo = true;
            }

            //If there is an edit control, or if the control/column is checkboxed,
            //hide the edit boxes and move
            if( bDo )
            {
              //Hide edits
              _EditBox.Hide();
              // Before moving, every editor is closed and _bEditing is cleared.
              if( _GridCombo.Visible )
                ResetComboBox( _GridCombo );
              if( _SpinNum.Visible )
                ResetSpin( _SpinNum );
              if( _mnthPicker.Visible )
                ResetDateTimePicker( _mnthPicker );
              _bEditing = false;

              // The highlight only moves with FullRowSelect and when the last edit was not
              // canceled.
              if( FullRowSelect && !_bEditWasCanceled )
              {
                //If multiple items selected, multiple items need to be
                //highlighted in the current column, upkeepn the same column
                if( SelectedIndices.Count > 1 )
                {
                  // With several rows selected, the highlight moves to the next selected row in
                  // the same column. After the last selected row it wraps to the first selected
                  // row and the column advances in display order. Example: selected {3,7,9}, order
                  // {0,1,2}, at row 9 column 1 gives row 3 column 2.
                  nSubItemHighLight = RetrieveSubItemHighLight();
                  //Sorts items, selects one after this one
                  //Resets Highlighted, selected
                  ArrayList alSrt = new ArrayList( SelectedIndices );
                  // Same scan as in EnterMoveRight: first selected index not below the highlight,
                  // plus one.
                  alSrt.Sort();
                  int nHighLighted = RetreiveHiglightedItem();
                  int nIdxSel = 0;
                  while( ( int ) alSrt[nIdxSel] < nHighLighted )
                  {
                    ++nIdxSel;
                    if( nIdxSel == alSrt.Count )
                      break;
                  }
                  nIdxSel++;

                  ResetHighlighted();
                  ResetSubItemHighLight();

                  //Index is still in range of # of highlighted
                  if( nIdxSel < alSrt.Count )
                  {
                    //Find subitem to highlight
                    nSubItemHighLight = nSubItemHighLight < Items[( int ) alSrt[nIdxSel]].SubItemCount ? 
                      nSubItemHighLight : 0;
                    Items[( int ) alSrt[nIdxSel]].HighLighted = true;
                    Items[( int ) alSrt[nIdxSel]].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;
                  }
                  else
                  {
                    //Get location of last highlights subitem
                    for( int nDisCounter = 0; nDisCounter < narColOrder.Length; nDisCounter++ )
                    {
                      // Finds the current column in display order and steps to the next one,
                      // wrapping to the first. A column not in the order is left unchanged.
                      if( narColOrder[nDisCounter] == nSubItemHighLight )
                      {
                        nDisCounter++;
                        if( nDisCounter < narColOrder.Length )
                        {
                          nSubItemHighLight = narColOrder[nDisCounter];
                          break;
                        }
                        else
                        {
                          nSubItemHighLight = narColOrder[0];
                          break;
                        }
                      }
                    }
                    nIdxSel = 0;
                  }

                  //If it is in range
                  nSubItemHighLight = nSubItemHighLight < Items[( int ) alSrt[nIdxSel]].SubItemCount
                    ? nSubItemHighLight : 0;
                  // In the in-range case these flags were already set above; setting them again
                  // here also covers the wrapped case after the column was clamped to the row's
                  // subitem count.
                  Items[( int ) alSrt[nIdxSel]].HighLighted = true;
                  Items[( int ) alSrt[nIdxSel]].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;

                  // nIdxSel now holds the row index itself rather than its position in the sorted
                  // list.
                  nIdxSel = ( int ) alSrt[nIdxSel];
                  // Editable cells get the matching editor in the usual order. Anything else has
                  // every open editor closed so no stale editor stays on the old row.
                  if( LabelEdit && Items[nIdxSel].SubItems.GetItem(nSubItemHighLight).IsEditAble )
                  {
                    if( RetreiveHiglightedItem() != -1 && 
                      RetrieveSubItemHighLight() != -1 )
                    {
                      EnsureVisible( RetreiveHiglightedItem(), 
                        RetrieveSubItemHighLight() );
                    }

                    if( Items[nIdxSel].SubItems.GetItem(nSubItemHighLight).IsComboBox )
                    {
                      DisplayComboBox( nIdxSel, nSubItemHighLight, false );
                    }
                    //For edit controlled by spin control
                    else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin )
                    {
                      DisplaySpinControl( RetreiveHiglightedItem(), nSubItemHighLight );
                    }
                    else if( !( Columns[nSubItemHighLight].CheckBox ||
                      Columns[nSubItemHighLight].UsingColCombo ||
                      ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsCheckBox ) ||
                      ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin ) ||
                      ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker ) ) )
                    {
                      DisplayEditControl( nIdxSel, nSubItemHighLight );
                    }
                    else if( Columns[nSubItemHighLight].UsingColCombo )
                    {
                      DisplayComboBox( nIdxSel, nSubItemHighLight, true );
                    }
                    else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker )
                    {
                      DisplayDateTimePicker( RetreiveHiglightedItem(), nSubItemHighLight );
                    }
                  }
                  //Make this subitem not be editable
                  else
                  {
                    //Hide edits
                    if( _EditBox.Visible )
                    {
                      _EditBox.Hide();
                      _bEditing = false;
                    }
                    if( _GridCombo.Visible )
                    {
                      ResetComboBox( _GridCombo );
                      _bEditing = false;
                    }
                    if( _SpinNum.Visible )
                    {
                      ResetSpin( _SpinNum );
                      _bEditing = false;
                    }
                    if( _mnthPicker.Visible )
                    {
                      ResetDateTimePicker( _mnthPicker );
                      _bEditing = false;
                    }
                  }
                }
                //Single highlight, move down by 1
                else if( SelectedIndices.Count > 0 )
                {
                  //Find next row
                  int nGoDownRow = SelectedIndices[0] + 1;
                  // Single selection: the column stays the same and the row moves down by one.
                  nSubItemHighLight = RetrieveSubItemHighLight();

                  // Highlight, subitem highlight and selection are all cleared before the next row
                  // is chosen.
                  ResetHighlighted();
                  ResetSubItemHighLight();
                  ResetSelection();

                  //Double check row is in range (this terminates this method if row is too big)
                  if( nGoDownRow < Items.Count && nGoDownRow >= 0 &&
                    nSubItemHighLight < Items[nGoDownRow].SubItems.SubItem_Count && 
                    nSubItemHighLight >= 0 )
                  {
                    //Shuffles down a selection of highlights
                    int nHdgItem = nGoDownRow;
                    // Selecting the row may move the highlight. If the highlighted row read back
                    // differs from the row just chosen, the read-back row and column are used
                    // instead.
                    Items[nGoDownRow].Selected = true;
                    if( nHdgItem != RetreiveHiglightedItem() )
                    {
                      if( RetreiveHiglightedItem() != -1 )
                        nGoDownRow = RetreiveHiglightedItem();
                      if( RetrieveSubItemHighLight() != -1 )
                        nSubItemHighLight = RetrieveSubItemHighLight();
                    }

                    Items[nGoDownRow].HighLighted = true;
                    Items[nGoDownRow].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;

                    // An editable target cell gets its editor; otherwise every open editor is
                    // closed.
                    if( LabelEdit && Items[nGoDownRow].SubItems.GetItem(nSubItemHighLight).IsEditAble )
                    {
                      if( RetreiveHiglightedItem() != -1 && 
                        RetrieveSubItemHighLight() != -1 )
                      {
                        EnsureVisible( RetreiveHiglightedItem(), 
                          RetrieveSubItemHighLight() );
                      }

                      if( Items[nGoDownRow].SubItems.GetItem(nSubItemHighLight).IsComboBox )
                      {
                        DisplayComboBox( nGoDownRow, nSubItemHighLight, false );
                      }
                      else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin )
                      {
                        DisplaySpinControl( RetreiveHiglightedItem(), nSubItemHighLight );
                      }
                      else if( !( Columns[nSubItemHighLight].CheckBox ||
                        Columns[nSubItemHighLight].UsingColCombo ||
                        ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsCheckBox ) ||
                        ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin ) ||
                        ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker ) ) )
                      {
                        DisplayEditControl( nGoDownRow, nSubItemHighLight );
                      }
                      else if( Columns[nSubItemHighLight].UsingColCombo )
                      {
                        DisplayComboBox( nGoDownRow, nSubItemHighLight, true );
                      }
                      else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker )
                      {
                        DisplayDateTimePicker( RetreiveHiglightedItem(), nSubItemHighLight );
                      }
                    }
                    else
                    {
                      //Hide edits
                      if( _EditBox.Visible )
                      {
                        _EditBox.Hide();
                        _bEditing = false;
                      }
                      if( _GridCombo.Visible )
                      {
                        ResetComboBox( _GridCombo );
                        _bEditing = false;
                      }
                      if( _SpinNum.Visible )
                      {
                        ResetSpin( _SpinNum );
                        _bEditing = false;
                      }
                      if( _mnthPicker.Visible )
                      {
                        ResetDateTimePicker( _mnthPicker );
                        _bEditing = false;
                      }
                    }
                  }
                  //Reset to beginning of Grid control
                  else	//Next highlight is too high
                  {
                    //Shuffle down one, add one to index. If it is gt or eq to array range,
                    //then return back to 0
                    for( int nDisCounter = 0; nDisCounter < narColOrder.Length; nDisCounter++ )
                    {
                      // Past the last row, or with a column out of range, the highlight goes to
                      // row 0 and the column advances in display order, wrapping to the first.
                      // Example: 5 rows, highlight at row 4 column 0, order {0,1,2} gives row 0
                      // column 1.
                      if( narColOrder[nDisCounter] == nSubItemHighLight )
                      {
                        nDisCounter++;
                        if( nDisCounter < narColOrder.Length )
                        {
                          nSubItemHighLight = narColOrder[nDisCounter];
                          break;
                        }
                        else
                        {
                          nSubItemHighLight = narColOrder[0];
                          break;
                        }
                      }
                    }

                    // The column is clamped to row 0's subitem count, and any negative value
                    // becomes 0.
                    nSubItemHighLight = nSubItemHighLight < Items[0].SubItemCount ? 
                      nSubItemHighLight : 0;
                    if( nSubItemHighLight < 0 )
                      nSubItemHighLight = 0;
                    // nDisYes is always 0, the row just selected. As in the other branches, a
                    // different highlight read back takes over.
                    int nDisYes = 0;

                    Items[0].Selected = true;
                    int nSelIdxYes = 0;
                    if( nDisYes != RetreiveHiglightedItem() )
                    {
                      if( RetreiveHiglightedItem() != -1 )
                        nSelIdxYes = RetreiveHiglightedItem();
                      if( RetrieveSubItemHighLight() != -1 )
                        nSubItemHighLight = RetrieveSubItemHighLight();
                    }

                    Items[nSelIdxYes].HighLighted = true;
                    Items[nSelIdxYes].SubItems.GetItem(nSubItemHighLight).HighlightSubItem = true;

                    // Same editor choice as above, for the wrapped-to row.
                    if( LabelEdit && Items[nSelIdxYes].SubItems.GetItem(nSubItemHighLight).IsEditAble )
                    {
                      if( RetreiveHiglightedItem() != -1 && 
                        RetrieveSubItemHighLight() != -1 )
                      {
                        EnsureVisible( RetreiveHiglightedItem(), 
                          RetrieveSubItemHighLight() );
                      }

                      if( Items[nSelIdxYes].SubItems.GetItem(nSubItemHighLight).IsComboBox )
                      {
                        DisplayComboBox( nSelIdxYes, nSubItemHighLight, false );
                      }
                      else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin )
                      {
                        DisplaySpinControl( RetreiveHiglightedItem(), nSubItemHighLight );
                      }
                      else if( !( Columns[nSubItemHighLight].CheckBox ||
                        Columns[nSubItemHighLight].UsingColCombo ||
                        ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsCheckBox ) ||
                        ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsSpin ) ||
                        ( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker ) ) )
                      {
                        DisplayEditControl( nSelIdxYes, nSubItemHighLight );
                      }
                      else if( Columns[nSubItemHighLight].UsingColCombo )
                      {
                        DisplayComboBox( nSelIdxYes, nSubItemHighLight, true );
                      }
                      else if( Items[RetreiveHiglightedItem()].SubItems.GetItem(nSubItemHighLight).IsDateTimePicker )
                      {
                        DisplayDateTimePicker( RetreiveHiglightedItem(), nSubItemHighLight );
                      }
                    }
                    else
                    {
                      //Hide edits
                      if( _EditBox.Visible )
                      {
                        _EditBox.Hide();
                        _bEditing = false;
                      }
                      if( _GridCombo.Visible )
                      {
                        ResetComboBox( _GridCombo );
                        _bEditing = false;
                      }
                      if( _SpinNum.Visible )
                      {
                        ResetSpin( _SpinNum );
                        _bEditing = false;
                      }
                      if( _mnthPicker.Visible )
                      {
                        ResetDateTimePicker( _mnthPicker );
                        _bEditing = false;
                      }
                    }
                  }
                }
              }
            }

            // Without MoveToNextEditableCell only one step is taken. Otherwise the loop repeats
            // until an editable cell is reached or the start cell comes round again.
            if( !MoveToNextEditableCell )
              break;

            if( RetreiveHiglightedItem() == nStartRow && 
              nSubItemHighLight == nStartSubItem )
              break;

          } while( !Items[RetreiveHiglightedItem()].SubItems[nSubItemHighLight].IsEditAble );
          // The down move is complete; the Move_Right branch is skipped.
          return;
        }
        //Move final choice, move to next column
        else if( _EnterAction == EnterKeyAction.Move_Right )
        {
          // Move_Right reuses the right-move logic with the same key event.
          EnterMoveRight( e );
          return;
        }
      }
    }

    #endregion

    #region Dual Header Control

    //Retrieve all column headers that are children of parent
    public ArrayList GetDualHdrChildren( GridColumnHeader gchParent )
    {
      // Only a top-level header has children; for any other header the result is null, not an
      // empty list.
      if( !gchParent.TopLevelHeader )
        return null;

      ArrayList alRet = new ArrayList();
      int nColumns = Columns.Count;
      int nSpanCounter = 0;

      // Columns are scanned in collection order and matched by ParentColumn reference. The scan
      // stops once NumberColumnsToSpan children have been found. If fewer exist, the list is
      // shorter than the span.
      for( int nColCounter = 0; nColCounter < nColumns; nColCounter++ )
      {
        GridColumnHeader hdr = Columns[nColCounter];
        
        if( hdr.ParentColumn == gchParent )
        {
          alRet.Add( hdr );
          nSpanCounter++;
        }

        if( nSpanCounter == gchParent.NumberColumnsToSpan )
          break;
      }

      return alRet;
    }

    //Get ordinal locations in dual headers
    internal int[] GetDualHdrOrder()
    {
      // Throws NotSupportedException unless DualHeaderControl is set.
      if( !DualHeaderControl )
        throw new System.NotSupportedException( "This method is not supported "+
          "under the current settings: DualHeaderControl" );

      int ctColumns = DualHeaders.Count;
      int[] naRet = new int[ctColumns];

      //This will get all the topmost column indexes
      for( int nLocalCol = 0; nLocalCol < ctColumns; nLocalCol++ )
      {
        GridColumnHeader gchLocalColumn = DualHeaders[nLocalCol] as 
          GridColumnHeader;
        // Inverts CurrentLocal: the array index is the display position and the value is the index
        // into DualHeaders. Example: CurrentLocal values {2,0,1} give {1,2,0}. CurrentLocal must
        // be a distinct value in 0..Count-1; a gap leaves that slot at 0.
        naRet[gchLocalColumn.CurrentLocal] = nLocalCol;
      }


      return naRet;
    }
    #endregion

    #region MouseKeyStates - NotImplemented

    private int SetKeyState( MouseEventArgs e )
    {
      // Bit layout: left, right and middle buttons at positions 0, 1 and 15; Shift, ControlKey and
      // Alt at 3, 7 and 31. With a null event only the modifier bits are set.
      System.Collections.BitArray bResult = new BitArray( 32, false );
      if( e != null )
      {
        bResult[0] = ( e.Button == MouseButtons.Left );
        bResult[1] = ( e.Button == MouseButtons.Right );
        bResult[15] = ( e.Button == MouseButtons.Middle);
      }
      bResult[3] = ( ModifierKeys & Keys.Shift) == Keys.Shift ;
      bResult[7] = ( ModifierKeys & Keys.ControlKey) == Keys.ControlKey ;
      bResult[31] = ( ModifierKeys & Keys.Alt) == Keys.Alt  ;

      byte[] bRes = new byte[4];
      return BitConverter.ToInt32( bRes, 0 );

    }
    #endregion

    #region Edit Control Methods

    //Determine what the edit controls location will be
    private System.Drawing.Point GetCenterAlign( string sLongestText, 
      System.Drawing.Point ptLocation, int nColumn, int nRow )
    {
      // Returns the x where the editor starts, so this cell's text lines up with the longest text
      // centered in the column. The result is the centered start of the longest text plus its
      // width minus this text's width, which puts the right edges level. Example: longest 60 wide
      // centered at x 20 and this text 40 wide gives 40.
      GridSubItem gsi = Items[nRow].SubItems.GetItem(nColumn);
      string sResult = gsi.Text;
      // The subitem's own font is used when it has one, else DefaultGridFont, for both
      // measurements.
      System.Drawing.Font fLabelFont = DefaultGridFont;
      if( gsi.Font != null )
        fLabelFont = gsi.Font;

      System.Drawing.RectangleF rfResult = GetAlignmentLocation( sLongestText, 
        HorizontalAlignment.Center, fLabelFont, ptLocation, 
        Columns[nColumn].Width, _nSpacing );

      System.Drawing.SizeF sizeLong = DefaultGraphics.MeasureString( sLongestText, fLabelFont ); 
      float fWidth = sizeLong.Width;

      System.Drawing.SizeF measureSize = 
        DefaultGraphics.MeasureString( sResult, fLabelFont ); 

      fWidth += rfResult.X;
      fWidth -= measureSize.Width; 

      return new Point( (int) fWidth, ptLocation.Y );
    }

    //Determine what the edit controls location will be
    private System.Drawing.Point GetCenterAlign( int nColumn, int nRow, System.Drawing.Point ptLocation )
    {
      // (-1,-1) means no cell. (0,0) is returned when the column is not centered, is not a
      // Currency, Double or Percentage column, or GetColumnItems returns null.
      if( nColumn == -1 || nRow == -1 )
        return new Point( -1, -1 );

      GridColumnHeader gch = Columns[nColumn];
      if( gch.TextAlignment == HorizontalAlignment.Center )
      {
        if( ( gch.ColumnDataType == ColumnTypes.Currency || gch.ColumnDataType == ColumnTypes.Double ||
          gch.ColumnDataType == ColumnTypes.Percentage ) )
        {
          // Every item's text in the column is measured to find the widest one. A row with its own
          // font switches fLabel to that font, and the switch carries over to later rows that have
          // none.
          ArrayList alItems = GetColumnItems( nColumn, 0, true );
          if( alItems != null )
          {
            Font fLabel = DefaultGridFont;
            float fLongestWidth = 0;
            string sMaxTxt = "";
            SizeF measureSize = new SizeF( 0, 0 );
            GridSubItem gsi = null;
            for( int nCounter = 0; nCounter < alItems.Count; nCounter++ )
            {

              if( gch.TextAlignment == HorizontalAlignment.Center )
              {
                string sResult = alItems[nCounter] as string;
                GridViewItem gvi = Items[nCounter];
                if( nColumn < gvi.SubItems.SubItem_Count )
                {
                  gsi = gvi.SubItems.GetItem(nColumn);
                  if( gsi.Font != null )
                  {
                    fLabel = gsi.Font;
                  }
                }	

                measureSize = DefaultGraphics.MeasureString( sResult, fLabel ); 
                if( measureSize.Width > fLongestWidth )
                {
                  fLongestWidth = measureSize.Width;
                  sMaxTxt = sResult;
                }
              }
            }

            ////////////////////////////////////////////////////////
            // Here we can see how much the text can be centered!!!
            //
            if( !_hashCenterLoc.ContainsKey( nColumn ) )
              _hashCenterLoc.Add(nColumn, sMaxTxt );

            // Only the first widest text seen for a column is stored in _hashCenterLoc; later
            // calls leave that entry as it is. The offset uses the same arithmetic as the other
            // overload: centered start plus widest width minus this cell's width.
            RectangleF rfResult = GetAlignmentLocation( sMaxTxt, HorizontalAlignment.Center, fLabel, ptLocation, 
              Columns[nColumn].Width, _nSpacing );

            // The target cell's own font, if set, is used to measure its current text.
            gsi = Items[nRow].SubItems.GetItem(nColumn);
            string sOrigText = gsi.Text;
            if( gsi.Font != null )
            {
              fLabel = gsi.Font;
            }

            measureSize = DefaultGraphics.MeasureString( sOrigText, fLabel ); 

            fLongestWidth += rfResult.X;
            fLongestWidth -= measureSize.Width; 
            return new Point( (int) fLongestWidth, ptLocation.Y );
          }
        }
      }

      return new Point(0,0);
    }

    //Verify that text entered in edit-able cells can pass a data type test
    //otherwise, it will break the highlighting for subitems and edit-able
    //ability
    private bool ValidateColumn( int nSubItem, string sNewText )
    {
      // Columns without validation accept any text, and empty text is accepted too.
      if( !Columns[nSubItem].ValidateColumn )
        return true;

      bool bClean = true;
      int nFoundPos = 0;

      //Parse to Convert
      if( sNewText.Length == 0 )
        return true;

      GridColumnHeader ch = Columns[nSubItem];

      //Parse into double
      switch( ch.ColumnDataType )
      {
        case ColumnTypes.Double:

        case ColumnTypes.DateTime:

        case ColumnTypes.Date:

        case ColumnTypes.Time:
          try
          {
            if( ch.ColumnDataType == ColumnTypes.Double )
              Convert.ToDouble( sNewText );
            else
              Convert.ToDateTime( sNewText );
          }
          catch( Exception )
          {
            bClean = false;
          }
          break;

        // For Currency the first "$" is removed, and for Percentage the first "%". The rest is
        // trimmed and must parse as a double. Example: "$ 12.50" becomes "12.50" and passes, while
        // "12%%" keeps one "%" and fails.
        case ColumnTypes.Currency:

        case ColumnTypes.Percentage:
          
          nFoundPos = 0;
          if( ch.ColumnDataType == ColumnTypes.Percentage )
            nFoundPos = sNewText.IndexOf( "%" );
          else
            nFoundPos = sNewText.IndexOf( "$" );

          if( nFoundPos != -1 )
            sNewText = sNewText.Remove( nFoundPos, 1 );

          sNewText = sNewText.Trim();

          try
          {
            Convert.ToDouble( sNewText );
          }
          catch( Exception )
          {
            bClean = false;
          }
          break;
          
        // Every other column type passes without a check.
        default:
          break;
      }

      return bClean;    
    }
    #endregion

    #endregion
  }
}
