using System;
using System.Collections;

namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// The ArrayList overrides for the GridViewItem Collection
    /// </summary>
    public class MyArrayListCollection : ArrayListSorter
    {
        #region Private Members

        /// <summary>
        /// This is the item whose embedded children this list holds; SetupItem throws if it is
        /// null.
        /// </summary>
        internal GridViewItem _parent;

        #endregion Private Members

        #region Construction and Finalization

        public MyArrayListCollection(GridViewItem gviParent)
            : base()
        {
            _parent = gviParent;
        }
        public MyArrayListCollection(ICollection c, GridViewItem gviParent)
            : base(c)
        {
            _parent = gviParent;
        }
        public MyArrayListCollection(Int32 capacity, GridViewItem gviParent)
            : base(capacity)
        {
            _parent = gviParent;
        }

        #endregion Construction and Finalization

        #region Public Members
        /// <summary>
        /// Returns index of the item passed in
        /// NOTE: looks for reference, not passed in object
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override int IndexOf(Object value)
        {
            return base.IndexOf(value);
        }
        /// <summary>
        /// Returns true or false if item is in list
        /// NOTE: looks for reference, not passed in object
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool Contains(Object item)
        {
            // Matches by reference only, so an equal but different GridViewItem, or any
            // non-GridViewItem, gives false.
            if (item is GridViewItem)
            {
                for (Int32 i = 0; i < this.Count; i++)
                {
                    if (item == this[i])
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Removes the item from the list
        /// </summary>
        /// <param name="obj"></param>
        public override void Remove(Object obj)
        {
            GridViewItem gviRemove;
            // remove from the actual item list on the control and collapse it
            if (obj is GridViewItem)
            {
                gviRemove = (GridViewItem)obj;

                // When the parent is expanded the child carries LevelEmbedded leading indent sub
                // items, and these are stripped before the level is reset to 0.
                if (gviRemove.ParentItem.IsExpanded)
                {
                    for (Int32 j = 0; j < gviRemove.LevelEmbedded; j++)
                        gviRemove.SubItems.RemoveAt(0);
                }
                gviRemove.LevelEmbedded = 0;
            }

            base.Remove(obj);
            
            if (obj is GridViewItem)
            {
                // Remove item from main grid items collection
                // if it's in it and the parent is expanded
                if (_parent.GridCtrl != null && _parent.IsExpanded)
                        _parent.GridCtrl.Items.Remove((GridViewItem)obj);
                
                // remove parent item reference
                ((GridViewItem)obj).EParentItem = null;
            }
        }

        /// <summary>
        /// Removes the item at the passed in index
        /// </summary>
        /// <param name="index"></param>
        public override void RemoveAt(Int32 index)
        {
            // Unlike Remove, this casts without a check. ArrayList.Remove calls this override, so
            // Remove also unregisters summary items from the parent's top or bottom list here.
            GridViewItem gviRemove = (GridViewItem)this[index];

            if (gviRemove.ParentItem.IsExpanded)
            {
                for (Int32 j = 0; j < gviRemove.LevelEmbedded; j++)
                    gviRemove.SubItems.RemoveAt(0);
            }
            gviRemove.LevelEmbedded = 0;

            // Remove item from main grid items collection
            // if it's in it and the parent is expanded
            if (_parent.GridCtrl != null && _parent.IsExpanded)
                    _parent.GridCtrl.Items.Remove(gviRemove);

            // The base removal has to come after the grid removal, while the index still points at
            // the same item.
            base.RemoveAt(index);

            // If the item is a summary item, remove it from the summary item list
            if (gviRemove.IsSummaryItem)
            {
                if (gviRemove.SummaryLocation == SummaryLocation.Top)
                {
                    if (gviRemove.ParentItem.TopSummaryItems.Contains(gviRemove))
                        gviRemove.ParentItem.TopSummaryItems.Remove(gviRemove);
                }
                else
                {
                    if (gviRemove.ParentItem.BottomSummaryItems.Contains(gviRemove))
                        gviRemove.ParentItem.BottomSummaryItems.Remove(gviRemove);
                }
            }

            // remove parent item reference
            gviRemove.EParentItem = null;
        }

        /// <summary>
        /// Removes a range of items from the list
        /// </summary>
        /// <param name="index"></param>
        /// <param name="count"></param>
        public override void RemoveRange(Int32 index, Int32 count)
        {
            // As in Remove and RemoveAt, the indent sub items are stripped only when the parent is
            // expanded.
            for (Int32 i = index; i < index + count; i++)
            {
                GridViewItem gviRemove = this[i];

                if (gviRemove.ParentItem.IsExpanded)
                {
                    for (Int32 j = 0; j < gviRemove.LevelEmbedded; j++)
                        gviRemove.SubItems.RemoveAt(0);
                }
                gviRemove.LevelEmbedded = 0;

                // Remove item from main grid items collection
                // if it's in it and the parent is expanded
                if (_parent.GridCtrl != null && _parent.IsExpanded)
                        _parent.GridCtrl.Items.Remove(gviRemove);

                gviRemove.EParentItem = null;
            }
            base.RemoveRange(index, count);
        }

        /// <summary>
        /// Gets or sets the item located at the index requested
        /// </summary>
        public GridViewItem this[Int32 index]
        {
            get
            {
                return (GridViewItem)base[index];
            }
            // Replacing an element collapses an expanded parent, releases the old item, runs
            // SetupItem and then expands the parent again.
            set
            {
                Boolean b = false;
                if ((_parent.GridCtrl != null) && (_parent.IsExpanded))
                {
                    _parent.Collapse();
                    b = true;
                }
                GridViewItem gviOld = (GridViewItem)base[index];
                gviOld.LevelEmbedded = 0;
                gviOld.EParentItem = null;
                SetupItem(value);
                base[index] = value;
                if (b)
                    _parent.Expand();
            }
        }

        /// <summary>
        /// Adds a new item to the end of the list
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override Int32 Add(Object value)
        {
            // Check to see if it's the correct item type
            if (!(value is GridViewItem))
                throw new System.ArgumentException("The object added must be of type GridViewItem", "value");
            // Check the circular reference
            if (value == _parent)
                throw new System.ArgumentException("The object added cannot equal the parent item", "value");

            GridViewItem gvi = (GridViewItem)value;

            // the object adding is parent's original
            // sub item.  so we must set it up as such
            SetupItem(gvi);

            Boolean b = false;

            // The parent is collapsed while the child is added and expanded again afterwards, so
            // the grid's flat list is rebuilt with the new row in it.
            if ((_parent != null) && (_parent.GridCtrl != null) && (_parent.IsExpanded))
            {
                _parent.Collapse();
                b = true;
            }

            Int32 nRetVal = base.Add(gvi);

            if (gvi.EmbeddedItems.Count > 0)
                SetLevelEmbedded(gvi);

            if ((_parent != null) && (_parent.GridCtrl != null))
            {
                if (!_parent.GridCtrl.Updating)
                    _parent.GridCtrl.Invalidate();

                if (b)
                    _parent.Expand();
            }


            // Assigning the property to itself seems to be there to make its setter run again; the
            // setter is not shown.
            gvi.LevelEmbedded = gvi.LevelEmbedded;

            return nRetVal;
        }

        /// <summary>
        /// Sets the proper level in the embedded object tree
        /// </summary>
        /// <param name="item"></param>
        internal void SetLevelEmbedded(GridViewItem item)
        {
            if (item == null) return;

            if (item.EmbeddedItems == null)
                return;
            if (item.EmbeddedItems.Count == 0)
                return;

            GridViewItem gsi = item.EmbeddedItems[0];
            GridViewItem gsiNext = null;
            Int32 j = 1;

            while (gsi != null)
            {
                if (gsi != null)
                    gsi.LevelEmbedded = item.LevelEmbedded + 1;

                if (gsi.EmbeddedItems.Count > 0)
                    SetLevelEmbedded(gsi);

                if (j < item.EmbeddedItems.Count)
                    gsiNext = item.EmbeddedItems[j++];
                else
                    gsiNext = null;

                if (gsiNext == null)
                    return;

                gsi = gsiNext;
            }
        }

        /// <summary>
        /// Adds a range of items to the list
        /// </summary>
        /// <param name="c"></param>
        public override void AddRange(ICollection c)
        {
            // Add the range items and set them up
            IEnumerator enumerator = c.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (!(enumerator.Current is GridViewItem))
                    throw new System.ArgumentException("All objects added must be of type GridViewItem", "c");

                GridViewItem gvi = (GridViewItem)enumerator.Current;
                SetupItem(gvi);
                gvi.LevelEmbedded = gvi.LevelEmbedded;
            }

            // Like Add, AddRange collapses an expanded parent and expands it again, so the grid's
            // flat list is rebuilt with the new rows in it.
            Boolean b = false;
            if ((_parent != null) && (_parent.GridCtrl != null) && (_parent.IsExpanded))
            {
                _parent.Collapse();
                b = true;
            }
            // ArrayList.AddRange runs the InsertRange override, which would set the items up a
            // second time and double their level, so the base InsertRange is called instead.
            base.InsertRange(Count, c);

            if ((_parent != null) && (_parent.GridCtrl != null) && (!_parent.GridCtrl.Updating))
                _parent.GridCtrl.Invalidate();
            if (b)
                _parent.Expand();
        }

        /// <summary>
        /// Inserts an item into the list
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public override void Insert(Int32 index, Object value)
        {
            //Check to see if it's the correct item type
            if (!(value is GridViewItem))
                throw new System.ArgumentException("The object added must be of type GridViewItem", "value");

            SetupItem((GridViewItem)value);

            base.Insert(index, value);
            ((GridViewItem)value).LevelEmbedded = ((GridViewItem)value).LevelEmbedded;
            
            if (((GridViewItem)value).EmbeddedItems.Count > 0)
                SetLevelEmbedded((GridViewItem)value); // set the embedded lvl for all the references

            // When the parent is expanded, one blank sub item is added in front for each level as
            // indentation, and the collapse and expand cycle then rebuilds the grid rows.
            if (_parent.IsExpanded)
            {
                for (int i = 0; i < ((GridViewItem)value).LevelEmbedded; i++)
                    ((GridViewItem)value).SubItems.Insert(0, new GridSubItem(_parent, ""));

                _parent.Collapse();
                _parent.Expand();
            }

            if ((_parent != null) && (_parent.GridCtrl != null) && (!_parent.GridCtrl.Updating))
                _parent.GridCtrl.Invalidate();
        }

        /// <summary>
        /// Inserts a range of items into the list
        /// </summary>
        /// <param name="index"></param>
        /// <param name="c"></param>
        public override void InsertRange(Int32 index, ICollection c)
        {
            // Add the range items and set them up
            System.Collections.IEnumerator enumerator = c.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (!(enumerator.Current is GridViewItem))
                    throw new System.ArgumentException("All objects added must be of type GridViewItem", "c");
                GridViewItem gvi = (GridViewItem)enumerator.Current;
                SetupItem(gvi);
                gvi.LevelEmbedded = gvi.LevelEmbedded;
            }
            // Like AddRange, this collapses an expanded parent and expands it again.
            Boolean b = false;
            if ((_parent != null) && (_parent.GridCtrl != null) && (_parent.IsExpanded))
            {
                _parent.Collapse();
                b = true;
            }
            base.InsertRange(index, c);

            if ((_parent != null) && (_parent.GridCtrl != null) && (!_parent.GridCtrl.Updating))
                _parent.GridCtrl.Invalidate();
            if (b)
                _parent.Expand();
        }
        /// <summary>
        /// Clears the list
        /// </summary>
        public override void Clear()
        {
            // The parent is collapsed first so that the grid drops the children's rows before the
            // list is emptied.
            if (_parent.IsExpanded)
                _parent.Collapse();
            foreach (GridViewItem gvi in this)
            {
                gvi.LevelEmbedded = 0;
                gvi.EParentItem = null;
            }
            base.Clear();
        }
        /// <summary>
        /// Returns a cloned deep copy of the list
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            // make a clone of the items
            ArrayList arList = ((ArrayList)base.Clone());

            // Instantiate our object that we will maintain
            MyArrayListCollection gviSusbItems = new MyArrayListCollection(_parent);

            // Go through the list of items and add objects to the
            // MyArrayListCollection
            for (Int32 i = 0; i < arList.Count; i++)
            {
                GridViewItem gviInsert = (GridViewItem)arList[i];
                // Each child is cloned and its level reset to 0, so that Add and SetupItem can
                // work out its level again under _parent.
                GridViewItem gviSubItem = (GridViewItem)gviInsert.Clone();
                gviSubItem.LevelEmbedded = 0;
                gviSubItem.EParentItem = _parent;
                gviSusbItems.Add(gviSubItem);
            }

            return gviSusbItems;
        }
        #endregion

        /// <summary>
        /// Gets the parent item that has embedded items
        /// </summary>
        public GridViewItem EmbeddedParent { get { return _parent; } }

        public void AddRange(GridViewItem[] arGvi)
        {
            AddRange((ICollection)arGvi);
        }
        public GridViewItem Add(GridViewItem gvi)
        {
            Add((Object)gvi);
            return gvi;
        }
        public GridViewItem Insert(Int32 index, GridViewItem gvi)
        {
            Insert(index, (Object)gvi);
            return gvi;
        }
        public GridViewItem[] InsertRange(Int32 index, GridViewItem[] arGvi)
        {
            InsertRange(index, (ICollection)arGvi);
            return arGvi;
        }
        private void SetupItem(GridViewItem gvi)
        {
            if (EmbeddedParent == null)
                throw new Exception("GridViewItem Parent must not be null");
            if (gvi.EParentItem == gvi)
                throw new Exception("GridViewItem Parent cannot be equal to the GridViewItem passed in");

            gvi.IsEmbedded = true;

            // The level is added with +=, so an item that already has a level is pushed deeper;
            // for example, level 1 under a level 2 parent becomes 4. Callers that re-add an item
            // reset it to 0 first, as Clone does.
            gvi.LevelEmbedded += EmbeddedParent.LevelEmbedded + 1;

            gvi.EParentItem = _parent;
        }
    }
}
