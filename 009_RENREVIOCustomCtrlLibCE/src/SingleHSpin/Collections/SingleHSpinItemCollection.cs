using RENREVIO.CustomCtrlLibCE.Collections;

namespace RENREVIO.CustomCtrlLibCE.SingleHSpin.Collections
{
	/// <summary>
    /// A collection that stores <see cref="SingleHSpinItem"></see> objects.
    /// </summary>
    public class SingleHSpinItemCollection : CollectionWithEvents
    {
        /// <summary>
        /// Null is allowed; each redraw step checks it, and items are given this value as their
        /// owner.
        /// </summary>
        private SingleHSpin _owner;

        public SingleHSpinItemCollection(SingleHSpin owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// All items are added before a single redraw, so a long array repaints once. An empty
        /// array still invalidates the control.
        /// </summary>
        public void Add(string[] items)
        {
            for (int i = 0; i < items.Length; i++)
            {
                SingleHSpinItem item = new SingleHSpinItem();
                item.Text = items[i];
                item.Owner = _owner;
                List.Add(item);
            }

            if (_owner != null)
            {
                _owner.Invalidate();
            }
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="value">
        /// The item to add to the collection.
        /// </param>
	    /// <returns> The position into which the new element was inserted.</returns>
        public int Add(SingleHSpinItem value)
        {
            // The owner is set before the item is added, so the item can reach the control from
            // its first moment in the list.
            value.Owner = _owner;
            if (_owner != null)
            {
                _owner.Invalidate();
            }       

            return List.Add(value);
        }

        /// <summary>
        /// Removes an item from the collection.
        /// </summary>
        /// <param name="value">
        /// The item to remove from the collection.
        /// </param>
        public void Remove(SingleHSpinItem value)
        {
            // Unlike the viewer's Remove, this leaves the item's Owner unchanged after it leaves
            // the list.
            List.Remove(value);

            if (_owner != null)
            {
                _owner.Invalidate();
            }       

        }

        /// <summary>
        /// Inserts an item into the collection.
        /// </summary>
        /// <param name="index">The zero-based index location where the item should be inserted.</param>
        /// <param name="value">
        /// The item to insert into the collection.
        /// </param>
        public void Insert(int index, SingleHSpinItem value)
        {
            // Insert sets Owner, so an item inserted here can reach the control like an added one.
            value.Owner = _owner;
            List.Insert(index , value);

            if (_owner != null)
            {
                _owner.Invalidate();
            }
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
        public bool Contains(SingleHSpinItem value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// The item stored in the specified position.
        /// </summary>
        public SingleHSpinItem this[int index]
        {
            get
            {
                // A stored entry that is not a SingleHSpinItem comes back as null.
                return List[index] as SingleHSpinItem;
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
        public int IndexOf(SingleHSpinItem value)
        {
            return InnerList.IndexOf(value);
        }
    }
}
