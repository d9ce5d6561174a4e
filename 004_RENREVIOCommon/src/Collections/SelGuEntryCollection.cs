/*
 * Gives the inherited list typed methods, so callers add, insert, remove, find and index
 * SelGuEntry items without casting. Add, Remove, Insert, Contains and the indexer go through List,
 * while IndexOf goes to InnerList.
 */
using System;
using System.Collections.Generic;
using RENREVIO.Common;

namespace RENREVIO.Common.Collections
{
    public class SelGuEntryCollection : CollectionWithEvents
    {
        public int Add(SelGuEntry value)
        {
            return (List.Add(value));
        }
        public void Remove(SelGuEntry value)
        {
            List.Remove(value);
        }
        public void Insert(int index, SelGuEntry value)
        {
            List.Insert(index, value);
        }
        public bool Contains(SelGuEntry value)
        {
            return (List.Contains(value));
        }
        public SelGuEntry this[int index]
        {
            get
            {
                // The as cast yields null, not an exception, when the stored item is not a
                // SelGuEntry.
                return (List[index] as SelGuEntry);
            }
        }
        public int IndexOf(SelGuEntry value)
        {
            return InnerList.IndexOf(value);
        }
    }


}
