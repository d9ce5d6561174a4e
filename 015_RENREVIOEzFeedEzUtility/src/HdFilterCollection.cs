/*
 * Typed collection of HdFilter items that adds, removes, inserts, finds and reads them through the
 * List and InnerList it inherits from CollectionWithEvents.
 */
using System;
using System.Timers;
using System.Xml.XPath;


namespace RENREVIO.EzFeed.EzUtility
{
    #region Hd Filter Collection

    public class HdFilterCollection : CollectionWithEvents
    {
        public int Add(HdFilter value)
        {
            // Returns whatever position the inherited List reports for the added filter.
            return (List.Add(value));
        }
        public void Remove(HdFilter value)
        {
            List.Remove(value);
        }
        public void Insert(int index, HdFilter value)
        {
            List.Insert(index, value);
        }
        public bool Contains(HdFilter value)
        {
            return (List.Contains(value));
        }
        public HdFilter this[int index]
        {
            // The as cast yields null, not an exception, when the stored item is not an HdFilter.
            get { return List[index] as HdFilter; }
        }
        public int IndexOf(HdFilter value)
        {
            return InnerList.IndexOf(value);
        }
    }

    #endregion

}
