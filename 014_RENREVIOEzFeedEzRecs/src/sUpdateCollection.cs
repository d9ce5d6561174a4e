/*
 * Wraps a list of sUpdate items with typed add, remove, insert, lookup and indexed read, plus two
 * in-place sorts, one with UpdateSorter and one with UpdateSeqSorter. Add, Remove, Insert and
 * Contains go through List, while IndexOf and both sorts work on InnerList directly.
 */
using System;

namespace RENREVIO.EzFeed.EzRecs
{
    #region collections

    /// <summary>
    /// Summary description for sUpdateCollection.
    /// </summary>
    public class sUpdateCollection : CollectionWithEvents
    {
        public int Add(sUpdate value)
        {
            return (List.Add(value));
        }
        public void Remove(sUpdate value)
        {
            List.Remove(value);
        }
        public void Insert(int index, sUpdate value)
        {
            List.Insert(index, value);
        }
        public bool Contains(sUpdate value)
        {
            return (List.Contains(value));
        }
        public sUpdate this[int index]
        {
            get
            {
                // An element that is not an sUpdate reads as null here instead of throwing,
                // because of the as cast.
                return (List[index] as sUpdate);
            }
        }
        public int IndexOf(sUpdate value)
        {
            return (InnerList.IndexOf(value));
        }
        public void Sort()
        {
            InnerList.Sort(new UpdateSorter());
        }
        /// <summary>
        /// Reorders the items in place, so indexes taken before this call no longer match.
        /// </summary>
        public void SortSeq()
        {
            InnerList.Sort(new UpdateSeqSorter());
        }
    }
    #endregion collections
}
