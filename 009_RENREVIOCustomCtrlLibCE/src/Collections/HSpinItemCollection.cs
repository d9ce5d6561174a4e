using RENREVIO.CustomCtrlLibCE.Common;
using RENREVIO.CustomCtrlLibCE.Enums;
using System;

namespace RENREVIO.CustomCtrlLibCE.Collections
{
    /// <summary>
    /// Holds the entries shown by the spin control, in display order; changes made through List
    /// raise the events of CollectionWithEvents.
    /// </summary>
    public class HSpinItemCollection : CollectionWithEvents
    {
        /// <summary>
        /// Adds the specified item to the collection.
        /// </summary>
        /// <param name="value">The item to be added to the collection.</param>
        public int Add(HSpinItem value)
        {
            // Returns the position at which the item was placed, which is the last index after the
            // add.
            return List.Add(value);
        }

        /// <summary>
        /// Adds the specified item to the collection.
        /// </summary>
        /// <param name="sText">user defined text to be displayed in the edit portion of the NumericUpDownControl</param>
        public void Add(string sText)
        {
            List.Add(new HSpinItem(sText));
        }

        /// <summary>
        /// Adds the specified item to the collection.
        /// </summary>
        /// <param name="sText">user defined text to be displayed in the edit portion of the NumericUpDownControl</param>
        /// <param name="oTag">a tag object which can be used to attach user defined values</param>
        public void Add(string sText, object oTag)
        {
            List.Add(new HSpinItem(sText, oTag));
        }

        /// <summary>
        /// Adds the items in the array to the collection
        /// </summary>
        public void Add(string[] sItems)
        {
            // A null array is ignored; an empty array adds nothing.
            if (sItems == null)
                return;
            HSpinItem oItem;
            for (int i = 0; i < sItems.Length; i++)
            {
                oItem = new HSpinItem(sItems[i]);
                // Each item goes through List, so the base collection's change events are raised
                // once per item rather than once for the whole array.
                List.Add(oItem);
            }
        }

        /// <summary>
        /// Adds the items in the array to the collection with their tag
        /// </summary>
        public void Add(string[] sItems, object[] tag)
        {
            // If either array is null, nothing is added, even when the other array has entries.
            if (sItems == null || tag == null)
                return;
            HSpinItem oItem;
            for (int i = 0; i < sItems.Length; i++)
            {
                // The tag array must hold at least as many entries as sItems, or an
                // IndexOutOfRangeException is thrown partway through, leaving the earlier items
                // already added.
                oItem = new HSpinItem(sItems[i],tag[i]);
                List.Add(oItem);
            }
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the collection.
        /// </summary>
        /// <param name="value">The object to remove from the collection.</param>
        public void Remove(HSpinItem value)
        {
            List.Remove(value);
        }

        /// <summary>
        /// Determines whether the collection contains a specific item.
        /// </summary>
        /// <param name="value">The object to locate in the collection.</param>
        public bool Contains(HSpinItem value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Gets the item at the specified index.
        /// </summary>
        /// <value>The item at the specified index.</value>
        public HSpinItem this[int index]
        {
            get
            {
                // An entry that is not an HSpinItem comes back as null instead of throwing.
                return List[index] as HSpinItem;
            }
        }

        /// <summary>
        /// Determines the index of a specific item in the collection.
        /// </summary>
        /// <param name="value">The item whose index in the collection is to be returned.</param>
        /// <returns>Returns the index of the requested item if it exists in the collection, otherwise returns -1</returns>
        public int IndexOf(HSpinItem value)
        {
            // InnerList is searched directly; a lookup changes nothing, so no change events are
            // involved.
            return InnerList.IndexOf(value);
        }

        /// <summary>
        /// Inserts an item into the collection at the specified index.
        /// </summary>
        /// <param name="index">The index were this item will be inserted</param>
        /// <param name="value">The item to insert in the collection</param>
        public void Insert(int index, HSpinItem value)
        {
            List.Insert(index, value);
        }
    }
}
