/*
 * Gives the inherited list storage UndoAction-typed add, remove, insert, contains, indexer and
 * index-of members, each forwarding to the base class's List, except IndexOf, which reads
 * InnerList.
 */
using System;
using System.Collections.Generic;

namespace RENREVIO.EzFeed.EzUtility
{
    public class UndoActionCollection : CollectionWithEvents
    {
        public int Add(UndoAction value)
        {
            return List.Add(value);
        }
        public void Remove(UndoAction value)
        {
            List.Remove(value);
        }
        public void Insert(int index, UndoAction value)
        {
            List.Insert(index, value);
        }
        public bool Contains(UndoAction value)
        {
            return List.Contains(value);
        }
        public UndoAction this[int index]  
        {
            // The as cast yields null rather than throwing when the stored item is not an
            // UndoAction.
            get { return List[index] as UndoAction; }
        }
        public int IndexOf(UndoAction value)
        {
            return InnerList.IndexOf(value);
        }
    }
}
