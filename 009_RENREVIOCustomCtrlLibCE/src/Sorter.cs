/*
 * Orders GridItems by the text or check state of one column, for use wherever an IComparer is
 * accepted. One constructor sets up a check-state sort and the other a sort by DataType. Compare
 * then strips formatting and parses decimals, parses integers, or compares strings, swapping the
 * operands for a descending order. Items missing the column, unparseable values and ties all come
 * out as equal or as zero, so such rows group together instead of raising errors.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// A sorter object used to sort items in a SortableGrid.
    /// </summary>
    public class Sorter : IComparer
    {
        /// <summary>
        /// Index into each item's SubItems of the column being sorted.
        /// </summary>
        private int _nSubItem;
        private GridCtrl _grid;
        private DataType _dataType;
        private SortOrder _sortOrder;
        private bool _bSortOnCheckboxes;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="nSubItem">Index of the columns to sort</param>
        /// <param name="grid">The grid the sorter is sorting</param>
        /// <param name="SortOnCheckBoxes">Specifies whether to sort on checkbox or not.</param>
        /// <param name="sortOrder">Sort direction.</param>
        public Sorter(int nSubItem, bool SortOnCheckBoxes, SortOrder sortOrder, GridCtrl grid)
        {
            _nSubItem = nSubItem;
            _grid = grid;
            _sortOrder = sortOrder;
            _bSortOnCheckboxes = SortOnCheckBoxes;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="nSubItem">Index of the columns to sort</param>
        /// <param name="grid">The grid the sorter is sorting</param>
        /// <param name="dataType">Type of data to sort.</param>
        /// <param name="sortOrder">Sort direction.</param>
        public Sorter(int nSubItem, DataType dataType, SortOrder sortOrder, GridCtrl grid)
        {
            // This constructor leaves _bSortOnCheckboxes false, so Compare uses the text path.
            _dataType = dataType;
            _sortOrder = sortOrder;
            _grid = grid;
            _nSubItem = nSubItem;
        }

        #region IComparer Members

        /// <summary>
        /// Implementation of the IComparer interface.
        /// </summary>
        /// <param name="x">First GridItem to compare.</param>
        /// <param name="y">Second GridItem to compare</param>
        public int Compare(object x, object y)
        {
            GridItem item1 = (GridItem)x;
            GridItem item2 = (GridItem)y;

            // A pair where either row lacks the column compares equal.
            if (_nSubItem >= item1.SubItems.Count || _nSubItem >= item2.SubItems.Count)
                return 0;

            if (!_bSortOnCheckboxes)
            {
                string item1Text = item1.SubItems[_nSubItem].Text;
                string item2Text = item2.SubItems[_nSubItem].Text;

                // Double, Currency and Percentage share one path: commas, dollar signs and percent
                // signs are stripped before parsing, so "$1,250.50" becomes 1250.5 and "12%"
                // becomes 12. Text that still fails to parse counts as 0.
                if (_dataType == DataType.Double || _dataType == DataType.Currency || _dataType == DataType.Percentage)
                {
                    item1Text = item1Text.Replace(",", "");
                    item2Text = item2Text.Replace(",", "");

                    item1Text = item1Text.Replace("$", "");
                    item2Text = item2Text.Replace("$", "");

                    item1Text = item1Text.Replace("%", "");
                    item2Text = item2Text.Replace("%", "");

                    Double f1, f2;
                    try
                    {
                        f1 = Convert.ToDouble(item1Text);
                    }
                    catch (Exception)
                    {
                        f1 = 0.0;
                    }

                    try
                    {
                        f2 = Convert.ToDouble(item2Text);
                    }
                    catch (Exception)
                    {
                        f2 = 0.0;
                    }

                    if (_sortOrder == SortOrder.Ascending)
                    {
                        if (f1 < f2)
                            return -1;
                        if (f1 > f2)
                            return 1;
                    }
                    else
                    {
                        // Descending swaps the operands, so 5 against 3 yields -1 here and 5 sorts
                        // before 3.
                        if (f2 < f1)
                            return -1;
                        if (f2 > f1)
                            return 1;
                    }
                }
                else if (_dataType == DataType.Int)
                {
                    // Only commas are removed for Int, so "1,024" parses as 1024, while text such
                    // as "12.5" or "$3" fails and counts as 0.
                    item1Text = item1Text.Replace(",", "");
                    item2Text = item2Text.Replace(",", "");

                    int i1, i2;
                    try
                    {
                        i1 = Convert.ToInt32(item1Text);
                    }
                    catch (Exception)
                    {
                        i1 = 0;
                    }

                    try
                    {
                        i2 = Convert.ToInt32(item2Text);
                    }
                    catch (Exception)
                    {
                        i2 = 0;
                    }

                    if (_sortOrder == SortOrder.Ascending)
                    {
                        if (i1 < i2)
                            return -1;
                        if (i1 > i2)
                            return 1;
                    }
                    else
                    {
                        if (i2 < i1)
                            return -1;
                        if (i2 > i1)
                            return 1;
                    }
                }
                else
                {
                    int nCompare = 0;
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        nCompare = item1Text.CompareTo(item2Text);
                    }
                    else
                    {
                        nCompare = item2Text.CompareTo(item1Text);
                    }
                    // Only results of exactly 1 or -1 are passed on; any other value from
                    // CompareTo reaches the final return 0.
                    if (nCompare == 1) return 1;
                    else if (nCompare == -1) return -1;
                }
            }
            else if (_bSortOnCheckboxes)
            {
                try
                {

                    // Only CheckState.Checked counts as checked, so Indeterminate cells sort with
                    // the unchecked ones.
                    bool b1 = item1.SubItems[_nSubItem].IsChecked == System.Windows.Forms.CheckState.Checked;
                    bool b2 = item2.SubItems[_nSubItem].IsChecked == System.Windows.Forms.CheckState.Checked;

                    if (b1 == b2)
                        return 0;

                    // Ascending puts checked rows first: an unchecked row against a checked one
                    // returns 1. Descending reverses this, and any other order value leaves the
                    // pair equal.
                    if (_sortOrder == SortOrder.Ascending)
                    {
                        if (!b1 && b2)
                            return 1;

                        return -1;
                    }
                    else if (_sortOrder == SortOrder.Descending)
                    {
                        if (!b2 && b1)
                            return 1;

                        if (b2 != b1)
                            return -1;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Reached for ties, for the out-of-range case above and when reading a check state
            // throws.
            return 0;
        }
        #endregion
    }
}
