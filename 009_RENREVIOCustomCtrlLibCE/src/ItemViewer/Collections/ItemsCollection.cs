using RENREVIO.CustomCtrlLibCE.Collections;


namespace RENREVIO.CustomCtrlLibCE.ItemViewer.Collections
{
	/// <summary>
	/// A collection that stores <see cref="Item"></see> objects.
	/// </summary>
	public class ItemsCollection : CollectionWithEvents
    {
        /// <summary>
        /// Null is allowed here; every redraw step checks it, but new items still get this value as
        /// their owner.
        /// </summary>
        private ItemViewer _owner;

        public ItemsCollection(ItemViewer owner)
        {
            _owner = owner;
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
            // The owner is set before the item enters the list, so the item can already reach its
            // viewer when it is added.
            value.Owner = _owner; //Allow access to get to ItemHeight, and will get called when changed to draw.
            if (_owner != null)
            {
                _owner.Invalidate();
                // Clearing FoundTall after any change in membership makes the viewer work out its
                // tallest item again.
                _owner.FoundTall = false;
            }       
            return List.Add(value);
        }

        public int Add(string Text)
        {
            Item item = new Item(Text);
            item.Owner = _owner; //Allow access to get to ItemHeight, and will get called when changed to draw.
            if (_owner != null)
            {
                _owner.Invalidate();
                _owner.FoundTall = false;
            }
            return List.Add(item);
        }

        public int Add(string Text, object tag)
        {
            Item item = new Item(Text, tag);
            item.Owner = _owner; //Allow access to get to ItemHeight, and will get called when changed to draw.
            if (_owner != null)
            {
                _owner.Invalidate();
                _owner.FoundTall = false;
            }
            return List.Add(item);
        }

        public void AddItem(string[] sItems)
	    {
		    // The first string becomes the item's own text and the rest become sub items, so an
		    // empty array throws before anything is added.
		    Item item = new Item(sItems[0])
		    {
			    Owner = _owner
		    };
		    // The item is added before its sub items, so the list already holds it while they are
		    // being built.
		    List.Add(item);
		    for (int i = 1; i < sItems.Length; i++)
		    {
			    item.SubItems.Add(new SubItem(item, sItems[i]));
		    }

		    if (_owner != null)
		    {
			    _owner.Invalidate();
			    _owner.FoundTall = false;
		    }
	    }

	    /// <summary>
	    /// The tags must have at least as many entries as the strings; tag i goes with string i.
	    /// </summary>
	    public void AddItem(string[] sItems, object[] tags)
	    {
		    Item item = new Item(sItems[0], tags[0]) { Owner = _owner };
		    List.Add(item);
		    for (int i = 1; i < sItems.Length; i++)
		    {
			    item.SubItems.Add(new SubItem(item, sItems[i], tags[i]));
		    }

		    if (_owner != null)
		    {
			    _owner.Invalidate();
			    _owner.FoundTall = false;
		    }
	    }
	    
	    /// <summary>
        /// Removes an item from the collection.
        /// </summary>
        /// <param name="value">
        /// The item to remove from the collection.
        /// </param>
        public void Remove(Item value)
        {
            // The viewer is invalidated before the item leaves the list, and the item's owner is
            // cleared even when the item was not in the list.
            if (_owner != null)
            {
                _owner.Invalidate();
                _owner.FoundTall = false;
            }       
            value.Owner = null;
            List.Remove(value);
        }

        /// <summary>
        /// Inserts an item into the collection.
        /// </summary>
		/// <param name="index"> The zero - based index location where the item should be inserted.</param>
		/// <param name="value">
        /// The item to insert into the collection.
        /// </param>
        public void Insert(int index, Item value)
        {
            // Like Add, this links the item to the viewer; the list itself checks the index range.
            if (_owner != null)
            {
                _owner.Invalidate();
                _owner.FoundTall = false;
            }       
            value.Owner = _owner; //Allow access to get to ItemHeight, and will get called when changed to draw.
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
                // A stored entry that is not an Item comes back as null instead of throwing.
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
