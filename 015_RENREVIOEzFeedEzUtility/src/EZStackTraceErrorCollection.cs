using System;

namespace RENREVIO.EzFeed.EzUtility
{
   /// <summary>
   /// EZStackTraceErrorCollection is a strongly typed collection that stores <see cref="EZStackTraceError"/> objects.
   /// </summary>
   public class EZStackTraceErrorCollection : CollectionWithEvents
   {
      /// <summary>
      /// EZStackTraceErrorCollection.Add() Method
      /// </summary>
      public int Add(EZStackTraceError value)
      {
         return List.Add(value);
      }
         
      /// <summary>
      /// EZStackTraceErrorCollection.Remove() Method
      /// </summary>
      public void Remove(EZStackTraceError value)
      {
         List.Remove(value);
      }
         
      /// <summary>
      /// EZStackTraceErrorCollection.Insert() Method
      /// </summary>
      public void Insert(int index, EZStackTraceError value)
      {
         List.Insert(index, value);
      }
         
      /// <summary>
      /// EZStackTraceErrorCollection.Contains() Method
      /// </summary>
      public bool Contains(EZStackTraceError value)
      {
         return List.Contains(value);
      }
         
      /// <summary>
      /// EZStackTraceErrorCollection.Item Property
      /// </summary>
      public EZStackTraceError this[int index]
      {
         // The indexer is read-only. The "as" cast yields null for an element of another type
         // instead of throwing.
         get
         {
            return List[index] as EZStackTraceError;
         }
      }
         
      /// <summary>
      /// EZStackTraceErrorCollection.IndexOf() Method
      /// </summary>
      public int IndexOf(EZStackTraceError value)
      {
         // IndexOf returns -1 when the value is absent.
         return InnerList.IndexOf(value);
      }
   }
}
