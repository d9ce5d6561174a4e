/*
 * Keyboard and mouse helpers for the grid control. The Reset* methods close the in-cell spin,
 * combo and date editors. DefaultKeySchema turns navigation, Space, Tab, Delete, Apps and paging
 * keys into changes to three kinds of state: the selected rows, the highlighted row, and the
 * highlighted subitem. It works in column display order, taken from GetColOrder and ColumnArray.
 * CutCopyPaste moves text between the clipboard and the highlighted cell or edit box. The
 * remaining methods map mouse points to columns or multi-level headers using cached location
 * lists, and keep child columns tied to their top-level headers when headers are reordered.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    public partial class GridCtrl : System.Windows.Forms.Control
    {
        #region Misc Protected Functions

        /// <summary>
        /// Resets the NumericUpDown control after the user is done using it
        /// </summary>
        /// <param name="spin"></param>
		private void ResetSpin(MyNumericUpDown spin)
		{
			// Handlers are detached from the _SpinNum field, while hiding and removal apply to the
			// argument. Removing a freshly built delegate works because delegate equality compares
			// the target and the method.
			spin.Hide();
			_SpinNum.LostFocus -= new EventHandler(this.SpinLostFocus);
            _SpinNum.KeyDown -= new KeyEventHandler(this.SpinKeyDown);
            _SpinNum.KeyPress -= new KeyPressEventHandler(this._SpinNum_KeyPress);

			// Clearing _bEscapePressed means the next editor opened does not start with an Escape
			// left over from this one.
			Controls.Remove(spin);
            _bSpinVisible = false;
            _bEscapePressed = false;
		}

        /// <summary>
        /// Resets the ComboBox control after the user is done using it
        /// </summary>
        /// <param name="cb"></param>
        private void ResetComboBox(ComboBox cb)
        {
            // Detaches the same four handlers the combo display wires up, so reopening the combo
            // does not fire each handler twice.
            cb.Hide();
            _GridCombo.LostFocus -= new EventHandler(this.ComboLostFocus);
            _GridCombo.SelectedIndexChanged -= new EventHandler(this.GridSelIndexChanged);
            _GridCombo.VisibleChanged -= new EventHandler(this.ComboVisChanged);
            _GridCombo.KeyDown -= new KeyEventHandler(this.ComboKeyDown);

            this.Controls.Remove(cb);
            _bComboVisible = false;
            // _OldSelIndex returns to 0, so the next combo session starts from the first entry as
            // its previous selection.
            _OldSelIndex = 0;
            _bEscapePressed = false;
        }

        /// <summary>
        /// Resets the DateTimePicker control after the user is done using it
        /// </summary>
        /// <param name="mc"></param>
        private void ResetDateTimePicker(MyDatePicker mc)
        {
            mc.Hide();
			// The Contains guard removes the picker only while it is still a child. Unlike the
			// spin and combo resets, no event handlers are detached here.
			if(Controls.Contains(mc))
                Controls.Remove(mc);
            _bDatePickerVisible = false;
            _bEscapePressed = false;
        }


        /// <summary>
        /// Handles the key events when "DefaultKeySchema" is true and a movement, enter, space, tab,
        /// delete or paging key was pressed
        /// </summary>
        /// <param name="e"></param>
        private void DefaultKeySchema(KeyEventArgs e)
        {
            // Nothing below runs on an empty grid, so later Items[...] lookups always have at
            // least one row to index.
            if(Items.Count==0)
                return;

            // nArrayColumnOrder lists column indices in display order. Wrapping it in an ArrayList
            // lets IndexOf turn a column index into its display position: for order "2 0 1" the
            // array is {2,0,1}, and column 0 sits at position 1.
            int[] nArrayColumnOrder = ColumnArray(GetColOrder(false, false));
            ArrayList alColumnOrder = new ArrayList(nArrayColumnOrder);
            if(e.KeyCode == Keys.Left)
            {
                // Alt+Left only moves the edit box caret to the start and leaves the highlighted
                // cell where it is.
                if((Control.ModifierKeys & Keys.Alt) == Keys.Alt)
                {
                    if(_EditBox.Visible)
                    {
                        _EditBox.SelectionStart=0;
                        _EditBox.SelectionLength=0;
                    }
                }
                else
                {
                    // The highlight is cleared before the position check, and a new one is set
                    // only for position 1 or higher. Example: with order {2,0,1} and column 0
                    // highlighted, position 1 becomes 0 and column 2 is highlighted on the last
                    // selected row. An unfound column gives IndexOf -1, which steps to -2 and sets
                    // nothing.
                    int nColHighlitedIdx = RetrieveSubItemHighLight();
                    this.ResetSubItemHighLight();
                    int nAbsCol = alColumnOrder.IndexOf(nColHighlitedIdx);
                    nColHighlitedIdx = nAbsCol;

                    if(nColHighlitedIdx!=0)
                    {
                        nColHighlitedIdx-=1;
                        if(nColHighlitedIdx >= 0)
                        {
                            Items[this.SelectedIndices[this.SelectedIndices.Count-1]].SubItems.GetItem(nArrayColumnOrder[nColHighlitedIdx]).HighlightSubItem=true;
                            this.EnsureSubItemVisible(nArrayColumnOrder[nColHighlitedIdx]);
                            // When a locked leading column becomes the target, the horizontal
                            // scroll returns to 0 so the locked area is shown from its start.
                            if(this.LockFirstColumn && nArrayColumnOrder[nColHighlitedIdx] <= this.GetColumnsLocked)
                                this.HorzScrollBar.Value = 0;
                        }
                    }

                }
            }
            else if(e.KeyCode == Keys.Right)
            {
                if((Control.ModifierKeys & Keys.Alt) == Keys.Alt)
                {
                    if(_EditBox.Visible)
                    {
                        _EditBox.SelectionStart=_EditBox.Text.Length;
                        _EditBox.SelectionLength=0;
                    }
                }
                else
                {
                    // Right moves to the next display position. All four bounds are checked before
                    // the old highlight is cleared, so at the last column the current highlight
                    // stays in place. Example: with order {2,0,1}, column 2 at position 0 moves to
                    // column 0.
                    int nColHighlitedIdx = RetrieveSubItemHighLight();
                    int nAbsCol2 = alColumnOrder.IndexOf(nColHighlitedIdx);
                    nColHighlitedIdx = nAbsCol2;
                    nColHighlitedIdx+=1;
                    if(SelectedIndices.Count!=0 && nColHighlitedIdx < this.Columns.Count && nColHighlitedIdx < Items[this.SelectedIndices[this.SelectedIndices.Count-1]].SubItems.SubItem_Count && nColHighlitedIdx < nArrayColumnOrder.Length)
                    {
                        this.ResetSubItemHighLight();
                        Items[this.SelectedIndices[this.SelectedIndices.Count-1]].SubItems.GetItem(nArrayColumnOrder[nColHighlitedIdx]).HighlightSubItem=true;
                        this.EnsureSubItemVisible(nArrayColumnOrder[nColHighlitedIdx]);
                    }
                }
            }
            else if(e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {	
				
                // An open text edit is committed with EndEdit before the row changes. bEditing
                // remembers it, so that the editor can be reopened on the new row at the end of
                // the plain-move branch.
                bool bEditing=false;
                if(_bEditing && this.EditBox.Visible)
                {
                    this.EndEdit();
                    bEditing=true;
                }
                //if multiselect allows the use of shift and control keys during
                //movement
                if(MultiSelect)
                {
                    if((Control.ModifierKeys & Keys.Control) == Keys.Control || (Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        //if the shift key is down along with the up or down key , performs a shift selection up or down
                        if((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                        {
                            
                            // n is the anchor: the first selected index once ShiftUp has been set,
                            // otherwise the last. m is one row above or below the last selected
                            // index, clamped to the range 0 to Count-1.
                            int n = ShiftUp ? this.SelectedIndices[0] : this.SelectedIndices[this.SelectedIndices.Count - 1];
                            int m = e.KeyCode== Keys.Up ? this.SelectedIndices[this.SelectedIndices.Count-1] - 1: this.SelectedIndices[this.SelectedIndices.Count-1] + 1;

                            int nColHighlitedIdx = RetrieveSubItemHighLight();
                            ResetHighlighted();
                            if(m > Items.Count - 1)
                            {
                                m--;
                            }
                            if(m < 0)
                            {
                                m = 0;
                            }
                            
                            // Works on a copy of SelectedIndices, because deselecting items while
                            // reading the live collection would change it. Without ShiftUp, the
                            // target row is removed before being re-added, so it appears only
                            // once.
                            ArrayList array = new ArrayList(SelectedIndices);
                            if(!ShiftUp)
                            {
                                int x = array.IndexOf(m);
                                if(x != -1)
                                {
                                    array.RemoveAt(x);
                                }
                            }

                            array.Add(m);
                            // Swaps n and m without a temporary so that n <= m. Example: n=5, m=2
                            // gives m=7, then n=2, then m=5.
                            if(n > m)
                            {
                                m+=n;
                                n = m-n;
                                m-=n;
                            }
                            ArrayList newList = new ArrayList();
                            int counter = 0;
                            // counter never leaves 0, so the loop consumes the copy from the
                            // front. Every visited item is deselected. Indices below n, and those
                            // above m still selected, are dropped, and the rest are collected.
                            // Example: selected {3,4}, Down, ShiftUp false gives n=4, m=5, copy
                            // {3,4,5}; 3 is dropped and 4 and 5 are reselected.
                            while(array.Count > 0)
                            {
                                if((int)array[counter] < n || ((int)array[counter] > m && Items[(int)array[counter]].Selected == true))
                                {
                                    Items[(int)array[counter]].Selected = false;
                                }
                                else
                                {
                                    Items[(int)array[counter]].Selected =false;
                                    newList.Add((int)array[counter]);
                                }
                                array.RemoveAt(counter);
                            }
                            counter =0;
                            for(;counter<newList.Count;counter++)
                            {
                                Items[(int)newList[counter]].Selected=true;
                            }
                            // The row highlight moves to the last selected index. The column
                            // highlight taken before ResetHighlighted is reused unless a highlight
                            // still exists, and is applied only when the row has that many
                            // subitems.
                            Items[this.SelectedIndices[this.SelectedIndices.Count - 1]].HighLighted = true;
                            if(RetrieveSubItemHighLight() != -1)
                            {
                                nColHighlitedIdx = RetrieveSubItemHighLight();
                            }

                            if(nColHighlitedIdx >=0 && nColHighlitedIdx < Items[this.SelectedIndices[this.SelectedIndices.Count - 1]].SubItems.SubItem_Count)
                            {
                                Items[this.SelectedIndices[this.SelectedIndices.Count - 1]].SubItems.GetItem(nColHighlitedIdx).HighlightSubItem = true;
                            }
                            // Later Shift moves anchor on the first selected index. ShiftUp also
                            // stops F10 from opening the context menu further down.
                            ShiftUp = true;							
                        }
                        /*otherwise performs a ctrl select move, which does not select
                         * items*/
                        else
                        {
                            // A Ctrl move shifts only the row highlight (the focus row) and leaves
                            // the selection unchanged. Out-of-range targets such as -1 or Count
                            // are ignored, so the highlight stays put.
                            int n = RetreiveHiglightedItem();
                            int m = RetrieveSubItemHighLight();
                            int nIndex = 0;
                            if(e.KeyCode != Keys.Up)
                            {
                                nIndex = ++n;
                            }
                            else
                            {
                                nIndex = --n;
                            }

                            if(nIndex >= 0 && nIndex < Items.Count)
                            {
                                ResetHighlighted();

                                Items[nIndex].HighLighted = true;

                                /*allow to select the node as well*/
                                if((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                                {						
                                    ResetSubItemHighLight();
                                    int nBefore= nIndex;
                                    Items[nIndex].Selected = true;

                                    //Check to see if the selected item was not removed from selected collection
                                    if(nBefore != RetreiveHiglightedItem())
                                    {
                                        if(this.RetreiveHiglightedItem() != -1)
                                            nIndex = this.RetreiveHiglightedItem();
                                        if(this.RetrieveSubItemHighLight() != -1)
                                            m = this.RetrieveSubItemHighLight();
                                    }

                                    Items[nIndex].SubItems.GetItem(m).HighlightSubItem = true;
                                }
                            }
                        }
                    }

                    // Scrolls the highlighted cell into view after any multiselect movement.
                    this.EnsureVisible(RetreiveHiglightedItem(), RetrieveSubItemHighLight());
                }

                // A plain move: no modifiers in multiselect, or any key state in single select. n
                // keeps the current column (0 if none) and m starts from the last selected row (-1
                // if none). Everything is cleared and one row is stepped. Example: with no
                // selection, Down gives 0. Up from row 0 gives -1, which is clamped back to 0.
                if((MultiSelect && e.Modifiers == 0) || (!MultiSelect ))
                {
                    int n = this.RetrieveSubItemHighLight() == -1 ? 0 : RetrieveSubItemHighLight();
                    int m = this.SelectedIndices.Count > 0 ? this.SelectedIndices[this.SelectedIndices.Count - 1] : -1;
                    this.ResetSubItemHighLight();
                    ResetSelection();
                    ResetHighlighted();

                    int nHighItemIdx= m;
                    if(e.KeyCode != Keys.Up)
                    {
                        m = ++nHighItemIdx;
                    }
                    else
                    {
                        m = --nHighItemIdx;
                    }

                    if(e.KeyCode == Keys.Up)
                    {
                        m = m < 0 ? 0 : m;
                    }
                    else
                    {
                        m = m >= Items.Count ? Items.Count - 1 : m;
                    }
                    
                    //Item before highlighting since it could be removed from
                    //selected 
                    int nBefore=m;
                    // Selecting an item can leave a different row highlighted, for example when it
                    // gets removed from the selection again. When the highlighted row no longer
                    // matches, the row and column are taken from the current highlight state
                    // instead. The same check follows each later Selected assignment.
                    Items[m].Selected = true;

                    //Check to see if the selected item was not removed from selected collection
                    if(nBefore != RetreiveHiglightedItem())
                    {
                        if(this.RetreiveHiglightedItem() != -1)
                            m = this.RetreiveHiglightedItem();
                        if(this.RetrieveSubItemHighLight() != -1)
                            n = this.RetrieveSubItemHighLight();
                    }
                    
                    Items[m].HighLighted = true;

                    // The column highlight is applied only if the new row has more than n
                    // subitems, so short rows keep no subitem highlight.
                    if(Items[m].SubItems.SubItem_Count > n)
                    {
                        Items[m].SubItems.GetItem(n).HighlightSubItem = true;
                    }

                    if(SelectedIndices.Count > 0)
                        EnsureVisible(this.SelectedIndices[this.SelectedIndices.Count-1], n);
                    
                    // Reopens the text editor in the same column of the new row when an edit was
                    // under way and that cell is editable. Otherwise it hides the edit box and
                    // clears _bEditing.
                    if(bEditing &&  Items[m].SubItems.GetItem(n).IsEditAble)
                    {
                     
                        DisplayEditControl(m, n);
                    }
                    else
                    {
                        _EditBox.Hide();
                        _bEditing=false;
                    }

                }

            }
            else if(e.KeyCode == Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter handling lives in EnterActionResult. The cell is scrolled into view here
                // only when MoveToNextEditableCell is off.
                EnterActionResult(e);
                if (!MoveToNextEditableCell)
                    EnsureVisible(RetreiveHiglightedItem(), RetrieveSubItemHighLight());
            }
            else if(e.KeyCode == Keys.Space)
            {
                // Space with no modifiers acts on the highlighted column of the first selected
                // item, according to the cell type. The subitem's own combo flag is checked before
                // the column combo. Combo and date editors open only while _bItemValidated is set,
                // and the column combo opens regardless.
                if(e.KeyCode == Keys.Space && e.Modifiers == 0)
                {
                    int nColumnHighlightedIndex = this.RetrieveSubItemHighLight();
                    GridViewItem gvi = this.SelectedItems[0];
                    if(gvi != null && nColumnHighlightedIndex != -1)
                    {
                        GridSubItem gsItem = gvi.SubItems.GetItem(nColumnHighlightedIndex);
                        if(gsItem.IsCheckBox)
                        {
                            //Ensure visible before retrieving highlighted item
                            if(RetreiveHiglightedItem() != -1 && RetrieveSubItemHighLight() != -1)
                                EnsureVisible(RetreiveHiglightedItem(), RetrieveSubItemHighLight());

                            // A checkbox toggle raises OnBeforeItemEdit with the current checked
                            // state. Only if no handler cancels it are EditingRow and
                            // EditingSubItem recorded before CheckChanged runs.
                            GridLabelEditEventArgs gl = new GridLabelEditEventArgs(gvi.SubItems.GetItem(nColumnHighlightedIndex).IsChecked, gvi.Index, nColumnHighlightedIndex);
                            OnBeforeItemEdit(gl);
                            if(!gl.CancelEdit)
                            {
                                EditingRow = gl.Item;
                                EditingSubItem = gl.SubItem;
                                this.CheckChanged();
                            }
                        }
                        else if(gsItem.IsComboBox)
                        {
                            if(RetreiveHiglightedItem() != -1 && RetrieveSubItemHighLight() != -1)
                                EnsureVisible(RetreiveHiglightedItem(), RetrieveSubItemHighLight());

                            if(_bItemValidated)
                                DisplayComboBox(gvi.Index, nColumnHighlightedIndex, false);
                        }
                        else if(Columns[nColumnHighlightedIndex].UsingColCombo)
                            DisplayComboBox(gvi.Index, nColumnHighlightedIndex, true);
                        else if(gsItem.IsSpin)
                        {
                            this.DisplaySpinControl(this.RetreiveHiglightedItem(), nColumnHighlightedIndex);
                        }
                        else if(gsItem.IsDateTimePicker)
                        {
                            if(RetreiveHiglightedItem() != -1 && RetrieveSubItemHighLight() != -1)
                                EnsureVisible(RetreiveHiglightedItem(), RetrieveSubItemHighLight());

                            if(_bItemValidated)
                                DisplayDateTimePicker(gvi.Index, nColumnHighlightedIndex);
                        }
                    }					        
                }

                // Ctrl+Space toggles the highlighted row's selection. It then restores the row
                // highlight and, if a column was highlighted, the subitem highlight.
                if((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    int m = this.RetreiveHiglightedItem();
                    int n = this.RetrieveSubItemHighLight();
                    ResetSubItemHighLight();
                    if(m != -1)
                    {
                        int nBefore = m;
                        Items[m].Selected = Items[m].Selected ? false : true;

                        //Check to see if the selected item was not removed from selected collection
                        if(nBefore != RetreiveHiglightedItem())
                        {
                            if(this.RetreiveHiglightedItem() != -1)
                                m = this.RetreiveHiglightedItem();
                            if(this.RetrieveSubItemHighLight() != -1)
                                n = this.RetrieveSubItemHighLight();
                        }

                        Items[m].HighLighted = true;

                        if(n >= 0)
                            Items[m].SubItems.GetItem(n).HighlightSubItem = true;
                    }
                }

                // With Shift+Space on a row that is already selected, that row becomes the only
                // selection. On an unselected row, it selects the range between the highlighted
                // row m and the last selected index i, both ends included.
                if((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    //If the item is currently selected then use the row , highlight column and setthe row as the only selected item
                    int m = this.RetreiveHiglightedItem();
                    int n = this.RetrieveSubItemHighLight();
                    if(Items[m].Selected)
                    {
                        ResetSubItemHighLight();
                        ResetSelection();
                        int nBefore = m;
                        Items[m].Selected = true;

                        //Check to see if the selected item was not removed from selected collection
                        if(nBefore != RetreiveHiglightedItem())
                        {
                            if(this.RetreiveHiglightedItem() != -1)
                                m = this.RetreiveHiglightedItem();
                            if(this.RetrieveSubItemHighLight() != -1)
                                n = this.RetrieveSubItemHighLight();
                        }

                        Items[m].SubItems.GetItem(n).HighlightSubItem = true;
                        Items[m].HighLighted = true;
                    }
                    else
                    {
                        //Select all item between the current row and the previous row
                        int i = this.SelectedIndices[this.SelectedIndices.Count-1];
                        if(m == i)
                            return;
                        this.ResetSelection();
                        // Example: m=7, i=3 gives counter 3 and z 7, so rows 3 to 7 are selected.
                        // m=2, i=5 gives counter 2 and z 5. When m equals i, the method returned
                        // above and nothing changes.
                        bool UpOrDown = m < i ? false : true;
                        int z = 0;
                        int counter =0;
                        if(UpOrDown)
                        {
                            counter = i;
                            z = (m - i) + counter;
                        }
                        else
                        {
                            counter = m;
                            z = (i - m) + counter;
                        }

                        while(counter<z+1)
                        {
                            Items[counter].Selected = true;
                            counter++;
                        }
                    }
                }
            }
            else if(e.KeyCode == Keys.Home || e.KeyCode ==Keys.End)
            {
                // Ctrl+Home or Ctrl+End jumps to the first cell of row 0 or to the last subitem of
                // the last row. It clears all selection and highlight state first, then applies
                // the usual re-read check after selecting.
                if(Control.ModifierKeys != 0)
                {
                    if((Control.ModifierKeys & Keys.Control) == Keys.Control)
                    {
                        int n = e.KeyCode == Keys.Home ? 0 : Items.Count - 1;
                        ResetSelection();
                        ResetHighlighted();
                        ResetSubItemHighLight();
                        int m = e.KeyCode == Keys.Home ? 0 : Items[n].SubItems.SubItem_Count-1;

                        int nBefore = n;
                        Items[n].Selected = true;

                        //Check to see if the selected item was not removed from selected collection
                        if(nBefore != RetreiveHiglightedItem())
                        {
                            if(this.RetreiveHiglightedItem() != -1)
                                n = this.RetreiveHiglightedItem();
                            if(this.RetrieveSubItemHighLight() != -1)
                                m = this.RetrieveSubItemHighLight();
                        }

                        Items[n].HighLighted = true;
                        Items[n].SubItems.GetItem(m).HighlightSubItem = true;
                        EnsureVisible(n, m);
                    }
                    else if((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    {
                        // Shift+Home or Shift+End selects from the first selected index down to
                        // row 0 or up to the last row. Example: first selected 4 with 10 rows:
                        // Home selects 4,3,2,1,0 and End selects 4 through 9. The row highlight
                        // then goes to the end row unless a highlight already exists.
                        int n = e.KeyCode == Keys.Home ? 0 : Items.Count - 1;
                        int nIndex = this.SelectedIndices.Count>0 ? this.SelectedIndices[0] : 0;
                        int m = this.RetrieveSubItemHighLight() == -1 ? 0 : RetrieveSubItemHighLight();
                        ResetHighlighted();
                        ResetSelection();

                        if(e.KeyCode == Keys.Home)
                        {
                            for(;nIndex>=n;nIndex--)
                            {
                                Items[nIndex].Selected = true;
                            }
                        }
                        else
                        {
                            while(nIndex<=n)
                            {
                                Items[nIndex].Selected = true;
                                nIndex++;
                            }
                        }

                        //Some of them may have been deselected due to the subitem being empty
                        if(RetreiveHiglightedItem() != -1)
                            n = this.RetreiveHiglightedItem();
                        if(this.RetrieveSubItemHighLight() != -1)
                            m = this.RetrieveSubItemHighLight();

                        this.ResetSubItemHighLight();
                        Items[n].HighLighted = true;
                        Items[n].SubItems.GetItem(m).HighlightSubItem = true;
                        if(SelectedIndices.Count > 0)
                            EnsureVisible(this.SelectedIndices[SelectedIndices.Count - 1], m);
                    }
                }
                else
                {
                
                    // Home or End without modifiers keeps the highlighted row and moves to its
                    // first or last subitem. With no highlighted row, nothing happens.
                    if(this.RetreiveHiglightedItem() != -1)
                    {
                        int m = e.KeyCode == Keys.Home ? 0 : Items[this.RetreiveHiglightedItem()].SubItems.SubItem_Count-1;
                        ResetSubItemHighLight();
                        Items[this.RetreiveHiglightedItem()].SubItems.GetItem(m).HighlightSubItem=true;
                        EnsureVisible(this.RetreiveHiglightedItem(), m);
                    }
                }
            }
            else if(e.KeyCode == Keys.Tab)
            {
                // Shift+Tab closes whichever editor is open. For the combo, date picker and spin,
                // it also clears EditingRow and EditingSubItem to -1, so no pending edit stays
                // attached to the cell being left.
                if((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    if(this._EditBox.Visible)
                    {
                        _EditBox.Hide();
                        _bEditing=false;
                    }
                    if(_GridCombo.Visible)
                    {
                        EditingRow = -1;
                        EditingSubItem = -1;
					    this.ResetComboBox(this._GridCombo);
				        _bComboVisible = false;
                    }
                    if(_mnthPicker.Visible)
                    {
                        EditingRow = -1;
                        EditingSubItem = -1;
                        this.ResetDateTimePicker(_mnthPicker);
                        this._bDatePickerVisible=false;
                    }
                    if(_SpinNum.Visible)
                    {
                        EditingRow = -1;
                        EditingSubItem = -1;
                        this.ResetSpin(_SpinNum);
                        this._bSpinVisible=false;
                    }

                    int nRow = this.RetreiveHiglightedItem();
                    int nColumnOrder = RetrieveSubItemHighLight();
                    this.ResetSubItemHighLight();

                    // Steps one display position back. Example: order {2,0,1} with column 0
                    // highlighted goes from position 1 to 0, giving column 2. From column 2 at
                    // position 0 the result is -1, which triggers the wrap below.
                    int nAbsCol = alColumnOrder.IndexOf(nColumnOrder);
                    nAbsCol = --nAbsCol;
                    nColumnOrder = nAbsCol >= 0 ? (int)alColumnOrder[nAbsCol] : -1;

                    // The wrap goes to the previous row, or from row 0 to the last row. The column
                    // chosen is the last one: Columns.Count-1 when the row has more subitems than
                    // there are columns, otherwise the column at display position SubItem_Count-1,
                    // with the last display position as fallback. Example: order {2,0,1} with 2
                    // subitems gives column 0.
                    if(nColumnOrder < 0)
                    {
                        //Reset highlighted and reset Selections
                        this.ResetHighlighted();
                        this.ResetSelection();
                        //Go up a row and set the last column as highlighted
                        nRow = --nRow;
                        nRow = nRow >= 0 ? nRow : Items.Count - 1;

                        if(Items[nRow].SubItems.SubItem_Count > this.Columns.Count)
                            nColumnOrder = Columns.Count-1;
                        else if(((Items[nRow].SubItems.SubItem_Count-1) < (alColumnOrder.Count)) && ((Items[nRow].SubItems.SubItem_Count-1)>=0))
                            nColumnOrder = (int)alColumnOrder[Items[nRow].SubItems.SubItem_Count-1];
                        else
                            nColumnOrder = (int)alColumnOrder[alColumnOrder.Count-1];
                    }

                    int nBefore = nRow;
                    //Select the item
                    if(!Items[nRow].Selected)
                        Items[nRow].Selected = true;

                    //Check to see if the selected item was not removed from selected collection
                    if(nBefore != RetreiveHiglightedItem())
                    {
                        if(this.RetreiveHiglightedItem() != -1)
                            nRow = this.RetreiveHiglightedItem();
                        if(this.RetrieveSubItemHighLight() != -1)
                            nColumnOrder = this.RetrieveSubItemHighLight();
                    }
                    
                    Items[nRow].HighLighted = true;
                    Items[nRow].SubItems.GetItem(nColumnOrder).HighlightSubItem = true;
                    EnsureVisible(nRow, nColumnOrder);

                    if(this.RetreiveHiglightedItem() != -1 && this.RetrieveSubItemHighLight() != -1)
                        EnsureVisible(this.RetreiveHiglightedItem(), this.RetrieveSubItemHighLight());

                    // Arriving at an editable cell opens its editor when LabelEdit is on. The
                    // plain text box is used only when neither the column nor the cell is a
                    // checkbox, combo, spin or date cell, and only while _bItemValidated is set.
                    if(this.LabelEdit && Items[nRow].SubItems.GetItem(nColumnOrder).IsEditAble)
                    {
                        GridSubItem gsTmp = Items[nRow].SubItems.GetItem(nColumnOrder);
                        if(gsTmp.IsComboBox)
                            DisplayComboBox(nRow, nColumnOrder, false);
                        else if(!Columns[nColumnOrder].CheckBox && !Columns[nColumnOrder].UsingColCombo && !Items[nRow].SubItems.GetItem(nColumnOrder).IsCheckBox && !Items[nRow].SubItems.GetItem(nColumnOrder).IsSpin && !Items[nRow].SubItems.GetItem(nColumnOrder).IsDateTimePicker)
                        {
                            if(_bItemValidated)
                                DisplayEditControl(nRow, nColumnOrder);
                        }
                        else if(Columns[nColumnOrder].UsingColCombo)
                            DisplayComboBox(nRow, nColumnOrder, true);
                        else if(gsTmp.IsSpin)
                            DisplaySpinControl(nRow, nColumnOrder);
                        else if(gsTmp.IsDateTimePicker)
                            DisplayDateTimePicker(nRow, nColumnOrder);
                    }
                }
                else
                {
                    // Forward Tab movement and editor opening are handled by EnterMoveRight.
                    EnterMoveRight(e);
                }
                // Runs after both Tab directions so the newly highlighted column is scrolled into
                // view horizontally.
                int m = this.RetrieveSubItemHighLight();
                if(m >= 0)
                    EnsureSubItemVisible(m);
            }
            // The checks from here are separate ifs, not part of the chain above, so they are
            // tested for every key. Apps, or F10 while ShiftUp is false, raises OnRightClick with
            // an all-zero MouseEventArgs.
            if(Keys.Apps == e.KeyCode || (!ShiftUp && e.KeyCode == Keys.F10))
            {
                MouseEventArgs me = new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0);
                OnRightClick(me);
            }
            // KeyData must equal Delete, so any modifier skips this. The label written back is
            // gl.Label after OnAfterItemEdit, so a handler can replace the empty string. Nothing
            // happens while the edit box is visible or if either event cancels.
            if(e.KeyData == Keys.Delete)
            {
                int n = this.RetreiveHiglightedItem();
                int m = this.RetrieveSubItemHighLight();
                if(n==-1 || m==-1)
                    return;
                GridLabelEditEventArgs gl = new GridLabelEditEventArgs("", n, m);
                OnBeforeItemEdit(gl);
                if(!_EditBox.Visible && !gl.CancelEdit)
                {
                    OnAfterItemEdit(gl);
                    if(!gl.CancelEdit)
                        Items[n].SubItems.GetItem(m).Text = gl.Label;
                }
            }

            // Page Up and Page Down do nothing when every row already fits. Otherwise the
            // selection is reduced to one item by deselecting the first selected item until one
            // remains. The target then moves by the visible row count and is clamped. Example: 100
            // rows, 20 visible, at row 90: Page Down gives 110, clamped to 99.
            if(e.KeyCode == Keys.Next || (e.KeyCode== Keys.Prior  && e.Modifiers == 0))
            {
                if(e.Modifiers != 0)
                    return;

                if(this.GetVisibleRows() == this.Items.Count)
                    return;

                int nVisibleRows = this.GetVisibleRows();
                if(SelectedItems.Count == 0)
                    Items[0].Selected = true;

                if(SelectedItems.Count > 1)
                {
                    while(SelectedItems.Count>1)
                        SelectedItems[0].Selected = false;
                }

                int n = SelectedItems[0].Index;
                int i = 0;
                i = e.KeyCode== Keys.Next ? SelectedItems[0].Index + nVisibleRows : SelectedItems[0].Index - nVisibleRows ;
                SelectedItems[0].Selected = false;
                if (e.KeyCode== Keys.Next)
                    i = i >= this.Items.Count ? this.Items.Count-1 : i;
                else
                    i = i < 0 ? 0 : i;

                Items[i].Selected = true;

                //Determine the point when the scroll bar has reached the bottom
                //Take the previous row and currentrow to get the descrepency and add it to the value
                if(e.KeyCode == Keys.Next)
                {
                    // The scroll value is the summed height of rows 0 up to i minus the visible
                    // count, added only when the starting row is above 0. Example: i=30 with 20
                    // visible sums rows 0 to 9. The value is capped at Maximum minus LargeChange
                    // plus 1, the highest value a WinForms scrollbar can reach through user
                    // scrolling.
                    int nValue=0;
                    VPosition = n;
                    
                    if(VPosition > 0)
                    {
                        for(int x=0;x<(i - this.GetVisibleRows());x++)
                        {
                            nValue += Items[x].ItemCellHeight;
                        }
                    }
                    if(nValue > (this.VertScrollBar.Maximum - VertScrollBar.LargeChange + 1))
                        nValue = (this.VertScrollBar.Maximum - VertScrollBar.LargeChange + 1);

                    this.VertScrollBar.Value = nValue;
                    // Calling VScroll with EndScroll makes the grid's own scroll handler
                    // reposition the rows, because setting Value alone does not raise that handler
                    // here.
                    this.VScroll(this.VertScrollBar, new ScrollEventArgs(System.Windows.Forms.ScrollEventType.EndScroll, nValue));
                }
                else
                {
                    // Page Up simply scrolls the new row into view instead of computing a scroll
                    // value.
                    EnsureVisible(i);
                }
            }
		}

        /// <summary>
        /// Handles the calls to a clipboard and ensuring that proper cells are modified and that currently editable cells are handled properly
        /// </summary>
        /// <param name="e"></param>
        private void  CutCopyPaste(KeyEventArgs e)
        {
            // Clipboard actions need both a highlighted row and a highlighted column. Otherwise
            // the method returns without touching the clipboard.
            int nRow = this.RetreiveHiglightedItem();
            int nCol = this.RetrieveSubItemHighLight();
            if(nRow == -1 || nCol == -1)
                return;

            GridSubItem gs = Items[nRow].SubItems.GetItem(nCol);
            if(e.KeyCode == Keys.C)
            {
                // While the edit box is visible, only its selected text is copied. Otherwise the
                // whole cell text is. Passing false to SetDataObject means the data is not kept on
                // the clipboard after the application exits.
                Clipboard.SetDataObject(this._EditBox.Visible ? this._EditBox.SelectedText : gs.Text, false);
            }
            else if(e.KeyCode == Keys.X)
            {
                Clipboard.SetDataObject(this._EditBox.Visible ? this._EditBox.SelectedText : gs.Text, false);
                if(!this._EditBox.Visible)
                    gs.Text = "";
                else
                {
                    // While the edit box is visible, cut writes to the cell the edit box text with
                    // its selection removed. Example: "abcdef" with "cd" selected gives "abef".
                    string s = this._EditBox.Text.Remove(this._EditBox.SelectionStart, this._EditBox.SelectionLength);
                    gs.Text = s;
                }
            }
            else if(e.KeyCode == Keys.V)
            {
                IDataObject iData = Clipboard.GetDataObject();
                // Paste requires text on the clipboard, LabelEdit, and an editable cell. It
                // replaces the whole cell text, even when the edit box is open.
                if(iData.GetDataPresent(DataFormats.Text) && this.LabelEdit && Items[nRow].SubItems.GetItem(nCol).IsEditAble)
                    gs.Text = (string)iData.GetData(DataFormats.Text);
            }
        }

        /// <summary>
        /// Alternative key schema; currently performs no action
        /// </summary>
        /// <param name="e"></param>
        private void BraleVioKeySchema(KeyEventArgs e)
        {

        }

        /// <summary>
        /// Gets the currently clicked column
        /// </summary>
        /// <param name="e"></param>
        /// <param name="bLockedFirstColumn">Passes whether the first column is locked</param>
        /// <returns></returns>
        private int GetColumnClicked(MouseEventArgs e, bool bLockedFirstColumn)
        {
            // The locked-column mapping runs only when both the argument and LockFirstColumn are
            // true. Otherwise the plain overload decides.
            if (!bLockedFirstColumn)
                return GetColumnClicked(e);	
		
            if(this.LockFirstColumn)
            {
                string s = "";
                
                if(Items.Count != 0)
                {
                    s = GetColOrder(false, false);
                }

                if(Items.Count != 0)
                {
                    int n=0;
                    int nLength = 0;
                    // Builds the visible column order as a space-separated string. The first
                    // HPosition entries, which are scrolled off, are dropped, and then the locked
                    // column indices are put in front. Example: "0 1 2 3 4 " with HPosition 2 and
                    // one locked column gives "0 2 3 4 ".
                    for(;n<this.HPosition;n++)
                    {
                        nLength = s.IndexOf(" ",0);
                        s = s.Remove(0, nLength+1);
                    }
                    n = 0;
                    for(n = this.GetColumnsLocked - 1;n>=0;n--)
                        s = s.Insert(0, string.Format("{0} ", n.ToString()));
                
                    // While the resize cursor curVert is shown, a single click, or a double click
                    // inside the header height, goes to GetColumnClick with the built order.
                    if(Cursor == this.curVert && e.Clicks==1)
                        return GetColumnClick(e, s);
                    else if(e.Y <= ColumnHeaderHeight && e.Clicks==2 && Cursor == this.curVert)
                        return GetColumnClick(e, s);
                
                    int i=0;
                    int nHHead = 0;
                    if(_XColumnLocation.Count == 0)
                        return -1;
				
                    // Walks consecutive _XColumnLocation boundaries alongside the order tokens and
                    // returns the token whose span contains e.X, edges included. Once the
                    // boundaries run out, the current token is returned.
                    nHHead = (int)_XColumnLocation[i];
                    nLength =0;
                    int nHHead3 = (int)_XColumnLocation[i];

                    i++;
                    while(nLength != -1)
                    {
                        nLength = s.IndexOf(" ",0);
                        string sOne = "";
                        if(nLength != -1)
                        {
                            sOne = s.Substring(0,nLength);
                            s = s.Remove(0, nLength+1);
                        }
                        else
                        {
                            sOne = s;
                        }
						

                        if(i < _XColumnLocation.Count)
                        {
                            nHHead3 = (int)_XColumnLocation[i];
                            if(e.X >= nHHead && e.X <= nHHead3)
                                return Convert.ToInt32(sOne);
                            else
                            {
                                nHHead = nHHead3;
                                i++;
                            }
                        }
                        else
                            return Convert.ToInt32(sOne);
                    }
                }		
            }
            else
                return this.GetColumnClicked(e);
            // Reached when there are no rows, so no order string was built.
            return -1;
        }

        /// <summary>
        /// Retrieves the multiheader based on a point location 
        /// </summary>
        /// <param name="pt">Location of point to verify</param>
        /// <param name="nLevel">Returns the level of the header desired</param>
        /// <param name="nIndex">Returns the index of the header desired</param>
        /// <returns></returns>
        private GridColumnHeader GetMultiHeader(Point pt, out int nLevel, out int nIndex)
        {
            //Get Level and index of y value
            nIndex = 0;
            // Finds the header row whose Y band contains the point. If none matches, it falls back
            // to band 0. That band number is used both as the MultiHeaders index and as the
            // reported level.
            nLevel = 0;
            int i=0;
            for(;i<_YRowLocation.Count;i++)
            {
                if(((i+1) < _YRowLocation.Count) && (pt.Y >= (int)_YRowLocation[i] && pt.Y <= (int)_YRowLocation[i+1]))
                {
                    nIndex = i;
                    break;
                }
            }

            MultiHeaderCollection mhc =  MultiHeaders[nIndex];
            nLevel = nIndex;

            //Get index of x value
            //Ensure that the current level has a hashtable entry
            if(!this._htXColumnLocations.Contains(mhc.Level))
                return null;

            // X boundaries and paint order are stored per level. The matching band number is
            // translated through _htPaintIndexes into the header's index within that level. The
            // result is null when the level has no entry or X falls outside every band.
            ArrayList arXLocations = (ArrayList)_htXColumnLocations[mhc.Level];
            ArrayList arPaintOrder = (ArrayList)_htPaintIndexes[mhc.Level];

            for(int n=0;n<arXLocations.Count;n++)
            {
                if(n < arXLocations.Count && (n+1) < arXLocations.Count && (pt.X >= (int)arXLocations[n] && pt.X <= (int)arXLocations[n+1]))
                {
                    nIndex = n;
                    nIndex = (int)arPaintOrder[nIndex];
                    return mhc[nIndex];
                }
            }
            return null;
        }

        /// <summary>
        /// Retrieves the first child header displayed beneath the given top tier header
        /// </summary>
        internal GridColumnHeader GetFirstChildHeader(GridColumnHeader gchParent)
        {
            if(DualHeaderControl)
            {
                //Get columnarray of TopLevel Headers , add them all up in order and return the child associated with the accumulated
                int[] nArray = DualColumnArray(GetDualColHeaders(true));
                // Walks the top-level headers in display order, adding up their spans. The
                // parent's first child is the lower column at the accumulated display position.
                // Example: spans {2,3} with the parent second gives position 2 of the lower order.
                int[] nArray2 = ColumnArray(GetColOrder(true, LockFirstColumn));
                int nAccumulated = 0;
                for(int i=0;i<nArray.Length;i++)
                {           
                    if(gchParent == TopLevelColumns[nArray[i]])
                    {
                        return Columns[nArray2[nAccumulated]];
                    }
                    nAccumulated += TopLevelColumns[nArray[i]].NumberColumnsToSpan;
                }
            }
            return null;
        }

        /// <summary>
        /// Retrieves the child header displayed directly after the given child header
        /// </summary>
        private GridColumnHeader GetNextSiblingChildHdr(GridColumnHeader gchSibling)
        {
            // Returns the lower column that follows the given one in display order. It returns
            // null for the last column, for a top-level header, or when dual headers are off.
            if(DualHeaderControl && !gchSibling.TopLevelHeader)
            {
                int[] nArray = ColumnArray(GetColOrder(true, LockFirstColumn));
                for(int i=0;i<nArray.Length;i++)
                {
                    if(this.Columns[nArray[i]] == gchSibling)
                    {
                        return (i + 1 < nArray.Length) ? Columns[nArray[i + 1]] : null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Ensures that the children of the top tier header are aligned propery based on the new config of the columns.  
        /// </summary>
        /// <param name="sLowerColumnOrder"></param>
        /// <param name="alDualHdrs"></param>
        internal void ReAlignChildren(string sLowerColumnOrder, ArrayList alDualHdrs)
        {
            string s = sLowerColumnOrder;
            // Assigns lower columns to top-level headers in order, with each parent taking as many
            // columns as it spans. Example: order "3 1 0 2" with two headers that each span 2
            // gives columns 3 and 1 to the first and 0 and 2 to the second. Tokens past the span
            // total are ignored.
            ArrayList arL = new ArrayList(s.Split(new char[] {' '}));
            
            int nL=0;
            for(int i=0;i<alDualHdrs.Count;i++)
            {

                for(int n = 0;n<TopLevelColumns[(int)alDualHdrs[i]].NumberColumnsToSpan;n++)
                {
                    if(nL < arL.Count)
                        this.Columns[Convert.ToInt32(arL[nL])].in_ParentColumn = TopLevelColumns[(int)alDualHdrs[i]];
                    nL++;
                }

            }
        }

        /// <summary>
        /// Ensures that the horizontal child headers are in the correct order and that they reference the correct top level header in the case that a user
        /// reorders the headers.
        /// </summary>
        /// <param name="nDropLoc"></param>
        /// <param name="gchParentHdr"></param>
        internal void ReOrderLowerHdrs(int nDropLoc, GridColumnHeader gchParentHdr, string sLowerColumnOrder)
        {
            // Rebuilds TopLevelColumns with one entry per lower column. Each entry is the object
            // returned by Clone on that column's parent, set to span 1, and stored at the column's
            // DisplayLocation. The column is pointed at this new parent.
            TopLevelColumns = null;
            TopLevelColumns = new GridColumnHeader[Columns.Count];
            int ncounter =0;

            foreach(GridColumnHeader gch in Columns)
            {
                //Grab the top tier associated with the header
                GridColumnHeader newGCH = (GridColumnHeader)gch.ParentColumn.Clone();
                newGCH.NumberColumnsToSpan = 1;
                gch.in_ParentColumn = newGCH;
                newGCH.GridCtrl = this;
                TopLevelColumns[gch.DisplayLocation] = newGCH;
                ncounter++;
            }

            for(int i=0;i<TopLevelColumns.Length;i++)
            {
                // The original and current location of each new top-level header are set to its
                // array index. This brings them in line with the display order before MergeColumns
                // runs.
                TopLevelColumns[i].OrginialLocal = i;
                TopLevelColumns[i].CurrentLocal = i;
            }

            MergeColumns();

            // Repaints only when no batch update is in progress.
            if(!Updating)
                Invalidate();
        }
        #endregion
    }
}
