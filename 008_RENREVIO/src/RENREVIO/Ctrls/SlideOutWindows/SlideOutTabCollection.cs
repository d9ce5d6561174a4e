using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.SlideOutWindows
{
    /// <summary>
    /// Represents a collection of <see cref="SlideOutTab"/> objects that can be accessed through an indexer.
    /// </summary>
    public class SlideOutTabCollection : CollectionWithEvents
    {
        /// <summary>
        /// Adds a <see cref="SlideOutTab"/> object to the collection.
        /// </summary>
        /// <param name="value">A <see cref="SlideOutTab"/> object to add to the collection.</param>
        /// <returns>The position into which the new element was inserted.</returns>
        public int Add(SlideOutTab value)
        {
            // Adding through List rather than InnerList lets the event-aware base raise its change
            // notifications for the new tab.
            return List.Add(value);
        }

        /// <summary>
        /// Removes a specific <see cref="SlideOutTab"/> object from the collection.
        /// </summary>
        /// <param name="value">The <see cref="SlideOutTab"/> object to remove from the collection.</param>
        public void Remove(SlideOutTab value)
        {
            // Removal also goes through List so that listeners are told when a tab leaves the
            // collection.
            List.Remove(value);
        }

        /// <summary>
        /// Inserts a <see cref="SlideOutTab"/> object in the <b>SlideOutTabCollection</b> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index where the <see cref="SlideOutTab"/> should be inserted.</param>
        /// <param name="value">The <see cref="SlideOutTab"/> object to insert.</param>
        public void Insert(int index, SlideOutTab value)
        {
            // The index is zero-based, so inserting at Count appends the tab at the end.
            List.Insert(index, value);
        }

        /// <summary>
        /// Determines whether a specific <see cref="SlideOutTab"/> object is in the collection.
        /// </summary>
        /// <param name="value">The <see cref="SlideOutTab"/> object to locate.</param>
        /// <returns>true if the <see cref="SlideOutTab"/> is found in the collection; otherwise, false.</returns>
        public bool Contains(SlideOutTab value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Gets the <see cref="SlideOutTab"/> object at the specified index of the <b>SlideOutTabCollection</b>.
        /// </summary>
        /// <param name="index">The zero-based index of the collection element to get.</param>
        /// <value>The <see cref="SlideOutTab"/> at the specified index.</value>
        public SlideOutTab this[int index]
        {
            // The cast uses "as", so an element that is not a SlideOutTab comes back as null
            // instead of throwing.
            get { return List[index] as SlideOutTab; }
        }

        /// <summary>
        /// Returns the index of the <see cref="SlideOutTab"/> object in the <b>SlideOutTabCollection</b>, if found.
        /// </summary>
        /// <param name="value">The <see cref="SlideOutTab"/> object to locate.</param>
        /// <returns>The zero-based index of the <see cref="SlideOutTab"/> object, if found; otherwise, negative one (-1).</returns>
        public int IndexOf(SlideOutTab value)
        {
            // The search reads InnerList directly, since finding a position changes nothing and
            // needs none of the change handling that List routes through the base class.
            return InnerList.IndexOf(value);
        }
    }
}
