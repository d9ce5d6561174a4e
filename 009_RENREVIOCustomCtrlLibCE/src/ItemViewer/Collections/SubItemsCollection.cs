using System;
using System.Collections.Generic;
using System.Drawing;


namespace RENREVIO.CustomCtrlLibCE.ItemViewer.Collections
{
    public class SubItemsCollection : RENREVIO.CustomCtrlLibCE.Collections.CollectionWithEvents
    {
        // Reference to the Item that owns the sub items
        private Item _owner;

        /// <summary>
        /// Owner may be null. Every change then skips the height reset.
        /// </summary>
        public SubItemsCollection(Item owner)
        {
            _owner = owner;
        }

        public int Add(SubItem value)
        {
            return List.Add(value);
        }

        // Overloaded implementation of Add method accepts Text and font to set on the item
        public int Add(string Text, System.Drawing.Font font)
        {
            // Clearing FoundTall makes the owning display measure row heights again, since the new
            // text may change how tall this row is. It is skipped when the item is not yet
            // attached to a display.
            if (_owner != null && _owner.Owner != null)
                _owner.Owner.FoundTall = false;

            SubItem si = new SubItem(_owner, Text);
            si.Owner = _owner;
            si.Font = font;

            return List.Add(si);
        }

        // Overloaded: Accepts Text as value to add
        public int Add(string Text)
        {
            if (_owner != null && _owner.Owner != null)
                _owner.Owner.FoundTall = false;

            SubItem si = new SubItem(_owner, Text);
            si.Owner = _owner;
            return List.Add(si);
        }

        // Overloaded: Accepts Text and a tag as values to add
        public int Add(string Text, Object tag)
        {
            if (_owner != null && _owner.Owner != null)
                _owner.Owner.FoundTall = false;

            SubItem si = new SubItem(_owner, Text, tag);
            si.Owner = _owner;
            return List.Add(si);
        }

        /// <summary>
        /// Removing an entry can shrink the row, so the height must be measured again before the
        /// entry leaves the list.
        /// </summary>
        public void Remove(SubItem value)
        {
            if (_owner != null && _owner.Owner != null)
                _owner.Owner.FoundTall = false;
            List.Remove(value);
        }

        /// <summary>
        /// Inserting changes the row's content just as Add does, so the tallest-row result is
        /// cleared first.
        /// </summary>
        public void Insert(int index, SubItem value)
        {
            if (_owner != null && _owner.Owner != null)
                _owner.Owner.FoundTall = false;
            List.Insert(index, value);
        }

        public bool Contains(SubItem value)
        {
            return (List.Contains(value));
        }

        public SubItem this[int index]
        {
            // If the stored entry is not a SubItem, this returns null instead of throwing.
            get { return (List[index] as SubItem); }
        }

        public int IndexOf(SubItem value)
        {
            // find the 0 based index of the sub item
            return InnerList.IndexOf(value);
        }

    }
}
