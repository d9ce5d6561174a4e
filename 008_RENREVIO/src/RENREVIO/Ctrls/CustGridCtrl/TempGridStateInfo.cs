/*
 * Takes a snapshot of a GridCtrl's view when constructed and can later put the grid back into it.
 * The constructor calls SaveGridStates at once. That copies scroll positions, scroll bar limits,
 * column widths, the first visible item and the highlighted sub item index. It also records
 * expanded and selected items by index, by SpecialIdentifier or as the item objects themselves, as
 * the chosen mode says. RestoreGridStates re-expands items, restores positions and scroll bars,
 * then reselects items, and reports any exception as false. Dispose drops the two saved lists,
 * after which RestoreGridStates returns false.
 */
using System;
using System.Collections;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// Temporary information to be held about a grid
    /// </summary>
    public class TempGridStateInfo : IDisposable
    {
        #region Private Members

        private Int32 _nHPosition = 0;
        private Int32 _nVPosition = 0;
        private Int32 _nHScrollValue = 0;
        private Int32 _nVScrollValue = 0;
        private Int32 _nFirstDualWidth = 0;
        private Int32 _nFirstColWidth = 0;
        /// <summary>
        /// An index into SubItems, applied to every item that RestoreGridStates reselects.
        /// </summary>
        private Int32 _nHighlightItem = 0;
        private Int32 _nFirstVisibleItem = 0;
        /// <summary>
        /// Scroll bar limits and large changes; RestoreGridStates writes them back after the scroll
        /// values and before the first visible item.
        /// </summary>
        private Int32 _nHScrollMax = 0;
        private Int32 _nVScrollMax = 0;
        private Int32 _nHScrollMin = 0;
        private Int32 _nVScrollMin = 0;
        private Int32 _nHLargeChange = 0;
        private Int32 _nVLargeChange = 0;

        /// <summary>
        /// Entries are Int32 indexes, String identifiers or GridViewItem references, depending on
        /// _tSpecialIdentifier, and the restore code casts them by that mode.
        /// </summary>
        private ArrayList _alSelIndexes;
        private ArrayList _alExpandedIndexes;
        /// <summary>
        /// Set once in SaveGridStates and read by RestoreGridStates to decide how each saved entry
        /// is looked up.
        /// </summary>
        private TempGridStateIdentifier _tSpecialIdentifier = TempGridStateIdentifier.Index;

        private GridCtrl _gc;  // Grid

        #endregion Private Members

        #region Construction and Finalization

        public TempGridStateInfo(GridCtrl gc)
        {
            _gc = gc;

            SaveGridStates(TempGridStateIdentifier.Index);
        }

        /// <summary>
        /// With SpecialIdentifier or GridViewItem, saved entries are not tied to row positions, so
        /// rows that moved can still be found.
        /// </summary>
        public TempGridStateInfo(GridCtrl gc, TempGridStateIdentifier StateIdentifier)
        {
            _gc = gc;

            SaveGridStates(StateIdentifier);
        }

        public void Dispose()
        {
            _alExpandedIndexes = null;
            _alSelIndexes = null;
        }

        #endregion Construction and Finalization

        #region Public Members

        /// <summary>
        /// Gets/Sets the horizontal position of the grid
        /// </summary>
        public Int32 HPosition
        {
            get
            {
                return _nHPosition;
            }
            set
            {
                _nHPosition = value;
            }
        }

        /// <summary>
        /// Gets/Sets the vertical position of the grid
        /// </summary>
        public Int32 VPosition
        {
            get
            {
                return _nVPosition;
            }
            set
            {
                _nVPosition = value;
            }
        }

        /// <summary>
        /// Gets/Sets the horizontal scroll bar value of the grid
        /// </summary>
        public Int32 HScrollValue
        {
            get
            {
                return _nHScrollValue;
            }
            set
            {
                _nHScrollValue = value;
            }
        }

        /// <summary>
        /// Gets/Sets the vertical scroll bar value of the grid
        /// </summary>
        public Int32 VScrollValue
        {
            get
            {
                return _nVScrollValue;
            }
            set
            {
                _nVScrollValue = value;
            }
        }

        /// <summary>
        /// Gets/sets the width of the first column
        /// </summary>
        public Int32 FirstDualWidth
        {
            get
            {
                return _nFirstDualWidth;
            }
            set
            {
                _nFirstDualWidth = value;
            }
        }

        /// <summary>
        /// Gets/Sets the first column width
        /// </summary>
        public Int32 FirstColWidth
        {
            get
            {
                return _nFirstColWidth;
            }
            set
            {
                _nFirstColWidth = value;
            }
        }

        /// <summary>
        /// Gets/Sets the highlighted item
        /// </summary>
        public Int32 HighlightItem
        {
            get
            {
                return _nHighlightItem;
            }
            set
            {
                _nHighlightItem = value;
            }
        }

        /// <summary>
        /// Gets/Sets the first visible item
        /// </summary>
        public Int32 FirstVisibleItem
        {
            get
            {
                return _nFirstVisibleItem;
            }
            set
            {
                _nFirstVisibleItem = value;
            }
        }

        /// <summary>
        /// Gets/Sets the selected indexes of the grid
        /// </summary>
        public ArrayList SelectedIndexes
        {
            // In Index mode each entry must be a boxed Int32, or the cast throws and
            // RestoreGridStates returns false; in the other modes, entries of the wrong type are
            // skipped.
            get
            {
                return _alSelIndexes;
            }
            set
            {
                _alSelIndexes = value;
            }
        }

        /// <summary>
        /// Gets/Sets the expanded indexes of the grid
        /// </summary>
        public ArrayList ExpandedIndexes
        {
            // Entries are cast to the type the mode expects, so a wrong type throws inside
            // RestoreGridStates, and it returns false before any position is restored.
            get
            {
                return _alExpandedIndexes;
            }
            set
            {
                _alExpandedIndexes = value;
            }
        }

        #endregion Public Members

        #region Private Members

        /// <summary>
        /// Saves multiple values from the object to represent the state that 
        /// the grid is in
        /// </summary>
        private void SaveGridStates(TempGridStateIdentifier StateIdentifier)
        {
            _tSpecialIdentifier = StateIdentifier;
            _alSelIndexes = new ArrayList();
            _alExpandedIndexes = new ArrayList();

            _nHPosition = _gc.HPosition;
            _nVPosition = _gc.VPosition;
            _nHScrollValue = _gc.HScrollValue;
            _nVScrollValue = _gc.VScrollValue;
            _nFirstDualWidth = _gc.FirstDualWidth;
            _nFirstColWidth = _gc.FirstColWidth;
            _nFirstVisibleItem = _gc.FirstVisibleItemIndex;
            _nHighlightItem = _gc.RetrieveSubItemHighLight();
            _nHScrollMax = _gc.HorzScrollBar.Maximum;
            _nVScrollMax = _gc.VertScrollBar.Maximum;
            _nHLargeChange = _gc.HorzScrollBar.LargeChange;
            _nVLargeChange = _gc.VertScrollBar.LargeChange;
            _nHScrollMin = _gc.HorzScrollBar.Minimum;
            _nVScrollMin = _gc.VertScrollBar.Minimum;

            // For each expanded item the entry is the item itself by default, replaced by its
            // Index or SpecialIdentifier in those modes. For example, in Index mode with rows 0
            // and 3 expanded, the list holds 0 then 3.
            foreach (GridViewItem gvi in _gc.Items)
            {
                if (gvi.IsExpanded)
                {
                    Object oInsert = gvi;
                    if (StateIdentifier == TempGridStateIdentifier.Index)
                        oInsert = gvi.Index;
                    else if (StateIdentifier == TempGridStateIdentifier.SpecialIdentifier)
                        oInsert = gvi.SpecialIdentifier;

                    _alExpandedIndexes.Add(oInsert);
                }
            }
                 
            {
                // Selected items are stored the same way, in SelectedItems order. An empty
                // selection leaves the list empty, which later lets RestoreGridStates reset the
                // positions to zero when the first visible item is out of range.
                if (_gc.SelectedItems.Count > 0)
                {
                    for (Int32 i = 0; i < _gc.SelectedItems.Count; i++)
                    {
                        Object oInsert = _gc.SelectedItems[i];
                        if (StateIdentifier == TempGridStateIdentifier.Index)
                            oInsert = _gc.SelectedItems[i].Index;
                        else if (StateIdentifier == TempGridStateIdentifier.SpecialIdentifier)
                            oInsert = _gc.SelectedItems[i].SpecialIdentifier;

                        _alSelIndexes.Add(oInsert);
                    }
                }
            }
        }

        /// <summary>
        /// Restores the grid to the state before
        /// </summary>
        public Boolean RestoreGridStates()
        {
            // Any exception, such as a bad cast, ends the restore at that point and returns false;
            // steps already applied stay applied.
            try
            {
                /// Expand back previous items
                for (Int32 i = 0; i < _alExpandedIndexes.Count; i++)
                {
                    GridViewItem giExpand = null;
                    // Expansion runs first and in saved order, so each index lookup sees the rows
                    // the earlier expansions added. For example, with saved indexes 0 and 3 and
                    // unchanged items, expanding row 0 brings back the rows that sat before row 3,
                    // so 3 again names the same row.
                    if (this._tSpecialIdentifier == TempGridStateIdentifier.GridViewItem)
                    {
                        giExpand = (GridViewItem)_alExpandedIndexes[i];
                    }
                    else if (this._tSpecialIdentifier == TempGridStateIdentifier.Index)
                    {
                        // An index past the end of Items is skipped rather than failing.
                        Int32 nVal = (Int32)_alExpandedIndexes[i];
                        if (nVal < _gc.Items.Count)
                            giExpand = _gc.Items[nVal];
                    }
                    else if (this._tSpecialIdentifier == TempGridStateIdentifier.SpecialIdentifier)
                    {
                        for (Int32 j = 0; j < _gc.Items.Count; j++)
                        {
                            // The first item with a matching SpecialIdentifier wins; a missing
                            // identifier leaves giExpand null, and nothing is expanded.
                            if (_gc.Items[j].SpecialIdentifier == (String)_alExpandedIndexes[i])
                            {
                                giExpand = _gc.Items[j];
                                break;
                            }
                        }
                    }

                    if (giExpand != null)
                        giExpand.Expand();
                }

                _gc.HPosition = this.HPosition;
                _gc.VPosition = this.VPosition;
                _gc.HScrollValue = this.HScrollValue;
                _gc.VScrollValue = this.VScrollValue;
                _gc.FirstColWidth = this.FirstColWidth;
                _gc.FirstDualWidth = this.FirstDualWidth;
                _gc.HorzScrollBar.Maximum = _nHScrollMax;
                _gc.VertScrollBar.Maximum = _nVScrollMax;
                _gc.HorzScrollBar.LargeChange = _nHLargeChange;
                _gc.VertScrollBar.LargeChange = _nVLargeChange;
                _gc.HorzScrollBar.Minimum = _nHScrollMin;
                _gc.VertScrollBar.Minimum = _nVScrollMin;

                // A FirstVisibleItem equal to Items.Count still passes this check.
                // SetFirstVisibleItem is also set only when there are more items than visible
                // rows. For example, with 50 items, 20 visible rows and a saved value of 10, both
                // are set; with 15 items, only FirstVisibleItemIndex is set.
                if (_gc.Items.Count >= FirstVisibleItem)
                {
                    _gc.FirstVisibleItemIndex = this.FirstVisibleItem;

                    if (_gc.Items.Count > _gc.VisibleRows)
                    {
                        _gc.SetFirstVisibleItem = _nFirstVisibleItem;
                    }
                }
                else if (_alSelIndexes.Count == 0)
                {
                    _gc.HPosition = 0;
                    _gc.VPosition = 0;
                }

                for (Int32 i = 0; i < _alSelIndexes.Count; i++)
                {
                    if (this._tSpecialIdentifier == TempGridStateIdentifier.Index)
                    {
                        // A saved index past the end resets both positions to zero instead of
                        // selecting, and the later indexes in the list are still tried.
                        Int32 nVal = (Int32)_alSelIndexes[i];
                        if (_gc.Items.Count > nVal)
                        {
                            _gc.Items[nVal].Selected = true;
                            // The same saved highlight sub item index is applied to every
                            // reselected row.
                            _gc.Items[nVal].SubItems[_nHighlightItem].HighlightSubItem = true;
                        }
                        else
                        {
                            _gc.HPosition = 0;
                            _gc.VPosition = 0;
                        }
                    }
                    else if (this._tSpecialIdentifier == TempGridStateIdentifier.GridViewItem)
                    {
                        // Stored references are selected directly, with no check that they are
                        // still in the grid's Items.
                        if (_alSelIndexes[i] is GridViewItem)
                        {
                            ((GridViewItem)_alSelIndexes[i]).Selected = true;
                            ((GridViewItem)_alSelIndexes[i]).SubItems[_nHighlightItem].HighlightSubItem = true;
                        }
                    }
                    else if (this._tSpecialIdentifier == TempGridStateIdentifier.SpecialIdentifier)
                    {
                        for (Int32 j = 0; j < _gc.Items.Count; j++)
                        {
                            // Non-string entries are skipped, and only the first matching item for
                            // each identifier is selected.
                            if ((_alSelIndexes[i] is System.String) && ((String)_alSelIndexes[i] == _gc.Items[j].SpecialIdentifier))
                            {
                                _gc.Items[j].Selected = true;
                                _gc.Items[j].SubItems[_nHighlightItem].HighlightSubItem = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            // True when every step ran without an exception; items that could not be found are
            // skipped silently and still count as success.
            return true;
        }
        #endregion Private Members
    }
}
