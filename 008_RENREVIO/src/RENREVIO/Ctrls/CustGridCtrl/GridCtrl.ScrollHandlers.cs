/*
 * Translates scroll bar events into grid positions, and commits or discards values from the
 * in-cell editors: check box, numeric spinner, combo box and date picker. Horizontal scroll values
 * are pixels, while HPosition names the first scrolled column. The handlers convert between the
 * two by summing column widths in the order from GetColOrder and subtracting locked columns, and
 * they keep the visible remainder of a partly scrolled-off column in FirstColWidth. HScroll is the
 * entry point: it closes any open editor and routes each ScrollEventType to a Horz* helper, and
 * after a ThumbTrack it sets _bThumbTrack so that HScrollValueChng finishes the move. VScroll maps
 * pixel values to row indices through each item's ItemCellHeight, and the editor handlers raise
 * AfterItemEdit before writing a cell, then clear EditingRow and EditingSubItem.
 */
using System;

using System.Windows.Forms;


using RENREVIO.Ctrls;


using RENREVIO.Ctrls.CustGridCtrl;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Grid Control
    /// </summary> 
    public partial class GridCtrl : System.Windows.Forms.Control
    {
        /// <summary>
        /// Handles a page-left click. It walks the columns from the left until their summed widths
        /// pass the new scroll value plus the current partial width. The column where the sum stops
        /// becomes HPosition, and the overshoot becomes FirstColWidth.
        /// </summary>
        private void HorzLargeDecrement(ScrollEventArgs e, int[] nColOrder)
        {
            int iUnlockedColumnNumber = this.GetFirstNonVisibleColumn(false);
            if (iUnlockedColumnNumber + 1 < nColOrder.Length)
                iUnlockedColumnNumber = nColOrder[iUnlockedColumnNumber + 1];

            if (this.VertScrollBar.Visible)
            {
                int cWidth = this.Width;
                                int width = this.VertScrollBar.Width;
            }
            else
            { int cWidth = this.Width; }
            // A value of zero or less means the page step hit the left end. The view restarts at
            // the first column after the locked ones (GetColumnsLocked when locking or multiple
            // headers are on, else 0), with no partial column.
            if (e.NewValue <= 0)
            {
                _hNewPosition = (this.LockFirstColumn || this.MultipleHeaders ? this.GetColumnsLocked : 0);
                _NewFirstColWidth = 0;
            }
            else
            {
                // The order is re-read here with no locked columns removed, so the walk below
                // counts from the very first column.
                nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                int nTempHoriz = this.HPosition;
                int count = 0;
                int nWidth = 0;
                // The target includes the part of the current first column that is still visible,
                // so the walk measures from where that column's left edge lies.
                int nTempNewValue = e.NewValue + _FirstColWidth;
                // With a dual header and a locked first column, or with multiple headers and
                // locked columns, the walk starts one column in. The count is stepped back once
                // after the loop, so the result stays relative to the first column.
                if ((this.DualHeaderControl && this.LockFirstColumn || this.MultipleHeaders && GetColumnsLocked > 0))
                    count = 1;

                // Example: widths 50, 80, 60 and a target of 100 give a sum of 50 (count becomes
                // 1), then 130, which stops the loop with count 1. FirstColWidth becomes 130 - 100
                // = 30 pixels of the second column.
                while (nWidth < nTempNewValue)
                {
                    nWidth = nWidth + this.Columns[nColOrder[count]].Width;
                    if (nWidth < nTempNewValue)
                        count++;
                }

                if (DualHeaderControl && LockFirstColumn || MultipleHeaders && GetColumnsLocked > 0)
                    count--;

                this.FirstColWidth = nWidth - nTempNewValue;
                e.NewValue = nTempNewValue;
                // When the column changed and the target fell exactly on a column edge, the
                // partial width is forced to 1 rather than 0.
                if (count != nTempHoriz && this._FirstColWidth == 0)
                    this.FirstColWidth = 1;

                // HPosition is an index across all columns, so the locked columns are added back
                // on top of the count.
                this.HPosition = count;
                if (LockFirstColumn || MultipleHeaders)
                    this.HPosition += this.GetColumnsLocked;
                _hNewPosition = this.HPosition;
            }
            // Repaints are held back while Updating is set; every handler below follows the same
            // rule.
            if (!this.Updating)
                this.Invalidate();
        }
        /// <summary>
        /// Moves one column right. Unless the bar is already at its last reachable value, it
        /// advances HPosition by one and recomputes the scroll value as the width of all columns to
        /// its left. If that value reaches the end, it right-aligns the last column instead.
        /// Nothing moves once _hNewPosition reaches the column count.
        /// </summary>
        private void HorzSmallIncrement(ScrollEventArgs e)
        {
            if (_hNewPosition < this.Columns.Count)
            {
                int[] nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                // Maximum + 1 - LargeChange is the highest Value a user can reach on a WinForms
                // scroll bar. It serves as the right end throughout this file.
                if (e.NewValue < this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                {
                    // Stepping by a whole column drops any partial width, so the new first column
                    // is shown in full.
                    this.HPosition = this.HPosition + 1;
                    _NewFirstColWidth = 0;
                    this.FirstColWidth = 0;
                    _hNewPosition = this.HPosition;

                    // The column order depends on the header and locking mode. The second
                    // GetColOrder argument is chosen per mode, matching how HPosition is counted
                    // for that mode.
                    if (this.DualHeaderControl && this.LockFirstColumn)
                        nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                    else if (this.LockAllColumnsContainingEmbedd && !this.DualHeaderControl)
                        nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                    else if (this.MultipleHeaders)
                        nColOrder = this.ColumnArray(this.GetColOrder(false, true));
                    else
                        nColOrder = this.ColumnArray(this.GetColOrder(false, this.LockFirstColumn));

                    // The new scroll value is rebuilt from scratch as the summed widths of the
                    // columns before HPosition, skipping indices past the order array. Locked
                    // column widths are then subtracted.
                    e.NewValue = 0;
                    for (int i = 0; i < this.HPosition; i++)
                    {
                        if (i < nColOrder.Length)
                        { 
                        e.NewValue = e.NewValue + this.Columns[nColOrder[i]].Width; 
                        }
                    }
                    if (this.LockFirstColumn || this.MultipleHeaders)
                    {
                        for (int i = 0; i < this.GetColumnsLocked; i++)
                            e.NewValue = e.NewValue - this.Columns[i].Width;
                    }
                }



                // At the right end, the last column is aligned with the grid's right edge. The
                // usable width is the control width minus the vertical bar, the locked columns and
                // a 4- or 2-pixel margin. Columns are then added from the last one leftward until
                // they fill that width.
                if (e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                {
                    int nWidth = 0;
                    int ctlWidth = this.VertScrollBar.Visible ? this.Width - this.VertScrollBar.Width : this.Width;

                    // reset the width to beginning
                    if (this.LockFirstColumn  || this.MultipleHeaders)
                    {
                        for (int i = 0; i < this.GetColumnsLocked; i++)
                            ctlWidth = ctlWidth - this.Columns[i].Width;
                    }
                    ctlWidth = this.LockFirstColumn || this.MultipleHeaders ? ctlWidth - 4 : ctlWidth - 2;
                    int nColumn = nColOrder.Length - 1;
                    // Example: usable width 200 and column widths 100, 120, 90. From the end, the
                    // sum is 90 (nColumn moves to 1), then 210, which stops at nColumn 1. The
                    // columns after it total 90, so 200 - 90 = 110 pixels of the 120-wide column
                    // stay visible.
                    while (nWidth < ctlWidth)
                    {
                        // If all columns fit in the usable width, the walk runs past the first
                        // column, and the position is clamped to 0.
                        if (nColumn < 0)
                        {
                            nColumn = 0;
                            break;
                        }
                        nWidth = nWidth + this.Columns[nColOrder[nColumn]].Width;
                        if (nWidth < ctlWidth)
                            nColumn--;
                    }

                    _hNewPosition = nColumn;
                    nWidth = 0;
                    for (int i = _hNewPosition + 1; i < nColOrder.Length; i++)
                        nWidth = nWidth + this.Columns[nColOrder[i]].Width;

                    _NewFirstColWidth = ctlWidth - nWidth;
                    this.FirstColWidth = _NewFirstColWidth;
                    this.HPosition = _hNewPosition;
                }

                // For the dual header, the offset is the scroll value plus 2. It is 0 at the left
                // end and is pinned to the right end plus 3 once the value reaches it.
                if (this.DualHeaderControl)
                {
                    _FirstDualColWidth = e.NewValue + 2;
                    if (e.NewValue == 0)
                        _FirstDualColWidth = 0;

                    if (e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                        _FirstDualColWidth = this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange + 3;
                }
            }
            if (!this.Updating)
                this.Invalidate();
        }
        /// <summary>
        /// Moves one column left. Depending on the state, it drops a partial width, uncovers the
        /// current column in full, or rewinds to the previous column, and then rebuilds the scroll
        /// value from the column widths.
        /// </summary>
        private void HorzSmallDecrement(ScrollEventArgs e)
        {
            // At position 0 there is nothing further left to reveal, so only the repaint below
            // runs.
            if (_hNewPosition != 0)
            {
                // At the right end with a partial first column, dropping the partial width is the
                // whole step. HPosition stays, and that column now counts as fully shown.
                if (this.HorzScrollBar.Value >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange && _FirstColWidth != 0)
                {
                    _NewFirstColWidth = 0;
                    this.FirstColWidth = 0;
                    _hNewPosition = this.HPosition;
                }
                else if (this.HorzScrollBar.Value == 0) { }
                else
                {
                    int[] nColOrder=null;
                    if (this.DualHeaderControl && this.LockFirstColumn)
                        nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                    else if (this.LockAllColumnsContainingEmbedd && !this.DualHeaderControl)
                        nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                    else if (this.MultipleHeaders)
                        nColOrder = this.ColumnArray(this.GetColOrder(false, true));
                    else
                        nColOrder = this.ColumnArray(this.GetColOrder(false, this.LockFirstColumn));

                    int nDiffWidth = 0;
                    int nWidth = 0;
                    // A partly visible column is uncovered in full rather than skipped. nDiffWidth
                    // keeps its hidden part (its width minus the visible part), and HPosition
                    // stays put. HPosition steps back one only when there is no partial width.
                    if (_FirstColWidth != 0)
                    {
                        nDiffWidth = this.Columns[nColOrder[this.HPosition]].Width - this._FirstColWidth;
                        _NewFirstColWidth = 0;
                        _FirstColWidth = 0;
                    }
                    else
                        this.HPosition -= 1;

                    // As in HorzSmallIncrement, the scroll value is the width of every column
                    // before HPosition, minus the locked columns.
                    for (int i = 0; i < this.HPosition; i++)
                        nWidth = nWidth + this.Columns[nColOrder[i]].Width;

                    if (this.LockFirstColumn || this.MultipleHeaders)
                    {
                        for (int i = 0; i < this.GetColumnsLocked; i++)
                            nWidth = nWidth - this.Columns[i].Width;
                    }

                    // If that sum still reaches the right end, the hidden part found above is
                    // subtracted from it.
                    if (nWidth >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                        nWidth = nWidth - nDiffWidth;

                    e.NewValue = nWidth;
                    // Back at zero with locked columns, HPosition returns to the first unlocked
                    // column rather than to 0.
                    if (this.LockFirstColumn && e.NewValue == 0 || this.MultipleHeaders && e.NewValue == 0)
                        this.HPosition = this.GetColumnsLocked;
                    _hNewPosition = this.HPosition;
                }

                // Uses the same dual-header offset rule as HorzSmallIncrement, without the
                // right-end case.
                if (this.DualHeaderControl)
                {
                    _FirstDualColWidth = e.NewValue + 2;
                    if (e.NewValue == 0)
                        _FirstDualColWidth = 0;
                }
            }

            if (!this.Updating)
                this.Invalidate();
        }
        /// <summary>
        /// Follows the dragged thumb. Dragging left (below _nOldHorzScrollLocation) walks the
        /// columns from the start to find the one under the new value. Dragging right either
        /// right-aligns the last column at the end or walks forward the same way. The new value is
        /// stored for comparison with the next drag event.
        /// </summary>
        private void HorzThumbTrack(ScrollEventArgs e)
        {
            _NewFirstColWidth = 0;
            
            // Here the column order uses LockFirstColumn as its second argument, while HScroll
            // reads the order with false.
            int[] nColOrder = this.ColumnArray(this.GetColOrder(false, this.LockFirstColumn));
            int nWidth = 0;
            int nTempHoriz = this.HPosition;

            for (int i = 0; i < _hNewPosition + 1; i++)
            {
                if (i < nColOrder.Length)
                    nWidth += this.Columns[nColOrder[i]].Width;
            }

            if (this.LockFirstColumn)
            {
                for (int i = 0; i < this.GetColumnsLocked; i++)
                    nWidth = nWidth - this.Columns[i].Width;
            }

            // Example: widths 50, 80 and a new value of 70 give a sum of 50 (count 1), then 130.
            // The second column becomes first, with 130 - 70 = 60 pixels showing.
            if (e.NewValue < _nOldHorzScrollLocation)
            {
                int nTempHorizOrg = this.HPosition;
                int count = 0;
                nWidth = 0;
                while (nWidth < e.NewValue)
                {
                    nWidth = nWidth + this.Columns[nColOrder[count]].Width;
                    if (nWidth < e.NewValue)
                        count++;
                }
                this.FirstColWidth = nWidth - e.NewValue;
                // As in HorzLargeDecrement, landing exactly on a column edge after a column change
                // stores a partial width of 1; here the field is set directly.
                if (count != nTempHorizOrg && this._FirstColWidth == 0)
                    this._FirstColWidth = 1;

                // The position is rebuilt from zero: the locked column count is added first, then
                // the walked count.
                _hPosition = 0;

                if (this.LockFirstColumn)
                    this.HPosition += this.GetColumnsLocked;

                this.HPosition += count;
                _hNewPosition = this.HPosition;

                // A drag to the far left discards the walk and starts at the first unlocked column
                // with no partial width.
                if (e.NewValue == 0)
                {
                    _hNewPosition = 0;
                    this.HPosition = 0;
                    this._FirstColWidth = 0;
                    if (this.LockFirstColumn)
                    {
                        this.HPosition = this.GetColumnsLocked;
                        _hNewPosition = this.HPosition;
                    }
                }
            }
            else
            {
                // Uses the same right alignment as HScrollToMax: the usable width is filled with
                // columns taken from the last one leftward.
                if (e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                {
                    nWidth = 0;
                    nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                    int ctlWidth = this.VertScrollBar.Visible ? this.Width - this.VertScrollBar.Width : this.Width;
                    int count = nColOrder.Length - 1;
                    ctlWidth = ctlWidth - 2;

                    if (this.LockFirstColumn)
                    {
                        for (int i = 0; i < this.GetColumnsLocked; i++)
                            ctlWidth = ctlWidth - this.Columns[i].Width;

                        ctlWidth = ctlWidth - 2;
                    }
                    while (nWidth < ctlWidth)
                    {
                        if (count < 0 || count >= nColOrder.Length)
                            break;
                        nWidth = nWidth + this.Columns[nColOrder[count]].Width;
                        if (nWidth < ctlWidth)
                            count--;
                    }
                    if (count < 0)
                        count = 0;
                    this.HPosition = count;
                    _hNewPosition = this.HPosition;
                    // nWidth includes the chosen column, so adding its width back leaves the
                    // usable width minus the columns to its right. With usable width 200 and
                    // widths 100, 120, 90, this is 200 - 210 + 120 = 110.
                    this.FirstColWidth = ctlWidth - nWidth + this.Columns[nColOrder[count]].Width;
                }
                else if (e.NewValue > HorzScrollBar.Value)
                {
                    int count = 0;
                    nWidth = 0;
                    while (nWidth < e.NewValue)
                    {
                        nWidth = nWidth + this.Columns[nColOrder[count]].Width;
                        if (nWidth <= e.NewValue)
                            count++;
                    }

                    this.FirstColWidth = nWidth - e.NewValue;
                    if (this.LockFirstColumn)
                        count += this.GetColumnsLocked;

                    this.HPosition = count;

                    _hNewPosition = this.HPosition;

                
                }
            }

            // The dual-header offset follows the same three-case rule as the small-increment step.
            if (this.DualHeaderControl)
            {
                _FirstDualColWidth = e.NewValue + 2;
                if (e.NewValue == 0)
                    _FirstDualColWidth = 0;

                if (e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                    _FirstDualColWidth = this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange + 3;
            }
                       // _bHTrackMoving marks a drag in progress; HScroll clears it at EndScroll.
                       _bHTrackMoving = true;
            _nOldHorzScrollLocation = e.NewValue;

            // With multiple headers, a position change during the drag is shifted right past the
            // locked columns.
            if (this.MultipleHeaders && nTempHoriz != _hPosition)
            {
                this.HPosition = this.HPosition + this.GetColumnsLocked;
            }
            if (!this.Updating)
                this.Invalidate();
        }
        private void VScrollValueChng(object sender, System.EventArgs e)
        {
            bool test = false;//set to true again for innvocation when scrollControl stopts moving
            if (test)
            {
                if (_bThumbTrack)
                {
                    if (this.VertScrollBar.Value < _nOldVertScrollLocation)
                    {
                        _vNewPosition = this.VertScrollBar.Value;
                    }
                    else
                    {
                        _vNewPosition = this.VertScrollBar.Value;
                    }

                    _nOldVertScrollLocation = this.VertScrollBar.Value;
                    _bVTrackMoving = true;

                    if (!this.Updating)
                        this.Invalidate();
                }
                _bThumbTrack = false;
            }
        }
        /// <summary>
        /// Finishes a thumb drag after the bar's value changes. It acts only while _bThumbTrack is
        /// set, which HScroll does after a ThumbTrack event, and it clears the flag at the end. It
        /// derives _hNewPosition and, for the dual header, that header's pixel offset.
        /// </summary>
        private void HScrollValueChng(object sender, System.EventArgs e)
        {
            
            if (_bThumbTrack)
            {
                int nTempHoriz = this._hPosition;
                
                _NewFirstColWidth = 0;
                int[] nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                int nWidth = 0;
                int count = 0;

                bool maxValueChecked = false;

                // Dragging left walks the columns from the first unlocked one until the summed
                // widths reach the bar value. A value of 0 maps back to the first unlocked column.
                if (this.HorzScrollBar.Value < _nOldHorzScrollLocation)
                {
                    count = this.LockFirstColumn ? this.GetColumnsLocked : 0; 

                    while (nWidth < this.HorzScrollBar.Value)
                    {
                        nWidth = nWidth + this.Columns[nColOrder[count]].Width;
                        if (nWidth < this.HorzScrollBar.Value)
                            count++;
                    }
                    _hNewPosition = count;

                    if (this.HorzScrollBar.Value == 0)
                        _hNewPosition = this.LockFirstColumn ? this.GetColumnsLocked : 0;

                }
                else
                {
                    if (_bThumbTrack) 
                        return;

                    if (this.HorzScrollBar.Value == this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                    {
                        int ctlWidth = this.VertScrollBar.Visible ? this.Width - this.VertScrollBar.Width : this.Width;
                        // reset the width to beginning
                        if (this.LockFirstColumn)
                        {
                            for (int i = 0; i < this.GetColumnsLocked; i++)
                                ctlWidth = ctlWidth - this.Columns[i].Width;
                        }
                        ctlWidth = this.LockFirstColumn  ? ctlWidth - 4 : ctlWidth - 2;
                        int nColumn = this.Columns.Count - 1;
                        while (nWidth < ctlWidth)
                        {
                            nWidth = nWidth + this.Columns[nColOrder[nColumn]].Width;
                            if (nWidth < ctlWidth)
                                nColumn--;
                        }
                        _hNewPosition = nColumn;
                        nWidth = 0;
                        for (int i = _hNewPosition + 1; i < this.Columns.Count; i++)
                            nWidth = nWidth + this.Columns[nColOrder[i]].Width;

                        _NewFirstColWidth = ctlWidth - nWidth;
                        maxValueChecked = true;
                    }
                    else if (!this.UseNewPaintCode)
                    {
                        count = this.LockFirstColumn ? this.GetColumnsLocked : 0;
                        while (nWidth < this.HorzScrollBar.Value)
                        {
                            nWidth = nWidth + this.Columns[nColOrder[count]].Width;
                            if (nWidth < this.HorzScrollBar.Value)
                                count++;
                        }

                        _hNewPosition = count;
                    }
                }

                // The dual-header offset is the width of all columns before _hNewPosition. When
                // _NewFirstColWidth is nonzero, the absolute difference between it and that
                // column's width is added.
                if (this.DualHeaderControl)
                {
                    int nTemp = 0;
                   
                    count = 0;
                    for(;count < this._hNewPosition;count++)
                        nTemp += this.Columns[nColOrder[count]].Width;

                    int temp3 = 0;
                    if (this._NewFirstColWidth != 0)
                        temp3 = System.Math.Abs(this._NewFirstColWidth - this.Columns[nColOrder[this._hNewPosition]].Width);
                
                    temp3 = temp3 + nTemp;

                    this._NewFirstDualColWidth = temp3;

                    // Two pixels are added at the right end, and two more at value 0 with a locked
                    // first column. With a locked first column, the width of the first top-level
                    // column and 2 more pixels are then subtracted.
                    if (maxValueChecked)
                        this._NewFirstDualColWidth += 2;

                    if (this.HorzScrollBar.Value == 0 && this.LockFirstColumn)
                        this._NewFirstDualColWidth += 2;
                   this._NewFirstDualColWidth = !this.LockFirstColumn ? this._NewFirstDualColWidth : this._NewFirstDualColWidth - this.TopLevelColumns[0].Width - 2;
                }

                // Records the value for the next drag comparison. Clearing _bThumbTrack means
                // later value changes are ignored here until HScroll sees another ThumbTrack.
                _bHTrackMoving = true;
                _nOldHorzScrollLocation = this.HorzScrollBar.Value;
                _bThumbTrack = false;

                // With multiple headers and locked columns, a changed position is moved past the
                // locked columns: 0 becomes the locked count, and any larger value has the count
                // added.
                if (this.MultipleHeaders && nTempHoriz != _hPosition)
                {
                    if (this.GetColumnsLocked > 0 && _hPosition == 0)
                        this._hPosition = this.GetColumnsLocked;
                    else if (this.GetColumnsLocked > 0 && this._hPosition > 0)
                        this._hPosition = this.GetColumnsLocked + this._hPosition;
                }

                if (!this.Updating)
                    this.Invalidate();
            }
        }
        /// <summary>
        /// Puts the last column flush with the grid's right edge. The usable width is the control
        /// width minus the vertical bar and a 2-pixel margin; with a locked first column, the
        /// locked columns and 2 more pixels are also subtracted. Columns are summed from the right
        /// until they fill that width.
        /// </summary>
        private void HScrollToMax()
        {
            int nWidth = 0;
            int[] nColOrder = this.ColumnArray(this.GetColOrder(false, false));
            int ctlWidth = this.VertScrollBar.Visible ? this.Width - this.VertScrollBar.Width : this.Width;
            int nColumn = nColOrder.Length - 1;
            ctlWidth = ctlWidth - 2;

            if (this.LockFirstColumn)
            {
                for (int i = 0; i < this.GetColumnsLocked; i++)
                    ctlWidth = ctlWidth - this.Columns[i].Width;

                ctlWidth = ctlWidth - 2;
            }
            while (nWidth < ctlWidth)
            {
                if (nColumn < 0 || nColumn >= nColOrder.Length)
                    break;
                nWidth = nWidth + this.Columns[nColOrder[nColumn]].Width;
                if (nWidth < ctlWidth)
                    nColumn--;
            }
            // If all columns fit, the walk ends below zero, and the position is clamped to the
            // first column.
            if (nColumn < 0)
                nColumn = 0;
            this.HPosition = nColumn;
            _hNewPosition = this.HPosition;
            // Example: usable width 150 and widths 60, 70, 40 give sums of 40, 110, then 170,
            // stopping at column 0. FirstColWidth = 150 - 170 + 60 = 40, which is the usable width
            // minus the 110 pixels of columns to its right.
            this.FirstColWidth = ctlWidth - nWidth + this.Columns[nColOrder[nColumn]].Width;
        }
        /// <summary>
        /// Entry point for horizontal scroll events. It first closes whichever in-cell editor is
        /// showing and clears the editing cell. EndScroll commits the tracked position. Below the
        /// right end, each step type goes to its helper; at exactly the right end, only
        /// LargeIncrement, ThumbTrack and SmallIncrement are handled.
        /// </summary>
        private void HScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            try
            {
                // Only the first visible editor in this chain is closed; closing the text box also
                // clears _bEditing.
                if (_EditBox.Visible)
                {
                    _EditBox.Hide();
                    this.EditingRow = -1;
                    this.EditingSubItem = -1;
                    _bEditing = false;
                }
                else if (_GridCombo.Visible)
                {
                    this.ResetComboBox(_GridCombo);
                    this.EditingRow = -1;
                    this.EditingSubItem = -1;
                }
                else if (_SpinNum.Visible)
                {
                    this.ResetSpin(_SpinNum);
                    this.EditingRow = -1;
                    this.EditingSubItem = -1;
                }
                else if (_mnthPicker.Visible)
                {
                    this.ResetDateTimePicker(this._mnthPicker);
                    this.EditingRow = -1;
                    this.EditingSubItem = -1;
                }

                // nHorzMax is the highest value a user can reach. Values above it match no branch
                // below except EndScroll.
                int nHorzMax = HorzScrollBar.Maximum + 1 - HorzScrollBar.LargeChange;
                int[] nColOrder = this.ColumnArray(this.GetColOrder(false, false));
                int nWidth = 0;
                int nColumn = 0;
                // EndScroll commits _hNewPosition into HPosition (except with multiple headers)
                // and clears the tracking flags. It then snaps to the first unlocked column at 0,
                // or right-aligns the last column at the end. EndScroll matches none of the type
                // checks further down.
                if (e.Type == ScrollEventType.EndScroll)
                {
                    int nTempHoriz = this.HPosition;
                    _bHTrackMoving = false;
                    if (!this.MultipleHeaders)
                        this.HPosition = this._hNewPosition;

                    _bThumbTrack = false;
                    if (e.NewValue == 0)
                    {
                        this.HPosition = this.LockFirstColumn ? this.GetColumnsLocked : 0;
                        _hNewPosition = this.HPosition;
                        _FirstColWidth = 0;
                    }
                    else if (e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                    {
                        nWidth = 0;
                        int ctlWidth = this.VertScrollBar.Visible ? this.Width - this.VertScrollBar.Width : this.Width;
                        nColumn = nColOrder.Length - 1;
                        ctlWidth = ctlWidth - 2;
                        if (this.LockFirstColumn || this.MultipleHeaders)
                        {
                            for (int i = 0; i < this.GetColumnsLocked; i++)
                                ctlWidth = ctlWidth - this.Columns[i].Width;

                            ctlWidth = ctlWidth - 2;
                        }
                        while (nWidth < ctlWidth)
                        {
                            if (nColumn < 0 || nColumn >= nColOrder.Length)
                                break;
                            nWidth = nWidth + this.Columns[nColOrder[nColumn]].Width;
                            if (nWidth < ctlWidth)
                                nColumn--;
                        }
                        // When every column fits, the walk passes the first column. The locking
                        // modes then start at the locked column count, and the other modes start
                        // at 0.
                        if (nColumn < 0 && this.LockAllColumnsContainingEmbedd || nColumn < 0 && this.LockFirstColumn || nColumn < 0 && this.MultipleHeaders)
                            nColumn = this.GetColumnsLocked;

                        else if (nColumn < 0)
                            nColumn = 0;

                        this.HPosition = nColumn;
                        _hNewPosition = this.HPosition;

                        // FirstColWidth is set only when nColumn indexes a real column; otherwise
                        // the partial width is cleared.
                        if (nColumn >= 0 && nColumn < nColOrder.Length && nColOrder[nColumn] < this.Columns.Count)
                            this.FirstColWidth = ctlWidth - nWidth + this.Columns[nColOrder[nColumn]].Width;
                        else this._FirstColWidth = 0;
                    }
                    if (this.DualHeaderControl)
                    {
                        _FirstDualColWidth = e.NewValue + 2;
                        if (e.NewValue == 0)
                            _FirstDualColWidth = 0;

                        if (e.NewValue >= this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange)
                            _FirstDualColWidth = this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange + 3;
                    }
                    if (!this.Updating)
                        this.Invalidate();
                }
                if (e.NewValue < nHorzMax)
                {

                    // all other clauses within this block
                    if (e.Type == ScrollEventType.LargeIncrement)
                    {
                        // A page right moves the first column that is not yet visible to the left
                        // edge. The scroll value becomes the summed widths of the visible columns
                        // before it in the chosen order, and HorzLargeIncrement finishes the step.
                        int nFirstNonVisibleColumn = this.GetFirstNonVisibleColumn(true);
                        if (!this.MultipleHeaders)
                            nColOrder = this.ColumnArray(this.GetColOrder(false, this.LockFirstColumn));
                        else
                            nColOrder = this.ColumnArray(this.GetColOrder(false, true));
                        e.NewValue = 0;
                        // The loop stops at that column's entry in the order array; hidden columns
                        // add no width.
                        for (int i = 0; nColOrder[i] != nFirstNonVisibleColumn; i++)
                        {
                            if (this.Columns[nColOrder[i]].IsColumnVisible) 
                            { 
                                e.NewValue = e.NewValue + this.Columns[nColOrder[i]].Width; 
                            }
                        }
                        HorzLargeIncrement(e, nColOrder);
                    }

                    else if (e.Type == ScrollEventType.LargeDecrement)
                        HorzLargeDecrement(e, nColOrder);

                    else if (e.Type == ScrollEventType.SmallIncrement)
                    {
                        // The bar value is advanced by the current first column's width before
                        // HorzSmallIncrement recomputes it. A value outside the bar's range throws
                        // an ArgumentException-derived exception, which the catch below handles.
                        HorzScrollBar.Value = HorzScrollBar.Value + this.Columns[nColOrder[this.HPosition]].Width;
                        e.NewValue = HorzScrollBar.Value;
                        HorzSmallIncrement(e);
                    }
                    else if (e.Type == ScrollEventType.SmallDecrement)
                    {
                        // The step back uses the previous column's width (column 0 when already at
                        // the start). The result is clamped at 0 before it is assigned to the bar.
                        nColumn = this.HPosition - 1;
                        if (nColumn < 0)
                            nColumn = 0;
                        int nTemp = HorzScrollBar.Value - this.Columns[nColOrder[nColumn]].Width;

                        if (nTemp < 0)
                            nTemp = 0;
                        this.HorzScrollBar.Value = nTemp;
                        e.NewValue = HorzScrollBar.Value;
                        HorzSmallDecrement(e);
                        // Once the position is back at column 0, the reported value is forced to
                        // 0.
                        if (_hNewPosition == 0)
                            e.NewValue = 0;
                    }
                    else if (e.Type == ScrollEventType.ThumbTrack)
                    {
                        // The flag is set after HorzThumbTrack, so HScrollValueChng, which acts
                        // only while this flag is set, handles the next call.
                        HorzThumbTrack(e);
                        _bThumbTrack = true;
                    }
                }
                else if (e.NewValue == nHorzMax)
                {
                    if (e.Type == ScrollEventType.LargeIncrement)
                        HorzLargeIncrement(e, nColOrder);
                    else if (e.Type == ScrollEventType.ThumbTrack)
                    {
                        HorzThumbTrack(e);
                        _bThumbTrack = true;
                    }
                    else if (e.Type == ScrollEventType.SmallIncrement)
                        HorzSmallIncrement(e);
                }
            }

            catch (System.ArgumentException)
            {
                // The reported value is clamped to 0, or to the highest reachable value when it
                // passed Maximum.
                if (e.NewValue < 0 || this.HorzScrollBar.Value<0 )
                    e.NewValue = 0;
                if (e.NewValue > this.HorzScrollBar.Maximum)
                    e.NewValue = this.HorzScrollBar.Maximum + 1 - this.HorzScrollBar.LargeChange;
            }
        }
        /// <summary>
        /// Scrolls rows. The bar's value is in pixels, and each branch turns it into a row index,
        /// VPosition, by adding row heights until they reach the value. Page steps between the ends
        /// move by the number of visible rows and rebuild the value from the row heights. Each call
        /// ends with a repaint (unless Updating) and raises OnVScrollValue with the final
        /// arguments.
        /// </summary>
        private void VScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

            // Performs the same editor shutdown as HScroll, before the try block.
            if (_EditBox.Visible)
            {
                _EditBox.Hide();
                this.EditingRow = -1;
                this.EditingSubItem = -1;
                _bEditing = false;
            }
            else if (_GridCombo.Visible)
            {
                this.ResetComboBox(_GridCombo);
                this.EditingRow = -1;
                this.EditingSubItem = -1;
            }
            else if (_SpinNum.Visible)
            {
                this.ResetSpin(_SpinNum);
                this.EditingRow = -1;
                this.EditingSubItem = -1;
            }
            else if (_mnthPicker.Visible)
            {
                this.ResetDateTimePicker(this._mnthPicker);
                this.EditingRow = -1;
                this.EditingSubItem = -1;
            }

            try
            {
                int teller = 0;
                int nRowNum = this.GetVisibleRows();
                if (e.Type == ScrollEventType.ThumbTrack)
                {
                    int nTempRow = 0;
                    teller = 0;
                    // The counter steps before a height is added, and the height added is that of
                    // the row just reached. With rows of height 20 and a value of 30, the sums are
                    // 20, then 40, leaving VPosition at 2. The walk stops at Items.Count, so
                    // VPosition never exceeds the row count.
                    while (nTempRow < e.NewValue)
                    {
                        if (nTempRow < e.NewValue)
                            teller++;
                        if (teller >= this.Items.Count) break;
                        nTempRow += this.Items[teller].ItemCellHeight;
                    }
                    VPosition = teller;
                    _bThumbTrack = true;
                }
                else if (e.Type == ScrollEventType.LargeIncrement || e.Type == ScrollEventType.LargeDecrement)
                {
                    // A page step that reaches 0 goes straight to the first row, and one that
                    // reaches the right end uses the pixel walk.
                    if (e.NewValue == 0)
                    {
                        this.VPosition = 0;
                    }
                    else if (e.NewValue >= VertScrollBar.Maximum + 1 - VertScrollBar.LargeChange)
                    {
                        int nTempRow = 0;
                        teller = 0;
                        while (nTempRow < e.NewValue)
                        {
                            if (nTempRow < e.NewValue)
                                teller++;
                            if (teller >= this.Items.Count) break;
                            nTempRow += this.Items[teller].ItemCellHeight;
                        }
                        this.VPosition = teller;
                    }
                    else
                    {
                        // Between the ends, a page moves VPosition by GetVisibleRows rows up or
                        // down. The value is rebuilt as the summed heights of the rows above the
                        // new position.
                        int nTemp = 0;
                        e.NewValue = 0;
                        if (e.Type == ScrollEventType.LargeIncrement)
                            this.VPosition = this.VPosition + nRowNum;
                        else this.VPosition = this.VPosition - nRowNum;
                        for (int i = 0; i < VPosition; i++)
                        {
                            nTemp = nTemp + this.Items[i].ItemCellHeight;
                        }
                        e.NewValue = nTemp;
                    }
                }
                else if (e.Type == ScrollEventType.SmallIncrement || e.Type == ScrollEventType.SmallDecrement)
                {
                    int nTempRow = 0;
                    teller = 0;
                    while (nTempRow < e.NewValue)
                    {
                        if (nTempRow < e.NewValue)
                            teller++;
                        if (teller >= this.Items.Count) break;
                        nTempRow += this.Items[teller].ItemCellHeight;
                    }
                    VPosition = teller;
                    // Small steps end any drag tracking.
                    this._bVTrackMoving = false;
                }
                // EndScroll uses the same walk and clears _bVTrackMoving.
                if (e.Type == ScrollEventType.EndScroll)
                {
                    int nTempRow = 0;
                    teller = 0;
                    while (nTempRow < e.NewValue)
                    {
                        if (nTempRow < e.NewValue)
                            teller++;

                        if (teller >= Items.Count)
                            break;

                        nTempRow += Items[teller].ItemCellHeight;
                    }

                    VPosition = teller;
                    _bVTrackMoving = false;
                }
            }
            catch (System.ArgumentException)
            {
                // The value is clamped to 0, or to Maximum + 1 - LargeChange once it reaches
                // Maximum.
                if (e.NewValue < 0)
                    e.NewValue = 0;
                if (e.NewValue >= this.VertScrollBar.Maximum)
                    e.NewValue = this.VertScrollBar.Maximum + 1 - this.VertScrollBar.LargeChange;
            }

            if (!this.Updating)
                Invalidate();
            OnVScrollValue(e);
        }
        /// <summary>
        /// Commits a check box toggle on the editing cell. AfterItemEdit receives the state the
        /// cell would have after the toggle, and the toggle happens only if no handler cancels it.
        /// In either case, the editing cell is cleared and focus returns to the grid.
        /// </summary>
        private void CheckChanged()
        {
            if (EditingRow != -1 && EditingSubItem != -1)
            {
                GridLabelEditEventArgs c = new GridLabelEditEventArgs(!this.Items[EditingRow].SubItems.GetItem(EditingSubItem).IsChecked, EditingRow, EditingSubItem);
                OnAfterItemEdit(c);
                if (!c.CancelEdit)
                {
                    GridSubItem gridViewItem = this.Items[EditingRow].SubItems.GetItem(EditingSubItem);
                    gridViewItem.IsChecked = !gridViewItem.IsChecked;
                }
            }
            EditingRow = -1;
            EditingSubItem = -1;
            Focus();
        }
        private void CheckBoxMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //capture the position of the cell the checkbox is being hosted in
            System.Windows.Forms.CheckBox c = (System.Windows.Forms.CheckBox)sender;
            // Create a fake MouseEventArgs for the CehckBox
            MouseEventArgs ne = new MouseEventArgs(e.Button, e.Clicks, c.Location.X, c.Location.Y, e.Delta);

            // A mouse event at the check box's own location, built above, is hit-tested to find
            // the cell that hosts it.
            int columnClicked = this.GetSubItemClicked(ne, false);
            int rowClicked = this.GetClickedItem(ne, true);

            // A hit selects that row, clears subitem highlights through ResetSubItemHighLight and
            // highlights this subitem. The cell is stored as the editing cell and clicked column,
            // which CheckChanged reads later.
            if (columnClicked >= 0 && rowClicked >= 0)
            {
                UpdateSelectedItems(rowClicked, null);
                ResetSubItemHighLight();
                Items[rowClicked].SubItems.GetItem(columnClicked).HighlightSubItem = true;
                if (rowClicked == -1 || columnClicked == -1)
                    throw new Exception("Exception in CheckBoxMouseDown -1's");
                EditingRow = rowClicked;
                EditingSubItem = columnClicked;
                ColumnClicked = columnClicked;
            }
            if (!this.Updating)
                this.Invalidate();


        }
        private void SpinVisChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.NumericUpDown c = (System.Windows.Forms.NumericUpDown)sender;
            // When the spinner hides, the editing cell is cleared, the spinner is reset, focus
            // returns to the grid and the grid repaints.
            if (!c.Visible)
            {
                this.EditingRow = -1;
                this.EditingSubItem = -1;
                this.ResetSpin(_SpinNum);
                Focus();
                if (!this.Updating)
                    this.Invalidate();
            }
        }
        /// <summary>
        /// On a visibility change, commits the calendar's selected start date, as a short date
        /// string, to the editing cell; if the picker just became visible, it is reset first.
        /// AfterItemEdit may change or cancel the text, and Escape cancels without raising the
        /// event. Afterwards, the editing cell and all editor flags are cleared.
        /// </summary>
        private void _dtDatePicker_VisibleChanged(object sender, System.EventArgs e)
        {
            MyDatePicker c = (MyDatePicker)sender;

            if (c.Visible)
                this.ResetDateTimePicker(c);
            string selection = c._mnthCal.SelectionStart.ToShortDateString();
            if (EditingRow != -1 || EditingSubItem != -1)
            {
                GridSubItem gsi0 = Items[EditingRow].SubItems.GetItem(EditingSubItem);
                string originalLabel = gsi0.Text;

                GridLabelEditEventArgs e1 = new GridLabelEditEventArgs(selection, EditingRow, EditingSubItem);
                if (!this._bEscapePressed)
                { OnAfterItemEdit(e1); }
                else
                { e1.CancelEdit = true; }
                // The handler's label is written first; a cancel then restores the text read
                // before the edit.
                selection = e1.Label;
                if (EditingRow >= 0 && EditingSubItem >= 0)
                {
                    gsi0.Text = selection;

                    if (e1.CancelEdit)
                        gsi0.Text = originalLabel;

                    // DatePickerHidden is raised only when both indices fall inside the rows and
                    // that row's subitems.
                    if (EditingRow >= 0 && EditingRow < Items.Count && EditingSubItem < Items[EditingRow].SubItems.SubItem_Count && EditingSubItem >= 0)// qualified for null reference
                    {
                        e1 = new GridLabelEditEventArgs(EditingRow, EditingSubItem);
                        OnDatePickerHidden(e1);
                    }
                }
                EditingRow = -1;
                EditingSubItem = -1;
                _bEditing = false;
                _bComboVisible = false;
                _bEditingCombo = false;
                _bSpinVisible = false;
                _bDatePickerVisible = false;

                if (!this.Updating)
                    this.Invalidate();
            }
        }
        private void ComboVisChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox c = (System.Windows.Forms.ComboBox)sender;
            // When the combo box hides, the active form's focused control is captured before
            // ResetComboBox runs and gets focus back afterwards. If there is no such control, or
            // it refuses focus, the grid takes focus.
            if (!c.Visible)
            {
                Control ActiveControl = null;
                if (Form.ActiveForm != null && Form.ActiveForm.ActiveControl != null)
                    ActiveControl = Form.ActiveForm.ActiveControl;

                ResetComboBox(this._GridCombo);
                if (ActiveControl != null)
                {
                    bool success = ActiveControl.Focus();
                    if (!success)
                        Focus();
                }
                else
                    Focus();

                if (!this.Updating)
                    this.Invalidate();
            }
        }
        /// <summary>
        /// Commits the spinner value as cell text. On cancel, both the cell and the spinner go back
        /// to the original text; the spinner keeps its value if that text is not a number.
        /// </summary>
        private void SpinLostFocus(object sender, System.EventArgs e)
        {
            // The spinner's decimal Value becomes text through ToString, which uses the current
            // culture.
            string selection = this._SpinNum.Value.ToString();
            if (EditingRow != -1 || EditingSubItem != -1)
            {
                string origLabel = Items[EditingRow].SubItems.GetItem(EditingSubItem).Text;
                GridLabelEditEventArgs e1 = new GridLabelEditEventArgs(selection, EditingRow, EditingSubItem);
                // Escape counts as a cancel, and AfterItemEdit is not raised.
                if (!this._bEscapePressed)
                { OnAfterItemEdit(e1); }
                else
                { e1.CancelEdit = true; }
                selection = e1.Label;
                Items[EditingRow].SubItems.GetItem(EditingSubItem).Text = selection;
                if (e1.CancelEdit)
                {
                    Items[EditingRow].SubItems.GetItem(EditingSubItem).Text = origLabel;
                    decimal origValue;
                    // The spinner takes the old value back only when that text parses as a decimal
                    // under the current culture.
                    if (decimal.TryParse(origLabel, out origValue))
                        this._SpinNum.Value = origValue;
                }
                this._SpinNum.Hide();

                if (_SpinNum.Visible) ResetSpin(_SpinNum);

                EditingRow = -1;
                EditingSubItem = -1;
                _bEditing = false;
                this._bSpinVisible = false;
                Focus();
                if (!this.Updating)
                    this.Invalidate();
            }

        }
        private void _mnthPicker_CalKeyDown(object sender, KeyEventArgs e)
        {
            // Routes calendar keystrokes through the grid's OnKeyDown, so the grid handles them as
            // its own keys.
            this.OnKeyDown(e);
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                // Return focus back to main grid (just in case it moved)                            
                Focus();
            }
        }
        /// <summary>
        /// When the month picker hides after Escape, the cell gets back the text held in the
        /// picker's OrigianlData. In every case, the editing cell and editor flags are cleared.
        /// </summary>
        private void _mnthPicker_VisibleChanged(object sender, System.EventArgs e)
        {
            MyDatePicker c = (MyDatePicker)sender;
            if (!c.Visible)
            {
                
                if (c.EscapePressed && this.EditingRow >= 0 && this.EditingSubItem >= 0)
                {
                    this.Items[EditingRow].SubItems.GetItem(EditingSubItem).Text = c.OrigianlData;
                }
                EditingRow = -1;
                EditingSubItem = -1;
                _bEditing = false;
                _bComboVisible = false;
                _bEditingCombo = false;
                _bSpinVisible = false;
                _bDatePickerVisible = false;

                if (!this.Updating)
                    this.Invalidate();
            }
        }
        /// <summary>
        /// Commits each date change from the month picker. The end of the range, as a short date
        /// string (empty when the arguments are null), goes through AfterItemEdit and into the
        /// editing cell. Unlike the visibility handlers, this one leaves the editing cell set.
        /// </summary>
        private void _mnthPicker_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            MyDatePicker c = (MyDatePicker)sender;
            string selection = "";
            if (e != null)
                selection = e.End.ToShortDateString();
            if (EditingRow != -1 && EditingSubItem != -1)
            {
                GridSubItem gsi0 = Items[EditingRow].SubItems.GetItem(EditingSubItem);
                string originalLabel = gsi0.Text;

                GridLabelEditEventArgs e1 = new GridLabelEditEventArgs(selection, EditingRow, EditingSubItem);
                if (!this._bEscapePressed)
                {
                    OnAfterItemEdit(e1);
                }
                else
                { e1.CancelEdit = true; }
                selection = e1.Label;

                if (EditingRow >= 0 && EditingSubItem >= 0)
                {
                    gsi0.Text = selection;

                    // On cancel, the old text is restored and the method returns at once, skipping
                    // DatePickerHidden, the repaint and the calendar reset below.
                    if (e1.CancelEdit)
                    {
                        gsi0.Text = originalLabel;
                        return;
                    }

                    if (EditingRow >= 0 && EditingRow < Items.Count && EditingSubItem < Items[EditingRow].SubItems.SubItem_Count && EditingSubItem >= 0)// qualified for null reference
                    {
                        e1 = new GridLabelEditEventArgs(EditingRow, EditingSubItem);
                        OnDatePickerHidden(e1);
                    }
                }
                if (!this.Updating)
                    this.Invalidate();

            }
            // A picker that is still visible is reset only when its HideCalendar flag is set.
            if (c.Visible)
            {
                if (c.HideCalendar)
                    this.ResetDateTimePicker(c);
            }
        }
    }//End of Class 
}
