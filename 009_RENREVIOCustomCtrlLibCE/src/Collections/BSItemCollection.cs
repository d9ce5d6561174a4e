/*
 * Typed wrapper that keeps BSItem values in the inherited collection, sending add, remove, insert,
 * contains and index reads through List, while IndexOf searches InnerList.
 */
using System;

namespace RENREVIO.CustomCtrlLibCE.Collections
{
    public class BSItemCollection: CollectionWithEvents
    {
        public int Add(BSItem value)
        {
            return List.Add(value);
        }

        public void Remove(BSItem value)
        {
            List.Remove(value);
        }

        public void Insert(int index , BSItem value)
        {
            List.Insert(index, value);
        }

        public bool Contains(BSItem value)
        {
            return List.Contains(value);
        }

        public BSItem this[int index]
        {
            get
            {
                // The as cast yields null, not an exception, when the stored entry is not a
                // BSItem.
                return List[index] as BSItem;
            }
        }

        public int IndexOf(BSItem value)
        {
            return InnerList.IndexOf(value);
        }
    }
}
