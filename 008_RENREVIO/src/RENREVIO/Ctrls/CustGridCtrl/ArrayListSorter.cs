using System;
using System.Collections;


namespace RENREVIO.Ctrls.CustGridCtrl
{
    /// <summary>
    /// This class adds ontop of the normal ArrayList and implmenets
    /// a sort that will not move summation items that are marked to take
    /// top or bottom positions.  It will re-set those items back to the top
    /// and bottom after completing the sort
    /// </summary>
    public class ArrayListSorter : ArrayList
    {
        #region Constructor
        public ArrayListSorter()
            : base()
        { }
        public ArrayListSorter(System.Collections.ICollection c)
            : base(c)
        { }
        public ArrayListSorter(Int32 capacity)
            : base(capacity)
        { }
        #endregion

        #region Overridden Functions
        /// <summary>
        /// Only the overload that takes just a comparer keeps summary rows in place; Sort() and the
        /// ranged overload sort every item, summary rows included.
        /// </summary>
        public override void Sort()
        {
            base.Sort();
        }
        public override void Sort(int index, int count, IComparer comparer)
        {
            base.Sort(index, count, comparer);
        }
        public override void Sort(System.Collections.IComparer comparer)
        {
            ArrayList arTopItems = new ArrayList();
            ArrayList arBottomItems = new ArrayList();

            // Summary items are taken out of the list and the scan restarts at 0, because Remove
            // shifts the later elements down.
            int i = 0;
            while (i < this.Count)
            {
                Boolean bCanIncrement = true;

                if (this[i] is GridViewItem)
                {
                    GridViewItem gvi = (GridViewItem)this[i];
                    if (gvi.IsSummaryItem)
                    {
                        this.Remove(gvi);

                        if (gvi.SummaryLocation == SummaryLocation.Top)
                            arTopItems.Add(gvi);
                        else
                            arBottomItems.Add(gvi);

                        // The scan restarts from the start after every removal, which costs O(n²)
                        // on long lists but never skips an element.
                        i = 0;
                        bCanIncrement = false;
                    }
                }

                if (bCanIncrement)
                    i++;
            }

            // Only the non-summary rows are sorted here.
            base.Sort(comparer);

            // Inserting at 0 from the end of the list keeps the top summary rows in the same
            // relative order they had before the sort.
            for (int j = arTopItems.Count - 1; j >= 0; j--)
            {
                this.Insert(0, arTopItems[j]);
            }
            for (int j = 0; j < arBottomItems.Count; j++)
            {
                this.Add(arBottomItems[j]);
            }
        }
        #endregion

    }
}
