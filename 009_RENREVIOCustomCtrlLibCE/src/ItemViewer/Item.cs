/*
 * Represents one row of an ItemViewer: a list of SubItems whose first entry carries the row's own
 * text and tag, plus a selection flag kept in step with the owner's SelectedItems list. Owner is
 * assigned from inside the assembly, and until then Index returns -1 and Selected only stores the
 * flag. Selecting an item in a viewer without MultiSelect first clears the other selected items.
 * Deselecting drops the item from SelectedItems and clears the highlight on each of its subitems.
 */
using System;
using System.Collections.Generic;
using RENREVIO.CustomCtrlLibCE.ItemViewer.Collections;

namespace RENREVIO.CustomCtrlLibCE.ItemViewer
{
    public class Item
    {
        SubItemsCollection _subItems = null;
        object _tag = null;
        ItemViewer _owner;
        bool _bSelected;

        /// <summary>
        /// Every constructor leaves the item with exactly one subitem, the first column, which
        /// holds any text or tag passed in.
        /// </summary>
        public Item()
        {
            _subItems = new SubItemsCollection(this);
            SubItem item = new SubItem(this);
            _subItems.Add(item);
        }

        public Item(string sText)
        {
            SubItem item = new SubItem(this);
            // The field starts null, so this always creates the collection before the first
            // subitem is added.
            if (_subItems == null)
                _subItems = new SubItemsCollection(this);
            item.Text = sText;
            _subItems.Add(item);
        }

        public Item(string sText, object tag)
        {
            SubItem item = new SubItem(this);
            if (_subItems == null)
                _subItems = new SubItemsCollection(this);
            item.Text = sText;
            item.Tag = tag;
            _subItems.Add(item);
        }

        public int Index
        {
            get
            {
                // Position in the owner's Items list, or -1 when the item belongs to no viewer.
                if (Owner != null)
                {
                    return Owner.Items.IndexOf(this);
                }
                return -1;
            }
        }

        public bool Selected
        {
            get
            {
                return _bSelected;
            }
            set
            {
                _bSelected = value;
                if (Owner != null)
                {
                    if (value)
                    {
                        // Single-select: each other item in SelectedItems is set unselected, which
                        // runs this setter for that item and removes it from the list.
                        if (value && !Owner.MultiSelect)
                        {
                            for (int i = 0; i < Owner.SelectedItems.Count; i++)
                            {
                                Item item = Owner.SelectedItems[i];
                                if (item != this)
                                    item.Selected = false;
                            }
                        }
                        if (!Owner.SelectedItems.Contains(this))
                        {
                            Owner.SelectedItems.Add(this);
                        }
                    }
                    else
                    {
                        if (Owner.SelectedItems.Contains(this))
                            Owner.SelectedItems.Remove(this);
                        // A deselected row keeps no highlighted cell.
                        for (int i = 0; i < SubItems.Count; i++)
                        {
                            SubItems[i].HighLighted = false;
                        }
                    }
                }
            }
        }

        public ItemViewer Owner
        {
            get
            {
                return _owner;
            }
            internal set
            {
                _owner = value;
            }
        }

        public object Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                _tag = value;
            }
        }

        public SubItemsCollection SubItems
        {
            get
            {
                return _subItems;
            }
        }
    }
}
