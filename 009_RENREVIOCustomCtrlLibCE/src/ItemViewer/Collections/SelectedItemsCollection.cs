using RENREVIO.CustomCtrlLibCE.Collections;


namespace RENREVIO.CustomCtrlLibCE.ItemViewer.Collections
{
	/// <summary>
	/// A collection that stores <see cref="Item"></see> objects.
	/// </summary>
	public class SelectedItemsCollection : CollectionWithEvents
    {
        /// <summary>
        /// This collection has no owner. Adding or removing selections never redraws a control and
        /// never changes an item's Owner.
        /// </summary>
        public SelectedItemsCollection()
        {
        }

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="value">
        /// The item to add to the collection.
        /// </param>
	    /// <returns>The position into which the new element was inserted.</returns>
	    public int Add(Item value)
        {
            // Duplicates are not checked for, so the same item can be stored as selected more than
            // once.
            return List.Add(value);
        }

        /// <summary>
        /// Removes an item from the collection.
        /// </summary>
        /// <param name="value">
        /// The item to remove from the collection.
        /// </param>
        public void Remove(Item value)
        {
            // Only the first matching entry is removed; an item added twice stays selected once.
            List.Remove(value);
        }

        /// <summary>
        /// Inserts an item into the collection.
        /// </summary>
        /// <param name="index">The zero-based index location where the item should be inserted.</param>
        /// <param name="value">
        /// The item to insert into the collection.
        /// </param>
        public void Insert(int index, Item value)
        {
            List.Insert(index , value);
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
        public bool Contains(Item value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// The item stored in the specified position.
        /// </summary>
        public Item this[int index]
        {
            get
            {
                return List[index] as Item;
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
        public int IndexOf(Item value)
        {
            return InnerList.IndexOf(value);
        }
    }
}
