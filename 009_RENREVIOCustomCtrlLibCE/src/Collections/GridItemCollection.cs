using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RENREVIO.CustomCtrlLibCE.Collections
{
	/// <summary>
    /// A collection that stores <see cref="GridItem"></see> objects.
    /// </summary>
    public class GridItemCollection : CollectionWithEvents
    {
        /// <summary>
        /// The grid must not be null for Add, Insert, Remove or RemoveAt, since they use it without
        /// checking. Only OnClear checks it.
        /// </summary>
        private GridCtrl _grid;

        public GridItemCollection(GridCtrl grid)
        {
            _grid = grid;
        }

	    /// <summary>
	    /// Adds a check box Item to the collection.
	    /// </summary>
	    /// <param name="IsChecked">
	    /// Whether the check box is checked.
	    /// </param>
	    /// <returns>New Item.</returns>
	    public GridItem Add(bool IsChecked)
        {
            // These Add overloads set up the first sub item and then go through Add(GridItem), so
            // they also link the item to the grid and record it in NewItems.
            GridItem g = new GridItem();
            g.SubItems[0].EditType = EditType.CheckBox;
            g.SubItems[0].IsChecked = IsChecked ? CheckState.Checked : CheckState.Unchecked;
            Add(g);
            return g;
        }

	    /// <summary>
	    /// Adds a combo box Item to the collection.
	    /// </summary>
	    /// <param name="IsComboBox">
	    /// Has no effect; only purpose is different parameters.
	    /// </param>
	    /// <param name="sComboItems">
	    /// List of items for the combo box.
	    /// </param>
	    /// <returns>New Item.</returns>
	    public GridItem Add(bool IsComboBox, List<object> sComboItems)
        {
            GridItem g = new GridItem();
            g.SubItems[0].EditType = EditType.ComboBox;
            g.SubItems[0].ComboItems = sComboItems.ToArray();
            // An empty list of choices gives a combo box with no starting text; otherwise the
            // first choice is shown.
            if (sComboItems.Count > 0)
                g.SubItems[0].Text = sComboItems[0].ToString();
            Add(g);
            return g;
        }

	    /// <summary>
	    /// Adds a combo box Item to the collection.
	    /// </summary>
	    /// <param name="IsComboBox">
	    /// Has no effect; only purpose is different parameters.
	    /// </param>
	    /// <param name="sComboItems">
	    /// List of items for the combo box.
	    /// </param>
	    /// <returns>New Item.</returns>
	    public GridItem Add(bool IsComboBox, object[] sComboItems)
        {
            GridItem g = new GridItem();
            g.SubItems[0].EditType = EditType.ComboBox;
            g.SubItems[0].ComboItems = sComboItems;
            // An empty array gives a combo box with no starting text; otherwise the first choice
            // is shown.
            if (sComboItems.Length > 0)
                g.SubItems[0].Text = sComboItems[0].ToString();
            Add(g);
            return g;
        }

	    /// <summary>
	    /// Adds a text box Item to the collection.
	    /// </summary>
	    /// <param name="dValue">
	    /// The Value to show in Item.
	    /// </param>
	    /// <returns>New Item.</returns>
	    public GridItem Add(double dValue)
        {
            GridItem g = new GridItem();
            g.SubItems[0].Value = dValue;
            Add(g);
            return g;
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="value">
        /// The item to add to the collection.
        /// </param>
        /// <returns>The added item.</returns>
	    public GridItem Add(GridItem value)
        {
            // The parent grid is set before the item is stored, so the item can reach the grid as
            // soon as it is in the list.
            value.SetParentGrid(_grid);
            List.Add(value);
            // The grid's NewItems list is itself a GridItemCollection. This check stops an add to
            // NewItems from adding the item to itself again, which would recurse without end.
            if (this != _grid.NewItems)
            {
                _grid.NewItems.Add(value);
            }
            _grid.Invalidate();
            return value;
        }

        public GridItem Add(string text)
        {
            return Add(new GridItem(text));
        }

        public GridItem Add(string text, object tag)
        {
            return Add(new GridItem(text, tag));
        }

        public GridItem Add(string[] subItems)
        {
            return Add(new GridItem(subItems));
        }

	    public GridItem Add(string text, bool IsEditable)
        {
            return Add(new GridItem(text, IsEditable));
        }

        protected override void OnClear()
        {
            if (_grid != null)
            {
                // Both scroll bars go back to zero so the empty grid is not left scrolled past its
                // end.
                _grid.VScrollBar.Value = 0;
                _grid.HScrollBar.Value = 0;
                _grid.Invalidate();
            }
            base.OnClear();
        }

        /// <summary>
        /// Adds the elements of an <see cref="GridItem"/> array to the end of the 
        /// collection.
        /// </summary>
        /// <param name="values">
        /// The array of <see cref="GridItem"/> elements to be added to the end of the collection.
        /// </param>
        public void AddRange(GridItem[] values)
        {
            // Validate the parameter
            if (values == null)
            {
                // A null array throws before anything is added. Items added before a later failure
                // stay in the collection.
                throw new ArgumentException("values is null");
            }

            // Add each item to the end of the collection
            for(int i = 0 ; i < values.Length ; i++)
            {
                Add(values[i]);
            }
        }

        /// <summary>
        /// Adds the elements of an <see cref="GridItem"/> ArrayList to the end of the 
        /// collection.
        /// </summary>
        /// <param name="values">
        /// The ArrayList of <see cref="GridItem"/> elements to be added to the end of the collection.
        /// </param>
        public void AddRange(ArrayList values)
        {
            // Validate the parameter
            if (values == null)
            {
                throw new ArgumentException("values is null");
            }

            // Add each item to the end of the collection
            for(int i = 0 ; i < values.Count ; i++)
            {
                // A wrong-type or null entry throws at that point, and the entries before it have
                // already been added.
                GridItem item = values[i] as GridItem;
                if (item != null)
                {
                    Add(item);
                }
                else
                {
                    throw new InvalidCastException("values[i] is incorrect type");
                }
            }
        }

        /// <summary>
        /// Removes an item from the collection.
        /// </summary>
        /// <param name="value">
        /// The item to remove from the collection.
        /// </param>
        public void Remove(GridItem value)
        {
            // Like RemoveAt, this clamps the grid's selected index, and the item stays
            // in NewItems.
            List.Remove(value);
            if (_grid.SelectedItem >= List.Count)
            {
                _grid.SetSelectedItem = List.Count - 1;
            }
            _grid.Invalidate();
        }

	    /// <summary>
	    /// Removes an item from the collection.
	    /// </summary>
	    /// <param name="nIndex">
	    /// The index of the item to remove from the collection.
	    /// </param>
	    public void RemoveAt(int nIndex)
        {
            // An index past the end is ignored without an error, but a negative index reaches
            // RemoveAt and throws.
            if (nIndex < List.Count)
            {
                List.RemoveAt(nIndex);
                // The selection is clamped to the new last row. For example, with 5 rows and row 4
                // selected, removing a row leaves 4 rows and moves the selection to 3; if the list
                // becomes empty it is set to -1.
                if (_grid.SelectedItem >= List.Count)
                {
                    _grid.SetSelectedItem = List.Count - 1;
                }
                _grid.Invalidate();
            }
        }

	    /// <summary>
	    /// Inserts an item into the collection.
	    /// </summary>
	    /// <param name="index">The zero-based index location where the item should be inserted.</param>
	    /// <param name="value">
        /// The item to insert into the collection.
        /// </param>
	    public void Insert(int index, GridItem value)
        {
            value.SetParentGrid(_grid);
            // The item is recorded in NewItems before the insert, so it stays recorded there even
            // if the insert throws for a bad index.
            if (this != _grid.NewItems)
            {
                _grid.NewItems.Add(value);
            }
            List.Insert(index , value);
            _grid.Invalidate();
        }

        /// <summary>
        /// Determines whether an item exists in the collection.
        /// </summary>
        /// <param name="value">
        /// The item to check for.
        /// </param>
        /// <returns>
        /// <strong>true</strong> if the item is verified as being in the 
        /// collection; otherwise <strong>false</strong>.
        /// </returns>
        public bool Contains(GridItem value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// The item stored in the specified position.
        /// </summary>
        public GridItem this[int index]
        {
            get
            {
                return List[index] as GridItem;
            }
        }

	    /// <summary>
	    /// Retrievs the position in which a specific item is located.
	    /// </summary>
	    /// <param name="value">
	    /// Item to search for.
	    /// </param>
	    /// <returns>
	    /// The position in which <i>value</i> has been found, or -1 if
	    /// it was not found.
	    /// </returns>
	    public int IndexOf(GridItem value)
        {
            return InnerList.IndexOf(value);
        }
    }
}
